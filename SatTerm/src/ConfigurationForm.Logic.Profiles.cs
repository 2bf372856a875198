using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Windows.Forms;

namespace SatTerm
{
	/// <summary>
	/// Reading the modem's groups into the window and building the command lines that write the
	/// window back. The groups are those the model readers of Ixretec.ModemDetails produce:
	/// General0a.., General1a.. for the stored general profiles 0 and 1, Generala.. for models with
	/// one profile, and Trk0a.. Trk11c for the tracking profiles. A command line is written with
	/// the same settings, in the same order, as the group it came from; a setting the window shows
	/// takes the window's value, any other setting goes back as it was read.
	/// </summary>
	public partial class ConfigurationForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// How one setting is read from and shown in the window.
		/// </summary>
		private class SettingAccessor
		{
			public readonly Func<string> Get;
			public readonly Action<string> Set;
			public SettingAccessor(Func<string> get, Action<string> set)
			{
				Get = get;
				Set = set;
			}
		}

		// Settings the window could not show (the value read did not fit the control). They are
		// written back as read. Each entry is the map tag ("G", "N", "T", "E") plus the command.
		private HashSet<string> unshownSettings = new HashSet<string>();
		// True while LoadConfigureForm fills the window, so the profile-type handler does not keep
		// and restore values that are about to be loaded.
		private bool loadingValues = false;

		#region setting maps
		private static void Bind(Dictionary<string, SettingAccessor> map, string command, Func<string> get, Action<string> set)
		{
			map[command] = new SettingAccessor(get, set);
		}

		private bool IsTSSAFamily()
		{
			return ModemVerToProcess == 41 || ModemVerToProcess == 42 || ModemVerToProcess == 43 || ModemVerToProcess == 46;
		}

		/// <summary>
		/// Models with one stored profile, holding general and tracking settings together.
		/// </summary>
		private bool IsSingleProfileModel()
		{
			return ModemVerToProcess == 12 || ModemVerToProcess == 16 || ModemVerToProcess == 28 || ModemVerToProcess == 29
				|| ModemVerToProcess == 13 || ModemVerToProcess == 15 || ModemVerToProcess == 27 || ModemVerToProcess == 32;
		}

		/// <summary>
		/// Models whose ^LNK chooses between the Iridium and the cellular link.
		/// </summary>
		private bool HasCellularLink()
		{
			return ModemVerToProcess == 14 || ModemVerToProcess == 24 || ModemVerToProcess == 18 || ModemVerToProcess == 21
				|| ModemVerToProcess == 23 || ModemVerToProcess == 38 || ModemVerToProcess == 34 || ModemVerToProcess == 36
				|| ModemVerToProcess == 35 || ModemVerToProcess == 47 || ModemVerToProcess == 31;
		}

