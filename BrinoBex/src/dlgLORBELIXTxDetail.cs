/*
 * Turns comma-separated name=value text into rows of a two-column list.
 */
using System.Windows.Forms;
using DradaRa;

namespace BrinoBex
{
    /// <summary>
    /// Shows one transaction's detail: raw is ccTX.txexpand, "name=value" pairs joined by commas.
    /// </summary>
    public class dlgLORBELIXTxDetail : dlgBase
    {
        public ListView lv;

        public dlgLORBELIXTxDetail(string pRaw, ccGlobal pG) : base("Transaction Detail", 420, 380)
        {
            InitializeComponent();
            foreach (string s in pRaw.Split(','))
            {
                int i = s.IndexOf('=');
                // Only the first '=' splits, so a value may itself hold '='; a piece with no '=',
                // or one that starts with '=', adds no row.
                if (i > 0) lv.Items.Add(new ListViewItem(new string[] { s.Substring(0, i).Trim(), s.Substring(i + 1).Trim() }));
            }
        }

        private void InitializeComponent()
        {
            this.lv = add(new ListView { View = View.Details, FullRowSelect = true, Height = 310 });
            this.lv.Columns.Add("Name", 150);
            this.lv.Columns.Add("Value", 230);
        }
    }
}
