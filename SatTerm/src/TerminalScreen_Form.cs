/*
 * Holds the state of a terminal form that talks to a serial port: connection settings, text
 * buffers, counters, flags for which child windows are open, lookup dictionaries and lists, and
 * references to every menu item, timer, dialog and control on the form. The class's members share
 * these fields, and the public ones can also be read and written by any code holding a reference
 * to the form. Two different timer types appear, System.Timers.Timer and
 * System.Windows.Forms.Timer; both namespaces are imported, so plain Timer would be ambiguous and
 * every timer field is written with its full name. The only member declared here apart from fields
 * is an external user32 SendMessage entry point.
 */
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Management;
using System.Runtime.InteropServices;
using System.Threading;
using System.Timers;
using System.Windows.Forms;
using ByteArrayUtility;
using Ixretec.ConfigFromFile;
using Ixretec.CharUtilities;
using Ixretec.Nws.WebServiceProxy;
using Ixretec.Usb;
using Ixretec.UsbDeviceMonitor;
using Windows10PluginInterface;

namespace SatTerm
{
    public partial class TerminalScreen_Form : Form
    {
        /// <summary>
        /// Holds a StreamReader, which is IDisposable; putting a new reader here without disposing
        /// the old one leaves the old file handle open until the finalizer runs.
        /// </summary>
        private StreamReader re1;

        /// <summary>
        /// Has no initializer, so it is null until assigned; calling Length or any other member on
        /// it before then throws NullReferenceException.
        /// </summary>
        private string EncryMessage;

        private bool AltFlg;

        private bool AltFlg0;

        private bool Foundflg;

        private int tsc;

        /// <summary>
        /// Public and writable, so other code can change this starting value of 3 before it is
        /// read.
        /// </summary>
        public int timesToKeepTryingConfiguration = 3;

        public int configurationState = 0;

        public int ModemVer;

        public int timesToKeepTryingComport = 3;

        public int MVer;

        /// <summary>
        /// This list and the three after it start empty rather than null, so Add, Count and foreach
        /// work at once; a List keeps insertion order and accepts duplicate entries.
        /// </summary>
        public List<string> ListOfAtCommands = new List<string>();

        public List<string> ListOfFixedMessage = new List<string>();

        public List<string> ListOfFixedMessage_FromFile = new List<string>();

        public List<string> ListOfDataLog = new List<string>();

        /// <summary>
        /// This dictionary and the next two start empty; setting through the indexer overwrites an
        /// existing key silently, Add throws ArgumentException on a duplicate key, and reading a
        /// missing key through the indexer throws KeyNotFoundException, so TryGetValue or
        /// ContainsKey is needed when the key may be absent.
        /// </summary>
        private Dictionary<string, string> ency = new Dictionary<string, string>();

        private Dictionary<string, string> pin = new Dictionary<string, string>();

        private Dictionary<string, string> pinflag = new Dictionary<string, string>();

        /// <summary>
        /// Starts true, unlike most flags in this class, which start false.
        /// </summary>
        private bool secure = true;

        private bool ChangeSto0 = false;

        private bool ChangeIridiumForGeo = false;

        public bool ChangeIridiumForDiag = false;

        public bool CurrentGForDiag = false;

        private string loadDatalog = "";

        private string Datacount = "";

        private string address = "";

        private string ATCommand_S = "";

        private string ATCommand_Test = "";

        private string ATCommand_Read = "";

        public string contentsOfFile = "";

        public bool CommonAdmin;

        private bool TSCloseintroscreen = false;

        private bool ChangeIridiumStatus = false;

        public bool IsAddressWindowOpen = false;

        public bool IsCannedMessageWindowOpen = false;

        public bool configWindowclicked = false;

        public bool IsDiagWindowOpen = false;

        private bool IsDatawindowOpen = false;

        private bool IsWaypointwindowOpen = false;

        private bool IsDataCountwindowOpen = false;

        private bool IsDataCountOkPressed = false;

        public bool IsGeofencwindowOpen = false;

        public bool IOPinWindowOpen = false;

        public bool IsConfigFormOpen = false;

        public bool IsCalloutOpen = false;

        public bool configFromWindow = false;

        public bool configFromFile = false;

        public bool InfoFormVisible = false;

        public bool Shout_flag;

        public bool Sh_Mod_Used;

        public bool ErrQuick_Flg = false;

