using System.Collections.Generic;
using DradaRa;

namespace BrinoBex
{
    /// <summary>
    /// Compares the unit's statuspref reply with the screen's preferences, both "key=value|..."
    /// text. Keys only the unit reports, and the unit's own readings, are ignored; locationName
    /// counts only when it is set from the screen.
    /// </summary>
    public class dlgProPrefCompare : dlgCompareBase
    {
        public dlgProPrefCompare(ref ccGlobal pG, string pUnitPrefs, string pScreenPrefs, bool pLocNameSet) : base("Compare Preferences")
        {
            Dictionary<string, string> unit = pairs(pUnitPrefs);
            foreach (KeyValuePair<string, string> kv in pairs(pScreenPrefs))
            {
                if (kv.Key == "locationName" && !pLocNameSet) continue;
                // Readings the unit takes itself are not preferences.
                if (kv.Key == "logDeleteLast" || kv.Key == "humiditylast" || kv.Key == "tempLast") continue;
                if (unit.ContainsKey(kv.Key)) diff(pG.capSplit(kv.Key), unit[kv.Key], kv.Value);
            }
        }

        private Dictionary<string, string> pairs(string pS)
        {
            Dictionary<string, string> d = new Dictionary<string, string>();
            foreach (string s in pS.Split('|'))
            {
                int i = s.IndexOf('=');
                if (i > 0) d[s.Substring(0, i)] = s.Substring(i + 1).Trim();
            }
            return d;
        }
    }
}
