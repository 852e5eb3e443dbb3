/*
 * Holds one transaction record: its type, time, user, id source and address, plus, for esd
 * records, four per-channel codes, four measured values, four limits, temperature and humidity.
 * The first constructor fills the record from live state in psx. By type, it then either builds
 * the coded v5raw string through setV5, or decodes a raw esd reply through setESD, which hands off
 * to setPFOverall. parse rebuilds a record from a saved comma-separated key=value line, and save
 * writes that line to a timestamped file and refreshes several side files. Every constructor calls
 * reset before setting anything else, because reset blanks nearly every field.
 */
using System;
using System.IO;
using System.Linq;

namespace DradaRa
{
    public class ccTX
    {
        /// <summary>
        /// Supplies live readings and settings: last temperature and humidity, network address, the
        /// latest raw device reply, the four limit values, the unknown-login flag and the logged-in
        /// user id used by save. Every constructor assigns it before calling reset, which reads
        /// netIPAddress from it.
        /// </summary>
        private ccPrefLORBELIXXi psx;
        private ccGlobal g;

        /// <summary>
        /// Full path of the record file; empty until save builds it from the timestamp and the type
        /// extension.
        /// </summary>
        public string file = "";
        public string fileAC = "";

        public ccUser u;

        /// <summary>
        /// Only the esd branch of the first constructor sets this, from the user's request digit.
        /// reset does not clear it, and it picks the branch in setPFOverall. Left at none,
        /// setPFOverall builds only the timestamp and id prefix.
        /// </summary>
        public testTypes testType = testTypes.none;
        public txTypes type = txTypes.none;
        public DateTime dt;
        /// <summary>
        /// Per-type payload. For ac and tc its first character is the outcome letter read by setV5
        /// and txexpand, and for unknownid it is "A" or "D". For pin and most esd records, save
        /// replaces it with ",key=value" pairs before writing.
        /// </summary>
        public string dat = "";
        public string ip = "";
        public idSources idSource = idSources.none;
        public string result = "";

        public string temp;
        public string rh;

        /// <summary>
        /// xiraw is the esd reply with marker characters stripped. v5raw is the coded string built
        /// by setV5 or setPFOverall: a timestamp and padded badge id followed by a two-digit
        /// outcome code.
        /// </summary>
        public string xiraw = "";
        public string v5raw = "";

        /// <summary>
        /// One-character channel codes for wrist 1, wrist 2, left and right: "0" not used, "1" low,
        /// "2" pass, "3" high. This is the mapping txexpand prints.
        /// </summary>
        public string pfw1;
        public string pfw2;
        public pfTypes pfOverall = pfTypes.None;
        public string pfl;
        public string pfr;
        /// <summary>
        /// Measured values for the four channels. setESD fills them from getOhms, and parse fills
        /// them from the a1, a2, al and ar keys.
        /// </summary>
        public string a1;
        public string a2;
        public string al;
        public string ar;
        /// <summary>
        /// Limit values copied from psx.levWL, levWH, levFL and levFH in setESD; save writes them
        /// into esd records.
        /// </summary>
        public string lwl;
        public string lwh;
        public string lfl;
        public string lfh;

        /// <summary>
        /// Copy of the user's ereq digit, written by save as the "eq" key and shown by txexpand
        /// after "ESD".
        /// </summary>
        public string esdReq = "";

        /// <summary>
        /// Builds a live transaction. reset runs first because it blanks temp and rh, which are
        /// then refilled from psx. Each type then gets its v5raw or decoded esd data.
        /// </summary>
        public ccTX(ccGlobal pG, ccPrefLORBELIXXi pPSX, ccUser pU, idSources pIDSource, txTypes pTxType)
        {
            g = pG;
            psx = pPSX;
            reset(pTxType);
            temp = psx.tempLast;
            rh = psx.rhLast;
            ip = psx.netIPAddress;

            type = pTxType;
            setUser(pU);
            // A request value of "7" is replaced on the shared user object itself, so esdReq and
            // later readers see the chosen value, not "7".
            if (u.ereq == "7") u.ereq = u.ereqchoice;
            esdReq = u.ereq;
            idSource = pIDSource;

            switch (pTxType)
            {
                case (txTypes.ac):
                    // dat must hold the raw reply before setV5 runs, because setV5 reads its first
                    // character to pick the code.
                    dat = psx.raw;
                    setV5(txTypes.ac);
                    break;
                case (txTypes.esd):
                    string esdreqfinal = u.ereq;
                    // A request of "6" is resolved through ereqchoice here only. esdReq keeps "6",
                    // while testType follows the chosen value.
                    if (u.ereq == "6") esdreqfinal = u.ereqchoice;
                    // Digits "0" to "5" pick the test type, for example "3" gives footAndWrist.
                    // Any other value leaves testType as it was, none for a new object.
                    switch (esdreqfinal)
                    {
                        case "0":
                            testType = testTypes.none;
                            break;
                        case "1":
                            testType = testTypes.wrist;
                            break;
                        case "2":
                            testType = testTypes.foot;
                            break;
                        case "3":
                            testType = testTypes.footAndWrist;
                            break;
                        case "4":
                            testType = testTypes.footOrWrist;
                            break;
                        case "5":
                            testType = testTypes.footWristOptional;
                            break;
                        default:
                            break;
                    }
                    // Passing None sends setESD down its decoding path rather than the cancel or
                    // timeout path.
                    setESD(psx.raw, pfTypes.None);
                    break;
                case (txTypes.pin):
                    // pin needs no dat; setV5 appends u.pin directly.
                    setV5(txTypes.pin);
                    break;
                case (txTypes.tc):
                    dat = psx.raw;
                    setV5(txTypes.tc);
                    break;
                case (txTypes.unknownid):
                    // The unknown-id outcome is reduced to "A" or "D" so that setV5 can append
                    // "99" or "88".
                    dat = psx.loginUnknown ? "A" : "D";
                    setV5(txTypes.unknownid);
                    break;
            }

          
        }

