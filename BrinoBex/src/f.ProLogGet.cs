/*
 * Downloads a unit's log line by line through sockSR on portPro and shows it in the grid and tab
 * for its type. btnPLGetSys_Click asks for the system log dates and lets the operator pick one in
 * dlgLogSelect. It then calls logGet, which first asks for the line count and then fetches each
 * line with logGetNext, parsing it into the type's data table. The one-letter type (b, c, h, s, v
 * or n) picks the table, grid, tab and status name. errorSetRed marks error rows once the grid is
 * formatted.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DradaRa;
using System.Drawing;
using System.Windows.Forms;
using System.Net.Sockets;
using System.IO.Compression;

namespace BrinoBex
{
    public partial class f : Form
    {
        /// <summary>
        /// Works on one checked unit. Each early exit calls ipSelectClear, and a confirmed date
        /// re-selects the unit with ipSelect before logGet runs.
        /// </summary>
        private void btnPLGetSys_Click(object sender, EventArgs e)
        {
            cancelReset();
            string ipCur;
            string logDates;

            if (!ipsGetChecked(ipSelectMode.one)) return;
            ipCur = ips.ipsSelected[0];

            //Make sure we can talk to the device
            if (!sockSR(ccDataTypes.ipCMD.logDates, "s", ipCur, portPro))
            {
                stat(lPLStatus, "Timeout on " + ipCur);
                ipSelectClear();
                return;
            }

            // The reply to logDates is read from rcvS and passed unchanged to dlgLogSelect.
            logDates = rcvS;
            // A reply containing "none" in any letter case means the unit has no system logs, so
            // the picker is skipped.
            if (logDates.ToLower().Contains("none"))
            {
                stat(lPLStatus, "No System Logs on " + ipCur);
                ipSelectClear();
                return;
            }

            dlgLogSelect frmLogSelect = new dlgLogSelect(ref g, logDates);
            // Closing or cancelling the picker ends the request with nothing downloaded.
            if (frmLogSelect.ShowDialog() != DialogResult.OK)
            {
                ipSelectClear();
                return;
            }
            ipSelect(ipCur);
            logGet(ipCur, "s", frmLogSelect.dateString);
        }

        /// <summary>
        /// Clears and shows the table for pType, asks the unit for the line count with logGet, then
        /// sends logGetNext that many times, adding one row per parsed line. Cancel stops the loop
        /// but still formats what arrived. A timeout returns at once, before formatting and before
        /// the final ipSelectClear.
        /// </summary>
        private void logGet(string pIP, string pType, string pDateString)
        {
            List<string> productSpecific = new List<string>();
            string sType = "";
            DateTime curDt;
            int iCount, iCurrent;
            string[] arrTmp;

            // Shows the cancel control that cancelClick polls on each line. Every exit below ends
            // with a cancelEnd call.
            cancelShow(lPLStatus, btnPLCancel);

            // A pType outside these six letters clears nothing. The download still runs, but no
            // row is added and no grid is formatted.
            switch (pType)
            {
                case "b":
                    dtLBC.Clear(); dgPLBC.DataSource = null; tabsPL.SelectedTab = tpPLBC; break;
                case "c":
                    dtLCom.Clear(); dgPLCom.DataSource = null; tabsPL.SelectedTab = tpPLXi;
                    break;
                case "h":
                    dtLHID.Clear(); dgPLHID.DataSource = null; tabsPL.SelectedTab = tpPLHID; break;
                case "s":
                    dtLSys.Clear(); dgPLSys.DataSource = null; tabsPL.SelectedTab = tpPLSys;
                    break;
                case "v":
                    dtV5Emu.Clear(); dgPLV5.DataSource = null; tabsPL.SelectedTab = tpPLV5; break;
                case "n":
                    dtNet.Clear(); dgPLNet.DataSource = null; tabsPL.SelectedTab = tpPLNet; break;
            }

            // sType is only the name shown in the progress text; an unknown pType leaves it empty.
            sType = "";
            switch (pType)
            {
                case "b": sType = "BarCode"; break;
                case "c": sType = "Com"; break;
                case "h": sType = "HID"; break;
                case "n": sType = "Network"; break;
                case "s": sType = "System"; break;
                case "v": sType = "V5"; break;
            }

            // Get log line count
            if (!sockSR(ccDataTypes.ipCMD.logGet, pDateString + "|" + pType, pIP, portPro))
            {
                stat(lPLStatus, "Timeout on " + pIP);
                cancelEnd(btnPLCancel);
                return;
            }

            // rcvS now holds the line count, and g.toInt turns it into iCount. curDt starts at the
            // current time and is replaced for each parsed line.
            curDt = DateTime.Now;
            iCount = g.toInt(rcvS);
            for (iCurrent = 0; iCurrent < iCount; iCurrent++)
            {
                try
                {
                    // Checked before each request, so a cancel keeps every line already added and
                    // falls through to the formatting below.
                    if (cancelClick(lPLStatus, btnPLCancel, "Log Download Canceled")) break;

                    stat(lPLStatus, "Downloading " + sType + " Log, Line " + iCurrent.ToString() + " of " + iCount.ToString() + ", from " + pIP);

                    // Get the line
                    if (!sockSR(ccDataTypes.ipCMD.logGetNext, pIP, portPro))
                    {
                        // Returning here skips formatting. Rows already added stay in the table
                        // while the grid keeps its null DataSource.
                        lPLStatus.Text = "Timeout";
                        stat(lPLStatus, "Timeout on " + pIP);
                        cancelEnd(btnPLCancel);
                        return;
                    }
                    productSpecific.Add(rcvS);

                    //Parse line
                    arrTmp = rcvS.Split(',');
                    try
                    {

                        // A first field of exactly 12 characters gets a date prefixed from
                        // pDateString: with pDateString "yymmdd…" it becomes "20yy-mm-dd "
                        // followed by the field. Fields of other lengths go to g.sToDt unchanged.
                        if (arrTmp[0].Length == 12)
                            arrTmp[0] = "20" + pDateString.Substring(0, 2) + "-" + pDateString.Substring(2, 2) + "-" + pDateString.Substring(4, 2) + " " + arrTmp[0];
                        // If g.sToDt throws, or a line has fewer fields than its case reads, the
                        // catch below drops that line and the loop moves on.
                        curDt = g.sToDt(arrTmp[0]);

                        switch (pType)
                        {
                            case "b":
                                dtLBC.AdddtSysLogRow(curDt, g.logCodeString(arrTmp[1]), "", arrTmp[2]);
                                break;
                            case "c":
                                dtLCom.AdddtSysLogRow(curDt, g.logCodeString(arrTmp[1]), "", arrTmp[2]);
                                break;
                            case "h":
                                dtLHID.AdddtSysLogRow(curDt, g.logCodeString(arrTmp[1]), "", arrTmp[2]);
                                break;
                            case "s":
                                // A "-" in the third or fourth field produces a separator row,
                                // with "=====" in the code column and empty text.
                                if ((arrTmp[2] != "-" && arrTmp[3] != "-"))
                                {
                                    // Only messages starting with "Temp" get '?' replaced by '°'
                                    // before display.
                                    if (arrTmp[3].StartsWith("Temp"))
                                        arrTmp[3] = arrTmp[3].Replace('?', '°');

                                    dtLSys.AdddtSysLogRow(curDt, g.logCodeString(arrTmp[1]), arrTmp[2], arrTmp[3]);
                                }
                                else
                                    dtLSys.AdddtSysLogRow(curDt, "".PadRight(5, '='), "", "");
                                break;
                            case "v":
                                dtV5Emu.AdddtSysLogRow(curDt, g.logCodeString(arrTmp[1]), "", arrTmp[2]);
                                break;
                            case "n":
                                try
                                {
                                    // Network lines keep the raw second to fourth fields as
                                    // strings. With fewer than four fields the arguments throw
                                    // before the call, so no partial row is added, and the catch
                                    // retries with empty host and port columns.
                                    dtNet.AdddtSysLogRow(g.sToDt(arrTmp[0]), arrTmp[1], arrTmp[2], arrTmp[3]);
                                }
                                catch
                                {
                                    dtNet.AdddtSysLogRow(g.sToDt(arrTmp[0]), arrTmp[1], "", "");
                                }
                                    break;
                        }
                    }
                    catch { } // Eat parsing errors on bad lines
                }
                catch
                {
                }
            }

            // Rows[0] throws when the log has no rows, and the catch then skips the steps after it
            // in that case. For "b", "c" and "h" the colouring and hidden thread column are
            // already done. For "n" the date format, headers, sort and colours are all skipped.
            try
            {
                switch (pType)
                {
                    case "b":
                        dgPLFormat(dgPLBC, ref dtLBC);
                        errorSetRed(dgPLBC);
                        dgPLBC.Columns["thread"].Visible = false;
                        dgPLBC.FirstDisplayedCell = dgPLBC.Rows[0].Cells[0];
                        break;
                    case "c":
                        dgPLFormat(dgPLCom, ref dtLCom);
                        errorSetRed(dgPLCom);
                        dgPLCom.Columns["thread"].Visible = false;
                        dgPLCom.FirstDisplayedCell = dgPLCom.Rows[0].Cells[0];
                        break;
                    case "h":
                        dgPLFormat(dgPLHID, ref dtLHID);
                        errorSetRed(dgPLHID);
                        dgPLHID.Columns["thread"].Visible = false;
                        dgPLHID.FirstDisplayedCell = dgPLHID.Rows[0].Cells[0];
                        break;
                    case "s":
                        dgPLFormat(dgPLSys, ref dtLSys);
                        errorSetRed(dgPLSys);
                        dgPLSys.FirstDisplayedCell = dgPLSys.Rows[0].Cells[0];
                        break;
                    case "v":
                        dgPLFormat(dgPLV5, ref dtV5Emu);
                        dgPLV5.FirstDisplayedCell = dgPLV5.Rows[0].Cells[0];
                        dgPLV5.Columns[2].Visible = false;
                        break;
                    case "n":
                        dgPLFormat(dgPLNet, ref dtNet);
                        dgPLNet.FirstDisplayedCell = dgPLNet.Rows[0].Cells[0];
                        dgPLNet.Columns[0].DefaultCellStyle.Format = "ddd dd-MMM-yyyy HH:mm:ss";
                        dgPLNet.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                        dgPLNet.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                        dgPLNet.Columns[2].HeaderText = "Host Address";
                        dgPLNet.Columns[3].HeaderText = "Local Port";
                        // Sorted ascending by time. Each row's time cell then takes the colour of
                        // its second cell: colorRed when that text contains "off" in any case,
                        // black otherwise.
                        dgPLNet.Sort(dgPLNet.Columns[0], System.ComponentModel.ListSortDirection.Ascending);
                        foreach (DataGridViewRow drv in dgPLNet.Rows)
                        {
                            drv.Cells[1].Style.ForeColor = (drv.Cells[1].Value.ToString().ToLower().Contains("off")) ? colorRed : Color.Black;
                            drv.Cells[0].Style.ForeColor = drv.Cells[1].Style.ForeColor;
                        }
                        dgPLNet.ClearSelection();
                        break;
                }
            }
            catch
            {
                // Eat errors for lines that have invalid entries
            }

            // Reached after a finished or cancelled download; it clears the status, deselects the
            // unit and hides the cancel control.
            lPLStatus.Text = "";
            ipSelectClear();
            cancelEnd(lPLStatus, btnPLCancel);
        }

        /// <summary>
        /// Colours each row's "type" cell colorRed when its text starts with a capital "E" and
        /// black otherwise. The test is case-sensitive, and a null cell value throws, which
        /// logGet's surrounding catch absorbs.
        /// </summary>
        private void errorSetRed(DataGridView pDG)
        {
            // Assign the color
            foreach (DataGridViewRow drv in pDG.Rows)
            {
                drv.Cells["type"].Style.ForeColor = (drv.Cells["type"].Value.ToString().StartsWith("E")) ? colorRed : Color.Black;
            }
        }
    }
}
