/*
 * Reconfigures the configuration form for the device type in ModemVerToProcess by showing, hiding,
 * moving, resizing and reparenting its controls. ChangeforSP0and1 is the entry point. It runs
 * ChangeforSP0and1_Common1, then at most one modem-specific step chosen by that integer, then
 * ChangeforSP0and1_Common2, and finally a few per-modem touch-ups. Later steps often assign the
 * same properties as earlier ones, so the call order decides the final layout. Common1 also
 * rebuilds the tab list, so any tab added after it is appended behind its five pages. The Other_
 * methods layer extra per-modem changes onto that layout.
 */
using System.Windows.Forms;
using System.Drawing;
namespace SatTerm
{
	public partial class ConfigurationForm : Form
	{
		/// <summary>
		/// First shared layout pass: resets tab colours, hides controls this profile does not use,
		/// and rebuilds the tab list from scratch. It has to run before any code that adds tab
		/// pages, because the TabPages.Clear below would drop those pages again.
		/// </summary>
		private void ChangeforSP0and1_Common1()
		{
			// Set before any control is changed, so the flag is already true while the rest of the
			// layout is applied.
			S0_1Flag=true;

			Interval_Tab.BackColor = SystemColors.Control;
			Motion_Tab.BackColor = SystemColors.Control;
			Encryption_Tab.BackColor = SystemColors.Control;
			Misc_Tab.BackColor = SystemColors.Control;
			Display_Tab.BackColor = SystemColors.Control;
			Tracking_Tab.BackColor = SystemColors.Control;
			PG_Tab.BackColor = SystemColors.Control;
			IO_Tab.BackColor = SystemColors.Control;
			Geofence_Tab.BackColor = SystemColors.Control;
			Link_Tab.BackColor = SystemColors.Control;
			Normal_Link_Frame.BackColor = SystemColors.Control;
			GSM_Tab.BackColor = SystemColors.Control;
			PKTS_Tab.BackColor=SystemColors.Control;


			this.msbDuration_Panel.Visible = true;
			this.NEState_PageControl_InConfig.Visible = false;
			LP_TMD_Panel.Visible = false;

			ACCEL_Panel.Visible = false;
			ALTMH_Panel.Visible = false;
			TBR_Frame_In_Config.Visible = false;
			TTKT_Frame_In_Config.Visible = false;
			Cal_Panel.Visible = false;
			signalingPin_Frame_InConfiguration.Visible = false;
			BufferSendReport_Frame_InConfiguration.Visible = false;

			encryptionSBDP1_Label.Visible = false;
			encryptionSBDP2_Label.Visible = false;
			encryptionSMSP1_Label.Visible = false;
			encryptionSMSP2_Label.Visible = false;
			encryptionDATAP1_Label.Visible = false;
			encryptionDATAP2_Label.Visible = false;


			// PT_Panel and SP_Panel share the row at y 7, side by side at x 15 and x 220.
			PT_Panel.Location = new Point(15,7);
			SP_Panel.Location = new Point(220,7);

			MotionSenRpt_Panel.Size = new Size(347, 81);

			ShockPanel.Location = new Point(3, 325);
			ShockPanel.Size = new Size(347, 113);

			Configuration_TabControl.Visible = true;
			SMS_Label.Visible = false;

			NAVS_Panel.Visible = false;
			MailBxCk_Frame.Visible = false;
			TimeZone_Panel.Visible = false;
			TimeFormat_Panel.Visible = false;
			DateFormat_Panel.Visible = false;
			MailBoxCk_Panel.Visible = false;
			IridiumPanel.Visible = false;
			SMSRU_Panel.Visible = false;
			// Startup_Panel is shown here and positioned later in Common2, at y 115 on Misc_Tab.
			Startup_Panel.Visible = true;
			Trkm_Panel.Visible = false;
			STLAON_Panel.Visible = false;
			intervalState_PageControlNormal.cal_Panel.Visible = false;
			PNAV_Panel.Visible = true;

			PG_Panel.Location = new System.Drawing.Point(3, 113);

			LEDAwkEmerdisp_Panel.Visible = false;
			PwrAlwOn_Panel.Visible = false;

            // Clearing first leaves exactly Misc, Tracking, Motion, Display and PG, in that order,
            // whatever pages were present before. Add only appends, so index 0 stays Misc_Tab,
            // which is the page Common2 later selects with SelectTab(0).
            Configuration_TabControl.TabPages.Clear();
			Configuration_TabControl.TabPages.Add(Misc_Tab);
			Configuration_TabControl.TabPages.Add(Tracking_Tab);
			Configuration_TabControl.TabPages.Add(Motion_Tab);
			Configuration_TabControl.TabPages.Add(Display_Tab);
			Configuration_TabControl.TabPages.Add(PG_Tab);

			// LP_GAO_Panel and LP_StartUpMode_Panel move into Tracking_Tab. With LP_RMF_Panel (y
			// 9, set in Common2) and Datalog_Panel they form a column at y 9, 51, 93 and 136, each
			// 36 high, with 6 to 7 px gaps (9+36=45, next at 51).
			LP_GAO_Panel.Visible = true;
			LP_GAO_Panel.Parent = Tracking_Tab;
			LP_GAO_Panel.Location = new Point(3, 51);
			LP_GAO_Panel.Size = new Size(347, 36);
			LP_GAO_Radio_Yes.Location = new Point(132, 5);
			LP_GAO_Radio_No.Location = new Point(220, 5);
			
			LP_StartUpMode_Panel.Visible = true;
			LP_StartUpMode_Panel.Parent = Tracking_Tab;
			LP_StartUpMode_Panel.Location = new Point(3, 93);
			LP_StartUpMode_Panel.Size = new Size(347, 36);
			StartUpMode_Radio_Command.Location = new Point(132, 10);
			StartUpMode_Radio_Tracking.Location = new Point(220, 10);
			
			Datalog_Panel.Visible = true;
			Datalog_Panel.Location = new Point(3, 136);
			Datalog_Panel.Size = new Size(347, 36);
			
            // The msa panel and checkbox are made visible on all three interval page controls
            // (Normal, Test, Emergency) alike.
            intervalState_PageControlNormal.msa_Panel.Visible = true;
            intervalState_PageControlNormal.msa_CheckBox.Visible = true;
            intervalState_PageControlTest.msa_Panel.Visible = true;
            intervalState_PageControlTest.msa_CheckBox.Visible = true;
            intervalState_PageControlEmer.msa_Panel.Visible = true;
            intervalState_PageControlEmer.msa_CheckBox.Visible = true;

			EmerOutputPin_Panel.Visible = false;

			Display_Tab.Text = "LED";

            // Setting true then false leaves both radio buttons unchecked. Checked raises
            // CheckedChanged only when its value actually changes, so the pair guarantees at least
            // one change event per button whatever its starting state.
            TCPRadioButton.Checked = true;
            TCPRadioButton.Checked = false;
            SMSRadioButton.Checked = true;
            SMSRadioButton.Checked = false;
		
			// All four S panels are shown and stacked at y 13, 100, 185 and 270; Common2 assigns
			// the same positions again.
			S0_Panel.Visible = true;
			S1_Panel.Visible = true;
			S2_Panel.Visible = true;
			S3_Panel.Visible = true;

			S0_Panel.Location = new Point(3, 13);
			S1_Panel.Location = new Point(3, 100);
			S2_Panel.Location = new Point(3, 185);
			S3_Panel.Location = new Point(3, 270);
			COT_Panel.Visible = false;

			// motionSensorWait_Motion2 is taken out of the Normal interval page control and hosted
			// on Motion_Tab at y 200. Its inner MSW_Panel is pinned to (0,0) without a border, so
			// no second frame appears inside the host.
			intervalState_PageControlNormal.motionSensorWait_Motion2.Parent = Motion_Tab;
			intervalState_PageControlNormal.motionSensorWait_Motion2.Location = new Point(3, 200);
			intervalState_PageControlNormal.motionSensorWait_Motion2.Size =	new Size(347, 50);

			intervalState_PageControlNormal.motionSensorWait_Motion2.Visible = true;
            intervalState_PageControlNormal.motionSensorWait_Motion2.msw_TextBox.Location = new Point(3,12);
            intervalState_PageControlNormal.motionSensorWait_Motion2.msw_CSpinEdit .Location= new Point(130,9);
            intervalState_PageControlNormal.motionSensorWait_Motion2.msw_StaticText.Location= new Point(185,12);
			intervalState_PageControlNormal.motionSensorWait_Motion2.cal0Motion_StaticText.Visible = false;

			intervalState_PageControlNormal.motionSensorWait_Motion2.MSW_Panel.Size = new Size(338, 45);
			intervalState_PageControlNormal.motionSensorWait_Motion2.MSW_Panel.Location = new Point(0,0);
			intervalState_PageControlNormal.motionSensorWait_Motion2.MSW_Panel.BorderStyle = System.Windows.Forms.BorderStyle.None;		
		}
		/// <summary>
		/// Second shared layout pass, run after the modem-specific step. Every property it assigns
		/// overrides what that step set on the same control; for example, Pwrupdelay_frame,
		/// ACL_Panel and ALTMGuess_Panel end hidden and ICV_Panel ends shown. It mainly arranges
		/// Tracking_Tab, Misc_Tab, Encryption_Tab, the geofence frames and the destination panel.
		/// </summary>
		private void ChangeforSP0and1_Common2()
		{
			SP_Panel.Visible = true;
			PT_Panel.Visible = true;

			QFR_Panel.Visible = false;
			QRR_Panel.Visible = false;
			ERF_Panel.Visible = false;

			LP_RMF_Panel.Visible = true;
			LP_RMF_Panel.Parent = Tracking_Tab;
			LP_RMF_Panel.Location = new Point(3, 9);
			LP_RMF_Panel.Size = new Size(347, 36);

			ALTMGuess_Panel.Visible = false;

			// BIGR_Panel is parked on Tracking_Tab at y 223 but kept hidden. N_Panel and T_Panel
			// become its children, in rows at y 30 and y 50.
			BIGR_GSM_Panel.Visible = false;
			BIGR_Panel.Visible = false;
			BIGR_Panel.Parent = Tracking_Tab;
			BIGR_Panel.Location = new Point(3, 223);
			BIGR_Panel.Size = new Size(347,100);
			BIGR_ComboBox.Visible = false;
			N_Panel.Parent = BIGR_Panel;
			N_Panel.Location = new Point(66, 30);
			T_Panel.Parent = BIGR_Panel;
			T_Panel.Location = new Point(66, 50);
			E_Panel.Location = new Point(66, 70);

			
			NTP_Panel.Size = new Size(347, 36);
			ETP_Panel.Size = new Size(347, 36);
			TTP_Panel.Size = new Size(347, 36);

			TRF_Panel.Location = new Point(3, 330);
			TRF_Panel.Visible = false;
			ERF_Text_Title.Text = "Report Flood";
            
			// LP_Password_Panel (y 9) and the success-request frame (y 10) both sit at the top of
			// Misc_Tab; only the frame is visible after this pass.
			LP_Password_Panel.Visible = false;
			LP_Password_Panel.Parent = Misc_Tab;
			RUP_Text_Title.Location = new Point(5, 3);
			RUP_Edit.Location =  new Point(149, 9);
	
			LP_Password_Panel.Location = new Point(3, 9);
			LP_Password_Panel.Size = new Size(347, 36);

			successfulSendReq_Frame_InConfiguration.Visible=true;
			successfulSendReq_Frame_InConfiguration.Parent = Misc_Tab;
			successfulSendReq_Frame_InConfiguration.Location = new Point(3, 10);

			IdentifierInReport_Frame.Visible = false;
			IdentifierInReport_Frame.Parent = Misc_Tab;
			IdentifierInReport_Frame.Location = new Point(3, 53);
			ID_Radiogroup_Panel.Location = new Point(5, 23);
			ID_Radiogroup_Panel.BorderStyle = System.Windows.Forms.BorderStyle.None;

			IdentifierInReport_Frame.Size = new Size(347, 124);
			IDChar_Panel.Location = new Point(5, 70);
			IDChar_Panel.BorderStyle = System.Windows.Forms.BorderStyle.None;

			StartInfoYes_RadioButton.Location = new Point(148, 10);
			StartInfoNo_RadioButton.Location = new Point(232, 10);

			// Misc_Tab column: Startup at y 115 and PowerState at y 159, each about 36 high.
			// Pwrupdelay_frame is kept at y 275 but hidden.
			Startup_Panel.Location = new Point(3, 115);
			Startup_Panel.Size = new Size(347, 37);
			PowerState_Panel.Location = new Point(3, 159);
			PowerState_Panel.Size = new Size(347, 36);


			Pwrupdelay_frame.Parent  = Misc_Tab;
			Pwrupdelay_frame.Location  = new Point(3, 275);
			Pwrupdelay_frame.Visible	= false;

			// The NTE state page control is moved into Interval_Tab at (9,9) and shown.
			NTEState_PageControl.Visible = true;
			NTEState_PageControl.Parent = Interval_Tab;
			NTEState_PageControl.Location = new Point(9, 9);

			// AutoScroll lets these two tabs scroll when their stacked panels extend past the
			// visible area.
			Misc_Tab.AutoScroll = true;

			Tracking_Tab.AutoScroll = true;

			// The success-request frame is relaid as a 347×100 frame holding a 200×70 radio panel.
			// The second and third options, relabelled "At Least One Attempt" and "Success", sit
			// at y 25 and y 45, 20 px apart.
			successfulSendReq_Frame_InConfiguration.ssr_RadioPanel.Size	= new Size(200,70);
			successfulSendReq_Frame_InConfiguration.ssr0_RadioButton.Text = "Off";
			successfulSendReq_Frame_InConfiguration.Size = new Size(347, 100);
			successfulSendReq_Frame_InConfiguration.ssr1_RadioButton.Location = new Point(7,25);
			successfulSendReq_Frame_InConfiguration.ssr1_RadioButton.Text = "At Least One Attempt";
			successfulSendReq_Frame_InConfiguration.ssr2_RadioButton.Location = new Point(7,45);
			successfulSendReq_Frame_InConfiguration.ssr2_RadioButton.Text = "Success";
			successfulSendReq_Frame_InConfiguration.ssr_StaticLabel.Location = new Point (4,3);
			successfulSendReq_Frame_InConfiguration.ssr_RadioPanel.Location = new Point(4,21);

			ICV_Panel.Visible = true;
			SamePlaceSkipRep_Frame_In_Config.Visible = false;
			ACL_Panel.Visible =	false;

			// Items are cleared before adding so repeated calls do not duplicate "Off" and "On".
			// SelectedIndex is set only after AddRange, because index 0 would be out of range on
			// an empty list; the box ends showing "Off".
			CD_ComboBox.Items.Clear();
			CD_TextBox.Text = "Stream NMEA";
			CD_ComboBox.Items.AddRange(new object[] {
						 "Off","On"});
			CD_ComboBox.Size = new System.Drawing.Size(60, 20);
			CD_ComboBox.SelectedIndex = 0;


			// Encryption_Frame is moved into Encryption_Tab. Common1 hid the per-channel
			// SBD/SMS/DATA labels, leaving the two state labels at y 9 and y 30 beside the Change
			// button.
			Encryption_Frame.Visible =	true;
			Encryption_Frame.Parent = Encryption_Tab;
			Encryption_Frame.Location = new Point(3, 3);
			Encryption_Frame.Size = new Size(347, 60);
			
			encryptionStateP1_Label.Location = new Point(6, 9);
			encryptionStateP2_Label.Location = new Point(6, 30);
			
			Change_Button.Location = new Point(234, 12);

			S0_Panel.Location = new Point(3, 13);
			S1_Panel.Location = new Point(3, 100);
			S2_Panel.Location = new Point(3, 185);
			S3_Panel.Location = new Point(3, 270);
			EmerSw_Panel.Visible = false;
			S3_Panel.Visible = true;

			// The three geofence frames get the same treatment: a new title, hidden maximum-value
			// labels and "never" option, and the continuous option moved to (28,28). Only the
			// Emergency title is wider (194 px against 180), to fit its longer text.
			GeofenceNormal_Frame.tbrTitle_StaticText.Text = "Geofence check frequency - Normal";
			GeofenceNormal_Frame.tbrTitle_StaticText.Size = new Size(180,13);
			GeofenceNormal_Frame.tbrMaxValueHrs_StaticText.Visible = false;
			GeofenceNormal_Frame.tbrMaxValueMins_StaticText.Visible = false;
			GeofenceNormal_Frame.tbrContinuous_RadioButton.Location = new Point(28, 28);
			GeofenceNormal_Frame.tbrnever_RadioButton.Visible = false;

			GeofenceTest_Frame.tbrTitle_StaticText.Text = "Geofence check frequency - Test";
			GeofenceTest_Frame.tbrTitle_StaticText.Size = new Size(180,13);
			GeofenceTest_Frame.tbrMaxValueHrs_StaticText.Visible = false;
			GeofenceTest_Frame.tbrMaxValueMins_StaticText.Visible = false;
			GeofenceTest_Frame.tbrContinuous_RadioButton.Location = new Point(28, 28);
			GeofenceTest_Frame.tbrnever_RadioButton.Visible = false;

			GeofenceEmer_Frame.tbrTitle_StaticText.Text = "Geofence check frequency - Emergency";
			GeofenceEmer_Frame.tbrTitle_StaticText.Size = new Size(194,13);
			GeofenceEmer_Frame.tbrMaxValueHrs_StaticText.Visible = false;
			GeofenceEmer_Frame.tbrMaxValueMins_StaticText.Visible = false;
			GeofenceEmer_Frame.tbrContinuous_RadioButton.Location = new Point(28, 28);
			GeofenceEmer_Frame.tbrnever_RadioButton.Visible = false;

			// SMSType_Panel and PhCode_numericUpDown are reparented into DCD_Panel, so their
			// locations are now relative to that panel.
			SMSType_Panel.Parent = DCD_Panel;
			SMSType_Panel.Location = new Point(2, 17);

			PhCode_numericUpDown.Parent = DCD_Panel;
			PhCode_numericUpDown.Location = new Point(75,40);

			textBox22.Visible = false;
			DataDralavia_Textbox.Text = "SMS Phone";
			DataDralavia_Textbox.Size = new Size(57,13);
			PhEml_TextBox.Text = "SMS Email";

			SmsPhone_RadioButton.Visible = false;
			SmsEmail_RadioButton.Visible = false;

			DataDralavia_Textbox.Location = new System.Drawing.Point(4 , 43);
			DCDestination_TextBox.Location = new Point(121, 39);
			PhEml_TextBox.Location = new Point(3,16);
			Ph_EmailTextBox.Location = new Point(121, 11);		
			LimPh_Email_TextBox.Location = new Point(281, 16);						
			textBox25.Location = new Point(281, 36);

            // Selects the first tab (Misc_Tab after Common1's rebuild) and then calls the change
            // handler directly. This makes the handler's logic run even when index 0 was already
            // selected and no event fires; the handler receives null as its event args.
            Configuration_TabControl.SelectTab(0);
			
			SetallIcons_Button.Visible = false;
			SetnoneIcons_Button.Visible = false;
			Map_Panel.Visible=false;

			Configuration_TabControl_SelectedIndexChanged(this, null);
			// Anchoring all four sides lets the tab control grow and shrink with the form. The
			// buttons are anchored bottom-left, so they keep their distance from the bottom edge.
			Configuration_TabControl.Anchor = AnchorStyles.Top|
							AnchorStyles.Bottom|
							AnchorStyles.Left|
							AnchorStyles.Right;
			SetallIcons_Button.Location		= new Point(20, 450);
			SetnoneIcons_Button.Location	= new Point (290,450);

			SetallIcons_Button.Anchor = AnchorStyles.Bottom|AnchorStyles.Left;
			SetnoneIcons_Button.Anchor= AnchorStyles.Bottom|AnchorStyles.Left;
			Config_Button.Anchor= AnchorStyles.Bottom|AnchorStyles.Left;
			Save_Button.Anchor= AnchorStyles.Bottom|AnchorStyles.Left;
			Close_Button.Anchor= AnchorStyles.Bottom|AnchorStyles.Left;


		}
		/// <summary>
		/// Hides five panels that the two shared passes showed. ChangeforSP0and1 calls it after
		/// Common2 for value 40, because calling it earlier would be undone: Common2 shows
		/// LP_RMF_Panel, ICV_Panel and the success-request frame again.
		/// </summary>
		private void ChangestoGeneralProfile()
		{
			LP_GAO_Panel.Visible = false;
			LP_RMF_Panel.Visible = false;
			ICV_Panel.Visible = false;
			Startup_Panel.Visible = false;
			successfulSendReq_Frame_InConfiguration.Visible=false;
		}
		/// <summary>
		/// Applies the SP0/SP1 layout for the current modem. The tests are separate if statements
		/// rather than else-if, but each tested value appears only once, so at most one modem step
		/// runs. Pairs such as 50/51, 34/36 and 22/49 share one handler. For an unlisted value,
		/// e.g. 0, only the two shared passes run.
		/// </summary>
		private void ChangeforSP0and1()
		{
			ChangeforSP0and1_Common1();	

			if(ModemVerToProcess== 31) //MODEM_SARLINK
			{
				SP0to1_MODEM_SARLINK();
			}
			if(ModemVerToProcess== 17) //MODEM_9602_LP_V2_0_0
			{
				SP0to1_MODEM_9602_LP_V2_0_0();
			}
			if(ModemVerToProcess== 30) //MODEM_9603_AB_V1_0_0
			{
				SP0to1_MODEM_9603_AB_V1_0_0();
			}
			if(ModemVerToProcess== 45) //MODEM_SHOUTns_V1_1_0
			{
				SP0to1_MODEM_SHOUTns_V1_1_0();
			}
			if(ModemVerToProcess== 48) //MODEM_SHOUTnano100_V1_0_0
			{
				SP0to1_MODEM_SHOUTnano100_V1_0_0();
			}
			if(ModemVerToProcess== 52) //MODEM_SHOUTnano200_V1_0_0
			{
				SP0to1_MODEM_SHOUTnano200_V1_0_0();
			}
			if(ModemVerToProcess== 50 || ModemVerToProcess== 51) //MODEM_Hawkeye_V1_1_0, MODEM_Hawkeye_V1_3_0
			{
				SP0to1_MODEM_Hawkeye_V1_1_0();
			}

			if(ModemVerToProcess== 38) //MODEM_SHOUT_3G_V1_1_0
			{	
				SP0to1_MODEM_SHOUT_3G_V1_1_0();
			}
			if(ModemVerToProcess== 18) //MODEM_SHOUT_GSM_V1_0_0
			{
				SP0to1_MODEM_SHOUT_GSM_V1_0_0();
			}
			if(ModemVerToProcess== 23) //MODEM_SHOUT_GSM_V1_1_0
			{
				SP0to1_MODEM_SHOUT_GSM_V1_1_0();
				
			}
			if(ModemVerToProcess== 40) //MODEM_SAND_DOLLAR_V1_1_0
			{
				SP0to1_MODEM_SAND_DOLLAR_V1_1_0();
			}
			if(ModemVerToProcess== 21) //MODEM_BANSHEE_V1_3_0
			{

				SP0to1_MODEM_BANSHEE_V1_3_0();

			}
			if((ModemVerToProcess== 34) || (ModemVerToProcess== 36))	//MODEM_9603_3G_V1_0_0 , MODEM_9603_3G_V1_2_0
			{
				SP0to1_MODEM_9603_3G_V1_0_0();
			}
			if( ModemVerToProcess == 35 ) //MODEM_9603_RTL_V1_0_0
			{
				SP0to1_MODEM_9603_RTL_V1_0_0();
			}
			if( ModemVerToProcess == 47 ) 
			{
				SP0to1_MODEM_9603_AN_V1_0_0();
			}

			if( ModemVerToProcess == 24) //MODEM_9602_GSM_V1_2_0
			{
				SP0to1_MODEM_9602_GSM_V1_2_0();
				
			}
			if( ModemVerToProcess == 14) //MODEM_9602_GSM_V1_3_0
			{
				SP0to1_MODEM_9602_GSM_V1_3_0();
			}
	
			if( ModemVerToProcess == 22 || ModemVerToProcess == 49) //MODEM_SHOUT_TS_V2_0_0, MODEM_SHOUTFX_V2_0_0
			{
				SP0to1_MODEM_SHOUT_TS_V2_0_0();
			
			}
			if( ModemVerToProcess == 33)//MODEM_SHOUT_TS_One_V2_0_0
			{
				SP0to1_MODEM_SHOUT_TS_One_V2_0_0();
				
			}
			if(ModemVerToProcess == 37) //MODEM_SHOUT_TS_1S_V1_0_0
			{
				SP0to1_MODEM_SHOUT_TS_1S_V1_0_0();
				
			}
			
			if(ModemVerToProcess == 41) //MODEM_SHOUT_TSSA_V1_0_0
			{
				SP0to1_MODEM_SHOUT_TSSA_V1_0_0();

			}
			if(ModemVerToProcess ==42)//MODEM_SHOUT_TSMA_V1_0_0
			{
				SP0to1_MODEM_SHOUT_TSMA_V1_0_0();

			}
			if(ModemVerToProcess == 43)//MODEM_SHOUT_TSA_V1_0_0
			{
				SP0to1_MODEM_SHOUT_TSA_V1_0_0();
			}
			if(ModemVerToProcess ==46)//MODEM_SHOUT_TSM_V1_0_0
			{
				SP0to1_MODEM_SHOUT_TSM_V1_0_0();
			}

			ChangeforSP0and1_Common2();


			if(ModemVerToProcess == 40)
			{
				ChangestoGeneralProfile();	
			}

			// For values 30 and 45 the LED tab is relaid. The chained assignment gives both awake
			// panels the same 347×36 size. The emergency-awake panel, hidden in Common1, is shown
			// and takes in the relabelled E_ALabel and E_AwakePanel. The LED panels are restacked
			// 45 px apart from y 165 to y 390, with LEDAwkdisp_Panel at y 75.
			if(ModemVerToProcess == 30 || ModemVerToProcess == 45)
			{
				LEDAwkEmerdisp_Panel.Size = LEDAwkdisp_Panel.Size = new Size(347, 36);
				LEDAwkEmerdisp_Panel.Visible = true;
				E_ALabel.Parent = LEDAwkEmerdisp_Panel;
				E_ALabel.Text = "Charging LED";
				E_ALabel.Location = new Point(1,9);
				E_AwakePanel.Parent = LEDAwkEmerdisp_Panel;
				E_AwakePanel.Location = new Point(176,5);
				
				LEDAwkdisp_Panel.Location = new System.Drawing.Point(3, 75);
				LEDAwkEmerdisp_Panel.Location = new System.Drawing.Point(3, 390);
				LEDMessage_Panel.Location = new System.Drawing.Point(3, 165);
				LEDPS_Panel.Location = new System.Drawing.Point(3, 210);
				LEDPA_Panel.Location = new System.Drawing.Point(3, 255);
				LEDG_Panel.Location = new System.Drawing.Point(3, 300);
				LEDS_Panel.Location = new System.Drawing.Point(3, 345);
				
			}
						
		}
	
