using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Ixretec.ConfigFromFile;

namespace SatTerm
{
	/// <summary>
	/// The handlers the designer wires, saving to a file and the encryption window.
	/// </summary>
	public partial class ConfigurationForm : System.Windows.Forms.Form
	{
		#region profile type and tabs
		/// <summary>
		/// General Profile, Tracking Profile or Other. The layouts reset some controls, so what the
		/// window shows is kept and shown again after the change. A one-profile model has no
		/// profile type to choose and keeps its own layout.
		/// </summary>
		private void ProfileType_Combobox_SelectedIndexChanged(object sender, EventArgs e)
		{
			int index = ProfileType_Combobox.SelectedIndex;
			if (index == -1 || IsSingleProfileModel())
			{
				return;
			}
			Dictionary<string, string> kept = loadingValues ? null : CollectShownValues();
			S0_1Flag = false;
			S2_7Flag = false;
			if (index == 0)
			{
				ChangeforSP0and1();
			}
			else if (index == 1)
			{
				ChangeforSP2to7();
			}
			else
			{
				ChangeforSP0and1_Common1();
				Other_Layout();
				ChangeforSP0and1_Common2();
			}
			if (kept != null)
			{
				RestoreShownValues(kept);
			}
		}

		/// <summary>
		/// The settings that are neither general nor tracking: cellular data, power-up delay, ACL
		/// and, on the Hawkeye, Bluetooth and the STL activation.
		/// </summary>
		private void Other_Layout()
		{
			switch (ModemVerToProcess)
			{
				case 17:
					Other_MODEM_9602_LP_V2_0_0();
					break;
				case 50:
				case 51:
					Other_MODEM_HAWKEYE(ModemVerToProcess);
					break;
				case 47:
					Other_MODEM_9603_AN_V1_0_0();
					break;
				case 18:
					Other_MODEM_SHOUT_GSM_V1_0_0();
					break;
				case 31:
					Other_MODEM_SARLINK();
					break;
				case 38:
					Other_MODEM_SHOUT_3G_V1_0_0();
					break;
				case 23:
					Other_MODEM_SHOUT_GSM_V1_1_0();
					break;
				case 21:
					Other_MODEM_BANSHEE_V1_3_0();
					break;
			}
		}

		/// <summary>
		/// Marks a profile type chosen by the user; Configure clears it.
		/// </summary>
		private void ProfileType_Combobox_MouseClick(object sender, MouseEventArgs e)
		{
			ProfileTypeComboboxMouseClickFlg = true;
		}

		/// <summary>
		/// The Set All / Set None buttons belong to the Icon page. e may be null (the layouts call
		/// this directly).
		/// </summary>
		private void Configuration_TabControl_SelectedIndexChanged(object sender, EventArgs e)
		{
			bool icons = Configuration_TabControl.SelectedTab == Icon_Tab;
			SetallIcons_Button.Visible = icons;
			SetnoneIcons_Button.Visible = icons;
		}

		private void Setall_Button_Click(object sender, EventArgs e)
		{
			SetIconBoxes(true);
		}

		private void Setnone_Button_Click(object sender, EventArgs e)
		{
			SetIconBoxes(false);
		}

		private void SetIconBoxes(bool check)
		{
			foreach (Control control in Icon_Tab.Controls)
			{
				CheckBox box = control as CheckBox;
				if (box != null && box.Visible)
				{
					box.Checked = check;
				}
			}
		}
		#endregion profile type and tabs

		#region saving
		/// <summary>
		/// The name a configuration file starts with; the file readers choose the model by it.
		/// </summary>
		private string ModemFileName()
		{
			return new IxretecFile().getTypeForNum(ModemVerToProcess);
		}

