// Stand-in for the SmartLog/V5 device, not the device itself: one unit's state and its answers to
// the SmartLog commands (TCP 909, "name|data" text ended by EOT).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using DradaRa;

namespace SmartLogStandIn
{
    partial class Unit
    {
        public string ip;
        public string dir;
        ccGlobal g;
        ccPrefLORBELIXXi psx;
        ccDataTypes types = new ccDataTypes();
        string sn;
        string footPlateVer = "A1.02";
        TimeSpan clockOffset = TimeSpan.Zero;
        bool enabled = true;
        string disableMessage = "";
        string enableAt = "";
        List<string> users = new List<string>();
        List<string> txSnapshot = new List<string>();
        Dictionary<string, SortedDictionary<string, List<string>>> logs = new Dictionary<string, SortedDictionary<string, List<string>>>();
        List<string> logCursor = new List<string>();
        byte[] fileCursor;
        int fileOffset;

        public Unit(string pIP, string pDir)
        {
            ip = pIP;
            dir = pDir.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(dir + capsFolder);
            g = new ccGlobal(dir, "SmartLog");
            g.encodeUsers = false;
            psx = new ccPrefLORBELIXXi(dir);
            psx.netIPAddress = ip;
            sn = "SL" + string.Join("", ip.Split('.').Select(o => int.Parse(o).ToString("000")));
            File.AppendAllText(dir + "slpcwd.log", now.ToString("yyyy-MM-dd HH:mm:ss") + " watchdog started" + g.crlf);
        }

        DateTime now { get { return DateTime.Now + clockOffset; } }
        const string capsFolder = "screencaptures";

        /// <summary>
        /// Adds a line to one of the unit's logs: s system, n network, b barcode, h HID, c Xi com,
        /// v V5. Each line starts with the time of day, which the program dates from the log's date.
        /// </summary>
        void log(string pKind, params string[] pFields)
        {
            if (!logs.ContainsKey(pKind)) logs[pKind] = new SortedDictionary<string, List<string>>();
            string d = now.ToString("yyMMdd");
            if (!logs[pKind].ContainsKey(d)) logs[pKind][d] = new List<string>();
            logs[pKind][d].Add(now.ToString("HH:mm:ss.fff") + "," + string.Join(",", pFields.Select(f => f.Replace(",", ";"))));
        }

        public void serveSmartLog(Socket pS)
        {
            lock (this) log("n", "connect", ((IPEndPoint)pS.RemoteEndPoint).Address.ToString(), ((IPEndPoint)pS.LocalEndPoint).Port.ToString());
            List<byte> buf = new List<byte>();
            byte[] b = new byte[65536];
            while (true)
            {
                byte[] msg = frame(buf);
                if (msg == null)
                {
                    if (!pS.Poll(200000, SelectMode.SelectRead))
                    {
                        if (buf.Count == 0) continue;
                        msg = buf.ToArray(); buf.Clear();
                    }
                    else
                    {
                        int n = pS.Receive(b);
                        if (n == 0) return;
                        buf.AddRange(b.Take(n));
                        continue;
                    }
                }
                byte[] reply;
                lock (this) reply = handle(msg);
                pS.Send(reply);
            }
        }

        /// <summary>
        /// One message from the front of the buffer: a fileAppend header with its n raw bytes, the
        /// bare "fileGetNext", or text up to EOT. Null while a message is incomplete.
        /// </summary>
        static byte[] frame(List<byte> pBuf)
        {
            string s = Encoding.ASCII.GetString(pBuf.ToArray());
            int len = -1;
            if (s.StartsWith("fileAppend|", StringComparison.OrdinalIgnoreCase))
            {
                string[] h = s.Split('|');
                if (h.Length < 5) return null;
                int head = h[0].Length + h[1].Length + h[2].Length + h[3].Length + 4;
                int n;
                if (!int.TryParse(h[3], out n) || pBuf.Count < head + n) return null;
                len = head + n;
            }
            else if (s.Equals("fileGetNext", StringComparison.OrdinalIgnoreCase)) len = s.Length;
            else if (s.Contains('\u0004')) len = s.IndexOf('\u0004') + 1;
            if (len < 0) return null;
            byte[] m = pBuf.Take(len).ToArray();
            pBuf.RemoveRange(0, len);
            return m;
        }

