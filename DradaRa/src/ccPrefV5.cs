/*
 * Keeps one set of device preference values, reads them from name=value text and writes them to a
 * preference file in the application folder. The file constructor joins the file's lines with '|'
 * and passes them to parse, so the file and the pipe-separated string share one parser. save
 * rewrites the file one name=value line per field, keyed by the enum p names that parse matches.
 * Two read-only properties render the values as pipe-separated strings. Parsing, saving and
 * v5ToProHostString use the ccGlobal held in g for conversions, separators and the application
 * path.
 */
using System.IO;

namespace DradaRa
{
    public class ccPrefV5
    {

        #region Global

        /// <summary>
        /// Constructors that take a ccGlobal by ref store the caller's instance, so its settings
        /// are shared rather than rebuilt here.
        /// </summary>
        private ccGlobal g;

        #endregion

        #region Public Properties
        public System.DateTime currentTime;
        public System.DateTime lastSyncTime;
        public string displayLanguage = "English";
        public string esdDefault = "5";
        public int idCount = 0;
        public int idLength = 8;
        public int idStart = 1;
        public string ipAddress = "";
        public string minID = "";
        public string maxID = "";
        public bool pinReq = false;
        public int pinRetry = 3;
        public string prefFile = "";
        public int relay = 0;
        public string status = "";
        public bool timeClock = false;
        public string ver = "";
        #endregion

        #region Ctor
        public ccPrefV5()
        {
            g = new ccGlobal();
        }

        /// <summary>
        /// g must be assigned before parse runs, because parse reads separators and converters from
        /// it.
        /// </summary>
        public ccPrefV5(ref ccGlobal pG, string pString)
        {
            g = pG;
            parse(pString);
        }

        /// <summary>
        /// Leaves every field at its initializer value and reads no file.
        /// </summary>
        public ccPrefV5(ref ccGlobal pG, bool pDefaults)
        {
            g = pG;
        }

        /// <summary>
        /// Any exception from reading the file is swallowed, so the fields keep their initializer
        /// values. Lines "idLength=8" and "idStart=1" become "idLength=8|idStart=1|"; the trailing
        /// empty pair has no '=' and is skipped inside parse.
        /// </summary>
        public ccPrefV5(ref ccGlobal pG)
        {
            g = pG;
            prefFile = g.appPath + "SLV5.pref";
            try
            {
                string s = "";
                string at;
                string[] L = File.ReadAllLines(prefFile);
                for (int i = 0; i < L.Length; i++)
                {
                    at = L[i];
                    s = s + at + "|";
                }
                parse(s);
            }
            catch
            {

            }
        }
        #endregion

        #region Formatting

        /// <summary>
        /// Only these five fields are blanked or zeroed; the rest keep their current values.
        /// </summary>
        public void clearAll()
        {
            displayLanguage = "";
            esdDefault = "";
            idLength = 0;
            idStart = 0;
            pinRetry = 0;
        }

        /// <summary>
        /// Uses display labels such as Version, Time and noLoginTest instead of the enum names, and
        /// renders esdDefault through g.nToV5Desc.
        /// </summary>
        public string v5ToProHostString
        {
            get
            {
                string s = "";
                s = s + "Version=V" + ver + "|";
                s = s + "displayLanguage=" + displayLanguage + "|";
                s = s + "Time=" + currentTime + "|";
                s = s + "idLength=" + idLength.ToString() + "|";
                s = s + "idStart=" + idStart.ToString() + "|";
                s = s + "noLoginTest=" + g.nToV5Desc(esdDefault) + "|";
                s = s + "timerRelay=" + relay.ToString() + "|";
                // A lastSyncTime at or before g.dtFirst is shown as "Never" instead of a date.
                s = s + "lastSyncTime=" + (lastSyncTime <= g.dtFirst ? "Never" : g.dtyMdHmsap(lastSyncTime)) + "|";
                // Removes the separator left after the last pair.
                return s.TrimEnd('|');

            }
        }

        /// <summary>
        /// Keys come from the enum names, the same form parse matches; ipAddress is not included.
        /// Date fields go through the object overload and so use DateTime.ToString, not g.dtToS as
        /// save does.
        /// </summary>
        public string hostString
        {
            get
            {
                string s = "";
                s += hostStringAdd(p.currentTime, currentTime);
                s += hostStringAdd(p.displayLanguage, displayLanguage);
                s += hostStringAdd(p.esdDefault, esdDefault);
                s += hostStringAdd(p.idCount, idCount);
                s += hostStringAdd(p.idLength, idLength);
                s += hostStringAdd(p.idStart, idStart);
                s += hostStringAdd(p.lastSyncTime, lastSyncTime);
                s += hostStringAdd(p.maxID, maxID);
                s += hostStringAdd(p.minID, minID);
                s += hostStringAdd(p.pinReq, pinReq);
                s += hostStringAdd(p.pinRetry, pinRetry);
                s += hostStringAdd(p.relay, relay);
                s += hostStringAdd(p.timeClock, timeClock);
                s += hostStringAdd(p.ver, ver);
                return s.TrimEnd('|');
            }
        }

