using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BrinoBex.Tests
{
    [Collection("device")]
    public class IPListJobTests
    {
        [Fact]
        public void AddRefusesDuplicateDeletesAndCopies()
        {
            using (App a = new App(App.ip1))
            {
                // Each answer is queued before its click, because the dialog opens modally inside
                // the click.
                a.answer<dlgIPEdit>(d => DialogTests.field<TextBox>(d, "tbIP").Text = App.ip2);
                a.click("btnIPAdd");
                Assert.Equal(new[] { App.ip1, App.ip2 }, a.ips.ips.ToArray());
                // The add dialog is expected to start at 127.0.0., so typing 3 gives ip2 again and
                // the form reports a duplicate.
                a.answer<dlgIPEdit>(d => { TextBox t = DialogTests.field<TextBox>(d, "tbIP"); Assert.Equal("127.0.0.", t.Text); t.Text += "3"; });
                a.click("btnIPAdd");
                Assert.Contains("Duplicate IP Address", a.messages);
                a.click("btnIPCopy");
                // Copy writes every address, ticked or not, each followed by a CRLF.
                Assert.Equal(App.ip1 + "\r\n" + App.ip2 + "\r\n", Clipboard.GetText());
                // Only ip1 is ticked, so delete leaves ip2, and the total and selected counts drop
                // to 1 and 0.
                a.tick(App.ip1);
                a.click("btnIPDelete");
                Assert.Equal(new[] { App.ip2 }, a.ips.ips.ToArray());
                Assert.Equal("Total: 1\nSelected: 0", DialogTests.field<Label>(a.ips, "lTotal").Text);
            }
        }

        [Fact]
        public void ImportAddsPastedAddresses()
        {
            using (App a = new App(App.ip1, App.ip2))
            {
                a.tick(App.ip2);
                a.click("btnIPDelete");
                a.answer<dlgIPImport>(d => d.tbIPs.Text = "127.0.0.4\r\n" + App.ip1);
                a.click("btnIPImport");
                Assert.Equal(new[] { App.ip1, "127.0.0.4" }, a.ips.ips.ToArray());
                Assert.Contains("127.0.0.4", File.ReadAllText(App.dir + "ips.pref"));
            }
        }

        [Fact]
        public void SearchFindsTheUnitsThatAnswer()
        {
            using (App a = new App())
            {
                a.answer<dlgSearchSmartLogs>(d =>
                {
                    DialogTests.field<TextBox>(d, "tbStart").Text = App.ip1;
                    DialogTests.field<TextBox>(d, "tbEnd").Text = "127.0.0.4";
                    DialogTests.field<Button>(d, "btnSearch").PerformClick();
                });
                a.click("btnIPLocate");
                Assert.Equal(new[] { App.ip1, App.ip2 }, a.ips.ips.ToArray());
                Assert.Equal("Total: 2\nSelected: 0", DialogTests.field<Label>(a.ips, "lTotal").Text);
            }
        }

        [Fact]
        public void MacLookupAndNetAdminIP()
        {
            using (App a = new App())
            {
                // The first line of /proc/net/arp is a header, and the first column of each other
                // line is an IP address.
                string[] arp = File.ReadAllLines("/proc/net/arp").Skip(1).Select(l => l.Split(' ')[0]).ToArray();
                int shown = -1;
                a.dialogs.Enqueue(d => { shown = ((dlgMac)d).lv.Items.Cast<ListViewItem>().Count(i => arp.Contains(i.Text)); d.Close(); });
                a.click("btnIPSearchMAC");
                // When the ARP table has entries, at least one of them must appear in the MAC
                // dialog.
                Assert.True(shown >= (arp.Length > 0 ? 1 : 0));
                // lIP shows text exactly when some network card has an address, and clicking it
                // reports the address or says that no card was found.
                Assert.Equal(new DradaRa.ccNICReader().getNics().Exists(n => n.ip != ""), a.get<Label>("lIP").Text != "");
                a.click("lIP");
                Assert.Contains(a.messages, m => m.Contains("Address: ") || m == "No network cards found");
            }
        }
    }
}
