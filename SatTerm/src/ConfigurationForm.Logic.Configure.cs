using GuiComponents;
using Ixretec.Nws.WebServiceProxy;
using System;
using System.Configuration;
using System.Threading;
using System.Timers;
using System.Windows.Forms;
namespace SatTerm
{
	public partial class ConfigurationForm : System.Windows.Forms.Form
	{

		/// <summary>
		/// Runs three nested guards before any write: port connected, TextErr false, then version
		/// dispatch. This method turns the button back on only on some paths: the text-error path,
		/// the IP-error path through Clrflag_forConfig, after the 28/29 switch, and in the
		/// version-17 branch through ConfigButtonUpdate. It does not re-enable it after the other
		/// successful writes.
		/// </summary>
		private void Config_Button_Click(object sender, System.EventArgs e)
		{
			if (Program.terminalScreenForm.IsPortConnected)
			{
				if (!TextErr)
				{
					// Clears the combobox click flag so that a config run starts with it reset.
					if (ProfileTypeComboboxMouseClickFlg)
					{
						ProfileTypeComboboxMouseClickFlg = false;
					}
					// The button is disabled and ConfiginProgress set before any generator runs,
					// so FormClosing cancels a close attempted while this flag is set.
					Config_Button.Enabled = false;
					ConfiginProgress = true;
					// Version 17 has no write of its own; the else at the end frees the button again.
					if (ModemVerToProcess != 17)
					{
						// Versions 30, 45, 48, 52, 50 and 51 each run their own generator and then
						// call Shoutns with an identical argument list; 50 and 51 share the same
						// generator.
						if (ModemVerToProcess == 30)
						{

							generateGeneralProfile_SHOUT_ns_V1_0_0();
							Program.ConfigDat.Shoutns(GeneralProfToStore, Idstring, PLS0a, PLS0b, PLS1a, PLS1b, PLST0a, PLST1a, PLST2a, PLST3a, PLST4a, PLST5a, PLST6a, PLST7a, PLST8a, PLST9a, PLST10a, PLST11a, PLST0b, PLST1b, PLST2b, PLST3b, PLST4b, PLST5b, PLST6b, PLST7b, PLST8b, PLST9b, PLST10b, PLST11b, FlgToUseEncFromFl.ToString(), PLSTPW, PLSTZ, PLSTE1, PLSTE2, PLSTD1, PLSTD2, PLSTUE, Y_tosend);
						}
						else if (ModemVerToProcess == 45)
						{

							generateGeneralProfile_SHOUT_ns_V1_1_0();
							Program.ConfigDat.Shoutns(GeneralProfToStore, Idstring, PLS0a, PLS0b, PLS1a, PLS1b, PLST0a, PLST1a, PLST2a, PLST3a, PLST4a, PLST5a, PLST6a, PLST7a, PLST8a, PLST9a, PLST10a, PLST11a, PLST0b, PLST1b, PLST2b, PLST3b, PLST4b, PLST5b, PLST6b, PLST7b, PLST8b, PLST9b, PLST10b, PLST11b, FlgToUseEncFromFl.ToString(), PLSTPW, PLSTZ, PLSTE1, PLSTE2, PLSTD1, PLSTD2, PLSTUE, Y_tosend);

						}
						else if (ModemVerToProcess == 48)
						{

							generateGeneralProfile_SHOUT_nano100_V1_0_0();
							Program.ConfigDat.Shoutns(GeneralProfToStore, Idstring, PLS0a, PLS0b, PLS1a, PLS1b, PLST0a, PLST1a, PLST2a, PLST3a, PLST4a, PLST5a, PLST6a, PLST7a, PLST8a, PLST9a, PLST10a, PLST11a, PLST0b, PLST1b, PLST2b, PLST3b, PLST4b, PLST5b, PLST6b, PLST7b, PLST8b, PLST9b, PLST10b, PLST11b, FlgToUseEncFromFl.ToString(), PLSTPW, PLSTZ, PLSTE1, PLSTE2, PLSTD1, PLSTD2, PLSTUE, Y_tosend);

						}

						else if (ModemVerToProcess == 52)
						{

							generateGeneralProfile_SHOUT_nano200_V1_0_0();
							Program.ConfigDat.Shoutns(GeneralProfToStore, Idstring, PLS0a, PLS0b, PLS1a, PLS1b, PLST0a, PLST1a, PLST2a, PLST3a, PLST4a, PLST5a, PLST6a, PLST7a, PLST8a, PLST9a, PLST10a, PLST11a, PLST0b, PLST1b, PLST2b, PLST3b, PLST4b, PLST5b, PLST6b, PLST7b, PLST8b, PLST9b, PLST10b, PLST11b, FlgToUseEncFromFl.ToString(), PLSTPW, PLSTZ, PLSTE1, PLSTE2, PLSTD1, PLSTD2, PLSTUE, Y_tosend);

						}

						else if (ModemVerToProcess == 50)
						{
							generateGeneralProfile_Hawkeye_V1_1_0();
							Program.ConfigDat.Shoutns(GeneralProfToStore, Idstring, PLS0a, PLS0b, PLS1a, PLS1b, PLST0a, PLST1a, PLST2a, PLST3a, PLST4a, PLST5a, PLST6a, PLST7a, PLST8a, PLST9a, PLST10a, PLST11a, PLST0b, PLST1b, PLST2b, PLST3b, PLST4b, PLST5b, PLST6b, PLST7b, PLST8b, PLST9b, PLST10b, PLST11b, FlgToUseEncFromFl.ToString(), PLSTPW, PLSTZ, PLSTE1, PLSTE2, PLSTD1, PLSTD2, PLSTUE, Y_tosend);

						}

						else if (ModemVerToProcess == 51)
						{
							generateGeneralProfile_Hawkeye_V1_1_0();
							Program.ConfigDat.Shoutns(GeneralProfToStore, Idstring, PLS0a, PLS0b, PLS1a, PLS1b, PLST0a, PLST1a, PLST2a, PLST3a, PLST4a, PLST5a, PLST6a, PLST7a, PLST8a, PLST9a, PLST10a, PLST11a, PLST0b, PLST1b, PLST2b, PLST3b, PLST4b, PLST5b, PLST6b, PLST7b, PLST8b, PLST9b, PLST10b, PLST11b, FlgToUseEncFromFl.ToString(), PLSTPW, PLSTZ, PLSTE1, PLSTE2, PLSTD1, PLSTD2, PLSTUE, Y_tosend);

						}
						else if (ModemVerToProcess == 16)
						{

							// Version 16 writes through SHOUT_TS_1_0_0, which takes five PLS0
							// values (a to e) and no general profile or Idstring.
							generateGeneralProfile_SHOUT_TS_V1_0_0();
							Program.ConfigDat.SHOUT_TS_1_0_0(PLS0a, PLS0b, PLS0c, PLS0d, PLS0e, FlgToUseEncFromFl.ToString(), PLSTPW, PLSTZ, PLSTE1, PLSTE2, PLSTD1, PLSTD2, PLSTUE);
						}
						else if (ModemVerToProcess == 12)
						{

							// Version 12 uses SHOUT_Nano, which takes only the four PLS0 values a
							// to d plus the encryption fields.
							generateGeneralProfile_SHOUT_Nano();
							Program.ConfigDat.SHOUT_Nano(PLS0a, PLS0b, PLS0c, PLS0d, FlgToUseEncFromFl.ToString(), PLSTPW, PLSTZ, PLSTE1, PLSTE2, PLSTD1, PLSTD2, PLSTUE);
						}
						else if (ModemVerToProcess == 27 || ModemVerToProcess == 15 || ModemVerToProcess == 13)
						{
							// Version 15 uses the 1.3.0 generator, while 27 and 13 use 1.4.0. All
							// three then share the same SHOUT_TS_1_0_0 call.
							if (ModemVerToProcess == 15)
							{
								generateGeneralProfile_LP_V1_3_0();
							}
							else
							{
								generateGeneralProfile_LP_V1_4_0();
							}
							Program.ConfigDat.SHOUT_TS_1_0_0(PLS0a, PLS0b, PLS0c, PLS0d, PLS0e, FlgToUseEncFromFl.ToString(), PLSTPW, PLSTZ, PLSTE1, PLSTE2, PLSTD1, PLSTD2, PLSTUE);
						}
						else if (ModemVerToProcess == 32)
						{

							// Version 32 has its own generator but reuses the SHOUT_TS_1_0_0
							// write.
							generateGeneralProfile_SD_V1_0_0();
							Program.ConfigDat.SHOUT_TS_1_0_0(PLS0a, PLS0b, PLS0c, PLS0d, PLS0e, FlgToUseEncFromFl.ToString(), PLSTPW, PLSTZ, PLSTE1, PLSTE2, PLSTD1, PLSTD2, PLSTUE);
						}
						else if (ModemVerToProcess == 18 || ModemVerToProcess == 14 || ModemVerToProcess == 24 || ModemVerToProcess == 21 || CheckShout() || ModemVerToProcess == 31 || ModemVerToProcess == 34 || ModemVerToProcess == 36 || ModemVerToProcess == 35 || ModemVerToProcess == 47 || ModemVerToProcess == 40)
						{

							// The outer test admits 18, 14, 24, 21, 31, 34, 36, 35, 47, 40 and any
							// version for which CheckShout() returns true. The inner tests for 23,
							// 38, 22, 49, 37, 33, 41, 42, 43 and 46 can therefore only be reached
							// through CheckShout(). SaveGConfigFlg is set for every version in
							// this group before its generator runs.
							SaveGConfigFlg = true;

							if (ModemVerToProcess == 18)
							{
								generateGeneralProfile_SHOUT_GSM_V1_0_0();
								// Both error flags are read right after the generator runs. If
								// either is set, the write is skipped, both config button flags
								// and IPErrorFlg are cleared, and Clrflag_forConfig re-enables the
								// button. PktCktErr itself is not cleared here.
								if (IPErrorFlg == true || PktCktErr == true)
								{
									configButtonFlgCkt = false;
									configButtonFlgPkt = false;
									IPErrorFlg = false;
									Clrflag_forConfig();
									MessageBox.Show("Invalid IPAddress", "Error");
								}
								else
								{

									// Version 18 writes through Banshee, which carries both the
									// UPSD and UCSD strings plus four PLS0 and four PLS1 values.
									Program.ConfigDat.Banshee(GeneralProfToStore, UPSD1string, UPSDstring, UCSD1string, UCSDstring, Idstring, PLS0a, PLS0b, PLS0c, PLS0d, PLS1a, PLS1b, PLS1c, PLS1d, PLST0a, PLST1a, PLST2a, PLST3a, PLST4a, PLST5a, PLST6a, PLST7a, PLST8a, PLST9a, PLST10a, PLST11a, PLST0b, PLST1b, PLST2b, PLST3b, PLST4b, PLST5b, PLST6b, PLST7b, PLST8b, PLST9b, PLST10b, PLST11b, FlgToUseEncFromFl.ToString(), PLSTPW, PLSTZ, PLSTE1, PLSTE2, PLSTD1, PLSTD2, PLSTUE, Y_tosend);
								}
							}

							else if (ModemVerToProcess == 23)
							{

								generateGeneralProfile_SHOUT_GSM_V1_1_0();
								if (IPErrorFlg == true || PktCktErr == true)
								{
									configButtonFlgCkt = false;
									configButtonFlgPkt = false;
									IPErrorFlg = false;
									Clrflag_forConfig();
									MessageBox.Show("Invalid IPAddress", "Error");
								}
								else
								{
									Program.ConfigDat.Banshee(GeneralProfToStore, UPSD1string, UPSDstring, UCSD1string, UCSDstring, Idstring, PLS0a, PLS0b, PLS0c, PLS0d, PLS1a, PLS1b, PLS1c, PLS1d, PLST0a, PLST1a, PLST2a, PLST3a, PLST4a, PLST5a, PLST6a, PLST7a, PLST8a, PLST9a, PLST10a, PLST11a, PLST0b, PLST1b, PLST2b, PLST3b, PLST4b, PLST5b, PLST6b, PLST7b, PLST8b, PLST9b, PLST10b, PLST11b, FlgToUseEncFromFl.ToString(), PLSTPW, PLSTZ, PLSTE1, PLSTE2, PLSTD1, PLSTD2, PLSTUE, Y_tosend);
								}
							}
							else if (ModemVerToProcess == 38)
							{
								generateGeneralProfile_SHOUT_3G_V1_0_0();
								if (IPErrorFlg == true || PktCktErr == true)
								{
									configButtonFlgCkt = false;
									configButtonFlgPkt = false;
									IPErrorFlg = false;
									Clrflag_forConfig();
									MessageBox.Show("Invalid IPAddress", "Error");
								}
								else
								{
									// Version 38 uses M9603_3GLisa, which takes only the two UPSD
									// strings and no UCSD strings.
									Program.ConfigDat.M9603_3GLisa(GeneralProfToStore, UPSD1string, UPSDstring, Idstring, PLS0a, PLS0b, PLS0c, PLS0d, PLS1a, PLS1b, PLS1c, PLS1d, PLST0a, PLST1a, PLST2a, PLST3a, PLST4a, PLST5a, PLST6a, PLST7a, PLST8a, PLST9a, PLST10a, PLST11a, PLST0b, PLST1b, PLST2b, PLST3b, PLST4b, PLST5b, PLST6b, PLST7b, PLST8b, PLST9b, PLST10b, PLST11b, FlgToUseEncFromFl.ToString(), PLSTPW, PLSTZ, PLSTE1, PLSTE2, PLSTD1, PLSTD2, PLSTUE, Y_tosend);
								}
							}
							else if (ModemVerToProcess == 14)
							{

								generateGeneralProfile_9602_GSM_V1_3_0();
								if (IPErrorFlg == true || PktCktErr == true)
								{
									configButtonFlgCkt = false;
									configButtonFlgPkt = false;
									IPErrorFlg = false;
									Clrflag_forConfig();
									MessageBox.Show("Invalid IPAddress", "Error");
								}
								else
								{
									// GSM9602V130 takes the fifth values PLS0e and PLS1e in
									// addition to a to d.
									Program.ConfigDat.GSM9602V130(GeneralProfToStore, UPSD1string, UPSDstring, UCSD1string, UCSDstring, Idstring, PLS0a, PLS0b, PLS0c, PLS0d, PLS0e, PLS1a, PLS1b, PLS1c, PLS1d, PLS1e, PLST0a, PLST1a, PLST2a, PLST3a, PLST4a, PLST5a, PLST6a, PLST7a, PLST8a, PLST9a, PLST10a, PLST11a, PLST0b, PLST1b, PLST2b, PLST3b, PLST4b, PLST5b, PLST6b, PLST7b, PLST8b, PLST9b, PLST10b, PLST11b, FlgToUseEncFromFl.ToString(), PLSTPW, PLSTZ, PLSTE1, PLSTE2, PLSTD1, PLSTD2, PLSTUE, Y_tosend);
								}
							}

							else if (ModemVerToProcess == 24)
							{
								// Version 24 builds its profile with the 1.2.0 generator but
								// writes through the same GSM9602V130 call as version 14.
								generateGeneralProfile_9602_GSM_V1_2_0();
								if (IPErrorFlg == true || PktCktErr == true)
								{
									configButtonFlgCkt = false;
									configButtonFlgPkt = false;
									IPErrorFlg = false;
									Clrflag_forConfig();
									MessageBox.Show("Invalid IPAddress", "Error");
								}
								else
								{
									Program.ConfigDat.GSM9602V130(GeneralProfToStore, UPSD1string, UPSDstring, UCSD1string, UCSDstring, Idstring, PLS0a, PLS0b, PLS0c, PLS0d, PLS0e, PLS1a, PLS1b, PLS1c, PLS1d, PLS1e, PLST0a, PLST1a, PLST2a, PLST3a, PLST4a, PLST5a, PLST6a, PLST7a, PLST8a, PLST9a, PLST10a, PLST11a, PLST0b, PLST1b, PLST2b, PLST3b, PLST4b, PLST5b, PLST6b, PLST7b, PLST8b, PLST9b, PLST10b, PLST11b, FlgToUseEncFromFl.ToString(), PLSTPW, PLSTZ, PLSTE1, PLSTE2, PLSTD1, PLSTD2, PLSTUE, Y_tosend);
								}
							}
							else if (ModemVerToProcess == 21)
							{

								generateGeneralProfile_BANSHEE();
								if (IPErrorFlg == true || PktCktErr == true)
								{
									configButtonFlgCkt = false;
									configButtonFlgPkt = false;
									IPErrorFlg = false;
									Clrflag_forConfig();
									MessageBox.Show("Invalid IPAddress", "Error");
								}
								else
								{
									Program.ConfigDat.Banshee(GeneralProfToStore, UPSD1string, UPSDstring, UCSD1string, UCSDstring, Idstring, PLS0a, PLS0b, PLS0c, PLS0d, PLS1a, PLS1b, PLS1c, PLS1d, PLST0a, PLST1a, PLST2a, PLST3a, PLST4a, PLST5a, PLST6a, PLST7a, PLST8a, PLST9a, PLST10a, PLST11a, PLST0b, PLST1b, PLST2b, PLST3b, PLST4b, PLST5b, PLST6b, PLST7b, PLST8b, PLST9b, PLST10b, PLST11b, FlgToUseEncFromFl.ToString(), PLSTPW, PLSTZ, PLSTE1, PLSTE2, PLSTD1, PLSTD2, PLSTUE, Y_tosend);
								}
							}
							else if (ModemVerToProcess == 34 || ModemVerToProcess == 36)
							{
								// Versions 34 and 36 share one generator and the
								// M9603_3G_BAnshee3G call, which carries UPSD strings and five
								// values per PLS group.
								generateGeneralProfile_9603_3G();
								if (IPErrorFlg == true || PktCktErr == true)
								{
									configButtonFlgCkt = false;
									configButtonFlgPkt = false;
									IPErrorFlg = false;
									Clrflag_forConfig();
									MessageBox.Show("Invalid IPAddress", "Error");
								}
								else
								{
									Program.ConfigDat.M9603_3G_BAnshee3G(GeneralProfToStore, UPSD1string, UPSDstring, Idstring, PLS0a, PLS0b, PLS0c, PLS0d, PLS0e, PLS1a, PLS1b, PLS1c, PLS1d, PLS1e, PLST0a, PLST1a, PLST2a, PLST3a, PLST4a, PLST5a, PLST6a, PLST7a, PLST8a, PLST9a, PLST10a, PLST11a, PLST0b, PLST1b, PLST2b, PLST3b, PLST4b, PLST5b, PLST6b, PLST7b, PLST8b, PLST9b, PLST10b, PLST11b, FlgToUseEncFromFl.ToString(), PLSTPW, PLSTZ, PLSTE1, PLSTE2, PLSTD1, PLSTD2, PLSTUE, Y_tosend);
								}
							}
							else if (ModemVerToProcess == 47)
							{

								// Version 47 has no IP/packet error check and writes straight
								// through SHOUT_TS_2_0_0.
								generateGeneralProfile_9603_AN();
								Program.ConfigDat.SHOUT_TS_2_0_0(GeneralProfToStore, Idstring, PLS0a, PLS0b, PLS0c, PLS0d, PLS1a, PLS1b, PLS1c, PLS1d, PLST0a, PLST1a, PLST2a, PLST3a, PLST4a, PLST5a, PLST6a, PLST7a, PLST8a, PLST9a, PLST10a, PLST11a, PLST0b, PLST1b, PLST2b, PLST3b, PLST4b, PLST5b, PLST6b, PLST7b, PLST8b, PLST9b, PLST10b, PLST11b, FlgToUseEncFromFl.ToString(), PLSTPW, PLSTZ, PLSTE1, PLSTE2, PLSTD1, PLSTD2, PLSTUE, Y_tosend);
							}
							else if (ModemVerToProcess == 35)
							{
								generateGeneralProfile_9603_RTL();
								if (IPErrorFlg == true || PktCktErr == true)
								{
									configButtonFlgCkt = false;
									configButtonFlgPkt = false;
									IPErrorFlg = false;
									Clrflag_forConfig();
									MessageBox.Show("Invalid IPAddress", "Error");
								}
								else
								{
									// UPSDvisible picks the write. When it is true, M9603_3GLisa
									// sends the UPSD strings; otherwise M9603_RTL sends the
									// profile without them.
									if (UPSDvisible)
									{
										Program.ConfigDat.M9603_3GLisa(GeneralProfToStore, UPSD1string, UPSDstring, Idstring, PLS0a, PLS0b, PLS0c, PLS0d, PLS1a, PLS1b, PLS1c, PLS1d, PLST0a, PLST1a, PLST2a, PLST3a, PLST4a, PLST5a, PLST6a, PLST7a, PLST8a, PLST9a, PLST10a, PLST11a, PLST0b, PLST1b, PLST2b, PLST3b, PLST4b, PLST5b, PLST6b, PLST7b, PLST8b, PLST9b, PLST10b, PLST11b, FlgToUseEncFromFl.ToString(), PLSTPW, PLSTZ, PLSTE1, PLSTE2, PLSTD1, PLSTD2, PLSTUE, Y_tosend);
									}
									else
									{
										Program.ConfigDat.M9603_RTL(GeneralProfToStore, Idstring, PLS0a, PLS0b, PLS0c, PLS0d, PLS1a, PLS1b, PLS1c, PLS1d, PLST0a, PLST1a, PLST2a, PLST3a, PLST4a, PLST5a, PLST6a, PLST7a, PLST8a, PLST9a, PLST10a, PLST11a, PLST0b, PLST1b, PLST2b, PLST3b, PLST4b, PLST5b, PLST6b, PLST7b, PLST8b, PLST9b, PLST10b, PLST11b, FlgToUseEncFromFl.ToString(), PLSTPW, PLSTZ, PLSTE1, PLSTE2, PLSTD1, PLSTD2, PLSTUE, Y_tosend);
									}
								}
							}
							else if (ModemVerToProcess == 22 || ModemVerToProcess == 49)
							{

								// Versions 22, 37, 41 to 43, 46 and 33 use different generators,
								// but each writes through the same SHOUT_TS_2_0_0 argument list.
								generateGeneralProfile_SHOUT_TS_V2_0_0();
								Program.ConfigDat.SHOUT_TS_2_0_0(GeneralProfToStore, Idstring, PLS0a, PLS0b, PLS0c, PLS0d, PLS1a, PLS1b, PLS1c, PLS1d, PLST0a, PLST1a, PLST2a, PLST3a, PLST4a, PLST5a, PLST6a, PLST7a, PLST8a, PLST9a, PLST10a, PLST11a, PLST0b, PLST1b, PLST2b, PLST3b, PLST4b, PLST5b, PLST6b, PLST7b, PLST8b, PLST9b, PLST10b, PLST11b, FlgToUseEncFromFl.ToString(), PLSTPW, PLSTZ, PLSTE1, PLSTE2, PLSTD1, PLSTD2, PLSTUE, Y_tosend);
							}
							else if (ModemVerToProcess == 37)
							{

								generateGeneralProfile_SHOUT_TS_1S_V1_0_0();
								Program.ConfigDat.SHOUT_TS_2_0_0(GeneralProfToStore, Idstring, PLS0a, PLS0b, PLS0c, PLS0d, PLS1a, PLS1b, PLS1c, PLS1d, PLST0a, PLST1a, PLST2a, PLST3a, PLST4a, PLST5a, PLST6a, PLST7a, PLST8a, PLST9a, PLST10a, PLST11a, PLST0b, PLST1b, PLST2b, PLST3b, PLST4b, PLST5b, PLST6b, PLST7b, PLST8b, PLST9b, PLST10b, PLST11b, FlgToUseEncFromFl.ToString(), PLSTPW, PLSTZ, PLSTE1, PLSTE2, PLSTD1, PLSTD2, PLSTUE, Y_tosend);
							}
							else if (ModemVerToProcess == 41 || ModemVerToProcess == 42 || ModemVerToProcess == 43 || ModemVerToProcess == 46)
							{

								generateGeneralProfile_SHOUT_TSSA_V1_0_0();
								Program.ConfigDat.SHOUT_TS_2_0_0(GeneralProfToStore, Idstring, PLS0a, PLS0b, PLS0c, PLS0d, PLS1a, PLS1b, PLS1c, PLS1d, PLST0a, PLST1a, PLST2a, PLST3a, PLST4a, PLST5a, PLST6a, PLST7a, PLST8a, PLST9a, PLST10a, PLST11a, PLST0b, PLST1b, PLST2b, PLST3b, PLST4b, PLST5b, PLST6b, PLST7b, PLST8b, PLST9b, PLST10b, PLST11b, FlgToUseEncFromFl.ToString(), PLSTPW, PLSTZ, PLSTE1, PLSTE2, PLSTD1, PLSTD2, PLSTUE, Y_tosend);
							}
							else if (ModemVerToProcess == 33)
							{

								generateGeneralProfile_SHOUT_TS_One_V1_0_0();
								Program.ConfigDat.SHOUT_TS_2_0_0(GeneralProfToStore, Idstring, PLS0a, PLS0b, PLS0c, PLS0d, PLS1a, PLS1b, PLS1c, PLS1d, PLST0a, PLST1a, PLST2a, PLST3a, PLST4a, PLST5a, PLST6a, PLST7a, PLST8a, PLST9a, PLST10a, PLST11a, PLST0b, PLST1b, PLST2b, PLST3b, PLST4b, PLST5b, PLST6b, PLST7b, PLST8b, PLST9b, PLST10b, PLST11b, FlgToUseEncFromFl.ToString(), PLSTPW, PLSTZ, PLSTE1, PLSTE2, PLSTD1, PLSTD2, PLSTUE, Y_tosend);
							}

							else if (ModemVerToProcess == 31)
							{
								generateGeneralProfile_SARLINK();
								// GSMSarlink takes only two values per PLS group, PLST0a and
								// PLST6a to PLST11a, and no "b" PLST values.
								Program.ConfigDat.GSMSarlink(GeneralProfToStore, Idstring, PLS0a, PLS0b, PLS1a, PLS1b, PLST0a, PLST6a, PLST8a, PLST9a, PLST10a, PLST11a, FlgToUseEncFromFl.ToString(), PLSTPW, PLSTZ, PLSTE1, PLSTE2, PLSTD1, PLSTD2, PLSTUE, Y_tosend);
							}
							else if (ModemVerToProcess == 40)
							{
								generateGeneralProfile_SANDDOLLAR();
								// SANDDOLLAR takes no general profile string, no "b" PLST values
								// and no PLSTD1/PLSTD2 decryption fields.
								Program.ConfigDat.SANDDOLLAR(Idstring, PLS0a, PLS0b, PLS0c, PLS0d, PLS1a, PLS1b, PLS1c, PLS1d, PLST0a, PLST1a, PLST2a, PLST3a, PLST4a, PLST5a, PLST6a, PLST7a, PLST8a, PLST9a, PLST10a, PLST11a, FlgToUseEncFromFl.ToString(), PLSTPW, PLSTZ, PLSTE1, PLSTE2, PLSTUE, Y_tosend);
							}
						}
						else if (ModemVerToProcess == 28 || ModemVerToProcess == 29)
						{
							// checkflagstatus() yields 0 when nothing is missing and 1 to 7 to say
							// which of the ACL PIN, Lock PIN and configuration password are
							// missing. Each of 1 to 7 shows a message and clears ConfiginProgress.
							// Any other value matches no case and leaves ConfiginProgress as set
							// above.
							switch (checkflagstatus())
							{
							case 0:
								generateGeneralProfile_SHOUT_Nano1_5_0();
								ConfiginProgress = true;
								// The seven generated commands are passed first, in the order
								// password, ACL PIN, lock PIN, then the three retry forms, then
								// ACLSET. A retry form is "1" when the old and new values match.
								Program.ConfigDat.SHOUT_NanoTs(generateCpass(), generateAclpin(), generateLockpin(), generateCpass_RetryNewpin(), generateAclpin_RetryNewpin(), generateLockpin_RetryNewpin(), generateAclset(), PLS0a, PLS0b, PLS0c, PLS0d, PLS0e, FlgToUseEncFromFl.ToString(), PLSTPW, PLSTZ, PLSTE1, PLSTE2, PLSTD1, PLSTD2, PLSTUE);
								break;
							case 1:
								MessageBox.Show("The ACL PIN, Lock PIN and Configuration Password has to be entered to configure modem.", "Error");
								ConfiginProgress = false;
								break;
							case 2:
								MessageBox.Show("The ACL PIN has to be entered to configure modem.", "Error");
								ConfiginProgress = false;
								break;
							case 3:
								MessageBox.Show("The Lock PIN has to be entered to configure modem.", "Error");
								ConfiginProgress = false;
								break;
							case 4:
								MessageBox.Show("The ACL PIN and Lock PIN has to be entered to configure modem.", "Error");
								ConfiginProgress = false;
								break;
							case 5:
								MessageBox.Show("The Configuration Password has to be entered to configure modem.", "Error");
								ConfiginProgress = false;
								break;
							case 6:
								MessageBox.Show("The Configuration Password and ACL PIN has to be entered to configure modem.", "Error");
								ConfiginProgress = false;
								break;
							case 7:
								MessageBox.Show("The Configuration Password and Lock PIN has to be entered to configure modem.", "Error");
								ConfiginProgress = false;
								break;
							}
							// Re-enabled after the switch whatever the result, so both a sent
							// config and a missing-PIN message leave the button usable.
							Config_Button.Enabled = true;
						}
					}
					else
					{
						// Version 17 skips all profile generation and hands the button state to
						// ConfigButtonUpdate.
						ConfigButtonUpdate();
					}
				}
				else
				{
					// The button was never disabled on this path; setting it again keeps it usable
					// after the warning.
					Config_Button.Enabled = true;
					MessageBox.Show("Space is an invalid input in SMS destination.", "Warning");
				}
			}
			else
			{
				// When the port is not connected, only the message appears; button state and
				// ConfiginProgress are left untouched.
				MessageBox.Show("Modem is not connected.");
			}
		}


