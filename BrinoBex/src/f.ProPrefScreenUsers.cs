/*
 * Moves production-preference settings between the psx object and the controls of the preference
 * screen, and runs a user-list tab that makes test IDs and uploads, counts or downloads IDs on
 * chosen stations through the sockSR calls. slProPrefInit fills the option lists once and then
 * shows psx's values, and getSLProPrefScreen reads them back. Several combo values are kept as
 * list positions, so both methods depend on the lists being built in the same order. Upload, count
 * and download share the cancel helpers, the address list ips.ipsSelected and the reply text rcvS
 * left by the socket calls. Generated users and downloaded users both reach their tables through
 * addUserP.
 */
using System;

using System.Collections.Generic;


using System.ComponentModel;

using System.Data;

using System.Linq;


using System.Windows.Forms;





using System.Net.Sockets;

using System.Drawing;



using DradaRa;





namespace BrinoBex
{
	public partial class f : Form
	{
		#region production form fields

		/// <summary>
		/// Copies each control into psx. Several values are read as list positions, so the lists
		/// must already have been filled by slProPrefInit.
		/// </summary>
		private void getSLProPrefScreen()
		{
			psx.acCode = cbxPPACCode.Checked;
			psx.acESDPassCurrent = cbxPPACESDPass.Checked;
			psx.acESDPrompt = cbxPPACESDPrompt.Checked;
			psx.adminBarcode = tbPPAdminBarcode.Text;
			psx.adminCode = tbPPAdminCode.Text;
			psx.adminTimeout = g.toInt(cbPPAdminTimeout.Text);
			psx.altTestMode = cbxPPATM.Checked;
			psx.analogShow = cbxPPAnalogShow.Checked;
			psx.dewPoint = cbxPPDewPoint.Checked;
			psx.esdOverride = cbxPPESDOverride.Checked;
			psx.footPlate = cbxPPFootPlate.Checked;
			psx.ntp = cbxPPNTP.Checked;
			psx.ntpServer = lPPNTPServer.Text;
			psx.hoursOfOperation = cbxPPHoursOfOperation.Checked;
			// Both hour strings are cleared before the loop, so a repeated call does not append to
			// the values from the last one.
			psx.hrDisable = "";
			psx.hrEnable = "";
			// Disable and enable hours are written as comma-joined lists in grid row order, one
			// per row. A null cell is written as empty text.
			foreach (DataGridViewRow r in dgPHours.Rows)
			{
				psx.hrDisable += r.Cells[1].Value + ",";
				psx.hrEnable += r.Cells[2].Value + ",";
			}
			// The loop leaves a trailing comma: rows holding 8 and 17 give "8,17," and then
			// "8,17". TrimEnd removes every trailing comma, so empty cells at the end also drop
			// out, and "8,," becomes "8".
			psx.hrDisable = psx.hrDisable.TrimEnd(',');
			psx.hrEnable = psx.hrEnable.TrimEnd(',');

			psx.idLength = g.toInt(cbPPIDLength.Text);
			psx.idStart = g.toInt(cbPPIDStart.Text);
			psx.keypad = cbxPPKeypad.Checked;
			psx.touchDisable = cbxPPTouchDisable.Checked;
			psx.barcode = cbxPPBarcode.Checked;
			psx.leadZerosRemove = cbxPPLeadZerosRemove.Checked;
			// The four levels are saved as list positions, not as text. Choosing "35 M" in cbLWH
			// saves "1", which slProPrefInit turns back into an index.
			psx.levFH = cbLFH.SelectedIndex.ToString();
			psx.levFL = cbLFL.SelectedIndex.ToString();
			psx.levWH = cbLWH.SelectedIndex.ToString();
			psx.levWL = cbLWL.SelectedIndex.ToString();
			// No branch clears the language. If no button is checked, psx.language keeps its
			// earlier value; if several were checked, the last one tested wins.
			if (rbPPLangEnglish.Checked) psx.language = ccPrefLORBELIXXi.languages.English;
			if (rbPPLangJapanese.Checked) psx.language = ccPrefLORBELIXXi.languages.Japanese;
			if (rbPPLangSpanish.Checked) psx.language = ccPrefLORBELIXXi.languages.Spanish;
			if (rbPPLangChineseSimplified.Checked) psx.language = ccPrefLORBELIXXi.languages.ChineseSimplified;
			if (rbPPLangChineseTraditional.Checked) psx.language = ccPrefLORBELIXXi.languages.ChineseTraditional;
			if (rbPPLangKorean.Checked) psx.language = ccPrefLORBELIXXi.languages.Korean;
			psx.locationName = tbPPLocationName.Text;
			psx.pinRetry = g.toInt(cbPPPinRetry.Text);
			psx.logDays = g.toInt(cbPPLogDays.Text);
			psx.loginTestID = cbxPPLoginTestID.Checked;
			psx.loginUnknown = cbxPPUnknown.Checked;
			psx.unknownShowID = rbPPUnknownShowID.Checked;
			psx.unknownShowNothing = rbPPUnknownShowNothing.Checked;
			psx.unknownShowUnknown = rbPPUnknownShowUnknown.Checked;
			psx.loginUserID = cbxPPLoginUserID.Checked;
			psx.netServices = cbxPPNetServices.Checked;
			psx.diagLogCom = cbxPPDiagLogCom.Checked;
			psx.diagLogTouch = cbxPPDiagLogTouch.Checked;
			psx.diagLogBarcode = cbxPPDiagLogBarcode.Checked;

			// Access control is tested first and time clock second. Any other state, including no
			// button checked, is saved as ESD test.
			psx.operationMode = rbPPOpModeAC.Checked ? ccPrefLORBELIXXi.operationModeType.AccessControl :
			rbPPOpModeTC.Checked ? ccPrefLORBELIXXi.operationModeType.TimeClock :
			ccPrefLORBELIXXi.operationModeType.ESDTest;
			// Only the number before the first space is kept: "90 Days" gives 90 and "0 Never"
			// gives 0.
			psx.pinDays = g.toInt(cbPPPinDays.Text.Split(' ')[0]);
			psx.pinChecking = cbxPPPINChecking.Checked;

			psx.limitTemp = g.toInt(nudPPTemp.Value);
			psx.limitRH = g.toInt(nudPPRH.Value);
			psx.screencapture = cbxPPScreenCapture.Checked;
			psx.tempC = rbPPTempC.Checked;
			psx.tempFreq = (g.toInt(cbPPTempFreq.Text));
			// Saved as the list position in string form, like the level settings above.
			psx.noLoginTest = cbPPNoLoginTest.SelectedIndex.ToString();
			psx.timeClockCode = cbxPPTimeClockCode.Checked;
			psx.timeClockESDTest = cbxPPTimeClockESDTest.Checked;
			psx.timeClockIn = cbxPPTimeClockIn.Checked;
			psx.timeClockOut = cbxPPTimeClockOut.Checked;
			psx.timeFormat = lPPTimeFormat.Text;
			psx.timerLed = g.toInt(cbPPTimerLED.Text);
			// The relay list counts up from "00" in steps of one, so the saved position equals the
			// number shown. The same holds for volBuz below.
			psx.timerRelay = cbPPTimerRelay.SelectedIndex;
			psx.timerTest = g.toInt(cbPPTimerTest.Text);
			// Always saved as false, whatever cbxPPTXArchive shows; slProPrefInit also clears that
			// box.
			psx.transactionArchive = false;
			psx.unknownIDTest = cbPPUnknownIDTest.SelectedIndex.ToString();
			psx.volBuz = cbPPVolBuzz.SelectedIndex;
		}


