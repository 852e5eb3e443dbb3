/*
 * Drives SmartLog V5 units over a socket from a WinForms form: it pushes and reads preference
 * settings, builds, uploads, downloads and clears ID lists, downloads, saves and clears
 * transaction logs, and manages the address list the user checks to choose target units. Every
 * device operation follows one pattern. A handler first passes ipsGetChecked, then v5Select opens
 * the unit. Commands go out through v5SR, whose reply the code reads from rcvV5, and v5SockClose
 * ends the session. Per-address results collect in prefDataTable rows ("Timeout" or a success
 * text). Long loops run on the UI thread, so stat and cancelClick repaint and pump messages, and
 * the shared bCancel flag is set by the Cancel button and polled inside the loops.
 */
using System;
using System.IO;
using System.Diagnostics;
using System.Windows.Forms;

namespace BrinoBex
{
    public partial class f : Form
    {
        //#  Version/Prefs   #/////////////////////////////////////////////////////
        // This tab is used for uploading and downloading preferences and
        // other settings.
        #region Version/Prefs

        private void btnVPrefSet_Click(object sender, System.EventArgs e)
        {
            // Pushes the form's V5 preferences to each checked unit, one command at a time; the
            // vTO flag makes the first failed command skip the rest, so each address gets exactly
            // one result row, either "Timeout" or "Preferences Set".
            stat(lVPStatus, "");
            if (!ipsGetChecked(ipSelectMode.many)) return;
            DataSet1.prefDataTable vDT = new DataSet1.prefDataTable();
            cancelShow(lVPStatus, btnVSCancel);
            // v5PrefGet is called once before the loop, so every unit receives the same pv5
            // values.
            v5PrefGet();
            bool vTO;
            foreach (string ip in ips.ipsSelected)
            {
                ipSelect(ip);
                stat(lVSStatus, "Setting Preferences " + ip);
                if (cancelClick(lVPStatus, btnVSCancel, "Pref Set Canceled"))
                {
                    v5SockClose();
                    return;
                }
                vTO = false;
                // An unreachable unit is logged and skipped with continue, and the loop moves on
                // to the next address instead of stopping.
                if (!v5Select(ip, lVPStatus))
                {
                    ipTO(vDT, ip);
                    dgVPFormatStat(ref vDT);
                    continue;
                }
                stat(lVPStatus, "Setting ESD Default " + ip);
                if (!v5SR("I" + pv5.esdDefault + g.cr)) { ipTO(vDT, ip); vTO = true; }
                if (!vTO) { if (!v5Lang(cbVPDisplayLang.Text)) { ipTO(vDT, ip); vTO = true; }}
                if (!vTO) { stat(lVPStatus, "Setting ID Properties " + ip);
                    // Both ID fields are sent as two digits, so idStart 4 and idLength 6 become
                    // "J0406".
                    if (!v5SR("J" + pv5.idStart.ToString("00") + pv5.idLength.ToString("00")
                        + g.cr)) { ipTO(vDT, ip); vTO = true;}}
                if (!vTO) { stat(lVPStatus, "Setting PIN Requirement " + ip);
                    if (!v5SR("F" + (pv5.pinReq ? "E" : "X") + g.cr)) { ipTO(vDT, ip); vTO = true;}}
                if (!vTO) { stat(lVPStatus, "Setting PIN Retry " + ip);
                    if (!v5SR("FC" + pv5.pinRetry.ToString() + g.cr)) { ipTO(vDT, ip); vTO = true;}}
                if (!vTO) { stat(lVPStatus, "Setting Relay " + ip);
                    // The relay value is zero-padded and followed by "0", so relay 5 sends
                    // "T2050"; this step uses the no-acknowledge send.
                    if (!v5SRNoAck("T2" + pv5.relay.ToString("00") + "0" + g.cr)) { ipTO(vDT, ip); vTO = true;}}
                if (!vTO) { stat(lVPStatus, "Setting Operation Mode " + ip);
                    if (!v5SR("C" + (pv5.timeClock ? "E" : "X") + g.cr)) { ipTO(vDT, ip); vTO = true;}}
                if (!vTO) vDT.AddprefRow(ip, "Preferences Set");
                // The session is closed after every unit, including one that failed partway,
                // before the status grid is refreshed.
                v5SockClose();
                dgVPFormatStat(ref vDT);
            }
            ipSelectClear();
            stat(lVPStatus, "");
        }

        /// <summary>
        /// Replaces pv5 with a fresh object, fills it from the single checked unit through
        /// v5StatusGet, then v5PrefInit(false) loads those values onto the form.
        /// </summary>
        private void btnVGet_Click(object sender, EventArgs e)
        {
            lVPStatus.Text = "";
            if (!ipsGetChecked(ipSelectMode.one)) return;
            string ip = ips.ipsSelected[0];
            pv5 = new DradaRa.ccPrefV5();
            if (!v5StatusGet(lVPStatus, ref pv5, ip)) { MessageBox.Show("Timeout on " + ips.ipsSelected[0], "Timeout"); return; }
            v5PrefInit(false);
            stat(lVPStatus, "");
            MessageBox.Show("SmartLog V5 preferences are now shown", "Get Complete");
        }