        /// <summary>
        /// Bare record with type none. save returns at once for it unless a later call such as
        /// parse sets a type.
        /// </summary>
        public ccTX(ref ccGlobal pG, ref ccPrefLORBELIXXi pPSX)
        {
            g = pG;
            psx = pPSX;
            reset(txTypes.none);
        }

        /// <summary>
        /// Record from explicit values. No v5raw is built, and temp and rh stay empty from reset.
        /// </summary>
        public ccTX(ref ccGlobal pG, ref ccPrefLORBELIXXi pPSX, ccUser pU, txTypes pType, string pData, DateTime pDT)
        {
            g = pG;
            psx = pPSX;
            reset(txTypes.none);
            u = pU;
            dt = pDT;
            dat = pData;
            idSource = idSources.none;
            type = pType;
        }

        /// <summary>
        /// Record stamped with the current time and the psx address, with type none until set
        /// later.
        /// </summary>
        public ccTX(ref ccGlobal pG, ref ccPrefLORBELIXXi pPSX, ccUser pU, idSources pIDSource)
        {
            g = pG;
            psx = pPSX;
            reset(txTypes.none);
            u = pU;
            idSource = pIDSource;
            dt = DateTime.Now;
            ip = psx.netIPAddress;
        }

        /// <summary>
        /// Exact, case-sensitive match against enum names. For example "esd" gives esd, while "ESD"
        /// or any unknown text gives none.
        /// </summary>
        public txTypes sToType(string pS)
        {
            if (pS == txTypes.ac.ToString())
            {
                return txTypes.ac;
            }
            else if (pS == txTypes.adminlogin.ToString())
            {
                return txTypes.adminlogin;
            }
            else if (pS == txTypes.esd.ToString())
            {
                return txTypes.esd;
            }
            else if (pS == txTypes.pin.ToString())
            {
                return txTypes.pin;
            }
            else if (pS == txTypes.tc.ToString())
            {
                return txTypes.tc;
            }
            else if (pS == txTypes.unknownid.ToString())
            {
                return txTypes.unknownid;
            }
            else
            {
                return txTypes.none;
            }
        }

        public idSources sToIdSourceType(string pS)
        {
            // The input is lower-cased, so this only matches because every idSources name is
            // lower case.
            pS = pS.ToLower();
            if (pS == idSources.barcode.ToString())
            {
                return idSources.barcode;
            }
            else if (pS == idSources.hid.ToString())
            {
                return idSources.hid;
            }
            else if (pS == idSources.hid2.ToString())
            {
                return idSources.hid2;
            }
            else if (pS == idSources.keypad.ToString())
            {
                return idSources.keypad;
            }
            else if (pS == idSources.serial.ToString())
            {
                return idSources.serial;
            }
            else if (pS == idSources.serial2.ToString())
            {
                return idSources.serial2;
            }
            else if (pS == idSources.extbarcode.ToString())
            {
                return idSources.extbarcode;
            }
            else if (pS == idSources.exthid.ToString())
            {
                return idSources.exthid;
            }
            else
            {
                return idSources.none;
            }
        }

        /// <summary>
        /// Clears the time-stamped and per-record fields, re-reads the address from psx, and sets
        /// the type. It leaves u, testType and fileAC untouched.
        /// </summary>
        public void reset(txTypes pType)
        {
            dt = DateTime.Now;
            this.file = "";
            this.type = pType;
            dat = "";
            ip = psx.netIPAddress;
            temp = "";
            rh = "";
            this.idSource = idSources.none;
            result = "";
            xiraw = "";
            v5raw = "";

            this.pfw1 = "";
            this.pfw2 = "";
            this.pfl = "";
            this.pfr = "";
            this.pfOverall = pfTypes.None;
            this.a1 = "";
            this.a2 = "";
            this.al = "";
            this.ar = "";
            this.lwl = "";
            this.lwh = "";
             this.lfl = "";
            this.lfh = "";

            this.esdReq = "";
        }

        public void setUser(ccUser pU)
        {
            u = pU;
        }

        /// <summary>
        /// Cancel and Timeout skip decoding entirely: the existing channel codes are kept and setV5
        /// appends the cancel or timeout code. Any other value decodes pESDData.
        /// </summary>
        public void setESD(string pESDData, pfTypes pPFType)
        {
            if ((pPFType == pfTypes.Cancel) || (pPFType == pfTypes.Timeout))
            {
                pfOverall = pPFType;
                setV5(txTypes.esd);
            }
            else
            {
                ccXiAnalog a = new ccXiAnalog();
                // After "R", carriage returns and g.esc are removed, the reply is read at fixed
                // offsets: four one-character codes at 0 to 3, then four 4-character fields at 4,
                // 8, 12 and 16. Fewer than 20 characters makes Substring throw
                // ArgumentOutOfRangeException, which is not caught here. For example, a stripped
                // reply starting "2200" gives wrist 1 pass, wrist 2 pass and both feet unused.
                xiraw = pESDData.Replace("R", "").Replace("\r", "").Replace(g.esc,"");
                pfw1 = xiraw.Substring(0, 1);
                pfw2 = xiraw.Substring(1, 1);
                pfl = xiraw.Substring(2, 1);
                pfr = xiraw.Substring(3, 1);
                a1 = a.getOhms(psx, xiraw.Substring(4, 4), ccXiAnalog.WristOrFoot.wrist1);
                a2 = a.getOhms(psx, xiraw.Substring(8, 4), ccXiAnalog.WristOrFoot.wrist2);
                // Both foot fields go through getOhms with the same foot selector; only the two
                // wrist fields use separate selectors.
                al = a.getOhms(psx, xiraw.Substring(12, 4), ccXiAnalog.WristOrFoot.foot);
                ar = a.getOhms(psx, xiraw.Substring(16, 4), ccXiAnalog.WristOrFoot.foot);
                lwl = psx.levWL;
                lwh = psx.levWH;
                lfh = psx.levFH;
                lfl = psx.levFL;
                esdReq = u.ereq;
                // Must run after the codes and u are set, since it builds v5raw from dt and u.uid2
                // and then chooses outcome codes from the four channel codes.
                setPFOverall();
            }

            
        }

