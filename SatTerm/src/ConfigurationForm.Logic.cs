using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Ixretec.ConfigFromFile;

namespace SatTerm
{
	/// <summary>
	/// The window's state that is not a designer control, the events the terminal window
	/// subscribes in ConfigFromWindow, and the methods the terminal window calls to hand over what
	/// it read from the modem or a file.
	/// </summary>
	public partial class ConfigurationForm : System.Windows.Forms.Form
	{
		#region events
		/// <summary>
		/// Raised by ToIndicateFormStatus; the terminal window takes FormState as its open flag.
		/// </summary>
		public event ConfigToTerminalFormCloseEventHandler ConfigFormCloseUpdated;
		/// <summary>
		/// Passes on the key strings the encryption window reports while it is open from here.
		/// </summary>
		public event EncrypStringChangeEventHandler UpdateEncryptionString;
		/// <summary>
		/// Raised by sendATCommands; the terminal window writes the text to the port in use.
		/// </summary>
		public event onTextNeedsUpdateHandler OnUpdateATCommand;
		/// <summary>
		/// Passes on the state changes of the encryption window opened from here.
		/// </summary>
		public event ConfigToTerminalValueUpdatedEventHandler ConfigToTerminalValueUpdated;
		#endregion events

		#region state
		// Last value read by a settings getter. Several getters return it unchanged when none of
		// their radio buttons is checked.
		private string to_return = "";

		// The command lines the generateGeneralProfile_* builders fill and Config_Button_Click and
		// the File* builders read. "PLS" lines are the general profiles 0 and 1, "PLST" lines the
		// tracking profiles 0 to 11; a and b are the two lines of one profile.
		private string GeneralProfToStore = "";
		private string Idstring = "";
		private string PLS0a = "", PLS0b = "", PLS0c = "", PLS0d = "", PLS0e = "";
		private string PLS1a = "", PLS1b = "", PLS1c = "", PLS1d = "", PLS1e = "";
		private string PLST0a = "", PLST1a = "", PLST2a = "", PLST3a = "", PLST4a = "", PLST5a = "";
		private string PLST6a = "", PLST7a = "", PLST8a = "", PLST9a = "", PLST10a = "", PLST11a = "";
		private string PLST0b = "", PLST1b = "", PLST2b = "", PLST3b = "", PLST4b = "", PLST5b = "";
		private string PLST6b = "", PLST7b = "", PLST8b = "", PLST9b = "", PLST10b = "", PLST11b = "";
		private string UPSDstring = "", UPSD1string = "", UCSDstring = "", UCSD1string = "";
		private string Y_tosend = "";

		// Encryption commands as the encryption window built them (or as a file held them), and
		// whether they are sent with the configuration.
		private bool FlgToUseEncFromFl = false;
		private string PLSTPW = "", PLSTZ = "", PLSTE1 = "", PLSTE2 = "", PLSTD1 = "", PLSTD2 = "", PLSTUE = "";
		// What the encryption window's OnSaveEncry handed over; Ecryption_setting turns them into
		// the PLST encryption fields.
		private string ency_pw = "", zero = "", encryptstring = "", decryptionstring = "", ue = "";
		// The raw state the encryption window reports through OnSaveRawEncry, handed back to it
		// when it is opened again.
		private string rawEncPassword = "", rawE1 = "", rawE2 = "", rawD1 = "", rawD2 = "";
		private bool rawUseEnc = false, rawUseEK = false, rawUseDK = false;
		private bool rawFlgE1 = false, rawFlgE2 = false, rawFlgD1 = false, rawFlgD2 = false;
		private int encryptionLockTime = 0;
		private ChangeEncryptionSetting_Form changeEncryption;
		/// <summary>
		/// True when the encryption settings are written into a saved configuration file.
		/// </summary>
		private bool Save = false;
		/// <summary>
		/// Set from the modem's encryption status lines by the terminal window.
		/// </summary>
		public bool EncryptionFromModem = false;