		private Dictionary<string, SettingAccessor> GeneralSettingMap()
		{
			Dictionary<string, SettingAccessor> m = new Dictionary<string, SettingAccessor>();
			Bind(m, "*S", () => SaveS0, v => SaveS0 = v);
			Bind(m, "*G", () => SaveG0, v => SaveG0 = v);
			Bind(m, "^GAO", () => GpsAlwaysON, v => GpsAlwaysON = v);
			Bind(m, "^START", () => StartUpMode, v => StartUpMode = v);
			Bind(m, "^MSB", () => MotionSensorDetect, v => MotionSensorDetect = v);
			Bind(m, "^MSE", () => MotionSensorDetectCalm, v => MotionSensorDetectCalm = v);
			Bind(m, "^MSW", () => MotionSensorWaitNormal, v => MotionSensorWaitNormal = v);
			Bind(m, "^TPN", () => N_TrackingProfile, v => N_TrackingProfile = v);
			Bind(m, "^TPT", () => T_TrackingProfile, v => T_TrackingProfile = v);
			Bind(m, "^TPE", () => E_TrackingProfile, v => E_TrackingProfile = v);
			Bind(m, "+PG", () => PG_XGS, v => PG_XGS = v);
			Bind(m, "^DLTRK", () => DataLogTrackingMethod, v => DataLogTrackingMethod = v);
			Bind(m, "^ERQM", () => EnRptQueMax, v => EnRptQueMax = v);
			if (ts215)
			{
				Bind(m, "^LEDS", () => LEDSValue, v => LEDSValue = v);
			}
			else if (IsTSSAFamily())
			{
				Bind(m, "^LEDS", () => LEDS_tssa, v => LEDS_tssa = v);
			}
			else
			{
				Bind(m, "^LEDS", () => LEDSValue_Shout, v => LEDSValue_Shout = v);
			}
			Bind(m, "^TRKSMSVP", () => SMSValidityPeriod, v => SMSValidityPeriod = v);
			Bind(m, "^TRKSMSII", () => SMSImei, v => SMSImei = v);
			Bind(m, "^SSR", () => SuccessfulSendReq, v => SuccessfulSendReq = v);
			Bind(m, "^SSI", () => StartInfo, v => StartInfo = v);
			Bind(m, "^GSMSM", () => GSMSendMethod, v => GSMSendMethod = v);
			Bind(m, "^GSMTCPCT", () => GSMTCP, v => GSMTCP = v);
			Bind(m, "^GSMTCPTO", () => GSMTCPTO, v => GSMTCPTO = v);
			Bind(m, "^GSMTCPD", () => GSMTCPDest, v => GSMTCPDest = v);
			Bind(m, "^RUTC", () => RUTC, v => RUTC = v);
			Bind(m, "^MSR", () => MSR, v => MSR = v);
			Bind(m, "^RMF", () => LPRemoteMessageFormat, v => LPRemoteMessageFormat = v);
			Bind(m, "^PUPT", () => PUPT, v => PUPT = v);
			Bind(m, "^ICV", () => ICV, v => ICV = v);
			Bind(m, "+PNAV", () => PNAV, v => PNAV = v);
			Bind(m, "^TRKSMSE", () => SMSDestination, v => SMSDestination = v);
			Bind(m, "^TRKSMSD", () => SMSDestination_GSM, v => SMSDestination_GSM = v);
			Bind(m, "^DF", () => DateFormat, v => DateFormat = v);
			Bind(m, "^TF", () => TimeFormat, v => TimeFormat = v);
			Bind(m, "^LCB", () => LCBValue, v => LCBValue = v);
			Bind(m, "^TZ", () => TimeZoneFormat, v => TimeZoneFormat = v);
			Bind(m, "^LCC", () => LCCValue, v => LCCValue = v);
			Bind(m, "^TRKE", () => Tracking, v => Tracking = v);
			Bind(m, "^MBXCHK", () => MailBxCk, v => MailBxCk = v);
			Bind(m, "^MBXCHKE", () => MbxChke, v => MbxChke = v);
			Bind(m, "^MNDN", () => MNDN, v => MNDN = v);
			Bind(m, "^MNDNTD", () => MNDNTD, v => MNDNTD = v);
			Bind(m, "^MNDNA", () => MNDNA, v => MNDNA = v);
			Bind(m, "^GPS", () => GPS, v => GPS = v);
			Bind(m, "^PPSE", () => Ppse, v => Ppse = v);
			Bind(m, "^NAVGEO", () => NAVGEO, v => NAVGEO = v);
			Bind(m, "^NAVT", () => NAVT, v => NAVT = v);
			Bind(m, "^MUTE", () => Muteall, v => Muteall = v);
			Bind(m, "^GPSACC", () => GPSacc, v => GPSacc = v);
			Bind(m, "^AUDM", () => AudioMute, v => AudioMute = v);
			Bind(m, "^SFTKY", () => SoftKey, v => SoftKey = v);
			Bind(m, "^TRKPS", () => TRKPS, v => TRKPS = v);
			Bind(m, "^STLAON", () => STLAON, v => STLAON = v);
			if (ModemVerToProcess == 47)
			{
				Bind(m, "^STLPM", () => STLPM_AN, v => STLPM_AN = v);
			}
			else
			{
				Bind(m, "^STLPM", () => STLPM, v => STLPM = v);
			}
			Bind(m, "^ALTMH", () => ALTMH, v => ALTMH = v);
			Bind(m, "*ACCEL", () => ACCEL, v => ACCEL = v);
			if (IsSingleProfileModel())
			{
				// One profile holds the tracking settings of all three states as well.
				foreach (KeyValuePair<string, SettingAccessor> kvp in TrackingSettingMap('N'))
				{
					m[kvp.Key] = kvp.Value;
				}
				Bind(m, "^TBRT", () => TBRTest, v => TBRTest = v);
				Bind(m, "^TTKTT", () => TTKTTest, v => TTKTTest = v);
				Bind(m, "^CALT", () => CallableTest, v => CallableTest = v);
				Bind(m, "^TBRE", () => TBREmer, v => TBREmer = v);
				Bind(m, "^TTKTE", () => TTKTEmer, v => TTKTEmer = v);
				Bind(m, "^CALE", () => CallableEmer, v => CallableEmer = v);
			}
			return m;
		}