		/// <summary>
		/// The file text of the model, without the name line; null for a model that has no file
		/// layout.
		/// </summary>
		private string FileTextForModel()
		{
			switch (ModemVerToProcess)
			{
				case 47: return File9603_AN();
				case 24: return File9602_GSM_V1_2_0();
				case 12: return FileSHOUT_Nano();
				case 14: return File9602_GSM_V1_3_0();
				case 16: return FileSHOUT_TS_V1_0_0();
				case 28:
				case 29: return FileSHOUT_Nano1_5_0();
				case 22:
				case 49: return FileSHOUT_TS_V2_0_0();
				case 37: return FileSHOUT_TS_1S_V1_0_0();
				case 41:
				case 42:
				case 43:
				case 46: return FileSHOUT_TSSA_V1_0_0();
				case 33: return FileSHOUT_TS_ONE_V1_0_0();
				case 30:
				case 45: return File9603_AB_V1_0_0();
				case 48: return FileSHOUT_nano100_V1_0_0();
				case 52: return FileSHOUT_nano200_V1_0_0();
				case 50:
				case 51: return FileSHOUT_Hawkeye_V1_1_0();
				case 31: return FileSarlink();
				case 40: return FileSandDollar_V1_0_0();
			}
			return null;
		}

		/// <summary>
		/// Saves what the window shows as a configuration file, normal (.ncf) or, where the model
		/// offers it, secure (.sncf).
		/// </summary>
		private void Save_Button_Click(object sender, EventArgs e)
		{
			Save_FileDialog.FileName = "";
			Save_FileDialog.Filter = "DalleRex Configuration File(*.ncf)|*.ncf";
			string text = FileTextForModel();
			if (text == null)
			{
				MessageBox.Show("A configuration file cannot be saved for this modem.", "Warning");
				return;
			}
			if (text == "")
			{
				return;
			}
			string folder = Path.Combine(Path.Combine(Program.terminalScreenForm.EXE_PATH, "Configure"), ModemFileName());
			if (Directory.Exists(folder))
			{
				Save_FileDialog.InitialDirectory = folder;
			}
			if (Save_FileDialog.ShowDialog(this) == DialogResult.OK)
			{
				SaveClikFlg = true;
				WriteConfigurationFile(Save_FileDialog.FileName, text);
			}
		}

		/// <summary>
		/// Builds the file text and writes it; what Save does once a file is chosen. Returns false
		/// when the model has no file layout or the text was refused.
		/// </summary>
		private bool SaveConfigurationFile(string fileName)
		{
			string text = FileTextForModel();
			if (text == null || text == "")
			{
				return false;
			}
			WriteConfigurationFile(fileName, text);
			return true;
		}

		/// <summary>
		/// A secure file is the text encoded with SecureConfigCodec under the key Configure from
		/// File decodes secure files with.
		/// </summary>
		private void WriteConfigurationFile(string fileName, string text)
		{
			string contents = ModemFileName() + "\r\n" + text;
			// Only the models that offer "Secure" show the list; the others leave it unselected.
			if (SaveAs_ComboBox.SelectedIndex == 1)
			{
				File.WriteAllBytes(fileName, SecureConfigCodec.Encode(contents, "<NANO_V1_5_CONFIG_KEY>"));
			}
			else
			{
				File.WriteAllText(fileName, contents);
			}
		}
		#endregion saving

		#region encryption
		private void Change_Button_Click(object sender, EventArgs e)
		{
			OpenEncryptionWindow(false);
		}

		/// <summary>
		/// Saving a secure file opened for editing: the encryption window asks for the password
		/// that reveals its keys.
		/// </summary>
		private void ChangeEncryption_help()
		{
			OpenEncryptionWindow(true);
		}

		private void OpenEncryptionWindow(bool modal)
		{
			bool port = Program.terminalScreenForm.IsPortConnected;
			changeEncryption = new ChangeEncryptionSetting_Form(EncryptionFromModem || FlgToUseEncFromFl, port, ModemVerToProcess);
			changeEncryption.configuration = this;
			changeEncryption.IsXGSUsed = IsXGSModem;
			changeEncryption.OnUpdateEncryption += TransferEncryption;
			changeEncryption.OnUpdateEncryption += (o, t) => Command_Flg = true;
			changeEncryption.OnUpdateEncryptionStringChange += changeEncryption_OnUpdateEncryptionStringChange;
			changeEncryption.OnStateUpdate += changeEncryption_OnStateUpdate;
			changeEncryption.OnSaveEncry += changeEncryption_OnSaveEncry;
			changeEncryption.OnSaveRawEncry += changeEncryption_OnSaveRawEncry;
			changeEncryption.EncryptionFormCloseUpdated += changeEncryption_EncryptionFormCloseUpdated;
			changeEncryption.Checkmodem(false);
			bool cpassModel = ModemVerToProcess == 28 || ModemVerToProcess == 29;
			changeEncryption.HelpLoad(ModemVerToProcess, rawEncPassword, valuefromfile, cpassModel, newcpass, isFileSecure,
				configButtonVisible && !modal, encryptionLockTime, rawEncPassword, rawUseEnc, rawUseEK, rawE1, rawE2, rawUseDK, rawD1, rawD2,
				Save, rawFlgE1, rawFlgE2, rawFlgD1, rawFlgD2);
			if (modal)
			{
				changeEncryption.ShowDialog(this);
			}
			else
			{
				changeEncryption.Show(this);
			}
		}

