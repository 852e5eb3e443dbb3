/*
 * Holds one workstation's settings as public fields and converts them between several text forms.
 * init picks the default or custom pref file from isDefault, joins its lines with '|' and hands
 * the result to parse, which matches each key=value pair against the member names of enum p and
 * converts the value to bool, int, enum or text. save writes the settings back as CRLF lines
 * through a ".new" file, so the old file is replaced only after a good write. hostString and
 * prefLORBELIX produce '|'-joined pairs that parse can read again, and lorbelixPrefString produces
 * ','-joined pairs under the lorbelixVal names. updateXi and updateXiSet pack and unpack the
 * level, timer and mode fields as a 14-character command. File names are built by appending to
 * appPath, so a constructor that takes a path must run before save or the serial-number lookup.
 */
using System;
using System.IO;
using System.Diagnostics;

namespace DradaRa
{
    /// <summary>
    /// Holds the workstation settings. It loads them from a key=value file, saves them back, and
    /// renders them as '|' text for the host, as ',' text for the LORBELIX, and as a fixed-width command
    /// for the Xi device.
    /// </summary>
    public class ccPrefLORBELIXXi
    {
        /// <summary>
        /// parse accepts a language only when the value exactly matches one of these member names,
        /// case included; any other value leaves language as it was.
        /// </summary>
        public enum languages
        {
            English,
            Japanese,
            Spanish,
            Korean,
            ChineseSimplified,
            ChineseTraditional
        }

        /// <summary>
        /// Each member name is the literal key used in the pref file and in the '|' host strings,
        /// so renaming a member changes the stored key, and older files then stop supplying that
        /// setting. parse and save do not handle every member: smartLogSerialNumber is neither read
        /// nor written as a key.
        /// </summary>
        public enum p
        {
            acCode,
            acESDPassCurrent,
            acESDPrompt,
            acVerifyMode,
            adminBarcode,
            adminCode,
            adminTimeout,
            altTestMode,
            analogShow,
            barcode,
            debugMode,
            dewPoint,
            diagLogBarcode,
            diagLogCom,
            diagLogTouch,
            diagLogNet,
            esdOverride,
            footPlate,
            footPlateVer,
            hoursOfOperation,
            hrDisable,
            hrEnable,
            humiditylast,
            idLength,
            idStart,
            idSync,
            imageScan,
            imageScanFile,
            imageScanBarCode,
            imageScanHID,
            imageScanSet,
            keypad,
            language,
            limitTemp,
            limitRH,
            leadZerosRemove,
            levFH,
            levFL,
            levWH,
            levWL,
            locationName,
            logBarcode,
            logCom,
            logNet,
            logDays,
            logDeleteLast,
            loginTestID,
            loginUserID,
            loginUnknown,
            netEna,
            netIPAddress,
            netMac,
            netPort,
            netServices,
            noLoginTest,
            ntp,
            ntpServer,
            operationMode,
            opCertReq,
            pinDays,
            pinChecking,
            pinRetry,
            restarttod,
            screenscapture,
            smartLogSerialNumber,
            tempLast,
            tempC,
            tempFreq,
            timeClockCode,
            timeClockESDTest,
            timeClockIn,
            timeClockOut,
            timeFormat,
            timeOffset,
            timerLed,
            timerRelay,
            timerTest,
            transactionArchive,
            touchDisable,
            unknownIDTest,
            unknownShowID,
            unknownShowNothing,
            unknownShowUnknown,
            v5IDMax,
            v5IDMin,
            v5SN,
            volBuz,
            volSpk,
            winXiPort,
            winSE655Port,
            xiPort,
            xiVer
        }

        /// <summary>
        /// parse sets imageScan only on an exact match with one of these names; other text keeps
        /// the previous value, which starts as HID.
        /// </summary>
        public enum imageScanType
        {
            Custom,
            BarCode,
            HID
        }

        /// <summary>
        /// parse maps any value other than AccessControl or TimeClock, including a misspelling, to
        /// ESDTest rather than keeping the current mode.
        /// </summary>
        public enum operationModeType
        {
            AccessControl,
            ESDTest,
            TimeClock
        }

        /// <summary>
        /// Both flags look only at the first character of footPlateVer, which comes from the pref
        /// file. With the default empty string both are false, and the foot and wrist labels fall
        /// to their last branch. An 'A' prefix selects the 10 KΩ foot labels, and a 'B' prefix
        /// selects the 200 KΩ foot and wrist labels. The two flags can never both be true.
        /// </summary>
        public bool foot10K { get { return (footPlateVer.StartsWith("A")); } }
        public bool footWrist200K { get { return (footPlateVer.StartsWith("B")); } }

        /// <summary>
        /// True for the four languages listed in the switch; English and Spanish fall through to
        /// false.
        /// </summary>
        public bool isLanguageAsian
        {
            get
            {
                switch (language)
                {
                    case languages.Japanese:
                    case languages.Korean:
                    case languages.ChineseSimplified:
                    case languages.ChineseTraditional:
                        return true;
                }   

                return false;
            }
        }

        /// <summary>
        /// Reads the file named sn in appPath on each access, with no caching, so a changed file
        /// shows up at once. The text comes back exactly as stored, including any trailing newline,
        /// and an empty string is returned when the file is missing.
        /// </summary>
        public string smartLogSerialNumber
        { 
            get
            {
                if (File.Exists(appPath + "sn")) 
                    return File.ReadAllText(appPath + "sn");
                else
                    return "";
            }
        }

        /// <summary>
        /// File names are appended to this prefix with no separator inserted, so it must end with a
        /// path separator for files to land inside the folder. The parameterless constructor leaves
        /// it empty, so paths then resolve against the working directory.
        /// </summary>
        private string appPath = "";
        /// <summary>
        /// Set by init from isDefault and later by saveCustom. save writes to whatever this holds
        /// at the moment it is called.
        /// </summary>
        public string prefFile = "";
        /// <summary>
        /// Only the two-argument constructor changes this, and it has to be set before init runs
        /// because init picks the file name from it.
        /// </summary>
        private bool isDefault = true;
        /// <summary>
        /// Set once in init. When it is false, FileWriteAllText also runs the sync command after
        /// writing.
        /// </summary>
        private bool isWindows = false;
        /// <summary>
        /// Booleans are read by exact comparison with true.ToString(), which is "True". Any other
        /// text, including "true" in lower case or "1", parses as false.
        /// </summary>
        private string bTrue = true.ToString();
        /// <summary>
        /// save ends each line with crlf. parse removes cr, crlf and esc from every value it reads.
        /// </summary>
        private string crlf = "\r\n";
        private string esc = ((char)27).ToString();
        private string cr = ((char)0x0d).ToString();
        private string eot = ((char)0x04).ToString();

        public languages language = languages.English;
        public imageScanType imageScan = imageScanType.HID;
        /// <summary>
        /// save stores this as yyMMddHHmmss, and toDateTime reads that layout back. Unreadable text
        /// becomes the default DateTime.
        /// </summary>
        public DateTime logDeleteLast = new DateTime();
        public operationModeType operationMode = operationModeType.ESDTest;