		/// <summary>
		/// The settings of one tracking profile as the Normal ('N'), Test ('T') or Emergency ('E')
		/// page of the window shows them.
		/// </summary>
		private Dictionary<string, SettingAccessor> TrackingSettingMap(char state)
		{
			Dictionary<string, SettingAccessor> m = new Dictionary<string, SettingAccessor>();
			// The Test and Emergency pages show the geofence check as one interval; a value with a
			// check count ("count,interval") is written back as read.
			if (state == 'T')
			{
				Bind(m, "^TBR", () => TBRTest, v => TBRTest = v);
				Bind(m, "^TTKT", () => TTKTTest, v => TTKTTest = v);
				Bind(m, "^GFCF", () => GeofencChkTest, v => GeofencChkTest = SingleInterval(v));
				Bind(m, "^CAL", () => CallableTest, v => CallableTest = v);
				return m;
			}
			if (state == 'E')
			{
				Bind(m, "^TBR", () => TBREmer, v => TBREmer = v);
				Bind(m, "^TTKT", () => TTKTEmer, v => TTKTEmer = v);
				Bind(m, "^GFCF", () => GeofencChkEmer, v => GeofencChkEmer = SingleInterval(v));
				Bind(m, "^CAL", () => CallableEmer, v => CallableEmer = v);
				return m;
			}
			if (ModemVerToProcess == 40)
			{
				// The ALTM counts its intervals in seconds.
				Bind(m, "^TBR", () => TBRSand_Dollar, v => TBRSand_Dollar = v);
				Bind(m, "^TTKT", () => TTKTSand_Dollar, v => TTKTSand_Dollar = v);
			}
			else if (IsTSSAFamily())
			{
				Bind(m, "^TBR", () => TBRNormaltssa, v => TBRNormaltssa = v);
				Bind(m, "^TTKT", () => TTKTNormal, v => TTKTNormal = v);
				Bind(m, "^TBRA", () => TBRNormAwakeTssa, v => TBRNormAwakeTssa = v);
			}
			else
			{
				Bind(m, "^TBR", () => TBRNormal, v => TBRNormal = v);
				Bind(m, "^TTKT", () => TTKTNormal, v => TTKTNormal = v);
				Bind(m, "^TBRA", () => TBRNormAwake, v => TBRNormAwake = v);
			}
			Bind(m, "^TTKTA", () => TTKTNormAwake, v => TTKTNormAwake = v);
			Bind(m, "^BIGR", () => BlockInvalidRepts_GSM, v => BlockInvalidRepts_GSM = v);
			Bind(m, "^MSA", () => MSA_9602, v => MSA_9602 = v);
			Bind(m, "^RF", () => EmergencyFloodRept, v => EmergencyFloodRept = v);
			Bind(m, "^ERF", () => EmergencyFloodRept, v => EmergencyFloodRept = v);
			Bind(m, "^ERQ", () => LogBlkRpt_FailAttemp, v => LogBlkRpt_FailAttemp = v);
			Bind(m, "^SPSR", () => NormalSPSR, v => NormalSPSR = v);
			if (ModemVerToProcess == 14 || ModemVerToProcess == 24)
			{
				Bind(m, "^LNK", () => LinkAllowPref_9602, v => LinkAllowPref_9602 = v);
			}
			else if (HasCellularLink())
			{
				Bind(m, "^LNK", () => LinkAllowPref, v => LinkAllowPref = v);
			}
			else
			{
				Bind(m, "^LNK", () => IridiumGPSCheck, v => IridiumGPSCheck = v);
			}
			Bind(m, "^LNKSWT", () => LnkswitchTimeNormal, v => LnkswitchTimeNormal = v);
			Bind(m, "^GFCF", () => GeofencChkNormal, v => GeofencChkNormal = v);
			Bind(m, "^DFR", () => DFR, v => DFR = v);
			Bind(m, "^DFRA", () => DFRA, v => DFRA = v);
			Bind(m, "^UAMS", () => UAMS, v => UAMS = v);
			Bind(m, "^CAL", () => CallableNormal, v => CallableNormal = v);
			return m;
		}
		private static string SingleInterval(string value)
		{
			if (value.IndexOf(',') != -1)
			{
				throw new FormatException(value);
			}
			return value;
		}
		#endregion setting maps

		#region reading
		/// <summary>
		/// Merges one group of ListOfCommands_Dict into dict. A group the read did not produce
		/// leaves dict as it is.
		/// </summary>
		private void Genhelploadprofile(ref Dictionary<string, string> dict, string group)
		{
			Dictionary<string, string> values;
			if (ListOfCommands_Dict.TryGetValue(group, out values))
			{
				foreach (KeyValuePair<string, string> kvp in values)
				{
					dict[kvp.Key] = kvp.Value;
				}
			}
		}

		/// <summary>
		/// The ALTM reports each tracking profile as one group and pads its values; they are kept
		/// trimmed.
		/// </summary>
		private void Genhelploadprofile_Sanddollar(ref Dictionary<string, string> dict, string group)
		{
			Dictionary<string, string> values;
			if (ListOfCommands_Dict.TryGetValue(group, out values))
			{
				foreach (KeyValuePair<string, string> kvp in values)
				{
					dict[kvp.Key] = (kvp.Value ?? "").Trim();
				}
			}
		}

		private void LoadDictionaries()
		{
			switch (ModemVerToProcess)
			{
				case 12:
				case 16:
				case 28:
				case 29:
				case 13:
				case 15:
				case 27:
				case 32:
					OneDictionary();
					break;
				case 31:
					General_Dictionary2();
					Tracking_Dictionary();
					break;
				case 40:
					General_Dictionary();
					Tracking_DictionarySand();
					break;
				case 14:
				case 34:
				case 35:
				case 36:
				case 41:
					General_DictionarywithE();
					Tracking_Dictionary();
					Tracking_Dictionary_c();
					break;
				case 50:
				case 51:
					General_Dictionary_Hawkeye();
					Tracking_Dictionary();
					Tracking_Dictionary_c();
					break;
				default:
					General_Dictionary();
					Tracking_Dictionary();
					Tracking_Dictionary_c();
					Tracking_Dictionary_d();
					break;
			}
			// *S and *G, taken by the terminal window from the active profile.
			Genhelploadprofile(ref General0_Dict, "Extra");
			Genhelploadprofile(ref Other_Dict, "Other");
			Genhelploadprofile(ref UPSDUCSD_Dict, "UPSD_UCSD");
			Genhelploadprofile(ref ACL_Dict, "ACL");
			Genhelploadprofile(ref ACLSET_Dict, "ACLSET=");
			Genhelploadprofile(ref MAPPIN_Dict, "MAP");
			Genhelploadprofile(ref Y_Dict, "YProfile");
			Genhelploadprofile(ref GSMSIM_Dict, "GSMSIM");
			General_Flag = General0_Dict.Count != 0;
			ACLFlag = ACL_Dict.Count != 0 || ACLSET_Dict.Count != 0;
			UPSD_UCSD_Flg = UPSDUCSD_Dict.Count != 0;
			ListACL = new List<string>();
			foreach (KeyValuePair<string, string> kvp in ACLSET_Dict)
			{
				ListACL.Add(kvp.Key + " " + kvp.Value);
			}
		}