		private bool IsXGSModem()
		{
			return ModemVerToProcess == 10;
		}

		private void changeEncryption_OnUpdateEncryptionStringChange(object sender, EncrypStringChangeEventArgs e)
		{
			if (UpdateEncryptionString != null)
			{
				UpdateEncryptionString(this, e);
			}
		}

		private void changeEncryption_OnStateUpdate(object sender, StateUpdateHandlerEventArgs e)
		{
			if (ConfigToTerminalValueUpdated != null)
			{
				ConfigToTerminalValueUpdated(this, new ConfigToTerminalValueUpdatedEventArgs(e.NewState, e.NewTimerState, e.NewTimerValue, false));
			}
		}

		/// <summary>
		/// The encryption commands to send with the configuration and write into saved files.
		/// </summary>
		private void changeEncryption_OnSaveEncry(string pw, string z, string encry, string decry, string uencry)
		{
			ency_pw = pw;
			zero = z;
			encryptstring = encry;
			decryptionstring = decry;
			ue = uencry;
			Ecryption_setting();
		}

		private void changeEncryption_OnSaveRawEncry(string pw, bool useEnc, bool useEK, string e1, string e2, bool useDK, string d1, string d2,
			bool save, bool flgE1, bool flgE2, bool flgD1, bool flgD2, bool isfilesecure)
		{
			rawEncPassword = pw;
			rawUseEnc = useEnc;
			rawUseEK = useEK;
			rawE1 = e1;
			rawE2 = e2;
			rawUseDK = useDK;
			rawD1 = d1;
			rawD2 = d2;
			Save = save;
			rawFlgE1 = flgE1;
			rawFlgE2 = flgE2;
			rawFlgD1 = flgD1;
			rawFlgD2 = flgD2;
		}

		/// <summary>
		/// time is what is left of the lock after a password change, handed back when the window
		/// opens again. Closing the window ends any command it had sent.
		/// </summary>
		private void changeEncryption_EncryptionFormCloseUpdated(bool s, int time)
		{
			encryptionLockTime = time;
			Command_Flg = false;
		}
		#endregion encryption

		#region security PINs
		private void AclpinChange_Button_Click(object sender, EventArgs e)
		{
			ACLPin_TextBox.ReadOnly = false;
			ACLPin_TextBox.Text = "";
			OKAclPin_Button.Visible = true;
			ACLPin_TextBox.Focus();
		}

		/// <summary>
		/// The new ACL PIN has exactly four digits.
		/// </summary>
		private void OKAclPin_Button_Click(object sender, EventArgs e)
		{
			if (!IsPin(ACLPin_TextBox.Text))
			{
				MessageBox.Show("ACL PIN has to be 4 digits.", "Error");
				return;
			}
			newAclpin = ACLPin_TextBox.Text;
			ACLPin_TextBox.ReadOnly = true;
			OKAclPin_Button.Visible = false;
		}

		/// <summary>
		/// The Lock PIN (4 digits) and the configuration password (8 characters) are changed in
		/// the PasswordPinControl dialog, which reports the old and the new value.
		/// </summary>
		private void LockpinChange_Button_Click(object sender, EventArgs e)
		{
			ShowPasswordPinControl(new PasswordPinControl(4, "Lockpin", oldLockpin, newLockpin));
		}

		private void CpassChange_Button_Click(object sender, EventArgs e)
		{
			ShowPasswordPinControl(new PasswordPinControl(8, "Cpass", oldcpass, newcpass));
		}

		private void ShowPasswordPinControl(PasswordPinControl dialog)
		{
			dialog.OnPasswordchange = (type, oldValue, newValue) =>
			{
				if (type == "Lockpin")
				{
					oldLockpin = oldValue;
					LockPin_Edit.Text = newLockpin = newValue;
				}
				else
				{
					oldcpass = oldValue;
					CPassword_Edit.Text = newcpass = newValue;
				}
			};
			dialog.ShowDialog(this);
		}

