using System;

namespace DradaRa
{
    public class ccDataTypes
    {
        public enum ipCMD
        {
            none = 0,
            appClose = 1,
            appPath = 2,
            debugTXCreate = 3,
            deletelogs = 4,
            disable = 5,
            disableMessage = 6,
            enable = 7,
            factorySetup = 8,
            fileAppend = 9,
            fileAppendEnd = 10,
            fileDelete = 11,
            fileGet = 12,
            fileGetNext = 13,
            fileList = 14,
            fileSync = 15,
            footPlateVer = 16,
            idSyncGet = 17,
            idSyncSet = 18,
            idSyncDeleteGet = 19,
            idSyncDeleteSet = 20,
            logDates = 21,
            logGet = 22,
            logGetNext = 23,
            ntp = 24,
            opacget = 25,
            opacset = 26,
            prefGetLORBELIX = 27,
            prefGetXi = 28,
            prefSetXi = 29,
            prefUpdateAll = 30,
            prefUpdateAllFactory = 31,
            prefUpdateOne = 32,
            prefUpdateOneFactory = 33,
            prefUpdateOneNoRefresh = 34,
            promptScan = 35,
            restart = 36,
            restartTxListener = 37,
            scanImage = 38,
            screencapturecount = 39,
            screencapturedelete = 40,
            setupsave = 41,
            shutdown = 42,
            lorbelixPrefString = 43,
            snget = 44,
            snset = 45,
            statusinfo = 46,
            statuspref = 47,
            syncGet = 48,
            TH = 49,
            timeget = 50,
            timeset = 51,
            txclearall = 52,
            txcount = 53,
            txcountarchive = 54,
            txcountac = 55,
            txcountesd = 56,
            txcounttc = 57,
            txcountmeter = 58,
            txcounttoday = 59,
            txdel = 60,
            txget = 61,
            txgetlist = 62,
            txgetlistarchive = 63,
            txstatus = 64,
            txsyncget = 65,
            updateProgram = 66,
            useradd = 67,
            userclear = 68,
            userclearuid = 69,
            userdelete = 70,
            usercount = 71,
            usersget = 72,
            userupdate = 73,
            verfp = 74,
            veros = 75,
            verslp = 76,
            verxi = 77
        }

