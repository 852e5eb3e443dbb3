/*
 * Collects the system's Ethernet adapters into ccNIC records and formats them as text.
 * ccNICReader.getNics fills an array with one record per adapter whose type is exactly Ethernet,
 * and the list overload copies that array into a List.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.NetworkInformation;

namespace DradaRa
{
    public class ccNIC
    {
        public string nic = "";
        public string name = "";
        public string type = "";
        public string status = "";
        public string mac = "";
        public string ip = "";
        string cr = "\r\n";

        public string macFormatted
        {
            get
            {
                string macaddr = "";
                // Needs at least 12 characters in mac, else Substring throws. Example:
                // 001122AABBCC becomes 00:11:22:AA:BB:CC.
                for (int i = 0; i < 12; i += 2)
                {macaddr += mac.Substring(i, 2) + ":";}
                return macaddr.TrimEnd(':');
            }
        }

        public string getNicSummary()
        {
            string retVal = "";
            // A description longer than 35 characters is split over two lines. The second line
            // starts at index 36, so the character at index 35 appears on neither.
            if (nic.Length > 35)
            {
                retVal += "  NIC: " + nic.Substring(0, 35) + cr;
                retVal += "         " + nic.Substring(36) + cr;
            }
            else
                retVal += "  NIC: " + nic + cr;
            retVal += "   Name: " + name + cr;
            retVal += "   Type: " + type + cr;
            retVal += " Status: " + status + cr;
            retVal += "    MAC: " + mac + cr;
            retVal += "Address: " + ip;
            return retVal;
        }
    }

    public  class ccNICReader
    {
        public List<ccNIC> getNics()
        {
            var listNICs = new List<ccNIC>();
            ccNIC[] arrNICs = new ccNIC[0];
            if (getNics(ref arrNICs) > 0)
                foreach (ccNIC nic in arrNICs)
                    listNICs.Add(nic);
            return listNICs;
        }

        public int getNics(ref ccNIC[] nics)
        {
            int j = -1;
            nics = new ccNIC[0];
            NetworkInterface[] adapters = NetworkInterface.GetAllNetworkInterfaces();
            IPInterfaceProperties adapterProperties;

            foreach (NetworkInterface adapter in adapters)
            {
                adapterProperties = adapter.GetIPProperties();
                // Compares the enum's name, so types such as GigabitEthernet or Wireless80211 are
                // skipped.
                if (adapter.NetworkInterfaceType.ToString() == "Ethernet")
                {
                    j++;
                    // Grows by one per match, so the length returned equals the number of records.
                    Array.Resize(ref nics, j + 1);
                    nics[j] = new ccNIC();
                    nics[j].nic = adapter.Description;
                    nics[j].name = adapter.Name;
                    nics[j].type = adapter.NetworkInterfaceType.ToString();
                    nics[j].mac = adapter.GetPhysicalAddress().ToString();
                    nics[j].status = adapter.OperationalStatus.ToString();
                    foreach (IPAddressInformation localIP in adapterProperties.UnicastAddresses)
                    {
                        // Keeps the last unicast address whose text has a dot, which picks dotted
                        // IPv4 over IPv6 text; with none, ip stays empty.
                        if (localIP.Address.ToString().Contains("."))
                            nics[j].ip = localIP.Address.ToString();
                    }
                }
            }
            return nics.Length;
        }
    }
}