		/// <summary>
		/// Shows the power-up delay frame and hides the Bluetooth and ACL panels. Common2 hides
		/// Pwrupdelay_frame, so the frame stays visible only if this runs after that pass.
		/// </summary>
		private void Other_MODEM_9602_LP_V2_0_0()
		{
			Pwrupdelay_frame.Visible	=		true;
			BlueTooth_Panel.Visible = false;
			ACL_Panel.Visible =	false;
		}
		
		/// <summary>
		/// type is the modem value: only 50 shows the Bluetooth panel, so 51 hides it. The STL
		/// activation panel goes onto Misc_Tab at y 185, 53 high. PowerState_Panel from Common2
		/// spans y 159 to 195, so the two overlap, and BringToFront keeps the activation panel on
		/// top.
		/// </summary>
		private void Other_MODEM_HAWKEYE(int type)
		{
			Pwrupdelay_frame.Visible	=		false;
			BlueTooth_Panel.Visible = (type== 50);
			ACL_Panel.Visible =	false;
			STL_Activation_Panel.Visible	= true;
			STL_Activation_Panel.Parent = Misc_Tab;
			STLA_Text_Title.Location = new Point(5, 10);
			STLA_Edit.Location = new Point(127, 9);
			STLA_Include_In_Update.Location = new Point(127, 35);
			STL_Activation_Panel.Location = new System.Drawing.Point(3, 185);
			STL_Activation_Panel.Size = new Size(347, 53);
			STL_Activation_Panel.BringToFront();
		}
		/// <summary>
		/// Appends the AltM tab, retitled "AltNav", behind the existing pages and shows
		/// ALTMGuess_Panel on it at (9,7). Common2 hides ALTMGuess_Panel and Pwrupdelay_frame, so
		/// these settings last only if this runs after it.
		/// </summary>
		private void Other_MODEM_9603_AN_V1_0_0()
		{
			ACCEL_Panel.Visible	=		false;
			ALTMH_Panel.Visible	=		false;
			STLPM_Panel.Visible	=		false;
			BaseStation_Panel.Visible=	false;
			Pwrupdelay_frame.Visible=	true;
			BlueTooth_Panel.Visible = 	false;
			ACL_Panel.Visible =	false;
			Configuration_TabControl.TabPages.Add(AltM_Tab);
			AltM_Tab.Text = "AltNav";
			ALTMGuess_Panel.Visible = true;
			ALTMGuess_Panel.Location = new Point(9, 7);
			return;
		}
		/// <summary>
		/// Adds the GSM tab and fits the GSM control into it. The outer control is 350×300 at
		/// (3,3), and its page control is 345×295 at (3,3) inside it, leaving a small margin. The
		/// data-destination, SMS, log-report, send-method and GSM TCP panels are hidden.
		/// </summary>
		private void Other_MODEM_SHOUT_GSM_V1_0_0()
		{
			Configuration_TabControl.TabPages.Add(GSM_Tab);

			Pwrupdelay_frame.Visible	=		false;

			GSMControl_InConfig.Visible		= true;
			GSMControl_InConfig.Location		= new Point(3, 3);
			GSMControl_InConfig.GSM_PageControl.Location = new Point(3, 3);
			GSMControl_InConfig.Size		= new Size(350, 300);
			GSMControl_InConfig.GSM_PageControl.Size = new Size(345, 295);

			DCD_Panel.Visible = false;
			SMSD_Panel.Visible = false;
			SMSVP_Panel.Visible = false;
			SMSII_Panel.Visible = false;
			LogRptMax_Panel.Visible = false;
			GSMSendMethod_Panel.Visible = false;
			GSMTCP_Panel.Visible = false;
			GSMTCPDest_Panel.Visible = false;
			GSMTCPTimeOut_Panel.Visible = false;
			ACL_Panel.Visible =	false;
		}
		/// <summary>
		/// Applies the same GSM control placement and hidden panels as the SHOUT GSM 1.0.0
		/// settings, but adds no GSM tab to the tab control.
		/// </summary>
		private void Other_MODEM_SARLINK()
		{
			Pwrupdelay_frame.Visible	=		false;
			
			GSMControl_InConfig.Visible		= true;
			GSMControl_InConfig.Location		= new Point(3, 3);
			GSMControl_InConfig.GSM_PageControl.Location = new Point(3, 3);
			GSMControl_InConfig.Size		= new Size(350, 300);
			GSMControl_InConfig.GSM_PageControl.Size = new Size(345, 295);

			DCD_Panel.Visible = false;
			SMSD_Panel.Visible = false;
			SMSVP_Panel.Visible = false;
			SMSII_Panel.Visible = false;
			LogRptMax_Panel.Visible = false;
			GSMSendMethod_Panel.Visible = false;
			GSMTCP_Panel.Visible = false;
			GSMTCPDest_Panel.Visible = false;
			GSMTCPTimeOut_Panel.Visible = false;
			ACL_Panel.Visible =	false;
		}
		/// <summary>
		/// Adds the GSM and Icon tabs and reduces the GSM page control to the packet-switched data
		/// sheet alone, with its clear button shown. The Normal interval page control becomes
		/// 347×300. DFR_Panel and DFRA_Panel get identical bounds (27,282, 278×27), so they overlap
		/// if both are visible. The motion-sensor-wait control and its inner panel are shown again.
		/// </summary>
		private void Other_MODEM_SHOUT_3G_V1_0_0()
		{
			Configuration_TabControl.TabPages.Add	(GSM_Tab);
			Configuration_TabControl.TabPages.Add (Icon_Tab);
			Pwrupdelay_frame.Visible	=		false;
			GSMControl_InConfig.GSM_PageControl.TabPages.Clear();
			GSMControl_InConfig.GSM_PageControl.TabPages.Add(GSMControl_InConfig.PktSwData_TabSheet); 
			GSMControl_InConfig.PktClear_Button.Visible = true;
			GSMControl_InConfig.Visible		= true;
			GSMControl_InConfig.Location		= new Point(3, 3);
			GSMControl_InConfig.GSM_PageControl.Location = new Point(3, 3);
			GSMControl_InConfig.Size		= new Size(350, 300);
			GSMControl_InConfig.GSM_PageControl.Size = new Size(345, 295);

			intervalState_PageControlNormal.Size = new Size(347, 300);
			DFR_Panel.Location = new Point(27, 282);
			DFRA_Panel.Location = new Point(27, 282);

			DFRA_Panel.Size = new Size(278, 27);
			DFR_Panel.Size = new Size(278, 27);
			intervalState_PageControlNormal.motionSensorWait_Motion2.MSW_Panel.Visible = true;
			intervalState_PageControlNormal.motionSensorWait_Motion2.Visible = true;
	
		}
		/// <summary>
		/// Combines the SHOUT GSM 1.0.0 tab and panel settings with the 3G interval resizing, and
		/// also adds the Icon tab. Unlike the 3G settings, it does not clear the GSM page-control
		/// sheets, and it leaves ACL_Panel as it was.
		/// </summary>
		private void Other_MODEM_SHOUT_GSM_V1_1_0()
		{
			Configuration_TabControl.TabPages.Add(GSM_Tab);
			Configuration_TabControl.TabPages.Add(Icon_Tab);
			Pwrupdelay_frame.Visible	=		false;

			GSMControl_InConfig.Visible		= true;
			GSMControl_InConfig.Location		= new Point(3, 3);
			GSMControl_InConfig.GSM_PageControl.Location = new Point(3, 3);
			GSMControl_InConfig.Size		= new Size(350, 300);
			GSMControl_InConfig.GSM_PageControl.Size = new Size(345, 295);

			DCD_Panel.Visible = false;
			SMSD_Panel.Visible = false;
			SMSVP_Panel.Visible = false;
			SMSII_Panel.Visible = false;
			LogRptMax_Panel.Visible = false;
			GSMSendMethod_Panel.Visible = false;
			GSMTCP_Panel.Visible = false;
			GSMTCPDest_Panel.Visible = false;
			GSMTCPTimeOut_Panel.Visible = false;

			intervalState_PageControlNormal.Size = new Size(347, 300);
			DFR_Panel.Location = new Point(27, 282);
			DFRA_Panel.Location = new Point(27, 282);
			DFRA_Panel.Size = new Size(278, 27);
			DFR_Panel.Size = new Size(278, 27);
			intervalState_PageControlNormal.motionSensorWait_Motion2.MSW_Panel.Visible = true;
			intervalState_PageControlNormal.motionSensorWait_Motion2.Visible = true;

		}
		/// <summary>
		/// Adds the GSM tab with the usual GSM control placement and shows the power-up delay
		/// frame. Only the send-method and TCP panels are hidden, so the data-destination and SMS
		/// panels keep whatever visibility they already had.
		/// </summary>
		private void Other_MODEM_BANSHEE_V1_3_0()
		{
			Configuration_TabControl.TabPages.Add(GSM_Tab);
			Pwrupdelay_frame.Visible	=		true;

			GSMControl_InConfig.Visible		= true;
			GSMControl_InConfig.Location		= new Point(3, 3);
			GSMControl_InConfig.GSM_PageControl.Location = new Point(3, 3);
			GSMControl_InConfig.Size		= new Size(350, 300);
			GSMControl_InConfig.GSM_PageControl.Size = new Size(345, 295);

			GSMSendMethod_Panel.Visible = false;
			GSMTCP_Panel.Visible = false;
			GSMTCPDest_Panel.Visible = false;
			GSMTCPTimeOut_Panel.Visible = false;

			ACL_Panel.Visible =	false;

		}
	}
}
