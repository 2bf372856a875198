using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Ixretec.ConfigFromFile;
using Ixretec.ModemDetails;
using Ixretec.Usb;
using Windows10PluginInterface;

[assembly: InternalsVisibleTo("SatTerm.Tests")]

namespace SatTerm
{
    /// <summary>
    /// Start of the program and the objects the windows share. The other parts of this partial
    /// class (Program.Config.cs, Program.Help.cs, Program.Messaging.cs, Program.Tracking.cs) hold
    /// the shared objects of their own windows.
    /// </summary>
    static partial class Program
    {
        /// <summary>The main window; Main creates it and runs it.</summary>
        public static TerminalScreen_Form terminalScreenForm;

        /// <summary>
        /// Queues the AT command transactions. Each connect replaces it with one that writes to the
        /// port just opened; until then it writes through the main window to whatever port is set.
        /// </summary>
        public static DataSerializer dataSerializer;

        /// <summary>The Ixretec USB link to the modem.</summary>
        public static IxretecUsb ixretec_usb = new IxretecUsb();

        /// <summary>Looks up Bluetooth LE modems; null where the Bluetooth plug-in cannot be loaded.</summary>
        public static IBluetoothLEDeviceWatcher BluetoothLEDeviceWatcher;

        /// <summary>True when the Bluetooth LE plug-in (Windows 10 Bluetooth API) could be loaded.</summary>
        public static bool Windows10 = false;

        /// <summary>A session file named on the command line, or empty for the default session.</summary>
        public static string settingsFileArgument = string.Empty;

        /// <summary>Set when the splash screen was stopped before the main window finished loading.</summary>
        public static bool MainErrorflag = false;

        /// <summary>Set while the main window closes, so child windows close without asking.</summary>
        public static bool exitApplication = false;

        /// <summary>Set while a configuration file is being edited rather than sent to the modem.</summary>
        public static bool EditConfigFileFlg = false;

        /// <summary>Set by the main window when the configuration window opens after an update.</summary>
        public static bool UpdateConfigComp = false;

        // The per-model readers of modem settings and configuration files (Ixretec.ModemDetails).
        public static Modem_LP LP = new Modem_LP();
        public static Modem_9602LP203AB LP2NS = new Modem_9602LP203AB();
        public static Modem_SD SD = new Modem_SD();
        public static Modem_Hawkeye Hawkeye = new Modem_Hawkeye();
        public static Modem_Sarlink Sarlink = new Modem_Sarlink();
        public static Modem_ShoutTS1 ShoutTS1 = new Modem_ShoutTS1();
        public static Modem_ShoutTS2 ShoutTS2 = new Modem_ShoutTS2();
        public static Modem_ShoutNano ShoutNa = new Modem_ShoutNano();
        public static Modem_ShoutNanoTs ShoutNaTS = new Modem_ShoutNanoTs();
        public static Modem_Shout_ns2 Shoutnano100 = new Modem_Shout_ns2();
        public static Modem_Shout_Nano200 Shoutnano200 = new Modem_Shout_Nano200();
        public static Modem_ShoutGSM100 ShoutGSM100 = new Modem_ShoutGSM100();
        public static Modem_ShoutGSM110 ShoutGSM110 = new Modem_ShoutGSM110();
        public static Modem_Shout3G100 Shout3G100 = new Modem_Shout3G100();
        public static Modem_9602GSM120 GSM9602_120 = new Modem_9602GSM120();
        public static Modem_9602GSM130 GSM9602_130 = new Modem_9602GSM130();
        public static Modem_9603_3G100 M9603_3G = new Modem_9603_3G100();
        public static Modem_9603_RTL100 M9603_RTL = new Modem_9603_RTL100();
        public static Modem_9603_AN M9603_AN = new Modem_9603_AN();
        public static Modem_Banshee Banshee_modem = new Modem_Banshee();
        public static Sand_Dollar100 SandDollar100 = new Sand_Dollar100();

        /// <summary>The Port Properties window; it is hidden rather than closed, and kept.</summary>
        public static PortPropertiesForm PortPropertiesForm;

        /// <summary>The shared message box for warnings, countdowns and the port scan.</summary>
        public static DisplayMessage DisplayViewMessage;

        /// <summary>The shared "please wait" window for Bluetooth searches and long saves.</summary>
        public static DisplayProgressForm DisplayProgressForm;

        /// <summary>Gives the folder that holds the Session and Configure folders.</summary>
        public static SetDirLoc sdl = new SetDirLoc();

        /// <summary>Fills the port list of the Port Properties window.</summary>
        public static PortDetails portdetails = new PortDetails();

        /// <summary>Helpers the windows share: reply parsing, escaping, child window handling.</summary>
        public static CommonSat CommonSat = new CommonSat();

        /// <summary>
        /// Starts SatTerm. The first argument, if any, names a session file to load in place of
        /// Session\default.ssf.
        /// </summary>
        [STAThread]
        public static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            if (args.Length > 0)
            {
                settingsFileArgument = args[0];
            }

            try
            {
                StartBluetooth();
            }
            catch (Exception)
            {
                // Without the Windows 10 Bluetooth API the plug-in does not load; Bluetooth is then
                // not offered and the other links work as before.
                Windows10 = false;
            }

            CreateWindows();
            Application.Run(terminalScreenForm);
        }

        /// <summary>
        /// Loads the Bluetooth LE plug-in. Kept apart from Main, because the plug-in's assemblies
        /// are loaded when this method is compiled, and a failure must reach Main's catch.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void StartBluetooth()
        {
            BluetoothLEDeviceWatcher = new Windows10Plugin.BluetoothLEDeviceWatcher();
            Windows10 = true;
        }

        /// <summary>
        /// Creates the shared windows and then the main window, whose start-up uses them.
        /// </summary>
        public static void CreateWindows()
        {
            PortPropertiesForm = new PortPropertiesForm();
            DisplayViewMessage = new DisplayMessage();
            DisplayProgressForm = new DisplayProgressForm();
            terminalScreenForm = new TerminalScreen_Form();
            if (Type.GetType("Mono.Runtime") != null)
            {
                terminalScreenForm.PollSerialPort();
            }
            dataSerializer = new DataSerializer(delegate (byte[] x) { terminalScreenForm.SendToUnitByte(x); }, terminalScreenForm);
        }
    }
}
