/*
 * Lays out the configuration form for two device profiles by moving, resizing, reparenting,
 * showing and hiding controls that already exist on the form and its embedded frames. Each method
 * is a straight run of property assignments with no input and no return value. The only branches
 * read the form's BTPowerWithTime and IsMfftb flags. Both methods write to the same controls, so
 * whichever runs last decides the layout, and within a method a later assignment to a property
 * overrides an earlier one. Coordinates are relative to a control's current parent, so a Parent
 * change has to come before the Location meant for it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Drawing.Drawing2D;

namespace SatTerm
{
    public partial class ConfigurationForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Applies the first profile's layout. Motion settings are stacked on Motion_Tab, the LED
        /// panels form a column, the Bluetooth panel takes a single row on Misc_Tab with its timing
        /// controls hidden, and the Display tab is dropped when IsMfftb is set. Every referenced
        /// control must already exist, because setting a property on a null one throws.
        /// </summary>
        private void SP0to1_MODEM_9603_AB_V1_0_0()
            {
               // Setting Parent takes the motion-detect frame out of its previous container and
               // puts it on Motion_Tab. The Location that follows is measured inside Motion_Tab,
               // so (0,3) puts the frame 3 pixels below the tab's top edge.
               motionDetect_Frame_InConfiguration.Visible = true;
                motionDetect_Frame_InConfiguration.Parent = this.Motion_Tab;
                motionDetect_Frame_InConfiguration.Location = new System.Drawing.Point(0, 3);
                motionDetect_Frame_InConfiguration.Size = new System.Drawing.Size(350,200);
                // With no border the frame adds no inset, so the 350x200 area is left to the two
                // Fixed3D panels positioned next.
                motionDetect_Frame_InConfiguration.BorderStyle = BorderStyle.None;
                //
                // textBox2
                //
                motionDetect_Frame_InConfiguration.textBox2.Location = new System.Drawing.Point(13, 15);
                // BringToFront raises textBox2 to the top of its own container's z-order, so it
                // draws over any sibling it overlaps.
                motionDetect_Frame_InConfiguration.textBox2.BringToFront();

                // Panels stack vertically inside the frame. msBeginEnd_Panel spans y 9 to 119 (9 +
                // 110), and mse_Panel starts at 127, leaving an 8-pixel gap. Both are 347 wide, 3
                // pixels narrower than the frame's 350.
                motionDetect_Frame_InConfiguration.msBeginEnd_Panel.Location = new System.Drawing.Point(3, 9);
                motionDetect_Frame_InConfiguration.msBeginEnd_Panel.Size = new System.Drawing.Size(347, 110);
                motionDetect_Frame_InConfiguration.msBeginEnd_Panel.BorderStyle = BorderStyle.Fixed3D;

                // mse_Panel ends at 127 + 35 = 162 inside the frame. Adding the frame's own offset
                // of 3 gives y 165 on Motion_Tab.
                motionDetect_Frame_InConfiguration.mse_Panel.Location = new System.Drawing.Point(3, 127);
                motionDetect_Frame_InConfiguration.mse_Panel.Size = new System.Drawing.Size(347, 35);
                motionDetect_Frame_InConfiguration.mse_Panel.BorderStyle = BorderStyle.Fixed3D;

                // msbDuration_Panel is reached through the form, not the motion frame, so these
                // coordinates are relative to whichever container currently owns it.
                this.msbDuration_Panel.Location = new System.Drawing.Point(6, 83);
                this.msbDuration_Panel.Size = new System.Drawing.Size(249, 30);
                // 
                // ms_TextBox
                // 
                motionDetect_Frame_InConfiguration.ms_TextBox.Text = "Window Count";
                // The first row pairs the "Window Count" caption at x 7 with its spinner at 95.
                // The caption's y of 25 puts it 2 pixels below the spinner's top at 23.
                motionDetect_Frame_InConfiguration.ms_TextBox.Location = new System.Drawing.Point(7, 25);
                // 
                // msbMin_CSpinEdit
                // 
                motionDetect_Frame_InConfiguration.msbMin_CSpinEdit.Location = new System.Drawing.Point(95, 23);
                // 
                // msMin_TextBox
                // 
                motionDetect_Frame_InConfiguration.msMin_TextBox.Text = "(0-60)";
                // The "(0-60)" range hint sits at x 157, to the right of the spinner, and uses the
                // same 2-pixel vertical offset as the caption.
                motionDetect_Frame_InConfiguration.msMin_TextBox.Location = new System.Drawing.Point(157, 25);
                // 
                // msSen_Label
                // 
                motionDetect_Frame_InConfiguration.msSen_Label.Location = new System.Drawing.Point(7, 52);
                // 
                // msbSensitivity_CSpinEdit
                //
                motionDetect_Frame_InConfiguration.msbSensitivity_CSpinEdit.Location = new System.Drawing.Point(70, 49);
                // 
                // msbSen_TextBox
                // 
                motionDetect_Frame_InConfiguration.msbSen_TextBox.Location = new System.Drawing.Point(125, 52);
                //
                // richTextBox4
                //
                motionDetect_Frame_InConfiguration.richTextBox4.Location = new System.Drawing.Point(7, 7);

                // The mse panel row follows the same pattern: spinner at x 175 and textBox5 at
                // 232, with the text 2 pixels lower than the spinner.
                motionDetect_Frame_InConfiguration.mseMin_CSpinEdit.Location = new System.Drawing.Point(175, 5);

                motionDetect_Frame_InConfiguration.textBox5.Location = new System.Drawing.Point(232, 7);

                // The motion-sensor wait control is reached through
                // intervalState_PageControlNormal but is reparented onto Motion_Tab. Its y of 173
                // puts it 8 pixels below mse_Panel's bottom edge at tab y 165.
                intervalState_PageControlNormal.motionSensorWait_Motion2.Parent = this.Motion_Tab;
                intervalState_PageControlNormal.motionSensorWait_Motion2.Location = new System.Drawing.Point(3, 173);
                intervalState_PageControlNormal.motionSensorWait_Motion2.Size = new System.Drawing.Size(347, 35);
                // Inside the wait control, the caption, spinner and unit text sit at x 7, 130 and
                // 185 on one 35-pixel row.
                intervalState_PageControlNormal.motionSensorWait_Motion2.msw_TextBox.Location = new System.Drawing.Point(7, 7);
                //
                // msw_CSpinEdit
                //
                intervalState_PageControlNormal.motionSensorWait_Motion2.msw_CSpinEdit.Location = new System.Drawing.Point(130, 5);

                intervalState_PageControlNormal.motionSensorWait_Motion2.msw_StaticText.Location = new System.Drawing.Point(185, 7);

                // cal0Motion_StaticText is hidden, and nothing later in this method shows it
                // again.
                intervalState_PageControlNormal.motionSensorWait_Motion2.cal0Motion_StaticText.Visible = false;

                // MSW_Panel fills the wait control exactly (347x35 at its origin, no border), so
                // the wait control's own bounds decide where the row appears.
                intervalState_PageControlNormal.motionSensorWait_Motion2.Visible = true;
                intervalState_PageControlNormal.motionSensorWait_Motion2.MSW_Panel.Size = new System.Drawing.Size(347, 35);
                intervalState_PageControlNormal.motionSensorWait_Motion2.MSW_Panel.Location = new System.Drawing.Point(0, 0);
                intervalState_PageControlNormal.motionSensorWait_Motion2.MSW_Panel.BorderStyle = BorderStyle.None;
                // 
                // MotionReport_Panel
                // 
                this.MotionSenRpt_Panel.Visible = true;
                // If MotionSenRpt_Panel shares Motion_Tab with the wait control, y 216 starts it 8
                // pixels after the wait control ends at 173 + 35 = 208, the same gap used above.
                this.MotionSenRpt_Panel.Location = new System.Drawing.Point(3, 216);

                // Panels this profile does not use are hidden, not removed, so they keep their
                // state and reappear once Visible is set to true.
                this.DCD_Panel.Visible = false;
                this.SMSD_Panel.Visible = false;
                this.SMSVP_Panel.Visible = false;
                this.SMSII_Panel.Visible = false;
                this.LogRptMax_Panel.Visible = true;
                // LogRptMax_Panel runs from y 180 to 216 (180 + 36).
                this.LogRptMax_Panel.Location = new System.Drawing.Point(3, 180);
                this.LogRptMax_Panel.Size = new System.Drawing.Size(347, 36);
                this.NTP_Panel.Visible = true;
                this.TTP_Panel.Visible = false;
                // NTP_Panel and ETP_Panel are placed 40 pixels apart, at y 200 and 240, while
                // TTP_Panel is hidden.
                this.ETP_Panel.Visible = true;
                this.NTP_Panel.Location = new System.Drawing.Point(3, 200);
                this.ETP_Panel.Location = new System.Drawing.Point(3, 240);
                // 
                // PUPT_Panel
                // 
                this.PUPT_Panel.Visible = true;
                // 
                // PUPDTBR_Frame
                // 
                this.PUPDTBR_Frame.Visible = true;
                // PUPDTBR_Frame starts at y 280. With the 125 height set further down, it ends at
                // 405.
                this.PUPDTBR_Frame.Location = new System.Drawing.Point(3, 280);
                // 
                // tbrTitle_StaticText
                // 
                this.PUPDTBR_Frame.tbrTitle_StaticText.Text = "Power Up Time Refresh Frequency";
                // The title gets a 194x13 box for this caption. The hour and minute maximum hints
                // and the "never" radio button are hidden below, and the continuous button moves
                // to (28,28).
                this.PUPDTBR_Frame.tbrTitle_StaticText.Size = new System.Drawing.Size(194, 13);
                // 
                // tbrMaxValueHrs_StaticText
                // 
                this.PUPDTBR_Frame.tbrMaxValueHrs_StaticText.Visible = false;
                // 
                // tbrMaxValueMins_StaticText
                // 
                this.PUPDTBR_Frame.tbrMaxValueMins_StaticText.Visible = false;
                // 
                // tbrContinuous_RadioButton
                // 
                this.PUPDTBR_Frame.tbrContinuous_RadioButton.Location = new System.Drawing.Point(28, 28);
                // 
                // tbrnever_RadioButton
                // 
                this.PUPDTBR_Frame.tbrnever_RadioButton.Visible = false;
                // 
                // PUP_Frame
                // 
                this.PUPDTBR_Frame.Size = new System.Drawing.Size(347, 125);
                // tbr_Panel is 120 tall inside the 125-tall frame.
                this.PUPDTBR_Frame.tbr_Panel.Size = new System.Drawing.Size(347, 120);
                // PUPT_Panel moves into PUPDTBR_Frame before its Location is set, so (3,76) is
                // measured inside the frame. In the reverse order, the point would be applied in
                // the old container's coordinates.
                this.PUPT_Panel.Parent = this.PUPDTBR_Frame;
                this.PUPT_Panel.Location = new System.Drawing.Point(3, 76);
                // BringToFront runs after the reparenting, so it orders PUPT_Panel among the
                // frame's children and lets it draw above any frame child it overlaps.
                this.PUPT_Panel.BringToFront();
                // 
                // RmtUptTCk_Panel
                // 
                this.RmtUptTCk_Panel.Visible = true;
                    // At y 405, RmtUptTCk_Panel begins where the power-up frame ends (280 + 125),
                    // if both share a container.
                    this.RmtUptTCk_Panel.Location = new System.Drawing.Point(3, 405);

                // 
                // LqiChyBckLight_Panel
                //
                this.LqiChyBckLight_Panel.Visible = false;
                // 
                //LqiChyContrast_Panel
                //
                this.LqiChyContrast_Panel.Visible = false;
                // 
                //LEDMessage_Panel
                //
                this.LEDMessage_Panel.Visible = false;
                // 
                // E_AsleepPanel
                // 
                this.E_AsleepPanel.Visible = true;
                // 
                // E_AwakePanel
                // 
                this.E_AwakePanel.Visible = true;
                // 
                // E_label
                // 
                this.E_label.Visible = true;
                // 
                // N_label
                // 
                this.N_label.Visible = true;
                // 
                // E_ALabel
                // 
                this.E_ALabel.Visible = true;
                // 
                // N_ALabel
                // 
                this.N_ALabel.Visible = true;

                //LEDSldisp_Panel
                //
                this.LEDSldisp_Panel.Visible = true;
                // LEDSldisp_Panel covers y 9 to 65 and LEDAwkdisp_Panel starts at 75, a 10-pixel
                // gap. Each is 56 tall to hold a top row at y 9 and a lower row at y 27 to 30.
                this.LEDSldisp_Panel.Location = new System.Drawing.Point(3, 9);
                this.LEDSldisp_Panel.Size = new System.Drawing.Size(347, 56);
                // textBox23 gets a width of 128 here, but the 179-wide assignment near the end of
                // the method runs later and is the one that stays.
                this.textBox23.Size = new System.Drawing.Size(128, 13);
                // The E and N labels and E_AsleepPanel become children of LEDSldisp_Panel, so the
                // points that follow are inside that panel: N_label on the top row, E_label on the
                // lower row.
                this.E_label.Parent = this.LEDSldisp_Panel;
                this.N_label.Parent = this.LEDSldisp_Panel;
                this.N_label.Location = new System.Drawing.Point(128, 9);
                this.N_label.BringToFront();
                // E_label at x 127 and N_label at x 128 are offset by 1 pixel, and E_AsleepPanel
                // sits to the right at x 178 on the lower row.
                this.E_label.Location = new System.Drawing.Point(127, 30);
                this.E_AsleepPanel.Parent = this.LEDSldisp_Panel;
                this.E_AsleepPanel.Location = new System.Drawing.Point(178, 27);

                //LEDAwkdisp_Panel
                //
                this.LEDAwkdisp_Panel.Visible = true;
                // The awake panel repeats the asleep panel's arrangement. E_ALabel, N_ALabel and
                // E_AwakePanel move into LEDAwkdisp_Panel at the same offsets, so the two 56-pixel
                // panels match.
                this.LEDAwkdisp_Panel.Location = new System.Drawing.Point(3, 75);
                this.LEDAwkdisp_Panel.Size = new System.Drawing.Size(347, 56);
                this.E_ALabel.Parent = this.LEDAwkdisp_Panel;
                this.N_ALabel.Parent = this.LEDAwkdisp_Panel;
                this.N_ALabel.Location = new System.Drawing.Point(128, 9);
                // N_ALabel is raised above its new siblings in LEDAwkdisp_Panel, as N_label was in
                // the asleep panel.
                this.N_ALabel.BringToFront();
                this.E_ALabel.Location = new System.Drawing.Point(127, 30);
                this.E_AwakePanel.Parent = this.LEDAwkdisp_Panel;
                this.E_AwakePanel.Location = new System.Drawing.Point(178, 27);
                // 
                // PowerState_Panel
                // 
                this.PowerState_Panel.Visible = false;
                //
                //BlueTooth_Panel
                // 
                this.BlueTooth_Panel.BringToFront();
                // The BringToFront just above acted on the panel's former container. After this
                // Parent change, the panel is placed among Misc_Tab's children instead.
                this.BlueTooth_Panel.Parent = this.Misc_Tab;
                this.BlueTooth_Panel.Visible = true;
                // In this profile the Bluetooth panel is one 36-pixel row at y 159. Its time combo
                // box, power-time control and delay label are hidden whatever BTPowerWithTime
                // holds.
                this.BlueTooth_Panel.Location = new System.Drawing.Point(3, 159);
                this.BlueTooth_Panel.Size = new System.Drawing.Size(347, 36);
                this.BTtime_ComboBox.Visible = false;
                this.BTPowerTime.Visible = false;
                this.delaylabel.Visible = false;
                // 
                // LRM_numericUpDown
                // 
                this.LRM_numericUpDown.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
                //
                //textBox60
                //
                this.textBox60.Text = "(0-100)";
                // 
                // cal_Panel
                // 
                this.intervalState_PageControlNormal.cal_Panel.Visible = false;
                // 
                // msa_Panel
                // 
                this.intervalState_PageControlNormal.msa_Panel.Visible = false;
                //
                //msa_CheckBox
                //
                this.intervalState_PageControlNormal.msa_CheckBox.Visible = false;
                //  
                // ManDown_Panel
                // 
                this.ManDown_Panel.Visible = false;
                //  
                // BaseStation_Panel
                // 
                this.BaseStation_Panel.Visible = false;
                // 
                // PoorMan_Panel
                // 
                this.PNAV_Panel.Visible = true;
                // 
                // Tracking_Panel
                // 
                this.Tracking_Panel.Visible = true;
                // The LRM spinner's maximum, set above, uses the decimal(int[]) bits constructor:
                // low word 100, middle and high words 0, flags 0 meaning scale 0. That gives
                // exactly 100, matching the "(0-100)" text in textBox60.
                this.Tracking_Panel.Parent = this.Tracking_Tab;
                // Tracking_Panel moves onto Tracking_Tab as a 347x36 row at y 220.
                this.Tracking_Panel.Size = new System.Drawing.Size(347, 36);
                this.Tracking_Panel.Location = new System.Drawing.Point(3, 220);
                // 
                // LEDSldisp_Panel
                // 
                this.LEDSldisp_Panel.Visible = true;
                // 
                // LEDAwkdisp_Panel
                // 
                this.LEDAwkdisp_Panel.Visible = true;
                // 
                // LEDMessage_Panel
                // 
                this.LEDMessage_Panel.Visible = true;
                // 
                // LEDES_Panel
                // 
                this.LEDES_Panel.Visible = true;
                // 
                // LEDPS_Panel
                // 
                this.LEDPS_Panel.Visible = true;
                // 
                // LEDPA_Panel
                // 
                this.LEDPA_Panel.Visible = true;
                // 
                // LEDI_Panel
                // 
                this.LEDI_Panel.Visible = false;
                // 
                // LEDG_Panel
                // 
                this.LEDG_Panel.Visible = true;
                // 
                // LEDS_Panel
                // 
                this.LEDS_Panel.Visible = true;

                // LEDMessage_Panel was hidden earlier in this method, but the later Visible = true
                // above is what holds. Rows advance in 45-pixel steps (36 tall plus 9): 144, 189,
                // 234. The 279 slot is not assigned, and LEDG_Panel resumes at 324.
                this.LEDMessage_Panel.Location = new System.Drawing.Point(3, 144);
                this.LEDPS_Panel.Location = new System.Drawing.Point(3, 189);
                this.LEDPA_Panel.Location = new System.Drawing.Point(3, 234);
                this.LEDG_Panel.Location = new System.Drawing.Point(3, 324);

                    // LEDES_Panel sits at y 120, ahead of the column that starts at 144.
                    // LEDS_Panel gets a size below but no Location, so it keeps whatever position
                    // it already had.
                    this.LEDES_Panel.Location = new System.Drawing.Point(3, 120);

                this.LEDMessage_Panel.Size = new System.Drawing.Size(347, 36);
                this.LEDPS_Panel.Size = new System.Drawing.Size(347, 36);
                this.LEDPA_Panel.Size = new System.Drawing.Size(347, 36);
                this.LEDG_Panel.Size = new System.Drawing.Size(347, 36);
                this.LEDES_Panel.Size = new System.Drawing.Size(347, 36);
                // All six LED rows share the 347x36 size used by the other full-width rows on the
                // form.
                this.LEDS_Panel.Size = new System.Drawing.Size(347, 36);

                // Every caption box is set to 179x13. textBox41 is resized like the others but
                // gets no caption below, so it keeps its existing text.
                textBox16.Size = new System.Drawing.Size(179, 13);
                textBox14.Size = new System.Drawing.Size(179, 13);
                textBox15.Size = new System.Drawing.Size(179, 13);
                textBox23.Size = new System.Drawing.Size(179, 13);
                textBox40.Size = new System.Drawing.Size(179, 13);
                textBox41.Size = new System.Drawing.Size(179, 13);
                textBox42.Size = new System.Drawing.Size(179, 13);
                textBox43.Size = new System.Drawing.Size(179, 13);
                Emerled_Textbox.Size = new System.Drawing.Size(179, 13);

                textBox16.Text = "Power LED while asleep";
                textBox14.Text = "Power LED while awake";
                textBox15.Text = "Iridium LED";
                textBox23.Text = "GPS LED";
                textBox40.Text = "Status LED";
                // Captions are assigned outright, so after any number of calls they read as the
                // last method set them.
                textBox42.Text = "Battery LED";
                textBox43.Text = "Bluetooth LED";
                Emerled_Textbox.Text = "Emergency Awake LED sequence";
                // When IsMfftb is set, the Display tab is removed from the tab control. The
                // Contains check skips the call when the tab is already gone. Nothing here adds
                // the tab back, so clearing IsMfftb later does not restore it.
                if (IsMfftb)
                    if (Configuration_TabControl.TabPages.Contains(Display_Tab))
                    {
                        Configuration_TabControl.TabPages.Remove(Display_Tab);
                    }
            }
        
        /// <summary>
        /// Applies the second profile's layout with the same coordinates as the first method. It
        /// differs in three ways: BTPASS_Panel is shown at the y 159 position the first method
        /// gives the Bluetooth panel; the Bluetooth panel moves down to y 447; and BTPowerWithTime
        /// decides whether the Bluetooth timing controls appear.
        /// </summary>
        private void SP0to1_MODEM_SHOUTns_V1_1_0()
            {
                // The motion frame is placed exactly as in the first profile: on Motion_Tab at
                // (0,3), 350x200, borderless, with bordered panels inside at y 9 and 127.
                motionDetect_Frame_InConfiguration.Visible = true;
                motionDetect_Frame_InConfiguration.Parent = this.Motion_Tab;
                motionDetect_Frame_InConfiguration.Location = new System.Drawing.Point(0, 3);
                motionDetect_Frame_InConfiguration.Size = new System.Drawing.Size(350, 200);
                motionDetect_Frame_InConfiguration.BorderStyle = BorderStyle.None;
                //
                // textBox2
                //
                motionDetect_Frame_InConfiguration.textBox2.Location = new System.Drawing.Point(13, 15);
                motionDetect_Frame_InConfiguration.textBox2.BringToFront();

                motionDetect_Frame_InConfiguration.msBeginEnd_Panel.Location = new System.Drawing.Point(3, 9);
                motionDetect_Frame_InConfiguration.msBeginEnd_Panel.Size = new System.Drawing.Size(347, 110);
                motionDetect_Frame_InConfiguration.msBeginEnd_Panel.BorderStyle = BorderStyle.Fixed3D;

                motionDetect_Frame_InConfiguration.mse_Panel.Location = new System.Drawing.Point(3, 127);
                motionDetect_Frame_InConfiguration.mse_Panel.Size = new System.Drawing.Size(347, 35);
                motionDetect_Frame_InConfiguration.mse_Panel.BorderStyle = BorderStyle.Fixed3D;

                this.msbDuration_Panel.Location = new System.Drawing.Point(6, 83);
                this.msbDuration_Panel.Size = new System.Drawing.Size(249, 30);
                // 
                // ms_TextBox
                // 
                motionDetect_Frame_InConfiguration.ms_TextBox.Text = "Window Count";
                motionDetect_Frame_InConfiguration.ms_TextBox.Location = new System.Drawing.Point(7, 25);
                // 
                // msbMin_CSpinEdit
                // 
                motionDetect_Frame_InConfiguration.msbMin_CSpinEdit.Location = new System.Drawing.Point(95, 23);
                // 
                // msMin_TextBox
                // 
                motionDetect_Frame_InConfiguration.msMin_TextBox.Text = "(0-60)";
                // The range hint again reads "(0-60)" at x 157, beside the window-count spinner at
                // 95.
                motionDetect_Frame_InConfiguration.msMin_TextBox.Location = new System.Drawing.Point(157, 25);
                // 
                // msSen_Label
                // 
                motionDetect_Frame_InConfiguration.msSen_Label.Location = new System.Drawing.Point(7, 52);
                // 
                // msbSensitivity_CSpinEdit
                //
                motionDetect_Frame_InConfiguration.msbSensitivity_CSpinEdit.Location = new System.Drawing.Point(70, 49);
                // 
                // msbSen_TextBox
                // 
                motionDetect_Frame_InConfiguration.msbSen_TextBox.Location = new System.Drawing.Point(125, 52);
                //
                // richTextBox4
                //
                motionDetect_Frame_InConfiguration.richTextBox4.Location = new System.Drawing.Point(7, 7);

                motionDetect_Frame_InConfiguration.mseMin_CSpinEdit.Location = new System.Drawing.Point(175, 5);

                motionDetect_Frame_InConfiguration.textBox5.Location = new System.Drawing.Point(232, 7);

                // If this method runs after the first, the Parent assignment targets the same
                // Motion_Tab and the layout simply repeats.
                intervalState_PageControlNormal.motionSensorWait_Motion2.Parent = this.Motion_Tab;
                intervalState_PageControlNormal.motionSensorWait_Motion2.Location = new System.Drawing.Point(3, 173);
                intervalState_PageControlNormal.motionSensorWait_Motion2.Size = new System.Drawing.Size(347, 35);
                intervalState_PageControlNormal.motionSensorWait_Motion2.msw_TextBox.Location = new System.Drawing.Point(7, 7);
                //
                // msw_CSpinEdit
                //
                intervalState_PageControlNormal.motionSensorWait_Motion2.msw_CSpinEdit.Location = new System.Drawing.Point(130, 5);

                intervalState_PageControlNormal.motionSensorWait_Motion2.msw_StaticText.Location = new System.Drawing.Point(185, 7);

                // The calibration text stays hidden in this profile too.
                intervalState_PageControlNormal.motionSensorWait_Motion2.cal0Motion_StaticText.Visible = false;

                intervalState_PageControlNormal.motionSensorWait_Motion2.Visible = true;
                intervalState_PageControlNormal.motionSensorWait_Motion2.MSW_Panel.Size = new System.Drawing.Size(347, 35);
                intervalState_PageControlNormal.motionSensorWait_Motion2.MSW_Panel.Location = new System.Drawing.Point(0, 0);
                intervalState_PageControlNormal.motionSensorWait_Motion2.MSW_Panel.BorderStyle = BorderStyle.None;
                // 
                // MotionReport_Panel
                // 
                this.MotionSenRpt_Panel.Visible = true;
                // MotionSenRpt_Panel follows at y 216, after the wait control's row ends at 208.
                this.MotionSenRpt_Panel.Location = new System.Drawing.Point(3, 216);
                // 
                // DCD_Panel
                //
                this.DCD_Panel.Visible = false;
                // 
                // SMSD_Panel
                // 
                this.SMSD_Panel.Visible = false;
                // 
                // SMSVP_Panel
                //
                this.SMSVP_Panel.Visible = false;
                // 
                // SMSII_Panel
                //
                this.SMSII_Panel.Visible = false;
                // 
                // LogRptMax_Panel
                //
                    this.LogRptMax_Panel.Visible = true;
                    // LogRptMax_Panel again spans y 180 to 216.
                    this.LogRptMax_Panel.Location = new System.Drawing.Point(3, 180);
                this.LogRptMax_Panel.Size = new System.Drawing.Size(347, 36);
                // 
                // NTP_Panel
                // 
                this.NTP_Panel.Visible = true;
                // 
                // TTP_Panel
                //
                this.TTP_Panel.Visible = false;
                // 
                // ETP_Panel
                // 
                this.ETP_Panel.Visible = true;
                // 
                // NTP_Panel
                //
                    this.NTP_Panel.Location = new System.Drawing.Point(3, 200);
                // 
                // ETP_Panel
                //
                    this.ETP_Panel.Location = new System.Drawing.Point(3, 240);
                // 
                // PUPT_Panel
                // 
                this.PUPT_Panel.Visible = true;
                // 
                // PUPDTBR_Frame
                // 
                this.PUPDTBR_Frame.Visible = true;
                    // The power-up block occupies y 280 to 405, with PUPT_Panel reparented into it
                    // at (3,76) as in the other profile.
                    this.PUPDTBR_Frame.Location = new System.Drawing.Point(3, 280);
                // 
                // tbrTitle_StaticText
                // 
                this.PUPDTBR_Frame.tbrTitle_StaticText.Text = "Power Up Time Refresh Frequency";
                this.PUPDTBR_Frame.tbrTitle_StaticText.Size = new System.Drawing.Size(194, 13);
                // 
                // tbrMaxValueHrs_StaticText
                // 
                this.PUPDTBR_Frame.tbrMaxValueHrs_StaticText.Visible = false;
                // 
                // tbrMaxValueMins_StaticText
                // 
                this.PUPDTBR_Frame.tbrMaxValueMins_StaticText.Visible = false;
                // 
                // tbrContinuous_RadioButton
                // 
                this.PUPDTBR_Frame.tbrContinuous_RadioButton.Location = new System.Drawing.Point(28, 28);
                // 
                // tbrnever_RadioButton
                // 
                this.PUPDTBR_Frame.tbrnever_RadioButton.Visible = false;
                // 
                // PUP_Frame
                // 
                this.PUPDTBR_Frame.Size = new System.Drawing.Size(347, 125);
                this.PUPDTBR_Frame.tbr_Panel.Size = new System.Drawing.Size(347, 120);
                // Reparenting comes before the Location on the next line, so (3,76) is inside
                // PUPDTBR_Frame.
                this.PUPT_Panel.Parent = this.PUPDTBR_Frame;
                this.PUPT_Panel.Location = new System.Drawing.Point(3, 76);
                this.PUPT_Panel.BringToFront();
                // 
                // RmtUptTCk_Panel
                // 
                this.RmtUptTCk_Panel.Visible = true;
                    // RmtUptTCk_Panel again begins at 405, where the 125-tall power-up frame ends.
                    this.RmtUptTCk_Panel.Location = new System.Drawing.Point(3, 405);
                // 
                // BTPASS_Panel
                //
                this.BTPASS_Panel.Visible = true;
                    // Only this profile shows BTPASS_Panel. It gets the 347x36 size at y 159 that
                    // the first method gives BlueTooth_Panel. After the first method runs,
                    // BTPASS_Panel's visibility is whatever it was before.
                    this.BTPASS_Panel.Location = new System.Drawing.Point(3, 159);
                this.BTPASS_Panel.Size = new System.Drawing.Size(347, 36);
                //
                // LqiChyBckLight_Panel
                //
                this.LqiChyBckLight_Panel.Visible = false;
                // 
                //LqiChyContrast_Panel
                //
                this.LqiChyContrast_Panel.Visible = false;
                // 
                //LEDMessage_Panel
                //
                this.LEDMessage_Panel.Visible = false;
                // 
                // E_AsleepPanel
                // 
                this.E_AsleepPanel.Visible = true;
                // 
                // E_AwakePanel
                // 
                this.E_AwakePanel.Visible = true;
                // 
                // E_label
                // 
                this.E_label.Visible = true;
                // 
                // N_label
                // 
                this.N_label.Visible = true;
                // 
                // E_ALabel
                // 
                this.E_ALabel.Visible = true;
                // 
                // N_ALabel
                // 
                this.N_ALabel.Visible = true;

                //LEDSldisp_Panel
                //
                this.LEDSldisp_Panel.Visible = true;
                // The asleep and awake LED panels span y 9 to 65 and 75 to 131, with labels and
                // state panels moved inside at the same offsets as before.
                this.LEDSldisp_Panel.Location = new System.Drawing.Point(3, 9);
                this.LEDSldisp_Panel.Size = new System.Drawing.Size(347, 56);
                // This 128 width for textBox23 is overwritten by the 179 width set near the end of
                // the method.
                this.textBox23.Size = new System.Drawing.Size(128, 13);
                this.E_label.Parent = this.LEDSldisp_Panel;
                this.N_label.Parent = this.LEDSldisp_Panel;
                this.N_label.Location = new System.Drawing.Point(128, 9);
                this.N_label.BringToFront();
                this.E_label.Location = new System.Drawing.Point(127, 30);
                this.E_AsleepPanel.Parent = this.LEDSldisp_Panel;
                this.E_AsleepPanel.Location = new System.Drawing.Point(178, 27);

                //LEDAwkdisp_Panel
                //
                this.LEDAwkdisp_Panel.Visible = true;
                this.LEDAwkdisp_Panel.Location = new System.Drawing.Point(3, 75);
                this.LEDAwkdisp_Panel.Size = new System.Drawing.Size(347, 56);
                this.E_ALabel.Parent = this.LEDAwkdisp_Panel;
                this.N_ALabel.Parent = this.LEDAwkdisp_Panel;
                this.N_ALabel.Location = new System.Drawing.Point(128, 9);
                this.N_ALabel.BringToFront();
                this.E_ALabel.Location = new System.Drawing.Point(127, 30);
                this.E_AwakePanel.Parent = this.LEDAwkdisp_Panel;
                this.E_AwakePanel.Location = new System.Drawing.Point(178, 27);
                // 
                // PowerState_Panel
                // 
                this.PowerState_Panel.Visible = false;
                //
                //BlueTooth_Panel
                // 
                this.BlueTooth_Panel.BringToFront();
                // The Bluetooth panel goes onto Misc_Tab at y 447 regardless of the flag. Only its
                // height and its timing controls depend on BTPowerWithTime.
                this.BlueTooth_Panel.Parent = this.Misc_Tab;
                this.BlueTooth_Panel.Visible = true;
                    this.BlueTooth_Panel.Location = new System.Drawing.Point(3, 447);
                // With BTPowerWithTime set, the panel grows from 36 to 57 pixels, 21 taller, and
                // the time combo box, power-time control and delay label are shown. Otherwise it
                // stays 36 tall and all three are hidden. Both branches set all three controls, so
                // changing the flag and calling again reverses the earlier state.
                if (BTPowerWithTime)
                {
                    this.BlueTooth_Panel.Size = new System.Drawing.Size(347, 57);
                    this.BTtime_ComboBox.Visible = true;
                    this.BTPowerTime.Visible = true;
                    this.delaylabel.Visible = true;
                }
                else
                {
                    this.BlueTooth_Panel.Size = new System.Drawing.Size(347, 36);
                    this.BTtime_ComboBox.Visible = false;
                    this.BTPowerTime.Visible = false;
                    this.delaylabel.Visible = false;
                }
                // 
                // LRM_numericUpDown
                // 
                this.LRM_numericUpDown.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});

                //
                //textBox60
                //
                this.textBox60.Text = "(0-100)";
                // 
                // cal_Panel
                // 
                this.intervalState_PageControlNormal.cal_Panel.Visible = false;
                // 
                // msa_Panel
                // 
                this.intervalState_PageControlNormal.msa_Panel.Visible = false;
                //
                //msa_CheckBox
                //
                this.intervalState_PageControlNormal.msa_CheckBox.Visible = false;
                //  
                // ManDown_Panel
                // 
                this.ManDown_Panel.Visible = false;
                //  
                // BaseStation_Panel
                // 
                this.BaseStation_Panel.Visible = false;
                // 
                // PoorMan_Panel
                // 
                this.PNAV_Panel.Visible = true;
                // 
                // Tracking_Panel
                // 
                this.Tracking_Panel.Visible = true;
                // Tracking_Panel takes the same 36-pixel row at y 220 on Tracking_Tab. The LRM
                // maximum above is 100 for the same reason as before: the int array holds the
                // decimal's raw parts with scale 0.
                this.Tracking_Panel.Parent = this.Tracking_Tab;
                this.Tracking_Panel.Size = new System.Drawing.Size(347, 36);
                this.Tracking_Panel.Location = new System.Drawing.Point(3, 220);
                // 
                // LEDSldisp_Panel
                // 
                this.LEDSldisp_Panel.Visible = true;
                // 
                // LEDAwkdisp_Panel
                // 
                this.LEDAwkdisp_Panel.Visible = true;
                // 
                // LEDMessage_Panel
                // 
                this.LEDMessage_Panel.Visible = true;
                // 
                // LEDES_Panel
                // 
                this.LEDES_Panel.Visible = true;
                // 
                // LEDPS_Panel
                // 
                this.LEDPS_Panel.Visible = true;
                // 
                // LEDPA_Panel
                // 
                this.LEDPA_Panel.Visible = true;
                // 
                // LEDI_Panel
                // 
                this.LEDI_Panel.Visible = false;
                // 
                // LEDG_Panel
                // 
                this.LEDG_Panel.Visible = true;
                // 
                // LEDS_Panel
                // 
                this.LEDS_Panel.Visible = true;

                // The LED column repeats: LEDES at 120, then Message 144, PS 189, PA 234 and G
                // 324. LEDMessage_Panel ends up visible because the later assignment overrides its
                // earlier hiding.
                this.LEDMessage_Panel.Location = new System.Drawing.Point(3, 144);
                this.LEDPS_Panel.Location = new System.Drawing.Point(3, 189);
                this.LEDPA_Panel.Location = new System.Drawing.Point(3, 234);
                this.LEDG_Panel.Location = new System.Drawing.Point(3, 324);

                    this.LEDES_Panel.Location = new System.Drawing.Point(3, 120);

                this.LEDMessage_Panel.Size = new System.Drawing.Size(347, 36);
                this.LEDPS_Panel.Size = new System.Drawing.Size(347, 36);
                this.LEDPA_Panel.Size = new System.Drawing.Size(347, 36);
                this.LEDG_Panel.Size = new System.Drawing.Size(347, 36);
                this.LEDES_Panel.Size = new System.Drawing.Size(347, 36);
                // LEDS_Panel is sized here but never positioned, as in the first profile.
                this.LEDS_Panel.Size = new System.Drawing.Size(347, 36);

                textBox16.Size = new System.Drawing.Size(179, 13);
                textBox14.Size = new System.Drawing.Size(179, 13);
                textBox15.Size = new System.Drawing.Size(179, 13);
                // textBox23 gets the 179 width, replacing the 128 set earlier in this method.
                textBox23.Size = new System.Drawing.Size(179, 13);
                textBox40.Size = new System.Drawing.Size(179, 13);
                textBox41.Size = new System.Drawing.Size(179, 13);
                textBox42.Size = new System.Drawing.Size(179, 13);
                textBox43.Size = new System.Drawing.Size(179, 13);
                Emerled_Textbox.Size = new System.Drawing.Size(179, 13);

                textBox16.Text = "Power LED while asleep";
                textBox14.Text = "Power LED while awake";
                textBox15.Text = "Iridium LED";
                textBox23.Text = "GPS LED";
                textBox40.Text = "Status LED";
                textBox42.Text = "Battery LED";
                textBox43.Text = "Bluetooth LED";
                // The emergency caption is set last among the captions. The Display tab check
                // below works the same way as in the first profile.
                Emerled_Textbox.Text = "Emergency Awake LED sequence";
                if (IsMfftb)
                    if (Configuration_TabControl.TabPages.Contains(Display_Tab))
                    {
                        // The Contains guard above skips removal when Display_Tab is already gone.
                        // It is not re-added if IsMfftb is false.
                        Configuration_TabControl.TabPages.Remove(Display_Tab);
                    }
            }
        }
}
