/*
 * Rearranges the configuration form's existing controls for two device profiles. It moves,
 * resizes, reparents, shows and hides panels, rewrites caption text boxes, and sets numeric ranges
 * and drop-down entries; nothing is read from or sent to a device here. Both methods write to the
 * same designer-created fields of the partial ConfigurationForm, so they share all of that state.
 * Each sets only the properties it lists and leaves every other control as it finds it. Within a
 * method the statements run top to bottom, so when a property is assigned more than once, the last
 * value is what the user sees.
 */
using Ixretec.Usb;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using System.Drawing;

namespace SatTerm
{
    public partial class ConfigurationForm : Form
    {
        /// <summary>
        /// Lays out the form for the TSM 1.0.0 profile. Unlike the TS One method below, it adds
        /// PKTS_Tab, renames it and PG_Tab, moves PG_Panel into that tab, fills the GPS and
        /// report-format drop-downs, and keeps LEDI_Panel visible. All coordinates are pixels
        /// relative to a control's parent, so a position only means what it seems once that
        /// control's Parent is settled.
        /// </summary>
        void SP0to1_MODEM_SHOUT_TSM_V1_0_0()
        {
           
            // Appends the page to the end of the tab strip; of the two methods in this file, only
            // this one puts PKTS_Tab into the collection.
            Configuration_TabControl.TabPages.Add(PKTS_Tab);
            panel22.Visible= false;
            panel23.Visible= false;
            panel24.Visible= false;
            panel25.Visible= false;
            // Only the visible captions change; the fields keep their names, so code still refers
            // to these pages as PKTS_Tab and PG_Tab.
            PKTS_Tab.Text = "NMEA";
            PG_Tab.Text = "PNT";
            textBox116.Text = "PNT Source";
            
            // The box from (6,58) to (346,94) lies inside the 9–107 band given to GPS_Panel below,
            // and BringToFront raises ICV_Panel within its parent so an overlapping sibling does
            // not cover it.
            ICV_Panel.Location = new Point(6, 58);
            ICV_Panel.Size = new Size(340, 36);
            ICV_Panel.BorderStyle = BorderStyle.None;
            ICV_Panel.BringToFront();

            GPS_Panel.Visible = true;
            GPS_Panel.Location = new Point(3, 9);
            GPS_Panel.Size = new Size(347, 98);
            
            // This x of 128 is overwritten by the later assignment of (129, 7), which is the
            // position that takes effect.
            ICV_NumericUpDown.Location = new Point(128, 7);
            textBox116.Location = new Point(14, 23);
            GPS_ComboBox.Location = new Point(130, 20);
            // Clearing first makes the list hold exactly these two entries, index 0 "GNSS" and
            // index 1 "MIL", whatever the designer or an earlier call left in it.
            GPS_ComboBox.Items.Clear();
            GPS_ComboBox.Items.AddRange(new object[] { "GNSS", "MIL" });
            DateFormatComboBox.Location = new Point(148, 8);
            TimeZoneComboBox.Location = new Point(148, 8);
            textBox3.Location = new Point(227, 12);
            HoursRadioButton.Location = new Point(149, 8);
            AMPMRadioButton.Location = new Point(234, 8);

            // Assigning Parent moves PG_Panel out of its former container into PKTS_Tab, so the
            // Location on the next line is measured from the tab's corner; a height of 335 from y
            // 9 reaches y 344.
            PG_Panel.Parent = PKTS_Tab;
            PG_Panel.Location = new Point(3, 9);
            PG_Panel.Visible = true;
            PG_Panel.Size = new Size(347, 335);

            // The two check boxes form rows 23 pixels apart, at y 282 and y 305.
            PANAV_CheckBox.Visible = true;
            PANAV_CheckBox.Location = new Point(14, 282);

            PPVT_CheckBox.Visible = true;
            PPVT_CheckBox.Location = new Point(14, 305);

            LEDPS_Panel.Visible = false;
            LEDMessage_Panel.Visible = false;

            // label104 is moved into PNAV_Panel before it is placed, so (12,5) is relative to
            // PNAV_Panel, which itself starts at y 120, just under GPS_Panel's bottom edge at 107.
            label104.Parent = PNAV_Panel;
            label104.Visible = true;
            label104.Text = "GPS:";
            label104.Location = new Point(12, 5);

            PNAV_Panel.Location = new Point(3, 120);
            PNAV_Panel.Size = new Size(347, 60);
            textBox92.Location = new Point(14, 27);
            PNAV_ComboBox.Location = new Point(130, 24);

            
            // The motion-detect frame is reparented to Motion_Tab and pinned to its top-left
            // corner. Its sub-panels then stack inside its 180-pixel height: msBeginEnd_Panel
            // covers y 9–129 and mse_Panel covers y 142–177.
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
            motionDetect_Frame_InConfiguration.mse_Panel.Location = new Point(3, 142);
            // The "(0-60)" text is a fixed caption; the spin edit's own limits are not set here,
            // so caption and limits have to be kept in agreement by hand.
            motionDetect_Frame_InConfiguration.ms_TextBox.Text = "Window Count";
            motionDetect_Frame_InConfiguration.ms_TextBox.Location = new Point(3, 25);
            motionDetect_Frame_InConfiguration.msbMin_CSpinEdit.Location = new Point(99, 23);
            motionDetect_Frame_InConfiguration.msMin_TextBox.Text = "(0-60)";
            motionDetect_Frame_InConfiguration.msMin_TextBox.Location = new Point(150, 25);
            motionDetect_Frame_InConfiguration.msSen_Label.Location = new Point(3, 49);
            motionDetect_Frame_InConfiguration.msbSensitivity_CSpinEdit.Location = new Point(99, 49);
            motionDetect_Frame_InConfiguration.msbSen_TextBox.Location = new Point(150, 52);
            motionDetect_Frame_InConfiguration.richTextBox4.Location = new Point(3, 7);
                                    
            motionDetect_Frame_InConfiguration.mseMin_CSpinEdit.Location = new Point(165, 5);
            motionDetect_Frame_InConfiguration.textBox5.Location = new Point(222, 7);

          
            label24.Location= new Point(0,12);
            // msbDuration_Panel is 249 wide, and its spin edit at x 97 and label23 at x 146 are
            // positioned inside it.
            msbDuration_Panel.Location = new Point(7, 85);
            msbDuration_Panel.Size = new Size(249,40);
            msbDuration_CSpinEdit.Location = new Point(97, 7);
            label23.Location = new Point(146, 9);
            
            // GSM layout: SMS_Label is moved into DCD_Panel, and DCD_Panel is reparented into
            // GSM_Tab, where it spans y 46 to 256.
            GSMSendMethod_Panel.Location = new Point(3, 7);
            GSMSendMethod_Panel.BorderStyle = BorderStyle.None;
            SMS_Label.Visible= true;
            SMS_Label.Parent = DCD_Panel;                        
            SMS_Label.Location = new Point(3, 3);

            DCD_Panel.Parent = GSM_Tab;
            DCD_Panel.Visible = true;
            DCD_Panel.Location = new Point(3, 46);
            DCD_Panel.BorderStyle = BorderStyle.Fixed3D;
            DCD_Panel.Size = new Size(347, 210);
          
            // SMSD_Panel, SMSVP_Panel and SMSII_Panel become siblings of DCD_Panel in GSM_Tab and
            // sit inside its band at y 118–158, 158–198 and 210–250. BringToFront on each keeps
            // them drawn over DCD_Panel rather than hidden behind it. Each is inset 3 pixels (x 6,
            // width 340 against DCD's x 3, width 347) so DCD_Panel's 3D border stays visible
            // around them.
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

            // The combined GSMControl_InConfig is hidden, and the separate send-method and TCP
            // panels are shown in its place.
            GSMControl_InConfig.Visible = false;
            GSMSendMethod_Panel.Visible = true;            
            GSMTCP_Panel.Visible = true;
            GSMTCPDest_Panel.Visible = true;
            GSMTCPTimeOut_Panel.Visible = true;
            GSMTCPDest_Panel.Location = new Point(6, 410);
            GSMTCPTimeOut_Panel.Size = new Size(347, 200);
            GSMTCPTimeOut_Panel.BorderStyle = BorderStyle.Fixed3D;            

            // GSMTCPDest_Panel is raised after GSMTCP_Panel, so where the two overlap within one
            // parent, GSMTCPDest_Panel ends up on top.
            GSMTCP_Panel.BringToFront();
            GSMTCPDest_Panel.BringToFront();

            LogRptMax_Panel.Size = new Size(347, 36);

            // NTP_Panel spans y 159–195 and ETP_Panel starts at 200, leaving a 5-pixel gap;
            // TTP_Panel is hidden, so no row is reserved for it.
            NTP_Panel.Visible = true;
            TTP_Panel.Visible = false;
            ETP_Panel.Visible = true;

            
            NTP_Panel.Location = new Point(3, 159);
            ETP_Panel.Location = new Point(3, 200);
            
            NTP_Panel.Size = new Size(347, 36);
            ETP_Panel.Size = new Size(347, 36);
            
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
            // A NumericUpDown whose Value is above a newly set Maximum has its Value lowered to
            // that Maximum, so a previously loaded value above 100 is clipped here. The "(0-100)"
            // caption mirrors these bounds.
            LCCNumericUpDown.Minimum = 0;
            LCCNumericUpDown.Maximum = 100;
            textBox17.Text = "(0-100)";

            // The same clipping rule applies with a 0–1440 range, and the caption text repeats the
            // bounds.
            MBXCHK_numericupdown.Minimum = 0;
            MBXCHK_numericupdown.Maximum = 1440;
            textBox12.Text = "(0-1440)";
            
            LqiChyBckLight_Panel.Visible = true;
            LqiChyContrast_Panel.Visible = true;
            LEDSldisp_Panel.Visible = true;
            LEDAwkdisp_Panel.Visible = true;

            LqiChyBckLight_Panel.Size = new Size(347, 36);
            LqiChyContrast_Panel.Size = new Size(347, 36);
            LEDSldisp_Panel.Size = new Size(347, 36);
            LEDAwkdisp_Panel.Size = new Size(347, 36);

           
            // Of these four LED rows, only LEDI_Panel stays visible; it is moved to y 193 further
            // down.
            LEDG_Panel.Visible = false;
            LEDI_Panel.Visible = true;            
            LEDS_Panel.Visible = false;
            LEDES_Panel.Visible = false;

            // Reparenting these four controls to Misc_Tab makes the Location values assigned
            // further down relative to Misc_Tab.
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

            LogRptMax_Panel.Size = new Size(347, 36);
            DateFormat_Panel.Size = new Size(347, 36);
            TimeFormat_Panel.Size = new Size(347, 36);
            TimeZone_Panel.Size = new Size(347, 36);

            // The rows sit at y 240, 280 and 320, each 36 high with a 4-pixel gap, and
            // MailBxCk_Frame at 360 continues the pattern (320 + 36 + 4).
            DateFormat_Panel.Location = new Point(3, 240);
            TimeFormat_Panel.Location = new Point(3, 280);
            TimeZone_Panel.Location = new Point(3, 320);

            // The mailbox frame drops its max-value captions and its continuous and never options,
            // leaving the hour and minute spin edits, whose minimums are all set to 0.
            MailBxCk_Frame.tbrTitle_StaticText.Text = "Mail Box Check Frequency";
            MailBxCk_Frame.tbrTitle_StaticText.Size = new Size(194, 13);
            MailBxCk_Frame.tbrMaxValueHrs_StaticText.Visible = false;
            MailBxCk_Frame.tbrMaxValueMins_StaticText.Visible = false;
            MailBxCk_Frame.tbrContinuous_RadioButton.Visible = false;
            MailBxCk_Frame.tbrnever_RadioButton.Visible = false;
            // The 115 and 110 heights are overwritten by the later assignments of 101 and 95,
            // which are the sizes that take effect.
            MailBxCk_Frame.Size = new Size(347, 115);
            MailBxCk_Frame.tbr_Panel.Size = new Size(347, 110);
            MailBxCk_Frame.Location = new Point(3, 360);
            MailBxCk_Frame.BringToFront();
            MailBxCk_Frame.tbrHours_CSinEdit.Minimum = 0;
            MailBxCk_Frame.tbrMinutes_CSpinEdit.Minimum = 0;
            MailBxCk_Frame.tbrJustMinutes_CSpinEdit.Minimum = 0;
           
            // Each yes/no or on/off radio pair is laid out side by side; the x values are relative
            // to each pair's own row panel.
            DLTrkYes_RadioButton.Location = new Point(132, 10);
            DLTrkNo_RadioButton.Location = new Point(220, 10);

            TrkEnab_RadioButton.Location = new Point(132, 10);
            TrkDisab_RadioButton.Location = new Point(220, 10);
            SteadySleepRadioButton.Location = new Point(140, 7);
            BlinkSleepRadioButton.Location = new Point(205, 7);
            SteadyAwakeRadioButton.Location = new Point(140, 7);
            BlinkAwakeRadioButton.Location = new Point(205, 7);
            LEDIoff_RadioButton.Location = new Point(140, 7);
            LEDIon_RadioButton.Location = new Point(205, 7);
            RmtUpEnb_RadioButton.Location = new Point(149, 9);
            RmtUpDisb_RadioButton.Location = new Point(235, 9);
            LRM_numericUpDown.Location = new Point(134, 9);
            LP_RMF_ComboBox.Location = new Point(134, 9);
            // As with the GPS list, clearing first leaves exactly index 0 "PECOS 3", index 1 "Type
            // 6" and index 2 "10 Byte Ver 0".
            LP_RMF_ComboBox.Items.Clear();
            LP_RMF_ComboBox.Items.AddRange(new object[] { "PECOS 3", "Type 6", "10 Byte Ver 0" });
            LCBComboBox.Location = new Point(140, 7);
            ICV_NumericUpDown.Location = new Point(129, 7);

            // SHOUT 1.0.0
            E_AsleepPanel.Visible = false;
            // Hides the E and N labels together with the E_AsleepPanel and E_AwakePanel rows.
            E_AwakePanel.Visible = false;
            E_label.Visible = false;
            N_label.Visible = false;
            E_ALabel.Visible = false;
            N_ALabel.Visible = false;
            // LEDI_Panel, the only LED row left visible in this profile, takes the y 193 slot.
            LEDI_Panel.Location = new Point(3, 193);
            LEDI_Panel.Size = new Size(347, 36);
            intervalState_PageControlNormal.msa_Panel.Visible = false;
            intervalState_PageControlNormal.msa_CheckBox.Visible = false;
            PowerState_Panel.Visible = false;
            // Lowering Maximum to 100 clips any current value above 100, and textBox60 shows the
            // matching range.
            LRM_numericUpDown.Maximum = 100;
            textBox60.Text = "(0-100)";
            Tracking_Panel.Visible = true;
            // This position is measured in Tracking_Panel's current parent; it is replaced once
            // the panel moves to Tracking_Tab below.
            Tracking_Panel.Location = new Point(3, 225);
            
            // MotionSenRpt_Panel spans y 190–271, and panel4 and panel16 sit 27 pixels apart at x
            // 146.
            MotionSenRpt_Panel.Visible = true;
            MotionSenRpt_Panel.Location = new Point(3, 190);
            MotionSenRpt_Panel.Size = new Size(347, 81);
            panel4.Location = new Point(146, 24);
            panel16.Location = new Point(146, 51);
            intervalState_PageControlNormal.motionSensorWait_Motion2.Visible= false;
                        
            // ManDown_Panel spans y 285 to 482.
            ManDown_Panel.Visible = true;
            ManDown_Panel.Size = new Size(347, 197);
            ManDown_Panel.Location = new Point(3, 285);

            // These are the mailbox frame's final sizes, overriding the 115 and 110 set above.
            MailBxCk_Frame.Size= new Size(347, 101);
            MailBxCk_Frame.tbr_Panel.Size = new Size(347, 95);            
            
            RmtUptTCk_Panel.Visible = true;            
            RmtUptTCk_Panel.Location = new Point(3, 461);

            BaseStation_Panel.Visible= false;
            Tracking_Panel.Visible = true;
            // After reparenting, the earlier Location no longer applies, so the (3,220) set here
            // is the panel's position inside Tracking_Tab.
            Tracking_Panel.Parent = Tracking_Tab;            
            Tracking_Panel.Size = new Size(347, 36);
            Tracking_Panel.Location = new Point(3, 220);
        }

              
        /// <summary>
        /// Lays out the form for the TS One 2.0.0 profile. It leaves the tab strip, the GPS, PNT
        /// and PG panels and both drop-down lists as found. It hides every LED row it names and
        /// lets the mailbox minute spin edits go no lower than 0.5. Much of the motion, GSM, timer,
        /// display and Misc layout uses the same coordinates as the TSM method, with the small
        /// offsets noted below.
        /// </summary>
        void SP0to1_MODEM_SHOUT_TS_One_V2_0_0()
        {            
            // Same frame placement as the TSM profile; inner offsets differ slightly below.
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
            // This y of 137 is interim; mse_Panel is later moved to (1,135), which is its final
            // position and ends at y 170 inside the 180-pixel frame.
            motionDetect_Frame_InConfiguration.mse_Panel.Location = new Point(3, 137);

            motionDetect_Frame_InConfiguration.ms_TextBox.Text = "Window Count";
            motionDetect_Frame_InConfiguration.ms_TextBox.Location = new Point(3, 25);
            motionDetect_Frame_InConfiguration.msbMin_CSpinEdit.Location = new Point(99, 23);
            motionDetect_Frame_InConfiguration.msMin_TextBox.Text = "(0-60)";
            // msMin_TextBox sits at x 157 instead of TSM's 150, and the mse spin edit and textBox5
            // are shifted 10 pixels right (175 and 232 instead of 165 and 222).
            motionDetect_Frame_InConfiguration.msMin_TextBox.Location = new Point(157, 25);
            motionDetect_Frame_InConfiguration.msSen_Label.Location = new Point(3, 52);
            motionDetect_Frame_InConfiguration.msbSensitivity_CSpinEdit.Location = new Point(99, 49);
            motionDetect_Frame_InConfiguration.msbSen_TextBox.Location = new Point(150, 52);

            motionDetect_Frame_InConfiguration.richTextBox4.Location = new Point(3, 7);
            motionDetect_Frame_InConfiguration.mseMin_CSpinEdit.Location = new Point(175, 5);
            motionDetect_Frame_InConfiguration.textBox5.Location = new Point(232, 7);

            msbDuration_Panel.Location = new Point(7, 85);
            msbDuration_Panel.Size = new Size(249, 40);

            label24.Location = new Point(0, 12);

            GSMSendMethod_Panel.Location = new Point(3, 7);
            GSMSendMethod_Panel.BorderStyle = BorderStyle.None;
            SMS_Label.Visible = true;
            SMS_Label.Parent = DCD_Panel;
            SMS_Label.Location = new Point(3, 3);

            // The GSM tab uses the same nesting as the TSM profile: DCD_Panel at y 46–256, with
            // the three 40-pixel SMS panels brought in front of it.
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

            // The timer rows use the same 159 and 200 slots as the TSM profile, with TTP_Panel
            // hidden.
            NTP_Panel.Visible = true;
            TTP_Panel.Visible = false;
            ETP_Panel.Visible = true;

            NTP_Panel.Location = new Point(3, 159);
            ETP_Panel.Location = new Point(3, 200);

            NTP_Panel.Size = new Size(347, 36);
            ETP_Panel.Size = new Size(347, 36);

            PUPT_Panel.Visible = false;
            PUPDTBR_Frame.Visible = false;

            Display_Tab.Text = "Display";
            textBox19.Text = "Backlight Timeout";
            textBox18.Text = "Contrast";
            textBox16.Text = "Tracking LED";
            textBox14.Text = "Emergency LED";
            textBox13.Text = "Include GPS";
            HoursRadioButton.Text = "24 Hr.";
            // The same NumericUpDown clipping applies here: values above 100 or 1440 are lowered
            // to those limits when the Maximum is set.
            LCCNumericUpDown.Minimum = 0;
            LCCNumericUpDown.Maximum = 100;
            textBox17.Text = "(0-100)";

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
            // Every LED row named here is hidden, so among these Display rows only the backlight,
            // contrast, sleep and awake panels remain shown.
            LEDMessage_Panel.Visible = false;
            LEDG_Panel.Visible = false;
            LEDI_Panel.Visible = false;
            LEDPA_Panel.Visible = false;
            LEDPS_Panel.Visible = false;
            LEDS_Panel.Visible = false;
            LEDES_Panel.Visible = false;

            // Reparenting to Misc_Tab precedes the Location assignments below, so those
            // coordinates are relative to the tab.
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

            DateFormat_Panel.Visible = true;
            TimeFormat_Panel.Visible = true;
            TimeZone_Panel.Visible = true;
            MailBxCk_Frame.Visible = true;

            LogRptMax_Panel.Size = new Size(347, 36);
            DateFormat_Panel.Size = new Size(347, 36);
            TimeFormat_Panel.Size = new Size(347, 36);
            TimeZone_Panel.Size = new Size(347, 36);

            // Same 40-pixel row pitch as the TSM profile: 240, 280, 320, then the mailbox frame at
            // 360.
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
            // The minute spin edits bottom out at 0.5 instead of the TSM profile's 0, while the
            // hour spin edit still allows 0.
            MailBxCk_Frame.tbrHours_CSinEdit.Minimum = 0;
            MailBxCk_Frame.tbrMinutes_CSpinEdit.Minimum = 0.5m;
            MailBxCk_Frame.tbrJustMinutes_CSpinEdit.Minimum = 0.5m;

            // The steady buttons sit at x 137 instead of TSM's 140; the blink buttons stay at 205.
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
            // The six LED rows are stacked at y 9, 55, 100, 146, 193 and 240, each 36 high with
            // gaps of 9 to 11 pixels (9 + 36 + 10 = 55). Positions are assigned even though all
            // six are hidden above, so any of them that is later shown appears in its slot.
            LEDPS_Panel.Location = new Point(3, 9);
            LEDPA_Panel.Location = new Point(3, 55);
            LEDI_Panel.Location = new Point(3, 100);
            LEDG_Panel.Location = new Point(3, 146);
            LEDS_Panel.Location = new Point(3, 193);
            LEDES_Panel.Location = new Point(3, 240);
            LEDPS_Panel.Size = new Size(347, 36);
            LEDPA_Panel.Size = new Size(347, 36);
            LEDI_Panel.Size = new Size(347, 36);
            LEDG_Panel.Size = new Size(347, 36);
            LEDS_Panel.Size = new Size(347, 36);
            LEDES_Panel.Size = new Size(347, 36);
            // These hidden parts are the same ones the TSM profile hides in its SHOUT 1.0.0
            // section.
            intervalState_PageControlNormal.msa_Panel.Visible = false;
            intervalState_PageControlNormal.msa_CheckBox.Visible = false;
            PowerState_Panel.Visible = false;
            LRM_numericUpDown.Maximum = 100;
            textBox60.Text = "(0-100)";
            Tracking_Panel.Visible = true;
            Tracking_Panel.Location = new Point(3, 225);

            MotionSenRpt_Panel.Visible = true;
            MotionSenRpt_Panel.Location = new Point(3, 190);
            // Width is 341 here, against 347 in the TSM profile; the same applies to ManDown_Panel
            // below.
            MotionSenRpt_Panel.Size = new Size(341, 81);
            intervalState_PageControlNormal.motionSensorWait_Motion2.Visible = false;

            ManDown_Panel.Visible = true;
            ManDown_Panel.Size = new Size(341, 197);
            ManDown_Panel.Location = new Point(3, 285);

            // These are the final mailbox frame sizes, replacing the 115 and 110 set above.
            MailBxCk_Frame.Size = new Size(347, 101);
            MailBxCk_Frame.tbr_Panel.Size = new Size(347, 95);

            RmtUptTCk_Panel.Visible = true;
            RmtUptTCk_Panel.Location = new Point(3, 461);

            // This final move replaces the (3,137) assigned earlier in this method.
            motionDetect_Frame_InConfiguration.mse_Panel.Location = new Point(1, 135);
            BaseStation_Panel.Visible = false;

            Tracking_Panel.Visible = true;
            // Reparenting discards the meaning of the earlier (3,225), so (3,220) inside
            // Tracking_Tab is where the panel ends up.
            Tracking_Panel.Parent = Tracking_Tab;
            Tracking_Panel.Size = new Size(347, 36);
            Tracking_Panel.Location = new Point(3, 220);
        }
    }
}
