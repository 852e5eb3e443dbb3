/*
 * Sends a request to a TCP server and gathers the reply. All methods share the rcvS, rcvB, error
 * and dtEnd fields. The five-argument ipSR can keep one connection in the sock field across calls,
 * and it reads ASCII text until g.eot arrives or its timeout runs out; the string overload appends
 * g.eot before calling it. The three-argument ipSR does a similar exchange on a new local socket
 * each time. ipSRBytesGet keeps only the first raw chunk of reply, in rcvB. Failures inside an
 * exchange are caught and reported as false, with the message in error.
 */
using System;
using System.Linq;
using System.Text;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Threading;

namespace DradaRa
{
    public class ccIPFns
    {
        ccGlobal g;
        public string status = "";
        public string error = "";
        public int ipMessageSize = 1500;
        /// <summary>
        /// Deadline reused for both the connect wait and the reply wait; each method resets it
        /// before its loops.
        /// </summary>
        DateTime dtEnd;
        /// <summary>
        /// Connection kept between calls, used only by the five-argument ipSR; the other methods
        /// declare local sock and ea that hide these fields.
        /// </summary>
        Socket sock;
        System.Net.Sockets.SocketAsyncEventArgs ea;

        public ccIPFns(ref ccGlobal pG) { g = pG; }

        /// <summary>
        /// Puts pTimeoutMS into the shared g.netTimeoutMS for one three-argument ipSR call, then
        /// restores the old value. That only limits the connect wait; the reply window there stays
        /// at ten seconds.
        /// </summary>
        public bool ipSRBytes(byte[] pBytes, string pIP, int pPort, int pTimeoutMS)
        {
            int tmp = g.netTimeoutMS;
            g.netTimeoutMS = pTimeoutMS;
            bool retVal = this.ipSR(pBytes, pIP, pPort);
            g.netTimeoutMS = tmp;
            return retVal;
        }

        public bool ipSR(string pCmd, string pIP, int pPort, int pTimeoutMS, bool pReUseSock)
        {
            // The terminator is added only when pCmd does not already contain it anywhere. ASCII
            // encoding turns any non-ASCII character into '?'.
            if (!pCmd.Contains(g.eot)) pCmd += g.eot;
            return this.ipSR(System.Text.Encoding.ASCII.GetBytes(pCmd), pIP, pPort, pTimeoutMS, pReUseSock);
        }