		/// <summary>
		/// The fill block runs only while cbLWH is empty. Later calls skip it and reuse the lists,
		/// so saved positions keep pointing at the same entries. Each control is then loaded from
		/// psx.
		/// </summary>
		private void slProPrefInit()
		{
			if (cbLWH.Items.Count < 1)
			{
				cbLWH.Items.AddRange("10 M,35 M".Split(','));
				// The wrist-low choices depend on the firmware flag: firmware B gets 100 K and 200
				// K, and any other gets 100 K and 750 K.
				if (p.firmwareB) cbLWL.Items.AddRange("100 K,200 K".Split(','));
				else cbLWL.Items.AddRange("100 K,750 K".Split(','));

				cbLFH.Items.AddRange("10 M,35 M,100 M,1 G".Split(','));
				// Firmware A gives the foot-low list the single entry "10K", so only position 0 is
				// valid there.
				if (p.firmwareA) cbLFL.Items.AddRange("10K".Split(','));


				else if (p.firmwareB) cbLFL.Items.AddRange("100 K,200 K".Split(','));
				else cbLFL.Items.AddRange("100 K,750 K".Split(','));

				lPrefESDTestLimits.Text = "ESD Test Limits";
				if (p.firmwareA) lPrefESDTestLimits.Text += "  ( Version A )";
				if (p.firmwareB) lPrefESDTestLimits.Text += "  ( Version B )";


				// The cbFL lists get the same fixed choices whatever the firmware.
				cbFLWH.Items.AddRange("10 M,35 M".Split(','));
				cbFLWL.Items.AddRange("100 K,750 K".Split(','));
				cbFLFH.Items.AddRange("10 M,35 M,100 M,1 G".Split(','));
				cbFLFL.Items.AddRange("100 K,750 K".Split(','));

				cbPPNoLoginTest.Items.AddRange("Disabled,Wrist,Foot,Foot And Wrist,Foot or Wrist,Foot-Wrist Optional".Split(','));
				cbPPUnknownIDTest.Items.AddRange("Disabled,Wrist,Foot,Foot And Wrist,Foot or Wrist,Foot-Wrist Optional,User Choice".Split(','));

				// Items run from "4" to "50", so a length sits at position length − 4. The default
				// position 12 used below is "16".
				for (int i = 4; i < 51; i++) cbPPIDLength.Items.Add(i.ToString());
				for (int i = 1; i < 46; i++) cbPPIDStart.Items.Add(i.ToString());
				// Gives nine items: 60, 90 and so on up to 300.
				for (int i = 60; i <= 300; i += 30) cbPPAdminTimeout.Items.Add(i.ToString("00"));
				// Items run from "10" to "98", so a time sits at position seconds − 10, which the
				// timerTest lookup below relies on.
				for (int i = 10; i < 99; i++) cbPPTimerTest.Items.Add(i.ToString("00"));
				for (int i = 1; i < 31; i++) cbPPTimerLED.Items.Add(i.ToString("00"));
				// Items run from "00" to "98", so each position equals its number. This lets
				// timerRelay and volBuz be set straight as positions.
				for (int i = 0; i < 99; i++) cbPPTimerRelay.Items.Add(i.ToString("00"));
				for (int i = 0; i < 10; i++) cbPPVolBuzz.Items.Add(i.ToString("00"));

				cbPPLogDays.Items.AddRange("0,1,7,14,31".Split(','));
				cbPPTempFreq.Items.AddRange("0,10,30,60".Split(','));
				cbPPPinRetry.Items.AddRange("3,4,5,6,7,8,9".Split(','));
				cbPPPinDays.Items.AddRange("0 Never,30 Days,60 Days,90 Days,180 Days,365 Days".Split(','));
			}

			cbxPPNTP.Checked = psx.ntp;
			lPPNTPServer.Text = psx.ntpServer;
			cbxPPHoursOfOperation.Checked = psx.hoursOfOperation;
			// FindString matches by prefix, so 30 finds "30 Days". A negative value skips the
			// lookup. A missing match leaves −1, which the next line replaces with "0 Never".
			try { if (psx.pinDays >= 0) cbPPPinDays.SelectedIndex = cbPPPinDays.FindString(psx.pinDays.ToString()); }
			catch { }
			if (cbPPPinDays.SelectedIndex < 0) cbPPPinDays.SelectedIndex = 0;

			rbPPOpModeAC.Checked = psx.operationMode == ccPrefLORBELIXXi.operationModeType.AccessControl;
			rbPPOpModeESD.Checked = psx.operationMode == ccPrefLORBELIXXi.operationModeType.ESDTest;
			rbPPOpModeTC.Checked = psx.operationMode == ccPrefLORBELIXXi.operationModeType.TimeClock;

			lPPTimeFormat.Text = psx.timeFormat;
			cbxPPPINChecking.Checked = psx.pinChecking;

			rbPPLangEnglish.Checked = psx.language == ccPrefLORBELIXXi.languages.English;
			rbPPLangJapanese.Checked = psx.language == ccPrefLORBELIXXi.languages.Japanese;
			rbPPLangSpanish.Checked = psx.language == ccPrefLORBELIXXi.languages.Spanish;
			rbPPLangChineseSimplified.Checked = psx.language == ccPrefLORBELIXXi.languages.ChineseSimplified;
			rbPPLangChineseTraditional.Checked = psx.language == ccPrefLORBELIXXi.languages.ChineseTraditional;
			rbPPLangKorean.Checked = psx.language == ccPrefLORBELIXXi.languages.Korean;

			cbxPPScreenCapture.Checked = psx.screencapture;
			cbxPPTXArchive.Checked = false;

			cbxPPNetServices.Checked = psx.netServices;
			cbxPPDiagLogCom.Checked = psx.diagLogCom;
			cbxPPDiagLogTouch.Checked = psx.diagLogTouch;
			cbxPPDiagLogBarcode.Checked = psx.diagLogBarcode;

			cbxPPLoginTestID.Checked = psx.loginTestID;
			cbxPPLoginUserID.Checked = psx.loginUserID;

			rbPPTempC.Checked = psx.tempC;
			// F is set as the opposite of C, so exactly one unit shows checked.
			rbPPTempF.Checked = !rbPPTempC.Checked;
			cbxPPDewPoint.Checked = psx.dewPoint;

			nudPPRH.Value = psx.limitRH;
			nudPPTemp.Value = psx.limitTemp;
			// Each stored level string becomes a position. A position outside the list makes the
			// setter throw, and the catch selects the first entry.
			try { cbLWH.SelectedIndex = g.toInt(psx.levWH); }
			catch { cbLWH.SelectedIndex = 0; }
			try { cbLWL.SelectedIndex = g.toInt(psx.levWL); }
			catch { cbLWL.SelectedIndex = 0; }
			try { cbLFH.SelectedIndex = g.toInt(psx.levFH); }
			catch { cbLFH.SelectedIndex = 0; }
			try { cbLFL.SelectedIndex = g.toInt(psx.levFL); }
			catch { cbLFL.SelectedIndex = 0; }
			// On firmware B the stored levels are replaced with fixed choices: wrist 10 M and 200
			// K, foot 10 M and 200 K. If firmware A is also set, the foot-low list has one entry,
			// so position 1 throws and the catch falls back to 0.
			if (p.firmwareB)
			{
				try { cbLWH.SelectedIndex = 0; }
				catch { cbLWH.SelectedIndex = 0; }
				try { cbLWL.SelectedIndex = 1; }
				catch { cbLWL.SelectedIndex = 0; }
				try { cbLFH.SelectedIndex = 0; }
				catch { cbLFH.SelectedIndex = 0; }
				try { cbLFL.SelectedIndex = 1; }
				catch { cbLFL.SelectedIndex = 0; }
			}
			// The empty catches keep the current selection when a stored position is out of range.
			try { cbPPNoLoginTest.SelectedIndex = g.toInt(psx.noLoginTest); }
			catch { }
			try { cbPPUnknownIDTest.SelectedIndex = g.toInt(psx.unknownIDTest); }
			catch { }

			cbxPPAnalogShow.Checked = psx.analogShow;
			cbxPPFootPlate.Checked = psx.footPlate;
			cbxPPATM.Checked = psx.altTestMode;
			cbxPPKeypad.Checked = psx.keypad;
			cbxPPTouchDisable.Checked = psx.touchDisable;
			cbxPPBarcode.Checked = psx.barcode;
			cbxPPLeadZerosRemove.Checked = psx.leadZerosRemove;
			cbxPPESDOverride.Checked = psx.esdOverride;

			// FindStringExact returns −1 when the value is not listed, and the next line then
			// picks the default.
			try { cbPPIDLength.SelectedIndex = cbPPIDLength.FindStringExact(psx.idLength.ToString()); }
			catch { }
			if (cbPPIDLength.SelectedIndex < 0) cbPPIDLength.SelectedIndex = 12;
			try { cbPPIDStart.SelectedIndex = cbPPIDStart.FindStringExact(psx.idStart.ToString()); }
			catch { }
			if (cbPPIDStart.SelectedIndex < 0) cbPPIDStart.SelectedIndex = 0;
			try { cbPPLogDays.SelectedIndex = cbPPLogDays.FindStringExact(psx.logDays.ToString()); }
			catch { }
			// Position 2 is "7" days. For the temperature frequency below, position 1 is "10".
			if (cbPPLogDays.SelectedIndex < 0) cbPPLogDays.SelectedIndex = 2;
			try { cbPPTempFreq.SelectedIndex = cbPPTempFreq.FindStringExact(psx.tempFreq.ToString()); }
			catch { }
			if (cbPPTempFreq.SelectedIndex < 0) cbPPTempFreq.SelectedIndex = 1;
			// A stored 30 s becomes position 20. A value below 10 or above 98 makes the setter
			// throw, and the following line picks "10".
			try { cbPPTimerTest.SelectedIndex = psx.timerTest - 10; }
			catch { }
			if (cbPPTimerTest.SelectedIndex < 0) cbPPTimerTest.SelectedIndex = 0;
			try { cbPPPinRetry.SelectedIndex = cbPPPinRetry.FindStringExact(psx.pinRetry.ToString()); }
			catch { }
			// The default position 0 is 3 retries. For the admin timeout below, position 0 is 60.
			if (cbPPPinRetry.SelectedIndex < 0) cbPPPinRetry.SelectedIndex = 0;
			tbPPLocationName.Text = psx.locationName;
			try { cbPPAdminTimeout.SelectedIndex = cbPPAdminTimeout.FindStringExact(psx.adminTimeout.ToString()); }
			catch { }
			if (cbPPAdminTimeout.SelectedIndex < 0) cbPPAdminTimeout.SelectedIndex = 0;
			// A stored 5 is formatted as "05" to match the items "01" to "30". If the setter
			// throws, the catch selects position 2, "03".
			try { cbPPTimerLED.SelectedIndex = cbPPTimerLED.FindStringExact(psx.timerLed.ToString("00")); }
			catch { cbPPTimerLED.SelectedIndex = 2; }
			cbPPTimerRelay.SelectedIndex = psx.timerRelay;
			cbPPVolBuzz.SelectedIndex = psx.volBuz;
			tbPPAdminBarcode.Text = psx.adminBarcode;
			tbPPAdminCode.Text = psx.adminCode;

			cbxPPUnknown.Checked = psx.loginUnknown;
			rbPPUnknownShowID.Checked = psx.unknownShowID;
			rbPPUnknownShowNothing.Checked = psx.unknownShowNothing;
			rbPPUnknownShowUnknown.Checked = psx.unknownShowUnknown;
			// Set here as well as in the handler, because assigning Checked its current value
			// raises no CheckedChanged event.
			pnlPPUnknown.Visible = cbxPPUnknown.Checked;
			// Runs after the operation-mode buttons have been set from psx.
			opModeSetPP();

			cbxPPACCode.Checked = psx.acCode;
			cbxPPACESDPass.Checked = psx.acESDPassCurrent;
			cbxPPACESDPrompt.Checked = psx.acESDPrompt;
			cbxPPTimeClockCode.Checked = psx.timeClockCode;
			cbxPPTimeClockESDTest.Checked = psx.timeClockESDTest;
			cbxPPTimeClockIn.Checked = psx.timeClockIn;
			cbxPPTimeClockOut.Checked = psx.timeClockOut;

			setImageScan(psx, pbPPImageScan, lPPScanImageType);
		}