        public bool Refresh_Flag = false;

        public bool Delete_Flag = false;

        public bool AddToAddBook_Flag = false;

        public bool AddEdit_Flag = false;

        public bool USBError;

        private string FixedShort_Code;

        private string FixedMessage;

        private string FixedLabel;

        private int FixedIndex;

        private bool FileConfig_flg = false;

        private bool Address_Error = false;

        /// <summary>
        /// Unlike the fields initialized to empty text, this string and the five after it start
        /// null, so they must be assigned before any member is called on them.
        /// </summary>
        private string Addname;

        private string Addphone;

        private string Addemail;

        private string Addlocation;

        private string AddShtCode;

        private string Addgroup;

        private int ctr_Canned = 0;

        private int ctr_Address = 0;

        private int lineAddCount;

        private int lineCannedCount;

        private int Index_File;

        private int IntShtCode = 0;

        public string load_file;

        public string ATcommand_Path = "";

        private string file_name;

        private string Savefile_name;

        private string LoadEncry;

        private bool Port_Status = false;

        public bool Pause_Flg = false;

        public bool Close_Flg;

        public bool success;

        public bool AboutForm_Flag = false;

        public bool Quick_Address = false;

        public bool Quick_CannedMessage = false;

        public bool Canned_Error = false;

        public bool Help_first = false;

        public bool Help_first1 = false;

        public bool Help_first2 = false;

        public bool Help_first3 = false;

        private bool flg_Encryption = false;

        /// <summary>
        /// These address fields start as empty strings, so Length, Trim and comparisons on them do
        /// not throw before a value is assigned.
        /// </summary>
        public string Street = "";

        public string City = "";

        public string State = "";

        public string Zip = "";

        public string Phone = "";

        public string Country = "";

        private string imei = "";

        private string filetoread = "";

        /// <summary>
        /// A System.Timers.Timer raises Elapsed on a thread-pool thread unless SynchronizingObject
        /// is set, so a handler that touches controls has to marshal back through Invoke or
        /// BeginInvoke.
        /// </summary>
        private System.Timers.Timer EncTimer;

        public string connectionType = "";

        private string ValueToStore = "";

        private string FileToBeConfigured;

        private string contents;

        public bool IsPortConnected = false;

        public bool EncLabelFlg = false;

        public bool SimNoFlg = false;

        /// <summary>
        /// Starts true, the opposite default from the neighbouring flags.
        /// </summary>
        public bool Btlost_FlgForMsgBoxOnly = true;

        public bool GeofenceMsgBoxOnly;

        public bool aclErr = false;

        public bool lockpinErr = false;

        public bool cpassErr = false;

        public bool USB_Serial;

        private string index_save;

        private string stcode_save;

        private string label_save;

        private string message_save;

        /// <summary>
        /// Starts as the literal text DUMMY rather than empty or null, so it is a usable non-null
        /// string before it is assigned from elsewhere.
        /// </summary>
        private string modemNameFromFile = "DUMMY";

        private string addname_save;

        private string addphone_save;

        private string addemail_save;

        private string addlocation_save;

        private string addgroup_save;

        /// <summary>
        /// Both lists start empty; they are public, so other classes can add to or clear them
        /// directly.
        /// </summary>
        public List<string> MultipleUSBPorts = new List<string>();

        public List<string> ListOfSelectedports = new List<string>();

        /// <summary>
        /// Static, so a single value is shared by every instance of this form and kept for the life
        /// of the application domain, not tied to one window.
        /// </summary>
        private static AuthHeader authHeader;

        private bool connectWhenPresentFlg;

        /// <summary>
        /// True while logging to a file: a Log to file click asks for the file while this is false,
        /// and that dialog's OK sets it.
        /// </summary>
        private bool Firsttosavetext = false;

        private bool Initial_Flg = false;

        public bool IsPortDisConnected = false;

        private string Deviceinuse;

        /// <summary>
        /// Public and initialized empty; the same duplicate-key and missing-key rules apply as for
        /// the private dictionaries above.
        /// </summary>
        public Dictionary<string, string> MultipleUSBDictonary = new Dictionary<string, string>();

        private string toholddata = "";

        private IBluetoothLEDevice currentBtDevice;

        private IBluetoothLEDeviceInfo currentBtDeviceInfo;

        /// <summary>
        /// A char field with no initializer holds '\0' until assigned.
        /// </summary>
        private char c;

