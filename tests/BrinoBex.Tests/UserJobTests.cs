/*
 * Runs the user list jobs on two units: it generates five ids, edits the first row through its
 * cell dialogs, then uploads, counts, downloads and clears. After the edits, the ustring column
 * must reflect the new uid, uid2, ereq, admin and keypad values.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BrinoBex.Tests
{
    [Collection("device")]
    public class UserJobTests
    {
        [Fact]
        public void GenerateEditUploadCountDownloadClear()
        {
            using (App a = new App(true, App.ip1, App.ip2))
            {
                // First id 1000, second id 42 and a count of 5 give five rows.
                a.get<TextBox>("tbPUIDFirst").Text = "1000";
                a.get<TextBox>("tbPUID2First").Text = "42";
                a.get<TextBox>("tbPUIDCount").Text = "5";
                a.click("btnPUAdd");
                Assert.Equal(5, a.rows("dgPUU").Count);

                a.answer<dlgEditText>(d => DialogTests.field<TextBox>(d, "tb").Text = "7777");
                a.cellClick("dgPUU", "uid", 0);
                a.answer<dlgEditText>(d => DialogTests.field<TextBox>(d, "tb").Text = "00000077");
                a.cellClick("dgPUU", "uid2", 0);
                a.answer<dlgEditESDReq>(d => DialogTests.field<ComboBox>(d, "cbReq").SelectedIndex = 3);
                a.cellClick("dgPUU", "ereqdesc", 0);
                DataGridViewRow r = a.get<DataGridView>("dgPUU").Rows[0];
                // The admin and keypad values are saved before their cells are clicked, so that
                // the test can check that each click flipped them.
                string admin = r.Cells["admin"].Value.ToString(), keypad = r.Cells["keypad"].Value.ToString();
                a.cellClick("dgPUU", "admin", 0);
                a.cellClick("dgPUU", "keypad", 0);
                Assert.Equal("7777", r.Cells["uid"].Value);
                Assert.Equal("Foot And Wrist", r.Cells["ereqdesc"].Value);
                Assert.NotEqual(admin, r.Cells["admin"].Value.ToString());
                // ustring starts with "uid;uid2;admin=" followed by the flipped admin value.
                Assert.StartsWith("7777;00000077;admin=" + (admin != "True"), r.Cells["ustring"].Value.ToString());
                Assert.Contains(",ereq=3,", r.Cells["ustring"].Value.ToString());
                Assert.Contains(",keypad=" + (keypad != "True") + ",", r.Cells["ustring"].Value.ToString());
                a.cellClick("dgPUU", "uid", 0);
                Assert.Equal(DataGridViewColumnSortMode.Automatic, a.get<DataGridView>("dgPUU").Columns["uid"].SortMode);

                a.click("btnPUUpload");
                Assert.Equal(2, a.rows("dgPULog").Count(l => l[1].StartsWith("Upload Complete")));
                a.click("btnPUCount");
                Assert.Equal(2, a.rows("dgPULog").Count(l => l[1] == "ID Count: 5"));
                // The count is cancelled when ip2 is reached, and the cancel button must be hidden
                // afterwards.
                a.cancelAt("lPUStatus", "Getting ID Count " + App.ip2, "btnPUCancel");
                a.click("btnPUCount");
                Assert.False(a.shown("btnPUCancel"));
                // After tick on ip2, the download must return five rows, which is one unit's list.
                a.tick(App.ip2);
                a.click("btnPUDownload");
                Assert.Equal(5, a.rows("dgPUD").Count);
                Assert.Contains(a.rows("dgPUD"), l => l[0] == "7777" && l[1] == "00000077");
                a.click("btnPUClear");
                a.click("btnPUCount");
                // The last log row holds the count taken after the clear.
                Assert.Equal("ID Count: 0", a.rows("dgPULog").Last()[1]);
            }
        }
    }
}