		private void cbxPPUnknown_CheckedChanged(object sender, EventArgs e) { pnlPPUnknown.Visible = cbxPPUnknown.Checked; }

		public void unknownIDoptions()
		{

		}

		#endregion

		#region Procduction Admin Tab

		/// <summary>
		/// Sends dtPUU's ID strings to each chosen station in packets of three IDs, then sends a
		/// closing userend message.
		/// </summary>
		private void btnPUUpload_Click(object sender, EventArgs e)
		{
			cancelReset();

			// With an empty list the user is sent to the list tab to create IDs, and nothing is
			// sent.
			if (dtPUU.Rows.Count == 0)
			{
				tabsPU.SelectedTab = tabsPU.TabPages["tabPUU"];
				MessageBox.Show("Create an ID list first", "No IDs to Upload");
			}
			else
			{
				if (!ipsGetChecked(ipSelectMode.many)) return;
				tabsPU.SelectedTab = tabsPU.TabPages["tabPULog"];
				if (dgPULog.RowCount < 1) dgLogFormat(ref dgPULog, ref dtPULog);
				cancelShow(lPUStatus, btnPUCancel);

				// pStart times the whole run, and sStart restarts the timer for each station.
				DateTime pStart = DateTime.Now; TimeSpan pE = new TimeSpan(0);
				foreach (string s in ips.ipsSelected)
				{
					ipSelect(s);
					DateTime sStart = DateTime.Now;
					int packetC = 0;
					int packetSize = 3;
					string sendS = "";

					// With 7 IDs the loop sends IDs 1–3, 4–6 and then 7–7. On the last pass m is
					// cut from 9 to 7 and packetSize from 3 to 1.
					int idt = dtPUU.Rows.Count;
					int r = 0;
					for (; r < idt; r += packetSize)
					{
						int m = r + packetSize;
						if (m > idt) m = idt;
						if (r + packetSize > idt) packetSize = idt - r;
						// Only the first packet names the total, as "IDs(1-3) of 7". Later packets
						// carry just the range.
						sendS = ",Packet #,IDs(" + (r + 1).ToString() + "-" + m.ToString() +
							(r == 0 ? ") of " + dtPUU.Rows.Count.ToString() : ")") + "|";
						for (int i = 0; i < packetSize; i++)
						{
							if ((i + r) < idt)
							{
								sendS += ":" + dtPUU.Rows[i + r].Field<string>("ustring");
							}
						}
						// Returning here skips cancelStop at the end of the method.
						if (cancelClick(lPUStatus, btnPUCancel, "Upload canceled")) return;

						packetC++;
						sendS += g.eot;
						// The header is filled in two steps. First "Packet #" becomes "P002,Size
						// 0000". Then the size is the length of the string while it still holds
						// that placeholder and the end mark, written as S plus four digits.
						sendS = sendS.Replace("Packet #", "P" + packetC.ToString("000") + ",Size 0000");
						sendS = sendS.Replace("Size 0000", "S" + (sendS.Length).ToString("0000"));

						// The first packet goes through sockSR with the command value. Later
						// packets go through sockSRReuse with the command written as a "useradd|"
						// prefix.
						if (packetC == 1)
						{
							// A failed send on a station ends its upload, and the next station goes on.
							if (!sockSR(ccDataTypes.ipCMD.useradd, sendS, s, portPro)) { ipTO(dtPULog, s); break; }
						}
						else
						{
							if (!sockSRReuse(("useradd" + "|" + sendS), s, portPro)) { ipTO(dtPULog, s); break; }
						}

						pE = new TimeSpan(DateTime.Now.Ticks - sStart.Ticks);
						stat(lPUStatus, "Packet " + packetC.ToString() + ", Uploading ID " + (r + 1).ToString() + " to " + (r + packetSize).ToString() + " of " +
						dtPUU.Rows.Count.ToString() + "   to   " + s + ",  Elapsed Time:" + pE.TotalSeconds.ToString("0.0") + " Seconds");
					}
					// A failed send breaks out with r still below idt, so that station gets no
					// userend message and no completion row in the log.
					if (r < idt) continue;
					// pE here is the time measured after the last packet, not after this closing
					// message.
					sockSRReuse("userend|" + idt.ToString() + " IDs Uploaded in " + pE.TotalSeconds.ToString("0.0") + "sec." + g.eot, s, portPro);
					pE = new TimeSpan(DateTime.Now.Ticks - sStart.Ticks);
					dtPULog.AddprefRow(s, "Upload Complete in " + pE.TotalSeconds.ToString("0.0") + " sec");
					TimeSpan ppE = new TimeSpan(DateTime.Now.Ticks - pStart.Ticks);
					// The total run time is shown again after each station finishes.
					lPUUUStat.Text = "Elapsed Time = " + ppE.TotalSeconds.ToString("0.00") + " seconds";
					lPUUUStat.Visible = true;
				}
				cancelStop(lPUStatus, btnPUCancel, "");
			}
		}