        public ipCMD stringToIPCMD(string pIPCMD)
        {
            if (pIPCMD.ToLower() == ipCMD.appPath.ToString().ToLower())
                return ipCMD.appPath;
            else if (pIPCMD.ToLower() == ipCMD.appClose.ToString().ToLower())
                return ipCMD.appClose;
            else if (pIPCMD.ToLower() == ipCMD.debugTXCreate.ToString().ToLower())
                return ipCMD.debugTXCreate;
            else if (pIPCMD.ToLower() == ipCMD.deletelogs.ToString().ToLower())
                return ipCMD.deletelogs;
            else if (pIPCMD.ToLower() == ipCMD.disable.ToString().ToLower())
                return ipCMD.disable;
            else if (pIPCMD.ToLower() == ipCMD.disableMessage.ToString().ToLower())
                return ipCMD.disableMessage;
            else if (pIPCMD.ToLower() == ipCMD.enable.ToString().ToLower())
                return ipCMD.enable;
            else if (pIPCMD.ToLower() == ipCMD.factorySetup.ToString().ToLower())
                return ipCMD.factorySetup;
            else if (pIPCMD.ToLower() == ipCMD.fileAppend.ToString().ToLower())
                return ipCMD.fileAppend;
            else if (pIPCMD.ToLower() == ipCMD.fileAppendEnd.ToString().ToLower())
                return ipCMD.fileAppendEnd;
            else if (pIPCMD.ToLower() == ipCMD.fileDelete.ToString().ToLower())
                return ipCMD.fileDelete;
            else if (pIPCMD.ToLower() == ipCMD.fileGet.ToString().ToLower())
                return ipCMD.fileGet;
            else if (pIPCMD.ToLower() == ipCMD.fileGetNext.ToString().ToLower())
                return ipCMD.fileGetNext;
            else if (pIPCMD.ToLower() == ipCMD.fileList.ToString().ToLower())
                return ipCMD.fileList;
            else if (pIPCMD.ToLower() == ipCMD.fileSync.ToString().ToLower())
                return ipCMD.fileSync;
            else if (pIPCMD.ToLower() == ipCMD.footPlateVer.ToString().ToLower())
                return ipCMD.footPlateVer;
            else if (pIPCMD.ToLower() == ipCMD.idSyncGet.ToString().ToLower())
                return ipCMD.idSyncGet;
            else if (pIPCMD.ToLower() == ipCMD.idSyncSet.ToString().ToLower())
                return ipCMD.idSyncSet;
            else if (pIPCMD.ToLower() == ipCMD.idSyncDeleteGet.ToString().ToLower())
                return ipCMD.idSyncDeleteGet;
            else if (pIPCMD.ToLower() == ipCMD.idSyncDeleteSet.ToString().ToLower())
                return ipCMD.idSyncDeleteSet;
            else if (pIPCMD.ToLower() == ipCMD.logDates.ToString().ToLower())
                return ipCMD.logDates;
            else if (pIPCMD.ToLower() == ipCMD.logGet.ToString().ToLower())
                return ipCMD.logGet;
            else if (pIPCMD.ToLower() == ipCMD.logGetNext.ToString().ToLower())
                return ipCMD.logGetNext;
            else if (pIPCMD.ToLower() == ipCMD.ntp.ToString().ToLower())
                return ipCMD.ntp;
            else if (pIPCMD.ToLower() == ipCMD.opacget.ToString().ToLower())
                return ipCMD.opacget;
            else if (pIPCMD.ToLower() == ipCMD.opacset.ToString().ToLower())
                return ipCMD.opacset;
            else if (pIPCMD.ToLower() == ipCMD.prefGetLORBELIX.ToString().ToLower())
                return ipCMD.prefGetLORBELIX;
            else if (pIPCMD.ToLower() == ipCMD.prefGetXi.ToString().ToLower())
                return ipCMD.prefGetXi;
            else if (pIPCMD.ToLower() == ipCMD.prefSetXi.ToString().ToLower())
                return ipCMD.prefSetXi;
            else if (pIPCMD.ToLower() == ipCMD.prefUpdateAll.ToString().ToLower())
                return ipCMD.prefUpdateAll;
            else if (pIPCMD.ToLower() == ipCMD.prefUpdateAllFactory.ToString().ToLower())
                return ipCMD.prefUpdateAllFactory;
            else if (pIPCMD.ToLower() == ipCMD.prefUpdateOne.ToString().ToLower())
                return ipCMD.prefUpdateOne;
            else if (pIPCMD.ToLower() == ipCMD.prefUpdateOneFactory.ToString().ToLower())
                return ipCMD.prefUpdateOneFactory;
            else if (pIPCMD.ToLower() == ipCMD.prefUpdateOneNoRefresh.ToString().ToLower())
                return ipCMD.prefUpdateOneNoRefresh;
            else if (pIPCMD.ToLower() == ipCMD.promptScan.ToString().ToLower())
                return ipCMD.promptScan;
            else if (pIPCMD.ToLower() == ipCMD.restart.ToString().ToLower())
                return ipCMD.restart;
            else if (pIPCMD.ToLower() == ipCMD.restartTxListener.ToString().ToLower())
                return ipCMD.restartTxListener;
            else if (pIPCMD.ToLower() == ipCMD.scanImage.ToString().ToLower())
                return ipCMD.scanImage;
            else if (pIPCMD.ToLower() == ipCMD.screencapturedelete.ToString().ToLower())
                return ipCMD.screencapturedelete;
            else if (pIPCMD.ToLower() == ipCMD.screencapturecount.ToString().ToLower())
                return ipCMD.screencapturecount;
            else if (pIPCMD.ToLower() == ipCMD.shutdown.ToString().ToLower())
                return ipCMD.shutdown;
            else if (pIPCMD.ToLower() == ipCMD.setupsave.ToString().ToLower())
                return ipCMD.setupsave;
            else if (pIPCMD.ToLower() == ipCMD.lorbelixPrefString.ToString().ToLower())
                return ipCMD.lorbelixPrefString;
            else if (pIPCMD.ToLower() == ipCMD.snget.ToString().ToLower())
                return ipCMD.snget;
            else if (pIPCMD.ToLower() == ipCMD.snset.ToString().ToLower())
                return ipCMD.snset;
            else if (pIPCMD.ToLower() == ipCMD.statusinfo.ToString().ToLower())
                return ipCMD.statusinfo;
            else if (pIPCMD.ToLower() == ipCMD.statuspref.ToString().ToLower())
                return ipCMD.statuspref;
            else if (pIPCMD.ToLower() == ipCMD.syncGet.ToString().ToLower())
                return ipCMD.syncGet;
            else if (pIPCMD.ToLower() == ipCMD.TH.ToString().ToLower())
                return ipCMD.TH;
            else if (pIPCMD.ToLower() == ipCMD.timeget.ToString().ToLower())
                return ipCMD.timeget;
            else if (pIPCMD.ToLower() == ipCMD.timeset.ToString().ToLower())
                return ipCMD.timeset;
            else if (pIPCMD.ToLower() == ipCMD.txclearall.ToString().ToLower())
                return ipCMD.txclearall;
            else if (pIPCMD.ToLower() == ipCMD.txcount.ToString().ToLower())
                return ipCMD.txcount;
            else if (pIPCMD.ToLower() == ipCMD.txcountarchive.ToString().ToLower())
                return ipCMD.txcountarchive;
            else if (pIPCMD.ToLower() == ipCMD.txcountac.ToString().ToLower())
                return ipCMD.txcountac;
            else if (pIPCMD.ToLower() == ipCMD.txcountesd.ToString().ToLower())
                return ipCMD.txcountesd;
            else if (pIPCMD.ToLower() == ipCMD.txcounttc.ToString().ToLower())
                return ipCMD.txcounttc;
            else if (pIPCMD.ToLower() == ipCMD.txcountmeter.ToString().ToLower())
                return ipCMD.txcountmeter;
            else if (pIPCMD.ToLower() == ipCMD.txcounttoday.ToString().ToLower())
                return ipCMD.txcounttoday;
            else if (pIPCMD.ToLower() == ipCMD.txdel.ToString().ToLower())
                return ipCMD.txdel;
            else if (pIPCMD.ToLower() == ipCMD.txget.ToString().ToLower())
                return ipCMD.txget;
            else if (pIPCMD.ToLower() == ipCMD.txgetlist.ToString().ToLower())
                return ipCMD.txgetlist;
            else if (pIPCMD.ToLower() == ipCMD.txgetlistarchive.ToString().ToLower())
                return ipCMD.txgetlistarchive;
            else if (pIPCMD.ToLower() == ipCMD.txstatus.ToString().ToLower())
                return ipCMD.txstatus;
            else if (pIPCMD.ToLower() == ipCMD.txsyncget.ToString().ToLower())
                return ipCMD.txsyncget;
            else if (pIPCMD.ToLower() == ipCMD.updateProgram.ToString().ToLower())
                return ipCMD.updateProgram;
            else if (pIPCMD.ToLower() == ipCMD.useradd.ToString().ToLower())
                return ipCMD.useradd;
            else if (pIPCMD.ToLower() == ipCMD.userclear.ToString().ToLower())
                return ipCMD.userclear;
            else if (pIPCMD.ToLower() == ipCMD.usercount.ToString().ToLower())
                return ipCMD.usercount;
            else if (pIPCMD.ToLower() == ipCMD.userdelete.ToString().ToLower())
                return ipCMD.userdelete;
            else if (pIPCMD.ToLower() == ipCMD.usersget.ToString().ToLower())
                return ipCMD.usersget;
            else if (pIPCMD.ToLower() == ipCMD.userclearuid.ToString().ToLower())
                return ipCMD.userclearuid;
            else if (pIPCMD.ToLower() == ipCMD.userupdate.ToString().ToLower())
                return ipCMD.userupdate;
            else if (pIPCMD.ToLower() == ipCMD.verfp.ToString().ToLower())
                return ipCMD.verfp;
            else if (pIPCMD.ToLower() == ipCMD.veros.ToString().ToLower())
                return ipCMD.veros;
            else if (pIPCMD.ToLower() == ipCMD.verslp.ToString().ToLower())
                return ipCMD.verslp;
            else if (pIPCMD.ToLower() == ipCMD.verxi.ToString().ToLower())
                return ipCMD.verxi;
            else return ipCMD.none;
        }
    }
}