        /// <summary>
        /// Reads the unit's settings into a separate vPV5 so the form's pv5 is kept, closes the
        /// session, then passes both objects to the compare dialog.
        /// </summary>
        private void btnVCompare_Click(object sender, EventArgs e)
        {
            lVPStatus.Text = "";
            if (!ipsGetChecked(ipSelectMode.one)) return;
            DradaRa.ccPrefV5 vPV5 = new DradaRa.ccPrefV5();
            if (!v5Select(ips.ipsSelected[0])) { MessageBox.Show("Timeout on " + ips.ipsSelected[0], "Timeout"); return;}
            if (!v5GetStatus(lVPStatus, ref vPV5, false)) return;
            v5SockClose();
            v5PrefGet();
            stat(lVPStatus, "");
            dlgV5PrefCompare dC = new dlgV5PrefCompare(ref g, ref vPV5, ref pv5);
            // The dialog returning Abort is treated as "all preferences match"; any other result
            // shows no message here.
            if (dC.ShowDialog() == DialogResult.Abort) MessageBox.Show("All preferences match", "Compare Complete");
        }

        #endregion Version/Prefs

        //#  ID List #/////////////////////////////////////////////////////
        // This tab below is used for uploading and downloading IDs as well
        // as erasing IDs on the Smartlog.
        #region ID List

        // ID List create ID with V5 ID Properties
        private void btnVUListAdd_Click(object sender, System.EventArgs e)
        {
            // Rebinds the generated list: the grid is detached from its source while createUsersV5
            // fills dtVUU, then reformatted and resized with layout suspended.
            tabsVU.SelectedTab = tpVUU;
            dgVUU.DataSource = null;
            createUsersV5(g.toInt(tbVUIDCount.Text), pv5.idStart, pv5.idLength, g.toInt(tbVUIDFirst.Text), cbxVULeadZeros.Checked);
            dgVUU.SuspendLayout();
            dgVUFormat();
            lVUStatus.Text = "Total IDs: " + dtVUU.Rows.Count.ToString();
            dgVUU.AutoResizeColumns();
            dgVUU.ResumeLayout();
        }

        /// <summary>
        /// Generates pUserCount consecutive numeric IDs starting at pIDFirst and adds them to dtVUU
        /// through addUserV5. For example, a count of 3, a first ID of 100, leading zeros on and a
        /// width of 6 give "000100", "000101" and "000102".
        /// </summary>
        public void createUsersV5(int pUserCount, int pIDStart, int pIDLength, int pIDFirst, bool pLeadZeros)
        {
            tabsVU.SelectedTab = tpVUU;
            // The zero-padding width comes from the nudVUIDLength control.
            int vL = g.toInt(nudVUIDLength.Value);
            int vLG = 0;
            string[] vArr = "36,48,66,129,192,195,199".Split(',');
            int vCount = 0;
            int vId = pIDFirst;
            for (; vId < pIDFirst + pUserCount; vId++)
            {
                DradaRa.ccUser vU = new DradaRa.ccUser(ref g);
                vU.uid2 = vId.ToString();
                if (pLeadZeros) vU.uid2 = vU.uid2.PadLeft(vL, '0');
                // vLG is advanced before it is used, so the first ID gets vArr[1] ("48"). The
                // values then cycle 66, 129, 192, 195, 199, wrap to index 0 ("36"), and repeat
                // every seven IDs.
                vLG++;
                if (vLG > 6) vLG = 0;
                vU.ereq = vArr[vLG];
                // Every generated ID gets the PIN "0000".
                vU.pin = "0000";
                addUserV5(vU, dtVUU);
                vCount++;
                stat(lVUStatus, "Creating ID " + vCount.ToString() + " of " + pUserCount.ToString());
            }
            stat(lVUStatus, "Created " + vCount.ToString() + " IDs");
        }

        private void addUserV5(DradaRa.ccUser pU, DataSet1.usersDataTable pDT)
        {
            // The first column is the numeric uid plus 1000 as text (uid "5" gives "1005"). The
            // ereq code is stored together with its g.nToV5Desc description, and the columns this
            // form does not fill get empty strings.
            pDT.AddusersRow((g.toInt(pU.uid) + 1000).ToString(), pU.uid2, pU.ln, pU.fn, pU.mn, pU.dept, pU.shift, pU.g1, pU.g2, "", "", g.dtyyyyMMddHHmmss(pU.cert), "", pU.pin,
                g.dtyyyyMMddHHmmss(pU.pinex), "", "", pU.ereq, g.nToV5Desc(pU.ereq), "", "", "", pU.admin.ToString(), pU.keypad.ToString(), pU.uString);
        }

        private void btnVUCopy_Click(object sender, EventArgs e)
        {
            // Copy and Clear act only on the grid of the sub-tab currently showing; any other tab
            // does nothing.
            TabPage tP = tabsVU.SelectedTab;
            if (tP == tpVUD) dgv.dgCopy(dgVUD);
            else if (tP == tpVULog) dgv.dgCopy(dgVULog);
            else if (tP == tpVUU) dgv.dgCopy(dgVUU);
        }