        private MODEM_VERSION ModemUsed;

        /// <summary>
        /// These fields hold references to other forms; a form shown modelessly with Show is
        /// disposed when it closes, so calling Show on a closed one throws ObjectDisposedException
        /// and a new instance is needed, while a form shown with ShowDialog is not disposed on
        /// close.
        /// </summary>
        private PinIO_Form IOPinWindow;

        private SMSMessageWindow_Form SMSMessageWindow;

        public Search_Command Search;

        private Session_Files Session;

        private Information_Form Info_Form;

        private About_Form AboutForm;

        private AddressForm Address_Book;

        private Fixed_Message_Form FM;

        private LineLevel line_level;

        private ChangeWebService_Form webservice;

        private ChangeEncryptionSetting_Form changeEncrySetting;

        private IntroScreen introscr;

        private MultipleUSBForm multipleUSB;

        private MultipleResultForm multipleUSBResult;

        private IxretecUsbDeviceMonitor deviceMonitor;

        /// <summary>
        /// A Thread object can be started only once; calling Start again on the same instance
        /// throws ThreadStateException, so each run needs a new Thread assigned here.
        /// </summary>
        private Thread threadObj;

        /// <summary>
        /// SerialPort exposes the CD, CTS and DSR line states only as read-only bool properties
        /// (CDHolding, CtsHolding, DsrHolding), and its PinChanged event says which pin changed but
        /// not its previous state, so detecting a change means keeping a prior bool reading like
        /// these three.
        /// </summary>
        private bool CDLastValue;

        private bool CTSLastValue;

        private bool DSRLastValue;

        /// <summary>
        /// The port settings are kept as strings, so turning them into SerialPort values needs
        /// parsing, and an empty string fails to parse as a number.
        /// </summary>
        public string Com_Port = "";

        public string Settings = "";

        public string Baudrate = "";

        public string Parity = "";

        public string Data_Bits = "";

        public string Stop_Bits = "";

        public string Handshake = "";

        public string verType = "";

        public string SessionCom_Port = "";

        public string SessionmodemType = "";

        public string SessioBT_Txt = "";

        public string SessioBT_ID = "";

        public string CurrentCOMPort = "";

        public string DiagModemtype;

        private string Echo = "";

        private string immediateSMS = "";

        private string connectWhenPresent = "";

        private string username = "";

        private string pass = "";

        private string CANN_TOREAD = "";

        private string webIPAddress = "";

        private int FindStartChar;

        private int StoredP1;

        private int FindStartChar1;

        private int leng;

        private string input = "";

        private string Inde_tosave = "";

        private bool newtext;

        private bool CheckUSBToBeConfigured = false;

        /// <summary>
        /// Starts at 1 rather than 0.
        /// </summary>
        private int Ring_Count = 1;

        private bool flowControlValuesRequested = false;

        /// <summary>
        /// Of these five flags' namesakes in SerialPort, only DTR and RTS can be driven by the
        /// program, through DtrEnable and RtsEnable; CTS, DSR and CD can only be read.
        /// </summary>
        private bool cts;

        private bool dsr;

        private bool cd;

        private bool dtr;

        private bool rts;

        /// <summary>
        /// No initializer, so the array is null until assigned; a null check has to come before
        /// reading Length or indexing it.
        /// </summary>
        public string[] ports;

        private bool currentlyconnected;

        /// <summary>
        /// Null until assigned; once created, a SortedDictionary enumerates its entries in key
        /// order under the default string comparer and finds keys in logarithmic time.
        /// </summary>
        public SortedDictionary<string, HelpStruct> helpDictionary;

        public bool IOflag;

        public bool NotificationFlg = false;

        private int BTlost;

        private bool IsDisconnectButtonPressed = false;

        /// <summary>
        /// Another System.Timers.Timer, so its Elapsed handler runs off the UI thread just as for
        /// EncTimer above.
        /// </summary>
        private System.Timers.Timer disconnectBT;

        private int time = 0;

        private int cnt = 0;

        private bool showMessageAfterFilterPorts;

        private bool WorkerDoWork = false;

        public bool DisplayMessageOpen = false;

        private bool Serialportscanned = false;

        /// <summary>
        /// Null until assigned, like ports; the two arrays are separate fields, so assigning one
        /// does not change the other unless both are set to the same array.
        /// </summary>
        public string[] SaveSerialports;

