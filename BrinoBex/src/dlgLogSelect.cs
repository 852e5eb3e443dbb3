/*
 * Fills a list from a separated date string and, on OK or a double-click, returns the selected
 * item's text; the two constructors differ only in title.
 */
using System.Windows.Forms;
using DradaRa;

namespace BrinoBex
{
    /// <summary>
    /// Lists the dates of a logDates reply (yyMMdd items joined by '|') and returns the one
    /// picked as dateString.
    /// </summary>
    public class dlgLogSelect : dlgBase
    {
        public string dateString = "";
        private ListBox lbDates;

        public dlgLogSelect(ref ccGlobal pG, string pDates) : this(ref pG, pDates, false) { }

        public dlgLogSelect(ref ccGlobal pG, string pDates, bool pNetLog) : base(pNetLog ? "Select Network Log Date" : "Select Log Date", 260, 300)
        {
            InitializeComponent();
            // Commas and line breaks separate items too, and empty items are dropped.
            foreach (string s in pDates.Split(new char[] { '|', ',', '\r', '\n' }, System.StringSplitOptions.RemoveEmptyEntries))
                lbDates.Items.Add(s.Trim());
            // The last item starts selected; with no items nothing is selected, and OK returns an
            // empty string.
            if (lbDates.Items.Count > 0) lbDates.SelectedIndex = lbDates.Items.Count - 1;
            lbDates.DoubleClick += (o, e) => btnOK.PerformClick();
        }

        private void InitializeComponent() { this.lbDates = add(new ListBox { Height = 230 }); }

        protected override void ok() { dateString = lbDates.Text; }
    }
}
