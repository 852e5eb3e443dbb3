// Stand-in for the SmartLog/V5 device, not the device itself: it plays one unit on each loopback
// address it is given, answering the SmartLog commands on TCP 909 and the V5 commands on TCP 2101.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace SmartLogStandIn
{
    static class Program
    {
        static Dictionary<string, Unit> units = new Dictionary<string, Unit>();

        /// <summary>
        /// Arguments: the loopback addresses to play, then optionally "--dir FOLDER" for the units'
        /// files (one folder per address) and "--scans FILE" for input lines read at start. Input
        /// lines also come on standard input, e.g. "127.0.0.2 scan 00000042 wrist pass".
        /// </summary>
        static int Main(string[] args)
        {
            string dir = "standin-units", scans = null;
            List<string> ips = new List<string>();
            for (int i = 0; i < args.Length; i++)
            {
                if (args[i] == "--dir") dir = args[++i];
                else if (args[i] == "--scans") scans = args[++i];
                else ips.Add(args[i]);
            }
            if (ips.Count == 0) { Console.Error.WriteLine("usage: SmartLogStandIn.exe 127.0.0.2 [127.0.0.3 ...] [--dir FOLDER] [--scans FILE]"); return 2; }
            foreach (string ip in ips)
            {
                IPAddress a = IPAddress.Parse(ip);
                if (a.GetAddressBytes()[0] != 127) { Console.Error.WriteLine(ip + " is not a loopback address"); return 2; }
                Unit u = new Unit(ip, Path.Combine(Path.GetFullPath(dir), ip));
                units[ip] = u;
                listen(a, 909, u.serveSmartLog);
                listen(a, 2101, u.serveV5);
                Console.WriteLine("unit " + ip + " listening on 909 and 2101, files in " + u.dir);
            }
            if (scans != null) foreach (string line in File.ReadAllLines(scans)) input(line);
            string s;
            while ((s = Console.ReadLine()) != null) input(s);
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }

        static void listen(IPAddress pIP, int pPort, Action<Socket> pServe)
        {
            TcpListener l = new TcpListener(pIP, pPort);
            l.Start();
            new Thread(() =>
            {
                while (true)
                {
                    Socket s = l.AcceptSocket();
                    new Thread(() => { try { pServe(s); } catch (Exception) { } finally { s.Close(); } }) { IsBackground = true }.Start();
                }
            }) { IsBackground = true }.Start();
        }

        /// <summary>
        /// "IP scan ID wrist|foot|both pass|low|high [barcode|hid]", "IP access ID [barcode|hid]"
        /// or "IP capture".
        /// </summary>
        static void input(string pLine)
        {
            string[] w = pLine.Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
            Unit u;
            if (w.Length < 2 || !units.TryGetValue(w[0], out u)) { if (w.Length > 0) Console.Error.WriteLine("unknown unit: " + pLine); return; }
            lock (u)
            {
                if (w[1] == "scan" && w.Length >= 5) Console.WriteLine(u.scan(w[2], w[3], w[4], w.Length > 5 ? w[5] : "barcode"));
                else if (w[1] == "access" && w.Length >= 3) Console.WriteLine(u.scan(w[2], "", "", w.Length > 3 ? w[3] : "barcode"));
                else if (w[1] == "capture") Console.WriteLine(u.capture());
                else Console.Error.WriteLine("unknown input: " + pLine);
            }
        }
    }
}
