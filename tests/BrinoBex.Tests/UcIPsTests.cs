/*
 * Tests the ucIPs address list on its own, on a plain form, with a new ccGlobal folder in temp and
 * a prepared ips.pref. Each line of that file is an address and its ticked state. Loading must
 * sort by address value, adding must refuse duplicates and text that is not an address, and saving
 * then loading must keep the ticks.
 */
using System.IO;
using System.Windows.Forms;
using DradaRa;
using Xunit;

namespace BrinoBex.Tests
{
    public class UcIPsTests
    {
        [Fact]
        public void ListRefusesDuplicatesSortsByValueAndKeepsTicks()
        {
            ccGlobal g = new ccGlobal(Path.Combine(Path.GetTempPath(), "bbx" + System.Guid.NewGuid().ToString("N")), "BrinoBex");
            Directory.CreateDirectory(g.appPath);
            File.WriteAllText(g.appPath + "ips.pref", "127.0.0.10,False\r\n127.0.0.9,True\r\n");
            using (Form frm = new Form())
            {
                ucIPs u = new ucIPs();
                frm.Controls.Add(u);
                frm.Show();
                u._getIPs(g, true);
                Assert.Equal(new[] { "127.0.0.9", "127.0.0.10" }, u.ips.ToArray());
                Assert.False(u._add("127.0.0.9", false));
                Assert.False(u._add("not.an.address", false));
                Assert.True(u._add("127.0.0.1", false));
                Assert.Equal(new[] { "127.0.0.1", "127.0.0.9", "127.0.0.10" }, u.ips.ToArray());
                u._saveIPs();
                u._getIPs(g, true);
                Assert.Equal(new[] { "127.0.0.1", "127.0.0.9", "127.0.0.10" }, u.ips.ToArray());
                Assert.Equal(new[] { "127.0.0.9" }, u.ipsSelected.ToArray());
            }
        }
    }
}