		/// <summary>
		/// The tracking profile number a state uses, 0 to 11, or -1 when the general profile does
		/// not name one.
		/// </summary>
		private static int ProfileNumber(string value)
		{
			int number;
			if (int.TryParse((value ?? "").Trim(), out number) && number >= 0 && number <= 11)
			{
				return number;
			}
			return -1;
		}

		private Dictionary<string, string> TrkDict(int profile)
		{
			switch (profile)
			{
				case 0: return Trk0_Dict;
				case 1: return Trk1_Dict;
				case 2: return Trk2_Dict;
				case 3: return Trk3_Dict;
				case 4: return Trk4_Dict;
				case 5: return Trk5_Dict;
				case 6: return Trk6_Dict;
				case 7: return Trk7_Dict;
				case 8: return Trk8_Dict;
				case 9: return Trk9_Dict;
				case 10: return Trk10_Dict;
				case 11: return Trk11_Dict;
			}
			return new Dictionary<string, string>();
		}

		/// <summary>
		/// Shows the values read. A value a control cannot take leaves the control as it was and
		/// is remembered, so it is written back unchanged.
		/// </summary>
		private void ShowValues(Dictionary<string, string> values, Dictionary<string, SettingAccessor> map, string tag)
		{
			foreach (KeyValuePair<string, string> kvp in values)
			{
				SettingAccessor accessor;
				if (!map.TryGetValue(kvp.Key, out accessor))
				{
					continue;
				}
				// A value the terminal window stored as the modem's whole reply gives its value line.
				string value = kvp.Value.IndexOf('\n') != -1 ? ReplyValue(kvp.Key, kvp.Value) : kvp.Value;
				try
				{
					accessor.Set(value);
					unshownSettings.Remove(tag + kvp.Key);
				}
				catch (Exception)
				{
					unshownSettings.Add(tag + kvp.Key);
				}
			}
		}

		/// <summary>
		/// The settings of the tracking profiles the Test, Emergency and Normal states use. Normal
		/// goes last, so it wins when two states share a profile.
		/// </summary>
		private void ShowTrackingValues()
		{
			int test = ProfileNumber(T_TrackingProfile);
			int emer = ProfileNumber(E_TrackingProfile);
			int normal = ProfileNumber(N_TrackingProfile);
			// A profile without a callable setting is shown on its page's standard frames, which
			// the interval getters read when "Yes" is chosen.
			if (test != -1 && General0_Dict.ContainsKey("^TPT"))
			{
				if (!TrkDict(test).ContainsKey("^CAL"))
				{
					intervalState_PageControlTest.calYes_RadioButton.Checked = true;
				}
				ShowValues(TrkDict(test), TrackingSettingMap('T'), "T");
			}
			if (emer != -1)
			{
				if (!TrkDict(emer).ContainsKey("^CAL"))
				{
					intervalState_PageControlEmer.calYes_RadioButton.Checked = true;
				}
				ShowValues(TrkDict(emer), TrackingSettingMap('E'), "E");
			}
			ShowValues(TrkDict(normal == -1 ? 0 : normal), TrackingSettingMap('N'), "N");
		}

		/// <summary>
		/// Fills the window from the dictionaries LoadDictionaries made.
		/// </summary>
		private void ApplyModemValues()
		{
			unshownSettings.Clear();
			GSMSIMlow = !rtlnew;
			fbi = General0_Dict.ContainsKey("^MSMCR") || General0_Dict.ContainsKey("^EEQR");
			ShowValues(General0_Dict, GeneralSettingMap(), "G");
			if (!IsSingleProfileModel())
			{
				ShowTrackingValues();
			}
			// The readers written for these models show their settings their own way. They need
			// every setting of their model; a read that lacks one keeps what the general pass
			// above showed.
			try
			{
				int normal = ProfileNumber(N_TrackingProfile);
				Dictionary<string, string> trk = TrkDict(normal == -1 ? 0 : normal);
				switch (ModemVerToProcess)
				{
					case 22:
					case 49:
					case 33:
						FindValue_GeneralShoutTS2(General0_Dict);
						FindValue_TrkShoutTS2(trk);
						break;
					case 37:
						FindValue_GeneralShoutTS1S(General0_Dict);
						FindValue_TrkShoutTS1S(trk);
						break;
					case 41:
						FindValue_GeneralShoutTSSA(General0_Dict);
						FindValue_TrkShoutTSSA(trk);
						break;
					case 42:
					case 43:
					case 46:
						FindValue_GeneralShoutTSM(General0_Dict);
						FindValue_TrkShoutTSM(trk);
						break;
					case 38:
						FindValue_GeneralShout100(General0_Dict);
						break;
				}
			}
			catch (KeyNotFoundException)
			{
			}
			catch (IndexOutOfRangeException)
			{
			}
			ShowOtherValues();
		}

