/*
 * For each address in the range it asks cV5Functions.v5IsOnline. A yes adds the address to _ips
 * and lists it with the model; a no lists it with a ccPing's status.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Windows.Forms;
using DradaRa;

namespace BrinoBex
{
    /// <summary>
    /// Scans an address range and returns in _ips the addresses where a unit answers on its V5
    /// port; the others are pinged so the list tells a live host from no host.
    /// </summary>
    public class dlgSearchSmartLogs : dlgBase
    {
        public List<string> _ips = new List<string>();
        private TextBox tbStart;
        private TextBox tbEnd;
        private Button btnSearch;
        private ListBox lbFound;

        public dlgSearchSmartLogs(ref ccGlobal pG, ref ccPrefLORBELIXXi pPSX, string pStartIP, string pEndIP) : base("Search / Ping", 340, 380)
        {
            InitializeComponent();
            tbStart.Text = pStartIP;
            tbEnd.Text = pEndIP;
        }

        private void InitializeComponent()
        {
            addLabel("Start Address");
            this.tbStart = add(new TextBox());
            addLabel("End Address");
            this.tbEnd = add(new TextBox());
            this.btnSearch = add(new Button { Text = "Search" });
            this.lbFound = add(new ListBox { Height = 190 });
            this.btnSearch.Click += new EventHandler(this.btnSearch_Click);
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            IPAddress a, b;
            // Each search starts from empty results.
            _ips.Clear();
            lbFound.Items.Clear();
            if (!IPAddress.TryParse(tbStart.Text.Trim(), out a) || !IPAddress.TryParse(tbEnd.Text.Trim(), out b))
            { lbFound.Items.Add("Enter a start and an end address"); return; }
            byte[] s = a.GetAddressBytes();
            byte[] t = b.GetAddressBytes();
            cV5Functions v5 = new cV5Functions();
            for (int i = s[3]; i <= t[3]; i++)
            {
                string ip = s[0] + "." + s[1] + "." + s[2] + "." + i;
                if (v5.v5IsOnline(ip)) { _ips.Add(ip); lbFound.Items.Add(ip + "  " + v5.model.Trim()); }
                else lbFound.Items.Add(ip + "  " + new ccPing(ip).status);
                // Lets the window repaint and take input between the blocking checks, so the list
                // grows as the scan goes.
                Application.DoEvents();
            }
        }
    }
}