		/// <summary>
		/// Undoes the in-progress state after a failed IP validation. It also tells the terminal
		/// screen that the config form is no longer open.
		/// </summary>
		private void Clrflag_forConfig()
		{
			Program.terminalScreenForm.IsConfigFormOpen = false;
			Config_Button.Enabled = true;
			ConfiginProgress = false;

		}


		/// <summary>
		/// The class goes in double quotes and the PIN in single quotes. For example, class "x" and
		/// PIN 1234 give AT^ACLSET="x",'1234'.
		/// </summary>
		private string generateAclset()
		{
			return "AT^ACLSET=\"" + ACLSET_class + "\",'" + newAclpin + "'";
		}
		/// <summary>
		/// The old PIN comes first, then the new one. For example, old 0000 and new 1234 give
		/// AT^ACLPIN='0000','1234'.
		/// </summary>
		private string generateAclpin()
		{
			return "AT^ACLPIN='" + oldAclpin + "','" + newAclpin + "'";
		}
		/// <summary>
		/// When the PINs differ, it repeats the command with the new PIN in both slots (old 0000,
		/// new 1234 gives AT^ACLPIN='1234','1234'). When they are equal, it returns the literal "1"
		/// instead of a command.
		/// </summary>
		private string generateAclpin_RetryNewpin()
		{
			if (oldAclpin != newAclpin)
			{
				return "AT^ACLPIN='" + newAclpin + "','" + newAclpin + "'";
			}
			else
			{
				return "1";

			}


		}

