/*
 * Lays out ConfigurationForm's existing controls for one device profile. It adds a tab, renames
 * captions, hides and shows panels, moves controls between containers, and repositions and resizes
 * them across the NMEA/PNT, Motion, GSM, Display, Misc and Tracking pages. It reads no data and
 * returns nothing; it only changes properties of controls held as fields of the partial class. It
 * must run after those controls are created, because it dereferences every one of them. Several
 * properties are assigned more than once, so whichever assignment comes later in the method
 * decides what is shown.
 */
#region Using directives

using System;
using System.CodeDom.Compiler;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

#endregion
namespace SatTerm {
  public partial class ConfigurationForm : Form {

    /// <summary>
    /// Each step sets Parent, Location, Size, Visible, Text or z-order. Every Location is measured
    /// from the control's current container, so a control that is reparented takes its point from
    /// its new parent.
    /// </summary>
    private void SP0to1_MODEM_SHOUT_TSSA_V1_0_0() {

      // TabPages.Add appends PKTS_Tab after the pages the tab control already holds, and the page
      // is captioned "NMEA" below.
      Configuration_TabControl.TabPages.Add(PKTS_Tab);

      //Reserved.
      panel22.Visible = false;
      // These panels, together with panel22 above, are hidden rather than removed, so they stay in
      // their containers with their current state.
      panel23.Visible = false;
      panel24.Visible = false;
      panel25.Visible = false;


      //Tabs to Edit
      PKTS_Tab.Text = "NMEA";
      // PG_Tab is shown as "PNT", and textBox116 becomes the caption beside GPS_ComboBox.
      PG_Tab.Text = "PNT";
      textBox116.Text = "PNT Source";

      //ICV is horizontal panel.
      ICV_Panel.Location = new Point(6, 58);
      // ICV_Panel becomes a borderless 340x36 strip at (6,58), and BringToFront raises it above
      // any overlapping siblings.
      ICV_Panel.Size = new Size(340, 36);
      ICV_Panel.BorderStyle = System.Windows.Forms.BorderStyle.None;
      ICV_Panel.BringToFront();

      //PKTS groupbox
      GPS_Panel.Visible = true;
      // GPS_Panel spans y 9–131 within its container.
      GPS_Panel.Location = new System.Drawing.Point(3, 9);
      GPS_Panel.Size = new Size(347, 122);

      //PNG labels

      //Interval Char Value.
      ICV_NumericUpDown.Location = new System.Drawing.Point(128 , 7);

      //GPS
      textBox116.Location = new System.Drawing.Point(14 , 23);

      // The combo box sits at y 20 while its caption is at y 23, so the caption text lines up with
      // the combo's text.
      GPS_ComboBox.Location = new System.Drawing.Point(130 , 20);
      // Clear followed by AddRange leaves exactly three items, at indices 0 Commercial GPS, 1
      // SAASM and 2 AltNav, so any selection set by index follows this order.
      GPS_ComboBox.Items.Clear();
      GPS_ComboBox.Items.AddRange(new object[] {
                                    "Commercial GPS",
                                    "SAASM",
                                    "AltNav"});
      //Date Format
      DateFormatComboBox.Location = new System.Drawing.Point(148,8);

      //Time Zone
      TimeZoneComboBox.Location = new System.Drawing.Point(148,8);

      //Hours:Minutes
      textBox3.Location = new System.Drawing.Point(227 , 12);

      //24 Hours
      HoursRadioButton.Location = new System.Drawing.Point(149,8);

      //AM/PM
      AMPMRadioButton.Location = new System.Drawing.Point(234,8);




      //PNT groupbox
      PG_Panel.Parent = PKTS_Tab;
      // PG_Panel is moved into PKTS_Tab, so (3,9) is measured from that tab's client area, and the
      // panel spans y 9–344.
      PG_Panel.Location = new System.Drawing.Point(3 , 9);
      PG_Panel.Visible = true;
      //+
      PG_Panel.Size= new Size(347,335);

      PANAV_CheckBox.Visible = true;
      // The two check boxes are stacked 23 px apart at y 282 and 305.
      PANAV_CheckBox.Location = new System.Drawing.Point(14 , 282);
      PPVT_CheckBox.Visible = true;
      PPVT_CheckBox.Location = new System.Drawing.Point(14 , 305);

      //CCLEDPS Pulse per second LED interval
      LEDPS_Panel.Parent = PG_Tab;
      //-
      LEDPS_Panel.Location = new System.Drawing.Point(6, 92);
      // LEDPS_Panel is moved into PG_Tab as a 30 px row covering y 92–122.
      LEDPS_Panel.Size = new System.Drawing.Size(340, 30);



      // textBox23 captions the row, with its Enabled/Disabled radio pair at x 130 and 210 on the
      // same y.
      textBox23.Location = new System.Drawing.Point(15, 9);
      textBox23.Text = "PPS out";

      LEDPSon_RadioButton.Location = new System.Drawing.Point(130,7);
      LEDPSoff_RadioButton.Location = new System.Drawing.Point(210,7);
      LEDPSon_RadioButton.Text = "Enabled";
      LEDPSoff_RadioButton.Text = "Disabled";


      //PNAV groupbox
      LEDPS_Panel.BorderStyle = BorderStyle.None;
      // Making the panel borderless, visible and frontmost lets the row read as one line of
      // PG_Tab.
      LEDPS_Panel.Visible = true;
      LEDPS_Panel.BringToFront();

      // label104 is moved into PNAV_Panel as its "GPS:" heading at (12,5), above textBox92 and
      // PNAV_ComboBox at y 27/24.
      label104.Parent = PNAV_Panel;
      label104.Visible = true;
      label104.Text = "GPS:";
      label104.Location = new System.Drawing.Point(12,5);

      // PNAV_Panel spans y 150–210, which leaves a gap before LEDMessage_Panel at y 225.
      PNAV_Panel.Location = new Point(3,150);
      PNAV_Panel.Size = new Size(347, 60);


      textBox92.Location = new System.Drawing.Point(14, 27);

      PNAV_ComboBox.Location = new System.Drawing.Point(130,24);

      // label105 is moved into LEDMessage_Panel as its "AltNav:" heading.
      label105.Parent = LEDMessage_Panel;
      label105.Visible = true;
      label105.Text = "AltNav:";
      label105.Location = new System.Drawing.Point(15,5);

      //New Message LED
      LEDMessage_Panel.Parent = PG_Tab;
      //-
      LEDMessage_Panel.Location = new System.Drawing.Point(3, 225);
      // LEDMessage_Panel, now in PG_Tab, gets its final height of 75 only after its nested
      // LEDPA_Panel is laid out.
      LEDMessage_Panel.Visible = true;
      // The Enabled/Disabled pair sits at x 132 and 212 beside the "AltNav Timing" caption at y
      // 22.
      BlinkGMRadioButton.Location = new System.Drawing.Point(132,20);
      SteadyGMRadioButton.Location = new System.Drawing.Point(212,20);
      BlinkGMRadioButton.Text = "Enabled";
      SteadyGMRadioButton.Text = "Disabled";
      textBox15.Location = new System.Drawing.Point(17,22);
      textBox15.Text = "AltNav Timing";

      // LEDPA_Panel is nested inside LEDMessage_Panel, so (2,40) is relative to that panel, and
      // BringToFront orders it only among that panel's children.
      LEDPA_Panel.Parent = LEDMessage_Panel;
      LEDPA_Panel.BringToFront();
      LEDPA_Panel.Location = new System.Drawing.Point(2, 40);
      LEDPA_Panel.Size = new System.Drawing.Size(347, 36);
      LEDPA_Panel.Visible = true;

      LEDPAon_RadioButton.Location = new System.Drawing.Point(130, 7);
      LEDPAoff_RadioButton.Location = new System.Drawing.Point(210, 7);
      // Moving EAwakeOn_RadioButton into LEDPA_Panel makes it a third choice, "Dynamic" at x 278,
      // after Auto (130) and Static (210). Auto-check radio buttons that share a container behave
      // as one exclusive group.
      EAwakeOn_RadioButton.Parent = LEDPA_Panel;
      EAwakeOn_RadioButton.Location = new System.Drawing.Point(278, 7);
      LEDPAon_RadioButton.Text = "Auto";
      LEDPAoff_RadioButton.Text = "Static";
      EAwakeOn_RadioButton.Text = "Dynamic";

      textBox40.Text = "Geolocation Mode";
      textBox40.Location = new System.Drawing.Point(15, 9);
      LEDPA_Panel.BorderStyle = BorderStyle.None;


      // The 75 px height is assigned after the nested panel, and this is the only size this method
      // gives LEDMessage_Panel.
      LEDMessage_Panel.Size = new System.Drawing.Size(347, 75);



      //Page(s) for Motion Tab.

      motionDetect_Frame_InConfiguration.Visible = true;
      // The motion frame is moved into Motion_Tab at its origin, and its inner controls are
      // reached as members of that frame.
      motionDetect_Frame_InConfiguration.Parent = Motion_Tab;
      motionDetect_Frame_InConfiguration.Location = new System.Drawing.Point(0, 0);
      //+
      motionDetect_Frame_InConfiguration.Size = new System.Drawing.Size(353, 180);
      motionDetect_Frame_InConfiguration.BorderStyle = BorderStyle.None;



      //MSB Group Box and Values (2 x Mask Interval)
      motionDetect_Frame_InConfiguration.textBox2.Location = new System.Drawing.Point(7, 13);
      // BringToFront keeps textBox2 above the panels placed next, which start at y 9 in the same
      // area.
      motionDetect_Frame_InConfiguration.textBox2.BringToFront();

      //Move to here.

      //-
      motionDetect_Frame_InConfiguration.msBeginEnd_Panel.Location = new System.Drawing.Point(3, 9);

      //+
      motionDetect_Frame_InConfiguration.msBeginEnd_Panel.Size = new System.Drawing.Size(347, 120);
      // msBeginEnd_Panel spans y 9–129. mse_Panel, at 35 px high, ends at y 172 from its first
      // position and at 170 from the later (1,135), so either way it fits within the frame's 180
      // px height.
      motionDetect_Frame_InConfiguration.msBeginEnd_Panel.BorderStyle = BorderStyle.Fixed3D;

      //MSE 2 x Mask Interval
      motionDetect_Frame_InConfiguration.mse_Panel.Size = new System.Drawing.Size(347, 35);
      motionDetect_Frame_InConfiguration.mse_Panel.BorderStyle = BorderStyle.Fixed3D;

      motionDetect_Frame_InConfiguration.mse_Panel.Location = new System.Drawing.Point(3, 137);
      // The Window Count row places its caption at x 3, the spin edit at x 99 and the "(0-60)"
      // hint at x 150. This method sets no range on msbMin_CSpinEdit, so the hint and the
      // control's limits must be kept in step by hand.
      motionDetect_Frame_InConfiguration.ms_TextBox.Text = "Window Count";
      motionDetect_Frame_InConfiguration.ms_TextBox.Location = new System.Drawing.Point(3, 25);

      motionDetect_Frame_InConfiguration.msbMin_CSpinEdit.Location = new System.Drawing.Point(99 , 23);
      motionDetect_Frame_InConfiguration.msMin_TextBox.Text = "(0-60)";
      motionDetect_Frame_InConfiguration.msMin_TextBox.Location = new System.Drawing.Point(150 , 25);

      //Sensitivity
      motionDetect_Frame_InConfiguration.msSen_Label.Location = new System.Drawing.Point(3 , 49);
      // The sensitivity spin edit uses the same x 99 as the window-count row, so both spin edits
      // sit in one column.
      motionDetect_Frame_InConfiguration.msbSensitivity_CSpinEdit.Location = new System.Drawing.Point(99 , 49);
      motionDetect_Frame_InConfiguration.msbSen_TextBox.Location = new System.Drawing.Point(150 ,52);


      //richTextBox4
      motionDetect_Frame_InConfiguration.richTextBox4.Location = new System.Drawing.Point(3 , 7);
      // Inside the mse row, the caption, spin edit and unit text run left to right at x 3, 165 and
      // 222.
      motionDetect_Frame_InConfiguration.mseMin_CSpinEdit.Location = new System.Drawing.Point(165 , 5);
      motionDetect_Frame_InConfiguration.textBox5.Location = new System.Drawing.Point(222 , 7);

      //msbDuration_Panel

      //label24
      this.label24.Location = new System.Drawing.Point(0, 12);

      //-
      this.msbDuration_Panel.Location = new System.Drawing.Point(7, 85);
      // msbDuration_Panel is a 249x40 row at (7,85); label24 (x 0), the spin edit (x 97) and
      // label23 (x 146) are placed within it.
      this.msbDuration_Panel.Size = new System.Drawing.Size(249, 40);

      //msbDuration_CSpinEdit
      this.msbDuration_CSpinEdit.Location = new System.Drawing.Point(97, 7);

      //label23
      this.label23.Location = new System.Drawing.Point(146, 9);





      //GSM Tab



      //GSM Send Method Panel
      GSMSendMethod_Panel.Location = new System.Drawing.Point(3,7);
      GSMSendMethod_Panel.BorderStyle = BorderStyle.None;

      SMS_Label.Visible = true;
      // SMS_Label is moved into DCD_Panel, where it captions the panel at (3,3).
      SMS_Label.Parent = DCD_Panel;
      SMS_Label.Location = new System.Drawing.Point(3,3);


      //-
      //GSM Send Method Panel
      DCD_Panel.Parent = GSM_Tab;
      DCD_Panel.Visible = true;
      // DCD_Panel, now in GSM_Tab, covers y 46–256 once its size is set.
      DCD_Panel.Location = new System.Drawing.Point(3,46);
      DCD_Panel.BorderStyle = BorderStyle.Fixed3D;

      //+
      DCD_Panel.Size = new System.Drawing.Size(347, 210);




      //SMSD_Panel
      //+
      SMSD_Panel.Parent = GSM_Tab;
      //-
      SMSD_Panel.Visible = true;
      // SMSD, SMSVP and SMSII become 40 px rows in GSM_Tab at y 118–158, 158–198 and 210–250.
      // These rows lie over DCD_Panel's area, so each BringToFront raises the row above that
      // sibling panel.
      SMSD_Panel.Location = new System.Drawing.Point(6, 118);
      SMSD_Panel.Size = new System.Drawing.Size(340, 40);
      SMSD_Panel.BorderStyle = BorderStyle.None;
      SMSD_Panel.BringToFront();

      //SMSVP_Panel
      //+
      SMSVP_Panel.Parent = GSM_Tab;
      //-
      SMSVP_Panel.Visible = true;
      SMSVP_Panel.Location = new System.Drawing.Point(6, 158);
      SMSVP_Panel.Size = new System.Drawing.Size(340, 40);
      SMSVP_Panel.BorderStyle = BorderStyle.None;
      SMSVP_Panel.BringToFront();

      //SMSII_Panel
      //+
      SMSII_Panel.Parent = GSM_Tab;
      //-
      SMSII_Panel.Visible = true;
      SMSII_Panel.Location = new System.Drawing.Point(6, 210);
      SMSII_Panel.Size = new System.Drawing.Size(340, 40);
      SMSII_Panel.BorderStyle = BorderStyle.None;
      SMSII_Panel.BringToFront();

      //LogRptMax_Panel
      this.LogRptMax_Panel.Visible = true;
      //-
      this.LogRptMax_Panel.Location = new System.Drawing.Point(3, 180);

      // The embedded GSM control is hidden, while the send-method and TCP panels are shown in its
      // place.
      GSMControl_InConfig.Visible = false;

      GSMSendMethod_Panel.Visible = true;
      GSMTCP_Panel.Visible = true;
      GSMTCPDest_Panel.Visible = true;
      GSMTCPTimeOut_Panel.Visible = true;

      // The destination panel is pushed down to y 410, below the other GSM rows.
      GSMTCPDest_Panel.Location = new System.Drawing.Point(6,410);

      GSMTCPTimeOut_Panel.Size = new System.Drawing.Size(347,200);
      GSMTCPTimeOut_Panel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

      // When these two panels share a container, the later BringToFront wins, so GSMTCPDest_Panel
      // ends up topmost where they overlap.
      GSMTCP_Panel.BringToFront();
      GSMTCPDest_Panel.BringToFront();
      this.LogRptMax_Panel.Size = new System.Drawing.Size(347, 36);

      // TTP_Panel is hidden, and NTP and ETP become 36 px rows at y 159 and 200.
      NTP_Panel.Visible = true;
      TTP_Panel.Visible = false;
      ETP_Panel.Visible = true;

      NTP_Panel.Location = new System.Drawing.Point(3, 159);
      ETP_Panel.Location = new System.Drawing.Point(3, 200);

      NTP_Panel.Size = new System.Drawing.Size(347, 36);
      ETP_Panel.Size = new System.Drawing.Size(347, 36);

      // Both power-up panels are hidden for this profile.
      PUPT_Panel.Visible = false;
      PUPDTBR_Frame.Visible = false;



      //Display Tab

      //Tab Rename
      Display_Tab.Text = "Display";
      // These captions relabel the Display-page rows; only the text changes, not which setting
      // each control edits.
      textBox19.Text = "Backlight Timeout";
      textBox18.Text = "Contrast";
      textBox16.Text = "Tracking LED";
      textBox14.Text = "Emergency LED";
      textBox13.Text = "Include GPS";

      textBox41.Text = "New Message LED";

      HoursRadioButton.Text = "24 Hr.";
      // Setting Minimum and Maximum makes NumericUpDown pull its current Value into 0–100, and
      // textBox17 repeats that range as plain text, so both must change together.
      LCCNumericUpDown.Minimum = new decimal(0);
      LCCNumericUpDown.Maximum = new decimal(100);
      textBox17.Text = "(0-100)";

      // The same pattern applies to MBXCHK_numericupdown, with a range of 0–1440 echoed in
      // textBox12.
      MBXCHK_numericupdown.Minimum = new decimal(0);
      MBXCHK_numericupdown.Maximum = new decimal(1440);
      textBox12.Text = "(0-1440)";

      LqiChyBckLight_Panel.Visible = true;
      LqiChyContrast_Panel.Visible = true;
      LEDSldisp_Panel.Visible = true;
      LEDAwkdisp_Panel.Visible = true;


      // All four display rows share the 347x36 row size used throughout this layout.
      LqiChyBckLight_Panel.Size = new System.Drawing.Size(347, 36);
      LqiChyContrast_Panel.Size = new System.Drawing.Size(347, 36);
      LEDSldisp_Panel.Size = new System.Drawing.Size(347, 36);
      LEDAwkdisp_Panel.Size = new System.Drawing.Size(347, 36);


      // Of the four LED panels, only LEDI_Panel stays visible, and it is positioned further down.
      LEDG_Panel.Visible = false;
      LEDI_Panel.Visible = true;
      LEDS_Panel.Visible = false;
      LEDES_Panel.Visible = false;


      //+Misc. Tab

      DateFormat_Panel.Parent = Misc_Tab;
      // These four containers are moved into Misc_Tab before they are shown and placed.
      TimeFormat_Panel.Parent = Misc_Tab;
      TimeZone_Panel.Parent = Misc_Tab;
      MailBxCk_Frame.Parent = Misc_Tab;

      //-
      IridiumPanel.Visible = false;
      SMSRU_Panel.Visible = false;
      // Startup_Panel is the only one of these four panels left visible.
      Startup_Panel.Visible = true;
      Trkm_Panel.Visible = false;

      DateFormat_Panel.Visible = true;
      TimeFormat_Panel.Visible = true;
      TimeZone_Panel.Visible = true;
      MailBxCk_Frame.Visible = true;

      //Size
      this.LogRptMax_Panel.Size = new System.Drawing.Size(347, 36);
      DateFormat_Panel.Size = new System.Drawing.Size(347, 36);
      TimeFormat_Panel.Size = new System.Drawing.Size(347, 36);
      TimeZone_Panel.Size = new System.Drawing.Size(347, 36);

      //Location
      //-
      DateFormat_Panel.Location = new System.Drawing.Point(3, 240);
      // The rows use a 40 px pitch at y 240, 280 and 320, and each is 36 px high with a 4 px gap.
      // MailBxCk_Frame continues the same pitch at y 360.
      TimeFormat_Panel.Location = new System.Drawing.Point(3, 280);
      TimeZone_Panel.Location = new System.Drawing.Point(3, 320);

      //Mail Box Check Frequency
      MailBxCk_Frame.tbrTitle_StaticText.Text = "Mail Box Check Frequency";
      // Hiding the max-value labels and the Continuous/Never radio buttons leaves only the hour
      // and minute spin edits and the title.
      MailBxCk_Frame.tbrTitle_StaticText.Size = new System.Drawing.Size(194, 13);
      MailBxCk_Frame.tbrMaxValueHrs_StaticText.Visible = false;
      MailBxCk_Frame.tbrMaxValueMins_StaticText.Visible = false;
      MailBxCk_Frame.tbrContinuous_RadioButton.Visible = false;
      MailBxCk_Frame.tbrnever_RadioButton.Visible = false;

      // These sizes are replaced later by 101 and 95, so changes to the frame's height belong in
      // the later assignments.
      MailBxCk_Frame.Size = new System.Drawing.Size(347, 115);
      //+twice
      MailBxCk_Frame.tbr_Panel.Size = new System.Drawing.Size(347, 110);

      MailBxCk_Frame.Location = new System.Drawing.Point(3,360);
      MailBxCk_Frame.BringToFront();

      // Only the minimums are set to 0; the maximums of the three spin edits are left as they
      // were.
      MailBxCk_Frame.tbrHours_CSinEdit.Minimum = new decimal(0);

      MailBxCk_Frame.tbrMinutes_CSpinEdit.Minimum = new decimal(0);

      MailBxCk_Frame.tbrJustMinutes_CSpinEdit.Minimum = new decimal(0);




      // Both yes/no pairs use the same (132,10) and (220,10) because each pair sits in its own
      // container.
      DLTrkYes_RadioButton.Location = new System.Drawing.Point(132 , 10);
      DLTrkNo_RadioButton.Location = new System.Drawing.Point(220 , 10);
      TrkEnab_RadioButton.Location = new System.Drawing.Point(132 , 10);
      TrkDisab_RadioButton.Location = new System.Drawing.Point(220 , 10);

      // The sleep, awake and LEDI radio pairs all use x 140 and 205.
      SteadySleepRadioButton.Location = new System.Drawing.Point(140,7);
      BlinkSleepRadioButton.Location = new System.Drawing.Point(205,7);

      SteadyAwakeRadioButton.Location = new System.Drawing.Point(140,7);
      BlinkAwakeRadioButton.Location = new System.Drawing.Point(205,7);

      LEDIoff_RadioButton.Location = new System.Drawing.Point(140,7);
      LEDIon_RadioButton.Location = new System.Drawing.Point(205,7);

      // LRM_numericUpDown and LP_RMF_ComboBox share (134,9), each placed within its own row.
      RmtUpEnb_RadioButton.Location = new System.Drawing.Point(149 , 9);
      RmtUpDisb_RadioButton.Location = new System.Drawing.Point(235 , 9);
      LRM_numericUpDown.Location = new System.Drawing.Point(134,9);
      LP_RMF_ComboBox.Location = new System.Drawing.Point(134 , 9);


      //Display Backlight Timeout - continuous, menu, custom
      LCBComboBox.Location = new System.Drawing.Point(140 , 7);

      //Contrast Control Value Location
      ICV_NumericUpDown.Location = new System.Drawing.Point(129 , 7);



      //Hide Panels/GroupBox
      E_AsleepPanel.Visible = false;
      // These hidden panels and labels, along with E_AsleepPanel above, stay in the form but drop
      // out of view.
      E_AwakePanel.Visible = false;
      E_label.Visible = false;
      N_label.Visible = false;
      E_ALabel.Visible = false;
      N_ALabel.Visible = false;

      // LEDI_Panel, the one visible LED row, spans y 193–229.
      LEDI_Panel.Location = new System.Drawing.Point(3 , 193);
      LEDI_Panel.Size = new System.Drawing.Size(347, 36);

      // Hiding both the msa panel and its check box removes that option from the embedded
      // interval-state control.
      intervalState_PageControlNormal.msa_Panel.Visible = false;
      intervalState_PageControlNormal.msa_CheckBox.Visible = false;

      PowerState_Panel.Visible = false;

      // LRM_numericUpDown gets a new maximum of 100, echoed by textBox60. Its minimum is not set
      // here, so the "(0-100)" text assumes it is already 0.
      LRM_numericUpDown.Maximum = new decimal(100);
      textBox60.Text = "(0-100)";

      MotionSenRpt_Panel.Visible = true;
      // MotionSenRpt_Panel spans y 190–271, and ManDown_Panel starts below it at y 285.
      MotionSenRpt_Panel.Location = new System.Drawing.Point(3,190);
      MotionSenRpt_Panel.Size = new System.Drawing.Size(341,81);

      // panel4 and panel16 are stacked 27 px apart at x 146.
      panel4.Location = new System.Drawing.Point(146 , 24);
      panel16.Location = new System.Drawing.Point(146 , 51);

      intervalState_PageControlNormal.motionSensorWait_Motion2.Visible = false;

      ManDown_Panel.Visible = true;
      ManDown_Panel.Size = new System.Drawing.Size(341,197);
      ManDown_Panel.Location = new System.Drawing.Point(3,285);

      // This is the frame's final size, replacing the 115/110 pair set earlier.
      MailBxCk_Frame.Size = new System.Drawing.Size(347, 101);
      //+twice
      MailBxCk_Frame.tbr_Panel.Size = new System.Drawing.Size(347, 95);

      RmtUptTCk_Panel.Visible = true;
      // RmtUptTCk_Panel is shown and placed at (3,461).
      RmtUptTCk_Panel.Location = new System.Drawing.Point(3,461);

      // Moving mse_Panel to (1,135) replaces its earlier (3,137).
      motionDetect_Frame_InConfiguration.mse_Panel.Location = new System.Drawing.Point(1, 135);
      BaseStation_Panel.Visible = false;

      Tracking_Panel.Visible = true;


      //+
      Tracking_Panel.Parent = Tracking_Tab;
      // Tracking_Panel is moved into Tracking_Tab as a 347x36 row at (3,220).
      Tracking_Panel.Size = new System.Drawing.Size(347, 36);
      //-
      Tracking_Panel.Location = new System.Drawing.Point(3,220);



    }








  }

}