        public bool acCode = false;
        public bool acESDPassCurrent = true;
        public bool acESDPrompt = true;
        public string adminBarcode = "";
        public string adminCode = "0";
        public int adminTimeout = 60;
        public bool altTestMode = false;
        public bool analogShow = true;
        public bool barcode = true;
        public bool debugMode = false;
        public bool dewPoint = false;
        public bool diagLogBarcode = false;
        public bool diagLogCom = false;
        public bool diagLogTouch = false;
        public bool diagLogNet = false;
        public bool esdOverride = false;
        /// <summary>
        /// When this ends up false after a parse, unknownIDTest and noLoginTest are forced to "1".
        /// updateXi sends it inverted, with '0' meaning the plate is present.
        /// </summary>
        public bool footPlate = true;
        /// <summary>
        /// Only its first letter is examined, by foot10K and footWrist200K. It is read from and
        /// saved to the pref file, but none of the outgoing setting strings includes it.
        /// </summary>
        public string footPlateVer = "";
        /// <summary>
        /// The hlp and ohm fields and raw are not read from or written to the pref file; they only
        /// leave through logString. tempLast and rhLast do appear in the file, and rhLast is stored
        /// under the key humiditylast.
        /// </summary>
        public string hlpL = "";
        public string hlpR = "";
        public string hlpW1 = "";
        public string hlpW2 = "";
        public string hlpWRL = "";
        public bool hoursOfOperation = false;
        public string hrDisable = "";
        public string hrEnable = "";
        public int idLength = 8;
        public int idStart = 1;
        public string idSync = "";
        public string imageFootPrompt = "";
        public string imageLeftFail = "";
        public string imageLeftNoTest = "";
        public string imageLeftPass = "";
        public string imageRightFail = "";
        public string imageRightNoTest = "";
        public string imageRightPass = "";
        public string imageScanBarCode = "";
        public string imageScanFile = "";
        public string imageScanHID = "";
        public string imageScanMagStripe = "";
        public string imageScanSet = "1";
        public string imageWristFail = "";
        public string imageWristNoTest = "";
        public string imageWristPass = "";
        public string imageWristPrompt = "";
        public bool keypad = true;
        public int limitRH = 50;
        public int limitTemp = 70;
        public bool leadZerosRemove = true;
        /// <summary>
        /// Level codes are kept as one-character strings because updateXi concatenates them
        /// straight into fixed positions. The ...Ohm properties turn them into display labels.
        /// </summary>
        public string levFH = "1";
        public string levFL = "1";
        public string levWH = "0";
        public string levWL = "1";
        public string locationName = "";
        public int logDays = 31;
        public bool loginTestID = true;
        public bool loginUnknown = false;
        public bool loginUserID = false;
        public int pinDays = 0;
        public int pinRetry = 3;
        public string restarttod = "01:00";
        public bool netEna = false;
        public string netIPAddress = "";
        public string netMac = "";
        public string netPort = "909";
        public bool netServices = false;
        /// <summary>
        /// Held as text and placed as one character in the Xi command. parse and updateXiSet cap
        /// numeric values above 5 at "5", and a missing foot plate forces it to "1". Text that
        /// toInt reads as 0 is kept unchanged.
        /// </summary>
        public string noLoginTest = "5";
        public bool ntp = false;
        public string ntpServer = "";
        public string ohmL = "";
        public string ohmR = "";
        public string ohmW1 = "";
        public string ohmW2 = "";
        public bool opCertReq = false;
        public string overallResult = "";
        public bool pinChecking = false;
        public string raw = "";
        public string rhLast = "";
        /// <summary>
        /// Stored under the key screenscapture, so the field name and the file key differ by one
        /// letter. Searches for the key must use that spelling.
        /// </summary>
        public bool screencapture = false;
        public bool tempC = false;
        public int tempFreq = 10;
        public string tempLast = "";
        /// <summary>
        /// updateXi writes this as a single character, so only 0–9 keeps the command at 14
        /// characters. timerRelay and timerTest use a "00" format, which keeps two characters only
        /// for 0–99.
        /// </summary>
        public int timerLed = 3;
        public int timerRelay = 1;
        public int timerTest = 10;
        public bool timeClockCode = false;
        public bool timeClockESDTest = false;
        public bool timeClockIn = true;
        public bool timeClockOut = true;
        /// <summary>
        /// Stored and passed on as text; nothing in this class formats a date with it.
        /// </summary>
        public string timeFormat = "ddd dd-MMM-yyyy  hh:mm:ss tt";
        public int timeOffset = 0;
        public bool touchDisable = false;
        public bool transactionArchive = false;
        /// <summary>
        /// parse replaces any value whose number is above 9 with "6", so "12" becomes "6". A
        /// missing foot plate then overrides it with "1".
        /// </summary>
        public string unknownIDTest = "5";
        public bool unknownShowID = false;
        public bool unknownShowNothing = false;
        public bool unknownShowUnknown = false;
        /// <summary>
        /// updateXi converts this with Convert.ToInt16 and writes it as one character. Values above
        /// 9 widen the command, and values beyond the Int16 range throw.
        /// </summary>
        public int volBuz = 3;
        /// <summary>
        /// parse turns an empty value into "?". The empty default remains only while no such key
        /// has been read.
        /// </summary>
        public string v5IDMax = "";
        public string v5IDMin = "";
        public string v5SN = "";
        public string winSE655Port = "";
        public string winXiPort = "";
        public string xiPort = "/dev/ttyO0";
        public string xiVer = "";
        private string rejects = "";

        /// <summary>
        /// Leaves every field at its default and reads no file. parse can still fill the object
        /// from text afterwards.
        /// </summary>
        public ccPrefLORBELIXXi() { }

        /// <summary>
        /// Loads SLPXI.pref from pAppPath when that file is present; otherwise the defaults stay.
        /// </summary>
        public ccPrefLORBELIXXi(string pAppPath)  { init (pAppPath); }
        /// <summary>
        /// isDefault is assigned before init, so passing false loads SLPXI.custom.pref instead of
        /// SLPXI.pref.
        /// </summary>
        public ccPrefLORBELIXXi(string pAppPath, bool pDefault) { isDefault = pDefault; init(pAppPath); }

        /// <summary>
        /// The file is parsed first and pString second. Keys present in pString therefore override
        /// the file, and keys it lacks keep the file's values.
        /// </summary>
        public ccPrefLORBELIXXi(string pAppPath, string pString)
        {
            init(pAppPath);
            parse(pString);
        }

        /// <summary>
        /// Any failure while reading the file, including a missing file, is swallowed and leaves
        /// the field defaults in place.
        /// </summary>
        private void init(string pAppPath)
        {
            // Lowercased Windows platform names such as win32nt contain "win"; Unix gives false,
            // which enables the sync step after each file write.
            isWindows = Environment.OSVersion.Platform.ToString().ToLower().Contains("win");
            appPath = pAppPath;
            prefFile = (isDefault) ? appPath + "SLPXI.pref" : appPath + "SLPXI.custom.pref";

            try
            {
                string s = "";
                // Joining the lines with '|' lets the file follow the same path through parse as
                // the host strings. Values must therefore not contain '|', or they would be split
                // into separate entries.
                foreach (string line in File.ReadAllLines(prefFile))
                    s += line + "|";
                parse(s);
            }
            catch { }
        }

