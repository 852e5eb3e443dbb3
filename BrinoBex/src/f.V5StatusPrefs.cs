/*
 * Reads and writes the settings of networked logging devices through a command-and-reply exchange.
 * v5SR sends one command and leaves the reply in rcvV5, and each reader or button handler chains
 * these calls in a fixed order. The status readers fill a ccPrefV5 with one field per command and
 * stop at the first failed exchange. The status button collects one such object per selected
 * address into a grid that has one row per property and one column per address. Set-time, reset
 * and ID search loop over the addresses or IDs, check for cancel before each one, and close the
 * socket after each device. The preference form fills its combos once, selects them from pv5, and
 * copies them back into pv5.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace BrinoBex
{
	public partial class f : System.Windows.Forms.Form
	{
		/// <summary>
		/// Reports a network timeout for pIP: it clears the address selection and shows the seconds
		/// configured in nudNetTimeout in the message.
		/// </summary>
		private void timeout(string pIP)
		{
			g.cursorPoint(this);
			ipSelectClear();
			MessageBox.Show("SmartLog " + pIP + "\ndid not respond in " + nudNetTimeout.Value.ToString() + " seconds", "Net Timeout");
		}

		/// <summary>
		/// Shared failure report for the status tab: selectV5Get and v5GetStatus call it on every
		/// failed exchange, and it leaves "Timeout" in lVSStatus.
		/// </summary>
		private void v5TimeoutGet()
		{
			MessageBox.Show("SmartLog 00 did not respond", "Timeout");
			lVSStatus.Text = "Timeout";
		}

		/// <summary>
		/// Same as v5TimeoutGet, but it writes to the preferences tab label lVPStatus, so a failure
		/// shows on the tab that started the exchange.
		/// </summary>
		private void v5TimeoutSet()
		{
			MessageBox.Show("SmartLog 00 did not respond", "Timeout");
			lVPStatus.Text = "Timeout";
		}

		/// <summary>
		/// Sends the escape-prefixed selection command and returns whether it was answered; the
		/// timeout is already shown before false returns, so callers only need to stop.
		/// </summary>
		private bool selectV5Get()
		{
			if (!v5SR(g.esc + "S00"))
			{
				v5TimeoutGet();
				return false;
			}
			return true;
		}

		/// <summary>
		/// Preferences-tab twin of selectV5Get; its failure is reported in lVPStatus instead.
		/// </summary>
		private bool selectV5Set()
		{
			if (!v5SR(g.esc + "S00"))
			{
				v5TimeoutSet();
				return false;
			}
			return true;
		}

		//pGetIDCount if true reads ID count and Min/Max ID values, false skips

		private bool v5GetStatus(Label pLStatus, ref DradaRa.ccPrefV5 pPV5, bool pGetIDCount)
		{
			//get time
			stat(pLStatus, "Getting Time");
			// Does no selection itself, so a device must already be selected, as selectV5Get does.
			// Each step stores rcvV5 before the next send overwrites it. The first failed send
			// shows the timeout and returns false at once, leaving the socket open and the later
			// fields of pPV5 unchanged. Only a full run reaches v5SockClose.
			if (v5SR("?"))
			{
				pPV5.currentTime = g.sToDt(rcvV5);
			}
			else {
					v5TimeoutGet();
					return false;
			}

			//get esd default
			stat(pLStatus, "Getting Default Test");
			if (v5SR("I" + g.cr))
			{
				pPV5.esdDefault = rcvV5;
			}
			else {
					v5TimeoutGet();
					return false;
			}

			//get version
			stat(pLStatus, "Getting Firmware Version");
			if (v5SR("V" + g.cr))
			{
				pPV5.ver = rcvV5;
			}
			else {
					v5TimeoutGet();
					return false;
			}

			//get ID values
			stat(pLStatus, "Getting ID Properties");
			if (v5SR("J" + g.cr))
			{
				// The reply is split only when it is exactly four characters: the first two give
				// the start and the last two the length, so "0108" passes "01" and "08" to
				// g.toInt. A reply of any other length keeps the earlier values in pPV5.
				if (rcvV5.Length == 4)
				{
					pPV5.idStart = g.toInt(rcvV5.Substring(0, 2));
					pPV5.idLength = g.toInt(rcvV5.Substring(2, 2));
				}
			}
			else {
					v5TimeoutGet();
					return false;
			}

			//get relay
			stat(pLStatus, "Getting Relay");
			if (v5SR("T2" + g.cr))
			{
				// Only the first two characters of the reply are parsed, so the reply must have at
				// least two characters or Substring throws.
				pPV5.relay = g.toInt(rcvV5.Substring(0, 2));
			}
			else {
					v5TimeoutGet();
					return false;
			}

			//get pin flag
			stat(pLStatus, "Getting PIN Required");
			if (v5SR("F?" + g.cr))
			{
				// The flag is true only for a reply of exactly "Y"; any other reply, including an
				// empty one, gives false.
				pPV5.pinReq = rcvV5 == "Y";
			}
			else {
					v5TimeoutGet();
					return false;
			}

			//get pin retry
			stat(pLStatus, "Getting PIN Retry Limit");
			if (v5SR("FC?" + g.cr))
			{
				pPV5.pinRetry = g.toInt(rcvV5);
			}
			else {
					v5TimeoutGet();
					return false;
			}

			//get last sync time
			stat(pLStatus, "Getting Last Sync Time");
			if (v5SR("Q" + g.cr))
			{
				pPV5.lastSyncTime = g.sToDt(rcvV5);
			}
			else {
					v5TimeoutGet();
					return false;
			}

			//get time clock flag
			stat(pLStatus, "Getting Time Clock");
			if (v5SR("C?" + g.cr))
			{
				pPV5.timeClock = rcvV5 == "Y";
			}
			else {
					v5TimeoutGet();
					return false;
			}

			// When pGetIDCount is false these three queries are skipped, and maxID, minID and
			// idCount keep whatever pPV5 held on entry.
			if (pGetIDCount)
			{
				//max ID
				stat(pLStatus, "Getting Min ID");
				if (v5SR("WX?" + g.cr))
				{
					pPV5.maxID = rcvV5;
				}
				else {
						v5TimeoutGet();
						return false;
				}
				//min ID
				stat(pLStatus, "Getting Max ID");
				if (v5SR("WN?" + g.cr))
				{
					pPV5.minID = rcvV5;
				}
				else {
						v5TimeoutGet();
						return false;
				}
				stat(pLStatus, "Getting ID Count");
				if (v5SR("P?" + g.cr))
				{
					pPV5.idCount = g.toInt(rcvV5);
				}
				else {
						v5TimeoutGet();
						return false;
				}
			}

			stat(pLStatus, "Disconnecting");
			v5SockClose();
			return true;
		}

		private bool v5StatusGet(Label pLStatus, ref DradaRa.ccPrefV5 pPV5, string pIP)
		{
			// Selects pIP itself and always reads the ID queries as well. Any failure returns
			// false without a message and without closing the socket, so the caller must close it;
			// the grid handler closes after every address.
			if (
				!v5Select(pIP)
			)
			{
				return false;
			}

			//get version
			stat(pLStatus, pIP + " - Version");
			// The version is asked twice: here without g.cr, and again with it further down. When
			// both succeed, pPV5.ver holds the later reply.
			if (v5SR("V"))
			{
				pPV5.ver = rcvV5;
			}
			else {
					return false;
			}

			//get time
			stat(pLStatus, pIP + " - Time");
			if (v5SR("?"))
			{
				pPV5.currentTime = g.sToDt(rcvV5);
			}
			else {
					return false;
			}

			//get esd default
			stat(pLStatus, pIP + " - Default Test");
			if (v5SR("I" + g.cr))
			{
				pPV5.esdDefault = rcvV5;
			}
			else {
					return false;
			}

			//get ID values
			stat(pLStatus, pIP + " - ID Properties");
			if (v5SR("J" + g.cr))
			{
				if (rcvV5.Length == 4)
				{
					pPV5.idStart = g.toInt(rcvV5.Substring(0, 2));
					pPV5.idLength = g.toInt(rcvV5.Substring(2, 2));
				}
			}
			else {
					return false;
			}

			//get relay
			stat(pLStatus, pIP + " - Relay");
			if (v5SR("T2" + g.cr))
			{
				pPV5.relay = g.toInt(rcvV5.Substring(0, 2));
			}
			else {
					return false;
			}

			//get pin flag
			stat(pLStatus, pIP + " - PIN Required");
			if (v5SR("F?" + g.cr))
			{
				pPV5.pinReq = rcvV5 == "Y";
			}
			else {
					return false;
			}

			//get pin retry
			stat(pLStatus, pIP + " - PIN Retry Limit");
			if (v5SR("FC?" + g.cr))
			{
				pPV5.pinRetry = g.toInt(rcvV5);
			}
			else {
					return false;
			}

			//get last sync time
			stat(pLStatus, pIP + " - Last Sync Time");
			if (v5SR("Q" + g.cr))
			{
				pPV5.lastSyncTime = g.sToDt(rcvV5);
			}
			else {
					return false;
			}

			//get time clock flag
			stat(pLStatus, pIP + " - Time Clock");
			if (v5SR("C?" + g.cr))
			{
				pPV5.timeClock = rcvV5 == "Y";
			}
			else {
					return false;
			}

			//get firmware version
			stat(pLStatus, pIP + " - Firmware Version");
			if (v5SR("V" + g.cr))
			{
				pPV5.ver = rcvV5;
			}
			else {
					return false;
			}

			//max ID
			stat(pLStatus, pIP + " - Min ID");
			if (v5SR("WX?" + g.cr))
			{
				pPV5.maxID = rcvV5;
			}
			else {
					return false;
			}

			//min ID
			stat(pLStatus, pIP + " - Max ID");
			if (v5SR("WN?" + g.cr))
			{
				pPV5.minID = rcvV5;
			}
			else {
					return false;
			}

			//ID count
			stat(pLStatus, pIP + " - ID Count");
			if (v5SR("P?" + g.cr))
			{
				pPV5.idCount = g.toInt(rcvV5);
			}
			else {
					return false;
			}

			// The socket is closed here only after every query succeeded; each earlier return
			// leaves it open.
			v5SockClose();
			return true;
		}

		private void btnVSStatusGet_Click(System.Object sender, System.EventArgs e)
		{
			try
			{
				// Clears the status text, returns at once if no addresses are checked, then builds
				// a fresh table for this run.
				stat(lVSStatus, "");

				if (!ipsGetChecked(ipSelectMode.many))
				{
					return;
				}
				dtVS.Clear();

				cancelShow(lVSStatus, btnVSCancel);

				DradaRa.ccPrefV5 pPV5 = new DradaRa.ccPrefV5();
				//read status

				//set up the grid display
				var vDT = new DataSet1.dtStatusDataTable();
				// This row order fixes the row index used below: row 0 is Status, row 1 Version,
				// row 2 ID Start, and so on up to row 13 Max ID. Adding or reordering a label
				// needs the same change in the SetField sequence.
				string[] vDefaultRows = "Status,Version,ID Start,ID Length,ID Count,Last Sync Time,ESD Default,Relay,Current Time,PIN Required,PIN Retry,Time Clock,Min ID,Max ID".Split(',');
				foreach (var vRow in vDefaultRows)
				{
					vDT.AdddtStatusRow(vRow);
				}
				int vRow2 = -1;
				// One column is added per selected address and named by it, so the column order
				// matches the read loop below. The table is bound once it has them all.
				foreach (var vIP in ips.ipsSelected)
				{
					string vIP2 = vIP;
					vDT.Columns.Add(new DataColumn(vIP2));
				}
				// Column 0 holds the row labels, so its header is blanked. The last address column
				// stretches to fill the grid.
				dgVS.DataSource = vDT;
				dgVS.Columns[0].HeaderText = "";
				dgVS.Columns[dgVS.Columns.Count - 1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
				dgVS.AutoResizeColumns();

				// i counts addresses from 1, which matches the column index because column 0 holds
				// the labels. With two addresses, the first fills column 1 and the second column
				// 2.
				int i = 0;
				bool vOK = false;
				foreach (var vIP in ips.ipsSelected)
				{
					string vIP2 = vIP;
					i++;
					ipSelect(vIP2);
					stat(lVSStatus, "Getting status for " + vIP2);
					// A cancel closes the socket and returns, leaving the columns already filled
					// in place.
					if (cancelClick(lVSStatus, btnVSCancel, "Status Get Canceled"))
					{
						v5SockClose();
						return;
					}
					// A new ccPrefV5 for each address stops one device's values from carrying into
					// the next column when a read stops part way.
					pPV5 = new DradaRa.ccPrefV5();
					pPV5.ipAddress = vIP2;
					vOK = v5StatusGet(lVSStatus, ref pPV5, vIP2);
					pPV5.status = vOK ? "Online" : "Offline";
					// vRow2 restarts at -1 for each address and is incremented before each write,
					// so the first write lands on row 0, Status.
					vRow2 = -1;

					vRow2 += 1;
					vDT.Rows[vRow2].SetField(i, pPV5.status);
					// When ver is empty, only the Status row is written for this address and the
					// rest of its column stays blank.
					if (pPV5.ver != "")
					{
						vRow2 += 1;
						vDT.Rows[vRow2].SetField(i, pPV5.ver);
						vRow2 += 1;
						vDT.Rows[vRow2].SetField(i, pPV5.idStart.ToString() == "" ? "Timeout" : pPV5.idStart.ToString());
						vRow2 += 1;
						vDT.Rows[vRow2].SetField(i, pPV5.idLength.ToString() == "" ? "Timeout" : pPV5.idLength.ToString());
						vRow2 += 1;
						vDT.Rows[vRow2].SetField(i, pPV5.idCount.ToString() == "" ? "Timeout" : pPV5.idCount.ToString());
						vRow2 += 1;
						vDT.Rows[vRow2].SetField(i, pPV5.lastSyncTime.ToString() == "" ? "Timeout" : pPV5.lastSyncTime.ToString());
						vRow2 += 1;
						// For the string fields esdDefault, minID and maxID, an empty value shows
						// as "Timeout". The test code is shown through its g.nToV5Desc
						// description.
						vDT.Rows[vRow2].SetField(i, pPV5.esdDefault == "" ? "Timeout" : g.nToV5Desc(pPV5.esdDefault));
						vRow2 += 1;
						vDT.Rows[vRow2].SetField(i, pPV5.relay.ToString() == "" ? "Timeout" : pPV5.relay.ToString());
						vRow2 += 1;
						vDT.Rows[vRow2].SetField(i, pPV5.currentTime.ToString() == "" ? "Timeout" : pPV5.currentTime.ToString());
						vRow2 += 1;
						vDT.Rows[vRow2].SetField(i, pPV5.pinReq.ToString() == "" ? "Timeout" : pPV5.pinReq.ToString());
						vRow2 += 1;
						vDT.Rows[vRow2].SetField(i, pPV5.pinRetry.ToString() == "" ? "Timeout" : pPV5.pinRetry.ToString());
						vRow2 += 1;
						vDT.Rows[vRow2].SetField(i, pPV5.timeClock.ToString() == "" ? "Timeout" : pPV5.timeClock.ToString());
						vRow2 += 1;
						vDT.Rows[vRow2].SetField(i, pPV5.minID == "" ? "Timeout" : pPV5.minID);
						vRow2 += 1;
						vDT.Rows[vRow2].SetField(i, pPV5.maxID == "" ? "Timeout" : pPV5.maxID);
					}

					// Closed after every address whether or not the read succeeded, because
					// v5StatusGet leaves the socket open on failure.
					v5SockClose();

				}
				cancelEnd(lVSStatus, btnVSCancel);
				dgVS.Columns[0].Width = 150;
				dgVS.Columns[0].HeaderText = "";
				dgVS.Columns[dgVS.Columns.Count - 1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
				dgVS.AutoResizeColumns();
			}
			catch (Exception ex)
			{
				// Any exception ends the whole loop, keeps the rows written so far, and shows the
				// text built by g.errLine.
				string vMsg = g.errLine(ex);
				MessageBox.Show(vMsg, "Error");
			}
		}

		private void btnVSCopyStatus_Click(System.Object sender, System.EventArgs e)
		{
			lVSStatus.Text = "";
			dgv.dgCopy(dgVS);
		}

		private void btnVSClearStatus_Click(System.Object sender, System.EventArgs e)
		{
			// The cast clears rows only when the grid is bound to a DataTable; with any other
			// source or none, the null-conditional does nothing.
			lVSStatus.Text = "";
			(dgVS.DataSource as System.Data.DataTable)?.Clear();
		}

		private void btnVSSetTime_Click(System.Object sender, System.EventArgs e)
		{
			stat(lVSStatus, "");

			if (!ipsGetChecked(ipSelectMode.many))
			{
				return;
			}

			//get date time
			dlgDateTime dlg = new dlgDateTime(DateTime.Now);
			// The dialog starts at the current local time. Any result other than OK ends the
			// handler before the grid is replaced.
			if (!(dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK))
			{
				return;
			}

			// Rebinds the grid to a two-column result table with one row per address: the address,
			// then a result text.
			DataSet1.prefDataTable vDT = new DataSet1.prefDataTable();
			dgVS.DataSource = vDT;
			dgVS.Columns[0].HeaderText = "Address";
			dgVS.Columns[1].HeaderText = "Status";
			dgVS.Columns[dgVS.Columns.Count - 1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

			cancelShow(lVSStatus, btnVSCancel);

			foreach (var vIP in ips.ipsSelected)
			{
				ipSelect(vIP);
				stat(lVSStatus, "Setting Time on " + vIP);
				if (cancelClick(lVSStatus, btnVSCancel, "Set Time Canceled"))
				{
					v5SockClose();
					return;
				}

				// Each address has three outcomes: a failed selection adds a "Timeout" row, a
				// failed time command goes to ipTO, and otherwise the row reads "Time Set".
				if (!v5Select(vIP))
				{
					vDT.AddprefRow(vIP, "Timeout");
				}
				else if (!v5SRNoAck("T7" + dlg._dateTime.ToString("yyMMddHHmmss") + g.cr))
				{
					// The time is sent as "T7", then twelve digits (two each for two-digit year,
					// month, day, 24-hour hour, minute and second), then g.cr.
					ipTO(vDT, vIP);
				}
				else {
						vDT.AddprefRow(vIP, "Time Set");
					}
				// Closing after each device means the next address starts with a new selection.
				v5SockClose();
			}
			cancelEnd(lVSStatus, btnVSCancel);
		}

		private void btnVSMasterReset_Click(System.Object sender, System.EventArgs e)
		{

			stat(lVSStatus, "");

			if (!ipsGetChecked(ipSelectMode.many))
			{
				return;
			}

			DataSet1.prefDataTable vDT = new DataSet1.prefDataTable();
			dgVS.DataSource = vDT;
			dgVS.Columns[0].HeaderText = "Address";
			dgVS.Columns[1].HeaderText = "Status";
			dgVS.Columns[dgVS.Columns.Count - 1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

			cancelShow(lVSStatus, btnVSCancel);

			foreach (var vIP in ips.ipsSelected)
			{
				ipSelect(vIP);
				stat(lVSStatus, "Resetting " + vIP);
				if (cancelClick(lVSStatus, btnVSCancel, "Reset Canceled"))
				{
					v5SockClose();
					return;
				}

				if (!v5Select(vIP))
				{
					ipTO(vDT, vIP);
				}
				else {
						// The send result is not checked, so the row reads "Reset" whenever
						// selection succeeded.
						v5SR("K7734" + g.cr);
						vDT.AddprefRow(vIP, "Reset");
					}
				v5SockClose();
			}
			cancelEnd(lVSStatus, btnVSCancel);
		}

		private void btnVSSearch_Click(System.Object sender, System.EventArgs e)
		{
			if (!ipsGetChecked(ipSelectMode.one))
			{
				return;
			}

			// ipSelectMode.one is checked above, so the first selected address is the one
			// searched.
			string vIP = ips.ipsSelected[0];
			ipSelect(vIP);

			cancelShow(lVSStatus, btnVSCancel);

			//try each ID until one answers
			for (int i = 0; i < 64; i++)
			{
				// IDs are tried from 00 to 63 as two-digit strings; for example, 7 becomes "07".
				string vID = i.ToString("00");
				stat(lVSStatus, "Checking ID " + vID);
				if (cancelClick(lVSStatus, btnVSCancel, "Search ID Canceled"))
				{
					v5SockClose();
					return;
				}

				// The first ID that v5Select accepts ends the search: the socket is closed, the
				// cancel display is ended and the ID is shown. If none of the 64 answers, the loop
				// ends with "ID Not Found".
				if (v5Select(vIP, vID))
				{
					v5SockClose();
					cancelEnd(lVSStatus, btnVSCancel);
					MessageBox.Show("ID = " + vID, "Smartlog ID");
					return;
				}
			}
			cancelEnd(lVSStatus, btnVSCancel, "ID Not Found");
		}

		private void v5PrefInit(bool pDefaults)
		{

			// All choice lists are filled together in this block, so an empty ID-length list means
			// they are all empty. Later calls skip the block and add no duplicate items.
			if (cbVPIDLength.Items.Count == 0)
			{
				//set up choice combos
				//test
				foreach (var v in "3,12,36,48,66,129,192,195,199".Split(','))
				{
					cbVPDefTest.Items.Add(g.nToV5Desc(v));
				}

				//IDLength
				for (int i = 4; i <= 50; i++)
				{
					// The valid ranges come from these loops: ID length 4 to 50, ID start 1 to 45,
					// relay 0 to 98, and PIN retry 3 to 9.
					cbVPIDLength.Items.Add(i.ToString());
				}
				//IDStart
				for (int i = 1; i <= 45; i++)
				{
					cbVPIDStart.Items.Add(i.ToString());
				}

				//relay
				for (int i = 0; i <= 98; i++)
				{
					// Relay items are zero-padded, so the lookup below formats pv5.relay with "00"
					// too; relay 5 is found as "05".
					cbVPRelay.Items.Add(i.ToString("00"));
				}

				cbVPPinRetry.Items.AddRange("3,4,5,6,7,8,9".Split(','));

				cbVPDisplayLang.Items.AddRange("English,Spanish,French,Italian,Swedish,German,Dutch,Czech".Split(','));
			}

			//preferences with defaults
			if (pDefaults)
			{
				// With pDefaults, pv5 is replaced by a new ccPrefV5, so the selections below show
				// its constructor values; otherwise they show the current pv5.
				pv5 = new DradaRa.ccPrefV5();
			}

			//set up form selectors
			try
			{
				// FindStringExact returns -1 when the value is not listed, which clears the
				// selection. The check that follows then falls back to "8" for ID length and to
				// the first item for the other lists.
				cbVPIDLength.SelectedIndex = cbVPIDLength.FindStringExact(pv5.idLength.ToString());
			}
			catch
			{
			}

			if (cbVPIDLength.SelectedIndex < 0)
			{
				cbVPIDLength.SelectedIndex = cbVPIDLength.FindStringExact("8");
			}
			try
			{
				cbVPIDStart.SelectedIndex = cbVPIDStart.FindStringExact(pv5.idStart.ToString());
			}
			catch
			{
			}

			if (cbVPIDStart.SelectedIndex < 0)
			{
				cbVPIDStart.SelectedIndex = 0;
			}

			try
			{
				cbVPDefTest.SelectedIndex = cbVPDefTest.FindStringExact(g.nToV5Desc(pv5.esdDefault));
			}
			catch
			{
			}

			if (cbVPDefTest.SelectedIndex < 0)
			{
				cbVPDefTest.SelectedIndex = 0;
			}

			try
			{
				cbVPDisplayLang.SelectedIndex = cbVPDisplayLang.FindStringExact(pv5.displayLanguage);
			}
			catch
			{
			}

			if (cbVPDisplayLang.SelectedIndex < 0)
			{
				cbVPDisplayLang.SelectedIndex = 0;
			}

			try
			{
				cbVPPinRetry.SelectedIndex = cbVPPinRetry.FindStringExact(pv5.pinRetry.ToString());
			}
			catch
			{
			}

			if (cbVPPinRetry.SelectedIndex < 0)
			{
				cbVPPinRetry.SelectedIndex = 0;
			}

			try
			{
				cbVPRelay.SelectedIndex = cbVPRelay.FindStringExact(pv5.relay.ToString("00"));
			}
			catch
			{
			}

			if (cbVPRelay.SelectedIndex < 0)
			{
				cbVPRelay.SelectedIndex = 0;
			}

			//modes
			rbVPModeESD.Checked = !pv5.timeClock;
			// Both radio buttons come from one flag with opposite values, so exactly one mode
			// shows as checked.
			rbVPModeTC.Checked = pv5.timeClock;

			//pin
			cbxVPPin.Checked = pv5.pinReq;
		}

		private void v5PrefGet()
		{
			// Reverse of v5PrefInit: it copies the form selections back into pv5, which must
			// already exist.
			pv5.displayLanguage = cbVPDisplayLang.Text;
			//test
			for (int i = 0; i < 200; i++)
			{
				// The test code is found by reverse lookup. Each number from 0 to 199 is turned
				// into its description until one equals the combo text, and that number is stored
				// padded to three digits, so 36 becomes "036". If nothing matches, esdDefault
				// keeps its old value.
				if (g.nToV5Desc(i.ToString()) == cbVPDefTest.Text)
				{
					pv5.esdDefault = i.ToString("000");
					break;
				}
			}

			//id properties
			pv5.idLength = g.toInt(cbVPIDLength.Text);
			pv5.idStart = g.toInt(cbVPIDStart.Text);

			pv5.pinReq = cbxVPPin.Checked;
			pv5.pinRetry = g.toInt(cbVPPinRetry.Text);

			//relay
			pv5.relay = g.toInt(cbVPRelay.Text);

			//timeclock
			pv5.timeClock = rbVPModeTC.Checked;
		}

		private void btnVPFactory_Click(System.Object sender, System.EventArgs e)
		{
			lVPStatus.Text = "";
			// Resets only the form and pv5 to the defaults; nothing is sent to a device.
			v5PrefInit(true);
		}

		private bool v5Lang(string pLang)
		{
			string[] a = new string[0];
			// vCodes and the chosen text list pair up by position. The English list, like vCodes,
			// holds 54 items: four MA, seventeen MP, eight MB and six ML codes, then twelve MM
			// codes for the months and seven MW codes for the days. So English "JAN", at index 35,
			// goes out as "MM01JAN" plus g.cr.
			string[] vCodes = "MA01,MA02,MA03,MA04,MP01,MP02,MP03,MP04,MP05,MP06,MP07,MP08,MP09,MP10,MP11,MP12,MP13,MP14,MP15,MP16,MP17,MB01,MB02,MB03,MB04,MB05,MB06,MB07,MB08,ML01,ML02,ML03,ML04,ML05,ML06,MM01,MM02,MM03,MM04,MM05,MM06,MM07,MM08,MM09,MM10,MM11,MM12,MW01,MW02,MW03,MW04,MW05,MW06,MW07".Split(',');
			// The match ignores case through ToLower, so "English" and "ENGLISH" pick the same
			// list. A name that matches no case leaves a empty, and the first a[i] then throws
			// IndexOutOfRangeException.
			switch (pLang.ToLower())
			{
				case "english":
					{
						a = ("MEMORY IS FULL  ,INVALID READ    ,INVALID BADGE   ,INVALID ENTRY   ,SWIPE CARD FIRST,ENTER ID FIRST  ," + "ENTER ID        ,WRIST STRAP TEST,FOOTWEAR TEST   ,CONDUCT TEST    ,NO TEST REQUIRED,1=WRIST  2=FOOT ," + "3=Both          ,PRESS PIN + ENTR,ENTER NEW PIN   ,RE-ENTER PIN    ,LOGGED IN       ,LOGGED OUT      ," + "1) IN  2) OUT   ,3) TEST         ,FOOT& WRIST TEST,ACCESS DENIED   ,WRIST PASS      ,WRIST FAIL HIGH," + "WRIST FAIL LOW  ,TIMED OUT       ,FOOT FAIL HIGH  ,FOOT FAIL LOW   ,FOOT PASS       ,AD,OK,H,L,TO,NT," + "JAN,FEB,MAR,APR,MAY,JUN,JUL,AUG,SEP,OCT,NOV,DEC,SUN,MON,TUE,WED,THU,FRI,SAT").Split(',');
						break;
					}

				case "spanish":
					{
						a = ("MEMORIA LLENA   ,LECTURA INVALIDA,TARGETA INVALIDA,INVALID ENTRY   ,TARGETA PRIMERO ,NUMBERO PRIMERO ," + "OPRIMIR NUMERO  ,PRUEBA PULSERA  ,PRUEBA TALONERA ,EMPIEZA PRUEBA  ,NO SE PRUEBA    ,1=WRIST  2=FOOT ," + "3=Both          ,PRESS PIN + ENTR,ENTER NEW PIN   ,RE-ENTER PIN    ,LOGGED IN       ,LOGGED OUT      ," + "1) IN  2) OUT   ,3) TEST         ,FOOT& WRIST TEST,ACCESSO NEGADO  ,WRIST PASS      ,WRIST FAIL HIGH," + "WRIST FAIL LOW  ,TIEMPO FUERA    ,FOOT FAIL HIGH  ,FOOT FAIL LOW   ,FOOT PASS       ,AN,OK,A,B,TF,NT," + "ENE,FEB,MAR,ABR,PUE,JUN,JUL,AGO,SEP,OCT,NOV,DIC,DOM,LUN,MAR,MIE,JUE,VIE,SAB").Split(',');
						break;
					}

				case "french":
					{
						a = ("MEMOIRE PLEINE  ,LIRE L INVALIDE ,INSIGNIA INVALID,INVALID ENTRY   ,PREMIER LA CARTE,PREMIEREMENT Id ," + "APPUYER ID      ,TEST DE POIGNET ,TEST DE PIED    ,EXECUTER LE TEST,NO TEST REQUIRED,1=WRIST  2=FOOT ," + "3=Both          ,PRESS PIN + ENTR,ENTER NEW PIN   ,RE-ENTER PIN    ,LOGGED IN       ,LOGGED OUT      ," + "1) IN  2) OUT   ,3) TEST         ,FOOT& WRIST TEST,ACCES REJETE    ,WRIST PASS      ,WRIST FAIL HIGH," + "WRIST FAIL LOW  ,TEMPS A EXPIRE  ,FOOT FAIL HIGH  ,FOOT FAIL LOW   ,FOOT PASS       ,AR,OK,H,B,TE,NT," + "JAN,FEV,MAR,AVR,MAI,JUN,JUI,AOU,SEP,OCT,NOV,DEC,DIM,LUN,MAR,MER,JEU,VEN,SAM").Split(',');
						break;
					}

				case "italian":
					{
						a = ("MEMORY IS FULL  ,INVALID READ    ,INVALID BADGE   ,INVALID ENTRY   ,SWIPE CARD FIRST,ENTER ID FIRST  ," + "ENTER ID        ,BRACCIALE       ,PIEDE           ,CONDUCT TEST    ,NO TEST REQUIRED,1=WRIST  2=FOOT ," + "3=Both          ,PRESS PIN + ENTR,ENTER NEW PIN   ,RE-ENTER PIN    ,LOGGED IN       ,LOGGED OUT      ," + "1) IN  2) OUT   ,3) TEST         ,FOOT& WRIST TEST,ACCESS DENIED   ,WRIST PASS      ,WRIST FAIL HIGH," + "WRIST FAIL LOW  ,TEMPO UTILE     ,FOOT FAIL HIGH  ,FOOT FAIL LOW   ,FOOT PASS       ,AD,OK,H,L,TO,NT," + "GEN,FEB,MAR,APR,MAG,GIU,LUG,AGO,SET,OTT,NOV,DIC,DOM,LUN,MAN,MER,GIO,VEN,SAB").Split(',');
						break;
					}

				case "swedish":
					{
						a = ("MINNE FULLT     ,OGILTIG LASNING ,OGILTIG BRICKA  ,INVALID ENTRY   ,DRA KORT FORST  ,SLA IN ID FORST ," + "SLA IN ID       ,HANDLEDSBANDTEST,SKOTEST         ,GENOMFOR TEST   ,INGEN TEST BEHOV,1=WRIST  2=FOOT ," + "3=Both          ,PRESS PIN + ENTR,ENTER NEW PIN   ,RE-ENTER PIN    ,LOGGED IN       ,LOGGED OUT      ," + "1) IN  2) OUT   ,3) TEST         ,FOOT& WRIST TEST,ATKOMST NEKAD   ,WRIST PASS      ,WRIST FAIL HIGH," + "WRIST FAIL LOW  ,TID UTE         ,FOOT FAIL HIGH  ,FOOT FAIL LOW   ,FOOT PASS       ,AD,OK,H,L,TO,NT," + "JAN,FEB,MAR,APR,MAY,JUN,JUL,AUG,SEP,OCT,NOV,DEC,SUN,MON,TUE,WED,THU,FRI,SAT").Split(',');
						break;
					}

				case "german":
					{
						a = ("SPEICHER  VOLL  ,FALSCHES LESE.  ,ABZEICHEN FALSCH,INVALID ENTRY   ,KARTE ZUERST    ,ZUERST ID       ," + "STIFT EINTRAGEN ,GELENKBANDTEST  ,SCHUHE TEST     ,TEST AUSFUEHREN ,TEST NICHT NöTIG,1=WRIST  2=FOOT ," + "3=Both          ,PRESS PIN + ENTR,ENTER NEW PIN   ,RE-ENTER PIN    ,LOGGED IN       ,LOGGED OUT      ," + "1) IN  2) OUT   ,3) TEST         ,FOOT& WRIST TEST,KEIN ZUGANG     ,WRIST PASS      ,WRIST FAIL HIGH," + "WRIST FAIL LOW  ,TIMEOUT         ,FOOT FAIL HIGH  ,FOOT FAIL LOW   ,FOOT PASS       ,AD,OK,H,L,TO,NT," + "JAN,FEB,MAR,APR,MAI,JUN,JUL,AUG,SEP,OKT,NOV,DEZ,ZO ,MA ,DI ,WO ,DO ,VR ,ZA ").Split(',');
						break;
					}

				case "dutch":
					{
						a = ("GEHEUGEN IS VOL ,ONGELDIGE LEZING,ONGELDIGE BADGE ,INVALID ENTRY   ,KAART DOORHALEN ,ID EERST        ,GEEF ID IN      ," + "POLSBAND TEST   ,TEST SCHOEISEL  ,VOER TEST UIT   ,TEST NIET NODIG ,1=WRIST  2=FOOT ,3=Both          ," + "PRESS PIN + ENTR,ENTER NEW PIN   ,RE-ENTER PIN    ,LOGGED IN       ,LOGGED OUT      ,1) IN  2) OUT   ," + "3) TEST         ,FOOT& WRIST TEST,GEEN TOEGANG    ,WRIST PASS      ,WRIST FAIL HIGH,WRIST FAIL LOW  ," + "TIMED OUT       ,FOOT FAIL HIGH  ,FOOT FAIL LOW   ,FOOT PASS       ,AD,OK,H,L,TO,NT," + "JAN,FEB,MRT,APR,MEI,JUN,JUL,AUG,SEP,OKT,NOV,DEC,SON,MON,DIE,MIT,DON,FRI,SAM").Split(',');
						break;
					}

				case "czech":
					{
						a = ("PLNA PAMET      ,CHYBNE CTENI    ,CHYBNE ZADANI   ,INVALID ENTRY   ,KARTU NEJPRVE   ,NEJPRVE ID      ," + "ZADEJ ID        ,TEST NARAMKU    ,TEST BOT        ,TEST VODIVOSTI  ,NEVYZADUJE TEST ,1=WRIST  2=FOOT ," + "3=Both          ,PRESS PIN + ENTR,ENTER NEW PIN   ,RE-ENTER PIN    ,LOGGED IN       ,LOGGED OUT      ," + "1) IN  2) OUT   ,3) TEST         ,FOOT& WRIST TEST,VSTUP ODEPREN   ,WRIST PASS      ,WRIST FAIL HIGH," + "WRIST FAIL LOW  ,VYPRSEL CAS     ,FOOT FAIL HIGH  ,FOOT FAIL LOW   ,FOOT PASS       ,AD,OK,H,L,TO,NT," + "LED,ÚNO,BRE,DUB,KVE,CVN,CVC,SRP,ZÁR,RÍJ,LIS,PRO,PON,UŽI,STR,CTV,PÁT,SOB,NED").Split(',');
						break;
					}
			}
			int i = 0;
			// Items are sent one per exchange in code order. The first failed send returns false,
			// and the items before it stay written on the device.
			for (i = 0; i < vCodes.Length; i++)
			{
				stat(lVPStatus, "Updating Language Item " + i.ToString() + " of " + vCodes.Length);
				if (!(v5SR(vCodes[i] + a[i] + g.cr)))
				{
					return false;
				}
			}
			return true;
		}
	}
}
