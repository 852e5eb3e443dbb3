using System.Windows.Forms;

namespace BrinoBex
{
    /// <summary>
    /// Edits one text value, such as a user ID, a test ID, a serial number or a server name.
    /// </summary>
    public class dlgEditText : dlgBase
    {
        public string _value = "";
        private TextBox tb;

        public dlgEditText(string pTitle, string pValue) : base(pTitle, 320, 90)
        {
            InitializeComponent();
            tb.Text = pValue;
            _value = pValue;
        }

        private void InitializeComponent() { this.tb = add(new TextBox()); }

        protected override void ok() { _value = tb.Text.Trim(); }
    }
}