        /// <summary>
        /// Any text that Convert.ToInt32 rejects, such as "" or "12a", becomes 0 instead of an
        /// exception. Fields read through this can therefore silently become 0.
        /// </summary>
        private int toInt(string pS)
        {
            try { return Convert.ToInt32(pS); }
            catch { return 0; }
        }

        /// <summary>
        /// Reads the yyMMddHHmmss layout that save writes. Each two-digit pair feeds year (prefixed
        /// with "20"), month, day, hour, minute and second in that order. Text shorter than 12
        /// characters, or an impossible value such as month 13, ends in the catch and yields the
        /// default DateTime.
        /// </summary>
        private DateTime toDateTime(string pS)
        {
            try
            {
                return new DateTime(toInt("20" + pS.Substring(0, 2)), toInt(pS.Substring(2, 2)), toInt(pS.Substring(4, 2)),
                                    toInt(pS.Substring(6, 2)), toInt(pS.Substring(8, 2)), toInt(pS.Substring(10, 2)));
            }
            catch { return new DateTime(); }
        }

        /// <summary>
        /// Maps the four codes "0" to "3" to labels; any other code, including an empty one, gives
        /// an empty string.
        /// </summary>
        public string levFHOhm
        {
            get
            {
                switch (levFH)
                {
                    case "0": return "10 MΩ";
                    case "1": return "35 MΩ";
                    case "2": return "100 MΩ";
                    case "3": return "1 GΩ";
                }
                return "";
            }
        }

        /// <summary>
        /// The label depends on both footPlateVer and the code. "0" gives the lower value, and any
        /// other code gives the higher one. For example, footPlateVer "B2" with levFL "1" gives 200
        /// KΩ, and footPlateVer "A1" with levFL "0" gives 10 KΩ.
        /// </summary>
        public string levFLOhm
        {
            get
            {
                if (foot10K)
                    return (levFL == "0") ? "10 KΩ" : "750 KΩ";
                else if (footWrist200K)
                    return (levFL == "0") ? "100 KΩ" : "200 KΩ";
                else
                    return (levFL == "0") ? "100 KΩ" : "750 KΩ";
            }
        }

        /// <summary>
        /// Only "0" selects 10 MΩ. Any other code, even an invalid one, shows 35 MΩ.
        /// </summary>
        public string levWHOhm { get { return (levWH == "0") ? "10 MΩ" : "35 MΩ"; } }

        /// <summary>
        /// An 'A' foot plate does not change the wrist label; only the 'B' prefix selects the 200
        /// KΩ pair.
        /// </summary>
        public string levWLOhm
        {
            get
            {
                if (footWrist200K)
                    return (levWL == "0") ? "100 KΩ" : "200 KΩ";
                else
                    return (levWL == "0") ? "100 KΩ" : "750 KΩ";
            }
        }

        /// <summary>
        /// Builds the command that updateXiSet reads back, in this order: "U", the four level codes
        /// WH, WL, FH and FL, timerLed, two-digit timerRelay, volBuz, two-digit timerTest,
        /// noLoginTest, the alt-test flag and the inverted foot-plate flag. With the field defaults
        /// the result is U0111301310500, which is 14 characters.
        /// </summary>
        public string updateXi
        {
            get
            {
                // Each part must keep its width, with single characters for the codes and for
                // timerLed, volBuz and noLoginTest, and 0–99 for the two-digit timers. Otherwise
                // later positions shift and updateXiSet ignores the reply because of its length.
                return "U" + levWH + levWL + levFH + levFL + timerLed + timerRelay.ToString("00") + Convert.ToInt16(volBuz)
                    + Convert.ToInt16(timerTest).ToString("00") + noLoginTest + (altTestMode ? "1" : "0") + (footPlate ? "0" : "1");
            }
        }

        /// <summary>
        /// Reverses updateXi by position. Any text that is not exactly 14 characters long is
        /// ignored, and the leading character is not checked. From U0111301310500, timerRelay
        /// becomes 1 and timerTest becomes 10. A non-digit in a numeric position becomes 0 through
        /// toInt.
        /// </summary>
        public void updateXiSet(string pS)
        {
            if (pS.Length == 14)
            {
                levWH = pS[1].ToString();
                levWL = pS[2].ToString();
                levFH = pS[3].ToString();
                levFL = pS[4].ToString();
                timerLed = toInt(pS[5].ToString());
                timerRelay = toInt(pS.Substring(6, 2));
                volBuz = toInt(pS[8].ToString());
                timerTest = toInt(pS.Substring(9, 2));
                noLoginTest = pS[11].ToString();
                // Applies the same cap as parse, so a device value above 5 is stored as "5".
                if (toInt(noLoginTest) > 5) { noLoginTest = "5"; }
                altTestMode = pS[12].ToString() == "1";
                // '0' means the foot plate is present, matching the inversion in updateXi. Unlike
                // parse, this does not force unknownIDTest and noLoginTest to "1" when the plate
                // is absent.
                footPlate = pS[13].ToString() == "0";
            }
        }

        /// <summary>
        /// Returns 15 comma-joined fields in a fixed order: hlpW1, hlpW2, hlpL and hlpR; the four
        /// trimmed ohm readings in the same order; the four level codes; then raw, tempLast and
        /// rhLast. A comma inside any value would shift the later columns.
        /// </summary>
        public string logString
        {
            get
            {
                return hlpW1 + "," + hlpW2 + "," + hlpL + "," + hlpR + ","
                    + ohmW1.Trim() + "," + ohmW2.Trim() + "," + ohmL.Trim() + "," + ohmR.Trim() + ","
                    + levWH + "," + levWL + "," + levFH + "," + levFL + ","
                    + raw + "," + tempLast + "," + rhLast;
            }
        }

