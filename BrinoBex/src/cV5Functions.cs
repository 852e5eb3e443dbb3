using System;
using System.Linq;
using System.Net.Sockets;
using System.Net;
using System.Text;

namespace BrinoBex
{
  /// <summary>
  /// Probes an SL V5 controller over TCP and records its model.
  /// </summary>
  public class cV5Functions
  {
    public string model = "";
    private Socket sockV5;
    private string rcvV5 = "";
    private String esc = ((char)27).ToString();
    private String cr = ((char)13).ToString();

    /// <summary>
    /// Returns true only when the unit connects and answers the status inquiry. The socket is
    /// closed before returning on every path that gets past the connect.
    /// </summary>
    public bool v5IsOnline(string pIP)
    {
      // see if an SL V5 answers on IP pIP port 2101 (factory default port)
      // this function decides on V5 legacy or emulated mode

      if (sockV5 != null)
      {
        try
        {
          sockV5.Disconnect(false);
        }
        catch { }
      }

      try
      {
        sockV5 = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
        IPEndPoint remoteEP = new IPEndPoint(IPAddress.Parse(pIP), 2101);
        SocketAsyncEventArgs sareConnect = new SocketAsyncEventArgs();
        sareConnect.RemoteEndPoint = remoteEP;
        // ConnectAsync returns at once, so the connection state is polled below rather than
        // awaited. That gives roughly 300 ms in 100 ms steps.
        sockV5.ConnectAsync(sareConnect);

        // if it didn't connect on the first request, give it a 300 msec chance to connect
        if (!sockV5.Connected)
        {
          DateTime conTimeout = DateTime.Now.AddMilliseconds(Convert.ToDouble(300));
          while (DateTime.Now < conTimeout)
          {
            if (sockV5.Connected) break;
            System.Threading.Thread.Sleep(100);
          }
        }

        if (!sockV5.Connected)  // didn't work
        {
          sockV5.Close(); sareConnect.Dispose();
          return false;
        }

        // connected, see if it answers a status inquiry, which tells us V5 or V5 emulation
        if (v5SR(esc + "S00", 500))
        {
          // A reply starting with "Pro" gives "SL Pro". Any other reply is appended without its
          // carriage return, so a reply of "5\r" yields "SL V5". If the version query gets no
          // reply, model keeps its previous value.
          if (v5SR("V" + cr, 1000)) model = ((rcvV5.Replace(cr,"").StartsWith("Pro")) ? "SL Pro" : "SL V" + rcvV5.Replace(cr,""));
          sockV5.Close();
          return true;
        }
      }
      catch { }

      try
      {
        sockV5.Close();
      }
      catch { }

      return false;
    }

    /// <summary>
    /// Sends pS and collects the ASCII reply into rcvV5, clearing it first. Returns true if any
    /// bytes arrived, even when no carriage return came before the timeout.
    /// </summary>
    private bool v5SR(string pS, int pTimeout)
    {
      // send to V5 and receive its response

      int ctBytes = 0;
      rcvV5 = "";
      byte[] buf = new byte[1];

      try
      {
        // The buffer holds 100 bytes. Longer replies arrive over several loop passes.
        Array.Resize<byte>(ref buf, 100);
        if (!sockV5.Connected) return false;
        sockV5.Send(Encoding.ASCII.GetBytes(pS));

        // collect the response until a carriage return arrives or pTimeout elapses

        DateTime timeout = DateTime.Now.AddMilliseconds(pTimeout);
        while (DateTime.Now < timeout && !rcvV5.Contains("\r"))
        {
          System.Threading.Thread.Sleep(5);
          // The loop reads only when data is waiting, so Receive never blocks and pTimeout stays
          // the upper bound.
          ctBytes = sockV5.Available;
          if (ctBytes > 0)
          {
            ctBytes = sockV5.Receive(buf);
            if (ctBytes > 0)
            {
              rcvV5 += Encoding.ASCII.GetString(buf, 0, ctBytes);
            }
          }
        }
      }
      catch
      {
        return false;
      }

      return (rcvV5 != "");
    }
  }
}
