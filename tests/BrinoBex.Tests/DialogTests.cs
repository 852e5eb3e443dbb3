/*
 * Tests the preference-compare, log-select, date-range, IP-import and MAC dialogs by building each
 * one directly, setting its controls, pressing OK and then reading its result fields, with no main
 * form or device involved. The field helper reads fields by reflection, and App uses it too to
 * reach controls and message box text, so a renamed control field shows up as a
 * MissingFieldException.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using DradaRa;
using Xunit;

namespace BrinoBex.Tests
{
    public class DialogTests
    {
        internal static T field<T>(object o, string name)
        {
            // GetField with NonPublic does not return private fields declared on a base class, so
            // each type is searched in turn, from the runtime type up to object.
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null) return (T)f.GetValue(o);
            }
            throw new MissingFieldException(o.GetType().Name, name);
        }

        static void pressOK(Form d)
        {
            // PerformClick raises Click only when the button can be selected, which needs its form
            // shown; the tests still read the dialog's fields after Dispose.
            d.Show();
            field<Button>(d, "btnOK").PerformClick();
            d.Dispose();
        }

        [Fact]
        public void ProPrefCompareListsOnlyRealDifferences()
        {
            ccGlobal g = new ccGlobal();
            string screen = "acCode=False|locationName=Hall|timerLed=3";
            // With the last argument false this dialog is expected to return Abort, even though
            // locationName differs and the unit string has an extra clientVer key.
            Assert.Equal(DialogResult.Abort, new dlgProPrefCompare(ref g, screen.Replace("Hall", "Dock") + "|clientVer=1.0", screen, false).ShowDialog());
            dlgProPrefCompare d = new dlgProPrefCompare(ref g, "acCode=False|locationName=Dock|timerLed=4|idCount=3", screen, true);
            // With true, locationName and timerLed differ and give the two rows, with Timer Led
            // second; idCount, which the screen string lacks, adds no row.
            Assert.Equal(2, d.dtDiff.Rows.Count);
            Assert.Equal("Timer Led", d.dtDiff.Rows[1][0]);
        }

        [Fact]
        public void V5PrefCompareAbortsOnlyWhenAllMatch()
        {
            ccGlobal g = new ccGlobal();
            ccPrefV5 unit = new ccPrefV5(ref g, true), screen = new ccPrefV5(ref g, true);
            // "048" and "48" give the same ESD setting, so this pair alone leaves no difference
            // and the dialog aborts.
            unit.esdDefault = "048"; screen.esdDefault = "48";
            Assert.Equal(DialogResult.Abort, new dlgV5PrefCompare(ref g, ref unit, ref screen).ShowDialog());
            unit.relay = 5;
            Assert.Single(new dlgV5PrefCompare(ref g, ref unit, ref screen).dtDiff.Rows);
        }

        [Fact]
        public void LogSelectReturnsThePickedDate()
        {
            ccGlobal g = new ccGlobal();
            dlgLogSelect d = new dlgLogSelect(ref g, "240314|240315");
            // The date string is split on '|', so index 0 is 240314.
            field<ListBox>(d, "lbDates").SelectedIndex = 0;
            pressOK(d);
            Assert.Equal("240314", d.dateString);
        }

        [Fact]
        public void DateTimeRangeTextIsWhatOverlapReads()
        {
            ccGlobal g = new ccGlobal();
            dlgDateTimeRange d = new dlgDateTimeRange();
            field<DateTimePicker>(d, "dtpDisable").Value = new DateTime(2024, 5, 1, 18, 0, 0);
            field<DateTimePicker>(d, "dtpEnable").Value = new DateTime(2024, 5, 2, 6, 0, 0);
            pressOK(d);
            Assert.Equal("2024-05-01 18:00", d._dtDisable);
            ccPrefLORBELIXXi psx = new ccPrefLORBELIXXi();
            psx.hrDisable = d._dtDisable; psx.hrEnable = d._dtEnable;
            // The disabled span runs from 18:00 to 06:00 the next day: 05:00 to 07:00 overlaps it,
            // while a range starting at 06:00 only touches its end and does not overlap.
            Assert.True(g.opHoursOverlap(psx, "2024-05-02 05:00", "2024-05-02 07:00"));
            Assert.False(g.opHoursOverlap(psx, "2024-05-02 06:00", "2024-05-02 07:00"));
        }

        [Fact]
        public void ImportAndMacReadTheTextTheyAreGiven()
        {
            ccGlobal g = new ccGlobal();
            dlgIPImport d = new dlgIPImport(ref g);
            d.tbIPs.Text = "127.0.0.2\r\n127.0.0.3, 127.0.0.2";
            pressOK(d);
            Assert.Equal(new[] { "127.0.0.2", "127.0.0.3" }, d.ips.ips.ToArray());

            string arp = "\r\nInterface: 127.0.0.5 --- 0xb\r\n  Internet Address      Physical Address      Type\r\n" +
                         "  127.0.0.1              00-11-22-33-44-55     dynamic\r\n\r\nInterface: 127.0.9.5 --- 0xc\r\n" +
                         "  127.0.9.1              66-11-22-33-44-55     dynamic\r\n";
            dlgMac m = new dlgMac(ref g, arp, "127.0.0.5");
            Assert.Single(m.lv.Items);
            Assert.Equal("00-11-22-33-44-55", m.lv.Items[0].SubItems[1].Text);
        }
    }
}
