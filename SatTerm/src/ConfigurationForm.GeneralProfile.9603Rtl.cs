/*
 * Adjusts the configuration form's controls for one profile in a single method. It moves frames
 * and panels onto the Motion, GSM, Display and Tracking tabs, sets their positions, sizes and
 * borders, shows or hides whole groups of settings, and sets a few captions and numeric limits.
 * Order matters because several controls are assigned more than once, and the last assignment is
 * what the user sees. Part way through, the IO and GSM tabs are appended to the tab control. The
 * method ends by filling the network technology lists, and it uses the shorter 2G/3G lists when
 * the GSMSIMlow field is true.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Drawing;
using System.Security.Principal;

using SatTerm;

namespace SatTerm
{
    public partial class ConfigurationForm : System.Windows.Forms.Form
    {
		private void SP0to1_MODEM_9603_RTL_V1_0_0()
			{
					this.motionDetect_Frame_InConfiguration.Visible = true;
					// Setting Parent moves the motion frame into Motion_Tab, so the (0, 0)
					// location below is measured from the tab's top-left corner rather than from
					// the frame's previous container.
					this.motionDetect_Frame_InConfiguration.Parent = Motion_Tab;
					this.motionDetect_Frame_InConfiguration.Location = new System.Drawing.Point(0, 0);
					this.motionDetect_Frame_InConfiguration.Size = new System.Drawing.Size(350, 200);
					motionDetect_Frame_InConfiguration.BorderStyle = System.Windows.Forms.BorderStyle.None;
					// Window Count
					this.motionDetect_Frame_InConfiguration.textBox2.Location = new System.Drawing.Point(7, 13);
					this.motionDetect_Frame_InConfiguration.textBox2.BringToFront();//resolve the overlap problem            
					// The begin-duration panel spans y 9 to 129 inside the frame, and the
					// end-duration panel placed further down at y 145 with height 35 ends at 180,
					// so both fit within the frame's 200 pixel height.
					this.motionDetect_Frame_InConfiguration.msBeginEnd_Panel.Location = new System.Drawing.Point(3, 9);
					this.motionDetect_Frame_InConfiguration.msBeginEnd_Panel.Size = new System.Drawing.Size(347, 120);
					this.motionDetect_Frame_InConfiguration.msBeginEnd_Panel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
					this.motionDetect_Frame_InConfiguration.mse_Panel.Size = new System.Drawing.Size(347, 35);
					this.motionDetect_Frame_InConfiguration.mse_Panel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
					// Motion Detection Begin Duration (Minutes)
					this.msbDuration_Panel.Location = new System.Drawing.Point(6, 85);
					// msbDuration_Panel is a field of this form, not of the motion frame, so its
					// location is relative to whatever parent it already has.
					this.msbDuration_Panel.Size = new System.Drawing.Size(249, 34);
					// The "(0-60)" text set next is only a caption beside the spin edit; this
					// method does not change the spin edit's own limits.
					this.motionDetect_Frame_InConfiguration.ms_TextBox.Text = "Window Count";
					this.motionDetect_Frame_InConfiguration.ms_TextBox.Location = new System.Drawing.Point(3, 25);
					this.motionDetect_Frame_InConfiguration.msbMin_CSpinEdit.Location = new System.Drawing.Point(99, 23);
					this.motionDetect_Frame_InConfiguration.msMin_TextBox.Text = "(0-60)";
					this.motionDetect_Frame_InConfiguration.msMin_TextBox.Location = new System.Drawing.Point(157, 25);
					// Motion Detection Sensitivity
					this.motionDetect_Frame_InConfiguration.msSen_Label.Location = new System.Drawing.Point(3, 52);
					this.motionDetect_Frame_InConfiguration.msbSensitivity_CSpinEdit.Location = new System.Drawing.Point(99, 49);
					this.motionDetect_Frame_InConfiguration.msbSen_TextBox.Location = new System.Drawing.Point(150, 52);
					// Motion Detection End Duration (Minutes)
					this.motionDetect_Frame_InConfiguration.mse_Panel.Location = new System.Drawing.Point(3, 145);
					this.motionDetect_Frame_InConfiguration.richTextBox4.Location = new System.Drawing.Point(3, 7);
					this.motionDetect_Frame_InConfiguration.mseMin_CSpinEdit.Location = new System.Drawing.Point(175, 5);
					this.motionDetect_Frame_InConfiguration.textBox5.Location = new System.Drawing.Point(232, 7);

					// SMS settings
					this.GSMSendMethod_Panel.Location = new System.Drawing.Point(3, 7);
					// The send-method panel sits at the top of its container with no border, above
					// the bordered DCD panel that starts at y 46.
					this.GSMSendMethod_Panel.BorderStyle = System.Windows.Forms.BorderStyle.None;
					this.SMS_Label.Visible = true;
					// SMS_Label is placed inside DCD_Panel before that panel is moved onto
					// GSM_Tab; a child keeps its location relative to its parent, so this order
					// does not change where the label ends up.
					this.SMS_Label.Parent = DCD_Panel;
					this.SMS_Label.Location = new System.Drawing.Point(3, 3);
					this.DCD_Panel.Parent = GSM_Tab;
					this.DCD_Panel.Visible = true;
					this.DCD_Panel.Location = new System.Drawing.Point(3, 46);
					this.DCD_Panel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
					// DCD_Panel covers y 46 to 256 on GSM_Tab, so the three SMS panels placed
					// below at y 118, 158 and 210 overlap it as siblings; each one's BringToFront
					// raises it above DCD_Panel in the tab's z-order so it is drawn and clickable
					// instead of hidden behind the bordered panel.
					this.DCD_Panel.Size = new System.Drawing.Size(347, 210);
					this.SMSD_Panel.Parent = GSM_Tab;
					this.SMSD_Panel.Visible = true;
					this.SMSD_Panel.Location = new System.Drawing.Point(6, 118);
					this.SMSD_Panel.Size = new System.Drawing.Size(340, 40);
					this.SMSD_Panel.BorderStyle = System.Windows.Forms.BorderStyle.None;
					this.SMSD_Panel.BringToFront();
					this.SMSVP_Panel.Parent = GSM_Tab;
					this.SMSVP_Panel.Visible = true;
					this.SMSVP_Panel.Location = new System.Drawing.Point(6, 158);
					this.SMSVP_Panel.Size = new System.Drawing.Size(340, 40);
					this.SMSVP_Panel.BorderStyle = System.Windows.Forms.BorderStyle.None;
					this.SMSVP_Panel.BringToFront();
					this.SMSII_Panel.Parent = GSM_Tab;
					this.SMSII_Panel.Visible = true;
					this.SMSII_Panel.Location = new System.Drawing.Point(6, 210);
					this.SMSII_Panel.Size = new System.Drawing.Size(340, 40);
					this.SMSII_Panel.BorderStyle = System.Windows.Forms.BorderStyle.None;
					this.SMSII_Panel.BringToFront();
					this.LogRptMax_Panel.Visible = true;
					this.LogRptMax_Panel.Location = new System.Drawing.Point(3, 180);
					// The generic GSM control is hidden, and the send-method, TCP destination and
					// TCP timeout panels are shown one by one instead.
					this.GSMControl_InConfig.Visible = false;
					this.GSMSendMethod_Panel.Visible = true;
					this.GSMTCPDest_Panel.Visible = true;
					this.GSMTCPTimeOut_Panel.Visible = true;
					this.GSMTCPDest_Panel.Location = new System.Drawing.Point(6, 410);
					this.GSMTCPTimeOut_Panel.Size = new System.Drawing.Size(347, 200);
					this.GSMTCPTimeOut_Panel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
					// BringToFront keeps the TCP destination panel at y 410 drawn above any
					// sibling that overlaps it.
					this.GSMTCPDest_Panel.BringToFront();
					this.LogRptMax_Panel.Size = new System.Drawing.Size(347, 36);
					// TabPages.Add appends, so these two pages appear after any pages the tab
					// control already holds.
					this.Configuration_TabControl.TabPages.Add(IO_Tab);
					this.Configuration_TabControl.TabPages.Add(GSM_Tab);

					// Tracking profiles
					this.NTP_Panel.Visible = true;
					this.TTP_Panel.Visible = true;
					this.ETP_Panel.Visible = true;
					// The three tracking profile panels are stacked 40 pixels apart, at y 200, 240
					// and 280, and the refresh frequency frame continues the column at y 320.
					this.NTP_Panel.Location = new System.Drawing.Point(3, 200);
					this.TTP_Panel.Location = new System.Drawing.Point(3, 240);
					this.ETP_Panel.Location = new System.Drawing.Point(3, 280);

					// Power Up Time Refresh Frequency
					this.PUPT_Panel.Visible = true;
					this.PUPDTBR_Frame.Visible = true;
					this.PUPDTBR_Frame.Location = new System.Drawing.Point(3, 320);
					this.PUPDTBR_Frame.tbrTitle_StaticText.Text = "Power Up Time Refresh Frequency";
					this.PUPDTBR_Frame.tbrTitle_StaticText.Size = new System.Drawing.Size(194, 13);
					// Hiding the two maximum-value captions and the never option leaves fewer
					// choices in this frame, and the continuous option is moved to (28, 28).
					this.PUPDTBR_Frame.tbrMaxValueHrs_StaticText.Visible = false;
					this.PUPDTBR_Frame.tbrMaxValueMins_StaticText.Visible = false;
					this.PUPDTBR_Frame.tbrContinuous_RadioButton.Location = new System.Drawing.Point(28, 28);
					this.PUPDTBR_Frame.tbrnever_RadioButton.Visible = false;
					this.PUPDTBR_Frame.Size = new System.Drawing.Size(347, 125);
					this.PUPDTBR_Frame.tbr_Panel.Size = new System.Drawing.Size(347, 120);
					// PUPT_Panel moves inside the frame at y 76, and BringToFront puts it above
					// the frame's other children, such as the 120 pixel tall tbr_Panel that could
					// otherwise cover it.
					this.PUPT_Panel.Parent = PUPDTBR_Frame;
					this.PUPT_Panel.Location = new System.Drawing.Point(3, 76);
					this.PUPT_Panel.BringToFront();

					// Display
					this.LqiChyBckLight_Panel.Visible = false;
					this.LqiChyContrast_Panel.Visible = false;
					this.LEDSldisp_Panel.Visible = false;
					this.LEDAwkdisp_Panel.Visible = false;
					this.LEDMessage_Panel.Visible = false;
					this.LEDG_Panel.Visible = true;
					this.LEDI_Panel.Visible = true;
					this.LEDPA_Panel.Visible = true;
					this.LEDPS_Panel.Visible = true;
					this.LEDS_Panel.Visible = true;
					this.LEDES_Panel.Visible = true;
					this.LEDMessage_Panel.Visible = true;
					this.E_AsleepPanel.Visible = true;
					this.E_AwakePanel.Visible = true;
					this.E_label.Visible = true;
					this.N_label.Visible = true;
					this.E_ALabel.Visible = true;
					this.N_ALabel.Visible = true;
					// The Display column is rebuilt from the top: LEDPS at y 9 to 41, the asleep
					// emergency panel at 46 to 74, LEDPA at 78 to 110, the awake emergency panel
					// at 115 to 141, then the remaining LED panels at 145, 185, 230, 275 and 320,
					// each 36 tall.
					this.LEDPS_Panel.Location = new System.Drawing.Point(3, 9);
					this.LEDPS_Panel.Size = new System.Drawing.Size(347, 32);
					this.textBox23.Size = new System.Drawing.Size(128, 13);
					// Of the label pairs only the E labels stay: N_label is hidden again after
					// being shown above, and E_label moves into the asleep panel with its
					// emergency caption.
					this.N_label.Visible = false;
					this.E_label.Visible = true;
					this.E_label.Parent = E_AsleepPanel;
					this.E_label.Location = new System.Drawing.Point(1, 5);
					this.E_label.Text = "Emergency LED While Asleep";
					this.ESleepOff_RadioButton.Location = new System.Drawing.Point(188, 4);
					this.ESleepOn_RadioButton.Location = new System.Drawing.Point(256, 4);
					this.E_AsleepPanel.Parent = Display_Tab;
					this.E_AsleepPanel.Location = new System.Drawing.Point(3, 46);
					this.E_AsleepPanel.Size = new System.Drawing.Size(347, 28);
					this.E_AsleepPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
					this.LEDPA_Panel.Location = new System.Drawing.Point(3, 78);
					this.LEDPA_Panel.Size = new System.Drawing.Size(347, 32);
					this.N_ALabel.Visible = false;
					// The same pattern repeats for the awake row: N_ALabel is hidden and E_ALabel
					// is moved into E_AwakePanel at (1, 5).
					this.E_ALabel.Visible = true;
					this.E_ALabel.Parent = E_AwakePanel;
					this.E_ALabel.Location = new System.Drawing.Point(1, 5);
					this.E_ALabel.Text = "Emergency LED While Awake";
					this.EAwakeOff_RadioButton.Location = new System.Drawing.Point(188, 3);
					this.EAwakeOn_RadioButton.Location = new System.Drawing.Point(256, 3);
					this.E_AwakePanel.Parent = Display_Tab;
					this.E_AwakePanel.Location = new System.Drawing.Point(3, 115);
					this.E_AwakePanel.Size = new System.Drawing.Size(347, 26);
					this.E_AwakePanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
					this.LEDI_Panel.Location = new System.Drawing.Point(3, 145);
					this.LEDG_Panel.Location = new System.Drawing.Point(3, 185);
					this.LEDS_Panel.Location = new System.Drawing.Point(3, 230);
					this.LEDES_Panel.Location = new System.Drawing.Point(3, 275);
					this.LEDMessage_Panel.Location = new System.Drawing.Point(3, 320);
					this.PowerState_Panel.Visible = true;
					this.LEDG_Panel.Size = new System.Drawing.Size(347, 36);
					this.LEDI_Panel.Size = new System.Drawing.Size(347, 36);
					this.LEDS_Panel.Size = new System.Drawing.Size(347, 36);
					this.LEDES_Panel.Size = new System.Drawing.Size(347, 36);
					this.LEDMessage_Panel.Size = new System.Drawing.Size(347, 36);
					this.textBox15.Text = "AltNav LED";
					// This limit of 100 and its "(0-100)" caption are replaced later in this
					// method by 1000 and "(0-1000)", so 1000 is the maximum in effect once the
					// method returns.
					this.LRM_numericUpDown.Maximum = new decimal(100);
					this.textBox60.Text = "(0-100)";

					// Interval state
					this.intervalState_PageControlNormal.cal_Panel.Visible = false;
					this.intervalState_PageControlNormal.msa_Panel.Visible = false;
					this.intervalState_PageControlNormal.msa_CheckBox.Visible = false;
					this.ManDown_Panel.Visible = false;
					this.Tracking_Panel.Visible = false;

					// Altitude
					this.AltitudePanel.Visible = true;
					// The altitude panel spans y 445 to 555. Normal_Link_Frame moves inside it at
					// y 50 with StrProfLknSwTime_Frame hidden, and its two link panels sit at y 2
					// and 30 within the frame.
					this.AltitudePanel.Location = new System.Drawing.Point(3, 445);
					this.AltitudePanel.Size = new System.Drawing.Size(347, 110);
					this.Normal_Link_Frame.Parent = AltitudePanel;
					this.Normal_Link_Frame.Size = new System.Drawing.Size(315, 90);
					this.Normal_Link_Frame.Location = new System.Drawing.Point(3, 50);
					this.Normal_Link_Frame.BorderStyle = System.Windows.Forms.BorderStyle.None;
					this.Normal_Link_Frame.StrProfLknSwTime_Frame.Visible = false;
					this.Normal_Link_Frame.LinkA_Panel.Location = new System.Drawing.Point(2, 2);
					this.Normal_Link_Frame.LinkA_Panel.BorderStyle = System.Windows.Forms.BorderStyle.None;
					this.Normal_Link_Frame.LinkA_Panel.Size = new System.Drawing.Size(370, 30);
					this.Normal_Link_Frame.NormalLinkP_Panel.Location = new System.Drawing.Point(2, 30);
					this.Normal_Link_Frame.NormalLinkP_Panel.BorderStyle = System.Windows.Forms.BorderStyle.None;
					// These override the 100 and "(0-100)" set in the display section; because
					// they come last, they are the values the user sees.
					this.LRM_numericUpDown.Maximum = new decimal(1000);
					this.textBox60.Text = "(0-1000)";

					// Emergency and remote update
					this.EmerReptCriPanel.Visible = false;
					this.EmerReptCriPanel.Size = new System.Drawing.Size(347, 37);
					this.RmtUptTCk_Panel.Visible = true;
					// At y 560 this panel starts just below the altitude panel's lower edge at
					// 555.
					this.RmtUptTCk_Panel.Location = new System.Drawing.Point(3, 560);
					this.BaseStation_Panel.Visible = false;
					this.EmerOutputPin_Panel.Visible = false;
					// Clearing before AddRange means the pin list holds exactly the two entries
					// "0" and "1", even if this method runs more than once.
					this.Pin_ComboBox.Items.Clear();
					this.Pin_ComboBox.Visible = true;
					this.Pin_ComboBox.Items.AddRange(new object[] { "0", "1" });
					this.MotionSenRpt_Panel.Visible = true;
					this.MotionSenRpt_Panel.Location = new System.Drawing.Point(3, 270);
					this.MotionSenRpt_Panel.Visible = true;

					// IO
					this.S_3Gpanel.Visible = true;
					this.S_3Gpanel.Visible = true;
					this.S_3Gpanel.Location = new System.Drawing.Point(3, 13);
					this.S3_3GPanel.Visible = false;
					this.S0_Panel.Visible = false;
					this.S1_Panel.Visible = false;
					this.S2_Panel.Visible = false;
					this.S3_Panel.Visible = false;
					this.GSMTCP_Panel.Visible = false;
					this.GsmSim_Panel.Visible = true;
					this.GsmSim_Panel.Location = new System.Drawing.Point(3, 265);
					this.GsmSim_Panel.Size = new System.Drawing.Size(347, 37);
					this.GsmSim_Panel.BringToFront();

					// Tracking
					this.TRKPS_Panel.Visible = false;
					this.STLAON_Panel.Visible = false;
					this.STLPM_Panel.Visible = true;
					// STLPM_Panel moves onto Tracking_Tab at y 220 to 255, and ADC_Panel sits just
					// below at 258 to 351, leaving a 3 pixel gap.
					this.STLPM_Panel.Parent = Tracking_Tab;
					this.STLPM_Panel.Location = new System.Drawing.Point(3, 220);
					this.STLPM_Panel.Size = new System.Drawing.Size(347, 35);
					this.ADC_Panel.Visible = true;
					this.ADC_Panel.Parent = Tracking_Tab;
					this.ADC_Panel.Location = new System.Drawing.Point(3, 258);
					this.ADC_Panel.Size = new System.Drawing.Size(347, 93);
					this.PowerstateOn_RadioButton.Location = new System.Drawing.Point(148, 10);
					this.PowerstateOff_RadioButton.Location = new System.Drawing.Point(232, 10);
					this.NOUPSD_RichTextBox.Visible = false;
					this.GNS_Panel.Visible = true;
					this.GNS_Panel.Location = new System.Drawing.Point(3, 410);

					// Network technology
					if (!GSMSIMlow)
					{
						// When GSMSIMlow is false, the combo boxes get all seven combinations that
						// include LTE and three preferences, and the early return keeps the
						// shorter lists below from replacing them.
						this.Tech_ComboBox.Items.Clear();
						this.Tech_ComboBox.Items.AddRange(new object[] { "2G", "2G/3G", "3G", "LTE", "2G/3G/LTE", "2G/LTE", "3G/LTE" });
						this.TechPref_ComboBox.Items.Clear();
						this.TechPref_ComboBox.Items.AddRange(new object[] { "2G", "3G", "LTE" });
						return;
					}
					// This point is reached only when GSMSIMlow is true, and the lists offer just
					// 2G, 2G/3G and 3G with 2G or 3G as the preference; clearing first keeps
					// repeated calls from appending duplicates.
					this.Tech_ComboBox.Items.Clear();
					this.Tech_ComboBox.Items.AddRange(new object[] { "2G", "2G/3G", "3G" });
					this.TechPref_ComboBox.Items.Clear();
					this.TechPref_ComboBox.Items.AddRange(new object[] { "2G", "3G" });
		}
	}
}
