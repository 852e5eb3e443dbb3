/*
 * A user control that lists IP addresses in a grid bound to a typed table, where each row holds a
 * checkbox flag, the address text and a hidden sort key. _getIPs must run first, because it stores
 * the shared ccGlobal that supplies both the preferences file path and the sort keys. It then
 * starts a fresh table and, if asked, loads the saved lines and binds the grid. _add checks each
 * address before storing it, and _saveIPs writes the rows back in the same "ip,flag" form the
 * loader reads. The count label is refreshed after each change.
 */
using DradaRa;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Net;
using System.IO;

namespace BrinoBex
{
    public partial class ucIPs : UserControl
    {
        ccGlobal g;
        DataSet1.dtIPListDataTable dtIPL = new DataSet1.dtIPListDataTable();

        string file { get { return g.appPath+"ips.pref"; } }

        public ucIPs()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Shows the row count and the checked count on separate lines. The checked count comes
        /// from _checkedCount, which walks every row.
        /// </summary>
        void total() { lTotal.Text = "Total: " + dg.RowCount.ToString() + "\nSelected: " + _checkedCount; }

        public void _getIPs(ccGlobal pG, bool pReadFromFile)
        {
            g = pG;

            dtIPL = new DataSet1.dtIPListDataTable();

            // When no file read is wanted, this returns after replacing the table, without loading
            // rows or calling dgFormat.
            if (pReadFromFile==false) return;

            if (File.Exists(file))
            {
                string[] lines = File.ReadAllLines(file);
                string s;
                
                for (int i=0; i < lines.Length ; i++)
                {
                    s = lines[i];
                    _add(s.Split(',')[0], s.ToLower().Contains("true"));
                }
            }

            dgFormat();
            total();
        }
        public void _saveIPs()
        {            
            // File.Delete does not throw when the file is absent. The file is then rebuilt one row
            // at a time in the grid's displayed (sorted) order. The checkbox value is written as
            // "True" or "False", which the loader's lowercase check reads back.
            File.Delete(file);

            foreach (DataGridViewRow r in dg.Rows) 
                File.AppendAllText(file,r.Cells["ip"].Value.ToString() + "," + r.Cells["cbx"].Value.ToString() + "\r\n");
        }

        public List<string> ips { get 
            {
                List<string> sl = new List<string>();

                foreach (DataGridViewRow r in dg.Rows)
                    sl.Add(r.Cells["ip"].Value.ToString());

                return sl;
            } 
        }

        public List<string> ipsSelected
        {
            get
            {
                List<string> sl = new List<string>();

                foreach (DataGridViewRow r in dg.Rows)
                    if ((bool)r.Cells["cbx"].Value) sl.Add(r.Cells["ip"].Value.ToString());

                return sl;
            }
        }

        public void _clearData() { dtIPL.Clear(); cbxAll.Checked = false;   total(); }

        public int _count { get { return dg.RowCount; } }
        public int _checkedCount
        {
            get
            {
                int i = 0;
                foreach (DataGridViewRow r in dg.Rows)
                    if ((bool)r.Cells["cbx"].Value) i++;
                return i;            
            }
        }        
        /// <summary>
        /// Sets every row's checkbox. cbxAll is left alone, since this runs from cbxAll's own
        /// click.
        /// </summary>
        public void _selectAll(bool pSelected) { foreach (DataGridViewRow r in dg.Rows) r.Cells["cbx"].Value = pSelected; total(); }
        public void _deleteSelected()
        {
            // Walks backwards so removing row i never shifts a row that is still to be visited. The
            // row is removed from the bound table, so the grid drops it as well.
            for (int i = dg.Rows.Count - 1; i > -1 ; i--)
                if ((bool)dg.Rows[i].Cells["cbx"].Value)
                {
                    dtIPL.Rows.Remove(((System.Data.DataRowView)dg.Rows[i].DataBoundItem).Row);
                }
            
            cbxAll.Checked = false;
            dg.ClearSelection();
            total();
        }
        public void _selectClear() { dg.ClearSelection(); }
        public void _selectSet(string pIP)
        {
            // Only the first row whose address text matches exactly gets selected. Any earlier
            // selection is cleared first.
            _selectClear();
            foreach (DataGridViewRow r in dg.Rows)
            { 
                if (r.Cells["ip"].Value.ToString()==pIP)
                {
                    r.Selected=true;
                    return;
                }
            }

        }
        public void _copy()
        {
            string s = "";
            // Each address is followed by CRLF, including the last one.
            foreach (DataGridViewRow r in dg.Rows) s = s + r.Cells["ip"].Value.ToString()+ "\r\n";
            Clipboard.SetText(s);
        }
        public bool _add(string pIP,bool pSelected)
        {
            try
            {
                // IPAddress.Parse throws on invalid text, so the catch returns false and nothing
                // is added. The parsed value is not used further, and the table stores the
                // original string.
                IPAddress i = IPAddress.Parse(pIP);
                dtIPL.AdddtIPListRow(pSelected, pIP, g.ipSortString(pIP));
            }
            catch
            {
                total();
                return false;
            }

            total();
            // A new row may be unchecked, so the select-all box is cleared.
            cbxAll.Checked = false;
            return true;
        }
        
        private void dg_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // The grid is read-only, so a click on any cell in a row is the only way a single
            // checkbox flips. Clearing the selection keeps no row highlighted.
            dg.Rows[e.RowIndex].Cells["cbx"].Value = !(bool)dg.Rows[e.RowIndex].Cells["cbx"].Value;
            total();
            cbxAll.Checked = false;
            dg.ClearSelection();
            return;
        }
        private void dgFormat()
        {
            dg.DataSource = dtIPL;

            dg.DefaultCellStyle.Padding = new Padding(0, 2, 0, 0);
            dg.DefaultCellStyle.BackColor = Color.GhostWhite;

            dg.ReadOnly = true;
            dg.SelectionMode = DataGridViewSelectionMode.RowHeaderSelect;
            dg.GridColor = this.BackColor;
            dg.AllowUserToDeleteRows = false;
            dg.AllowUserToOrderColumns = false;
            dg.AllowUserToResizeColumns = false;
            dg.AllowUserToResizeRows = false;
            dg.AllowUserToAddRows = false;
            dg.RowHeadersVisible = false;
            dg.ColumnHeadersVisible = false;
            
            // The sort key column stays hidden, but it sets the display order, so rows appear
            // ordered by key rather than by insertion.
            dg.Columns["ipSort"].Visible = false;
            dg.Columns["cbx"].Width = 20;
            dg.Columns["ip"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dg.Columns["ip"].DefaultCellStyle.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);

            dg.Sort(dg.Columns["ipSort"], ListSortDirection.Ascending);
            dg.ClearSelection();
        }

        private void cbxAll_Click(object sender, EventArgs e)
        {
            this._selectAll(cbxAll.Checked);
        }
        
    }
}
