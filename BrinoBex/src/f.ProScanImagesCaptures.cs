/*
 * Handles two unit features reached through sockSR on portPro. The scan image part lets the
 * operator pick a bar code, HID or custom image and keeps the choice in psx.imageScan.
 * selectImageScan and loadImageScan keep the radios in step with it, and the upload sends either
 * the choice alone or a custom JPG in 1400-byte fileAppend packets. The screen capture part
 * counts, lists, downloads and deletes the capture files in capsPath on each unit. capsFileGet
 * fetches one file in chunks, and clicking a row of the list grid opens its image larger.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using DradaRa;

namespace BrinoBex
{
    public partial class f : Form
    {
        #region LORBELIX select image scanner

        /// <summary>
        /// Without the custom radio, only the image choice is sent to each checked unit and the
        /// method returns. With it, the local custom file is read once. Then for each unit the
        /// earlier copy is deleted, the bytes are appended in chunks, and imageScan and
        /// imageScanFile are set, adding one result row per unit to dtPIS.
        /// </summary>
        private void btnPISUpload_Click(object sender, EventArgs e)
        {
            dtPIS.Clear();
            dgPIS.Refresh();
            String imageType = "";
            string ip, rFF;
            int j;
            byte[] fileBytes;
            byte[] tmpBytes = new byte[0];
            byte[] sendBytes = new byte[0];
            int chunkSize;
            int imageSize;
            DateTime startQueued;

            chunkSize = 1400; // used to be 10
            if (!ipsGetChecked(ipSelectMode.many)) return;
            // Any answer but Yes stops before any unit is contacted.
            if (MessageBox.Show("Update Scan Image on " + ips._checkedCount.ToString() + " SmartLogs?", "Confirm Update", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            dgPISFormat();

            // Set the image selection first
            if (!rbImageScanCustom.Checked)
            {

                foreach (string ipSel in ips.ipsSelected)
                {
                    ip = ipSel;
                    ipSelect(ip);

                    // When neither the bar code nor the HID radio is checked, as with the Bio
                    // radio, psx.imageScan keeps its earlier value and that value is sent.
                    if (rbImageScanBarCode.Checked) psx.imageScan = ccPrefLORBELIXXi.imageScanType.BarCode;
                    if (rbImageScanHID.Checked) psx.imageScan = ccPrefLORBELIXXi.imageScanType.HID;

                    if (!sockSR(ccDataTypes.ipCMD.prefUpdateOne, "imageScan=" + psx.imageScan.ToString(), ip, portPro))
                        { ipTO(dtPIS, ip); continue; }

                    dtPIS.AddprefRow(ip, "Image Selection Updated");
                }

                return;
            }

            // We are sending a custom image file
            if (!File.Exists(g.appPathImages + psx.imageScanFile))
            {
                // The file named by psx.imageScanFile must exist under g.appPathImages;
                // btnPISSelectCustomImage_Click places it there.
                MessageBox.Show("The custom image file does not exist\r\nSelect a new custom image file", "No Custom Image File");
                return;
            }

            // Set image scan flag to custom
            // Set image scan filename to specified file
            psx.imageScan = ccPrefLORBELIXXi.imageScanType.Custom;
            // The unit-side folder and file name are fixed, so each upload targets the same file
            // on the unit; the local file's own name is not sent.
            imageType = "images";
            rFF = "imagescancustom.jpg";
            FileInfo imageFile = new FileInfo(g.appPathImages + psx.imageScanFile);
            // Read once and reused for every unit in the loop.
            fileBytes = File.ReadAllBytes(imageFile.FullName);
            imageSize = Convert.ToInt32(nudNetTimeout.Value) * 1000;

            foreach (string ipSel in ips.ipsSelected)
            {
                ip = ipSel;
                ipSelect(ip);

                // Deletes any earlier copy on the unit before the chunks below are appended to
                // that name.
                if (!sockSR(ccDataTypes.ipCMD.fileDelete, imageType + "|" + rFF, ip, portPro))
                    { ipTO(dtPIS, ip); continue; }

                startQueued = DateTime.Now;

                // Reset for each unit, because the last chunk for the previous unit shrinks it.
                chunkSize = 1400;
                // For a 3000-byte file, j runs 0, 1400 and 2800. At 2800, 2800 + 1400 exceeds
                // 3000, so chunkSize becomes 200, and j then reaches 3000 and the loop ends.
                for (j = 0; j < fileBytes.Length; j += chunkSize)
                {
                    if (j + chunkSize > fileBytes.Length) chunkSize = fileBytes.Length - j;
                    // Each packet is the UTF-8 header "fileAppend|images|imagescancustom.jpg|<n>|"
                    // followed by n raw file bytes. The header length comes from tmpBytes in
                    // bytes, so sendBytes holds exactly header plus chunk.
                    tmpBytes = Encoding.UTF8.GetBytes("fileAppend|" + imageType + "|" + rFF + "|" + chunkSize.ToString() + "|");
                    Array.Resize(ref sendBytes, tmpBytes.Length + chunkSize);
                    Buffer.BlockCopy(tmpBytes, 0, sendBytes, 0, tmpBytes.Length);
                    Buffer.BlockCopy(fileBytes, j, sendBytes, tmpBytes.Length, chunkSize);
                    // A failed append shows a message and leaves the whole method, so later units
                    // are not tried and no result row is added for this one.
                    if (!sockSR(sendBytes, ip, portPro))
                    {
                        MessageBox.Show("Client did not respond to File Append", "Error");
                        return;
                    }
                    // The "0,000" format pads small counts: 200 bytes shows as "0,200".
                    stat(lPSStatus, "Elapsed Time: " + new TimeSpan(DateTime.Now.Ticks - startQueued.Ticks).TotalSeconds.ToString("0.0") + " sec,   Bytes sent: " + (j + chunkSize).ToString("0,000") + " of " + fileBytes.Length.ToString("0,000"));
                    // DoEvents lets the form repaint the status and handle input between packets.
                    Application.DoEvents();
                    Thread.Sleep(10); //appears to be needed because the file upload can generate more packets then are handled. Must be at least 2
                }

                // Set image to use flag, set image name
                if (!sockSR(ccDataTypes.ipCMD.prefUpdateOne, "imageScan=" + psx.imageScan.ToString(), ip, portPro))
                    { ipTO(dtPIS, ip); continue; }

                // The name sent is always rFF, the fixed unit-side name, whatever
                // psx.imageScanFile holds locally.
                if (!sockSR(ccDataTypes.ipCMD.prefUpdateOne, "imageScanFile=" + rFF, ip, portPro))
                    { ipTO(dtPIS, ip); continue; }

                dtPIS.AddprefRow(ip, "Custom Image Updated");
            }
        }

        /// <summary>
        /// Each of the four image clicks checks its radio and then calls selectImageScan.
        /// </summary>
        private void imageScanBarCode_Click(object sender, EventArgs e)
        {
            rbImageScanBarCode.Checked = true;
            selectImageScan();
        }

        private void imageScanHID_Click(object sender, EventArgs e)
        {
            rbImageScanHID.Checked = true;
            selectImageScan();
        }

        private void imageScanCustom_Click(object sender, EventArgs e)
        {
            rbImageScanCustom.Checked = true;
            selectImageScan();
        }

        private void imageScanBio_Click(object sender, EventArgs e)
        {
            rbImageScanBio.Checked = true;
            selectImageScan();
        }

        /// <summary>
        /// Maps the checked radio onto psx.imageScan; Bio has no mapping and leaves it unchanged.
        /// It then gives each checked radio's picture a single border and removes the border from
        /// the rest. The HID radio pairs with pbImageScanProx.
        /// </summary>
        private void selectImageScan()
        {
            if (rbImageScanBarCode.Checked) psx.imageScan = ccPrefLORBELIXXi.imageScanType.BarCode;
            if (rbImageScanCustom.Checked) psx.imageScan = ccPrefLORBELIXXi.imageScanType.Custom;
            if (rbImageScanHID.Checked) psx.imageScan = ccPrefLORBELIXXi.imageScanType.HID;

            pbImageScanBarCode.BorderStyle = (rbImageScanBarCode.Checked) ? BorderStyle.FixedSingle : BorderStyle.None;
            pbImageScanBio.BorderStyle = (rbImageScanBio.Checked) ? BorderStyle.FixedSingle : BorderStyle.None;
            pbImageScanCustom.BorderStyle = (rbImageScanCustom.Checked) ? BorderStyle.FixedSingle : BorderStyle.None;
            pbImageScanProx.BorderStyle = (rbImageScanHID.Checked) ? BorderStyle.FixedSingle : BorderStyle.None;
        }

        /// <summary>
        /// Shows a JPG-only dialog. On OK, the picked file's full path is previewed and only its
        /// bare name is stored: barcode goes to psx.imageScanBarCode, prox to psx.imageScanHID.
        /// Cancel or any other pImg changes nothing, and psx is not saved here.
        /// </summary>
        private void setScanImage(imgScan pImg)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.InitialDirectory = g.appPath;
            ofd.Filter = "JPG Images|*.jpg";
            FileInfo fi;

            if (ofd.ShowDialog() != DialogResult.OK) return;
            fi = new FileInfo(ofd.FileName);
            switch (pImg)
            {
                case imgScan.barcode: pbImageScanBarCode.ImageLocation = ofd.FileName; psx.imageScanBarCode = fi.Name; break;
                case imgScan.prox: pbImageScanProx.ImageLocation = ofd.FileName; psx.imageScanHID = fi.Name; break;
            }
        }

        private void tabsLORBELIX_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Ignored until isloaded is true; after that, each tab change reloads the scan image
            // controls from psx.
            if (!isloaded) return;
            loadImageScan();
            setImageScan(psx, pbPPImageScan, lPPScanImageType);
        }

        /// <summary>
        /// Sets the three radios from psx.imageScan. A value matching none of them leaves all three
        /// unchecked, and the Bio radio is not touched here. The custom preview loads only when the
        /// file named by psx.imageScanFile exists under g.appPathImages.
        /// </summary>
        private void loadImageScan()
        {
            rbImageScanBarCode.Checked = psx.imageScan == ccPrefLORBELIXXi.imageScanType.BarCode;
            rbImageScanCustom.Checked = psx.imageScan == ccPrefLORBELIXXi.imageScanType.Custom;
            rbImageScanHID.Checked = psx.imageScan == ccPrefLORBELIXXi.imageScanType.HID;

            selectImageScan();

            if (File.Exists(g.appPathImages + psx.imageScanFile)) pbImageScanCustom.ImageLocation = g.appPathImages + psx.imageScanFile;
        }

        private void btnPISSelectCustomImage_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.InitialDirectory = g.appPath;
            ofd.Filter = "JPG Images|*.jpg";
            FileInfo fi;

            if (ofd.ShowDialog() != DialogResult.OK) return;
            fi = new FileInfo(ofd.FileName);
            // The chosen file is copied over a fixed local name, which replaces any earlier custom
            // image.
            // psx.imageScanFile holds the file name under g.appPathImages, as the unit reports it.
            psx.imageScanFile = "imagescancustom.jpg";
            // CreateDirectory does nothing when the folder already exists. The FullName check
            // skips the copy when the user picked that very file, since File.Copy onto itself
            // throws.
            Directory.CreateDirectory(g.appPathImages);
            if (fi.FullName != new FileInfo(g.appPathImages + psx.imageScanFile).FullName) File.Copy(fi.FullName, g.appPathImages + psx.imageScanFile, true);
            // Saved immediately, unlike setScanImage, which only changes psx in memory.
            psx.save();
            pbImageScanCustom.ImageLocation = g.appPathImages + psx.imageScanFile;
        }

        /// <summary>
        /// Copies the text shown in lPIS1 to the clipboard and confirms with a message box.
        /// </summary>
        private void btnPISCustomCopy_Click_1(object sender, EventArgs e)
        {
            string desktopPath = g.appPath;

            Clipboard.SetText(lPIS1.Text);
            MessageBox.Show("Custom image file format copied to clipbaord", "Compy Complete");
        }
        #endregion

        #region LORBELIX screen captures
        /// <summary>
        /// The unit keeps its screen captures in this folder; fileList names them and
        /// fileGet/fileGetNext fetch each one.
        /// </summary>
        private const string capsPath = "screencaptures";

        /// <summary>
        /// Asks each checked unit for its capture count and adds "Screen Captures: n" per unit,
        /// with g.toInt turning the reply into n. A timeout instead goes to ipTO.
        /// </summary>
        private void btnPSCapsGetCount_Click(object sender, EventArgs e)
        {
            if (!ipsGetChecked(ipSelectMode.many)) return;
            DataSet1.prefDataTable dt = new DataSet1.prefDataTable();
            tabsPSCaps.SelectedTab = tpPSCapLog;
            foreach (string ip in ips.ipsSelected)
            {
                ipSelect(ip);
                if (!sockSR(ccDataTypes.ipCMD.screencapturecount, ip, portPro)) { ipTO(dt, ip); continue; }
                dt.AddprefRow(ip, "Screen Captures: " + g.toInt(rcvS).ToString());
            }
            ipSelectClear();
            dgPCapsLogFormat(dt);
        }

        /// <summary>
        /// Works on one unit, and the else-if chain stops at the first failure. A count timeout, a
        /// count of zero or a fileList timeout each leave only a log row. Otherwise the
        /// '|'-separated list is fetched file by file into dt, whose rows hold a flag, the name
        /// without extension, the file name and the decoded image. A reply of "a.jpg|b.jpg|" gives
        /// two rows named "a" and "b", because empty entries are dropped.
        /// </summary>
        private void btnPSCapsGetList_Click(object sender, EventArgs e)
        {
            if (!ipsGetChecked(ipSelectMode.one)) return;
            string ip = ips.ipsSelected[0];
            DataSet1.prefDataTable dtLog = new DataSet1.prefDataTable();
            dgPSCapsList.DataSource = null;
            dgPSCapsList.Columns.Clear();
            cancelShow(label64, btnPSCapsCancel);
            g.cursorWait(this);
            ipSelect(ip);
            System.Data.DataTable dt = new System.Data.DataTable();
            dt.Columns.Add("cbx", typeof(bool));
            dt.Columns.Add("name", typeof(string));
            dt.Columns.Add("file", typeof(string));
            dt.Columns.Add("image", typeof(System.Drawing.Image));
            if (!sockSR(ccDataTypes.ipCMD.screencapturecount, ip, portPro)) { ipTO(dtLog, ip); }
            else if (g.toInt(rcvS) == 0) { dtLog.AddprefRow(ip, "No Screen Captures"); }
            else if (!sockSR(ccDataTypes.ipCMD.fileList, capsPath, ip, portPro)) { ipTO(dtLog, ip); }
            else
            {
                foreach (string file in rcvS.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    // A cancel keeps the images already downloaded and goes straight to the
                    // display steps below.
                    if (cancelClick(label64, btnPSCapsCancel, "Download Canceled")) break;
                    stat(label64, "Downloading " + file);
                    byte[] b = capsFileGet(ip, file);
                    if (b == null) { dtLog.AddprefRow(ip, "Timeout on " + file); continue; }
                    // The MemoryStream stays open, because Image.FromStream needs its stream for
                    // the life of the image.
                    dt.Rows.Add(false, Path.GetFileNameWithoutExtension(file), file, System.Drawing.Image.FromStream(new MemoryStream(b)));
                    dtLog.AddprefRow(ip, file + " Downloaded, " + b.Length.ToString() + " bytes");
                }
            }
            cancelEnd(label64, btnPSCapsCancel);
            label64.Text = "Screen Captures";
            g.cursorPoint(this);
            dgPSCapsListFormat(dt);
            // Copies each decoded image into the row's img cell once dgPSCapsListFormat has set up
            // the grid.
            foreach (DataGridViewRow r in dgPSCapsList.Rows) r.Cells["img"].Value = r.Cells["image"].Value;
            dgPCapsLogFormat(dtLog);
            // Opens the image list when at least one file arrived, otherwise the log.
            tabsPSCaps.SelectedTab = dt.Rows.Count > 0 ? tpPSCapImageList : tpPSCapLog;
        }

        /// <summary>
        /// One file from the unit: fileGet gives its length, then each fileGetNext a chunk of at
        /// most 1000 bytes until "end". Returns null when the unit stops answering.
        /// </summary>
        private byte[] capsFileGet(string pIP, string pFile)
        {
            // The fileGet reply gives the file length, which sizes b. For 2500 bytes, i runs 0,
            // 1000 and 2000, and the last pass copies Math.Min(1000, 500) = 500 bytes. A length of
            // 0 skips the loop and returns an empty array.
            if (!sockSR(ccDataTypes.ipCMD.fileGet, capsPath + "|" + pFile, pIP, portPro)) return null;
            byte[] b = new byte[g.toInt(rcvS)];
            for (int i = 0; i < b.Length; i += rcvB.Length)
            {
                // An empty chunk returns null, since i would otherwise never advance.
                if (!sockSRBytesGet(ccDataTypes.ipCMD.fileGetNext, pIP, portPro) || rcvB.Length == 0) return null;
                Array.Copy(rcvB, 0, b, i, Math.Min(rcvB.Length, b.Length - i));
            }
            return b;
        }

        /// <summary>
        /// After confirmation, sends screencapturedelete to each checked unit and logs the result.
        /// It also clears the list grid, which may show captures that were just deleted.
        /// </summary>
        private void btnPSCapDelete_Click(object sender, EventArgs e)
        {
            if (!ipsGetChecked(ipSelectMode.many)) return;
            if (MessageBox.Show("Delete the screen captures on " + ips._checkedCount.ToString() + " SmartLogs?", "Confirm Delete", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            DataSet1.prefDataTable dt = new DataSet1.prefDataTable();
            foreach (string ip in ips.ipsSelected)
            {
                ipSelect(ip);
                if (!sockSR(ccDataTypes.ipCMD.screencapturedelete, ip, portPro)) { ipTO(dt, ip); continue; }
                dt.AddprefRow(ip, "Screen Captures Deleted");
            }
            ipSelectClear();
            dgPSCapsList.DataSource = null;
            dgPSCapsList.Columns.Clear();
            tabsPSCaps.SelectedTab = tpPSCapLog;
            dgPCapsLogFormat(dt);
        }

        /// <summary>
        /// Header clicks have RowIndex -1 and are ignored. The modal viewer has a 640 by 480 client
        /// area and zooms the row's stored Image. It shows that same Image object, not a copy.
        /// </summary>
        private void dgPSCapsList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            DataGridViewRow r = dgPSCapsList.Rows[e.RowIndex];
            Form fView = new Form();
            fView.Text = r.Cells["file"].Value.ToString();
            fView.ClientSize = new System.Drawing.Size(640, 480);
            fView.Controls.Add(new PictureBox { Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.Zoom, Image = (System.Drawing.Image)r.Cells["image"].Value });
            fView.ShowDialog(this);
        }
        #endregion
    }

}