		/// <summary>
		/// Appends newly made test users to dtPUU. If the list already has rows, it asks first.
		/// </summary>
		private void btnPUAdd_Click(object sender, EventArgs e)
		{
			cancelReset();
			tabsPU.SelectedTab = tabsPU.TabPages["tabPUU"];
			if (dgPUU.RowCount > 0)
			{
				if (MessageBox.Show("There are already " + dgPUU.RowCount.ToString() +
					" IDs\rin the User List." +
					"\r\rDo you want to add to list?", "Confirm Add",
				MessageBoxButtons.YesNo) != DialogResult.Yes) return;
			}

			// The grid is detached from its data source before the rows are made.
			dgPUU.DataSource = null;
			createUsersLORBELIX(lPUStatus);
			dgPUFormat(dgPUU);

			int i = 0;
			// Single quotes are doubled so the text is a valid DataTable.Select literal. The count
			// is the rows whose uid equals the first-ID text.
			foreach (DataRow r in dtPUU.Select("uid = '" + tbPUIDFirst.Text.Replace("'", "''") + "'")) i++;
			lPUStatus.Text = "Total IDs: " + dtPUU.Rows.Count.ToString() +
				",  Admin ID Count = " + i.ToString();

			dgPUU.Sort(dgPUU.Columns["ln"], ListSortDirection.Ascending);
		}

