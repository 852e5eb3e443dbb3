/*
 * Keeps the rows of arp -a output that start with an IP address followed by a 17-character MAC
 * such as 00-11-22-33-44-55, and shows their IP, MAC and type.
 */
using System.Net;
using System.Windows.Forms;
using DradaRa;

namespace BrinoBex
{
    /// <summary>
    /// Shows the address and MAC pairs of "arp -a" output, those of the Net Admin IP's interface
    /// when the output names it.
    /// </summary>
    public class dlgMac : dlgBase
    {
        public ListView lv;

        public dlgMac(ref ccGlobal pG, string pArp, string pNetAdminIP) : base("MAC Addresses", 440, 360)
        {
            InitializeComponent();
            bool named = pArp.Contains("Interface: " + pNetAdminIP + " ");
            // When the text has a header for pNetAdminIP, only that section's rows are kept,
            // because each Interface: line resets inSection; otherwise the rows of every section
            // are kept.
            bool inSection = !named;
            IPAddress ip;
            foreach (string line in pArp.Split('\n'))
            {
                string[] w = line.Split(new char[] { ' ', '\t', '\r' }, System.StringSplitOptions.RemoveEmptyEntries);
                if (w.Length > 1 && w[0] == "Interface:") { inSection = !named || w[1] == pNetAdminIP; continue; }
                if (inSection && w.Length > 1 && IPAddress.TryParse(w[0], out ip) && w[1].Length == 17)
                    lv.Items.Add(new ListViewItem(new string[] { w[0], w[1], w.Length > 2 ? w[2] : "" }));
            }
        }

        private void InitializeComponent()
        {
            this.lv = add(new ListView { View = View.Details, FullRowSelect = true, Height = 290 });
            this.lv.Columns.Add("IP Address", 130);
            this.lv.Columns.Add("MAC Address", 150);
            this.lv.Columns.Add("Type", 100);
        }
    }
}
