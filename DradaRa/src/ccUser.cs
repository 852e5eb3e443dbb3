/*
 * Holds one user record and moves it between fields, a DataRow and files under g.appPathUsers.
 * Each record lives in a .tid file named after uid2 with leading zeros trimmed, and a separate
 * .uid file maps uid to uid2, so a lookup by uid reads two files. uString builds the text form and
 * parse reads it back, so both must use the same keys. save writes the record, encoded when
 * g.encodeUsers is set, and can also write the .uid map.
 */
using System;
using System.IO;
using System.Data;


namespace DradaRa
{
    public class ccUser
    {
        ccGlobal g;
        /// <summary>
        /// Tells the constructor whether its ID is a uid or a uid2.
        /// </summary>
        public enum eIDType {uid,uid2}
        public ccUser(ref ccGlobal pG)
        {
            g = pG;
        }
        /// <summary>
        /// Lookup by uid goes through the .uid file to find uid2 first. The .uid contents are plain
        /// text, as save writes them. If either file is missing, the object keeps its field
        /// defaults.
        /// </summary>
        public ccUser(ref ccGlobal pG, string pID, eIDType pIDType)
        {
            g = pG;
            // A uid2 has leading zeros trimmed to match the .tid name; a uid is used as given.
            ufile = g.appPathUsers + (pIDType == eIDType.uid ? pID + ".uid" : pID.TrimStart('0') + ".tid");
            if (!File.Exists(ufile)) return;
            if (pIDType == eIDType.uid)
            {
                // uid2 is taken from the map file, so it is set even when the .tid it points to is
                // missing.
                uid2 = File.ReadAllText(ufile);
                ufile = g.appPathUsers + uid2 + ".tid";
            }
            if (!File.Exists(ufile)) return;
            parse(read(ufile));
        }

        /// <summary>
        /// Needs uid2 or uid already set: it tries the .tid named by uid2, and only when that is
        /// missing looks up uid2 through the .uid map and tries again.
        /// </summary>
        public void getUser()
        {
            ufile = file;
            if (!File.Exists(ufile))
            {
                ufile = g.appPathUsers + uid + ".uid";
                if (!File.Exists(ufile)) return;
                uid2 = File.ReadAllText(ufile);
                // file is computed anew here, so it now uses the uid2 just read.
                ufile = file;
            }
            if (!File.Exists(ufile)) return;
            parse(read(ufile));
        }

        /// <summary>
        /// Every column is read as a string inside its own try, so a missing column or failed
        /// conversion leaves that field at its default while the rest still load; flags are true
        /// only when the text equals g.bTrue.
        /// </summary>
        public ccUser(ref ccGlobal pG, DataRow pR)
        {
            g = pG;
            try { uid = pR.Field<string>("uid").ToString(); }
            catch { }
            try { uid2 = pR.Field<string>("uid2").ToString(); }
            catch
            {
                try
                {
                    uid2 = pR.Field<string>("uid2").ToString();
                }
                catch { }
            }

            try { admin = pR.Field<string>("admin").ToString() == g.bTrue; }
            catch { }

            try { cert = g.sToDt(pR.Field<string>("cert")); }
            catch { }

            try { dept = pR.Field<string>("dept"); }
            catch { }

            try { ereq = pR.Field<string>("ereq"); }
            catch { }

            try { eret = pR.Field<string>("eret"); }
            catch { }

            try { fn = pR.Field<string>("fn"); }
            catch { }

            try { g1 = pR.Field<string>("g1"); }
            catch { }

            try { g2 = pR.Field<string>("g2"); }
            catch { }

            try { keypad = pR.Field<string>("keypad").ToString() == g.bTrue; }
            catch { }

            try { ln = pR.Field<string>("ln"); }
            catch { }

            try { mn = pR.Field<string>("mn"); }
            catch { }

            try { pin = pR.Field<string>("pin"); }
            catch { }

            try { pinex = g.sToDt(pR.Field<string>("pinex")); }
            catch { }

            try { pinretry = g.toInt(pR.Field<string>("pinretry")); }
            catch { }

            try { shift = pR.Field<string>("shift"); }
            catch { }

            try { smock = pR.Field<string>("smock").ToString() == g.bTrue; }
            catch { }



        }