        /// <summary>
        /// Splits on ',' and then each piece on '=', so a value containing either character is cut.
        /// Pieces with unknown keys, or with no '=', are ignored. A known key with no '=' makes
        /// e[1] throw IndexOutOfRangeException. Because save writes dat values that begin with ",",
        /// keys such as e1 or overall reach this loop as top-level keys.
        /// </summary>
        public void parse(string pDat)
        {
            //type=ac,dt=190926123456,id1=000001,ids=barcode,ip=10.10.10.10,dat=ac,O,M,Xi01,11223344,33,1,P
            u = new ccUser(ref g);
            string t = pDat;
            string[] split = t.Split(',');
            foreach (string s in split)
            {
                string[] e = s.Split('=');
                switch (e[0])
                {
                    case "dt":
                        dt = g.sToDt(e[1]);
                        break;
                    case "type":
                        type = sToType(e[1]);
                        break;
                    case "id1":
                        u.uid = e[1];
                        break;
                    case "id2":
                        u.uid2 = e[1];
                        break;
                    case "ids":
                        idSource = sToIdSourceType(e[1]);
                        break;
                    case "ip":
                        ip = e[1];
                        break;
                    case "dat":
                        dat = e[1];
                        break;
                    case "pin":
                        u.pin = e[1];
                        break;
                    case "pinex":
                        u.pinex = g.sToDt(e[1]);
                        break;
                    case "a1":
                        a1 = e[1];
                        break;
                    case "a2":
                        a2 = e[1];
                        break;
                    case "al":
                        al = e[1];
                        break;
                    case "ar":
                        ar = e[1];
                        break;
                    case "e1":
                        pfw1 = e[1];
                        break;
                    case "e2":
                        pfw2 = e[1];
                        break;
                    case "el":
                        pfl = e[1];
                        break;
                    case "er":
                        pfr = e[1];
                        break;
                    case "eq":
                        esdReq = e[1];
                        break;
                    case "v5raw":
                        v5raw = e[1];
                        break;
                    case "xiraw":
                        xiraw = e[1];
                        break;
                    case "temp":
                        temp = e[1];
                        break;
                    case "rh":
                        rh = e[1];
                        break;
                    case "overall":
                        // Only the first letter counts, matching save's pfOverall.ToString()
                        // output; for example "Pass" gives Pass. An unknown letter leaves
                        // pfOverall unchanged, and an empty value throws.
                        string z = e[1].Substring(0, 1);
                        if (z == "C") pfOverall = pfTypes.Cancel;
                        if (z == "H") pfOverall = pfTypes.High;
                        if (z == "L") pfOverall = pfTypes.Low;
                        if (z == "N") pfOverall = pfTypes.None;
                        if (z == "P") pfOverall = pfTypes.Pass;
                        if (z == "T") pfOverall = pfTypes.Timeout;
                        break;
                    default: //unknown tag
                        break;
                }
            }

            ccUser uu = new ccUser(ref g, u.uid2, ccUser.eIDType.uid2);
            // An empty user id becomes "U". save skips user updates for "U", and txexpand omits
            // ids starting with "U".
            if (u.uid == "") u.uid = "U";
        }

        /// <summary>
        /// Colon-joined summary after v5raw and "#": wrist 1, wrist 2, left, right, temperature and
        /// humidity, with "N" for an unused channel. If wrist 1 is unused, both wrist fields are
        /// "N" whatever pfw2 holds. For example, pfw1 "2", pfw2 "0", both feet "0", a1 "1.2M", temp
        /// "23.5°C" and rh "40" give v5raw#1.2M:N:N:N:23.5 C:40.
        /// </summary>
        public string txATH
        {
            get
            {
                string txt = v5raw + "#";
                if (pfw1 == "0") //wrist not used
                {
                    txt += "N:N:";
                }
                else
                {
                    txt += a1 + ":";
                    txt += (pfw2 == "0") ? "N:" : a2 + ":";
                }
                txt += (pfl == "0") ? "N:" : al + ":";
                txt += (pfr == "0") ? "N:" : ar + ":";
                // The degree sign becomes a space, and Trim only removes spaces at the ends.
                txt += temp.Replace("°", " ").Trim() + ":";
                txt += rh;

                return txt;
            }
        }

