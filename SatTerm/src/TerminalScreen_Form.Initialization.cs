/*
 * Sets up the terminal window at startup. The constructor shows a splash form on its own
 * background thread. The Load handler runs Initial_Setup and then closes the splash. Initial_Setup
 * wires the USB packet, device-monitor, port-property and line-level events, then applies either
 * saved session values or built-in defaults, depending on the code readSessionFile returns. After
 * that, changes in the USB device list drive automatic connect and disconnect, and line-level
 * edits go to either the serial port or the USB link according to Com_Port. The address-book and
 * fixed-message forms are built only after webIPAddress has been set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;

using Ixretec.ConfigFromFile;
using Ixretec.Usb;
using Ixretec.UsbDeviceMonitor;
using System.IO.Ports;
using System.Configuration.Install;
using System.Xml.XPath;


namespace SatTerm {
	public partial class TerminalScreen_Form:Form {
		#region "Type definitions"
		public event TerminalPassingValueHandler TerminalValueOnUpdated;
		public event oninfoUpdateHandler OninfoATCommand;
		public event PassUserInfoHandler OnPassUserUpdated;
		
		
		/// <summary>
		/// Builds the designer controls first, then creates the splash and subscribes to its
		/// abrupt-stop and close-reason events before its thread starts, so neither event can fire
		/// before a handler is attached. The thread is a background thread, so it does not keep the
		/// process alive if the main form exits while the splash is still showing.
		/// </summary>
		public TerminalScreen_Form() {
			InitializeComponent();

			introscr = new IntroScreen();
			introscr.AbruptStopCompleteUpdated += new IntroScreen.AbruptStopEventCompletHandler(introscr_AbruptStopCompleteUpdated);
			introscr.TSCloseForm += new IntroScreen.FormCloseDelegate(introClosereason);
			threadObj = new Thread(this.IntroScreen_ThreadMethod);
			threadObj.IsBackground = true;
			threadObj.Start();
		}
		/// <summary>
		/// Intro screen thread handling
		/// </summary>
		public void IntroScreen_ThreadMethod() {
			// ShowDialog runs its own message loop on this thread, so the splash keeps responding
			// while the main form loads on the UI thread. This thread ends when the splash closes.
			introscr.ShowDialog( );
		}
		/// <summary>
		/// Runs when the splash reports an abrupt stop. Both forms are first checked for a created,
		/// undisposed handle, because BeginInvoke needs a live handle. The method then sets
		/// MainErrorflag, queues Close on each form's own thread, and unsubscribes itself so a
		/// later stop signal is no longer handled here.
		/// </summary>
		private void introscr_AbruptStopCompleteUpdated(object sender, EventArgs e) {
			try {
				if ( Program.terminalScreenForm.IsHandleCreated == true && Program.terminalScreenForm.IsDisposed == false && introscr.IsHandleCreated == true && introscr.IsDisposed == false ) {
					Program.MainErrorflag = true;
					introscr.BeginInvoke( new Callback( introscr.Close ) );
					Program.terminalScreenForm.BeginInvoke( new Callback( Program.terminalScreenForm.Close ) );
					introscr.AbruptStopCompleteUpdated -= new IntroScreen.AbruptStopEventCompletHandler( introscr_AbruptStopCompleteUpdated );
				}
			} catch ( ThreadAbortException ) {
			}
		}
		/// <summary>
		/// Given to the splash as its close-reason delegate. It returns TSCloseintroscreen, which
		/// the Load handler sets to true just before closing the splash.
		/// </summary>
		public bool introClosereason() {
			return TSCloseintroscreen;
		}
		/// <summary>
		/// Order matters here: the modem list and Initial_Setup run while the splash is still up,
		/// and only then is the splash closed. The close goes through Invoke because the splash
		/// belongs to its own thread.
		/// </summary>
		private void TerminalScreen_Form_Load( object sender, EventArgs e ) {
			SecureConfigCodec.GetSignature(header);

			modemcomboBox.Items.AddRange(GetModemNameRange());

			Initial_Setup();

			Activate();
			this.BringToFront();

			if ( introscr.IsHandleCreated == true && introscr.IsDisposed == false ) {
				// Set before the Close call so that any close-reason query made while the splash
				// closes already reads true.
				TSCloseintroscreen = true;
				introscr.Invoke( new Callback( introscr.Close ) );
			}

			this.Text = Program.CommonSat.CurrentVer();
			Serial_TextBox.Text = "";

			this.MinimumSize = new System.Drawing.Size(700, 300);
			Size = new System.Drawing.Size(758, 500);

			ResendText = "";

			SetDirLoc BaseDir = new SetDirLoc();
			// Initial_Setup has already filled EXE_PATH if it was empty, because it runs before
			// this point; here the value is read from SetDirLoc a second time.
			EXE_PATH = BaseDir.GetBaseDirectory();

			// Unlike EXE_PATH, the AT-command folder is built from Application.StartupPath with a
			// backslash separator.
			ATcommand_Path = Application.StartupPath + ("\\ATCommands"); 

			this.Focus();
			Activate();
			// Toggling TopMost forces the window in front of whatever took focus during the splash,
			// then drops TopMost again so it behaves as a normal window. (ShowInTaskbar is not
			// toggled: under Mono that recreates the window while it loads, which breaks it.)
			this.BringToFront();
			TopMost = true;
			this.Focus();
			Activate();
			TopMost = false;
		}

		/// <summary>
		/// These are plain getters over fields that Initial_Setup fills; they do no checks. Before
		/// Initial_Setup runs they return the field initializers.
		/// </summary>
		public string modemTypeUsed() {
			return modemType;
		}
		public string verTypeUsed() {
			return verType;
		}
		public string Com_PortUsed() {
			return Com_Port;
		}
		public string ATCommand_ReadUsed() {
			return ATCommand_Read;
		}
		public string ATCommand_TestUsed() {
			return ATCommand_Test;
		}
		public string ATCommand_SUsed() {
			return ATCommand_S;
		}
		#endregion

		#region "Defines"
		string DefaultCom = "USB";
		string modTypeFromATComm = "";
		int Enctimer = 10;
		string inString = "";
		string modemname = "";
		StringBuilder SaveTexttoFile = new StringBuilder();
		StringBuilder SaveTexttoFileOnce = new StringBuilder();
		/// <summary>
		/// Returns true only for an exact, case-sensitive match of modemType against the string
		/// A3LAXGS.
		/// </summary>
		private bool DelegateXGS() {
			if(modemType == "A3LAXGS"){
				return true;
			}
			return false;
		}
		/// <summary>
		/// Default credentials passed to AddressForm and Fixed_Message_Form when Initial_Setup
		/// builds them. Assigning new strings here later does not change what those forms already
		/// received.
		/// </summary>
		public string CommonPassword = "P";
		public string CommonUsername = "U";
		bool EncryptionFormStatus = true;
		string CurrentUSBPath = "";
		string CurrentUSBName = "";
		private Dictionary<string, Dictionary<string, string>> AtCommand = new Dictionary<string, Dictionary<string, string>>();
		Dictionary<string, string> ToAddcommands = new Dictionary<string, string>();
		public string command = "";
		public bool UpdateTerminalScr = true;
		public string EXE_PATH = "";
		public Dictionary<int, FMFile> CannedMessageList = new Dictionary<int, FMFile>();
		public Dictionary<int, ABFile> AddressBookList = new Dictionary<int, ABFile>();
		public List<int> ListOfIndex = new List<int>();
		string toprint = "";

		private IxretecFile ixretec = new IxretecFile();
		public string modemType = "";
		string SimType = "";
		string PhoneNumber = "";
		string SatellitePhoneNumber = "";
		string GovDialingNum = "";
		string LandOrSat = "";
		string CountryCode = "";
		string CallType = "";
		string Street1 = "";
		string City1 = "";
		string State1 = "";
		string Zip1 = "";
		string Phone1 = "";
		string Country1 = "";

		string[] argsCopy = new string[100];


		string SessionFiletosave = "";

		StringBuilder ToAddText = new StringBuilder();
		string RingBuff = "";

		private BackgroundWorker filterPortsWorker = new BackgroundWorker();


		public string ResendText = "";


		private List<string> Ports = new List<string>();
		private List<string> SPorts = new List<string>();


		string modemconnected = "";
		bool[] keys = new bool[1];
		string accumulate = "";
		/// <summary>
		/// The Win32 WM_SETREDRAW message number.
		/// </summary>
		int WM_SETREDRAW = 11;
		string numberOfPoints = "";


		#endregion

		#region InitialSetup
		/// <summary>
		/// Initial setup of the terminal screen; some functions are disabled.
		/// Reads the session file (or the default session) and applies its settings.
		/// </summary>
		void Initial_Setup() {
			string defaultFilePath = null;
			Session = new Session_Files();

			helpDictionary = new SortedDictionary<string, HelpStruct>();

			// The USB packet handler and the device monitor are hooked up here. The monitor is
			// created in this method, so OnDeviceMonitorDevicesListChanged cannot run before this
			// point.
			Program.ixretec_usb.PacketReadCompleted += new PacketReadCompletedEventHandler(OnIxretecUsbPacketReadCompleted);

			deviceMonitor = new IxretecUsbDeviceMonitor();

			deviceMonitor.Devices.ListChanged += new ListChangedEventHandler(OnDeviceMonitorDevicesListChanged);

			// Program.PortPropertiesForm is dereferenced here, so it must already exist. The null
			// checks in the two property initializers therefore find it set and do not subscribe
			// these handlers a second time.
			Program.PortPropertiesForm.RefreshPressed += new EventHandler<RefreshClickedEventArgs>(ModemCktClear);

			Program.PortPropertiesForm.ValuesUpdated += new PortValuesUpdatedEventHandler(PortPropertyChild_ValuesUpdated);

			line_level = new LineLevel("None", true, false, false, true, true, 0);
			// Line-level edits reach line_level_OnSignalUpdated, which reads Com_Port to choose
			// between the serial port and the USB link.
			line_level.OnSignalUpdated += new LineLevel.SignalUpdatedEventHandler(line_level_OnSignalUpdated);

			CDLastValue = false;
			CTSLastValue = false;
			DSRLastValue = false;

			// The controls start in the disconnected state: Connect is enabled, while Disconnect
			// and Paste are disabled.
			ConnectToolStripMenuItem.Enabled = true;
			Property_Button.Enabled = true;
			Disconnect_SpeedButton.Enabled = false;
			Connect_SpeedButton.Enabled = true;

			DisconnectStatus_Text.Text = "Disconnected";
			DisconnectToolStripMenuItem.Enabled = false;
			Property_Button.Enabled = true;
			Paste_Button.Enabled = false;

			SMSMessageWindow = new SMSMessageWindow_Form();

			Search = new Search_Command();
			IsUserFormOpen = false;

			// Load sets EXE_PATH only after this method returns, so on a first run the field is
			// still empty here. It is filled from SetDirLoc before any session path is built from
			// it.
			if ( EXE_PATH == null || EXE_PATH == "" ) {
				SetDirLoc BaseDir = new SetDirLoc();
				EXE_PATH = BaseDir.GetBaseDirectory();
			}

			// If the user specifies a settings file, use that. Otherwise, use the default.
			if ( Program.settingsFileArgument != string.Empty )
				defaultFilePath = Program.settingsFileArgument;
			else
				defaultFilePath = EXE_PATH + @"\Session\default.ssf";

			// Always save the session to the default file
			SessionFiletosave = EXE_PATH + @"\Session\default.ssf";

			// A return code of 1 leads to the built-in defaults; any other code loads values from
			// the Session object through initialize_property.
			int filecode = readSessionFile( defaultFilePath );

			Diagnostics_ToolStripMenuItem.Visible = false;
			timesToKeepTryingConfiguration = 0;
			if ( filecode == 1 ) {
				initialize_property_without_session_file();
			} else {
				initialize_property();
			}

			Size = new System.Drawing.Size(758, 500);
			Shout_1_0_ToolStripMenuItem.Visible = false;
			Shout_2_2_ToolStripMenuItem.Visible = false;
			// The address book and fixed-message forms take the web address and credentials by
			// value at construction, so they must be built after the session has set webIPAddress;
			// each is built anew when it opens, with the address then set.
			Address_Book = new AddressForm(webIPAddress, CommonUsername, CommonPassword, CommonAdmin);
			// Both forms get QuickConfigure as their callback into this form.
			Address_Book.ToCallAddressCannedFunction = new AddressForm.HelpConfigureDelegate(this.QuickConfigure);
			FM = new Fixed_Message_Form(ListOfFixedMessage, webIPAddress, CommonUsername, CommonPassword, CommonAdmin);
			FM.ToCallAddressCannedFunction = new Fixed_Message_Form.HelpConfigureDelegate(this.QuickConfigure);

			// Existing menu items are relabelled at startup rather than in the designer.
			M9601_D_ToolStripMenuItem.Text = "9602-I/N / 9603-I";
			A3LA_RS_ToolStripMenuItem.Text = "A3LA-R/RS";
			M9602_LP_ToolStripMenuItem.Text = "9602-LP/A";

			// Menu items of models not offered stay hidden.
			M9603_AB_ToolStripMenuItem.Visible = false;
			A3LA_ID_ToolStripMenuItem.Visible = false;
			A3LA_IG_DG_ToolStripMenuItem.Visible = false;
			M9601_DG_ToolStripMenuItem.Visible = false;
			M9601_DGS_ToolStripMenuItem.Visible = false;
			M9601_DGS_LP_ToolStripMenuItem.Visible = false;
			A3LA_XM_ToolStripMenuItem.Visible = false;
			A3LA_XG_ToolStripMenuItem.Visible = false;
			A3LA_XGS_ToolStripMenuItem.Visible = false;
			Shout_ToolStripMenuItem.Visible = false;
			Shout_1_0_ToolStripMenuItem.Visible = false;
			Shout_2_2_ToolStripMenuItem.Visible = false;
			M9602_LP_2_0_ToolStripMenuItem.Visible = false;
			Hawkeye_6500_1_0_ToolStripMenuItem.Visible = false;
			Hawkeye_7500_1_0_ToolStripMenuItem.Visible = false;
		}
		/// <summary>
		/// Handles USB devices being attached or removed: disconnects when the last device is gone
		/// and connects automatically when a device is present.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e">describes the change of the device list</param>
		private void OnDeviceMonitorDevicesListChanged(object sender , ListChangedEventArgs e) {
			// Branches on how many devices the monitor lists: none, more than one, or exactly one.
			int Count = deviceMonitor.Devices.Count;

			if ( Count == 0 ) {
				// With no devices left, a Bluetooth port ("BT") is left untouched. Otherwise
				// everything tied to the USB link is torn down and the flags are cleared.
				if ( Com_Port != "BT" ) {

					bool targetmodemWasConnected = false;

					// Must be read before the teardown below clears CurrentCOMPort and
					// CurrentUSBPath, because it decides whether the "Connection lost" warning is
					// shown.
					if ( !string.IsNullOrEmpty( CurrentCOMPort ) || !string.IsNullOrEmpty( CurrentUSBPath ) )
						targetmodemWasConnected = true;

					DisConnect_Function();
					
					if ( Program.DisplayProgressForm.Visible )
						Program.DisplayProgressForm.CloseForm();

					CommonAfterClosingWindow();

					CurrentCOMPort = "";
					Usb_TextBox.Text = "";

					CurrentUSBPath = "";
					CurrentUSBName = "";
					Usb_TextBox.Text = "";

					// The warning is skipped while the port-properties dialog is open, or while
					// the USB link still reports that it is connected.
					if ( !Program.PortPropertiesForm.Visible && !Program.ixretec_usb.Connected() && targetmodemWasConnected )
						UpdateMessage( "Connection lost\nWarning", false );

					LoadandGetUSBPath();
					IsDisconnectButtonPressed = false;

					Program.CommonSat.CloseAllForms( this );
					Clear_Flags();
				}
				return;
			} else if ( Count > 1 ) {
				if ( !Program.PortPropertiesForm.Visible ) {
					// With several devices and the properties dialog closed, reconnection is
					// considered only when auto-connect is checked, Disconnect was not pressed and
					// the port is not "BT". Even then, ConnectFunction is reached only when the
					// device at CurrentUSBPath is no longer in the list.
					if ( IsDisconnectButtonPressed == false && connectWhenPresentCheckBox.Checked == true && Com_Port != "BT" ) {
						List<UsbDevice> dlist = deviceMonitor.Devices.ToList();

						currentlyconnected = false;

						foreach ( UsbDevice device in dlist ) {
							if ( device.Path == CurrentUSBPath ) {
								currentlyconnected = true;
							}
						}
						if ( currentlyconnected == false ) {
							foreach ( UsbDevice device in dlist ) {
								if ( device.Path != CurrentUSBPath ) {
									ConnectFunction( false );
								}
							}
						}
					}
				} else {
					// With the properties dialog open, only the first listed device is checked. If
					// it is neither in use nor in bootloader mode, the port is marked connected
					// and LoadandGetUSBPath runs.
					UsbDevice first = deviceMonitor.Devices.First();
					if ( first.InUse == false && first.InBootloaderMode == false ) {
						IsPortConnected = true;
						LoadandGetUSBPath();
						return;
					}
				}
			} else {
				if ( !Program.PortPropertiesForm.Visible ) {
					// With exactly one device, auto-connect also needs the check box to be visible
					// and Com_Port to equal "USB". This is narrower than the several-device case,
					// which only excludes "BT".
					if ( IsDisconnectButtonPressed == false && connectWhenPresentCheckBox.Visible == true && connectWhenPresentCheckBox.Checked == true && Com_Port == "USB" ) {
						UsbDevice first = deviceMonitor.Devices.First();
						if ( first.InUse == false && first.InBootloaderMode == false ) {
							IsPortConnected = true;
							LoadandGetUSBPath();
							return;
						}
					}
				} else {
					UsbDevice first = deviceMonitor.Devices.First();
					if ( first.InUse == false && first.InBootloaderMode == false ) {
						IsPortConnected = true;
						LoadandGetUSBPath();
						return;
					}
				}
			}
			return;
		}

		/// <summary>
		/// LineLevel data update via connection from USB Port or direct Com Port
		/// Funtion: Display_SerialPort.DtrEnable, Display_SerialPort.RtsEnable
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e">contain the change data of RTS, DTR</param>
		private void line_level_OnSignalUpdated(object sender , SignalValueUpdatedEventArgs e) {
			if ( Com_Port != "USB" ) {
				// With a RequestToSend handshake, setting RtsEnable throws
				// InvalidOperationException. The lines are therefore written only while the port
				// is open with no handshake, although dtr and rts are still cached only in that
				// case.
				if ( Display_SerialPort.IsOpen && Display_SerialPort.Handshake == System.IO.Ports.Handshake.None ) {
					dtr = e.NewDTR;
					rts = e.NewRTS;
					Display_SerialPort.DtrEnable = e.NewDTR;
					Display_SerialPort.RtsEnable = e.NewRTS;
				}
				// Ring_Count follows the event in both branches, even when no line is written.
				Ring_Count = e.NewRingCount;
			} else {
				if ( Program.ixretec_usb.Connected() ) {
					dtr = e.NewDTR;
					rts = e.NewRTS;
					// Note the argument order: RTS comes before DTR, which is the reverse of the
					// cached field order above.
					Program.ixretec_usb.WriteFlowControlValues( e.NewRTS , e.NewDTR );
				}
				Ring_Count = e.NewRingCount;
			}
		}
		/// <summary>
		/// Usb Linelevel update
		/// </summary>
		public void line_Usb() {
			// Copies the cached status values into the line-level form's controls. Because it
			// touches controls directly, it must be called on the UI thread.
			line_level.CTS_TextBox.Text = cts.ToString();
			line_level.DSR_TextBox.Text = dsr.ToString();
			line_level.RI_TextBox.Text = Ring_Count.ToString();
			line_level.CD_TextBox.Text = cd.ToString();
			line_level.DTRhigh_button.Checked = dtr;
			line_level.RTSHigh_button.Checked = rts;
		}
		/// <summary>
		/// terminal Screen to top
		/// </summary>
		public void top() {
			this.BringToFront();
			// Setting TopMost to true and then back to false lifts the window above the others
			// without leaving it pinned on top.
			this.TopMost = true;
			this.TopMost = false;
		}

		/// <summary>
		/// Display Message Box
		/// </summary>
		/// <param name="parentForm"></param>
		private void SMSMessageWindow_OnCloseDisplayMessage( object parentForm ) {
			SMSMessageWindowCloseDisplayMessageWindow();
		}
		private void SMSMessageWindowCloseDisplayMessageWindow() {
			// Calls itself again on the UI thread through Invoke, which blocks the caller until
			// the close has run. DisplayMessageOpen is cleared before Close, so a repeated call
			// does nothing.
			if ( this.InvokeRequired ) {
				SimpleCallback sMSMessageWindowCloseDisplayMessageWindow = new SimpleCallback( SMSMessageWindowCloseDisplayMessageWindow );
				this.Invoke( sMSMessageWindowCloseDisplayMessageWindow );
			} else {
				if ( DisplayMessageOpen == true ) {
					DisplayMessageOpen = false;
					Program.DisplayViewMessage.Close();
				}
			}
		}
		/// <summary>
		/// Update Display Message Box
		/// </summary>
		/// <param name="parentForm"></param>
		/// <param name="transferText"></param>
		private void SMSMessageWindow_OnUpdateDisplayMessage( object parentForm , TransferText transferText ) {
			UpdateMessage( transferText.myText, false );
		}
		/// <summary>
		/// Applies the built-in defaults when there is no usable session: USB, 19200 baud, 8 data
		/// bits, no parity, one stop bit and no handshake, with the matching Settings string
		/// "19200,n,8,1". The port-properties form is created only if it does not exist yet.
		/// </summary>
		public void initialize_property_without_session_file() {
			Com_Port = "USB";

			if ( Program.PortPropertiesForm == null ) {
				Program.PortPropertiesForm = new PortPropertiesForm();
				Program.PortPropertiesForm.RefreshPressed += new EventHandler<RefreshClickedEventArgs>( ModemCktClear );
				Program.PortPropertiesForm.ValuesUpdated += new PortValuesUpdatedEventHandler( PortPropertyChild_ValuesUpdated );
			}
			Program.PortPropertiesForm.ComComboBox.Text = Com_Port;
			PortStatus_Text.Text = Com_Port;
			Settings = "19200,n,8,1";
			Baudrate = "19200";
			Data_Bits = "8";
			Parity = "None";
			Stop_Bits = "One";
			Handshake = "None";
			DisplaySerialPortSettingChanged( Baudrate , Data_Bits , Parity , Stop_Bits , Handshake );
			SimType = "CIV";
			LandOrSat = "Land";
			CallType = "+1(000)000-0000";
			CountryCode = "1";
			PhoneNumber = "(000)000-0000";
			SetWebService.Visible = false;
			modemType = "Shout";
			verType = "GnPn";
			SessioBT_Txt = "";
			SessioBT_ID = "";
			// The Session copies keep the starting port and modem type alongside the live values.
			SessionCom_Port = Com_Port;
			SessionmodemType = modemType;
			// Simulates a click on the menu item, passing null event args; the handler must accept
			// a null EventArgs.
			Shout_nano_ToolStripMenuItem_Click( this , null );
			// Echo is set to OFF after the simulated click, whatever that handler left in it.
			Echo = "OFF";
			if ( modemType == "Shout" ) {
				EchoLocally_ToolStripMenuItem.Checked = false;
				Echo = "OFF";
			} else {
				if ( Echo == "OFF" ) {
					EchoLocally_ToolStripMenuItem.Checked = false;
				} else {
					EchoLocally_ToolStripMenuItem.Checked = true;
				}
			}
			AutoSave_ToolStripMenuItem.Checked = true;
			TimeStamp_ToolStripMenuItem.Checked = false;
			answerImmediately_ToolStripMenuItem.Checked = false;
			CheckSMSAutomatically_ToolStripMenuItem.Checked = false;
			if ( Com_Port == "USB" ) {
				PortStatus_Text.Text = Com_Port;
				Program.PortPropertiesForm.ComComboBox.Text = Com_Port;
			}
			immediateSMS = "ON";
			DisplaySMSImmediately_ToolStripMenuItem.Enabled = false;
			DisplaySMSImmediately_ToolStripMenuItem.Checked = false;
			SMSMessageWindow.UpdateImmediateSMS( false );
			// Set last, because Initial_Setup builds the address-book and fixed-message forms from
			// this value right after this method returns.
			webIPAddress = "https://nws.example/NwsWebService/";
		}
		/// <summary>
		/// Initialization of some functions in TerminalScreen
		/// </summary>
		public void initialize_property() {
			// Initial_Flg stays true from here until the last line, bracketing the whole load.
			Initial_Flg = true;
			// Every field is cleared first. CountryCode and PhoneNumber are built below by
			// appending characters, so a leftover value would otherwise be kept at their start.
			Settings = "";
			Com_Port = "";
			Baudrate = "";
			Data_Bits = "";
			Parity = "";
			Stop_Bits = "";
			Handshake = "";
			SimType = "";
			PhoneNumber = "";
			SatellitePhoneNumber = "";
			GovDialingNum = "";
			LandOrSat = "";
			CountryCode = "";
			CallType = "";
			modemType = "";
			verType = "";
			Echo = "";
			immediateSMS = "";
			webIPAddress = "";

			Settings = Session.get_settings();

			// Splits on commas in the order baud, parity, data bits, stop bits. For example,
			// "19200,n,8,1" gives Baudrate 19200, Parity n, Data_Bits 8 and Stop_Bits 1. Missing
			// parts stay empty and extra parts are ignored.
			string[] Setting_Split = Regex.Split( Settings , "," );
			for ( int i = 0 ; i < Setting_Split.Length ; i++ ) {
				if ( i == 0 ) {
					Baudrate = Setting_Split[ i ];
				}
				if ( i == 1 ) {
					Parity = Setting_Split[ i ];
				}
				if ( i == 2 ) {
					Data_Bits = Setting_Split[ i ];
				}
				if ( i == 3 ) {
					Stop_Bits = Setting_Split[ i ];
				}
			}
			Handshake = Session.get_flow_type();
			DisplaySerialPortSettingChanged( Baudrate , Data_Bits , Parity , Stop_Bits , Handshake );
			SimType = Session.get_sim_type();
			LandOrSat = Session.get_num_type();
			// With the "Sate" (satellite) number type the stored call string is taken whole as a
			// satellite number and is not parsed.
			if ( LandOrSat == "Sate" ) {
				SatellitePhoneNumber = Session.get_call_type();
			} else {
				CallType = Session.get_call_type();
				int j;
				// The parse takes a form like "+1(000)000-0000" or "+44 2079460000": it skips the
				// first character, collects the country code up to '(' or ' ' ("1"), and keeps the
				// rest from there on, without the space, as the phone number ("(000)000-0000").
				for ( j = 1 ; j < CallType.Length ; j++ ) {
					if ( CallType[ j ] == '(' || CallType[ j ] == ' ' ) {
						break;
					}
					CountryCode = CountryCode + CallType[ j ];
				}
				// With an empty or one-character CallType, j starts at 1 and neither loop runs, so
				// CountryCode and PhoneNumber stay empty. With no '(' or space, everything after
				// the first character becomes the country code and PhoneNumber stays empty.
				for ( int k = j ; k < CallType.Length ; k++ ) {
					PhoneNumber = PhoneNumber + CallType[ k ];
				}
				PhoneNumber = PhoneNumber.Trim();
			}
			// For GOV the whole call string is also kept as GovDialingNum, in addition to
			// whichever parse ran above.
			if ( SimType == "GOV" ) {
				GovDialingNum = Session.get_call_type();
			}
			Echo = Session.get_echo_type();

			// Local echo stays off for the 9601DGS.
			if ( modemType == "9601DGS" ) {
				EchoLocally_ToolStripMenuItem.Checked = false;
				Echo = "OFF";
			} else {
				if ( Echo == "OFF" ) {
					EchoLocally_ToolStripMenuItem.Checked = false;
				} else {
					EchoLocally_ToolStripMenuItem.Checked = true;
				}
			}
			if ( Echo == "OFF" ) {
				EchoLocally_ToolStripMenuItem.Checked = false;
			} else {
				EchoLocally_ToolStripMenuItem.Checked = true;
			}
			if ( Session.get_ring_type() == "OFF" ) {
				answerImmediately_ToolStripMenuItem.Checked = false;
			} else {
				answerImmediately_ToolStripMenuItem.Checked = true;
			}

			// Display-immediately can be changed only while automatic SMS checking is on.
			if ( Session.getAutoSMSType() == "OFF" ) {
				CheckSMSAutomatically_ToolStripMenuItem.Checked = false;
				DisplaySMSImmediately_ToolStripMenuItem.Enabled = false;
			} else {
				CheckSMSAutomatically_ToolStripMenuItem.Checked = true;
				DisplaySMSImmediately_ToolStripMenuItem.Enabled = true;
			}
			immediateSMS = Session.getImmediateSMSType();
			// Any value other than "OFF", including an empty one, counts as on, the same rule used
			// by the other switches here.
			if ( immediateSMS == "OFF" ) {
				SMSMessageWindow.UpdateImmediateSMS( false );
				DisplaySMSImmediately_ToolStripMenuItem.Checked = false;
			} else {
				SMSMessageWindow.UpdateImmediateSMS( true );
				DisplaySMSImmediately_ToolStripMenuItem.Checked = true;
			}

			// The check box set here feeds the auto-connect tests in
			// OnDeviceMonitorDevicesListChanged.
			connectWhenPresent = Session.getConnectWhenPresentType();
			if ( connectWhenPresent == "OFF" ) {
				connectWhenPresentCheckBox.Checked = false;
				connectWhenPresentFlg = false;
			} else {
				connectWhenPresentCheckBox.Checked = true;
				connectWhenPresentFlg = true;
			}

			if ( Session.GetForceAllRelSMS() == "ON" ) {
				SMSMessageWindow.SetForceAllRelativeReceive( true );
			} else {
				SMSMessageWindow.SetForceAllRelativeReceive( false );
			}

			if ( Session.GetTimestamp() == "ON" ) {
				TimeStamp_ToolStripMenuItem.Checked = true;
			} else {
				TimeStamp_ToolStripMenuItem.Checked = false;
			}

			if ( Session.GetAutosave() == "ON" ) {
				AutoSave_ToolStripMenuItem.Checked = true;
			} else {
				AutoSave_ToolStripMenuItem.Checked = false;
			}

			if ( modemType == "Shout" ) {
				Echo = "OFF";
			}

			if ( Program.PortPropertiesForm == null ) {
				Program.PortPropertiesForm = new PortPropertiesForm();
				Program.PortPropertiesForm.RefreshPressed += new EventHandler<RefreshClickedEventArgs>( ModemCktClear );
				Program.PortPropertiesForm.ValuesUpdated += new PortValuesUpdatedEventHandler( PortPropertyChild_ValuesUpdated );
			}

			// The Session copies keep the loaded port and modem type next to the live fields.
			Com_Port = Session.get_com_port();
			SessionCom_Port = Com_Port;
			PortStatus_Text.Text = Com_Port;

			modemType = Session.getModemType();
			verType = Session.getVerType();
			SessioBT_Txt = Session.GetDevInfoText();
			SessioBT_ID = Session.GetDevInfoID();
			SessionmodemType = modemType;
			FindModemUsed();

			if ( Com_Port == "USB" ) {
				PortStatus_Text.Text = Com_Port;
			}
			// Read last; Initial_Setup uses it right after this method to build the address-book
			// and fixed-message forms.
			webIPAddress = Session.GetWebIPAddress();
			Initial_Flg = false;
		}
		#endregion

		/// <summary>
		/// Runs when Refresh is pressed in the properties dialog. It clears Serialportscanned so
		/// the serial ports count as unscanned, refreshes the help data, and then re-enables the
		/// Refresh button.
		/// </summary>
		void ModemCktClear(object sender, RefreshClickedEventArgs e) {
			Serialportscanned = false;

			helpUpdateWithRefreshClick();

			Program.PortPropertiesForm.EnableRefreshButton();
		}

		public TerminalScreen_Form.ModemTys GetConversionType(){
			// Needs an item selected in modemcomboBox. The selected item is cast to EntityName and
			// asked for its modem type.
			return ( (EntityName)modemcomboBox.SelectedItem ).GetModem();
		}
		public object[] GetModemNameRange() {
			// Load adds this array to modemcomboBox with AddRange, in this order. Each entry pairs
			// a ModemTys value with its display text.
			object[] entityName = new object[] { new EntityName(ModemTys.M9602IN, "9602-I/N / 9603-I"),
														 new EntityName(ModemTys.M9603AB,"9603-AB"),
														 new EntityName(ModemTys.M9602GSM1_2,"9602-GSM 1.2.0"),
														 new EntityName(ModemTys.M9602GSM1_3,"9602-GSM >=1.3.0"),
														 new EntityName(ModemTys.M9602LP1_2,"9602-LP/A <= 1.2.0"),
														 new EntityName(ModemTys.M9602LP1_3,"9602-LP/A 1.3.0"),
														 new EntityName(ModemTys.M9602LP1_4,"9602-LP/A >= 1.4.0"),
														 new EntityName(ModemTys.M9602SD1_0,"9602-SD"),
														 new EntityName(ModemTys.M96033G1_0,"9603-3G"),
														 new EntityName(ModemTys.M9603AN,"9603-AN"),
														 new EntityName(ModemTys.M9603RTL1_0,"9603-RTL"),
														 new EntityName(ModemTys.A3LAR,"A3LA-R/RS"),
														 new EntityName(ModemTys.A3LARG,"A3LA-RG"),
														 new EntityName(ModemTys.A3LARM,"A3LA-RM"),
														 new EntityName(ModemTys.ALTM,"ALTM"),
														 new EntityName(ModemTys.Hawkeye_6500,"Hawkeye 6500"),
														 new EntityName(ModemTys.SARLink,"SARLink"),
														 new EntityName(ModemTys.ShoutGSM1_0,"SHOUT gsm 1.0.0"),
														 new EntityName(ModemTys.ShoutGSM1_1,"SHOUT gsm >=1.1.0"),
														 new EntityName(ModemTys.Shout_3G1_0,"SHOUT 3G"),
														 new EntityName(ModemTys.ShoutMcc,"SHOUT mcc"),
														 new EntityName(ModemTys.ShoutNano,"SHOUT nano"),
														 new EntityName(ModemTys.Shoutnano100,"SHOUT nano 100"),
														 new EntityName(ModemTys.Shoutnano200,"SHOUT nano 200"),
														 new EntityName(ModemTys.ShoutNS,"SHOUT ns"),
														 new EntityName(ModemTys.ShoutTS_0,"SHOUT ts < 2.0.0"),
														 new EntityName(ModemTys.ShoutTS_2,"SHOUT ts 2.0.0"),
														 new EntityName(ModemTys.ShoutTS_One_1,"SHOUT ts one 1.0.0"),
														 new EntityName(ModemTys.ShoutTS_1s_1,"SHOUT-TS1S"),
														 new EntityName(ModemTys.ShoutTSSA_1,"SHOUT tssA"),
														 new EntityName(ModemTys.ShoutTSSMA_1,"SHOUT tsMA"),
														 new EntityName(ModemTys.ShoutTSM_1,"SHOUT tsM")
			};
			return entityName;
		}
	}
}