        /// <summary>
        /// Results of the last call: rcvS is the decoded reply with every eot removed, rcvB the raw
        /// receive buffer.
        /// </summary>
        public string rcvS = "";
        public byte[] rcvB = new byte[] {};
        /// <summary>
        /// With pReUseSock true, a socket already in sock skips the connect step; with false, any
        /// previous one is closed first. Returns true only when some text besides eot came back.
        /// Example with pTimeoutMS 500: Connected is polled every 5 ms for up to 500 ms, then a
        /// fresh 500 ms reply window starts after Send.
        /// </summary>
        public bool ipSR(byte[] pSendBytes, string pIP, int pPort, int pTimeoutMS, bool pReUseSock)
        {
            try
            {
                rcvS = ""; // return value
                if (!pReUseSock)
                {
                    try { sock.Close(); } catch { }
                    sock = null;
                }

                if (sock == null)
                {
                    sock = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                    sock.SendBufferSize = 1500;
                    IPEndPoint endPoint = new IPEndPoint(IPAddress.Parse(pIP), pPort);
                    ea = new SocketAsyncEventArgs();
                    ea.RemoteEndPoint = endPoint;
                    // ConnectAsync returns at once, so Connected is polled until it turns true or
                    // the deadline passes.
                    sock.ConnectAsync(ea);
                    if (!sock.Connected)
                    {
                        dtEnd = DateTime.Now.AddMilliseconds(pTimeoutMS);
                        while (DateTime.Now < dtEnd)
                        {
                            if (sock.Connected) break;
                            Thread.Sleep(5);
                        }
                    }
                }

                if (!sock.Connected)
                {
                    // The socket is closed and dropped on a failed connect so the next call builds
                    // a new one instead of reusing a dead socket.
                    sock.Close();
                    sock = null;
                    return false;
                }
                if (sock.Connected)
                {
                    sock.Send(pSendBytes);
                    dtEnd = DateTime.Now.AddMilliseconds(pTimeoutMS);
                    // Growing the buffer to 2,000,000 bytes lets one Receive take a large piece.
                    Array.Resize(ref rcvB, 2000000);
                    // Waits up to pTimeoutMS for the reply. A reply that arrives in several
                    // pieces is read piece by piece until its eot.
                    do
                    {
                        int size = sock.Available;
                        while (DateTime.Now < dtEnd && size < 1)
                        {
                            size = sock.Available;
                            if (size == 0) Thread.Sleep(5);
                        }

                        if (size > 0)
                        {
                            size = sock.Receive(rcvB);
                            string strTmp = System.Text.Encoding.ASCII.GetString(rcvB, 0, size);
                            // Example: "OK" and then eot arrive as two pieces. The first adds OK
                            // to rcvS, and the second sets the deadline to now, so rcvS ends as OK
                            // and the call returns true.
                            if (strTmp.Contains(g.eot))
                                dtEnd = DateTime.Now; // exit while loop
                            else
                                g.bInit(ref rcvB);
                            rcvS += strTmp.Replace(g.eot, ""); // remove eot
                        }
                    } while (DateTime.Now < dtEnd);
                    // On port 2101, and only when reuse was not asked for, the socket is closed
                    // here. On other ports it stays open in the field until a later call with
                    // pReUseSock false closes it.
                    if (pPort == 2101)
                    {
                        if (!pReUseSock) sock.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                error = ex.Message;
                return false;
            }
            return (rcvS != "");
        }

        // byte command; ascii response
        public bool ipSR(byte[] pBytes, string pIP, int pPort)
        {
            try
            {
                rcvS = ""; // return value
                // This socket is local and is closed at the end, so the sock field is left
                // untouched. The connect wait polls every 100 ms for up to g.netTimeoutMS. The
                // reply window is a fixed 10 seconds that ends early once eot is seen.
                Socket sock = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                IPEndPoint endPoint = new IPEndPoint(IPAddress.Parse(pIP), pPort);
                SocketAsyncEventArgs ea = new SocketAsyncEventArgs();
                ea.RemoteEndPoint = endPoint;
                sock.ConnectAsync(ea);
                if (!sock.Connected)
                {
                    dtEnd = DateTime.Now.AddMilliseconds(g.netTimeoutMS);
                    while (DateTime.Now < dtEnd)
                    {
                        if (sock.Connected) break;
                        Thread.Sleep(100);
                    }
                }
                if (!sock.Connected) { sock.Close(); return false; }
                if (sock.Connected)
                {
                    sock.Send(pBytes);
                    dtEnd = DateTime.Now.AddSeconds(10);
                    while (DateTime.Now < dtEnd)
                    {
                        int size = sock.Available;
                        if (size > 0)
                        {
                            // rcvB is sized to the bytes pending, since ipSRBytesGet or a new
                            // instance may leave it empty.
                            Array.Resize(ref rcvB, size);
                            size = sock.Receive(rcvB);
                            if (size > 0)
                            {
                                string strTmp = System.Text.Encoding.ASCII.GetString(rcvB, 0, size);
                                if (strTmp.Contains(g.eot))
                                    dtEnd = DateTime.Now; // exit while loop
                                else
                                    g.bInit(ref rcvB);
                                rcvS += strTmp.Replace(g.eot, ""); // remove eot
                            }
                        }
                        // The 20 ms pause also runs after eot, so each call lasts at least 20 ms
                        // past the last piece.
                        Thread.Sleep(20);
                    }
                    sock.Close();
                }
            }
            catch (Exception ex)
            {
                error = ex.Message;
                return false;
            }
            return (rcvS != "");
        }

        /// <summary>
        /// Sends pCmd as ASCII without adding eot, and leaves the raw reply in rcvB; rcvS is not
        /// changed. The loop stops at the first non-empty read within 2 seconds, so a reply split
        /// into pieces is cut to its first piece.
        /// </summary>
        public bool ipSRBytesGet(string pCmd, string pIP, int pPort)
        {
            try
            {
                byte[] sndB = System.Text.Encoding.ASCII.GetBytes(pCmd);
                // Emptied first so that a window with no data returns false rather than reporting
                // an older reply.
                rcvB = new byte[] { };
                Socket sock = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                IPEndPoint endPoint = new IPEndPoint(IPAddress.Parse(pIP), pPort);
                SocketAsyncEventArgs ea = new SocketAsyncEventArgs();
                ea.RemoteEndPoint = endPoint;
                sock.ConnectAsync(ea);
                if (!sock.Connected)
                {
                    dtEnd = DateTime.Now.AddMilliseconds(g.netTimeoutMS);
                    while (DateTime.Now < dtEnd)
                    {
                        if (sock.Connected) break;
                        Thread.Sleep(50);
                    }
                }
                if (!sock.Connected) { sock.Close(); return false; }
                if (sock.Connected)
                {
                    sock.Send(sndB);
                    dtEnd = DateTime.Now.AddSeconds(2);
                    int size = 0;
                    while (DateTime.Now < dtEnd && size < 1)
                    {
                        size = sock.Available;
                        if (size > 0)
                        {
                            Array.Resize(ref rcvB, size);
                            sock.Receive(rcvB);
                        }
                        Thread.Sleep(20);
                    }
                    sock.Close();
                }
            }
            catch (Exception ex)
            {
                error = ex.Message;
                return false;
            }
            return (rcvB.Length > 0);
        }
    }
}