        private DialingProperties_Form dpf;

        private bool DialingPropertiesFormIsOpen;

        private bool IsSBDMessageWindowOpen;

        private bool IsSMSWindowOpen;

        private bool forceAllRelSMSTerminalScr = false;

        /// <summary>
        /// Uses the older ContextMenu type rather than ContextMenuStrip; the two are separate
        /// WinForms classes and are attached through different properties, ContextMenu and
        /// ContextMenuStrip.
        /// </summary>
        private ContextMenu copypaste;

        /// <summary>
        /// Starts true, unlike most flags here.
        /// </summary>
        private bool firsttext = true;

        private int changingSerialTextBox;

        private bool DisplayProgressFormVisible = false;

        private int checkToOpenNewForm = 0;

        public bool AddressFlag = false;

        private string modemTypeAnswer;

        public bool IsUserFormOpen = false;

        private bool ts215;

        private bool rtlnew;

        public bool ConfigError = false;

        private bool ConfigWinInProgressFlg = false;

        private int ShtCode_Counter = 999;

        private bool LoadFrmfile_Addressbook;

        /// <summary>
        /// Starts null; any code that disposes it must test for null first, or it throws
        /// NullReferenceException when no container has been created.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// SerialPort raises DataReceived on a secondary thread, so handler code that updates
        /// controls must marshal to the UI thread; Open throws UnauthorizedAccessException when
        /// another process holds the port, and the port stays locked until Close or Dispose is
        /// called.
        /// </summary>
        public SerialPort Display_SerialPort;

        public bool PortCkFlag = false;

        public int StoredProfile;

        /// <summary>
        /// This dialog is private while the two session dialogs below are public, so only the
        /// session dialogs can be driven from outside the class.
        /// </summary>
        private System.Windows.Forms.OpenFileDialog Configure_OpenFileDialog;

        public System.Windows.Forms.OpenFileDialog Session_OpenFileDialog;

        public System.Windows.Forms.SaveFileDialog Session_SaveFileDialog;

        /// <summary>
        /// Each menu entry has its own field; a field is only a reference and stays null until an
        /// item is assigned to it, so any access before then throws NullReferenceException.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem openSessionToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem saveSessionToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem copyToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem pasteToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem basicATCommandsToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem EscplusB_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ALASH_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem AT_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATEN_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATIN_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATQN_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATVN_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATZN_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATA_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATD_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATH_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATON_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATS0_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATWN_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATXN_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATPerScent;

        private System.Windows.Forms.ToolStripMenuItem ATPerScentR_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem Atamp;

        private System.Windows.Forms.ToolStripMenuItem ATFn_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATV_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATampWN_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATYN_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATCN_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATDn_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATKn_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATM0_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATampQn_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem AtampSn_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATAstr;

        private System.Windows.Forms.ToolStripMenuItem ATASTRF_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATASTRRN_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATASTRSN_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATATSRW_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATastrTP_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATPlus;

        private System.Windows.Forms.ToolStripMenuItem ATCGMI_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATCGMM_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATCGMR_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATCGSN_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATCIER_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATCRIS_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATCSQ_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATCULK_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATGMI_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATGMM_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATGMR_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATGSN_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATIPR_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATCAR_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATminus;

        private System.Windows.Forms.ToolStripMenuItem ATminusMSSTM_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATminusMSGEO_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATminusMSVLS_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATminusMSVTR_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATminusMSVTS_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATBSlash;

        private System.Windows.Forms.ToolStripMenuItem ATblashKn_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATCarr;

        private System.Windows.Forms.ToolStripMenuItem ATSTEW_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATSTR_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATSSRN_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATSR_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATWMF_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATWFI_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATUSAIG_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATTTKTTA_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATTTKTT_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATTTKTEA_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATTKTE_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATTTKTA_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATTTKT_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATTMDN_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATTBRTA_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATBASQC_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATBASQL_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATBASMR_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATCLB_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATGRS_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATID_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATITE_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATPN_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATPR_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATCarrRL_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATRUR_toolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATSN_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATGPSCommands;