        private void btnVUUClear_Click(object sender, System.EventArgs e)
        {
            TabPage tP = tabsVU.SelectedTab;
            if (tP == tpVUD) dtVUD.Clear();
            else if (tP == tpVULog) (dgVULog.DataSource as System.Data.DataTable)?.Clear();
            else if (tP == tpVUU) dtVUU.Clear();
        }

        // ID List Get Count
        private void btnVUGetIDCount_Click(object sender, EventArgs e)
        {
            // Queries each checked unit with "P?" and logs the integer reply as that address's ID
            // count, or "Timeout".
            tabsVU.SelectedTab = tpVULog;
            stat(lVPStatus, "");
            if (!ipsGetChecked(ipSelectMode.many)) return;
            dtVULog = new DataSet1.prefDataTable();
            cancelShow(lVPStatus, btnVSCancel);
            foreach (string IP in ips.ipsSelected)
            {
                ipSelect(IP);
                stat(lVSStatus, "Setting Preferences " + IP);
                // A cancel returns at once, before the session for this address is opened.
                if (cancelClick(lVPStatus, btnVSCancel, "Pref Set Canceled")) return;
                if (!v5Select(IP, lVPStatus))
                {
                    ipTO(dtVULog, IP);
                    dgVUFormatStatus(ref dtVULog);
                }
                else
                {
                    stat(lVPStatus, "Getting ID Count " + IP);
                    if (!v5SR("P?" + g.cr)) ipTO(dtVULog, IP);
                    else dtVULog.AddprefRow(IP, g.toInt(rcvV5).ToString());
                    dgVUFormatStatus(ref dtVULog);
                }
                v5SockClose();
            }
            ipSelectClear();
            lVPStatus.Text = "";
        }

        // Upload from Smartlog
        private void btnVUDownload_Click(object sender, System.EventArgs e)
        {
            // Downloads the ID list from one unit. It asks for the count (used only for progress
            // text) and the ID length, then sends "P" and pulls records one at a time,
            // acknowledging each with "A" until the unit replies exactly "E".
            tabsVU.SelectedTab = tpVUD;
            if (!ipsGetChecked(ipSelectMode.one)) return;
            string ip = ips.ipsSelected[0];
            ipSelect(ip);
            stat(lVUStatus, "Selecting Smartlog " + ip);
            if (!v5Select(ip)) return;
            stat(lVUStatus, "Getting ID Count " + ip);
            int vCount = 0;
            if (!v5SR("P?" + g.cr)) { timeout(ip); return; }
            vCount = g.toInt(rcvV5);
            stat(lVUStatus, "Getting ID Length " + ip);
            int vL = 0;
            if (!v5SR("J" + g.cr)) { timeout(ip); return; }
            // The first two characters of the "J" reply are skipped and the rest is the ID length;
            // a reply of "0406" gives vL = 6.
            vL = g.toInt(rcvV5.Substring(2));
            cancelShow(lVUStatus, btnVUCancel);
            dgVUD.DataSource = null;
            long vTicks = DateTime.Now.Ticks;
            // A single ccUser is reused for every record; only uid2 and ereq are overwritten
            // before each row is added.
            DradaRa.ccUser vU = new DradaRa.ccUser(ref g);
            int vCountR = 0;
            dtVUD.Clear();
            dgVUDFormat();
            stat(lVUStatus, "Getting ID List " + ip);
            if (!v5SR("P" + g.cr)) { timeout(ip); return; }
            while (rcvV5 != "E")
            {
                if (cancelClick(lVUStatus, btnVUCancel, "Get IDs Canceled"))
                {
                    v5SockClose();
                    cancelEnd(lVUStatus, btnVUCancel);
                    return;
                }
                // Replies of four characters or fewer are not treated as ID records, but they are
                // still acknowledged below so the transfer advances.
                if (rcvV5.Length > 4)
                {
                    vCountR++;
                    stat(lVUStatus, "Downloading " + vCountR.ToString() + " of " + vCount.ToString());
                    vU.uid2 = ""; vU.ereq = "";
                    rcvV5 = rcvV5.Trim();
                    vU.uid2 = rcvV5.Substring(0, vL);
                    // A record holds the padded ID in its first vL characters followed by a
                    // three-digit ereq. With vL = 6, "0001230480000" gives uid2 "000123" and ereq
                    // "048".
                    vU.ereq = rcvV5.Substring(vL, 3);
                    addUserV5(vU, dtVUD);
                    dgVUD.Refresh();
                }
                // Sending "A" fetches the next record into rcvV5; a failed send ends the download
                // with a timeout message and leaves the rows received so far.
                if (!v5SR("A" + g.cr)) { cancelEnd(lVUStatus, btnVUCancel); timeout(ip); return; }
            }
            v5SockClose();
            cancelEnd(lVUStatus, btnVUCancel);
            double v = new TimeSpan(DateTime.Now.Ticks - vTicks).TotalSeconds;
            stat(lVUStatus, "Total IDs: " + dtVUD.Rows.Count.ToString()
                + ", Download completed in " + v.ToString("0.0") + " seconds");
            dgVUD.AutoResizeColumns();
            dgVUD.ResumeLayout();
        }

