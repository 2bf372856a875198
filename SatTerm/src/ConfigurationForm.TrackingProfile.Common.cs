/*
 * Rearranges, relabels and hides the configuration form's controls so that one set of designer
 * panels fits several modem variants. ChangeforSP2to7 runs a shared first pass, calls one
 * per-modem layout method chosen by the integer in ModemVerToProcess, then runs the shared second
 * pass in ChangeforSP2to7_Common2, and ends with a few overrides for particular codes. Order
 * matters: Common2 sets its controls unconditionally after the modem method, so it wins wherever
 * both touch the same control, and the final overrides in turn undo parts of Common2.
 * SP0to1_MODEM_9602_LP_V2_0_0 is a separate layout that fills the Motion, Misc and LED areas for
 * the 9602 LP variant. Every method works by mutating the form's own control fields in place and
 * returns nothing.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using Ixretec.ModemDetails;
using GuiComponents;

namespace SatTerm
{
    public partial class ConfigurationForm : Form
    {
        /// <summary>
        /// Numeric modem code that ChangeforSP2to7 compares against fixed values; it must be set
        /// before that method runs. A code that matches no branch, such as 99, gets only the two
        /// shared passes.
        /// </summary>
        public int ModemVerToProcess;

        public System.Windows.Forms.TabPage test_TabSheet;
        public System.Windows.Forms.Panel IDChar_Panel;
        public System.Windows.Forms.Panel ID_Radiogroup_Panel;
        public System.Windows.Forms.TextBox ERF_Text_Title;
        public System.Windows.Forms.TextBox RUP_Edit;
        public System.Windows.Forms.RichTextBox RUP_Text_Title;
        private System.Windows.Forms.Panel E_Panel;
        private System.Windows.Forms.Panel T_Panel;
        private System.Windows.Forms.Panel N_Panel;
        public System.Windows.Forms.Panel Pwrupdelay_frame;
        public GuiComponents.TBR_Frame GeofenceEmer_Frame;
        public GuiComponents.TBR_Frame GeofenceTest_Frame;
        public GuiComponents.TBR_Frame GeofenceNormal_Frame;
        private System.Windows.Forms.Panel S3_Panel;
        private System.Windows.Forms.Panel S1_Panel;
        private System.Windows.Forms.Panel S2_Panel;
        private System.Windows.Forms.Panel S0_Panel;
        private System.Windows.Forms.Panel EmerSw_Panel;
        public System.Windows.Forms.Panel TRF_Panel;
        public GuiComponents.Link_Frame Normal_Link_Frame;
        public System.Windows.Forms.TextBox textBox66;
        public System.Windows.Forms.TextBox textBox70;
        private System.Windows.Forms.Panel GeofenceCFNormal_Frame;
        private System.Windows.Forms.Panel LinkSigStrPanel;
        GuiComponents.TBRSec_Frame tbrSec_Frame;
        private GuiComponents.SamePlaceSkipRep_Frame SamePlaceSkipRep_Frame_In_Config;
        public System.Windows.Forms.Panel LinkA_Panel;
        public System.Windows.Forms.Panel STLPM_Panel;
        private System.Windows.Forms.Panel TTTKTSeconds_Panel;
        private System.Windows.Forms.Panel TBRSeconds_Panel;
        private System.Windows.Forms.Panel ACCEL_Panel;
        private System.Windows.Forms.Panel ALTMH_Panel;
        private System.Windows.Forms.Panel ALTMGuess_Panel;

        
        /// <summary>
        /// Shared second layout pass. It moves panels onto the Tracking, Misc, Interval and Motion
        /// tabs, hides the rows these variants do not use, renames several labels and leaves the
        /// first tab selected.
        /// </summary>
        private void ChangeforSP2to7_Common2()
        {
            // The stacked panels placed below run past the tab's visible height, so scrolling
            // keeps them reachable.
            Tracking_Tab.AutoScroll = true;
            SamePlaceSkipRep_Frame_In_Config.Size = new Size(315, 121);
            intervalState_PageControlNormal.msa_Panel.Size = new System.Drawing.Size(315, 27);
            IridiumPanel.Size = new System.Drawing.Size(315, 37);
            LinkSigStrPanel.Size = new System.Drawing.Size(315, 35);

            UAIM_Panel.Size = new Size(294, 27);
            LogRptMax_Panel.Visible = false;
            textBox70.Text = "Queue Failed Reports";
            textBox66.Text = "Queue Restricted Reports";

            // Setting Parent detaches the frame from its old container, so the Location and Size
            // set after it are relative to Motion_Tab.
            motionDetect_Frame_InConfiguration.Parent = Motion_Tab;
            motionDetect_Frame_InConfiguration.Location = new System.Drawing.Point(3, 25);
            motionDetect_Frame_InConfiguration.Size = new System.Drawing.Size(347, 124);
            motionDetect_Frame_InConfiguration.mse_Panel.Location = new System.Drawing.Point(13, 68);
            motionDetect_Frame_InConfiguration.mse_Panel.BorderStyle = BorderStyle.None;
            motionDetect_Frame_InConfiguration.msBeginEnd_Panel.BorderStyle = BorderStyle.None;
            // Only the normal geofence frame stays visible; the test and emergency frames are
            // still given titles further down even though they are hidden here.
            GeofenceTest_Frame.Visible = false;
            GeofenceEmer_Frame.Visible = false;
            this.ALTMGuess_Panel.Visible = false;

            // ERF_Panel moves to the top of the Tracking tab, and with the N, T and E rows hidden
            // it stays as the single "Report Flood" row.
            ERF_Panel.Visible = true;
            ERF_Panel.Parent = Tracking_Tab;
            ERF_Panel.Location = new System.Drawing.Point(3, 9);
            ERF_Panel.Size = new System.Drawing.Size(315, 36);
            ERF_Text_Title.Text = "Report Flood";
            N_Panel.Visible = false;
            T_Panel.Visible = false;
            E_Panel.Visible = false;

            // TRF_Panel is hidden later in this method, so this position only matters if other
            // code makes it visible again.
            TRF_Panel.Location = new System.Drawing.Point(3, 330);

            // The password panel becomes the first row of Misc_Tab at y=9, with its title and edit
            // box moved inside it.
            LP_Password_Panel.Visible = true;
            LP_Password_Panel.Parent = Misc_Tab;
            RUP_Text_Title.Location = new System.Drawing.Point(5, 3);
            RUP_Edit.Location = new System.Drawing.Point(149, 9);
            LP_Password_Panel.Location = new System.Drawing.Point(3, 9);
            LP_Password_Panel.Size = new System.Drawing.Size(337, 36);
            
            // The identifier frame sits under the password panel at y=53; its radio group and
            // character panels lose their borders so they sit flat inside the frame.
            IdentifierInReport_Frame.Visible = true;
            IdentifierInReport_Frame.Parent = Misc_Tab;
            IdentifierInReport_Frame.Location = new System.Drawing.Point(3, 53);

            ID_Radiogroup_Panel.Location = new System.Drawing.Point(5, 23);
            ID_Radiogroup_Panel.BorderStyle = BorderStyle.None;
            IdentifierInReport_Frame.Size = new System.Drawing.Size(347, 124);
            IDChar_Panel.Location = new System.Drawing.Point(5, 70);
            IDChar_Panel.BorderStyle = BorderStyle.None;
            // These two rows stack below the identifier frame, which ends at 53 + 124 = 177.
            PowerState_Panel.Location = new System.Drawing.Point(3, 230);
            Pwrupdelay_frame.Parent = Misc_Tab;
            Pwrupdelay_frame.Location = new System.Drawing.Point(3, 275);

            // The normal/test/emergency page control is hidden and each of its three pages is
            // passed to HideTabPage; intervalState_PageControlNormal on Interval_Tab is shown in
            // its place.
            NTEState_PageControl.Visible = false;
            HideTabPage(NTEState_PageControl, test_TabSheet);
            HideTabPage(NTEState_PageControl, emer_TabSheet);
            HideTabPage(NTEState_PageControl, normal_TabSheet);

            intervalState_PageControlNormal.Parent = Interval_Tab;
            intervalState_PageControlNormal.Visible = true;
            intervalState_PageControlNormal.Location = new System.Drawing.Point(9, 9);
            // In every interval TBR frame the "never" choice is hidden and the continuous radio
            // button is moved to (28, 28).
            intervalState_PageControlNormal.TBR_Frame_Standard.tbrnever_RadioButton.Visible = false;
            
            
            intervalState_PageControlNormal.TBR_Frame_LP0.tbrnever_RadioButton.Visible = false;
            intervalState_PageControlNormal.TBR_Frame_LP2.tbrnever_RadioButton.Visible = false;
            intervalState_PageControlNormal.TBR_Frame_Motion0.tbrnever_RadioButton.Visible = false;
            intervalState_PageControlNormal.TBR_Frame_LP0.tbrContinuous_RadioButton.Location = new Point(28, 28);
            intervalState_PageControlNormal.TBR_Frame_LP2.tbrContinuous_RadioButton.Location = new Point(28, 28);
            intervalState_PageControlNormal.TBR_Frame_Motion0.tbrContinuous_RadioButton.Location = new Point(28, 28);            
            intervalState_PageControlNormal.TBR_Frame_Standard.tbrContinuous_RadioButton.Location = new Point(28, 28);     
         
            // The link switch time frame reuses the TBR frame layout, with its continuous option
            // relabelled "Off" and the "never" option hidden.
            Normal_Link_Frame.StrProfLknSwTime_Frame.tbrnever_RadioButton.Visible = false;
            Normal_Link_Frame.StrProfLknSwTime_Frame.tbrContinuous_RadioButton.Text = "Off";
            Normal_Link_Frame.StrProfLknSwTime_Frame.tbrContinuous_RadioButton.Location = new Point(28, 28);
            Normal_Link_Frame.StrProfLknSwTime_Frame.tbrTitle_StaticText.Text = "Link Switch Time";
            
            // The inner panel (300x90) fits inside the 312x94 frame, and Normal_Link_Frame grows
            // to 325x190 so it holds this frame plus the LinkA and NormalLinkP rows.
            Normal_Link_Frame.StrProfLknSwTime_Frame.tbr_Panel.Size = new Size(300, 90);
            Normal_Link_Frame.StrProfLknSwTime_Frame.tbr_Panel.BorderStyle = BorderStyle.None;
            Normal_Link_Frame.StrProfLknSwTime_Frame.Size = new System.Drawing.Size(312, 94);
            Normal_Link_Frame.StrProfLknSwTime_Frame.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            Normal_Link_Frame.Size = new Size(325, 190);
            Normal_Link_Frame.LinkA_Panel.Size = new Size(315, 35);
            Normal_Link_Frame.NormalLinkP_Panel.Size = new Size(315, 35);
         
            tbrSec_Frame.Size = new Size(319, 94);
            tbrSec_Frame.tbr_Panel.Size = new Size(315, 94);
            // The motion sensor wait control moves from the interval page control to Motion_Tab at
            // y=195, below the motion detect frame, which ends at 25 + 124 = 149.
            intervalState_PageControlNormal.motionSensorWait_Motion2.Parent = Motion_Tab;
            intervalState_PageControlNormal.motionSensorWait_Motion2.Location = new System.Drawing.Point(3, 195);
            intervalState_PageControlNormal.motionSensorWait_Motion2.Size = new System.Drawing.Size(347, 50);
            intervalState_PageControlNormal.motionSensorWait_Motion2.MSW_Panel.Location = new System.Drawing.Point(12, 3);
            intervalState_PageControlNormal.motionSensorWait_Motion2.cal0Motion_StaticText.Visible = false;
            intervalState_PageControlNormal.motionSensorWait_Motion2.MSW_Panel.BorderStyle = BorderStyle.None;            
                        
            STLPM_Panel.Visible = false;

            ACCEL_Panel.Visible = false;
            ALTMH_Panel.Visible = false;

            // Of this group only Startup_Panel stays visible; the SMS, tracking-mode and DCD rows
            // are hidden.
            SMSRU_Panel.Visible = false;
            Startup_Panel.Visible = true;
            Trkm_Panel.Visible = false;
            SMSD_Panel.Visible = false;
            DCD_Panel.Visible = false;
            SMSVP_Panel.Visible = false;
            SMSII_Panel.Visible = false;

            // The LCD and LED message rows are hidden, and the remaining LED rows are restacked
            // from y=9 at steps of about 46 px.
            LqiChyBckLight_Panel.Visible = false;
            LqiChyContrast_Panel.Visible = false;
            LEDSldisp_Panel.Visible = false;
            LEDAwkdisp_Panel.Visible = false;
            LEDMessage_Panel.Visible = false;
            LEDPS_Panel.Location = new System.Drawing.Point(3, 9);
            LEDPA_Panel.Location = new System.Drawing.Point(3, 55);
            LEDI_Panel.Location = new System.Drawing.Point(3, 100);
            LEDG_Panel.Location = new System.Drawing.Point(3, 146);
            LEDS_Panel.Location = new System.Drawing.Point(3, 193);
            LEDES_Panel.Location = new System.Drawing.Point(3, 240);
            // The per-state E and N labels and their panels are hidden here;
            // SP0to1_MODEM_9602_LP_V2_0_0 shows them and moves them into the LED power panels.
            E_AsleepPanel.Visible = false;
            E_AwakePanel.Visible = false;
            E_label.Visible = false;
            N_label.Visible = false;
            E_ALabel.Visible = false;
            N_ALabel.Visible = false;
            // Setting SelectedIndex to 0 needs the combo box to hold at least one item, otherwise
            // WinForms throws ArgumentOutOfRangeException.
            CD_TextBox.Text = "Stream NMEA";
            CD_ComboBox.Size = new Size(125, 20);
            CD_ComboBox.SelectedIndex = 0;

            // The emergency switch and S3 rows are hidden, and S0 to S2 are restacked at steps of
            // about 55 px.
            PowerState_Panel.Visible = true;
            EmerSw_Panel.Visible = false;
            S3_Panel.Visible = false;
            S0_Panel.Location = new System.Drawing.Point(3, 13);
            S1_Panel.Location = new System.Drawing.Point(4, 67);
            S2_Panel.Location = new System.Drawing.Point(4, 123);
            LP_RMF_Panel.Visible = false;
            LP_GAO_Panel.Visible = false;
            LP_StartUpMode_Panel.Visible = false;
            Datalog_Panel.Visible = false;            
            TRF_Panel.Visible = false;

            // The normal geofence frame is resized to 320x150 so it can host
            // GeofenceCFNormal_Frame at y=89. BringToFront makes that frame draw above the TBR
            // panel it overlaps.
            GeofenceNormal_Frame.tbrTitle_StaticText.Text = "Geofence Check Frequency";
            GeofenceNormal_Frame.tbrTitle_StaticText.Size = new System.Drawing.Size(180, 13);
            GeofenceNormal_Frame.tbrMaxValueHrs_StaticText.Visible = false;
            GeofenceNormal_Frame.tbrMaxValueMins_StaticText.Visible = false;
            GeofenceNormal_Frame.tbrContinuous_RadioButton.Location = new System.Drawing.Point(32, 28);
            GeofenceNormal_Frame.tbrnever_RadioButton.Visible = false;
            
            GeofenceNormal_Frame.Size = new Size(320, 150);
            GeofenceNormal_Frame.tbr_Panel.Size = new Size(310, 145);
            GeofenceNormal_Frame.tbr_Panel.BorderStyle = BorderStyle.Fixed3D;
            // These two texts end up visible because this assignment comes after the earlier one
            // that hid them.
            GeofenceNormal_Frame.tbrMaxValueHrs_StaticText.Visible = true;
            GeofenceNormal_Frame.tbrMaxValueMins_StaticText.Visible = true;
            GeofenceCFNormal_Frame.Visible = true;
            GeofenceCFNormal_Frame.Parent = GeofenceNormal_Frame;
            GeofenceCFNormal_Frame.Location = new System.Drawing.Point(3, 89);
            GeofenceCFNormal_Frame.BringToFront();
            
            // The test and emergency frames get the same treatment as the normal one, minus the
            // resize, even though both were hidden earlier in this method.
            GeofenceTest_Frame.tbrTitle_StaticText.Text = "Geofence check frequency - Test";
            GeofenceTest_Frame.tbrTitle_StaticText.Size = new System.Drawing.Size(180, 13);
            GeofenceTest_Frame.tbrMaxValueHrs_StaticText.Visible = false;
            GeofenceTest_Frame.tbrMaxValueMins_StaticText.Visible = false;
            GeofenceTest_Frame.tbrContinuous_RadioButton.Location = new System.Drawing.Point(28, 28);
            GeofenceTest_Frame.tbrnever_RadioButton.Visible = false;

            GeofenceEmer_Frame.tbrTitle_StaticText.Text = "Geofence check frequency - Emergency";
            GeofenceEmer_Frame.tbrTitle_StaticText.Size = new System.Drawing.Size(194, 13);
            GeofenceEmer_Frame.tbrMaxValueHrs_StaticText.Visible = false;
            GeofenceEmer_Frame.tbrMaxValueMins_StaticText.Visible = false;
            GeofenceEmer_Frame.tbrContinuous_RadioButton.Location = new System.Drawing.Point(28, 28);
            GeofenceEmer_Frame.tbrnever_RadioButton.Visible = false;

            Tracking_Panel.Visible = false;

            SetallIcons_Button.Visible = false;
            SetnoneIcons_Button.Visible = false;

            // Both seconds panels are hidden here; ChangestoTrackingProfile shows them again for
            // code 40 after this method has run.
            TBRSeconds_Panel.Visible = false;
            TTTKTSeconds_Panel.Visible = false;
            // The tab control stretches with the form on all four sides, while the buttons stay
            // pinned to the bottom-left corner.
            Configuration_TabControl.Anchor = (((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right);
            Config_Button.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
            Save_Button.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
            Close_Button.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
            SetallIcons_Button.Location = new Point(20, 450);
            SetnoneIcons_Button.Location = new Point(290, 450);
            SetallIcons_Button.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
            SetnoneIcons_Button.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
            // With three or fewer rows of tab headers, tab index 1 is selected, otherwise index 2;
            // tab 0 is always selected last, so the form opens on its first tab.
            if (Configuration_TabControl.RowCount <= 3)
            {
                Configuration_TabControl.SelectTab(1);
            }
            else
            {
                Configuration_TabControl.SelectTab(2);
            }
            Configuration_TabControl.SelectTab(0);
            
        }
               
        /// <summary>
        /// Entry point for this layout. The branches are separate ifs, but their code sets do not
        /// overlap, so at most one modem method runs. For example, code 42 runs
        /// SP2to7_MODEM_SHOUT_TSSA_TSMA_TSA, then Common2, then the TTKT maximum change; code 40
        /// runs SP2to7_MODEM_SAND_DOLLAR, then Common2, then ChangestoTrackingProfile.
        /// </summary>
        private void ChangeforSP2to7()
        {     
            ChangeforSP2to7_Common1();
            if (ModemVerToProcess == 31)
            {
                SP2to7_MODEM_SARLINK();
            }
            if (ModemVerToProcess == 17)
            {
                SP2to7_MODEM_9602_LP_V2_0_0();
            }
            if (ModemVerToProcess == 30 || ModemVerToProcess == 45 || ModemVerToProcess == 48 || ModemVerToProcess == 52)
            {
                SP2to7_9603_AB_V1_0_0();
            }
            if (ModemVerToProcess == 50 || ModemVerToProcess == 51)
            {
                SP2to7_Hawkeye();
            }
            if (ModemVerToProcess == 40)
            {
                SP2to7_MODEM_SAND_DOLLAR();
            }
            if (ModemVerToProcess == 18)
            {
                SP2to7_MODEM_SHOUT_GSM_V1_0_0();
            }
            if (ModemVerToProcess == 23 || ModemVerToProcess == 38)
            {
                SP2to7_MODEM_SHOUT_GSM_V1_1_0();
            }
            if (ModemVerToProcess == 21)
            {
                SP2to7_MODEM_BANSHEE_V1_3_0();
            }
            if (ModemVerToProcess == 34 || ModemVerToProcess == 36)
            {
                SP2to7_MODEM_9603_3G_V1_3_0();
            }
            if (ModemVerToProcess == 35)
            {
                SP2to7_MODEM_9603_RTL_V1_3_0();
            }
            if (ModemVerToProcess == 47)
            {
                SP2to7_MODEM_9603_AN_V1_0_0();
            }
            if (ModemVerToProcess == 24)
            {
                SP2to7_MODEM_9602_GSM_V1_2_0();
            }
            if (ModemVerToProcess == 14)
            {
                SP2to7_MODEM_9602_GSM_V1_3_0();
            }
            if (ModemVerToProcess == 22 || ModemVerToProcess == 49 || ModemVerToProcess == 33 || ModemVerToProcess == 37)
            {
                SP2to7_MODEM_SHOUT_TS_V2_0_0();
            }
            if (ModemVerToProcess == 41 || ModemVerToProcess == 42 || ModemVerToProcess == 43 || ModemVerToProcess == 46)
            {
                SP2to7_MODEM_SHOUT_TSSA_TSMA_TSA();
            }
            // Runs after the modem method, so its unconditional settings replace any values the
            // modem method gave to the same controls.
            ChangeforSP2to7_Common2();
            if (ModemVerToProcess == 42)
            {
                // Both TTKT minute spin edits get a maximum of 327670. This runs after every other
                // call in this method, so it takes precedence over any maximum set earlier.
                intervalState_PageControlNormal.TTKT_Frame_Motion0.ttktMinutes_CSpinEdit.Maximum = 327670;
                intervalState_PageControlNormal.TTKT_Frame_Standard.ttktMinutes_CSpinEdit.Maximum = 327670;
            }
            // This must follow Common2, which shows ERF_Panel and hides the seconds panels.
            // Running it earlier would let Common2 undo it.
            if (ModemVerToProcess == 40)
            {
                ChangestoTrackingProfile();
            }
        }

        /// <summary>
        /// Replaces the "Report Flood" row with the TBR and TTKT seconds panels by reversing the
        /// visibility that Common2 set.
        /// </summary>
        private void ChangestoTrackingProfile()
        {
            ERF_Panel.Visible = false;
            TBRSeconds_Panel.Visible = true;
            TTTKTSeconds_Panel.Visible = true;
        }

        /// <summary>
        /// Layout for the 9602 LP variant. It rebuilds the motion detect frame at the top of
        /// Motion_Tab, shows the log, profile and power-up rows, restacks the LED panels with their
        /// N and E labels moved inside them, and removes the Display tab.
        /// </summary>
        private void SP0to1_MODEM_9602_LP_V2_0_0()
        {
            motionDetect_Frame_InConfiguration.Visible = true;
            motionDetect_Frame_InConfiguration.Parent = Motion_Tab;
            motionDetect_Frame_InConfiguration.Location = new System.Drawing.Point(0, 0);
            motionDetect_Frame_InConfiguration.Size = new System.Drawing.Size(350, 200);
            motionDetect_Frame_InConfiguration.BorderStyle = BorderStyle.None;
            
            // Each inner control of the motion detect frame is placed at a fixed point; the window
            // count field is labelled with a 0-60 range and the sensitivity row sits below it at
            // y=49 to 52.
            motionDetect_Frame_InConfiguration.textBox2.Location = new System.Drawing.Point(7, 13);
            motionDetect_Frame_InConfiguration.textBox2.BringToFront();
            motionDetect_Frame_InConfiguration.msBeginEnd_Panel.Location = new System.Drawing.Point(3, 9);
            motionDetect_Frame_InConfiguration.msBeginEnd_Panel.Size = new System.Drawing.Size(347, 120);
            motionDetect_Frame_InConfiguration.msBeginEnd_Panel.BorderStyle = BorderStyle.Fixed3D;
            motionDetect_Frame_InConfiguration.mse_Panel.Size = new System.Drawing.Size(347, 35);
            motionDetect_Frame_InConfiguration.mse_Panel.BorderStyle = BorderStyle.Fixed3D;
            // msbDuration_Panel is a field of the form itself, not a member of the motion detect
            // frame, and it is positioned directly here.
            msbDuration_Panel.Location = new System.Drawing.Point(6, 85);
            msbDuration_Panel.Size = new System.Drawing.Size(249, 34);
            motionDetect_Frame_InConfiguration.ms_TextBox.Text = "Window Count";
            motionDetect_Frame_InConfiguration.ms_TextBox.Location = new System.Drawing.Point(3, 25);
            motionDetect_Frame_InConfiguration.msbMin_CSpinEdit.Location = new System.Drawing.Point(95, 23);
            motionDetect_Frame_InConfiguration.msMin_TextBox.Text = "(0-60)";
            motionDetect_Frame_InConfiguration.msMin_TextBox.Location = new System.Drawing.Point(157, 25);
            motionDetect_Frame_InConfiguration.msSen_Label.Location = new System.Drawing.Point(3, 52);
            motionDetect_Frame_InConfiguration.msbSensitivity_CSpinEdit.Location = new System.Drawing.Point(70, 49);
            motionDetect_Frame_InConfiguration.msbSen_TextBox.Location = new System.Drawing.Point(125, 52);
            motionDetect_Frame_InConfiguration.mse_Panel.Location = new System.Drawing.Point(3, 145);
            motionDetect_Frame_InConfiguration.richTextBox4.Location = new System.Drawing.Point(3, 7);
            motionDetect_Frame_InConfiguration.mseMin_CSpinEdit.Location = new System.Drawing.Point(175, 5);
            motionDetect_Frame_InConfiguration.textBox5.Location = new System.Drawing.Point(232, 7);

            DCD_Panel.Visible = false;
            SMSD_Panel.Visible = false;
            SMSVP_Panel.Visible = false;
            SMSII_Panel.Visible = false;
                
            // ChangeforSP2to7_Common2 hides this panel, so running that method after this one
            // would hide it again.
            LogRptMax_Panel.Visible = true;
            LogRptMax_Panel.Location = new System.Drawing.Point(3, 180);
            NTP_Panel.Visible = true;
            TTP_Panel.Visible = true;
            ETP_Panel.Visible = true;
            // The three profile rows stack at 40 px steps (200, 240, 280) below the log row at
            // y=180.
            NTP_Panel.Location = new System.Drawing.Point(3, 200);
            TTP_Panel.Location = new System.Drawing.Point(3, 240);
            ETP_Panel.Location = new System.Drawing.Point(3, 280);
                
            PUPT_Panel.Visible = true;
            PUPDTBR_Frame.Visible = true;
            PUPDTBR_Frame.Location = new Point(3, 320);
            // The power-up refresh frame reuses the TBR frame with a new title, the max-value
            // texts hidden and the "never" option removed.
            PUPDTBR_Frame.tbrTitle_StaticText.Text = "Power Up Time Refresh Frequency";
            PUPDTBR_Frame.tbrTitle_StaticText.Size = new Size(194,13);
            PUPDTBR_Frame.tbrMaxValueHrs_StaticText.Visible = false;
            PUPDTBR_Frame.tbrMaxValueMins_StaticText.Visible = false;
            PUPDTBR_Frame.tbrContinuous_RadioButton.Location = new Point(28, 28);
            PUPDTBR_Frame.tbrnever_RadioButton.Visible = false;

            // The frame is enlarged to 347x125 so that PUPT_Panel can be moved inside it at y=76.
            // BringToFront draws it over the TBR panel it overlaps.
            PUPDTBR_Frame.Size = new Size(347, 125);
            PUPDTBR_Frame.tbr_Panel.Size = new Size(347,120);
            PUPT_Panel.Parent = PUPDTBR_Frame;
            PUPT_Panel.Location = new Point(3, 76);
            PUPT_Panel.BringToFront();

            RmtUptTCk_Panel.Visible = true;
            // y=445 puts this row right under the power-up frame, which ends at 320 + 125 = 445.
            RmtUptTCk_Panel.Location = new Point(3, 445);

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
            // The N and E labels and the asleep and awake panels are shown here and then moved
            // into the two LED power panels below.
            E_AsleepPanel.Visible = true;
            E_AwakePanel.Visible = true;
            E_label.Visible = true;
            N_label.Visible = true;
            E_ALabel.Visible = true;
            N_ALabel.Visible = true;
            
            // Each LED power panel is 56 px high. N sits at y=9 and E at y=30 inside it, with its
            // E panel beside it at x=178.
            LEDPS_Panel.Location = new System.Drawing.Point(3, 9);
            LEDPS_Panel.Size = new System.Drawing.Size(347, 56);
            
            textBox23.Size = new System.Drawing.Size(128, 13);
            E_label.Parent = LEDPS_Panel;
            N_label.Parent = LEDPS_Panel;
            N_label.Location = new System.Drawing.Point(128, 9);
            E_label.Location = new System.Drawing.Point(127, 30);
            E_AsleepPanel.Parent = LEDPS_Panel;
            E_AsleepPanel.Location = new System.Drawing.Point(178, 27);
            // The awake panel starts at y=75, which is 9 + 56 plus a 10 px gap below the asleep
            // panel.
            LEDPA_Panel.Location = new System.Drawing.Point(3, 75);
            LEDPA_Panel.Size = new System.Drawing.Size(347, 56);
            E_ALabel.Parent = LEDPA_Panel;
            N_ALabel.Parent = LEDPA_Panel;
            N_ALabel.Location = new System.Drawing.Point(128, 9);
            E_ALabel.Location = new System.Drawing.Point(127, 30);
            E_AwakePanel.Parent = LEDPA_Panel;
            E_AwakePanel.Location = new System.Drawing.Point(178, 27); 
            // The remaining LED rows are 36 px high and spaced 45 px apart, from y=140.
            LEDI_Panel.Location = new System.Drawing.Point(3, 140);
            LEDG_Panel.Location = new System.Drawing.Point(3, 185);
            LEDS_Panel.Location = new System.Drawing.Point(3, 230);
            LEDES_Panel.Location = new System.Drawing.Point(3, 275);
            PowerState_Panel.Visible = true;

            LEDG_Panel.Size = new System.Drawing.Size(347, 36);
            LEDI_Panel.Size = new System.Drawing.Size(347, 36);
           
            LEDS_Panel.Size = new System.Drawing.Size(347, 36);
           
            LEDES_Panel.Size = new System.Drawing.Size(347, 36);
            
            // The spin-edit maximum and the "(0-100)" hint text state the same range, so both have
            // to change together.
            LRM_numericUpDown.Maximum = 100;
            textBox60.Text = "(0-100)";
            // The calibration and motion-sensor-activation controls of the interval page control
            // are hidden for this variant.
            intervalState_PageControlNormal.cal_Panel.Visible = false;
            intervalState_PageControlNormal.msa_Panel.Visible = false;
            intervalState_PageControlNormal.msa_CheckBox.Visible = false;

            ManDown_Panel.Visible = false;
            Tracking_Panel.Visible = false;
            
            // LEDES_Panel was shown and placed above, but this later assignment leaves it hidden.
            LEDES_Panel.Visible = false;

            BaseStation_Panel.Visible = false;
            // The motion sensor report row is shown at y=265.
            MotionSenRpt_Panel.Visible = true;
            MotionSenRpt_Panel.Location = new System.Drawing.Point(3, 265);
                
            // The Display tab is passed to HideTabPage as the last step, after its LED panels have
            // been arranged.
            HideTabPage(Configuration_TabControl, Display_Tab);
        }  
    }
}
