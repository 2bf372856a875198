/*
 * Reshapes the configuration form's existing controls for two modem profiles by hiding or showing
 * tab pages and panels, moving panels to other tabs or containers, and setting positions, sizes,
 * borders, captions and some numeric ranges. Neither method reads or sends device settings; they
 * only change what the user sees and which values the input controls accept. The first method
 * removes the motion and misc tab pages and hides the GSM, emergency LED and several reporting
 * panels. The second shows most of those, adds the IO and GSM pages and shows two extra panels
 * when the fbi field is true. Both methods set many of the same controls, so whichever runs last
 * decides the layout, and anything only one of them sets keeps its earlier value.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Text;
using System.Net.NetworkInformation;
using System.Threading;
using System.Windows.Forms;
using Ixretec.ModemDetails;
using Windows10PluginInterface;
using System.Net.Http;

namespace SatTerm
{
	public partial class ConfigurationForm : Form
	{
		//Hide & show controls as per SP0.1 modem start
		private void SP0to1_MODEM_SAND_DOLLAR_V1_1_0()
		{
			//Hiding Ctrl
			if(Configuration_TabControl.TabPages.Contains(Motion_Tab))
				Configuration_TabControl.TabPages.Remove(Motion_Tab);
			// Each removal runs only when the page is currently in the tab strip. The tab page
			// objects survive removal, so their child controls can still be laid out below and
			// added back by other code.
			if (Configuration_TabControl.TabPages.Contains(Misc_Tab))
				Configuration_TabControl.TabPages.Remove(Misc_Tab);
			//Resizing and Reallocation
			PG_Tab.Text = "Navigation";
			// Only the captions of these two tabs change; their contents stay in place. The second
			// method does not set these captions, so they remain as set here.
			Display_Tab.Text = "Interface";
			//UI change for Motion Tab
			motionDetect_Frame_InConfiguration.Visible = false;
			// The frame is hidden and parented to Motion_Tab, which was just removed from the tab
			// strip, so this layout takes effect only if that tab is shown again.
			motionDetect_Frame_InConfiguration.Parent = Motion_Tab;
			motionDetect_Frame_InConfiguration.Location = new System.Drawing.Point(0, 0);
			// Height 180 fits the two inner panels: msBeginEnd_Panel spans y 9 to 129 and
			// mse_Panel spans y 137 to 172. The later move of mse_Panel to y 135 ends it at 170,
			// still inside.
			motionDetect_Frame_InConfiguration.Size = new System.Drawing.Size(353, 180);
			motionDetect_Frame_InConfiguration.BorderStyle = BorderStyle.None;
			motionDetect_Frame_InConfiguration.textBox2.Location = new System.Drawing.Point(7, 13);
			motionDetect_Frame_InConfiguration.textBox2.BringToFront();
			motionDetect_Frame_InConfiguration.msBeginEnd_Panel.Location = new System.Drawing.Point(3, 9);
			motionDetect_Frame_InConfiguration.msBeginEnd_Panel.Size = new System.Drawing.Size(347, 120);
			motionDetect_Frame_InConfiguration.msBeginEnd_Panel.BorderStyle = BorderStyle.Fixed3D;
			motionDetect_Frame_InConfiguration.mse_Panel.Size = new System.Drawing.Size(347, 35);
			motionDetect_Frame_InConfiguration.mse_Panel.BorderStyle = BorderStyle.Fixed3D;
			motionDetect_Frame_InConfiguration.mse_Panel.Location = new System.Drawing.Point(3, 137);
			// Only the caption "(0-60)" is set here; the spin edit's own Minimum and Maximum are
			// not changed by this method.
			motionDetect_Frame_InConfiguration.ms_TextBox.Text = "Window Count";
			motionDetect_Frame_InConfiguration.ms_TextBox.Location = new System.Drawing.Point(3, 25);
			motionDetect_Frame_InConfiguration.msbMin_CSpinEdit.Location = new System.Drawing.Point(99, 23);
			motionDetect_Frame_InConfiguration.msMin_TextBox.Text = "(0-60)";
			motionDetect_Frame_InConfiguration.msMin_TextBox.Location = new System.Drawing.Point(157, 25);
			motionDetect_Frame_InConfiguration.msSen_Label.Location = new System.Drawing.Point(3, 52);
			motionDetect_Frame_InConfiguration.msbSensitivity_CSpinEdit.Location = new System.Drawing.Point(99, 49);
			motionDetect_Frame_InConfiguration.msbSen_TextBox.Location = new System.Drawing.Point(150, 52);
			motionDetect_Frame_InConfiguration.richTextBox4.Location = new System.Drawing.Point(3, 7);
			motionDetect_Frame_InConfiguration.mseMin_CSpinEdit.Location = new System.Drawing.Point(175, 5);
			motionDetect_Frame_InConfiguration.textBox5.Location = new System.Drawing.Point(232, 7);
			// This panel is referenced directly on the form rather than through the motion frame.
			msbDuration_Panel.Location = new System.Drawing.Point(7, 85);
			msbDuration_Panel.Size = new System.Drawing.Size(249, 40);
			label24.Location = new System.Drawing.Point(0, 12);
			//SMS Interface
			GSMSendMethod_Panel.Location = new System.Drawing.Point(3, 7);
			GSMSendMethod_Panel.BorderStyle = BorderStyle.None;
			SMS_Label.Visible = false; 
			// SMS_Label becomes a child of DCD_Panel, so hiding DCD_Panel also keeps the label
			// from showing.
			SMS_Label.Parent = DCD_Panel;
			SMS_Label.Location = new System.Drawing.Point(3, 3);
			DCD_Panel.Parent = GSM_Tab;
			DCD_Panel.Visible = false;
			// DCD_Panel spans y 46 to 256 on GSM_Tab. The SMSD, SMSVP and SMSII panels at y 118,
			// 158 and 210 lie inside that area as siblings, not children.
			DCD_Panel.Location = new System.Drawing.Point(3, 46);
			DCD_Panel.BorderStyle = BorderStyle.Fixed3D;
			DCD_Panel.Size = new System.Drawing.Size(347, 210);
			SMSD_Panel.Parent = GSM_Tab;
			SMSD_Panel.Visible = false;
			SMSD_Panel.Location = new System.Drawing.Point(6, 118);
			SMSD_Panel.Size = new System.Drawing.Size(340, 40);
			SMSD_Panel.BorderStyle = BorderStyle.None;
			// BringToFront keeps each SMS panel drawn above the overlapping DCD_Panel, which is
			// its sibling on GSM_Tab.
			SMSD_Panel.BringToFront();
			SMSVP_Panel.Parent = GSM_Tab;
			SMSVP_Panel.Visible = false;
			SMSVP_Panel.Location = new System.Drawing.Point(6, 158);
			SMSVP_Panel.Size = new System.Drawing.Size(340, 40);
			SMSVP_Panel.BorderStyle = BorderStyle.None;
			SMSVP_Panel.BringToFront();
			SMSII_Panel.Parent = GSM_Tab;
			SMSII_Panel.Visible = false;
			SMSII_Panel.Location = new System.Drawing.Point(6, 210);
			SMSII_Panel.Size = new System.Drawing.Size(340, 40);
			SMSII_Panel.BorderStyle = BorderStyle.None;
			SMSII_Panel.BringToFront();
			LogRptMax_Panel.Visible = false;
			LogRptMax_Panel.Location = new System.Drawing.Point(3, 180);
			GSMControl_InConfig.Visible = false;
			GSMSendMethod_Panel.Visible = false;
			GSMTCP_Panel.Visible = false;
			GSMTCPDest_Panel.Visible = false;
			GSMTCPTimeOut_Panel.Visible = false;
			// The destination panel sits at y 410, below the timeout panel. All GSM TCP panels are
			// hidden here, so the layout matters only once another method shows them.
			GSMTCPDest_Panel.Location = new System.Drawing.Point(6, 410);
			GSMTCPTimeOut_Panel.Size = new System.Drawing.Size(347, 200);
			GSMTCPTimeOut_Panel.BorderStyle = BorderStyle.Fixed3D;
			GSMTCP_Panel.BringToFront();
			GSMTCPDest_Panel.BringToFront();
			LogRptMax_Panel.Size = new System.Drawing.Size(347, 36);
			//Pacakge and Navigation
			PNAV_Panel.Location = new System.Drawing.Point(3, 12);
			// Clearing first keeps repeated calls from appending the list again. After the clear,
			// no item is selected.
			PNAV_ComboBox.Items.Clear();
			PNAV_ComboBox.Items.AddRange(new object[] { "Portable", "Automotive", "Airborne low dynamics (<1g)", "Airborne medium dynamics (<2g)", "Airborne high dynamics (<4g)" });
			// Index 0 selects "Portable". Because the index changes from none to 0, any
			// SelectedIndexChanged handler on this combo box runs now.
			PNAV_ComboBox.SelectedIndex = 0;
			PNAV_ComboBox.Size = new System.Drawing.Size(180, 21);
			PNAV_ComboBox.Location=new System.Drawing.Point(93, 7);
			PG_Panel.Visible = false;
			COT_Panel.Visible = true;
			// With PG_Panel hidden, the COT panel at y 65 and the NAVS panel at y 170 take over
			// the navigation tab.
			COT_Panel.Location = new System.Drawing.Point(3, 65);
			NAVS_Panel.Visible = true;
			NAVS_Panel.Location = new System.Drawing.Point(3, 170);
			NTP_ComboBox.Location = new System.Drawing.Point(130, 7);
			NTP_Panel.Visible = true;
			NTP_Panel.Parent = Tracking_Tab;
			// NTP_Panel moves to Tracking_Tab at y 10 with height 36, ending at 46. That leaves
			// room for Tracking_Panel, placed at y 52 at the end of this method.
			NTP_Panel.Location = new System.Drawing.Point(3, 10);
			TTP_Panel.Visible = false;
			ETP_Panel.Visible = false;
			// ETP_Panel is hidden but still positioned, so it stays in place if another step shows
			// it without moving it.
			ETP_Panel.Location = new System.Drawing.Point(3, 200);
			NTP_Panel.Size = new System.Drawing.Size(347,36);
			ETP_Panel.Size = new System.Drawing.Size(347, 36);
			PUPT_Panel.Visible = false;
			PUPDTBR_Frame.Visible = false;
			//Display Tab //Misc tab
			//UI Changes
			textBox19.Text = "Backlight Timeout";
			textBox18.Text = "Contrast";
			textBox16.Text = "Tracking LED";
			textBox14.Text = "Emergency LED";
			textBox13.Text = "Include GPS";
			HoursRadioButton.Text = "24 Hr.";
			// A NumericUpDown clamps its current Value into the new Minimum to Maximum range. The
			// caption text beside it is set to match the range.
			LCCNumericUpDown.Minimum = Decimal.Zero;
			LCCNumericUpDown.Maximum = 100;
			textBox17.Text = "(0-100)";
			MBXCHK_numericupdown.Minimum = Decimal.Zero;
			MBXCHK_numericupdown.Maximum = 1440;
			textBox12.Text = "(0-1440)";
			LqiChyBckLight_Panel.Size = new System.Drawing.Size(347, 36);
			LqiChyContrast_Panel.Size = new System.Drawing.Size(347, 36);
			LEDSldisp_Panel.Size = new System.Drawing.Size(347, 36);
			LEDAwkdisp_Panel.Size = new System.Drawing.Size(347, 36);
			LEDMessage_Panel.Size = new System.Drawing.Size(347, 36);
			BlueTooth_Panel.BringToFront();
			// BringToFront runs while the panel is still under its old parent. After the reparent,
			// its stacking follows its place in Display_Tab's control collection.
			BlueTooth_Panel.Parent = Display_Tab;
			BlueTooth_Panel.Size = new System.Drawing.Size(347, 36);
			BlueTooth_Panel.Location = new System.Drawing.Point(3, 240);
			BlueTooth_Panel.Visible = true;
			BToff_RadioButton.Location = new System.Drawing.Point(188, 7);
			BTon_RadioButton.Location = new System.Drawing.Point(256, 7);
			BTtime_ComboBox.Visible = false;
			BTPowerTime.Visible = false;
			delaylabel.Visible = false;
			LEDG_Panel.Visible = true;
			LEDI_Panel.Visible = true;
			LEDPA_Panel.Visible = true;
			LEDPS_Panel.Visible = true;
			LEDS_Panel.Visible = true;
			LEDES_Panel.Visible = false;
			LEDMessage_Panel.Visible = true;
			// These LED positions are set again further down with the first panel at y 9. The
			// later values are the ones that stay.
			LEDPS_Panel.Location = new System.Drawing.Point(3, 10);
			LEDPA_Panel.Location = new System.Drawing.Point(3, 55);
			LEDI_Panel.Location = new System.Drawing.Point(3, 100);
			LEDG_Panel.Location = new System.Drawing.Point(3, 146);
			LEDS_Panel.Location = new System.Drawing.Point(3, 193);
			LEDMessage_Panel.Location = new System.Drawing.Point(3, 287);
			SteadyGMRadioButton.Text = "No GPS";
			BlinkGMRadioButton.Text = "GPS";
			textBox15.Text = "Augment AltNav";
			textBox23.Text = "Power Led Enabled";
			textBox40.Text = "Iridium Led Enabled";
			textBox41.Text = "GPS Led Enabled";
			textBox42.Text = "Battery Led Enabled";
			textBox43.Text = "Bluetooth Led Enabled";			
			LqiChyBckLight_Panel.Visible = false;
			LqiChyContrast_Panel.Visible = false;
			LEDAwkdisp_Panel.Visible = false;
			MailBxCk_Frame.Visible = false;
			DateFormat_Panel.Visible = false;
			TimeFormat_Panel.Visible = false;
			TimeZone_Panel.Visible = false;
			// These panels and the mailbox frame go to Misc_Tab, which was removed at the start,
			// so they stay out of view even apart from being hidden.
			DateFormat_Panel.Parent = Misc_Tab;
			TimeFormat_Panel.Parent = Misc_Tab;
			TimeZone_Panel.Parent = Misc_Tab;
			MailBxCk_Frame.Parent = Misc_Tab;
			IridiumPanel.Visible = false;
			SMSRU_Panel.Visible = false;
			Startup_Panel.Visible = false;
			Trkm_Panel.Visible = false;
			textBox19.Text = "Backlight Timeout";
			textBox18.Text = "Contrast";
			textBox14.Text = "Emergency LED";
			textBox13.Text = "Include GPS";
			HoursRadioButton.Text = "24 Hr.";////Misc tab
			DateFormat_Panel.Visible = false;
			TimeFormat_Panel.Visible = false;
			TimeZone_Panel.Visible = false;
			MailBxCk_Frame.Visible = false;
			LogRptMax_Panel.Size = new System.Drawing.Size(347, 36);
			DateFormat_Panel.Size = new System.Drawing.Size(347, 36);
			TimeFormat_Panel.Size = new System.Drawing.Size(347, 36);
			TimeZone_Panel.Size = new System.Drawing.Size(347, 36);
			// Date, time and zone rows are stacked on Misc_Tab in 40-pixel steps: 240, 280, 320.
			// The mailbox frame follows at 360.
			DateFormat_Panel.Location = new System.Drawing.Point(3, 240);
			TimeFormat_Panel.Location = new System.Drawing.Point(3, 280);
			TimeZone_Panel.Location = new System.Drawing.Point(3, 320);
			MailBxCk_Frame.tbrTitle_StaticText.Text = "Mail Box Check Frequency";
			MailBxCk_Frame.tbrTitle_StaticText.Size = new System.Drawing.Size(194, 13);
			MailBxCk_Frame.tbrMaxValueHrs_StaticText.Visible = false;
			MailBxCk_Frame.tbrMaxValueMins_StaticText.Visible = false;
			MailBxCk_Frame.tbrContinuous_RadioButton.Visible = false;
			MailBxCk_Frame.tbrnever_RadioButton.Visible = false;
			MailBxCk_Frame.Size = new System.Drawing.Size(347, 115);
			MailBxCk_Frame.tbr_Panel.Size = new System.Drawing.Size(347, 110);
			MailBxCk_Frame.Location = new System.Drawing.Point(3, 360);
			MailBxCk_Frame.BringToFront();
			// The hour spin edit may go down to zero; both minute spin edits are given a minimum
			// of 0.5.
			MailBxCk_Frame.tbrHours_CSinEdit.Minimum = Decimal.Zero;
			MailBxCk_Frame.tbrMinutes_CSpinEdit.Minimum = (decimal)0.5;
			MailBxCk_Frame.tbrJustMinutes_CSpinEdit.Minimum = (decimal)0.5;
			// The steady and blink buttons share the same x positions, 137 and 205, in the sleep
			// and awake rows, so the two rows line up.
			SteadySleepRadioButton.Location = new System.Drawing.Point(137, 7);
			BlinkSleepRadioButton.Location = new System.Drawing.Point(205, 7);
			SteadyAwakeRadioButton.Location = new System.Drawing.Point(137, 7);
			BlinkAwakeRadioButton.Location = new System.Drawing.Point(205, 7);
			// The emergency-state panels and labels are hidden here. The second method shows them
			// and moves them into the LEDPS and LEDPA panels.
			E_AsleepPanel.Visible = false;
			E_AwakePanel.Visible = false;
			E_label.Visible = false;
			N_label.Visible = false;
			E_ALabel.Visible = false;
			N_ALabel.Visible = false;
			LEDPS_Panel.Location = new System.Drawing.Point(3, 9);
			LEDPA_Panel.Location = new System.Drawing.Point(3, 55);
			LEDI_Panel.Location = new System.Drawing.Point(3, 100);
			LEDG_Panel.Location = new System.Drawing.Point(3, 146);
			LEDS_Panel.Location = new System.Drawing.Point(3, 193);
			LEDPS_Panel.Size = new System.Drawing.Size(347, 36);
			LEDPA_Panel.Size = new System.Drawing.Size(347, 36);
			LEDI_Panel.Size = new System.Drawing.Size(347, 36);
			LEDG_Panel.Size = new System.Drawing.Size(347, 36);
			LEDS_Panel.Size = new System.Drawing.Size(347, 36);
			// The msa controls are hidden on both the normal and the emergency interval page
			// controls.
			intervalState_PageControlNormal.msa_Panel.Visible = false;
			intervalState_PageControlNormal.msa_CheckBox.Visible = false;
			intervalState_PageControlEmer.msa_Panel.Visible = false;
			intervalState_PageControlEmer.msa_CheckBox.Visible = false;
			PowerState_Panel.Visible = false;
			// LRM_numericUpDown gets an upper limit of 100, with a caption to match. The second
			// method raises this limit.
			LRM_numericUpDown.Maximum = 100;
			textBox60.Text = "(0-100)";
			LP_GAO_Panel.Visible = false;
			LP_RMF_Panel.Visible = false;
			SamePlaceSkipRep_Frame_In_Config.Visible = false;
			LS_Panel.Visible = false;
			MotionSenRpt_Panel.Visible = false;
			MotionSenRpt_Panel.Location = new System.Drawing.Point(3, 190);
			// The motion report panel spans y 190 to 271, and ManDown_Panel starts at 285, below
			// it. Both are hidden in this profile.
			MotionSenRpt_Panel.Size = new System.Drawing.Size(341, 81);
			intervalState_PageControlNormal.motionSensorWait_Motion2.Visible = false;
			ManDown_Panel.Size = new System.Drawing.Size(341, 197);
			ManDown_Panel.Visible = false;
			ManDown_Panel.Location = new System.Drawing.Point(3, 285);
			// These sizes replace the 115 and 110 heights set earlier in this method, so the
			// mailbox frame ends up 101 pixels tall.
			MailBxCk_Frame.Size = new System.Drawing.Size(347, 101);
			MailBxCk_Frame.tbr_Panel.Size = new System.Drawing.Size(347, 95);
			RmtUptTCk_Panel.Visible = false;
			RmtUptTCk_Panel.Location = new System.Drawing.Point(3, 461);
			// This replaces the earlier mse_Panel position of (3, 137).
			motionDetect_Frame_InConfiguration.mse_Panel.Location = new System.Drawing.Point(1, 135);
			BaseStation_Panel.Visible = false;
			MotionSenRpt_Panel.Visible = false;
			//Tracking Panel Added in Require place
			Tracking_Panel.Visible = true;
			// Tracking_Panel joins NTP_Panel on Tracking_Tab. It starts at y 52, six pixels below
			// NTP_Panel's bottom edge at 46.
			Tracking_Panel.Parent = Tracking_Tab;
			Tracking_Panel.Size = new System.Drawing.Size(347, 36);
			Tracking_Panel.Location = new System.Drawing.Point(3, 52);
		}
		//Hide & show controls as per SP0.1 modem End


		//Hide & show controls as per SP0.3 modem Start
		private void SP0to1_MODEM_BANSHEE_V1_3_0()
		{
			//Motion Tab FFs
			motionDetect_Frame_InConfiguration.Visible = true;
			// The motion frame is shown and made 200 tall, 20 more than in the first method.
			// mse_Panel is placed at y 145 further down and ends at 180, inside the frame.
			motionDetect_Frame_InConfiguration.Parent = Motion_Tab;
			motionDetect_Frame_InConfiguration.Location = new System.Drawing.Point(0, 0);
			motionDetect_Frame_InConfiguration.Size = new System.Drawing.Size(350, 200);
			motionDetect_Frame_InConfiguration.BorderStyle = BorderStyle.None;
			motionDetect_Frame_InConfiguration.textBox2.Location = new System.Drawing.Point(7, 13);
			motionDetect_Frame_InConfiguration.textBox2.BringToFront();
			motionDetect_Frame_InConfiguration.msBeginEnd_Panel.Location = new System.Drawing.Point(3, 9);
			motionDetect_Frame_InConfiguration.msBeginEnd_Panel.Size = new System.Drawing.Size(347, 120);
			motionDetect_Frame_InConfiguration.msBeginEnd_Panel.BorderStyle = BorderStyle.Fixed3D;
			motionDetect_Frame_InConfiguration.mse_Panel.Size = new System.Drawing.Size(347, 35);
			motionDetect_Frame_InConfiguration.mse_Panel.BorderStyle = BorderStyle.Fixed3D;
			// The duration panel is 34 tall here and starts at x 6, compared with 40 and x 7 in
			// the first method.
			msbDuration_Panel.Location = new System.Drawing.Point(6, 85);
			msbDuration_Panel.Size = new System.Drawing.Size(249, 34);
			motionDetect_Frame_InConfiguration.ms_TextBox.Text = "Window Count";
			motionDetect_Frame_InConfiguration.ms_TextBox.Location = new System.Drawing.Point(3, 25);
			motionDetect_Frame_InConfiguration.msbMin_CSpinEdit.Location = new System.Drawing.Point(99, 23);
			motionDetect_Frame_InConfiguration.msMin_TextBox.Text = "(0-60)";
			motionDetect_Frame_InConfiguration.msMin_TextBox.Location = new System.Drawing.Point(157, 25);
			motionDetect_Frame_InConfiguration.msSen_Label.Location = new System.Drawing.Point(3, 52);
			motionDetect_Frame_InConfiguration.msbSensitivity_CSpinEdit.Location = new System.Drawing.Point(99, 49);
			motionDetect_Frame_InConfiguration.msbSen_TextBox.Location = new System.Drawing.Point(150, 52);
			motionDetect_Frame_InConfiguration.mse_Panel.Location = new System.Drawing.Point(3, 145);
			motionDetect_Frame_InConfiguration.richTextBox4.Location = new System.Drawing.Point(3, 7);
			motionDetect_Frame_InConfiguration.mseMin_CSpinEdit.Location = new System.Drawing.Point(175, 5);
			motionDetect_Frame_InConfiguration.textBox5.Location = new System.Drawing.Point(232, 7);
			MotionSenRpt_Panel.Visible = true;
			MotionSenRpt_Panel.Location = new System.Drawing.Point(3, 270);
			// When fbi is false, MSMCR_Panel and EEQR_Panel keep whatever visibility, parent and
			// position they already had.
			if (fbi==true)
			{
				MSMCR_Panel.Visible = true;
				MSMCR_Panel.Location = new System.Drawing.Point(3, 370);
				EEQR_Panel.Visible = true;
				EEQR_Panel.Parent = Misc_Tab;
				// y 680 is one pixel past where BaseStation_Panel ends (640 + 39 = 679) when both
				// sit in the same container. EEQR_Panel is visible only while Misc_Tab is in the
				// tab strip, and this method does not add that tab.
				EEQR_Panel.Location = new System.Drawing.Point(3, 680);
				EEQR_Panel.Size = new System.Drawing.Size(347, 39);
			}
			//SMS Interface
			GSMSendMethod_Panel.Location = new System.Drawing.Point(3, 7);
			GSMSendMethod_Panel.BorderStyle = BorderStyle.None;
			// The SMS and GSM layout below uses the same positions as the first method, but with
			// the panels shown. GSMControl_InConfig stays hidden in both profiles.
			SMS_Label.Visible = true;
			SMS_Label.Parent = DCD_Panel;
			SMS_Label.Location = new System.Drawing.Point(3, 3);
			DCD_Panel.Parent = GSM_Tab;
			DCD_Panel.Visible = true;
			DCD_Panel.Location = new System.Drawing.Point(3, 46);
			DCD_Panel.BorderStyle = BorderStyle.Fixed3D;
			DCD_Panel.Size = new System.Drawing.Size(347, 210);
			SMSD_Panel.Parent = GSM_Tab;
			SMSD_Panel.Visible = true;
			SMSD_Panel.Location = new System.Drawing.Point(6, 118);
			SMSD_Panel.Size = new System.Drawing.Size(340, 40);
			SMSD_Panel.BorderStyle = BorderStyle.None;
			SMSD_Panel.BringToFront();
			SMSVP_Panel.Parent = GSM_Tab;
			SMSVP_Panel.Visible = true;
			SMSVP_Panel.Location = new System.Drawing.Point(6, 158);
			SMSVP_Panel.Size = new System.Drawing.Size(340, 40);
			SMSVP_Panel.BorderStyle = BorderStyle.None;
			SMSVP_Panel.BringToFront();
			SMSII_Panel.Parent = GSM_Tab;
			SMSII_Panel.Visible = true;
			SMSII_Panel.Location = new System.Drawing.Point(6, 210);
			SMSII_Panel.Size = new System.Drawing.Size(340, 40);
			SMSII_Panel.BorderStyle = BorderStyle.None;
			SMSII_Panel.BringToFront();
			LogRptMax_Panel.Visible = true;
			LogRptMax_Panel.Location = new System.Drawing.Point(3, 180);
			GSMControl_InConfig.Visible = false;
			GSMSendMethod_Panel.Visible = true;
			GSMTCP_Panel.Visible = true;
			GSMTCPDest_Panel.Visible = true;
			GSMTCPTimeOut_Panel.Visible = true;
			GSMTCPDest_Panel.Location = new System.Drawing.Point(6, 410);
			GSMTCPTimeOut_Panel.Size = new System.Drawing.Size(347, 200);
			GSMTCPTimeOut_Panel.BorderStyle = BorderStyle.Fixed3D;
			GSMTCP_Panel.BringToFront();
			GSMTCPDest_Panel.BringToFront();
			LogRptMax_Panel.Size = new System.Drawing.Size(347, 36);
			//Pacakge and Navigation FFs
			Configuration_TabControl.TabPages.Add(IO_Tab);
			Configuration_TabControl.TabPages.Add(GSM_Tab);
			NTP_Panel.Visible = true;
			TTP_Panel.Visible = true;
			ETP_Panel.Visible = true;
			// These three panels are not reparented here. After the first method, NTP_Panel is
			// still on Tracking_Tab, while these y values step by 40 (200, 240, 280) ahead of the
			// frame at 320.
			NTP_Panel.Location = new System.Drawing.Point(3, 200);
			TTP_Panel.Location = new System.Drawing.Point(3, 240);
			ETP_Panel.Location = new System.Drawing.Point(3, 280);
			PUPT_Panel.Visible = true;
			PUPDTBR_Frame.Visible = true;
			PUPDTBR_Frame.Location = new System.Drawing.Point(3, 320);
			PUPDTBR_Frame.tbrTitle_StaticText.Text = "Power Up Time Refresh Frequency";
			PUPDTBR_Frame.tbrTitle_StaticText.Size = new System.Drawing.Size(194, 13);
			PUPDTBR_Frame.tbrMaxValueHrs_StaticText.Visible = false;
			PUPDTBR_Frame.tbrMaxValueMins_StaticText.Visible = false;
			// The continuous option is moved rather than hidden, unlike in the mailbox frame. Only
			// the never option is hidden.
			PUPDTBR_Frame.tbrContinuous_RadioButton.Location = new System.Drawing.Point(28, 28);
			PUPDTBR_Frame.tbrnever_RadioButton.Visible = false;
			PUPDTBR_Frame.Size = new System.Drawing.Size(347, 125);
			PUPDTBR_Frame.tbr_Panel.Size = new System.Drawing.Size(347, 120);
			// PUPT_Panel moves inside the refresh frame at y 76, within tbr_Panel's 120-pixel
			// height. BringToFront then draws it above the frame's other children.
			PUPT_Panel.Parent = PUPDTBR_Frame;
			PUPT_Panel.Location = new System.Drawing.Point(3, 76);
			PUPT_Panel.BringToFront();
			LqiChyBckLight_Panel.Visible = false;
			LqiChyContrast_Panel.Visible = false;
			LEDSldisp_Panel.Visible = false;
			LEDAwkdisp_Panel.Visible = false;
			LEDMessage_Panel.Visible = false;
			LEDG_Panel.Visible = true;
			LEDI_Panel.Visible = true;
			LEDPA_Panel.Visible = true;
			LEDPS_Panel.Visible = true;
			LEDS_Panel.Visible = true;
			LEDES_Panel.Visible = true;
			E_AsleepPanel.Visible = true;
			E_AwakePanel.Visible = true;
			E_label.Visible = true;
			N_label.Visible = true;
			E_ALabel.Visible = true;
			N_ALabel.Visible = true;
			LEDPS_Panel.Location = new Point(3, 9);
			// The panel grows to 56 to fit two rows: the N label at y 9, and the E label with its
			// asleep panel at y 27 to 30.
			LEDPS_Panel.Size=new System.Drawing.Size(347,56);
			textBox23.Size = new System.Drawing.Size(128, 13);
			E_label.Parent = LEDPS_Panel;
			N_label.Parent = LEDPS_Panel;
			N_label.Location= new System.Drawing.Point(128, 9);
			E_label.Location = new System.Drawing.Point(127, 30);
			E_AsleepPanel.Parent = LEDPS_Panel; 
			E_AsleepPanel.Location = new System.Drawing.Point(178, 27);
			// The awake row repeats the two-row layout. It starts at y 75, ten pixels below
			// LEDPS_Panel's bottom edge at 9 + 56 = 65.
			LEDPA_Panel.Location = new System.Drawing.Point(3, 75);
			LEDPA_Panel.Size = new System.Drawing.Size(347, 56);
			E_ALabel.Parent = LEDPA_Panel;
			N_ALabel.Parent = LEDPA_Panel;
			N_ALabel.Location = new System.Drawing.Point(128, 9);
			E_ALabel.Location = new System.Drawing.Point(127, 30);
			E_AwakePanel.Parent = LEDPA_Panel;
			E_AwakePanel.Location = new System.Drawing.Point(178, 27);
			// The remaining LED rows follow in 45-pixel steps: 140, 185, 230, 275.
			LEDI_Panel.Location = new System.Drawing.Point(3, 140);
			LEDG_Panel.Location = new System.Drawing.Point(3, 185);
			LEDS_Panel.Location = new System.Drawing.Point(3, 230);
			LEDES_Panel.Location = new System.Drawing.Point(3, 275);
			PowerState_Panel.Visible = true;
			LEDG_Panel.Size = new System.Drawing.Size(347, 36);
			LEDI_Panel.Size = new System.Drawing.Size(347, 36);
			LEDS_Panel.Size = new System.Drawing.Size(347, 36);
			LEDES_Panel.Size = new System.Drawing.Size(347, 36);
			// The limit of 100 set here is raised to 1000 a few lines below, so 1000 and the
			// "(0-1000)" caption are what remain.
			LRM_numericUpDown.Maximum = 100;
			textBox60.Text = "(0-100)";
			// Only the normal interval page control is changed here; the emergency one is not.
			intervalState_PageControlNormal.cal_Panel.Visible = false;
			intervalState_PageControlNormal.msa_Panel.Visible = false;
			intervalState_PageControlNormal.msa_CheckBox.Visible = false;
			ManDown_Panel.Visible = false;
			Tracking_Panel.Visible = false;
			//Altitude Panel FFs
			AltitudePanel.Visible = true;
			AltitudePanel.Location = new System.Drawing.Point(3, 445);
			// The altitude panel spans y 445 to 555. The emergency criteria panel starts at 560,
			// followed by the remote update panel at 600 and the base station panel at 640.
			AltitudePanel.Size = new System.Drawing.Size(347, 110);
			Normal_Link_Frame.Parent = AltitudePanel;
			Normal_Link_Frame.Size = new System.Drawing.Size(315, 90);
			Normal_Link_Frame.Location = new System.Drawing.Point(3, 50);
			Normal_Link_Frame.BorderStyle = BorderStyle.None;
			Normal_Link_Frame.StrProfLknSwTime_Frame.Visible = false;
			Normal_Link_Frame.LinkA_Panel.Location = new System.Drawing.Point(2, 2);
			Normal_Link_Frame.LinkA_Panel.BorderStyle = BorderStyle.None;
			Normal_Link_Frame.LinkA_Panel.Size = new System.Drawing.Size(370, 30);
			Normal_Link_Frame.NormalLinkP_Panel.Location = new System.Drawing.Point(2, 30);
			Normal_Link_Frame.NormalLinkP_Panel.BorderStyle = BorderStyle.None;
			LRM_numericUpDown.Maximum = 1000;
			textBox60.Text = "(0-1000)";
			//EmerReptCriPanel FFs
			EmerReptCriPanel.Visible = true;
			EmerReptCriPanel.Location = new System.Drawing.Point(3, 560);
			EmerReptCriPanel.Size = new System.Drawing.Size(347, 37);
			RmtUptTCk_Panel.Visible = true;
			RmtUptTCk_Panel.Location = new System.Drawing.Point(3, 600);
			BaseStation_Panel.Visible = true;
			BaseStation_Panel.Location = new System.Drawing.Point(3, 640);
			BaseStation_Panel.Size = new System.Drawing.Size(347, 39);
			EmerOutputPin_Panel.Location = new System.Drawing.Point(4, 355);
			EmerOutputPin_Panel.Visible = true;
			// Clearing before AddRange keeps repeated calls from duplicating the two options. No
			// item is selected afterwards.
			Pin_ComboBox.Items.Clear();
			Pin_ComboBox.Visible = true;
			Pin_ComboBox.Items.AddRange(new object[] { "0", "1" });
		}
		//Hide & show controls as per SP0.3 modem End
	}
}