        byte[] handle(byte[] pMsg)
        {
            string text = Encoding.ASCII.GetString(pMsg);
            int bar = text.IndexOf('|');
            string name = (bar < 0 ? text : text.Substring(0, bar)).Replace(g.eot, "");
            string data = bar < 0 ? "" : text.Substring(bar + 1).Replace(g.eot, "");
            ccDataTypes.ipCMD cmd = types.stringToIPCMD(name);
            if (cmd != ccDataTypes.ipCMD.fileGetNext && cmd != ccDataTypes.ipCMD.logGetNext) log("s", "I", Thread.CurrentThread.ManagedThreadId.ToString(), name);
            if (cmd == ccDataTypes.ipCMD.fileGetNext) return fileGetNext();
            if (cmd == ccDataTypes.ipCMD.fileAppend) return reply(fileAppend(pMsg, data));
            return reply(answer(cmd, name, data));
        }

        byte[] reply(string pS) { return Encoding.ASCII.GetBytes(pS + g.eot); }

        string answer(ccDataTypes.ipCMD pCmd, string pName, string pData)
        {
            string[] d = pData.Split('|');
            switch (pCmd)
            {
                case ccDataTypes.ipCMD.verslp: return "1.0.0";
                case ccDataTypes.ipCMD.footPlateVer: return footPlateVer;
                case ccDataTypes.ipCMD.usercount: return users.Count.ToString();
                case ccDataTypes.ipCMD.statuspref:
                    return psx.hostString(false).Replace(g.eot, "") + "|time=" + g.dtToS(now) + "|clientVer=1.0.0|idCount=" + users.Count + "|footPlateVer=" + footPlateVer;
                case ccDataTypes.ipCMD.statusinfo:
                    return "model=SmartLog|smartLogSerialNumber=" + sn + "|xiVer=1.0|footPlateVer=" + footPlateVer + "|enabled=" + enabled
                        + "|disableMessage=" + disableMessage + "|enableTime=" + enableAt + "|setup=" + (File.Exists(dir + "setup.txt") ? "Saved" : "");
                case ccDataTypes.ipCMD.prefUpdateAll:
                case ccDataTypes.ipCMD.prefUpdateAllFactory:
                case ccDataTypes.ipCMD.prefUpdateOne:
                case ccDataTypes.ipCMD.prefUpdateOneFactory:
                    foreach (string kv in d) if (kv.StartsWith("xi=")) psx.updateXiSet(kv.Substring(3));
                    psx.parse(pData);
                    return "A";
                case ccDataTypes.ipCMD.useradd:
                    foreach (string u in pData.Substring(pData.IndexOf('|') + 1).Split(new char[] { ':' }, StringSplitOptions.RemoveEmptyEntries))
                        userAdd(u);
                    return "A";
                case ccDataTypes.ipCMD.usersget:
                    return string.Join("|", users.Skip(g.toInt(pData)).Take(3));
                case ccDataTypes.ipCMD.userclear: users.Clear(); return "A";
                case ccDataTypes.ipCMD.txcount: return txFiles().Count.ToString();
                case ccDataTypes.ipCMD.txcountarchive: return "0";
                case ccDataTypes.ipCMD.txcountmeter: return File.Exists(g.appPath + "txmeter") ? File.ReadAllText(g.appPath + "txmeter") : "0";
                case ccDataTypes.ipCMD.txgetlist: txSnapshot = txFiles(); return txSnapshot.Count.ToString();
                case ccDataTypes.ipCMD.txget:
                    int i = g.toInt(pData);
                    if (i >= txSnapshot.Count) return "E|no such transaction";
                    return Path.GetFileName(txSnapshot[i]) + "|" + File.ReadAllText(txSnapshot[i]);
                case ccDataTypes.ipCMD.txdel: File.Delete(g.appPathTxs + Path.GetFileName(pData)); return "A";
                case ccDataTypes.ipCMD.txclearall:
                    List<string> all = txFiles();
                    foreach (string f in all) File.Delete(f);
                    return "A|" + all.Count;
                case ccDataTypes.ipCMD.logDates:
                    return logs.ContainsKey(pData) ? string.Join("|", logs[pData].Keys) : "none";
                case ccDataTypes.ipCMD.logGet:
                    string day = d[0].Length > 6 ? d[0].Substring(0, 6) : d[0];
                    logCursor = new List<string>();
                    if (d.Length > 1 && logs.ContainsKey(d[1]) && logs[d[1]].ContainsKey(day)) logCursor = new List<string>(logs[d[1]][day]);
                    return logCursor.Count.ToString();
                case ccDataTypes.ipCMD.logGetNext:
                    if (logCursor.Count == 0) return "end";
                    string line = logCursor[0]; logCursor.RemoveAt(0); return line;
                case ccDataTypes.ipCMD.fileDelete: File.Delete(file(d)); return "A";
                case ccDataTypes.ipCMD.fileSync: return "A";
                case ccDataTypes.ipCMD.fileGet:
                    fileCursor = File.Exists(file(d)) ? File.ReadAllBytes(file(d)) : new byte[0];
                    fileOffset = 0;
                    return fileCursor.Length.ToString();
                case ccDataTypes.ipCMD.fileList:
                    return Directory.Exists(dir + pData) ? string.Join("|", Directory.GetFiles(dir + pData).Select(Path.GetFileName).OrderBy(n => n)) : "";
                case ccDataTypes.ipCMD.screencapturecount: return Directory.GetFiles(dir + capsFolder).Length.ToString();
                case ccDataTypes.ipCMD.screencapturedelete:
                    foreach (string f in Directory.GetFiles(dir + capsFolder)) File.Delete(f);
                    return "A";
                case ccDataTypes.ipCMD.setupsave: File.WriteAllText(dir + "setup.txt", pData); return "A";
                case ccDataTypes.ipCMD.snget: return sn;
                case ccDataTypes.ipCMD.snset: sn = pData; return "A";
                case ccDataTypes.ipCMD.timeset:
                    clockOffset = g.sToDt(pData) - DateTime.Now;
                    return "A";
                case ccDataTypes.ipCMD.disableMessage: disableMessage = pData; return "A";
                case ccDataTypes.ipCMD.disable: enabled = false; enableAt = pData; return "A";
                case ccDataTypes.ipCMD.enable: enabled = true; enableAt = ""; disableMessage = ""; return "A";
                case ccDataTypes.ipCMD.restart:
                case ccDataTypes.ipCMD.shutdown:
                case ccDataTypes.ipCMD.appClose:
                case ccDataTypes.ipCMD.updateProgram:
                    File.AppendAllText(dir + "slpcwd.log", now.ToString("yyyy-MM-dd HH:mm:ss") + " " + pName + " requested" + g.crlf);
                    return "A";
            }
            return "A";
        }

