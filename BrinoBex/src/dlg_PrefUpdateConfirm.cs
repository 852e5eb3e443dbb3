/*
 * Shows a confirmation dialog that lists preference settings taken from a '|'-separated list of
 * name=value lines. It lists either every setting or only those whose value differs from a second
 * list. Each constructor stores its inputs and calls loadPSX, which fills the typed table dt,
 * binds it to the grid and lays the dialog out for save or update mode. In save mode the main
 * button calls saveCustom on the first preference object and closes with Yes. In update mode the
 * raw lines of the ticked rows are joined into _update before the dialog closes with Yes.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DradaRa;

namespace BrinoBex
{
    public class dlg_PrefUpdateConfirm : Form
    {


        private ccGlobal g;
        private ccPrefLORBELIXXi psxNA;
        private ccPrefLORBELIXXi psxPro;
        /// <summary>
        /// True selects save mode: the tick column and the top panel are hidden, and the main
        /// button saves instead of building _update.
        /// </summary>
        private bool save = true;
        /// <summary>
        /// Used only in the button caption, e.g. 3 gives "Update 3 Smartlog(s)".
        /// </summary>
        private int slCount = 0;
        /// <summary>
        /// Result read by the caller in update mode. It stays empty on cancel and in save mode.
        /// </summary>
        public string _update = "";

        /// <summary>
        /// Rows are added as (tick, display name, display value, raw line), so the "cbx" and
        /// "update" columns used later come from this table.
        /// </summary>
        private DataSet1.dtPrefConfirmDataTable dt = new DataSet1.dtPrefConfirmDataTable();

        private DataGridView dg;
        private Button btnUpdate;

        private Button btnSelectAll;
        private Button btnCopy;
        private TableLayoutPanel tlp;
        private Panel pnlTop;
        private Panel panel2;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Lists every setting from the first list without any comparison.
        /// </summary>
        public dlg_PrefUpdateConfirm(ref ccGlobal pG, ref ccPrefLORBELIXXi pPSXNetAdmin, bool pSave, int pLORBELIXCount)
        {
            InitializeComponent();
            save = pSave;
            slCount = pLORBELIXCount;

            g = pG;
            psxNA = pPSXNetAdmin;

            loadPSX(false);
        }

        /// <summary>
        /// Lists only the settings whose value differs from the setting of the same name in
        /// pPSXPro.
        /// </summary>
        public dlg_PrefUpdateConfirm(ref ccGlobal pG, ref ccPrefLORBELIXXi pPSXNetAdmin, ref ccPrefLORBELIXXi pPSXPro, bool pSave, int pLORBELIXCount)
        {
            InitializeComponent();
            save = pSave;
            slCount = pLORBELIXCount;

            g = pG;
            psxNA = pPSXNetAdmin;
            psxPro = pPSXPro;

            loadPSX(true);
        }


        private void loadPSX(bool pCompare)
        {

            string[] naLines;       // Smartlog to Push
            string[] proLines;      // Smartlog to Compare to

            if (pCompare)
            {
                naLines = psxNA.prefLORBELIX.Split('|');
                proLines = psxPro.prefLORBELIX.Split('|');

                foreach (string naLine in naLines)
                {

                    // Only the first two '=' parts are shown, and lines without '=' are skipped.
                    // The full naLine is stored unchanged for _update.
                    string[] naParm = naLine.Split('=');
                    if (naParm.Length > 1)
                    {
                        naParm[0] = g.capSplit(naParm[0]);
                        string ns = naParm[0].ToLower();

                        // Both sides are mapped the same way before comparing. For example, "True"
                        // against "False" becomes "Enabled" against "Disabled", which differ, so a
                        // row is added.
                        naParm[1] = naParm[1].Replace("False", "Disabled").Replace("True", "Enabled");         // change True and False

                        // This is a substring test on a single string, so any name whose lowercase
                        // form occurs anywhere in it is skipped.
                        if ("demo,factory,file,id sync".Contains(naParm[0].ToLower())) continue;

                        Boolean blnFound = false;

                        // The loop stops at the first entry with the same name and a different
                        // value. A name that is missing from pro, or that has an equal value
                        // there, adds no row.
                        foreach (string proLine in proLines)            // See if setting is differnt
                        {

                            string[] proParm = proLine.Split('=');

                            if (g.capSplit(proParm[0]) == naParm[0])
                            {

                                if (naParm[1] != proParm[1].Replace("False", "Disabled").Replace("True", "Enabled"))
                                {
                                    // Only the displayed value is converted. The raw line kept for
                                    // _update still holds the original text.
                                    if (ns.Contains("lev"))
                                    {
                                        naParm[1] = g.nToEsdLevel(ns.Contains("w"), ns.EndsWith("l"), naParm[1]);
                                    }
                                    // Spaces are removed before matching, so "no login test"
                                    // matches "nologintest".
                                    if ("unknownidtest,nologintest".Split(',').Contains(ns.Replace(" ", "")))
                                    {
                                        naParm[1] = g.nToEsdReq(naParm[1]);
                                    }

                                    blnFound = true;
                                    break;
                                }
                            }
                        }

                        if (blnFound)
                        {
                            dt.AdddtPrefConfirmRow(true, naParm[0], naParm[1], naLine);
                        }
                    }
                }
            }
            else
            {
                naLines = psxNA.prefLORBELIX.Split('|');
                foreach (string naLine in naLines)
                {
                    string[] naParm = naLine.Split('=');
                    if (naParm.Length > 1)
                    {
                        naParm[0] = g.capSplit(naParm[0]);
                        naParm[1] = naParm[1].Replace("False", "Disabled").Replace("True", "Enabled");

                        // Without comparison, every line containing '=' becomes a row that starts
                        // ticked.
                        dt.AdddtPrefConfirmRow(true, naParm[0], naParm[1], naLine);
                    }
                }

            }

            // The column settings below need the bound columns, so they must follow this
            // assignment.
            dg.DataSource = dt;
            dg.RowHeadersVisible = false;
            dg.AllowUserToAddRows = false;
            dg.AllowUserToResizeRows = false;
            dg.AllowUserToResizeColumns = false;

            dg.Columns["cbx"].HeaderText = "Update";

            // Clearing the selection after binding and after each click keeps rows from showing as
            // highlighted.
            dg.DataBindingComplete += this.dg_Paint;
            dg.CellClick += this.dg_Paint;

            dg.BorderStyle = BorderStyle.None;
            dgAltRowColor(dg);
            dg.Columns["update"].Visible = false;

            dg.Columns["cbx"].Width = 60;
            dg.Columns[1].ReadOnly = true;
            dg.Columns[1].Width = 160;


            dg.Columns[1].ReadOnly = true;
            dg.Columns[2].ReadOnly = true;
            dg.Columns[2].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill; ;

            dg.Columns[1].DefaultCellStyle.Padding = new Padding(10, 0, 0, 0);
            dg.Columns[2].DefaultCellStyle.Padding = new Padding(10, 0, 0, 0);

            // The tick column is shown only in update mode. Rows still start ticked in both modes.
            dg.Columns["cbx"].Visible = !save;

            this.Text = save ? "Confirm Save" : "Confirm Update";
            btnUpdate.Text = save ? "Save Custom Preferences" : "Update " + slCount + " Smartlog(s)";

            // Save Mode
            if (save)
            {
                // Setting the first layout row to zero height hides Select All in save mode.
                tlp.RowStyles[0].Height = 0;
                pnlTop.Visible = false;
            }
        }



        /// <summary>
        /// Two overloads let one method name serve both event signatures. Errors from
        /// ClearSelection are ignored.
        /// </summary>
        private void dg_Paint(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                ((DataGridView)sender).ClearSelection();
            }
            catch
            {
            }
        }

        private void dg_Paint(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            try
            {
                ((DataGridView)sender).ClearSelection();
            }
            catch
            {
            }
        }

        private void dgAltRowColor(DataGridView pDG)
        {
            pDG.AlternatingRowsDefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
                    }


        /// <summary>
        /// Builds tab-separated text from the visible cells only. The header comes from the first
        /// row's visible cells, and the loop breaks after that row. An empty grid yields a bare
        /// line break.
        /// </summary>
        private string copyDG(DataGridView pDG)
        {
            string strCopy = "";
            foreach (DataGridViewRow dr in pDG.Rows)
            {
                foreach (DataGridViewColumn dc in pDG.Columns)
                {
                    if (dr.Cells[dc.Name].Visible)
                    {
                        strCopy += dc.HeaderText + "\t";
                    }
                }
                break;
            }
            strCopy += "\r\n";
            foreach (DataGridViewRow dr in pDG.Rows)
            {
                foreach (DataGridViewColumn dc in pDG.Columns)
                {
                    if (dr.Cells[dc.Name].Visible)
                    {
                        // A null cell value is copied as empty text.
                        strCopy += dr.Cells[dc.Name].Value + "\t";
                    }
                }
                strCopy += "\r\n";
            }
            return strCopy;
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closes with Cancel and leaves _update as it was.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void dg_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;

            // A click on any cell of a row toggles that row's tick. Header clicks have RowIndex -1
            // and are ignored.
            dg.Rows[e.RowIndex].Cells["cbx"].Value = !((Boolean)dg.Rows[e.RowIndex].Cells["cbx"].Value);
        }

        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            if (dg.Rows.Count == 0) return;

            // The new state is the opposite of the first row's state. For example, if the first
            // row is ticked, every row is unticked.
            Boolean blnNew = !(Boolean)dg.Rows[0].Cells["cbx"].Value;

            foreach (DataGridViewRow dr in dg.Rows)
            {
                dr.Cells["cbx"].Value = blnNew;
                }
        }


        private void btnCopy_Click(object sender, EventArgs e)
        {
            Clipboard.SetText(copyDG(dg));
            MessageBox.Show("Data copied to clipboad", "Copy Complete");
        }

        /// <summary>
        /// Save mode saves and closes with Yes. Update mode refuses to close until at least one row
        /// is ticked.
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {

            // Save Custom Prefs Mode
            if (save)
            {
                DialogResult = DialogResult.Yes;
                psxNA.saveCustom();
                this.Close();
            }
            else
            {
                // Update Mode
                _update = "";

                int intSet = 0;
                // The loop exits at the first ticked row, so intSet only ever ends as 0 or 1 and
                // serves as a found flag.
                foreach (DataGridViewRow dr in dg.Rows)
                {
                    if ((Boolean)dr.Cells["cbx"].Value)
                    {
                        intSet++;
                        break;
                    }
                }

                if (intSet == 0)
                {
                    MessageBox.Show(this, "Nothing selected.", "Error");
                    return;
                }

                // The result is set before Close, so the caller's ShowDialog returns Yes.
                DialogResult = DialogResult.Yes;

                foreach (DataGridViewRow dr in dg.Rows)
                {
                    if ((Boolean)dr.Cells["cbx"].Value)
                    {
                        // The ticked raw lines are joined with '|' again, in the same form as
                        // prefLORBELIX, e.g. "a=1|b=2" after the trailing '|' is trimmed.
                        _update = _update + dr.Cells["update"].Value + "|";
                    }
                }
                // Removes the '|' left after the last ticked line, e.g. "a=1|b=2|" becomes
                // "a=1|b=2".
                _update = _update.TrimEnd('|');
                this.Close();
                return;
            }
        }

        /// <summary>
        /// Disposes the designer container when one exists, then the form itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a three-row layout: a 40-pixel top panel holding Select All, the grid filling the
        /// middle, and a 50-pixel bottom panel with Copy and Update. CellClick is wired to
        /// dg_CellClick here, and loadPSX later adds dg_Paint, so each click runs both handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.dg = new DataGridView();
            this.btnUpdate = new Button();
            this.btnSelectAll = new Button();
            this.btnCopy = new Button();
            this.tlp = new TableLayoutPanel();
            this.pnlTop = new Panel();
            this.panel2 = new Panel();
            ((System.ComponentModel.ISupportInitialize)(this.dg)).BeginInit();
            this.tlp.SuspendLayout();
            this.pnlTop.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // dg
            // 
            this.dg.BackgroundColor = Color.GhostWhite;
            this.dg.BorderStyle = BorderStyle.None;
            this.dg.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg.Dock = DockStyle.Fill;
            this.dg.Location = new Point(3, 43);
            this.dg.Name = "dg";
            this.dg.Size = new Size(471, 416);
            this.dg.TabIndex = 0;
            this.dg.CellClick += new DataGridViewCellEventHandler(this.dg_CellClick);
            // 
            // btnUpdate
            // 
            this.btnUpdate.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnUpdate.Location = new Point(269, 9);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new Size(194, 27);
            this.btnUpdate.TabIndex = 1;
            this.btnUpdate.Text = "Update";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Click += new EventHandler(this.btnUpdate_Click);
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Anchor = AnchorStyles.Left;
            this.btnSelectAll.Location = new Point(3, 3);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new Size(194, 27);
            this.btnSelectAll.TabIndex = 1;
            this.btnSelectAll.Text = "Select All / None";
            this.btnSelectAll.UseVisualStyleBackColor = true;
            this.btnSelectAll.Click += new EventHandler(this.btnSelectAll_Click);
            // 
            // btnCopy
            // 
            this.btnCopy.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnCopy.Location = new Point(3, 9);
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Size = new Size(194, 27);
            this.btnCopy.TabIndex = 1;
            this.btnCopy.Text = "Copy";
            this.btnCopy.UseVisualStyleBackColor = true;
            this.btnCopy.Click += new EventHandler(this.btnCopy_Click);
            // 
            // tlp
            // 
            this.tlp.ColumnCount = 1;
            this.tlp.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tlp.Controls.Add(this.pnlTop, 0, 0);
            this.tlp.Controls.Add(this.dg, 0, 1);
            this.tlp.Controls.Add(this.panel2, 0, 2);
            this.tlp.Dock = DockStyle.Fill;
            this.tlp.Location = new Point(0, 0);
            this.tlp.Name = "tlp";
            this.tlp.RowCount = 3;
            this.tlp.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.tlp.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tlp.RowStyles.Add(new RowStyle(SizeType.Absolute, 50F));
            this.tlp.Size = new Size(477, 512);
            this.tlp.TabIndex = 2;
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.btnSelectAll);
            this.pnlTop.Dock = DockStyle.Fill;
            this.pnlTop.Location = new Point(3, 3);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new Size(471, 34);
            this.pnlTop.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btnCopy);
            this.panel2.Controls.Add(this.btnUpdate);
            this.panel2.Dock = DockStyle.Fill;
            this.panel2.Location = new Point(3, 465);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(471, 44);
            this.panel2.TabIndex = 1;
            // 
            // dlg_PrefUpdateConfirm
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.GhostWhite;
            this.ClientSize = new Size(477, 512);
            this.Controls.Add(this.tlp);
            this.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new Size(430, 550);
            this.Name = "dlg_PrefUpdateConfirm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "dlg_PrefUpdateConfirm";
            ((System.ComponentModel.ISupportInitialize)(this.dg)).EndInit();
            this.tlp.ResumeLayout(false);
            this.pnlTop.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
