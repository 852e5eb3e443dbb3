/*
 * Tests the V5 jobs: status, clock, master reset, copying and clearing the status grid, reading,
 * comparing and sending preferences, factory defaults, user ids and transactions. Tests open App
 * on one to three addresses, and App.ipNone is used to produce a Timeout row. Results come from
 * grids, messages, the clipboard and saved files.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BrinoBex.Tests
{
    [Collection("device")]
    public class V5JobTests
    {
        [Fact]
        public void StatusClockMasterResetCopyAndClear()
        {
            using (App a = new App(App.ip1, App.ip2))
            {
                // Selects the second main tab before the V5 buttons are clicked.
                a.get<TabControl>("tabsMain").SelectedIndex = 1;
                a.click("btnVSStatusGet");
                // The first status row is "Status" followed by one Online cell for each of the two
                // addresses.
                Assert.Equal(new[] { "Status", "Online", "Online" }, a.rows("dgVS")[0]);
                // The clock is set two hours behind now and must read back from Current Time in
                // column 2 within two minutes of that.
                a.answer<dlgDateTime>(d => DialogTests.field<DateTimePicker>(d, "dtp").Value = DateTime.Now.AddHours(-2));
                a.click("btnVSSetTime");
                Assert.Equal("Time Set", StatusJobTests.row(a, "dgVS", App.ip2));
                a.click("btnVSStatusGet");
                Assert.InRange((DateTime.Now.AddHours(-2) - DateTime.Parse(StatusJobTests.row(a, "dgVS", "Current Time", 2))).TotalMinutes, -2, 2);
                a.click("btnVSMasterReset");
                Assert.Equal("Reset", StatusJobTests.row(a, "dgVS", App.ip1));
                // The cancel button is hidden once the reset has finished.
                Assert.False(a.get<Button>("btnVSCancel").Visible);
                a.click("btnVSCopyStatus");
                Assert.Contains("Reset", Clipboard.GetText());
                a.click("btnVSClearStatus");
                Assert.Empty(a.rows("dgVS"));
                // Set time runs once more with the date dialog left as it is shown.
                a.answer<dlgDateTime>(d => { });
                a.click("btnVSSetTime");
            }
        }

        [Fact]
        public void PreferencesReadCompareSendAndFactoryDefaults()
        {
            using (App a = new App(true, App.ip1))
            {
                a.click("btnVGet");
                Assert.Contains("SmartLog V5 preferences are now shown", a.messages);
                a.click("btnVPCompare");
                Assert.Contains("All preferences match", a.messages);
                ComboBox relay = a.get<ComboBox>("cbVPRelay");
                string was = relay.Text;
                // Toggles the relay between 07 and 08, so the new value differs from the one read
                // in every case and the compare finds exactly one difference.
                relay.Text = was == "07" ? "08" : "07";
                string now = relay.Text;
                int diffs = 0;
                a.dialogs.Enqueue(d => { diffs = ((dlgV5PrefCompare)d).dtDiff.Rows.Count; d.Close(); });
                a.click("btnVPCompare");
                Assert.Equal(1, diffs);
                a.get<ComboBox>("cbVPDisplayLang").Text = "French";
                // ip2 is added ticked, so the send reaches both units and gives two "Preferences
                // Set" rows.
                a.ips._add(App.ip2, true);
                a.click("btnVPPrefSet");
                Assert.Equal(2, a.rows("dgVP").Count(r => r[1] == "Preferences Set"));
                a.tick(App.ip1);
                a.answer<dlgLogSelect>(d => { });
                a.click("btnPLGetV5Log");
                Assert.Contains(a.rows("dgPLV5"), r => r.Any(c => c.Contains("MW07")));
                a.click("btnVPFactory");
                a.tick(App.ip2);
                a.click("btnVGet");
                // The final read must show the relay value that was sent earlier, kept in now.
                Assert.Equal(now, relay.Text);
            }
        }

        [Fact]
        public void UsersGenerateUploadCountDownloadClear()
        {
            using (App a = new App(App.ip1, App.ip2, App.ipNone))
            {
                // With leading zeros off, first id 98 and count 5 give the ids 98 to 102.
                a.get<TextBox>("tbVUIDFirst").Text = "98";
                a.get<TextBox>("tbVUIDCount").Text = "5";
                a.get<CheckBox>("cbxVULeadZeros").Checked = false;
                a.click("btnVUListAdd");
                Assert.Equal(5, a.rows("dgVUU").Count);
                a.click("btnVUUpload");
                // Each answering unit logs "5 IDs Uploaded in...", and ipNone gets a Timeout row.
                Assert.Equal(2, a.rows("dgVULog").Count(r => r[1].StartsWith("5 IDs Uploaded in")));
                Assert.Equal("Timeout", StatusJobTests.row(a, "dgVULog", App.ipNone));
                a.click("btnVSStatusGet");
                // Leading zeros are stripped from Min ID and Max ID, so "98-102" matches however
                // the unit pads them.
                Assert.Equal("98-102", StatusJobTests.row(a, "dgVS", "Min ID").TrimStart('0') + "-" + StatusJobTests.row(a, "dgVS", "Max ID").TrimStart('0'));
                a.click("btnVUGetIDCount");
                Assert.Equal("5", StatusJobTests.row(a, "dgVULog", App.ip2));
                a.tick(App.ip1);
                a.click("btnVUDownload");
                Assert.Equal(5, a.rows("dgVUD").Count);
                a.click("btnVUClearV5IDS");
                Assert.Equal("IDs Cleared", StatusJobTests.row(a, "dgVULog", App.ip1));
                a.click("btnVUGetIDCount");
                Assert.Equal("0", StatusJobTests.row(a, "dgVULog", App.ip1));
            }
        }

        [Fact]
        public void TransactionsCountDownloadPlainAndExtendedWithDeleteSaveAndClear()
        {
            string folder = Path.Combine(Path.GetTempPath(), "bbx-v5-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            using (App a = new App(App.ip1))
            {
                a.click("btnVTClear");
                Assert.Equal("Transactions Cleared", StatusJobTests.row(a, "dgVT", App.ip1));
                App.input(App.ip1 + " scan 00000042 wrist pass");
                App.input(App.ip1 + " scan 00000043 foot high");
                a.click("btnVTGetCount");
                Assert.Contains("2 Transactions", a.messages);
                a.click("btnVTGet");
                var rows = a.rows("dgVT");
                // The descriptions are sorted because download order is not checked.
                Assert.Equal(new[] { "Foot High", "Wrist Pass" }, rows.Select(r => r[3]).OrderBy(s => s).ToArray());
                a.click("rbVTV5Extra");
                a.click("cbxVDelTXs");
                a.click("btnVTGet");
                // The extended mode with delete ticked must show "#" in column 4 of every row.
                Assert.All(a.rows("dgVT"), r => Assert.Contains("#", r[4]));
                // btnVTClear empties the unit, but the save still writes the two records that were
                // downloaded; the count afterwards finds no transactions.
                a.click("btnVTClear");
                a.pick(folder);
                a.click("btnVTSave");
                Assert.Equal(2, File.ReadAllLines(Directory.GetFiles(folder, "V5_TXS_*.V5TX").Single()).Length);
                a.click("btnVTGetCount");
                Assert.Contains("No Transactions", a.messages);
            }
        }
    }
}