		/// <summary>
		/// Same layout as the PIN commands: AT^CPASS='old','new' with both values in single quotes.
		/// </summary>
		private string generateCpass()
		{
			return "AT^CPASS='" + oldcpass + "','" + newcpass + "'";
		}
		/// <summary>
		/// Returns AT^CPASS with newcpass in both slots when the passwords differ, and "1" when
		/// they match.
		/// </summary>
		private string generateCpass_RetryNewpin()
		{
			if (oldcpass != newcpass)
			{
				return "AT^CPASS='" + newcpass + "','" + newcpass + "'";
			}
			else
			{
				return "1";

			}
		}
		/// <summary>
		/// Builds AT^LOCKPIN='old','new' from oldLockpin and newLockpin.
		/// </summary>
		private string generateLockpin()
		{
			return "AT^LOCKPIN='" + oldLockpin + "','" + newLockpin + "'";
		}
		/// <summary>
		/// This follows the same rule as the ACL retry. It compares oldLockpin with newLockpin and
		/// returns "1" when they are equal.
		/// </summary>
		private string generateLockpin_RetryNewpin()
		{
			// When the PINs differ, the new lock PIN is placed in both slots of the command.
			if (oldLockpin != newLockpin)
			{
				return "AT^LOCKPIN='" + newLockpin + "','" + newLockpin + "'";
			}
			else
			{
				return "1";

			}
		}
		/// <summary>
		/// Appends the new password to both &amp;W0 and &amp;W1. For example, newcpass abc gives
		/// &amp;W0,'abc'&amp;W1,'abc'.
		/// </summary>
		private string generateEnd()
		{
			return "&W0,'" + newcpass + "'&W1,'" + newcpass + "'";
		}


