/*
 * Turns an ADC reading and a range code into a resistance in ohms and a short display string. The
 * range code picks a reference resistance, from the w values for wrist1 and wrist2 or the f values
 * otherwise, and the reading scales it through a divider formula. Results outside the span get
 * fixed labels, and inputs whose hlp setting is "P" are clamped to limits set by the preference
 * levels. ohm, cValue and ohmDisp keep the last call's results.
 */
using System;

namespace DradaRa
{
    public class ccXiAnalog
    {
        public double ohm = 0;
        public double cValue = 0;
        public string ohmDisp = "";
        /// <summary>
        /// Wrist references for codes 1 to 3; f0 to f4 serve the other inputs for codes 0 to 4.
        /// </summary>
        public double w1 = (double)261e3;
        public double w2 = (double)5.11e6;
        public double w3 = (double)30e6;
        public double f0 = (double)261e3;
        public double f1 = (double)5.11e6;
        public double f2 = (double)50e6;
        public double f3 = (double)500e6;
        public double f4 = (double)1e9;

        public int rangeLow = 0;
        public int rangeHigh = 254;
        public double factor = 0.01979;

        public enum WristOrFoot { wrist, foot, left, right, wrist1, wrist2 }

        /// <summary>
        /// pF1 to pF5 fill f0 to f4, shifted by one. A malformed string throws from Convert,
        /// leaving the fields set before it already changed.
        /// </summary>
        public void setValues(string pFactor, string pRangeLow, string pRangeHigh,
            string pW1, string pW2, string pW3, string pF1, string pF2, string pF3, string pF4, string pF5 )
        {
            factor = Convert.ToDouble(pFactor);
            rangeLow = Convert.ToInt32(pRangeLow);
            rangeHigh = Convert.ToInt32(pRangeHigh);
            w1 = Convert.ToDouble(pW1);
            w2 = Convert.ToDouble(pW2);
            w3 = Convert.ToDouble(pW3);
            f0 = Convert.ToDouble(pF1);
            f1 = Convert.ToDouble(pF2);
            f2 = Convert.ToDouble(pF3);
            f3 = Convert.ToDouble(pF4);
            f4 = Convert.ToDouble(pF5);
        }

        /// <summary>
        /// pADC needs at least four characters: three for the reading, then one for the range code;
        /// the rest is ignored.
        /// </summary>
        public string getOhms(ccPrefLORBELIXXi pPSX, string pADC, WristOrFoot pWF)
        {
            return getOhms(pPSX, pADC.Substring(0, 3), pADC.Substring(3, 1), pWF);
        }
        
        public string getOhms(ccPrefLORBELIXXi pPSX, string pAD, string pC, WristOrFoot pWF) 
        {
            // With foot10K the fifth foot reference is 27e3; otherwise it is f4, 1e9 unless
            // setValues changed it.
            double f5 = pPSX.foot10K ? ((double) 27e3) : f4;
            double c = Convert.ToDouble(pC);
            double ad = Convert.ToDouble(pAD);
            // A code without a reference sets c to 0, so below saturation ohm is 0 and shows as
            // below range.
            if (pWF == WristOrFoot.wrist1 || pWF == WristOrFoot.wrist2)
            {
                c = c == 1 ? w1 : c == 2 ? w2 : c == 3 ? w3 : 0;
            }
            else
            {
                c = c == 0 ? f0 : c == 1 ? f1 : c == 2 ? f2 : c == 3 ? f3 : c == 4 ? f5 : 0;
            }
            cValue = c;
            // Example with the default factor 0.01979: ad=128, c=w1=261e3 gives
            // 5/(0.01979*128)≈1.974, 1/0.974≈1.027, ohm≈268 K. With ad=0, the division yields
            // infinity and ohm becomes 0. A reading at or past saturation (factor*ad >= 5) is
            // above every range.
            ohm = c * (1 / ((5.0 / (factor * ad)) - 1));
            if (ohm < 0) ohm = double.PositiveInfinity;
            if (pPSX.foot10K)
            {
                if (ohm < 5000)
                {
                    ohmDisp = "<5 K"; return ohmDisp;   
                }
            }
            else
            {
                if (ohm < 50000)
                {
                    ohmDisp = "<50 K"; return ohmDisp;
                }
            }
            // Any input whose name contains "wrist", plain wrist included, gets the >50 M cut; the
            // others get only >1.2 G.
            if (pWF.ToString().ToLower().Contains("wrist"))
            {
                if (ohm > 50e6)
                {
                    ohmDisp = ">50 M"; return ohmDisp;
                }
            }
            if (ohm > 1.2E9)
            {
                ohmDisp = ">1.2 G"; return ohmDisp;
            }

            string s = "";

            if (pWF == WristOrFoot.wrist1 && pPSX.hlpW1 == "P") s = "P";
            if (pWF == WristOrFoot.wrist2 && pPSX.hlpW2 == "P") s = "P";
            // levWH "0" caps at 10 M, else 35 M; levWL "0" floors at 100 K, else 750 K. Example:
            // 80 K with levWL "1" becomes 750 K.
            if (s == "P")
            {
                if (pPSX.levWH == "0") { if (ohm > 1e7) ohm = 1e7; } else { if (ohm > 35E6) ohm = 35e6; }
                if (pPSX.levWL == "0") { if (ohm < 100000) ohm = 100000; } else { if (ohm < 750000) ohm = 750000; }
            }

            s = "";
            if (pWF == WristOrFoot.left) s = pPSX.hlpL;
            if (pWF == WristOrFoot.right) s = pPSX.hlpR;

            if (s == "P")
            {
                // levFH codes 0 to 3 cap at 10 M, 35 M, 100 M and 1 G, and other codes add no cap;
                // the floor is 10 K with foot10K and levFL "0", 100 K without foot10K, and 750 K
                // for any other levFL.
                switch (pPSX.levFH)
                {
                    case "0": if (ohm > 1e7) ohm = 1e7; break;
                    case "1": if (ohm > 35E6) ohm = 35e6; break;
                    case "2": if (ohm > 1e8) ohm = 1e8; break;
                    case "3": if (ohm > 1e9) ohm = 1e9; break;
                }
                if (pPSX.foot10K)
                {
                    if (pPSX.levFL == "0") {if (ohm < 10000) ohm = 10000;}  else {if (ohm < 750000) ohm = 750000; }
                }
                else
                {
                    if (pPSX.levFL == "0") { if (ohm < 100000) ohm = 100000; } else { if (ohm < 750000) ohm = 750000; }
                }
            }

            ohmDisp = "";
            // K and M round to whole units and G keeps two decimals; for example, a levFH "3" cap
            // of 1e9 shows as "1.00 G".
            if (ohm < 1000) { ohmDisp = ohm + " "; }
            else if (ohm < 1E6) { if (pPSX.foot10K) { if (ohm < 10000) { ohmDisp = (ohm / 1000).ToString("0") + " K"; } else { ohmDisp = (ohm / 1000).ToString("0") + " K"; } } else { if (ohm < 100000) { ohmDisp = (ohm / 1000).ToString("0") + " K"; } else { ohmDisp = (ohm / 1000).ToString("0") + " K"; } } }
            else if (ohm < 1E9) { if (ohm < 100000000) { ohmDisp = (ohm / 1000000).ToString("0") + " M"; } else { ohmDisp = (ohm / 1000000).ToString("0") + " M"; } }
            else if (ohm < 1E12) { ohmDisp = (ohm / 1000000000).ToString("0.00") + " G"; }
            return ohmDisp;
        }
    }
}
