/*
 * Lays out ConfigurationForm for one device profile by adding a tab, renaming tabs and captions,
 * moving panels between tab pages, and setting their positions, sizes, visibility and numeric
 * ranges. The single method only assigns properties on the form's existing controls, so its whole
 * effect is the state it leaves on them. Order matters in two ways. A control's Parent is set
 * before its Location, because a location is measured from the parent. Where a property is
 * assigned twice, the later value is the one that remains. BringToFront only reorders siblings
 * inside one parent, which is how smaller panels are drawn over larger ones they overlap.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing;
using System.Net.Configuration;
using static System.Net.Mime.MediaTypeNames;

namespace SatTerm
{
    public partial class ConfigurationForm : Form
    {
        /// <summary>
        /// TABLET V1.0.0 / MODEM V1.0.0 / SHOUT V1.0.0 / TSMA V1.0.0 
        /// </summary>
        private void SP0to1_MODEM_SHOUT_TSMA_V1_0_0()
        {           
            // Appends the page at the end of the tab list. It is retitled "NMEA" below and
            // receives PG_Panel, so PG_Panel's content appears under that title.
            Configuration_TabControl.TabPages.Add(PKTS_Tab);
           
            // Nothing later in the method makes these four panels visible again.
            panel22.Visible = false;
            panel23.Visible = false;
            panel24.Visible = false;
            panel25.Visible = false;

            // Only the titles change here. PG_Tab later gains LEDPS_Panel and LEDMessage_Panel,
            // while PG_Panel moves to the NMEA page.
            PKTS_Tab.Text = "NMEA";
            PG_Tab.Text = "PNT";
            textBox116.Text = "PNT Source";

            // BringToFront puts ICV_Panel first in its parent's z-order, so it draws over any
            // sibling it overlaps.
            ICV_Panel.Location = new System.Drawing.Point(6, 58);
            ICV_Panel.Size = new System.Drawing.Size(340, 36);
            ICV_Panel.BorderStyle = BorderStyle.None;
            ICV_Panel.BringToFront();

            GPS_Panel.Visible = true;
            GPS_Panel.Location = new System.Drawing.Point(3, 9);
            GPS_Panel.Size = new System.Drawing.Size(347, 122);

            // This point is replaced near the end of the method by (129, 7), which is the value
            // that remains.
            ICV_NumericUpDown.Location = new System.Drawing.Point(128, 7);
            textBox116.Location = new System.Drawing.Point(14, 23);

            GPS_ComboBox.Location = new System.Drawing.Point(130, 20);
            // Clearing before AddRange keeps the list at exactly these three entries when the
            // method runs again, instead of appending duplicates.
            GPS_ComboBox.Items.Clear();
            GPS_ComboBox.Items.AddRange(new Object[] { "Commercial GPS", "M-Code", "AltNav"});

            // Both combo boxes get (148, 8). Because a Location is relative to the control's own
            // parent, each lands at that offset inside whichever container holds it.
            DateFormatComboBox.Location = new System.Drawing.Point(148, 8);
            TimeZoneComboBox.Location = new System.Drawing.Point(148, 8);
            textBox3.Location = new System.Drawing.Point(227, 12);
            HoursRadioButton.Location = new System.Drawing.Point(149, 8);
            AMPMRadioButton.Location = new System.Drawing.Point(234, 8);

            // Setting Parent moves the panel onto the NMEA page first, so the following (3, 9) is
            // measured from that page.
            PG_Panel.Parent = PKTS_Tab;
            PG_Panel.Location = new System.Drawing.Point(3,9);
            PG_Panel.Visible = true;
            PG_Panel.Size = new System.Drawing.Size(347, 335);
            PANAV_CheckBox.Visible = true;
            PANAV_CheckBox.Location = new System.Drawing.Point(14, 282);
            PPVT_CheckBox.Visible = true;
            PPVT_CheckBox.Location = new System.Drawing.Point(14, 305);

            // The panel moves onto the PNT page and spans y 92 to 122 (92 + 30). BringToFront then
            // draws it above any sibling on that page that overlaps the band.
            LEDPS_Panel.Parent = PG_Tab;
            LEDPS_Panel.Location = new System.Drawing.Point(6, 92);
            LEDPS_Panel.Size = new System.Drawing.Size(340, 30);
            textBox23.Location = new System.Drawing.Point(15, 9);
            textBox23.Text = "PPS out";
            LEDPSon_RadioButton.Location = new System.Drawing.Point(130, 7);
            LEDPSoff_RadioButton.Location = new System.Drawing.Point(210, 7);
            // Only the captions change. The controls keep their names, so LEDPSon_RadioButton is
            // now the one shown as "Enabled".
            LEDPSon_RadioButton.Text = "Enabled";
            LEDPSoff_RadioButton.Text = "Disabled";
            LEDPS_Panel.BorderStyle = BorderStyle.None;
            LEDPS_Panel.Visible = true;
            LEDPS_Panel.BringToFront();

            // After reparenting, (12, 5) is measured inside PNAV_Panel, which is itself placed at
            // (3, 150) in its own parent.
            label104.Parent = PNAV_Panel;
            label104.Visible = true;
            label104.Text = "GPS:";
            label104.Location = new System.Drawing.Point(12, 5);
            PNAV_Panel.Location = new System.Drawing.Point(3, 150);
            PNAV_Panel.Size = new System.Drawing.Size(347, 60);
            textBox92.Location = new System.Drawing.Point(14, 27);
            PNAV_ComboBox.Location = new System.Drawing.Point(130, 24);

            label105.Parent = LEDMessage_Panel;
            label105.Visible = true;
            label105.Text = "AltNav:";
            label105.Location = new System.Drawing.Point(15, 5);

            // The panel becomes a child of the PNT page at y 225. Its height of 75 is set only
            // after LEDPA_Panel has been nested inside it.
            LEDMessage_Panel.Parent = PG_Tab;
            LEDMessage_Panel.Location = new System.Drawing.Point(3, 225);
            LEDMessage_Panel.Visible = true;
            BlinkGMRadioButton.Location = new System.Drawing.Point(132, 20);
            SteadyGMRadioButton.Location = new System.Drawing.Point(212, 20);
            BlinkGMRadioButton.Text = "Enabled";
            SteadyGMRadioButton.Text = "Disabled";
            textBox15.Location = new System.Drawing.Point(17, 22);
            textBox15.Text = "AltNav Timing";

            // Nesting makes (2, 40) relative to LEDMessage_Panel, which places this row below the
            // "AltNav Timing" row at y 20 to 22.
            LEDPA_Panel.Parent = LEDMessage_Panel;
            LEDPA_Panel.BringToFront();
            LEDPA_Panel.Location = new System.Drawing.Point(2, 40);
            LEDPA_Panel.Size = new System.Drawing.Size(347, 36);
            LEDPA_Panel.Visible = true;
            LEDPAon_RadioButton.Location = new System.Drawing.Point(130, 7);
            LEDPAoff_RadioButton.Location = new System.Drawing.Point(210, 7);
            // Radio buttons that share a parent form one exclusive group in Windows Forms. Moving
            // EAwakeOn_RadioButton here makes "Dynamic" a third choice beside "Auto" and "Static",
            // and checking any one of them unchecks the other two.
            EAwakeOn_RadioButton.Parent = LEDPA_Panel;
            EAwakeOn_RadioButton.Location = new System.Drawing.Point(278, 7);
            LEDPAon_RadioButton.Text = "Auto";
            LEDPAoff_RadioButton.Text = "Static";
            EAwakeOn_RadioButton.Text = "Dynamic";
            textBox40.Text = "Geolocation Mode";
            textBox40.Location = new System.Drawing.Point(15, 9);
            LEDPA_Panel.BorderStyle = BorderStyle.None;
            LEDMessage_Panel.Size = new System.Drawing.Size(347, 75);

            // The motion-detection control moves to the Motion tab's origin. Its inner controls
            // are reached as members of that control, so their points are relative to its own
            // containers, not to the tab.
            motionDetect_Frame_InConfiguration.Visible = true;
            motionDetect_Frame_InConfiguration.Parent = Motion_Tab;
            motionDetect_Frame_InConfiguration.Location = new System.Drawing.Point(0, 0);
            motionDetect_Frame_InConfiguration.Size = new Size(353, 180);
            motionDetect_Frame_InConfiguration.BorderStyle = BorderStyle.None;
            motionDetect_Frame_InConfiguration.textBox2.Location = new System.Drawing.Point(7,13);
            
            motionDetect_Frame_InConfiguration.textBox2.BringToFront();
            motionDetect_Frame_InConfiguration.msBeginEnd_Panel.Location = new System.Drawing.Point(3, 9);
            motionDetect_Frame_InConfiguration.msBeginEnd_Panel.Size = new Size(347, 120);
            motionDetect_Frame_InConfiguration.msBeginEnd_Panel.BorderStyle = BorderStyle.Fixed3D;
            motionDetect_Frame_InConfiguration.mse_Panel.Size = new Size(347, 35);
            motionDetect_Frame_InConfiguration.mse_Panel.BorderStyle = BorderStyle.Fixed3D;
            motionDetect_Frame_InConfiguration.mse_Panel.Location = new System.Drawing.Point(3, 142);
            // Captions are plain text. The "(0-60)" hint does not follow the spin edit's range, so
            // the hint and the range must be changed together.
            motionDetect_Frame_InConfiguration.ms_TextBox.Text = "Window Count";
            motionDetect_Frame_InConfiguration.ms_TextBox.Location = new System.Drawing.Point(3, 25);
            motionDetect_Frame_InConfiguration.msbMin_CSpinEdit.Location = new System.Drawing.Point(99, 23);
            motionDetect_Frame_InConfiguration.msMin_TextBox.Text = "(0-60)";
            motionDetect_Frame_InConfiguration.msMin_TextBox.Location = new System.Drawing.Point(150, 25);
            motionDetect_Frame_InConfiguration.msSen_Label.Location = new System.Drawing.Point(3, 49);
            motionDetect_Frame_InConfiguration.msbSensitivity_CSpinEdit.Location = new System.Drawing.Point(99, 49);
            motionDetect_Frame_InConfiguration.msbSen_TextBox.Location = new System.Drawing.Point(150, 52);
            motionDetect_Frame_InConfiguration.richTextBox4.Location = new System.Drawing.Point(3, 7);
            motionDetect_Frame_InConfiguration.mseMin_CSpinEdit.Location = new System.Drawing.Point(165, 5);
            motionDetect_Frame_InConfiguration.textBox5.Location = new System.Drawing.Point(222, 7);
            label24.Location = new System.Drawing.Point(0, 12);
            msbDuration_Panel.Location = new System.Drawing.Point(7, 85);
            msbDuration_Panel.Size = new Size(249, 40);
            msbDuration_CSpinEdit.Location = new System.Drawing.Point(97, 7);
            label23.Location = new Point(146, 9);

            GSMSendMethod_Panel.Location = new System.Drawing.Point(3, 7);
            GSMSendMethod_Panel.BorderStyle = BorderStyle.None;
            SMS_Label.Visible = true;
            // The label moves into DCD_Panel at its top-left corner, so it travels with that
            // panel.
            SMS_Label.Parent = DCD_Panel;
            SMS_Label.Location = new System.Drawing.Point(3, 3);
            // DCD_Panel covers y 46 to 256 (46 + 210) on the GSM page. The three SMS panels below
            // sit inside that band on the same page.
            DCD_Panel.Parent = GSM_Tab;
            DCD_Panel.Visible = true;
            DCD_Panel.Location = new System.Drawing.Point(3, 46);
            DCD_Panel.BorderStyle = BorderStyle.Fixed3D;           
            DCD_Panel.Size = new System.Drawing.Size(347, 210);

            SMSD_Panel.Parent = GSM_Tab;
            SMSD_Panel.Visible = true;
            // SMSD_Panel spans 118 to 158 and SMSVP_Panel starts exactly at 158. Each of them is
            // brought to front so it draws over DCD_Panel instead of being hidden behind it.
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
            // SMSVP_Panel ends at 198, which leaves a 12-pixel gap before this panel at 210.
            SMSII_Panel.Location = new System.Drawing.Point(6, 210);
            SMSII_Panel.Size = new System.Drawing.Size(340, 40);
            SMSII_Panel.BorderStyle = BorderStyle.None;
            SMSII_Panel.BringToFront();

            LogRptMax_Panel.Visible = true;
            LogRptMax_Panel.Location = new System.Drawing.Point(3, 180);

            // The GSM control is hidden, while the send-method and TCP panels below are shown in
            // its place.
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

            // Hiding TTP_Panel leaves NTP spanning 159 to 195 and ETP starting at 200, a 5-pixel
            // gap between them.
            NTP_Panel.Visible = true;
            TTP_Panel.Visible = false;
            ETP_Panel.Visible = true;
            NTP_Panel.Location = new System.Drawing.Point(3, 159);
            ETP_Panel.Location = new System.Drawing.Point(3, 200);
            NTP_Panel.Size = new System.Drawing.Size(347, 36);
            ETP_Panel.Size = new System.Drawing.Size(347, 36);

            // The two power-up controls are hidden for this profile.
            PUPT_Panel.Visible = false;
            PUPDTBR_Frame.Visible = false;

            Display_Tab.Text = "Display";
            textBox19.Text = "Backlight Timeout";
            textBox18.Text = "Contrast";
            textBox16.Text = "Tracking LED";
            textBox14.Text = "Emergency LED";
            textBox13.Text = "Include GPS";
            textBox41.Text = "New Message LED";
            HoursRadioButton.Text = "24 Hr.";
            // NumericUpDown moves its current Value to the nearest bound when a new Minimum or
            // Maximum excludes it. A value above 100 therefore becomes 100 here.
            LCCNumericUpDown.Minimum = 0;
            LCCNumericUpDown.Maximum = 100;
            textBox17.Text = "(0-100)";
            // The range is 0 to 1440, and the caption two lines down repeats it as "(0-1440)". The
            // caption does not update on its own.
            MBXCHK_numericupdown.Minimum = 0;
            MBXCHK_numericupdown.Maximum = 1440;
            textBox12.Text = "(0-1440)";


            LqiChyBckLight_Panel.Visible = true;
            LqiChyContrast_Panel.Visible = true;
            LEDSldisp_Panel.Visible = true;
            LEDAwkdisp_Panel.Visible = true;
            LqiChyBckLight_Panel.Size = new System.Drawing.Size(347, 36);
            LqiChyContrast_Panel.Size = new System.Drawing.Size(347, 36);
            LEDSldisp_Panel.Size = new System.Drawing.Size(347, 36);
            LEDAwkdisp_Panel.Size = new Size(347, 36);

            // Of the four LED panels, only LEDI_Panel stays visible. It is positioned at (3, 193)
            // further down.
            LEDG_Panel.Visible = false;
            LEDI_Panel.Visible = true;
            LEDS_Panel.Visible = false;
            LEDES_Panel.Visible = false;

            // The panels are reparented onto the Misc tab before their locations are set, so the y
            // values below are measured from that page.
            DateFormat_Panel.Parent = Misc_Tab;
            TimeFormat_Panel.Parent = Misc_Tab;
            TimeZone_Panel.Parent = Misc_Tab;
            MailBxCk_Frame.Parent = Misc_Tab;
            IridiumPanel.Visible = false;
            SMSRU_Panel.Visible = false;
            Startup_Panel.Visible = true;
            Trkm_Panel.Visible = false;

            DateFormat_Panel.Visible = true;
            TimeFormat_Panel.Visible = true;
            TimeZone_Panel.Visible = true;
            MailBxCk_Frame.Visible = true;
            LogRptMax_Panel.Size = new System.Drawing.Size(347, 36);
            DateFormat_Panel.Size = new System.Drawing.Size(347, 36);
            TimeFormat_Panel.Size = new System.Drawing.Size(347, 36);
            TimeZone_Panel.Size = new System.Drawing.Size(347, 36);

            
            // Each panel is 36 high and placed 40 apart (240, 280, 320), which leaves a 4-pixel
            // gap between them. MailBxCk_Frame continues the column at 360.
            DateFormat_Panel.Location = new System.Drawing.Point(3, 240);
            TimeFormat_Panel.Location = new System.Drawing.Point(3, 280);
            TimeZone_Panel.Location = new System.Drawing.Point(3, 320);
            

            // The title is widened and the maximum-value captions and the continuous/never options
            // are hidden. This leaves only the hour and minute spin edits.
            MailBxCk_Frame.tbrTitle_StaticText.Text = "Mail Box Check Frequency";
            MailBxCk_Frame.tbrTitle_StaticText.Size = new System.Drawing.Size(194, 13);
            MailBxCk_Frame.tbrMaxValueHrs_StaticText.Visible = false;
            MailBxCk_Frame.tbrMaxValueMins_StaticText.Visible = false;
            MailBxCk_Frame.tbrContinuous_RadioButton.Visible = false;
            MailBxCk_Frame.tbrnever_RadioButton.Visible = false;
            // These sizes (115 and 110 high) are replaced further down by 101 and 95, which are
            // the values that remain.
            MailBxCk_Frame.Size = new System.Drawing.Size(347, 115);
            MailBxCk_Frame.tbr_Panel.Size = new Size(347, 110);
            MailBxCk_Frame.Location = new System.Drawing.Point(3, 360);
            MailBxCk_Frame.BringToFront();
            // Only the lower bounds are set to 0. The maximums of these three spin edits are left
            // as they were.
            MailBxCk_Frame.tbrHours_CSinEdit.Minimum = 0;
            MailBxCk_Frame.tbrMinutes_CSpinEdit.Minimum = 0;
            MailBxCk_Frame.tbrJustMinutes_CSpinEdit.Minimum = 0;

            // The button pairs share x columns (132/220, 140/205, 149/235), so options line up
            // across rows.
            DLTrkYes_RadioButton.Location = new System.Drawing.Point(132, 10);
            DLTrkNo_RadioButton.Location = new System.Drawing.Point(220, 10);
            TrkEnab_RadioButton.Location = new System.Drawing.Point(132, 10);
            TrkDisab_RadioButton.Location = new System.Drawing.Point(220, 10);
            SteadySleepRadioButton.Location = new System.Drawing.Point(140, 7);
            BlinkSleepRadioButton.Location = new System.Drawing.Point(205, 7);
            SteadyAwakeRadioButton.Location = new System.Drawing.Point(140, 7);
            BlinkAwakeRadioButton.Location = new System.Drawing.Point(205, 7);
            LEDIoff_RadioButton.Location = new System.Drawing.Point(140, 7);
            LEDIon_RadioButton.Location = new System.Drawing.Point(205, 7);
            RmtUpEnb_RadioButton.Location = new System.Drawing.Point(149, 9);
            RmtUpDisb_RadioButton.Location = new System.Drawing.Point(235, 9);

            LRM_numericUpDown.Location = new System.Drawing.Point(134, 9);
            LP_RMF_ComboBox.Location = new System.Drawing.Point(134, 9);
            LCBComboBox.Location = new System.Drawing.Point(140, 7);
            ICV_NumericUpDown.Location = new System.Drawing.Point(129, 7);

            // The asleep and awake panels and their E and N labels are hidden.
            E_AsleepPanel.Visible = false;
            E_AwakePanel.Visible = false;
            E_label.Visible = false;
            N_label.Visible = false;
            E_ALabel.Visible = false;
            N_ALabel.Visible = false;

            LEDI_Panel.Location = new System.Drawing.Point(3, 193);
            LEDI_Panel.Size = new Size(347, 36);
            // The panel and check box are hidden on the interval-state control. Its other pages
            // stay as they were.
            intervalState_PageControlNormal.msa_Panel.Visible = false;
            intervalState_PageControlNormal.msa_CheckBox.Visible = false;

            PowerState_Panel.Visible = false;
            // Lowering Maximum to 100 clamps any larger current value to 100, matching the
            // "(0-100)" caption set next.
            LRM_numericUpDown.Maximum = 100;
            textBox60.Text = "(0-100)";

            // This position is replaced at the end of the method, where the panel moves to
            // Tracking_Tab at (3, 220).
            Tracking_Panel.Visible = true;
            Tracking_Panel.Location = new System.Drawing.Point(3, 225);

            // The panel spans y 190 to 271 (190 + 81).
            MotionSenRpt_Panel.Visible = true;
            MotionSenRpt_Panel.Location = new System.Drawing.Point(3, 190);
            MotionSenRpt_Panel.Size = new Size(347, 81);

            panel4.Location = new System.Drawing.Point(146, 24);            
            panel16.Location = new System.Drawing.Point(146, 51);

            intervalState_PageControlNormal.motionSensorWait_Motion2.Visible = false;

            // The panel spans y 285 to 482 (285 + 197).
            ManDown_Panel.Visible = true;
            ManDown_Panel.Size = new Size(347, 197);
            ManDown_Panel.Location = new System.Drawing.Point(3, 285);

            // These final sizes override the earlier 115 and 110.
            MailBxCk_Frame.Size = new System.Drawing.Size(347, 101);
            MailBxCk_Frame.tbr_Panel.Size = new Size(347, 95);

            RmtUptTCk_Panel.Visible = true;
            RmtUptTCk_Panel.Location = new System.Drawing.Point(3, 461);
            BaseStation_Panel.Visible = false;

            Tracking_Panel.Visible = true;
            // Parent is assigned before Location, so the final (3, 220) and the height of 36 apply
            // inside Tracking_Tab.
            Tracking_Panel.Parent = Tracking_Tab;
            Tracking_Panel.Size = new Size(347, 36);
            Tracking_Panel.Location = new System.Drawing.Point(3, 220);
        }
    }
}
