/*
 * Fills a ccIPList from the text box: a file's text can be loaded into it, or addresses can be
 * pasted or typed, and OK splits the box's text and adds each piece.
 */
using System;
using System.IO;
using System.Windows.Forms;
using DradaRa;

namespace BrinoBex
{
    /// <summary>
    /// Takes addresses from a text file or pasted text, separated by lines, commas or spaces,
    /// into ips.
    /// </summary>
    public class dlgIPImport : dlgBase
    {
        public ccIPList ips;
        public TextBox tbIPs;
        private Button btnFile;

        public dlgIPImport(ref ccGlobal pG) : base("Import IP Addresses", 340, 360)
        {
            InitializeComponent();
            ips = new ccIPList(ref pG, false);
        }

        private void InitializeComponent()
        {
            this.btnFile = add(new Button { Text = "Open File..." });
            addLabel("Addresses");
            this.tbIPs = add(new TextBox { Multiline = true, ScrollBars = ScrollBars.Vertical, Height = 230 });
            this.btnFile.Click += new EventHandler(this.btnFile_Click);
        }

        private void btnFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "Text Files|*.txt;*.csv;*.pref|All Files|*.*";
            // Loading replaces the box's text rather than appending to it, and the text can still
            // be edited before OK.
            if (ofd.ShowDialog() == DialogResult.OK) tbIPs.Text = File.ReadAllText(ofd.FileName);
        }

        protected override void ok()
        {
            // Runs of separators yield no empty pieces, so "a,,b" adds two entries; semicolons and
            // tabs also separate.
            foreach (string s in tbIPs.Text.Split(new char[] { '\r', '\n', ',', ';', ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries))
                ips.add(s.Trim(), false);
        }
    }
}
