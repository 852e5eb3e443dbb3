/*
 * Windows Forms handlers that send commands to the checked network units through sockSR and edit
 * the preference set held in psx. The batch handlers share one pattern: cancelReset, then
 * ipsGetChecked to fill ips.ipsSelected, then one pass over those addresses that writes a status
 * row per step to a table shown in a grid. A unit that does not answer gets an ipTO row, and the
 * pass moves on to the next unit. The program update is stricter: it uploads files in chunks and
 * returns from the whole method on the first unanswered step. The preference handlers read a
 * unit's reply from rcvS right after a statuspref request. They call getSLProPrefScreen before
 * using psx so that psx matches the screen.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace BrinoBex
{
    public partial class f : Form
    {
        #region First Time Setup Tab

        #region Button Click...

        #region ips

        /// <summary>
        /// Restarts every checked unit after a yes/no prompt and lists one Address/Status row per
        /// unit. ipsGetChecked must succeed first, because both the prompt count
        /// (ips._checkedCount) and the loop (ips.ipsSelected) depend on what it selected.
        /// </summary>
        private void btnPSRestart_Click(object sender, EventArgs e)
        {
            cancelReset();
            if (!ipsGetChecked(ipSelectMode.many)) { return; }

            if (MessageBox.Show
            (
                "Restart " + ips._checkedCount.ToString() + " SmartLogs?",
                "Confirm Restart", MessageBoxButtons.YesNo)
            != DialogResult.Yes) { return; }

            // The grid is unbound before the new table is filled and bound again only after the
            // loop, so results appear all at once when the batch ends or is canceled.
            dgPSS.DataSource = null;
            DataSet1.prefDataTable dt = new DataSet1.prefDataTable();

            cancelShow(lPSStatus, btnPSCancel);

            foreach (string ip in ips.ipsSelected)
            {
                ipSelect(ip);

                stat(lPSStatus, "Restarting " + ip);

                // Cancel is checked before each unit, so units already restarted stay restarted
                // and the result grid shows them.
                if (cancelClick(lPSStatus, btnPSCancel, "Restart Canceled")) { break; }
                // A unit that does not answer gets its row from ipTO, and the loop continues, so
                // one offline unit does not stop the rest of the batch.
                if (!sockSR(DradaRa.ccDataTypes.ipCMD.restart, ip, portPro))
                {
                    ipTO(dt, ip);
                    continue;
                }

                dt.AddprefRow(ip, "Restarted");
            }
            cancelEnd(lPSStatus, btnPSCancel, "");
            // The table's pref and val columns are reused for address and status, so the headers
            // are renamed only after binding, once DataSource has generated the columns.
            dgPSS.DataSource = dt;
            dgPSS.Columns["pref"].HeaderText = "Address";
            dgPSS.Columns["val"].HeaderText = "Status";
            dgPSS.Columns["val"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        }

        /// <summary>
        /// Sets each checked unit's clock to local time shifted by the hour bias chosen in
        /// dlgDTBias. The bias is read once, but DateTime.Now is read per unit, so each unit gets
        /// the time at which its own command is built.
        /// </summary>
        private void btnPSSetTime_Click(object sender, EventArgs e)
        {
            cancelReset();
            if (!ipsGetChecked(ipSelectMode.many)) { return; }

            dlgDTBias dtb = new dlgDTBias();
            if (dtb.ShowDialog() != DialogResult.OK) { return; }
            double bias = dtb.bias;

            dgPSS.DataSource = null;
            DataSet1.prefDataTable dt = new DataSet1.prefDataTable();

            cancelShow(lPSStatus, btnPSCancel);

            foreach (string ip in ips.ipsSelected)
            {
                ipSelect(ip);

                stat(lPSStatus, "Setting Time on " + ip);

                // The unit is selected and its status is shown before the cancel check, so on
                // cancel the last unit named in the status was not sent a time.
                if (cancelClick(lPSStatus, btnPSCancel, "Set Time Canceled")) { break; }

                int cmd = (int)DradaRa.ccDataTypes.ipCMD.timeset;
                DateTime dtu = DateTime.Now;
                // AddHours takes fractional and negative values; a bias of -1.5 moves the sent
                // time back ninety minutes. The format sends twelve digits: two each for year,
                // month, day, 24-hour hour, minute and second.
                dtu = dtu.AddHours(bias);

                if (!sockSR((DradaRa.ccDataTypes.ipCMD)cmd, dtu.ToString("yyMMddHHmmss"), ip, portPro))
                {
                    ipTO(dt, ip);
                    continue;
                }
                dt.AddprefRow(ip, "Time Set OK");
            }
            cancelEnd(lPSStatus, btnPSCancel, "");
            dgPSS.DataSource = dt;
            dgPSS.Columns["pref"].HeaderText = "Address";
            dgPSS.Columns["val"].HeaderText = "Status";
            dgPSS.Columns["val"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        }

        /// <summary>
        /// Pushes a program update to every checked unit. The chosen SLPC.exe is copied locally as
        /// SLPC_New.exe. Then, per unit, each optional file present locally is deleted on the unit
        /// and re-sent in chunks, SLPC_New.exe is sent after them, and fileSync and updateProgram
        /// follow. An unanswered delete or append shows a message and returns at once, so later
        /// units are skipped and the selection stays set.
        /// </summary>
        private void btnPSUpdate_Click(object sender, EventArgs e)
        {
            cancelReset();
            if (!ipsGetChecked(ipSelectMode.many)) { return; }

            if (MessageBox.Show
            (
                "Update Program on " + ips._checkedCount.ToString() + " SmartLogs?",
                "Confirm Update", MessageBoxButtons.YesNo)
            != DialogResult.Yes) { return; }

            // Switches to the log page so the per-step rows added below are visible while the
            // upload runs.
            tabsPS.SelectedTab = tabsPS.TabPages["tpPSLog"];

            // path goes in front of the file name in every fileDelete and fileAppend request,
            // separated by '|'.
            string path = "";
            // These names are relative, so File.Exists, File.Copy and ReadAllBytes resolve them
            // against the process's current directory, not g.appPath. Only f1 is written here; the
            // other four are sent only if they already exist.
            string f1 = "SLPC_New.exe";
            string f2 = "LORBELIX_Update.exe";
            string f3 = "SLPCLanguage.txt";
            string f4 = "proxsetup.exe";
            string f5 = "SLPCWD.exe";

            OpenFileDialog oF = new OpenFileDialog();
            oF.Title = "Select Update File";
            // The filter limits the dialog to files named SLPC.exe.
            oF.Filter = "EXE files|SLPC.exe";
            oF.RestoreDirectory = true;
            oF.InitialDirectory = g.appPath;

            if (oF.ShowDialog() != DialogResult.OK)
            {
                cancelClick(lPSStatus, btnPSCancel, "Update Canceled");
                return;
            }
            else
            {
                // The name is checked again, without regard to case, after the dialog closes. A
                // mismatch shows the chosen name and stops before anything is copied or sent.
                if (!oF.FileName.ToLower().EndsWith("slpc.exe"))
                {
                    cancelClick(lPSStatus, btnPSCancel, "Update Canceled - Invalid File\nUpdate requires file named (SLPC.EXE).");
                    System.IO.FileInfo pFile = new System.IO.FileInfo(oF.FileName);

                    MessageBox.Show
                    (
                        "Update requires file named (SLPC.EXE)\n\n" +
                        "You selected file named..\n" + pFile.Name, "Update Cenceled", MessageBoxButtons.OK
                    );
                    return;
                }
                // Overwrite is on, so any existing SLPC_New.exe is replaced. The Exists check
                // stops the update if the copy target cannot be found afterwards.
                File.Copy(oF.FileName, f1, true);
                if (!System.IO.File.Exists(f1))
                {
                    MessageBox.Show("Unable to copy file to\r\n" + f1, "Error"); return; 
                }
            }

            byte[] bIn = new byte[0],
                   bSa = new byte[0],
                   bSe = new byte[0];

            int to = (Convert.ToInt32(nudNetTimeout.Value) * 1000);
            // Each fileAppend carries at most 1400 bytes of file data after its text header; the
            // last chunk of a file is shorter.
            int bs = 1400;

            DataSet1.dtClientUpdateDataTable dt = new DataSet1.dtClientUpdateDataTable();
            // Status cells are later reached through dgPSLog's last row right after a row is added
            // to dt, so the new dt row must show up as that grid's last row.
            dgPSLogFormat(dt);
            lPPStatus.Text = "";
            double fs = 0;
            DateTime dtSt;
            string[] fileHdr;

            foreach (string ip in ips.ipsSelected)
            {
                // The start time is taken once per unit. Every Upload Time shown for that unit
                // counts from here, so it includes the time spent on files sent earlier for the
                // same unit.
                dtSt = DateTime.Now;
                ipSelect(ip);

                // The optional file is handled only when it exists locally; otherwise the unit
                // keeps whatever copy it has.
                if (System.IO.File.Exists(f2))
                {
                    dt.AdddtClientUpdateRow(ip, "Delete SLPC_Update.exe", "");
                    dgPSLog.Refresh();
                    // The row just added is kept so its status cell can be updated as the delete
                    // and upload finish.
                    DataGridViewRow dv = dgPSLog.Rows[dgPSLog.RowCount - 1];

                    // The remote copy is deleted before the append loop, because every fileAppend
                    // adds to the end of the remote file.
                    if (!sockSR(DradaRa.ccDataTypes.ipCMD.fileDelete, path + "|" + f2, ip, portPro))
                    {
                        System.Windows.Forms.MessageBox.Show("Client did not respond to File Delete", "Error");
                        return;
                    }
                    dv.Cells["status"].Value = "Delete complete"; dgPSLog.Refresh();
                    // bs must go back to 1400 before each file, because the last chunk of the
                    // previous file shrank it; after a 3,000-byte file it is left at 200.
                    bs = 1400;


                    dt.AdddtClientUpdateRow(ip, "Sending SLPC_Update.exe", "");
                    dv = dgPSLog.Rows[dgPSLog.RowCount - 1];

                    dv.Cells["status"].Value = "Deleteing File " + f2; dgPSLog.Refresh();
                    // The whole file is read into memory and then cut into chunks from this array.
                    bIn = System.IO.File.ReadAllBytes(f2);
                    bSa = new byte[0];

                    if (!sockSR(DradaRa.ccDataTypes.ipCMD.fileDelete, path + "|" + f2, ip, portPro))
                    {
                        System.Windows.Forms.MessageBox.Show("Client did not respond to File Delete", "Error");
                        return;
                    }

                    // For a 3,000-byte file the loop sends chunks at offsets 0 and 1400 of 1400
                    // bytes each. At offset 2800, 2800+1400 exceeds 3000, so bs becomes 200; i
                    // then reaches 3000 and the loop ends.
                    for (int i = 0; i < bIn.Length; i += bs)
                    {
                        if ((i + bs) > bIn.Length) { bs = bIn.Length - i; }
                        // Header text is fileAppend, path, file name and chunk length, separated
                        // by '|' and ending with '|'. The raw chunk bytes follow directly after
                        // the UTF-8 bytes of the header.
                        fileHdr = new string[] { "fileAppend|", path, "|", f2, "|", bs.ToString(), "|" };

                        System.Text.Encoding encoding = System.Text.Encoding.UTF8;
                        byte[] bFH = encoding.GetBytes(String.Concat(fileHdr));

                        // The buffer is resized for every chunk because the header length changes
                        // with the digits of bs, for example "1400" versus "200" on the last
                        // chunk.
                        Array.Resize(ref bSa, bFH.Length + bs);
                        Buffer.BlockCopy(bFH, 0, bSa, 0, bFH.Length);
                        Buffer.BlockCopy(bIn, i, bSa, bFH.Length, bs);
                        // This overload sends the prepared byte buffer as it is, instead of
                        // building a command from a type and a string.
                        if (!sockSR(bSa, ip, portPro))
                        {
                            System.Windows.Forms.MessageBox.Show("Client did not respond to File Append", "Error");
                            return;
                        }
                    }
                    // The status shows total seconds since this unit's start time, to one decimal
                    // place.
                    dv.Cells["status"].Value = "100 %, Upload Time: " +
                        new TimeSpan((DateTime.Now).Ticks - dtSt.Ticks).TotalSeconds.ToString("0.0") +
                        " sec";

                } //if (System.IO.File.Exists(f2))

                // Same delete-then-append upload as above, for SLPCWD.exe.
                if (System.IO.File.Exists(f5))
                {
                    dt.AdddtClientUpdateRow(ip, "Delete SLPCWD.exe", "");
                    dgPSLog.Refresh();
                    DataGridViewRow dv = dgPSLog.Rows[dgPSLog.RowCount - 1];

                    if (!sockSR(DradaRa.ccDataTypes.ipCMD.fileDelete, path + "|" + f5, ip, portPro))
                    {
                        System.Windows.Forms.MessageBox.Show("Client did not respond to File Delete", "Error");
                        return;
                    }
                    dv.Cells["status"].Value = "Delete complete";
                    dgPSLog.Refresh();
                    bs = 1400;


                    dt.AdddtClientUpdateRow(ip, "Sending SLPCWD.exe", "");
                    dv = dgPSLog.Rows[dgPSLog.RowCount - 1];

                    dv.Cells["status"].Value = "Deleteing File " + f5;
                    dgPSLog.Refresh();
                    bIn = System.IO.File.ReadAllBytes(f5);
                    bSa = new byte[0];

                    if (!sockSR(DradaRa.ccDataTypes.ipCMD.fileDelete, path + "|" + f5, ip, portPro))
                    {
                        System.Windows.Forms.MessageBox.Show("Client did not respond to File Delete", "Error");
                        return;
                    }

                    for (int i = 0; i < bIn.Length; i += bs)
                    {
                        if ((i + bs) > bIn.Length) { bs = bIn.Length - i; }
                        fileHdr = new string[] { "fileAppend|", path, "|", f5, "|", bs.ToString(), "|" };

                        System.Text.Encoding encoding = System.Text.Encoding.UTF8;
                        byte[] bFH = encoding.GetBytes(String.Concat(fileHdr));

                        Array.Resize(ref bSa, bFH.Length + bs);
                        Buffer.BlockCopy(bFH, 0, bSa, 0, bFH.Length);
                        Buffer.BlockCopy(bIn, i, bSa, bFH.Length, bs);
                        if (!sockSR(bSa, ip, portPro))
                        {
                            System.Windows.Forms.MessageBox.Show("Client did not respond to File Append", "Error");
                            return;
                        }
                    }
                    dv.Cells["status"].Value = "100 %, Upload Time: " +
                        new TimeSpan((DateTime.Now).Ticks - dtSt.Ticks).TotalSeconds.ToString("0.0") +
                        " sec";
                }

                // Same delete-then-append upload, for the language text file.
                if (System.IO.File.Exists(f3))
                {
                    dt.AdddtClientUpdateRow(ip, "Delete SLPCLanguage", "");
                    dgPSLog.Refresh();
                    DataGridViewRow dv = dgPSLog.Rows[dgPSLog.RowCount - 1];

                    if (!sockSR(DradaRa.ccDataTypes.ipCMD.fileDelete, path + "|" + f3, ip, portPro))
                    {
                        System.Windows.Forms.MessageBox.Show("Client did not respond to File Delete", "Error");
                        return;
                    }
                    dv.Cells["status"].Value = "Delete complete";
                    dgPSLog.Refresh();
                    bs = 1400;


                    dt.AdddtClientUpdateRow(ip, "Sending SLPCLanguage", "");
                    dv = dgPSLog.Rows[dgPSLog.RowCount - 1];

                    dv.Cells["status"].Value = "Deleteing File " + f3;
                    dgPSLog.Refresh();
                    bIn = System.IO.File.ReadAllBytes(f3);
                    bSa = new byte[0];

                    if (!sockSR(DradaRa.ccDataTypes.ipCMD.fileDelete, path + "|" + f3, ip, portPro))
                    {
                        System.Windows.Forms.MessageBox.Show("Client did not respond to File Delete", "Error");
                        return;
                    }

                    for (int i = 0; i < bIn.Length; i += bs)
                    {
                        if ((i + bs) > bIn.Length) { bs = bIn.Length - i; }
                        fileHdr = new string[] { "fileAppend|", path, "|", f3, "|", bs.ToString(), "|" };

                        System.Text.Encoding encoding = System.Text.Encoding.UTF8;
                        byte[] bFH = encoding.GetBytes(String.Concat(fileHdr));

                        Array.Resize(ref bSa, bFH.Length + bs);
                        Buffer.BlockCopy(bFH, 0, bSa, 0, bFH.Length);
                        Buffer.BlockCopy(bIn, i, bSa, bFH.Length, bs);
                        if (!sockSR(bSa, ip, portPro))
                        {
                            System.Windows.Forms.MessageBox.Show("Client did not respond to File Append", "Error");
                            return;
                        }
                    }
                    dv.Cells["status"].Value = "100 %, Upload Time: " +
                        new TimeSpan((DateTime.Now).Ticks - dtSt.Ticks).TotalSeconds.ToString("0.0") +
                        " sec";

                } //if (System.IO.File.Exists(f3))

                // Same delete-then-append upload, for proxsetup.exe.
                if (System.IO.File.Exists(f4))
                {
                    dt.AdddtClientUpdateRow(ip, "Delete proxsetup.exe", "");
                    dgPSLog.Refresh();
                    DataGridViewRow dv = dgPSLog.Rows[dgPSLog.RowCount - 1];

                    if (!sockSR(DradaRa.ccDataTypes.ipCMD.fileDelete, path + "|" + f4, ip, portPro))
                    {
                        System.Windows.Forms.MessageBox.Show("Client did not respond to File Delete", "Error");
                        return;
                    }
                    dv.Cells["status"].Value = "Delete complete";
                    dgPSLog.Refresh();
                    bs = 1400;


                    dt.AdddtClientUpdateRow(ip, "Sending proxsetup.exe", "");
                    dv = dgPSLog.Rows[dgPSLog.RowCount - 1];

                    dv.Cells["status"].Value = "Deleteing File " + f4;
                    dgPSLog.Refresh();
                    bIn = System.IO.File.ReadAllBytes(f4);
                    bSa = new byte[0];

                    if (!sockSR(DradaRa.ccDataTypes.ipCMD.fileDelete, path + "|" + f4, ip, portPro))
                    {
                        System.Windows.Forms.MessageBox.Show("Client did not respond to File Delete", "Error");
                        return;
                    }

                    for (int i = 0; i < bIn.Length; i += bs)
                    {
                        if ((i + bs) > bIn.Length) { bs = bIn.Length - i; }
                        fileHdr = new string[] { "fileAppend|", path, "|", f4, "|", bs.ToString(), "|" };

                        System.Text.Encoding encoding = System.Text.Encoding.UTF8;
                        byte[] bFH = encoding.GetBytes(String.Concat(fileHdr));

                        Array.Resize(ref bSa, bFH.Length + bs);
                        Buffer.BlockCopy(bFH, 0, bSa, 0, bFH.Length);
                        Buffer.BlockCopy(bIn, i, bSa, bFH.Length, bs);
                        if (!sockSR(bSa, ip, portPro))
                        {
                            System.Windows.Forms.MessageBox.Show("Client did not respond to File Append", "Error");
                            return;
                        }
                    }
                    dv.Cells["status"].Value = "100 %, Upload Time: " +
                        new TimeSpan((DateTime.Now).Ticks - dtSt.Ticks).TotalSeconds.ToString("0.0") +
                        " sec";
                } //if (System.IO.File.Exists(f4))

                // The main program file is always sent, whether or not any optional file was, and
                // its remote copy is deleted first.
                dt.AdddtClientUpdateRow(ip, "Delete SLPC_New.exe", "");
                dgPSLog.Refresh();
                DataGridViewRow dvd = dgPSLog.Rows[dgPSLog.RowCount - 1];

                if (!sockSR(DradaRa.ccDataTypes.ipCMD.fileDelete, path + "|" + f1, ip, portPro))
                {
                    System.Windows.Forms.MessageBox.Show("Client did not respond to File Delete", "Error");
                    return;
                }
                dvd.Cells["status"].Value = "Delete complete"; dgPSLog.Refresh();


                dt.AdddtClientUpdateRow(ip, "Sending SLPC_New.exe", "");
                dgPSLog.Refresh();
                dvd = dgPSLog.Rows[dgPSLog.RowCount - 1];

                // The chunk size is reset here too, since an optional file's last chunk may have
                // reduced it.
                bs = 1400;
                bIn = System.IO.File.ReadAllBytes(f1);
                bSa = new byte[0];

                // Integer division runs before the value is stored, so a 5,600-byte file gives fs
                // = 5, a size in whole thousands of bytes.
                fs = bIn.Length / 1000;
                double f3s;

                for (int i = 0; i < bIn.Length; i += bs)
                {
                    if ((i + bs) > bIn.Length) { bs = bIn.Length - i; }
                    fileHdr = new string[] { "fileAppend|", path, "|", f1, "|", bs.ToString(), "|" };

                    System.Text.Encoding encoding = System.Text.Encoding.UTF8;
                    byte[] bFH = encoding.GetBytes(String.Concat(fileHdr));

                    Array.Resize(ref bSa, bFH.Length + bs);
                    Buffer.BlockCopy(bFH, 0, bSa, 0, bFH.Length);
                    Buffer.BlockCopy(bIn, i, bSa, bFH.Length, bs);
                    if (!sockSR(bSa, ip, portPro))
                    {
                        System.Windows.Forms.MessageBox.Show("Client did not respond to File Append", "Error");
                        return;
                    }

                    // Progress uses whole thousands of bytes. For 5,600 bytes, the first chunk
                    // gives 1400/1000 = 1, then 1/5*100 = 20 %. The fourth chunk gives 5600/1000 =
                    // 5, which is 100 %.
                    f3s = (i + bs) / 1000 / fs * 100;
                    dvd.Cells["status"].Value = f3s.ToString("0") +
                        " %  Elapsed Time: " +
                        new TimeSpan((DateTime.Now).Ticks - dtSt.Ticks).TotalSeconds.ToString("0.0") + " sec";

                    // DoEvents lets the grid repaint and the form handle input between chunks of
                    // the main file; the optional-file loops do not do this.
                    Application.DoEvents();
                }
                dvd.Cells["status"].Value = "100 %, Upload Time: " +
                        new TimeSpan((DateTime.Now).Ticks - dtSt.Ticks).TotalSeconds.ToString("0.0") +
                        " sec";

                // The fileSync result only sets the status text. Unlike the steps before it, a
                // missing reply does not stop the loop.
                dt.AdddtClientUpdateRow(ip, "File Sync", "");
                dgPSLog.Refresh();
                dvd = dgPSLog.Rows[dgPSLog.RowCount - 1];
                dvd.Cells["status"].Value =
                (
                    sockSR(DradaRa.ccDataTypes.ipCMD.fileSync, "", ip, portPro) ? "File Sync Complete" : "Client did not respond to File Sync"
                );
                dgPSLog.Refresh();

                dt.AdddtClientUpdateRow(ip, "Restarting Client", "");
                dgPSLog.Refresh();

                // updateProgram is sent last for each unit, and its result is not checked.
                sockSR(DradaRa.ccDataTypes.ipCMD.updateProgram, ip, portPro);
            }//foreach (string ip in ips.ipsSelected)

            // Reached only after every unit has finished, because each failure above returns
            // before this point.
            ips._selectClear();
        }

        #endregion ips

        #region tp sl pro pref

        /// <summary>
        /// Both profile radio buttons confirm and then call prefReset, which reads the checked
        /// state at call time to choose the profile.
        /// </summary>
        private void rbPPDefaultsFactory_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Do you want to load Factory Settings?", "Confirm Preference Change", MessageBoxButtons.YesNo) != DialogResult.Yes)
            { return; }

            prefReset();
        }

        private void rbPPDefaultsCustom_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Do you want to load Custom Settings?", "Confirm Preference Change", MessageBoxButtons.YesNo) != DialogResult.Yes)
            { return; }
            prefReset();
        }

        /// <summary>
        /// The prompt names the profile by the Text of whichever radio button is checked, so the
        /// user sees which one will be loaded.
        /// </summary>
        private void btnPPReset_Click(object sender, EventArgs e)
        {
            cancelReset();

                      
           if (MessageBox.Show("Do you want to reset using " +
                                (rbPPDefaultsCustom.Checked ? rbPPDefaultsCustom.Text : rbPPDefaultsFactory.Text) + " Profile?", "Confirm", MessageBoxButtons.YesNo) !=
                DialogResult.Yes)
            {return;}

           

            prefReset();
        }
        /// <summary>
        /// Deletes SLPXI.pref in g.appPath only for the factory profile; the custom profile keeps
        /// the file. Rebuilds psx with the factory flag, then refreshes the screen from it.
        /// </summary>
        private void prefReset()
        {
            if (rbPPDefaultsFactory.Checked)
            { File.Delete(g.appPath + "SLPXI.pref"); }

            psx = new DradaRa.ccPrefLORBELIXXi(g.appPath,rbPPDefaultsFactory.Checked);

            loadLORBELIXPrefs();
        }


        /// <summary>
        /// getSLProPrefScreen runs first so psx holds the screen's values when the confirmation
        /// dialog receives it by reference.
        /// </summary>
        private void btnPPSave_Click(object sender, EventArgs e)
        {
            cancelReset();

            getSLProPrefScreen();

            dlg_PrefUpdateConfirm dlgpc = new dlg_PrefUpdateConfirm(ref g, ref psx, true, 0);
            dlgpc.ShowDialog(this);
        }

        private void loadLORBELIXPrefs()
        {
            dtPHours.Clear();
            // The hours table is emptied first and refilled from psx, so reloading the screen
            // does not add duplicate rows.
            foreach (DataRow r in g.opHoursDataTable(psx).Rows) dtPHours.ImportRow(r);
            // slProPrefInit runs after the hours table is refilled, so it works with the new rows.
            slProPrefInit();
        }

        /// <summary>
        /// Compares one unit's preferences with the screen. Exactly one unit must be checked,
        /// because only ips.ipsSelected[0] is queried.
        /// </summary>
        private void btnPPCompare_Click(object sender, EventArgs e)
        {
            cancelReset();
            if (!ipsGetChecked(ipSelectMode.one)) { return; }

            if (!sockSR(DradaRa.ccDataTypes.ipCMD.statuspref, ips.ipsSelected[0], portPro))
            {
                System.Windows.Forms.MessageBox.Show("Timeout on " + ips.ipsSelected[0], "Error");
                return;
            }
            // rcvS is read right after the statuspref request, as that unit's reply.
            string target = rcvS;
            getSLProPrefScreen();
            #region settings exist
            // The screen is copied into psx before hostString builds the local string, and g.eot
            // is stripped from that string before both strings go to the compare dialog.
            string source = psx.hostString(false).Replace(g.eot, "");
            dlgProPrefCompare p = new dlgProPrefCompare(ref g, target, source, cbxPPLocNameSet.Checked);
            DialogResult prefCompareRes = p.ShowDialog();

            // An Abort result from the compare dialog is taken to mean nothing differs. Other
            // results need no further action here.
            if (prefCompareRes == DialogResult.Abort)
            {
                System.Windows.Forms.MessageBox.Show("All preferences match", "Compare Complete");
            }
            #endregion

        }

        /// <summary>
        /// Replaces the screen's preferences with those read from one unit.
        /// </summary>
        private void btnPPCopyFromSmartlog_Click(object sender, EventArgs e)
        {
            cancelReset();

            if (!ipsGetChecked(ipSelectMode.one)) { return; }

            if (!sockSR(DradaRa.ccDataTypes.ipCMD.statuspref, ips.ipsSelected[0], portPro))
            {
                System.Windows.Forms.MessageBox.Show("Timeout on " + ips.ipsSelected[0], "Error");
                return;
            }

            string target = rcvS;

            // A fresh psx is built with the current profile flag. netPort is set before the unit's
            // reply is parsed into it, and the screen is reloaded afterwards.
            psx = new DradaRa.ccPrefLORBELIXXi(g.appPath, rbPPDefaultsFactory.Checked);
            psx.netPort = "2101";
            psx.parse(rcvS);
            loadLORBELIXPrefs();

            System.Windows.Forms.MessageBox.Show("Prefrences copied from SmartLog", "Copy Complete");
        }

        /// <summary>
        /// Sends the screen's preferences to the checked units. With one unit, its current
        /// preferences are fetched first and compared before confirming; with several, a plain
        /// confirmation is shown.
        /// </summary>
        private void btnPPSet_Click(object sender, EventArgs e)
        {
            cancelReset();
            if (!ipsGetChecked(ipSelectMode.many)) { return; }

            getSLProPrefScreen();


            dlg_PrefUpdateConfirm dlgpc = null;
            DradaRa.ccPrefLORBELIXXi remPSLP = null;
            string x;

            // The single-unit compare needs that unit's reply. A timeout there aborts before any
            // dialog or send.
            if (ips._checkedCount == 1)
            {
                if (!sockSR(DradaRa.ccDataTypes.ipCMD.statuspref, ips.ipsSelected[0], portPro))
                {
                    System.Windows.Forms.MessageBox.Show("Timeout on " + ips.ipsSelected[0], "Error");
                    return;
                }

                x = rcvS;

                #region single host pref compare
                // The reply is parsed into a separate object so psx, which holds the screen
                // values, is left unchanged.
                remPSLP = new DradaRa.ccPrefLORBELIXXi();
                remPSLP.parse(rcvS);

                // The whole prefLORBELIX value is compared, so one differing preference leads to
                // the overload that also receives the unit's parsed preferences.
                if (remPSLP.prefLORBELIX == psx.prefLORBELIX)
                {
                    if (MessageBox.Show("No Update Necessary.\nAll Preferences Match.\n\nDo you want to update anyway?", "Confirm Update", MessageBoxButtons.YesNo)
                        != DialogResult.Yes)
                    {
                        return;
                    }
                    // Nothing differs, so the plain confirmation lists every preference to send.
                    dlgpc = new dlg_PrefUpdateConfirm(ref g, ref psx, false, ips._checkedCount);
                }

                else dlgpc = new dlg_PrefUpdateConfirm(ref g, ref psx, ref remPSLP, false, ips._checkedCount);

                #endregion
            }//if (ips._checkedCount == 1)
            else
            {
                dlgpc = new dlg_PrefUpdateConfirm(ref g, ref psx, false, ips._checkedCount);
            }

            // Nothing is saved or sent unless the confirmation dialog returns Yes.
            if (dlgpc.ShowDialog(this) != DialogResult.Yes) { return; } //Confirm Update 


            // The factory/custom choice is saved locally before any unit is contacted.
            p.factoryDefaults = rbPPDefaultsFactory.Checked;
            p.save();

            // The payload is "xi=", psx.updateXi, '|' and then the dialog's _update text. The same
            // string goes to every unit.
            string x2 = "xi=" + psx.updateXi + "|" + dlgpc._update;

            DataSet1.prefDataTable dt = new DataSet1.prefDataTable();
            dgPPFormat(ref dt);
            cancelShow(lPPStatus, btnPSCancel);
            tabsPP.SelectedTab = tpPPLog;

            foreach (string ip in ips.ipsSelected)
            {
                //=======================================================
                // send prefs to host or else time out...
                //=======================================================
                ipSelect(ip);
                // Each unit first gets its clock set, using the bias from nudPPTimeBias. A timeout
                // there is logged, but the preference update is still tried.
                stat(lPPStatus, "Setting Time on " + ip);
                int cmd = (int)DradaRa.ccDataTypes.ipCMD.timeset;
                DateTime dtu = DateTime.Now;
                dtu = dtu.AddHours(Convert.ToDouble(nudPPTimeBias.Value));
                if (!sockSR((DradaRa.ccDataTypes.ipCMD)cmd, dtu.ToString("yyMMddHHmmss"), ip, portPro))
                {
                    ipTO(dt, ip);
                }
                else
                {
                    dt.AddprefRow(ip, "Update Time");
                }

                stat(lPPStatus, "Updating Preferences " + ip);

                // Cancel is checked after the time has been set on this unit, so a canceled unit
                // keeps its new time but gets no preferences. Cancel returns from the method
                // instead of breaking out of the loop.
                if (cancelClick(lPPStatus, btnPSCancel, "Update Canceled")) { return; }

                // An unanswered preference update logs an ipTO row and moves on to the next unit.
                if (!sockSR(DradaRa.ccDataTypes.ipCMD.prefUpdateAll, x2, ip, portPro))
                { 
                    ipTO(dt, ip); 
                    continue; }


                dt.AddprefRow(ip, "Updated Preferences");
            }
            cancelEnd(lPPStatus, btnPSCancel, "");
        }

        private void lPPTimeFormat_Click(object sender, EventArgs e)
        {
            // The dialog edits psx by reference; the label is refreshed only when it returns OK.
            dlgTimeFormat dlg = new dlgTimeFormat(ref g, ref psx);
            if (dlg.ShowDialog() != DialogResult.OK) { return; }
            lPPTimeFormat.Text = psx.timeFormat;
        }

        private void cbxPPNTP_Click(object sender, EventArgs e)
        {
            // The checkbox state is copied into psx at once, so a later send or save uses it.
            psx.ntp = cbxPPNTP.Checked;
        }

        private void lPPNTPServer_Click(object sender, EventArgs e)
        {
            // The NTP server is edited in a text dialog; psx and the label change only on OK.
            dlgEditText d = new dlgEditText("NTP Server", psx.ntpServer);
            if (d.ShowDialog(this) != DialogResult.OK) { return; }
            psx.ntpServer = d._value;
            lPPNTPServer.Text = psx.ntpServer;
        }

        private void lPPTODBias_Click(object sender, EventArgs e) { }

        private void label7_Click(object sender, EventArgs e) { }

        private void dewPoint_ValueChanged(object sender, EventArgs e)
        {
            // Value changes are ignored until isloaded is set, so the dew point is not recomputed
            // while that flag is false.
            if (!isloaded) { return; }
            setDewPoint();
        }

        private void setDewPoint()
        {
            // Temperature and humidity are taken from the spinners through g.toInt; the unit comes
            // from the Celsius radio button.
            int temp = g.toInt(nudPPTemp.Value);
            int tRH = g.toInt(nudPPRH.Value);

            setDewPoint((rbPPTempC.Checked), temp, tRH);
        }

        /// <summary>
        /// Rebuilds the label from scratch on each call, ending with the value from g.dewPointC or
        /// g.dewPointF and the matching unit sign.
        /// </summary>
        private void setDewPoint(bool pCelsius, int pTemp, int pRH)
        {
            lPPDewPoint.Text = "Dew Point Trigger = ";
            if (pCelsius)
            {
                lPPDewPoint.Text = lPPDewPoint.Text + (g.dewPointC(pTemp, pRH).ToString()) + "° C";
            }
            else
            {
                lPPDewPoint.Text = lPPDewPoint.Text + (g.dewPointF(pTemp, pRH).ToString()) + "° F";
            }
        }

        /// <summary>
        /// The click arrives after the check state has changed, so Celsius now checked means the
        /// current value is still in Fahrenheit and is converted to Celsius. The reverse holds for
        /// Fahrenheit.
        /// </summary>
        private void rbPPTempFC_Click(object sender, EventArgs e)
        {
            // If the converted value falls outside the spinner's Minimum or Maximum, setting Value
            // throws. The empty catch then leaves the value and the dew point label as they were.
            try
            {
                if (rbPPTempC.Checked)
                { nudPPTemp.Value = g.tempFtoC(nudPPTemp.Value); }
                else
                { nudPPTemp.Value = g.tempCtoF(nudPPTemp.Value); }
                setDewPoint();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Steps the scan image up through BarCode, Custom and HID. HID is the top, so pressing Up
        /// there changes nothing but still refreshes the picture.
        /// </summary>
        private void btnPPImageScanUp_Click(object sender, EventArgs e)
        {
            switch (psx.imageScan)
            {
                case DradaRa.ccPrefLORBELIXXi.imageScanType.BarCode: psx.imageScan = DradaRa.ccPrefLORBELIXXi.imageScanType.Custom;
                    break;
                case DradaRa.ccPrefLORBELIXXi.imageScanType.Custom: psx.imageScan = DradaRa.ccPrefLORBELIXXi.imageScanType.HID;
                    break;
                case DradaRa.ccPrefLORBELIXXi.imageScanType.HID: break;
            }

            setImageScan(psx, pbPPImageScan, lPPScanImageType);
        }

        /// <summary>
        /// Steps down through the same order. BarCode is the bottom and stays unchanged.
        /// </summary>
        private void btnPPImageScanDown_Click(object sender, EventArgs e)
        {
            switch (psx.imageScan)
            {
                case DradaRa.ccPrefLORBELIXXi.imageScanType.BarCode: break;
                case DradaRa.ccPrefLORBELIXXi.imageScanType.Custom: psx.imageScan = DradaRa.ccPrefLORBELIXXi.imageScanType.BarCode;
                    break;
                case DradaRa.ccPrefLORBELIXXi.imageScanType.HID: psx.imageScan = DradaRa.ccPrefLORBELIXXi.imageScanType.Custom;
                    break;
            }

            setImageScan(psx, pbPPImageScan, lPPScanImageType);
        }

        /// <summary>
        /// Shows the built-in image for BarCode and HID. For Custom it loads imageScanFile from
        /// g.appPathImages through ImageLocation when that file exists, and otherwise uses the
        /// built-in custom image. The label shows the enum name.
        /// </summary>
        private void setImageScan(DradaRa.ccPrefLORBELIXXi pPSX, PictureBox pPBox, Label pLabel)
        {
            switch (pPSX.imageScan)
            {
                case DradaRa.ccPrefLORBELIXXi.imageScanType.BarCode:
                    pPBox.Image = BrinoBex.Properties.Resources.IScan_BarCode;
                    break;
                case DradaRa.ccPrefLORBELIXXi.imageScanType.Custom:
                    if (File.Exists(g.appPathImages + pPSX.imageScanFile))
                        pPBox.ImageLocation = g.appPathImages + pPSX.imageScanFile;
                    else
                        pPBox.Image = BrinoBex.Properties.Resources.IScan_Custom;
                    break;
                case DradaRa.ccPrefLORBELIXXi.imageScanType.HID:
                    pPBox.Image = BrinoBex.Properties.Resources.IScan_Prox;
                    break;
            }
            pLabel.Text = pPSX.imageScan.ToString();
        }

        private void rbPPOpMode_Click(object sender, EventArgs e)
        {
            opModeSetPP();
        }

        /// <summary>
        /// ESD hides the whole option table. Any other mode shows it with either the access-control
        /// or the time-clock panel visible.
        /// </summary>
        private void opModeSetPP()
        {
            if (rbPPOpModeESD.Checked) { tlpPPOpMode.Visible = false; return; }
            else 
            {
                tlpPPOpMode.Visible = true;
                bool accessControl = rbPPOpModeAC.Checked;

                pnlAC.Visible = accessControl;
                pnlTC.Visible = !accessControl;

                // The visible panel's row gets the full table height and the other row gets zero.
                // With a 200-high table and access control checked, row 0 is 200 and row 1 is 0.
                tlpPPOpMode.RowStyles[0].Height = accessControl ? tlpPPOpMode.Height : 0;
                tlpPPOpMode.RowStyles[1].Height = !accessControl ? tlpPPOpMode.Height : 0;
            }
        }

        #endregion tp sl pro pref

        #endregion Button Click...

        #endregion
    }

}