		// The dictionaries the read is split into. ListOfCommands_Dict is the terminal window's
		// AtCommand as handed over; the others are filled from it by Genhelploadprofile.
		private Dictionary<string, Dictionary<string, string>> ListOfCommands_Dict = new Dictionary<string, Dictionary<string, string>>();
		private Dictionary<string, string> General0_Dict = new Dictionary<string, string>();
		private Dictionary<string, string> General1_Dict = new Dictionary<string, string>();
		private Dictionary<string, string> Trk0_Dict = new Dictionary<string, string>();
		private Dictionary<string, string> Trk1_Dict = new Dictionary<string, string>();
		private Dictionary<string, string> Trk2_Dict = new Dictionary<string, string>();
		private Dictionary<string, string> Trk3_Dict = new Dictionary<string, string>();
		private Dictionary<string, string> Trk4_Dict = new Dictionary<string, string>();
		private Dictionary<string, string> Trk5_Dict = new Dictionary<string, string>();
		private Dictionary<string, string> Trk6_Dict = new Dictionary<string, string>();
		private Dictionary<string, string> Trk7_Dict = new Dictionary<string, string>();
		private Dictionary<string, string> Trk8_Dict = new Dictionary<string, string>();
		private Dictionary<string, string> Trk9_Dict = new Dictionary<string, string>();
		private Dictionary<string, string> Trk10_Dict = new Dictionary<string, string>();
		private Dictionary<string, string> Trk11_Dict = new Dictionary<string, string>();
		private Dictionary<string, string> Other_Dict = new Dictionary<string, string>();
		private Dictionary<string, string> UPSDUCSD_Dict = new Dictionary<string, string>();
		private Dictionary<string, string> ACLSET_Dict = new Dictionary<string, string>();
		private Dictionary<string, string> ACL_Dict = new Dictionary<string, string>();
		private Dictionary<string, string> MAPPIN_Dict = new Dictionary<string, string>();
		private Dictionary<string, string> Y_Dict = new Dictionary<string, string>();
		private Dictionary<string, string> GSMSIM_Dict = new Dictionary<string, string>();
		// ACL entries as "key value" lines, in the order of ACLSET_Dict.
		private List<string> ListACL = new List<string>();

		// Security PINs and the configuration password of SHOUT nano V1.5 and ts V1.3. "old" is
		// what the modem (or file) holds, "new" what is to be set.
		private string oldAclpin = "", newAclpin = "";
		private string oldcpass = "", newcpass = "";
		private string oldLockpin = "", newLockpin = "";
		// Set from a secure file, where a PIN is present but not shown.
		private bool aclpinFlag = false, lockpinFlag = false, cpassFlag = false;
		private string ACLSET_class = "A";

		/// <summary>
		/// True from the moment Configure is pressed until the modem has answered every command.
		/// The window refuses to close meanwhile.
		/// </summary>
		public bool ConfiginProgress = false;
		private bool IPErrorFlg = false;
		private bool PktCktErr = false;
		private bool configButtonFlgCkt = false;
		private bool configButtonFlgPkt = false;
		private bool S0_1Flag = false;
		private bool S2_7Flag = false;
		private bool General_Flag = false;
		private bool ACLFlag = false;
		private bool UPSD_UCSD_Flg = false;
		private bool SaveClikFlg = false;
		private bool SaveGConfigFlg = false;
		// Space typed into the SMS destination.
		private bool TextErr = false;
		// A command from the encryption window is still waiting for its answer.
		private bool Command_Flg = false;
		private bool ProfileTypeComboboxMouseClickFlg = false;
		private bool ts215 = false;
		private bool rtlnew = false;
		private bool BTPowerWithTime = false;
		private bool fbi = false;
		private bool IsMfftb = false;
		private bool GSMSIMlow = false;
		// The window shows a file (Edit Configuration File) rather than a modem read.
		private bool valuefromfile = false;
		private bool isFileSecure = false;
		// Whether Configure is offered (a modem is behind the window).
		private bool configButtonVisible = true;
		private CMDWarning_Form WarningForm;
		#endregion state

		#region methods called by the terminal window
		/// <summary>
		/// Takes the model and the groups read from the modem, or from a file for Edit
		/// Configuration File. The groups are copied, because the terminal window clears its
		/// AtCommand when the window closes and the model readers refill a shared map.
		/// </summary>
		public void ValueUpdateFromTerminScr_Dict(int MV, Dictionary<string, Dictionary<string, string>> AtCommand)
		{
			ModemVerToProcess = MV;
			valuefromfile = Program.EditConfigFileFlg;
			ListOfCommands_Dict = new Dictionary<string, Dictionary<string, string>>();
			if (AtCommand != null)
			{
				foreach (KeyValuePair<string, Dictionary<string, string>> group in AtCommand)
				{
					ListOfCommands_Dict[group.Key] = new Dictionary<string, string>(group.Value);
				}
			}
		}

