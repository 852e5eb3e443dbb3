using System;
using System.Windows.Forms;

namespace BrinoBex
{
    /// <summary>
    /// Picks a date and time, such as the time to set on a V5 unit.
    /// </summary>
    public class dlgDateTime : dlgBase
    {
        public DateTime _dateTime;
        private DateTimePicker dtp;

        public dlgDateTime(DateTime pInitial) : base("Date and Time", 300, 90)
        {
            InitializeComponent();
            dtp.Value = pInitial;
            _dateTime = pInitial;
        }

        private void InitializeComponent() { this.dtp = add(new DateTimePicker { Format = DateTimePickerFormat.Custom, CustomFormat = "yyyy-MM-dd HH:mm:ss" }); }

        protected override void ok() { _dateTime = dtp.Value; }
    }
}
