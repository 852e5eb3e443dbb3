/*
 * Lets the operator choose the wrist, left, right and foot result images, preview them in picture
 * boxes and record their file names in psx, and sends the chosen image set number to each checked
 * unit. Image picks and the set radios only change psx in memory; btnImagesSave_Click writes it
 * out with psx.save(). loadImageSet redraws the eleven boxes from the set held in
 * psx.imageScanSet. It uses built-in resources for sets "1" and "2", and file paths built from
 * g.appPath for any other value. btnUploadFWImages_Click pushes that set to the units one at a
 * time and lists each result in dgPFW.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using System.Net.Sockets;

using DradaRa;

namespace BrinoBex
{
    public partial class f : Form
    {
        #region upload FootWrist images

        /// <summary>
        /// For each checked unit, sends one prefUpdateOne of "imageScanSet=1" or "imageScanSet=2",
        /// taken from the set radio. On success it adds an "Images Updated" row; on failure it
        /// hands the table and IP to ipTO and moves on. The rows gathered for all units are shown
        /// once through dgPFWFormat at the end.
        /// </summary>
        private void btnUploadFWImages_Click(object sender, EventArgs e)
        {
            DataSet1.prefDataTable dt;

            cancelReset();
            // ipSelectMode.many allows several units; returning here leaves the grid as it was.
            if (!ipsGetChecked(ipSelectMode.many)) return;
            dt = new DataSet1.prefDataTable();

            // Clear the datagrid
            dgPFW.DataSource = null;
            dgPFW.Refresh();

            foreach (string ip in ips.ipsSelected)
            {
                ipSelect(ip);
                stat(lPFWStatus, "Setting Images on " + ip);

                // Sets the images to use
                psx.imageScanSet = (rbPFWImageSet1.Checked) ? "1" : "2";

                // psx.imageScanSet is overwritten from the radio just before sending, so the
                // in-memory preference matches what the units got. It is not saved here.
                if (!sockSR(ccDataTypes.ipCMD.prefUpdateOne, "imageScanSet=" + psx.imageScanSet, ip, portPro))
                    { ipTO(dt, ip); continue; } // set image set

                dt.AddprefRow(ip, "Images Updated");
            }

            // Runs after the loop whatever the outcome, clearing the per-unit progress text.
            stat(lPFWStatus, "");

            dgPFWFormat(ref dt);
        }

        private void uploadFWImage(ccPrefLORBELIXXi.p pImageType, string pImageFile)
        {
        }

        /// <summary>
        /// Shows a JPG-only dialog starting at g.appPath. On OK, the chosen file's full path is
        /// loaded into the picture box matching pImg, and only its bare name (FileInfo.Name) goes
        /// into the matching psx field. For example, picking a file ending in pass.jpg for
        /// imgFootWrist.lpass previews it in pbLeftPass and stores "pass.jpg" in psx.imageLeftPass.
        /// Nothing is persisted until btnImagesSave_Click calls psx.save().
        /// </summary>
        private void setFootWristImage(imgFootWrist pImg)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.InitialDirectory = g.appPath;
            ofd.Filter = "JPG Images|*.jpg";
            FileInfo fi;

            // Any result other than OK, such as Cancel or closing the dialog, returns before any
            // box or preference is touched.
            if (ofd.ShowDialog() != DialogResult.OK) return;
            fi = new FileInfo(ofd.FileName);
            // A pImg value with no case below falls through without changing any box or
            // preference.
            switch (pImg)
            {
                case imgFootWrist.wfail: pbWristFail.ImageLocation = ofd.FileName; psx.imageWristFail = fi.Name; break;
                case imgFootWrist.wnotest: pbWristNoTest.ImageLocation = ofd.FileName; psx.imageWristNoTest = fi.Name; break;
                case imgFootWrist.wpass: pbWristPass.ImageLocation = ofd.FileName; psx.imageWristPass = fi.Name; break;
                case imgFootWrist.wprompt: pbWristPrompt.ImageLocation = ofd.FileName; psx.imageWristPrompt = fi.Name; break;
                case imgFootWrist.lfail: pbLeftFail.ImageLocation = ofd.FileName; psx.imageLeftFail = fi.Name; break;
                case imgFootWrist.lnotest: pbLeftNoTest.ImageLocation = ofd.FileName; psx.imageLeftNoTest = fi.Name; break;
                case imgFootWrist.lpass: pbLeftPass.ImageLocation = ofd.FileName; psx.imageLeftPass = fi.Name; break;
                case imgFootWrist.rfail: pbRightFail.ImageLocation = ofd.FileName; psx.imageRightFail = fi.Name; break;
                case imgFootWrist.rnotest: pbRightNoTest.ImageLocation = ofd.FileName; psx.imageRightNoTest = fi.Name; break;
                case imgFootWrist.rpass: pbRightPass.ImageLocation = ofd.FileName; psx.imageRightPass = fi.Name; break;
                case imgFootWrist.fpromt: pbFootPrompt.ImageLocation = ofd.FileName; psx.imageFootPrompt = fi.Name; break;
            }
        }

        /// <summary>
        /// Each of these eleven click handlers passes its own imgFootWrist value to
        /// setFootWristImage. A new image slot therefore needs a handler here and a branch in that
        /// method's switch.
        /// </summary>
        private void btnWristFail_Click(object sender, EventArgs e)
        {
            setFootWristImage(imgFootWrist.wfail);
        }

        private void btnWristNotTested_Click(object sender, EventArgs e)
        {
            setFootWristImage(imgFootWrist.wnotest);
        }

        private void btnWristPass_Click(object sender, EventArgs e)
        {
            setFootWristImage(imgFootWrist.wpass);
        }

        private void btnWristPrompt_Click(object sender, EventArgs e)
        {
            setFootWristImage(imgFootWrist.wprompt);
        }

        private void btnLeftFail_Click(object sender, EventArgs e)
        {
            setFootWristImage(imgFootWrist.lfail);
        }

        private void btnLeftNoTest_Click(object sender, EventArgs e)
        {
            setFootWristImage(imgFootWrist.lnotest);
        }

        private void btnLeftPass_Click(object sender, EventArgs e)
        {
            setFootWristImage(imgFootWrist.lpass);
        }

        private void btnRightFail_Click(object sender, EventArgs e)
        {
            setFootWristImage(imgFootWrist.rfail);
        }

        private void btnRightNoTest_Click(object sender, EventArgs e)
        {
            setFootWristImage(imgFootWrist.rnotest);
        }

        private void btnRightPass_Click(object sender, EventArgs e)
        {
            setFootWristImage(imgFootWrist.rpass);
        }

        private void btnFootPrompt_Click(object sender, EventArgs e)
        {
            setFootWristImage(imgFootWrist.fpromt);
        }

        /// <summary>
        /// Stores each picture box's file name, without the folder, as setFootWristImage does. A box
        /// showing a built-in resource image has no location and keeps the name stored before.
        /// </summary>
        private void btnImagesSave_Click(object sender, EventArgs e)
        {
            // Path.GetFileName returns null only for a null location, so only then does ?? keep
            // the stored name. An empty location gives an empty string, which is stored. A
            // location ending in "WristFail.jpg" stores "WristFail.jpg".
            psx.imageWristFail     = Path.GetFileName(pbWristFail.ImageLocation) ?? psx.imageWristFail;
            psx.imageWristPass     = Path.GetFileName(pbWristPass.ImageLocation) ?? psx.imageWristPass;
            psx.imageWristPrompt   = Path.GetFileName(pbWristPrompt.ImageLocation) ?? psx.imageWristPrompt;
            psx.imageWristNoTest   = Path.GetFileName(pbWristNoTest.ImageLocation) ?? psx.imageWristNoTest;
            psx.imageLeftFail      = Path.GetFileName(pbLeftFail.ImageLocation) ?? psx.imageLeftFail;
            psx.imageLeftPass      = Path.GetFileName(pbLeftPass.ImageLocation) ?? psx.imageLeftPass;
            psx.imageLeftNoTest    = Path.GetFileName(pbLeftNoTest.ImageLocation) ?? psx.imageLeftNoTest;
            psx.imageRightFail     = Path.GetFileName(pbRightFail.ImageLocation) ?? psx.imageRightFail;
            psx.imageRightPass     = Path.GetFileName(pbRightPass.ImageLocation) ?? psx.imageRightPass;
            psx.imageRightNoTest   = Path.GetFileName(pbRightNoTest.ImageLocation) ?? psx.imageRightNoTest;
            psx.imageFootPrompt    = Path.GetFileName(pbFootPrompt.ImageLocation) ?? psx.imageFootPrompt;

            // Writes these names along with any other psx changes made since the last save, such
            // as a set chosen with the image set radios.
            psx.save();
        }

        /// <summary>
        /// Copies the text shown in lPFW1 to the clipboard and confirms with a message box.
        /// </summary>
        private void btnCopyImageFileFormat_Click(object sender, EventArgs e)
        {
            Clipboard.SetText(lPFW1.Text);
            MessageBox.Show("Image File Format copied to clipboard", "Copy Complete");
        }

        /// <summary>
        /// Both set radios go through loadImageSet, which re-syncs the two radios and reloads all
        /// eleven previews. The new set stays in memory until psx.save() runs.
        /// </summary>
        private void rbImageSet1_Click(object sender, EventArgs e)
        {
            psx.imageScanSet = "1";
            loadImageSet();
        }

        private void rbImageSet2_Click(object sender, EventArgs e)
        {
            psx.imageScanSet = "2";
            loadImageSet();
        }

        /// <summary>
        /// Reads the set once from psx and fills each box in turn. For "2", for example,
        /// rbPFWImageSet2 is checked and pbWristFail shows the IS2_WristFail resource. For "3" or
        /// an empty string, both radios end unchecked and every box loads from g.appPath plus its
        /// "ISC_" name.
        /// </summary>
        private void loadImageSet()
        {
            string imageSet = psx.imageScanSet;
            // A value other than "1" or "2" leaves both radios unchecked.
            rbPFWImageSet1.Checked = imageSet == "1"; 
            rbPFWImageSet2.Checked = imageSet == "2";

            // Wrist
            pbWristFail.Image = (imageSet == "1") ? Properties.Resources.IS1_WristFail : (imageSet == "2") ? Properties.Resources.IS2_WristFail : null;
            // When the set gives no resource, the box loads g.appPath + "ISC_WristFail". Nothing
            // is inserted between the two parts and no extension is added, so g.appPath needs its
            // trailing separator for this to name a file in that folder. Each box below follows
            // the same pattern.
            if (pbWristFail.Image == null) pbWristFail.ImageLocation = g.appPath + "ISC_WristFail";

            pbWristNoTest.Image = (imageSet == "1") ? Properties.Resources.IS1_WristNoTest : (imageSet == "2") ? Properties.Resources.IS2_WristNoTest : null;
            if (pbWristNoTest.Image == null) pbWristNoTest.ImageLocation = g.appPath + "ISC_WristNoTest";

            pbWristPass.Image = (imageSet == "1") ? Properties.Resources.IS1_WristPass : (imageSet == "2") ? Properties.Resources.IS2_WristPass : null;
            if (pbWristPass.Image == null) pbWristPass.ImageLocation = g.appPath + "ISC_WristPass";

            pbWristPrompt.Image = (imageSet == "1") ? Properties.Resources.IS1_WristPrompt : (imageSet == "2") ? Properties.Resources.IS2_WristPrompt : null;
            if (pbWristPrompt.Image == null) pbWristPrompt.ImageLocation = g.appPath + "ISC_WristPrompt";

            // Left side
            pbLeftFail.Image = (imageSet == "1") ? Properties.Resources.IS1_LeftFail : (imageSet == "2") ? Properties.Resources.IS2_LeftFail : null;
            if (pbLeftFail.Image == null) pbLeftFail.ImageLocation = g.appPath + "ISC_LeftFail";

            pbLeftNoTest.Image = (imageSet == "1") ? Properties.Resources.IS1_LeftNoTest : (imageSet == "2") ? Properties.Resources.IS2_LeftNoTest : null;
            if (pbLeftNoTest.Image == null) pbLeftNoTest.ImageLocation = g.appPath + "ISC_LeftNoTest";

            pbLeftPass.Image = (imageSet == "1") ? Properties.Resources.IS1_LeftPass : (imageSet == "2") ? Properties.Resources.IS2_LeftPass : null;
            if (pbLeftPass.Image == null) pbLeftPass.ImageLocation = g.appPath + "ISC_LeftPass";

            pbRightFail.Image = (imageSet == "1") ? Properties.Resources.IS1_RightFail : (imageSet == "2") ? Properties.Resources.IS2_RightFail : null;
            if (pbRightFail.Image == null) pbRightFail.ImageLocation = g.appPath + "ISC_RightFail";

            pbRightNoTest.Image = (imageSet == "1") ? Properties.Resources.IS1_RightNoTest : (imageSet == "2") ? Properties.Resources.IS2_RightNoTest : null;
            if (pbRightNoTest.Image == null) pbRightNoTest.ImageLocation = g.appPath + "ISC_RightNoTest";

            pbRightPass.Image = (imageSet == "1") ? Properties.Resources.IS1_RightPass : (imageSet == "2") ? Properties.Resources.IS2_RightPass : null;
            if (pbRightPass.Image == null) pbRightPass.ImageLocation = g.appPath + "ISC_RightPass";

            pbFootPrompt.Image = (imageSet == "1") ? Properties.Resources.IS1_FootPrompt : (imageSet == "2") ? Properties.Resources.IS2_FootPrompt : null;
            if (pbFootPrompt.Image == null) pbFootPrompt.ImageLocation = g.appPath + "ISC_FootPrompt";
        }

        #endregion

    }
}