        /// <summary>
        /// Uses the same '|' format as hostString but leaves out the reading values (humiditylast,
        /// tempLast, logDeleteLast) and the network and port settings. The output can be fed
        /// straight back into parse.
        /// </summary>
        public string prefLORBELIX
        {
            get
            {
                string s = "";
                s += hostStringAdd(p.acCode, acCode);
                s += hostStringAdd(p.acESDPassCurrent, acESDPassCurrent);
                s += hostStringAdd(p.acESDPrompt, acESDPrompt);
                s += hostStringAdd(p.adminBarcode, adminBarcode);
                s += hostStringAdd(p.adminCode, adminCode);
                s += hostStringAdd(p.adminTimeout, adminTimeout);
                s += hostStringAdd(p.altTestMode, altTestMode);
                s += hostStringAdd(p.analogShow, analogShow);
                s += hostStringAdd(p.barcode, barcode);
                s += hostStringAdd(p.debugMode, debugMode);
                s += hostStringAdd(p.dewPoint, dewPoint);
                s += hostStringAdd(p.diagLogBarcode, diagLogBarcode);
                s += hostStringAdd(p.diagLogCom, diagLogCom);
                s += hostStringAdd(p.diagLogTouch, diagLogTouch);
                s += hostStringAdd(p.diagLogNet, diagLogNet);
                s += hostStringAdd(p.esdOverride, esdOverride);
                s += hostStringAdd(p.footPlate, footPlate);
                s += hostStringAdd(p.hoursOfOperation, hoursOfOperation);
                s += hostStringAdd(p.hrDisable, hrDisable);
                s += hostStringAdd(p.hrEnable, hrEnable);
                s += hostStringAdd(p.idLength, idLength);
                s += hostStringAdd(p.idStart, idStart);
                s += hostStringAdd(p.idSync, idSync);
                s += hostStringAdd(p.imageScan, imageScan);
                s += hostStringAdd(p.imageScanFile, imageScanFile);
                s += hostStringAdd(p.imageScanSet, imageScanSet);
                s += hostStringAdd(p.keypad, keypad);
                s += hostStringAdd(p.language, language);
                s += hostStringAdd(p.leadZerosRemove, leadZerosRemove);
                s += hostStringAdd(p.limitRH, limitRH);
                s += hostStringAdd(p.limitTemp, limitTemp);
                s += hostStringAdd(p.levFH, levFH);
                s += hostStringAdd(p.levFL, levFL);
                s += hostStringAdd(p.levWH, levWH);
                s += hostStringAdd(p.levWL, levWL);
                s += hostStringAdd(p.locationName, locationName);
                s += hostStringAdd(p.logDays, logDays);
                s += hostStringAdd(p.loginTestID, loginTestID);
                s += hostStringAdd(p.loginUserID, loginUserID);
                s += hostStringAdd(p.loginUnknown, loginUnknown);
                s += hostStringAdd(p.netServices, netServices);
                s += hostStringAdd(p.noLoginTest, noLoginTest);
                s += hostStringAdd(p.ntp, ntp);
                s += hostStringAdd(p.ntpServer, ntpServer);
                s += hostStringAdd(p.operationMode, operationMode);
                s += hostStringAdd(p.opCertReq, opCertReq);
                s += hostStringAdd(p.pinDays, pinDays);
                s += hostStringAdd(p.pinChecking, pinChecking);
                s += hostStringAdd(p.pinRetry, pinRetry);
                s += hostStringAdd(p.restarttod, restarttod);
                s += hostStringAdd(p.screenscapture, screencapture);
                // tempC and tempFreq are passed as text here, which selects the string overload
                // and gives the same output as the object overload.
                s += hostStringAdd(p.tempC, tempC.ToString());
                s += hostStringAdd(p.tempFreq, tempFreq.ToString());
                s += hostStringAdd(p.timeClockCode, timeClockCode);
                s += hostStringAdd(p.timeClockESDTest, timeClockESDTest);
                s += hostStringAdd(p.timeClockIn, timeClockIn);
                s += hostStringAdd(p.timeClockOut, timeClockOut);
                s += hostStringAdd(p.timeFormat, timeFormat);
                s += hostStringAdd(p.timeOffset, timeOffset);
                s += hostStringAdd(p.timerLed, timerLed);
                s += hostStringAdd(p.timerRelay, timerRelay);
                s += hostStringAdd(p.timerTest, timerTest);
                s += hostStringAdd(p.transactionArchive, transactionArchive);
                s += hostStringAdd(p.touchDisable, touchDisable);
                s += hostStringAdd(p.unknownIDTest, unknownIDTest);
                s += hostStringAdd(p.unknownShowID, unknownShowID);
                s += hostStringAdd(p.unknownShowNothing, unknownShowNothing);
                s += hostStringAdd(p.unknownShowUnknown, unknownShowUnknown);
                s += hostStringAdd(p.volBuz, volBuz);
                // Only the final separator is removed; an empty last value still leaves its "key="
                // text in place.
                return s.TrimEnd('|');
            }
        }

        /// <summary>
        /// pBClient adds the network identity, port and version fields. Without it, the output
        /// carries the shared settings plus the last temperature and humidity readings and
        /// logDeleteLast.
        /// </summary>
        public string hostString(bool pBClient)
        {
            string s = "";
            s += hostStringAdd(p.acCode, acCode);
            s += hostStringAdd(p.acESDPassCurrent, acESDPassCurrent);
            s += hostStringAdd(p.acESDPrompt, acESDPrompt);
            s += hostStringAdd(p.adminBarcode, adminBarcode);
            s += hostStringAdd(p.adminCode, adminCode);
            s += hostStringAdd(p.adminTimeout, adminTimeout);
            s += hostStringAdd(p.altTestMode, altTestMode);
            s += hostStringAdd(p.analogShow, analogShow);
            s += hostStringAdd(p.debugMode, debugMode);
            s += hostStringAdd(p.barcode, barcode);
            s += hostStringAdd(p.dewPoint, dewPoint);
            s += hostStringAdd(p.diagLogBarcode, diagLogBarcode);
            s += hostStringAdd(p.diagLogCom, diagLogCom);
            s += hostStringAdd(p.diagLogTouch, diagLogTouch);
            s += hostStringAdd(p.diagLogNet, diagLogNet);
            s += hostStringAdd(p.esdOverride, esdOverride);
            s += hostStringAdd(p.footPlate, footPlate);
            s += hostStringAdd(p.hoursOfOperation, hoursOfOperation);
            s += hostStringAdd(p.hrDisable, hrDisable);
            s += hostStringAdd(p.hrEnable, hrEnable);
            // rhLast goes out under the key humiditylast, and parse maps that key back to rhLast.
            s += hostStringAdd(p.humiditylast, rhLast);
            s += hostStringAdd(p.idLength, idLength);
            s += hostStringAdd(p.idStart, idStart);
            s += hostStringAdd(p.idSync, idSync);
            s += hostStringAdd(p.imageScan, imageScan);
            s += hostStringAdd(p.imageScanFile, imageScanFile);
            s += hostStringAdd(p.imageScanSet, imageScanSet);
            s += hostStringAdd(p.keypad, keypad);
            s += hostStringAdd(p.language, language);
            s += hostStringAdd(p.leadZerosRemove, leadZerosRemove);
            s += hostStringAdd(p.limitRH, limitRH);
            s += hostStringAdd(p.limitTemp, limitTemp);
            s += hostStringAdd(p.levFH, levFH);
            s += hostStringAdd(p.levFL, levFL);
            s += hostStringAdd(p.levWH, levWH);
            s += hostStringAdd(p.levWL, levWL);
            s += hostStringAdd(p.locationName, locationName);
            s += hostStringAdd(p.logDays, logDays);
            s += hostStringAdd(p.logDeleteLast, logDeleteLast);
            s += hostStringAdd(p.loginTestID, loginTestID);
            s += hostStringAdd(p.loginUserID, loginUserID);
            s += hostStringAdd(p.loginUnknown, loginUnknown);
            s += hostStringAdd(p.netServices, netServices);
            // Network address, MAC, port and Windows port values are included only when pBClient
            // is true.
            if (pBClient)
            {
                s += hostStringAdd(p.netIPAddress, netIPAddress);
                s += hostStringAdd(p.netMac, netMac);
                s += hostStringAdd(p.netPort, netPort);
                s += hostStringAdd(p.netServices, netServices);
                s += hostStringAdd(p.winXiPort, winXiPort);
            }
            s += hostStringAdd(p.noLoginTest, noLoginTest);
            s += hostStringAdd(p.ntp, ntp);
            s += hostStringAdd(p.ntpServer, ntpServer);
            s += hostStringAdd(p.operationMode, operationMode);
            s += hostStringAdd(p.opCertReq, opCertReq);
            s += hostStringAdd(p.restarttod, restarttod);
            s += hostStringAdd(p.pinDays, pinDays);
            s += hostStringAdd(p.pinChecking, pinChecking);
            s += hostStringAdd(p.pinRetry, pinRetry);
            s += hostStringAdd(p.screenscapture, screencapture);
            s += hostStringAdd(p.tempLast, tempLast);
            s += hostStringAdd(p.tempC, tempC);
            s += hostStringAdd(p.tempFreq, tempFreq);
            s += hostStringAdd(p.timeClockCode, timeClockCode);
            s += hostStringAdd(p.timeClockESDTest, timeClockESDTest);
            s += hostStringAdd(p.timeClockIn, timeClockIn);
            s += hostStringAdd(p.timeClockOut, timeClockOut);
            s += hostStringAdd(p.timeFormat, timeFormat);
            s += hostStringAdd(p.timeOffset, timeOffset);
            s += hostStringAdd(p.timerLed, timerLed);
            s += hostStringAdd(p.timerRelay, timerRelay);
            s += hostStringAdd(p.timerTest, timerTest);
            s += hostStringAdd(p.touchDisable, touchDisable);
            s += hostStringAdd(p.transactionArchive, transactionArchive);
            s += hostStringAdd(p.unknownIDTest, unknownIDTest);
            s += hostStringAdd(p.unknownShowID, unknownShowID);
            s += hostStringAdd(p.unknownShowNothing, unknownShowNothing);
            s += hostStringAdd(p.unknownShowUnknown, unknownShowUnknown);
            s += hostStringAdd(p.volBuz, volBuz);
            // The port and version keys at the end are likewise sent only when pBClient is true.
            if (pBClient)
            {
                s += hostStringAdd(p.winXiPort, winXiPort);
                s += hostStringAdd(p.winSE655Port, winSE655Port);
                s += hostStringAdd(p.xiPort, xiPort);
                s += hostStringAdd(p.xiVer, xiVer);
            }
            return s.TrimEnd('|');
        }