		/// <summary>
		/// Remote update, identifier, power-up delay, cellular data, MAP PIN, ACL and the PINs.
		/// </summary>
		private void ShowOtherValues()
		{
			string value;
			if (Other_Dict.TryGetValue("^RUP", out value) && !TryShow(() => RUP = ReplyValue("^RUP", value)))
			{
				unshownSettings.Add("O^RUP");
			}
			if (Other_Dict.TryGetValue("^ID", out value) && !TryShow(() => IdentifierInReport = ReplyValue("^ID", value)))
			{
				unshownSettings.Add("O^ID");
			}
			if (Other_Dict.TryGetValue("^PUPD", out value) && !TryShow(() => PwrDly = ReplyValue("^PUPD", value)))
			{
				unshownSettings.Add("O^PUPD");
			}
			if (UPSDUCSD_Dict.Count != 0)
			{
				if (UPSDUCSD_Dict.ContainsKey("+UCSD=0,0,"))
				{
					TryShow(() => FindUPSDUCSD(UPSDUCSD_Dict));
				}
				else
				{
					TryShow(() => FindUPSD(UPSDUCSD_Dict));
				}
			}
			if (MAPPIN_Dict.ContainsKey("^MAPPIN"))
			{
				TryShow(() => FindMAPPIN(MAPPIN_Dict));
			}
			if (ACL_Dict.TryGetValue("^ACLSET", out value) && value.IndexOf('"') != -1)
			{
				string[] fields = ReplyValue("^ACLSET", value).Split(',');
				ACLSET_class = fields[0].Trim().Trim('"');
			}
			if (ModemVerToProcess == 28 || ModemVerToProcess == 29)
			{
				UpdatePins(Other_Dict);
				UpdatePins(ACL_Dict);
			}
		}

		private static bool TryShow(Action show)
		{
			try
			{
				show();
				return true;
			}
			catch (Exception)
			{
				return false;
			}
		}

		/// <summary>
		/// A setting of the "Other" group as the window shows it, or as read when the window
		/// could not show it.
		/// </summary>
		private string OtherValue(string command, Func<string> shown)
		{
			string value;
			if (unshownSettings.Contains("O" + command) && Other_Dict.TryGetValue(command, out value))
			{
				return ReplyValue(command, value);
			}
			return shown();
		}

		/// <summary>
		/// The value of a query the terminal window stored as the modem answered it, e.g.
		/// "AT^RUP?\r\n^RUP: 'abc'\r\n\r\nOK" gives "'abc'". A plain value is returned trimmed.
		/// </summary>
		private static string ReplyValue(string command, string reply)
		{
			string text = reply ?? "";
			int start = text.IndexOf(command + ":");
			if (start != -1)
			{
				text = text.Substring(start + command.Length + 1);
				int end = text.IndexOfAny(new char[] { '\r', '\n' });
				if (end != -1)
				{
					text = text.Substring(0, end);
				}
			}
			else if (text.EndsWith("OK"))
			{
				text = text.Substring(0, text.Length - 2);
			}
			return text.Trim();
		}

		/// <summary>
		/// Keeps what the window shows before a layout for another profile type resets controls.
		/// </summary>
		private Dictionary<string, string> CollectShownValues()
		{
			Dictionary<string, string> kept = new Dictionary<string, string>();
			foreach (Tuple<string, Dictionary<string, SettingAccessor>, Dictionary<string, string>> part in ShownParts())
			{
				foreach (string command in part.Item3.Keys)
				{
					SettingAccessor accessor;
					if (part.Item2.TryGetValue(command, out accessor) && !unshownSettings.Contains(part.Item1 + command))
					{
						try
						{
							kept[part.Item1 + command] = accessor.Get();
						}
						catch (Exception)
						{
						}
					}
				}
			}
			return kept;
		}

		private void RestoreShownValues(Dictionary<string, string> kept)
		{
			foreach (Tuple<string, Dictionary<string, SettingAccessor>, Dictionary<string, string>> part in ShownParts())
			{
				foreach (string command in part.Item3.Keys)
				{
					SettingAccessor accessor;
					string value;
					if (part.Item2.TryGetValue(command, out accessor) && kept.TryGetValue(part.Item1 + command, out value))
					{
						TryShow(() => accessor.Set(value));
					}
				}
			}
		}

		private IEnumerable<Tuple<string, Dictionary<string, SettingAccessor>, Dictionary<string, string>>> ShownParts()
		{
			List<Tuple<string, Dictionary<string, SettingAccessor>, Dictionary<string, string>>> parts = new List<Tuple<string, Dictionary<string, SettingAccessor>, Dictionary<string, string>>>();
			parts.Add(Tuple.Create("G", GeneralSettingMap(), General0_Dict));
			if (!IsSingleProfileModel())
			{
				int test = ProfileNumber(T_TrackingProfile);
				int emer = ProfileNumber(E_TrackingProfile);
				int normal = ProfileNumber(N_TrackingProfile);
				if (test != -1 && General0_Dict.ContainsKey("^TPT"))
				{
					parts.Add(Tuple.Create("T", TrackingSettingMap('T'), TrkDict(test)));
				}
				if (emer != -1)
				{
					parts.Add(Tuple.Create("E", TrackingSettingMap('E'), TrkDict(emer)));
				}
				parts.Add(Tuple.Create("N", TrackingSettingMap('N'), TrkDict(normal == -1 ? 0 : normal)));
			}
			return parts;
		}
		#endregion reading

		#region building
		/// <summary>
		/// One setting as it goes into a command: "^TBR" and "60" give "^TBR=60"; a command that
		/// carries its own separator, such as "+UPSD=0,1,", and the single-letter "*" commands are
		/// followed by the value directly.
		/// </summary>
		private static string FormatSetting(string command, string value)
		{
			// "*S" and "0" give "*S0"; so do commands that carry their own separator.
			if (command.StartsWith("*") || command.EndsWith("=") || command.EndsWith(","))
			{
				return command + value;
			}
			return command + "=" + value;
		}

