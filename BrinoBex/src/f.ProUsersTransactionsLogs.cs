/*
 * Handles the users, transactions and logs tabs of form f, with each handler driving SmartLog
 * units by sending ipCMD commands through sockSR or sockSRBytesGet on portPro. On success the
 * reply is read from rcvS, or from rcvB for byte transfers. Most device handlers follow the same
 * order: cancelReset, pick units with ipsGetChecked, mark the unit with ipSelect, send commands,
 * then fill a data table or open a dialog. The user grid edits rows of dtPUU in place and rebuilds
 * each row's ustring from a ccUser. Downloaded transactions collect in dtPT, which the export
 * handlers write to text files and then clear.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DradaRa;
using System.Net.Sockets;
using System.Threading;
using ipCMD = DradaRa.ccDataTypes.ipCMD;

namespace BrinoBex
{
    public partial class f : Form
    {

        #region Common Stuff

        /// <summary>
        /// Fills ln, fn and mn from a built-in list, making one Add call on each of the three per
        /// entry so entries stay matched by position.
        /// </summary>
        public void initUserNames()
        {
            string ssUserNames = "Abbott,Robert|Acevedo,James|Acosta,John|Adams,Michael,B|Alexander,Donald|Bailey,Margaret|Becker,Debra,G|Black,Juan|Booth,Christine|Brady,Roger,I|Cabrera,Aaron|Cervantes,Henry,Sanchez|Chambers,Justin|Clark,Sara|Cook,Marvin|Dale,Heidi|Dean,Troy,|Dickson,Frederick|Duncan,Erin|Dyer,Vernon|Eaton,Michele|Edwards,Carlos|Elliott,Rita|Emerson,Geraldine|England,Dolores|Farley,Marion|Ferguson,Darrell|Ford,Alfred|Foreman,Steve|Gentry,Joy|Gibbs,Mario|Glass,Melanie|Gonzales,Barry,Lopez|Hall,Debbie|Hamilton,Kristina|Hanson,Sheryl|Harper,Kristine|Ingram,Ida,Walls|Irwin,Mitchell|Jackson,Kent|Jefferson,Gilbert|Jenkins,Melody,Ensen|Jimenez,Angel|Jones,Jerome|Kelly,Corey|Kemp,Ted|Kidd,Misty|Knight,Jimmie|Lamb,Allison|Landry,Teri|Lawrence,Erica|Lee,Alfredo|Lloyd,Jim|Macdonald,Kelli|Mcbride,Claude|Meadows,Forrest|Morales,Stella|Nash,Vanessa|Navarro,Marco|Neal,Ignacio|Nguyen,Sonja|Obrien,Christie|Ochoa,Beulah|Oliver,Mae|Ortega,Cesar|Pace,Jeannie|Pacheco,Gustavo|Page,Randal,O|Palmer,Cody|Quinn,Celia|Ramirez,Ginger|Reed,Belinda|Richmond,Minnie|Rogers,Morgan|Salas,Nichole|Schmidt,Leanne|Shaffer,Maryann|Solomon,Stacie|Summers,Hubert|Taylor,Jeannine|Terry,Eloise|Thomas,Janie|Travis,Nelson|Underwood,Marty|Valdez,Terrie|Vance,Benito|Vega,Therese|Velazquez,Kimberlee|Vincent,Stewart|Wade,Lavonne|Webster,Alexandra|Whitaker,Joaquin|Williams,Terence|Willis,Reginald|Yang,Staci|Yates,Mollie|York,Kate|Young,Tamra|Zamora,Adolfo|Zimmerman,Jayne";
            // Entries are separated by '|' and the fields within an entry by ','. The first field
            // goes to ln, the second to fn, and an optional third to mn.
            string[] ssaNames = ssUserNames.Split('|');
            string[] ssaName;

            foreach (string ss in ssaNames)
            {
                ssaName = ss.Split(',');

                ln.Add(ssaName[0]);
                fn.Add(ssaName[1]);
                // An entry with only two fields adds an empty string to mn, so mn still gets one
                // value per entry.
                mn.Add(ssaName.Length > 2 ? ssaName[2] : "");
            }
        }

        #endregion

        #region USERS
        /// <summary>
        /// Edits one user row according to the clicked column. uid, uid2 and ereqdesc open a
        /// dialog, while admin and keypad toggle at once. Each change goes into the matching dtPUU
        /// rows, and ustring is rebuilt from the updated ccUser.
        /// </summary>
        private void dgPU_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on the header row gives RowIndex -1 and is ignored.
            if (e.RowIndex < 0)
            {
                return;
            }

            // Sorting is switched off for the clicked column while it is edited, so e.RowIndex
            // keeps pointing at the same row. It is switched back on at the end of the method, or
            // when an edit dialog is canceled.
            dgPUU.Columns[e.ColumnIndex].SortMode = DataGridViewColumnSortMode.NotSortable;


            string ss = dgPUU.Columns[e.ColumnIndex].Name;

            // The ccUser is built from the row's ustring, so u starts from the stored user string
            // rather than from the separate cells.
            ccUser u = new ccUser(ref g, dgPUU.Rows[e.RowIndex].Cells["ustring"].Value.ToString());



            if (dgPUU.Columns["uid"].Index == e.ColumnIndex)
            {
                dlgEditText d = new dlgEditText("Edit User ID", u.uid);

                if (d.ShowDialog() != DialogResult.OK)
                {
                    dgPUU.Columns[e.ColumnIndex].SortMode = DataGridViewColumnSortMode.Automatic;
                    return;
                }

                // The rows are selected by the uid from before the edit, because u.uid only
                // changes inside the loop. Every row with the old uid therefore gets the new
                // value.
                DataRow[] r = dtPUU.Select("uid = '" + u.uid + "'");

                foreach (DataRow r1 in r)
                {
                    r1["uid"] = d._value;
                    u.uid = d._value; 
                    // ustring is written after the field change so the stored user string includes
                    // the new uid.
                    r1["ustring"] = u.uString;
                }// for each

            }// uid

            if (dgPUU.Columns["uid2"].Index == e.ColumnIndex)
            {
                dlgEditText d = new dlgEditText("Edit Test ID", u.uid2);

                if (d.ShowDialog() != DialogResult.OK)
                {
                    dgPUU.Columns[e.ColumnIndex].SortMode = DataGridViewColumnSortMode.Automatic;
                    return;
                }

                // The test ID edit finds rows by uid, not uid2, so all rows of this user get the
                // new test ID.
                DataRow[] r = dtPUU.Select("uid = '" + u.uid + "'");

                foreach (DataRow r1 in r)
                {
                    r1["uid2"] = d._value;
                    u.uid2= d._value;
                    r1["ustring"] = u.uString;
                }// for each

            }// tid

            if (dgPUU.Columns["admin"].Index == e.ColumnIndex)
            {
                DataRow[] r = dtPUU.Select("uid = '" + u.uid + "'");

                foreach (DataRow r1 in r)
                {

                    // Toggles from the cell's text: "True" becomes false, and any other text,
                    // including an empty cell, becomes true.
                    u.admin = !(r1["admin"].ToString() == "True");

                    r1["admin"] = u.admin;
                    r1["ustring"] = u.uString;

                }// for each

            }// admin

            if (dgPUU.Columns["keypad"].Index == e.ColumnIndex)
            {
                DataRow[] r = dtPUU.Select("uid = '" + u.uid + "'");

                foreach (DataRow r1 in r)
                {
                    // Uses the same toggle rule as admin: only the text "True" turns off, and any
                    // other value turns on.
                    u.keypad = !(r1["keypad"].ToString() == "True");

                    r1["keypad"] = u.keypad;
                    r1["ustring"] = u.uString;

                }// for each
            }// keypad

            if (dgPUU.Columns["ereqdesc"].Index == e.ColumnIndex)
            {
                // The dialog is seeded with the raw ereq value from the row, not the description
                // shown in the clicked cell.
                string ssEReq = dgPUU.Rows[e.RowIndex].Cells["ereq"].Value.ToString();

                dlgEditESDReq d = new dlgEditESDReq(ssEReq);

                if (d.ShowDialog() != DialogResult.OK)
                {
                    dgPUU.Columns[e.ColumnIndex].SortMode = DataGridViewColumnSortMode.Automatic;
                    return;
                }

                DataRow[] r = dtPUU.Select("uid = '" + u.uid + "'");

                foreach (DataRow r1 in r)
                {
                    u.ereq= d.ereq;

                    r1["ereq"] = d.ereq;
                    // The readable description is made from the chosen ereq value by g.nToEsdReq,
                    // so ereq and ereqdesc stay in step.
                    r1["ereqdesc"] = g.nToEsdReq(d.ereq);
                    r1["ustring"] = u.uString;
                }// for each


            }// ereqdesc

            // Turns sorting back on for the clicked column once the edit path is done.
            dgPUU.Columns[e.ColumnIndex].SortMode = DataGridViewColumnSortMode.Automatic;
        }

        /// <summary>
        /// Shows the row count of the table behind the selected users tab, and clears the status
        /// for any other tab.
        /// </summary>
        private void tabPUsers_SelectedIndexChanged(object sender, EventArgs e)
        {
            lPUStatus.Text = "";

            if (tabsPU.SelectedTab == tabsPU.TabPages["tabPUU"])
            {
                lPUStatus.Text = "Total IDs: " + dtPUU.Rows.Count.ToString();
            }
            else if (tabsPU.SelectedTab == tabsPU.TabPages["tabPUD"])
            {
                lPUStatus.Text = "Total IDs: " + dtPUD.Rows.Count.ToString();
            }
            else lPUStatus.Text = "";
        }
        #endregion USERS

        ///lorbelix transactions

        #region  TRANSACTIONS

        private void dgPT_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header-row and row-header clicks have a negative index and open nothing.
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
            {
                return;
            }

            // Opens the detail dialog modally, passing the raw transaction text from the clicked
            // row.
            new dlgLORBELIXTxDetail(dgPTD.Rows[e.RowIndex].Cells["raw"].Value.ToString(), g).ShowDialog(this);


        }

        /// <summary>
        /// Queries each checked unit for three figures: the current transaction count, the archived
        /// count and the transaction meter. The results are listed per IP in the log grid.
        /// </summary>
        private void btnPTCount_Click(object sender, EventArgs e)
        {
            // iterate through check boxes that are checked and request transaction counts

            DateTime ss = DateTime.Now;

            cancelReset();
            tabsPT.SelectedTab = tpPTLog;

            // ipSelectMode.many allows several units; if none are picked the handler stops before
            // anything is sent.
            if (!ipsGetChecked(ipSelectMode.many))
            {
                return;
            }

            DataSet1.prefDataTable dt = new DataSet1.prefDataTable();
            // dt is passed by reference before rows are added, so the grid shows rows added later
            // in the loop.
            dgPTFormatIDCount(ref dt);

            cancelShow(lPTStatus, btnPTCancel);
            g.cursorWait(this);

            foreach (string ss1 in ips.ipsSelected)
            {
                ipSelect(ss1);

                stat(lPTStatus, "Getting Transaction Count " + ss1);
                // The cancel check runs once per unit, before its commands are sent.
                if (cancelClick(lPTStatus, btnPTCancel, "Count Canceled"))
                {
                    return;
                }

                // A failed count adds a timeout row for this IP through ipTO, and the loop still
                // tries the remaining commands.
                if (!sockSR(ipCMD.txcount, ss1, portPro))
                {
                    ipTO(dt, ss1);
                }
                else
                {
                    dt.AddprefRow(ss1, "Transactions on Smartlog: " + rcvS);
                }

                // The archive count is optional: a failed query adds nothing, and a count of zero
                // or less is not listed.
                if (sockSR(ipCMD.txcountarchive, ss1, portPro))
                {
                    if (g.toInt(rcvS) > 0)
                    {
                        dt.AddprefRow(ss1, "Transactions Archived on Smartlog: " + rcvS);
                    }
                }

                if (!sockSR(ipCMD.txcountmeter, ss1, portPro))
                {
                    ipTO(dt, ss1);
                }
                else
                {
                    dt.AddprefRow(ss1, "Transaction Meter: " + rcvS);
                }
            }//end foreach

            cancelEnd(lPTStatus, btnPTCancel, "");
            // Elapsed time is measured from the start of the handler to the end of the last unit.
            TimeSpan tts = new TimeSpan(DateTime.Now.Ticks - ss.Ticks);
            lPTTotal.Text = "Elapsed Time = " + tts.TotalSeconds.ToString("0.00") + " seconds";
            lPTTotal.Visible = true;


            g.cursorPoint(this);

        }

        /// <summary>
        /// Downloads every transaction from one unit into dtPT. It first asks for the count, then
        /// the list, then each transaction by index, and can delete each one on the unit after it
        /// is stored. It ends with a per-type totals table and the elapsed time.
        /// </summary>
        private void btnPTDownload_Click(object sender, EventArgs e)
        {
            cancelReset();

            if (!ipsGetChecked(ipSelectMode.one))
            {
                return;
            }

            string ssIP = ips.ipsSelected[0];

            ipSelect(ssIP);

            stat(lPTStatus, "Downloading Transaction Count " + ssIP);
            g.cursorWait(this);

            // The txcount reply gives the loop bound for the txget requests below.
            if (!sockSR(ipCMD.txcount, ssIP, portPro))
            {
                timeout(ssIP);
                return;
            }

            int iCount = g.toInt(rcvS);

            // A count of zero, or a reply that g.toInt turns into less than 1, ends the download
            // before any list request.
            if (iCount < 1)
            {
                g.cursorPoint(this);
                MessageBox.Show("There are no Transactions on " + ssIP, "No Transactions");
                return;
            }

            // The timer starts after the count query, so the reported elapsed time covers the list
            // and per-transaction requests only.
            DateTime ss = DateTime.Now;
            if (cbxPTDelete.Checked)
            {
                // When deleting is selected the user must confirm first, and the message states
                // how many transactions will be removed.
                if (MessageBox.Show("After downloading,\nDo you want to delete " + iCount.ToString() + " transactions?", "Confirm Delete", MessageBoxButtons.YesNo) != DialogResult.Yes)
                {
                    return;
                }
            }

            stat(lPTStatus, "Downloading Transaction List " + ssIP);
            g.cursorWait(this);

            // txgetlist is sent before the per-index txget requests and must succeed before any
            // transaction is read.
            if (!sockSR(ipCMD.txgetlist, ssIP, portPro))
            {
                timeout(ssIP);
                return;
            }

            cancelShow(lPTStatus, btnPTCancel);
            tabsPT.SelectedTab = tpPTDownload;


            // A new table replaces any earlier download, so each download starts from an empty
            // list.
            dtPT = new DataSet1.txsDataTable();

            int iMon = 0;
            int iAdminLogin = 0;
            int iUnknownID = 0;
            int iESD = 0;
            int iPin = 0;
            int iTC = 0;

            // tt is created here and then recreated for each transaction, so no parsed state
            // carries over from one transaction to the next.
            ccTX tt = new ccTX(ref g, ref psx);//transaction, convert from raw_hex to other types

            for (int i = 0; i < iCount; i++)
            {
                if (cancelClick(lPTStatus, btnPTCancel, "Transaction Download Canceled")) return;
                if (!sockSR(ipCMD.txget, i.ToString(), ssIP, portPro))
                {
                    timeout(ssIP);
                    return;
                }

                //0|301aa080b6f000ffe606cc03400fc3

                string s = rcvS;
                string[] sa = s.Split('|');

                // The field before '|' is the unit's transaction number, used later for txdel. The
                // field after it is passed through g.dec before parsing.
                string txNumber = sa[0];
                string txRaw = g.dec(sa[1]);//dec
                tt = new ccTX(ref g, ref psx);
                tt.parse(txRaw);

                // The default label is the type name in upper case, so a pin transaction shows as
                // "PIN". Only ac types get a more specific label below.
                string ts = tt.type.ToString().ToUpper();

                switch (tt.type)
                {
                    case ccTX.txTypes.ac:
                        iMon += 1;

                        // For access-control transactions the dat value picks the label. "A", "D"
                        // and "E" map to Allowed, Exit and Denied, and any other value keeps the
                        // label "AC".
                        switch (tt.dat)
                        {
                            case "A":
                                ts = "AC Allowed";
                                break;
                            case "D":
                                ts = "AC Exit";
                                break;
                            case "E":
                                ts = "AC Denied";
                                break;
                        }

                        break;

                    case ccTX.txTypes.pin:
                        iPin += 1;

                        break;
                    case ccTX.txTypes.adminlogin:
                        iAdminLogin += 1;
                        break;

                    case ccTX.txTypes.tc:
                        iTC += 1;
                        break;
                    case ccTX.txTypes.esd:
                        iESD += 1;
                        break;



                    case ccTX.txTypes.unknownid:
                        iUnknownID += 1;
                        break;




                }

                // The row number stored is the loop index i, while the unit's own transaction
                // number is used only for deletion.
                dtPT.AddtxsRow(i, ssIP, tt.dt, ts, tt.u.uid2, tt.v5raw, tt.xiraw, tt.txexpand);

                if (cbxPTDelete.Checked)
                {
                    // Each transaction is deleted right after its row is added, so a timeout stops
                    // the download with the earlier transactions already removed from the unit.
                    if (!sockSR(ipCMD.txdel, txNumber, ssIP, portPro))
                    {
                        timeout(ssIP);
                        return;
                    }
                }
                stat(lPTStatus, "Downloading Transaction " + i.ToString() + " of " + iCount.ToString());


            }//for i




            cancelEnd(lPTStatus, btnPTCancel, "");

            dgPTFormat();
            // Sets the date display format to whole seconds.
            dgPTD.Columns["dt"].DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";

            dgPTD.AutoResizeRows();
            dgPTD.AutoResizeColumns();
            lPTStatus.Text = "Download Complete";
            lPTTotal.Visible = true;



            // Builds the summary table from the per-type counters. The total is the grid's row
            // count, so other types add to the total without a row of their own.
            DataSet1.prefDataTable dtTX = new DataSet1.prefDataTable();

            dtTX.AddprefRow("Access Control", iMon.ToString());
            dtTX.AddprefRow("Admin Login", iAdminLogin.ToString());
            dtTX.AddprefRow("ESD Test", iESD.ToString());
            dtTX.AddprefRow("PIN Change", iPin.ToString());
            dtTX.AddprefRow("Time Clock", iTC.ToString());
            dtTX.AddprefRow("Unknown IDs", iUnknownID.ToString());
            dtTX.AddprefRow("Total", dgPTD.RowCount.ToString());

            dgPTTotalFormat(ref dtTX);
            dgPTTotal.Visible = true;

            foreach (DataGridViewColumn c in dgPTTotal.Columns)
            {
                c.Visible = true;
            }

            TimeSpan tts = new TimeSpan(DateTime.Now.Ticks - ss.Ticks);

            lPTTotal.Text = "Elapsed Time = " + tts.TotalSeconds.ToString("0.00") + " seconds";


            lPTStatus.Text = "Transaction Count: " + dgPTD.RowCount.ToString();
            g.cursorPoint(this);


        }

        /// <summary>
        /// Clears all transactions on one unit after counting them and asking for confirmation,
        /// then reports the device's reply.
        /// </summary>
        private void btnPTClear_Click(object sender, EventArgs e)
        {
            cancelReset();

            if (!ipsGetChecked(ipSelectMode.one))
            {
                return;
            }


            string ssIP = ips.ipsSelected[0];

            int iCount = 0;

            //count transactions on unit first.

            g.cursorWait(this);

            // A timeout during the count leaves iCount at 0, which leads to the "No transactions"
            // message below.
            if (!sockSR(ipCMD.txcount, ssIP, portPro))
            {
                timeout(ssIP);
                iCount = 0;
            }
            else
            {
                iCount = g.toInt(rcvS);
            }

            g.cursorPoint(this);

            if (iCount < 1)
            {
                MessageBox.Show("No transactions to clear on " + ssIP, "No Transactions");
                return;
            }

            if (MessageBox.Show("Do you want to clear " + iCount.ToString() + " transactions\non SmartLog " + ssIP + "?", "Confirm Clear", MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }

            ipSelect(ssIP);
            stat(lPTStatus, "Clearing Transactions " + ssIP);
            g.cursorWait(this);

            if (!sockSR(ipCMD.txclearall, ssIP, portPro))
            {
                timeout(ssIP);
                return;
            }


            g.cursorPoint(this);


            lPTStatus.Text = "";

            // A reply starting with "A" is taken as success. Otherwise the field after '|' is
            // shown as the error text.
            if (rcvS[0].ToString() != "A")
            {
                MessageBox.Show(rcvS.Split('|')[1], "Error");
                return;
            }



            // On success the field after '|' is shown as the number of transactions cleared.
            MessageBox.Show(rcvS.Split('|')[1] + " Transactions Cleared on " + ssIP, "Completed Transaction Clear");
        }

        /// <summary>
        /// Writes the downloaded transactions to one text file in a chosen folder. The file has a
        /// header line of IP, a tab and the row count, then one v5raw value per line, and the
        /// downloaded table is cleared afterwards.
        /// </summary>
        private void btnPTTEAM5Export_Click(object sender, EventArgs e)
        {
            cancelReset();

            if (dgPTD.RowCount < 1)
            {
                return;
            }


            ///
            /// select directory
            ///

            FolderBrowserDialog f = new FolderBrowserDialog();

            if (f.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            g.cursorWait(this);
            string ssPath = f.SelectedPath;

            // The file name uses the IP of the first grid row and a timestamp down to the second,
            // so two exports in the same second to the same folder get the same name.
            string ssFilename = f.SelectedPath + "\\TEAM5_SL_" +
dgPTD.Rows[0].Cells["ip"].Value.ToString() +
"_TxExp_" + DateTime.Now.ToString("yyyyMMdd-HHmmss") +
".txt";

            foreach (DataGridViewRow r in dgPTD.Rows)
            {
                stat(lPTStatus, "Exporting " + (r.Index + 1).ToString() + " of " + dgPTD.RowCount.ToString());

                // The header is written only when the file does not exist yet. Every row after
                // that is appended below it.
                if (!File.Exists(ssFilename))
                {
                    File.WriteAllText(ssFilename, r.Cells["ip"].Value.ToString() + "\t" + dgPTD.RowCount.ToString() + "\r\n");
                }



                File.AppendAllText(ssFilename, r.Cells["v5raw"].Value.ToString() + "\r\n");

            }//
            lPTStatus.Text = dgPTD.RowCount.ToString() + " Records Exported to: " + f.SelectedPath;
            // The table is cleared without asking, so the download must be repeated for another
            // export.
            dtPT.Clear();
            g.cursorPoint(this);
        }

        /// <summary>
        /// Exports the downloaded transactions to a timestamped .STX file, one line per row in the
        /// form date:type letter:id:raw. Afterwards it asks whether to clear the list.
        /// </summary>
        private void btnPTTEAM6Export_Click(object sender, EventArgs e)
        {
            cancelReset();

            if (dtPT.Rows.Count < 1)
            {
                return;
            }


            ///
            /// select directory
            ///

            FolderBrowserDialog f = new FolderBrowserDialog();

            if (f.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            string ssPath = f.SelectedPath;

            string ssFilename = f.SelectedPath + "\\LORBELIX_TXS_" +
            DateTime.Now.ToString("yyyyMMdd-HHmmss") +
            ".STX";


            foreach (DataGridViewRow r in dgPTD.Rows)
            {
                string ss = "";


                // The date is written as yyyyMMddHHmmss with no separators, and a ':' follows each
                // field except the last.
                ss += ((DateTime)r.Cells["dt"].Value).ToString("yyyyMMddHHmmss") + ":";
                // Only the first character of the type label is kept, so "AC Denied" becomes "A"
                // and "PIN" becomes "P".
                ss += r.Cells["type"].Value.ToString()[0] + ":";
                ss += r.Cells["id"].Value.ToString() + ":";
                ss += r.Cells["raw"].Value.ToString() ;

                // AppendAllText creates the file on the first row, so the file holds just the
                // lines written here.
                File.AppendAllText(ssFilename, ss + "\r\n");


            }

            // Declining leaves both the list and the status text as they are.
            if (MessageBox.Show("Do you want to clear list?", "Confirm Clear", MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }

            lPTStatus.Text = "";
            dtPT.Clear();

        }

        private void btnPTDClear_Click(object sender, EventArgs e)
        {
            // The grid is unbound before the table is cleared.
            dgPTD.DataSource = null;
            dtPT.Clear();
        }

        private void btnPTDCopy_Click(object sender, EventArgs e)
        {
            dgv.dgCopy(dgPTD);
        }

        private void btnPTLCopy_Click(object sender, EventArgs e)
        {
            dgv.dgCopy(dgPTLog);
        }

        private void btnPTLClear_Click(object sender, EventArgs e)
        {
            dgPTLog.DataSource = null;
        }

#endregion
        #region LOGS
        /// <summary>
        /// Shows the first four cells of the clicked log row, one per line, for the selected log
        /// tab. Hidden cells are left out.
        /// </summary>
        private void dgPL_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }

            DataGridViewRow r = new DataGridViewRow();

            // Only the bar code, com and system tabs select a row from their grids.
            if (tabsPL.SelectedTab.Name == tpPLBC.Name)
            {
                r = dgPLBC.Rows[e.RowIndex];
            }

            if (tabsPL.SelectedTab.Name == tpPLXi.Name)
            {
                r = dgPLCom.Rows[e.RowIndex];
            }

            if (tabsPL.SelectedTab.Name == tpPLSys.Name)
            {
                r = dgPLSys.Rows[e.RowIndex];
            }

            

            // Each visible cell's text is followed by g.crlf, so the message has one value per
            // line.
            string ss = "";

            if (r.Cells[0].Visible)
            {
                ss += r.Cells[0].Value.ToString() + g.crlf;

            }

            if (r.Cells[1].Visible)
            {
                ss += r.Cells[1].Value.ToString() + g.crlf;

            }

            if (r.Cells[2].Visible)
            {
                ss += r.Cells[2].Value.ToString() + g.crlf;

            }

            if (r.Cells[3].Visible)
            {
                ss += r.Cells[3].Value.ToString() + g.crlf;

            }
            MessageBox.Show(ss, "Log Detail");
        }

        /// <summary>
        /// Sorting a log grid calls errorSetRed on that grid.
        /// </summary>
        private void dgPL_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            errorSetRed((DataGridView)sender);
        }


        /// <summary>
        /// Copies the grid of whichever log tab is selected through dgv.dgCopy. A selected tab
        /// whose grid is empty copies nothing.
        /// </summary>
        private void btnPLCopy_Click(object sender, EventArgs e)
        {
            if (tabsPL.SelectedTab == tabsPL.TabPages[tpPLBC.Name])
            {
                if (dgPLBC.RowCount < 1)
                {
                    return;
                }
                dgv.dgCopy(dgPLBC);
            }


            if (tabsPL.SelectedTab == tabsPL.TabPages[tpPLXi.Name])
            {

                if (dgPLCom.RowCount < 1)
                {
                    return;
                }


                dgv.dgCopy(dgPLCom);
            }

            if (tabsPL.SelectedTab == tabsPL.TabPages[tpPLHID.Name])
            {
                if (dgPLHID.RowCount < 1)
                {
                    return;
                }
                dgv.dgCopy(dgPLHID);
            }

            if (tabsPL.SelectedTab == tabsPL.TabPages[tpPLSys.Name])
            {
                if (dgPLSys.RowCount < 1)
                {
                    return;
                }
                dgv.dgCopy(dgPLSys);
            }

            if (tabsPL.SelectedTab == tabsPL.TabPages[tpPLV5.Name])
            {
                if (dgPLV5.RowCount < 1)
                {
                    return;
                }
                dgv.dgCopy(dgPLV5);
            }

            if (tabsPL.SelectedTab == tabsPL.TabPages[tpPLNet.Name])
            {
                if (dgPLNet.RowCount < 1)
                {
                    return;
                }
                dgv.dgCopy(dgPLNet);
            }
            


        }
        /// <summary>
        /// Asks the unit for the dates of its "c" logs, lets the user pick one in dlgLogSelect, and
        /// downloads that log with logGet. The other log buttons below follow the same steps with a
        /// different letter.
        /// </summary>
        private void btnPLGetComXi_Click(object sender, EventArgs e)
        {
            cancelReset();

            if (!ipsGetChecked(ipSelectMode.one))
            {
                return;
            }

            string ss = ips.ipsSelected[0];

            // The letter passed with logDates picks the kind of log, and the same letter is passed
            // to logGet below.
            if (!sockSR(ipCMD.logDates, "c", ss, portPro))
            {
                stat(lPLStatus, "Timeout on " + ss);
                ipSelectClear();
                return;
            }

            string ssDates = rcvS;

            // A reply containing "none" in any case means the unit has no logs of this kind, and
            // nothing more is sent.
            if (ssDates.ToLower().Contains("none"))
            {
                MessageBox.Show("No Com Logs on " + ss, "No Logs");
                stat(lPLStatus, "No Com Logs on " + ss);
                ipSelectClear();
                return;
            }

            dlgLogSelect d = new dlgLogSelect(ref g, ssDates);


            if (d.ShowDialog() != DialogResult.OK)
            {
                ipSelectClear();
                return;
            }


            stat(lPLStatus, "Downloading Com Log from " + ss);
            ipSelect(ss);

            // The date string chosen in the dialog says which log logGet downloads.
            logGet(ss, "c", d.dateString);

        }



        private void btnPLGetV5Log_Click(object sender, EventArgs e)
        {
            cancelReset();

            if (!ipsGetChecked(ipSelectMode.one))
            {
                return;
            }

            string ss = ips.ipsSelected[0];
            g.cursorWait(this);

            // Requests the dates of the "v" logs. Unlike the com log, an empty result only updates
            // the status line and shows no message box.
            if (!sockSR(ipCMD.logDates, "v", ss, portPro))
            {
                stat(lPLStatus, "Timeout on " + ss);
                ipSelectClear();
                return;
            }

            string ssDates = rcvS;
            g.cursorPoint(this);

            if (ssDates.ToLower().Contains("none"))
            {
                stat(lPLStatus, "No V5 Logs on " + ss);
                ipSelectClear();
                return;
            }

            dlgLogSelect d = new dlgLogSelect(ref g, ssDates);


            if (d.ShowDialog() != DialogResult.OK)
            {
                ipSelectClear();
                return;
            }

            stat(lPLStatus, "Downloading V5 Log from " + ss);
            ipSelect(ss);
            logGet(ss, "v", d.dateString);

        }

        /// <summary>
        /// Downloads one file from the unit in chunks and shows its text in dlgWatchDogLog. The
        /// first reply gives the file length, and repeated fileGetNext requests return the data
        /// until an "end" reply.
        /// </summary>
        private void btnPLGetWD_Click(object sender, EventArgs e)
        {
            cancelReset();

            if (!ipsGetChecked(ipSelectMode.one))
            {

                g.cursorPoint(this);
                return;
            }

            string ss = ips.ipsSelected[0];
            g.cursorWait(this);

            // The fileGet reply is the file length, which sizes the buffer b before any data is
            // read.
            if (!sockSR(ipCMD.fileGet, "|slpcwd.log", ss, portPro))
            {
                stat(lPLStatus, "Timeout on " + ss);
                ipSelectClear();
                g.cursorPoint(this);
                return;
            }

            int iFileLength = g.toInt(rcvS);

            int iIndex = 0;

            byte[] b = new byte[0];

            Array.Resize<byte>(ref b, iFileLength);


            // The first chunk is fetched before the loop. An empty first reply is reported as a
            // zero-byte file.
            if (!sockSRBytesGet(ipCMD.fileGetNext, ss, portPro))
            {
                stat(lPLStatus, "Timeout on " + ss);
                ipSelectClear();
                g.cursorPoint(this);
                return;
            }

            if (rcvB.Length < 1)
            {
                stat(lPLStatus, "Zero bytes in file");
                ipSelectClear();
                g.cursorPoint(this);
                return;
            }

            while (rcvB.Length > 0)
            {
                // DoEvents runs on each chunk so the form keeps redrawing and taking input during
                // a long transfer.
                Application.DoEvents();
                // Each chunk is copied to offset iIndex. That offset grows by a fixed 1000 per
                // chunk, so data lands in order only when every chunk before the last is 1000
                // bytes long.
                Array.Copy(rcvB, 0, b, iIndex, rcvB.Length);

                rcvB = new byte[0];

                if (!sockSRBytesGet(ipCMD.fileGetNext, ss, portPro))
                {
                    stat(lPLStatus, "Timeout on " + ss);
                    ipSelectClear();
                    g.cursorPoint(this);
                    return;
                }

                // A short reply whose text is "end", in any case, is emptied so the loop stops
                // without copying it. Any other short reply is copied as data.
                if (rcvB.Length < 100)
                {
                    if (Encoding.ASCII.GetString(rcvB, 0, rcvB.Length).ToLower() == "end")
                    {
                        rcvB = new byte[0];
                    }
                }

                iIndex += 1000;
                dgPSCapsLog.Refresh();
            }

            // The whole buffer of the announced length is decoded as ASCII, including any bytes
            // that no chunk filled.
            string ssData = Encoding.ASCII.GetString(b, 0, b.Length);
            g.cursorPoint(this);

            new dlgWatchDogLog(ref g, ssData).ShowDialog(this);
        }

        private void btnPLGetNetLog_Click(object sender, EventArgs e)
        {
            cancelReset();

            if (!ipsGetChecked(ipSelectMode.one))
            {
                return;
            }

            string ss = ips.ipsSelected[0];
            g.cursorWait(this);

            // Requests the dates of the "n" logs. The extra true argument is passed to
            // dlgLogSelect for this log only.
            if (!sockSR(ipCMD.logDates, "n", ss, portPro))
            {
                stat(lPLStatus, "Timeout on " + ss);
                ipSelectClear();
                return;
            }

            string ssDates = rcvS;
            g.cursorPoint(this);

            if (ssDates.ToLower().Contains("none"))
            {
                stat(lPLStatus, "No Net Logs on " + ss);
                ipSelectClear();
                return;
            }

            dlgLogSelect d = new dlgLogSelect(ref g, ssDates, true);


            if (d.ShowDialog() != DialogResult.OK)
            {
                ipSelectClear();
                return;
            }

            stat(lPLStatus, "Downloading Net Log from " + ss);
            ipSelect(ss);
            logGet(ss, "n", d.dateString);
        }

        private void dgPLNet_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgPLNet.RowCount < 1)
            {
                return;
            }

            List<DateTime> dtl = new List<DateTime>();
            foreach (DataGridViewRow r in dgPLNet.Rows)
            {
                dtl.Add(g.sToDt(r.Cells[0].Value.ToString()));
            }//foreach
        }
        #endregion

        /// <summary>
        /// Fetches a bar code com log with the "b" letter code, using the same dates, select and
        /// download steps as the other logs.
        /// </summary>
        private void btnPLGetComBC_Click(object sender, EventArgs e)
        {
            cancelReset();

            if (!ipsGetChecked(ipSelectMode.one))
            {
                return;
            }

            string ss = ips.ipsSelected[0];


            if (!sockSR(ipCMD.logDates, "b", ss, portPro))
            {
                stat(lPLStatus, "Timeout on " + ss);
                ipSelectClear();
                return;
            }

            string ssDates = rcvS;

            if (ssDates.ToLower().Contains("none"))
            {
                stat(lPLStatus, "No Bar Code Com Logs on " + ss);
                ipSelectClear();
                return;
            }

            dlgLogSelect d = new dlgLogSelect(ref g, ssDates);


            if (d.ShowDialog() != DialogResult.OK)
            {
                ipSelectClear();
                return;
            }

            stat(lPLStatus, "Downloading Bar Code Com Log from " + ss);
            ipSelect(ss);

            logGet(ss, "b", d.dateString);
        }

        /// <summary>
        /// Fetches an HID log with the "h" letter code. A reply containing "none" only updates the
        /// status line.
        /// </summary>
        private void btnPLGetHID_Click(object sender, EventArgs e)
        {
            cancelReset();

             if (!ipsGetChecked(ipSelectMode.one))
            {
                return;
            }

            string ss = ips.ipsSelected[0];

            if (!sockSR(ipCMD.logDates, "h", ss, portPro))
            {
                stat(lPLStatus, "Timeout on " + ss);
                ipSelectClear();
                return;
            }

            string ssDates = rcvS;

            if (ssDates.ToLower().Contains("none"))
            {
                stat(lPLStatus, "No HID Logs on " + ss);
                ipSelectClear();
                return;
            }

            dlgLogSelect d = new dlgLogSelect(ref g, ssDates);


            if (d.ShowDialog() != DialogResult.OK)
            {
                ipSelectClear();
                return;
            }

            stat(lPLStatus, "Downloading HID Log from " + ss);
            ipSelect(ss);
            logGet(ss, "h", d.dateString);
        }
    }
}