        /// <summary>
        /// Builds a readable line of the record. Any exception in the outer try, such as an empty
        /// dat for ac or a null u, stops the build and returns the text so far.
        /// </summary>
        public string txexpand
        {
            get
            {
                string a = "";
                string txt = "";
                try
                {
                    txt += "Time=" + dt.ToString("yyyy-MM-dd HH:mm:ss");
                    txt += ", TX Type=";
                    if (type == txTypes.ac)
                    {

                        switch (dat.Substring(0, 1))
                        {
                            case "A": txt += "ACCESS GRANTED"; break;
                            case "D": txt += "ACCESS DENIED"; break;
                            // For a "C" outcome, the rest of dat after the letter is shown as the
                            // code.
                            case "C": txt += "ACCESS CODE: " + dat.Substring(1, dat.Length - 1); break;
                            default: txt += "AC=" + dat; break;
                        }
                    }
                    else if (type == txTypes.adminlogin)
                    {
                        txt += "ADMIN LOGIN";
                    }
                    else if (type == txTypes.esd)
                    {
                        txt += "ESD " + esdReq;
                    }
                    else if (type == txTypes.pin)
                    {
                        txt += "PIN CHANGE";
                    }
                    else if (type == txTypes.tc)
                    {
                        try
                        {
                            // An empty dat throws here and is caught locally, so the user and
                            // address fields are still added. Letters not listed add nothing after
                            // "TX Type=".
                            string s = dat[0] + "";
                            switch (s)
                            {
                                case "I": txt += "CLOCK IN"; break;
                                case "O": txt += "CLOCK OUT"; break;
                                case "D": txt += "ACCESS DENIED"; break;
                                case "C": txt += "CLOCK IN"; break;
                                case "T": txt += "TIME CLOCK TIMEOUT"; break;
                                case "X": txt += "TIME CLOCK CANCELED"; break;
                            }
                        }
                        catch { }
                    }
                    else if (type == txTypes.unknownid)
                    {
                        txt += "UNKNOWN ID";
                    }

                    // Ids starting with "U" in either case are treated as no user and left out.
                    if (!u.uid.ToUpper().StartsWith("U"))
                    {
                        txt += ", User ID=" + u.uid;
                    }
                    txt += ", Badge ID=" + u.uid2;
                    txt += ", ID Source=" + idSource.ToString().ToUpper();
                    txt += ", IP=" + ip;
                    txt += ", PIN=" + u.pin;
                    if (type == txTypes.esd)
                    {
                        txt += ", Overall=" + pfOverall.ToString().ToUpper();
                        // Channel detail is shown only for High, Low or Pass outcomes.
                        if ((pfOverall != pfTypes.Cancel) && (pfOverall != pfTypes.Timeout) && (pfOverall != pfTypes.None))
                        {
                            // Each channel code maps to a word, and any code other than "1" to "3"
                            // reads "No Test". The measured value follows in parentheses unless
                            // the code is "0". For example, pfw1 "3" with a1 "12M" gives "HIGH (
                            // 12M )".
                            a = (pfw1 == "1") ? "Low" : (pfw1 == "2") ? "Pass" : (pfw1 == "3") ? "High" : "No Test";
                            txt += ", Wrist 1=" + (a + ((pfw1 != "0") ? " ( " + a1 + " )" : "")).ToUpper();
                            a = (pfw2 == "1") ? "Low" : (pfw2 == "2") ? "Pass" : (pfw2 == "3") ? "High" : "No Test";
                            txt += ", Wrist 2=" + (a + ((pfw2 != "0") ? " ( " + a2 + " )" : "")).ToUpper();
                            a = (pfl == "1") ? "Low" : (pfl == "2") ? "Pass" : (pfl == "3") ? "High" : "No Test";
                            txt += ", Left=" + (a + ((pfl != "0") ? " ( " + al + " )" : "")).ToUpper();
                            a = (pfr == "1") ? "Low" : (pfr == "2") ? "Pass" : (pfr == "3") ? "High" : "No Test";
                            txt += ", Right=" + (a + ((pfr != "0") ? " ( " + ar + " )" : "")).ToUpper();
                            txt += ", Xi Raw=" + xiraw;
                            txt += ", Temp=" + temp;
                            txt += ", Humidity=" + rh;
                        }
                    }
                }
                catch { }
                return txt;
            }
        }