		/// <summary>
		/// Asks each chosen station for its ID count and logs either the reply or a timeout.
		/// </summary>
		private void btnPUCount_Click(object sender, EventArgs e)
		{
			cancelReset();
			tabsPU.SelectedTab = tabsPU.TabPages["tabPULog"];

			if (!ipsGetChecked(ipSelectMode.many)) return;

			dgLogFormat(ref dgPULog, ref dtPULog);
			cancelShow(lPUStatus, btnPUCancel);
			foreach (string s in ips.ipsSelected)
			{
				ipSelect(s);
				stat(lPUStatus, "Getting ID Count " + s);
				// Returning here skips cancelEnd, so the cancel controls are left as cancelClick
				// set them.
				if (cancelClick(lPUStatus, btnPUCancel, "ID Count Canceled")) return;
				if (!sockSR(ccDataTypes.ipCMD.usercount, s, portPro)) ipTO(dtPULog, s);
				else dtPULog.AddprefRow(s, "ID Count: " + rcvS);
			}
			cancelEnd(lPUStatus, btnPUCancel, "");
		}

		/// <summary>
		/// Reads the users of the first chosen station only, three at a time by offset, into a
		/// fresh dtPUD.
		/// </summary>
		private void btnPUDownload_Click(object sender, EventArgs e)
		{
			cancelReset();
			if (!ipsGetChecked(ipSelectMode.one)) return;

			DateTime pStart = DateTime.Now;
			tabsPU.SelectedTab = tabsPU.TabPages["tabPUD"];
			dtPUD = new DataSet1.usersDataTable(); dgPUDFormat(dgPUD);
			cancelShow(lPUStatus, btnPUCancel);

			string s = ips.ipsSelected[0];
			ipSelect(s);
			dtPUD = new DataSet1.usersDataTable();
			stat(lPUStatus, "Downloading ID List " + s);
			if (!sockSR(ccDataTypes.ipCMD.usercount, s, portPro)) { timeout(s); return; }

			// A count of 7 gives the offsets 0, 3 and 6. A count of 0 sends no requests and ends
			// with the "no IDs" message.
			int idc = g.toInt(rcvS);
			for (int r = 0; r < idc; r += 3)
			{
				stat(lPUStatus, "Downloading ID " + r.ToString() + " of " + idc.ToString() + ", Elapsed Time:" + new TimeSpan(DateTime.Now.Ticks - pStart.Ticks).TotalSeconds.ToString("0.0") + " Sec.");

				if (cancelClick(lPUStatus, btnPUCancel, "ID Download Canceled")) return;
				if (!sockSR(ccDataTypes.ipCMD.usersget, r.ToString(), s, portPro)) { timeout(s); return; }
				string[] rs = rcvS.Split('|');
				// The reply holds users separated by '|'. Pieces of 10 characters or fewer, such
				// as empty text after the last '|', are skipped.
				foreach (string us in rs) if (us.Length > 10) addUserP(new ccUser(ref g, us), dtPUD);
			}
			dgPUDFormat(dgPUD);
			dgPUD.Sort(dgPUD.Columns["ln"], ListSortDirection.Ascending);
			cancelEnd(lPUStatus, btnPUCancel, "");

			stat(lPUStatus, "Downloaded " + dgPUD.RowCount.ToString() + " IDs, Total Download Time:" + new TimeSpan(DateTime.Now.Ticks - pStart.Ticks).TotalSeconds.ToString("0.0") + " Sec.");
			if (dgPUD.RowCount == 0) MessageBox.Show("There are no IDs on the SmartLog", "No IDs");

		}

