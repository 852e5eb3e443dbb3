/*
 * Defines the set of command names the program recognises and turns an incoming command string
 * into one of them. The enum ipCMD lists the commands, with none first, and stringToIPCMD maps
 * text onto it by lowercasing both the input and each member's name and comparing them in turn
 * until two are equal. Matching ignores letter case but not spaces or extra characters. Any
 * non-null text that names no member comes back as none, so callers get one fallback value instead
 * of an exception.
 */
using System;

namespace DradaRa
{
    /// <summary>
    /// Holds no fields, so stringToIPCMD gives the same answer for the same input on any instance;
    /// callers still need an instance to call it because the method is not static.
    /// </summary>
    public class ccDataTypes
    {
        /// <summary>
        /// Values are numbered by position from zero, so none is 0 and is also the default of any
        /// ipCMD field that was never set. Inserting a member in the middle renumbers every member
        /// after it, which matters wherever an ipCMD is stored or passed as a number rather than as
        /// its name. The list is mostly alphabetical, but the position still sets each value.
        /// </summary>
        public enum ipCMD
        {
            /// <summary>
            /// Serves as the "no command" result: stringToIPCMD returns it both for unmatched text
            /// and, through its final fall-through, for the text "none" itself. A caller therefore
            /// cannot tell those two cases apart.
            /// </summary>
            none,
            appClose,
            appPath,
            debugTXCreate,
            deletelogs,
            disable,
            disableMessage,
            enable,
            factorySetup,
            fileAppend,
            fileAppendEnd,
            fileDelete,
            fileGet,
            fileGetNext,
            fileList,
            fileSync,
            footPlateVer,
            idSyncGet,
            idSyncSet,
            idSyncDeleteGet,
            idSyncDeleteSet,
            logDates,
            logGet,
            logGetNext,
            ntp,
            opacget,
            opacset,
            opacunknownget,
            opacunknownset,
            prefGetLORBELIX,
            prefGetXi,
            prefSetXi,
            prefUpdateAll,
            prefUpdateAllFactory,
            prefUpdateOne,
            prefUpdateOneFactory,
            prefUpdateOneNoRefresh,
            promptScan,
            restart,
            restartTxListener,
            scanImage,
            screencapturecount,
            screencapturedelete,
            setupsave,
            shutdown,
            /// <summary>
            /// Sits out of alphabetical order, between shutdown and snget; moving it would change
            /// its numeric value and the values of the members it passes.
            /// </summary>
            lorbelixPrefString,
            snget,
            snset,
            statusinfo,
            statuspref,
            syncGet,
            TH,
            timeget,
            timeset,
            txclearall,
            txcount,
            txcountarchive,
            txcountac,
            txcountesd,
            txcounttc,
            txcountmeter,
            txcounttoday,
            txdel,
            txget,
            txgetlist,
            txgetlistarchive,
            txstatus,
            txsyncget,
            updateProgram,
            useradd,
            userclear,
            userclearuid,
            userdelete,
            usercount,
            usersget,
            userupdate,
            verfp,
            veros,
            verslp,
            verxi,
        };
        /// <summary>
        /// Every member other than none has its own branch below, and a new member added to the
        /// enum stays unreachable from text until a matching branch is added here. A null pParam is
        /// not guarded: ToLower on it throws NullReferenceException before any comparison. The
        /// empty string matches nothing and yields none.
        /// </summary>
        public ipCMD stringToIPCMD(string pIPCMD)
        {
            // Each test is full equality of the lowercased strings, not a prefix or substring
            // match. For example, "TxCount" becomes "txcount" and equals only txcount's name, not
            // txcountarchive or txcounttoday. Input with surrounding spaces, such as " txcount",
            // matches nothing and falls through to none.
            if (pIPCMD.ToLower() == ipCMD.appPath.ToString().ToLower())
            {
                return ipCMD.appPath;
            }
            if (pIPCMD.ToLower() == ipCMD.appClose.ToString().ToLower())
            {
                return ipCMD.appClose;
            }
            if (pIPCMD.ToLower() == ipCMD.debugTXCreate.ToString().ToLower())
            {
                return ipCMD.debugTXCreate;
            }
            if (pIPCMD.ToLower() == ipCMD.deletelogs.ToString().ToLower())
            {
                return ipCMD.deletelogs;
            }
            if (pIPCMD.ToLower() == ipCMD.disable.ToString().ToLower())
            {
                return ipCMD.disable;
            }
            if (pIPCMD.ToLower() == ipCMD.disableMessage.ToString().ToLower())
            {
                return ipCMD.disableMessage;
            }
            if (pIPCMD.ToLower() == ipCMD.enable.ToString().ToLower())
            {
                return ipCMD.enable;
            }
            if (pIPCMD.ToLower() == ipCMD.factorySetup.ToString().ToLower())
            {
                return ipCMD.factorySetup;
            }
            if (pIPCMD.ToLower() == ipCMD.fileAppend.ToString().ToLower())
            {
                return ipCMD.fileAppend;
            }
            if (pIPCMD.ToLower() == ipCMD.fileAppendEnd.ToString().ToLower())
            {
                return ipCMD.fileAppendEnd;
            }
            if (pIPCMD.ToLower() == ipCMD.fileDelete.ToString().ToLower())
            {
                return ipCMD.fileDelete;
            }
            if (pIPCMD.ToLower() == ipCMD.fileGet.ToString().ToLower())
            {
                return ipCMD.fileGet;
            }
            if (pIPCMD.ToLower() == ipCMD.fileGetNext.ToString().ToLower())
            {
                return ipCMD.fileGetNext;
            }
            if (pIPCMD.ToLower() == ipCMD.fileList.ToString().ToLower())
            {
                return ipCMD.fileList;
            }
            if (pIPCMD.ToLower() == ipCMD.fileSync.ToString().ToLower())
            {
                return ipCMD.fileSync;
            }
            if (pIPCMD.ToLower() == ipCMD.footPlateVer.ToString().ToLower())
            {
                return ipCMD.footPlateVer;
            }
            if (pIPCMD.ToLower() == ipCMD.idSyncGet.ToString().ToLower())
            {
                return ipCMD.idSyncGet;
            }
            if (pIPCMD.ToLower() == ipCMD.idSyncSet.ToString().ToLower())
            {
                return ipCMD.idSyncSet;
            }
            if (pIPCMD.ToLower() == ipCMD.idSyncDeleteGet.ToString().ToLower())
            {
                return ipCMD.idSyncDeleteGet;
            }
            if (pIPCMD.ToLower() == ipCMD.idSyncDeleteSet.ToString().ToLower())
            {
                return ipCMD.idSyncDeleteSet;
            }
            if (pIPCMD.ToLower() == ipCMD.logDates.ToString().ToLower())
            {
                return ipCMD.logDates;
            }
            if (pIPCMD.ToLower() == ipCMD.logGet.ToString().ToLower())
            {
                return ipCMD.logGet;
            }
            if (pIPCMD.ToLower() == ipCMD.logGetNext.ToString().ToLower())
            {
                return ipCMD.logGetNext;
            }
            if (pIPCMD.ToLower() == ipCMD.ntp.ToString().ToLower())
            {
                return ipCMD.ntp;
            }
            if (pIPCMD.ToLower() == ipCMD.opacget.ToString().ToLower())
            {
                return ipCMD.opacget;
            }
            if (pIPCMD.ToLower() == ipCMD.opacset.ToString().ToLower())
            {
                return ipCMD.opacset;
            }
            if (pIPCMD.ToLower() == ipCMD.opacunknownget.ToString().ToLower())
            {
                return ipCMD.opacunknownget;
            }
            if (pIPCMD.ToLower() == ipCMD.opacunknownset.ToString().ToLower())
            {
                return ipCMD.opacunknownset;
            }
            // The member name mixes cases, but both sides are lowercased, so "prefgetlorbelix" and
            // "PREFGETLORBELIX" both select prefGetLORBELIX.
            if (pIPCMD.ToLower() == ipCMD.prefGetLORBELIX.ToString().ToLower())
            {
                return ipCMD.prefGetLORBELIX;
            }
            if (pIPCMD.ToLower() == ipCMD.prefGetXi.ToString().ToLower())
            {
                return ipCMD.prefGetXi;
            }
            if (pIPCMD.ToLower() == ipCMD.prefSetXi.ToString().ToLower())
            {
                return ipCMD.prefSetXi;
            }



            // The order of these tests does not change the outcome, because equality is exact and
            // no two member names are equal once lowercased. For example, "prefUpdateAllFactory"
            // fails this test and is caught by the next one.
            if (pIPCMD.ToLower() == ipCMD.prefUpdateAll.ToString().ToLower())
            {
                return ipCMD.prefUpdateAll;
            }
            if (pIPCMD.ToLower() == ipCMD.prefUpdateAllFactory.ToString().ToLower())
            {
                return ipCMD.prefUpdateAllFactory;
            }


            if (pIPCMD.ToLower() == ipCMD.prefUpdateOne.ToString().ToLower())
            {
                return ipCMD.prefUpdateOne;
            }
            if (pIPCMD.ToLower() == ipCMD.prefUpdateOneFactory.ToString().ToLower())
            {
                return ipCMD.prefUpdateOneFactory;
            }

            // Any of "prefupdateonenorefresh", "PrefUpdateOneNoRefresh" and similar casings reach
            // this member. "prefUpdateOne" alone stops at the earlier branch, because equality is
            // exact.
            if (pIPCMD.ToLower() == ipCMD.prefUpdateOneNoRefresh.ToString().ToLower())
            {
                return ipCMD.prefUpdateOneNoRefresh;
            }


            if (pIPCMD.ToLower() == ipCMD.promptScan.ToString().ToLower())
            {
                return ipCMD.promptScan;
            }
            if (pIPCMD.ToLower() == ipCMD.restart.ToString().ToLower())
            {
                return ipCMD.restart;
            }
            if (pIPCMD.ToLower() == ipCMD.restartTxListener.ToString().ToLower())
            {
                return ipCMD.restartTxListener;
            }
            if (pIPCMD.ToLower() == ipCMD.scanImage.ToString().ToLower())
            {
                return ipCMD.scanImage;
            }
            if (pIPCMD.ToLower() == ipCMD.screencapturecount.ToString().ToLower())
            {
                return ipCMD.screencapturecount;
            }
            if (pIPCMD.ToLower() == ipCMD.screencapturedelete.ToString().ToLower())
            {
                return ipCMD.screencapturedelete;
            }
            
            if (pIPCMD.ToLower() == ipCMD.shutdown.ToString().ToLower())
            {
                return ipCMD.shutdown;
            }
            
            if (pIPCMD.ToLower() == ipCMD.setupsave.ToString().ToLower())
            {
                return ipCMD.setupsave;
            }
            // This test comes after shutdown and setupsave, not in enum order. That placement has
            // no effect on results, since the names cannot collide.
            if (pIPCMD.ToLower() == ipCMD.lorbelixPrefString.ToString().ToLower())
            {
                return ipCMD.lorbelixPrefString;
            }
            if (pIPCMD.ToLower() == ipCMD.snget.ToString().ToLower())
            {
                return ipCMD.snget;
            }
            if (pIPCMD.ToLower() == ipCMD.snset.ToString().ToLower())
            {
                return ipCMD.snset;
            }
            if (pIPCMD.ToLower() == ipCMD.statusinfo.ToString().ToLower())
            {
                return ipCMD.statusinfo;
            }
            if (pIPCMD.ToLower() == ipCMD.statuspref.ToString().ToLower())
            {
                return ipCMD.statuspref;
            }
            if (pIPCMD.ToLower() == ipCMD.syncGet.ToString().ToLower())
            {
                return ipCMD.syncGet;
            }
            // The name is compared as "th", so "TH", "Th" and "th" all select this member.
            if (pIPCMD.ToLower() == ipCMD.TH.ToString().ToLower())
            {
                return ipCMD.TH;
            }
            if (pIPCMD.ToLower() == ipCMD.timeget.ToString().ToLower())
            {
                return ipCMD.timeget;
            }
            if (pIPCMD.ToLower() == ipCMD.timeset.ToString().ToLower())
            {
                return ipCMD.timeset;
            }
            if (pIPCMD.ToLower() == ipCMD.txclearall.ToString().ToLower())
            {
                return ipCMD.txclearall;
            }
            // This is the first of several tx count variants. Each is matched only by its full
            // name, so "txcountesd" skips this test and the archive and ac tests and is returned
            // at its own branch.
            if (pIPCMD.ToLower() == ipCMD.txcount.ToString().ToLower())
            {
                return ipCMD.txcount;
            }
            if (pIPCMD.ToLower() == ipCMD.txcountarchive.ToString().ToLower())
            {
                return ipCMD.txcountarchive;
            }
            if (pIPCMD.ToLower() == ipCMD.txcountac.ToString().ToLower())
            {
                return ipCMD.txcountac;
            }
            if (pIPCMD.ToLower() == ipCMD.txcountesd.ToString().ToLower())
            {
                return ipCMD.txcountesd;
            }
            if (pIPCMD.ToLower() == ipCMD.txcounttc.ToString().ToLower())
            {
                return ipCMD.txcounttc;
            }
            if (pIPCMD.ToLower() == ipCMD.txcountmeter.ToString().ToLower())
            {
                return ipCMD.txcountmeter;
            }
            if (pIPCMD.ToLower() == ipCMD.txcounttoday.ToString().ToLower())
            {
                return ipCMD.txcounttoday;
            }
            if (pIPCMD.ToLower() == ipCMD.txdel.ToString().ToLower())
            {
                return ipCMD.txdel;
            }
            if (pIPCMD.ToLower() == ipCMD.txget.ToString().ToLower())
            {
                return ipCMD.txget;
            }
            if (pIPCMD.ToLower() == ipCMD.txgetlist.ToString().ToLower())
            {
                return ipCMD.txgetlist;
            }
            if (pIPCMD.ToLower() == ipCMD.txgetlistarchive.ToString().ToLower())
            {
                return ipCMD.txgetlistarchive;
            }
            if (pIPCMD.ToLower() == ipCMD.txstatus.ToString().ToLower())
            {
                return ipCMD.txstatus;
            }
            if (pIPCMD.ToLower() == ipCMD.txsyncget.ToString().ToLower())
            {
                return ipCMD.txsyncget;
            }
            if (pIPCMD.ToLower() == ipCMD.updateProgram.ToString().ToLower())
            {
                return ipCMD.updateProgram;
            }
            if (pIPCMD.ToLower() == ipCMD.useradd.ToString().ToLower())
            {
                return ipCMD.useradd;
            }
            if (pIPCMD.ToLower() == ipCMD.userclear.ToString().ToLower())
            {
                return ipCMD.userclear;
            }
            if (pIPCMD.ToLower() == ipCMD.usercount.ToString().ToLower())
            {
                return ipCMD.usercount;
            }
            if (pIPCMD.ToLower() == ipCMD.userdelete.ToString().ToLower())
            {
                return ipCMD.userdelete;
            }
            if (pIPCMD.ToLower() == ipCMD.usersget.ToString().ToLower())
            {
                return ipCMD.usersget;
            }
            // This test is checked after usersget rather than next to userclear. Because matching
            // is exact, "userclearuid" never stops at the userclear branch above.
            if (pIPCMD.ToLower() == ipCMD.userclearuid.ToString().ToLower())
            {
                return ipCMD.userclearuid;
            }
            if (pIPCMD.ToLower() == ipCMD.userupdate.ToString().ToLower())
            {
                return ipCMD.userupdate;
            }
            if (pIPCMD.ToLower() == ipCMD.verfp.ToString().ToLower())
            {
                return ipCMD.verfp;
            }
            if (pIPCMD.ToLower() == ipCMD.veros.ToString().ToLower())
            {
                return ipCMD.veros;
            }
            if (pIPCMD.ToLower() == ipCMD.verslp.ToString().ToLower())
            {
                return ipCMD.verslp;
            }
            // This is the last named test. The method makes one linear pass, calling ToLower twice
            // per test, so an unmatched string is lowercased and compared once for every member
            // before falling through.
            if (pIPCMD.ToLower() == ipCMD.verxi.ToString().ToLower())
            {
                return ipCMD.verxi;
            }

            // This is reached for any non-null string that equals no member name ignoring case,
            // such as "", "txcount2" or "none". Callers that must reject unknown commands have to
            // check for ipCMD.none themselves.
            return ipCMD.none;
        }
    }
}