        string file(string[] pPathName) { return dir + (pPathName[0] == "" ? "" : pPathName[0] + Path.DirectorySeparatorChar) + pPathName[1]; }

        string fileAppend(byte[] pMsg, string pData)
        {
            string[] h = pData.Split('|');
            int n = int.Parse(h[2]);
            string f = file(h);
            Directory.CreateDirectory(Path.GetDirectoryName(f));
            using (FileStream fs = new FileStream(f, FileMode.Append)) fs.Write(pMsg, pMsg.Length - n, n);
            return "A|" + n;
        }

        /// <summary>
        /// The next 1000 bytes of the file fileGet opened, raw; "end" once all are sent.
        /// </summary>
        byte[] fileGetNext()
        {
            if (fileCursor == null || fileOffset >= fileCursor.Length) { fileCursor = null; return Encoding.ASCII.GetBytes("end"); }
            byte[] b = fileCursor.Skip(fileOffset).Take(1000).ToArray();
            fileOffset += b.Length;
            return b;
        }

        List<string> txFiles()
        {
            if (!Directory.Exists(g.appPathTxs)) return new List<string>();
            return Directory.GetFiles(g.appPathTxs).Where(f => Path.GetExtension(f).EndsWith("TX")).OrderBy(f => f).ToList();
        }