        /// <summary>
        /// Builds a user from the text form produced by uString.
        /// </summary>
        public ccUser(ref ccGlobal pG, string pS)
        {
            g = pG;
            parse(pS);
        }

        /// <summary>
        /// Member names are the keys in the text form; a renamed member no longer matches records
        /// already saved.
        /// </summary>
        private enum p
        { 
            admin, cert, dept, eloc, email, ereq,
            ereqchoice, eret, estat, etdt, fn, g1,
            g2, keypad, ln, mgr, mn, periodic,
            pin, pinex, pinretry, pw, pwex, shift,
            smock, sms, uid, uid2
        }

        
        public string name
        {
            get
            {
                // Without a saved .tid, an empty ln gives "Unknown ID".
                if (!File.Exists(file))
                {
                    return ln == "" ? "Unknown ID" : ln + (", " + fn + " " + mn == ",  " ? "" : ", " + fn + " " + mn);
                }
                else
                {
                    // With a saved record, an empty ln and fn give an empty name; otherwise the
                    // parts are joined as "ln, fn mn".
                    return ln == "" && fn == "" ? "" : ln + ", " + fn + " " + (mn == "" ? "" : mn);
                }
            }
        }

        /// <summary>
        /// Leading zeros are trimmed from the file name, so "007" and "7" share one file.
        /// </summary>
        public string file
        {
            get
            {
                return g.appPathUsers + uid2.TrimStart('0') + ".tid";
            }
        }

        // A record is read back the way save wrote it: encoded only when g.encodeUsers is set.
        private string read(string pFile) { return g.encodeUsers ? g.dec(File.ReadAllText(pFile)) : File.ReadAllText(pFile); }

        /// <summary>
        /// Returns false only when the users folder can't be made; otherwise it returns whether the
        /// .tid exists after writing. The .uid map is written only when uid is set and pLoginUIDOK
        /// is true, and a file still missing after its write is logged.
        /// </summary>
        public bool save(bool pLoginUIDOK)
        {
            if (!g.dirExists(g.appPathUsers))
            { if (!g.dirCreate(g.appPathUsers)) return false; }

            g.FileWriteAllText(file, g.encodeUsers ? g.enc(uString) : uString);
            if (!File.Exists(file)) g.logSys("1 err saving file:" + file, "ccUser");
            if (uid != "" && pLoginUIDOK)
            {
                g.FileWriteAllText(g.appPathUsers + uid + ".uid", uid2.TrimStart('0'));
                if (!File.Exists(g.appPathUsers + uid + ".uid"))
                {
                    g.logSys("2 err saving file:" + g.appPathUsers + uid + ".uid", "ccUser");
                }
            }
            return File.Exists(file);
        }

        public string uString
        {
            get
            {
                // The uid;uid2; prefix lets parse tell a full record from a bare list of pairs.
                // Values must not contain ',', '=' or ';', because parse splits on them.
                string s = uid + ";" + uid2 + ";";
                s += addVal(p.admin, admin.ToString());
                s += addVal(p.cert, g.dtToS(cert));
                s += addVal(p.dept, dept);
                s += addVal(p.eloc, eloc);
                s += addVal(p.email, email);
                s += addVal(p.ereq, ereq);
                s += addVal(p.eret, eret);
                s += addVal(p.estat, estat);
                s += addVal(p.etdt, g.dtToS(etdt));
                s += addVal(p.fn, fn);
                s += addVal(p.g1, g1);
                s += addVal(p.g2, g2);
                s += addVal(p.keypad, keypad.ToString());
                s += addVal(p.ln, ln);
                s += addVal(p.mn, mn);
                s += addVal(p.periodic, periodic.ToString());
                s += addVal(p.pin, pin);
                s += addVal(p.pinex, g.dtToS(pinex));
                s += addVal(p.pinretry, pinretry.ToString());
                s += addVal(p.pw, pw);
                s += addVal(p.pwex, g.dtToS(pwex));
                s += addVal(p.shift, shift);
                s += addVal(p.smock, smock.ToString());
                s += addVal(p.sms, sms);
                s += addVal(p.uid, uid);
                s += addVal(p.uid2, uid2);
                return s;
            }
        }