        private System.Windows.Forms.ToolStripMenuItem ATPA_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATPD_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATPL_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATPT_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATPV_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATPLOC_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATPM_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATPNAV_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATPP_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATPSIX_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATPSREG_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATPVEL_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATSBDCommands;

        private System.Windows.Forms.ToolStripMenuItem ATSBDAREG_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATSBDC_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATSBDD_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATSBDDET_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATSBDDSC_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATSBDI_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATSBDIX_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATSBDMTA_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATSBDRB_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATSBDREG_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATSBDRT_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATSBDS_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATSBDSX_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATSBDTC_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATSBDWB_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATSBDWT_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATSBDE_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATSMSCommands;

        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;

        private System.Windows.Forms.ToolStripMenuItem searchToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem optionsToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ConnectToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem DisconnectToolStripMenuItem;

        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;

        private System.Windows.Forms.ToolStripMenuItem propertiesToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem SetPortProperties;

        private System.Windows.Forms.ToolStripMenuItem SetDialingProperties;

        private System.Windows.Forms.ToolStripMenuItem modemTypeToolStripMenuItem;

        /// <summary>
        /// ToolStripMenuItem has no built-in radio grouping: each item's Checked flag is
        /// independent, so keeping only one modem type checked among these items needs explicit
        /// code that clears the others.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem A3LA_ID_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem A3LA_IG_DG_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem A3LA_IG_DGLt3_0_0_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem A3LA_IG_DGLGTE3_0_0LTE3_2_0_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem A3LA_IG_DGGt3_2_0_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem Hawkeye_6500_1_0_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem Hawkeye_7500_1_0_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem M9601_D_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem M9601_DG_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem M9601_DGS_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem M9601_DGS_LTE2_0_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem M9601_DGS_E2_0_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem M9601_DGS_LP_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem M9601_DGS_LP_1_0_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem M9601_DGS_LP_1_1_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem M9601_DGS_LP_1_2_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem answerImmediately_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem CheckSMSAutomatically_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem DisplaySMSImmediately_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem EchoLocally_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem viewSMSWindowToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem viweSBDWindowToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem configureWindowToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem configureFromFileToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem viewPinWindowToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem infoToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem versionToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem M9601_DGS_E2_3_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATCBST_toolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATCOP_toolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATCREG_toolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATCBC_toolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATCCFC_toolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATCCLK_toolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATCEER_toolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATCHUP_toolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATCLCC_toolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATCLVL_toolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATCMEE_toolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATCMOD_toolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATCMUT_toolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATCNUM_toolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATCPAS_toolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATCPBR_toolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATCPBS_toolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATCPBW_toolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATCPBF_toolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATCPIN_toolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATCR_toolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATCRC_toolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATCPWD_toolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATCSTA_toolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATWDAV_toolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATGCAP_toolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATDS_toolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATDR_toolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATCVMI_toolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATCVHU_toolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATWTM_toolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATWDLDM_toolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATWFRNG_toolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATWIRLP_toolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATCMGD_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATCMGF_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATCMGL_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATCMGR_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATCMGS_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATCMGW_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATCNMI_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATCPMS_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATCSCA_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATCSCS_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATCSMS_ToolStripMenuItem;

        /// <summary>
        /// A System.Windows.Forms.Timer raises Tick on the UI thread and only while the message
        /// loop runs, so its handlers may touch controls directly; a new one starts with Enabled
        /// false.
        /// </summary>
        private System.Windows.Forms.Timer TextLoad_Timer;

        private System.Windows.Forms.ToolStripMenuItem ATCLCK_ToolStripMenuItem;

        private System.Windows.Forms.Timer Disconnect_Timer;

        private System.Windows.Forms.ToolStripMenuItem Shout_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATShoutMessageCmds;

        private System.Windows.Forms.ToolStripMenuItem ATcarrMUSACO_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATcarrMUSAZP_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATcarrMUSASA_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATcarrMUSACI_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATcarrMUSAST_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATcarrMUSNM_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATRUP_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATcarrMUSPN_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATLDC_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem Complexity_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem QuickConfigure_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ViewAddressBook_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATLCB_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATLCC_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATCarrTZ_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATCarrTF_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATCarrDF_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATCarrLEDSD_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem A3LA_XM_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem A3LA_XGS_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem EncryptionSettings_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATMPTCommands;

