/*
 * Tests the status tab jobs: reading status and info, setting the clock with a bias, disabling and
 * enabling, restart and shutdown, program update, saving and copying the log, and going past an
 * address that does not answer. row is also used by the other test classes: it finds the first
 * grid row whose first cell equals a name and returns one column of that row. Result rows written
 * per address are keyed by that address in their first cell.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BrinoBex.Tests
{
    [Collection("device")]
    public class StatusJobTests
    {
        /// <summary>
        /// First throws InvalidOperationException when no row has pName in column 0, so a missing
        /// row fails the test with that exception. pCol defaults to 1.
        /// </summary>
        internal static string row(App a, string pGrid, string pName, int pCol = 1)
        {
            return a.rows(pGrid).First(r => r[0] == pName)[pCol];
        }

        [Fact]
        public void GetStatusAndInfoOfTwoUnits()
        {
            // No unit answers on 127.0.0.1, the first address in the list.
            using (App a = new App("127.0.0.1", App.ip1, App.ip2))
            {
                a.click("btnPSGet");
                Assert.Equal("Online", row(a, "dgPSS", "- Status", 3));
                Assert.Equal("1.0.0", row(a, "dgPSS", "- Version", 2));
                Assert.Equal("SL127000000003", row(a, "dgPSI", "Smart Log Serial Number", 3));
            }
        }

        [Fact]
        public void SetTimeWithBiasMovesTheUnitClock()
        {
            using (App a = new App(App.ip1))
            {
                // A bias of −1.5 makes the unit clock read 1.5 hours behind local time; the check
                // allows two minutes either way.
                a.answer<dlgDTBias>(d => DialogTests.field<NumericUpDown>(d, "nudBias").Value = -1.5m);
                a.click("btnPSSetTime");
                Assert.Equal("Time Set OK", row(a, "dgPSS", App.ip1));
                a.click("btnPSGet");
                DateTime t = DateTime.Parse(row(a, "dgPSS", "Time"));
                Assert.InRange((DateTime.Now.AddHours(-1.5) - t).TotalMinutes, -2, 2);
                // Set time runs once more with the bias dialog left as it is shown.
                a.answer<dlgDTBias>(d => { });
                a.click("btnPSSetTime");
            }
        }

        [Fact]
        public void DisableWithMessageThenEnable()
        {
            using (App a = new App(App.ip1, App.ip2))
            {
                // Both units are disabled with the message, then the message and Enabled=False are
                // read back from the info grid.
                a.answer<dlgEnableDisableLORBELIX>(d => DialogTests.field<TextBox>(d, "tbMessage").Text = "Closed for audit");
                a.click("btnPSDisable");
                Assert.Equal("Disabled", row(a, "dgPSS", App.ip2));
                a.click("btnPSGet");
                Assert.Equal("Closed for audit", row(a, "dgPSI", "Disable Message", 2));
                Assert.Equal("False", row(a, "dgPSI", "Enabled", 1));
                a.click("btnPSEnable");
                Assert.Equal("Enabled", row(a, "dgPSS", App.ip1));
                a.click("btnPSGet");
                Assert.Equal("True", row(a, "dgPSI", "Enabled", 1));
                // cancelAt presses btnPSCancel when lPSStatus reads "Enabling" for ip2, and the
                // row for ip1 must still read Enabled.
                a.cancelAt("lPSStatus", "Enabling " + App.ip2, "btnPSCancel");
                a.click("btnPSEnable");
                Assert.Equal("Enabled", row(a, "dgPSS", App.ip1));
            }
        }

        [Fact]
        public void RestartAndShutdownOrAppClose()
        {
            using (App a = new App(App.ip1))
            {
                a.click("btnPSRestart");
                Assert.Equal("Restarted", row(a, "dgPSS", App.ip1));
                a.click("btnPSShutdown");
                Assert.Equal("Shutdown", row(a, "dgPSS", App.ip1));
                // An empty file named close in App.dir makes the next shutdown report "App Close",
                // and the unit's slpcwd.log records an appClose request.
                File.WriteAllText(App.dir + "close", "");
                a.click("btnPSShutdown");
                Assert.Equal("App Close", row(a, "dgPSS", App.ip1));
                Assert.Contains("appClose requested", File.ReadAllText(App.unitDir(App.ip1) + "slpcwd.log"));
            }
        }

        [Fact]
        public void ProgramUpdateSendsTheFileToEachUnit()
        {
            string src = Path.Combine(Path.GetTempPath(), "bbx-update", "SLPC.exe");
            Directory.CreateDirectory(Path.GetDirectoryName(src));
            // 3000 bytes cycling from 0 to 250, so a shifted or truncated copy would not compare
            // equal.
            byte[] b = Enumerable.Range(0, 3000).Select(i => (byte)(i % 251)).ToArray();
            File.WriteAllBytes(src, b);
            using (App a = new App(App.ip1, App.ip2))
            {
                a.pick(src);
                a.click("btnPSUpdate");
                Assert.Contains("File Sync Complete", a.text("dgPSLog"));
                // The second unit must hold the sent file as SLPC_New.exe, byte for byte.
                Assert.Equal(b, File.ReadAllBytes(App.unitDir(App.ip2) + "SLPC_New.exe"));
            }
            // Removes an SLPC_New.exe from the current directory after the test.
            File.Delete("SLPC_New.exe");
        }

        [Fact]
        public void SaveAsCopyAndClear()
        {
            string file = Path.Combine(Path.GetTempPath(), "bbx-status.txt");
            // The file is deleted first, so the text read later can only come from this save.
            File.Delete(file);
            using (App a = new App(App.ip1))
            {
                a.click("btnPSGet");
                a.pick(file);
                a.click("btnPSSaveAs");
                Assert.Contains("Status", File.ReadAllText(file));
                a.click("btnPSCopy");
                Assert.Contains("Online", Clipboard.GetText());
                a.click("btnPSClear");
                Assert.Empty(a.rows("dgPSS"));
            }
        }

        [Fact]
        public void AUnitThatDoesNotAnswerIsReportedAndTheNextGoesOn()
        {
            // ipNone gets a Timeout row, and ip1, listed after it, still restarts.
            using (App a = new App(App.ipNone, App.ip1))
            {
                a.click("btnPSRestart");
                Assert.Equal("Timeout", row(a, "dgPSS", App.ipNone));
                Assert.Equal("Restarted", row(a, "dgPSS", App.ip1));
            }
        }
    }
}