        private string addVal(p pP, string pVal)
        {
            return pP.ToString() + "=" + pVal + ",";
        }

        public void parse(string pParms)
        {
            string s = pParms;
            // Example: "7;12;fn=Ann,ln=Lee," leaves "fn=Ann,ln=Lee,"; text without ';' is parsed
            // whole.
            if (s.Contains(";")) s = pParms.Split(';')[2];
            string[] vals = s.Split(',');
            foreach (string f in vals)
            {
                string[] vs = f.Split('=');
                // Pieces with no '=', such as the empty one after the final comma, are skipped;
                // absent keys leave their fields untouched, a repeated key keeps its last value,
                // and text after a second '=' is dropped.
                if (vs.Length > 1)
                {
                    if (vs[0] == p.admin.ToString()) { admin = vs[1] == g.bTrue; }
                    if (vs[0] == p.cert.ToString()) { cert = g.sToDt(vs[1]); }
                    if (vs[0] == p.dept.ToString()) { dept = vs[1]; }
                    if (vs[0] == p.eloc.ToString()) { eloc = vs[1]; }
                    if (vs[0] == p.email.ToString()) { email = vs[1]; }
                    if (vs[0] == p.ereq.ToString()) { ereq = vs[1]; }
                    if (vs[0] == p.eret.ToString()) { eret = vs[1]; }
                    if (vs[0] == p.estat.ToString()) { estat = vs[1]; }
                    if (vs[0] == p.etdt.ToString()) { etdt = g.sToDt(vs[1]); }
                    if (vs[0] == p.fn.ToString()) { fn = vs[1]; }
                    if (vs[0] == p.g1.ToString()) { g1 = vs[1]; }
                    if (vs[0] == p.g2.ToString()) { g2 = vs[1]; }
                    if (vs[0] == p.keypad.ToString()) { keypad = vs[1] == g.bTrue; }
                    if (vs[0] == p.ln.ToString()) { ln = vs[1]; }
                    if (vs[0] == p.mn.ToString()) { mn = vs[1]; }
                    if (vs[0] == p.periodic.ToString()) { periodic = vs[1] == g.bTrue; }
                    if (vs[0] == p.pin.ToString()) { pin = vs[1]; }
                    if (vs[0] == p.pinex.ToString()) { pinex = g.sToDt(vs[1]); }
                    if (vs[0] == p.pinretry.ToString()) { pinretry = g.toInt(vs[1]); }
                    if (vs[0] == p.pw.ToString()) { pw = vs[1]; }
                    if (vs[0] == p.pwex.ToString()) { pwex = g.sToDt(vs[1]); }
                    if (vs[0] == p.shift.ToString()) { shift = vs[1]; }
                    if (vs[0] == p.smock.ToString()) { smock = vs[1] == g.bTrue; }
                    if (vs[0] == p.sms.ToString()) { sms = vs[1]; }
                    // The uid and uid2 before the semicolons are not read, so these pairs are
                    // their only source here.
                    if (vs[0] == p.uid.ToString()) { uid = vs[1]; }
                    if (vs[0] == p.uid2.ToString()) { uid2 = vs[1]; }
                }
            }
        }

        private int toInt(string pS)
        {
            return Convert.ToInt32(pS);
        }


        public bool admin = false;
        public DateTime cert;
        public string dept = "";
        public string eloc = "";
        public string email = "";
        public string ereq = "";
        public string ereqchoice = "";
        public string eret = "0400";
        public string estat = "";
        public DateTime etdt;
        public string fn = "";
        public string g1 = "";
        public string g2 = "";
        public bool keypad = true;
        public string ln = "";
        public string mn = "";
        public bool periodic = false;
        public string pin = "";
        public DateTime pinex;
        public int pinretry = 0;
        public string pw = "";
        public DateTime pwex;
        public string shift = "";
        public bool smock = false;
        public string sms = "";
        public string uid = "";
        public string uid2 = "";
        /// <summary>
        /// Path the constructor or getUser last read from, while file is always the computed .tid
        /// path.
        /// </summary>
        private string ufile = "";
    }
}
