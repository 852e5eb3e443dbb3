/*
 * Lists the seven ESD requirement descriptions by code and returns the position chosen in the list
 * as the code text.
 */
using System.Windows.Forms;
using DradaRa;

namespace BrinoBex
{
    /// <summary>
    /// Picks the ESD requirement code of a user, one of the g.nToEsdReq codes 0 to 6.
    /// </summary>
    public class dlgEditESDReq : dlgBase
    {
        public string ereq = "";
        private ComboBox cbReq;

        public dlgEditESDReq(string pEReq) : base("ESD Test Requirement", 300, 90)
        {
            InitializeComponent();
            ereq = pEReq;
            ccGlobal g = new ccGlobal();
            for (int i = 0; i < 7; i++) cbReq.Items.Add(g.nToEsdReq(i.ToString()));
            int n = g.toInt(pEReq);
            // A code that toInt turns into anything outside 0 to 6 selects the first entry, so OK
            // then returns "0".
            cbReq.SelectedIndex = (n >= 0 && n < 7) ? n : 0;
        }

        private void InitializeComponent() { this.cbReq = add(new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList }); }

        protected override void ok() { ereq = cbReq.SelectedIndex.ToString(); }
    }
}
