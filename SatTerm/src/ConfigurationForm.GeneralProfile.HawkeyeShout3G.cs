/*
 * Rearranges the shared controls of the partial ConfigurationForm into one of two modem layouts.
 * It does this only by writing Parent, Location, Size, Visible, BorderStyle, Text and numeric
 * limits, and it reads ModemVerToProcess in the first method and GSMSIMlow in the second. Neither
 * method returns anything or undoes the other's changes. A control a method leaves untouched keeps
 * whatever state an earlier call gave it, so the final form depends on which layout method ran
 * last. All positions are absolute pixels relative to each control's current parent, so changing a
 * Parent also changes what its Location means.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Management;
using GuiComponents;
using ByteArrayUtility;

namespace SatTerm
{
    public partial class ConfigurationForm : Form
    {


        private void SP0to1_MODEM_Hawkeye_V1_1_0()
        {
            // Reparenting the motion frame onto Motion_Tab takes it out of its previous container,
            // and its Location from here on is measured from Motion_Tab's top-left corner.
            motionDetect_Frame_InConfiguration.Visible = true;
            motionDetect_Frame_InConfiguration.Parent = Motion_Tab;
            motionDetect_Frame_InConfiguration.Location = new Point(0, 3);
            motionDetect_Frame_InConfiguration.Size = new Size(350, 200);
            motionDetect_Frame_InConfiguration.BorderStyle = BorderStyle.None;
            // textBox2 at (13,15) falls inside msBeginEnd_Panel, which covers x 3 to 350 and y 9
            // to 119 within the frame, so BringToFront keeps the text drawn above that panel.
            motionDetect_Frame_InConfiguration.textBox2.Location = new Point(13, 15);
            motionDetect_Frame_InConfiguration.textBox2.BringToFront();
            motionDetect_Frame_InConfiguration.msBeginEnd_Panel.Location = new Point(3, 9);
            motionDetect_Frame_InConfiguration.msBeginEnd_Panel.Size = new Size(347, 110);
            motionDetect_Frame_InConfiguration.msBeginEnd_Panel.BorderStyle = BorderStyle.Fixed3D;
            // The mse panel starts at y 127, which is 8 px below the bottom edge of
            // msBeginEnd_Panel (9 + 110 = 119).
            motionDetect_Frame_InConfiguration.mse_Panel.Location = new Point(3, 127);
            motionDetect_Frame_InConfiguration.mse_Panel.Size = new Size(347, 35);
            motionDetect_Frame_InConfiguration.mse_Panel.BorderStyle = BorderStyle.Fixed3D;
            // msbDuration_Panel is a form field rather than a member of the motion frame, so these
            // coordinates are relative to whatever its own parent is.
            msbDuration_Panel.Location = new Point(6, 83);
            msbDuration_Panel.Size = new Size(249, 30);
            // Only the caption and the "(0-60)" hint change here; the hint text does not itself
            // set the spin edit's Minimum or Maximum.
            motionDetect_Frame_InConfiguration.ms_TextBox.Text = "Window Count";
            motionDetect_Frame_InConfiguration.ms_TextBox.Location = new Point(7, 25);
            motionDetect_Frame_InConfiguration.msbMin_CSpinEdit.Location = new Point(95, 23);
            motionDetect_Frame_InConfiguration.msMin_TextBox.Text = "(0-60)";
            motionDetect_Frame_InConfiguration.msMin_TextBox.Location = new Point(157, 25);
            motionDetect_Frame_InConfiguration.msSen_Label.Location = new Point(7, 52);
            //reposition sensitivity to below msbd panel
            motionDetect_Frame_InConfiguration.msbSensitivity_CSpinEdit.Location = new Point(70, 49);
            motionDetect_Frame_InConfiguration.msbSen_TextBox.Location = new Point(125, 52);
            motionDetect_Frame_InConfiguration.richTextBox4.Location = new Point(7, 7);
            motionDetect_Frame_InConfiguration.mseMin_CSpinEdit.Location = new Point(175, 5);
            motionDetect_Frame_InConfiguration.textBox5.Location = new Point(232, 7);

            // The wait control is moved onto Motion_Tab at y 173, which is 11 px below the end of
            // mse_Panel (127 + 35 = 162).
            intervalState_PageControlNormal.motionSensorWait_Motion2.Parent = Motion_Tab;
            intervalState_PageControlNormal.motionSensorWait_Motion2.Location = new Point(3, 173);
            intervalState_PageControlNormal.motionSensorWait_Motion2.Size = new Size(347, 35);
            intervalState_PageControlNormal.motionSensorWait_Motion2.msw_TextBox.Location = new Point(7, 7);
            intervalState_PageControlNormal.motionSensorWait_Motion2.msw_CSpinEdit.Location = new Point(130, 5);
            intervalState_PageControlNormal.motionSensorWait_Motion2.msw_StaticText.Location = new Point(185, 7);
            intervalState_PageControlNormal.motionSensorWait_Motion2.cal0Motion_StaticText.Visible = false;
            intervalState_PageControlNormal.motionSensorWait_Motion2.Visible = true;
            // The inner MSW_Panel is given exactly the wait control's 347x35 size at origin (0,0)
            // with no border, so it fills its container.
            intervalState_PageControlNormal.motionSensorWait_Motion2.MSW_Panel.Size = new Size(347, 35);
            intervalState_PageControlNormal.motionSensorWait_Motion2.MSW_Panel.Location = new Point(0, 0);
            intervalState_PageControlNormal.motionSensorWait_Motion2.MSW_Panel.BorderStyle = BorderStyle.None;

            MotionSenRpt_Panel.Visible = true;
            MotionSenRpt_Panel.Location = new Point(3, 216);
            // Checking Contains first means the removal runs only when the tab is still present,
            // so the method does not depend on whether an earlier layout already removed
            // Display_Tab.
            if (Configuration_TabControl.TabPages.Contains(Display_Tab))
            {
                Configuration_TabControl.TabPages.Remove(Display_Tab);
            }
            // The DCD and SMS panels that the SHOUT_3G layout shows are hidden in this layout.
            DCD_Panel.Visible = false;
            SMSD_Panel.Visible = false;
            SMSVP_Panel.Visible = false;
            SMSII_Panel.Visible = false;
            LogRptMax_Panel.Visible = true;
            LogRptMax_Panel.Location = new Point(3, 180);
            LogRptMax_Panel.Size = new Size(347, 36);


            NTP_Panel.Visible = true;
            TTP_Panel.Visible = false;
            ETP_Panel.Visible = true;
            // These defaults are y positions 40 px apart for the NTP, ETP and remote-update
            // panels. When ModemVerToProcess is 50, each moves up: 200→159, 240→200 and 280→240.
            // For 51 the defaults stay, which leaves y 159 free for BTPASS_Panel below.
            int intergenNTP = 200;
            int intergenETP = 240;
            int intergenRMP = 280;
            if (ModemVerToProcess == 50)
            {
                intergenNTP = 159;
                intergenETP = 200;
                intergenRMP = 240;
            }

            NTP_Panel.Location = new Point(3, intergenNTP);
            ETP_Panel.Location = new Point(3, intergenETP);

            PUPT_Panel.Visible = false;
            PUPDTBR_Frame.Visible = false;

            RmtUptTCk_Panel.Visible = true;
            RmtUptTCk_Panel.Location = new Point(3, intergenRMP);

            // The panel is hidden first and shown only for version 51, so a visibility left over
            // from an earlier call is reset for every other version.
            BTPASS_Panel.Visible = false;
            if (ModemVerToProcess == 51)
            {
                BTPASS_Panel.Visible = true;
                BTPASS_Panel.Location = new Point(3, 159);
                BTPASS_Panel.Size = new Size(347, 36);
            }

            LqiChyBckLight_Panel.Visible = false;
            LqiChyContrast_Panel.Visible = false;
            LEDMessage_Panel.Visible = false;

            // The E/N labels and asleep/awake panels are made visible here, because the SHOUT_3G
            // layout hides all six of them.
            E_AsleepPanel.Visible = true;
            E_AwakePanel.Visible = true;
            E_label.Visible = true;
            N_label.Visible = true;
            E_ALabel.Visible = true;
            N_ALabel.Visible = true;

            LEDSldisp_Panel.Visible = true;
            LEDSldisp_Panel.Location = new Point(3, 9);
            LEDSldisp_Panel.Size = new Size(347, 56);
            // The labels and E_AsleepPanel are reparented into LEDSldisp_Panel, so their Locations
            // below are relative to that panel: N at y 9 and E at y 30 within the 56-pixel height.
            textBox23.Size = new Size(128, 13);
            E_label.Parent = LEDSldisp_Panel;
            N_label.Parent = LEDSldisp_Panel;
            N_label.Location = new Point(128, 9);
            N_label.BringToFront();
            E_label.Location = new Point(127, 30);
            E_AsleepPanel.Parent = LEDSldisp_Panel;
            E_AsleepPanel.Location = new Point(178, 27);

            // The awake display repeats the asleep arrangement 66 px lower (9 → 75), so the two
            // 56-pixel panels leave a 10-pixel gap between them (9 + 56 = 65).
            LEDAwkdisp_Panel.Visible = true;
            LEDAwkdisp_Panel.Location = new Point(3, 75);
            LEDAwkdisp_Panel.Size = new Size(347, 56);
            E_ALabel.Parent = LEDAwkdisp_Panel;
            N_ALabel.Parent = LEDAwkdisp_Panel;
            N_ALabel.Location = new Point(128, 9);
            N_ALabel.BringToFront();
            E_ALabel.Location = new Point(127, 30);
            E_AwakePanel.Parent = LEDAwkdisp_Panel;
            E_AwakePanel.Location = new Point(178, 27);

            PowerState_Panel.Visible = false;
            // Only version 51 moves the Bluetooth panel onto Misc_Tab at y 447 and shows its time
            // combo, power time and delay label. Other versions leave these controls as they were.
            if (ModemVerToProcess == 51)
            {
                BlueTooth_Panel.BringToFront();
                BlueTooth_Panel.Parent = Misc_Tab;
                BlueTooth_Panel.Visible = true;
                BlueTooth_Panel.Location = new Point(3, 447);
                BlueTooth_Panel.Size = new Size(347, 57);
                BTtime_ComboBox.Visible = true;
                BTPowerTime.Visible = true;
                delaylabel.Visible = true;
            }

            // The always-on power panel moves onto Tracking_Tab at y 260 and is 70 high, so it
            // ends at 330, just above the mail box frame at 335.
            PwrAlwOn_Panel.Visible = true;
            PwrAlwOn_Panel.Parent = Tracking_Tab;
            PwrAlwOn_Panel.Location = new Point(3, 260);
            PwrAlwOn_Panel.Size = new Size(347, 70);

            // The hint text "(0-100)" is set to match the new Maximum of LRM_numericUpDown.
            LRM_numericUpDown.Maximum = 100;
            textBox60.Text = "(0-100)";
            intervalState_PageControlNormal.cal_Panel.Visible = false;
            intervalState_PageControlNormal.msa_Panel.Visible = false;
            intervalState_PageControlNormal.msa_CheckBox.Visible = false;
            ManDown_Panel.Visible = false;

            // The tracking panel occupies y 220 to 256 on Tracking_Tab.
            BaseStation_Panel.Visible = false;
            PNAV_Panel.Visible = true;
            Tracking_Panel.Visible = true;
            Tracking_Panel.Parent = Tracking_Tab;
            Tracking_Panel.Size = new Size(347, 36);
            Tracking_Panel.Location = new Point(3, 220);

            // The frame hides the continuous and never options and the max-value labels, which
            // leaves only the spin edits. A Minimum of 0.5 on both minute editors allows
            // half-minute values but not zero.
            MailBxCk_Frame.Parent = Tracking_Tab;
            MailBxCk_Frame.Visible = true;
            MailBxCk_Frame.tbrTitle_StaticText.Text = "Mail Box Check Frequency";
            MailBxCk_Frame.tbrTitle_StaticText.Size = new Size(194, 13);
            MailBxCk_Frame.tbrMaxValueHrs_StaticText.Visible = false;
            MailBxCk_Frame.tbrMaxValueMins_StaticText.Visible = false;
            MailBxCk_Frame.tbrContinuous_RadioButton.Visible = false;
            MailBxCk_Frame.tbrnever_RadioButton.Visible = false;
            MailBxCk_Frame.Size = new Size(347, 115);
            MailBxCk_Frame.tbr_Panel.Size = new Size(347, 110);
            // The 115-pixel frame at y 335 ends at 450, which is exactly where MBXCHKE_Panel
            // starts.
            MailBxCk_Frame.Location = new Point(3, 335);
            MailBxCk_Frame.BringToFront();
            MailBxCk_Frame.tbrHours_CSinEdit.Minimum = 0;
            MailBxCk_Frame.tbrMinutes_CSpinEdit.Minimum = .5M;
            MailBxCk_Frame.tbrJustMinutes_CSpinEdit.Minimum = .5M;
            MBXCHKE_Panel.Parent = Tracking_Tab;
            MBXCHKE_Panel.Visible = true;
            MBXCHKE_Panel.BorderStyle = BorderStyle.Fixed3D;
            MBXCHKE_Panel.Location = new Point(3, 450);
            MBXCHKE_Panel.Size = new Size(347, 36);
            MBXCHKE_Panel.BringToFront();

            GNS_Panel.Visible = true;
            GNS_Panel.Location = new Point(3, 405);
            GNS_Panel.Size = new Size(347, 188);
            GNS_Panel.BringToFront();
            // A control has only one parent in WinForms, so adding these four constellation panels
            // to GNS_Panel's Controls removes each one from any earlier container.
            GNS_Panel.Controls.Add(pnlBeiDou);
            GNS_Panel.Controls.Add(pnlGalileo);
            GNS_Panel.Controls.Add(pnlQzss);
            GNS_Panel.Controls.Add(pnlImes);

            STL_Activation_Panel.Visible = false;
        }
        //*******   END    ----    SP0to1_MODEM_HAWKEYE_V1_1_0        *******





        private void SP0to1_MODEM_SHOUT_3G_V1_1_0()
        {
            // Builds the second layout. It puts the motion frame at the origin and drops the
            // motion wait control. It shows Man Down, the GSM/SMS panels and the display LED
            // panels, moves the date, time, zone and mail box controls to Misc_Tab, adds GSM_Tab,
            // and fills the technology combo boxes according to GSMSIMlow.
            motionDetect_Frame_InConfiguration.Visible = true;
            motionDetect_Frame_InConfiguration.Parent = Motion_Tab;
            motionDetect_Frame_InConfiguration.Location = new Point(0, 0);
            motionDetect_Frame_InConfiguration.Size = new Size(349, 180);
            motionDetect_Frame_InConfiguration.BorderStyle = BorderStyle.None;
            motionDetect_Frame_InConfiguration.textBox2.Location = new Point(7, 13);
            motionDetect_Frame_InConfiguration.textBox2.BringToFront();
            // msBeginEnd_Panel spans y 9 to 129 in this layout. The mse_Panel Location set a few
            // lines down is later replaced by (1,135) near the end of the method.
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
            //reposition sensitivity to below msbd panel
            motionDetect_Frame_InConfiguration.msbSensitivity_CSpinEdit.Location = new Point(99, 49);
            motionDetect_Frame_InConfiguration.msbSen_TextBox.Location = new Point(150, 52);
            motionDetect_Frame_InConfiguration.richTextBox4.Location = new Point(3, 7);

            motionDetect_Frame_InConfiguration.mseMin_CSpinEdit.Location = new Point(175, 5);
            motionDetect_Frame_InConfiguration.textBox5.Location = new Point(232, 7);
            // The wait control that the Hawkeye layout shows on Motion_Tab is hidden here.
            intervalState_PageControlNormal.motionSensorWait_Motion2.Visible = false;
            // The report panel sits directly under the 180-pixel motion frame and ends at 261, and
            // the Man Down panel starts 9 px later at 270.
            MotionSenRpt_Panel.Visible = true;
            MotionSenRpt_Panel.Location = new Point(0, 180);
            MotionSenRpt_Panel.Size = new Size(349, 81);
            ManDown_Panel.Size = new Size(349, 197);
            ManDown_Panel.Visible = true;
            ManDown_Panel.Location = new Point(0, 270);
            msbDuration_Panel.Location = new Point(7, 85);
            msbDuration_Panel.Size = new Size(249, 40);

            label24.Location = new Point(0, 12);

            GSMSendMethod_Panel.Location = new Point(3, 7);

            GSMSendMethod_Panel.BorderStyle = BorderStyle.None;
            SMS_Label.Visible = true;
            // SMS_Label is reparented into DCD_Panel, so its (3,3) is measured from inside that
            // panel.
            SMS_Label.Parent = DCD_Panel;
            SMS_Label.Location = new Point(3, 3);

            // DCD_Panel covers y 46 to 256 on GSM_Tab. The SMSD, SMSVP and SMSII panels are also
            // children of GSM_Tab at y 118, 158 and 210, which falls inside that area.
            // BringToFront on each keeps them drawn above DCD_Panel.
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

            // In this layout the mailbox-check enable panel goes to Misc_Tab at y 505, whereas the
            // Hawkeye layout places it on Tracking_Tab.
            MBXCHKE_Panel.Parent = Misc_Tab;
            MBXCHKE_Panel.Visible = true;
            MBXCHKE_Panel.BorderStyle = BorderStyle.Fixed3D;
            MBXCHKE_Panel.Location = new Point(3, 505);
            MBXCHKE_Panel.Size = new Size(347, 36);
            MBXCHKE_Panel.BringToFront();

            LogRptMax_Panel.Visible = true;
            LogRptMax_Panel.Location = new Point(3, 180);
            // The separate GSM control is hidden while the send-method panel stays visible.
            GSMControl_InConfig.Visible = false;
            GSMSendMethod_Panel.Visible = true;

            GSMTCPTimeOut_Panel.Visible = true;
            GSMTCPTimeOut_Panel.Size = new Size(347, 200);
            GSMTCPTimeOut_Panel.BorderStyle = BorderStyle.Fixed3D;
            // GSMTCP_Panel is raised here, but near the end of this method its Visible is set to
            // false.
            GSMTCP_Panel.BringToFront();
            GSMTCPDest_Panel.Visible = true;
            GSMTCPDest_Panel.Location = new Point(6, 410);
            GSMTCPDest_Panel.BringToFront();
            LogRptMax_Panel.Size = new Size(347, 36);
            // Adding GSM_Tab to the tab control is what makes the GSM panels placed above
            // reachable by the user.
            Configuration_TabControl.TabPages.Add(GSM_Tab);

            NTP_Panel.Visible = true;
            TTP_Panel.Visible = false;
            ETP_Panel.Visible = true;
            // NTP and ETP get the same y values (159 and 200) that the Hawkeye layout uses for
            // ModemVerToProcess 50.
            NTP_Panel.Location = new Point(3, 159);
            ETP_Panel.Location = new Point(3, 200);
            NTP_Panel.Size = new Size(347, 36);
            ETP_Panel.Size = new Size(347, 36);

            PUPT_Panel.Visible = false;
            PUPDTBR_Frame.Visible = false;

            // These captions relabel the display controls. The "(0-100)" hint matches
            // LCCNumericUpDown's new range, and "(0-1440)" matches MBXCHK_numericupdown's new
            // range.
            Display_Tab.Text = "Display";
            textBox19.Text = "Backlight Timeout";
            textBox18.Text = "Contrast";
            textBox16.Text = "Tracking LED";
            textBox14.Text = "Emergency LED";
            textBox13.Text = "Include GPS";
            textBox15.Text = "New Message LED";
            HoursRadioButton.Text = "24 Hr.";
            LCCNumericUpDown.Minimum = 0;
            LCCNumericUpDown.Maximum = 100;
            textBox17.Text = "(0-100)";
            MBXCHK_numericupdown.Minimum = 0;

            MBXCHK_numericupdown.Maximum = 1440;
            textBox12.Text = "(0-1440)";

            LqiChyBckLight_Panel.Size = new Size(347, 36);
            LqiChyContrast_Panel.Size = new Size(347, 36);


            LEDMessage_Panel.Size = new Size(347, 36);
            LEDSldisp_Panel.Size = new Size(347, 36);
            LEDAwkdisp_Panel.Size = new Size(347, 36);
            // Five display panels are shown at 36 px high, while the six LED panels listed after
            // them are hidden in this layout.
            LqiChyBckLight_Panel.Visible = true;
            LqiChyContrast_Panel.Visible = true;
            LEDSldisp_Panel.Visible = true;
            LEDAwkdisp_Panel.Visible = true;
            LEDMessage_Panel.Visible = true;
            LEDG_Panel.Visible = false;
            LEDI_Panel.Visible = false;
            LEDPA_Panel.Visible = false;
            LEDPS_Panel.Visible = false;
            LEDS_Panel.Visible = false;
            LEDES_Panel.Visible = false;

            // The steady and blink radio buttons use the same x offsets (137 and 205) inside the
            // sleep, awake and message panels, so they line up in columns.
            SteadySleepRadioButton.Location = new Point(137, 7);
            BlinkSleepRadioButton.Location = new Point(205, 7);
            SteadyAwakeRadioButton.Location = new Point(137, 7);
            BlinkAwakeRadioButton.Location = new Point(205, 7);
            SteadyGMRadioButton.Location = new Point(137, 7);
            BlinkGMRadioButton.Location = new Point(205, 7);

            /* move from 'LOCATION' to 'Misc'  */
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

            DateFormat_Panel.Visible = true;
            TimeFormat_Panel.Visible = true;
            TimeZone_Panel.Visible = true;

            LogRptMax_Panel.Size = new Size(347, 36);
            DateFormat_Panel.Size = new Size(347, 36);
            TimeFormat_Panel.Size = new Size(347, 36);
            TimeZone_Panel.Size = new Size(347, 36);
            // Date, time and zone are stacked on Misc_Tab 40 px apart (240, 280, 320), each 36
            // high, with the mail box frame following at 360.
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
            // The frame's size is set again further down to 101 high with a 95-pixel inner panel.
            // That makes it end at 360 + 101 = 461, where RmtUptTCk_Panel is placed.
            MailBxCk_Frame.Location = new Point(3, 360);
            MailBxCk_Frame.BringToFront();
            MailBxCk_Frame.tbrHours_CSinEdit.Minimum = 0;
            MailBxCk_Frame.tbrMinutes_CSpinEdit.Minimum = .5M;
            MailBxCk_Frame.tbrJustMinutes_CSpinEdit.Minimum = .5M;

            E_AsleepPanel.Visible = false;
            E_AwakePanel.Visible = false;
            E_label.Visible = false;
            N_label.Visible = false;
            E_ALabel.Visible = false;
            N_ALabel.Visible = false;
            // The hidden LED panels still get positions roughly 46 px apart (9, 55, 100, 146, 193,
            // 240) and a uniform 347x36 size.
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

            // The msa controls are hidden on both the normal and the emergency interval page
            // controls.
            intervalState_PageControlNormal.msa_Panel.Visible = false;
            intervalState_PageControlNormal.msa_CheckBox.Visible = false;
            intervalState_PageControlEmer.msa_Panel.Visible = false;
            intervalState_PageControlEmer.msa_CheckBox.Visible = false;
            PowerState_Panel.Visible = false;


            LRM_numericUpDown.Maximum = 100;
            textBox60.Text = "(0-100)";

            Tracking_Panel.Visible = true;
            Tracking_Panel.Location = new Point(3, 225);

            MailBxCk_Frame.Size = new Size(347, 101);
            MailBxCk_Frame.tbr_Panel.Size = new Size(347, 95);

            RmtUptTCk_Panel.Visible = true;
            RmtUptTCk_Panel.Location = new Point(3, 461);

            // This replaces the (3,137) set earlier in the method, so mse_Panel ends at (1,135).
            motionDetect_Frame_InConfiguration.mse_Panel.Location = new Point(1, 135);

            BaseStation_Panel.Visible = false;

            MotionSenRpt_Panel.Visible = true;

            // The final tracking panel position is (3,220) on Tracking_Tab, which overrides the
            // (3,225) assigned a few lines above.
            Tracking_Panel.Visible = true;
            Tracking_Panel.Parent = Tracking_Tab;
            Tracking_Panel.Size = new Size(347, 36);
            Tracking_Panel.Location = new Point(3, 220);
            GSMTCP_Panel.Visible = false;
            // The SIM panel sits at y 265, 9 px below the end of the tracking panel (220 + 36 =
            // 256).
            GsmSim_Panel.Visible = true;
            GsmSim_Panel.Location = new Point(3, 265);
            GsmSim_Panel.Size = new Size(347, 37);
            GsmSim_Panel.BringToFront();
            // When GSMSIMlow is true, the combos offer only 2G/3G choices (three technologies, two
            // preferences). Otherwise LTE and its combinations are added (seven and three).
            // Clearing each combo first stops repeated calls from piling up duplicate items.
            if (GSMSIMlow)
            {
                Tech_ComboBox.Items.Clear();
                Tech_ComboBox.Items.AddRange(new object[] { "2G", "2G/3G", "3G" });
                TechPref_ComboBox.Items.Clear();
                TechPref_ComboBox.Items.AddRange(new object[] { "2G", "3G" });

            }
            else
            {
                Tech_ComboBox.Items.Clear();
                Tech_ComboBox.Items.AddRange(new object[] { "2G", "2G/3G", "3G", "LTE", "2G/3G/LTE", "2G/LTE", "3G/LTE" });
                TechPref_ComboBox.Items.Clear();
                TechPref_ComboBox.Items.AddRange(new object[] { "2G", "3G", "LTE" });
            }

        }
        //*******   END    ----    SP0to1_MODEM_SHOUT_3G_V1_1_0        *******
    }
}
