/*
 * Starts the main form f directly, without App. It checks the tab layout, checks that closing the
 * form writes its four preference files, and checks that the next start reads them back. The same
 * four files are deleted before and after the test, so each run starts and ends without them.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BrinoBex.Tests
{
    public class StartTests
    {
        [Fact]
        public void FormStartsWithItsTabsAndKeepsItsFilesAcrossStarts()
        {
            string dir = Application.StartupPath + Path.DirectorySeparatorChar;
            foreach (string n in new[] { "LORBELIX_NetTest.pref", "SLPXI.pref", "ips.pref", "default.cf" }) File.Delete(dir + n);
            f form = new f();
            form.Show();
            // DoEvents processes pending window messages, such as the Show call's load work,
            // before the fields are read.
            Application.DoEvents();
            TabControl tabs = DialogTests.field<TabControl>(form, "tabsMain");
            Assert.Equal(2, tabs.TabPages.Count);
            Assert.Equal("tabPStatus tabPPreferences tabPTransactions tabPUserList tabPLogs", string.Join(" ", DialogTests.field<TabControl>(form, "tabsLORBELIX").TabPages.Cast<TabPage>().Select(t => t.Name)));
            // One ticked address and a timeout of 2 are the values that the second start must read
            // back.
            DialogTests.field<ucIPs>(form, "ips")._add("127.0.0.2", true);
            DialogTests.field<NumericUpDown>(form, "nudNetTimeout").Value = 2;
            form.Close();
            // Closing the form must have written each of the four files.
            foreach (string n in new[] { "LORBELIX_NetTest.pref", "SLPXI.pref", "ips.pref", "default.cf" }) Assert.True(File.Exists(dir + n), n);
            form = new f();
            form.Show();
            Application.DoEvents();
            Assert.Equal(new[] { "127.0.0.2" }, DialogTests.field<ucIPs>(form, "ips").ips.ToArray());
            Assert.Equal(2, DialogTests.field<NumericUpDown>(form, "nudNetTimeout").Value);
            form.Close();
            foreach (string n in new[] { "LORBELIX_NetTest.pref", "SLPXI.pref", "ips.pref", "default.cf" }) File.Delete(dir + n);
        }
    }
}