		/// <summary>
		/// Configure from File writes a file without showing the window; only the model is needed.
		/// </summary>
		public void ValueUpdateFromTerminScr_File(int MV)
		{
			ModemVerToProcess = MV;
		}

		/// <summary>
		/// Fills the window from the groups handed over by ValueUpdateFromTerminScr_Dict and lays
		/// it out for the general profile. The layout for the model (changeFormForVersion) has run
		/// before.
		/// </summary>
		public void LoadConfigureForm()
		{
			// -1 first, so that ClearDictandFlags selecting index 0 always raises
			// SelectedIndexChanged and, for a model with profiles, the general-profile layout is in
			// place before the values are loaded (the layouts reset some controls).
			loadingValues = true;
			ProfileType_Combobox.SelectedIndex = -1;
			ClearDictandFlags();
			LoadDictionaries();
			ApplyModemValues();
			loadingValues = false;
			Config_Button.Enabled = configButtonVisible;
		}

		/// <summary>
		/// Whether the window is behind a connected modem: Configure is offered, and the
		/// encryption window opens in its editable form.
		/// </summary>
		public void configureButtonState(bool ConfigButton)
		{
			configButtonVisible = ConfigButton;
			Config_Button.Enabled = ConfigButton;
		}

		/// <summary>
		/// Called when the modem has taken a configuration or refused it: Configure can be used
		/// again and the window may close.
		/// </summary>
		public void ConfigButtonUpdate()
		{
			if (this.InvokeRequired)
			{
				this.Invoke(new MethodInvoker(ConfigButtonUpdate));
				return;
			}
			ConfiginProgress = false;
			Config_Button.Enabled = configButtonVisible;
		}

		/// <summary>
		/// Takes the encryption lines of a file opened with Edit Configuration File, so saving it
		/// again keeps them. The lines are recognised by their command, whatever key the reader
		/// filed them under.
		/// </summary>
		public void UpdateEncryptionPins(Dictionary<string, string> ency)
		{
			if (ency == null || ency.Count == 0)
			{
				return;
			}
			bool firstKey = true;
			bool firstDKey = true;
			foreach (string line in ency.Values)
			{
				string value = (line ?? "").Trim();
				if (value == "True" || value == "False" || value == "")
				{
					continue;
				}
				if (value.StartsWith("AT^KZ"))
				{
					PLSTZ = value;
				}
				else if (value.StartsWith("AT^KE"))
				{
					if (firstKey) { PLSTE1 = value; firstKey = false; } else { PLSTE2 = value; }
				}
				else if (value.StartsWith("AT^KD"))
				{
					if (firstDKey) { PLSTD1 = value; firstDKey = false; } else { PLSTD2 = value; }
				}
				else if (value.IndexOf("^UE=") != -1)
				{
					PLSTUE = value;
				}
				else
				{
					PLSTPW = value;
				}
			}
			if (PLSTE2 == "") { PLSTE2 = PLSTE1; }
			if (PLSTD2 == "") { PLSTD2 = PLSTD1; }
			FlgToUseEncFromFl = PLSTUE != "";
			// What Ecryption_setting rebuilds the PLST fields from.
			ency_pw = FlgToUseEncFromFl ? PLSTPW : "";
			zero = PLSTZ;
			encryptstring = PLSTE1;
			decryptionstring = PLSTD1;
			ue = PLSTUE;
			Save = FlgToUseEncFromFl;
		}

		/// <summary>
		/// The modem took the window's write: the password and PINs sent are now the ones set, so
		/// a further change sends them as the old ones.
		/// </summary>
		public void PinsTaken()
		{
			oldcpass = newcpass;
			oldLockpin = newLockpin;
			oldAclpin = newAclpin;
		}

