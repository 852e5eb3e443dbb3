/*
 * Drives networked units from the form's SmartLink Pro tabs: a cycle step that counts, clears and
 * recounts IDs on one address; bulk ID clearing; grid copy and clear buttons; hours-of-operation
 * editing; and factory setup of every checked unit. Each network step goes through sockSR against
 * portPro, and a false return is shown or logged as a timeout. Cycle steps log through logCycle to
 * dtCycle and cycle_test.log. Factory setup logs through dtF, with dgPFRefresh scrolling the
 * receipt grid as it grows. factoryInit must fill the combo boxes before factoryLoad, factoryGet
 * or btnFRunSetup read their indices or text. cf, psx and psxF are shared between these methods.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace BrinoBex
{
    public partial class f : System.Windows.Forms.Form
    {
        #region SmartLink Pro
        /// <summary>
        /// Passes a new, unplaced Label, so only the selection is cleared and the button hidden.
        /// The empty message means no box is shown.
        /// </summary>
        private void cancelEnd(Button pB)
        { cancelEnd(new Label(), pB, ""); }

        private void cancelEnd(Label pL, Button pB)
        { cancelEnd(pL, pB, ""); }

        /// <summary>
        /// Ends an operation: clears the IP selection, blanks the status label and hides the cancel
        /// button. pMsg works only as a flag here: any non-empty value brings up the fixed
        /// "Operation Stopped" box.
        /// </summary>
        private void cancelEnd(Label pL, Button pB, string pMsg)
        {
            ipSelectClear();
            pL.Text = "";
            pB.Visible = false;
            if (pMsg != "")
            { MessageBox.Show("Operation Stopped", ""); }
        }

        /// <summary>
        /// Shows the local time and the same time shifted by nudPPTimeBias hours. For example, a
        /// bias of -5 at 14:00:00 shows 09:00:00 in the bias label. A zero bias copies the first
        /// label's text, so both labels show the same second.
        /// </summary>
        private void TimerTOD_Tick(object sender, System.EventArgs e)
        {
            lPPTODCur.Text = DateTime.Now.ToString("dd-MMM-yyyy HH:mm:ss");
            if (nudPPTimeBias.Value == 0)
            { lPPTODBias.Text = lPPTODCur.Text; }
            else
            { lPPTODBias.Text = DateTime.Now.AddHours(Convert.ToDouble(nudPPTimeBias.Value)).ToString("dd-MMM-yyyy HH:mm:ss"); }
        }

        private void btnPPContinuous_Click(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Runs count, clear, recount against one address. Before each step it checks for cancel
        /// and restarts the step timer. If a send fails it logs the timeout, passes the table and
        /// address to ipTO and stops through ppUCancel. rcvS is read right after each sockSR as
        /// that step's reply. The elapsed time is formatted "0000.0", so 2.34 s logs as "0002.3".
        /// </summary>
        private void cycleIDCountClearCount(DataSet1.prefDataTable pDT, string pIP)
        {
            DateTime dtStart = DateTime.Now;
            if (cancelClick(lPUStatus, btnPSCancel, "Cycle Test Canceled"))
            { ppUCancel("Cycle Test Canceled"); return; }

            if (!sockSR(DradaRa.ccDataTypes.ipCMD.usercount, pIP, portPro))
            {
                logCycle("Timeout on: " + pIP, "");
                ipTO(pDT, pIP);
                ppUCancel("ID Count Timeout"); return;
            }
            logCycle("ID Count = " + rcvS, TimeSpan.FromTicks(DateTime.Now.Ticks - dtStart.Ticks).TotalSeconds.ToString("0000.0"));
            // A reply of "0" means there is nothing to clear, so the clear and the recount are
            // skipped and no more rows are logged.
            if (rcvS == "0") { return; }

            dtStart = DateTime.Now;
            if (cancelClick(lPUStatus, btnPSCancel, "Cycle Test Canceled"))
            { ppUCancel("Cycle Test Canceled"); return; }
            if (!sockSR(DradaRa.ccDataTypes.ipCMD.userclear, pIP, portPro))
            {
                logCycle("Timeout on: " + pIP, "");
                ipTO(pDT, pIP); ppUCancel("ID Clear Timeout"); return;
            }
            logCycle("IDs Cleared", TimeSpan.FromTicks(DateTime.Now.Ticks - dtStart.Ticks).TotalSeconds.ToString("0000.0"));

            dtStart = DateTime.Now;
            if (cancelClick(lPUStatus, btnPSCancel, "Cycle Test Canceled"))
            { ppUCancel("Cycle Test Canceled"); return; }

            // The second count is logged so the log shows the number of IDs left after the clear.
            if (!sockSR(DradaRa.ccDataTypes.ipCMD.usercount, pIP, portPro))
            {
                logCycle("Timeout on: " + pIP, "");
                ipTO(pDT, pIP); ppUCancel("ID Count Timeout"); return;
            }
            logCycle("ID Count = " + rcvS, TimeSpan.FromTicks(DateTime.Now.Ticks - dtStart.Ticks).TotalSeconds.ToString("0000.0"));
        }

        /// <summary>
        /// An empty pDat only clears the selection and hides the button. Otherwise a 50-dash row
        /// goes in first so the stop reason stands out. That row is logged as text because logCycle
        /// treats only a single "-" as a blank line.
        /// </summary>
        private void ppUCancel(string pDat)
        {
            if (pDat != "") { logCycle("".PadRight(50, '-'), ""); logCycle(pDat, ""); }
            ipSelectClear();
            btnPUCancel.Visible = false;
        }

        /// <summary>
        /// Appends one row per call to cycle_test_count.log and writes the header only when the
        /// file is new. Run time is hours to three decimals, so a start 90 minutes ago gives
        /// "1.500". The file name is appended straight onto g.appPath, so that path must already
        /// end in a separator.
        /// </summary>
        private void logCycleCount(double pCount, DateTime pDTStart, string pInfo)
        {
            TimeSpan ts = TimeSpan.FromTicks(DateTime.Now.Ticks - pDTStart.Ticks);
            string sFn = g.appPath + "cycle_test_count.log";
            if (!File.Exists(sFn)) { File.WriteAllText(sFn, "Date/Time\tWrite Count\tRun Time (hrs)\r\n"); }
            File.AppendAllText(sFn, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\t" + pCount.ToString() + "\t" + ts.TotalHours.ToString("0.000") + "\r\n");
        }

        /// <summary>
        /// A pDat of exactly "-" writes only a blank line to the file and adds no table row. Any
        /// other text adds a row to dtCycle stamped HH:mm:ss. It also adds a file line stamped to
        /// hundredths, then the seconds column, then the text.
        /// </summary>
        private void logCycle(string pDat, string pSec)
        {
            DateTime dtNow = DateTime.Now;
            // Six spaces match the width of a timed value such as "0002.3", so the tab-separated
            // columns stay aligned.
            if (pSec == "") { pSec = "      "; }
            string sFName = g.appPath + "cycle_test.log";
            if (pDat == "-")
            {
                File.AppendAllText(sFName, "\r\n");
            }
            else
            {
                dtCycle.AddprefRow(dtNow.ToString("HH:mm:ss"), pDat);
                File.AppendAllText(sFName, dtNow.ToString("HH:mm:ss.ff") + "\t" + pSec + "\t" + pDat + "\r\n");
            }
        }

        /// <summary>
        /// Also stores the span in the tsCycles field as a side effect. A day prefix appears only
        /// for one day or more, singular for exactly one. For example, 1 day 2 h 3 m 4 s gives "1
        /// Day, 02:03:04", and 50 minutes gives "00:50:00".
        /// </summary>
        private string tsHMS(DateTime pDTEnd, DateTime pDTStart)
        {
            tsCycles = TimeSpan.FromTicks(pDTEnd.Ticks - pDTStart.Ticks);
            string sDay = "";
            switch (tsCycles.Days)
            {
                case 0:
                    break;
                case 1:
                    sDay = tsCycles.Days.ToString("0") + " Day, ";
                    break;
                default:
                    sDay = tsCycles.Days.ToString("0") + " Days, ";
                    break;
            }
            return sDay + tsCycles.Hours.ToString("00") + ":" + tsCycles.Minutes.ToString("00") + ":" + tsCycles.Seconds.ToString("00");
        }

        #region Utilities
        private void btnPUCopyDG_Click(object sender, System.EventArgs e)
        {
            // The tab's position in this array picks the grid, so the order must match the case
            // numbers. A tab not in the array gives -1, matches no case, and nothing is copied.
            switch (Array.IndexOf(new[] { tabPUU, tabPUD, tabPULog }, tabsPU.SelectedTab))
            {
                case 0:
                    dgv.dgCopy(dgPUU);
                    break;
                case 1:
                    dgv.dgCopy(dgPUD);
                    break;
                case 2:
                    dgv.dgCopy(dgPULog);
                    break;
            }
        }

        private void btnPUClearDG_Click(object sender, System.EventArgs e)
        {
            lPUStatus.Text = "";
            // Same tab-to-index mapping as the copy button, but this clears the backing tables
            // rather than the grids.
            switch (Array.IndexOf(new[] { tabPUU, tabPUD, tabPULog }, tabsPU.SelectedTab))
            {
                case 0:
                    dtPUU.Clear();
                    break;
                case 1:
                    dtPUD.Clear();
                    break;
                case 2:
                    dtPULog.Clear();
                    break;
            }
        }

        private void btnPPULogCopy_Click(object sender, System.EventArgs e)
        { dgv.dgCopy(dgPULog); }

        private void btnPPUDCopy_Click(object sender, System.EventArgs e)
        { dgv.dgCopy(dgPUD); }

        private void btnPPUDClear_Click(object sender, System.EventArgs e)
        { dtPUD.Clear(); }

        private void btnPPULogClear_Click(object sender, System.EventArgs e)
        { dtPULog.Clear(); }

        /// <summary>
        /// Clears all IDs on every checked unit after a confirmation that states how many units. It
        /// switches to the log tab first so results are visible as they arrive. A failed send is
        /// passed to ipTO; a success adds an "IDs Cleared" row.
        /// </summary>
        private void btnPUClear_Click(object sender, System.EventArgs e)
        {
            cancelReset();
            tabsPU.SelectedTab = tabsPU.TabPages["tabPULog"];
            if (!ipsGetChecked(ipSelectMode.many)) { return; }
            if (MessageBox.Show("Clear ALL IDs on " + ips._checkedCount.ToString() + " SmartLogs?",
                            "Confirm ID Clear", MessageBoxButtons.YesNo) != DialogResult.Yes) { return; }
            // The log grid is formatted only when it has no rows, so earlier results are kept.
            if (dgPULog.RowCount < 1)
            { dgLogFormat(ref dgPULog, ref dtPULog); }
            cancelShow(lPUStatus, btnPUCancel);
            foreach (string s in ips.ipsSelected)
            {
                ipSelect(s);
                stat(lPUStatus, "Clearing IDs " + s);
                // A cancel returns at once, so units later in the list are not contacted.
                if (cancelClick(lPUStatus, btnPUCancel, "Clear Canceled")) { return; }
                if (!sockSR(DradaRa.ccDataTypes.ipCMD.userclear, s, portPro))
                { ipTO(dtPULog, s); }
                else { dtPULog.AddprefRow(s, "IDs Cleared"); }
            }
            cancelEnd(lPUStatus, btnPUCancel, "");
        }
        #endregion

        #region Log
        private void btnVTCopy_Click(object sender, System.EventArgs e)
        { dgv.dgCopy(dgVT); }

        /// <summary>
        /// The null-conditional means an unbound grid, or one bound to something other than a
        /// DataTable, is left untouched.
        /// </summary>
        private void btnVTClearLog_Click(object sender, System.EventArgs e)
        { (dgVT.DataSource as System.Data.DataTable)?.Clear(); }
        #endregion

        #region Info
        private void cbxPPLocNameSet_Click(object sender, System.EventArgs e)
        { locNameEna(); }

        /// <summary>
        /// Builds two parallel pipe-joined strings from the grid rows, each value followed by "|".
        /// Two rows give "a|b|" with a trailing separator, and an empty grid gives "". The nth
        /// disable entry pairs with the nth enable entry.
        /// </summary>
        private void opHoursGet(ref DradaRa.ccPrefLORBELIXXi pPSX)
        {
            pPSX.hrDisable = "";
            pPSX.hrEnable = "";
            foreach (DataGridViewRow r in dgPHours.Rows)
            {
                pPSX.hrDisable += r.Cells["dtdisable"].Value.ToString() + "|";
                pPSX.hrEnable += r.Cells["dtenable"].Value.ToString() + "|";
            }
        }

        private void btnPPHoursOfOperationAdd_Click(object sender, System.EventArgs e)
        {
            dlgDateTimeRange dlg = new dlgDateTimeRange();
            if (dlg.ShowDialog(this) != DialogResult.OK) { return; }
            // The fresh preference object only carries the current grid's hours into
            // g.opHoursOverlap. It is not kept.
            DradaRa.ccPrefLORBELIXXi pPSX = new DradaRa.ccPrefLORBELIXXi();
            opHoursGet(ref pPSX);
            string dtDisable = dlg._dtDisable;
            string dtEnable = dlg._dtEnable;
            if (g.opHoursOverlap(pPSX, dtDisable, dtEnable)) { MessageBox.Show("The new time period overlaps an existing timer period", "Error"); }
            else
            {
                // The new row starts unchecked (column order: select, disable, enable), so the
                // select-all box is cleared to stay consistent.
                dtPHours.Rows.Add(false, dtDisable, dtEnable);
                cbxPHoursAll.Checked = false;
            }
        }

        /// <summary>
        /// Collects the disable value of each checked row, where cell 0 is compared as text with
        /// g.bTrue. It then deletes table rows by that value after a confirmation. Every row whose
        /// disable value matches goes, not only the checked one.
        /// </summary>
        private void btnPPHoursOfOperationDelete_Click(object sender, System.EventArgs e)
        {
            List<string> hrDisable = new List<string>();
            foreach (DataGridViewRow r in dgPHours.Rows)
            {
                if (r.Cells[0].Value.ToString() == g.bTrue)
                { hrDisable.Add(r.Cells["dtdisable"].Value.ToString()); }
            }
            if (hrDisable.Count < 1)
            { MessageBox.Show("Select one or more items to delete."); return; }
            if (MessageBox.Show("Do you want to delete " + hrDisable.Count.ToString() + " item(s)?",
                            "Confirm Delete", MessageBoxButtons.YesNo) != DialogResult.Yes) { return; }
            foreach (string s in hrDisable)
            {
                // Walking from the last index down keeps the remaining indices valid if Delete
                // removes a row from the collection.
                for (int i = dtPHours.Rows.Count - 1; i > -1; i--)
                {
                    // ItemArray[1] is the disable column, matching the order used by Rows.Add in
                    // the add handler.
                    if (dtPHours.Rows[i].ItemArray[1].ToString() == s)
                    { dtPHours.Rows[i].Delete(); }
                }
            }
            cbxPHoursAll.Checked = false;
        }
        
        /// <summary>
        /// Copies the select-all state into every row's check cell.
        /// </summary>
        private void cbxPHoursAll_Click(object sender, System.EventArgs e)
        { foreach (DataGridViewRow r in dgPHours.Rows) { r.Cells[0].Value = cbxPHoursAll.Checked; } }

        /// <summary>
        /// Any click on the grid may change a row's check, so select-all is cleared rather than
        /// left claiming all rows.
        /// </summary>
        private void dgPHours_Click(object sender, System.EventArgs e)
        { cbxPHoursAll.Checked = false; }
        #endregion

        #region Factory
        /// <summary>
        /// Creates cf with no file name and fills the factory lists. The default test list has 7
        /// entries (0–6) and starts on the last one. The no-login list has "Disabled" plus 1–5 and
        /// also starts on its last entry.
        /// </summary>
        private void factoryInit()
        {
            cf = new cFactory(ref g, ref psx, "");
            ucdFmfgDate._init(ref g);
            cbFIDUploadCount.SelectedIndex = 1;
            for (int i = 0; i < 7; i++)
            { cbFDefaultTest.Items.Add(g.nToEsdReq(i.ToString())); }
            cbFDefaultTest.SelectedIndex = cbFDefaultTest.Items.Count - 1;
            for (int i = 0; i < 6; i++)
            {
                string s = i == 0 ? "Disabled" : g.nToEsdReq(i.ToString());
                cbFDefaultTestNoLogin.Items.Add(s);
            }
            cbFDefaultTestNoLogin.SelectedIndex = cbFDefaultTestNoLogin.Items.Count - 1;
            // The order AccessControl, ESDTest, TimeClock must stay as is: btnFRunSetup maps
            // SelectedIndex 0, 1 and 2 to these modes in this order.
            cbFOpMode.Items.Add(g.capSplit(cFactory.opModes.AccessControl.ToString()));
            cbFOpMode.Items.Add(g.capSplit(cFactory.opModes.ESDTest.ToString()));
            cbFOpMode.Items.Add(g.capSplit(cFactory.opModes.TimeClock.ToString()));
            // Offsets -12 through +14 give 27 entries, where index = offset + 12. For example,
            // index 4 is "UTC -8".
            for (int i = -12; i < 15; i++)
            { cbFTimeZone.Items.Add(utcText(i)); }
            lFTimeZoneThis.Text = utcText(g.utcOffset);
            psxF.imageScan = DradaRa.ccPrefLORBELIXXi.imageScanType.HID;
            setImageScan(psxF, pbPFImageScan, lPFScanImageType);
            cbxFKeypad.Checked = true;
            // In factory mode the serial-number prompt starts off, and network services and debug
            // start on.
            if (g.factoryMode)
            {
                cbxFSN.Checked = false;
                cbxFNetServices.Checked = true;
                cbxFDebug.Checked = true;
            }
        }

        /// <summary>
        /// Needs factoryInit first, since it sets indices into the lists filled there. When cf did
        /// not come from a file, the time zone falls to this PC's zone.
        /// </summary>
        private void factoryLoad(string pFname)
        {
            cf = new cFactory(ref g, ref psx, pFname);
            // Before default.cf is first saved, the last test and this PC's zone are preselected.
            cbFDefaultTest.SelectedIndex = cf.fromFile ? cf.testB : cbFDefaultTest.Items.Count - 1;
            // FindStringExact returns -1 when no entry matches, which leaves the operation mode
            // unselected.
            cbFOpMode.SelectedIndex = cbFOpMode.FindStringExact(g.capSplit(cf.opMode.ToString()));
            cbFTimeZone.SelectedIndex = cf.fromFile ? cbFTimeZone.FindStringExact(utcText(cf.timeZone)) : -1;
            // Also covers a saved zone outside -12..+14, which FindStringExact cannot find.
            if (cbFTimeZone.SelectedIndex < 0) { cbFTimeZone.SelectedIndex = cbFTimeZone.FindStringExact(lFTimeZoneThis.Text); }
            cbFLFH.SelectedIndex = cf.levFH;
            cbFLFL.SelectedIndex = cf.levFL;
            cbFLWH.SelectedIndex = cf.levWH;
            cbFLWL.SelectedIndex = cf.levWL;
        }

        /// <summary>
        /// A zone as the list shows it: zero and positive offsets get "+", e.g. "UTC +3", "UTC -5".
        /// </summary>
        private string utcText(int pOffset) { return "UTC " + (pOffset > -1 ? "+" : "") + pOffset.ToString(); }

        /// <summary>
        /// Rebuilds cf from the controls rather than from a file. An operation-mode text matching
        /// none of the three names leaves cf.opMode as the constructor set it. The zone text is
        /// stripped back to a number: "UTC +3" becomes "3" and "UTC -5" becomes "-5".
        /// </summary>
        private void factoryGet()
        {
            cf = new cFactory(ref g, ref psx, "");
            cf.dtMfg = ucdFmfgDate._date;
            cf.testB = cbFDefaultTest.SelectedIndex;
            if (cbFOpMode.Text == g.capSplit(cFactory.opModes.AccessControl.ToString())) { cf.opMode = cFactory.opModes.AccessControl; }
            if (cbFOpMode.Text == g.capSplit(cFactory.opModes.ESDTest.ToString())) { cf.opMode = cFactory.opModes.ESDTest; }
            if (cbFOpMode.Text == g.capSplit(cFactory.opModes.TimeClock.ToString())) { cf.opMode = cFactory.opModes.TimeClock; }
            cf.timeZone = g.toInt(cbFTimeZone.Text.Replace("UTC ", "").Replace("+", ""));
            cf.levFH = cbFLFH.SelectedIndex;
            cf.levFL = cbFLFL.SelectedIndex;
            cf.levWH = cbFLWH.SelectedIndex;
            cf.levWL = cbFLWL.SelectedIndex;
        }

        private void factorySave()
        {
            // factoryGet runs first so the saved file holds what the controls show now.
            factoryGet();
            cf.save();
        }

        /// <summary>
        /// A box that reads as checked is cleared with no prompt. Setting it needs OK in the
        /// confirmation; Cancel leaves it as it was.
        /// </summary>
        private void cbxFDebug_Click(object sender, System.EventArgs e)
        {
            if (cbxFDebug.Checked) 
            { cbxFDebug.Checked = false; return; }
            if (MessageBox.Show("Do you want to enable Debug Mode?", "Confirm Debug Mode Enable", MessageBoxButtons.OKCancel) != DialogResult.OK) { return; }
            cbxFDebug.Checked = true;
        }

        private void btnFReset_Click(object sender, System.EventArgs e)
        {
            if (MessageBox.Show("Reset Factory Values?", "Confirm Reset", MessageBoxButtons.YesNo) != DialogResult.Yes) { return; }
            // With the lists from factoryInit: zone index 4 is UTC -8, mode 1 is ESD Test, default
            // test 5 is the second-to-last of 7, and no-login 5 is the last entry.
            cbFTimeZone.SelectedIndex = 4;
            cbFOpMode.SelectedIndex = 1;
            cbFDefaultTest.SelectedIndex = 5;
            cbFDefaultTestNoLogin.SelectedIndex = 5;
            cbxFBarcode.Checked = true;
            nudBuzzVol.Value = 1;
            nudTimerRelay.Value = 0;
            cbxFNetServices.Checked = false;
            cbxFUnknownIDs.Checked = true;
            cbxFKeypad.Checked = true;
            cbxFIDUploadTest.Checked = false;
            cbxFDebug.Checked = false;
            cbxFSN.Checked = false;
        }

        /// <summary>
        /// Builds the setup-info text once, then runs the same step chain on each checked unit.
        /// Once a send fails, bResult stays false and each later sockSR is skipped. Every step
        /// still adds its receipt row marked "Timeout", so the receipt always lists all steps.
        /// </summary>
        private void btnFRunSetup_Click(object sender, System.EventArgs e)
        {
            if (!ipsGetChecked(ipSelectMode.many)) { return; }
            btnFCopySetupReceipt.Visible = true;
            cancelShow(lPFStatus, btnPFCancel);
            factoryGet();
            dtF.Clear();
            dgPFFormat();
            string s = "";
            s += "ManufactureDate=" + cf.dtMfg.ToString("yyyy-MM-dd") + g.crlf;
            s += "OperationMode=" + cf.opMode + g.crlf;
            s += "DefaultESDTest=" + g.nToEsdReq(cf.testB.ToString()) + g.crlf;
            s += "LimitFootHigh=" + g.nToEsdLevel(false, false, cf.levFH.ToString()) + g.crlf;
            s += "LimitFootLow=" + g.nToEsdLevel(false, true, cf.levFL.ToString()) + g.crlf;
            s += "LimitWristHigh=" + g.nToEsdLevel(true, false, cf.levWH.ToString()) + g.crlf;
            s += "LimitWristLow=" + g.nToEsdLevel(true, true, cf.levWL.ToString()) + g.crlf;
            // Removes the trailing line-break characters left by the last g.crlf, so the saved
            // text does not end in an empty line.
            s = s.TrimEnd('\n').TrimEnd('\r');
            foreach (string sip in ips.ipsSelected)
            {
                bool bResult = true;
                ipSelect(sip);
                dtF.AdddtFactorySetupRow(sip, "Setup Start", "", "");
                stat(lPFStatus, "Setup " + sip);
                if (cancelClick(lPFStatus, btnPFCancel, "Setup Canceled")) { return; }
                // Unit time is UTC plus cf.timeZone hours, sent as yyMMddHHmmss. For example,
                // 15:30:00 UTC with zone -5 is sent as 10:30:00.
                DateTime dtNow = DateTime.Now;
                dtNow = dtNow.ToUniversalTime();
                DateTime dtTZ = dtNow.AddHours(cf.timeZone);
                if (bResult) { bResult = sockSR(DradaRa.ccDataTypes.ipCMD.timeset, dtTZ.ToString("yyMMddHHmmss"), sip, portPro); }
                dtF.AdddtFactorySetupRow(sip, "Set Time " + cbFTimeZone.Text, dtTZ.ToString("yyyy-MM-dd HH:mm.ss tt"), bResult ? "OK" : "Timeout");
                dgPFRefresh();
                System.Threading.Thread.Sleep(10);
                // The chosen image type is parked in psx while psxF is rebuilt with the
                // constructor's true argument. It is then restored, so the selection survives the
                // rebuild and goes out with the defaults.
                psx.imageScan = psxF.imageScan;
                psxF = new DradaRa.ccPrefLORBELIXXi(g.appPath, true);
                psxF.imageScan = psx.imageScan;
                psxF.screencapture = false;
                string sUPDATE = "xi=" + psxF.updateXi + "|" + psxF.hostString(false);
                if (bResult) { bResult = sockSR(DradaRa.ccDataTypes.ipCMD.prefUpdateAllFactory, sUPDATE, sip, portPro); }
                dtF.AdddtFactorySetupRow(sip, "Set Defaults", "Factory Defaults", bResult ? "OK" : "Timeout");
                // Index order matches the list filled in factoryInit. An index outside 0–2 keeps
                // psx's current mode.
                switch (cbFOpMode.SelectedIndex)
                {
                    case 0:
                        psx.operationMode = DradaRa.ccPrefLORBELIXXi.operationModeType.AccessControl;
                        break;
                    case 1:
                        psx.operationMode = DradaRa.ccPrefLORBELIXXi.operationModeType.ESDTest;
                        break;
                    case 2:
                        psx.operationMode = DradaRa.ccPrefLORBELIXXi.operationModeType.TimeClock;
                        break;
                }
                // Each single-preference update is "name=value", where name is the enum member
                // text from p.
                if (bResult) 
                { bResult = sockSR(DradaRa.ccDataTypes.ipCMD.prefUpdateOneFactory, DradaRa.ccPrefLORBELIXXi.p.operationMode.ToString() + "=" + psx.operationMode.ToString(), sip, portPro); }
                dtF.AdddtFactorySetupRow(sip, "Operation Mode", psx.operationMode.ToString(), bResult ? "OK" : "Timeout");
                dgPFRefresh();
                if (bResult) { bResult = sockSR(DradaRa.ccDataTypes.ipCMD.prefUpdateOneFactory, DradaRa.ccPrefLORBELIXXi.p.loginUnknown.ToString() + "=" + cbxFUnknownIDs.Checked.ToString(), sip, portPro); }
                dtF.AdddtFactorySetupRow(sip, "Unknown IDs", cbxFUnknownIDs.Checked ? "Allow " : "Do Not Allow ", bResult ? "OK" : "Timeout");
                dgPFRefresh();
                if (bResult) { bResult = sockSR(DradaRa.ccDataTypes.ipCMD.prefUpdateOneFactory, DradaRa.ccPrefLORBELIXXi.p.unknownIDTest.ToString() + "=" + cbFDefaultTest.SelectedIndex.ToString(), sip, portPro); }
                dtF.AdddtFactorySetupRow(sip, "Default ESD Test", g.nToEsdReq(cbFDefaultTest.SelectedIndex.ToString()), bResult ? "OK" : "Timeout");
                dgPFRefresh();
                if (bResult) { bResult = sockSR(DradaRa.ccDataTypes.ipCMD.prefUpdateOneFactory, DradaRa.ccPrefLORBELIXXi.p.noLoginTest.ToString() + "=" + cbFDefaultTestNoLogin.SelectedIndex.ToString(), sip, portPro); }
                dtF.AdddtFactorySetupRow(sip, "No Login Default", cbFDefaultTestNoLogin.Text, bResult ? "OK" : "Timeout");
                dgPFRefresh();
                if (bResult) { bResult = sockSR(DradaRa.ccDataTypes.ipCMD.prefUpdateOneFactory, DradaRa.ccPrefLORBELIXXi.p.levFH.ToString() + "=" + cbFLFH.SelectedIndex.ToString(), sip, portPro); }
                dtF.AdddtFactorySetupRow(sip, "ESD Level Foot High", cbFLFH.Text, bResult ? "OK" : "Timeout");
                if (bResult) { bResult = sockSR(DradaRa.ccDataTypes.ipCMD.prefUpdateOneFactory, DradaRa.ccPrefLORBELIXXi.p.levFL.ToString() + "=" + cbFLFL.SelectedIndex.ToString(), sip, portPro); }
                dtF.AdddtFactorySetupRow(sip, "ESD Level Foot Low", cbFLFL.Text, bResult ? "OK" : "Timeout");
                if (bResult) { bResult = sockSR(DradaRa.ccDataTypes.ipCMD.prefUpdateOneFactory, DradaRa.ccPrefLORBELIXXi.p.levWH.ToString() + "=" + cbFLWH.SelectedIndex.ToString(), sip, portPro); }
                dtF.AdddtFactorySetupRow(sip, "ESD Level Wrist High", cbFLWH.Text, bResult ? "OK" : "Timeout");
                if (bResult) { bResult = sockSR(DradaRa.ccDataTypes.ipCMD.prefUpdateOneFactory, DradaRa.ccPrefLORBELIXXi.p.levWL.ToString() + "=" + cbFLWL.SelectedIndex.ToString(), sip, portPro); }
                dtF.AdddtFactorySetupRow(sip, "ESD Level Wrist Low", cbFLWL.Text, bResult ? "OK" : "Timeout");
                dgPFRefresh();
                // Booleans are concatenated directly, so they go out as "True" or "False".
                if (bResult) { bResult = sockSR(DradaRa.ccDataTypes.ipCMD.prefUpdateOneFactory, DradaRa.ccPrefLORBELIXXi.p.barcode.ToString() + "=" + cbxFBarcode.Checked, sip, portPro); }
                dtF.AdddtFactorySetupRow(sip, "Barcode Scanner", cbxFBarcode.Checked ? "Enabled" : "Disabled", bResult ? "OK" : "Timeout");
                dgPFRefresh();
                // Format "0" sends the up-down value with no decimals.
                if (bResult) { bResult = sockSR(DradaRa.ccDataTypes.ipCMD.prefUpdateOneFactory, DradaRa.ccPrefLORBELIXXi.p.volBuz.ToString() + "=" + nudBuzzVol.Value.ToString("0"), sip, portPro); }
                dtF.AdddtFactorySetupRow(sip, "Buzzer Volume", nudBuzzVol.Value.ToString(), bResult ? "OK" : "Timeout");
                dgPFRefresh();
                if (bResult) { bResult = sockSR(DradaRa.ccDataTypes.ipCMD.prefUpdateOneFactory, DradaRa.ccPrefLORBELIXXi.p.timerRelay.ToString() + "=" + nudTimerRelay.Value.ToString("0"), sip, portPro); }
                dtF.AdddtFactorySetupRow(sip, "Relay Timer", nudTimerRelay.Value.ToString(), bResult ? "OK" : "Timeout");
                dgPFRefresh();
                if (bResult) { bResult = sockSR(DradaRa.ccDataTypes.ipCMD.prefUpdateOneFactory, DradaRa.ccPrefLORBELIXXi.p.netServices.ToString() + "=" + cbxFNetServices.Checked, sip, portPro); }
                dtF.AdddtFactorySetupRow(sip, "Network Services", cbxFNetServices.Checked ? "Enabled" : "Disabled", bResult ? "OK" : "Timeout");
                dgPFRefresh();
                if (bResult) { bResult = sockSR(DradaRa.ccDataTypes.ipCMD.prefUpdateOneFactory, DradaRa.ccPrefLORBELIXXi.p.keypad.ToString() + "=" + cbxFKeypad.Checked, sip, portPro); }
                dtF.AdddtFactorySetupRow(sip, "Keypad", cbxFKeypad.Checked.ToString(), bResult ? "OK" : "Timeout");
                dgPFRefresh();
                if (bResult) { bResult = sockSR(DradaRa.ccDataTypes.ipCMD.prefUpdateOneFactory, DradaRa.ccPrefLORBELIXXi.p.imageScan.ToString() + "=" + psxF.imageScan.ToString(), sip, portPro); }
                dtF.AdddtFactorySetupRow(sip, "Scan Prompt Image", lPFScanImageType.Text, bResult ? "OK" : "Timeout");
                dgPFRefresh();
                // The ID, transaction and screen-capture clears run in this order with 10 ms
                // pauses between them.
                if (bResult) { bResult = sockSR(DradaRa.ccDataTypes.ipCMD.userclear, sip, portPro); }
                dtF.AdddtFactorySetupRow(sip, "ID Table", "Cleared", bResult ? "OK" : "Timeout");
                dgPFRefresh();
                System.Threading.Thread.Sleep(10);
                if (bResult) { bResult = sockSR(DradaRa.ccDataTypes.ipCMD.txclearall, sip, portPro); }
                dtF.AdddtFactorySetupRow(sip, "Transactions", "Cleared", bResult ? "OK" : "Timeout");
                dgPFRefresh();
                System.Threading.Thread.Sleep(10);
                if (bResult) { bResult = sockSR(DradaRa.ccDataTypes.ipCMD.screencapturedelete, sip, portPro); }
                dtF.AdddtFactorySetupRow(sip, "Screen Captures", "Cleared", bResult ? "OK" : "Timeout");
                dgPFRefresh();
                System.Threading.Thread.Sleep(10);
                if (bResult) { bResult = sockSR(DradaRa.ccDataTypes.ipCMD.prefUpdateOneFactory, DradaRa.ccPrefLORBELIXXi.p.debugMode.ToString() + "=" + cbxFDebug.Checked, sip, portPro); }
                dtF.AdddtFactorySetupRow(sip, "Debug Mode", cbxFDebug.Checked ? "Enabled" : "Disabled", bResult ? "OK" : "Timeout");
                // Sends the key=value text built before the loop, so every unit gets the same
                // setup info.
                if (bResult) { bResult = sockSR(DradaRa.ccDataTypes.ipCMD.setupsave, s, sip, portPro); }
                dtF.AdddtFactorySetupRow(sip, "Setup Info", "Saved", bResult ? "OK" : "Timeout");
                dgPFRefresh();
                System.Threading.Thread.Sleep(10);
                // The upload test opens its own V5 connection and runs even if an earlier step
                // failed. It does not change bResult.
                if (cbxFIDUploadTest.Checked) { factoryV5IDUploadTest(sip); }
                // Only one of the two prompts is started: the serial-number prompt when cbxFSN is
                // checked, otherwise the scan prompt.
                if (cbxFSN.Checked)
                {
                    if (bResult) { bResult = sockSR(DradaRa.ccDataTypes.ipCMD.snget, sip, portPro); }
                    dtF.AdddtFactorySetupRow(sip, "Serail Number Prompt", "Started", bResult ? "OK" : "Timeout");
                    dgPFRefresh();
                    System.Threading.Thread.Sleep(10);
                }
                else
                {
                    if (bResult) { bResult = sockSR(DradaRa.ccDataTypes.ipCMD.promptScan, sip, portPro); }
                    dtF.AdddtFactorySetupRow(sip, "Reset Prompt", "Started", bResult ? "OK" : "Timeout");
                    dgPFRefresh();
                    System.Threading.Thread.Sleep(10);
                }
                // The factorySetup result is not written to the receipt; "Setup End" is logged
                // with no status.
                if (bResult) { bResult = sockSR(DradaRa.ccDataTypes.ipCMD.factorySetup, sip, portPro); }
                dtF.AdddtFactorySetupRow(sip, "Setup End", "", "");
            }
            // cancelEnd blanks the status label, so the receipt caption is set after it.
            cancelEnd(lPFStatus, btnPFCancel);
            lPFStatus.Text = "Setup Log";
        }

        /// <summary>
        /// Uploads cbFIDUploadCount test IDs to the unit over its V5 port, as btnVUUpload_Click
        /// does, and logs the result on the setup receipt.
        /// </summary>
        private void factoryV5IDUploadTest(string pIP)
        {
            // The test sends this many IDs, numbered from 1.
            int count = g.toInt(cbFIDUploadCount.Text);
            // The reply to "J" must be longer than two characters. The rest after the first two
            // gives the pad width vL. A failed select or send skips the whole upload.
            bool bResult = v5Select(pIP) && v5SR("J" + g.cr) && rcvV5.Length > 2;
            int vL = bResult ? g.toInt(rcvV5.Substring(2)) : 0;
            if (bResult) { bResult = v5SR("LE" + g.cr); }
            // Stops at the first failed send. Each ID is the number left-padded with zeros to vL
            // digits, then seven zeros. For example, with vL 4, ID 7 is sent as "00070000000".
            for (int i = 1; bResult && i <= count; i++)
            {
                stat(lPFStatus, "ID Upload Test " + i.ToString() + " of " + count.ToString() + " to " + pIP);
                bResult = v5SR("L" + i.ToString().PadLeft(vL, '0') + "0000000" + g.cr);
            }
            if (bResult) { bResult = v5SR("LE" + g.cr); }
            // The V5 socket is closed whether or not the upload succeeded.
            v5SockClose();
            dtF.AdddtFactorySetupRow(pIP, "ID Upload Test", count.ToString() + " IDs", bResult ? "OK" : "Timeout");
            dgPFRefresh();
        }

        /// <summary>
        /// Works on exactly one checked unit. Cancelling the dialog sends nothing, and the status
        /// line reports success or timeout for the address.
        /// </summary>
        private void btnSetSN_Click(object sender, System.EventArgs e)
        {
            if (!ipsGetChecked(ipSelectMode.one)) { return; }
            string ip = ips.ipsSelected[0];
            dlgEditText d = new dlgEditText("Serial Number", "");
            if (d.ShowDialog(this) != DialogResult.OK) { return; }
            stat(lPFStatus, sockSR(DradaRa.ccDataTypes.ipCMD.snset, d._value, ip, portPro) ? "Serial Number Set on " + ip : "Timeout on " + ip);
        }

        private void lFTimeZoneThis_Click(object sender, System.EventArgs e)
        {
            // Selects the entry that matches this PC's own zone label.
            cbFTimeZone.SelectedIndex = cbFTimeZone.FindStringExact(lFTimeZoneThis.Text);
        }

        private void btnFCopySetupReceipt_Click(object sender, System.EventArgs e)
        { dgv.dgCopy(dgPF); }

        private void btnFPrintSetupReceipt_Click(object sender, System.EventArgs e)
        { }

        private void btnPFImageScanUp_Click(object sender, System.EventArgs e)
        {
            // Steps BarCode to Custom to HID and stops at HID. The picture and label are then
            // refreshed to match.
            switch (psxF.imageScan)
            {
                case DradaRa.ccPrefLORBELIXXi.imageScanType.BarCode:
                    psxF.imageScan = DradaRa.ccPrefLORBELIXXi.imageScanType.Custom;
                    break;
                case DradaRa.ccPrefLORBELIXXi.imageScanType.Custom:
                    psxF.imageScan = DradaRa.ccPrefLORBELIXXi.imageScanType.HID;
                    break;
                case DradaRa.ccPrefLORBELIXXi.imageScanType.HID:
                    break;
            }
            setImageScan(psxF, pbPFImageScan, lPFScanImageType);
        }

        private void btnPFImageScanDown_Click(object sender, System.EventArgs e)
        {
            // Steps HID to Custom to BarCode and stops at BarCode. The result is what btnFRunSetup
            // sends as the scan prompt image.
            switch (psxF.imageScan)
            {
                case DradaRa.ccPrefLORBELIXXi.imageScanType.BarCode:
                    break;
                case DradaRa.ccPrefLORBELIXXi.imageScanType.Custom:
                    psxF.imageScan = DradaRa.ccPrefLORBELIXXi.imageScanType.BarCode;
                    break;
                case DradaRa.ccPrefLORBELIXXi.imageScanType.HID:
                    psxF.imageScan = DradaRa.ccPrefLORBELIXXi.imageScanType.Custom;
                    break;
            }
            setImageScan(psxF, pbPFImageScan, lPFScanImageType);
        }

        private void dgPFRefresh()
        { dgPFRefresh(10); }

        /// <summary>
        /// Scrolls to the newest row, repaints and sleeps. The repaint lets the receipt grow
        /// visibly while the setup loop holds the UI thread.
        /// </summary>
        private void dgPFRefresh(int pMilliseconds)
        {
            int iRow = dgPF.RowCount - 1;
            dgPF.FirstDisplayedScrollingRowIndex = iRow;
            dgPF.Refresh();
            System.Threading.Thread.Sleep(pMilliseconds);
        }
        #endregion
        
        #endregion
    }
}