        /// <summary>
        /// Chosen at compile time for int, bool and DateTime arguments; string fields bind to the
        /// overload below.
        /// </summary>
        private string hostStringAdd(p pP, object pV)
        {
            return pP.ToString() + "=" + pV.ToString() + "|";
        }

        private string hostStringAdd(p pP, string pV)
        {
            return pP.ToString() + "=" + pV + "|";
        }
        #endregion

        #region Ini

        /// <summary>
        /// Member names are the exact keys written by save and hostString and matched by parse.
        /// </summary>
        public enum p
        {
            currentTime
            , displayLanguage
            , esdDefault
            , idCount
            , idLength
            , idStart
            , ipAddress
            , lastSyncTime
            , minID
            , maxID
            , pinReq
            , pinRetry
            , relay
            , timeClock
            , ver
        }

        private string ps(p pP)
        {
            return pP.ToString();
        }

        public void parse(string pS)
        {
            // A value is only the text between the first and second '='; "ver=5=1" sets ver to
            // "5". A pair with no '=' throws on ss[1] and is skipped by the catch. Names are
            // compared case-sensitively and untrimmed, and unknown names are ignored.
            string[] pairs = pS.Split('|');
            string s;
            string[] ss;
            string n;
            string v;
            for (int i = 0; i < pairs.Length; i++)
            {
                s = pairs[i];
                try
                {
                    ss = s.Split('=');
                    n = ss[0];
                    v = ss[1].Trim();
                    // Strips line-ending and escape sequences left in values by the line joining
                    // or by the sender.
                    v = v.Replace(g.cr, "");
                    v = v.Replace(g.crlf, "");
                    v = v.Replace(g.esc, "");
                    if (n == ps(p.currentTime)) { currentTime = g.sToDt(v); }
                    if (n == ps(p.displayLanguage)) { displayLanguage = v; continue; }
                    if (n == ps(p.esdDefault)) { esdDefault = v; continue; }
                    if (n == ps(p.idCount)) { idCount = g.toInt(v); continue; }
                    if (n == ps(p.idLength)) { idLength = g.toInt(v); continue; }
                    if (n == ps(p.idStart)) { idStart = g.toInt(v); continue; }
                    if (n == ps(p.ipAddress)) { ipAddress = v; continue; }
                    if (n == ps(p.lastSyncTime)) { lastSyncTime = g.sToDt(v); continue; }
                    if (n == ps(p.maxID)) { maxID = v; continue; }
                    if (n == ps(p.minID)) { minID = v; continue; }
                    // True only when the value equals g.bTrue exactly; any other text gives false.
                    if (n == ps(p.pinReq)) { pinReq = v == g.bTrue; continue; }
                    if (n == ps(p.pinRetry)) { pinRetry = g.toInt(v); continue; }
                    if (n == ps(p.relay)) { relay = g.toInt(v); continue; }
                    if (n == ps(p.timeClock)) { timeClock = v == g.bTrue; continue; }
                    if (n == ps(p.ver)) { ver = v; continue; }
                }
                catch
                {

                }
            }
        }

        /// <summary>
        /// The file is deleted first because each write appends, so old contents would otherwise
        /// remain before the new lines.
        /// </summary>
        public void save()
        {
            prefFile = g.appPath + "SLV5.pref";
            File.Delete(prefFile);
            write(p.currentTime, currentTime);
            write(p.displayLanguage, displayLanguage);
            write(p.esdDefault, esdDefault);
            write(p.idCount, idCount);
            write(p.idLength, idLength);
            write(p.idStart, idStart);
            write(p.ipAddress, ipAddress);
            write(p.lastSyncTime, lastSyncTime);
            write(p.maxID, maxID);
            write(p.minID, minID);
            write(p.pinReq, pinReq);
            write(p.pinRetry, pinRetry);
            write(p.relay, relay);
            write(p.timeClock, timeClock);
            write(p.ver, ver);
        }

        /// <summary>
        /// The DateTime overload is preferred over the object one, so dates are written with
        /// g.dtToS and read back by parse through g.sToDt.
        /// </summary>
        private void write(p pP, System.DateTime pVal)
        {
            File.AppendAllText(prefFile, pP.ToString() + "=" + g.dtToS(pVal) + g.crlf);

        }

        /// <summary>
        /// Handles int and bool fields, written with their ToString form.
        /// </summary>
        private void write(p pP, object pVal)
        {
            File.AppendAllText(prefFile, pP.ToString() + "=" + pVal.ToString() + g.crlf);

        }

        private void write(p pP, string pVal)
        {
            File.AppendAllText(prefFile, pP.ToString() + "=" + pVal + g.crlf);

        }

        #endregion

    }
}
