///A Ping class which pings a server and returns the output, essentially returning the output as if it was ran from the
//command prompt
using System;
using System.Linq;
using System.Net.NetworkInformation;

namespace DradaRa
{
    public class ccPing
    {
        public string address = "";
        public string roundTripTime = "";
        public string status = "";
        public string dataLines = "";
        public string dataLine = "";
        public bool pingable = false;
        public ccPing()
        { }

        /// <summary>
        /// Sends one echo request from the constructor and stores the reply as text, with a bare
        /// carriage return between entries. If Send throws, dataLines holds only the error and
        /// pingable stays false.
        /// </summary>
        public ccPing(string pURL)
        {
            dataLines = "";
            Ping pingSender = new Ping ();
            try
            {
                PingReply reply = pingSender.Send(pURL);
                address = reply.Address.ToString();
                // RoundtripTime is whole milliseconds, so 12 becomes 12.00 ms.
                roundTripTime = reply.RoundtripTime.ToString("0.00") + " ms";
                status = reply.Status.ToString();
                pingable = (reply.Status == IPStatus.Success);
                dataLines += "Address=" + address + '\r';
                dataLines += "Round Trip Time=" + roundTripTime + '\r';
                dataLines += "Status=" + status + '\r';
                dataLine = status + ", Round Trip Time=" + roundTripTime;
            }
            catch (Exception ex) { dataLines = "Error: " + ex.Message; }
            finally { pingSender.Dispose(); }
        }

    }
}
