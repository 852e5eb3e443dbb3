using System.Windows.Forms;

namespace BrinoBex
{
    /// <summary>
    /// The offset, in hours, added to this PC's time when setting the units' clocks.
    /// </summary>
    public class dlgDTBias : dlgBase
    {
        public double bias = 0;
        private NumericUpDown nudBias;

        public dlgDTBias() : base("Time Bias", 300, 110) { InitializeComponent(); }

        private void InitializeComponent()
        {
            addLabel("Hours added to this PC's time");
            this.nudBias = add(new NumericUpDown { Minimum = -24, Maximum = 24, DecimalPlaces = 2, Increment = 0.25m });
        }

        protected override void ok() { bias = (double)nudBias.Value; }
    }
}
