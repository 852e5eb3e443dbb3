/*
 * A date picker showing year-month-day that starts at today when _init runs and reports only the
 * picked day, without its time.
 */
using System;
using System.Windows.Forms;
using DradaRa;

namespace BrinoBex
{
    /// <summary>
    /// The manufacture date on the Factory tab.
    /// </summary>
    public class ucDate : UserControl
    {
        private DateTimePicker dtp;

        public ucDate() { InitializeComponent(); }

        private void InitializeComponent()
        {
            this.dtp = new DateTimePicker();
            this.dtp.Dock = DockStyle.Top;
            this.dtp.Format = DateTimePickerFormat.Custom;
            this.dtp.CustomFormat = "yyyy-MM-dd";
            this.Controls.Add(this.dtp);
        }

        public void _init(ref ccGlobal pG) { dtp.Value = DateTime.Today; }

        public DateTime _date { get { return dtp.Value.Date; } }
    }
}