        // Upload to Smartlog
        private void btnVUUpload_Click(object sender, EventArgs e)
        {
            tabsVU.SelectedTab = tpVUU;
            // DataTable.ToString returns the table name, so this rebinds the grid to dtVUU when it
            // shows any other table.
            if (dgVUU.DataSource.ToString() != "users")
            {
                dgVUU.DataSource = dtVUU;
                dgVUFormat();
            }
            if (dgVUU.RowCount < 1 || dgVUU.DataSource.ToString() != "users")
            {
                MessageBox.Show("Create an ID List first", "No ID List");
                return;
            }
            stat(lVPStatus, "");
            if (!ipsGetChecked(ipSelectMode.many)) return;
            DataSet1.prefDataTable vDT = new DataSet1.prefDataTable();
            cancelShow(lVUStatus, btnVUCancel);
            bool vTO = false;
            // Results are shown on the log sub-tab while the upload runs.
            tabsVU.SelectedTab = tpVULog;
            int vL;
            foreach (string ip in ips.ipsSelected)
            {
                stat(lVSStatus, "Selecting " + ip);
                // If one address is offline, it is reported and the upload stops here; the
                // addresses after it are not tried.
                if (!v5Select(ip)) { stat(lVSStatus, "Offline " + ip); ipTO(vDT, ip); break; }
                ticksStart = DateTime.Now.Ticks;
                vTO = false;
                ipSelect(ip);
                stat(lVSStatus, "Uploading IDs " + ip);
                if (cancelClick(lVUStatus, btnVUCancel, "ID Upload Canceled"))
                {
                    v5SockClose();
                    return;
                }
                stat(lVUStatus, "Getting ID Length " + ip);
                vL = 0;
                // The unit's own ID length, not the form's setting, sets the padding width for
                // this upload.
                if (!v5SR("J" + g.cr))
                {
                    timeout(ip); return;
                }
                vL = g.toInt(rcvV5.Substring(2));
                if (!vTO)
                {
                    stat(lVUStatus, "Getting PIN Req" + ip);
                    // The "F?" reply is not read; only its success or failure counts here.
                    if (!v5SR("F?" + g.cr)) { ipTO(vDT, ip); vTO = true; stat(lVUStatus, ""); }
                }
                if (!vTO)
                {
                    stat(lVUStatus, "Clearing IDs on V5" + ip);
                    if (!v5SR("LE" + g.cr)) { ipTO(vDT, ip); vTO = true; stat(lVUStatus, ""); }
                }
                if (!vTO)
                {
                    string vS;
                    System.Collections.Generic.List<string> vL2 = new System.Collections.Generic.List<string>();
                    // The upload is sorted ascending by uid2 as text; the padded list is sorted
                    // again below, so its first and last entries are the lowest and highest IDs.
                    dgVUU.Sort(dgVUU.Columns["uid2"], System.ComponentModel.ListSortDirection.Ascending);
                    // Each row becomes one record: the ID padded to vL, the ereq as three digits,
                    // then "0000". With vL = 6, uid2 "123" and ereq "48" give "0001230480000".
                    foreach (DataGridViewRow vR in  dgVUU.Rows)
                    {
                        vS = vR.Cells["uid2"].Value.ToString();
                        vS = vS.PadLeft(vL, '0');
                        vS += g.toInt(vR.Cells["ereq"].Value.ToString()).ToString("000") + "0000";
                        vL2.Add(vS);
                    }
                    // vRow follows vL2 in step because both come from the same sorted grid rows,
                    // so the highlighted row is the one being sent.
                    int vCount = 0;
                    ticksStart = DateTime.Now.Ticks;
                    int vRow = -1;
                    foreach (string vRST in vL2)
                    {
                        vRow++;
                        dgVUU.Rows[vRow].Selected = true;
                        dgVUU.FirstDisplayedCell = dgVUU.Rows[vRow].Cells["uid2"];  // Forces scroll
                        if (cancelClick(lVUStatus, btnVUCancel, "ID Upload Canceled"))
                        {
                            v5SockClose();
                            return;
                        }
                        vCount++;
                        // Each record is sent as "L" plus the record; the first failure marks the
                        // address as timed out and stops its remaining records.
                        if (!v5SR("L" + vRST + g.cr))
                        {
                            ipTO(vDT, ip); vTO = true;
                            break;
                        }
                        stat(lVUStatus, "Uploading ID " + vCount.ToString() + " of " + vL2.Count.ToString() + " to " + ip);
                    }
                    // After the last record, "LE" is sent again, then "Q" with the PC's local time
                    // as yyMMddHHmmss.
                    if (!vTO) { if (!v5SR("LE" + g.cr)) { ipTO(vDT, ip); vTO = true;}}
                    if (!vTO) { if (!v5SR("Q" + DateTime.Now.ToString("yyMMddHHmmss") + g.cr)) { ipTO(vDT, ip); vTO = true;}}
                    // Every entry has its ID padded to the same width, so ordinal sorting puts
                    // digit-only IDs in numeric order.
                    vL2.Sort(string.CompareOrdinal);
                    if (!vTO)
                    {
                        // The first vL characters of the lowest and highest sorted entries are
                        // sent as "WN" and "WX".
                        vS = vL2[0].Substring(0, vL).PadLeft(vL, '0');
                        if (!v5SR("WN" + vS + g.cr)) { ipTO(vDT, ip); vTO = true;}
                    }
                    if (!vTO)
                    {
                        vS = vL2[vL2.Count - 1].Substring(0, vL).PadLeft(vL, '0');
                        if (!v5SR("WX" + vS + g.cr)) { ipTO(vDT, ip); vTO = true;}
                    }
                    // The elapsed time runs from ticksStart, which is reset just before the record
                    // loop, so it covers record sending and the closing commands.
                    if (!vTO) vDT.AddprefRow(ip, vL2.Count.ToString() + " IDs Uploaded in "
                        + new TimeSpan(DateTime.Now.Ticks - ticksStart).TotalSeconds.ToString("0.0") + " seconds");
                }
                v5SockClose();
            }
            cancelEnd(lVUStatus, btnVUCancel);
            // The result grid is formatted once, after all addresses, rather than after each one.
            dgVUFormatStatus(ref vDT);
        }