        void userAdd(string pU)
        {
            ccUser u = new ccUser(ref g, pU);
            users.RemoveAll(s => new ccUser(ref g, s).uid2 == u.uid2);
            users.Add(pU);
        }

        ccUser user(string pID)
        {
            foreach (string s in users)
            {
                ccUser u = new ccUser(ref g, s);
                if (u.uid2 == pID || u.uid == pID) return u;
            }
            return null;
        }

        /// <summary>
        /// A badge scan at the unit, with a test of the wrist, the foot or both, or none for an
        /// access scan. It becomes a transaction as the unit records one, through ccTX.
        /// </summary>
        public string scan(string pID, string pTest, string pResult, string pSource)
        {
            ccUser u = user(pID);
            bool known = u != null;
            if (!known) { u = new ccUser(ref g); u.uid = pID; u.uid2 = pID; }
            ccTX.idSources src = pSource == "hid" ? ccTX.idSources.hid : ccTX.idSources.barcode;
            log(src == ccTX.idSources.hid ? "h" : "b", "I", pID);
            ccTX tx;
            if (pTest == "")
            {
                psx.raw = known ? "A" : "E";
                tx = new ccTX(g, psx, u, src, known ? ccTX.txTypes.ac : ccTX.txTypes.unknownid);
            }
            else
            {
                string flag = pResult == "pass" ? "2" : pResult == "low" ? "1" : "3";
                string reading = pResult == "pass" ? "1281" : pResult == "low" ? "0201" : "2503";
                bool wrist = pTest != "foot", foot = pTest != "wrist";
                u.ereq = wrist && foot ? "3" : wrist ? "1" : "2";
                psx.raw = (wrist ? flag : "0") + "0" + (foot ? flag + flag : "00") + (wrist ? reading : "0000") + "0000" + (foot ? reading + reading : "00000000");
                log("c", "I", "test " + pTest + " " + pResult + " " + psx.raw);
                tx = new ccTX(g, psx, u, src, ccTX.txTypes.esd);
            }
            // Records are named by the hundredth of a second they are saved in; no two people scan
            // within one, so neither do the stand-in's scans.
            Thread.Sleep(20);
            tx.save(true);
            return ip + " " + tx.txexpand;
        }

        /// <summary>
        /// Saves what the unit's screen shows now as a screen capture.
        /// </summary>
        public string capture()
        {
            string f = dir + capsFolder + Path.DirectorySeparatorChar + now.ToString("yyyy-MM-dd HH.mm.ss") + ".png";
            using (Bitmap b = new Bitmap(320, 240))
            using (Graphics gr = Graphics.FromImage(b))
            {
                gr.Clear(Color.White);
                gr.DrawString((enabled ? "Scan Badge" : "Disabled " + disableMessage) + "\n" + now.ToString(psx.timeFormat) + "\n" + sn,
                    new Font(FontFamily.GenericSansSerif, 14), Brushes.Black, 10, 10);
                b.Save(f, System.Drawing.Imaging.ImageFormat.Png);
            }
            return ip + " capture " + f;
        }
    }
}