		/// <summary>
		/// PINs of a file that is not secure: the file's value is both the old and the new PIN.
		/// </summary>
		public void UpdatePins(Dictionary<string, string> pin)
		{
			if (pin == null)
			{
				return;
			}
			foreach (KeyValuePair<string, string> kvp in pin)
			{
				string value = LastQuotedField(kvp.Value);
				if (kvp.Key.IndexOf("CPASS") != -1)
				{
					oldcpass = newcpass = value;
					CPassword_Edit.Text = value;
				}
				else if (kvp.Key.IndexOf("LOCKPIN") != -1)
				{
					oldLockpin = newLockpin = value;
					LockPin_Edit.Text = value;
				}
				else if (kvp.Key.IndexOf("ACLPIN") != -1)
				{
					oldAclpin = newAclpin = value;
					ACLPin_TextBox.Text = value;
				}
			}
		}

		/// <summary>
		/// A secure file does not show its PINs; "1" tells that the PIN is set in the file.
		/// </summary>
		public void UpdatePinFlags(Dictionary<string, string> pinflag)
		{
			if (pinflag == null)
			{
				return;
			}
			foreach (KeyValuePair<string, string> kvp in pinflag)
			{
				bool set = kvp.Value == "1";
				if (kvp.Key.IndexOf("CPASS") != -1)
				{
					cpassFlag = set;
				}
				else if (kvp.Key.IndexOf("LOCKPIN") != -1)
				{
					lockpinFlag = set;
				}
				else if (kvp.Key.IndexOf("ACLPIN") != -1)
				{
					aclpinFlag = set;
				}
			}
		}

		public void findSecurity(bool secure)
		{
			isFileSecure = secure;
		}

		/// <summary>
		/// MFFTB units of the SHOUT ns have no display settings.
		/// </summary>
		public void FindMfftb(bool mfftb)
		{
			IsMfftb = mfftb;
		}