        // Delete IDs button
        private void btnVUClearV5IDS_Click(object sender, System.EventArgs e)
        {
            tabsVU.SelectedTab = tpVULog;
            stat(lVUStatus, "");
            if (!ipsGetChecked(ipSelectMode.many)) return;
            // Asks for confirmation using the checked count before anything is sent; declining
            // sends nothing.
            if (MessageBox.Show("Do you want to Clear IDs on " + ips._checkedCount.ToString() + " SmartLog(s)?", "Confirm Delete", MessageBoxButtons.YesNo) != DialogResult.Yes)
            { stat(lVSStatus, "Clear Users Canceled"); return; }
            DataSet1.prefDataTable vDT = new DataSet1.prefDataTable();
            cancelShow(lVUStatus, btnVUCancel);
            foreach (string ip in ips.ipsSelected)
            {
                ipSelect(ip);
                stat(lVSStatus, "Clearing IDs " + ip);
                if (cancelClick(lVUStatus, btnVUCancel, "Clearing IDs Canceled"))
                {
                    v5SockClose();
                    return;
                }
                if (!v5Select(ip, lVUStatus))
                {
                    ipTO(vDT, ip);
                    dgVUFormatStatus(ref vDT);
                }
                else
                {
                    // Clear Smartlog IDs
                    if (!v5SRNoAck("LE" + g.cr)) { ipTO(vDT, ip); }
                    else vDT.AddprefRow(ip, "IDs Cleared");
                    dgVUFormatStatus(ref vDT);
                }
                v5SockClose();
            }
            cancelEnd(lVUStatus, btnVUCancel);
            ipSelectClear();
            lVPStatus.Text = "";
        }

        /// <summary>
        /// Sends "B" and closes the socket, discarding any exception from either step. Because of
        /// this, it can be called after a failed command or a second time, as btnVTGet_Click does,
        /// without throwing.
        /// </summary>
        private void v5SockClose()
        {
            try { v5SR("B" + g.cr); } catch { }
            try { sockV5.Close(); } catch { }
        }

        #endregion ID List

        //#  Transaction Log #/////////////////////////////////////////////////////
        // This tab is used for downloading transactions from the Smartlog.
        // Transactions are displayed in a spreadsheet.
        #region Transactions

        // Transaction Get Count button
        private void btnVTGetCount_Click(object sender, System.EventArgs e)
        {
            // Stores the "DC" reply in txCount and reports it with singular or plural wording.
            if (!ipsGetChecked(ipSelectMode.one)) return;
            string ip = ips.ipsSelected[0];
            ipSelect(ip);
            if (!v5Select(ip, lVSStatus)) { timeout(ip); return; }
            cancelShow(lVTStatus, btnVTCancel);
            if (!v5SR("DC" + g.cr)) { timeout(ip); return; }
            txCount = g.toInt(rcvV5.Trim());
            v5SockClose();
            MessageBox.Show(txCount < 1 ? "No Transactions" : txCount.ToString() + " Transaction" + (txCount == 1 ? "" : "s"), ip);
        }

