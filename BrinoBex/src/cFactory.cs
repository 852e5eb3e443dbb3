/*
 * Holds device settings (an operating mode, a test value, a time zone and four level values) read
 * from a file of name,value lines and written back in the same form. The constructor first seeds
 * the four level values from the preference object, then lets any matching line in the file
 * override them. save rewrites the whole file, one line per setting in enum p order.
 */
using System;
using System.IO;
using DradaRa;

namespace BrinoBex
{
    public class cFactory
    {
        /// <summary>
        /// Each member name is the key written in the file, so a renamed member no longer matches
        /// existing files.
        /// </summary>
        public enum p { opMode, testB, timeZone, levFH, levFL, levWH, levWL }
        public enum opModes { AccessControl, ESDTest, TimeClock }
        public DateTime dtMfg;
        public opModes opMode = opModes.ESDTest;
        public int levFH = 0;
        public int levFL = 0;
        public int levWH = 0;
        public int levWL = 0;
        public int testB = 0;
        public int timeZone = 0;
        // True when the settings were read from the file rather than left at their defaults.
        public bool fromFile = false;

        private string file = "";
        private ccGlobal g;
        private ccPrefLORBELIXXi psx;

        public cFactory(ref ccGlobal pG, ref ccPrefLORBELIXXi pPSX, string pFile)
        {
            g = pG;
            psx = pPSX;
            levFH = g.toInt(psx.levFH);
            levFL = g.toInt(psx.levFL);
            levWH = g.toInt(psx.levWH);
            levWL = g.toInt(psx.levWL);

            // An empty path means default.cf under the application path, the same file the
            // parameterless save writes.
            if (pFile == "") pFile = g.appPath + "default.cf";
            file = pFile;
            if (File.Exists(file)) 
            {
                fromFile = true;
                string[] ss = File.ReadAllLines(file);
                string s;
                string[] vs;
                string n, v;
                foreach (string ff in ss)
                {
                    s = ff;
                    // Every line must hold a comma, because vs[1] is read without a check; text
                    // after a second comma is ignored.
                    vs = s.Split(',');
                    n = vs[0];
                    v = vs[1];
                    if (n == p.opMode.ToString())
                    {
                        // An opMode value matching no mode leaves opMode unchanged, and the line
                        // is dropped.
                        if (v == opModes.AccessControl.ToString()) { opMode = opModes.AccessControl; continue;}
                        if (v == opModes.ESDTest.ToString()) { opMode = opModes.ESDTest; continue; } 
                        if (v == opModes.TimeClock.ToString()) { opMode = opModes.TimeClock; continue; }
                    }
                    if (n == p.testB.ToString()) { testB = g.toInt(v); continue; }
                    if (n == p.timeZone.ToString()) { timeZone = g.toInt(v); continue; }
                    if (n == p.levFH.ToString()) { levFH = g.toInt(v); continue; }
                    if (n == p.levFL.ToString()) { levFL = g.toInt(v); continue; }
                    if (n == p.levWH.ToString()) { levWH = g.toInt(v); continue; }
                    if (n == p.levWL.ToString()) { levWL = g.toInt(v); continue; }
                }
            }
        }

        public void save() 
        {
            save (g.appPath + "default.cf");
        }

        public void save(string pFile) 
        {
            // write appends, so the old file is deleted first; otherwise earlier lines would
            // remain.
            File.Delete(pFile);
            file = pFile;
            write(p.opMode, opMode);
            write(p.testB, testB);
            write(p.timeZone, timeZone);
            write(p.levFH, levFH);
            write(p.levFL, levFL);
            write(p.levWH, levWH);
            write(p.levWL, levWL);      
        }

        private void write(p pP, object pVal)
        {
            File.AppendAllText(file, pP.ToString() + "," + pVal.ToString() + g.crlf);
        }
        
    }
}
