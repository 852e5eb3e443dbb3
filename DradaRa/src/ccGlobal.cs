/*
 * Gathers the program's folder layout, mode flags and small text, number and date conversions used
 * across the program. The constructor fixes appPath, and each path property is rebuilt from it on
 * every read, so the users, txs and images folders, the tx, meter and preference files and the log
 * all sit under that one folder. Text conversions are forgiving: text that does not parse becomes
 * 0 or the default DateTime instead of throwing, and the code lookups give back the input or a
 * "Code n" text for codes they do not know. ESD Ohm texts, error lines and file writes are handed
 * to new ccPrefLORBELIXXi objects, and enc and dec go through one ccCipher held for the object's
 * life.
 */
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace DradaRa
{
    /// <summary>
    /// Paths, modes and the text, number and date helpers shared by the program and the DradaRa
    /// classes.
    /// </summary>
    public class ccGlobal
    {
        ccCipher cipher = new ccCipher();
        /// <summary>
        /// Only names the log file that logSys appends to; both constructors overwrite this
        /// default.
        /// </summary>
        string appName = "BrinoBex";

        public ccGlobal() : this(AppDomain.CurrentDomain.BaseDirectory, "BrinoBex") { }

        /// <summary>
        /// Factory and debug modes are switched on only by marker files named "Factory" and "Debug"
        /// in the program's folder; their contents are never read.
        /// </summary>
        public ccGlobal(string pStartupPath, string pAppName)
        {
            appName = pAppName;
            // Trailing slashes of either kind are trimmed and exactly one separator is added. On
            // Windows, "C:\App", "C:\App\" and "C:\App/" all give "C:\App\", so every derived path
            // can be appended to directly.
            appPath = pStartupPath.TrimEnd('/', '\\') + Path.DirectorySeparatorChar;
            factoryMode = File.Exists(appPath + "Factory");
            appDebug = File.Exists(appPath + "Debug");
        }

        #region Paths and modes
        public string appPath = "";
        /// <summary>
        /// These properties are rebuilt from appPath on every read, so they follow any later change
        /// to that public field.
        /// </summary>
        public string appPathUsers { get { return appPath + "users" + Path.DirectorySeparatorChar; } }
        public string appPathTxs { get { return appPath + "txs" + Path.DirectorySeparatorChar; } }
        public string appPathImages { get { return appPath + "images" + Path.DirectorySeparatorChar; } }
        public string appFilePrefCustom { get { return appPath + "SLPXI.custom.pref"; } }
        public string appFileTxLast { get { return appPathTxs + "txlast"; } }
        public string appFileTxLastDT { get { return appPathTxs + "txlastdt"; } }
        public string appFileTxSync { get { return appPathTxs + "txsync"; } }
        /// <summary>
        /// Private, so within this class only txMeterIncrement reads and writes this counter file.
        /// </summary>
        string appFileTxMeter { get { return appPath + "txmeter"; } }
        public string appVer
        {
            get
            {
                // GetEntryAssembly is null when the code is not started from a managed entry
                // point, and then the version of the assembly holding this class is reported
                // instead.
                Assembly a = Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly();
                return a.GetName().Version.ToString();
            }
        }
        /// <summary>
        /// The constructor sets both flags from the marker files, but as public fields they can
        /// still be changed afterwards.
        /// </summary>
        public bool factoryMode = false;
        public bool appDebug = false;
        public bool encodeUsers = true;
        public int netTimeoutMS = 5000;
        #endregion

        #region Text
        public string cr = "\r";
        public string crlf = "\r\n";
        /// <summary>
        /// One-character strings of the ASCII ESC (27) and EOT (4) control codes, ready for Replace
        /// and concatenation.
        /// </summary>
        public string esc = ((char)27).ToString();
        public string eot = ((char)4).ToString();
        /// <summary>
        /// Holds "True", exactly what bool.ToString produces whatever the culture.
        /// </summary>
        public string bTrue = true.ToString();

        /// <summary>
        /// camelCase or PascalCase key to spaced, capitalised words: "idSync" gives "Id Sync".
        /// </summary>
        public string capSplit(string pS)
        {
            string s = "";
            for (int i = 0; i < pS.Length; i++)
            {
                // A space goes only before a capital that follows a non-capital that is not
                // already a space. Runs of capitals therefore stay together: "netIPAddress" gives
                // "Net IPAddress".
                if (i > 0 && char.IsUpper(pS[i]) && !char.IsUpper(pS[i - 1]) && pS[i - 1] != ' ') s += " ";
                // Only the first character is upper-cased; the rest keep their case.
                s += (i == 0) ? char.ToUpper(pS[i]) : pS[i];
            }
            return s;
        }

        /// <summary>
        /// Log type codes from the unit; error types start with "E" so the log grids show them red.
        /// </summary>
        public string logCodeString(string pCode)
        {
            // Trimming and lower-casing let " E " give "Error". An unknown code comes back exactly
            // as passed, spaces included.
            switch (pCode.Trim().ToLower())
            {
                case "e": return "Error";
                case "w": return "Warning";
                case "i": return "Info";
                case "d": return "Debug";
            }
            return pCode;
        }

        public string nToEsdReq(string pCode)
        {
            // Non-numeric text reads as 0 here, so "x" gives "Disabled", while an unknown number
            // such as "7" comes back unchanged.
            switch (toInt(pCode))
            {
                case 0: return "Disabled";
                case 1: return "Wrist";
                case 2: return "Foot";
                case 3: return "Foot And Wrist";
                case 4: return "Foot or Wrist";
                case 5: return "Foot-Wrist Optional";
                case 6: return "User Choice";
            }
            return pCode;
        }

        /// <summary>
        /// Passes an empty foot plate version.
        /// </summary>
        public string nToEsdLevel(bool pWrist, bool pLow, string pCode) { return nToEsdLevel(pWrist, pLow, pCode, ""); }

        /// <summary>
        /// The Ohm text of a limit code, as the preferences show it for that foot plate version.
        /// </summary>
        public string nToEsdLevel(bool pWrist, bool pLow, string pCode, string pFootPlateVer)
        {
            // A fresh preferences object per call, so nothing set on it persists. Only the level
            // of the chosen side is set before its Ohm text is read: wrist low WL, wrist high WH,
            // foot low FL, foot high FH.
            ccPrefLORBELIXXi psx = new ccPrefLORBELIXXi();
            psx.footPlateVer = pFootPlateVer;
            if (pWrist && pLow) { psx.levWL = pCode; return psx.levWLOhm; }
            if (pWrist) { psx.levWH = pCode; return psx.levWHOhm; }
            if (pLow) { psx.levFL = pCode; return psx.levFLOhm; }
            psx.levFH = pCode; return psx.levFHOhm;
        }

        /// <summary>
        /// V5 default test codes; "048" and "48" give the same text, and an unknown code gives a
        /// text no known code has.
        /// </summary>
        public string nToV5Desc(string pCode)
        {
            // Non-numeric text reads as 0 and so gives "Code 0".
            int n = toInt(pCode);
            switch (n)
            {
                case 3: return "Wrist";
                case 12: return "Foot";
                case 36: return "Foot And Wrist";
                case 48: return "Foot or Wrist";
                case 66: return "Foot-Wrist Optional";
                case 129: return "Access Only";
                case 192: return "No Test";
                case 195: return "Wrist, Access";
                case 199: return "User Choice";
            }
            return "Code " + n.ToString();
        }

        public string nToV5Result(string pCode)
        {
            // Matched as exact text with no trimming or number reading, so "011" or " 11" come
            // back unchanged, unlike in nToV5Desc.
            switch (pCode)
            {
                case "00": return "None / Timeout";
                case "11": return "Wrist Pass";
                case "22": return "Wrist High";
                case "33": return "Wrist Low";
                case "41": return "Foot Pass";
                case "42": return "Foot High";
                case "43": return "Foot Low";
                case "55": return "Wrist and Foot Pass";
                case "56": return "Foot High, Wrist Pass";
                case "57": return "Foot Low, Wrist Pass";
                case "86": return "Cancel";
                case "88": return "Denied";
                case "99": return "Granted";
            }
            return pCode;
        }

        public string errLine(Exception x) { return new ccPrefLORBELIXXi().errLine(x); }
        #endregion

        #region Numbers and dates
        public int toInt(string pS)
        {
            // Null (its Trim throws), blank text, decimals such as "12.5" and values beyond the
            // int range all land in the catch and give 0.
            try { return Convert.ToInt32(pS.Trim()); }
            catch { return 0; }
        }

        /// <summary>
        /// Math.Round on a decimal rounds halves to even, so 2.5 gives 2 and 3.5 gives 4. Results
        /// outside the int range throw.
        /// </summary>
        public int toInt(decimal pD) { return Convert.ToInt32(Math.Round(pD)); }

        public decimal toDecimal(string pS)
        {
            decimal d;
            // The invariant culture means the decimal point is always '.', whatever the machine's
            // settings. Null or unparseable text gives 0.
            return decimal.TryParse(pS, NumberStyles.Number, CultureInfo.InvariantCulture, out d) ? d : 0;
        }

        /// <summary>
        /// Exact forms are told apart by length: 12 digits read as a two-digit year, 14 as a
        /// four-digit year.
        /// </summary>
        static string[] dtFormats = { "yyMMddHHmmss", "yyyyMMddHHmmss", "yyyy-MM-dd HH:mm:ss.fff", "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd HH:mm" };

        /// <summary>
        /// Reads the devices' yyMMddHHmmss and the other forms the program builds; text it cannot
        /// read gives the default DateTime instead of throwing.
        /// </summary>
        public DateTime sToDt(string pS)
        {
            DateTime d;
            // Needed because Trim on null would throw before TryParseExact could refuse it.
            if (pS == null) return new DateTime();
            if (DateTime.TryParseExact(pS.Trim(), dtFormats, CultureInfo.InvariantCulture, DateTimeStyles.None, out d)) return d;
            // This fallback uses the current culture, so what it accepts depends on the machine's
            // regional settings.
            if (DateTime.TryParse(pS, out d)) return d;
            return new DateTime();
        }

        /// <summary>
        /// Writes the first of dtFormats, so sToDt reads it back to the second.
        /// </summary>
        public string dtToS(DateTime pDT) { return pDT.ToString("yyMMddHHmmss"); }
        public string dtyyyyMMddHHmmss(DateTime pDT) { return pDT.ToString("yyyyMMddHHmmss"); }
        /// <summary>
        /// "ff" adds hundredths, giving 16 digits, a form not among the exact formats sToDt tries.
        /// </summary>
        public string dtyyyyMMddHHmmssff(DateTime pDT) { return pDT.ToString("yyyyMMddHHmmssff"); }
        /// <summary>
        /// 12-hour clock; the AM/PM designator comes from the current culture.
        /// </summary>
        public string dtyMdHmsap(DateTime pDT) { return pDT.ToString("yyyy-MM-dd hh:mm:ss tt"); }
        /// <summary>
        /// Date resets to midnight, so any time of a day gives 23:59:59 of that same day, with no
        /// fraction of a second.
        /// </summary>
        public DateTime dt2359(DateTime pDT) { return pDT.Date.AddHours(23).AddMinutes(59).AddSeconds(59); }
        public DateTime dtFirst = new DateTime(2001, 1, 1);
        /// <summary>
        /// Rounded to whole hours with halves to even, so a +5:30 zone gives 6. The offset is taken
        /// for the current moment, so daylight saving changes it.
        /// </summary>
        public int utcOffset { get { return (int)Math.Round(TimeZone.CurrentTimeZone.GetUtcOffset(DateTime.Now).TotalHours); } }

        /// <summary>
        /// Whole degrees, halves to even: 98.6 °F gives 37 and 70 °F gives 21.11, so 21.
        /// </summary>
        public decimal tempFtoC(decimal pF) { return Math.Round((pF - 32) * 5 / 9); }
        public decimal tempCtoF(decimal pC) { return Math.Round(pC * 9 / 5 + 32); }

        /// <summary>
        /// Magnus formula, rounded to one decimal.
        /// </summary>
        public double dewPointC(int pTempC, int pRH)
        {
            double a = 17.62, b = 243.12;
            // Humidity is held at 1 or more so Log never gets 0. Example: 20 °C at 50 % gives
            // gamma = ln 0.5 + 352.4 / 263.12 ≈ 0.6462, then 243.12 × 0.6462 / 16.9738 ≈ 9.26, so
            // 9.3.
            double gamma = Math.Log(Math.Max(pRH, 1) / 100.0) + a * pTempC / (b + pTempC);
            return Math.Round(b * gamma / (a - gamma), 1);
        }

        public double dewPointF(int pTempF, int pRH)
        {
            // The Fahrenheit input is first rounded to whole Celsius. Example: 68 °F at 50 %
            // becomes 20 °C, which gives 9.3, and 9.3 × 9 / 5 + 32 = 48.74 gives 48.7.
            int c = (int)Math.Round((pTempF - 32) * 5 / 9.0);
            return Math.Round(dewPointC(c, pRH) * 9 / 5 + 32, 1);
        }
        #endregion

        #region Hours of operation
        /// <summary>
        /// One row per item of hrDisable/hrEnable, which are stored joined by ',' and handed over by
        /// opHoursGet joined by '|'.
        /// </summary>
        public DataTable opHoursDataTable(ccPrefLORBELIXXi pPSX)
        {
            DataTable dt = new DataTable("hours");
            // The check box column starts false on every row.
            dt.Columns.Add("cbx", typeof(bool));
            dt.Columns.Add("dtdisable", typeof(string));
            dt.Columns.Add("dtenable", typeof(string));
            string[] dis = opHoursSplit(pPSX.hrDisable);
            string[] en = opHoursSplit(pPSX.hrEnable);
            // Items are paired by index and the loop stops at the shorter list, so "a,b,c" with
            // "x,y" gives two rows.
            for (int i = 0; i < dis.Length && i < en.Length; i++) dt.Rows.Add(false, dis[i], en[i]);
            return dt;
        }

        /// <summary>
        /// Splitting on both separators reads the stored and handed-over forms alike. Dropping
        /// empty items means a trailing separator adds no row.
        /// </summary>
        string[] opHoursSplit(string pS) { return pS.Split(new char[] { ',', '|' }, StringSplitOptions.RemoveEmptyEntries); }

        public bool opHoursOverlap(ccPrefLORBELIXXi pPSX, string pDisable, string pEnable)
        {
            // Unreadable times become the default DateTime, the earliest possible value.
            DateTime d = sToDt(pDisable), e = sToDt(pEnable);
            string[] dis = opHoursSplit(pPSX.hrDisable);
            string[] en = opHoursSplit(pPSX.hrEnable);
            for (int i = 0; i < dis.Length && i < en.Length; i++)
                if (d < sToDt(en[i]) && sToDt(dis[i]) < e) return true;
            return false;
        }
        #endregion

        #region Network and files
        /// <summary>
        /// Each octet padded to three digits, so text order is address order.
        /// </summary>
        public string ipSortString(string pIP)
        {
            string s = "";
            // Each octet goes through toInt, so a non-numeric octet becomes "000". Octets "1" and
            // "20" become "001" and "020".
            foreach (string o in pIP.Split('.')) s += toInt(o).ToString("000") + ".";
            return s.TrimEnd('.');
        }

        /// <summary>
        /// Keeps everything up to and including the last dot. Text without a dot gives an empty
        /// string.
        /// </summary>
        public string ipSubnet(string pIP) { return pIP.Substring(0, pIP.LastIndexOf('.') + 1); }

        public void bInit(ref byte[] pB) { Array.Clear(pB, 0, pB.Length); }

        public bool FileWriteAllText(string pFile, string pData) { return new ccPrefLORBELIXXi().FileWriteAllText(pFile, pData); }

        public bool dirExists(string pDir) { return Directory.Exists(pDir); }

        public bool dirCreate(string pDir)
        {
            // A folder that already exists is not an error here. Any exception gives false.
            try { Directory.CreateDirectory(pDir); }
            catch { return false; }
            return true;
        }

        public void logSys(string pMsg, string pSource)
        {
            // Each line is "time,source,message". Failures are swallowed, so logging never throws
            // to the caller.
            try { File.AppendAllText(appPath + appName + ".log", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "," + pSource + "," + pMsg + crlf); }
            catch { }
        }

        public void txMeterIncrement(bool pDebug)
        {
            // A missing or unreadable counter file starts the count from 0. The write goes through
            // ccPrefLORBELIXXi, and its result is not checked.
            int n = File.Exists(appFileTxMeter) ? toInt(File.ReadAllText(appFileTxMeter)) : 0;
            FileWriteAllText(appFileTxMeter, (n + 1).ToString());
        }

        public void cursorWait(Form pF) { pF.Cursor = Cursors.WaitCursor; }
        public void cursorPoint(Form pF) { pF.Cursor = Cursors.Default; }

        public string enc(string pS) { return cipher._enc(pS); }
        public string dec(string pS) { return cipher._dec(pS); }
        #endregion
    }
}
