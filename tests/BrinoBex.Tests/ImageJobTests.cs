/*
 * Drives the main form through the image jobs on simulated units: choosing the scan image type,
 * picking and uploading a custom image, switching the foot and wrist image set, and working with
 * screen captures. Each test opens an App on one or two unit addresses and clicks named controls.
 * It then reads the outcome from a grid row through StatusJobTests.row, or from the files under
 * App.unitDir for that unit. The tests share the "device" collection, so xUnit runs them one after
 * another and not in parallel.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BrinoBex.Tests
{
    [Collection("device")]
    public class ImageJobTests
    {
        [Fact]
        public void ScanImageTypeIsSentToTheUnits()
        {
            using (App a = new App(App.ip1, App.ip2))
            {
                a.click("rbImageScanBarCode");
                a.click("btnPISUpload");
                // Upload writes one result row per unit, so two addresses must give exactly two
                // "Image Selection Updated" rows.
                Assert.Equal(2, a.rows("dgPIS").Count(r => r[1] == "Image Selection Updated"));
                a.click("btnPSGet");
                // pCol 2 reads the second address's column, showing that the type also reached the
                // second unit.
                Assert.Equal("BarCode", StatusJobTests.row(a, "dgPSS", "Image Scan", 2));
            }
        }

        [Fact]
        public void CustomImageIsPickedKeptAndUploaded()
        {
            string jpg = Path.Combine(Path.GetTempPath(), "bbx-custom.jpg");
            // A blank 40x30 JPEG is written to the temp folder so that the uploaded copy can later
            // be compared with it byte for byte.
            using (Bitmap b = new Bitmap(40, 30)) b.Save(jpg, System.Drawing.Imaging.ImageFormat.Jpeg);
            using (App a = new App(App.ip1))
            {
                a.pick(jpg);
                a.click("btnPISSelectCustomImage");
                // Picking the program's own images/imagescancustom.jpg a second time must leave
                // the copy taken from the temp file intact, as the byte comparison below requires.
                a.pick(App.dir + "images/imagescancustom.jpg");
                a.click("btnPISSelectCustomImage");
                a.click("rbImageScanCustom");
                // restart reopens the form, so the custom choice must come back from saved
                // settings before the upload uses it.
                a.restart();
                a.click("btnPISUpload");
                Assert.Equal("Custom Image Updated", StatusJobTests.row(a, "dgPIS", App.ip1));
                Assert.Equal(File.ReadAllBytes(jpg), File.ReadAllBytes(App.unitDir(App.ip1) + "images/imagescancustom.jpg"));
                a.click("btnPSGet");
                Assert.Equal("Custom", StatusJobTests.row(a, "dgPSS", "Image Scan"));
            }
        }

        [Fact]
        public void FootWristImageSetIsSentToTheUnits()
        {
            using (App a = new App(App.ip1))
            {
                // The caption is checked first. Set 2 is then uploaded and read back as the status
                // value "2", and set 1 is sent again before the wrist image is saved.
                Assert.Equal("Image Set 2", a.get<RadioButton>("rbPFWImageSet2").Text);
                a.click("rbPFWImageSet2");
                a.click("btnPFWUpload");
                Assert.Equal("Images Updated", StatusJobTests.row(a, "dgPFW", App.ip1));
                a.click("btnPSGet");
                Assert.Equal("2", StatusJobTests.row(a, "dgPSS", "Image Scan Set"));
                a.click("rbPFWImageSet1");
                a.click("btnPFWUpload");
                string jpg = Path.Combine(Path.GetTempPath(), "bbx-wrist.jpg");
                using (Bitmap b = new Bitmap(40, 30)) b.Save(jpg, System.Drawing.Imaging.ImageFormat.Jpeg);
                a.pick(jpg);
                a.click("btnWristFail");
                a.click("btnPFWSaveCustom");
                // Saving the custom wrist-fail image keeps only the file name, without its folder,
                // in the psx preferences object.
                Assert.Equal("bbx-wrist.jpg", a.get<DradaRa.ccPrefLORBELIXXi>("psx").imageWristFail);
            }
        }

        [Fact]
        public void ScreenCapturesCountDownloadViewDelete()
        {
            using (App a = new App(App.ip1))
            {
                // The count button must not overlap the label64 caption.
                Assert.False(a.get<Control>("btnPSCapsGetCount").Bounds.IntersectsWith(a.get<Control>("label64").Bounds));
                a.click("btnPSCapDelete");
                // The first call adds a capture on ip1, and the reply to the second call must
                // begin with the command text that was sent.
                App.input(App.ip1 + " capture");
                Assert.StartsWith(App.ip1 + " capture", App.input(App.ip1 + " capture"));
                a.click("btnPSCapsGetCount");
                // The expected count is taken from the unit's screencaptures folder, so it matches
                // whatever files exist after the delete and the input above.
                int count = Directory.GetFiles(App.unitDir(App.ip1) + "screencaptures").Length;
                Assert.Equal("Screen Captures: " + count, StatusJobTests.row(a, "dgPSCapsLog", App.ip1));
                a.click("btnPSCapsGetList");
                Assert.Equal(count, a.rows("dgPSCapsList").Count);
                Assert.Equal("Screen Captures", a.get<Label>("label64").Text);
                Assert.DoesNotContain("Operation Stopped", a.messages);
                Size shown = Size.Empty;
                // The handler records the size of the viewer's single PictureBox image and closes
                // the viewer, so that cellClick can return.
                a.dialogs.Enqueue(d => { shown = d.Controls.OfType<PictureBox>().Single().Image.Size; d.Close(); });
                a.cellClick("dgPSCapsList", "name", 0);
                Assert.Equal(new Size(320, 240), shown);
                // After the delete, count reports 0 and listing reports "No Screen Captures"
                // instead of an empty list.
                a.click("btnPSCapDelete");
                a.click("btnPSCapsGetCount");
                Assert.Equal("Screen Captures: 0", StatusJobTests.row(a, "dgPSCapsLog", App.ip1));
                a.click("btnPSCapsGetList");
                Assert.Equal("No Screen Captures", StatusJobTests.row(a, "dgPSCapsLog", App.ip1));
            }
        }
    }
}