        private System.Windows.Forms.ToolStripMenuItem ATMPTDC_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATMPTNC_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATMPTFP_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATMPTFR_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem A3LA_RS_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATADJANT_toolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATWA_toolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATCDSI_toolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATCHLD_toolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATCSDT_toolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATDPLCI_toolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATFeatures_toolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATFWVER_toolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATKEY_toolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATPCDA_toolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATWANTSTplusANTST_toolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATXCSI_toolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem LineLevels_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATCMGEC_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATPKTS_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATPKTST_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATPKRT_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATPKTTH_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATMODRST_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATRESETMODEMTG_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATRESETMODEMVF_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem A3LA_XG_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem DataLog_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATTBRA_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATTBR_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATTBRE_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATTBREA_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATTBRT_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATCommandShout;

        private System.Windows.Forms.ToolStripMenuItem ATADALT_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem WayPoint_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATDLE_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATDLR_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATDLTRK_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATWPR_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATcarrMFMSA_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATEncryptionCommands;

        private System.Windows.Forms.ToolStripMenuItem ATKD_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATKE_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATKZ_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATUE_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATTrackingCommands;

        private System.Windows.Forms.ToolStripMenuItem newToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATmodem;

        private System.Windows.Forms.ToolStripMenuItem newListToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATUSMSE_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ViewCannedMessage_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATIGPS_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem Shout_1_0_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem Shout_2_2_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem Shout_nano_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATATSRP_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATCarrLEDSDXGS_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATCICCID_toolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATCLIP_toolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATCLIR_toolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATUSBDE_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATUDATAE_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATDSMSRU_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATSMSD_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATSMSR_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATTRKSMSD_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATTRKSMSVP_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATSSI_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATTRKM_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATTRKDCD_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATAA_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem M9602_LP_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem M9602_LP_1_2_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATTRF_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATEST_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATIPS_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem GeoFencing_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem M9602_GSM_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem CallOut_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATGeofencingCommand;

        private System.Windows.Forms.ToolStripMenuItem ATGFAP_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATGFD_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATGFE_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATGFF_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATGFM_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATGFR_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATGFS_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATLinkSwCommand;

        private System.Windows.Forms.ToolStripMenuItem ATLNKSWT_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATGSMCommand;

        private System.Windows.Forms.ToolStripMenuItem SetWebService;

        private System.Windows.Forms.ToolStripMenuItem M9602_LP_1_3_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATTRKSMSE_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATTRKSMSII_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATMAME_GSM_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATLNK_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATGFCF_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem M9602_LP_2_0_ToolStripMenuItem;

        /// <summary>
        /// These are ordinary Buttons placed on the form, not ToolStripButtons, so they raise Click
        /// like any other control and are not part of the tool strip.
        /// </summary>
        private System.Windows.Forms.Button Clear_Button;

        private System.Windows.Forms.Button Save_Button;

        /// <summary>
        /// Each dialog instance keeps its own FileName and filter state between ShowDialog calls,
        /// so this dialog and SaveFileTextOnceDialog do not share the last chosen file.
        /// </summary>
        private System.Windows.Forms.SaveFileDialog SaveFileTextDialog;

        private System.Windows.Forms.ToolStripMenuItem Shout_GSM_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem UserInfo_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem A3LA_RM_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem A3LA_RG_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem M9602_AB_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATERQC_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATERQM_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATERQ_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATSTATS_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATSTATSE_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATTPE_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATTPN_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATTPT_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATBIGR_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATCALN_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATCALEN_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATCALTN_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATDLE_XGS_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATDLR_XGS_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATDLTRK_XGS_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATERF_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATGAO_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATRMF_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATSTARTN_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATTRK_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATGSMTCPD_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATGSMTCPCT_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATGSMSM_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATUCSD_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATUPSD_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATGSMTCPTO_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATampWT_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATZT_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATVT_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem LogtoFile_ToolStripMenuItem;

        private System.Windows.Forms.Timer SaveText_Timer;