		/// <summary>
		/// Configure from File: checks that the file is for the connected model, reads its lines
		/// and sends them to the modem. Returns 0 when the send has started; -1 when the file is
		/// for another model; otherwise what IxretecFile.loadFile returned (-2 header mismatch,
		/// -3 a line missing or out of place).
		/// </summary>
		public int configureFileInitial(string contents, int ModemVer, string modemname)
		{
			IxretecFile file = new IxretecFile();
			string nameFromFile = file.findModemName(contents);
			if (file.checkFileToModUsed(nameFromFile, ModemVer) == -1)
			{
				return -1;
			}
			int loaded = file.loadFile(contents, nameFromFile);
			if (loaded != 0)
			{
				return loaded;
			}
			ModemVerToProcess = ModemVer;
			ConfiginProgress = true;
			string flag = file.generateConfigureLPLineBool() == "True" ? "True" : "False";
			string pw = file.generateConfigureLPLinePW(), z = file.generateConfigureLPLineZ();
			string e1 = file.generateConfigureLPLineE1(), e2 = file.generateConfigureLPLineE2();
			string d1 = file.generateConfigureLPLineD1(), d2 = file.generateConfigureLPLineD2();
			string ueLine = file.generateConfigureLPLineUE();
			string[] a = new string[12];
			string[] b = new string[12];
			a[0] = file.generateConfigureTKa0(); b[0] = file.generateConfigureTKb0();
			a[1] = file.generateConfigureTKa1(); b[1] = file.generateConfigureTKb1();
			a[2] = file.generateConfigureTKa2(); b[2] = file.generateConfigureTKb2();
			a[3] = file.generateConfigureTKa3(); b[3] = file.generateConfigureTKb3();
			a[4] = file.generateConfigureTKa4(); b[4] = file.generateConfigureTKb4();
			a[5] = file.generateConfigureTKa5(); b[5] = file.generateConfigureTKb5();
			a[6] = file.generateConfigureTKa6(); b[6] = file.generateConfigureTKb6();
			a[7] = file.generateConfigureTKa7(); b[7] = file.generateConfigureTKb7();
			a[8] = file.generateConfigureTKa8(); b[8] = file.generateConfigureTKb8();
			a[9] = file.generateConfigureTKa9(); b[9] = file.generateConfigureTKb9();
			a[10] = file.generateConfigureTKa10(); b[10] = file.generateConfigureTKb10();
			a[11] = file.generateConfigureTKa11(); b[11] = file.generateConfigureTKb11();
			string rup = file.generateConfigureRUP(), id = file.generateConfigureID();
			// The reader files the two lines after the remote-update line as UPSD and UPSD1 (and
			// the next two as UCSD and UCSD1); they are the lines the window wrote as UPSD1string,
			// UPSDstring, UCSD1string and UCSDstring.
			string upsdFirst = file.generateConfigureUPSD(), upsdSecond = file.generateConfigureUPSD1();
			string ucsdFirst = file.generateConfigureUCSD(), ucsdSecond = file.generateConfigureUCSD1();
			string g0a = file.generateConfigureGPa0(), g0b = file.generateConfigureGPb0(), g0c = file.generateConfigureGPc0(), g0d = file.generateConfigureGPd0(), g0e = file.generateConfigureGPe0();
			string g1a = file.generateConfigureGPa1(), g1b = file.generateConfigureGPb1(), g1c = file.generateConfigureGPc1(), g1d = file.generateConfigureGPd1(), g1e = file.generateConfigureGPe1();

			switch (ModemVer)
			{
				case 30:
				case 45:
				case 48:
				case 52:
				case 50:
				case 51:
					Program.ConfigDat.Shoutns(rup, id, g0a, g0b, g1a, g1b, a[0], a[1], a[2], a[3], a[4], a[5], a[6], a[7], a[8], a[9], a[10], a[11], b[0], b[1], b[2], b[3], b[4], b[5], b[6], b[7], b[8], b[9], b[10], b[11], flag, pw, z, e1, e2, d1, d2, ueLine, "");
					break;
				case 16:
				case 13:
				case 15:
				case 27:
				case 32:
					Program.ConfigDat.SHOUT_TS_1_0_0(g0a, g0b, g0c, g0d, g0e, flag, pw, z, e1, e2, d1, d2, ueLine);
					break;
				case 12:
					Program.ConfigDat.SHOUT_Nano(g0a, g0b, g0c, g0d, flag, pw, z, e1, e2, d1, d2, ueLine);
					break;
				case 18:
				case 23:
				case 21:
					Program.ConfigDat.Banshee(rup, upsdFirst, upsdSecond, ucsdFirst, ucsdSecond, id, g0a, g0b, g0c, g0d, g1a, g1b, g1c, g1d, a[0], a[1], a[2], a[3], a[4], a[5], a[6], a[7], a[8], a[9], a[10], a[11], b[0], b[1], b[2], b[3], b[4], b[5], b[6], b[7], b[8], b[9], b[10], b[11], flag, pw, z, e1, e2, d1, d2, ueLine, "");
					break;
				case 38:
					Program.ConfigDat.M9603_3GLisa(rup, upsdFirst, upsdSecond, id, g0a, g0b, g0c, g0d, g1a, g1b, g1c, g1d, a[0], a[1], a[2], a[3], a[4], a[5], a[6], a[7], a[8], a[9], a[10], a[11], b[0], b[1], b[2], b[3], b[4], b[5], b[6], b[7], b[8], b[9], b[10], b[11], flag, pw, z, e1, e2, d1, d2, ueLine, "");
					break;
				case 14:
				case 24:
					Program.ConfigDat.GSM9602V130(rup, upsdFirst, upsdSecond, ucsdFirst, ucsdSecond, id, g0a, g0b, g0c, g0d, g0e, g1a, g1b, g1c, g1d, g1e, a[0], a[1], a[2], a[3], a[4], a[5], a[6], a[7], a[8], a[9], a[10], a[11], b[0], b[1], b[2], b[3], b[4], b[5], b[6], b[7], b[8], b[9], b[10], b[11], flag, pw, z, e1, e2, d1, d2, ueLine, "");
					break;
				case 34:
				case 36:
					Program.ConfigDat.M9603_3G_BAnshee3G(rup, upsdFirst, upsdSecond, id, g0a, g0b, g0c, g0d, g0e, g1a, g1b, g1c, g1d, g1e, a[0], a[1], a[2], a[3], a[4], a[5], a[6], a[7], a[8], a[9], a[10], a[11], b[0], b[1], b[2], b[3], b[4], b[5], b[6], b[7], b[8], b[9], b[10], b[11], flag, pw, z, e1, e2, d1, d2, ueLine, "");
					break;
				case 35:
					// A file of the RTL with cellular data carries the two UPSD lines.
					if (upsdFirst != "")
					{
						Program.ConfigDat.M9603_3GLisa(rup, upsdFirst, upsdSecond, id, g0a, g0b, g0c, g0d, g1a, g1b, g1c, g1d, a[0], a[1], a[2], a[3], a[4], a[5], a[6], a[7], a[8], a[9], a[10], a[11], b[0], b[1], b[2], b[3], b[4], b[5], b[6], b[7], b[8], b[9], b[10], b[11], flag, pw, z, e1, e2, d1, d2, ueLine, "");
					}
					else
					{
						Program.ConfigDat.M9603_RTL(rup, id, g0a, g0b, g0c, g0d, g1a, g1b, g1c, g1d, a[0], a[1], a[2], a[3], a[4], a[5], a[6], a[7], a[8], a[9], a[10], a[11], b[0], b[1], b[2], b[3], b[4], b[5], b[6], b[7], b[8], b[9], b[10], b[11], flag, pw, z, e1, e2, d1, d2, ueLine, "");
					}
					break;
				case 47:
				case 22:
				case 49:
				case 33:
				case 37:
				case 41:
				case 42:
				case 43:
				case 46:
					Program.ConfigDat.SHOUT_TS_2_0_0(rup, id, g0a, g0b, g0c, g0d, g1a, g1b, g1c, g1d, a[0], a[1], a[2], a[3], a[4], a[5], a[6], a[7], a[8], a[9], a[10], a[11], b[0], b[1], b[2], b[3], b[4], b[5], b[6], b[7], b[8], b[9], b[10], b[11], flag, pw, z, e1, e2, d1, d2, ueLine, "");
					break;
				case 31:
					Program.ConfigDat.GSMSarlink(rup, id, g0a, g0b, g1a, g1b, a[0], a[6], a[8], a[9], a[10], a[11], flag, pw, z, e1, e2, d1, d2, ueLine, "");
					break;
				case 40:
					// The ALTM file has no remote-update line; its first line is the identifier.
					Program.ConfigDat.SANDDOLLAR(id, g0a, g0b, g0c, g0d, g1a, g1b, g1c, g1d, a[0], a[1], a[2], a[3], a[4], a[5], a[6], a[7], a[8], a[9], a[10], a[11], flag, pw, z, e1, e2, ueLine, "");
					break;
				case 28:
				case 29:
					// The file holds the PIN commands as they are to be sent; "1" means no retry.
					Program.ConfigDat.SHOUT_NanoTs(file.generateConfigureLPCpass(), file.generateConfigureLPAclpin(), file.generateConfigureLPLockpin(), "1", "1", "1", file.generateConfigureLPAclset(), g0a, g0b, g0c, g0d, g0e, flag, pw, z, e1, e2, d1, d2, ueLine);
					break;
				default:
					ConfiginProgress = false;
					return -1;
			}
			return 0;
		}
		#endregion methods called by the terminal window

		/// <summary>
		/// Text for the modem, written by the terminal window to the port in use.
		/// </summary>
		private void sendATCommands(string text)
		{
			TransferText transfer = new TransferText(text);
			if (OnUpdateATCommand != null)
			{
				OnUpdateATCommand(this, transfer);
			}
		}

		/// <summary>
		/// Returns the modem to its stored power-up settings after a read that was not written
		/// back. The answer shows in the terminal.
		/// </summary>
		private void CloseConfigurationCommand()
		{
			sendATCommands("ATZ0\r");
		}

		/// <summary>
		/// The SHOUT ns / 9603-AB has one power-up profile, chosen by &amp;Y, and is reset without
		/// a profile number.
		/// </summary>
		private void CloseConfigurationCommand_AB()
		{
			sendATCommands("ATZ\r");
		}

		/// <summary>
		/// Takes the last single- or double-quoted field of a reply value, e.g. "'1234','5678'"
		/// gives "5678". A value without quotes is returned trimmed.
		/// </summary>
		private static string LastQuotedField(string value)
		{
			if (value == null)
			{
				return "";
			}
			string[] fields = value.Split(',');
			return fields[fields.Length - 1].Trim().Trim('\'', '"');
		}
	}
}
