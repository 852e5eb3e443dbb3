/*
 * Talks to a unit over a TCP socket on port 2101. v5Select opens the connection and sends an
 * escape-S select command with a device ID, "00" by default. v5SR sends ASCII text and collects
 * the reply until a carriage return or the timeout. sockV5, rcvV5 and noAckRec are shared fields,
 * so a select must succeed before other v5SR calls, and each call overwrites the previous reply.
 */
using System;
using System.Linq;
using System.Text;
using System.Threading;
using System.Net.Sockets;
using System.Net;

namespace BrinoBex
{
    public partial class f : System.Windows.Forms.Form
    {
        #region V5

        bool v5Select(string pIP, System.Windows.Forms.Label pStatusLabel)
        {
            pStatusLabel.Text = "Selecting " + pIP;
            pStatusLabel.Refresh();
            return v5Select(pIP);
        }

        bool v5Select(string pIP)
        {
            return v5Select(pIP, "00");
        }

        /// <summary>
        /// Closes any earlier socket, starts an asynchronous connect and polls Connected every 100
        /// ms for up to nudNetTimeout seconds; a value of 3 allows about 30 polls. If the connect
        /// fails, the socket is closed and false returned. If the select gets no reply, false is
        /// returned with the socket open. An exception shows its message, and the method returns
        /// whatever Connected then reports.
        /// </summary>
        bool v5Select(string pIP, string pID)
        {
            // redundant, but jic...
            if (sockV5 != null) { try { sockV5.Disconnect(false); } catch { } sockV5.Close(); }

            try
            {
                sockV5 = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                ipeV5 = new IPEndPoint(IPAddress.Parse(pIP), 2101);
                SocketAsyncEventArgs socketEventArg = new SocketAsyncEventArgs();
                socketEventArg.RemoteEndPoint = ipeV5;
                sockV5.ConnectAsync(socketEventArg);
                if (!sockV5.Connected)
                {
                    DateTime dt = DateTime.Now.AddMilliseconds(Convert.ToDouble(nudNetTimeout.Value * 1000));
                    while(DateTime.Now < dt)
                    {
                        if (sockV5.Connected) break;
                        Thread.Sleep(100);
                    }
                }

                if (!sockV5.Connected) { sockV5.Close(); socketEventArg.Dispose(); return false; }
                
                if (!v5SR(g.esc + "S" + pID)) return false; // Select device - this sets the scanner ID for writes and reads
            }
            catch (Exception err) { System.Windows.Forms.MessageBox.Show(err.Message); }
  
            return sockV5.Connected;
        }

        /// <summary>
        /// Returns noAckRec rather than v5SR's result, so any reply at all, even a bare carriage
        /// return, counts as success.
        /// </summary>
        bool v5SRNoAck(string pS)
        {
            v5SR(pS, ipTimeout); // read client response
            return noAckRec;
        }

        bool v5SRNoAck(string pS, int pTimeout)
        {
            v5SR(pS, pTimeout); // read client response
            return noAckRec;
        }

        bool v5SR(string pS)
        {
            return v5SR(pS, ipTimeout);
        }

        /// <summary>
        /// Polls every 5 ms until a carriage return has been received or pTimeout milliseconds
        /// pass. noAckRec becomes true as soon as any bytes arrive. Carriage returns are then
        /// stripped, and the result is true only if other text remains: "OK\r" leaves rcvV5 "OK"
        /// and returns true, while a bare "\r" returns false.
        /// </summary>
        bool v5SR(string pS, int pTimeout)
        {
            try
            {
                int availableBytes = 0;
                noAckRec = false;
                rcvV5 = "";
                // An unconnected socket returns false before sending, with rcvV5 already cleared.
                if (!sockV5.Connected) return false;
                sockV5.Send(Encoding.ASCII.GetBytes(pS));
                DateTime dt = DateTime.Now.AddMilliseconds(pTimeout);
                while (DateTime.Now < dt)
                {
                    if (rcvV5.Contains("\r")) break;
                    Thread.Sleep(5);
                    availableBytes = sockV5.Available;
                    if (availableBytes > 0)
                    {
                        noAckRec = true;
                        availableBytes = sockV5.Receive(rcvB); 
                        if(availableBytes > 0) rcvV5 += Encoding.ASCII.GetString(rcvB, 0, availableBytes);
                        
                    }
                }
            }
            catch (Exception err) { System.Windows.Forms.MessageBox.Show(err.Message); }
            rcvV5 = rcvV5.Replace("\r", "");

            return (rcvV5 != "");
        }
        #endregion
    }
}
