/*
 * Rearranges the controls of ConfigurationForm for the SP0to1_MODEM_9603_3G_V1_0_0 profile, in one
 * method that runs top to bottom and reads no state other than the GSMSIMlow field. Several panels
 * and frames are moved into Motion_Tab, GSM_Tab and other panels by reassigning Parent, so each
 * Location set afterwards is measured inside the new parent. The method also shows or hides many
 * panels, appends the IO and GSM tab pages, and fills several combo boxes with fixed choices,
 * picking the technology lists from GSMSIMlow.
 */
using System.Drawing;
using System.Windows.Forms;

namespace SatTerm
{
	public partial class ConfigurationForm : Form
	{
		/// <summary>
		/// Every control named here must already exist, or the first access to a null one throws
		/// NullReferenceException partway through the layout.
		/// </summary>
		private void SP0to1_MODEM_9603_3G_V1_0_0()
		{
			// The motion frame fills the top of Motion_Tab: msBeginEnd_Panel spans y 9 to 129 and
			// mse_Panel y 137 to 172, both inside the frame's 180-pixel height.
			motionDetect_Frame_InConfiguration.Visible = true;
			motionDetect_Frame_InConfiguration.Parent = Motion_Tab;
			motionDetect_Frame_InConfiguration.Location = new Point(0, 0);
			motionDetect_Frame_InConfiguration.Size = new Size(353, 180);
			motionDetect_Frame_InConfiguration.BorderStyle = BorderStyle.None;
			motionDetect_Frame_InConfiguration.textBox2.Location = new Point(7, 13);
			motionDetect_Frame_InConfiguration.textBox2.BringToFront();
			motionDetect_Frame_InConfiguration.msBeginEnd_Panel.Location = new Point(3, 9);
			motionDetect_Frame_InConfiguration.msBeginEnd_Panel.Size = new Size(347, 120);
			motionDetect_Frame_InConfiguration.msBeginEnd_Panel.BorderStyle = BorderStyle.Fixed3D;
			motionDetect_Frame_InConfiguration.mse_Panel.Size = new Size(347, 35);
			motionDetect_Frame_InConfiguration.mse_Panel.BorderStyle = BorderStyle.Fixed3D;
			motionDetect_Frame_InConfiguration.mse_Panel.Location = new Point(3, 137);
			msbDuration_Panel.Location = new Point(6, 85);
			msbDuration_Panel.Size = new Size(249, 34);
			// These strings are display text only; the spin edit's own limits are not changed
			// here.
			motionDetect_Frame_InConfiguration.ms_TextBox.Text = "Window Count";
			motionDetect_Frame_InConfiguration.ms_TextBox.Location = new Point(3, 25);
			motionDetect_Frame_InConfiguration.msbMin_CSpinEdit.Location = new Point(99, 23);
			motionDetect_Frame_InConfiguration.msMin_TextBox.Text = "(0-60)";
			motionDetect_Frame_InConfiguration.msMin_TextBox.Location = new Point(157, 25);
			motionDetect_Frame_InConfiguration.msSen_Label.Location = new Point(3, 52);
			motionDetect_Frame_InConfiguration.msbSensitivity_CSpinEdit.Location = new Point(99, 49);
			motionDetect_Frame_InConfiguration.msbSen_TextBox.Location = new Point(150, 52);
			motionDetect_Frame_InConfiguration.richTextBox4.Location = new Point(3, 7);
			motionDetect_Frame_InConfiguration.mseMin_CSpinEdit.Location = new Point(175, 5);
			motionDetect_Frame_InConfiguration.textBox5.Location = new Point(232, 7);
			// This control is moved out of intervalState_PageControlNormal onto Motion_Tab at y
			// 180, the bottom edge of the 180-pixel motion frame above it.
			intervalState_PageControlNormal.motionSensorWait_Motion2.Parent = Motion_Tab;
			intervalState_PageControlNormal.motionSensorWait_Motion2.Location = new Point(3, 180);
			intervalState_PageControlNormal.motionSensorWait_Motion2.Visible = true;
			intervalState_PageControlNormal.motionSensorWait_Motion2.msw_TextBox.Location = new Point(3, 12);
			intervalState_PageControlNormal.motionSensorWait_Motion2.msw_CSpinEdit.Location = new Point(130, 9);
			intervalState_PageControlNormal.motionSensorWait_Motion2.msw_StaticText.Location = new Point(185, 12);
			// Because MSW_Panel is borderless at (0,0), the wait control shows no frame of its own
			// on the tab.
			intervalState_PageControlNormal.motionSensorWait_Motion2.cal0Motion_StaticText.Visible = false;
			intervalState_PageControlNormal.motionSensorWait_Motion2.MSW_Panel.Size = new Size(345, 50);
			intervalState_PageControlNormal.motionSensorWait_Motion2.MSW_Panel.Location = new Point(0, 0);
			intervalState_PageControlNormal.motionSensorWait_Motion2.MSW_Panel.BorderStyle = BorderStyle.None;
			MotionSenRpt_Panel.Visible = true;
			MotionSenRpt_Panel.Location = new Point(3, 238);
			ShockPanel.Parent = Motion_Tab;
			ShockPanel.Visible = true;
			// G3panel and Gpanel are shown while SDPanel and ShPanel are hidden, and the two shown
			// panels are placed at y 7 and 33.
			Gpanel.Visible = true;
			G3panel.Visible = true;
			SDPanel.Visible = false;
			ShPanel.Visible = false;
			G3panel.Location = new Point(65, 7);
			Gpanel.Location = new Point(66, 33);
			GSMSendMethod_Panel.Location = new Point(3, 7);
			GSMSendMethod_Panel.BorderStyle = BorderStyle.None;
			// SMS_Label is reparented into DCD_Panel, so (3,3) is its top-left corner.
			SMS_Label.Visible = true;
			SMS_Label.Parent = DCD_Panel;
			SMS_Label.Location = new Point(3, 3);
			// DCD_Panel covers y 46 to 256 of GSM_Tab, so the three SMS panels placed next at y
			// 118, 158 and 210 sit over it, and BringToFront on each keeps them drawn above it.
			DCD_Panel.Parent = GSM_Tab;
			DCD_Panel.Visible = true;
			DCD_Panel.Location = new Point(3, 46);
			DCD_Panel.BorderStyle = BorderStyle.Fixed3D;
			DCD_Panel.Size = new Size(347, 210);
			SMSD_Panel.Parent = GSM_Tab;
			SMSD_Panel.Visible = true;
			SMSD_Panel.Location = new Point(6, 118);
			SMSD_Panel.Size = new Size(340, 40);
			SMSD_Panel.BorderStyle = BorderStyle.None;
			SMSD_Panel.BringToFront();
			SMSVP_Panel.Parent = GSM_Tab;
			SMSVP_Panel.Visible = true;
			SMSVP_Panel.Location = new Point(6, 158);
			SMSVP_Panel.Size = new Size(340, 40);
			SMSVP_Panel.BorderStyle = BorderStyle.None;
			SMSVP_Panel.BringToFront();
			SMSII_Panel.Parent = GSM_Tab;
			SMSII_Panel.Visible = true;
			SMSII_Panel.Location = new Point(6, 210);
			SMSII_Panel.Size = new Size(340, 40);
			SMSII_Panel.BorderStyle = BorderStyle.None;
			SMSII_Panel.BringToFront();
			LogRptMax_Panel.Visible = true;
			LogRptMax_Panel.Location = new Point(3, 180);
			GSMControl_InConfig.Visible = false;
			GSMSendMethod_Panel.Visible = true;
			GSMTCPDest_Panel.Visible = true;
			GSMTCPDest_Panel.Location = new Point(6, 410);
			GSMTCPDest_Panel.BringToFront();
			GSMTCPTimeOut_Panel.Visible = true;
			GSMTCPTimeOut_Panel.Size = new Size(347, 200);
			GSMTCPTimeOut_Panel.BorderStyle = BorderStyle.Fixed3D;
			LogRptMax_Panel.Size = new Size(347, 36);
			// Both pages are appended after whatever pages the tab control already holds, IO
			// before GSM.
			Configuration_TabControl.TabPages.Add(IO_Tab);
			Configuration_TabControl.TabPages.Add(GSM_Tab);
			NTP_Panel.Visible = true;
			TTP_Panel.Visible = true;
			ETP_Panel.Visible = true;
			// Y positions step by 40 (200, 240, 280), which leaves PUPDTBR_Frame at 320 as the
			// next slot.
			NTP_Panel.Location = new Point(3, 200);
			TTP_Panel.Location = new Point(3, 240);
			ETP_Panel.Location = new Point(3, 280);
			PUPT_Panel.Visible = true;
			// The frame's title is replaced and its hour and minute maximum labels and the never
			// option are hidden, leaving the continuous option at (28,28).
			PUPDTBR_Frame.Visible = true;
			PUPDTBR_Frame.Location = new Point(3, 320);
			PUPDTBR_Frame.tbrTitle_StaticText.Text = "Power Up Time Refresh Frequency";
			PUPDTBR_Frame.tbrTitle_StaticText.Size = new Size(194, 13);
			PUPDTBR_Frame.tbrMaxValueHrs_StaticText.Visible = false;
			PUPDTBR_Frame.tbrMaxValueMins_StaticText.Visible = false;
			PUPDTBR_Frame.tbrContinuous_RadioButton.Location = new Point(28, 28);
			PUPDTBR_Frame.tbrnever_RadioButton.Visible = false;
			PUPDTBR_Frame.Size = new Size(347, 125);
			PUPDTBR_Frame.tbr_Panel.Size = new Size(347, 120);
			// PUPT_Panel is reparented into the frame; BringToFront keeps it above tbr_Panel,
			// which at 347 by 120 covers almost the whole 125-pixel frame.
			PUPT_Panel.Parent = PUPDTBR_Frame;
			PUPT_Panel.Location = new Point(3, 76);
			PUPT_Panel.BringToFront();
			// Five LCD and LED panels are hidden and six LED panels shown, along with the four
			// labels and two panels moved into them below.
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
			LEDPS_Panel.Size = new Size(347, 56);
			textBox23.Size = new Size(128, 13);
			// The same label positions are used in LEDPS_Panel and LEDPA_Panel, so both 56-pixel
			// panels show matching rows at y 9 and 30.
			E_label.Parent = LEDPS_Panel;
			N_label.Parent = LEDPS_Panel;
			N_label.Location = new Point(128, 9);
			E_label.Location = new Point(127, 30);
			E_AsleepPanel.Parent = LEDPS_Panel;
			E_AsleepPanel.Location = new Point(178, 27);
			LEDPA_Panel.Location = new Point(3, 75);
			LEDPA_Panel.Size = new Size(347, 56);
			E_ALabel.Parent = LEDPA_Panel;
			N_ALabel.Parent = LEDPA_Panel;
			N_ALabel.Location = new Point(128, 9);
			E_ALabel.Location = new Point(127, 30);
			E_AwakePanel.Parent = LEDPA_Panel;
			E_AwakePanel.Location = new Point(178, 27);
			// The four 36-pixel LED panels are spaced 45 apart (140, 185, 230, 275), leaving a
			// 9-pixel gap between them.
			LEDI_Panel.Location = new Point(3, 140);
			LEDG_Panel.Location = new Point(3, 185);
			LEDS_Panel.Location = new Point(3, 230);
			LEDES_Panel.Location = new Point(3, 275);
			PowerState_Panel.Visible = true;
			LEDG_Panel.Size = new Size(347, 36);
			LEDI_Panel.Size = new Size(347, 36);
			LEDS_Panel.Size = new Size(347, 36);
			LEDES_Panel.Size = new Size(347, 36);
			// The later assignments of 1000 and "(0-1000)" are the values that remain when the
			// method ends.
			LRM_numericUpDown.Maximum = 100m;
			textBox60.Text = "(0-100)";
			intervalState_PageControlNormal.cal_Panel.Visible = false;
			intervalState_PageControlNormal.msa_Panel.Visible = false;
			intervalState_PageControlNormal.msa_CheckBox.Visible = false;
			ManDown_Panel.Visible = false;
			Tracking_Panel.Visible = false;
			AltitudePanel.Visible = true;
			AltitudePanel.Location = new Point(3, 445);
			AltitudePanel.Size = new Size(347, 110);
			// Normal_Link_Frame is moved into AltitudePanel at y 50; its link checkboxes and radio
			// buttons are set to the same x positions, 138 and 219.
			Normal_Link_Frame.Parent = AltitudePanel;
			Normal_Link_Frame.Size = new Size(315, 90);
			Normal_Link_Frame.Location = new Point(3, 50);
			Normal_Link_Frame.BorderStyle = BorderStyle.None;
			Normal_Link_Frame.StrProfLknSwTime_Frame.Visible = false;
			Normal_Link_Frame.LinkA_Panel.Location = new Point(2, 2);
			Normal_Link_Frame.LinkA_Panel.BorderStyle = BorderStyle.None;
			Normal_Link_Frame.LinkA_Panel.Size = new Size(370, 30);
			Normal_Link_Frame.NormalLinkP_Panel.Location = new Point(2, 30);
			Normal_Link_Frame.NormalLinkP_Panel.BorderStyle = BorderStyle.None;
			Normal_Link_Frame.IAllowed_CheckBox.Location = new Point(138, 10);
			Normal_Link_Frame.GAllowed_CheckBox.Location = new Point(219, 10);
			Normal_Link_Frame.Iridium_RadioButton.Location = new Point(138, 7);
			Normal_Link_Frame.GSM_RradioButton.Location = new Point(219, 7);
			LRM_numericUpDown.Maximum = 1000m;
			textBox60.Text = "(0-1000)";
			// These panels continue the vertical stack: PUPDTBR_Frame ends at 320+125=445,
			// AltitudePanel runs 445 to 555, then 560, 600 and 640 follow.
			EmerReptCriPanel.Visible = true;
			EmerReptCriPanel.Location = new Point(3, 560);
			EmerReptCriPanel.Size = new Size(347, 37);
			RmtUptTCk_Panel.Visible = true;
			RmtUptTCk_Panel.Location = new Point(3, 600);
			BaseStation_Panel.Visible = true;
			BaseStation_Panel.Location = new Point(3, 640);
			BaseStation_Panel.Size = new Size(347, 39);
			EmerOutputPin_Panel.Visible = false;
			// Clearing before AddRange keeps a repeated call from listing each pin twice.
			Pin_ComboBox.Items.Clear();
			Pin_ComboBox.Visible = true;
			Pin_ComboBox.Items.AddRange(new object[]
			{
				"0",
				"1"
			});
			// S_3Gpanel takes the top slot while the four numbered S panels and GSMTCP_Panel are
			// hidden.
			S_3Gpanel.Visible = true;
			S_3Gpanel.Location = new Point(3, 13);
			S0_Panel.Visible = false;
			S1_Panel.Visible = false;
			S2_Panel.Visible = false;
			S3_Panel.Visible = false;
			GSMTCP_Panel.Visible = false;
			GsmSim_Panel.Visible = true;
			GsmSim_Panel.Location = new Point(3, 265);
			GsmSim_Panel.Size = new Size(347, 37);
			GsmSim_Panel.BringToFront();
			PowerstateOn_RadioButton.Location = new Point(148, 10);
			PowerstateOff_RadioButton.Location = new Point(230, 10);
			DLTrkYes_RadioButton.Location = new Point(133, 10);
			DLTrkNo_RadioButton.Location = new Point(221, 10);
			// With GSMSIMlow false both lists include LTE entries; an index saved against this
			// seven-entry list, such as 3 for "LTE", has no match in the three-entry list below.
			if (!this.GSMSIMlow)
			{
				Tech_ComboBox.Items.Clear();
				Tech_ComboBox.Items.AddRange(new object[]
				{
					"2G",
					"2G/3G",
					"3G",
					"LTE",
					"2G/3G/LTE",
					"2G/LTE",
					"3G/LTE"
				});
				TechPref_ComboBox.Items.Clear();
				TechPref_ComboBox.Items.AddRange(new object[]
				{
					"2G",
					"3G",
					"LTE"
				});
				// Returning here means the code below runs only when GSMSIMlow is true.
				return;
			}
			// This shorter list has no LTE entries, and the preference list offers only 2G and 3G.
			Tech_ComboBox.Items.Clear();
			Tech_ComboBox.Items.AddRange(new object[]
			{
				"2G",
				"2G/3G",
				"3G"
			});
			TechPref_ComboBox.Items.Clear();
			TechPref_ComboBox.Items.AddRange(new object[]
			{
				"2G",
				"3G"
			});
		}
	}
}
