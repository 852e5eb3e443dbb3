/*
 * Exercises the log download buttons against simulated units: system, barcode, HID, network,
 * factory Xi, V5 and watchdog logs. Scans sent through App.input before a download give each log a
 * known badge number that has can search for. Each download is preceded by answer<dlgLogSelect>
 * with an empty handler, which takes the log selection dialog as it is shown.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BrinoBex.Tests
{
    [Collection("device")]
    public class LogJobTests
    {
        /// <summary>
        /// True when any cell of any row contains pText as a substring; an exact cell match is not
        /// needed.
        /// </summary>
        static bool has(App a, string pGrid, string pText) { return a.rows(pGrid).Any(r => r.Any(c => c.Contains(pText))); }

        [Fact]
        public void SystemBarcodeHidAndNetworkLogsOfToday()
        {
            using (App a = new App(App.ip1))
            {
                App.input(App.ip1 + " scan 00000555 wrist pass");
                App.input(App.ip1 + " scan 00000556 foot pass hid");
                a.answer<dlgLogSelect>(d => { });
                a.click("btnPLGetSys");
                Assert.True(has(a, "dgPLSys", "logDates"));
                // Clicking the date cell of the first system log row must produce a message that
                // contains that row's fourth column.
                a.cellClick("dgPLSys", "dat", 0);
                Assert.Contains(a.messages, m => m.Contains(a.rows("dgPLSys")[0][3]));
                a.answer<dlgLogSelect>(d => { });
                a.click("btnPLGetComBC");
                Assert.True(has(a, "dgPLBC", "00000555"));
                a.answer<dlgLogSelect>(d => { });
                System.Collections.Generic.List<string> seen = new System.Collections.Generic.List<string>();
                // Every change of the status label is recorded, because the line-by-line progress
                // text is overwritten before the download ends.
                a.get<Label>("lPLStatus").TextChanged += (s, e) => seen.Add(((Label)s).Text);
                a.click("btnPLGetHID");
                Assert.True(has(a, "dgPLHID", "00000556"));
                Assert.Contains(seen, t => t.StartsWith("Downloading HID Log, Line"));
                a.answer<dlgLogSelect>(d => { });
                a.click("btnPLGetNetLog");
                Assert.True(has(a, "dgPLNet", "connect"));
            }
        }

        [Fact]
        public void ALogKindTheUnitDoesNotHaveAnswersNone()
        {
            using (App a = new App(App.ip2))
            {
                // ip2 has no HID log, so the status label must name that address with "No HID
                // Logs".
                a.click("btnPLGetHID");
                Assert.Equal("No HID Logs on " + App.ip2, a.get<Label>("lPLStatus").Text);
            }
        }

        [Fact]
        public void FactoryXiV5AndWatchdogLogs()
        {
            using (App a = new App(true, App.ip1))
            {
                App.input(App.ip1 + " scan 00000557 both high");
                a.click("btnVSStatusGet");
                a.answer<dlgLogSelect>(d => { });
                a.click("btnPLGetComXi");
                Assert.True(has(a, "dgPLCom", "test both high"));
                a.answer<dlgLogSelect>(d => { });
                a.click("btnPLGetV5Log");
                Assert.True(has(a, "dgPLV5", "WX?"));
                string log = null;
                // The watchdog log opens in its own dialog; the handler copies the dialog's text
                // box and then closes it.
                a.dialogs.Enqueue(d => { log = ((dlgWatchDogLog)d).tbLog.Text; d.Close(); });
                a.click("btnPLGetWD");
                Assert.Contains("watchdog started", log);
            }
        }
    }
}
