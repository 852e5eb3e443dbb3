using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace BrinoBex
{
  /// <summary>
  /// Holds the tool's settings, loaded from a key/value file next to the application and written
  /// back by save(). Any key missing from the file keeps the field's default below.
  /// </summary>
  public class cPref
  {
    // File format:
    //    recordID,value
    //    multiple lines with property and value may be stored in the file
    //    if property is missing from the file, code initializes it to default value

    private DradaRa.ccGlobal g;

    /// <summary>
    /// Full path of the preferences file, set in the constructor and reused by save().
    /// </summary>
    public string file = "";

    // characteristics
    public int idLengthLORBELIX = 8;
    public int idLengthV5 = 8;
    public bool factoryDefaults = true;
    public bool leadZerosLORBELIX = true;
    public bool leadZerosV5 = true;
    public bool locNameSet = false;

    public int locX = 0;
    public int locY = 0;
    public int sizeW = 900;
    public int sizeH = 500;
    public int lastTabMain = 0;
    public int lastTabLORBELIX = 0;
    public int lastTabV5 = 0;
    public int lastTabLORBELIXPref = 0;
    public int lastTabFactory = 0;

    public int pIDFirst = 1;      // Primary address
    public int pID2First = 1;     // SE16 secondary address, RTX first
    public int pIDCount = 100;
    public int vIDFirst = 1;
    public int vIDCount = 100;

    public decimal netTimeout = 5.0M;    // time to allow bus to respond before timeout
    public int ctIDsPerCycle = 10;       // id counter: number of IDs to check every cycle
    public int ctTxsPerCycle = 10;       // IDs to transmit to on every cycle
    public bool ctCustomPref = false;    // first id count setting

    public bool firmwareA = false;   // show Firmware A prefs (code)
    public bool firmwareB = false;   // show Firmware B (TOS)

    public string imageScan = "";  // working folder with file images for Scan 1 - Scan 2 compare

    // property codes for reading/writing to file, stored by name
    private enum p
    {
      // LORBELIX Net Test
      ctIDsPerCycle,     // id counter: number of IDs to check every cycle
      ctTxsPerCycle,     // id counter: number of IDs to transmit to on every cycle
      ctCustomPref,

      // LORBELIX
      idLengthLORBELIX,
      factoryDefaults,

      idLengthV5,        // SL V5

      leadZerosLORBELIX,

      leadZerosV5,

      nicIP,     // ip address of network card to use during discovery

      locNameSet,
      locX,              // location of main window on screen
      locY,
      sizeW,             // width and height of window (not used, we maximize)
      sizeH,
      lastTabMain,       // active tab on form
      lastTabLORBELIX,
      lastTabV5,
      lastTabLORBELIXPref,
      lastTabFactory,

      // ID Settings
      pIDFirst,         // pID (primary address)
      pID2First,        // pID2 (SE16 second address first)
      pIDCount,
      vIDFirst,
      vIDCount,

      imageScan,  // path to image1 and image2 files

      netTimeout,

    }

    public cPref(ref DradaRa.ccGlobal pG)
    {
      g = pG;

      // The features are switched on only by the presence of a marker file in the application
      // folder. The file's contents are never read.
      firmwareA = File.Exists(g.appPath + "FirmwareA");
      firmwareB = File.Exists(g.appPath + "FirmwareB");

      // read preferences file
      file = g.appPath + "LORBELIX_NetTest.pref";

      string rec, recs;
      string[] f;
      string sVal, x;
      try
      {
        // If the file is missing or unreadable, the outer catch leaves every field at its default.
        string[] lines = System.IO.File.ReadAllLines(file);
        foreach (string line in lines)
        {
          // process the records separately, so badly formatted pref records don't ruin the whole file
          rec = line;
          try
          {
            // The value is all the text after the first comma, so a folder path may hold commas. A
            // line with no comma throws on f[1], and only that line is skipped.
            f = rec.Split(new char[] { ',' }, 2);
            recs = f[0];
            sVal = f[1];

            // LORBELIX NET Test

            if (recs == p.ctIDsPerCycle.ToString())
            {
              ctIDsPerCycle = g.toInt(sVal);
              continue;
            }
            if (recs == p.ctTxsPerCycle.ToString())
            {
              ctTxsPerCycle = g.toInt(sVal);
              continue;
            }
            if (recs == p.ctCustomPref.ToString())
            {
              // Booleans are saved with bool.ToString(), which gives "True" or "False". Any other
              // text, including other casing, reads as false.
              ctCustomPref = (sVal == true.ToString());
              continue;
            }

            // characteristics
            if (recs == p.factoryDefaults.ToString())
            {
              factoryDefaults = (sVal == true.ToString());
              continue;
            }
            if (recs == p.idLengthLORBELIX.ToString())
            {
              idLengthLORBELIX = g.toInt(sVal);
              continue;
            }
            if (recs == p.leadZerosLORBELIX.ToString())
            {
              leadZerosLORBELIX = (sVal == true.ToString());
              continue;
            }
            if (recs == p.idLengthV5.ToString())
            {
              idLengthV5 = g.toInt(sVal);
              continue;
            }
            if (recs == p.leadZerosV5.ToString())
            {
              leadZerosV5 = (sVal == true.ToString());
              continue;
            }

            if (recs == p.locNameSet.ToString())
            {
              // This flag is compared with g.bTrue, not with true.ToString(), so the text save()
              // writes must equal g.bTrue for it to read back as true.
              locNameSet = (g.bTrue == sVal);
              continue;
            }
            if (recs == p.locX.ToString())
            {
              locX = g.toInt(sVal);
              continue;
            }
            if (recs == p.locY.ToString())
            {
              locY = g.toInt(sVal);
              continue;
            }
            if (recs == p.sizeW.ToString())
            {
              sizeW = g.toInt(sVal);
              continue;
            }
            if (recs == p.sizeH.ToString())
            {
              sizeH = g.toInt(sVal);
              continue;
            }
            if (recs == p.lastTabMain.ToString())
            {
              lastTabMain = g.toInt(sVal);
              continue;
            }
            if (recs == p.lastTabLORBELIX.ToString())
            {
              lastTabLORBELIX = g.toInt(sVal);
              continue;
            }
            if (recs == p.lastTabV5.ToString())
            {
              lastTabV5 = g.toInt(sVal);
              continue;
            }
            if (recs == p.lastTabLORBELIXPref.ToString())
            {
              lastTabLORBELIXPref = g.toInt(sVal);
              continue;
            }
            if (recs == p.lastTabFactory.ToString())
            {
              lastTabFactory = g.toInt(sVal);
              continue;
            }

            if (recs == p.pIDCount.ToString())
            {
              pIDCount = g.toInt(sVal);
              continue;
            }
            if (recs == p.pIDFirst.ToString())
            {
              pIDFirst = g.toInt(sVal);
              continue;
            }
            if (recs == p.pID2First.ToString())
            {
              pID2First = g.toInt(sVal);
              continue;
            }
            if (recs == p.vIDCount.ToString())
            {
              vIDCount = g.toInt(sVal);
              continue;
            }
            if (recs == p.vIDFirst.ToString())
            {
              vIDFirst = g.toInt(sVal);
              continue;
            }
            if (recs == p.imageScan.ToString())
            {
              // The raw text is kept without trimming or other checks.
              imageScan = sVal;
              continue;
            }

            if (recs == p.netTimeout.ToString())
            {
              netTimeout = g.toDecimal(sVal);
              continue;
            }

          }
          catch
          {
          }
        }
      }
      catch (Exception ex)
      {
        x = ex.Message;
      }
    }

    public void save()
    {
      // The file is rebuilt from scratch and then appended one line per key. If a write fails
      // partway, the keys not yet written fall back to their defaults on the next load.
      System.IO.File.Delete(file);

      write(p.ctIDsPerCycle, ctIDsPerCycle);
      write(p.ctTxsPerCycle, ctTxsPerCycle);
      write(p.ctCustomPref, ctCustomPref);

      write(p.factoryDefaults, factoryDefaults);
      write(p.idLengthLORBELIX, idLengthLORBELIX);
      write(p.idLengthV5, idLengthV5);
      write(p.leadZerosLORBELIX, leadZerosLORBELIX);
      write(p.idLengthV5, idLengthV5);
      write(p.leadZerosV5, leadZerosV5);
      write(p.locNameSet, locNameSet);
      write(p.locX, locX);
      write(p.locY, locY);
      write(p.sizeW, sizeW);
      write(p.sizeH, sizeH);
      write(p.lastTabMain, lastTabMain);
      write(p.lastTabLORBELIX, lastTabLORBELIX);
      write(p.lastTabV5, lastTabV5);
      write(p.lastTabLORBELIXPref, lastTabLORBELIXPref);
      write(p.lastTabFactory, lastTabFactory);

      write(p.pIDCount, pIDCount);
      write(p.pIDFirst, pIDFirst);
      write(p.pID2First, pID2First);
      write(p.vIDCount, vIDCount);
      write(p.vIDFirst, vIDFirst);
      write(p.imageScan, imageScan);

      write(p.netTimeout, netTimeout);

    }

    /// <summary>
    /// The enum member converts to its name, which produces lines such as "pIDCount,100".
    /// </summary>
    private void write(p pP, object pVal)
    {
      System.IO.File.AppendAllText(file, pP + "," + pVal.ToString() + g.crlf);
    }
  }
}