		/// <summary>
		/// "AT" plus every setting of the groups, in their order, plus the terminator. Names with
		/// a dash ("^UE-1", "^ALTMGUESS-2") are labels of a reply, not settings, and are left out.
		/// </summary>
		private string BuildCommand(IEnumerable<string> groups, Dictionary<string, SettingAccessor> map, string tag, string terminator)
		{
			string command = "AT";
			foreach (string group in groups)
			{
				Dictionary<string, string> values;
				if (!ListOfCommands_Dict.TryGetValue(group, out values))
				{
					continue;
				}
				foreach (KeyValuePair<string, string> kvp in values)
				{
					if (kvp.Key.IndexOf('-') != -1)
					{
						continue;
					}
					string value = kvp.Value;
					SettingAccessor accessor;
					if (map != null && map.TryGetValue(kvp.Key, out accessor) && !unshownSettings.Contains(tag + kvp.Key))
					{
						try
						{
							value = accessor.Get();
						}
						catch (Exception)
						{
							value = kvp.Value;
						}
					}
					command += FormatSetting(kvp.Key, value);
				}
			}
			return command + terminator;
		}

		/// <summary>
		/// The lines of one general profile: group a on the first line, b on the second and so
		/// on, with any groups beyond the last line on the last line. Missing lines are a bare
		/// "AT", so a file always has the same number of lines for a model.
		/// </summary>
		private string[] BuildGeneralLines(string prefix, int lineCount, string terminator)
		{
			Dictionary<string, SettingAccessor> map = GeneralSettingMap();
			string[] letters = { "a", "b", "c", "d", "e", "f" };
			List<string> present = letters.Select(l => prefix + l).Where(g => ListOfCommands_Dict.ContainsKey(g)).ToList();
			string[] lines = new string[5] { "", "", "", "", "" };
			for (int i = 0; i < lineCount; i++)
			{
				List<string> groups = new List<string>();
				if (i < lineCount - 1)
				{
					if (i < present.Count)
					{
						groups.Add(present[i]);
					}
				}
				else
				{
					groups.AddRange(present.Skip(i));
				}
				lines[i] = BuildCommand(groups, map, "G", i == lineCount - 1 ? terminator : "");
			}
			return lines;
		}

		private void SetGeneralLines(string[] profile0, string[] profile1)
		{
			PLS0a = profile0[0]; PLS0b = profile0[1]; PLS0c = profile0[2]; PLS0d = profile0[3]; PLS0e = profile0[4];
			if (profile1 != null)
			{
				PLS1a = profile1[0]; PLS1b = profile1[1]; PLS1c = profile1[2]; PLS1d = profile1[3]; PLS1e = profile1[4];
			}
		}

		/// <summary>
		/// The two lines of each tracking profile; the second stores the profile with &amp;WTn.
		/// The profiles the Normal, Test and Emergency states use take the window's values. With
		/// oneLine, the single line of the profile stores it.
		/// </summary>
		private void BuildTrackingProfiles(bool oneLine, int[] profiles)
		{
			string[] a = new string[12];
			string[] b = new string[12];
			int normal = ProfileNumber(N_TrackingProfile);
			int test = General0_Dict.ContainsKey("^TPT") ? ProfileNumber(T_TrackingProfile) : -1;
			int emer = ProfileNumber(E_TrackingProfile);
			if (normal == -1)
			{
				normal = 0;
			}
			for (int n = 0; n < 12; n++)
			{
				a[n] = "";
				b[n] = "";
				if (profiles != null && !profiles.Contains(n))
				{
					continue;
				}
				Dictionary<string, SettingAccessor> map = null;
				string tag = "";
				if (n == normal)
				{
					map = TrackingSettingMap('N');
					tag = "N";
				}
				else if (n == test)
				{
					map = TrackingSettingMap('T');
					tag = "T";
				}
				else if (n == emer)
				{
					map = TrackingSettingMap('E');
					tag = "E";
				}
				string store = "&WT" + n;
				if (oneLine)
				{
					a[n] = BuildCommand(new string[] { "Trk" + n + "a" }, map, tag, store);
				}
				else
				{
					a[n] = BuildCommand(new string[] { "Trk" + n + "a" }, map, tag, "");
					b[n] = BuildCommand(new string[] { "Trk" + n + "b", "Trk" + n + "c", "Trk" + n + "d" }, map, tag, store);
				}
			}
			PLST0a = a[0]; PLST1a = a[1]; PLST2a = a[2]; PLST3a = a[3]; PLST4a = a[4]; PLST5a = a[5];
			PLST6a = a[6]; PLST7a = a[7]; PLST8a = a[8]; PLST9a = a[9]; PLST10a = a[10]; PLST11a = a[11];
			PLST0b = b[0]; PLST1b = b[1]; PLST2b = b[2]; PLST3b = b[3]; PLST4b = b[4]; PLST5b = b[5];
			PLST6b = b[6]; PLST7b = b[7]; PLST8b = b[8]; PLST9b = b[9]; PLST10b = b[10]; PLST11b = b[11];
		}

