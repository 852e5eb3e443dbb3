/*
 * Prepares a DataGridView for display and turns its visible cells into tab-separated text, one
 * line per row. dgCopy and dgCopyToString both go through dgGet, which shows its own error box and
 * returns an empty string when there is nothing to copy, so callers treat empty as already
 * reported.
 */
using System.Windows.Forms;
using System.Drawing;

namespace BrinoBex
{
    public class cDGV
    {
        private string crlf = "\r\n";

        /// <summary>
        /// Needs at least one column, since both the first and last column are indexed; column 0
        /// sizes to its content and the last column fills the remaining width.
        /// </summary>
        public void dgFormat(ref DataGridView pDG)
        {
            pDG.ColumnHeadersVisible = false;
            pDG.RowHeadersVisible = false;
            pDG.AlternatingRowsDefaultCellStyle.BackColor = Color.FromArgb(250, 250, 250);
            pDG.AllowUserToAddRows = false;
            pDG.AllowUserToResizeRows = false;
            pDG.Columns[pDG.Columns.Count - 1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            pDG.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            pDG.ClearSelection();
        }

        public string dgCopyToString(DataGridView pDG)
        {
            return dgGet(pDG);
        }

        public void dgCopy(DataGridView pDG) 
        {
            string s = dgGet(pDG);

            if (s == "") return;  //dgGet wil have error msg

            Clipboard.SetText(s);
            MessageBox.Show("Data copied to clipboard", "Copy Complete");
        }

        private string dgGet(DataGridView pDG) 
        {
            if (pDG == null)
            {
                MessageBox.Show("No data to copy", "Error"); return "";
            }
            if (pDG.RowCount < 1)
            {
                MessageBox.Show("No data to copy", "Error"); return "";
            }
            string s = "";
            string r = "";
            // Headers go out only when the grid shows them, so a grid set up by dgFormat copies
            // data rows alone.
            if (pDG.ColumnHeadersVisible)
            {
                foreach (DataGridViewColumn v in pDG.Columns)
                { if (v.Visible) { s += v.HeaderText + "\t"; } }
                s += crlf;
            }
            foreach (DataGridViewRow u in pDG.Rows)
            {
                r = "";
                foreach (DataGridViewColumn q in pDG.Columns)
                {
                    if (q.Visible)
                    {
                        // A null cell is copied as empty text, so later values keep their column.
                        try { r += u.Cells[q.Index].Value + "\t"; }
                        catch { }
                    }
                }
                // A row whose visible cells are all empty is skipped; kept rows lose their
                // trailing tab, and NUL characters become underscores.
                if (r.Trim('\t') != "")
                {
                    r = r.Replace('\0', '_');
                    s += r.TrimEnd('\t') + crlf;
                }
            }
            return s;
        }
    }
}