        /// <summary>
        /// Formats one key=value| pair through ToString, so booleans come out as True or False and
        /// enums as their member names. These are the forms parse compares against.
        /// </summary>
        private string hostStringAdd (p pP, object pV) 
        { 
            return (pP.ToString() + "=" + pV.ToString() + "|"); 
        }
        /// <summary>
        /// Overload resolution picks this one for string arguments. Values are not escaped, so a
        /// '|' or '=' inside a value breaks the pair apart when it is parsed.
        /// </summary>
        private string hostStringAdd(p pP, string pV) 
        { 
            return (pP.ToString() + "=" + pV + "|"); 
        }
      
        /// <summary>
        /// Returns the key text used for comparison. The enum member name is the whole contract
        /// between writer and reader.
        /// </summary>
        private string ps(p pP)
        {
            return pP.ToString();
        }

        /// <summary>
        /// Accepts '|'-separated key=value entries. Entries without '=' are skipped and unknown
        /// keys are ignored. A repeated key is simply assigned again, so its last value wins. Each
        /// entry is handled inside its own try, so one bad entry cannot stop the rest.
        /// </summary>
        public void parse(string pS)
        {
            int i = 0;
            foreach (string l in pS.Split('|'))
            {
                i++;
                try
                {
                    // Only the text between the first and second '=' is kept as the value, so
                    // "timeFormat=a=b" stores "a".
                    string[] lA = l.Split('=');
                    if (lA.Length > 1)
                    {
                        string sHdr = lA[0];
                        string sVal = lA[1].Trim();  //get rid of full cr,lf
                        // Removes carriage returns and ESC characters that sit inside the value,
                        // which Trim leaves alone.
                        sVal = sVal.Replace(cr, "");
                        sVal = sVal.Replace(crlf, "");
                        sVal = sVal.Replace(esc, "");

                        // Keys are compared case-sensitively with the p member names, so "ACCODE"
                        // is not recognised. The pinRetry branch is the only one that also accepts
                        // an alternative spelling, pinretries in any case.
                        if (sHdr == ps(p.acCode)) acCode = sVal == bTrue;
                        else if (sHdr == ps(p.acESDPassCurrent)) acESDPassCurrent = sVal == bTrue;
                        else if (sHdr == ps(p.acESDPrompt)) acESDPrompt = sVal == bTrue;
                        else if (sHdr == ps(p.adminBarcode)) adminBarcode = sVal;
                        else if (sHdr == ps(p.adminCode)) adminCode = sVal;
                        else if (sHdr == ps(p.adminTimeout)) adminTimeout = toInt(sVal);
                        else if (sHdr == ps(p.altTestMode)) altTestMode = sVal == bTrue;
                        else if (sHdr == ps(p.analogShow)) analogShow = sVal == bTrue;
                        else if (sHdr == ps(p.barcode)) barcode = sVal == bTrue;
                        else if (sHdr == ps(p.debugMode)) debugMode = sVal == bTrue;
                        else if (sHdr == ps(p.dewPoint)) dewPoint = sVal == bTrue;
                        else if (sHdr == ps(p.diagLogBarcode)) diagLogBarcode = sVal == bTrue;
                        else if (sHdr == ps(p.diagLogCom)) diagLogCom = sVal == bTrue;
                        else if (sHdr == ps(p.diagLogTouch)) diagLogTouch = sVal == bTrue;
                        else if (sHdr == ps(p.diagLogNet)) diagLogNet = sVal == bTrue;
                        else if (sHdr == ps(p.esdOverride)) esdOverride = sVal == bTrue;
                        else if (sHdr == ps(p.footPlate)) footPlate = sVal == bTrue;
                        else if (sHdr == ps(p.footPlateVer)) footPlateVer = sVal;
                        else if (sHdr == ps(p.hoursOfOperation)) hoursOfOperation = sVal == bTrue;
                        else if (sHdr == ps(p.hrDisable)) hrDisable = sVal;
                        else if (sHdr == ps(p.hrEnable)) hrEnable = sVal;
                        else if (sHdr == ps(p.humiditylast)) rhLast = sVal;
                        else if (sHdr == ps(p.idLength)) idLength = toInt(sVal);
                        else if (sHdr == ps(p.idStart)) idStart = toInt(sVal);
                        else if (sHdr == ps(p.idSync)) idSync = sVal;
                        else if (sHdr == ps(p.imageScan))
                        {
                            // A value that matches no member keeps the previous imageScan.
                            if (sVal == imageScanType.BarCode.ToString()) imageScan = imageScanType.BarCode;
                            else if (sVal == imageScanType.Custom.ToString()) imageScan = imageScanType.Custom;
                            else if (sVal == imageScanType.HID.ToString()) imageScan = imageScanType.HID;
                        }
                        else if (sHdr == ps(p.imageScanFile)) imageScanFile = sVal;
                        else if (sHdr == ps(p.imageScanBarCode)) imageScanBarCode = sVal;
                        else if (sHdr == ps(p.imageScanHID)) imageScanHID = sVal;
                        else if (sHdr == ps(p.imageScanSet)) imageScanSet = sVal;
                        else if (sHdr == ps(p.keypad)) keypad = sVal == bTrue;
                        else if (sHdr == ps(p.limitRH)) limitRH = toInt(sVal);
                        else if (sHdr == ps(p.limitTemp)) limitTemp = toInt(sVal); 
                        else if (sHdr == ps(p.language) && sVal == languages.English.ToString()) language = languages.English;
                        else if (sHdr == ps(p.language) && sVal == languages.Japanese.ToString()) language = languages.Japanese;
                        else if (sHdr == ps(p.language) && sVal == languages.Spanish.ToString()) language = languages.Spanish;
                        else if (sHdr == ps(p.language) && sVal == languages.ChineseSimplified.ToString()) language = languages.ChineseSimplified;
                        else if (sHdr == ps(p.language) && sVal == languages.ChineseTraditional.ToString()) language = languages.ChineseTraditional;
                        else if (sHdr == ps(p.language) && sVal == languages.Korean.ToString()) language = languages.Korean;
                        else if (sHdr == ps(p.leadZerosRemove)) leadZerosRemove = sVal == bTrue;
                        else if (sHdr == ps(p.locationName)) locationName = sVal;
                        else if (sHdr == ps(p.levFH)) levFH = sVal;
                        else if (sHdr == ps(p.levFL)) levFL = sVal;
                        else if (sHdr == ps(p.levWH)) levWH = sVal;
                        else if (sHdr == ps(p.levWL)) levWL = sVal;
                        else if (sHdr == ps(p.logDays)) logDays = toInt(sVal);
                        else if (sHdr == ps(p.logDeleteLast)) logDeleteLast = toDateTime(sVal);
                        else if (sHdr == ps(p.loginTestID)) loginTestID = sVal == bTrue;
                        else if (sHdr == ps(p.loginUserID)) loginUserID = sVal == bTrue;
                        else if (sHdr == ps(p.loginUnknown)) loginUnknown = sVal == bTrue;
                        else if (sHdr == ps(p.ntp)) ntp = sVal == bTrue;
                        else if (sHdr == ps(p.ntpServer)) ntpServer = sVal;
                        else if (sHdr == ps(p.netServices)) netServices = sVal == bTrue;
                        else if (sHdr == ps(p.operationMode)) operationMode = sVal == operationModeType.AccessControl.ToString() ? operationModeType.AccessControl : sVal == operationModeType.TimeClock.ToString() ? operationModeType.TimeClock : operationModeType.ESDTest; 
                        else if (sHdr == ps(p.opCertReq)) opCertReq = sVal == bTrue;
                        else if (sHdr == ps(p.pinDays)) pinDays = toInt(sVal);
                        else if (sHdr == ps(p.pinChecking)) pinChecking = sVal == bTrue;
                        else if (sHdr == ps(p.pinRetry) || sHdr.ToLower() == "pinretries") pinRetry = toInt(sVal);
                        else if (sHdr == ps(p.restarttod)) restarttod = sVal;
                        else if (sHdr == ps(p.netEna)) netEna = sVal == bTrue;
                        else if (sHdr == ps(p.netIPAddress)) netIPAddress = sVal;
                        else if (sHdr == ps(p.netMac)) netMac = sVal;
                        else if (sHdr == ps(p.netPort)) netPort = sVal;
                        else if (sHdr == ps(p.noLoginTest)) { noLoginTest = sVal; if (toInt(noLoginTest) > 5) { noLoginTest = "5"; } }
                        else if (sHdr == ps(p.screenscapture)) screencapture = sVal == bTrue;
                        else if (sHdr == ps(p.timeClockCode)) timeClockCode = sVal == bTrue;
                        else if (sHdr == ps(p.timeClockESDTest)) timeClockESDTest = sVal == bTrue;
                        else if (sHdr == ps(p.timeClockIn)) timeClockIn = sVal == bTrue;
                        else if (sHdr == ps(p.timeClockOut)) timeClockOut = sVal == bTrue;
                        else if (sHdr == ps(p.tempLast)) tempLast = sVal;
                        else if (sHdr == ps(p.tempC)) tempC = sVal == bTrue;
                        else if (sHdr == ps(p.tempFreq)) tempFreq = toInt(sVal);
                        else if (sHdr == ps(p.timeFormat)) timeFormat = sVal;
                        else if (sHdr == ps(p.timeOffset)) timeOffset = toInt(sVal);
                        else if (sHdr == ps(p.timerLed)) timerLed = toInt(sVal);
                        else if (sHdr == ps(p.timerRelay)) timerRelay = toInt(sVal);
                        else if (sHdr == ps(p.timerTest)) timerTest = toInt(sVal);
                        else if (sHdr == ps(p.touchDisable)) touchDisable = sVal == bTrue;
                        else if (sHdr == ps(p.transactionArchive)) transactionArchive = sVal == bTrue;
                        else if (sHdr == ps(p.unknownIDTest)) {if (toInt(sVal)>9) {sVal = "6";} unknownIDTest = sVal; }
                        else if (sHdr == ps(p.unknownShowID)) unknownShowID = sVal == bTrue;
                        else if (sHdr == ps(p.unknownShowUnknown)) unknownShowUnknown = sVal == bTrue;
                        else if (sHdr == ps(p.unknownShowNothing)) unknownShowNothing = sVal == bTrue;
                        else if (sHdr == ps(p.volBuz)) volBuz = toInt(sVal);
                        else if (sHdr == ps(p.v5IDMax)) v5IDMax = (sVal == "") ? "?" : sVal;
                        else if (sHdr == ps(p.v5IDMin)) v5IDMin = (sVal == "") ? "?" : sVal;
                        else if (sHdr == ps(p.v5SN)) v5SN = (sVal == "")  ? "?" : sVal;
                        else if (sHdr == ps(p.winXiPort)) winXiPort = sVal;
                        else if (sHdr == ps(p.winSE655Port)) winSE655Port = sVal;
                        else if (sHdr == ps(p.xiPort)) xiPort = sVal;
                        else if (sHdr == ps(p.xiVer)) xiVer = sVal;
                    }
                }
                catch  { }
            }

            //correct for no foot plate
            if (!footPlate) 
            { 
                // This runs after all entries are read, so it overrides whatever the text held for
                // these two keys whenever footPlate ends up false. That includes a footPlate=False
                // already stored in the file.
                unknownIDTest = "1";
                noLoginTest   = "1";
            }
        }

