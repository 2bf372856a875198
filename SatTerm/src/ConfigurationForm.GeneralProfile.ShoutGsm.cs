/*
 * Two methods set up the configuration form's controls for two modem profiles. They move controls
 * onto the Motion, GSM, Misc and Tracking tabs, set positions, sizes and borders, show or hide
 * panels, and set caption texts and numeric limits. Neither method reads device data or returns
 * anything: they only change form controls, so whichever method runs last decides the final
 * layout. V1_1_0 repeats most of V1_0_0's steps. It then shows the tracking-tab panels, also hides
 * the emergency interval checkbox, adds a remote update panel and shrinks the mailbox frame. Each
 * call adds GSM_Tab to the tab control's pages.
 */
using System.Windows.Forms;
using System.Drawing;
using Ixretec.Usb;

namespace SatTerm
{
    public partial class ConfigurationForm : Form
    {
        /// <summary>
        /// Builds the layout for the V1_0_0 profile. The motion frame fills the top of Motion_Tab
        /// and the SMS panels are stacked over DCD_Panel on GSM_Tab. Date, time, time zone and
        /// mailbox settings are moved to Misc_Tab, and the LED, man-down, tracking, base-station
        /// and motion-report panels are hidden.
        /// </summary>
        private void SP0to1_MODEM_SHOUT_GSM_V1_0_0()
        {
            motionDetect_Frame_InConfiguration.Visible = true;
            // Once Motion_Tab is the parent, the (0, 0) location below is the tab's top-left
            // corner and the 353 by 180 size is measured inside that tab.
            motionDetect_Frame_InConfiguration.Parent = Motion_Tab;
            motionDetect_Frame_InConfiguration.Location = new Point(0, 0);
            motionDetect_Frame_InConfiguration.Size = new Size(353, 180);
            motionDetect_Frame_InConfiguration.BorderStyle = BorderStyle.None;

            motionDetect_Frame_InConfiguration.textBox2.Location = new Point(7, 13);
            // textBox2 sits at (7, 13), inside the area covered by msBeginEnd_Panel at (3, 9) with
            // size 347 by 120 (x 3 to 350, y 9 to 129). BringToFront raises it in its parent's
            // z-order so it is drawn above overlapping siblings.
            motionDetect_Frame_InConfiguration.textBox2.BringToFront();
            motionDetect_Frame_InConfiguration.msBeginEnd_Panel.Location = new Point(3, 9);
            motionDetect_Frame_InConfiguration.msBeginEnd_Panel.Size = new Size(347, 120);
            motionDetect_Frame_InConfiguration.msBeginEnd_Panel.BorderStyle = BorderStyle.Fixed3D;
            motionDetect_Frame_InConfiguration.mse_Panel.Size = new Size(347, 35);
            motionDetect_Frame_InConfiguration.mse_Panel.BorderStyle = BorderStyle.Fixed3D;
            // mse_Panel starts at y 137, just below msBeginEnd_Panel's bottom edge at 9 + 120 =
            // 129, leaving an 8 pixel gap. Its bottom at 137 + 35 = 172 stays inside the frame's
            // height of 180.
            motionDetect_Frame_InConfiguration.mse_Panel.Location = new Point(3, 137);

            motionDetect_Frame_InConfiguration.ms_TextBox.Text = "Window Count";
            motionDetect_Frame_InConfiguration.ms_TextBox.Location = new Point(3, 25);
            motionDetect_Frame_InConfiguration.msbMin_CSpinEdit.Location = new Point(99, 23);
            // The "(0-60)" range is only caption text; this method sets no Minimum or Maximum on
            // msbMin_CSpinEdit.
            motionDetect_Frame_InConfiguration.msMin_TextBox.Text = "(0-60)";
            motionDetect_Frame_InConfiguration.msMin_TextBox.Location = new Point(157, 25);
            motionDetect_Frame_InConfiguration.msSen_Label.Location = new Point(3, 52);
            motionDetect_Frame_InConfiguration.msbSensitivity_CSpinEdit.Location = new Point(99, 49);            
            motionDetect_Frame_InConfiguration.msbSen_TextBox.Location = new Point(150, 52);


            motionDetect_Frame_InConfiguration.richTextBox4.Location = new Point(3, 7);
            motionDetect_Frame_InConfiguration.mseMin_CSpinEdit.Location = new Point(175, 5);
            motionDetect_Frame_InConfiguration.textBox5.Location = new Point(232, 7);

            // msbDuration_Panel is a form-level control, not a member of the motion frame, and its
            // parent is not changed here.
            msbDuration_Panel.Location = new Point(6, 85);
            msbDuration_Panel.Size = new Size(249, 34);


            //GSM Tab
            GSMSendMethod_Panel.Visible = true;
            GSMSendMethod_Panel.Location = new Point(3, 7);
            GSMSendMethod_Panel.BorderStyle = BorderStyle.None;

            SMS_Label.Visible = true;
            // SMS_Label moves into DCD_Panel, so (3, 3) is relative to DCD_Panel's corner, not to
            // the tab.
            SMS_Label.Parent = DCD_Panel;
            SMS_Label.Location = new Point (3, 3);
            DCD_Panel.Parent = GSM_Tab;
            DCD_Panel.Visible = true;
            DCD_Panel.Location = new Point(3, 46);
            DCD_Panel.BorderStyle = BorderStyle.Fixed3D;
            // DCD_Panel covers y 46 to 256 on GSM_Tab. The three SMS panels below are placed
            // inside that range as siblings of DCD_Panel on the same tab.
            DCD_Panel.Size = new Size(347, 210);

            SMSD_Panel.Parent = GSM_Tab;
            SMSD_Panel.Visible = true;
            SMSD_Panel.Location = new Point(6, 118);
            SMSD_Panel.Size = new Size(340, 40);
            SMSD_Panel.BorderStyle = BorderStyle.None;
            // SMSD_Panel covers y 118 to 158, which lies within DCD_Panel's area. BringToFront
            // puts it above DCD_Panel in GSM_Tab's z-order, so it is drawn over that panel instead
            // of being hidden behind it.
            SMSD_Panel.BringToFront();
            SMSVP_Panel.Parent = GSM_Tab;
            SMSVP_Panel.Visible = true;
            SMSVP_Panel.Location = new Point(6, 158);
            SMSVP_Panel.Size = new Size(340, 40);
            SMSVP_Panel.BorderStyle = BorderStyle.None;
            // SMSVP_Panel covers y 158 to 198, directly below SMSD_Panel with no gap, and is
            // raised over DCD_Panel for the same reason.
            SMSVP_Panel.BringToFront();
            SMSII_Panel.Parent = GSM_Tab;
            SMSII_Panel.Visible = true;
            SMSII_Panel.Location = new Point(6, 210);
            SMSII_Panel.Size = new Size(340, 40);
            SMSII_Panel.BorderStyle = BorderStyle.None;
            // SMSII_Panel covers y 210 to 250, leaving a 12 pixel gap after SMSVP_Panel and ending
            // 6 pixels above DCD_Panel's bottom edge at 256.
            SMSII_Panel.BringToFront();

            LogRptMax_Panel.Visible = true;
            LogRptMax_Panel.Location = new Point(3, 180);

            // The general GSM control is hidden and the TCP panels are shown in its place.
            GSMControl_InConfig.Visible = false;

            GSMTCP_Panel.Visible = true;
            GSMTCPDest_Panel.Visible = true;
            GSMTCPTimeOut_Panel.Visible = true;
            // GSMTCPDest_Panel's parent is not set here, so y 410 is measured in whatever
            // container already holds it.
            GSMTCPDest_Panel.Location = new Point(6, 410);
            GSMTCPTimeOut_Panel.Size = new Size(347, 200);
            GSMTCPTimeOut_Panel.BorderStyle = BorderStyle.Fixed3D;
            GSMTCP_Panel.BringToFront();
            GSMTCPDest_Panel.BringToFront();
            LogRptMax_Panel.Size = new Size(347, 36);
            // Adds GSM_Tab to the end of the tab control's page list so it appears on the tab
            // strip.
            Configuration_TabControl.TabPages.Add(GSM_Tab);

            NTP_Panel.Visible = true;
            TTP_Panel.Visible = false;
            ETP_Panel.Visible = true;
            NTP_Panel.Location = new Point (3, 159);
            ETP_Panel.Location = new Point(3, 200);
            NTP_Panel.Size = new Size(347, 36);
            // With TTP_Panel hidden, NTP_Panel (y 159 to 195) and ETP_Panel (y 200 to 236) sit
            // next to each other with a 5 pixel gap.
            ETP_Panel.Size = new Size(347, 36);

            PUPT_Panel.Visible = false;
            PUPDTBR_Frame.Visible = false;





            //Display Tab
            Display_Tab.Text = "Display";

            // These captions are set again later in the method with the same texts. Any change to
            // one set must also be made in the other, or the later assignment will overwrite it.
            textBox19.Text = "Backlight Timeout";
            textBox18.Text = "Contrast";
            textBox16.Text = "Tracking LED";
            textBox14.Text = "Emergency LED";

            textBox13.Text = "Include GPS";

            HoursRadioButton.Text = "24 Hr.";

            LCCNumericUpDown.Minimum = 0;
            // Minimum is set before Maximum. NumericUpDown moves Value into the new range when a
            // limit changes, so a previous value above 100 becomes 100.
            LCCNumericUpDown.Maximum = 100;
            // The caption repeats the 0 to 100 limits set just above; keep the two in step.
            textBox17.Text = "(0-100)";

            //Misc Tab
            MBXCHK_numericupdown.Minimum = 0;
            MBXCHK_numericupdown.Maximum = 1440;
            // The caption repeats MBXCHK_numericupdown's limits; keep it in step with the two
            // lines above.
            textBox12.Text = "(0-1440)";

            LqiChyBckLight_Panel.Size = new Size(347, 36);
            LqiChyContrast_Panel.Size = new Size(347, 36);
            LEDSldisp_Panel.Size = new Size(347, 36);
            LEDAwkdisp_Panel.Size = new Size(347, 36);            


            LqiChyBckLight_Panel.Visible = true;
            LqiChyContrast_Panel.Visible = true;
            LEDSldisp_Panel.Visible = true;
            LEDAwkdisp_Panel.Visible = true;
            // Only the backlight, contrast and two LED display rows stay visible. The message
            // panel and the six LED detail panels are hidden, although their positions are still
            // set further down.
            LEDMessage_Panel.Visible = false;

            LEDG_Panel.Visible = false;
            LEDI_Panel.Visible = false;
            LEDPA_Panel.Visible = false;
            LEDPS_Panel.Visible = false;
            LEDS_Panel.Visible = false;
            LEDES_Panel.Visible = false;

            MailBxCk_Frame.Visible = true;
            DateFormat_Panel.Visible = true;
            TimeFormat_Panel.Visible = true;
            TimeZone_Panel.Visible = true;

            DateFormat_Panel.Parent = Misc_Tab;
            TimeFormat_Panel.Parent = Misc_Tab;
            TimeZone_Panel.Parent = Misc_Tab;
            // After this reparenting, the locations set below for these three panels and the
            // mailbox frame are measured on Misc_Tab.
            MailBxCk_Frame.Parent = Misc_Tab;
            IridiumPanel.Visible = false;
            SMSRU_Panel.Visible = false;
            Startup_Panel.Visible = true;
            Trkm_Panel.Visible = false;

            // This repeats the display captions set earlier, with the same texts.
            textBox19.Text = "Backlight Timeout";
            textBox18.Text = "Contrast";
            textBox16.Text = "Tracking LED";
            textBox14.Text = "Emergency LED";

            textBox13.Text = "Include GPS";

            HoursRadioButton.Text = "24 Hr.";

            // These panels and the frame were already made visible above; setting Visible again
            // has no further effect.
            DateFormat_Panel.Visible = true;
            TimeFormat_Panel.Visible = true;
            TimeZone_Panel.Visible = true;
            MailBxCk_Frame.Visible = true;

            LogRptMax_Panel.Size = new Size(347, 36);
            DateFormat_Panel.Size = new Size(347, 36);
            TimeFormat_Panel.Size = new Size(347, 36);
            TimeZone_Panel.Size = new Size(347, 36);

            DateFormat_Panel.Location = new Point(3, 240);
            TimeFormat_Panel.Location = new Point(3, 280);
            // The three 36-pixel panels start 40 pixels apart: 240 to 276, 280 to 316 and 320 to
            // 356. That leaves a 4 pixel gap before each next panel, and the mailbox frame starts
            // at 360.
            TimeZone_Panel.Location = new Point(3, 320);

            MailBxCk_Frame.tbrTitle_StaticText.Text = "Mail Box Check Frequency";
            MailBxCk_Frame.tbrTitle_StaticText.Size = new Size(194, 13);
            MailBxCk_Frame.tbrMaxValueHrs_StaticText.Visible = false;
            MailBxCk_Frame.tbrMaxValueMins_StaticText.Visible = false;
            MailBxCk_Frame.tbrContinuous_RadioButton.Visible = false;
            // Hiding the maximum-value texts and the continuous and never radio buttons leaves
            // only the hour and minute inputs in the mailbox frame.
            MailBxCk_Frame.tbrnever_RadioButton.Visible = false;

            // The frame is 115 tall with its inner panel 110 tall, so at y 360 it ends at 475.
            MailBxCk_Frame.Size = new Size(347, 115);
            MailBxCk_Frame.tbr_Panel.Size = new Size(347, 110);
            MailBxCk_Frame.Location = new Point(3, 360);
            MailBxCk_Frame.BringToFront();

            MailBxCk_Frame.tbrHours_CSinEdit.Minimum = 0;
            // 0.5m is a decimal literal, which matches the decimal type of the Minimum property
            // without a cast.
            MailBxCk_Frame.tbrMinutes_CSpinEdit.Minimum = 0.5m;
            MailBxCk_Frame.tbrJustMinutes_CSpinEdit.Minimum = 0.5m;

            // The sleep and awake radio-button pairs use the same x positions, 137 and 205, so the
            // two rows line up in columns.
            SteadySleepRadioButton.Location = new Point(137, 7);
            BlinkSleepRadioButton.Location = new Point(205, 7);

            SteadyAwakeRadioButton.Location = new Point(137, 7);
            BlinkAwakeRadioButton.Location = new Point(205, 7);

            // All E_ and N_ panels and labels are hidden for this profile.
            E_AsleepPanel.Visible = false;
            E_AwakePanel.Visible = false;
            E_label.Visible = false;
            N_label.Visible = false;
            E_ALabel.Visible = false;
            N_ALabel.Visible = false;

            // The six LED panels are stacked at y 9, 55, 100, 146, 193 and 240. Each is 36 tall,
            // leaving gaps of 10, 9, 10, 11 and 11 pixels. They are hidden above, so this layout
            // only shows if they are made visible later.
            LEDPS_Panel.Location  = new Point(3, 9);
            LEDPA_Panel.Location  = new Point(3, 55);
            LEDI_Panel.Location   = new Point(3, 100);
            LEDG_Panel.Location   = new Point(3, 146);
            LEDS_Panel.Location   = new Point(3, 193);
            LEDES_Panel.Location  = new Point(3, 240);

            LEDPS_Panel.Size = new Size(347, 36);
            LEDPA_Panel.Size = new Size(347, 36);
            LEDI_Panel.Size = new Size(347, 36);
            LEDG_Panel.Size = new Size(347, 36);
            LEDS_Panel.Size = new Size(347, 36);
            LEDES_Panel.Size = new Size(347, 36);

            // Only the normal interval page control has its msa panel and checkbox hidden here;
            // the emergency one is left as it was.
            intervalState_PageControlNormal.msa_Panel.Visible = false;
            intervalState_PageControlNormal.msa_CheckBox.Visible = false;

            //Power Status
            PowerState_Panel.Visible = false;

            //Tracking Tab
            LRM_numericUpDown.Maximum = 100;
            textBox60.Text = "(0-100)";

            // All four tracking-tab panels are hidden for this profile; V1_1_0 shows three of
            // them.
            ManDown_Panel.Visible = false;
            Tracking_Panel.Visible = false;
            BaseStation_Panel.Visible = false;
            MotionSenRpt_Panel.Visible = false;

        }
        /// <summary>
        /// Builds the layout for the V1_1_0 profile. It runs the same steps as V1_0_0 with a few
        /// differences. The duration panel is 40 tall and label24 is placed inside it. The
        /// emergency interval controls are hidden as well. Man-down, tracking, motion-report and
        /// remote update panels are shown. The mailbox frame and mse_Panel end up smaller or moved
        /// compared with V1_0_0.
        /// </summary>
        private void SP0to1_MODEM_SHOUT_GSM_V1_1_0()
        {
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

            // Compared with V1_0_0, the panel moves one pixel right to x 7 and grows from 34 to 40
            // tall.
            msbDuration_Panel.Location = new Point(7, 85);
            msbDuration_Panel.Size = new Size(249, 40);
            // label24's parent is not set here, so (0, 12) is measured in its current container.
            label24.Location = new Point(0, 12);


            //GSM Tab
            GSMSendMethod_Panel.Location = new Point(3, 7);
            GSMSendMethod_Panel.BorderStyle = BorderStyle.None;

            SMS_Label.Visible = true;
            SMS_Label.Parent = DCD_Panel;
            SMS_Label.Location = new Point(3, 3);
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
            GSMTCP_Panel.Visible = true;
            GSMTCPDest_Panel.Visible = true;
            GSMTCPTimeOut_Panel.Visible = true;
            GSMTCPDest_Panel.Location = new Point(6, 410);
            GSMTCPTimeOut_Panel.Size = new Size(347, 200);
            GSMTCPTimeOut_Panel.BorderStyle = BorderStyle.Fixed3D;
            GSMTCP_Panel.BringToFront();
            GSMTCPDest_Panel.BringToFront();
            LogRptMax_Panel.Size = new Size(347, 36);
            // Each call adds GSM_Tab to the end of the tab control's page list.
            Configuration_TabControl.TabPages.Add(GSM_Tab);

            NTP_Panel.Visible = true;
            TTP_Panel.Visible = false;
            ETP_Panel.Visible = true;
            NTP_Panel.Location = new Point(3, 159);
            ETP_Panel.Location = new Point(3, 200);
            NTP_Panel.Size = new Size(347, 36);
            ETP_Panel.Size = new Size(347, 36);

            PUPT_Panel.Visible = false;
            PUPDTBR_Frame.Visible = false;





            //Display Tab
            Display_Tab.Text = "Display";

            textBox19.Text = "Backlight Timeout";
            textBox18.Text = "Contrast";
            textBox16.Text = "Tracking LED";
            textBox14.Text = "Emergency LED";

            textBox13.Text = "Include GPS";

            HoursRadioButton.Text = "24 Hr.";

            LCCNumericUpDown.Minimum = 0;
            LCCNumericUpDown.Maximum = 100;
            textBox17.Text = "(0-100)";

            //Misc Tab
            MBXCHK_numericupdown.Minimum = 0;
            MBXCHK_numericupdown.Maximum = 1440;
            textBox12.Text = "(0-1440)";

            LqiChyBckLight_Panel.Size = new Size(347, 36);
            LqiChyContrast_Panel.Size = new Size(347, 36);
            LEDSldisp_Panel.Size = new Size(347, 36);
            LEDAwkdisp_Panel.Size = new Size(347, 36);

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

            MailBxCk_Frame.Visible = true;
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

            // This repeats the captions set earlier in this method, with the same texts.
            textBox19.Text = "Backlight Timeout";
            textBox18.Text = "Contrast";
            textBox16.Text = "Tracking LED";
            textBox14.Text = "Emergency LED";

            textBox13.Text = "Include GPS";

            HoursRadioButton.Text = "24 Hr.";

            MailBxCk_Frame.Visible = true;
            DateFormat_Panel.Visible = true;
            TimeFormat_Panel.Visible = true;
            TimeZone_Panel.Visible = true;

            LogRptMax_Panel.Size = new Size(347, 36);
            DateFormat_Panel.Size = new Size(347, 36);
            TimeFormat_Panel.Size = new Size(347, 36);
            TimeZone_Panel.Size = new Size(347, 36);

            DateFormat_Panel.Location = new Point(3, 240);
            TimeFormat_Panel.Location = new Point(3, 280);
            TimeZone_Panel.Location = new Point(3, 320);

            MailBxCk_Frame.tbrTitle_StaticText.Text = "Mail Box Check Frequency";
            MailBxCk_Frame.tbrTitle_StaticText.Size = new Size(194, 13);
            MailBxCk_Frame.tbrMaxValueHrs_StaticText.Visible = false;
            MailBxCk_Frame.tbrMaxValueMins_StaticText.Visible = false;
            MailBxCk_Frame.tbrContinuous_RadioButton.Visible = false;
            MailBxCk_Frame.tbrnever_RadioButton.Visible = false;

            MailBxCk_Frame.Size = new Size(347, 115);
            MailBxCk_Frame.tbr_Panel.Size = new Size(347, 110);
            MailBxCk_Frame.Location = new Point(3, 360);
            MailBxCk_Frame.BringToFront();

            MailBxCk_Frame.tbrHours_CSinEdit.Minimum = 0;
            // (decimal)0.5 gives the same value as the 0.5m literal used in V1_0_0.
            MailBxCk_Frame.tbrMinutes_CSpinEdit.Minimum = (decimal)0.5;
            MailBxCk_Frame.tbrJustMinutes_CSpinEdit.Minimum = (decimal)0.5;

            SteadySleepRadioButton.Location = new Point(137, 7);
            BlinkSleepRadioButton.Location = new Point(205, 7);

            SteadyAwakeRadioButton.Location = new Point(137, 7);
            BlinkAwakeRadioButton.Location = new Point(205, 7);

            E_AsleepPanel.Visible = false;
            E_AwakePanel.Visible = false;
            E_label.Visible = false;
            N_label.Visible = false;
            E_ALabel.Visible = false;
            N_ALabel.Visible = false;

            LEDPS_Panel.Location  = new Point(3, 9);
            LEDPA_Panel.Location  = new Point(3, 55);
            LEDI_Panel.Location   = new Point(3, 100);
            LEDG_Panel.Location   = new Point(3, 146);
            LEDS_Panel.Location   = new Point(3, 193);
            LEDES_Panel.Location  = new Point(3, 240);

            LEDPS_Panel.Size = new Size(347, 36);
            LEDPA_Panel.Size = new Size(347, 36);
            LEDI_Panel.Size = new Size(347, 36);
            LEDG_Panel.Size = new Size(347, 36);
            LEDS_Panel.Size = new Size(347, 36);
            LEDES_Panel.Size = new Size(347, 36);

            intervalState_PageControlNormal.msa_Panel.Visible = false;
            intervalState_PageControlNormal.msa_CheckBox.Visible = false;
            // Unlike V1_0_0, the emergency interval page control also loses its msa panel and
            // checkbox.
            intervalState_PageControlEmer.msa_Panel.Visible = false;
            intervalState_PageControlEmer.msa_CheckBox.Visible = false;





            //Power Status
            PowerState_Panel.Visible = false;




            //Tracking Tab

            LRM_numericUpDown.Maximum = 100;
            textBox60.Text = "(0-100)";


            Tracking_Panel.Visible = true;
            // This location is replaced later in the method, once Tracking_Panel has been moved
            // onto Tracking_Tab.
            Tracking_Panel.Location = new Point(3, 225);
            MotionSenRpt_Panel.Visible = true;
            MotionSenRpt_Panel.Location = new Point(3, 190);
            // MotionSenRpt_Panel covers y 190 to 271. Its parent is not set here.
            MotionSenRpt_Panel.Size = new Size(341, 81);

            // Only the normal page control's second motion-wait control is hidden; the emergency
            // one keeps its current visibility.
            intervalState_PageControlNormal.motionSensorWait_Motion2.Visible = false;
            // ManDown_Panel at y 285 with height 197 reaches down to y 482.
            ManDown_Panel.Size = new Size(341, 197);
            ManDown_Panel.Visible = true;
            ManDown_Panel.Location = new Point(3, 285);

            // These sizes replace the 115 and 110 set earlier in this method. The frame loses 14
            // pixels and its inner panel 15, so at y 360 the frame now ends at 461.
            MailBxCk_Frame.Size = new Size(347, 101);
            MailBxCk_Frame.tbr_Panel.Size = new Size(347, 95);




            RmtUptTCk_Panel.Visible = true;
            // RmtUptTCk_Panel's parent is not set here, so y 461 is measured in whatever container
            // already holds it.
            RmtUptTCk_Panel.Location = new Point(3, 461);            

            // This replaces the (3, 137) set near the top of this method, moving mse_Panel 2
            // pixels left and 2 pixels up inside the motion frame.
            motionDetect_Frame_InConfiguration.mse_Panel.Location = new Point(1, 135);

            BaseStation_Panel.Visible = false;

            // These two panels were already made visible above; the steps that follow reparent
            // Tracking_Panel and set its final size and place.
            MotionSenRpt_Panel.Visible = true;
            Tracking_Panel.Visible = true;
            // After this reparenting, the 347 by 36 size and y 220 below are measured on
            // Tracking_Tab. They replace the y 225 location set earlier, so the panel covers y 220
            // to 256.
            Tracking_Panel.Parent = Tracking_Tab;
            Tracking_Panel.Size = new Size(347, 36);
            Tracking_Panel.Location = new Point(3, 220);

        }
    }
}