        private System.Windows.Forms.ToolStripMenuItem ATMSA_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATMSB_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATMSE_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATMSW_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATMSWE_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATMSWT_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATCCOP_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATSPSR_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATSPSRE_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATSPSRT_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATFTn_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATTRKLR_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATMessagingCommands;

        private System.Windows.Forms.ToolStripMenuItem ATcarrMABE_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATcarrMABD_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATcarrMABR_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATcarrMABM_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATMAME_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATMBXCHK_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATcarrMCMD_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATCarrMCME_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATcarrMCMR_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATcarrMFMSS_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATCarrMSIE_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATCarrMSDE_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATCarrMSOE_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATCarrMSSE_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATCarrMSIR_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATCarrMSDR_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATCarrMSOR_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATCarrMSSR_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATCOA_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATCOR_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATCOD_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATCOE_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem editConfigureFileToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATEOP_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATRUTC_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATMSR_ToolStripMenuItem;

        /// <summary>
        /// A second save dialog separate from SaveFileTextDialog; its chosen path is independent of
        /// that one.
        /// </summary>
        private System.Windows.Forms.SaveFileDialog SaveFileTextOnceDialog;

        private System.Windows.Forms.ToolStripMenuItem ATDFR_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATDFRA_ToolStripMenuItem;

        /// <summary>
        /// One ToolTip component can serve many controls, each given its own text through
        /// SetToolTip.
        /// </summary>
        private System.Windows.Forms.ToolTip toolTip1;

        private System.Windows.Forms.ToolStripMenuItem M9602_GSM_1_2_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem M9602_GSM_1_3_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem Shout_GSM_1_0_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem Shout_GSM_1_1_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem selectAllToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATMNDN_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATMNDNTD_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATMNDNA_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATICV_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATUAMS_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATTRKE_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem M9602_LP_1_4_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATACLPIN_toolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATACLSET_toolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATMUSE_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATTME_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATCMER_toolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATEMRCLR_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem UserGuidToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem TimeStamp_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATPUPD_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATPUPT_ToolStripMenuItem;

        private System.Windows.Forms.Panel panel1;

        private System.Windows.Forms.Panel panel2;

        /// <summary>
        /// These tool-strip buttons are separate objects from the matching menu items, so enabling
        /// or disabling one leaves the other's Enabled state unchanged.
        /// </summary>
        private System.Windows.Forms.ToolStripButton Property_Button;

        private System.Windows.Forms.ToolStripButton DisplayDialingProperties;

        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;

        private System.Windows.Forms.ToolStripButton Copy_Button;

        private System.Windows.Forms.ToolStripButton Paste_Button;

        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;

        private System.Windows.Forms.ToolStripButton Connect_SpeedButton;

        private System.Windows.Forms.ToolStripButton Disconnect_SpeedButton;

        private System.Windows.Forms.Panel panel3;

        private System.Windows.Forms.Panel panel4;

        private System.Windows.Forms.Label ModeTitle;

        private System.Windows.Forms.ToolStripMenuItem ATASTRGN_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem InstallationToolStripMenuItem;

        /// <summary>
        /// Declared as a Label despite the TextBox in its name, so the user cannot edit its text;
        /// it only displays what code assigns.
        /// </summary>
        private System.Windows.Forms.Label Usb_TextBox;

        private System.Windows.Forms.ToolStripMenuItem M9603_AB_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem M9603_AB_1_0_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATBTPIN_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem AutoSave_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem SARLink_ToolStripMenuItem;

        private System.Windows.Forms.Timer ScanningSerialPortTimer;

        private System.Windows.Forms.Timer ProgressBarTimer;

        /// <summary>
        /// Public, unlike the other Forms timers here, so other classes can start or stop it
        /// directly; it raises Tick on the UI thread.
        /// </summary>
        public System.Windows.Forms.Timer Encryption_Timer;

        private System.Windows.Forms.ToolStripMenuItem Diagnostics_ToolStripMenuItem;

        /// <summary>
        /// Public, so other forms can change the menu and tool strip, such as enabling or hiding
        /// items, through these references.
        /// </summary>
        public System.Windows.Forms.MenuStrip menuStrip1;

        public System.Windows.Forms.ToolStrip toolStrip1;

