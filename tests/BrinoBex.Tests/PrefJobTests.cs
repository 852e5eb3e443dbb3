/*
 * Covers the preferences tab: factory and custom defaults, copying from and comparing with a unit,
 * sending to several units, and keeping the time format, NTP server and hours of operation across
 * a restart. Values are read back from combo boxes and labels, and from SLPXI.pref and
 * SLPXI.custom.pref in App.dir. They are also read from the status grid after btnPSGet. Saves and
 * sends that change settings open a confirmation dialog, which confirmUpdate answers in advance by
 * clicking btnUpdate.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BrinoBex.Tests
{
    [Collection("device")]
    public class PrefJobTests
    {
        /// <summary>
        /// Queues a handler that presses btnUpdate on the next dialog shown, so it must be queued
        /// before the click that opens that dialog.
        /// </summary>
        static void confirmUpdate(App a) { a.dialogs.Enqueue(d => DialogTests.field<Button>(d, "btnUpdate").PerformClick()); }

        [Fact]
        public void SaveCustomThenLoadFactoryAndCustomDefaults()
        {
            using (App a = new App())
            {
                ComboBox retry = a.get<ComboBox>("cbPPPinRetry");
                retry.Text = "7";
                confirmUpdate(a);
                // Saving writes the chosen pin retry into SLPXI.custom.pref as pinRetry=7.
                a.click("btnPPSave");
                Assert.Contains("pinRetry=7", File.ReadAllText(App.dir + "SLPXI.custom.pref"));
                // Factory defaults set the pin retry back to 3, and custom defaults then reload
                // the saved 7.
                a.click("rbPPDefaultsFactory");
                Assert.Equal("3", retry.Text);
                a.click("rbPPDefaultsCustom");
                Assert.Equal("7", retry.Text);
            }
        }

        [Fact]
        public void CopyFromUnitKeepsItsSettingsOnSave()
        {
            using (App a = new App(App.ip1))
            {
                // The timer value set before the copy must be replaced by the unit's value.
                a.get<ComboBox>("cbPPTimerLED").Text = "29";
                a.click("rbPPDefaultsCustom");
                a.click("btnPPCopyFromSmartlog");
                Assert.Contains("Prefrences copied from SmartLog", a.messages);
                a.click("btnPSGet");
                // The status grid shows the value as "N Seconds" and the combo box may hold
                // leading zeros, so both are normalised before they are compared; for example "05"
                // and "5 Seconds" both become "5".
                Assert.Equal(StatusJobTests.row(a, "dgPSS", "Timer Led").Replace(" Seconds", ""), a.get<ComboBox>("cbPPTimerLED").Text.TrimStart('0'));
                a.restart();
                // After a restart the custom preference file holds the copied netPort=2101.
                Assert.Contains("netPort=2101", File.ReadAllText(App.dir + "SLPXI.custom.pref"));
            }
        }

        [Fact]
        public void CompareWithUnitMatchesThenShowsOneDifference()
        {
            using (App a = new App(App.ip1))
            {
                a.click("btnPPCopyFromSmartlog");
                // Copying from the unit and restarting leaves the form holding the unit's values,
                // so the first compare finds every preference matching.
                a.restart();
                a.click("btnPPCompare");
                Assert.Contains("All preferences match", a.messages);
                confirmUpdate(a);
                a.click("btnPPSet");
                Assert.Contains(a.rows("dgPP"), r => r[1] == "Updated Preferences");
                // Changing only the test timer to 55 must produce exactly one row in the compare
                // dialog's difference table.
                a.get<ComboBox>("cbPPTimerTest").Text = "55";
                int diffs = 0;
                a.dialogs.Enqueue(d => { diffs = ((dlgProPrefCompare)d).dtDiff.Rows.Count; d.Close(); });
                a.click("btnPPCompare");
                Assert.Equal(1, diffs);
            }
        }

        [Fact]
        public void SendToTwoUnitsThenTheyReportTheNewValues()
        {
            using (App a = new App(App.ip1, App.ip2))
            {
                a.get<ComboBox>("cbPPPinRetry").Text = "5";
                a.click("cbxPPLocNameSet");
                a.get<TextBox>("tbPPLocationName").Text = "Dock 4";
                confirmUpdate(a);
                a.click("btnPPSet");
                Assert.Equal(2, a.rows("dgPP").Count(r => r[1] == "Updated Preferences"));
                a.click("btnPSGet");
                Assert.Equal("5", StatusJobTests.row(a, "dgPSS", "Pin Retry", 2));
                // Pin retry is set back to 3, the factory value checked in the first test.
                a.get<ComboBox>("cbPPPinRetry").Text = "3";
                confirmUpdate(a);
                a.click("btnPPSet");
            }
        }

        [Fact]
        public void TimeFormatAndNtpServerAreKept()
        {
            using (App a = new App())
            {
                // The format chosen in the dialog becomes the label text and is written as
                // timeFormat=... to SLPXI.pref.
                a.answer<dlgTimeFormat>(d => DialogTests.field<ComboBox>(d, "cbFormat").Text = "yyyy-MM-dd HH:mm:ss");
                a.click("lPPTimeFormat");
                Assert.Equal("yyyy-MM-dd HH:mm:ss", a.get<Label>("lPPTimeFormat").Text);
                a.click("cbxPPNTP");
                a.answer<dlgEditText>(d => DialogTests.field<TextBox>(d, "tb").Text = "ntp.test");
                a.click("lPPNTPServer");
                a.restart();
                string pref = File.ReadAllText(App.dir + "SLPXI.pref");
                Assert.Contains("timeFormat=yyyy-MM-dd HH:mm:ss", pref);
                Assert.Contains("ntp=True", pref);
                Assert.Equal("ntp.test", a.get<Label>("lPPNTPServer").Text);
            }
        }

        [Fact]
        public void HoursOfOperationAddRefuseOverlapDeleteAndKeep()
        {
            using (App a = new App())
            {
                // Both adds use the same overnight range from 18:00 to 06:00 the next day, so the
                // second add must be refused as an overlap.
                Action<dlgDateTimeRange> range = d =>
                {
                    DialogTests.field<DateTimePicker>(d, "dtpDisable").Value = new DateTime(2030, 5, 1, 18, 0, 0);
                    DialogTests.field<DateTimePicker>(d, "dtpEnable").Value = new DateTime(2030, 5, 2, 6, 0, 0);
                };
                a.answer(range);
                a.click("btnPPHoursOfOperationAdd");
                a.answer(range);
                a.click("btnPPHoursOfOperationAdd");
                Assert.Contains("The new time period overlaps an existing timer period", a.messages);
                a.restart();
                // Only one period remains after the restart, and column 1 shows its disable time.
                Assert.Equal("2030-05-01 18:00", a.rows("dgPHours").Single()[1]);
                // Ticking the select-all box before the delete removes every period.
                a.click("cbxPHoursAll");
                a.click("btnPPHoursOfOperationDelete");
                Assert.Empty(a.rows("dgPHours"));
            }
        }

        [Fact]
        public void ScanImageUpDownTemperatureAndDewPoint()
        {
            using (App a = new App())
            {
                Assert.StartsWith("Dew Point Trigger = ", a.get<Label>("lPPDewPoint").Text);
                // One step up from the value reached after two steps down must show a different
                // image type.
                a.click("btnPPImageScanDown");
                a.click("btnPPImageScanDown");
                string low = a.get<Label>("lPPScanImageType").Text;
                a.click("btnPPImageScanUp");
                Assert.NotEqual(low, a.get<Label>("lPPScanImageType").Text);
                // 77 °F switched to Celsius becomes (77 − 32) × 5 / 9 = 25, and the dew point
                // label then ends in "° C".
                a.get<NumericUpDown>("nudPPTemp").Value = 77;
                a.click("rbPPTempC");
                Assert.Equal(25, a.get<NumericUpDown>("nudPPTemp").Value);
                Assert.EndsWith("° C", a.get<Label>("lPPDewPoint").Text);
            }
        }
    }
}
