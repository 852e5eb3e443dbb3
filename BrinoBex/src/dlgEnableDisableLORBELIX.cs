/*
 * Collects a disable message and a re-enable time for a group of units; after OK the caller reads
 * _message and _dtEnable.
 */
using System;
using System.Windows.Forms;
using DradaRa;

namespace BrinoBex
{
    /// <summary>
    /// The message the units show while disabled (may be empty) and the time they enable again.
    /// </summary>
    public class dlgEnableDisableLORBELIX : dlgBase
    {
        public string _message = "";
        public DateTime _dtEnable;
        private TextBox tbMessage;
        private DateTimePicker dtpEnable;

        public dlgEnableDisableLORBELIX(ccGlobal pG, int pUnitCount) : base("Disable SmartLog", 340, 170)
        {
            InitializeComponent();
            // Replaces the base title with one that states pUnitCount.
            this.Text = "Disable " + pUnitCount.ToString() + " SmartLog(s)";
            // The picker starts one hour from now.
            dtpEnable.Value = DateTime.Now.AddHours(1);
        }

        private void InitializeComponent()
        {
            addLabel("Message shown while disabled");
            this.tbMessage = add(new TextBox());
            addLabel("Enable again at");
            this.dtpEnable = add(new DateTimePicker { Format = DateTimePickerFormat.Custom, CustomFormat = "yyyy-MM-dd HH:mm" });
        }

        protected override void ok()
        {
            _message = tbMessage.Text.Trim();
            _dtEnable = dtpEnable.Value;
        }
    }
}