        public System.Windows.Forms.CheckBox connectWhenPresentCheckBox;

        public System.Windows.Forms.ComboBox modemcomboBox;

        /// <summary>
        /// These two status fields are Labels, so they show text only and accept no input.
        /// </summary>
        public System.Windows.Forms.Label PortStatus_Text;

        public System.Windows.Forms.Label DisconnectStatus_Text;

        private System.Windows.Forms.ToolStripMenuItem M9602_SD_ToolStripMenuItem;

        /// <summary>
        /// A RichTextBox must be touched only on the thread that created it; code running from
        /// serial port events or System.Timers.Timer callbacks has to check InvokeRequired and call
        /// Invoke or BeginInvoke before appending text.
        /// </summary>
        public System.Windows.Forms.RichTextBox Serial_TextBox;

        private System.Windows.Forms.ToolStripMenuItem Shout_ts_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem Shout_ts_1_0_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem Shout_ts_2_0_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem Shout_ts_one_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem M9603_3G_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem M9603_RTL_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATSTL_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATSTLPM_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATTRKPS_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATTRKPSR_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATSTLAON_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATADCCH_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATADCL_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATCarrMSOD_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATGSMSIM_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATUPSDA_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATUPSDAUTH_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATUCSDA_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATGCSQ_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATABPO_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATTRKBLKOUT_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATTRKDEBUG_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATEMER_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATSBDLOE_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATSBDGW_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem accelerometerToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATASTRACCEL_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATTIME_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATACCELQ_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATSHOCK_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem basestationandfobToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATBSK_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATBSSK_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATEBSLP_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATERC_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATSHUTDOWN_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATECOM_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem Shout_ts_1s_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem SHOUT_3G_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem Shout_ns_ToolStripMenuItem;

        private System.Windows.Forms.Button button1;

        private System.Windows.Forms.Button button2;

        private System.Windows.Forms.ToolStripMenuItem ALTM_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATNAVPPS_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATCOTG_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATCOTT_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATNAVC_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATNAVAUG_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATNAVPWR_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATNAVS_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATNVD_ToolStripMenuItem;

        /// <summary>
        /// A separate save dialog, so its last chosen file and folder are kept apart from those of
        /// the text-saving dialogs.
        /// </summary>
        private System.Windows.Forms.SaveFileDialog Datalog_SaveFileDialog;

        private System.Windows.Forms.ToolStripMenuItem Shout_tssa_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATBATTCHRG_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATBATTLVL_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATCarrMSDD_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATCarrMSIA_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATCarrMSID_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATCarrMSOA_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATCarrMSSD_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATMBXCHKE_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATBATTTEMP_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem Shout_tsMA_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATNAVT_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATNAVGEO_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATPPSE_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATNAVMODE_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATNAVH_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATGPS_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATBTPASS_ToolStripMenuItem;

        /// <summary>
        /// A Forms timer, so unlike disconnectBT its Tick handler runs on the UI thread.
        /// </summary>
        private System.Windows.Forms.Timer BluetoothTimer;

        private System.Windows.Forms.ToolStripMenuItem ATDISTCONFIG_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATEXTGPS_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATJAMCONFIG_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATNAVSIM_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATPNTMODE_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATTHRESHOLD_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem PANAV_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem PANAV07_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem PANAV08_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem PANAV09_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem PANAV10_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem PANAV06_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem Shout_tsM_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem M9603_AN_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem Shout_nano100_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem Shout_nano200_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATPWRAO_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem Shout_mcc_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATBTPWR_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATALTM_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ALTNAVMain_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATALTMGUESS_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATALTMH_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATGNSS_ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ATBTPASSEN_ToolStripMenuItem;

        /// <summary>
        /// CharSet.Auto makes the runtime bind the Unicode entry point on modern Windows; HandleRef
        /// keeps the managed wrapper that owns the window handle from being collected until the
        /// call returns, and the bool wParam is marshalled as a 4-byte Win32 BOOL, so true arrives
        /// as 1 and false as 0.
        /// </summary>
        [DllImport("user32", CharSet = CharSet.Auto)]
        private static extern int SendMessage(HandleRef hWnd, int msg, bool wParam, int lParam);
    }
}