		/// <summary>
		/// The settings that belong to no profile: power-up delay, remote update and, on the
		/// Hawkeye, GNSS and subnet. The remote-update line is always written, so a file always
		/// starts with it.
		/// </summary>
		private string BuildOtherLine()
		{
			string command = "AT";
			if (Other_Dict.ContainsKey("^PUPD"))
			{
				command += FormatSetting("^PUPD", OtherValue("^PUPD", () => PwrDly));
			}
			command += FormatSetting("^RUP", OtherValue("^RUP", () => RUP));
			foreach (string other in new string[] { "^GNSS", "^SUBN" })
			{
				string value;
				if (Other_Dict.TryGetValue(other, out value))
				{
					command += FormatSetting(other, ReplyValue(other, value));
				}
			}
			return command;
		}

		/// <summary>
		/// The identifier goes into both general profiles; Z0 then recalls profile 0, whose lines
		/// follow. The file readers find the end of this part by its closing "&amp;W1Z0 (the
		/// identifier's text is quoted).
		/// </summary>
		private string BuildIdLine()
		{
			string id = OtherValue("^ID", () => IdentifierInReport);
			return "ATZ0^ID=" + id + "&W0Z1^ID=" + id + "&W1Z0";
		}

		/// <summary>
		/// &amp;Y names the profile the modem takes at power-up; the read reports it before the
		/// active profile.
		/// </summary>
		private string BuildYLine()
		{
			string y;
			string profile = "0";
			if (Y_Dict.TryGetValue("Y", out y) && y != null)
			{
				foreach (char c in y)
				{
					if (c == '0' || c == '1')
					{
						profile = c.ToString();
						break;
					}
				}
			}
			return "AT&Y" + profile;
		}

		private static string Quoted(string text)
		{
			return "\"" + (text ?? "") + "\"";
		}

		private static bool IsValidIP(string text)
		{
			IPAddress address;
			string[] parts = text.Split('.');
			return parts.Length == 4 && IPAddress.TryParse(text, out address);
		}

		/// <summary>
		/// Packet (+UPSD) and circuit (+UCSD) data settings. An IP address that is not four dotted
		/// numbers sets IPErrorFlg; a password box ticked but left empty sets PktCktErr.
		/// </summary>
		private void BuildPacketCircuit(bool packet, bool circuit)
		{
			UPSDstring = UPSD1string = UCSDstring = UCSD1string = "";
			PktCktErr = false;
			IPErrorFlg = false;
			string tcpIP = IPAddress_TextBox.Text.Trim();
			if (General0_Dict.ContainsKey("^GSMTCPD") && tcpIP != "" && !IsValidIP(tcpIP))
			{
				IPErrorFlg = true;
			}
			if (packet)
			{
				configButtonFlgPkt = true;
				string ip = GSMControl_InConfig.IPAdd_TextBox.Text.Trim();
				if (ip != "" && !IsValidIP(ip))
				{
					IPErrorFlg = true;
				}
				if (GSMControl_InConfig.PassPkt_CheckBox.Checked && PassPkt == "")
				{
					PktCktErr = true;
				}
				UPSD1string = "AT+UPSD=0,1," + Quoted(APN) + "+UPSD=0,4," + Quoted(DSN1Pkt);
				UPSDstring = "AT+UPSD=0,2," + Quoted(UsernamePkt) + "+UPSD=0,3," + Quoted(PassPkt) + "+UPSD=0,5," + Quoted(DSN2Pkt)
					+ "+UPSD=0,6," + Authenticate + "+UPSD=0,7," + Quoted(ip);
			}
			if (circuit)
			{
				configButtonFlgCkt = true;
				if (GSMControl_InConfig.PassCkt_CheckBox.Checked && PassCkt == "")
				{
					PktCktErr = true;
				}
				UCSD1string = "AT+UCSD=0,0," + Quoted(PhoneCkt) + "+UCSD=0,1," + CallType;
				UCSDstring = "AT+UCSD=0,2," + Quoted(UsernameCkt) + "+UCSD=0,3," + Quoted(PassCkt) + "+UCSD=0,4," + Quoted(DSN1Ckt)
					+ "+UCSD=0,5," + Quoted(DSN2Ckt);
			}
		}

		/// <summary>
		/// Models with two stored general profiles and twelve tracking profiles.
		/// </summary>
		private void BuildTwoProfileModel(int generalLines, bool packet, bool circuit)
		{
			GeneralProfToStore = BuildOtherLine();
			BuildPacketCircuit(packet, circuit);
			Idstring = BuildIdLine();
			SetGeneralLines(BuildGeneralLines("General0", generalLines, "&W0Z1"), BuildGeneralLines("General1", generalLines, "&W1"));
			BuildTrackingProfiles(false, null);
			Y_tosend = BuildYLine();
			Ecryption_setting();
		}

		/// <summary>
		/// Models with one stored profile holding every setting.
		/// </summary>
		private void BuildSingleProfileModel(int lines, string leaveOut)
		{
			Dictionary<string, string> removed = null;
			string removedGroup = null;
			if (leaveOut != null)
			{
				// A firmware that lacks a setting the reader still lists gets the line without it.
				foreach (KeyValuePair<string, Dictionary<string, string>> group in ListOfCommands_Dict)
				{
					if (group.Key.StartsWith("General") && group.Value.ContainsKey(leaveOut))
					{
						removedGroup = group.Key;
						removed = new Dictionary<string, string>(group.Value);
						group.Value.Remove(leaveOut);
						break;
					}
				}
			}
			SetGeneralLines(BuildGeneralLines("General", lines, "&W0"), null);
			if (removed != null)
			{
				ListOfCommands_Dict[removedGroup] = removed;
			}
			Ecryption_setting();
		}

