using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace SatTerm
{
    public partial class ConfigurationForm : System.Windows.Forms.Form
    {
        #region Customizations for SP0_SP1 MODEM_9602_GSM_V1_3_0
        private void SP0to1_MODEM_9602_GSM_V1_3_0()
        {
            motionDetect_Frame_InConfiguration.Visible = true;
            motionDetect_Frame_InConfiguration.Parent = Motion_Tab;
            motionDetect_Frame_InConfiguration.Location = new Point(0, 0);
            motionDetect_Frame_InConfiguration.Size = new System.Drawing.Size(353, 180);
            motionDetect_Frame_InConfiguration.BorderStyle = BorderStyle.None;

            motionDetect_Frame_InConfiguration.textBox2.Location = new Point(7, 13);
            motionDetect_Frame_InConfiguration.textBox2.BringToFront();
            // Panel
            motionDetect_Frame_InConfiguration.msBeginEnd_Panel.Location = new Point(3, 9);
            motionDetect_Frame_InConfiguration.msBeginEnd_Panel.Size = new System.Drawing.Size(347, 120);
            motionDetect_Frame_InConfiguration.msBeginEnd_Panel.BorderStyle = BorderStyle.Fixed3D;
            // Panel
            motionDetect_Frame_InConfiguration.mse_Panel.Size = new System.Drawing.Size(347, 35);
            motionDetect_Frame_InConfiguration.mse_Panel.BorderStyle = BorderStyle.Fixed3D;
            motionDetect_Frame_InConfiguration.mse_Panel.Location = new Point(3, 137);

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

            // Panel
            msbDuration_Panel.Location = new Point(6, 85);
            msbDuration_Panel.Size = new System.Drawing.Size(249, 34);

            GSMSendMethod_Panel.Location = new Point(3, 7);
            GSMSendMethod_Panel.BorderStyle = BorderStyle.None;


            SMS_Label.Visible = true;
            SMS_Label.Parent = DCD_Panel;
            SMS_Label.Location = new Point(3, 3);


            DCD_Panel.Parent = GSM_Tab;
            DCD_Panel.Visible = true;
            DCD_Panel.Location = new Point(3, 46);
            DCD_Panel.BorderStyle = BorderStyle.Fixed3D;
            DCD_Panel.Size = new System.Drawing.Size(347, 210);


            SMSD_Panel.Parent = GSM_Tab;
            SMSD_Panel.Visible = true;
            SMSD_Panel.Location = new Point(6, 118);
            SMSD_Panel.Size = new System.Drawing.Size(340, 40);
            SMSD_Panel.BorderStyle = BorderStyle.None;
            SMSD_Panel.BringToFront();


            SMSVP_Panel.Parent = GSM_Tab;
            SMSVP_Panel.Visible = true;
            SMSVP_Panel.Location = new Point(6, 158);
            SMSVP_Panel.Size = new System.Drawing.Size(340, 40);
            SMSVP_Panel.BorderStyle = BorderStyle.None;
            SMSVP_Panel.BringToFront();


            SMSII_Panel.Parent = GSM_Tab;
            SMSII_Panel.Visible = true;
            SMSII_Panel.Location = new Point(6, 210);
            SMSII_Panel.Size = new System.Drawing.Size(340, 40);
            SMSII_Panel.BorderStyle = BorderStyle.None;
            SMSII_Panel.BringToFront();


            GSMControl_InConfig.Visible = false;
            GSMSendMethod_Panel.Visible = true;
            GSMTCP_Panel.Visible = true;
            GSMTCPDest_Panel.Visible = true;
            GSMTCPTimeOut_Panel.Visible = true;


            GSMTCPDest_Panel.Location = new Point(6, 410);
            GSMTCPTimeOut_Panel.Size = new System.Drawing.Size(347, 200);
            GSMTCPTimeOut_Panel.BorderStyle = BorderStyle.Fixed3D;
            GSMTCP_Panel.BringToFront();
            GSMTCPDest_Panel.BringToFront();


            EmerOutputPin_Panel.Location = new Point(4, 355);
            EmerOutputPin_Panel.Visible = true;


            RmtUptTCk_Panel.Visible = true;
            RmtUptTCk_Panel.Location = new Point(3, 447);


            Pin_ComboBox.Visible = true;
            Pin_ComboBox.Items.Clear();
            Pin_ComboBox.Items.AddRange(new object[] {
                    "0",
                    "1",
                    "2"});


            MotionSenRpt_Panel.Visible = true;
            MotionSenRpt_Panel.Location = new System.Drawing.Point(3, 270);


            Configuration_TabControl.TabPages.Add(IO_Tab);
            Configuration_TabControl.TabPages.Add(GSM_Tab);


            NTP_Panel.Visible = true;
            TTP_Panel.Visible = true;
            ETP_Panel.Visible = true;


            NTP_Panel.Location = new System.Drawing.Point(3, 200);
            TTP_Panel.Location = new System.Drawing.Point(3, 240);
            ETP_Panel.Location = new System.Drawing.Point(3, 280);


            PUPT_Panel.Visible = true;
            PUPDTBR_Frame.Visible = true;
            PUPDTBR_Frame.Location = new Point(3, 320);
            PUPDTBR_Frame.tbrTitle_StaticText.Text = "Power Up Time Refresh Frequency";
            PUPDTBR_Frame.tbrTitle_StaticText.Size = new Size(194, 13);
            PUPDTBR_Frame.tbrMaxValueHrs_StaticText.Visible = false;
            PUPDTBR_Frame.tbrMaxValueMins_StaticText.Visible = false;
            PUPDTBR_Frame.tbrContinuous_RadioButton.Location = new Point(28, 28);
            PUPDTBR_Frame.tbrnever_RadioButton.Visible = false;
            PUPDTBR_Frame.Size = new System.Drawing.Size(347, 125);
            PUPDTBR_Frame.tbr_Panel.Size = new System.Drawing.Size(347, 120);

            PUPT_Panel.Parent = PUPDTBR_Frame;
            PUPT_Panel.Location = new Point(3, 76);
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
            LEDPS_Panel.Size = new System.Drawing.Size(347, 56);

            textBox23.Size = new System.Drawing.Size(128, 13);
            E_label.Parent = LEDPS_Panel;
            N_label.Parent = LEDPS_Panel;
            N_label.Location = new System.Drawing.Point(128, 9);
            E_label.Location = new System.Drawing.Point(127, 30);
            E_AsleepPanel.Parent = LEDPS_Panel;
            E_AsleepPanel.Location = new System.Drawing.Point(178, 27);


            LEDPA_Panel.Location = new Point(3, 75);
            LEDPA_Panel.Size = new System.Drawing.Size(347, 56);

            E_ALabel.Parent = LEDPA_Panel;
            N_ALabel.Parent = LEDPA_Panel;
            N_ALabel.Location = new System.Drawing.Point(128, 9);
            E_ALabel.Location = new System.Drawing.Point(127, 30);
            E_AwakePanel.Parent = LEDPA_Panel;
            E_AwakePanel.Location = new System.Drawing.Point(178, 27);

            LEDI_Panel.Location = new System.Drawing.Point(3, 140);
            LEDG_Panel.Location = new System.Drawing.Point(3, 185);
            LEDS_Panel.Location = new System.Drawing.Point(3, 230);
            LEDES_Panel.Location = new System.Drawing.Point(3, 275);
            PowerState_Panel.Visible = true;


            LEDG_Panel.Size = new System.Drawing.Size(347, 36);
            LEDI_Panel.Size = new System.Drawing.Size(347, 36);
            LEDS_Panel.Size = new System.Drawing.Size(347, 36);
            LEDES_Panel.Size = new System.Drawing.Size(347, 36);
            LogRptMax_Panel.Visible = true;
            LogRptMax_Panel.Location = new Point(3, 180);
            LogRptMax_Panel.Size = new System.Drawing.Size(347, 36);
            LRM_numericUpDown.Maximum = 100;
            textBox60.Text = "(0-100)";

            Tracking_Panel.Visible = true;
            Tracking_Panel.Parent = Tracking_Tab;
            Tracking_Panel.Size = new System.Drawing.Size(347, 36);
            Tracking_Panel.Location = new System.Drawing.Point(3, 220);
            TrkEnab_RadioButton.Location = new System.Drawing.Point(132, 10);
            TrkDisab_RadioButton.Location = new System.Drawing.Point(220, 10);

            intervalState_PageControlNormal.cal_Panel.Visible = false;
            intervalState_PageControlNormal.msa_Panel.Visible = false;
            intervalState_PageControlNormal.msa_CheckBox.Visible = false;
            ManDown_Panel.Visible = false;
            BaseStation_Panel.Visible = false;
        }
        #endregion
        #region Customizations for SP0 SP1 MODEM_SARLINK 
        private void SP0to1_MODEM_SARLINK()
        {
            Configuration_TabControl.TabPages.Remove(Motion_Tab);


            GSMSendMethod_Panel.Location = new Point(3, 7);
            GSMSendMethod_Panel.BorderStyle = BorderStyle.None;


            MBXCHKE_Panel.Parent = Misc_Tab;
            MBXCHKE_Panel.Visible = true;
            MBXCHKE_Panel.BorderStyle = BorderStyle.Fixed3D;
            MBXCHKE_Panel.Location = new Point(3, 460);
            MBXCHKE_Panel.Size = new System.Drawing.Size(347, 36);


            Display_Tab.Text = "Display";
            textBox19.Text = "Backlight Timeout";
            textBox18.Text = "Contrast";
            textBox16.Text = "Tracking LED";
            textBox14.Text = "Emergency LED";
            textBox13.Text = "Include GPS";
            HoursRadioButton.Text = "24 Hr.";
            LCCNumericUpDown.Minimum = 0;
            //
            // LCCNumericUpDown
            //
            LCCNumericUpDown.Maximum = 100;
            textBox17.Text = "(0-100)";
            MBXCHK_numericupdown.Minimum = 0;
            //
            // MBXCHK_numericupdown
            //
            MBXCHK_numericupdown.Maximum = 1440;
            textBox12.Text = "(0-1440)";
            LqiChyBckLight_Panel.Size = new System.Drawing.Size(347, 36);
            LqiChyContrast_Panel.Size = new System.Drawing.Size(347, 36);
            LEDSldisp_Panel.Size = new System.Drawing.Size(347, 36);
            LEDAwkdisp_Panel.Size = new System.Drawing.Size(347, 36);


            LqiChyBckLight_Panel.Visible = true;
            LqiChyContrast_Panel.Visible = true;
            LEDSldisp_Panel.Visible = true;
            LEDAwkdisp_Panel.Visible = true;
            LEDMessage_Panel.Visible = false;

            LEDG_Panel.Visible = false;
            LEDI_Panel.Visible = false;
            LEDPA_Panel.Visible = false;
            LEDPS_Panel.Visible = false;
            LEDS_Panel.Visible = false;
            LEDES_Panel.Visible = false;
            LogRptMax_Panel.Visible = false;




            LP_GAO_Panel.Visible = false;


            GSMControl_InConfig.Visible = false;
            GSMSendMethod_Panel.Visible = true;
            GSMTCP_Panel.Visible = true;
            GSMTCPDest_Panel.Visible = true;
            GSMTCPTimeOut_Panel.Visible = true;


            GSMTCPDest_Panel.Location = new Point(6, 410);
            GSMTCPTimeOut_Panel.Size = new System.Drawing.Size(347, 200);
            GSMTCPTimeOut_Panel.BorderStyle = BorderStyle.Fixed3D;
            GSMTCP_Panel.BringToFront();
            GSMTCPDest_Panel.BringToFront();


            NTP_Panel.Visible = true;
            TTP_Panel.Visible = false;
            ETP_Panel.Visible = false;


            NTP_Panel.Location = new System.Drawing.Point(3, 159);
            ETP_Panel.Location = new System.Drawing.Point(3, 200);


            NTP_Panel.Size = new System.Drawing.Size(347, 36);
            ETP_Panel.Size = new System.Drawing.Size(347, 36);


            PUPT_Panel.Visible = false;
            PUPDTBR_Frame.Visible = false;


            Display_Tab.Text = "Display";
            textBox19.Text = "Backlight Timeout";
            textBox18.Text = "Contrast";
            textBox16.Text = "Tracking LED";
            textBox14.Text = "Emergency LED";
            textBox13.Text = "Include GPS";
            HoursRadioButton.Text = "24 Hr.";
            LCCNumericUpDown.Minimum = 0;
            //
            // LCCNumericUpDown
            //
            LCCNumericUpDown.Maximum = 100;
            textBox17.Text = "(0-100)";
            MBXCHK_numericupdown.Minimum = 0;
            //
            // MBXCHK_numericupdown
            //
            MBXCHK_numericupdown.Maximum = 1440;
            textBox12.Text = "(0-1440)";
            DateFormat_Panel.Visible = true;
            TimeFormat_Panel.Visible = true;
            TimeZone_Panel.Visible = true;


            DateFormat_Panel.Parent = Misc_Tab;
            TimeFormat_Panel.Parent = Misc_Tab;
            TimeZone_Panel.Parent = Misc_Tab;
            MailBxCk_Frame.Parent = Misc_Tab;


            IridiumPanel.Visible = false;
            SMSRU_Panel.Visible = false;
            Startup_Panel.Visible = true;
            Trkm_Panel.Visible = false;

            textBox19.Text = "Backlight Timeout";
            textBox18.Text = "Contrast";
            textBox16.Text = "Tracking LED";
            textBox14.Text = "Emergency LED";
            textBox13.Text = "Include GPS";
            HoursRadioButton.Text = "24 Hr.";


            //
            // DateFormat_Panel
            //
            DateFormat_Panel.Visible = true;


            //
            // TimeFormat_Panel
            //
            TimeFormat_Panel.Visible = true;


            //
            // TimeZone_Panel
            //
            TimeZone_Panel.Visible = true;


            MailBxCk_Frame.Visible = true;
            DateFormat_Panel.Size = new System.Drawing.Size(347, 36);
            TimeFormat_Panel.Size = new System.Drawing.Size(347, 36);
            TimeZone_Panel.Size = new System.Drawing.Size(347, 36);
            DateFormat_Panel.Location = new Point(3, 240);
            TimeFormat_Panel.Location = new Point(3, 280);
            TimeZone_Panel.Location = new Point(3, 320);


            MailBxCk_Frame.tbrTitle_StaticText.Text = "Mailbox Check Frequency";
            MailBxCk_Frame.tbrTitle_StaticText.Size = new Size(194, 13);


            MailBxCk_Frame.tbrMaxValueHrs_StaticText.Visible = false;
            MailBxCk_Frame.tbrMaxValueMins_StaticText.Visible = false;
            MailBxCk_Frame.tbrContinuous_RadioButton.Visible = false;
            MailBxCk_Frame.tbrnever_RadioButton.Visible = false;
            MailBxCk_Frame.Size = new System.Drawing.Size(347, 115);
            MailBxCk_Frame.tbr_Panel.Size = new System.Drawing.Size(347, 110);
            MailBxCk_Frame.Location = new Point(3, 360);
            MailBxCk_Frame.BringToFront();


            MailBxCk_Frame.tbrHours_CSinEdit.Minimum = (decimal)0;
            MailBxCk_Frame.tbrMinutes_CSpinEdit.Minimum = (decimal)0.50;
            MailBxCk_Frame.tbrJustMinutes_CSpinEdit.Minimum = (decimal)0.50;




            //
            // SteadySleepRadioButton
            //
            SteadySleepRadioButton.Location = new System.Drawing.Point(137, 7);
            //
            // BlinkSleepRadioButton
            //
            BlinkSleepRadioButton.Location = new System.Drawing.Point(205, 7);
            //
            // SteadyAwakeRadioButton
            //
            SteadyAwakeRadioButton.Location = new System.Drawing.Point(137, 7);
            //
            // BlinkAwakeRadioButton
            //
            BlinkAwakeRadioButton.Location = new System.Drawing.Point(205, 7);
            intervalState_PageControlNormal.msa_Panel.Visible = false;
            intervalState_PageControlNormal.msa_CheckBox.Visible = false;


            PowerState_Panel.Visible = false;
            LRM_numericUpDown.Maximum = 100;
            textBox60.Text = "(0-100)";

            Tracking_Panel.Visible = true;
            Tracking_Panel.Location = new System.Drawing.Point(3, 225);
            MotionSenRpt_Panel.Visible = true;
            MotionSenRpt_Panel.Location = new System.Drawing.Point(3, 190);
            ManDown_Panel.Visible = true;
            ManDown_Panel.Location = new System.Drawing.Point(3, 285);
            MailBxCk_Frame.Size = new System.Drawing.Size(347, 101);
            MailBxCk_Frame.tbr_Panel.Size = new System.Drawing.Size(347, 95);
            RmtUptTCk_Panel.Visible = true;
            RmtUptTCk_Panel.Location = new Point(3, 200);
            motionDetect_Frame_InConfiguration.mse_Panel.Location = new Point(1, 135);
            BaseStation_Panel.Visible = false;
            Tracking_Panel.Visible = true;
            Tracking_Panel.Parent = Tracking_Tab;
            Tracking_Panel.Size = new System.Drawing.Size(347, 36);
            Tracking_Panel.Location = new System.Drawing.Point(3, 51);
        }
        #endregion
    }
}