        /// <summary>
        /// Builds a short message from the frame where the exception was thrown. The source
        /// position is known only when symbol files are present; otherwise GetFileLineNumber gives
        /// 0. Any failure here falls back to the bare message.
        /// </summary>
        public string errLine(Exception x)
        {
            string l;
            try
            {
                StackTrace st = new StackTrace(x, true);
                StackFrame frame = st.GetFrame(0);
                // Carriage returns in the message become '|', so the text stays closer to a single
                // line; line feeds are left as they are.
                l = "Line:" + frame.GetFileLineNumber().ToString() + ": Error:" + x.Message.Replace('\r', '|');
            }
            catch
            {
                l = x.Message;
            }
            return l;
        }

        /// <summary>
        /// Switches prefFile to the custom file for the life of this object, so later save calls
        /// also write there.
        /// </summary>
        public void saveCustom()
        {
            prefFile = appPath + "SLPXI.custom.pref";
            save();
        }

        //backward compatiblity
        public void save() { save(""); }

        /// <summary>
        /// pCallFrom is not used here. The new text is written beside the file first, and the old
        /// file is replaced only when that write succeeds.
        /// </summary>
        public void save(string pCallFrom)
        {

            // Builds the whole file in memory as one key=value CRLF line per setting, using the
            // same key names parse reads. Line order does not matter to parse.
            string s = "";
            s += getLine(p.acCode, acCode);
            s += getLine(p.acESDPassCurrent, acESDPassCurrent);
            s += getLine(p.acESDPrompt, acESDPrompt);
            s += getLine(p.adminBarcode, adminBarcode);
            s += getLine(p.adminCode, adminCode);
            s += getLine(p.adminTimeout, adminTimeout);
            s += getLine(p.altTestMode, altTestMode);
            s += getLine(p.analogShow, analogShow);
            s += getLine(p.barcode, barcode);
            s += getLine(p.debugMode, debugMode);
            s += getLine(p.dewPoint, dewPoint);
            s += getLine(p.diagLogBarcode, diagLogBarcode);
            s += getLine(p.diagLogCom, diagLogCom);
            s += getLine(p.diagLogTouch, diagLogTouch);
            s += getLine(p.diagLogNet, diagLogNet);
            s += getLine(p.esdOverride, esdOverride);
            s += getLine(p.footPlate, footPlate);
            s += getLine(p.footPlateVer, footPlateVer);
            s += getLine(p.hoursOfOperation, hoursOfOperation);
            s += getLine(p.hrDisable, hrDisable);
            s += getLine(p.hrEnable, hrEnable);
            s += getLine(p.humiditylast, rhLast);
            s += getLine(p.idLength, idLength);
            s += getLine(p.idStart, idStart);
            s += getLine(p.idSync, idSync);
            s += getLine(p.imageScan, imageScan);
            s += getLine(p.imageScanFile, imageScanFile);
            s += getLine(p.imageScanBarCode, imageScanBarCode);
            s += getLine(p.imageScanHID, imageScanHID);
            s += getLine(p.imageScanSet, imageScanSet);
            s += getLine(p.operationMode, operationMode);
            s += getLine(p.keypad, keypad);
            s += getLine(p.language, language);
            s += getLine(p.leadZerosRemove, leadZerosRemove);
            s += getLine(p.locationName, locationName);
            s += getLine(p.limitRH, limitRH);
            s += getLine(p.limitTemp, limitTemp);
            s += getLine(p.levFH, levFH);
            s += getLine(p.levFL, levFL);
            s += getLine(p.levWH, levWH);
            s += getLine(p.levWL, levWL);
            s += getLine(p.logDays, logDays);
            // Saved as yyMMddHHmmss, the only layout toDateTime can read back; any other layout
            // reloads as the default DateTime.
            s += getLine(p.logDeleteLast, logDeleteLast.ToString("yyMMddHHmmss"));
            s += getLine(p.loginTestID, loginTestID);
            s += getLine(p.loginUserID, loginUserID);
            s += getLine(p.loginUnknown, loginUnknown);
            s += getLine(p.ntp, ntp);
            s += getLine(p.ntpServer, ntpServer);
            s += getLine(p.netEna, netEna);
            s += getLine(p.netIPAddress, netIPAddress);
            s += getLine(p.netMac, netMac);
            s += getLine(p.netPort, netPort);
            s += getLine(p.netServices, netServices);
            s += getLine(p.opCertReq, opCertReq);
            s += getLine(p.pinDays, pinDays);
            s += getLine(p.pinChecking, pinChecking);
            s += getLine(p.pinRetry, pinRetry);
            s += getLine(p.restarttod, restarttod);
            s += getLine(p.screenscapture, screencapture);
            s += getLine(p.timeClockCode, timeClockCode);
            s += getLine(p.timeClockESDTest, timeClockESDTest);
            s += getLine(p.timeClockIn, timeClockIn);
            s += getLine(p.timeClockOut, timeClockOut);
            s += getLine(p.timeOffset, timeOffset);
            s += getLine(p.tempLast, tempLast);
            s += getLine(p.tempC, tempC);
            s += getLine(p.tempFreq, tempFreq);
            s += getLine(p.unknownIDTest, unknownIDTest);
            s += getLine(p.noLoginTest, noLoginTest);
            s += getLine(p.timeFormat, timeFormat);
            s += getLine(p.timeOffset, timeOffset);
            s += getLine(p.timerLed, timerLed);
            s += getLine(p.timerRelay, timerRelay);
            s += getLine(p.transactionArchive, transactionArchive);
            s += getLine(p.timerTest, timerTest);
            s += getLine(p.touchDisable, touchDisable);
            s += getLine(p.unknownShowID, unknownShowID);
            s += getLine(p.unknownShowNothing, unknownShowNothing);
            s += getLine(p.unknownShowUnknown, unknownShowUnknown);
            s += getLine(p.v5IDMax, v5IDMax);
            s += getLine(p.v5IDMin, v5IDMin);
            s += getLine(p.v5SN, v5SN);
            s += getLine(p.volBuz, volBuz);
            s += getLine(p.winXiPort, winXiPort);
            s += getLine(p.winSE655Port, winSE655Port);
            s += getLine(p.xiPort, xiPort);
            s += getLine(p.xiVer, xiVer);
            
            // If the temporary file cannot be written, or comes out missing or empty, save returns
            // and leaves the existing file untouched. The mlog step below is then skipped as well.
            if (!FileWriteAllText(prefFile + ".new", s)) return;
            // File.Move fails when the target exists, so the old file is deleted first. Between
            // the delete and the move, only the .new file holds the settings.
            if (File.Exists(prefFile))
                File.Delete(prefFile);
            File.Move(prefFile + ".new", prefFile);

            // The mlog marker in appPath follows diagLogTouch: it is written with "Enabled" when
            // the flag is on and deleted when it is off. Deleting a file that is not there is not
            // an error.
            if (diagLogTouch)
                File.WriteAllText(appPath + "mlog", "Enabled");
            else
                File.Delete(appPath + "mlog");
        }
        
