/*
 * Reshapes the shared configuration form for one modem profile by moving, resizing, relabelling,
 * showing and hiding controls that already exist on the form. SP0to1_MODEM_SHOUT_TSA_V1_0_0 adds
 * the NMEA tab and lays out the GPS, geolocation, motion, GSM, display and miscellaneous areas. It
 * works only by mutating the form's control fields, including nested members of composite frames.
 * All of those fields must already hold created controls before it runs. Several properties are
 * assigned more than once, and the last assignment is the one the user sees.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace SatTerm
{
    public partial class ConfigurationForm : System.Windows.Forms.Form
    {


        /// <summary>
        /// The form's own tbr* controls. The method below sets the same-named members reached
        /// through MailBxCk_Frame, not these fields.
        /// </summary>
        public NumericUpDown tbrMinutes_CSpinEdit;

        public NumericUpDown tbrJustMinutes_CSpinEdit;

        public TextBox tbrMaxValueMins_StaticText;

        public TextBox tbrMaxValueHrs_StaticText;

        public TextBox tbrTitle_StaticText;

        public NumericUpDown tbrHours_CSinEdit;







        public TextBox textBox2;


        /// <summary>
        /// The method adds this tab to Configuration_TabControl and titles it NMEA; PG_Panel is
        /// then re-parented onto it.
        /// </summary>
        private TabPage PKTS_Tab;

        private Panel panel25;

        private Panel panel24;

        private Panel panel23;

        private Panel panel22;

        /// <summary>
        /// Tracking_Panel is moved onto this tab in the final steps of the method.
        /// </summary>
        private TabPage Tracking_Tab;

        public RadioButton DLTrkNo_RadioButton;

        public RadioButton DLTrkYes_RadioButton;

        private Panel SMSVP_Panel;

        private Panel DCD_Panel;

        private Panel SMSD_Panel;

        private Panel Trkm_Panel;






        public RadioButton LEDIon_RadioButton;

        public RadioButton LEDIoff_RadioButton;

        public TextBox textBox41;


        public RadioButton LEDPAon_RadioButton;

        public RadioButton LEDPAoff_RadioButton;

        public TextBox textBox40;


        public RadioButton LEDPSon_RadioButton;

        public RadioButton LEDPSoff_RadioButton;

        public TextBox textBox23;






        /// <summary>
        /// Relabelled "Enabled" and "Disabled" by the method, so for this profile the pair acts as
        /// an on/off switch for AltNav timing.
        /// </summary>
        public RadioButton BlinkGMRadioButton;

        public RadioButton SteadyGMRadioButton;

        public TextBox textBox15;






        public TextBox textBox17;

        public NumericUpDown LCCNumericUpDown;



        public ComboBox LCBComboBox;








        public TextBox textBox12;

        public NumericUpDown MBXCHK_numericupdown;


        public ComboBox DateFormatComboBox;


        public RadioButton AMPMRadioButton;



        private ComboBox TimeZoneComboBox;

        public TextBox textBox3;

        public TextBox textBox5;



        public NumericUpDown msbDuration_CSpinEdit;

        private Label label23;

        private Label label24;



        public TextBox textBox60;

        public NumericUpDown LRM_numericUpDown;




        private Panel SMSII_Panel;









        public RadioButton EAwakeOn_RadioButton;


        private Panel GSMTCP_Panel;

        private Panel GSMSendMethod_Panel;

        public Panel GSMTCPDest_Panel;

        /// <summary>
        /// Hidden by the method; the GSM send-method and TCP panels are shown in its place.
        /// </summary>
        public GuiComponents.GSMControl GSMControl_InConfig;

        public TabPage GSM_Tab;

        public Panel GSMTCPTimeOut_Panel;


        public RadioButton RmtUpDisb_RadioButton;

        public RadioButton RmtUpEnb_RadioButton;


        private Panel panel16;

        private Panel panel4;


        public RadioButton TrkDisab_RadioButton;

        public RadioButton TrkEnab_RadioButton;



        public NumericUpDown ICV_NumericUpDown;



        public ComboBox PNAV_ComboBox;

        public TextBox textBox92;


        private Label SMS_Label;

        private Panel GPS_Panel;

        /// <summary>
        /// The method replaces its items with exactly two choices, so index 0 is "Commercial GPS"
        /// and index 1 is "AltNav".
        /// </summary>
        public ComboBox GPS_ComboBox;

        public TextBox textBox116;

        public RichTextBox richTextBox4;

        private Label label105;

        private Label label104;

        /// <summary>
        /// Shown by the method at y 282, with PANAV_CheckBox at y 305 below it.
        /// </summary>
        private CheckBox PPVT_CheckBox;

        private CheckBox PANAV_CheckBox;

        /// <summary>
        /// Applies this profile's layout; each Location is relative to the control's current
        /// parent, so a Parent assignment changes what the same coordinates mean.
        /// </summary>
        private void SP0to1_MODEM_SHOUT_TSA_V1_0_0()
        {
            // The NMEA tab must be added for it to appear, and PG_Panel is placed on it further
            // down.
            Configuration_TabControl.TabPages.Add(PKTS_Tab);
            // The four numbered panels are hidden for this profile.
            panel22.Visible = false;
            panel23.Visible = false;
            panel24.Visible = false;
            panel25.Visible = false;
            PKTS_Tab.Text = "NMEA";
            PG_Tab.Text = "PNT";
            textBox116.Text = "PNT Source";
            // ICV_Panel covers y 58 to 94, which overlaps the area GPS_Panel takes (y 9 to 131).
            // BringToFront raises it in its parent's z-order so it draws over any overlapping
            // sibling.
            ICV_Panel.Location = new System.Drawing.Point(6, 58);
            ICV_Panel.Size = new System.Drawing.Size(340, 36);
            ICV_Panel.BorderStyle = BorderStyle.None;
            ICV_Panel.BringToFront();
            GPS_Panel.Visible = true;
            GPS_Panel.Location = new Point(3, 9);
            GPS_Panel.Size = new System.Drawing.Size(347, 122);
            ICV_NumericUpDown.Location = new Point(128, 7);
            textBox116.Location = new Point(14, 23);
            GPS_ComboBox.Location = new Point(130, 20);
            // Clearing before AddRange replaces any existing entries, so running this again does
            // not duplicate the two choices.
            GPS_ComboBox.Items.Clear();
            GPS_ComboBox.Items.AddRange(new object[]
            {
                "Commercial GPS",
                "AltNav"
            });
            // Both combo boxes get the same point, but each point is measured inside its own
            // parent, so they overlap only if they share one.
            DateFormatComboBox.Location = new Point(148, 8);
            TimeZoneComboBox.Location = new Point(148, 8);
            textBox3.Location = new Point(227, 12);
            HoursRadioButton.Location = new Point(149, 8);
            AMPMRadioButton.Location = new Point(234, 8);
            // PG_Panel is moved from its previous parent onto the NMEA tab and spans y 9 to 344
            // there.
            PG_Panel.Parent = PKTS_Tab;
            PG_Panel.Location = new Point(3, 9);
            PG_Panel.Visible = true;
            PG_Panel.Size = new System.Drawing.Size(347, 335);
            PANAV_CheckBox.Visible = true;
            PANAV_CheckBox.Location = new Point(14, 282);
            PPVT_CheckBox.Visible = true;
            PPVT_CheckBox.Location = new Point(14, 305);
            // LEDPS_Panel is moved onto PG_Tab and its radio pair is relabelled so that it
            // switches PPS output on or off.
            LEDPS_Panel.Parent = PG_Tab;
            LEDPS_Panel.Location = new Point(6, 92);
            LEDPS_Panel.Size = new System.Drawing.Size(340, 30);
            textBox23.Location = new Point(15, 9);
            textBox23.Text = "PPS out";
            LEDPSon_RadioButton.Location = new Point(130, 7);
            LEDPSoff_RadioButton.Location = new Point(210, 7);
            LEDPSon_RadioButton.Text = "Enabled";
            LEDPSoff_RadioButton.Text = "Disabled";
            LEDPS_Panel.BorderStyle = BorderStyle.None;
            LEDPS_Panel.Visible = true;
            LEDPS_Panel.BringToFront();
            // label104 becomes the "GPS:" heading inside PNAV_Panel, placed above the text box and
            // combo box at y 24 to 27.
            label104.Parent = PNAV_Panel;
            label104.Visible = true;
            label104.Text = "GPS:";
            label104.Location = new Point(12, 5);
            PNAV_Panel.Location = new Point(3, 150);
            PNAV_Panel.Size = new System.Drawing.Size(347, 60);
            textBox92.Location = new Point(14, 27);
            PNAV_ComboBox.Location = new Point(130, 24);
            // label105 becomes the "AltNav:" heading of LEDMessage_Panel, which is moved to y 225
            // on PG_Tab and later given a height of 75.
            label105.Parent = LEDMessage_Panel;
            label105.Visible = true;
            label105.Text = "AltNav:";
            label105.Location = new Point(15, 5);
            LEDMessage_Panel.Parent = PG_Tab;
            LEDMessage_Panel.Location = new Point(3, 225);
            LEDMessage_Panel.Visible = true;
            BlinkGMRadioButton.Location = new Point(132, 20);
            SteadyGMRadioButton.Location = new Point(212, 20);
            BlinkGMRadioButton.Text = "Enabled";
            SteadyGMRadioButton.Text = "Disabled";
            textBox15.Location = new Point(17, 22);
            textBox15.Text = "AltNav Timing";
            // LEDPA_Panel is nested inside LEDMessage_Panel at y 40, below the AltNav timing row
            // at y 20 to 22.
            LEDPA_Panel.Parent = LEDMessage_Panel;
            LEDPA_Panel.BringToFront();
            LEDPA_Panel.Location = new Point(2, 40);
            LEDPA_Panel.Size = new System.Drawing.Size(347, 36);
            LEDPA_Panel.Visible = true;
            LEDPAon_RadioButton.Location = new Point(130, 7);
            LEDPAoff_RadioButton.Location = new Point(210, 7);
            // WinForms groups radio buttons by their container. Moving EAwakeOn_RadioButton into
            // LEDPA_Panel makes Auto, Static and Dynamic a single mutually exclusive set of three.
            EAwakeOn_RadioButton.Parent = LEDPA_Panel;
            EAwakeOn_RadioButton.Location = new Point(278, 7);
            LEDPAon_RadioButton.Text = "Auto";
            LEDPAoff_RadioButton.Text = "Static";
            EAwakeOn_RadioButton.Text = "Dynamic";
            textBox40.Text = "Geolocation Mode";
            textBox40.Location = new Point(15, 9);
            LEDPA_Panel.BorderStyle = BorderStyle.None;
            LEDMessage_Panel.Size = new System.Drawing.Size(347, 75);
            // The motion frame is placed at the top-left of Motion_Tab. Its start/end panel covers
            // y 9 to 129 and its second panel covers y 142 to 177, both inside the frame's
            // 180-pixel height.
            motionDetect_Frame_InConfiguration.Visible = true;
            motionDetect_Frame_InConfiguration.Parent = Motion_Tab;
            motionDetect_Frame_InConfiguration.Location = new Point(0, 0);
            motionDetect_Frame_InConfiguration.Size = new System.Drawing.Size(353, 180);
            motionDetect_Frame_InConfiguration.BorderStyle = BorderStyle.None;
            motionDetect_Frame_InConfiguration.textBox2.Location = new Point(7, 13);
            motionDetect_Frame_InConfiguration.textBox2.BringToFront();
            motionDetect_Frame_InConfiguration.msBeginEnd_Panel.Location = new Point(3, 9);
            motionDetect_Frame_InConfiguration.msBeginEnd_Panel.Size = new System.Drawing.Size(347, 120);
            motionDetect_Frame_InConfiguration.msBeginEnd_Panel.BorderStyle = BorderStyle.Fixed3D;
            motionDetect_Frame_InConfiguration.mse_Panel.Size = new System.Drawing.Size(347, 35);
            motionDetect_Frame_InConfiguration.mse_Panel.BorderStyle = BorderStyle.Fixed3D;
            motionDetect_Frame_InConfiguration.mse_Panel.Location = new Point(3, 142);
            motionDetect_Frame_InConfiguration.ms_TextBox.Text = "Window Count";
            motionDetect_Frame_InConfiguration.ms_TextBox.Location = new Point(3, 25);
            motionDetect_Frame_InConfiguration.msbMin_CSpinEdit.Location = new System.Drawing.Point(99, 23);
            // Only the hint text is set here. The spin edit's own Minimum and Maximum are not
            // changed, so the hint and the real limits are kept in step elsewhere.
            motionDetect_Frame_InConfiguration.msMin_TextBox.Text = "(0-60)";
            motionDetect_Frame_InConfiguration.msMin_TextBox.Location = new Point(150, 25);
            motionDetect_Frame_InConfiguration.msSen_Label.Location = new Point(3, 49);
            motionDetect_Frame_InConfiguration.msbSensitivity_CSpinEdit.Location = new System.Drawing.Point(99, 49);
            motionDetect_Frame_InConfiguration.msbSen_TextBox.Location = new Point(150, 52);
            motionDetect_Frame_InConfiguration.richTextBox4.Location = new Point(3, 7);
            motionDetect_Frame_InConfiguration.mseMin_CSpinEdit.Location = new Point(165, 5);
            motionDetect_Frame_InConfiguration.textBox5.Location = new Point(222, 7);
            // label24 and the duration panel are moved; the duration spin edit sits at x 97 with
            // its unit label label23 at x 146.
            label24.Location = new Point(0, 12);
            msbDuration_Panel.Location = new Point(7, 85);
            msbDuration_Panel.Size = new System.Drawing.Size(249, 40);
            msbDuration_CSpinEdit.Location = new System.Drawing.Point(97, 7);
            label23.Location = new Point(146, 9);
            GSMSendMethod_Panel.Location = new Point(3, 7);
            GSMSendMethod_Panel.BorderStyle = BorderStyle.None;
            // SMS_Label is moved inside DCD_Panel as that panel's top-left heading.
            SMS_Label.Visible = true;
            SMS_Label.Parent = DCD_Panel;
            SMS_Label.Location = new Point(3, 3);
            // DCD_Panel covers y 46 to 256 on GSM_Tab. The three SMS panels below are also placed
            // directly on GSM_Tab, which makes them its siblings rather than its children.
            DCD_Panel.Parent = GSM_Tab;
            DCD_Panel.Visible = true;
            DCD_Panel.Location = new Point(3, 46);
            DCD_Panel.BorderStyle = BorderStyle.Fixed3D;
            DCD_Panel.Size = new Size(347, 210);
            // The SMS panels stack at y 118, 158 and 210, each 40 high. BringToFront keeps them
            // drawn above DCD_Panel, which lies underneath them.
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
            LogRptMax_Panel.Visible = true;
            LogRptMax_Panel.Location = new Point(3, 180);
            // The TCP panels are shown in place of GSMControl_InConfig. The destination panel sits
            // at y 410, and both TCP panels are raised so they are drawn over their siblings.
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
            LogRptMax_Panel.Size = new System.Drawing.Size(347, 36);
            // NTP_Panel (y 159) and ETP_Panel (y 200) are shown and TTP_Panel is hidden, giving
            // two 36-high rows 41 pixels apart.
            NTP_Panel.Visible = true;
            TTP_Panel.Visible = false;
            ETP_Panel.Visible = true;
            NTP_Panel.Location = new Point(3, 159);
            ETP_Panel.Location = new Point(3, 200);
            NTP_Panel.Size = new System.Drawing.Size(347, 36);
            ETP_Panel.Size = new System.Drawing.Size(347, 36);
            PUPT_Panel.Visible = false;
            PUPDTBR_Frame.Visible = false;
            // The display labels are renamed for this profile, and the 24-hour radio button's
            // caption is shortened.
            Display_Tab.Text = "Display";
            textBox19.Text = "Backlight Timeout";
            textBox18.Text = "Contrast";
            textBox16.Text = "Tracking LED";
            textBox14.Text = "Emergency LED";
            textBox13.Text = "Include GPS";
            textBox41.Text = "New Message LED";
            HoursRadioButton.Text = "24 Hr.";
            // Each range is set together with its hint text, "(0-100)" and "(0-1440)". Changing a
            // Maximum without its hint text would leave the on-screen hint wrong.
            LCCNumericUpDown.Minimum = decimal.Zero;
            LCCNumericUpDown.Maximum = 100m;
            textBox17.Text = "(0-100)";
            MBXCHK_numericupdown.Minimum = decimal.Zero;
            MBXCHK_numericupdown.Maximum = 1440m;
            textBox12.Text = "(0-1440)";
            // The four display rows are shown, each at the standard 347 by 36 row size; of the LED
            // panels, only LEDI_Panel stays visible.
            LqiChyBckLight_Panel.Visible = true;
            LqiChyContrast_Panel.Visible = true;
            LEDSldisp_Panel.Visible = true;
            LEDAwkdisp_Panel.Visible = true;
            LqiChyBckLight_Panel.Size = new Size(347, 36);
            LqiChyContrast_Panel.Size = new Size(347, 36);
            LEDSldisp_Panel.Size = new Size(347, 36);
            LEDAwkdisp_Panel.Size = new Size(347, 36);
            LEDG_Panel.Visible = false;
            LEDI_Panel.Visible = true;
            LEDS_Panel.Visible = false;
            LEDES_Panel.Visible = false;
            // The date, time, time-zone and mailbox controls are moved onto Misc_Tab, where they
            // stack at y 240, 280, 320 and 360, 40 apart.
            DateFormat_Panel.Parent = Misc_Tab;
            TimeFormat_Panel.Parent = Misc_Tab;
            TimeZone_Panel.Parent = Misc_Tab;
            MailBxCk_Frame.Parent = Misc_Tab;
            // Iridium and SMS remote-update options are hidden for this profile, while the startup
            // panel is shown.
            IridiumPanel.Visible = false;
            SMSRU_Panel.Visible = false;
            Startup_Panel.Visible = true;
            Trkm_Panel.Visible = false;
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
            TimeZone_Panel.Location = new Point(3, 320);
            // The mailbox frame keeps only its hours/minutes inputs. Its max-value captions and
            // the continuous/never options are hidden, and every spinner's Minimum is set to zero.
            MailBxCk_Frame.tbrTitle_StaticText.Text = "Mail Box Check Frequency";
            MailBxCk_Frame.tbrTitle_StaticText.Size = new Size(194, 13);
            MailBxCk_Frame.tbrMaxValueHrs_StaticText.Visible = false;
            MailBxCk_Frame.tbrMaxValueMins_StaticText.Visible = false;
            MailBxCk_Frame.tbrContinuous_RadioButton.Visible = false;
            MailBxCk_Frame.tbrnever_RadioButton.Visible = false;
            // These sizes are assigned again near the end of the method, and that later value (101
            // high) is the one the frame keeps.
            MailBxCk_Frame.Size = new Size(347, 115);
            MailBxCk_Frame.tbr_Panel.Size = new Size(347, 110);
            MailBxCk_Frame.Location = new Point(3, 360);
            MailBxCk_Frame.BringToFront();
            MailBxCk_Frame.tbrHours_CSinEdit.Minimum = decimal.Zero;
            MailBxCk_Frame.tbrMinutes_CSpinEdit.Minimum = decimal.Zero;
            MailBxCk_Frame.tbrJustMinutes_CSpinEdit.Minimum = decimal.Zero;
            // Each radio pair is placed at fixed x offsets inside its own panel, so the matching
            // pairs line up in columns across the rows.
            DLTrkYes_RadioButton.Location = new Point(132, 10);
            DLTrkNo_RadioButton.Location = new Point(220, 10);
            TrkEnab_RadioButton.Location = new Point(132, 10);
            TrkDisab_RadioButton.Location = new Point(220, 10);
            SteadySleepRadioButton.Location = new Point(140, 7);
            BlinkSleepRadioButton.Location = new Point(205, 7);
            SteadyAwakeRadioButton.Location = new Point(140, 7);
            BlinkAwakeRadioButton.Location = new Point(205, 7);
            // In the LEDI row the off option is placed left of the on option, the reverse of the
            // other pairs.
            LEDIoff_RadioButton.Location = new Point(140, 7);
            LEDIon_RadioButton.Location = new Point(205, 7);
            RmtUpEnb_RadioButton.Location = new Point(149, 9);
            RmtUpDisb_RadioButton.Location = new Point(235, 9);
            LRM_numericUpDown.Location = new Point(134, 9);
            LP_RMF_ComboBox.Location = new Point(134, 9);
            LCBComboBox.Location = new Point(140, 7);
            // This overrides the x of 128 set earlier in the method, so the control ends at x 129.
            ICV_NumericUpDown.Location = new Point(129, 7);
            // The asleep/awake rows and their E/N labels are hidden together so that no orphan
            // captions remain.
            E_AsleepPanel.Visible = false;
            E_AwakePanel.Visible = false;
            E_label.Visible = false;
            N_label.Visible = false;
            E_ALabel.Visible = false;
            N_ALabel.Visible = false;
            // LEDI_Panel is placed at y 193 with the standard 36-pixel row height.
            LEDI_Panel.Location = new Point(3, 193);
            LEDI_Panel.Size = new System.Drawing.Size(347, 36);
            // The interval page's msa panel and its checkbox are hidden, along with
            // PowerState_Panel.
            intervalState_PageControlNormal.msa_Panel.Visible = false;
            intervalState_PageControlNormal.msa_CheckBox.Visible = false;
            PowerState_Panel.Visible = false;
            // Only the Maximum is changed here; the Minimum keeps whatever value it already had,
            // and the hint text shows 0-100.
            LRM_numericUpDown.Maximum = 100m;
            textBox60.Text = "(0-100)";
            // Tracking_Panel is first placed at y 225 in its current parent; the final block moves
            // it to Tracking_Tab at y 220.
            Tracking_Panel.Visible = true;
            Tracking_Panel.Location = new Point(3, 225);
            // The motion-report panel covers y 190 to 271. Its inner panels panel4 and panel16 sit
            // in one column at x 146, 27 pixels apart.
            MotionSenRpt_Panel.Visible = true;
            MotionSenRpt_Panel.Location = new Point(3, 190);
            MotionSenRpt_Panel.Size = new System.Drawing.Size(347, 81);
            panel4.Location = new Point(146, 24);
            panel16.Location = new Point(146, 51);
            intervalState_PageControlNormal.motionSensorWait_Motion2.Visible = false;
            // ManDown_Panel covers y 285 to 482, and RmtUptTCk_Panel is placed at y 461.
            ManDown_Panel.Visible = true;
            ManDown_Panel.Size = new System.Drawing.Size(347, 197);
            ManDown_Panel.Location = new Point(3, 285);
            // These are the final mailbox sizes, overriding the 115 and 110 assigned earlier.
            MailBxCk_Frame.Size = new Size(347, 101);
            MailBxCk_Frame.tbr_Panel.Size = new Size(347, 95);
            RmtUptTCk_Panel.Visible = true;
            RmtUptTCk_Panel.Location = new Point(3, 461);
            // BaseStation_Panel is hidden for this profile.
            BaseStation_Panel.Visible = false;
            Tracking_Panel.Visible = true;
            // Tracking_Panel is moved last, so these coordinates are measured inside Tracking_Tab
            // and replace the earlier placement.
            Tracking_Panel.Parent = Tracking_Tab;
            Tracking_Panel.Size = new Size(347, 36);
            Tracking_Panel.Location = new Point(3, 220);
        }
    }
}
