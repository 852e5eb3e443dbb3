using System;
using System.ComponentModel;
using System.Drawing;
using System.Net.NetworkInformation;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Security.AccessControl;

namespace BrinoBex
{
    public partial class f : Form
    {
        /// <summary>
        /// Creates all controls and suspends layout first, so the InitializeComponent methods called
        /// at its end can configure them.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabsLORBELIX = new System.Windows.Forms.TabControl();
            this.tabPStatus = new System.Windows.Forms.TabPage();
            this.panel13 = new System.Windows.Forms.Panel();
            this.tabsPS = new System.Windows.Forms.TabControl();
            this.tpPSS = new System.Windows.Forms.TabPage();
            this.dgPSS = new System.Windows.Forms.DataGridView();
            this.tpPSI = new System.Windows.Forms.TabPage();
            this.dgPSI = new System.Windows.Forms.DataGridView();
            this.tpPSLog = new System.Windows.Forms.TabPage();
            this.dgPSLog = new System.Windows.Forms.DataGridView();
            this.pnlbot = new System.Windows.Forms.Panel();
            this.lPSStatus = new System.Windows.Forms.Label();
            this.btnPSClear = new System.Windows.Forms.Button();
            this.btnPSSaveAs = new System.Windows.Forms.Button();
            this.btnPSCopy = new System.Windows.Forms.Button();
            this.btnPSCancel = new System.Windows.Forms.Button();
            this.btnPSUpdate = new System.Windows.Forms.Button();
            this.btnPSRestart = new System.Windows.Forms.Button();
            this.btnPSShutdown = new System.Windows.Forms.Button();
            this.btnPSEnable = new System.Windows.Forms.Button();
            this.btnPSDisable = new System.Windows.Forms.Button();
            this.btnPSSetTime = new System.Windows.Forms.Button();
            this.btnPSGet = new System.Windows.Forms.Button();
            this.lPS1 = new System.Windows.Forms.Label();
            this.lPS2 = new System.Windows.Forms.Label();
            this.lPS3 = new System.Windows.Forms.Label();
            this.lPS4 = new System.Windows.Forms.Label();
            this.tabPPreferences = new System.Windows.Forms.TabPage();
            this.tlpPPMain = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.lPPStatus = new System.Windows.Forms.Label();
            this.tabsPP = new System.Windows.Forms.TabControl();
            this.tpPPEsdTest = new System.Windows.Forms.TabPage();
            this.cbxPPAnalogShow = new System.Windows.Forms.CheckBox();
            this.cbxPPESDOverride = new System.Windows.Forms.CheckBox();
            this.cbxPPFootPlate = new System.Windows.Forms.CheckBox();
            this.label19 = new System.Windows.Forms.Label();
            this.lPrefESDTestLimits = new System.Windows.Forms.Label();
            this.cbxPPATM = new System.Windows.Forms.CheckBox();
            this.cbLFH = new System.Windows.Forms.ComboBox();
            this.lPPL20 = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.label66 = new System.Windows.Forms.Label();
            this.label68 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.cbPPUnknownIDTest = new System.Windows.Forms.ComboBox();
            this.lPPL26 = new System.Windows.Forms.Label();
            this.cbPPNoLoginTest = new System.Windows.Forms.ComboBox();
            this.cbLFL = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.cbLWL = new System.Windows.Forms.ComboBox();
            this.cbLWH = new System.Windows.Forms.ComboBox();
            this.lPPL18 = new System.Windows.Forms.Label();
            this.lPPL19 = new System.Windows.Forms.Label();
            this.tpPPIDBadge = new System.Windows.Forms.TabPage();
            this.pnlPPUnknown = new System.Windows.Forms.Panel();
            this.label84 = new System.Windows.Forms.Label();
            this.rbPPUnknownShowID = new System.Windows.Forms.RadioButton();
            this.rbPPUnknownShowNothing = new System.Windows.Forms.RadioButton();
            this.rbPPUnknownShowUnknown = new System.Windows.Forms.RadioButton();
            this.tbPPAdminCode = new System.Windows.Forms.MaskedTextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label72 = new System.Windows.Forms.Label();
            this.lPPL13 = new System.Windows.Forms.Label();
            this.tbPPAdminBarcode = new System.Windows.Forms.TextBox();
            this.lPPScanImageType = new System.Windows.Forms.Label();
            this.btnPPImageScanUp = new System.Windows.Forms.Button();
            this.cbxPPLoginUserID = new System.Windows.Forms.CheckBox();
            this.cbxPPUnknown = new System.Windows.Forms.CheckBox();
            this.btnPPImageScanDown = new System.Windows.Forms.Button();
            this.cbxPPLoginTestID = new System.Windows.Forms.CheckBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label62 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.lPPL25 = new System.Windows.Forms.Label();
            this.cbxPPPINChecking = new System.Windows.Forms.CheckBox();
            this.cbPPPinDays = new System.Windows.Forms.ComboBox();
            this.cbxPPBarcode = new System.Windows.Forms.CheckBox();
            this.cbPPPinRetry = new System.Windows.Forms.ComboBox();
            this.cbxPPKeypad = new System.Windows.Forms.CheckBox();
            this.lPPL8 = new System.Windows.Forms.Label();
            this.cbxPPLeadZerosRemove = new System.Windows.Forms.CheckBox();
            this.lPPL7 = new System.Windows.Forms.Label();
            this.cbPPIDLength = new System.Windows.Forms.ComboBox();
            this.cbPPIDStart = new System.Windows.Forms.ComboBox();
            this.label21 = new System.Windows.Forms.Label();
            this.pbPPImageScan = new System.Windows.Forms.PictureBox();
            this.tpPPSys = new System.Windows.Forms.TabPage();
            this.label70 = new System.Windows.Forms.Label();
            this.label81 = new System.Windows.Forms.Label();
            this.cbxPPDiagLogBarcode = new System.Windows.Forms.CheckBox();
            this.cbxPPDiagLogTouch = new System.Windows.Forms.CheckBox();
            this.cbxPPDiagLogCom = new System.Windows.Forms.CheckBox();
            this.cbxPPScreenCapture = new System.Windows.Forms.CheckBox();
            this.cbxPPTXArchive = new System.Windows.Forms.CheckBox();
            this.cbxPPNetServices = new System.Windows.Forms.CheckBox();
            this.cbxPPLocNameSet = new System.Windows.Forms.CheckBox();
            this.label25 = new System.Windows.Forms.Label();
            this.cbPPVolBuzz = new System.Windows.Forms.ComboBox();
            this.label27 = new System.Windows.Forms.Label();
            this.lPPL4 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label75 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.tbPPLocationName = new System.Windows.Forms.TextBox();
            this.lPPL21 = new System.Windows.Forms.Label();
            this.cbPPLogDays = new System.Windows.Forms.ComboBox();
            this.label85 = new System.Windows.Forms.Label();
            this.label83 = new System.Windows.Forms.Label();
            this.label82 = new System.Windows.Forms.Label();
            this.lPPL22 = new System.Windows.Forms.Label();
            this.tpPPDewPoint = new System.Windows.Forms.TabPage();
            this.nudPPRH = new System.Windows.Forms.NumericUpDown();
            this.nudPPTemp = new System.Windows.Forms.NumericUpDown();
            this.rbPPTempF = new System.Windows.Forms.RadioButton();
            this.cbxPPDewPoint = new System.Windows.Forms.CheckBox();
            this.lPPL15 = new System.Windows.Forms.Label();
            this.rbPPTempC = new System.Windows.Forms.RadioButton();
            this.label14 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lPPDewPoint = new System.Windows.Forms.Label();
            this.cbPPTempFreq = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.lPPL11 = new System.Windows.Forms.Label();
            this.tpPPDt = new System.Windows.Forms.TabPage();
            this.pnlPPHoursOfOperation = new System.Windows.Forms.Panel();
            this.cbxPHoursAll = new System.Windows.Forms.CheckBox();
            this.btnPPHoursOfOperationAdd = new System.Windows.Forms.Button();
            this.dgPHours = new System.Windows.Forms.DataGridView();
            this.btnPPHoursOfOperationDelete = new System.Windows.Forms.Button();
            this.cbxPPNTP = new System.Windows.Forms.CheckBox();
            this.cbxPPHoursOfOperation = new System.Windows.Forms.CheckBox();
            this.label41 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.lPPNTPServer = new System.Windows.Forms.Label();
            this.lPPTimeFormat = new System.Windows.Forms.Label();
            this.nudPPTimeBias = new System.Windows.Forms.NumericUpDown();
            this.lPPTODCur = new System.Windows.Forms.Label();
            this.label63 = new System.Windows.Forms.Label();
            this.lPPTODBias = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lPPL3 = new System.Windows.Forms.Label();
            this.cbPPAdminTimeout = new System.Windows.Forms.ComboBox();
            this.lPPL2 = new System.Windows.Forms.Label();
            this.cbPPTimerTest = new System.Windows.Forms.ComboBox();
            this.cbPPTimerLED = new System.Windows.Forms.ComboBox();
            this.cbPPTimerRelay = new System.Windows.Forms.ComboBox();
            this.lPPL1 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.tpPPLang = new System.Windows.Forms.TabPage();
            this.rbPPLangJapanese = new System.Windows.Forms.RadioButton();
            this.rbPPLangKorean = new System.Windows.Forms.RadioButton();
            this.rbPPLangChineseTraditional = new System.Windows.Forms.RadioButton();
            this.rbPPLangChineseSimplified = new System.Windows.Forms.RadioButton();
            this.rbPPLangSpanish = new System.Windows.Forms.RadioButton();
            this.rbPPLangEnglish = new System.Windows.Forms.RadioButton();
            this.label26 = new System.Windows.Forms.Label();
            this.tpPPLog = new System.Windows.Forms.TabPage();
            this.dgPP = new System.Windows.Forms.DataGridView();
            this.panel15 = new System.Windows.Forms.Panel();
            this.panel16 = new System.Windows.Forms.Panel();
            this.label32 = new System.Windows.Forms.Label();
            this.rbPPDefaultsFactory = new System.Windows.Forms.RadioButton();
            this.rbPPDefaultsCustom = new System.Windows.Forms.RadioButton();
            this.btnPPSave = new System.Windows.Forms.Button();
            this.btnPPReset = new System.Windows.Forms.Button();
            this.btnPPCopyFromSmartlog = new System.Windows.Forms.Button();
            this.btnPPCompare = new System.Windows.Forms.Button();
            this.btnPPSet = new System.Windows.Forms.Button();
            this.tlpPPOpMode = new System.Windows.Forms.TableLayoutPanel();
            this.pnlTC = new System.Windows.Forms.Panel();
            this.lPP4 = new System.Windows.Forms.Label();
            this.cbxPPTimeClockOut = new System.Windows.Forms.CheckBox();
            this.cbxPPTimeClockESDTest = new System.Windows.Forms.CheckBox();
            this.cbxPPTimeClockCode = new System.Windows.Forms.CheckBox();
            this.cbxPPTimeClockIn = new System.Windows.Forms.CheckBox();
            this.pnlAC = new System.Windows.Forms.Panel();
            this.cbxPPACESDPrompt = new System.Windows.Forms.CheckBox();
            this.cbxPPACESDPass = new System.Windows.Forms.CheckBox();
            this.cbxPPACCode = new System.Windows.Forms.CheckBox();
            this.label39 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rbPPOpModeTC = new System.Windows.Forms.RadioButton();
            this.rbPPOpModeESD = new System.Windows.Forms.RadioButton();
            this.rbPPOpModeAC = new System.Windows.Forms.RadioButton();
            this.lPP2 = new System.Windows.Forms.Label();
            this.tabPTransactions = new System.Windows.Forms.TabPage();
            this.lPTTotal = new System.Windows.Forms.Label();
            this.dgPTTotal = new System.Windows.Forms.DataGridView();
            this.tabsPT = new System.Windows.Forms.TabControl();
            this.tpPTDownload = new System.Windows.Forms.TabPage();
            this.tlpPTDownload = new System.Windows.Forms.TableLayoutPanel();
            this.dgPTD = new System.Windows.Forms.DataGridView();
            this.pnlPTDownloadBot = new System.Windows.Forms.Panel();
            this.lPTStatus = new System.Windows.Forms.Label();
            this.btnPTDClear = new System.Windows.Forms.Button();
            this.btnPTDCopy = new System.Windows.Forms.Button();
            this.tpPTLog = new System.Windows.Forms.TabPage();
            this.tlpPTLog = new System.Windows.Forms.TableLayoutPanel();
            this.dgPTLog = new System.Windows.Forms.DataGridView();
            this.pnlPTLogBot = new System.Windows.Forms.Panel();
            this.btnPTLClear = new System.Windows.Forms.Button();
            this.btnPTLCopy = new System.Windows.Forms.Button();
            this.btnPTCancel = new System.Windows.Forms.Button();
            this.cbxPTDelete = new System.Windows.Forms.CheckBox();
            this.btnPTDownload = new System.Windows.Forms.Button();
            this.btnPTCount = new System.Windows.Forms.Button();
            this.btnPTClear = new System.Windows.Forms.Button();
            this.btnPTTEAM6Export = new System.Windows.Forms.Button();
            this.btnPTTEAM5Export = new System.Windows.Forms.Button();
            this.lPT1 = new System.Windows.Forms.Label();
            this.tabPImages = new System.Windows.Forms.TabPage();
            this.tabsPI = new System.Windows.Forms.TabControl();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.btnPISCustomCopy = new System.Windows.Forms.Button();
            this.lPIS1 = new System.Windows.Forms.Label();
            this.dgPIS = new System.Windows.Forms.DataGridView();
            this.rbImageScanCustom = new System.Windows.Forms.RadioButton();
            this.rbImageScanBio = new System.Windows.Forms.RadioButton();
            this.rbImageScanHID = new System.Windows.Forms.RadioButton();
            this.rbImageScanBarCode = new System.Windows.Forms.RadioButton();
            this.btnPISSelectCustomImage = new System.Windows.Forms.Button();
            this.btnPISUpload = new System.Windows.Forms.Button();
            this.pbImageScanBio = new System.Windows.Forms.PictureBox();
            this.pbImageScanProx = new System.Windows.Forms.PictureBox();
            this.pbImageScanCustom = new System.Windows.Forms.PictureBox();
            this.pbImageScanBarCode = new System.Windows.Forms.PictureBox();
            this.label73 = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.tabPage9 = new System.Windows.Forms.TabPage();
            this.label74 = new System.Windows.Forms.Label();
            this.rbPFWImageSet2 = new System.Windows.Forms.RadioButton();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.dgPFW = new System.Windows.Forms.DataGridView();
            this.lPFWStatus = new System.Windows.Forms.Label();
            this.btnWristFail = new System.Windows.Forms.Button();
            this.btnFootPrompt = new System.Windows.Forms.Button();
            this.rbPFWImageSet1 = new System.Windows.Forms.RadioButton();
            this.btnWristPrompt = new System.Windows.Forms.Button();
            this.btnLeftPass = new System.Windows.Forms.Button();
            this.btnPFWUpload = new System.Windows.Forms.Button();
            this.btnWristPass = new System.Windows.Forms.Button();
            this.btnRightPass = new System.Windows.Forms.Button();
            this.btnCopyImageFileFormat = new System.Windows.Forms.Button();
            this.btnPFWSaveCustom = new System.Windows.Forms.Button();
            this.btnLeftFail = new System.Windows.Forms.Button();
            this.lPFW1 = new System.Windows.Forms.Label();
            this.btnRightFail = new System.Windows.Forms.Button();
            this.btnWristNotTested = new System.Windows.Forms.Button();
            this.btnLeftNoTest = new System.Windows.Forms.Button();
            this.btnRightNoTest = new System.Windows.Forms.Button();
            this.pbWristPrompt = new System.Windows.Forms.PictureBox();
            this.pbFootPrompt = new System.Windows.Forms.PictureBox();
            this.pbLeftPass = new System.Windows.Forms.PictureBox();
            this.pbRightPass = new System.Windows.Forms.PictureBox();
            this.pbWristNoTest = new System.Windows.Forms.PictureBox();
            this.pbLeftFail = new System.Windows.Forms.PictureBox();
            this.pbWristFail = new System.Windows.Forms.PictureBox();
            this.pbRightFail = new System.Windows.Forms.PictureBox();
            this.pbWristPass = new System.Windows.Forms.PictureBox();
            this.pbLeftNoTest = new System.Windows.Forms.PictureBox();
            this.pbRightNoTest = new System.Windows.Forms.PictureBox();
            this.tabPage10 = new System.Windows.Forms.TabPage();
            this.btnPSCapsCancel = new System.Windows.Forms.Button();
            this.btnPSCapsGetList = new System.Windows.Forms.Button();
            this.tabsPSCaps = new System.Windows.Forms.TabControl();
            this.tpPSCapImageList = new System.Windows.Forms.TabPage();
            this.label67 = new System.Windows.Forms.Label();
            this.dgPSCapsList = new System.Windows.Forms.DataGridView();
            this.tpPSCapLog = new System.Windows.Forms.TabPage();
            this.dgPSCapsLog = new System.Windows.Forms.DataGridView();
            this.btnPSCapDelete = new System.Windows.Forms.Button();
            this.label64 = new System.Windows.Forms.Label();
            this.btnPSCapsGetCount = new System.Windows.Forms.Button();
            this.tabPUserList = new System.Windows.Forms.TabPage();
            this.lPUUUStat = new System.Windows.Forms.Label();
            this.pnlPUUpload = new System.Windows.Forms.Panel();
            this.lPU1 = new System.Windows.Forms.Label();
            this.btnPUAdd = new System.Windows.Forms.Button();
            this.nudPPIDLength = new System.Windows.Forms.NumericUpDown();
            this.lPU4 = new System.Windows.Forms.Label();
            this.cbxPPLeadZeros = new System.Windows.Forms.CheckBox();
            this.btnPUUpload = new System.Windows.Forms.Button();
            this.lPU5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.tbPUID2First = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.tbPUIDFirst = new System.Windows.Forms.TextBox();
            this.tbPUIDCount = new System.Windows.Forms.TextBox();
            this.tlpPUU = new System.Windows.Forms.TableLayoutPanel();
            this.tabsPU = new System.Windows.Forms.TabControl();
            this.tabPUU = new System.Windows.Forms.TabPage();
            this.dgPUU = new System.Windows.Forms.DataGridView();
            this.tabPUD = new System.Windows.Forms.TabPage();
            this.btnPPUDClear = new System.Windows.Forms.Button();
            this.btnPPUDCopy = new System.Windows.Forms.Button();
            this.dgPUD = new System.Windows.Forms.DataGridView();
            this.tabPULog = new System.Windows.Forms.TabPage();
            this.btnPPULogClear = new System.Windows.Forms.Button();
            this.btnPPULogCopy = new System.Windows.Forms.Button();
            this.dgPULog = new System.Windows.Forms.DataGridView();
            this.pnlBotPU = new System.Windows.Forms.Panel();
            this.lPUStatus = new System.Windows.Forms.Label();
            this.btnPUClearDG = new System.Windows.Forms.Button();
            this.btnPUCopy = new System.Windows.Forms.Button();
            this.btnPUCancel = new System.Windows.Forms.Button();
            this.btnPUCount = new System.Windows.Forms.Button();
            this.btnPUClear = new System.Windows.Forms.Button();
            this.btnPUDownload = new System.Windows.Forms.Button();
            this.lPU2 = new System.Windows.Forms.Label();
            this.tabPLogs = new System.Windows.Forms.TabPage();
            this.btnPLGetNetLog = new System.Windows.Forms.Button();
            this.tlpPLogs = new System.Windows.Forms.TableLayoutPanel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.btnPLCopy = new System.Windows.Forms.Button();
            this.lPLStatus = new System.Windows.Forms.Label();
            this.tabsPL = new System.Windows.Forms.TabControl();
            this.tpPLBC = new System.Windows.Forms.TabPage();
            this.dgPLBC = new System.Windows.Forms.DataGridView();
            this.tpPLHID = new System.Windows.Forms.TabPage();
            this.dgPLHID = new System.Windows.Forms.DataGridView();
            this.tpPLSys = new System.Windows.Forms.TabPage();
            this.dgPLSys = new System.Windows.Forms.DataGridView();
            this.tpPLXi = new System.Windows.Forms.TabPage();
            this.dgPLCom = new System.Windows.Forms.DataGridView();
            this.tpPLV5 = new System.Windows.Forms.TabPage();
            this.dgPLV5 = new System.Windows.Forms.DataGridView();
            this.tpPLNet = new System.Windows.Forms.TabPage();
            this.dgPLNet = new System.Windows.Forms.DataGridView();
            this.btnPLGetHID = new System.Windows.Forms.Button();
            this.btnPLGetWD = new System.Windows.Forms.Button();
            this.btnPLGetV5Log = new System.Windows.Forms.Button();
            this.btnPLGetComBC = new System.Windows.Forms.Button();
            this.btnPLCancel = new System.Windows.Forms.Button();
            this.btnPLGetComXi = new System.Windows.Forms.Button();
            this.btnPLGetSys = new System.Windows.Forms.Button();
            this.lPLFactory = new System.Windows.Forms.Label();
            this.lPL1 = new System.Windows.Forms.Label();
            this.tabsV5 = new System.Windows.Forms.TabControl();
            this.tabVS = new System.Windows.Forms.TabPage();
            this.btnVSCancel = new System.Windows.Forms.Button();
            this.tlpVS = new System.Windows.Forms.TableLayoutPanel();
            this.dgVS = new System.Windows.Forms.DataGridView();
            this.panel6 = new System.Windows.Forms.Panel();
            this.btnVSClearStatus = new System.Windows.Forms.Button();
            this.btnVSCopyStatus = new System.Windows.Forms.Button();
            this.lVSStatus = new System.Windows.Forms.Label();
            this.btnVSSearchID = new System.Windows.Forms.Button();
            this.btnVSMasterReset = new System.Windows.Forms.Button();
            this.btnVSSetTime = new System.Windows.Forms.Button();
            this.btnVSStatusGet = new System.Windows.Forms.Button();
            this.label45 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.tabVP = new System.Windows.Forms.TabPage();
            this.dgVP = new System.Windows.Forms.DataGridView();
            this.lVPStatus = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.rbVPModeTC = new System.Windows.Forms.RadioButton();
            this.rbVPModeESD = new System.Windows.Forms.RadioButton();
            this.lVP2 = new System.Windows.Forms.Label();
            this.btnVPCompare = new System.Windows.Forms.Button();
            this.btnVPPrefSet = new System.Windows.Forms.Button();
            this.btnVGet = new System.Windows.Forms.Button();
            this.btnVPFactory = new System.Windows.Forms.Button();
            this.lVP1 = new System.Windows.Forms.Label();
            this.cbVPRelay = new System.Windows.Forms.ComboBox();
            this.lVP7 = new System.Windows.Forms.Label();
            this.cbxVPPin = new System.Windows.Forms.CheckBox();
            this.lVP6 = new System.Windows.Forms.Label();
            this.cbVPPinRetry = new System.Windows.Forms.ComboBox();
            this.cbVPDisplayLang = new System.Windows.Forms.ComboBox();
            this.cbVPDefTest = new System.Windows.Forms.ComboBox();
            this.lVP8 = new System.Windows.Forms.Label();
            this.cbVPIDStart = new System.Windows.Forms.ComboBox();
            this.lVP5 = new System.Windows.Forms.Label();
            this.cbVPIDLength = new System.Windows.Forms.ComboBox();
            this.lVP4 = new System.Windows.Forms.Label();
            this.lVP3 = new System.Windows.Forms.Label();
            this.tabVU = new System.Windows.Forms.TabPage();
            this.nudVUIDLength = new System.Windows.Forms.NumericUpDown();
            this.cbxVULeadZeros = new System.Windows.Forms.CheckBox();
            this.label37 = new System.Windows.Forms.Label();
            this.tlpVU = new System.Windows.Forms.TableLayoutPanel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.tabsVU = new System.Windows.Forms.TabControl();
            this.tpVUU = new System.Windows.Forms.TabPage();
            this.dgVUU = new System.Windows.Forms.DataGridView();
            this.tpVUD = new System.Windows.Forms.TabPage();
            this.dgVUD = new System.Windows.Forms.DataGridView();
            this.tpVULog = new System.Windows.Forms.TabPage();
            this.dgVULog = new System.Windows.Forms.DataGridView();
            this.panel4 = new System.Windows.Forms.Panel();
            this.lVUStatus = new System.Windows.Forms.Label();
            this.btnVUUClear = new System.Windows.Forms.Button();
            this.btnVUUCopy = new System.Windows.Forms.Button();
            this.btnVUCancel = new System.Windows.Forms.Button();
            this.tbVUIDFirst = new System.Windows.Forms.TextBox();
            this.tbVUIDCount = new System.Windows.Forms.TextBox();
            this.lVU5 = new System.Windows.Forms.Label();
            this.lVU4 = new System.Windows.Forms.Label();
            this.btnVUGetIDCount = new System.Windows.Forms.Button();
            this.btnVUClearV5IDS = new System.Windows.Forms.Button();
            this.btnVUUpload = new System.Windows.Forms.Button();
            this.btnVUDownload = new System.Windows.Forms.Button();
            this.btnVUListAdd = new System.Windows.Forms.Button();
            this.lVU1 = new System.Windows.Forms.Label();
            this.lVU3 = new System.Windows.Forms.Label();
            this.lVU2 = new System.Windows.Forms.Label();
            this.tabVT = new System.Windows.Forms.TabPage();
            this.rbVTV5Extra = new System.Windows.Forms.RadioButton();
            this.rbVTV5 = new System.Windows.Forms.RadioButton();
            this.label18 = new System.Windows.Forms.Label();
            this.btnVTCancel = new System.Windows.Forms.Button();
            this.tlpVT = new System.Windows.Forms.TableLayoutPanel();
            this.dgVT = new System.Windows.Forms.DataGridView();
            this.panel5 = new System.Windows.Forms.Panel();
            this.lVTStatus = new System.Windows.Forms.Label();
            this.btnVTClearLog = new System.Windows.Forms.Button();
            this.btnVTCopy = new System.Windows.Forms.Button();
            this.cbxVDelTXs = new System.Windows.Forms.CheckBox();
            this.btnVTGetCount = new System.Windows.Forms.Button();
            this.btnVTGet = new System.Windows.Forms.Button();
            this.btnVTClear = new System.Windows.Forms.Button();
            this.btnVTSave = new System.Windows.Forms.Button();
            this.lVT1 = new System.Windows.Forms.Label();
            this.tabsMain = new System.Windows.Forms.TabControl();
            this.tabLORBELIX = new System.Windows.Forms.TabPage();
            this.tabV5 = new System.Windows.Forms.TabPage();
            this.tabFactory = new System.Windows.Forms.TabPage();
            this.lPFStatus = new System.Windows.Forms.Label();
            this.nudTimerRelay = new System.Windows.Forms.NumericUpDown();
            this.label51 = new System.Windows.Forms.Label();
            this.nudBuzzVol = new System.Windows.Forms.NumericUpDown();
            this.panel8 = new System.Windows.Forms.Panel();
            this.label43 = new System.Windows.Forms.Label();
            this.dgPF = new System.Windows.Forms.DataGridView();
            this.btnFCopySetupReceipt = new System.Windows.Forms.Button();
            this.label44 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.panel10 = new System.Windows.Forms.Panel();
            this.pbPFImageScan = new System.Windows.Forms.PictureBox();
            this.btnPFImageScanDown = new System.Windows.Forms.Button();
            this.lPFScanImageType = new System.Windows.Forms.Label();
            this.btnPFImageScanUp = new System.Windows.Forms.Button();
            this.label52 = new System.Windows.Forms.Label();
            this.cbxFDebug = new System.Windows.Forms.CheckBox();
            this.lFTimeZoneThis = new System.Windows.Forms.Label();
            this.cbxFSN = new System.Windows.Forms.CheckBox();
            this.label49 = new System.Windows.Forms.Label();
            this.cbxFBarcode = new System.Windows.Forms.CheckBox();
            this.label53 = new System.Windows.Forms.Label();
            this.cbxFIDUploadTest = new System.Windows.Forms.CheckBox();
            this.label69 = new System.Windows.Forms.Label();
            this.cbxFNetServices = new System.Windows.Forms.CheckBox();
            this.label54 = new System.Windows.Forms.Label();
            this.cbxFUnknownIDs = new System.Windows.Forms.CheckBox();
            this.label61 = new System.Windows.Forms.Label();
            this.cbxFKeypad = new System.Windows.Forms.CheckBox();
            this.label71 = new System.Windows.Forms.Label();
            this.cbFLFH = new System.Windows.Forms.ComboBox();
            this.label78 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.cbFLFL = new System.Windows.Forms.ComboBox();
            this.label76 = new System.Windows.Forms.Label();
            this.cbFLWL = new System.Windows.Forms.ComboBox();
            this.label77 = new System.Windows.Forms.Label();
            this.cbFLWH = new System.Windows.Forms.ComboBox();
            this.cbFDefaultTest = new System.Windows.Forms.ComboBox();
            this.label57 = new System.Windows.Forms.Label();
            this.label79 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.label80 = new System.Windows.Forms.Label();
            this.cbFDefaultTestNoLogin = new System.Windows.Forms.ComboBox();
            this.btnPFCancel = new System.Windows.Forms.Button();
            this.cbFIDUploadCount = new System.Windows.Forms.ComboBox();
            this.btnFReset = new System.Windows.Forms.Button();
            this.btnSetSN = new System.Windows.Forms.Button();
            this.btnFRunSetup = new System.Windows.Forms.Button();
            this.cbFOpMode = new System.Windows.Forms.ComboBox();
            this.cbFTimeZone = new System.Windows.Forms.ComboBox();
            this.ucdFmfgDate = new ucDate();
            this.btnIPAdd = new System.Windows.Forms.Button();
            this.btnIPDelete = new System.Windows.Forms.Button();
            this.btnIPCopy = new System.Windows.Forms.Button();
            this.btnIPImport = new System.Windows.Forms.Button();
            this.nudNetTimeout = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.TimerTOD = new System.Windows.Forms.Timer(this.components);
            this.label35 = new System.Windows.Forms.Label();
            this.btnIPLocate = new System.Windows.Forms.Button();
            this.usersBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataSet1 = new BrinoBex.DataSet1();
            this.tlpIPs = new System.Windows.Forms.TableLayoutPanel();
            this.ips = new BrinoBex.ucIPs();
            this.pnlLeftControls = new System.Windows.Forms.Panel();
            this.label65 = new System.Windows.Forms.Label();
            this.lIP = new System.Windows.Forms.Label();
            this.btnIPSearchMAC = new System.Windows.Forms.Button();
            this.cbxPPTouchDisable = new System.Windows.Forms.CheckBox();
            this.label34 = new System.Windows.Forms.Label();
            this.tabsLORBELIX.SuspendLayout();
            this.tabPStatus.SuspendLayout();
            this.panel13.SuspendLayout();
            this.tabsPS.SuspendLayout();
            this.tpPSS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgPSS)).BeginInit();
            this.tpPSI.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgPSI)).BeginInit();
            this.tpPSLog.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgPSLog)).BeginInit();
            this.pnlbot.SuspendLayout();
            this.tabPPreferences.SuspendLayout();
            this.tlpPPMain.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.tabsPP.SuspendLayout();
            this.tpPPEsdTest.SuspendLayout();
            this.tpPPIDBadge.SuspendLayout();
            this.pnlPPUnknown.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbPPImageScan)).BeginInit();
            this.tpPPSys.SuspendLayout();
            this.tpPPDewPoint.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPPRH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPPTemp)).BeginInit();
            this.tpPPDt.SuspendLayout();
            this.pnlPPHoursOfOperation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgPHours)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPPTimeBias)).BeginInit();
            this.tpPPLang.SuspendLayout();
            this.tpPPLog.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgPP)).BeginInit();
            this.panel15.SuspendLayout();
            this.panel16.SuspendLayout();
            this.tlpPPOpMode.SuspendLayout();
            this.pnlTC.SuspendLayout();
            this.pnlAC.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabPTransactions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgPTTotal)).BeginInit();
            this.tabsPT.SuspendLayout();
            this.tpPTDownload.SuspendLayout();
            this.tlpPTDownload.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgPTD)).BeginInit();
            this.pnlPTDownloadBot.SuspendLayout();
            this.tpPTLog.SuspendLayout();
            this.tlpPTLog.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgPTLog)).BeginInit();
            this.pnlPTLogBot.SuspendLayout();
            this.tabPImages.SuspendLayout();
            this.tabsPI.SuspendLayout();
            this.tabPage8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgPIS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbImageScanBio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbImageScanProx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbImageScanCustom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbImageScanBarCode)).BeginInit();
            this.tabPage9.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgPFW)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbWristPrompt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbFootPrompt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLeftPass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRightPass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbWristNoTest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLeftFail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbWristFail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRightFail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbWristPass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLeftNoTest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRightNoTest)).BeginInit();
            this.tabPage10.SuspendLayout();
            this.tabsPSCaps.SuspendLayout();
            this.tpPSCapImageList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgPSCapsList)).BeginInit();
            this.tpPSCapLog.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgPSCapsLog)).BeginInit();
            this.tabPUserList.SuspendLayout();
            this.pnlPUUpload.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPPIDLength)).BeginInit();
            this.tlpPUU.SuspendLayout();
            this.tabsPU.SuspendLayout();
            this.tabPUU.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgPUU)).BeginInit();
            this.tabPUD.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgPUD)).BeginInit();
            this.tabPULog.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgPULog)).BeginInit();
            this.pnlBotPU.SuspendLayout();
            this.tabPLogs.SuspendLayout();
            this.tlpPLogs.SuspendLayout();
            this.panel7.SuspendLayout();
            this.tabsPL.SuspendLayout();
            this.tpPLBC.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgPLBC)).BeginInit();
            this.tpPLHID.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgPLHID)).BeginInit();
            this.tpPLSys.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgPLSys)).BeginInit();
            this.tpPLXi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgPLCom)).BeginInit();
            this.tpPLV5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgPLV5)).BeginInit();
            this.tpPLNet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgPLNet)).BeginInit();
            this.tabsV5.SuspendLayout();
            this.tabVS.SuspendLayout();
            this.tlpVS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgVS)).BeginInit();
            this.panel6.SuspendLayout();
            this.tabVP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgVP)).BeginInit();
            this.panel2.SuspendLayout();
            this.tabVU.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudVUIDLength)).BeginInit();
            this.tlpVU.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tabsVU.SuspendLayout();
            this.tpVUU.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgVUU)).BeginInit();
            this.tpVUD.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgVUD)).BeginInit();
            this.tpVULog.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgVULog)).BeginInit();
            this.panel4.SuspendLayout();
            this.tabVT.SuspendLayout();
            this.tlpVT.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgVT)).BeginInit();
            this.panel5.SuspendLayout();
            this.tabsMain.SuspendLayout();
            this.tabLORBELIX.SuspendLayout();
            this.tabV5.SuspendLayout();
            this.tabFactory.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTimerRelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBuzzVol)).BeginInit();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgPF)).BeginInit();
            this.panel10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbPFImageScan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNetTimeout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.usersBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).BeginInit();
            this.tlpIPs.SuspendLayout();
            this.pnlLeftControls.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabsLORBELIX
            // 
            this.tabsLORBELIX.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabsLORBELIX.Controls.Add(this.tabPStatus);
            this.tabsLORBELIX.Controls.Add(this.tabPPreferences);
            this.tabsLORBELIX.Controls.Add(this.tabPTransactions);
            this.tabsLORBELIX.Controls.Add(this.tabPImages);
            this.tabsLORBELIX.Controls.Add(this.tabPUserList);
            this.tabsLORBELIX.Controls.Add(this.tabPLogs);
            this.tabsLORBELIX.ItemSize = new System.Drawing.Size(130, 28);
            this.tabsLORBELIX.Location = new System.Drawing.Point(0, 5);
            this.tabsLORBELIX.Margin = new System.Windows.Forms.Padding(0);
            this.tabsLORBELIX.Name = "tabsLORBELIX";
            this.tabsLORBELIX.Padding = new System.Drawing.Point(0, 0);
            this.tabsLORBELIX.SelectedIndex = 0;
            this.tabsLORBELIX.Size = new System.Drawing.Size(1119, 785);
            this.tabsLORBELIX.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabsLORBELIX.TabIndex = 0;
            this.tabsLORBELIX.SelectedIndexChanged += new System.EventHandler(this.tabsLORBELIX_SelectedIndexChanged);
            // 
            // tabPStatus
            // 
            this.tabPStatus.BackColor = System.Drawing.Color.GhostWhite;
            this.tabPStatus.Controls.Add(this.panel13);
            this.tabPStatus.Controls.Add(this.pnlbot);
            this.tabPStatus.Controls.Add(this.btnPSCancel);
            this.tabPStatus.Controls.Add(this.btnPSUpdate);
            this.tabPStatus.Controls.Add(this.btnPSRestart);
            this.tabPStatus.Controls.Add(this.btnPSShutdown);
            this.tabPStatus.Controls.Add(this.btnPSEnable);
            this.tabPStatus.Controls.Add(this.btnPSDisable);
            this.tabPStatus.Controls.Add(this.btnPSSetTime);
            this.tabPStatus.Controls.Add(this.btnPSGet);
            this.tabPStatus.Controls.Add(this.lPS1);
            this.tabPStatus.Controls.Add(this.lPS2);
            this.tabPStatus.Controls.Add(this.lPS3);
            this.tabPStatus.Controls.Add(this.lPS4);
            this.tabPStatus.ForeColor = System.Drawing.Color.Black;
            this.tabPStatus.Location = new System.Drawing.Point(4, 32);
            this.tabPStatus.Name = "tabPStatus";
            this.tabPStatus.Padding = new System.Windows.Forms.Padding(3);
            this.tabPStatus.Size = new System.Drawing.Size(1111, 749);
            this.tabPStatus.TabIndex = 3;
            this.tabPStatus.Text = "Status";
            // 
            // panel13
            // 
            this.panel13.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel13.Controls.Add(this.tabsPS);
            this.panel13.Location = new System.Drawing.Point(236, 10);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(869, 701);
            this.panel13.TabIndex = 56;
            // 
            // tabsPS
            // 
            this.tabsPS.Controls.Add(this.tpPSS);
            this.tabsPS.Controls.Add(this.tpPSI);
            this.tabsPS.Controls.Add(this.tpPSLog);
            this.tabsPS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabsPS.ItemSize = new System.Drawing.Size(120, 28);
            this.tabsPS.Location = new System.Drawing.Point(0, 0);
            this.tabsPS.Margin = new System.Windows.Forms.Padding(0);
            this.tabsPS.Name = "tabsPS";
            this.tabsPS.Padding = new System.Drawing.Point(0, 0);
            this.tabsPS.SelectedIndex = 0;
            this.tabsPS.Size = new System.Drawing.Size(869, 701);
            this.tabsPS.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabsPS.TabIndex = 1;
            // 
            // tpPSS
            // 
            this.tpPSS.BackColor = System.Drawing.Color.White;
            this.tpPSS.Controls.Add(this.dgPSS);
            this.tpPSS.Location = new System.Drawing.Point(4, 32);
            this.tpPSS.Margin = new System.Windows.Forms.Padding(0);
            this.tpPSS.Name = "tpPSS";
            this.tpPSS.Size = new System.Drawing.Size(861, 665);
            this.tpPSS.TabIndex = 2;
            this.tpPSS.Text = "Status";
            // 
            // dgPSS
            // 
            this.dgPSS.AllowUserToAddRows = false;
            this.dgPSS.AllowUserToDeleteRows = false;
            this.dgPSS.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.dgPSS.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgPSS.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgPSS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgPSS.Location = new System.Drawing.Point(0, 0);
            this.dgPSS.Margin = new System.Windows.Forms.Padding(0);
            this.dgPSS.Name = "dgPSS";
            this.dgPSS.ReadOnly = true;
            this.dgPSS.Size = new System.Drawing.Size(861, 665);
            this.dgPSS.TabIndex = 1;
            this.dgPSS.TabStop = false;
            this.dgPSS.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgPSS_CellClick);
            this.dgPSS.MouseEnter += new System.EventHandler(this.dg_MouseEnter);
            // 
            // tpPSI
            // 
            this.tpPSI.BackColor = System.Drawing.Color.White;
            this.tpPSI.Controls.Add(this.dgPSI);
            this.tpPSI.Location = new System.Drawing.Point(4, 32);
            this.tpPSI.Margin = new System.Windows.Forms.Padding(0);
            this.tpPSI.Name = "tpPSI";
            this.tpPSI.Size = new System.Drawing.Size(861, 665);
            this.tpPSI.TabIndex = 0;
            this.tpPSI.Text = "System Info";
            // 
            // dgPSI
            // 
            this.dgPSI.AllowUserToAddRows = false;
            this.dgPSI.AllowUserToDeleteRows = false;
            this.dgPSI.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.dgPSI.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgPSI.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgPSI.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgPSI.Location = new System.Drawing.Point(0, 0);
            this.dgPSI.Margin = new System.Windows.Forms.Padding(0);
            this.dgPSI.Name = "dgPSI";
            this.dgPSI.ReadOnly = true;
            this.dgPSI.Size = new System.Drawing.Size(861, 665);
            this.dgPSI.TabIndex = 0;
            this.dgPSI.TabStop = false;
            this.dgPSI.MouseEnter += new System.EventHandler(this.dg_MouseEnter);
            // 
            // tpPSLog
            // 
            this.tpPSLog.BackColor = System.Drawing.Color.White;
            this.tpPSLog.Controls.Add(this.dgPSLog);
            this.tpPSLog.Location = new System.Drawing.Point(4, 32);
            this.tpPSLog.Name = "tpPSLog";
            this.tpPSLog.Padding = new System.Windows.Forms.Padding(3);
            this.tpPSLog.Size = new System.Drawing.Size(861, 665);
            this.tpPSLog.TabIndex = 3;
            this.tpPSLog.Text = "Log";
            // 
            // dgPSLog
            // 
            this.dgPSLog.AllowUserToAddRows = false;
            this.dgPSLog.AllowUserToDeleteRows = false;
            this.dgPSLog.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.dgPSLog.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgPSLog.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgPSLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgPSLog.Location = new System.Drawing.Point(3, 3);
            this.dgPSLog.Margin = new System.Windows.Forms.Padding(0);
            this.dgPSLog.Name = "dgPSLog";
            this.dgPSLog.ReadOnly = true;
            this.dgPSLog.Size = new System.Drawing.Size(855, 659);
            this.dgPSLog.TabIndex = 0;
            this.dgPSLog.TabStop = false;
            // 
            // pnlbot
            // 
            this.pnlbot.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlbot.BackColor = System.Drawing.Color.GhostWhite;
            this.pnlbot.Controls.Add(this.lPSStatus);
            this.pnlbot.Controls.Add(this.btnPSClear);
            this.pnlbot.Controls.Add(this.btnPSSaveAs);
            this.pnlbot.Controls.Add(this.btnPSCopy);
            this.pnlbot.Location = new System.Drawing.Point(244, 714);
            this.pnlbot.Margin = new System.Windows.Forms.Padding(0);
            this.pnlbot.Name = "pnlbot";
            this.pnlbot.Size = new System.Drawing.Size(861, 28);
            this.pnlbot.TabIndex = 59;
            // 
            // lPSStatus
            // 
            this.lPSStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lPSStatus.Location = new System.Drawing.Point(0, 0);
            this.lPSStatus.Margin = new System.Windows.Forms.Padding(0);
            this.lPSStatus.Name = "lPSStatus";
            this.lPSStatus.Size = new System.Drawing.Size(539, 28);
            this.lPSStatus.TabIndex = 43;
            this.lPSStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnPSClear
            // 
            this.btnPSClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPSClear.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPSClear.Location = new System.Drawing.Point(791, 0);
            this.btnPSClear.Margin = new System.Windows.Forms.Padding(0);
            this.btnPSClear.Name = "btnPSClear";
            this.btnPSClear.Size = new System.Drawing.Size(70, 28);
            this.btnPSClear.TabIndex = 3;
            this.btnPSClear.Text = "Clear";
            this.btnPSClear.UseVisualStyleBackColor = true;
            this.btnPSClear.Click += new System.EventHandler(this.btnPSSClear_Click);
            // 
            // btnPSSaveAs
            // 
            this.btnPSSaveAs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPSSaveAs.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPSSaveAs.Location = new System.Drawing.Point(584, 0);
            this.btnPSSaveAs.Margin = new System.Windows.Forms.Padding(0);
            this.btnPSSaveAs.Name = "btnPSSaveAs";
            this.btnPSSaveAs.Size = new System.Drawing.Size(95, 28);
            this.btnPSSaveAs.TabIndex = 4;
            this.btnPSSaveAs.TabStop = false;
            this.btnPSSaveAs.Text = "Save As...";
            this.btnPSSaveAs.UseVisualStyleBackColor = true;
            this.btnPSSaveAs.Click += new System.EventHandler(this.btnPSSaveAs_Click);
            // 
            // btnPSCopy
            // 
            this.btnPSCopy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPSCopy.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPSCopy.Location = new System.Drawing.Point(717, 0);
            this.btnPSCopy.Margin = new System.Windows.Forms.Padding(0);
            this.btnPSCopy.Name = "btnPSCopy";
            this.btnPSCopy.Size = new System.Drawing.Size(70, 28);
            this.btnPSCopy.TabIndex = 4;
            this.btnPSCopy.TabStop = false;
            this.btnPSCopy.Text = "Copy";
            this.btnPSCopy.UseVisualStyleBackColor = true;
            this.btnPSCopy.Click += new System.EventHandler(this.btnPSSCopy_Click);
            // 
            // btnPSCancel
            // 
            this.btnPSCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnPSCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPSCancel.Location = new System.Drawing.Point(10, 697);
            this.btnPSCancel.Name = "btnPSCancel";
            this.btnPSCancel.Size = new System.Drawing.Size(220, 40);
            this.btnPSCancel.TabIndex = 55;
            this.btnPSCancel.Text = "Cancel";
            this.btnPSCancel.UseVisualStyleBackColor = true;
            this.btnPSCancel.Visible = false;
            this.btnPSCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnPSUpdate
            // 
            this.btnPSUpdate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPSUpdate.Location = new System.Drawing.Point(10, 251);
            this.btnPSUpdate.Name = "btnPSUpdate";
            this.btnPSUpdate.Size = new System.Drawing.Size(220, 26);
            this.btnPSUpdate.TabIndex = 11;
            this.btnPSUpdate.Text = "Update";
            this.btnPSUpdate.UseVisualStyleBackColor = true;
            this.btnPSUpdate.Click += new System.EventHandler(this.btnPSUpdate_Click);
            // 
            // btnPSRestart
            // 
            this.btnPSRestart.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPSRestart.Location = new System.Drawing.Point(122, 160);
            this.btnPSRestart.Name = "btnPSRestart";
            this.btnPSRestart.Size = new System.Drawing.Size(108, 27);
            this.btnPSRestart.TabIndex = 2;
            this.btnPSRestart.TabStop = false;
            this.btnPSRestart.Text = "Restart";
            this.btnPSRestart.UseVisualStyleBackColor = true;
            this.btnPSRestart.Click += new System.EventHandler(this.btnPSRestart_Click);
            // 
            // btnPSShutdown
            // 
            this.btnPSShutdown.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPSShutdown.Location = new System.Drawing.Point(122, 190);
            this.btnPSShutdown.Name = "btnPSShutdown";
            this.btnPSShutdown.Size = new System.Drawing.Size(108, 27);
            this.btnPSShutdown.TabIndex = 2;
            this.btnPSShutdown.TabStop = false;
            this.btnPSShutdown.Text = "Shutdown";
            this.btnPSShutdown.UseVisualStyleBackColor = true;
            this.btnPSShutdown.Click += new System.EventHandler(this.btnPSShutdown_Click);
            // 
            // btnPSEnable
            // 
            this.btnPSEnable.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPSEnable.Location = new System.Drawing.Point(10, 190);
            this.btnPSEnable.Name = "btnPSEnable";
            this.btnPSEnable.Size = new System.Drawing.Size(108, 27);
            this.btnPSEnable.TabIndex = 2;
            this.btnPSEnable.TabStop = false;
            this.btnPSEnable.Text = "Enable";
            this.btnPSEnable.UseVisualStyleBackColor = true;
            this.btnPSEnable.Click += new System.EventHandler(this.btnPSEnable_Click);
            // 
            // btnPSDisable
            // 
            this.btnPSDisable.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPSDisable.Location = new System.Drawing.Point(10, 160);
            this.btnPSDisable.Name = "btnPSDisable";
            this.btnPSDisable.Size = new System.Drawing.Size(108, 27);
            this.btnPSDisable.TabIndex = 2;
            this.btnPSDisable.TabStop = false;
            this.btnPSDisable.Text = "Disable";
            this.btnPSDisable.UseVisualStyleBackColor = true;
            this.btnPSDisable.Click += new System.EventHandler(this.btnPSDisable_Click);
            // 
            // btnPSSetTime
            // 
            this.btnPSSetTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPSSetTime.Location = new System.Drawing.Point(10, 98);
            this.btnPSSetTime.Name = "btnPSSetTime";
            this.btnPSSetTime.Size = new System.Drawing.Size(220, 27);
            this.btnPSSetTime.TabIndex = 2;
            this.btnPSSetTime.TabStop = false;
            this.btnPSSetTime.Text = "Set Time on LORBELIX";
            this.btnPSSetTime.UseVisualStyleBackColor = true;
            this.btnPSSetTime.Click += new System.EventHandler(this.btnPSSetTime_Click);
            // 
            // btnPSGet
            // 
            this.btnPSGet.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPSGet.Location = new System.Drawing.Point(10, 38);
            this.btnPSGet.Name = "btnPSGet";
            this.btnPSGet.Size = new System.Drawing.Size(220, 27);
            this.btnPSGet.TabIndex = 2;
            this.btnPSGet.TabStop = false;
            this.btnPSGet.Text = "Get Status";
            this.btnPSGet.UseVisualStyleBackColor = true;
            this.btnPSGet.Click += new System.EventHandler(this.btnPSGet_Click);
            // 
            // lPS1
            // 
            this.lPS1.BackColor = System.Drawing.Color.Lavender;
            this.lPS1.Location = new System.Drawing.Point(10, 10);
            this.lPS1.Name = "lPS1";
            this.lPS1.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.lPS1.Size = new System.Drawing.Size(220, 55);
            this.lPS1.TabIndex = 41;
            this.lPS1.Text = "LORBELIX Status";
            this.lPS1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lPS2
            // 
            this.lPS2.BackColor = System.Drawing.Color.Lavender;
            this.lPS2.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lPS2.Location = new System.Drawing.Point(10, 70);
            this.lPS2.Name = "lPS2";
            this.lPS2.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.lPS2.Size = new System.Drawing.Size(220, 55);
            this.lPS2.TabIndex = 41;
            this.lPS2.Text = "Time";
            this.lPS2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lPS3
            // 
            this.lPS3.BackColor = System.Drawing.Color.Lavender;
            this.lPS3.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lPS3.Location = new System.Drawing.Point(10, 133);
            this.lPS3.Name = "lPS3";
            this.lPS3.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.lPS3.Size = new System.Drawing.Size(220, 84);
            this.lPS3.TabIndex = 41;
            this.lPS3.Text = "Operational State";
            this.lPS3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lPS4
            // 
            this.lPS4.BackColor = System.Drawing.Color.Lavender;
            this.lPS4.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lPS4.Location = new System.Drawing.Point(10, 222);
            this.lPS4.Name = "lPS4";
            this.lPS4.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.lPS4.Size = new System.Drawing.Size(220, 55);
            this.lPS4.TabIndex = 41;
            this.lPS4.Text = "LORBELIX Program Update";
            this.lPS4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // tabPPreferences
            // 
            this.tabPPreferences.BackColor = System.Drawing.Color.GhostWhite;
            this.tabPPreferences.Controls.Add(this.tlpPPMain);
            this.tabPPreferences.Location = new System.Drawing.Point(4, 32);
            this.tabPPreferences.Name = "tabPPreferences";
            this.tabPPreferences.Padding = new System.Windows.Forms.Padding(3);
            this.tabPPreferences.Size = new System.Drawing.Size(1111, 749);
            this.tabPPreferences.TabIndex = 0;
            this.tabPPreferences.Text = "Preferences";
            // 
            // tlpPPMain
            // 
            this.tlpPPMain.ColumnCount = 3;
            this.tlpPPMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 225F));
            this.tlpPPMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlpPPMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPPMain.Controls.Add(this.tableLayoutPanel4, 2, 0);
            this.tlpPPMain.Controls.Add(this.panel15, 0, 0);
            this.tlpPPMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPPMain.Location = new System.Drawing.Point(3, 3);
            this.tlpPPMain.Margin = new System.Windows.Forms.Padding(0);
            this.tlpPPMain.Name = "tlpPPMain";
            this.tlpPPMain.RowCount = 1;
            this.tlpPPMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPPMain.Size = new System.Drawing.Size(1105, 743);
            this.tlpPPMain.TabIndex = 63;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 1;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Controls.Add(this.lPPStatus, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.tabsPP, 0, 0);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(235, 0);
            this.tableLayoutPanel4.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 2;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(870, 743);
            this.tableLayoutPanel4.TabIndex = 62;
            // 
            // lPPStatus
            // 
            this.lPPStatus.AutoSize = true;
            this.lPPStatus.BackColor = System.Drawing.Color.White;
            this.lPPStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lPPStatus.Location = new System.Drawing.Point(0, 713);
            this.lPPStatus.Margin = new System.Windows.Forms.Padding(0);
            this.lPPStatus.Name = "lPPStatus";
            this.lPPStatus.Size = new System.Drawing.Size(870, 30);
            this.lPPStatus.TabIndex = 61;
            // 
            // tabsPP
            // 
            this.tabsPP.Controls.Add(this.tpPPEsdTest);
            this.tabsPP.Controls.Add(this.tpPPIDBadge);
            this.tabsPP.Controls.Add(this.tpPPSys);
            this.tabsPP.Controls.Add(this.tpPPDewPoint);
            this.tabsPP.Controls.Add(this.tpPPDt);
            this.tabsPP.Controls.Add(this.tpPPLang);
            this.tabsPP.Controls.Add(this.tpPPLog);
            this.tabsPP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabsPP.ItemSize = new System.Drawing.Size(110, 28);
            InitializeComponentProPrefs();
            InitializeComponentProPrefsTransactions();
            InitializeComponentProImagesUsers();
            InitializeComponentProLogsV5();
            InitializeComponentFactoryIPs();
        }
    }
}