        // Transaction Download button
        private void btnVTGet_Click(object sender, System.EventArgs e)
        {
            // Downloads transactions from one unit. It gets the count from "DC", starts the
            // transfer with "D" (V5 format) or "DX", then reads one record per "A" until the reply
            // is exactly "E".
            if (!ipsGetChecked(ipSelectMode.one))  return;
            string ip = ips.ipsSelected[0];
            ipSelect(ip);
            stat(lVTStatus, "Please wait...  Selecting Smartlog " + ip);
            if (!v5Select(ip, lVSStatus)) { timeout(ip); return; }
            cancelShow(lVTStatus, btnVTCancel);
            long vTicks = DateTime.Now.Ticks;
            stat(lVTStatus, "Getting Transaction Count " + ip);
            if (!v5SR("DC" + g.cr)) { timeout(ip); return; }
            txCount = g.toInt(rcvV5.Trim());
            // With no transactions, the session closes before any transfer command is sent.
            if (txCount < 1) { v5SockClose(); MessageBox.Show("No Transactions", ip); return; }
            if (rbVTV5.Checked) 
            {
                if (!v5SR("D" + g.cr)) { timeout(ip); return; }
            }
            else
            {    
                if (!v5SR("DX" + g.cr)) {timeout(ip); return;}
            }
            int cnt = 0;
            dtVT.Clear();
            dgVT.DataSource = null;
            #region Get Transactions
            int vL = 0;
            string vSN = "";
            while (rcvV5 != "E")
            {
                if (cancelClick(lVTStatus, btnVTCancel, "Get Transactions Canceled"))
                {
                    v5SockClose();
                    cancelEnd(lVTStatus, btnVTCancel);
                    return;
                }
                // cnt counts every reply, including ignored "A" and "U" records, so it is a
                // progress and row number rather than the number of rows added.
                cnt++;
                stat(lVTStatus, "Downloading Transaction " + cnt.ToString() + " of " + txCount.ToString());
                string vTxType = rcvV5.Substring(0, 1);         // Read type field to lookup format
                switch (vTxType)
                {
                    case "A": break;  // Acknowledge, ignore.

                    // Time Clock transaction: ID length is determined by the record length.
                    case "T":
                        // Layout is "T", a 12-character timestamp, the ID, then a one-character
                        // flag. A 20-character record gives vL = 6, ID characters 13–18, and a
                        // last character of "1" for In; any other value means Out.
                        DateTime vDT = g.sToDt(rcvV5.Substring(1, 12));
                        vL = rcvV5.Length - 14;
                        vSN = rcvV5.Substring(13, vL);
                        string vC = rcvV5.Substring(rcvV5.Length - 1, 1);
                        dtVT.AddtxV5Row(cnt, vDT, vSN, "Time Clock: " + (vC == "1" ? "In" : "Out"), rcvV5);
                        break;
                    
                    case "U": break;  // User Data Auto Logout, ignore.

                    default:
                        // Other records may carry extra fields after '#'. The first field is a
                        // 12-character timestamp, the ID, then a two-character result code; a
                        // 20-character first field gives ID characters 12–17 and code characters
                        // 18–19.
                        string[] vLA = rcvV5.Split('#');
                        vDT = g.sToDt(vLA[0].Substring(0, 12));
                        vL = vLA[0].Length - 14;
                        vSN = vLA[0].Substring(12, vL);
                        string vR = g.nToV5Result(vLA[0].Substring(12 + vL));
                        // In V5 mode the stored raw text is the first field only; otherwise the
                        // whole reply is kept.
                        if(rbVTV5.Checked)
                        {
                            dtVT.AddtxV5Row(cnt, vDT, vSN, vR, vLA[0]);
                        }
                        else dtVT.AddtxV5Row(cnt, vDT, vSN, vR, rcvV5);

                        break;
                }
                if (!v5SR("A" + g.cr)) { cancelEnd(lVTStatus, btnVTCancel); timeout(ip); return; }
            }
            #endregion
            // Deletion is requested only after the full list has arrived and only when the
            // checkbox is ticked; the reply is not checked.
            if (cbxVDelTXs.Checked) v5SR("R" + g.cr);      // Delete Transactions on SmartLog
            v5SockClose();
            cancelEnd(lVTStatus, btnVTCancel);
            // txCount is reset to the number of rows actually added, which excludes the ignored
            // record types.
            txCount = dtVT.Rows.Count;
            lVTStatus.Text = "Transaction Count: " + txCount.ToString();
            // Rows are sorted by the num column, which holds cnt, so they appear in arrival order.
            dgVTFormat(rbVTV5Extra.Checked);
            dgVT.AutoResizeColumns();
            dgVT.Sort(dgVT.Columns["num"], System.ComponentModel.ListSortDirection.Ascending);
            double v = new TimeSpan(DateTime.Now.Ticks - vTicks).TotalSeconds;
            stat(lVTStatus, txCount < 1 ? "No Transactions" : cnt.ToString() + " Transactions Downloaded in " + v.ToString("0.00") + " sec");
            v5SockClose();
        }

        // Transaction Save button
        private void btnVTxSave_Click(object sender, System.EventArgs e)
        {
            lVTStatus.Text = "";
            if (dtVT.Rows.Count < 1) { MessageBox.Show("No data to save", "No Data"); return; }
            FolderBrowserDialog vFBD = new FolderBrowserDialog();
            if (vFBD.ShowDialog() != DialogResult.OK) return;
            // The timestamp down to the second makes each save a new file, with one raw record per
            // line, each ending in CRLF.
            string vFN = vFBD.SelectedPath + @"\V5_TXS_" + DateTime.Now.ToString("yyyyMMdd-HHmmss") + ".V5TX";
            foreach (System.Data.DataRow vR in dtVT.Rows)
            {
                File.AppendAllText(vFN, vR["raw"].ToString() + "\r\n");
            }
            MessageBox.Show("Transactions Saved", "Save Complete");
        }

