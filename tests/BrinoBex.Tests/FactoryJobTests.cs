using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BrinoBex.Tests
{
    [Collection("device")]
    public class FactoryJobTests
    {
        [Fact]
        public void SetupWritesItsReceiptAndRunsTheIDUploadTest()
        {
            using (App a = new App(true, App.ip1))
            {
                Assert.Contains(a.get<TabControl>("tabsMain").TabPages.Cast<TabPage>(), t => t.Name == "tabFactory");
                // The first count choice uploads 10 IDs, and the ID count read back from the unit
                // later must confirm them.
                a.get<CheckBox>("cbxFIDUploadTest").Checked = true;
                a.get<ComboBox>("cbFIDUploadCount").SelectedIndex = 0;
                a.click("btnFRunSetup");
                var receipt = a.rows("dgPF");
                Assert.DoesNotContain(receipt, r => r[3] == "Timeout");
                Assert.Contains(receipt, r => r[1] == "ID Upload Test" && r[2] == "10 IDs" && r[3] == "OK");
                Assert.Equal("Setup End", receipt.Last()[1]);
                a.click("btnFCopySetupReceipt");
                Assert.Contains("ID Upload Test", Clipboard.GetText());
                a.click("btnVUGetIDCount");
                Assert.Equal("10", StatusJobTests.row(a, "dgVULog", App.ip1));
            }
        }

        [Fact]
        public void ResetSerialNumberAndThisPCTimeZone()
        {
            using (App a = new App(true, App.ip1))
            {
                a.click("btnFReset");
                // Reset is expected to put the time zone at index 4; clicking the label then picks
                // this PC's zone by its text.
                Assert.Equal(4, a.get<ComboBox>("cbFTimeZone").SelectedIndex);
                a.click("lFTimeZoneThis");
                Assert.Equal(a.get<Label>("lFTimeZoneThis").Text, a.get<ComboBox>("cbFTimeZone").Text);
                a.get<ComboBox>("cbFTimeZone").SelectedIndex = 15;
                a.get<ComboBox>("cbFDefaultTest").SelectedIndex = 2;
                // restart closes the form, which saves, and opens a new one, which reads the saved
                // values back; index 15 is expected to show as UTC +3, with test choice 2.
                a.restart();
                Assert.Equal("UTC +3 2", a.get<ComboBox>("cbFTimeZone").Text + " " + a.get<ComboBox>("cbFDefaultTest").SelectedIndex);
                // The answer is queued before the click because the timer fills the modal dialog
                // while btnSetSN waits on it.
                a.answer<dlgEditText>(d => DialogTests.field<TextBox>(d, "tb").Text = "SN-TEST-1");
                a.click("btnSetSN");
                Assert.Equal("Serial Number Set on " + App.ip1, a.get<Label>("lPFStatus").Text);
                a.click("btnPSGet");
                Assert.Equal("SN-TEST-1", StatusJobTests.row(a, "dgPSI", "Smart Log Serial Number"));
            }
        }
    }
}
