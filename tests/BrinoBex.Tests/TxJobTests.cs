/*
 * Tests the transaction jobs on one unit: counting and clearing, downloading records with totals,
 * stopping a download, and writing TEAM5 and TEAM6 export files. threeScans gives each test the
 * same starting point of two ESD scans and one access by an unknown id. Results are read from the
 * log, download and totals grids, from messages, and from export files written to a temp folder.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BrinoBex.Tests
{
    [Collection("device")]
    public class TxJobTests
    {
        /// <summary>
        /// Clears the unit's transactions through the program, then people at the unit scan three
        /// badges.
        /// </summary>
        static void threeScans(App a)
        {
            // Clearing first makes the later count exactly the three inputs.
            a.click("btnPTClear");
            App.input(App.ip1 + " scan 00000042 wrist pass");
            App.input(App.ip1 + " scan 00000043 foot low hid");
            App.input(App.ip1 + " access 00000099");
        }

        [Fact]
        public void CountClearAndCountAgain()
        {
            using (App a = new App(App.ip1))
            {
                threeScans(a);
                a.click("btnPTCount");
                Assert.Contains("Transactions on Smartlog: 3", a.text("dgPTLog"));
                Assert.Contains("Transaction Meter: ", a.text("dgPTLog"));
                a.click("btnPTClear");
                // Clearing reports the number of records it removed.
                Assert.Contains("3 Transactions Cleared on " + App.ip1, a.messages);
                a.click("btnPTCount");
                Assert.Contains("Transactions on Smartlog: 0", a.text("dgPTLog"));
            }
        }

        [Fact]
        public void DownloadShowsEachRecordAndTotalsThenDownloadWithDelete()
        {
            using (App a = new App(App.ip1))
            {
                threeScans(a);
                // The download is stopped at its first record, so it must end with "Operation
                // Stopped".
                a.cancelAt("lPTStatus", "Downloading Transaction 0", "btnPTCancel");
                a.click("btnPTDownload");
                Assert.Contains("Operation Stopped", a.messages);
                a.pick(Path.GetTempPath());
                a.click("btnPTTEAM5Export");
                a.dialogs.Clear();
                a.click("btnPTDownload");
                var rows = a.rows("dgPTD");
                // Rows are sorted by the id in column 4, so the checks below do not depend on
                // download order.
                rows = rows.OrderBy(r => r[4]).ToList();
                Assert.Equal(new[] { "00000042", "00000043", "00000099" }, rows.Select(r => r[4]).ToArray());
                // The access by 00000099 is an UNKNOWNID record with an empty column 6, and the
                // foot scan at rows[1] shows Overall=LOW.
                Assert.Equal(new[] { "ESD", "ESD", "UNKNOWNID" }, rows.Select(r => r[3]).ToArray());
                Assert.Contains("Overall=LOW", rows[1][7]);
                Assert.Equal("2", StatusJobTests.row(a, "dgPTTotal", "ESD Test"));
                Assert.Equal("1", StatusJobTests.row(a, "dgPTTotal", "Unknown IDs"));
                Assert.Equal("", rows[2][6]);
                a.click("btnPTDClear");
                a.click("btnPTTEAM5Export");
                Assert.Empty(a.messages.Where(m => m.StartsWith("closed")));
                // With the delete box ticked, the download still returns all three records and
                // leaves the unit with none.
                a.click("cbxPTDelete");
                a.click("btnPTDownload");
                Assert.Equal(3, a.rows("dgPTD").Count);
                a.click("btnPTCount");
                Assert.Contains("Transactions on Smartlog: 0", a.text("dgPTLog"));
            }
        }

        [Fact]
        public void Team5AndTeam6ExportFilesAndDetail()
        {
            string folder = Path.Combine(Path.GetTempPath(), "bbx-export-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            using (App a = new App(App.ip1))
            {
                threeScans(a);
                a.click("btnPTDownload");
                int items = 0;
                // The handler counts the detail dialog's list items and closes it; a record must
                // list more than five.
                a.dialogs.Enqueue(d => { items = ((dlgLORBELIXTxDetail)d).lv.Items.Count; d.Close(); });
                a.cellClick("dgPTD", "type", 0);
                Assert.True(items > 5);
                a.pick(folder);
                a.click("btnPTTEAM5Export");
                // The TEAM5 file name carries the unit address, and its first line is the address
                // and the record count, separated by a tab.
                string[] t5 = File.ReadAllLines(Directory.GetFiles(folder, "TEAM5_SL_" + App.ip1 + "_TxExp_*.txt").Single());
                Assert.Equal(App.ip1 + "\t3", t5[0]);
                Assert.Contains(t5, l => l.EndsWith("0000004211"));
                // The records are downloaded again so that the TEAM6 export has data to write.
                a.click("btnPTDownload");
                a.pick(folder);
                a.click("btnPTTEAM6Export");
                string[] t6 = File.ReadAllLines(Directory.GetFiles(folder, "LORBELIX_TXS_*.STX").Single());
                Assert.Equal(3, t6.Length);
                // Each TEAM6 line holds 14 characters before ":E:", followed by the id and
                // "Time=".
                Assert.Contains(t6, l => l.Substring(14).StartsWith(":E:00000042:Time="));
                // The download grid is empty after the TEAM6 export.
                Assert.Empty(a.rows("dgPTD"));
            }
        }
    }
}