        /// <summary>
        /// Clears the transaction log on each checked unit after confirmation, using the
        /// no-acknowledge "R" and logging "Transactions Cleared" or "Timeout" per address.
        /// </summary>
        private void btnVClearTx_Click(object sender, EventArgs e)
        {
            stat(lVTStatus, "");
            if (!ipsGetChecked(ipSelectMode.many)) return;
            if (MessageBox.Show("Do you want to delete ALL Transactions on " + ips._checkedCount.ToString() + 
                " SmartLog(s)?", "Confirm Delete", MessageBoxButtons.YesNo) != DialogResult.Yes)
            { stat(lVSStatus, "Clear Transactions Canceled"); return; }
            DataSet1.prefDataTable vDT = new DataSet1.prefDataTable();
            cancelShow(lVTStatus, btnVTCancel);
            foreach (string ip in ips.ipsSelected)
            {
                ipSelect(ip);
                stat(lVSStatus, "Clearing Transactions " + ip);
                if (cancelClick(lVTStatus, btnVTCancel, "Transaction Clear Canceled"))
                {
                    v5SockClose();
                    return;
                }
                // An unreachable unit is logged and skipped with continue, so no close command is
                // sent for it.
                if (!v5Select(ip, lVTStatus)) { ipTO(vDT, ip); continue; }
                if (!v5SRNoAck("R" + g.cr)) { ipTO(vDT, ip); }
                else vDT.AddprefRow(ip, "Transactions Cleared");
                dgVTFormatStatus(ref vDT);
                v5SockClose();
            }
            cancelEnd(lVTStatus, btnVTCancel);
            ipSelectClear();
            lVPStatus.Text = "";
        }

        // Copy ListBox button
        public void lbCopy(ListBox pLB)
        {
            // Joins every item with CRLF, including after the last one, before placing the text on
            // the clipboard.
            string vS = "";
            foreach (string vS2 in pLB.Items) vS += vS2 + "\r\n";
            Clipboard.SetText(vS);
        }

        #endregion Transactions

        #region Status and Utilities

        /// <summary>
        /// Refresh repaints the label at once, because the long loops run on the UI thread and
        /// would otherwise delay the update.
        /// </summary>
        private void stat(Label pLStatus, string pS)
        {
            pLStatus.Text = pS;
            pLStatus.Refresh();
        }

        private void dg_MouseEnter(object sender, System.EventArgs e)
        {
            // Gives the grid focus when the pointer enters it; any exception is ignored.
            try { ((DataGridView)sender).Focus(); } catch { }
        }

        private void ipTO(DataSet1.prefDataTable pDT, string ip)
        {
            // Each failure in the handlers above writes this one "Timeout" row per address.
            pDT.AddprefRow(ip, "Timeout");
        }
        #endregion Status and Utililites

        //#  IP Address List #/////////////////////////////////////////////////////
        // This tab is used to select which SmartLogs to operate on.
        //
        #region IP List

        /// <summary>
        /// Shows this PC's address on the network cards as the Net Admin IP.
        /// </summary>
        private void ipInit()
        {
            // Prefers the first card that has an address and a status of "Up", falls back to any
            // card with an address, and shows an empty label when none is found.
            nics = new DradaRa.ccNICReader().getNics();
            DradaRa.ccNIC n = nics.Find(x => x.ip != "" && x.status == "Up") ?? nics.Find(x => x.ip != "");
            lIP.Text = n != null ? n.ip : "";
        }

        private void lIP_Click(object sender, System.EventArgs e)
        {
            string s = "";
            // Each card's summary is separated by a blank line; an empty list shows a fixed
            // message instead.
            foreach (DradaRa.ccNIC n in nics) s += n.getNicSummary() + g.crlf + g.crlf;
            MessageBox.Show(s == "" ? "No network cards found" : s, "Network Cards");
        }

        // Core IP address list functions
        private void ipsInit()
        {
            ips._getIPs(g, true);
        }

        /// <summary>
        /// Reloads the list and reports whether it holds at least one address.
        /// </summary>
        private bool ipsGet()
        {
            ips._getIPs(g, true);
            return ips._count > 0;
        }

        /// <summary>
        /// Every device handler calls this first. It clears bCancel and rejects a click when
        /// nothing is checked, or when mode one is requested with more than one address checked.
        /// </summary>
        private bool ipsGetChecked(ipSelectMode pSelectMode)
        {
            cancelReset();
            if (ips._checkedCount == 0)
            {
                MessageBox.Show("Select one or more addresses", "No Address Selected");
                return false;
            };
            if (pSelectMode == ipSelectMode.one && ips._checkedCount > 1)
            {
                MessageBox.Show("This operation can only be performed on one SmartLog at a time.\n\nSelect only one SmartLog", "Multiple SmartLogs Selected");
                return false;
            };
            return ips._checkedCount > 0;
        }