		/// <summary>
		/// Produces exactly the same string as generateEnd.
		/// </summary>
		private string generateEndEnc()
		{
			return "&W0,'" + newcpass + "'&W1,'" + newcpass + "'";
		}

		/// <summary>
		/// Picks the write prefix from two flags. "&amp;WT" is used only when S2_7Flag is false and
		/// S0_1Flag is true; every other combination gives "&amp;W". For example, s = "0" gives
		/// "&amp;WT0" or "&amp;W0".
		/// </summary>
		private string Tosend(string s)
		{
			if (S2_7Flag == false && S0_1Flag == true)
			{
				return "&WT" + s;
			}
			else
			{
				return "&W" + s;
			}


		}

		/// <summary>
		/// Returns true for any version number outside the 23 listed, including unlisted numbers.
		/// For example, 50, 16, 12, 31, 40, 28 and 29 count as old here even though
		/// Config_Button_Click has branches for them.
		/// </summary>
		private bool oldModem()
		{
			if (ModemVerToProcess != 24 && ModemVerToProcess != 14 && ModemVerToProcess != 18 && ModemVerToProcess != 23 && ModemVerToProcess != 38 && ModemVerToProcess != 21 && ModemVerToProcess != 22 && ModemVerToProcess != 49 && ModemVerToProcess != 33 && ModemVerToProcess != 37 && ModemVerToProcess != 41 && ModemVerToProcess != 42 && ModemVerToProcess != 43 && ModemVerToProcess != 46 && ModemVerToProcess != 17 && ModemVerToProcess != 30 && ModemVerToProcess != 45 && ModemVerToProcess != 48 && ModemVerToProcess != 52 && ModemVerToProcess != 34 && ModemVerToProcess != 36 && ModemVerToProcess != 35 && ModemVerToProcess != 47)
			{
				return true;
			}
			return false;
		}