		private static bool IsPin(string text)
		{
			return text.Length == 4 && text.All(char.IsDigit);
		}

		private void ACLPin_TextBox_KeyPress(object sender, KeyPressEventArgs e)
		{
			DigitsOnly(e);
		}

		private void COT_type_TextBox_KeyPress(object sender, KeyPressEventArgs e)
		{
			DigitsOnly(e);
		}

		private void DCDestination_TextBox_KeyPress(object sender, KeyPressEventArgs e)
		{
			DigitsOnly(e);
		}

		private static void DigitsOnly(KeyPressEventArgs e)
		{
			if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
			{
				e.Handled = true;
			}
		}
		#endregion security PINs

		#region SMS and cellular
		/// <summary>
		/// A phone number takes digits and a leading +; an e-mail address any character.
		/// </summary>
		private void Ph_EmailTextBox_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (SmsPhone_RadioButton.Checked && !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar) && e.KeyChar != '+')
			{
				e.Handled = true;
			}
		}

		/// <summary>
		/// A space in the destination stops Configure until it is removed.
		/// </summary>
		private void Ph_EmailTextBox_KeyUp(object sender, KeyEventArgs e)
		{
			TextErr = Ph_EmailTextBox.Text.IndexOf(' ') != -1;
		}

		private void Ph_EmailTextBox_MouseClick(object sender, MouseEventArgs e)
		{
			Ph_EmailTextBox.SelectAll();
		}

		/// <summary>
		/// The text box shows the phone destination; the e-mail one is kept.
		/// </summary>
		private void SmsPhone_RadioButton_CheckedChanged(object sender, EventArgs e)
		{
			if (!SmsPhone_RadioButton.Checked)
			{
				return;
			}
			smsEmailDestination = Ph_EmailTextBox.Text;
			Ph_EmailTextBox.Text = smsPhoneDestination;
			PhEml_TextBox.Text = "Phone Number";
			LimPh_Email_TextBox.Text = "(0 - 15)";
			Ph_EmailTextBox.MaxLength = 15;
		}

		private void SmsEmail_RadioButton_CheckedChanged(object sender, EventArgs e)
		{
			if (!SmsEmail_RadioButton.Checked)
			{
				return;
			}
			smsPhoneDestination = Ph_EmailTextBox.Text;
			Ph_EmailTextBox.MaxLength = 50;
			Ph_EmailTextBox.Text = smsEmailDestination;
			PhEml_TextBox.Text = "Email";
			LimPh_Email_TextBox.Text = "(0 - 50)";
		}

		/// <summary>
		/// The country code is entered only for a number of type Specify.
		/// </summary>
		private void Spec_RadioButton_CheckedChanged(object sender, EventArgs e)
		{
			PhCode_numericUpDown.Enabled = Spec_RadioButton.Checked;
		}

		private void Int_RadioButton_CheckedChanged(object sender, EventArgs e)
		{
			PhCode_numericUpDown.Enabled = Spec_RadioButton.Checked;
		}

		private void Na_RadioButton_CheckedChanged(object sender, EventArgs e)
		{
			PhCode_numericUpDown.Enabled = Spec_RadioButton.Checked;
		}

		/// <summary>
		/// The TCP settings apply only when reports go by TCP.
		/// </summary>
		private void TCPRadioButton_CheckedChanged(object sender, EventArgs e)
		{
			EnableTCPSettings();
		}

		private void SMSRadioButton_CheckedChanged(object sender, EventArgs e)
		{
			EnableTCPSettings();
		}

		private void EnableTCPSettings()
		{
			GSMTCP_Panel.Enabled = TCPRadioButton.Checked;
			GSMTCPDest_Panel.Enabled = TCPRadioButton.Checked;
			GSMTCPTimeOut_Panel.Enabled = TCPRadioButton.Checked;
		}

		/// <summary>
		/// Shows the relative validity period the value stands for (GSM 03.40): up to 143 in
		/// 5-minute steps, up to 167 in half hours after 12 hours, up to 196 in days, then weeks.
		/// </summary>
		private void RelativePeriod_NumericUpDown_ValueChanged(object sender, EventArgs e)
		{
			int vp = Convert.ToInt32(RelativePeriod_NumericUpDown.Value);
			string text;
			if (vp <= 143)
			{
				int minutes = (vp + 1) * 5;
				text = minutes >= 60 ? (minutes / 60) + " hours " + (minutes % 60) + " minutes" : minutes + " minutes";
			}
			else if (vp <= 167)
			{
				int minutes = 12 * 60 + (vp - 143) * 30;
				text = (minutes / 60) + " hours " + (minutes % 60) + " minutes";
			}
			else if (vp <= 196)
			{
				text = (vp - 166) + " days";
			}
			else
			{
				text = (vp - 192) + " weeks";
			}
			RelativeValidityPeriod_Label.Text = "= " + text;
		}
		#endregion SMS and cellular

		#region motion, I/O and AltNav
		/// <summary>
		/// The alternate interval for motion applies only when it is used.
		/// </summary>
		private void UAIMEnab_RadioButton_CheckedChanged(object sender, EventArgs e)
		{
			EnableMotionInterval();
		}

		private void UAIMDisb_RadioButton_CheckedChanged(object sender, EventArgs e)
		{
			EnableMotionInterval();
		}

		private void EnableMotionInterval()
		{
			DFRA_Panel.Enabled = UAIMEnab_RadioButton.Checked;
			intervalState_PageControlNormal.TBR_Frame_Motion0.Enabled = UAIMEnab_RadioButton.Checked;
			intervalState_PageControlNormal.TTKT_Frame_Motion0.Enabled = UAIMEnab_RadioButton.Checked;
		}

		/// <summary>
		/// An input pin (General Input, Emergency, Test) reacts to edges; an output pin is driven
		/// high or low, momentary or latching.
		/// </summary>
		private void S0_3GComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			PinMode(S0_3GComboBox, S0_3GRisingYRB, S0_3GRisingNRB, S0_3GFallingYRB, S0_3GFallingNRB, S0_3GHighRB, S0_3GLowRB, S0_3GMomentaryRB, S0_3GLatchingRB);
		}

		private void S1_3GComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			PinMode(S1_3GComboBox, S1_3GRisingYRB, S1_3GRisingNRB, S1_3GFallingYRB, S1_3GFallingNRB, S1_3GHighRB, S1_3GLowRB, S1_3GMomentaryRB, S1_3GLatchingRB);
		}

		private void S2_3GComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			PinMode(S2_3GComboBox, S2_3GRisingYRB, S2_3GRisingNRB, S2_3GFallingYRB, S2_3GFallingNRB, S2_3GHighRB, S2_3GLowRB, S2_3GMomentaryRB, S2_3GLatchingRB);
		}

		private static void PinMode(ComboBox mode, params RadioButton[] buttons)
		{
			bool output = mode.Text.EndsWith("Output");
			for (int i = 0; i < buttons.Length; i++)
			{
				// The first four are the edge buttons, the last four the output ones.
				buttons[i].Enabled = i < 4 ? !output : output;
			}
		}

		/// <summary>
		/// A disabled shock or axis threshold is not entered.
		/// </summary>
		private void ShDisCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			Sh_NumericUpDown.Enabled = !ShDisCheckBox.Checked;
		}

		private void XDisCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			XaxisNumericUpDown.Enabled = !XDisCheckBox.Checked;
		}

		private void YDisCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			YaxisNumericUpDown.Enabled = !YDisCheckBox.Checked;
		}

		private void ZDisCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			ZaxisNumericUpDown.Enabled = !ZDisCheckBox.Checked;
		}

		/// <summary>
		/// Clearing the AltNav guess position leaves nothing to enter.
		/// </summary>
		private void ClearAltMGuessPos_CheckBox_CheckedChanged(object sender, EventArgs e)
		{
			bool enter = !ClearAltMGuessPos_CheckBox.Checked;
			foreach (NumericUpDown box in new NumericUpDown[] { Lat_NumericUpDown, Lng_NumericUpDown, Alt_NumericUpDown, StdEE_NumericUpDown, StdNN_NumericUpDown, StdUU_NumericUpDown, MaxRad_NumericUpDown, MaxTime_NumericUpDown })
			{
				box.Enabled = enter;
			}
		}
		#endregion motion, I/O and AltNav
	}
}