        /// <summary>
        /// Same pair format as hostStringAdd but ends with CRLF, which matches the line split that
        /// File.ReadAllLines performs in init.
        /// </summary>
        private string getLine(p pP , object pVal) { return pP.ToString() + "=" + pVal.ToString() + crlf; }
        private string getLine(p pP , string pVal) { return pP.ToString() + "=" + pVal + crlf; }

        /// <summary>
        /// Returns true only when the write raised no error, the file exists, it holds at least one
        /// byte, and, off Windows, the sync command started. Empty pData therefore counts as a
        /// failure, so save never replaces the settings with an empty file.
        /// </summary>
        public bool FileWriteAllText(string pFile, string pData)
        {
            try { File.WriteAllText(pFile, pData); }
            catch { return false; }

            if (!File.Exists(pFile))
                return false;

            FileInfo fi = new FileInfo(pFile);
            if (fi.Length < 1)
                return false;

            try 
            { 
                // Starts sync to flush buffered writes without waiting for it. Disposing the
                // Process object releases the handle but does not stop the command. If the sync
                // program cannot be started, the exception makes the method report failure.
                if (!isWindows)
                   Process.Start("sync", "")?.Dispose();  //don't wait, don't need to wait.
            }
            catch 
            {
                return false; 
            }
            return true;
        }


