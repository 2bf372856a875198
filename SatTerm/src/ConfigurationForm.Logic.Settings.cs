using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace SatTerm
{
	/// <summary>
	/// The settings the readers in ConfigurationForm.ReplyDictionaries.cs write, in the style of
	/// those in ConfigurationForm.SettingProperties.cs: each getter reads the controls into the
	/// value the modem's command takes, each setter shows such a value. Settings without a control of their own keep the
	/// value read, so it is written back unchanged.
	/// </summary>
	public partial class ConfigurationForm : System.Windows.Forms.Form
	{
		#region helpers
		// The setters refuse (FormatException) a value their controls cannot show as it is, so
		// the value is written back unchanged rather than as the control would read it.

		private static string RadioGet(RadioButton yes)
		{
			return yes.Checked ? "1" : "0";
		}

		private static void RadioSet(string value, RadioButton yes, RadioButton no)
		{
			string code = value.Trim();
			if (code == "1")
			{
				yes.Checked = true;
			}
			else if (code == "0")
			{
				no.Checked = true;
			}
			else
			{
				throw new FormatException(value);
			}
		}

		private static void NumberSet(NumericUpDown control, string value)
		{
			decimal number = Convert.ToDecimal(value.Trim(), CultureInfo.InvariantCulture);
			if (number > control.Maximum || number < control.Minimum)
			{
				throw new FormatException(value);
			}
			control.Value = number;
		}

		private static string NumberGet(NumericUpDown control)
		{
			return control.Value.ToString(CultureInfo.InvariantCulture);
		}

		private static void IndexSet(ComboBox control, string value)
		{
			int index = Convert.ToInt32(value.Trim());
			if (index < 0 || index >= control.Items.Count)
			{
				throw new FormatException(value);
			}
			control.SelectedIndex = index;
		}

		private static string IndexGet(ComboBox control)
		{
			return (control.SelectedIndex < 0 ? 0 : control.SelectedIndex).ToString();
		}

		/// <summary>
		/// The comma-separated fields of a value that has to have exactly count of them.
		/// </summary>
		private static string[] Fields(string value, int count)
		{
			string[] fields = value.Split(',');
			if (fields.Length != count)
			{
				throw new FormatException(value);
			}
			return fields;
		}

		private static string Unquote(string value)
		{
			return value.Trim().Trim('"', '\'');
		}
		#endregion helpers

		#region values without a control
		// Which stored profiles the modem takes at reset and at power-up, from its active profile.
		private string saveS0 = "0", saveG0 = "0";
		public string SaveS0 { get { return saveS0; } set { saveS0 = value.Trim(); } }
		public string SaveG0 { get { return saveG0; } set { saveG0 = value.Trim(); } }

		// Same-place skip reporting has no control of its own in this window.
		private string normalSPSR = "0";
		public string NormalSPSR { get { return normalSPSR; } set { normalSPSR = value.Trim(); } }

		// AltNav settings of the SHOUT tssA, shown on its GPS page only as the GPS source.
		private string navgeo = "0", ppse = "0", navt = "0";
		public string NAVGEO { get { return navgeo; } set { navgeo = value.Trim(); } }
		public string Ppse { get { return ppse; } set { ppse = value.Trim(); } }
		public string NAVT { get { return navt; } set { navt = value.Trim(); } }

		// The SMS destinations for e-mail (^TRKSMSE) and phone (^TRKSMSD) share one text box; the
		// radio buttons choose which one it shows.
		private string smsEmailDestination = "";
		private string smsPhoneDestination = "";
		#endregion values without a control

		#region general settings
		/// <summary>
		/// Identifier in reports as "included,\"text\"", e.g. 1,"Truck 7"; 0 leaves it out of the
		/// reports.
		/// </summary>
		public string IdentifierInReport
		{
			get
			{
				return (ID_Inclu_RadioButton.Checked ? "1" : "0") + ",\"" + ID_Edit.Text + "\"";
			}
			set
			{
				int comma = value.IndexOf(',');
				if (comma == -1)
				{
					throw new FormatException(value);
				}
				RadioSet(value.Substring(0, comma), ID_Inclu_RadioButton, ID_Notinclu_RadioButton);
				ID_Edit.Text = Unquote(value.Substring(comma + 1));
			}
		}

		/// <summary>
		/// "minutes,sensitivity" of motion needed to wake.
		/// </summary>
		public string MotionSensorDetect
		{
			get
			{
				return to_return = motionDetect_Frame_InConfiguration.MotionDetectGet();
			}
			set
			{
				string[] data = Fields(value, 2);
				motionDetect_Frame_InConfiguration.MotionDetectSet(data[0], data[1]);
			}
		}

		/// <summary>
		/// Minutes of calm that end motion.
		/// </summary>
		public string MotionSensorDetectCalm
		{
			get
			{
				return to_return = motionDetect_Frame_InConfiguration.MotionSensorCalmGet();
			}
			set
			{
				NumberSet(motionDetect_Frame_InConfiguration.mseMin_CSpinEdit, value);
			}
		}

		public string MotionSensorWaitNormal
		{
			get
			{
				return to_return = NumberGet(intervalState_PageControlNormal.motionSensorWait_Motion2.msw_CSpinEdit);
			}
			set
			{
				NumberSet(intervalState_PageControlNormal.motionSensorWait_Motion2.msw_CSpinEdit, value);
			}
		}

		/// <summary>
		/// TCP destination as "\"address:port\"".
		/// </summary>
		public string GSMTCPDest
		{
			get
			{
				return to_return = "\"" + IPAddress_TextBox.Text.Trim() + ":" + NumberGet(Port_NumericUpDown) + "\"";
			}
			set
			{
				string[] data = Unquote(value).Split(':');
				if (data.Length != 2)
				{
					throw new FormatException(value);
				}
				IPAddress_TextBox.Text = data[0];
				NumberSet(Port_NumericUpDown, data[1]);
			}
		}

		public string DataLogTrackingMethod
		{
			get { return to_return = RadioGet(DLTrkYes_RadioButton); }
			set { RadioSet(value, DLTrkYes_RadioButton, DLTrkNo_RadioButton); }
		}

		/// <summary>
		/// E-mail destination of tracking SMS.
		/// </summary>
		public string SMSDestination
		{
			get
			{
				if (SmsEmail_RadioButton.Checked)
				{
					smsEmailDestination = Ph_EmailTextBox.Text;
				}
				return to_return = "\"" + smsEmailDestination + "\"";
			}
			set
			{
				smsEmailDestination = Unquote(value);
				if (SmsEmail_RadioButton.Checked)
				{
					Ph_EmailTextBox.Text = smsEmailDestination;
				}
			}
		}

		/// <summary>
		/// Phone number destination of tracking SMS.
		/// </summary>
		public string SMSDestination_GSM
		{
			get
			{
				if (!SmsEmail_RadioButton.Checked)
				{
					smsPhoneDestination = Ph_EmailTextBox.Text;
				}
				return to_return = "\"" + smsPhoneDestination + "\"";
			}
			set
			{
				smsPhoneDestination = Unquote(value);
				if (!SmsEmail_RadioButton.Checked)
				{
					Ph_EmailTextBox.Text = smsPhoneDestination;
				}
			}
		}

		/// <summary>
		/// LED settings of the SHOUT: "emergency,message,tracking", 1 blinking, 0 steady.
		/// </summary>
		public string LEDSValue_Shout
		{
			get
			{
				return to_return = RadioGet(BlinkAwakeRadioButton) + "," + RadioGet(BlinkGMRadioButton) + "," + RadioGet(BlinkSleepRadioButton);
			}
			set
			{
				string[] data = Fields(value, 3);
				RadioSet(data[0], BlinkAwakeRadioButton, SteadyAwakeRadioButton);
				RadioSet(data[1], BlinkGMRadioButton, SteadyGMRadioButton);
				RadioSet(data[2], BlinkSleepRadioButton, SteadySleepRadioButton);
			}
		}

		/// <summary>
		/// LED settings of the SHOUT ts 2.1.5: "status,GPS,iridium,power awake,power asleep",
		/// 1 on, 0 off.
		/// </summary>
		public string LEDSValue
		{
			get
			{
				return to_return = RadioGet(LEDSon_RadioButton) + "," + RadioGet(LEDGon_RadioButton) + "," + RadioGet(LEDIon_RadioButton)
					+ "," + RadioGet(LEDPAon_RadioButton) + "," + RadioGet(LEDPSon_RadioButton);
			}
			set
			{
				string[] data = Fields(value, 5);
				RadioButton[] on = { LEDSon_RadioButton, LEDGon_RadioButton, LEDIon_RadioButton, LEDPAon_RadioButton, LEDPSon_RadioButton };
				RadioButton[] off = { LEDSoff_RadioButton, LEDGoff_RadioButton, LEDIoff_RadioButton, LEDPAoff_RadioButton, LEDPSoff_RadioButton };
				for (int i = 0; i < on.Length; i++)
				{
					RadioSet(data[i], on[i], off[i]);
				}
			}
		}

		/// <summary>
		/// LED settings of the SHOUT tssA family: those of LEDSValue followed by the emergency LED.
		/// </summary>
		public string LEDS_tssa
		{
			get
			{
				return to_return = LEDSValue + "," + RadioGet(LEDEon_RadioButton);
			}
			set
			{
				string[] data = Fields(value, 6);
				LEDSValue = string.Join(",", data, 0, 5);
				RadioSet(data[5], LEDEon_RadioButton, LEDEoff_RadioButton);
			}
		}

		/// <summary>
		/// Remote message format by the type named in the list, whichever list the model shows.
		/// </summary>
		public string LPRemoteMessageFormat
		{
			get
			{
				string text = LP_RMF_ComboBox.Visible || !rmf_ComboBox.Visible ? LP_RMF_ComboBox.Text : rmf_ComboBox.Text;
				foreach (KeyValuePair<string, string> format in RemoteMessageFormats)
				{
					if (text.StartsWith(format.Key))
					{
						return to_return = format.Value;
					}
				}
				return to_return = "5";
			}
			set
			{
				string code = value.Trim();
				bool shown = false;
				foreach (KeyValuePair<string, string> format in RemoteMessageFormats)
				{
					if (format.Value == code)
					{
						foreach (ComboBox combo in new ComboBox[] { LP_RMF_ComboBox, rmf_ComboBox })
						{
							for (int i = 0; i < combo.Items.Count; i++)
							{
								if (combo.Items[i].ToString().StartsWith(format.Key))
								{
									combo.SelectedIndex = i;
									shown = shown || combo == LP_RMF_ComboBox;
								}
							}
						}
					}
				}
				if (!shown)
				{
					throw new FormatException(value);
				}
			}
		}

		private static readonly KeyValuePair<string, string>[] RemoteMessageFormats =
		{
			new KeyValuePair<string, string>("Type 3", "3"),
			new KeyValuePair<string, string>("Type 4", "4"),
			new KeyValuePair<string, string>("Type 5", "5"),
			new KeyValuePair<string, string>("Type 6", "6"),
			new KeyValuePair<string, string>("PECOS 3", "7"),
			new KeyValuePair<string, string>("PECOS 4", "8"),
			new KeyValuePair<string, string>("10 Byte Ver 0", "10"),
		};

		/// <summary>
		/// 1 starts in tracking mode, 0 in command mode.
		/// </summary>
		public string StartUpMode
		{
			get { return to_return = RadioGet(StartUpMode_Radio_Tracking); }
			set { RadioSet(value, StartUpMode_Radio_Tracking, StartUpMode_Radio_Command); }
		}

		public string DateFormat
		{
			get { return to_return = IndexGet(DateFormatComboBox); }
			set { IndexSet(DateFormatComboBox, value); }
		}

		/// <summary>
		/// 0 AM/PM, 1 24 hours.
		/// </summary>
		public string TimeFormat
		{
			get { return to_return = RadioGet(HoursRadioButton); }
			set { RadioSet(value, HoursRadioButton, AMPMRadioButton); }
		}

		public string LCBValue
		{
			get { return to_return = IndexGet(LCBComboBox); }
			set { IndexSet(LCBComboBox, value); }
		}

		/// <summary>
		/// Hours from UTC in half hours, e.g. "-5.0".
		/// </summary>
		public string TimeZoneFormat
		{
			get
			{
				return to_return = TimeZoneComboBox.Text == "" ? "0.0" : TimeZoneComboBox.Text;
			}
			set
			{
				decimal hours = Convert.ToDecimal(value.Trim(), CultureInfo.InvariantCulture);
				int index = TimeZoneComboBox.Items.IndexOf(hours.ToString("0.0", CultureInfo.InvariantCulture));
				if (index == -1)
				{
					throw new FormatException(value);
				}
				TimeZoneComboBox.SelectedIndex = index;
			}
		}

		public string LCCValue
		{
			get { return to_return = NumberGet(LCCNumericUpDown); }
			set { NumberSet(LCCNumericUpDown, value); }
		}

		/// <summary>
		/// Relative validity period of tracking SMS, 0 to 255.
		/// </summary>
		public string SMSValidityPeriod
		{
			get { return to_return = NumberGet(RelativePeriod_NumericUpDown); }
			set { NumberSet(RelativePeriod_NumericUpDown, value); }
		}

		public string SMSImei
		{
			get { return to_return = RadioGet(ImeiY_RadioButton); }
			set { RadioSet(value, ImeiY_RadioButton, ImeiN_RadioButton); }
		}

		/// <summary>
		/// 0, 1 or 2 as the successful-send frame's buttons.
		/// </summary>
		public string SuccessfulSendReq
		{
			get
			{
				if (successfulSendReq_Frame_InConfiguration.ssr1_RadioButton.Checked)
				{
					return to_return = "1";
				}
				if (successfulSendReq_Frame_InConfiguration.ssr2_RadioButton.Checked)
				{
					return to_return = "2";
				}
				return to_return = "0";
			}
			set
			{
				string code = value.Trim();
				if (code == "1")
				{
					successfulSendReq_Frame_InConfiguration.ssr1_RadioButton.Checked = true;
				}
				else if (code == "2")
				{
					successfulSendReq_Frame_InConfiguration.ssr2_RadioButton.Checked = true;
				}
				else if (code == "0")
				{
					successfulSendReq_Frame_InConfiguration.ssr0_RadioButton.Checked = true;
				}
				else
				{
					throw new FormatException(value);
				}
			}
		}

		public string StartInfo
		{
			get { return to_return = RadioGet(StartInfoYes_RadioButton); }
			set { RadioSet(value, StartInfoYes_RadioButton, StartInfoNo_RadioButton); }
		}

		/// <summary>
		/// Cellular send method: 0 SMS, 1 TCP.
		/// </summary>
		public string GSMSendMethod
		{
			get { return to_return = RadioGet(TCPRadioButton); }
			set { RadioSet(value, TCPRadioButton, SMSRadioButton); }
		}

		/// <summary>
		/// TCP connection type: 0 packet switched, 1 circuit switched.
		/// </summary>
		public string GSMTCP
		{
			get { return to_return = RadioGet(CktSw_RadioButton); }
			set { RadioSet(value, CktSw_RadioButton, PktSwRadioButton); }
		}

		/// <summary>
		/// TCP time-outs "inactivity,closing" in seconds.
		/// </summary>
		public string GSMTCPTO
		{
			get
			{
				return to_return = NumberGet(Inactivity_NumericUpDown) + "," + NumberGet(Closing_NumericUpDown);
			}
			set
			{
				string[] data = Fields(value, 2);
				NumberSet(Inactivity_NumericUpDown, data[0]);
				NumberSet(Closing_NumericUpDown, data[1]);
			}
		}

		/// <summary>
		/// Invalid course value in degrees.
		/// </summary>
		public string ICV
		{
			get { return to_return = NumberGet(ICV_NumericUpDown); }
			set { NumberSet(ICV_NumericUpDown, value); }
		}

		/// <summary>
		/// GPS dynamic model. The codes are those of the receiver (0 portable, 2 stationary,
		/// 3 pedestrian, 4 automotive, 5 sea, 6 to 8 airborne below 1, 2 and 4 g); each model
		/// lists only the ones it supports.
		/// </summary>
		public string PNAV
		{
			get
			{
				string text = PNAV_ComboBox.Text;
				foreach (KeyValuePair<string, string> model in PositionModels)
				{
					if (text.StartsWith(model.Key))
					{
						return to_return = model.Value;
					}
				}
				return to_return = "0";
			}
			set
			{
				string code = value.Trim();
				for (int i = 0; i < PNAV_ComboBox.Items.Count; i++)
				{
					string item = PNAV_ComboBox.Items[i].ToString();
					if (PositionModels.Any(m => m.Value == code && item.StartsWith(m.Key)))
					{
						PNAV_ComboBox.SelectedIndex = i;
						return;
					}
				}
				throw new FormatException(value);
			}
		}

		private static readonly KeyValuePair<string, string>[] PositionModels =
		{
			new KeyValuePair<string, string>("Portable", "0"),
			new KeyValuePair<string, string>("Stationary", "2"),
			new KeyValuePair<string, string>("Pedestrian", "3"),
			new KeyValuePair<string, string>("Automotive", "4"),
			new KeyValuePair<string, string>("Sea", "5"),
			new KeyValuePair<string, string>("Airborne with < 1g", "6"),
			new KeyValuePair<string, string>("Airborne low", "6"),
			new KeyValuePair<string, string>("Airborne with < 2g", "7"),
			new KeyValuePair<string, string>("Airborne medium", "7"),
			new KeyValuePair<string, string>("Airborne with < 4g", "8"),
			new KeyValuePair<string, string>("Airborne high", "8"),
		};

		public string RUTC
		{
			get { return to_return = RadioGet(RmtUpEnb_RadioButton); }
			set { RadioSet(value, RmtUpEnb_RadioButton, RmtUpDisb_RadioButton); }
		}

		/// <summary>
		/// Motion sensor reporting "on start,on stop".
		/// </summary>
		public string MSR
		{
			get
			{
				return to_return = RadioGet(RptYStart_RadioButton) + "," + RadioGet(RptYStop_RadioButton);
			}
			set
			{
				string[] data = Fields(value, 2);
				RadioSet(data[0], RptYStart_RadioButton, RptNStart_RadioButton);
				RadioSet(data[1], RptYStop_RadioButton, RptNStop_RadioButton);
			}
		}

		public string MbxChke
		{
			get { return to_return = RadioGet(MBXCHKEY_RadioButton); }
			set { RadioSet(value, MBXCHKEY_RadioButton, MBXCHKEN_RadioButton); }
		}

		/// <summary>
		/// MAP PIN, four digits.
		/// </summary>
		public string MAPPIN
		{
			get { return to_return = MAPPin_TextBox.Text; }
			set { MAPPin_TextBox.Text = Unquote(value); }
		}
		#endregion general settings

		#region tracking settings
		public string TBRNormAwake
		{
			get
			{
				return to_return = intervalState_PageControlNormal.TBR_Frame_Motion0.getTBRString();
			}
			set
			{
				string[] split = value.Split(',');
				intervalState_PageControlNormal.TBR_Frame_Motion0.setTBRString(split[0]);
			}
		}

		public string TBRNormAwakeTssa
		{
			get
			{
				return to_return = intervalState_PageControlNormal.TBR_Frame_Motion0Tssa.getTBRString();
			}
			set
			{
				string[] split = value.Split(',');
				intervalState_PageControlNormal.TBR_Frame_Motion0Tssa.setTBRString(split[0]);
			}
		}

		/// <summary>
		/// Like TTKTNormal, "0,interval"; the setter needs both fields.
		/// </summary>
		public string TTKTNormAwake
		{
			get
			{
				return to_return = "0," + intervalState_PageControlNormal.TTKT_Frame_Motion0.getTTKTString();
			}
			set
			{
				string[] data = value.Split(',');
				intervalState_PageControlNormal.TTKT_Frame_Motion0.setTTKTString(data[1]);
			}
		}

		public string BlockInvalidRepts_GSM
		{
			get { return to_return = RadioGet(BigrGsmYes_Radiobutton); }
			set { RadioSet(value, BigrGsmYes_Radiobutton, BigrGsmNo_Radiobutton); }
		}

		/// <summary>
		/// Motion sensor alternate interval of the Normal state.
		/// </summary>
		public string MSA_9602
		{
			get
			{
				return to_return = intervalState_PageControlNormal.msa_CheckBox.Checked ? "1" : "0";
			}
			set
			{
				string code = value.Trim();
				if (code != "0" && code != "1")
				{
					throw new FormatException(value);
				}
				intervalState_PageControlNormal.msa_CheckBox.Checked = code == "1";
			}
		}

		/// <summary>
		/// Number of reports sent at once when an emergency starts.
		/// </summary>
		public string EmergencyFloodRept
		{
			get { return to_return = NumberGet(ERF_Reports); }
			set { NumberSet(ERF_Reports, value); }
		}

		public string IridiumGPSCheck
		{
			get { return to_return = RadioGet(IridiumYes_RadioButton); }
			set { RadioSet(value, IridiumYes_RadioButton, IridiumNo_RadioButton); }
		}

		/// <summary>
		/// Delayed first report.
		/// </summary>
		public string DFR
		{
			get { return to_return = RadioGet(DFREnab_RadioButton); }
			set { RadioSet(value, DFREnab_RadioButton, DFRDisab_RadioButton); }
		}

		/// <summary>
		/// Delayed first report in the alternate interval.
		/// </summary>
		public string DFRA
		{
			get { return to_return = RadioGet(DFRAEnab_RadioButton); }
			set { RadioSet(value, DFRAEnab_RadioButton, DFRADisab_RadioButton); }
		}

		/// <summary>
		/// Use the alternate interval for motion.
		/// </summary>
		public string UAMS
		{
			get { return to_return = RadioGet(UAIMEnab_RadioButton); }
			set { RadioSet(value, UAIMEnab_RadioButton, UAIMDisb_RadioButton); }
		}
		#endregion tracking settings

		#region cellular data
		public string APN
		{
			get { return GSMControl_InConfig.APN_TextBox.Text; }
			set { GSMControl_InConfig.APN_TextBox.Text = Unquote(value); }
		}

		public string UsernamePkt
		{
			get { return GSMControl_InConfig.UserPkt_TextBox.Text; }
			set { GSMControl_InConfig.UserPkt_TextBox.Text = Unquote(value); }
		}

		public string PassPkt
		{
			get { return GSMControl_InConfig.PassPkt_TextBox.Text; }
			set { GSMControl_InConfig.PassPkt_TextBox.Text = Unquote(value); }
		}

		public string DSN1Pkt
		{
			get { return GSMControl_InConfig.DSN1Pkt_TextBox.Text; }
			set { GSMControl_InConfig.DSN1Pkt_TextBox.Text = Unquote(value); }
		}

		public string DSN2Pkt
		{
			get { return GSMControl_InConfig.DSN2Pkt_TextBox.Text; }
			set { GSMControl_InConfig.DSN2Pkt_TextBox.Text = Unquote(value); }
		}

		/// <summary>
		/// Authentication type by its index in the list.
		/// </summary>
		public string Authenticate
		{
			get { return IndexGet(GSMControl_InConfig.Auth_ComboBox); }
			set { IndexSet(GSMControl_InConfig.Auth_ComboBox, value); }
		}

		public string IpAddress
		{
			get { return GSMControl_InConfig.IPAdd_TextBox.Text; }
			set { GSMControl_InConfig.IPAdd_TextBox.Text = Unquote(value); }
		}

		public string PhoneCkt
		{
			get { return GSMControl_InConfig.PhNumber_TextBox.Text; }
			set { GSMControl_InConfig.PhNumber_TextBox.Text = Unquote(value); }
		}

		public string CallType
		{
			get { return IndexGet(GSMControl_InConfig.CallType_ComboBox); }
			set { IndexSet(GSMControl_InConfig.CallType_ComboBox, value); }
		}

		public string UsernameCkt
		{
			get { return GSMControl_InConfig.UserCkt_TextBox.Text; }
			set { GSMControl_InConfig.UserCkt_TextBox.Text = Unquote(value); }
		}

		public string PassCkt
		{
			get { return GSMControl_InConfig.PassCkt_TextBox.Text; }
			set { GSMControl_InConfig.PassCkt_TextBox.Text = Unquote(value); }
		}

		public string DSN1Ckt
		{
			get { return GSMControl_InConfig.DSN1Ckt_TextBox.Text; }
			set { GSMControl_InConfig.DSN1Ckt_TextBox.Text = Unquote(value); }
		}

		public string DSN2Ckt
		{
			get { return GSMControl_InConfig.DSN2Ckt_TextBox.Text; }
			set { GSMControl_InConfig.DSN2Ckt_TextBox.Text = Unquote(value); }
		}

		/// <summary>
		/// The RTL shows its packet data settings only when it has cellular data.
		/// </summary>
		private bool UPSDvisible
		{
			get { return !NOUPSD_RichTextBox.Visible && UPSDUCSD_Dict.Count != 0; }
		}
		#endregion cellular data

		#region +PG
		/// <summary>
		/// The message codes of +PG and their boxes.
		/// </summary>
		private KeyValuePair<string, CheckBox>[] PGMessages()
		{
			return new KeyValuePair<string, CheckBox>[]
			{
				new KeyValuePair<string, CheckBox>("1", GGA1_CheckBox),
				new KeyValuePair<string, CheckBox>("2", GLL2_CheckBox),
				new KeyValuePair<string, CheckBox>("6", RMC6_CheckBox),
				new KeyValuePair<string, CheckBox>("7", VTG7_CheckBox),
				new KeyValuePair<string, CheckBox>("8", ZDA8_CheckBox),
				new KeyValuePair<string, CheckBox>("A", PUBA_CheckBox),
				new KeyValuePair<string, CheckBox>("B", PUBB_CheckBox),
				new KeyValuePair<string, CheckBox>("C", PANAV_CheckBox),
				new KeyValuePair<string, CheckBox>("D", PPVT_CheckBox),
			};
		}

		/// <summary>
		/// Ticks the boxes of the message codes from field 3 on of a +PG value.
		/// </summary>
		private void PG_SetMessage(string[] fields)
		{
			foreach (KeyValuePair<string, CheckBox> message in PGMessages())
			{
				message.Value.Checked = fields.Skip(3).Any(f => f.Trim() == message.Key);
			}
		}

		/// <summary>
		/// The codes of the ticked messages, comma-separated, e.g. "1,6".
		/// </summary>
		private string PG_Get
		{
			get
			{
				return string.Join(",", PGMessages().Where(m => m.Value.Checked).Select(m => m.Key).ToArray());
			}
		}

		private void SetCD_9602(string value) { IndexSet(CD_ComboBox, value); }
		private void SetMode(string value) { IndexSet(Mode_ComboBox, value); }
		private void SetRate(string value) { NumberSet(Rate_NumericUpDown, value); }
		private string GetCD() { return IndexGet(CD_ComboBox); }
		private string GetMode() { return IndexGet(Mode_ComboBox); }
		private string GetRate() { return NumberGet(Rate_NumericUpDown); }

		/// <summary>
		/// "CD,mode,rate" followed by the message codes when any is ticked.
		/// </summary>
		public string PG_XGS
		{
			get
			{
				string messages = PG_Get;
				return to_return = GetCD() + "," + GetMode() + "," + GetRate() + (messages != "" ? "," + messages : "");
			}
			set
			{
				string[] fields = value.Split(',');
				if (fields.Length < 3)
				{
					throw new FormatException(value);
				}
				SetCD_9602(fields[0]);
				SetMode(fields[1]);
				SetRate(fields[2]);
				PG_SetMessage(fields);
			}
		}
		#endregion +PG

		/// <summary>
		/// GPS always on: 1 yes, 0 no.
		/// </summary>
		private string GAO_RadioGet()
		{
			return RadioGet(LP_GAO_Radio_Yes);
		}

		private void GAO_RadioSet(string value)
		{
			RadioSet(value, LP_GAO_Radio_Yes, LP_GAO_Radio_No);
		}

		/// <summary>
		/// Tracking enabled: 1 yes, 0 no.
		/// </summary>
		private void TrkLogSet(string value)
		{
			RadioSet(value, TrkEnab_RadioButton, TrkDisab_RadioButton);
		}

		/// <summary>
		/// Models without a display have no icon screens to switch on or off.
		/// </summary>
		private void CheckboxIcon_Invisible()
		{
			foreach (Control control in Icon_Tab.Controls)
			{
				if (control is CheckBox)
				{
					control.Visible = false;
				}
			}
			SetallIcons_Button.Visible = false;
			SetnoneIcons_Button.Visible = false;
		}

		/// <summary>
		/// Removes a page from a tab control; removing one that is not there does nothing.
		/// </summary>
		private void HideTabPage(TabControl tabControl, TabPage page)
		{
			if (tabControl.TabPages.Contains(page))
			{
				tabControl.TabPages.Remove(page);
			}
		}
	}
}
