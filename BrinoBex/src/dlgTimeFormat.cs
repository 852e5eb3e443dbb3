/*
 * Edits psx.timeFormat with a combo box of preset date format strings that also takes typed text,
 * and previews the current time in that format.
 */
using System;
using System.Windows.Forms;
using DradaRa;

namespace BrinoBex
{
    /// <summary>
    /// Picks the date and time format the units display, with a sample of the current time.
    /// </summary>
    public class dlgTimeFormat : dlgBase
    {
        private ccPrefLORBELIXXi psx;
        private ComboBox cbFormat;
        private Label lSample;

        public dlgTimeFormat(ref ccGlobal pG, ref ccPrefLORBELIXXi pPSX) : base("Time Format", 340, 130)
        {
            InitializeComponent();
            psx = pPSX;
            cbFormat.Items.AddRange(new object[] { "ddd dd-MMM-yyyy  hh:mm:ss tt", "ddd dd-MMM-yyyy  HH:mm:ss", "yyyy-MM-dd HH:mm:ss", "MM/dd/yyyy hh:mm:ss tt", "dd/MM/yyyy HH:mm:ss" });
            // Setting Text raises TextChanged, so the preview is filled as soon as the dialog
            // opens.
            cbFormat.Text = psx.timeFormat;
        }

        private void InitializeComponent()
        {
            this.cbFormat = add(new ComboBox());
            this.lSample = addLabel("");
            this.cbFormat.TextChanged += new EventHandler(this.cbFormat_TextChanged);
        }

        private void cbFormat_TextChanged(object sender, EventArgs e)
        {
            // A format string that .NET rejects throws FormatException, which is shown as a
            // message instead.
            try { lSample.Text = DateTime.Now.ToString(cbFormat.Text); }
            catch (FormatException) { lSample.Text = "Invalid format"; }
        }

        protected override void ok() { psx.timeFormat = cbFormat.Text; }
    }
}