        // IP Address List
        private void btnIPAdd_Click(object sender, System.EventArgs e)
        {
            string vIPS = "";
            // The new-address dialog is seeded with the subnet of the first listed address.
            if (ips._count > 0) vIPS = g.ipSubnet(ips.ips[0]);
            dlgIPEdit dE = new dlgIPEdit(vIPS);
            if (dE.ShowDialog(this)!= DialogResult.OK) return;
            // Add IP Address and Sort
            if (!ips._add(dE.ip, true)) MessageBox.Show("Duplicate IP Address", "Duplicate");
        }

        private void btnIPDelete_Click(object sender, System.EventArgs e)
        {
            if (ips._checkedCount < 1) {MessageBox.Show("Select one or more items to delete", "Nothing Selected");return;}
            if (MessageBox.Show("Do you want to delete " + ips._checkedCount.ToString() + " Addresse(s)?", 
                "Confirm Delete", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            ips._deleteSelected();
        }

        private void btnIPSearch_Click(object sender, System.EventArgs e)
        {
            string vStartIP = ""; string vEndIP = "";
            // The first and last listed addresses seed the search dialog's range.
            if (ips.ips.Count > 0) { vStartIP = ips.ips[0]; vEndIP = ips.ips[ips.ips.Count - 1]; }
            dlgSearchSmartLogs dS = new dlgSearchSmartLogs(ref g, ref psx, vStartIP, vEndIP);
            if (dS.ShowDialog(this) != DialogResult.OK) return;
            p = new cPref(ref g);
            // Found addresses are added, then all checks and the current selection are cleared.
            foreach (string vIP in dS._ips) ips._add(vIP, true);
            ips._selectAll(false);
            ips._selectClear();
        }

        private void btnIPSearchMAC_Click(object sender, EventArgs e)
        {
            // Runs "arp -a" and captures its output. The output is read to the end before
            // WaitForExit so a full output pipe cannot block the child process.
            Process p = new Process();
            p.StartInfo.UseShellExecute = false;
            p.StartInfo.RedirectStandardOutput = true;
            p.StartInfo.FileName = "arp.exe";
            p.StartInfo.Arguments = "-a";
            p.Start();
            string r = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            p.Dispose();
            // The arp text and the local address shown in lIP are passed to the MAC dialog.
            dlgMac dM = new dlgMac(ref g, r, lIP.Text);
            dM.ShowDialog();
        }

        private void btnIPCopy_Click(object sender, System.EventArgs e)
        {
            ips._copy();
            MessageBox.Show("IP List copied to clipboard", "Copy Complete");
        }

        private void btnIPImport_Click(object sender, EventArgs e)
        {
            dlgIPImport dI = new dlgIPImport(ref g);
            if (dI.ShowDialog() != DialogResult.OK) return;
            // The current list is saved and reloaded before the imported addresses are added, then
            // saved again and reloaded.
            ips._saveIPs();
            ipsGet();
            foreach (string ip in dI.ips.ips) ips._add(ip, false);
            ips._saveIPs();
            ipsInit();
        }

        #endregion

        #region Cancel

        private void ipSelect(string pIP)
        {
            // Highlights the address being worked on; ipSelectClear removes the highlight when a
            // loop ends or is cancelled.
            ips._selectSet(pIP);
        }

        private void ipSelectClear()
        {
            ips._selectClear();
        }

        /// <summary>
        /// Pumps pending window messages so a Cancel click can run btnCancel_Click during a
        /// UI-thread loop, then reports whether bCancel is set. On a cancel it clears the
        /// selection, hides the button and shows a message.
        /// </summary>
        private bool cancelClick(Button pB)
        {
            if (!pbFootPrompt.Focused) { pbFootPrompt.Focus(); Application.DoEvents(); }
            Application.DoEvents();
            pbFootPrompt.Visible = true;
            if (!bCancel) return false;
            ipSelectClear();
            pB.Visible = false;
            MessageBox.Show("Operation Stopped", "Stopped");
            return true;
        }

        /// <summary>
        /// Same polling as the overload above; on a cancel it runs cancelStop and calls
        /// g.cursorPoint. Callers must still close the socket themselves, as the loops do right
        /// after a true result.
        /// </summary>
        private bool cancelClick(Label pL, Button pB, string pMsg)
        {
            if (!pbFootPrompt.Focused) { pbFootPrompt.Focus(); Application.DoEvents(); }
            Application.DoEvents();
            pbFootPrompt.Visible = true;
            if (!bCancel) return false;
            cancelStop(pL, pB, pMsg);
            g.cursorPoint(this);
            return true;
        }

        private void cancelReset()
        {
            bCancel = false;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            bCancel = true;
        }

        /// <summary>
        /// Clears the status text, resets bCancel and shows the Cancel button; loops call this
        /// before polling cancelClick.
        /// </summary>
        private void cancelShow(Label pL, Button pB)
        {
            pL.Text = "";
            bCancel = false;
            pB.Visible = true;
        }

        private void cancelStop(Label pL, Button pB, string pMsg)
        {
            ipSelectClear();
            pL.Text = "";
            pB.Visible = false;
            // A message box appears only when pMsg is not empty.
            if (pMsg != "") MessageBox.Show("Operation Stopped", "Stopped");
        }
        #endregion
    }
}
