/*
 * Rearranges the configuration form's existing controls for two product variants. Each method
 * moves panels onto the Motion, GSM, Misc and Tracking tabs, shows or hides them, positions and
 * resizes them, relabels captions and sets some numeric ranges. Neither method reads or sends
 * device settings. They only change layout and labels, so they assume every control they touch
 * already exists. Within a method, a later assignment to the same property replaces an earlier
 * one, so the final layout is set by the last write. The first method also branches on the ts215
 * flag, while the second always hides the message LED and adds a GPS section.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Collections.Generic;

namespace SatTerm
{
    /// <summary>
    /// <br/> The ConfigurationForm class creates a form allowing the user to view and change countless installation level 
    ///        and operational parameters; typically in the views of the Calamp LMU, Satmodem TS1000 and Satmodem TS2000.
    /// <br/> This partial class is for the private methods exclusive to specific products based on the defplat value being less than 0. 
    ///       In satterm, the protocol dll may be changed to allow mobile data and voice products to communicate via an alternate protocol. 
    ///       If that happens, the negative defplat values will be the indicator defining new selectable menu items and sub menus.
    ///       Otherwise, the defaults shout and shout/1s will be used.
    /// </summary>
    public partial class ConfigurationForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// <br/> A method exclusive to the 0-1 configuration since special visible/invisible information found in the 

        /// <br/> MODEM_SHOUT_TS_V2_0_0. Otherwise, this method will not be called. 

        /// </summary>
        private void SP0to1_MODEM_SHOUT_TS_V2_0_0()
        {
            //special for resizing controls in TS2000 based on the parent frame w/o a title button space/panel.

            //this control has no titlebar (since its user control only)

            motionDetect_Frame_InConfiguration.Visible = true;

            // Setting Parent removes the motion frame from its current container and adds it to
            // Motion_Tab. The Location assigned next is then measured from the tab's client area,
            // so (0,0) puts the frame flush in the tab's top-left corner.
            motionDetect_Frame_InConfiguration.Parent = Motion_Tab;

            motionDetect_Frame_InConfiguration.Location = new System.Drawing.Point(0, 0);

            // A 353-pixel-wide frame leaves room for the 347-pixel inner panels placed at x=3: 3 +
            // 347 = 350, which fits inside 353.
            motionDetect_Frame_InConfiguration.Size = new System.Drawing.Size(353, 180);

            motionDetect_Frame_InConfiguration.BorderStyle = System.Windows.Forms.BorderStyle.None;

            //this will make hh:mm text box visible
            motionDetect_Frame_InConfiguration.textBox2.Location = new System.Drawing.Point(7, 13);

            // BringToFront raises textBox2 to the top of its container's z-order, so a sibling
            // that covers the same area at (7,13) does not draw over it.
            motionDetect_Frame_InConfiguration.textBox2.BringToFront();

            //--------------------------------------------------------------------------------------------

            motionDetect_Frame_InConfiguration.msBeginEnd_Panel.Location = new System.Drawing.Point(3, 9);

            // The 120-pixel-high panel at y=9 ends at y=129. The mse panel below it starts at
            // y=137, leaving an 8-pixel gap.
            motionDetect_Frame_InConfiguration.msBeginEnd_Panel.Size = new System.Drawing.Size(347, 120);

            motionDetect_Frame_InConfiguration.msBeginEnd_Panel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

            motionDetect_Frame_InConfiguration.mse_Panel.Size = new System.Drawing.Size(347, 35);

            motionDetect_Frame_InConfiguration.mse_Panel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

            // This is not the final position. In the Tracking Misc section the same panel is moved
            // to (1,135), and that later value is the one kept.
            motionDetect_Frame_InConfiguration.mse_Panel.Location = new System.Drawing.Point(3, 137);

            //this indicates the number of windows in the current configuration state before returning to inactive
            motionDetect_Frame_InConfiguration.ms_TextBox.Text = "Window Count";

            // The Window Count caption at x=3, the spin edit at x=99 and the range caption at
            // x=157 share y 23 to 25, so they read as one row.
            motionDetect_Frame_InConfiguration.ms_TextBox.Location = new System.Drawing.Point(3, 25);

            motionDetect_Frame_InConfiguration.msbMin_CSpinEdit.Location = new System.Drawing.Point(99, 23);

            // "(0-60)" is only caption text. It sets no bound on msbMin_CSpinEdit, so a range
            // change there needs this string changed too.
            motionDetect_Frame_InConfiguration.msMin_TextBox.Text = "(0-60)";

            motionDetect_Frame_InConfiguration.msMin_TextBox.Location = new System.Drawing.Point(157, 25);

            //motion detector sensitivity
            motionDetect_Frame_InConfiguration.msSen_Label.Location = new System.Drawing.Point(3, 52);

            // The sensitivity row repeats the column positions of the row above (3, 99 and about
            // 150) at y 49 to 52, so its controls line up under Window Count.
            motionDetect_Frame_InConfiguration.msbSensitivity_CSpinEdit.Location = new System.Drawing.Point(99, 49);

            motionDetect_Frame_InConfiguration.msbSen_TextBox.Location = new System.Drawing.Point(150, 52);

            motionDetect_Frame_InConfiguration.richTextBox4.Location = new System.Drawing.Point(3, 7);

            // richTextBox4, mseMin_CSpinEdit and textBox5 form one row at y 5 to 7, at x=3, 175
            // and 232.
            motionDetect_Frame_InConfiguration.mseMin_CSpinEdit.Location = new System.Drawing.Point(175, 5);

            motionDetect_Frame_InConfiguration.textBox5.Location = new System.Drawing.Point(232, 7);

            // msbDuration_Panel and label24 are members of the form itself, not of the motion
            // frame, so their coordinates are relative to whatever container holds them.
            msbDuration_Panel.Location = new System.Drawing.Point(7, 85);

            msbDuration_Panel.Size = new System.Drawing.Size(249, 40);

            label24.Location = new System.Drawing.Point(0, 12);

            // Hides the second motion-sensor wait control inside the interval-state page control;
            // the 1S variant hides it as well, further down its method.
            intervalState_PageControlNormal.motionSensorWait_Motion2.Visible = false;

            //------------------------------------------------------------------

            //Start method for specific GSM Panel for TS2000 since no Modem/CDMA/GSM choice

            //-----------------------------------------------------------------------------

            //this page control tab page 10: GSM

            GSMSendMethod_Panel.Location = new System.Drawing.Point(3, 7);

            // The send-method panel loses its border and sits at the top of its container at y=7,
            // above the DCD panel that starts at y=46.
            GSMSendMethod_Panel.BorderStyle = System.Windows.Forms.BorderStyle.None;

            SMS_Label.Visible = true;

            // SMS_Label becomes a child of DCD_Panel, so its (3,3) is measured inside that panel,
            // and the label moves with the panel when the panel is repositioned below.
            SMS_Label.Parent = DCD_Panel;

            SMS_Label.Location = new System.Drawing.Point(3, 3);

            // DCD_Panel is moved onto GSM_Tab at (3,46) and given a height of 210, so it covers y
            // 46 to 256 of the tab.
            DCD_Panel.Parent = GSM_Tab;

            DCD_Panel.Visible = true;

            DCD_Panel.Location = new System.Drawing.Point(3, 46);

            DCD_Panel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

            DCD_Panel.Size = new System.Drawing.Size(347, 210);

            //move SMS- Destination controls up: First make visible and place on GSM_Tab
            SMSD_Panel.Parent = GSM_Tab; SMSD_Panel.Visible = true; SMSD_Panel.Location = new System.Drawing.Point(6, 118); SMSD_Panel.Size = new System.Drawing.Size(340, 40);

            SMSD_Panel.BorderStyle = System.Windows.Forms.BorderStyle.None;

            // SMSD_Panel at y=118, 40 high, ends at 158, where SMSVP_Panel starts; SMSII_Panel
            // follows at 210. All three lie inside DCD_Panel's 46 to 256 span on the same tab, so
            // the BringToFront calls are what keep them drawn above it.
            SMSD_Panel.BringToFront();

            SMSVP_Panel.Parent = GSM_Tab;

            SMSVP_Panel.Visible = true;

            SMSVP_Panel.Location = new System.Drawing.Point(6, 158);

            SMSVP_Panel.Size = new System.Drawing.Size(340, 40);

            SMSVP_Panel.BorderStyle = System.Windows.Forms.BorderStyle.None;

            SMSVP_Panel.BringToFront();

            SMSII_Panel.Parent = GSM_Tab;

            SMSII_Panel.Visible = true;

            SMSII_Panel.Location = new System.Drawing.Point(6, 210);

            SMSII_Panel.Size = new System.Drawing.Size(340, 40);

            SMSII_Panel.BorderStyle = System.Windows.Forms.BorderStyle.None;

            SMSII_Panel.BringToFront();

            LogRptMax_Panel.Visible = true;

            // LogRptMax_Panel keeps its current parent; only its position changes here, and its
            // 347x36 size is applied after the GSM panels are set.
            LogRptMax_Panel.Location = new System.Drawing.Point(3, 180);

            // The combined GSM control is hidden while the separate send-method and TCP panels are
            // shown.
            GSMControl_InConfig.Visible = false;

            GSMSendMethod_Panel.Visible = true;

            GSMTCP_Panel.Visible = true;

            GSMTCPDest_Panel.Visible = true;

            GSMTCPTimeOut_Panel.Visible = true;

            // The TCP destination panel goes to y=410, well below the SMS panels at 118 to 250.
            GSMTCPDest_Panel.Location = new System.Drawing.Point(6, 410);

            GSMTCPTimeOut_Panel.Size = new System.Drawing.Size(347, 200);

            GSMTCPTimeOut_Panel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

            // BringToFront is called on GSMTCP_Panel first and GSMTCPDest_Panel second, so where
            // they overlap the destination panel ends on top. The 200-high bordered timeout panel
            // is not raised, so it stays beneath both.
            GSMTCP_Panel.BringToFront();

            GSMTCPDest_Panel.BringToFront();

            LogRptMax_Panel.Size = new System.Drawing.Size(347, 36);

            //---------------------------------------------------------------------
            //end method for specific GSM_Panel TS2000
            //---------------------------------------------------------------------


            NTP_Panel.Visible = true; TTP_Panel.Visible = false; ETP_Panel.Visible = true;

            // With TTP_Panel hidden, ETP_Panel takes the next slot. NTP_Panel spans y 159 to 195
            // and ETP_Panel starts at 200, a 5-pixel gap.
            NTP_Panel.Location = new System.Drawing.Point(3, 159);

            ETP_Panel.Location = new System.Drawing.Point(3, 200);

            NTP_Panel.Size = new System.Drawing.Size(347, 36);

            ETP_Panel.Size = new System.Drawing.Size(347, 36);

            //---------------------------------------------------------------------
            //Display Tab Section
            //---------------------------------------------------------------------


            PUPT_Panel.Visible = false; PUPDTBR_Frame.Visible = false;
            //--------------------------------

            Display_Tab.Text = "Display";

            // These caption texts are assigned again, with the same strings, in the block further
            // down, so both writes give the same result.
            textBox19.Text = "Backlight Timeout";

            textBox18.Text = "Contrast";

            textBox16.Text = "Tracking LED";

            textBox14.Text = "Emergency LED";

            textBox13.Text = "Include GPS";

            HoursRadioButton.Text = "24 Hr.";


            // The range and its caption are separate. LCCNumericUpDown gets 0 to 100 here, and
            // textBox17 shows "(0-100)" only because it is assigned that text, so both must change
            // together.
            LCCNumericUpDown.Minimum = 0; LCCNumericUpDown.Maximum = 100;

            textBox17.Text = "(0-100)";




            // Same pairing as above: the mailbox-check control's 0 to 1440 range is mirrored by
            // hand in the textBox12 caption.
            MBXCHK_numericupdown.Minimum = 0; MBXCHK_numericupdown.Maximum = 1440;

            textBox12.Text = "(0-1440)";


            // The four display panels get the 347x36 row size used for most single-setting panels
            // in this method.
            LqiChyBckLight_Panel.Size = new System.Drawing.Size(347, 36);

            LqiChyContrast_Panel.Size = new System.Drawing.Size(347, 36);

            LEDSldisp_Panel.Size = new System.Drawing.Size(347, 36);

            LEDAwkdisp_Panel.Size = new System.Drawing.Size(347, 36);

            LqiChyBckLight_Panel.Visible = true;

            LqiChyContrast_Panel.Visible = true;

            LEDSldisp_Panel.Visible = true;

            LEDAwkdisp_Panel.Visible = true;

            //MessageReceived LED only for the TS215
            if (ts215)
            {
                // When ts215 is true, the message LED panel is shown at row size and its Steady
                // and Blink buttons go to x=137 and x=205. These are the same columns used for the
                // sleep and awake LED buttons below, so the choices line up.
                LEDMessage_Panel.Visible = true; LEDMessage_Panel.Size = new System.Drawing.Size(347, 36);

                textBox15.Text = "Message Received LED";

                SteadyGMRadioButton.Location = new System.Drawing.Point(137, 7);

                BlinkGMRadioButton.Location = new System.Drawing.Point(205, 7);

            }

            else
            {
                // Visible is assigned in both branches, so the panel's final state depends only on
                // ts215 and not on any earlier call.
                LEDMessage_Panel.Visible = false;
            }
            // These six LED panels end this method hidden. The positions and sizes given to them
            // in the block below only show once something makes them visible.
            LEDG_Panel.Visible = false;

            LEDI_Panel.Visible = false;

            LEDPA_Panel.Visible = false;

            LEDPS_Panel.Visible = false;

            LEDS_Panel.Visible = false;

            LEDES_Panel.Visible = false;
            //----------------------------------------------

            //Timer Panels - Parent Changes: 

            //moved date, time, zone from Display to Misc tab

            //----------------------------------

            MailBxCk_Frame.Visible = true;

            // The date, time and zone panels and the mailbox frame are made visible, then
            // reparented to Misc_Tab. The Locations given later are applied after the move, so
            // they are measured from Misc_Tab.
            DateFormat_Panel.Visible = true;

            TimeFormat_Panel.Visible = true;

            TimeZone_Panel.Visible = true;

            // Reparenting comes before the position assignments below. If this order were swapped,
            // those coordinates would first apply to the old container.
            DateFormat_Panel.Parent = Misc_Tab; TimeFormat_Panel.Parent = Misc_Tab; TimeZone_Panel.Parent = Misc_Tab; MailBxCk_Frame.Parent = Misc_Tab;


            //-----------------end timer special for top media

            IridiumPanel.Visible = false;

            // The Iridium and SMSRU panels are hidden, while the startup panel is shown.
            SMSRU_Panel.Visible = false;

            Startup_Panel.Visible = true;


            // Trkm_Panel is hidden for this variant; the 1S method hides it too.
            Trkm_Panel.Visible = false;


            //------------------------------------
            //satterm as in the Gui Satterm.cs 
            //------------------------------------


            {


                // This brace pair is a plain scoped block with no condition, so everything in it
                // always runs.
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



                LogRptMax_Panel.Size = new System.Drawing.Size(347, 36);

                DateFormat_Panel.Size = new System.Drawing.Size(347, 36);

                TimeFormat_Panel.Size = new System.Drawing.Size(347, 36);

                TimeZone_Panel.Size = new System.Drawing.Size(347, 36);

                // Misc tab column: date at 240, time at 280, zone at 320, each 36 high, leaving
                // 4-pixel gaps. The mailbox frame continues the 40-pixel step at 360.
                DateFormat_Panel.Location = new System.Drawing.Point(3, 240);

                TimeFormat_Panel.Location = new System.Drawing.Point(3, 280);

                TimeZone_Panel.Location = new System.Drawing.Point(3, 320);

                MailBxCk_Frame.tbrTitle_StaticText.Text = "Mail Box Check Frequency";

                MailBxCk_Frame.tbrTitle_StaticText.Size = new System.Drawing.Size(194, 13);

                // For this frame, the two max-value captions and the continuous and never radio
                // buttons are hidden.
                MailBxCk_Frame.tbrMaxValueHrs_StaticText.Visible = false;

                MailBxCk_Frame.tbrMaxValueMins_StaticText.Visible = false;

                MailBxCk_Frame.tbrContinuous_RadioButton.Visible = false;

                MailBxCk_Frame.tbrnever_RadioButton.Visible = false;

                // This 115/110 sizing is temporary. After the motion-report section the frame is
                // resized to 101 and its inner panel to 95, and those later values are kept.
                MailBxCk_Frame.Size = new System.Drawing.Size(347, 115);

                MailBxCk_Frame.tbr_Panel.Size = new System.Drawing.Size(347, 110);

                MailBxCk_Frame.Location = new System.Drawing.Point(3, 360);

                MailBxCk_Frame.BringToFront();

                // The hours edit may go down to 0, while both minute edits stop at 0.5. The M
                // suffix makes these decimal literals.
                MailBxCk_Frame.tbrHours_CSinEdit.Minimum = 0;

                MailBxCk_Frame.tbrMinutes_CSpinEdit.Minimum = 0.5M;

                MailBxCk_Frame.tbrJustMinutes_CSpinEdit.Minimum = 0.5M;
                //----------------------------------


                //Calamp/1s/000 style ctrlLED_LQY

                //------------------------------

                SteadySleepRadioButton.Location = new System.Drawing.Point(137, 7);

                // Steady and Blink buttons for the sleep and awake rows take x=137 and x=205
                // inside their rows.
                BlinkSleepRadioButton.Location = new System.Drawing.Point(205, 7);

                SteadyAwakeRadioButton.Location = new System.Drawing.Point(137, 7);

                BlinkAwakeRadioButton.Location = new System.Drawing.Point(205, 7);

                // The E and N panels and labels for both the asleep and awake rows are hidden.
                E_AsleepPanel.Visible = false; E_AwakePanel.Visible = false; E_label.Visible = false; N_label.Visible = false; E_ALabel.Visible = false; N_ALabel.Visible = false;


                // LED panels are stacked at y 9, 55, 100, 146, 193 and 240, about 46 apart. Each
                // is 36 high, leaving gaps of roughly 10 pixels.
                LEDPS_Panel.Location = new System.Drawing.Point(3, 9);

                LEDPA_Panel.Location = new System.Drawing.Point(3, 55);

                LEDI_Panel.Location = new System.Drawing.Point(3, 100);

                LEDG_Panel.Location = new System.Drawing.Point(3, 146);

                LEDS_Panel.Location = new System.Drawing.Point(3, 193);

                LEDES_Panel.Location = new System.Drawing.Point(3, 240);


                LEDPS_Panel.Size = new System.Drawing.Size(347, 36);

                LEDPA_Panel.Size = new System.Drawing.Size(347, 36);

                LEDI_Panel.Size = new System.Drawing.Size(347, 36);

                LEDG_Panel.Size = new System.Drawing.Size(347, 36);

                LEDS_Panel.Size = new System.Drawing.Size(347, 36);

                LEDES_Panel.Size = new System.Drawing.Size(347, 36);


                //end ctrlLED_LQY

            }

            //remove old Display Tab power awarenesss controls

            intervalState_PageControlNormal.msa_Panel.Visible = false;

            // Both the panel and the checkbox are hidden, and PowerState_Panel after them, so none
            // of the power controls shows for this variant.
            intervalState_PageControlNormal.msa_CheckBox.Visible = false;

            PowerState_Panel.Visible = false;


            //motion sensor message report
            LRM_numericUpDown.Maximum = 100;

            // Only the maximum changes here; the minimum keeps whatever value it already had. The
            // caption is again set by hand to match.
            textBox60.Text = "(0-100)";

            MotionSenRpt_Panel.Visible = true;

            // The motion report panel spans y 190 to 271, and the man-down panel starts below it
            // at 285.
            MotionSenRpt_Panel.Location = new System.Drawing.Point(3, 190);

            MotionSenRpt_Panel.Size = new System.Drawing.Size(341, 81);

            ManDown_Panel.Size = new System.Drawing.Size(341, 197);

            ManDown_Panel.Visible = true;



            ManDown_Panel.Location = new System.Drawing.Point(3, 285);

            // These sizes replace the 115/110 set in the block above. They are the final size of
            // the mailbox frame and its inner panel.
            MailBxCk_Frame.Size = new System.Drawing.Size(347, 101);

            MailBxCk_Frame.tbr_Panel.Size = new System.Drawing.Size(347, 95);



            // The remote update panel is shown at y=461 with its parent unchanged, so that
            // coordinate is measured from its existing container.
            RmtUptTCk_Panel.Visible = true; RmtUptTCk_Panel.Location = new System.Drawing.Point(3, 461);
            //---------------
            //Tracking Misc
            //---------------

            motionDetect_Frame_InConfiguration.mse_Panel.Location = new System.Drawing.Point(1, 135);

            // The base-station panel is hidden while the tracking panel is shown.
            BaseStation_Panel.Visible = false;

            Tracking_Panel.Visible = true;


            // Tracking_Panel is moved onto Tracking_Tab before it is sized and placed at (3,220),
            // so it spans y 220 to 256 of that tab.
            Tracking_Panel.Parent = Tracking_Tab;

            Tracking_Panel.Size = new System.Drawing.Size(347, 36);

            Tracking_Panel.Location = new System.Drawing.Point(3, 220);


            MBXCHKE_Panel.Parent = Tracking_Tab;

            MBXCHKE_Panel.Visible = true;

            MBXCHKE_Panel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

            // MBXCHKE_Panel sits 5 pixels below Tracking_Panel (256 to 261). It is brought to
            // front so nothing else on the tab draws over it.
            MBXCHKE_Panel.Location = new System.Drawing.Point(3, 261);

            MBXCHKE_Panel.Size = new System.Drawing.Size(347, 36);

            MBXCHKE_Panel.BringToFront();

            // The yes and no buttons go to x=130 and x=218 inside their panel.
            MBXCHKEY_RadioButton.Location = new System.Drawing.Point(130, 11);

            MBXCHKEN_RadioButton.Location = new System.Drawing.Point(218, 11);



        }//end method SP0to1_MODEM_SHOUT_TS_V2_0_0


        /// <summary>
        /// Applies nearly the same layout as the method above for the 1S variant. The differences
        /// are that the message LED panel is always hidden, MBXCHKE_Panel is not moved, and a GPS
        /// section is set up at the end. It also places Tracking_Panel twice, and the final (3,220)
        /// is the one kept.
        /// </summary>
        private void SP0to1_MODEM_SHOUT_TS_1S_V1_0_0()
        {


            //special for resizing controls in TS2000 based on the parent frame w/o a title button space/panel.

            //this control has no titlebar (since its user control only)

            motionDetect_Frame_InConfiguration.Visible = true;

            // As in the first variant, the frame is reparented to Motion_Tab first, so (0,0) is
            // measured from that tab.
            motionDetect_Frame_InConfiguration.Parent = Motion_Tab;

            motionDetect_Frame_InConfiguration.Location = new System.Drawing.Point(0, 0);

            motionDetect_Frame_InConfiguration.Size = new System.Drawing.Size(353, 180);

            motionDetect_Frame_InConfiguration.BorderStyle = System.Windows.Forms.BorderStyle.None;

            //this will make hh:mm text box visible
            motionDetect_Frame_InConfiguration.textBox2.Location = new System.Drawing.Point(7, 13);

            motionDetect_Frame_InConfiguration.textBox2.BringToFront();

            //--------------------------------------------------------------------------------------------

            motionDetect_Frame_InConfiguration.msBeginEnd_Panel.Location = new System.Drawing.Point(3, 9);

            motionDetect_Frame_InConfiguration.msBeginEnd_Panel.Size = new System.Drawing.Size(347, 120);

            motionDetect_Frame_InConfiguration.msBeginEnd_Panel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

            motionDetect_Frame_InConfiguration.mse_Panel.Size = new System.Drawing.Size(347, 35);

            motionDetect_Frame_InConfiguration.mse_Panel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

            // This position is replaced near the end of the method by (1,135).
            motionDetect_Frame_InConfiguration.mse_Panel.Location = new System.Drawing.Point(3, 137);

            //this indicates the number of windows in the current configuration state before returning to inactive
            motionDetect_Frame_InConfiguration.ms_TextBox.Text = "Window Count";

            motionDetect_Frame_InConfiguration.ms_TextBox.Location = new System.Drawing.Point(3, 25);

            motionDetect_Frame_InConfiguration.msbMin_CSpinEdit.Location = new System.Drawing.Point(99, 23);

            // The "(0-60)" caption sets no limit on the spin edit beside it.
            motionDetect_Frame_InConfiguration.msMin_TextBox.Text = "(0-60)";

            motionDetect_Frame_InConfiguration.msMin_TextBox.Location = new System.Drawing.Point(157, 25);

            //motion detector sensitivity
            motionDetect_Frame_InConfiguration.msSen_Label.Location = new System.Drawing.Point(3, 52);

            motionDetect_Frame_InConfiguration.msbSensitivity_CSpinEdit.Location = new System.Drawing.Point(99, 49);

            motionDetect_Frame_InConfiguration.msbSen_TextBox.Location = new System.Drawing.Point(150, 52);

            motionDetect_Frame_InConfiguration.richTextBox4.Location = new System.Drawing.Point(3, 7);

            motionDetect_Frame_InConfiguration.mseMin_CSpinEdit.Location = new System.Drawing.Point(175, 5);

            motionDetect_Frame_InConfiguration.textBox5.Location = new System.Drawing.Point(232, 7);

            msbDuration_Panel.Location = new System.Drawing.Point(7, 85);

            msbDuration_Panel.Size = new System.Drawing.Size(249, 40);

            label24.Location = new System.Drawing.Point(0, 12);

            //------------------------------------------------------------------

            //Start method for specific GSM Panel for TS2000 since no Modem/CDMA/GSM choice

            //-----------------------------------------------------------------------------

            //this page control tab page 10: GSM

            GSMSendMethod_Panel.Location = new System.Drawing.Point(3, 7);

            GSMSendMethod_Panel.BorderStyle = System.Windows.Forms.BorderStyle.None;

            SMS_Label.Visible = true;

            SMS_Label.Parent = DCD_Panel;

            SMS_Label.Location = new System.Drawing.Point(3, 3);

            // SMS_Label is placed inside DCD_Panel before DCD_Panel moves to GSM_Tab, so the label
            // travels with it.
            DCD_Panel.Parent = GSM_Tab;

            DCD_Panel.Visible = true;

            DCD_Panel.Location = new System.Drawing.Point(3, 46);

            DCD_Panel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

            DCD_Panel.Size = new System.Drawing.Size(347, 210);

            //move SMS- Destination controls up: First make visible and place on GSM_Tab
            SMSD_Panel.Parent = GSM_Tab; SMSD_Panel.Visible = true; SMSD_Panel.Location = new System.Drawing.Point(6, 118); SMSD_Panel.Size = new System.Drawing.Size(340, 40);

            SMSD_Panel.BorderStyle = System.Windows.Forms.BorderStyle.None;

            // The SMS panels overlap DCD_Panel's 46 to 256 span, and raising each one keeps it
            // visible above that panel.
            SMSD_Panel.BringToFront();

            SMSVP_Panel.Parent = GSM_Tab;

            SMSVP_Panel.Visible = true;

            SMSVP_Panel.Location = new System.Drawing.Point(6, 158);

            SMSVP_Panel.Size = new System.Drawing.Size(340, 40);

            SMSVP_Panel.BorderStyle = System.Windows.Forms.BorderStyle.None;

            SMSVP_Panel.BringToFront();

            SMSII_Panel.Parent = GSM_Tab;

            SMSII_Panel.Visible = true;

            SMSII_Panel.Location = new System.Drawing.Point(6, 210);

            SMSII_Panel.Size = new System.Drawing.Size(340, 40);

            SMSII_Panel.BorderStyle = System.Windows.Forms.BorderStyle.None;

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

            GSMTCPTimeOut_Panel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

            GSMTCP_Panel.BringToFront();

            // GSMTCPDest_Panel is raised last, so it ends on top of GSMTCP_Panel where they
            // overlap.
            GSMTCPDest_Panel.BringToFront();

            LogRptMax_Panel.Size = new System.Drawing.Size(347, 36);

            //---------------------------------------------------------------------
            //end method for specific GSM_Panel TS2000
            //---------------------------------------------------------------------


            NTP_Panel.Visible = true; TTP_Panel.Visible = false; ETP_Panel.Visible = true;

            // NTP_Panel spans 159 to 195 and ETP_Panel starts at 200; TTP_Panel is hidden.
            NTP_Panel.Location = new System.Drawing.Point(3, 159);

            ETP_Panel.Location = new System.Drawing.Point(3, 200);

            NTP_Panel.Size = new System.Drawing.Size(347, 36);

            ETP_Panel.Size = new System.Drawing.Size(347, 36);


            // The same two power-up controls are hidden as in the first variant, but with one
            // statement each.
            PUPT_Panel.Visible = false;

            PUPDTBR_Frame.Visible = false;


            //----------------------
            //Display Tab section
            //----------------------

            Display_Tab.Text = "Display";

            textBox19.Text = "Backlight Timeout";

            textBox18.Text = "Contrast";

            textBox16.Text = "Tracking LED";

            textBox14.Text = "Emergency LED";

            textBox13.Text = "Include GPS";

            HoursRadioButton.Text = "24 Hr.";


            // Range and caption are kept in step by hand: 0 to 100 here and "(0-100)" in
            // textBox17.
            LCCNumericUpDown.Minimum = 0; LCCNumericUpDown.Maximum = 100;

            textBox17.Text = "(0-100)";


            MBXCHK_numericupdown.Minimum = 0; MBXCHK_numericupdown.Maximum = 1440;

            textBox12.Text = "(0-1440)";

            LqiChyBckLight_Panel.Size = new System.Drawing.Size(347, 36);

            LqiChyContrast_Panel.Size = new System.Drawing.Size(347, 36);

            LEDSldisp_Panel.Size = new System.Drawing.Size(347, 36);

            LEDAwkdisp_Panel.Size = new System.Drawing.Size(347, 36);

            LqiChyBckLight_Panel.Visible = true;

            LqiChyContrast_Panel.Visible = true;

            LEDSldisp_Panel.Visible = true;

            LEDAwkdisp_Panel.Visible = true;


            //the MessageReceived LED is hidden here
            LEDMessage_Panel.Visible = false;



            // These LED panels stay hidden at the end of this method, despite the positions set in
            // the block below.
            LEDG_Panel.Visible = false;

            LEDI_Panel.Visible = false;

            LEDPA_Panel.Visible = false;

            LEDPS_Panel.Visible = false;

            LEDS_Panel.Visible = false;

            LEDES_Panel.Visible = false;
            //----------------------------------------------
            //Timer Panels - Parent Changes: 

            //moved date, time, zone from Display to Misc tab
            //----------------------------------

            DateFormat_Panel.Parent = Misc_Tab; TimeFormat_Panel.Parent = Misc_Tab; TimeZone_Panel.Parent = Misc_Tab; MailBxCk_Frame.Parent = Misc_Tab;

            //-----------------end timer special for top media

            IridiumPanel.Visible = false;

            // The Iridium and SMSRU panels are hidden and the startup panel is shown, as in the
            // first variant.
            SMSRU_Panel.Visible = false;

            Startup_Panel.Visible = true;


            //------------
            //TRACKM Ctrl inapplicable
            //------------
            Trkm_Panel.Visible = false;



            //----------------------------------

            //Back to Satterm Gui like design

            //----------------------------------


            {

                //save Satterm TS2000 Misc Display Items




                textBox19.Text = "Backlight Timeout";

                // This unconditional block always runs; the captions repeat the strings set above.
                textBox18.Text = "Contrast";

                textBox16.Text = "Tracking LED";

                textBox14.Text = "Emergency LED";

                textBox13.Text = "Include GPS";

                HoursRadioButton.Text = "24 Hr.";



                // Shown again after the Misc_Tab reparent above, so they appear on that tab.
                DateFormat_Panel.Visible = true;

                TimeFormat_Panel.Visible = true;

                TimeZone_Panel.Visible = true;

                MailBxCk_Frame.Visible = true;



                LogRptMax_Panel.Size = new System.Drawing.Size(347, 36);

                DateFormat_Panel.Size = new System.Drawing.Size(347, 36);

                TimeFormat_Panel.Size = new System.Drawing.Size(347, 36);

                TimeZone_Panel.Size = new System.Drawing.Size(347, 36);

                // Same 40-pixel column as the first variant: 240, 280 and 320, with the mailbox
                // frame at 360.
                DateFormat_Panel.Location = new System.Drawing.Point(3, 240);

                TimeFormat_Panel.Location = new System.Drawing.Point(3, 280);

                TimeZone_Panel.Location = new System.Drawing.Point(3, 320);

                MailBxCk_Frame.tbrTitle_StaticText.Text = "Mail Box Check Frequency";

                MailBxCk_Frame.tbrTitle_StaticText.Size = new System.Drawing.Size(194, 13);

                MailBxCk_Frame.tbrMaxValueHrs_StaticText.Visible = false;

                MailBxCk_Frame.tbrMaxValueMins_StaticText.Visible = false;

                MailBxCk_Frame.tbrContinuous_RadioButton.Visible = false;

                MailBxCk_Frame.tbrnever_RadioButton.Visible = false;

                // Overridden later in this method by 101/95.
                MailBxCk_Frame.Size = new System.Drawing.Size(347, 115);

                MailBxCk_Frame.tbr_Panel.Size = new System.Drawing.Size(347, 110);

                MailBxCk_Frame.Location = new System.Drawing.Point(3, 360);

                MailBxCk_Frame.BringToFront();

                MailBxCk_Frame.tbrHours_CSinEdit.Minimum = 0;

                // Minute edits bottom out at 0.5, and the hours edit at 0.
                MailBxCk_Frame.tbrMinutes_CSpinEdit.Minimum = 0.5M;

                MailBxCk_Frame.tbrJustMinutes_CSpinEdit.Minimum = 0.5M;

                //----------------------------------


                //lqiClang_ctrlLEDs

                //------------------------------

                SteadySleepRadioButton.Location = new System.Drawing.Point(137, 7);

                BlinkSleepRadioButton.Location = new System.Drawing.Point(205, 7);

                SteadyAwakeRadioButton.Location = new System.Drawing.Point(137, 7);

                BlinkAwakeRadioButton.Location = new System.Drawing.Point(205, 7);

                E_AsleepPanel.Visible = false; E_AwakePanel.Visible = false; E_label.Visible = false; N_label.Visible = false; E_ALabel.Visible = false; N_ALabel.Visible = false;


                // Same roughly 46-pixel LED stack as the first variant: 9, 55, 100, 146, 193 and
                // 240.
                LEDPS_Panel.Location = new System.Drawing.Point(3, 9);

                LEDPA_Panel.Location = new System.Drawing.Point(3, 55);

                LEDI_Panel.Location = new System.Drawing.Point(3, 100);

                LEDG_Panel.Location = new System.Drawing.Point(3, 146);

                LEDS_Panel.Location = new System.Drawing.Point(3, 193);

                LEDES_Panel.Location = new System.Drawing.Point(3, 240);


                LEDPS_Panel.Size = new System.Drawing.Size(347, 36);

                LEDPA_Panel.Size = new System.Drawing.Size(347, 36);

                LEDI_Panel.Size = new System.Drawing.Size(347, 36);

                LEDG_Panel.Size = new System.Drawing.Size(347, 36);

                LEDS_Panel.Size = new System.Drawing.Size(347, 36);

                LEDES_Panel.Size = new System.Drawing.Size(347, 36);



                //end lqiClang_ctrlLEDs

            }

            //remove old Display Tab power awarenesss controls

            intervalState_PageControlNormal.msa_Panel.Visible = false;

            intervalState_PageControlNormal.msa_CheckBox.Visible = false;

            PowerState_Panel.Visible = false;


            //----------------------------------


            //Tracking

            //----------------------------------


            //motion sensor message report
            LRM_numericUpDown.Maximum = 100;

            // Only the maximum is set; the caption is matched by hand.
            textBox60.Text = "(0-100)";

            Tracking_Panel.Visible = true;

            // This (3,225) is given while Tracking_Panel is still in its old container. It is
            // moved to Tracking_Tab and re-placed at (3,220) further down, and that value is the
            // one kept.
            Tracking_Panel.Location = new System.Drawing.Point(3, 225);

            MotionSenRpt_Panel.Visible = true;

            // The report panel spans 190 to 271, with the man-down panel starting at 285.
            MotionSenRpt_Panel.Location = new System.Drawing.Point(3, 190);

            MotionSenRpt_Panel.Size = new System.Drawing.Size(341, 81);

            intervalState_PageControlNormal.motionSensorWait_Motion2.Visible = false;

            ManDown_Panel.Visible = true;

            ManDown_Panel.Size = new System.Drawing.Size(341, 197);



            ManDown_Panel.Location = new System.Drawing.Point(3, 285);

            // Final mailbox frame size; it replaces the 115/110 assigned in the block above.
            MailBxCk_Frame.Size = new System.Drawing.Size(347, 101);

            MailBxCk_Frame.tbr_Panel.Size = new System.Drawing.Size(347, 95);



            // Shown at y=461 in its existing container.
            RmtUptTCk_Panel.Visible = true; RmtUptTCk_Panel.Location = new System.Drawing.Point(3, 461);
            //---------------
            //Tracking Misc
            //---------------

            motionDetect_Frame_InConfiguration.mse_Panel.Location = new System.Drawing.Point(1, 135);

            BaseStation_Panel.Visible = false;

            Tracking_Panel.Visible = true;


            // Reparenting to Tracking_Tab makes the following (3,220) relative to that tab.
            Tracking_Panel.Parent = Tracking_Tab;

            Tracking_Panel.Size = new System.Drawing.Size(347, 36);

            Tracking_Panel.Location = new System.Drawing.Point(3, 220);

            //------------------
            //GPS
            //------------------

            GPS_Panel.Visible = true; GPS_ComboBox.Items.Clear(); GPS_ComboBox.Items.AddRange(new object[] { "Commercial GPS", "SAASM" });

            // Items.Clear before AddRange means a repeated call leaves exactly the two GPS choices
            // rather than accumulating copies. No selection is made here. The GPS, ICV, PNAV and
            // PG panels then stack at 9, 58, 104 and 150, about 46 pixels apart.
            GPS_Panel.Location = new System.Drawing.Point(3, 9);

            ICV_Panel.Location = new System.Drawing.Point(3, 58);

            PNAV_Panel.Location = new System.Drawing.Point(3, 104);

            PG_Panel.Location = new System.Drawing.Point(3, 150);



        }//end method SP0to1_MODEM_SHOUT_TS_1S_V1_0_0



    }//end ConfigurationForm.cs
}
