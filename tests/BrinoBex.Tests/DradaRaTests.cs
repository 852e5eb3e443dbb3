using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using DradaRa;
using Xunit;

namespace BrinoBex.Tests
{
    public class DradaRaTests
    {
        static ccGlobal newG()
        {
            // The "N" format gives the GUID as 32 hex digits with no hyphens, which makes a
            // separate folder for each call.
            string dir = Path.Combine(Path.GetTempPath(), "bbx" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            ccGlobal g = new ccGlobal(dir, "BrinoBex");
            g.encodeUsers = false;
            return g;
        }

        [Fact]
        public void UserRecordRoundTripsThroughUString()
        {
            ccGlobal g = newG();
            ccUser u = new ccUser(ref g);
            u.uid = "1000"; u.uid2 = "00000042"; u.ln = "Smith"; u.fn = "Ann"; u.ereq = "3";
            u.admin = true; u.keypad = false; u.pinex = new DateTime(2025, 3, 4, 5, 6, 7); u.eloc = "Bay 2";
            string s = u.uString;
            // The record starts with uid and uid2, separated by ';', followed by name=value pairs
            // that each end in ','.
            Assert.StartsWith("1000;00000042;admin=True,", s);
            // Dates are written as yyMMddHHmmss, so 2025-03-04 05:06:07 becomes 250304050607.
            Assert.Contains("pinex=250304050607,", s);

            ccUser r = new ccUser(ref g, s);
            Assert.Equal("00000042", r.uid2);
            Assert.Equal("Smith", r.ln);
            Assert.Equal("3", r.ereq);
            Assert.True(r.admin);
            Assert.False(r.keypad);
            Assert.Equal(u.pinex, r.pinex);
            Assert.Equal("Bay 2", r.eloc);

            // After saving, the user must be found both by uid2 through the constructor and by uid
            // through getUser.
            Assert.True(u.save(true));
            Assert.Equal("Smith", new ccUser(ref g, "00000042", ccUser.eIDType.uid2).ln);
            ccUser byUID = new ccUser(ref g);
            byUID.uid = "1000";
            byUID.getUser();
            Assert.Equal("Smith", byUID.ln);
        }

        [Fact]
        public void TransactionParsesAfterDecoding()
        {
            ccGlobal g = newG();
            string raw = "type=esd,dt=240315101112,ids=barcode,id1=1000,id2=00000042,ip=127.0.0.2,v5raw=240315101112000000421" +
                         "1,dat=,e1=2,e2=0,el=0,er=0,eq=1,a1=1.2M,a2=0,al=0,ar=0,lwl=,lwh=,lfl=,lfh=,rh=40,temp=21,xiraw=01234567890123456789,overall=Pass";
            // enc must change the text and dec must undo it; text that is not cipher text decodes
            // to "-1" instead of throwing.
            string wire = g.enc(raw);
            Assert.NotEqual(raw, wire);
            ccPrefLORBELIXXi psx = new ccPrefLORBELIXXi(g.appPath);
            ccTX tx = new ccTX(ref g, ref psx);
            tx.parse(g.dec(wire));
            Assert.Equal(ccTX.txTypes.esd, tx.type);
            // dt=240315101112 is read in the same yyMMddHHmmss layout, giving 10:11:12 on 15 March
            // 2024.
            Assert.Equal(new DateTime(2024, 3, 15, 10, 11, 12), tx.dt);
            Assert.Equal("00000042", tx.u.uid2);
            Assert.Equal(ccTX.pfTypes.Pass, tx.pfOverall);
            Assert.Equal("-1", g.dec("not a cipher text"));

            // Foot or wrist: wrist 1 passes and wrist 2 is low.
            ccUser u = new ccUser(ref g);
            u.uid = "1000"; u.uid2 = "00000042"; u.ereq = "4"; u.eret = "04:30";
            u.save(true);
            // The transaction built from this reading and the saved user is expected to end its
            // v5raw with the uid2 00000042 followed by 33.
            psx.raw = "21001281020100000000";
            tx = new ccTX(g, psx, u, ccTX.idSources.barcode, ccTX.txTypes.esd);
            Assert.EndsWith("0000004233", tx.v5raw);
            // A pass sets the retest time from the retest hours and minutes.
            psx.raw = "22001281128100000000";
            tx = new ccTX(g, psx, u, ccTX.idSources.barcode, ccTX.txTypes.esd);
            // Saving a passing transaction updates the stored user: with eret 04:30, a test at
            // 10:00 sets etdt to 14:30.
            tx.save(true);
            Assert.Equal(g.dtToS(tx.dt.AddHours(4).AddMinutes(30)), g.dtToS(new ccUser(ref g, "00000042", ccUser.eIDType.uid2).etdt));

            ccXiAnalog a = new ccXiAnalog();
            // With its default values the converter gives >50 M for this reading; after setValues,
            // the results follow the values passed in.
            Assert.Equal(">50 M", a.getOhms(psx, "2541", ccXiAnalog.WristOrFoot.wrist1));
            a.setValues("0.01", "0", "254", "261e3", "5.11e6", "30e6", "261e3", "5.11e6", "50e6", "500e6", "2e9");
            Assert.Equal("90 K", a.getOhms(psx, "1281", ccXiAnalog.WristOrFoot.wrist1));
            Assert.Equal("688 M", a.getOhms(psx, "1284", ccXiAnalog.WristOrFoot.foot));
        }

        [Fact]
        public void PreferencesSaveAndParseRoundTrip()
        {
            ccGlobal g = newG();
            ccPrefLORBELIXXi a = new ccPrefLORBELIXXi(g.appPath, true);
            a.locationName = "Line 4"; a.pinRetry = 7; a.hrDisable = "2024-01-01 08:00"; a.timerRelay = 12;
            a.language = ccPrefLORBELIXXi.languages.Korean;
            a.save();
            // The second instance, constructed with true, reads the file that the first one saved
            // into appPath.
            ccPrefLORBELIXXi b = new ccPrefLORBELIXXi(g.appPath, true);
            Assert.Equal("Line 4", b.locationName);
            Assert.Equal(7, b.pinRetry);
            Assert.Equal(12, b.timerRelay);
            Assert.Equal(ccPrefLORBELIXXi.languages.Korean, b.language);
            Assert.Equal("2024-01-01 08:00", b.hrDisable);
            ccPrefLORBELIXXi c = new ccPrefLORBELIXXi();
            // hostString and parse must agree, which is checked on updateXi, a value the test
            // never set.
            c.parse(a.hostString(false));
            Assert.Equal(a.updateXi, c.updateXi);
            // parse changes only the keys it is given: language stays Korean, and the value
            // English goes into locationName, not language.
            c.parse("locationName=English");
            Assert.Equal("English", c.locationName);
            Assert.Equal(ccPrefLORBELIXXi.languages.Korean, c.language);
        }

        [Fact]
        public void CommandTextMapsToEveryCommandTheProgramSends()
        {
            ccDataTypes d = new ccDataTypes();
            foreach (ccDataTypes.ipCMD c in Enum.GetValues(typeof(ccDataTypes.ipCMD)))
                Assert.Equal(c, d.stringToIPCMD(c.ToString().ToUpper()));
            // Only an exact upper-case name matches, so a trailing space gives none, and so does
            // setTime.
            Assert.Equal(ccDataTypes.ipCMD.none, d.stringToIPCMD("txget "));
            Assert.Equal(ccDataTypes.ipCMD.none, d.stringToIPCMD("setTime"));
        }

        [Fact]
        public void SendReceiveEndsAtEotAndStripsIt()
        {
            ccGlobal g = newG();
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            string got = null;
            Thread t = new Thread(() =>
            {
                using (TcpClient c = l.AcceptTcpClient())
                {
                    NetworkStream s = c.GetStream();
                    string req = "";
                    byte[] b = new byte[100];
                    while (!req.Contains(g.eot)) req += Encoding.ASCII.GetString(b, 0, s.Read(b, 0, b.Length));
                    got = req;
                    // The reply comes in two writes 100 ms apart, so ipSR must keep reading past
                    // the first chunk until EOT; rcvS then holds 78 with the EOT stripped.
                    s.Write(Encoding.ASCII.GetBytes("7"), 0, 1);
                    Thread.Sleep(100);
                    byte[] r = Encoding.ASCII.GetBytes("8" + g.eot);
                    s.Write(r, 0, r.Length);
                    // The pause keeps the connection open while the client reads the last chunk.
                    Thread.Sleep(200);
                }
            });
            t.Start();
            ccIPFns ip = new ccIPFns(ref g);
            Assert.True(ip.ipSR("usercount", "127.0.0.1", port, 3000, false));
            t.Join();
            l.Stop();
            Assert.Equal("usercount" + g.eot, got);
            Assert.Equal("78", ip.rcvS);
            // The listener is stopped by now, so the second call is expected to return false.
            Assert.False(ip.ipSR("usercount", "127.0.0.1", port, 300, false));
        }

        [Fact]
        public void IPListReadsSavesAndIgnoresDuplicates()
        {
            ccGlobal g = newG();
            File.WriteAllText(g.appPath + "ips.pref", "127.0.0.3,False\r\n127.0.0.2,True\r\n127.0.0.4\r\n");
            ccIPList l = new ccIPList(ref g, true);
            Assert.Equal(new[] { "127.0.0.2", "127.0.0.3", "127.0.0.4" }, l.ips.ToArray());
            Assert.Equal(1, l.countSelected);
            // Adding an address that is already listed leaves the count at 3.
            l.add("127.0.0.2", false);
            Assert.Equal(3, l.count);
            l.delSelected();
            Assert.True(l.save());
            Assert.Equal("127.0.0.3,False\r\n127.0.0.4,False\r\n", File.ReadAllText(g.appPath + "ips.pref"));
        }

        [Fact]
        public void GlobalRulesTheJobsRestOn()
        {
            ccGlobal g = newG();
            DateTime d = new DateTime(2024, 12, 31, 23, 5, 9);
            // dtToS and sToDt must round-trip to the second, text that does not parse gives the
            // default DateTime, and milliseconds after the seconds are read too.
            Assert.Equal(d, g.sToDt(g.dtToS(d)));
            Assert.Equal(new DateTime(), g.sToDt("garbage"));
            Assert.Equal(new DateTime(2024, 3, 15, 1, 2, 3, 456), g.sToDt("2024-03-15 01:02:03.456"));
            // ipSortString must make .9 sort before .10 under ordinal comparison, where the plain
            // strings would put .10 first.
            Assert.True(string.CompareOrdinal(g.ipSortString("127.0.0.9"), g.ipSortString("127.0.0.10")) < 0);
            Assert.Equal("Image Scan File", g.capSplit("imageScanFile"));
            // A leading zero must not change the V5 description.
            Assert.Equal(g.nToV5Desc("48"), g.nToV5Desc("048"));

            ccPrefLORBELIXXi psx = new ccPrefLORBELIXXi();
            // Comma-separated disable and enable times pair by position, giving two spans.
            psx.hrDisable = "2024-01-01 08:00,2024-01-02 08:00";
            psx.hrEnable = "2024-01-01 12:00,2024-01-02 12:00";
            Assert.Equal(2, g.opHoursDataTable(psx).Rows.Count);
            Assert.True(g.opHoursOverlap(psx, "2024-01-01 11:00", "2024-01-01 13:00"));
            // A range that starts at a span's 12:00 end does not overlap it.
            Assert.False(g.opHoursOverlap(psx, "2024-01-01 12:00", "2024-01-01 13:00"));
            // A '|' separator with an empty last entry is read as well, and the 08:00 to 12:00
            // span still overlaps 07:00 to 09:00.
            psx.hrDisable = "2024-01-01 08:00|"; psx.hrEnable = "2024-01-01 12:00|";
            Assert.True(g.opHoursOverlap(psx, "2024-01-01 07:00", "2024-01-01 09:00"));
        }
    }
}