		private void ConfigurationForm_FormClosing(System.Object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			// The version-specific handling only runs while the port is connected and not marked
			// disconnected; otherwise control goes straight to the final checks.
			if (Program.terminalScreenForm.IsPortConnected && !Program.terminalScreenForm.IsPortDisConnected)
			{
				// Cancels the close while ConfiginProgress is set, so the user cannot close
				// mid-write. A missing-PIN case or Clrflag_forConfig clears the flag.
				if (ConfiginProgress)
				{
					e.Cancel = true;
					System.Windows.Forms.MessageBox.Show("Configuration in progress. Please wait.", "Warning");
					return;
				}

				// For old modems, a close with UpdateConfigComp false and Command_Flg set is
				// cancelled and the CMDWarning_Form is shown. In all other cases the interval
				// timer is stopped and the closed status is raised.
				if (oldModem())
				{
					if (Program.UpdateConfigComp == false)
					{
						if (Command_Flg == false)
						{
							mswIntervalUpdate_Timer.Enabled = false;
						}
						else
						{
							e.Cancel = true;
							WarningForm = new CMDWarning_Form();
							WarningForm.Show(this);
							return;
						}
					}
					else if (Program.UpdateConfigComp == true)
					{
						mswIntervalUpdate_Timer.Enabled = false;
					}
					this.ToIndicateFormStatus(false);
				}
				else
				{

					// Newer modems notify the terminal screen that a close is in progress. Version
					// 30 sends the _AB close command, and the rest send CloseConfigurationCommand
					// only when UpdateConfigComp is false and the version is not one of 22, 49,
					// 33, 37, 41, 42, 43, 46 or 17.
					Program.terminalScreenForm.ConfigWinCloInProgress(true);
					if (((ModemVerToProcess == 30)))
					{
						CloseConfigurationCommand_AB();
					}

					else if (ModemVerToProcess != 22 && ModemVerToProcess != 49 && ModemVerToProcess != 33 && ModemVerToProcess != 37 && ModemVerToProcess != 41 && ModemVerToProcess != 42 && ModemVerToProcess != 43 && ModemVerToProcess != 46 && ModemVerToProcess != 17 && Program.UpdateConfigComp == false)
					{
						CloseConfigurationCommand();
					}
				}
			}
			// Unless the whole application is exiting or the owner form is closing, the status
			// event is raised and the command dictionary emptied. For an old modem this can raise
			// the event a second time.
			if (!Program.exitApplication && e.CloseReason != CloseReason.FormOwnerClosing)
			{
				this.ToIndicateFormStatus(false);
				this.ListOfCommands_Dict.Clear();
				e.Cancel = false;
				return;
			}
			e.Cancel = false;
		}


