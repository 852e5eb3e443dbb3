/*
 * Sets up the main admin window and formats its data grids. The constructor loads settings through
 * p and psx and restores the window's size, position, tab choices and network timeout. f_Shown
 * copies those settings into the controls, binds each table field to its grid through the format
 * helpers, and removes factory-only tabs and buttons unless g.factoryMode is set. f_FormClosing
 * copies the controls back into p, saves p and psx, and saves the IP list and factory data. Each
 * format helper binds a table, sets headers and sizing, and calls dgEventsAdd so clicks, mouse
 * entry and rebinding clear the grid's selection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Net;
using System.Net.Mime;
using System.Net.Sockets;
using System.Windows.Forms;


namespace BrinoBex
{
    public partial class f : System.Windows.Forms.Form
    {
        #region "Fields"

        private Color colorGreen = Color.DarkGreen;
        private Color colorRed = Color.DarkRed;
        /// <summary>
        /// The table fields below are created once and bound to their grids in f_Shown, so rows
        /// later added to these same instances show up in the bound grid without rebinding; dtPIS
        /// is the exception, replaced by dgPISFormat.
        /// </summary>
        private DataSet1.dtFactorySetupDataTable dtF = new DataSet1.dtFactorySetupDataTable();
        private DataSet1.prefDataTable dtSS = new DataSet1.prefDataTable();
        private DataSet1.prefDataTable dtSI = new DataSet1.prefDataTable();
        private DataSet1.prefDataTable dtSLog = new DataSet1.prefDataTable();
        private DataSet1.prefDataTable dtPULog = new DataSet1.prefDataTable();
        private DataSet1.prefDataTable dtVP = new DataSet1.prefDataTable();
        private DataSet1.prefDataTable dtPP = new DataSet1.prefDataTable();
        private DataSet1.prefDataTable dtPIS = new DataSet1.prefDataTable();
        private DataSet1.prefDataTable dtVC = new DataSet1.prefDataTable();
        private DataSet1.prefDataTable dtVULog = new DataSet1.prefDataTable();
        private DataSet1.usersDataTable dtPUU = new DataSet1.usersDataTable();
        private DataSet1.usersDataTable dtPUD = new DataSet1.usersDataTable();
        private DataSet1.usersDataTable dtVUU = new DataSet1.usersDataTable();
        private DataSet1.usersDataTable dtVUD = new DataSet1.usersDataTable();
        private DataSet1.txsDataTable dtPT = new DataSet1.txsDataTable();
        private DataSet1.txV5DataTable dtVT = new DataSet1.txV5DataTable();
        private DataSet1.dtSysLogDataTable dtNet = new DataSet1.dtSysLogDataTable();
        private DataSet1.dtSysLogDataTable dtV5Emu = new DataSet1.dtSysLogDataTable();
        private DataSet1.dtSysLogDataTable dtLSys = new DataSet1.dtSysLogDataTable();
        private DataSet1.dtSysLogDataTable dtLBC = new DataSet1.dtSysLogDataTable();
        private DataSet1.dtSysLogDataTable dtLCom = new DataSet1.dtSysLogDataTable();
        private DataSet1.dtSysLogDataTable dtLHID = new DataSet1.dtSysLogDataTable();
        private DataSet1.prefDataTable dtVS = new DataSet1.prefDataTable();
        private DataSet1.prefDataTable dtCycle = new DataSet1.prefDataTable();
        private int portPro = 909;
        private int txCount = 0;
        private List<DradaRa.ccUser> ul = new List<DradaRa.ccUser>();
        private cDGV dgv = new cDGV();
        private cV5Functions v5f = new cV5Functions();
        private List<string> fn = new List<string>();
        private List<string> ln = new List<string>();
        private List<string> mn = new List<string>();
        /// <summary>
        /// Fixed 1024-byte buffer created with the form.
        /// </summary>
        private byte[] rcvB = new byte[1024];
        private string rcvS = "";
        private string rcvV5 = "";
        private bool noAckRec = false;
        /// <summary>
        /// Set to true as the first step of f_FormClosing.
        /// </summary>
        private bool bCancel = false;
        /// <summary>
        /// Turns true in f_Shown only after the grids and ipsInit have run, just before
        /// setDewPoint.
        /// </summary>
        private bool isloaded = false;
        private IList<ArraySegment<byte>> bin = new List<ArraySegment<byte>>();
        private long ticksStart = 0L;
        private List<DradaRa.ccUser> ctUsers = new List<DradaRa.ccUser>();
        private List<Socket> socks = new List<Socket>();
        private List<IPEndPoint> ipes = new List<IPEndPoint>();
        private List<string> ipas = new List<string>();
        private List<DradaRa.ccNIC> nics = new List<DradaRa.ccNIC>();
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region "Constuctors and Destructors"

        /// <summary>
        /// Order matters: g is built first because cPref and ccIPFns take it by ref, and p must
        /// exist before psx and psxF because its factoryDefaults flag goes to their constructors.
        /// </summary>
        public f()
        {
            InitializeComponent();

            g = new DradaRa.ccGlobal(Application.StartupPath, "BrinoBex");
            g.encodeUsers = false;

            //Load Preferences
            p = new cPref(ref g);
            // A missing custom preference file forces factory defaults even if p asked for custom
            // ones, and both ccPrefLORBELIXXi objects below are then built with true.
            if (!p.factoryDefaults) {
                if (!File.Exists(g.appFilePrefCustom)) { p.factoryDefaults = true; }
            }

            psxF = new DradaRa.ccPrefLORBELIXXi(g.appPath, p.factoryDefaults);
            psx = new DradaRa.ccPrefLORBELIXXi(g.appPath, p.factoryDefaults);
            // The port is set after construction, so 2101 replaces whatever psx loaded.
            psx.netPort = "2101";
            ipFn = new DradaRa.ccIPFns(ref g);

            this.Text = "TEAM SD Network Admin (V" + g.appVer + ")" + (g.factoryMode ? " (Factory Mode)" : "");

            // Both values must be positive, so a stored size of 0 or a location with X or Y at 0
            // or below (for example -1200 on a monitor left of the main one) keeps the designer
            // default.
            if (p.sizeH > 0 && p.sizeW > 0) { Size = new Size(p.sizeW, p.sizeH); }
            if (p.locX > 0 && p.locY > 0) { Location = new Point(p.locX, p.locY); }

            tabsMain.SelectedIndex = p.lastTabMain;
            tabsLORBELIX.SelectedIndex = p.lastTabLORBELIX;
            tabsV5.SelectedIndex = p.lastTabV5;
            // An out-of-range stored index throws here, so the selection falls back to the first
            // preference tab; the three tab selections above have no such guard.
            try { tabsPP.SelectedIndex = p.lastTabLORBELIXPref; }
            catch { tabsPP.SelectedIndex = 0; }

            // A stored timeout below 0.50 is treated as unset: 0.25 becomes 5.0, while 0.50 itself
            // is kept.
            nudNetTimeout.Value = (p.netTimeout < new decimal(0.50)) ? new decimal(5.0) : p.netTimeout;

            initUserNames();
            tlpPPOpMode.Height = 150;

            loadImageSet();
            loadImageScan();

            pv5 = new DradaRa.ccPrefV5(ref g);

            v5PrefInit(true);
        }

        /// <summary>
        /// Runs after the constructor, so p, psx and g are ready; it fills controls from them and
        /// binds each grid to its table field through the format helpers.
        /// </summary>
        private void f_Shown(object sender, EventArgs e)
        {
            ipInit();
            //Preferences Tab
            rbPPDefaultsFactory.Checked = p.factoryDefaults;
            rbPPDefaultsCustom.Checked = !p.factoryDefaults;

            tbPUIDCount.Text = p.pIDCount.ToString();
            tbPUIDFirst.Text = p.pIDFirst.ToString();
            tbPUID2First.Text = p.pID2First.ToString();
            nudPPIDLength.Value = p.idLengthLORBELIX;
            nudVUIDLength.Value = p.idLengthV5;
            cbxPPLeadZeros.Checked = p.leadZerosLORBELIX;
            cbxVULeadZeros.Checked = p.leadZerosV5;

            cbxPPHoursOfOperation.Checked = psx.hoursOfOperation;
            cbxPPNTP.Checked = psx.ntp;
            lPPNTPServer.Text = psx.ntpServer;

            // The hours table is built from psx, so it reflects the settings psx loaded in the
            // constructor.
            dtPHours = g.opHoursDataTable(psx);
            dgPHours.DataSource = dtPHours;
            dgPHoursFormat();

            //LORBELIX Tab - Prefs
            loadLORBELIXPrefs();

            //LORBELIX Tab - Status
            dgPSLogFormat(dtSLog);
            dgPSFormat();

            //LORBELIX Tab - Transactions
            dgPTFormat();
            
            //LORBELIX Tab - Logs
            dgPLFormat(dgPLSys, ref dtLSys);
            // Each log grid gets its own dtSysLog table, so rows added to one log do not appear in
            // the others.
            dgPLFormat(dgPLBC, ref dtLBC);
            dgPLFormat(dgPLHID, ref dtLHID);
            dgPLFormat(dgPLCom, ref dtLCom);
            
            //LORBELIX Tab - Users
            dgPUFormat(dgPUU);
            dgPUDFormat(dgPUD);
            
            //V5
            tbVUIDCount.Text = p.vIDCount.ToString();
            tbVUIDFirst.Text = p.vIDFirst.ToString();

            dgVSFormatStatus(ref dtVS);
            dgVTFormat(false);
            dgVUFormat();

            //Load Configs
            ipsInit();
            // Set only after the grids and ipsInit are in place.
            isloaded = true;
            setDewPoint();

            // The checkbox is restored first so locNameEna can read it and set the text box to
            // match.
            cbxPPLocNameSet.Checked = p.locNameSet;
            locNameEna();
            factoryInit();
            factoryLoad("");
            // Outside factory mode these tabs and buttons are taken off the form; removing a
            // TabPage this way also drops it from the tab control until the form is built again.
            if (!g.factoryMode)
            {
                tabsMain.TabPages.RemoveAt(2);
                // Only when g.appDebug is set as well is the second status tab removed.
                if (g.appDebug) { tabsPS.TabPages.RemoveAt(1); }
                tabsLORBELIX.TabPages.Remove(tabPImages);
                tabsPU.TabPages.RemoveAt(0);
                pnlPUUpload.Visible = false;
                // Index 4 is removed before index 3 so that index 3 still names the same page;
                // removing 3 first would shift page 4 down to 3 and the second call would then
                // take a different page.
                tabsPL.TabPages.RemoveAt(4);
                tabsPL.TabPages.RemoveAt(3);
                lPLFactory.Visible = false;
                btnPLGetComXi.Visible = false;
                btnPLGetV5Log.Visible = false;
                btnPLGetWD.Visible = false;
            }
            // Called after factoryInit and factoryLoad have run.
            dgPFFormat();

            // Pads every preference tab caption with two spaces on each side, so "Network" becomes
            // "  Network  "; Shown fires once per form, so the padding is not doubled.
            foreach (TabPage tp in tabsPP.TabPages)
            {
                tp.Text = "  " + tp.Text + "  ";
            }
        }

        /// <summary>
        /// Copies every control's value back into p and saves it, then saves psx, the IP list and
        /// the factory data, in that order.
        /// </summary>
        private void f_FormClosing(object sender, FormClosingEventArgs e)
        {
            bCancel = true;

            //Properties
            p.factoryDefaults = rbPPDefaultsFactory.Checked;
            p.locNameSet = cbxPPLocNameSet.Checked;
            // The NumericUpDown and text box values go through g.toInt before being stored as
            // ints.
            p.idLengthLORBELIX = g.toInt(nudPPIDLength.Value);
            p.idLengthV5 = g.toInt(nudVUIDLength.Value);
            p.leadZerosLORBELIX = cbxPPLeadZeros.Checked;
            p.leadZerosV5 = cbxVULeadZeros.Checked;
            // A minimized window keeps the size and place saved before.
            if (WindowState != FormWindowState.Minimized)
            {
                // A maximized window is not excluded here, so its maximized size and location are
                // what get saved.
                p.sizeH = this.Height;
                p.sizeW = this.Width;
                p.locX = Location.X;
                p.locY = Location.Y;
            }
            p.lastTabMain = tabsMain.SelectedIndex;
            p.lastTabLORBELIX = tabsLORBELIX.SelectedIndex;
            p.lastTabV5 = tabsV5.SelectedIndex;
            p.lastTabLORBELIXPref = tabsPP.SelectedIndex;
            p.pIDFirst = g.toInt(tbPUIDFirst.Text);
            p.pID2First = g.toInt(tbPUID2First.Text);
            p.pIDCount = g.toInt(tbPUIDCount.Text);
            p.vIDFirst = g.toInt(tbVUIDFirst.Text);
            p.vIDCount = g.toInt(tbVUIDCount.Text);

            p.netTimeout = nudNetTimeout.Value;
            // p.save() runs only after all of p's fields above have been copied from the controls.
            p.save();

            // getSLProPrefScreen is called right before psx.save().
            getSLProPrefScreen();
            psx.save();

            ips._saveIPs();

            factorySave();
        }

        #endregion

        /// <summary>
        /// Keeps the location name box editable only while its checkbox is ticked; f_Shown calls
        /// this after restoring the checkbox.
        /// </summary>
        private void locNameEna()
        {
            tbPPLocationName.Enabled = cbxPPLocNameSet.Checked;
        }

        #region "DataGrid Control"

        /// <summary>
        /// Each handler is removed before it is added, so calling this again on the same grid, as
        /// the format helpers do when a grid is re-bound, still leaves exactly one subscription per
        /// event; removing a handler that was never added does nothing.
        /// </summary>
        private void dgEventsAdd(DataGridView pDG)
        {
            pDG.MouseEnter -= dg_Event;
            pDG.MouseEnter += dg_Event;
            pDG.MouseClick -= dg_MouseEvent;
            pDG.MouseClick += dg_MouseEvent;
            pDG.DataBindingComplete -= dg_BindingComplete;
            pDG.DataBindingComplete += dg_BindingComplete;
        }

        private void dg_Event(object sender, EventArgs e)
        {
            dgClear(sender);
        }

        private void dg_MouseEvent(object sender, MouseEventArgs e)
        {
            dgClear(sender);
        }

        /// <summary>
        /// Clears the selection in the same way as the other handlers, through dgClear.
        /// </summary>
        private void dg_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            dgClear(sender);
        }

        private void dg_BindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            dgClear(sender);
        }

        /// <summary>
        /// The cast sits inside the try, so a sender that is not a DataGridView is ignored rather
        /// than raising an error.
        /// </summary>
        private void dgClear(object sender)
        {
            try { ((DataGridView)sender).ClearSelection(); }
            catch { }
        }

        /// <summary>
        /// Builds tab-separated text with CRLF line ends: a header line, then one line per row with
        /// only visible cells, each value followed by a tab. Two visible columns ID and Name with
        /// one row 5 and Al give "ID\tName\t\r\n5\tAl\t\r\n". An empty grid returns just "\r\n".
        /// Any exception ends the copy and returns the text built so far.
        /// </summary>
        private string copyDG(DataGridView pDG)
        {
            string pDest = "";
            try
            {
                // The header line is taken from the first row's visible cells.
                foreach (DataGridViewRow r in pDG.Rows)
                {
                    foreach (DataGridViewColumn c in pDG.Columns)
                    {
                        // A cell is visible only if both its row and its column are, so a hidden
                        // first row yields an empty header line.
                        if (r.Cells[c.Name].Visible) pDest += c.HeaderText + "\t";
                    }
                    break;
                }
                pDest += "\r\n";
                // Rows are visited in the grid's current display order, so an active sort is kept
                // in the copied text.
                foreach (DataGridViewRow r in pDG.Rows)
                {
                    foreach (DataGridViewColumn c in pDG.Columns)
                    {
                        // A null cell value is copied as empty text.
                        if (r.Cells[c.Name].Visible) { pDest = pDest + r.Cells[c.Name].Value + "\t"; }
                    }
                    pDest += "\r\n";
                }
            }
            catch { }

            return pDest;
        }

        /// <summary>
        /// Alternate rows get an off-white shade of 250,250,250; some grids below set WhiteSmoke
        /// directly instead.
        /// </summary>
        private void dgAltRowColor(DataGridView pDG)
        {
            pDG.AlternatingRowsDefaultCellStyle.BackColor = Color.FromArgb(250, 250, 250);
        }

        /// <summary>
        /// Needs at least three columns in dtF, since columns 0 to 2 are indexed directly and are
        /// outside any try.
        /// </summary>
        private void dgPFFormat()
        {
            dgPF.DataSource = dtF;
            dgPF.ColumnHeadersVisible = false;
            dgPF.RowHeadersVisible = false;
            dgPF.AllowUserToAddRows = false;
            dgPF.AllowUserToResizeRows = false;
            dgPF.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dgPF.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dgPF.Columns[2].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            // Set after the three AllCells lines, so with exactly three columns column 2 ends up
            // as Fill.
            dgPF.Columns[dgPF.Columns.Count - 1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dgEventsAdd(dgPF);
            dgPF.DataSource = dtF;
        }

        /// <summary>
        /// Expects the table from g.opHoursDataTable to have columns named dtdisable and dtenable;
        /// a missing name throws here.
        /// </summary>
        private void dgPHoursFormat()
        {
            dgPHours.Columns[0].HeaderText = "";
            dgPHours.Columns["dtdisable"].HeaderText = "Disable Time";
            dgPHours.Columns["dtenable"].HeaderText = "Enable Time";
            // Columns 1 and 2 are read-only, leaving column 0 and any columns after 2 editable.
            dgPHours.Columns[1].ReadOnly = true;
            dgPHours.Columns[2].ReadOnly = true;
            dgPHours.RowHeadersVisible = false;
            dgAltRowColor(dgPHours);
            dgPHours.AllowUserToAddRows = false;
            dgPHours.AllowUserToResizeRows = false;
            dgPHours.Columns[0].Width = 25;
            dgPHours.Columns[1].Width = 120;
            dgPHours.Columns[dgPHours.Columns.Count - 1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            // Rows are shown sorted by disable time, earliest first.
            dgPHours.Sort(dgPHours.Columns["dtdisable"], System.ComponentModel.ListSortDirection.Ascending);
            dgPHours.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        }

        /// <summary>
        /// The column loop runs before the last column is set to Fill; the other order would
        /// overwrite Fill with AllCells.
        /// </summary>
        private void dgPSLogFormat(DataTable pDT)
        {
            dgPSLog.DataSource = pDT;
            dgPSLog.ColumnHeadersVisible = false;
            dgPSLog.RowHeadersVisible = false;
            dgAltRowColor(dgPSLog);
            dgPSLog.AllowUserToAddRows = false;
            dgPSLog.AllowUserToResizeRows = false;
            foreach (DataGridViewColumn c in dgPSLog.Columns)
            {
                c.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            }
            dgPSLog.Columns[dgPSLog.Columns.Count - 1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            // Sorts the view ascending on column 0.
            dgPSLog.Sort(dgPSLog.Columns[0], System.ComponentModel.ListSortDirection.Ascending);
            dgEventsAdd(dgPSLog);
        }

        /// <summary>
        /// Hides the cbx, file and image columns and adds an unbound image column with zoomed
        /// layout for the captures.
        /// </summary>
        private void dgPSCapsListFormat(DataTable pDT)
        {
            dgPSCapsList.DataSource = pDT;
            dgPSCapsList.RowHeadersVisible = false;
            dgPSCapsList.AllowUserToAddRows = false;
            dgPSCapsList.AllowUserToResizeRows = false;
            dgPSCapsList.Columns["cbx"].HeaderText = "Select";
            dgPSCapsList.Columns["cbx"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgPSCapsList.Columns["cbx"].Visible = false;
            dgPSCapsList.Columns["name"].HeaderText = "Capture Date / Time";
            dgPSCapsList.Columns["name"].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            dgPSCapsList.Columns["name"].DefaultCellStyle.Padding = new Padding(20, 0, 0, 0);
            dgPSCapsList.Columns["file"].Visible = false;
            dgPSCapsList.Columns["image"].Visible = false;
            DataGridViewImageColumn img = new DataGridViewImageColumn();
            img.Name = "img";
            img.HeaderText = "Screen Capture";
            img.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            img.ImageLayout = DataGridViewImageCellLayout.Zoom;
            img.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            img.DefaultCellStyle.BackColor = Color.GhostWhite;
            // The new column lands before the last two columns, so with four columns it is
            // inserted at index 2.
            dgPSCapsList.Columns.Insert(dgPSCapsList.Columns.Count - 2, img);
            // The new column is looked up by the name set above, which is why img.Name must match
            // "img".
            dgPSCapsList.Columns["img"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dgPSCapsList.Columns["name"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dgEventsAdd(dgPSCapsList);
        }

        /// <summary>
        /// Same layout as dgPSLogFormat except that no sort is applied.
        /// </summary>
        private void dgPCapsLogFormat(DataTable pDT)
        {
            dgPSCapsLog.DataSource = pDT;
            dgPSCapsLog.ColumnHeadersVisible = false;
            dgPSCapsLog.RowHeadersVisible = false;
            dgAltRowColor(dgPSCapsLog);
            dgPSCapsLog.AllowUserToAddRows = false;
            dgPSCapsLog.AllowUserToResizeRows = false;
            foreach (DataGridViewColumn c in dgPSCapsLog.Columns)
            {
                c.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            }
            dgPSCapsLog.Columns[dgPSCapsLog.Columns.Count - 1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dgEventsAdd(dgPSCapsLog);
        }

        /// <summary>
        /// Formats dgPSS and dgPSI the same way and sorts each ascending on column 0.
        /// </summary>
        private void dgPSFormat()
        {
            dgPSS.DataSource = dtSS;
            dgPSS.ColumnHeadersVisible = false;
            dgPSS.RowHeadersVisible = false;
            dgAltRowColor(dgPSS);
            dgPSS.AllowUserToAddRows = false;
            dgPSS.AllowUserToResizeRows = false;
            // Fill is set on the last column before column 0 gets AllCells, so if a table has only
            // one column, column 0 is the last one and ends up AllCells.
            dgPSS.Columns[dgPSS.Columns.Count - 1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dgPSS.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dgPSS.Sort(dgPSS.Columns[0], System.ComponentModel.ListSortDirection.Ascending);
            dgEventsAdd(dgPSS);
            dgPSI.DataSource = dtSI;
            dgPSI.ColumnHeadersVisible = false;
            dgPSI.RowHeadersVisible = false;
            dgAltRowColor(dgPSI);
            dgPSI.AllowUserToAddRows = false;
            dgPSI.AllowUserToResizeRows = false;
            dgPSI.Columns[dgPSI.Columns.Count - 1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dgPSI.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dgPSI.Sort(dgPSI.Columns[0], System.ComponentModel.ListSortDirection.Ascending);
            dgEventsAdd(dgPSI);
        }

        /// <summary>
        /// pDT is passed by ref but never reassigned, so the grid is simply bound to the caller's
        /// table.
        /// </summary>
        private void dgPTTotalFormat(ref DataSet1.prefDataTable pDT)
        {
            dgPTTotal.DataSource = pDT;
            dgPTTotal.ColumnHeadersVisible = false;
            dgPTTotal.RowHeadersVisible = false;
            dgPTTotal.AlternatingRowsDefaultCellStyle.BackColor = Color.WhiteSmoke;
            dgPTTotal.AllowUserToAddRows = false;
            dgPTTotal.AllowUserToResizeRows = false;
            dgPTTotal.Columns[dgPTTotal.Columns.Count - 1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dgEventsAdd(dgPTTotal);

        }

        /// <summary>
        /// Shows the pref column as Address and the val column as Status, with val filling the
        /// spare width.
        /// </summary>
        private void dgPPFormat(ref DataSet1.prefDataTable pDT)
        {
            dgPP.DataSource = pDT;
            dgPP.ColumnHeadersVisible = true;
            dgPP.RowHeadersVisible = false;
            dgPP.AlternatingRowsDefaultCellStyle.BackColor = Color.WhiteSmoke;
            dgPP.AllowUserToAddRows = false;
            dgPP.AllowUserToResizeRows = false;
            dgPP.Columns["pref"].HeaderText = "Address";
            dgPP.Columns["val"].HeaderText = "Status";
            dgPP.Columns["val"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dgPP.Columns[dgPP.Columns.Count - 1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dgEventsAdd(dgPP);
        }

        /// <summary>
        /// Same layout as dgPPFormat, applied to dgVP.
        /// </summary>
        private void dgVPFormatStat(ref DataSet1.prefDataTable pDT)
        {
            dgVP.DataSource = pDT;
            dgVP.ColumnHeadersVisible = true;
            dgVP.RowHeadersVisible = false;
            dgVP.AlternatingRowsDefaultCellStyle.BackColor = Color.WhiteSmoke;
            dgVP.AllowUserToAddRows = false;
            dgVP.AllowUserToResizeRows = false;
            dgVP.Columns["pref"].HeaderText = "Address";
            dgVP.Columns["val"].HeaderText = "Status";
            dgVP.Columns["val"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dgVP.Columns[dgVP.Columns.Count - 1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dgEventsAdd(dgVP);
        }

        /// <summary>
        /// Needs the named columns below in dtPT; a missing name throws.
        /// </summary>
        private void dgPTFormat()
        {
            dgPTD.DataSource = dtPT;
            dgPTD.AllowUserToAddRows = false;
            dgPTD.AllowUserToResizeRows = false;
            dgPTD.AllowUserToResizeColumns = false;
            dgPTD.ColumnHeadersVisible = true;
            dgPTD.RowHeadersVisible = false;
            dgPTD.Columns["v5raw"].HeaderText = "V5";
            dgPTD.Columns["proraw"].HeaderText = "Raw";
            dgPTD.Columns["ip"].HeaderText = "IP";
            dgPTD.Columns["num"].HeaderText = "#";
            dgPTD.Columns["dt"].HeaderText = "Time";
            dgPTD.Columns["id"].HeaderText = "ID";
            dgPTD.Columns["type"].HeaderText = "Type";
            dgPTD.Columns["raw"].HeaderText = "Transaction Detail";
            dgPTD.Columns[dgPTD.Columns.Count - 1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            // Sorts descending on column 0, so its highest values sit at the top.
            dgPTD.Sort(dgPTD.Columns[0], System.ComponentModel.ListSortDirection.Descending);
            dgEventsAdd(dgPTD);
            dgPTD.DataSource = dtPT;
        }

        /// <summary>
        /// Used for each log grid; the dt column shows day, month name, year and time down to
        /// milliseconds.
        /// </summary>
        private void dgPLFormat(DataGridView pDG, ref DataSet1.dtSysLogDataTable pDT)
        {
            pDG.DataSource = pDT;
            pDG.Columns["dt"].DefaultCellStyle.Format = "dd-MMM-yyyy HH:mm:ss.fff";
            pDG.Columns["dt"].HeaderText = "Date / Time";
            pDG.Columns["type"].HeaderText = "Type";
            pDG.Columns["thread"].HeaderText = "Thread";
            pDG.Columns["dat"].HeaderText = "Log Data";
            pDG.RowHeadersVisible = false;
            pDG.AllowUserToAddRows = false;
            pDG.AllowUserToResizeRows = false;
            pDG.AllowUserToResizeColumns = false;
            pDG.Columns["dat"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            // The sort is wrapped so that a grid which cannot be sorted on column 0 is still
            // formatted.
            try { pDG.Sort(pDG.Columns[0], System.ComponentModel.ListSortDirection.Descending); }
            catch { }
            // AutoResizeColumns runs after the sort; the dat column stays in Fill mode.
            pDG.AutoResizeColumns();
            pDG.EndEdit();
            dgEventsAdd(pDG);
        }

        /// <summary>
        /// Binds to dtPUU whatever grid is passed in.
        /// </summary>
        private void dgPUFormat(DataGridView pDG)
        {
            pDG.DataSource = dtPUU;
            pDG.AllowUserToAddRows = false;
            pDG.AllowUserToResizeRows = false;
            pDG.AllowUserToResizeColumns = false;
            pDG.ColumnHeadersVisible = true;
            pDG.RowHeadersVisible = false;
            pDG.Columns["uid"].HeaderText = "User ID";
            pDG.Columns["uid2"].HeaderText = "Test ID";
            pDG.Columns["fn"].HeaderText = "First";
            pDG.Columns["ln"].HeaderText = "Last";
            pDG.Columns["mn"].HeaderText = "Middle";
            for (int i = 0; i <= pDG.Columns.Count - 1; i++)
            {
                pDG.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            }

            // Hides every column from index 5 on, so only the first five stay visible; the three
            // columns below are then shown again, which works only because this loop runs first.
            for (int i = 5; i <= pDG.Columns.Count - 1; i++)
            {
                pDG.Columns[i].Visible = false;
            }
            pDG.Columns["ereqdesc"].Visible = true;
            pDG.Columns["ereqdesc"].HeaderText = "Req Test";
            pDG.Columns["admin"].Visible = true;
            pDG.Columns["admin"].HeaderText = "Admin";
            pDG.Columns["keypad"].Visible = true;
            pDG.Columns["keypad"].HeaderText = "Keypad";
            // Keypad is set to Fill after the loop that gave every column DisplayedCells, so it
            // takes the spare width.
            pDG.Columns["keypad"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dgEventsAdd(pDG);
        }

        /// <summary>
        /// Same layout as dgPUFormat but always binds to dtPUD.
        /// </summary>
        private void dgPUDFormat(DataGridView pDG)
        {
            pDG.DataSource = dtPUD;
            pDG.AllowUserToAddRows = false;
            pDG.AllowUserToResizeRows = false;
            pDG.AllowUserToResizeColumns = false;
            pDG.ColumnHeadersVisible = true;
            pDG.RowHeadersVisible = false;
            pDG.Columns["uid"].HeaderText = "User ID";
            pDG.Columns["uid2"].HeaderText = "Test ID";
            pDG.Columns["fn"].HeaderText = "First";
            pDG.Columns["ln"].HeaderText = "Last";
            pDG.Columns["mn"].HeaderText = "Middle";
            for (int i = 0; i <= pDG.Columns.Count - 1; i++)
            {
                pDG.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            }

            for (int i = 5; i <= pDG.Columns.Count - 1; i++)
            {
                pDG.Columns[i].Visible = false;
            }
            pDG.Columns["ereqdesc"].Visible = true;
            pDG.Columns["ereqdesc"].HeaderText = "Req Test";
            pDG.Columns["admin"].Visible = true;
            pDG.Columns["admin"].HeaderText = "Admin";
            pDG.Columns["keypad"].Visible = true;
            pDG.Columns["keypad"].HeaderText = "Keypad";
            pDG.Columns["keypad"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dgEventsAdd(pDG);
        }

        /// <summary>
        /// Rebinds dgPUU to the given pref table, so the grid then shows these Address and ID Count
        /// rows instead of dtPUU.
        /// </summary>
        private void dgPUFormatIDCount(ref DataSet1.prefDataTable pDT)
        {
            dgPUU.DataSource = pDT;
            dgPUU.ColumnHeadersVisible = true;
            dgPUU.RowHeadersVisible = false;
            dgPUU.AlternatingRowsDefaultCellStyle.BackColor = Color.WhiteSmoke;
            dgPUU.AllowUserToAddRows = false;
            dgPUU.AllowUserToResizeRows = false;
            dgPUU.Columns["pref"].HeaderText = "Address";
            dgPUU.Columns["val"].HeaderText = "ID Count";
            dgPUU.Columns["val"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dgPUU.Columns[dgPUU.Columns.Count - 1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dgEventsAdd(dgPUU);
        }

        /// <summary>
        /// Any grid with pref and val columns gets the same Address and ID Count headers as
        /// dgPUFormatIDCount.
        /// </summary>
        private void dgLogFormat(ref DataGridView pDG, ref DataSet1.prefDataTable pDT)
        {
            pDG.DataSource = pDT;
            pDG.ColumnHeadersVisible = true;
            pDG.RowHeadersVisible = false;
            pDG.AlternatingRowsDefaultCellStyle.BackColor = Color.WhiteSmoke;
            pDG.AllowUserToAddRows = false;
            pDG.AllowUserToResizeRows = false;
            pDG.Columns["pref"].HeaderText = "Address";
            pDG.Columns["val"].HeaderText = "ID Count";
            pDG.Columns["val"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            pDG.Columns[pDG.Columns.Count - 1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dgEventsAdd(pDG);
        }

        /// <summary>
        /// Each call replaces dtPIS with a new empty table, so rows in the earlier table no longer
        /// show in dgPIS.
        /// </summary>
        private void dgPISFormat()
        {
            dtPIS = new DataSet1.prefDataTable();
            dgPIS.DataSource = dtPIS;
            dgPIS.DataSource = dtPIS;
            dgPIS.ColumnHeadersVisible = true;
            dgPIS.RowHeadersVisible = false;
            dgPIS.AlternatingRowsDefaultCellStyle.BackColor = Color.WhiteSmoke;
            dgPIS.AllowUserToAddRows = false;
            dgPIS.AllowUserToResizeRows = false;
            dgPIS.Columns["pref"].HeaderText = "Address";
            dgPIS.Columns["val"].HeaderText = "Status";
            dgPIS.Columns["val"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dgPIS.Columns[dgPIS.Columns.Count - 1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dgEventsAdd(dgPIS);
        }

        /// <summary>
        /// Same layout as dgPISFormat, but binds the caller's table instead of building a new one.
        /// </summary>
        private void dgPFWFormat(ref DataSet1.prefDataTable pDT)
        {
            dgPFW.DataSource = pDT;
            dgPFW.DataSource = pDT;
            dgPFW.ColumnHeadersVisible = true;
            dgPFW.RowHeadersVisible = false;
            dgPFW.AlternatingRowsDefaultCellStyle.BackColor = Color.WhiteSmoke;
            dgPFW.AllowUserToAddRows = false;
            dgPFW.AllowUserToResizeRows = false;
            dgPFW.Columns["pref"].HeaderText = "Address";
            dgPFW.Columns["val"].HeaderText = "Status";
            dgPFW.Columns["val"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dgPFW.Columns[dgPFW.Columns.Count - 1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dgEventsAdd(dgPFW);
        }

        #endregion  //DataGridViews
    }
}