        /// <summary>
        /// Comma-separated name=value pairs for the LORBELIX. A trailing comma is left on the last pair.
        /// </summary>
        private string addParm(object pParmName, object pParmValue)
        {
            // Values go through ToString unescaped, so a comma inside a value such as locationName
            // cannot be told apart from the separator.
            return (pParmName.ToString() + "=" + pParmValue.ToString() + ",");
        }


        /// <summary>
        /// These key names differ in case and spelling from p (admincode, netservices, pinRetries).
        /// They must match the LORBELIX's own names, not the file keys.
        /// </summary>
        public enum lorbelixVal
        {
            acCode,
            acESDPassCurrent,
            acESDPrompt,
            adminBarcode,
            admincode,
            adminTimeout,
            altTestMode,
            analogShow,
            barcode,
            clientVer,
            dewPoint,
            diagLogBarcode,
            diagLogCom,
            diagLogNet,
            diagLogTouch,
            diagnetservices,
            esdOverride,
            footPlate,
            footPlateVer,
            humiditylast,
            icCount,
            idLength,
            idStart,
            idsync,
            language,
            levFH,
            levFL,
            levWH,
            levWL,
            limitRH,
            limitTemp,
            locationName,
            loginTestID,
            loginUnknown,
            loginUserID,
            model,
            netservices,
            NetworkMACAddress,
            noLoginTest,
            ntp,
            ntpServer,
            opCertReq,
            operationMode,
            pinChecking,
            pinDays,
            pinRetries,
            restarttod,
            slpsn,
            smartLogSerialNumber,
            templast,
            tempLast,
            timeClockCode,
            timeClockESDTest,
            timeClockIn,
            timeClockOut,
            timeFormat,
            timeOffset,
            timerLed,
            timerRelay,
            timerTest,
            touchDisable,
            unknownIDTest,
            volBuz
        }

        /// <summary>
        /// Sends a subset of the settings. For example, hoursOfOperation, idSync, logDays, tempC
        /// and the unknownShow flags are left out, and footPlateVer and smartLogSerialNumber have
        /// names in lorbelixVal but are not added.
        /// </summary>
        public string lorbelixPrefString
        {
            get
            {
                string s = "";
                s += addParm(lorbelixVal.acCode, acCode);
                s += addParm(lorbelixVal.acESDPassCurrent, acESDPassCurrent);
                s += addParm(lorbelixVal.acESDPrompt, acESDPrompt);
                s += addParm(lorbelixVal.adminBarcode, adminBarcode);
                s += addParm(lorbelixVal.admincode, adminCode);
                s += addParm(lorbelixVal.adminTimeout, adminTimeout);
                s += addParm(lorbelixVal.altTestMode, altTestMode);
                s += addParm(lorbelixVal.barcode, barcode);
                s += addParm(lorbelixVal.dewPoint, dewPoint);
                s += addParm(lorbelixVal.diagLogBarcode, diagLogBarcode);
                s += addParm(lorbelixVal.diagLogCom, diagLogCom);
                s += addParm(lorbelixVal.diagLogNet, diagLogNet);
                s += addParm(lorbelixVal.diagLogTouch, diagLogTouch);
                s += addParm(lorbelixVal.esdOverride, esdOverride);
                s += addParm(lorbelixVal.footPlate, footPlate);
                s += addParm(lorbelixVal.idLength, idLength);
                s += addParm(lorbelixVal.idStart, idStart);
                s += addParm(lorbelixVal.language, language);
                s += addParm(lorbelixVal.levFH, levFH);
                s += addParm(lorbelixVal.levFL, levFL);
                s += addParm(lorbelixVal.levWH, levWH);
                s += addParm(lorbelixVal.levWL, levWL);
                s += addParm(lorbelixVal.limitRH, limitRH);
                s += addParm(lorbelixVal.limitTemp, limitTemp);
                s += addParm(lorbelixVal.locationName, locationName);
                s += addParm(lorbelixVal.loginUserID, loginUserID);
                s += addParm(lorbelixVal.loginTestID, loginTestID);
                s += addParm(lorbelixVal.loginUnknown, loginUnknown);                
                // operationMode and language go out as enum member names, the same text parse
                // accepts for those keys.
                s += addParm(lorbelixVal.operationMode, operationMode);
                s += addParm(lorbelixVal.opCertReq, opCertReq);
                s += addParm(lorbelixVal.netservices, netServices);
                s += addParm(lorbelixVal.noLoginTest, noLoginTest);
                s += addParm(lorbelixVal.ntp, ntp);
                s += addParm(lorbelixVal.ntpServer, ntpServer);
                s += addParm(lorbelixVal.pinDays, pinDays);
                s += addParm(lorbelixVal.pinChecking, pinChecking);
                // pinRetry travels under the pinRetries name. parse accepts that spelling too, in
                // any case, so this pair can be read back for that key.
                s += addParm(lorbelixVal.pinRetries, pinRetry);
                s += addParm(lorbelixVal.restarttod, restarttod);
                s += addParm(lorbelixVal.timerRelay, timerRelay);
                s += addParm(lorbelixVal.analogShow, analogShow);
                s += addParm(lorbelixVal.timeClockCode, timeClockCode);
                s += addParm(lorbelixVal.timeClockESDTest, timeClockESDTest);
                s += addParm(lorbelixVal.timeClockIn, timeClockIn);
                s += addParm(lorbelixVal.timeClockOut, timeClockOut);
                s += addParm(lorbelixVal.timeFormat, timeFormat);
                s += addParm(lorbelixVal.timeOffset, timeOffset);
                s += addParm(lorbelixVal.timerLed, timerLed);
                s += addParm(lorbelixVal.timerTest, timerTest);
                s += addParm(lorbelixVal.touchDisable, touchDisable);
                s += addParm(lorbelixVal.unknownIDTest, unknownIDTest);
                s += addParm(lorbelixVal.volBuz, volBuz);
                return s;
            }
        }
    }
}
