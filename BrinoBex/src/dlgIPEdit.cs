using System.Windows.Forms;

namespace BrinoBex
{
    /// <summary>
    /// Edits one address, starting from a prefill such as the subnet "10.1.2.".
    /// </summary>
    public class dlgIPEdit : dlgBase
    {
        public string ip = "";
        private TextBox tbIP;

        public dlgIPEdit(string pPrefill) : base("IP Address", 300, 110)
        {
            InitializeComponent();
            tbIP.Text = pPrefill;
            tbIP.SelectionStart = pPrefill.Length;
        }

        private void InitializeComponent()
        {
            addLabel("IP Address");
            this.tbIP = add(new TextBox());
        }

        protected override void ok() { ip = tbIP.Text.Trim(); }
    }
}
