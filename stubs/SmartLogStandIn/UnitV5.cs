// Stand-in for the SmartLog/V5 device, not the device itself: one unit's answers to the V5
// commands on TCP 2101 (ESC S<id> select, then CR-ended commands, each answered by one CR-ended line).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using DradaRa;

namespace SmartLogStandIn
{
    partial class Unit
    {
        string v5Esd = "003";
        int v5IDStart = 1, v5IDLength = 8, v5Relay = 1, v5PinRetry = 3;
        bool v5PinReq = false, v5TimeClock = false, v5Loading = false;
        string v5MinID = "", v5MaxID = "", v5LastSync = "";
        Dictionary<string, string> v5Texts = new Dictionary<string, string>();
        List<string> v5IDs = new List<string>();
        Queue<string> v5Download = new Queue<string>();

        public void serveV5(Socket pS)
        {
            StringBuilder buf = new StringBuilder();
            byte[] b = new byte[4096];
            while (true)
            {
                string s = buf.ToString();
                string cmd = null;
                if (s.StartsWith(g.esc) && s.Length >= 4) cmd = s.Substring(0, 4);
                else if (s == "?") cmd = s;
                else if (s.Contains(g.cr)) cmd = s.Substring(0, s.IndexOf(g.cr) + 1);
                if (cmd == null)
                {
                    if (pS.Poll(100000, SelectMode.SelectRead))
                    {
                        int n = pS.Receive(b);
                        if (n == 0) { lock (this) v5Loading = false; return; }
                        buf.Append(Encoding.ASCII.GetString(b, 0, n));
                        continue;
                    }
                    if (buf.Length == 0) continue;
                    cmd = s;
                }
                buf.Remove(0, cmd.Length);
                string r;
                lock (this) r = v5Answer(cmd.Replace(g.cr, ""));
                if (r != null) pS.Send(Encoding.ASCII.GetBytes(r + g.cr));
            }
        }

        /// <summary>
        /// The reply line to one V5 command, or null for a select of another unit's ID.
        /// </summary>
        string v5Answer(string c)
        {
            log("v", "I", c.Replace(g.esc, "ESC "));
            if (c.StartsWith(g.esc + "S")) return c.Substring(2) == "00" ? "A" : null;
            if (c == "?") return g.dtToS(now);
            if (c == "V") return "5.10";
            if (c == "I") return v5Esd;
            if (c.StartsWith("I")) { v5Esd = c.Substring(1); return "A"; }
            if (c == "J") return v5IDStart.ToString("00") + v5IDLength.ToString("00");
            if (c.StartsWith("J") && c.Length == 5) { v5IDStart = g.toInt(c.Substring(1, 2)); v5IDLength = g.toInt(c.Substring(3, 2)); return "A"; }
            if (c == "T2") return v5Relay.ToString("00") + "0";
            if (c.StartsWith("T2")) { v5Relay = g.toInt(c.Substring(2, 2)); return "A"; }
            if (c.StartsWith("T7")) { clockOffset = g.sToDt(c.Substring(2)) - DateTime.Now; return "A"; }
            if (c == "F?") return v5PinReq ? "Y" : "N";
            if (c == "FC?") return v5PinRetry.ToString();
            if (c == "FE" || c == "FX") { v5PinReq = c == "FE"; return "A"; }
            if (c.StartsWith("FC")) { v5PinRetry = g.toInt(c.Substring(2)); return "A"; }
            if (c == "Q") return v5LastSync == "" ? g.dtToS(g.dtFirst) : v5LastSync;
            if (c.StartsWith("Q")) { v5LastSync = c.Substring(1); return "A"; }
            if (c == "C?") return v5TimeClock ? "Y" : "N";
            if (c == "CE" || c == "CX") { v5TimeClock = c == "CE"; return "A"; }
            if (c == "WX?") return v5MaxID == "" ? new string('0', v5IDLength) : v5MaxID;
            if (c == "WN?") return v5MinID == "" ? new string('0', v5IDLength) : v5MinID;
            if (c.StartsWith("WX")) { v5MaxID = c.Substring(2); return "A"; }
            if (c.StartsWith("WN")) { v5MinID = c.Substring(2); return "A"; }
            if (c == "P?") return v5IDs.Count.ToString();
            if (c == "P") { v5Download = new Queue<string>(v5IDs); return v5Next(); }
            if (c == "A") return v5Next();
            if (c == "LE")
            {
                if (!v5Loading) v5IDs.Clear();
                v5Loading = !v5Loading;
                return "A";
            }
            if (c.StartsWith("L")) { v5IDs.RemoveAll(r => r.Length >= v5IDLength && r.Substring(0, v5IDLength) == c.Substring(1, Math.Min(v5IDLength, c.Length - 1))); v5IDs.Add(c.Substring(1)); return "A"; }
            if (c == "DC") return txFiles().Count.ToString();
            if (c == "D" || c == "DX") { v5Download = new Queue<string>(txFiles().Select(f => v5Tx(f, c == "DX"))); return v5Next(); }
            if (c == "R") { foreach (string f in txFiles()) File.Delete(f); return "A"; }
            if (c == "K7734") { v5IDs.Clear(); v5Texts.Clear(); v5Esd = "003"; v5IDStart = 1; v5IDLength = 8; v5Relay = 1; v5PinReq = false; v5PinRetry = 3; v5TimeClock = false; return "A"; }
            if (c.StartsWith("M") && c.Length >= 4) { v5Texts[c.Substring(0, 4)] = c.Substring(4); return "A"; }
            if (c == "B") { v5Loading = false; return "A"; }
            return "A";
        }

        string v5Next() { return v5Download.Count > 0 ? v5Download.Dequeue() : "E"; }

        /// <summary>
        /// A stored transaction in the V5 layout: its v5raw, and with DX the readings after '#'.
        /// </summary>
        string v5Tx(string pFile, bool pExtended)
        {
            ccTX tx = new ccTX(ref g, ref psx);
            tx.parse(g.dec(File.ReadAllText(pFile)));
            return pExtended && tx.type == ccTX.txTypes.esd ? tx.txATH : tx.v5raw;
        }
    }
}