		private void generateGeneralProfile_SHOUT_ns_V1_0_0() { BuildTwoProfileModel(2, false, false); }
		private void generateGeneralProfile_SHOUT_ns_V1_1_0() { BuildTwoProfileModel(2, false, false); }
		private void generateGeneralProfile_SHOUT_nano100_V1_0_0() { BuildTwoProfileModel(2, false, false); }
		private void generateGeneralProfile_SHOUT_nano200_V1_0_0() { BuildTwoProfileModel(2, false, false); }
		private void generateGeneralProfile_Hawkeye_V1_1_0() { BuildTwoProfileModel(2, false, false); }
		private void generateGeneralProfile_SHOUT_TS_V1_0_0() { BuildSingleProfileModel(5, null); }
		private void generateGeneralProfile_SHOUT_Nano() { BuildSingleProfileModel(4, null); }
		/// <summary>
		/// LP firmware V1.3 has no position model setting.
		/// </summary>
		private void generateGeneralProfile_LP_V1_3_0() { BuildSingleProfileModel(5, "+PNAV"); }
		private void generateGeneralProfile_LP_V1_4_0() { BuildSingleProfileModel(5, null); }
		private void generateGeneralProfile_SD_V1_0_0() { BuildSingleProfileModel(5, null); }
		private void generateGeneralProfile_SHOUT_GSM_V1_0_0() { BuildTwoProfileModel(4, true, true); }
		private void generateGeneralProfile_SHOUT_GSM_V1_1_0() { BuildTwoProfileModel(4, true, true); }
		private void generateGeneralProfile_SHOUT_3G_V1_0_0() { BuildTwoProfileModel(4, true, false); }
		private void generateGeneralProfile_9602_GSM_V1_3_0() { BuildTwoProfileModel(5, true, true); }
		private void generateGeneralProfile_9602_GSM_V1_2_0() { BuildTwoProfileModel(5, true, true); }
		private void generateGeneralProfile_BANSHEE() { BuildTwoProfileModel(4, true, true); }
		private void generateGeneralProfile_9603_3G() { BuildTwoProfileModel(5, true, false); }
		private void generateGeneralProfile_9603_AN() { BuildTwoProfileModel(4, false, false); }
		/// <summary>
		/// The RTL has packet data only when its UPSD settings are shown.
		/// </summary>
		private void generateGeneralProfile_9603_RTL() { BuildTwoProfileModel(4, UPSDvisible, false); }
		private void generateGeneralProfile_SHOUT_TS_V2_0_0() { BuildTwoProfileModel(4, false, false); }
		private void generateGeneralProfile_SHOUT_TS_1S_V1_0_0() { BuildTwoProfileModel(4, false, false); }
		private void generateGeneralProfile_SHOUT_TSSA_V1_0_0() { BuildTwoProfileModel(4, false, false); }
		private void generateGeneralProfile_SHOUT_TS_One_V1_0_0() { BuildTwoProfileModel(4, false, false); }

		/// <summary>
		/// The SARLink stores six tracking profiles (0, 6, 8, 9, 10, 11), each in one line.
		/// </summary>
		private void generateGeneralProfile_SARLINK()
		{
			GeneralProfToStore = BuildOtherLine();
			Idstring = BuildIdLine();
			SetGeneralLines(BuildGeneralLines("General0", 2, "&W0Z1"), BuildGeneralLines("General1", 2, "&W1"));
			BuildTrackingProfiles(true, new int[] { 0, 6, 8, 9, 10, 11 });
			Y_tosend = BuildYLine();
			Ecryption_setting();
		}

		/// <summary>
		/// The ALTM has no remote-update line and one line per tracking profile.
		/// </summary>
		private void generateGeneralProfile_SANDDOLLAR()
		{
			GeneralProfToStore = "";
			Idstring = BuildIdLine();
			SetGeneralLines(BuildGeneralLines("General0", 4, "&W0Z1"), BuildGeneralLines("General1", 4, "&W1"));
			BuildTrackingProfiles(true, null);
			Y_tosend = BuildYLine();
			Ecryption_setting();
		}

		private void generateGeneralProfile_SHOUT_Nano1_5_0() { BuildSingleProfileModel(5, null); }

		/// <summary>
		/// Which of the ACL PIN, Lock PIN and configuration password are still missing: 0 none,
		/// 1 all three, 2 ACL, 3 Lock, 4 ACL and Lock, 5 password, 6 password and ACL, 7 password
		/// and Lock. A PIN a secure file holds counts as present.
		/// </summary>
		private int checkflagstatus()
		{
			bool acl = newAclpin == "" && !aclpinFlag;
			bool lockpin = newLockpin == "" && !lockpinFlag;
			bool cpass = newcpass == "" && !cpassFlag;
			if (acl && lockpin && cpass) return 1;
			if (acl && lockpin) return 4;
			if (cpass && acl) return 6;
			if (cpass && lockpin) return 7;
			if (acl) return 2;
			if (lockpin) return 3;
			if (cpass) return 5;
			return 0;
		}

		/// <summary>
		/// A SHOUT nano V1.5 file is only saved with all three PINs.
		/// </summary>
		private bool checkflg_save()
		{
			if (checkflagstatus() == 0)
			{
				return true;
			}
			MessageBox.Show("The ACL PIN, Lock PIN and Configuration Password have to be entered to save the configuration.", "Error");
			return false;
		}
		#endregion building
	}
}