		/// <summary>
		/// Close() fires ConfigurationForm_FormClosing, so every check there also applies to this
		/// button.
		/// </summary>
		public void Close_Button_Click(System.Object sender, System.EventArgs e)
		{
			this.Close();
		}


		/// <summary>
		/// Packs the flag into ConfigFormCloseEventArgs and raises ConfigFormCloseUpdated; the null
		/// check skips the call when no handler is attached.
		/// </summary>
		private void ToIndicateFormStatus(bool ConfigStatusFlag)
		{
			ConfigFormCloseEventArgs e = new ConfigFormCloseEventArgs(ConfigStatusFlag);
			if (this.ConfigFormCloseUpdated != null)
			{
				this.ConfigFormCloseUpdated(this, e);
			}
		}
		/// <summary>
		/// Forwards the received text unchanged to sendATCommands.
		/// </summary>
		private void TransferEncryption(object parentForm, TransferText transferText)
		{
			string text = transferText.myText;

			this.sendATCommands(text);

		}

		/// <summary>
		/// Fills the encryption fields that the ConfigDat calls take. A null or empty ency_pw only
		/// clears FlgToUseEncFromFl and leaves PLSTPW, PLSTZ and the E/D/UE fields with whatever
		/// values they held.
		/// </summary>
		private void Ecryption_setting()
		{
			if (ency_pw == null || ency_pw == "")

			{
				FlgToUseEncFromFl = false;
			}
			else
			{
				FlgToUseEncFromFl = true;
				PLSTPW = ency_pw;
				PLSTZ = zero;

				// When encryptstring contains the sequence ',' followed by two quotes, both PLSTE
				// fields are set empty; otherwise both get the same full string.
				if (encryptstring.IndexOf("',''") != -1)
				{
					encryptstring.IndexOf("',''");
					PLSTE1 = "";
					PLSTE2 = "";
				}
				else
				{
					PLSTE1 = encryptstring;
					PLSTE2 = encryptstring;

				}

				// The decryption string follows the same rule, filling PLSTD1 and PLSTD2 with the
				// same value or blanking both.
				if (decryptionstring.IndexOf("',''") != -1)
				{
					decryptionstring.IndexOf("',''");
					PLSTD1 = "";

					PLSTD2 = "";
				}
				else
				{
					PLSTD1 = decryptionstring;
					PLSTD2 = decryptionstring;
				}
				PLSTUE = ue;
			}
		}
	}
}
