/*
 * Adds a row to the inherited diff table for each of seven V5 settings whose text differs between
 * the unit and the screen.
 */
using DradaRa;

namespace BrinoBex
{
    /// <summary>
    /// Compares the settings read from a V5 unit with the V5 preferences on the screen.
    /// </summary>
    public class dlgV5PrefCompare : dlgCompareBase
    {
        public dlgV5PrefCompare(ref ccGlobal pG, ref ccPrefV5 pUnit, ref ccPrefV5 pScreen) : base("Compare V5 Preferences")
        {
            // The ESD default is compared by its nToV5Desc description, so two codes with the same
            // description count as equal.
            diff("ESD Default Test", pG.nToV5Desc(pUnit.esdDefault), pG.nToV5Desc(pScreen.esdDefault));
            diff("ID Length", pUnit.idLength.ToString(), pScreen.idLength.ToString());
            diff("ID Start", pUnit.idStart.ToString(), pScreen.idStart.ToString());
            diff("PIN Required", pUnit.pinReq.ToString(), pScreen.pinReq.ToString());
            diff("PIN Retry", pUnit.pinRetry.ToString(), pScreen.pinRetry.ToString());
            diff("Relay", pUnit.relay.ToString(), pScreen.relay.ToString());
            diff("Time Clock", pUnit.timeClock.ToString(), pScreen.timeClock.ToString());
        }
    }
}