		/// <summary>
		/// Makes pC test users numbered up from the first ID and adds them to dtPUU, giving them
		/// names, PINs, expiries and flags by their position.
		/// </summary>
		public void createUsersLORBELIX(Label pL)
		{
			bool pZero = cbxPPLeadZeros.Checked;
			int p = g.toInt(nudPPIDLength.Value);
			int pC = g.toInt(tbPUIDCount.Text);
			int iUID = g.toInt(tbPUIDFirst.Text);
			// The second IDs are counted in a double, starting from tbPUID2First.
			double iUID2 = g.toInt(tbPUID2First.Text);

			string iUI0 = iUID.ToString();
			int rowC = -1; int e = 0; int names = 0;
			// iT starts one below the last digit of the first ID, so the first user gets that
			// digit. A first ID of 1231 makes that user iT 1, the admin; 1230 makes the second
			// user the admin. iT keeps counting past 9.
			int iT = g.toInt(iUI0[iUI0.Length - 1].ToString()) - 1;

			double iU2 = iUID2 - 1;
			for (int i = iUID; i < iUID + pC; i++)
			{
				ccUser u = new ccUser(ref g);
				iT++;
				iU2++;
				rowC++;
				// With padding on and p = 6, 42 becomes "000042".
				u.uid2 = pZero ? iU2.ToString().PadLeft(p, '0') : iU2.ToString();
				u.uid = (iUID + rowC).ToString();
				// Names come from the lists in order while the index is below fn.Count − 1, so the
				// last entry is never used. After that, placeholders are built from i.
				if (names < fn.Count - 1)
				{
					u.fn = fn[names];
					u.ln = ln[names];
					u.mn = mn[names];
					names++;
				}
				else
				{
					u.fn = "FN-" + ((i)).ToString();
					u.ln = "LN-" + ((i)).ToString();
					u.mn = "";
				}

				// The ESD requirement cycles 1, 2, 3, 4, 5, 6, 0 and then repeats.
				e++;
				if (e > 6) e = 0;
				u.ereq = e.ToString();
				u.pin = u.uid2;

				// Users with iT below 6 get a PIN expiry 30 days ahead. All others get one 30 days
				// past.
				u.pinex = ((iT < 6) ? DateTime.Now.AddDays(30) : DateTime.Now.AddDays(-30));

				u.admin = (iT == 1);
				u.keypad = (iT <= 10);
				addUserP(u, dtPUU);
				// Status is shown for the first 99 values of iT, then only at every multiple of
				// 100.
				if ((iT < 100) || (iT % 100 == 0)) stat(pL, "Adding User " + iT.ToString() + " of " + pC.ToString());
			}
		}

		/// <summary>
		/// Sets pin to uid2, so every stored row's PIN equals its second ID. Dates are written
		/// through g.dtyyyyMMddHHmmss. ereq is stored both as it is and through g.nToEsdReq. admin
		/// and keypad are stored as "True" or "False".
		/// </summary>
		void addUserP(ccUser pU, DataSet1.usersDataTable pDT)
		{
			pU.pin = pU.uid2;
			pDT.AddusersRow(pU.uid, pU.uid2, pU.ln, pU.fn, pU.mn, pU.dept, pU.shift, pU.g1, pU.g2, "", "",
				g.dtyyyyMMddHHmmss(pU.cert), "", pU.pin, g.dtyyyyMMddHHmmss(pU.pinex), "", "", pU.ereq, g.nToEsdReq(pU.ereq),
				"", "", "", pU.admin.ToString(), pU.keypad.ToString(), pU.uString);
		}

		#endregion
	}
}
