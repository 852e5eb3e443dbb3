using System;
using System.Windows.Forms;

namespace BrinoBex
{
    /// <summary>
    /// One hours-of-operation period: the unit is disabled from _dtDisable until _dtEnable. Both
    /// are "yyyy-MM-dd HH:mm" text, the form psx.hrDisable/hrEnable hold, which sorts in time order.
    /// </summary>
    public class dlgDateTimeRange : dlgBase
    {
        public const string format = "yyyy-MM-dd HH:mm";
        public string _dtDisable = "";
        public string _dtEnable = "";
        private DateTimePicker dtpDisable;
        private DateTimePicker dtpEnable;

        public dlgDateTimeRange() : base("Hours of Operation", 300, 150)
        {
            InitializeComponent();
            dtpDisable.Value = DateTime.Today.AddHours(18);
            dtpEnable.Value = DateTime.Today.AddDays(1).AddHours(6);
        }

        private void InitializeComponent()
        {
            addLabel("Disable Time");
            this.dtpDisable = add(new DateTimePicker { Format = DateTimePickerFormat.Custom, CustomFormat = format });
            addLabel("Enable Time");
            this.dtpEnable = add(new DateTimePicker { Format = DateTimePickerFormat.Custom, CustomFormat = format });
        }

        protected override void ok()
        {
            _dtDisable = dtpDisable.Value.ToString(format);
            _dtEnable = dtpEnable.Value.ToString(format);
        }
    }
}