        /// <summary>
        /// Rebuilds v5raw from scratch and then appends outcome codes chosen by testType, setting
        /// pfOverall to match. testType none appends nothing.
        /// </summary>
        public void setPFOverall()
        {
            // The badge id is left-padded with zeros to at least four characters and never cut.
            // For example, dt 2019-09-26 12:34:56 and uid2 "7" give "1909261234560007"; a
            // six-digit id is kept whole.
            int idlen = u.uid2.Length;
            int padlen = (idlen >= 4) ? 0 : (4 - idlen);

            this.v5raw = dt.ToString("yyMMddHHmmss") +
                        "".PadLeft(padlen, '0') + u.uid2;

            switch (this.testType)
            { 
                case testTypes.wrist:

                    // Wrist-only scoring. For example, wrist 1 pass with wrist 2 pass or unused
                    // appends "11" and sets Pass, and wrist 2 low appends "33". The wrist-1 low
                    // and high checks run after this chain and set pfOverall last.
                    if (pfw1 == "0") // wrist not used (go to text - AC01, 255 OHMS)
                    {
                        v5raw = v5raw + "00";
                        pfOverall = pfTypes.None;
                    }

                    if ((pfw1 == "2") && ((pfw2 == "2") || (pfw2 == "0"))) // Wrist1 PASS, Wrist2 Pass or Not Used
                    {
                        v5raw = v5raw + "11";
                        pfOverall = pfTypes.Pass;
                    }
                    else if (pfw2 == "1") // Wrist2 LOW
                    {
                        v5raw = v5raw + "33";
                        pfOverall = pfTypes.Low;
                    }
                    else if (pfw2 == "3") // Wrist2 HIGH
                    {
                        v5raw = v5raw + "22";
                        pfOverall = pfTypes.High;
                    }

                    //In the event the codes only have Wrist 1 in a WRIST test
                    if (pfw1 == "1")
                    {
                        v5raw = v5raw + "33"; //WRIST_LOW
                        pfOverall = pfTypes.Low;
                    }

                    if (pfw1 == "3")
                    {
                        v5raw = v5raw + "22"; //WRIST_HIGH
                        pfOverall = pfTypes.High;
                    }
                    break;
                case testTypes.foot:

                    // Foot-only scoring. Left unused gives "00", both passing gives "41", and
                    // otherwise a low side gives "43" and a high side "42". For example, left "2"
                    // and right "3" give "42" and High. A left low or high code is checked after
                    // the right side.
                    if (pfl == "0") //foot not used (go to text - AC01, 255 OHMS)
                    {
                        v5raw += "00";
                        pfOverall = pfTypes.None;
                    }
                    else if ((pfl == "2") && (pfr == "2"))
                    {
                        v5raw = v5raw + "41";
                        pfOverall = pfTypes.Pass;
                    }
                    else
                    {
                        if (pfl == "2") //foot left 
                        {
                            if (pfr == "1") //foot right 
                            {
                                v5raw = v5raw + "43"; //FOOT_LOW
                                pfOverall = pfTypes.Low;
                            }
                            else if (pfr == "3") //foot right
                            {
                                v5raw = v5raw + "42"; //FOOT_HIGH
                                pfOverall = pfTypes.High;
                            }
                        }
                        if (pfl == "1") // foot left
                        {
                            v5raw = v5raw + "43"; //FOOT_LOW
                            pfOverall = pfTypes.Low;
                        }
                        else if (pfl == "3") //foot left
                        {
                            v5raw = v5raw + "42"; //FOOT_HIGH
                            pfOverall = pfTypes.High;
                        }
                    }

                    break;
                case testTypes.footAndWrist:

                    // One else-if chain in which wrist results win over foot results. "55" needs
                    // wrist 1 pass, wrist 2 pass or unused, and both feet passing.
                    if (pfw1 == "0") // wrist not used (go to text - AC01, 255 OHMS)
                    {
                        v5raw = v5raw + "00";
                        pfOverall = pfTypes.None;
                    }
                    else if ((pfw1 == "2") && ((pfw2 == "2") || (pfw2 == "0")) && (pfl == "2") && (pfr == "2"))
                    {
                        pfOverall = pfTypes.Pass;
                        v5raw = v5raw + "55";
                    }

                    else if (pfw1 == "1") //wrist left LOW
                    {
                        pfOverall = pfTypes.Low;
                        v5raw = v5raw + "33"; //WRIST_LOW
                    }
                    else if (pfw1 == "3") //wrist left HIGH
                    {
                        pfOverall = pfTypes.High;
                        v5raw = v5raw + "22"; //WRIST_HIGH
                    }
                    else if (pfw1 == "2") //WRIST LEFT is PASS
                    {
                        if (pfw2 == "1") //WRIST RIGHT = LOW
                        {
                            pfOverall = pfTypes.Low;
                            v5raw = v5raw + "33"; //WRIST_LOW
                        }
                        else if (pfw2 == "3") //WRIST RIGHT = HIGH
                        {
                            pfOverall = pfTypes.High;
                            v5raw = v5raw + "22"; //WRIST_HIGH
                        }
                        else // Wrist right = not used
                        {
                            // Foot codes are reached only when wrist 1 passes and wrist 2 is
                            // neither low nor high. For example, left "1" and right "2" append
                            // "57" and set Low. If one foot is low and the other high, the high
                            // check runs second and sets pfOverall.
                            if ((pfl == "1") || (pfr == "1"))
                            {
                                pfOverall = pfTypes.Low;
                                v5raw = v5raw + "57";
                            }
                            if ((pfl == "3") || (pfr == "3"))
                            {
                                pfOverall = pfTypes.High;
                                v5raw = v5raw + "56";
                            }
                        }
                    }
                    break;
                case testTypes.footOrWrist:
                    // With wrist 1 unused, the feet are scored exactly as in the foot case.
                    // Otherwise the wrists are scored as in the wrist case and the foot codes are
                    // not looked at.
                    if (pfw1 == "0")
                    {
                        //No Wrist Used
                        if (pfl == "0") //foot not used (go to text - AC01, 255 OHMS)
                        {
                            v5raw = v5raw + "00";
                            pfOverall = pfTypes.None;
                        }
                        else if ((pfl == "2") && (pfr == "2"))
                        {
                            v5raw = v5raw + "41";
                            pfOverall = pfTypes.Pass;
                        }
                        else
                        {
                            if (pfl == "2") //foot left 
                            {
                                if (pfr == "1") //foot right 
                                {
                                    v5raw = v5raw + "43"; //FOOT_LOW
                                    pfOverall = pfTypes.Low;
                                }
                                else if (pfr == "3") //foot right
                                {
                                    v5raw = v5raw + "42"; //FOOT_HIGH
                                    pfOverall = pfTypes.High;
                                }
                            }
                            if (pfl == "1") // foot left
                            {
                                v5raw = v5raw + "43"; //FOOT_LOW
                                pfOverall = pfTypes.Low;
                            }
                            else if (pfl == "3") //foot left
                            {
                                v5raw = v5raw + "42"; //FOOT_HIGH
                                pfOverall = pfTypes.High;
                            }
                        }
                      
                    }
                    else
                    {
                        //Wrist1 Used - Wrist2 optional

                        if (pfw1 == "0") // wrist not used (go to text - AC01, 255 OHMS)
                        {
                            v5raw = v5raw + "00";
                            pfOverall = pfTypes.None;
                        }

                        if ((pfw1 == "2") && ((pfw2 == "2") || (pfw2 == "0"))) // Wrist1 PASS, Wrist2 Pass or Not Used
                        {
                            v5raw = v5raw + "11";
                            pfOverall = pfTypes.Pass;
                        }
                        else if (pfw2 == "1") // Wrist2 LOW
                        {
                            v5raw = v5raw + "33"; //WRIST_LOW
                            pfOverall = pfTypes.Low;
                        }
                        else if (pfw2 == "3") // Wrist2 HIGH
                        {
                            v5raw = v5raw + "22"; //WRIST_HIGH
                            pfOverall = pfTypes.High;
                        }

                        //In the event the codes only have Wrist 1 in a WRIST test
                        if (pfw1 == "1")
                        {
                            v5raw = v5raw + "33"; //WRIST_LOW
                            pfOverall = pfTypes.Low;
                        }

                        if (pfw1 == "3")
                        {
                            v5raw = v5raw + "22"; //WRIST_HIGH
                            pfOverall = pfTypes.High;
                        }
                    }
                    break;

                // With wrist 1 unused, the feet are scored as in the foot case. Otherwise the
                // footAndWrist rules apply, including "55" for all passing and "57" or "56" for a
                // foot fault.
                case testTypes.footWristOptional:
                    if (pfw1 == "0")
                    {
                        //No Wrist Used
                        if (pfl == "0") //foot not used (go to text - AC01, 255 OHMS)
                        {
                            v5raw = v5raw + "00";
                            pfOverall = pfTypes.None;
                        }
                        else if ((pfl == "2") && (pfr == "2"))
                        {
                            v5raw = v5raw + "41";
                            pfOverall = pfTypes.Pass;
                        }
                        else
                        {
                            if (pfl == "2") //foot left 
                            {
                                if (pfr == "1") //foot right 
                                {
                                    v5raw = v5raw + "43"; //FOOT_LOW
                                    pfOverall = pfTypes.Low;
                                }
                                else if (pfr == "3") //foot right
                                {
                                    v5raw = v5raw + "42"; //FOOT_HIGH
                                    pfOverall = pfTypes.High;
                                }
                            }
                            if (pfl == "1") // foot left
                            {
                                v5raw = v5raw + "43"; //FOOT_LOW
                                pfOverall = pfTypes.Low;
                            }
                            else if (pfl == "3") //foot left
                            {
                                v5raw = v5raw + "42"; //FOOT_HIGH
                                pfOverall = pfTypes.High;
                            }
                        }


                    }
                    else
                    {
                        //Wrist1 Used - Wrist2 optional

                        if (pfw1 == "0") // wrist not used (go to text - AC01, 255 OHMS)
                        {
                            v5raw = v5raw + "00";
                            pfOverall = pfTypes.None;
                        }else if ((pfw1 == "2") && ((pfw2 == "2") || (pfw2 == "0")) && (pfl == "2") && (pfr == "2"))
                        {
                            pfOverall = pfTypes.Pass;
                            v5raw = v5raw + "55";
                        }else
                        if (pfw1 == "1") //wrist left LOW
                        {
                            pfOverall = pfTypes.Low;
                            v5raw = v5raw + "33"; //WRIST_LOW
                        }
                        else if (pfw1 == "3") //wrist left HIGH
                        {
                            pfOverall = pfTypes.High;
                            v5raw = v5raw + "22"; //WRIST_HIGH
                        }
                        else if (pfw1 == "2") //WRIST LEFT is PASS
                        {
                            if (pfw2 == "1") //WRIST RIGHT = LOW
                            {
                                pfOverall = pfTypes.Low;
                                v5raw = v5raw + "33"; //WRIST_LOW
                            }
                            else if (pfw2 == "3") //WRIST RIGHT = HIGH
                            {
                                pfOverall = pfTypes.High;
                                v5raw = v5raw + "22"; //WRIST_HIGH
                            }
                            else // Wrist right = not used
                            {
                                if ((pfl == "1") || (pfr == "1"))
                                {
                                    pfOverall = pfTypes.Low;
                                    v5raw = v5raw + "57";
                                }
                                if ((pfl == "3") || (pfr == "3"))
                                {
                                    pfOverall = pfTypes.High;
                                    v5raw = v5raw + "56";
                                }
                            }
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Rebuilds v5raw with the same prefix as setPFOverall, then appends a type code. Any
        /// exception, such as an empty dat or a null u, is swallowed, leaving v5raw as far as it
        /// was built.
        /// </summary>
        public void setV5(txTypes pType)
        {
            try
            {
                int idlen = u.uid2.Length;
                int padlen = (idlen >= 4) ? 0 : (4 - idlen);

                this.v5raw = dt.ToString("yyMMddHHmmss") +
                            "".PadLeft(padlen, '0') + u.uid2;

                switch (pType)
                {
                    case txTypes.ac:
                        // Outcome letter "A" appends "99"; anything else, including an empty dat,
                        // appends "88".
                        v5raw = v5raw + ((dat.StartsWith("A")) ? "99" : "88");
                        break;
                    case txTypes.tc:
                        // The first letter of dat, in any case, picks the form. "I" and "O" wrap
                        // the prefix as "T" plus prefix plus "1" or "0", and "C" empties v5raw so
                        // that save writes no v5raw key. Any other unlisted letter leaves just the
                        // prefix.
                        string s = (dat[0] + "").ToUpper();

                        switch (s)
                        {
                            case "I":
                                v5raw = "T" + v5raw + "1";
                                break;
                            case "O":
                                v5raw = "T" + v5raw + "0";
                                break;
                            case "C":
                                v5raw = "";
                                break;
                            case "D":
                            case "T":
                            case "X":
                                v5raw = v5raw + "88";
                                break;

                        }
                        break;
                    case txTypes.esd:
                        // o and p hold the wrist pair and foot pair codes, for example "20" and
                        // "22". The wrist block turns o into a single letter: P, L or H.
                        string o = pfw1 + pfw2;
                        string p = pfl + pfr;

                        // Cancel and Timeout set pfw1 to "0" so the wrist block below is skipped;
                        // only the foot checks can then append more.
                        if (pfOverall == pfTypes.Cancel)
                        {
                            v5raw = v5raw + "86";
                            pfw1 = "0";
                        }

                        if (pfOverall == pfTypes.Timeout)
                        {
                            v5raw = v5raw + "00";
                            pfw1 = "0";
                        }

                        if (pfw1 != "0") //wrist used
                        {
                            if (pfw1 == "0") // wrist not used (go to text - AC01, 255 OHMS)
                            {
                                o = "N";
                                v5raw = v5raw + "00";
                                pfOverall = pfTypes.None;
                            }
                            if (pfw1 == "1") //wrist_low
                            {
                                o = "L";
                                v5raw = v5raw + "33";
                                pfOverall = pfTypes.Low;
                            }
                            if ((pfw1 == "2") && ((pfw2 == "0") || (pfw2 == "2"))) //wrist pass
                            {
                                o = "P";
                                pfOverall = pfTypes.Pass;
                            }
                            if ((pfw1 == "2") && (pfw2 == "1")) //wrist_low
                            {
                                o = "L";
                                v5raw = v5raw + "33";
                                pfOverall = pfTypes.Low;
                            }
                            if ((pfw1 == "2") && (pfw2 == "3")) //wrist_high
                            {
                                o = "H";
                                v5raw = v5raw + "22";
                                pfOverall = pfTypes.High;
                            }
                            if (pfw1 == "3") //wrist_high
                            {
                                v5raw = v5raw + "33";
                                o = "H";
                                v5raw = v5raw + "22";
                                pfOverall = pfTypes.High;
                            }
                            if ((o == "L") || (o == "H")) pfOverall = (o == "L") ? pfTypes.Low : pfTypes.High;
                            // A wrist pass adds a code only when the feet are both unused ("11")
                            // or both passing ("55").
                            if ((o == "P") && (p == "00"))
                            {
                                v5raw = v5raw + "11"; //wrist PASS, Left and Right Not Used
                                pfOverall = pfTypes.Pass;
                            }
                            if ((o == "P") && (p == "22"))
                            {
                                v5raw = v5raw + "55"; //wrist PASS, Left and Right PASS
                                pfOverall = pfTypes.Pass;
                            }
                        }
                        // The foot checks run after the wrist block for every esd record, so they
                        // set pfOverall last whenever p matches one of them.
                        if (p == "00") //left, right not used (AC01, 255 OHMS)
                        {
                            v5raw = v5raw += "00"; //LEFT, RIGHT NOT USED
                            pfOverall = pfTypes.None;
                        }
                        if (p == "22")
                        {
                            v5raw = v5raw + "41"; //left, right PASS
                            pfOverall = pfTypes.Pass;
                        }
                        if (p.Contains("1") || p.Contains("3")) //left or right has a low or high
                        {
                            // Picks the failing side: the right code when the left passes,
                            // otherwise the left code. For example, left "2" and right "1" give
                            // "1", which appends "43" and Low; left "3" and right "1" give "3",
                            // which appends "42" and High.
                            string fLetter = (pfl == "2") ? pfr : pfl;
                            switch (fLetter)
                            {
                                case "3": v5raw = v5raw + "42"; pfOverall = pfTypes.High; break; //high
                                case "2": v5raw = v5raw + "41"; pfOverall = pfTypes.Pass; break; //pass
                                case "1":
                                    v5raw = v5raw + "43"; pfOverall = pfTypes.Low; break; //low
                            }
                        }

                        result = "ESD Test: " + pfOverall;
                        break;
                    case txTypes.pin:
                        // The pin record is "P", then the prefix, then the pin itself.
                        v5raw = "P" + v5raw + u.pin;
                        result = "PIN Change";
                        break;
                    case txTypes.adminlogin:
                        result = "Admin Login";
                        break;
                    case txTypes.unknownid:
                        // dat is "A" or "D" from the first constructor, giving "99" or "88".
                        v5raw = v5raw + ((dat.StartsWith("A")) ? "99" : "88");
                        break;
                }
            }
            catch { }
        }

        /// <summary>
        /// Normal save, which also writes the side files and then the meter and user updates.
        /// </summary>
        public void save()
        {
            save(false);
        }

        public void save(bool pDebug)
        {
            // Records with type none are never written, and the meter and user are left untouched.
            if (type == txTypes.none) return; //get out of here - we don't save these
          
            if (!Directory.Exists(g.appPathTxs)) Directory.CreateDirectory(g.appPathTxs);
            // The name is the tx folder plus a timestamp from one of two formatters chosen by
            // pDebug. Two records of the same type with the same formatted timestamp map to the
            // same path.
            this.file = g.appPathTxs + (pDebug ? g.dtyyyyMMddHHmmssff(dt) : g.dtyyyyMMddHHmmss(dt));
            switch (type)
            {
                case txTypes.ac:
                    this.file += ".ATX";
                    break;
                case txTypes.adminlogin:
                    this.file += ".MTX";
                    break;
                case txTypes.esd:
                    this.file += ".ETX";
                    break;
                case txTypes.pin:
                    this.file += ".PTX";
                    break;
                case txTypes.tc:
                    this.file += ".TTX";
                    break;
                case txTypes.unknownid:
                    this.file += ".UTX";
                    break;
            }

            if (type == txTypes.pin)
            {
                // The pin payload carries the new pin and an expiry 365 days from now, passed
                // through g.dt2359 before formatting.
                dat = ",pin=" + u.pin +
                       ",pinex=" + g.dtyyyyMMddHHmmss(g.dt2359(DateTime.Now.AddDays(365)));
            }

            // An esd record other than cancel or timeout is saved with its channel codes, values,
            // limits and readings as ",key=value" pairs. Written as "dat=,e1=…", these come back
            // in parse as top-level keys.
            if ((type == txTypes.esd) && (pfOverall != pfTypes.Cancel) && (pfOverall != pfTypes.Timeout))
            {
                dat = ""; //using psx values, not dat for ESD except above
                dat = dat + ",e1=" + pfw1;
                dat = dat + ",e2=" + pfw2;
                dat = dat + ",el=" + pfl;
                dat = dat + ",er=" + pfr;
                dat = dat + ",eq=" + esdReq;
                dat = dat + ",a1=" + a1;
                dat = dat + ",a2=" + a2;
                dat = dat + ",al=" + al;
                dat = dat + ",ar=" + ar;
                dat = dat + ",lwl=" + lwl;
                dat = dat + ",lwh=" + lwh;
                dat = dat + ",lfl=" + lfl;
                dat = dat + ",lfh=" + lfh;
                dat = dat + ",rh=" + rh;
                dat = dat + ",temp=" + temp;
                dat = dat + ",xiraw=" + xiraw;
                dat = dat + ",overall=" + pfOverall.ToString();
            }

            // Timeout and None outcomes overwrite the block above with all channel codes and
            // values set to "0", keeping the request, limits and readings.
            if ((type == txTypes.esd) && ((pfOverall == pfTypes.Timeout) || (pfOverall == pfTypes.None)))
            {
                dat = "";
                dat = dat + ",e1=0,e2=0,el=0,er=0,eq=" + esdReq + ",a1=0,a2=0,al=0,ar=0";
                dat = dat + ",lwl=" + lwl;
                dat = dat + ",lwh=" + lwh;
                dat = dat + ",lfl=" + lfl;
                dat = dat + ",lfh=" + lfh;
                dat = dat + ",rh=" + rh;
                dat = dat + ",temp=" + temp;
                dat = dat + ",xiraw=" + xiraw;
                dat = dat + ",overall=" + pfOverall.ToString();
            }

            // Fixed key order: type, dt, ids, id1, id2, ip, optional v5raw, then dat last.
            string txt = "type=" + type.ToString();
            txt += ",dt=" + dt.ToString("yyMMddHHmmss");
            txt += ",ids=" + idSource.ToString();
            txt += ",id1=" + u.uid;
            txt += ",id2=" + u.uid2;
            txt += ",ip=" + ip;
            if (v5raw != "") txt += ",v5raw=" + v5raw;
            txt += ",dat=" + dat;

            // The debug path writes only the record file, directly with File.WriteAllText, and
            // skips the three side files.
            if (pDebug)
            {
                File.WriteAllText(this.file, g.enc(txt));
            }
            else
            {
                g.FileWriteAllText(this.file, g.enc(txt));
                // Besides the record, three fixed files receive the save time, a copy of the
                // record passed through g.enc, and this record's own dt.
                g.FileWriteAllText(g.appFileTxLastDT, DateTime.Now.ToString("yyMMddHHmmss"));
                g.FileWriteAllText(g.appFileTxLast, g.enc(txt));
                g.FileWriteAllText(g.appFileTxSync, this.dt.ToString("yyMMddHHmmss"));
            }

            g.txMeterIncrement(pDebug);
            // Skipped for the "U" placeholder and for an empty id. Only esd and pin records go on
            // to reload and update the user.
            if (u.uid != "U" && u.uid != "")
            { 
                  if (type == txTypes.esd || type == txTypes.pin)
                {
                    u.getUser();
                    //Setup re-test date
                    try
                    {
                        // A single-character retest value is widened, for example "8" becomes
                        // "08:00". Hours are then read from the first two characters and minutes
                        // from the last two, so "0400" and "04:30" both read.
                        if (u.eret.Length == 1)
                        {
                            u.eret = "0" + u.eret + ":00";
                        }
                        // Only a Pass outcome gives a future retest time, counted from the
                        // record's dt. For example, eret "08:00" and dt 12:34 give 20:34; any
                        // other outcome sets the current time. A malformed eret throws, which is
                        // caught, and etdt is left unchanged.
                        u.etdt = (pfOverall == pfTypes.Pass) ? dt.AddHours(g.toInt(u.eret.Substring(0, 2))).AddMinutes(g.toInt(u.eret.Substring(u.eret.Length - 2, 2))) : DateTime.Now;
                    }
                    catch (Exception ex)
                    {
                        string debug = ex.Message;
                    }

                    // Saved with the psx login id even when the retest calculation above failed.
                    u.save(psx.loginUserID);
                }
               
            }
        }

        /// <summary>
        /// save writes these names through ToString, and txexpand shows them upper-cased;
        /// sToIdSourceType maps text back to a value.
        /// </summary>
        public enum idSources
        {
            none, //0
            keypad,//1
            barcode,//2
            hid,//3
            hid2,//4
            serial,//5
            serial2,//6
            extbarcode,//7
            exthid//8
        }

        /// <summary>
        /// save writes these names, and parse reads back only the first letter. Each name starts
        /// with a different letter: C, H, L, P, T and N.
        /// </summary>
        public enum pfTypes
        {
            Cancel,
            High,
            Low,
            Pass,
            Timeout,
            None
        }

        /// <summary>
        /// Chosen in the first constructor from request digits "0" to "5"; it decides which branch
        /// setPFOverall uses.
        /// </summary>
        public enum testTypes
        {
            foot,
            footAndWrist,
            footOrWrist,
            footWristOptional,
            wrist,
            none
        }

        /// <summary>
        /// The names are written as "type=" and read back by sToType, and each value other than
        /// none maps to its own file extension in save.
        /// </summary>
        public enum txTypes
        {
            none,
            ac,
            adminlogin,
            esd,
            tc,
            pin,
            unknownid
        }
    }
}
