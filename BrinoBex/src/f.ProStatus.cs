/*
 * Formats the form's data grids and runs the status tab, where selected network units are queried
 * and controlled over sockets. The sockSR helpers wrap ipFn send/receive calls and share one reply
 * buffer: rcvS, or rcvB for bytes. Each helper clears the buffer, then fills it from ipFn after a
 * successful exchange. The Get handler sends a chain of commands to every selected address and
 * parses each '|'-separated reply of name=value pairs into rows keyed by field name, one grid
 * column per address. Disable, Enable and Shutdown send one command per address and rebind the
 * status grid to an Address/Status results table; each loop checks for cancel before the next
 * unit.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Net.Sockets;

namespace BrinoBex
{
    public partial class f : Form
    {
        #region // private void Variables

        /// <summary>
        /// Binds the table to dgPTLog, shows the pref column as Address and val as ID Count, and
        /// sets both val and the last column to Fill so they take the spare width. The grid is then
        /// passed to dgEventsAdd.
        /// </summary>
        private void dgPTFormatIDCount(ref DataSet1.prefDataTable pDT)
        {
            dgPTLog.DataSource = pDT;
            dgPTLog.ColumnHeadersVisible = true;
            dgPTLog.RowHeadersVisible = false;
            dgPTLog.AlternatingRowsDefaultCellStyle.BackColor = Color.WhiteSmoke;
            dgPTLog.AllowUserToAddRows = false;
            dgPTLog.AllowUserToResizeRows = false;

            dgPTLog.Columns["pref"].HeaderText = "Address";
            dgPTLog.Columns["val"].HeaderText = "ID Count";
            dgPTLog.Columns["val"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dgPTLog.Columns[dgPTLog.Columns.Count - 1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dgEventsAdd(dgPTLog);
        }

        /// <summary>
        /// Labels columns by position rather than by name, so the table's first column is headed
        /// Status and its second has a blank header.
        /// </summary>
        private void dgVSFormatStatus(ref DataSet1.prefDataTable pDT)
        {
            dgVS.DataSource = pDT;
            dgVS.ColumnHeadersVisible = true;
            dgVS.RowHeadersVisible = false;
            dgVS.AlternatingRowsDefaultCellStyle.BackColor = Color.WhiteSmoke;
            dgVS.AllowUserToAddRows = false;
            dgVS.AllowUserToResizeRows = false;

            dgVS.Columns[0].HeaderText = "Status";
            dgVS.Columns[1].HeaderText = "";
            dgVS.Columns[dgVS.Columns.Count - 1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dgEventsAdd(dgVS);
        }

        /// <summary>
        /// Same layout as dgPTFormatIDCount, applied to dgVULog.
        /// </summary>
        private void dgVUFormatStatus(ref DataSet1.prefDataTable pDT)
        {
            dgVULog.DataSource = pDT;
            dgVULog.ColumnHeadersVisible = true;
            dgVULog.RowHeadersVisible = false;
            dgVULog.AlternatingRowsDefaultCellStyle.BackColor = Color.WhiteSmoke;
            dgVULog.AllowUserToAddRows = false;
            dgVULog.AllowUserToResizeRows = false;

            dgVULog.Columns["pref"].HeaderText = "Address";
            dgVULog.Columns["val"].HeaderText = "ID Count";
            dgVULog.Columns["val"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dgVULog.Columns[dgVULog.Columns.Count - 1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dgEventsAdd(dgVULog);
        }

        /// <summary>
        /// Same Address / ID Count layout, applied to dgVT; dgVTFormat rebinds this grid to dtVT
        /// with a different layout.
        /// </summary>
        private void dgVTFormatStatus(ref DataSet1.prefDataTable pDT)
        {
            dgVT.DataSource = pDT;
            dgVT.ColumnHeadersVisible = true;
            dgVT.RowHeadersVisible = false;
            dgVT.AlternatingRowsDefaultCellStyle.BackColor = Color.WhiteSmoke;
            dgVT.AllowUserToAddRows = false;
            dgVT.AllowUserToResizeRows = false;

            dgVT.Columns["pref"].HeaderText = "Address";
            dgVT.Columns["val"].HeaderText = "ID Count";
            dgVT.Columns["val"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dgVT.Columns[dgVT.Columns.Count - 1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dgEventsAdd(dgVT);
        }

        /// <summary>
        /// Binds dtVT and looks its columns up by name, so dtVT must have num, dt, id, result and
        /// raw columns or the indexer lookup fails. pExtraData only changes the header of the raw
        /// column.
        /// </summary>
        private void dgVTFormat(bool pExtraData)
        {
            dgVT.DataSource = dtVT;
            dgVT.AllowUserToAddRows = false;
            dgVT.AllowUserToResizeRows = false;
            dgVT.AllowUserToResizeColumns = false;
            dgVT.ColumnHeadersVisible = true;
            dgVT.RowHeadersVisible = false;

            dgVT.Columns["num"].HeaderText = "#";
            dgVT.Columns["dt"].HeaderText = "Time";
            dgVT.Columns["id"].HeaderText = "ID";
            dgVT.Columns["result"].HeaderText = "Type";
            if (pExtraData) { dgVT.Columns["raw"].HeaderText = "V5 Raw Data # WristWire1 : WristWire2 : LeftFoot : RightFoot : Temp : Humidity"; }
            else { dgVT.Columns["raw"].HeaderText = "Raw Data"; }
            dgVT.Columns[dgVT.Columns.Count - 1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            // Sorts on the first grid column, descending, whichever column that is.
            dgVT.Sort(dgVT.Columns[0], ListSortDirection.Descending);

            dgEventsAdd(dgVT);
        }

        /// <summary>
        /// Shows dtVUU with every column hidden except uid2 and ereqdesc, so any column added to
        /// the table later stays hidden unless it is listed here.
        /// </summary>
        private void dgVUFormat()
        {
            dgVUU.DataSource = dtVUU;
            dgVUU.AllowUserToAddRows = false;
            dgVUU.AllowUserToResizeRows = false;
            dgVUU.AllowUserToResizeColumns = false;
            dgVUU.ColumnHeadersVisible = true;
            dgVUU.RowHeadersVisible = false;

            //uid2, ereqdesc

            foreach (DataGridViewColumn col in dgVUU.Columns)
            {
                col.Visible = false;
            }

            dgVUU.Columns["uid2"].HeaderText = "Test ID";
            dgVUU.Columns["uid2"].Visible = true;
            dgVUU.Columns["ereqdesc"].Visible = true;
            dgVUU.Columns["ereqdesc"].HeaderText = "Req Test";
            dgVUU.Columns["ereqdesc"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

            // Fits the visible columns to their content; ereqdesc keeps its Fill mode.
            dgVUU.AutoResizeColumns();
            dgEventsAdd(dgVUU);
        }

        /// <summary>
        /// Same two-column view as dgVUFormat, applied to dgVUD and dtVUD.
        /// </summary>
        private void dgVUDFormat()
        {
            dgVUD.DataSource = dtVUD;
            dgVUD.AllowUserToAddRows = false;
            dgVUD.AllowUserToResizeRows = false;
            dgVUD.AllowUserToResizeColumns = false;
            dgVUD.ColumnHeadersVisible = true;
            dgVUD.RowHeadersVisible = false;

            //uid2, ereqdesc

            foreach (DataGridViewColumn col in dgVUD.Columns)
            {
                col.Visible = false;
            }

            dgVUD.Columns["uid2"].HeaderText = "Test ID";
            dgVUD.Columns["uid2"].Visible = true;
            dgVUD.Columns["ereqdesc"].Visible = true;
            dgVUD.Columns["ereqdesc"].HeaderText = "Req Test";
            dgVUD.Columns["ereqdesc"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

            dgVUD.AutoResizeColumns();
            dgEventsAdd(dgVUD);
        }

        /// <summary>
        /// Converts the timeout box from seconds to milliseconds, for example 5 becomes 5000, and
        /// is read again on every call, so a change applies to the next exchange.
        /// </summary>
        private int ipTimeout { get { return g.toInt(nudNetTimeout.Value) * 1000; } }

        /// <summary>
        /// Sends the command with no data by passing an empty string to the main overload, which
        /// then sends the bare command name with no '|' separator.
        /// </summary>
        private Boolean sockSR(DradaRa.ccDataTypes.ipCMD pCMD, string pIP, int pPort)
        {
            rcvS = "";
            return sockSR(pCMD, "", pIP, pPort);
        }

        /// <summary>
        /// Builds the wire text as the command name, followed by '|' and the data only when data is
        /// given; for example, disable with data X sends "disable|X". Returns true only when
        /// ipFn.ipSR succeeds and the reply is non-empty. rcvS is cleared first, so a failure
        /// always leaves it empty.
        /// </summary>
        private Boolean sockSR(DradaRa.ccDataTypes.ipCMD pCMD, string pDat, string pIP, int pPort)
        {
            rcvS = "";
            if (!ipFn.ipSR(pCMD.ToString() + (pDat == "" ? "" : "|" + pDat), pIP, pPort, ipTimeout, false)) { return false; }
            rcvS = ipFn.rcvS;
            return rcvS != "";
        }

        /// <summary>
        /// Same as the overload above, except that the caller supplies the timeout instead of using
        /// ipTimeout.
        /// </summary>
        private Boolean sockSR(DradaRa.ccDataTypes.ipCMD pCMD, string pDat, string pIP, int pPort, int pIPTimeout)
        {
            rcvS = "";
            if (!ipFn.ipSR(pCMD.ToString() + (pDat == "" ? "" : "|" + pDat), pIP, pPort, pIPTimeout, false)) { return false; }
            rcvS = ipFn.rcvS;
            return rcvS != "";
        }

        /// <summary>
        /// Sends a raw byte command with the form's timeout; the reply is still read back as text
        /// into rcvS.
        /// </summary>
        private Boolean sockSR(byte[] pCMD, string pIP, int pPort)
        {
            rcvS = "";
            if (!ipFn.ipSR(pCMD, pIP, pPort, ipTimeout, false)) { return false; }
            rcvS = ipFn.rcvS;
            return rcvS != "";
        }

        /// <summary>
        /// Passes only the command name, with no data or timeout. Returns true whenever ipFn
        /// reports success, even if no bytes came back. rcvB is assigned only on success, so a
        /// failed call leaves the previous bytes in place.
        /// </summary>
        private Boolean sockSRBytesGet(DradaRa.ccDataTypes.ipCMD pCMD, string pIP, int pPort)
        {
            if (!ipFn.ipSRBytesGet(pCMD.ToString(), pIP, pPort)) { return false; }
            rcvB = ipFn.rcvB;
            return true;
        }

        /// <summary>
        /// Sends the command string as given, with no enum name or '|' data added, and passes true
        /// for the final ipSR flag where the other helpers pass false.
        /// </summary>
        private Boolean sockSRReuse(string pCmd, string pIP, int pPort)
        {
            rcvS = "";
            if (!ipFn.ipSR(pCmd, pIP, pPort, ipTimeout, true)) { return false; }
            rcvS = ipFn.rcvS;
            return rcvS != "";
        }
        #endregion

        #region // dgPS
        /// <summary>
        /// A click on the column header row arrives with RowIndex -1, which dgRowShow ignores.
        /// </summary>
        private void dgPSS_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            dgRowShow(dgPSS, e.RowIndex);
        }

        /// <summary>
        /// Joins the values of the visible cells of one row, each followed by g.cr, and shows them
        /// in a message box. Hidden columns are left out, so the text matches what the grid
        /// displays.
        /// </summary>
        private void dgRowShow(DataGridView pDG, int iRow)
        {
            //show 1 row in grid in msg box
            if (iRow < 0) { return; }
            string s = "";
            DataGridViewRow dr = pDG.Rows[iRow];
            for (int i = 0; i < pDG.Columns.Count; i++)
            {
                if (pDG.Columns[i].Visible) { s += dr.Cells[i].Value.ToString() + g.cr; }
            }
            MessageBox.Show(s);
        }

        /// <summary>
        /// Saves the text of whichever status sub-tab is selected. The default name carries a
        /// timestamp, for example SmartLog_Status_ followed by year-month-day.hhmmss and .txt. If
        /// none of the three tabs matches, s stays empty and an empty file is written.
        /// </summary>
        private void btnPSSaveAs_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();

            saveFileDialog1.Filter = "txt files (*.txt)|*.txt|All files (*.*)|*.*";
            saveFileDialog1.FilterIndex = 2;
            saveFileDialog1.RestoreDirectory = true;

            saveFileDialog1.FileName = "SmartLog_Status_" + DateTime.Now.ToString("yyyy-MMM-dd.HHmmss") + ".txt";

            if (saveFileDialog1.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            else
            {
                // Asks before replacing an existing file; a Cancel here aborts without writing.
                if (System.IO.File.Exists(saveFileDialog1.FileName))
                {
                    if (MessageBox.Show("Do you want to overwrite the current file?" + "\n\n" + saveFileDialog1.FileName, "Confirm Overwrite", MessageBoxButtons.OKCancel) != DialogResult.OK)
                    {
                        return;
                    }
                }
                string s = "";
                string[] arr;
                // Tabs are compared by looking up the page through each page's Name, so renaming a
                // page in the designer still matches.
                if (tabsPS.SelectedTab == tabsPS.TabPages[tpPSS.Name])
                {
                    // Splits the copied text into lines through a '~' placeholder, then strips
                    // leading dashes and then leading spaces from each line; this removes the '-'
                    // prefix that Get puts on the Status, Version and UserIDCount field names. For
                    // example, "- Status" would become "Status".
                    arr = dgv.dgCopyToString(dgPSS).Replace(g.crlf, "~").Split('~');
                    foreach (string a in arr)
                    {
                        s += a.TrimStart('-').TrimStart(' ') + g.crlf;
                    }
                }
                if (tabsPS.SelectedTab == tabsPS.TabPages[tpPSI.Name])
                {
                    s = dgv.dgCopyToString(dgPSI);
                }
                if (tabsPS.SelectedTab == tabsPS.TabPages[tpPSLog.Name])
                {
                    s = dgv.dgCopyToString(dgPSLog);
                }
                File.WriteAllText(saveFileDialog1.FileName, s);
                MessageBox.Show("Data saved to file:" + "\n" + saveFileDialog1.FileName, "Save Complete");
            }
        }

        private void btnPSSCopy_Click(object sender, EventArgs e)
        {
            if (tabsPS.SelectedTab == tabsPS.TabPages[tpPSS.Name])
            {
                dgv.dgCopy(dgPSS);
            }
            else if (tabsPS.SelectedTab == tabsPS.TabPages[tpPSI.Name])
            {
                dgv.dgCopy(dgPSI);
            }
            else if (tabsPS.SelectedTab == tabsPS.TabPages[tpPSLog.Name])
            {
                dgv.dgCopy(dgPSLog);
            }
        }

        /// <summary>
        /// Clears the table bound to the grid on the selected tab. The 'as' cast yields null when
        /// the source is not a DataTable, so the ?. skips the clear in that case.
        /// </summary>
        private void btnPSSClear_Click(object sender, EventArgs e)
        {
            if (tabsPS.SelectedTab == tabsPS.TabPages[tpPSS.Name])
            {
                (dgPSS.DataSource as DataTable)?.Clear();
            }
            else if (tabsPS.SelectedTab == tabsPS.TabPages[tpPSI.Name])
            {
                (dgPSI.DataSource as DataTable)?.Clear();
            }
            else if (tabsPS.SelectedTab == tabsPS.TabPages[tpPSLog.Name])
            {
                (dgPSLog.DataSource as DataTable)?.Clear();
            }
        }

        private void btnPSICopy_Click(object sender, EventArgs e)
        {
            dgv.dgCopy(dgPSI);
        }

        /// <summary>
        /// Empties the dtSI table; the grid only shows this if dtSI is still its bound source.
        /// </summary>
        private void btnPSIClear_Click(object sender, EventArgs e)
        {
            dtSI.Clear();
        }

        private void btnPSLogCopy_Click(object sender, EventArgs e)
        {
            dgv.dgCopy(dgPSLog);
        }

        private void btnPSLogClear_Click(object sender, EventArgs e)
        {
            dtSLog.Clear();
        }

        /// <summary>
        /// Rewrites a preference name (p1) and its value (p2) for display, in place through ref.
        /// The checks run in order on the already changed strings. For example, TempC = True
        /// becomes TempDisplay = Celsius, and the later "true" check no longer matches. TimerLed =
        /// True first gains " Seconds", then becomes "Enabled" because the value still starts with
        /// "true". TempFreq = 5 becomes TempCheckFrequency = 5 Minutes.
        /// </summary>
        private void psFormat(ref string p1, ref string p2)
        {
            if (p1.ToLower().Contains("limitrh")) { p2 = p2 + " %"; }
            if (p1.ToLower().Contains("limittemp")) { p2 = p2 + "°" + (psx.tempC ? " C" : " F"); }
            if (p1.ToLower().Contains("logdays")) { p1 = "LogRetainDays"; }
            if (p1.ToLower().Contains("tempc")) { p1 = "TempDisplay"; p2 = p2.ToLower().StartsWith("true") ? "Celsius" : "Farenheit"; }
            if (p1.ToLower().Contains("tempfreq")) { p1 = "TempCheckFrequency"; p2 = p2 + " Minutes"; }
            if (p1.ToLower().StartsWith("timer")) { p2 = p2 + " Seconds"; }
            if (p2.ToLower().StartsWith("true")) { p2 = "Enabled"; }
            if (p2.ToLower().StartsWith("false")) { p2 = "Disabled"; }
            // Only a name exactly equal to "time" is reformatted; names that merely contain it are
            // not.
            if (p1.ToLower() == "time") { p2 = g.sToDt(p2).ToString("yyyy-MM-dd HH:mm:ss"); }
            if (p1.ToLower() == "timeformat") { p2 = p2.Replace(' ', '\n'); }
            if (p1.ToLower().Contains("net1LastHostComTime".ToLower())) { p2 = g.sToDt(p2).ToString(psx.timeFormat); }
            if (p1.ToLower().Contains("testb")) { p2 = g.nToEsdReq(p2); }
            // These four checks are case-sensitive, unlike the ones above. Each stores the raw
            // value on psx and then shows psx's matching ...Ohm property instead.
            if (p1.Contains("levFH")) { psx.levFH = p2; p2 = psx.levFHOhm; }
            if (p1.Contains("levFL")) { psx.levFL = p2; p2 = psx.levFLOhm; }
            if (p1.Contains("levWH")) { psx.levWH = p2; p2 = psx.levWHOhm; }
            if (p1.Contains("levWL")) { psx.levWL = p2; p2 = psx.levWLOhm; }
        }

        /// <summary>
        /// Queries every checked address and fills two grids: dgPSS for preferences and dgPSI for
        /// info. Column 0 holds the field name and each address has its own column.
        /// </summary>
        private void btnPSGet_Click(object sender, EventArgs e)
        {
            cancelReset();
            if (!ipsGetChecked(ipSelectMode.many))
            {
                return;
            }

            tabsPS.SelectedTab = tabsPS.TabPages["tpPSS"];
            // Records the top visible row of each grid so the scroll position can be restored
            // after the rebuild. FirstDisplayedCell can be null, and the empty catch turns that
            // into "no position".
            int rsSS = -1;
            try
            {
                if (dgPSS.RowCount > 0) { rsSS = dgPSS.FirstDisplayedCell.RowIndex; }
            }
            catch { }

            int rsSI = -1;
            try
            {
                if (dgPSI.RowCount > 0) { rsSI = dgPSI.FirstDisplayedCell.RowIndex; }
            }
            catch { }

            // New tables are created on every Get, so rows from an earlier run never carry over.
            dtSS = new DataSet1.prefDataTable();
            dtSI = new DataSet1.prefDataTable();
            if (ips.ipsSelected.Count > 1)
            {
                for (int h = 1; h < ips._checkedCount; h++)
                {
                    dtSS.Columns.Add(new DataColumn(ips.ipsSelected[h]));
                }
            }
            // The tables get their address columns before they are bound, so every grid shows
            // them. The first data column belongs to the first selected address, and one more
            // column is added for each further checked address.
            dgPSS.DataSource = dtSS;
            // Column 1 is the table's own value column and is headed with the first selected
            // address; the extra columns added above carry the names of the other addresses.
            dgPSS.Columns[0].HeaderText = "";
            dgPSS.Columns[1].HeaderText = ips.ipsSelected[0];
            dgPSS.ColumnHeadersVisible = true;
            if (ips._checkedCount > 1)
            {
                for (int h = 1; h < ips._checkedCount; h++)
                {
                    dtSI.Columns.Add(new DataColumn(ips.ipsSelected[h]));
                }
            }
            dgPSI.DataSource = dtSI;
            dgPSI.Columns[0].HeaderText = "";
            dgPSI.Columns[1].HeaderText = ips.ipsSelected[0];
            dgPSI.ColumnHeadersVisible = true;

            // fld and infoFld are filled in step with ipsOnline, so index iip in the loops below
            // refers to the same address in all three lists.
            List<string> ipSelected = new List<string>();
            List<string> ipsOnline = new List<string>();
            List<Boolean> ipsValid = new List<bool>();
            List<string> fld = new List<string>();//comma list of defines
            List<string> infoFld = new List<string>();//comma list of status info
            int iip = -1;
            int iRow = -1;
            bool b1 = false;
            DradaRa.ccPrefV5 pr5 = new DradaRa.ccPrefV5();
            string fieldName = "";
            string fieldValue = "";
            //get version and status preferences
            try
            {
                // Only a unit that answers verslp, usercount and statuspref in turn is counted as
                // online. Its version and ID count are placed in front of the preference reply as
                // extra name=value fields. The statusinfo reply is optional, and an empty string
                // stands in when it fails. An exception here ends the querying, but the units
                // already collected are still parsed below.
                foreach (string s in this.ips.ipsSelected)
                {
                    ipSelect(s);
                    stat(lPSStatus, "Getting status from " + s);
                    // A cancel returns from the whole handler, so neither grid is filled.
                    if (cancelClick(lPSStatus, btnPSCancel, "Get Status Canceled")) { return; }
                    if (sockSR(DradaRa.ccDataTypes.ipCMD.verslp, s, portPro))
                    {
                        String s2 = rcvS;
                        if (sockSR(DradaRa.ccDataTypes.ipCMD.usercount, s, portPro))
                        {
                            String s3 = rcvS;
                            if (sockSR(DradaRa.ccDataTypes.ipCMD.statuspref, s, portPro))
                            {
                                ipsOnline.Add(s);
                                ipsValid.Add(true);
                                fld.Add("-Status=Online|-Version=" + s2 + "|-UserIDCount=" + s3 + "|" + rcvS);
                                infoFld.Add(!sockSR(DradaRa.ccDataTypes.ipCMD.statusinfo, s, portPro) ? "" : rcvS);
                            }
                        }
                    }
                }
            }
            catch { }
            //parse comma fields to data rows
            try
            {
                // Each station that answers fills the column of its own address, so an offline
                // station leaves its column empty.
                foreach (string s in ipsOnline)
                {
                    // The column is found from the address's position in the selection; for
                    // example, with selected A, B, C the unit at B writes to column 2.
                    int col = ips.ipsSelected.IndexOf(s) + 1;
                    iip++;
                    fieldName = "";
                    fieldValue = "";
                    // "000" stands in when the unit gives no footPlateVer reply; only the two
                    // low-level conversions below receive this version.
                    string verFP = "000";
                    if (sockSR(DradaRa.ccDataTypes.ipCMD.footPlateVer, s, portPro))
                    {
                        verFP = rcvS;
                    }
                    // A segment without '=' throws at index [1] and is skipped by the inner catch.
                    // Only the text between the first and second '=' is kept as the value.
                    foreach (string s3 in fld[iip].Split('|'))
                    {
                        try
                        {
                            fieldName = g.capSplit(s3.Split('=')[0]);
                            fieldValue = s3.Split('=')[1];
                            if (fieldName.ToLower().Contains("image scan file")) { var fname = fieldValue.Split('\\'); fieldValue = fname[fname.Length - 1]; }
                            // A field is hidden when its name, lowercased with spaces removed,
                            // occurs anywhere in this comma list, since the check is a substring
                            // test.
                            string noShow = "clientver,debugmode,idcount,locationname,logdays,logdeletelast";
                            if (noShow.Contains(fieldName.ToLower().Replace(" ", ""))) { continue; }
                            if (fieldName.ToLower().Replace(" ", "").Contains("admintimeout")) { fieldValue += " Seconds"; }
                            if (fieldName.ToLower().Replace(" ", "").Contains("humiditylast")) { fieldName = "Humidity"; }
                            if (fieldName.ToLower().Replace(" ", "") == "idsync") { fieldName = "Id Sync Last"; fieldValue = g.dtyMdHmsap(g.sToDt(fieldValue)); }
                            if (fieldName.ToLower().Replace(" ", "").Contains("imagescanfile")) { continue; }
                            if (fieldName.ToLower().Replace(" ", "").Contains("levfl")) { fieldName = "Level Foot Low"; fieldValue = g.nToEsdLevel(false, true, fieldValue, verFP); }
                            if (fieldName.ToLower().Replace(" ", "").Contains("levfh")) { fieldName = "Level Foot High"; fieldValue = g.nToEsdLevel(false, false, fieldValue); }
                            if (fieldName.ToLower().Replace(" ", "").Contains("levwl")) { fieldName = "Level Wrist Low"; fieldValue = g.nToEsdLevel(true, true, fieldValue, verFP); }
                            if (fieldName.ToLower().Replace(" ", "").Contains("levwh")) { fieldName = "Level Wrist High"; fieldValue = g.nToEsdLevel(true, false, fieldValue); }
                            if (fieldName.ToLower().Replace(" ", "").Contains("templast")) { fieldValue = fieldValue.Replace('?', '°'); }
                            if (fieldName.ToLower().Replace(" ", "").Contains("tempfreq")) { fieldValue += " Minutes"; }
                            if (fieldName.ToLower().Replace(" ", "").Contains("timerled")) { fieldValue += " Seconds"; }
                            if (fieldName.ToLower().Replace(" ", "").Contains("timerrelay")) { fieldValue += " Seconds"; }
                            if (fieldName.ToLower().Replace(" ", "").Contains("timertest")) { fieldValue += " Seconds"; }
                            if (fieldName.ToLower() == "time") { fieldValue = g.dtyMdHmsap(g.sToDt(fieldValue)); }
                            if (fieldName.ToLower().Replace(" ", "").Contains("unknownidtest")) { fieldValue = g.nToEsdReq(fieldValue); }
                            if (fieldName.ToLower().Replace(" ", "").Contains("nologintest")) { fieldValue = g.nToEsdReq(fieldValue); }
                            // These three value mappings run last and compare exact text, so they
                            // see values already changed by the lines above.
                            if (fieldValue == "False") { fieldValue = "Disabled"; }
                            if (fieldValue == "True") { fieldValue = "Enabled"; }
                            if (fieldValue == "") { fieldValue = "Not Set"; }
                            iRow = -1;
                            // Rows are matched by the displayed field name, so every address
                            // writes the same field into one shared row. A new row is appended to
                            // the table and is taken to be the last grid row, which holds while
                            // the grid is unsorted.
                            foreach (DataGridViewRow dr in dgPSS.Rows)
                            {
                                if (dr.Cells[0].Value.ToString() == fieldName)
                                {
                                    iRow = dr.Index;
                                    break;
                                }
                            }
                            if (iRow == -1)
                            {
                                // add row
                                dtSS.AddprefRow(fieldName, "");
                                iRow = dgPSS.RowCount - 1;
                            }
                            dgPSS.Rows[iRow].Cells[col].Value = fieldValue;
                        }
                        catch { }
                    }
                }
            }
            catch { }
            //info
            try
            {
                //format preference columns
                for (int h = 0; h < dgPSS.ColumnCount - 1; h++)
                {
                    dgPSS.Columns[h].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                }
                dgPSS.AutoResizeColumns();
                iip = -1;
                foreach (string s in ipsOnline)
                {
                    int col = ips.ipsSelected.IndexOf(s) + 1;
                    iip++;
                    fieldName = "";
                    fieldValue = "";
                    // Parses the statusinfo reply the same way as the preferences, but writes to
                    // dgPSI and skips any field whose name starts with "app".
                    foreach (string s3 in infoFld[iip].Split('|'))
                    {
                        try
                        {
                            fieldName = g.capSplit(s3.Split('=')[0]);
                            fieldValue = s3.Split('=')[1];
                            iRow = -1;
                            if (fieldName.ToLower().StartsWith("app")) { continue; }
                            foreach (DataGridViewRow dr in dgPSI.Rows)
                            {
                                if (dr.Cells[0].Value.ToString() == fieldName)
                                {
                                    iRow = dr.Index;
                                    break;
                                }
                            }
                            if (iRow == -1)
                            {
                                // add row
                                dtSI.AddprefRow(fieldName, "");
                                iRow = dgPSI.RowCount - 1;
                            }
                            dgPSI.Rows[iRow].Cells[col].Value = fieldValue;
                        }
                        catch { }
                    }
                }
                //format info columns
                for (int h = 0; h < dgPSI.ColumnCount - 1; h++)
                {
                    dgPSI.Columns[h].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                }

                //copy firmware versions to preferences grid for proper disable
                foreach (DataGridViewRow dr in dgPSI.Rows)
                {
                    // Only column 1, the value for the first selected address, is copied into the
                    // preference rows.
                    if (dr.Cells[0].Value.ToString().ToLower().Contains("foot"))
                    {
                        dtSS.AddprefRow("Firmware Version Foot Tester", dr.Cells[1].Value.ToString());
                    }
                    if (dr.Cells[0].Value.ToString().ToLower().Contains("xi v"))
                    {
                        dtSS.AddprefRow("Firmware Version Wrist Tester", dr.Cells[1].Value.ToString());
                    }
                }
                // Sorting happens after all rows are added, so the row lookups above still see
                // table order.
                dgPSS.Sort(dgPSS.Columns[0], ListSortDirection.Ascending);

                dgPSI.Columns[dgPSI.Columns.Count - 1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                dgPSI.AutoResizeColumns();
                ipSelectClear();
                stat(lPSStatus, "");
                // Position 0 is already the top after rebinding, so only a later row is restored.
                // An index past the new row count throws, and the catch absorbs it.
                if (rsSS > 0) { dgPSS.FirstDisplayedCell = dgPSS.Rows[rsSS].Cells[0]; }
                if (rsSI > 0) { dgPSI.FirstDisplayedCell = dgPSI.Rows[rsSI].Cells[0]; }
            }
            catch { }
        }

        /// <summary>
        /// Asks for a message and a re-enable time, then sends two commands to each address. If the
        /// message is empty, "." is sent instead so the '|' data part is never dropped. The disable
        /// command is sent only when the message command succeeded. Either failure hands the
        /// address to ipTO with the results table.
        /// </summary>
        private void btnPSDisable_Click(object sender, EventArgs e)
        {
            cancelReset();
            if (!ipsGetChecked(ipSelectMode.many))
            {
                return;
            }
            dlgEnableDisableLORBELIX dEnDis = new dlgEnableDisableLORBELIX(g, ips._checkedCount);

            if (dEnDis.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            // The grid is unbound while the results table is built, and then bound to a new
            // Address/Status table, which replaces the status view; a cancel shows what was done.
            dgPSS.DataSource = null;
            DataSet1.prefDataTable dtFN = new DataSet1.prefDataTable();
            cancelShow(lPSStatus, btnPSCancel);
            foreach (string s in ips.ipsSelected)
            {
                Boolean b = false;
                ipSelect(s);
                stat(lPSStatus, "Disabling " + s);
                if (cancelClick(lPSStatus, btnPSCancel, "Disable Canceled")) { break; }
                //send disable msg
                if (!sockSR(DradaRa.ccDataTypes.ipCMD.disableMessage, dEnDis._message == "" ? "." : dEnDis._message, s, portPro)) { b = true; }
                if (!b)
                {
                    if (!sockSR(DradaRa.ccDataTypes.ipCMD.disable, g.dtToS(dEnDis._dtEnable), s, portPro)) { b = true; }
                }
                if (b)
                {
                    ipTO(dtFN, s);
                }
                else
                {
                    dtFN.AddprefRow(s, "Disabled");
                }
            }
            // Binding the results table afterwards gives the grid pref and val columns, which are
            // headed Address and Status.
            cancelEnd(lPSStatus, btnPSCancel, "");
            dgPSS.DataSource = dtFN;
            dgPSS.Columns["pref"].HeaderText = "Address";
            dgPSS.Columns["val"].HeaderText = "Status";
            dgPSS.Columns["val"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        }

        /// <summary>
        /// Confirms with the count of checked units, then sends the enable command to each address.
        /// A unit that replies is listed as Enabled; any other unit goes to ipTO.
        /// </summary>
        private void btnPSEnable_Click(object sender, EventArgs e)
        {
            cancelReset();
            if (!ipsGetChecked(ipSelectMode.many))
            {
                return;
            }
            if (MessageBox.Show("Enable " + ips._checkedCount.ToString() + " SmartLogs?", "Confirm Enable", MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }
            dgPSS.DataSource = null;
            DataSet1.prefDataTable dtFN = new DataSet1.prefDataTable();
            cancelShow(lPSStatus, btnPSCancel);
            foreach (string s in ips.ipsSelected)
            {
                Boolean b = false;
                ipSelect(s);
                stat(lPSStatus, "Enabling " + s);
                if (cancelClick(lPSStatus, btnPSCancel, "Enabled Canceled")) { break; }
                if (!b)
                {
                    if (!sockSR(DradaRa.ccDataTypes.ipCMD.enable, s, portPro)) { b = true; }
                }
                if (b)
                {
                    ipTO(dtFN, s);
                }
                else
                {
                    dtFN.AddprefRow(s, "Enabled");
                }
            }
            cancelEnd(lPSStatus, btnPSCancel, "");
            dgPSS.DataSource = dtFN;
            dgPSS.Columns["pref"].HeaderText = "Address";
            dgPSS.Columns["val"].HeaderText = "Status";
            dgPSS.Columns["val"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        }

        /// <summary>
        /// Confirms, then sends one command to each selected address. When a file named "close"
        /// exists in the application folder, appClose is sent instead of shutdown, and the result
        /// row says "App Close" rather than "Shutdown".
        /// </summary>
        private void btnPSShutdown_Click(object sender, EventArgs e)
        {
            cancelReset();
            if (!ipsGetChecked(ipSelectMode.many))
            {
                return;
            }
            if (MessageBox.Show("Shutdown " + ips._checkedCount.ToString() + " SmartLogs?", "Confirm Shutdown", MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }
            dgPSS.DataSource = null;
            DataSet1.prefDataTable dtFN = new DataSet1.prefDataTable();
            cancelShow(lPSStatus, btnPSCancel);
            foreach (string s in ips.ipsSelected)
            {
                ipSelect(s);
                stat(lPSStatus, "Shutting Down " + s);
                // Canceling leaves the loop, and the grid shows the units done so far.
                if (cancelClick(lPSStatus, btnPSCancel, "Shutdown Canceled")) { break; }
                if (File.Exists(g.appPath + "close"))
                {
                    if (!sockSR(DradaRa.ccDataTypes.ipCMD.appClose, s, portPro))
                    {
                        ipTO(dtFN, s);
                    }
                    else
                    {
                        dtFN.AddprefRow(s, "App Close");
                    }
                }
                else
                {
                    if (!sockSR(DradaRa.ccDataTypes.ipCMD.shutdown, s, portPro))
                    {
                        ipTO(dtFN, s);
                    }
                    else
                    {
                        dtFN.AddprefRow(s, "Shutdown");
                    }
                }
            }
            // The results grid is rebound whether the loop finished or was canceled.
            cancelEnd(lPSStatus, btnPSCancel, "");
            dgPSS.DataSource = dtFN;
            dgPSS.Columns["pref"].HeaderText = "Address";
            dgPSS.Columns["val"].HeaderText = "Status";
            dgPSS.Columns["val"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        }
        #endregion
    }
}
