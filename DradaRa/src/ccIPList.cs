/*
 * Keeps addresses, each with a tick flag, in two parallel lists whose indexes must stay in step,
 * so every add and remove touches both. When built with pReadFromFile, the lists load from a
 * comma-separated file under g.appPath. save writes one address,flag line per entry.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace DradaRa
{
    public class ccIPList
    {
        ccGlobal g;
        
        
        public List<string> ips = new List<string>();
        public List<bool> selected = new List<bool>();
        /// <summary>
        /// When the file is not read, this stays a bare name, so save writes it relative to the
        /// current working directory.
        /// </summary>
        string fileName = "ips.pref";
        public string err = "";

        public ccIPList(ref ccGlobal pG, bool pReadFromFile)
        {
            g = pG;
            clear();
            if (!pReadFromFile) return;
            fileName = g.appPath + fileName; // name to read and write to
            if (System.IO.File.Exists(fileName))
            {
                string[] arr = File.ReadAllLines(fileName);
                System.Array.Sort(arr);
                string[] arr1;
                foreach (string str in arr)
                {
                    arr1 = str.Split(',');
                    ips.Add(arr1[0]);
                    try {
                        // A line with no comma adds its address unticked, so the lists stay in
                        // step. A bool's ToString gives "True" or "False", so g.bTrue must match
                        // save().
                        selected.Add(arr1.Length > 1 && arr1[1] == g.bTrue);
                    } catch { }
                }
            }
        }

        public int count
        {
            get
            {
                return ips.Count;
            }
        }

        public int countSelected
        {
            get
            {
                int iRetVal = 0;
                for (int i = 0; i < ips.Count; i++)
                    if (selected[i]) iRetVal++;
                return iRetVal;
            }
        }
        

        public void clear()
        {
            ips = new List<string>();
            selected = new List<bool>();
        }

        public bool save()
        {
            string strTmp = "";
            for (int i = 0; i < ips.Count; i++)
            {
                // The whole text is rebuilt and overwrites the file; an empty list writes an empty
                // file.
                strTmp += ips[i] + "," + selected[i] + g.crlf;
            }
            try
            {
                System.IO.File.WriteAllText(fileName, strTmp);
            }
            catch(Exception ex)
            {
                err = ex.Message;
                return false;
            }
            return true;
        }

        public void sort()
        {
        }

        public void add(string pIP, bool pSelected)
        {
            // An address already present is ignored and keeps its old flag.
            if (ips.IndexOf(pIP) < 0)
            {
                ips.Add(pIP);
                selected.Add(pSelected);
            }
        }

        public void delSelected()
        {
            // Walks backwards so that removing an entry does not shift the ones still to visit.
            for (int i = ips.Count - 1; i >= 0; i--)
            {
                if (selected[i])
                    del(ips[i]);
            }
        }

        public void del(string pIP)
        {
            for (int i = 0; i < ips.Count; i++)
            {
                if (ips[i] == pIP)
                {
                    ips.RemoveAt(i);
                    selected.RemoveAt(i);
                    return;
                }
            }
        }

        public void set(string pIP, bool pSelected)
        {
            // Moves the address to the end of the list with the new flag, or simply adds it if
            // absent.
            del(pIP);
            add(pIP, pSelected);
        }
    }
}
