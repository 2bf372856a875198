using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace SatTerm
{
  public partial class ConfigurationForm : Form
  {
    // Tab pages of Configuration_TabControl as first seen by changeFormForVersion.
    private List<TabPage> designerTabPages;

    /// <summary>
    /// Layout for ModemVerToProcess 29. It hides most panels, moves the rest onto the remaining
    /// tabs and removes tab pages by fixed index. changeFormForVersion gives it the full designer
    /// page set each time.
    /// </summary>
    private void Design_SHOUT_ts_1_3_0()
    {
      // These color, visibility, parent and location changes stay on the shared control objects
      // after this method returns. changeFormForVersion restores only the page set and the form
      // size, so a later layout must set anything it needs differently.
      Interval_Tab.BackColor = SystemColors.Control;
      Motion_Tab.BackColor = SystemColors.Control;
      Encryption_Tab.BackColor = SystemColors.Control;
      Misc_Tab.BackColor = SystemColors.Control;
      Display_Tab.BackColor = SystemColors.Control;
      PG_Tab.BackColor = SystemColors.Control;
      Icon_Tab.BackColor = SystemColors.Control;

      // Visibility is set explicitly in both directions, for example IridiumPanel and BIGR_Panel
      // to true. Each control keeps whatever state an earlier layout or CommonDisable left on it.
      UAIM_Panel.Visible = false;
      ManDown_Panel.Visible = false;
      ACL_Panel.Visible = false;
      DFR_Panel.Visible = false;
      DFRA_Panel.Visible = false;
      MotionSenRpt_Panel.Visible = false;
      AltitudePanel.Visible = false;
      RmtUptTCk_Panel.Visible = false;
      msbDuration_Panel.Visible = false;
      IridiumPanel.Visible = true;
      NEState_PageControl_InConfig.Visible = false;
      LP_GAO_Panel.Visible = false;
      LP_TMD_Panel.Visible = false;
      BIGR_Panel.Visible = true;
      // The generic text boxes act as captions here, and their Text is overwritten with this
      // layout's labels on every call.
      textBox19.Text = "Backlight Timeout";
      textBox18.Text = "Contrast";
      textBox16.Text = "Tracking LED";
      textBox14.Text = "Emergency LED";
      textBox13.Text = "Include GPS";
      HoursRadioButton.Text = "24 Hr.";
      LP_StartUpMode_Panel.Visible = false;
      TBR_Frame_In_Config.Visible = false;
      TTKT_Frame_In_Config.Visible = false;
      Cal_Panel.Visible = false;
      signalingPin_Frame_InConfiguration.Visible = false;
      IdentifierInReport_Frame .Visible = false;
      successfulSendReq_Frame_InConfiguration .Visible = false;
      BufferSendReport_Frame_InConfiguration .Visible = false;
      motionDetect_Frame_InConfiguration .Visible = false;
      EmerOutputPin_Panel .Visible = false;
      SP_Panel .Visible =false;
      PT_Panel .Visible =false;

      encryptionSBDP1_Label .Visible = false;
      encryptionSBDP2_Label .Visible = false;
      encryptionSMSP1_Label .Visible = false;
      encryptionSMSP2_Label .Visible =false;
      encryptionDATAP1_Label .Visible = false;
      encryptionDATAP2_Label .Visible =false;

      // The size set here is replaced near the end of the method, once MinimumSize is known. The
      // Left value of 25 is reused there to give equal side margins.
      Configuration_TabControl.Visible = true;
      Configuration_TabControl.Location = new Point(25, 15);
      Configuration_TabControl.Size = new Size(344, 395);
      // On the Normal and Emer interval controls msa_Panel is hidden and int_PageControl is placed
      // at y 35. The Test control is not changed by these four lines.
      intervalState_PageControlNormal.msa_Panel.Visible = false;
      intervalState_PageControlEmer.msa_Panel.Visible = false;
      intervalState_PageControlNormal.int_PageControl.Location = new Point(0, 35);
      intervalState_PageControlEmer.int_PageControl.Location = new Point(0, 35);
      ERF_Panel.Visible = true;
      // Setting Parent moves the panel onto Misc_Tab, one of the pages left after the removals
      // below, and Location is then measured within Misc_Tab. The Misc_Tab stack runs at y 9, 146,
      // 190, 235, 277 and 319.
      ERF_Panel.Parent = Misc_Tab;
      ERF_Panel.Location = new Point(3, 9);
      ERF_Panel.Size = new Size(330, 36);
      NTEState_PageControl.Visible = true;
      // The test page is removed by reference, so a second call removes nothing more.
      NTEState_PageControl.TabPages.Remove(test_TabSheet);

      // The same two options are hidden on all three interval controls (Normal, Test and Emer).
      // That covers twelve TBR frames and three calMoving buttons.
      intervalState_PageControlNormal.TBR_Frame_LP0.tbrnever_RadioButton.Visible = false;
      intervalState_PageControlNormal.TBR_Frame_LP2.tbrnever_RadioButton.Visible = false;
      intervalState_PageControlNormal.TBR_Frame_Motion0.tbrnever_RadioButton.Visible = false;
      intervalState_PageControlNormal.TBR_Frame_Standard.tbrnever_RadioButton.Visible = false;
      intervalState_PageControlNormal.calMoving_RadioButton.Visible = false;
      intervalState_PageControlTest.TBR_Frame_LP0.tbrnever_RadioButton.Visible = false;
      intervalState_PageControlTest.TBR_Frame_LP2.tbrnever_RadioButton.Visible = false;
      intervalState_PageControlTest.TBR_Frame_Motion0.tbrnever_RadioButton.Visible = false;
      intervalState_PageControlTest.calMoving_RadioButton.Visible = false;
      intervalState_PageControlTest.TBR_Frame_Standard.tbrnever_RadioButton.Visible = false;
      intervalState_PageControlEmer.TBR_Frame_LP0.tbrnever_RadioButton.Visible = false;
      intervalState_PageControlEmer.TBR_Frame_LP2.tbrnever_RadioButton.Visible = false;
      intervalState_PageControlEmer.TBR_Frame_Motion0.tbrnever_RadioButton.Visible = false;
      intervalState_PageControlEmer.TBR_Frame_Standard.tbrnever_RadioButton.Visible = false;
      intervalState_PageControlEmer.calMoving_RadioButton.Visible = false;

      // Only Normal and Emer get new yes/no positions at x 80 and 161, while the Test control
      // keeps its existing positions.
      intervalState_PageControlNormal.calYes_RadioButton.Location = new Point(80, 2);
      intervalState_PageControlNormal.calNo_RadioButton.Location = new Point(161, 2);
      intervalState_PageControlEmer.calYes_RadioButton.Location = new Point(80, 2);
      intervalState_PageControlEmer.calNo_RadioButton.Location = new Point(161, 2);

      // The continuous button sits at (28, 28) in all twelve frames, the same spot
      // SP2to7_MODEM_SARLINK uses for tbrSec_Frame, where the never button is also hidden.
      intervalState_PageControlNormal.TBR_Frame_LP0.tbrContinuous_RadioButton.Location = new Point(28, 28);
      intervalState_PageControlNormal.TBR_Frame_LP2.tbrContinuous_RadioButton.Location = new Point(28, 28);
      intervalState_PageControlNormal.TBR_Frame_Motion0.tbrContinuous_RadioButton.Location = new Point(28, 28);
      intervalState_PageControlNormal.TBR_Frame_Standard.tbrContinuous_RadioButton.Location = new Point(28, 28);
      intervalState_PageControlTest.TBR_Frame_LP0.tbrContinuous_RadioButton.Location = new Point(28, 28);
      intervalState_PageControlTest.TBR_Frame_LP2.tbrContinuous_RadioButton.Location = new Point(28, 28);
      intervalState_PageControlTest.TBR_Frame_Motion0.tbrContinuous_RadioButton.Location = new Point(28, 28);
      intervalState_PageControlTest.TBR_Frame_Standard.tbrContinuous_RadioButton.Location = new Point(28, 28);
      intervalState_PageControlEmer.TBR_Frame_LP0.tbrContinuous_RadioButton.Location = new Point(28, 28);
      intervalState_PageControlEmer.TBR_Frame_LP2.tbrContinuous_RadioButton.Location = new Point(28, 28);
      intervalState_PageControlEmer.TBR_Frame_Motion0.tbrContinuous_RadioButton.Location = new Point(28, 28);
      intervalState_PageControlEmer.TBR_Frame_Standard.tbrContinuous_RadioButton.Location = new Point(28, 28);
      EmerReptCriPanel.Visible = false;
      LP_RMF_Panel.Visible = true;
      LP_RMF_Panel.Parent = Misc_Tab;
      LP_RMF_Panel.Location = new Point(3, 146);
      LP_RMF_Panel.Size = new Size(330, 36);
      rmf_ComboBox.Visible = false;
      // Clearing first keeps repeated calls from stacking duplicate entries. SelectedIndex = 0
      // then picks the first of the seven entries and would throw ArgumentOutOfRangeException on
      // an empty list.
      LP_RMF_ComboBox.Items.Clear();
      LP_RMF_ComboBox.Items.AddRange(new object[] { "Type 3 (A3LA Trackers)", "Type 4 (with DOPs)", "Type 5 (with Pins)", "PECOS 3", "PECOS 4", "Type 6", "10 Byte Ver 0" });
      LP_RMF_ComboBox.SelectedIndex = 0;
      LP_RMF_ComboBox.Location = new Point(142, 7);
      // Renaming by index happens before any removal, while indices 2, 3 and 4 still mean designer
      // pages. None of them is removed below, so the six survivors are designer pages 0, 2, 3, 4,
      // 8 and 13, with the renamed ones at positions 1 to 3.
      Configuration_TabControl.TabPages[2].Text = "Security";
      Configuration_TabControl.TabPages[3].Text = "Tracking";
      Configuration_TabControl.TabPages[4].Text = "Interface";
      // Pages are removed from the highest index down, so each removal leaves the lower indices
      // still to be removed unchanged. Removing in ascending order would shift the pages and take
      // the wrong ones. RemoveAt(15) needs all 16 pages, or it throws
      // ArgumentOutOfRangeException.
      Configuration_TabControl.TabPages.RemoveAt(15);
      Configuration_TabControl.TabPages.RemoveAt(14);
      Configuration_TabControl.TabPages.RemoveAt(12);
      Configuration_TabControl.TabPages.RemoveAt(11);
      Configuration_TabControl.TabPages.RemoveAt(10);
      Configuration_TabControl.TabPages.RemoveAt(9);
      Configuration_TabControl.TabPages.RemoveAt(7);
      Configuration_TabControl.TabPages.RemoveAt(6);
      Configuration_TabControl.TabPages.RemoveAt(5);
      Configuration_TabControl.TabPages.RemoveAt(1);
      // These panels stack at y 50, 90, 132 and 175. LEDMessage_Panel is placed and later shown,
      // but it is hidden again further down, and that last assignment decides its final state.
      LqiChyContrast_Panel.Location = new Point(3, 50);
      LEDSldisp_Panel.Location = new Point(3, 90);
      LEDAwkdisp_Panel.Location = new Point(3, 132);
      LEDMessage_Panel.Location = new Point(3, 175);
      // This needs at least one item in SaveAs_ComboBox, or ArgumentOutOfRangeException is thrown.
      SaveAs_ComboBox.SelectedIndex = 0;

      // ACL_Panel was hidden near the top of this method and is shown again here, so it ends up
      // visible on Icon_Tab. AclpinChange_Button was hidden by CommonDisable and is moved inside
      // ACL_Panel at x 246.
      ACL_Panel.Visible = true;
      ACL_Panel.Parent = Icon_Tab;
      ACL_Panel.Location = new Point(8, 6);
      ACL_Panel.Size = new Size(326, 35);
      AclPinText.Location = new Point(3, 9);
      AclPinText.Text = "ACL PIN";
      ACLPin_TextBox.Location = new Point(115, 5);
      AclpinChange_Button.Visible = true;
      AclpinChange_Button.Parent = ACL_Panel;
      AclpinChange_Button.Location = new Point(246, 4);

      // CommonDisable hides CPass_Panel and LockPin_Panel before this method runs, so they must be
      // shown again here. On Encryption_Tab they start at y 75, just under Encryption_Frame, which
      // spans y 8 to 68, followed by y 120 and 168.
      CPass_Panel.Visible = true;
      CPass_Panel.Parent = Encryption_Tab;
      CPass_Panel.Location = new Point(3, 75);
      LockPin_Panel.Visible = true;
      LockPin_Panel.Parent = Encryption_Tab;
      LockPin_Panel.Location = new Point(3, 120);
      LP_Password_Panel.Visible = true;
      LP_Password_Panel.Parent = Encryption_Tab;
      LP_Password_Panel.Location = new Point(3, 168);
      LP_Password_Panel.Size = new Size(326, 40);

      CheckboxIcon_Invisible();
      // NTEState_PageControl was made visible and lost its test page above. Here it moves into
      // Interval_Tab, so its Location is relative to that page.
      NTEState_PageControl.Parent = Interval_Tab;
      NTEState_PageControl.Location = new Point(16, 25);

      MailBxCk_Frame.Visible = false;
      // The frame version of the mailbox-check control is hidden and the panel version is shown at
      // y 55.
      MailBoxCk_Panel.Visible = true;
      MailBoxCk_Panel.Location = new Point(3, 55);

      //TimeFormat
      DateFormat_Panel.Visible = true;
      // On Display_Tab the order from the top is time zone at 175, time format at 218 and date
      // format at 260, with AudioMute_Panel at 300 and Mute_Panel at 385 below them.
      TimeFormat_Panel.Visible = true;
      TimeZone_Panel.Visible = true;
      DateFormat_Panel.Parent = Display_Tab;
      DateFormat_Panel.Location = new Point(3, 260);
      TimeFormat_Panel.Parent = Display_Tab;
      TimeFormat_Panel.Location = new Point(3, 218);
      TimeZone_Panel.Parent = Display_Tab;
      TimeZone_Panel.Location = new Point(3, 175);

      // Only the location changes; IridiumPanel keeps its current parent.
      IridiumPanel.Location = new Point(3, 100);

      //TRACKING
      Tracking_Panel.Parent = Misc_Tab;
      // Tracking_Panel sits at y 277 on Misc_Tab, between Datalog_Panel at 235 and BrevityPanel at
      // 319.
      Tracking_Panel.Location = new Point(3, 277);

      GpsAcc_Panel.Visible = false;

      //Brevity
      BrevityPanel.Visible = true;
      // BrevityPanel was hidden by CommonDisable and is reshown here, while SftKeyPanel stays
      // hidden.
      BrevityPanel.Parent = Misc_Tab;
      BrevityPanel.Location = new Point(3, 319);
      SftKeyPanel.Visible = false;

      Mute_Panel.Visible = true;
      Mute_Panel.Parent = Display_Tab;
      Mute_Panel.Location = new Point(3, 385);
      AudioMute_Panel.Visible = true;
      AudioMute_Panel.Parent = Display_Tab;
      AudioMute_Panel.Location = new Point(3, 300);

      //text box readonly
      CPassword_Edit.ReadOnly = true;
      // The three fields cannot be typed into directly. Nothing shown turns ReadOnly back off, so
      // it stays set after another layout runs.
      LockPin_Edit.ReadOnly = true;
      ACLPin_TextBox.ReadOnly = true;

      BIGR_Panel.Parent = Misc_Tab;
      // BIGR_ComboBox is hidden and BIGR_GSM_Panel is nested inside BIGR_Panel at x 121 in its
      // place. Its Location is therefore relative to BIGR_Panel.
      BIGR_Panel.Size = new Size(330, 36);
      BIGR_Panel.Location = new Point(3, 190);
      BIGR_ComboBox.Visible = false;
      BIGR_GSM_Panel.Visible = true;
      BIGR_GSM_Panel.Parent = BIGR_Panel;
      BIGR_GSM_Panel.Location = new Point(121, 6);

      SMSRU_Panel.Visible = false;
      Startup_Panel.Visible = false;

      LqiChyBckLight_Panel.Visible = true;
      LqiChyContrast_Panel.Visible = true;
      LEDSldisp_Panel.Visible = true;
      LEDAwkdisp_Panel.Visible = true;
      LEDMessage_Panel.Visible = true;
      Datalog_Panel.Visible = true;
      Datalog_Panel.Parent = Misc_Tab;
      Datalog_Panel.Location = new Point(3, 235);

      // Of the LED controls, only the backlight, contrast, sleep and awake rows stay visible for
      // this layout.
      LEDG_Panel.Visible = false;
      LEDI_Panel.Visible = false;
      LEDPA_Panel.Visible = false;
      LEDPS_Panel.Visible = false;
      LEDS_Panel.Visible = false;
      LEDES_Panel.Visible = false;
      PowerState_Panel.Visible = false;

      NTP_Panel.Visible = false;
      TTP_Panel.Visible = false;
      ETP_Panel.Visible = false;
      LogRptMax_Panel.Visible = false;
      SMSType_Panel.Visible = false;

      PhCode_numericUpDown.Visible = false;
      BaseStation_Panel.Visible = false;

      QFR_Panel.Visible = false;
      QRR_Panel.Visible = false;
      PUPT_Panel.Visible = false;
      PUPDTBR_Frame.Visible = false;
      // The sleep and awake rows use the same x positions, 137 and 205, so their Steady and Blink
      // buttons line up in columns.
      SteadySleepRadioButton.Location = new Point(137, 7);
      BlinkSleepRadioButton.Location = new Point(205, 7);
      SteadyAwakeRadioButton.Location = new Point(137, 7);
      BlinkAwakeRadioButton.Location = new Point(205, 7);
      // With the E rows and both row labels hidden, only the N asleep and awake rows remain in the
      // LED display area.
      E_AsleepPanel.Visible = false;
      E_AwakePanel.Visible = false;
      E_label.Visible = false;
      E_ALabel.Visible = false;
      N_label.Visible = false;
      N_ALabel.Visible = false;
      LEDMessage_Panel.Visible = false;
      // Encryption_Frame takes the top of Encryption_Tab at y 8 with height 60. The CPass, LockPin
      // and password panels below start from that.
      Encryption_Frame.Visible = true;
      Encryption_Frame.Parent = Encryption_Tab;
      Encryption_Frame.Location = new Point(3, 8);
      Encryption_Frame.Size = new Size(325, 60);
      encryptionStateP1_Label.Location = new Point(6, 9); ;
      encryptionStateP2_Label.Location = new Point(6, 30);
      Change_Button.Location = new Point(246, 6);
      Change_Button.Size = new Size(63, 23);


      CD_TextBox.Text = "Stream NMEA";
      // Clearing the items also clears the selection, and no SelectedIndex is set here afterwards.
      CD_ComboBox.Items.Clear();
      CD_ComboBox.Items.AddRange(new object[] { "Off", "On" });
      PNAV_Panel.Visible = false;
      ICV_Panel.Visible = false;
      PG_Panel.Location = new Point(3, 9);
      PG_Panel.Size = new Size(330, 280);
      // CommonDisable hid SaveAs_ComboBox, so it is reshown here, and BringToFront keeps it drawn
      // above overlapping siblings.
      SaveAs_ComboBox.Visible = true;
      SaveAs_ComboBox.Location = new Point(146, 678);
      Save_Button.TextAlign = ContentAlignment.MiddleRight;
      SaveAs_ComboBox.BringToFront();

      // The three buttons sit at y 465, just below the tab control, which spans y 15 to 450. Save
      // ends at x 245, before Close at 270.
      Config_Button.Location = new Point(50, 465);
      Save_Button.Location = new Point(140, 465);
      Close_Button.Location = new Point(270, 465);
      Config_Button.Size = new Size(75, 26);
      Save_Button.Size = new Size(105, 26);
      Close_Button.Size = new Size(75, 26);

      //allow resizing
      this.MinimumSize = new Size(435, 550);
      // changeFormForVersion sets the width to 409, but a MinimumSize width of 435 raises it to
      // 435. The height is then set to 550.
      this.Size = new Size(Size.Width, MinimumSize.Height);

      // Width is the client width minus 50, which leaves 25 on each side. With these anchors the
      // tab control grows with the form, and the buttons keep their distance from the bottom edge.
      Configuration_TabControl.Size = new Size(ClientSize.Width - Configuration_TabControl.Left * 2, 435);
      Configuration_TabControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
      Config_Button.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
      Save_Button.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
      Close_Button.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
    }
    /// <summary>
    /// Hides controls that only some layouts use. changeFormForVersion calls it before each layout
    /// method, so a layout that wants one of these controls must set Visible = true itself, as
    /// Design_SHOUT_ts_1_3_0 does for CPass_Panel, LockPin_Panel, BrevityPanel and others.
    /// </summary>
    private void CommonDisable()
    {
      SetallIcons_Button.Visible = false;
      SetnoneIcons_Button.Visible = false;
      SaveAs_ComboBox.Visible = false;
      CPass_Panel.Visible = false;
      LockPin_Panel.Visible = false;

      AclpinChange_Button.Visible = false;

      GpsAcc_Panel.Visible = false;
      BrevityPanel.Visible = false;
      SftKeyPanel.Visible = false;
      Mute_Panel.Visible = false;
      AudioMute_Panel.Visible = false;
      BlueTooth_Panel.Visible = false;
      MeshEnable_Panel.Visible = false;
      Map_Panel.Visible = false;
      ShockPanel.Visible = false;
      S_3Gpanel.Visible = false;
      GsmSim_Panel.Visible = false;
      TRKPS_Panel.Visible = false;
      STLAON_Panel.Visible = false;
      STLPM_Panel.Visible = false;

      GNS_Panel.Visible = false;
      ADC_Panel.Visible = false;
      ADCL_Panel.Visible = false;
      GPS_Panel.Visible = false;
      NOUPSD_RichTextBox.Visible = false;

      MSMCR_Panel.Visible = false;
      EEQR_Panel.Visible = false;
      MBXCHKE_Panel.Visible = false;

      OKAclPin_Button.Visible = false;
      LS_Panel.Visible = false;
      TBRSeconds_Panel.Visible = false;
      TTTKTSeconds_Panel.Visible = false;
      LEDAwkEmerdisp_Panel.Visible = false;
      COT_Panel.Visible = false;

      NAVS_Panel.Visible = false;

      label104.Visible = false;
      label105.Visible = false;
      intervalState_PageControlNormal.cal1StandardTssa.Visible = false;
      intervalState_PageControlNormal.TBR_Frame_Motion0Tssa.Visible = false;
      PANAV_CheckBox.Visible = false;
      PPVT_CheckBox.Visible = false;

      PwrAlwOn_Panel.Visible = false;

    }
    public void UpdateBtpowerFlag(bool bt)
    {
      // Only stores the flag; nothing in this method reapplies a layout.
      BTPowerWithTime = bt;
    }
    /// <summary>
    /// Rebuilds the form for the modem value in ModemVerToProcess. It restores the designer tab
    /// pages, resets the size, hides the common controls and then runs at most one layout method.
    /// </summary>
    public void changeFormForVersion(bool FromWindow)
    {
      // The first call takes a snapshot of the pages before any layout removes one. Every later
      // call restores that snapshot, so index-based removals in layouts always start from the same
      // set.
      if (designerTabPages == null)
      {
        designerTabPages = new List<TabPage>();
        foreach (TabPage page in Configuration_TabControl.TabPages)
          designerTabPages.Add(page);
      }
      else
      {
        // A layout applied again starts from the full page set, so fixed indices refer to the
        // designer pages.
        Configuration_TabControl.TabPages.Clear();
        Configuration_TabControl.TabPages.AddRange(designerTabPages.ToArray());
      }
      // MinimumSize is not reset here. After layout 29 has run, this 409 width is raised to 435 by
      // the minimum set there.
      Size = new Size(409, 760);

      CommonDisable();

      // Several modem values share a layout method. Values with no case, and the empty group at
      // the end, get only CommonDisable and the restored full page set.
      switch (ModemVerToProcess)
      {
        case 40:
          Design_SarLink();
          break;
        case 6:
          Design_SHOUT_1_0_0();
          break;
        case 11:
          Design_SHOUT_2_0_2();
          break;
        case 12:
          Design_SHOUT_Nano();
          break;
        case 16:
          Design_SHOUT_TS_1_0_0();
          break;
        case 22:
        case 38:
        case 49:
          Design_SHOUT_TS_2_0_0();
          break;

        case 33:
        case 37:
          Design_SHOUT_TS_2_0_0();
          break;

        case 41:
        case 42:
        case 43:
        case 46:
          Design_SHOUT_tssA_1_0_0();
          break;
        case 31:
          Design_SarLink();
          break;
        case 10:
          Design_A3LA_XGS();
          break;
        case 13:
          Design_9602_LP_1_2_0();
          break;
        case 15:
          Design_9602_LP_1_3_0_LP1_4_0();
          // Value 15 differs from 27 only by hiding PNAV_Panel after the shared layout has run.
          PNAV_Panel.Visible = false;
          break;
        case 27:
          Design_9602_LP_1_3_0_LP1_4_0();
          break;
        case 32:
          Design_9602_LP_1_3_0_LP1_4_0();
          // Value 32 adds the shock controls onto Motion_Tab after the shared layout.
          ShockPanel.Parent = Motion_Tab;
          ShockPanel.Visible = true;
          ShockPanel.Location = new Point(3, 190);
          Gpanel.Visible = false;
          G3panel.Visible = false;
          SDPanel.Visible = true;
          ShPanel.Visible = true;

          // The page set is then replaced outright by six pages in this order, so any page
          // removals done by the shared layout no longer matter.
          Configuration_TabControl.TabPages.Clear();
          Configuration_TabControl.TabPages.Add(Interval_Tab);
          Configuration_TabControl.TabPages.Add(Motion_Tab);
          Configuration_TabControl.TabPages.Add(Encryption_Tab);
          Configuration_TabControl.TabPages.Add(Misc_Tab);
          Configuration_TabControl.TabPages.Add(Tracking_Tab);
          Configuration_TabControl.TabPages.Add(PG_Tab);
          break;
        case 24:
          Design_9602_GSM_1_2_0();
          break;
        case 14:
          Design_9602_GSM_1_3_0();
          break;
        case 21:
          Design_Banshee();
          break;
        case 18:
          Design_SHOUT_GSM_1_0_0();
          break;
        case 23:
          Design_SHOUT_GSM_1_1_0();
          break;
        case 17:
          Design_9602_LP_2_0();
          break;
        case 30:
        case 45:
          Design_SHOUT_ns();
          break;
        case 50:
          Design_Hawkeye_6500();
          break;
        case 51:
          Design_Hawkeye_7500();
          break;
        case 48:
          Design_SHOUT_nano100();
          break;
        case 52:
          Design_SHOUT_nano200();
          break;
        case 28:
          Design_SHOUT_Nano_1_5_0();
          break;
        case 29:
          Design_SHOUT_ts_1_3_0();
          break;
        case 34:
        case 36:
          Design_9603_3G();
          break;
        case 35:
          Design_9603_RTL();
          break;
        case 47:
          Design_9603_AN();
          break;
        // These values select no layout method, so the form keeps the designer pages with
        // CommonDisable's hiding applied.
        case 7:
        case 8:
        case 9:
        case 19:
        case 20:
        case 25:
        case 26:
        case 39:
        case 44:
          break;
      }
    }
    private void SP2to7_MODEM_SARLINK()
    {
      // Removal by reference does not depend on page order, unlike the index-based RemoveAt calls
      // elsewhere.
      Configuration_TabControl.TabPages.Remove(Geofence_Tab);

      HideTabPage(intervalState_PageControlNormal.int_PageControl, intervalState_PageControlNormal.cal2LP_TabSheet);
      HideTabPage(intervalState_PageControlNormal.int_PageControl, intervalState_PageControlNormal.cal2Motion_TabSheet);
      HideTabPage(intervalState_PageControlNormal.int_PageControl, intervalState_PageControlNormal.cal0Motion_TabSheet);
      HideTabPage(intervalState_PageControlNormal.int_PageControl, intervalState_PageControlNormal.cal0LP_TabSheet);

      // The Normal interval control is shrunk to 315×295, and its inner page control is placed at
      // (9, 12) with size 292×235.
      intervalState_PageControlNormal.Location = new Point(9, 9);
      intervalState_PageControlNormal.Size = new Size(315, 295);
      intervalState_PageControlNormal.int_PageControl.Location = new Point(9, 12);
      intervalState_PageControlNormal.int_PageControl.Size = new Size(292, 235);

      UAIM_Panel.Visible = false;
      UAIM_Panel.Location = new Point(20, 18);

      DFR_Panel.Visible = true;
      DFR_Panel.Size = new Size(290, 27);
      DFR_Panel.Location = new Point(20, 268);

      DFRA_Panel.Visible = false;

      QFR_Panel.Visible = false;

      QRR_Panel.Visible = false;

      // tbrSec_Frame is reused as the link switch time setting. The never option is hidden, the
      // continuous option is relabelled "Off", and both spin edits step by 1.
      tbrSec_Frame.Visible = true;
      tbrSec_Frame.Size = new Size(348, 94);
      tbrSec_Frame.Location = new Point(2, 4);
      tbrSec_Frame.tbrnever_RadioButton.Visible = false;
      tbrSec_Frame.tbrContinuous_RadioButton.Text = "Off";
      tbrSec_Frame.tbrContinuous_RadioButton.Location = new Point(28, 28);
      tbrSec_Frame.tbrTitle_StaticText.Text = "Link Switch Time";
      tbrSec_Frame.tbrJustMinutes_CSpinEdit.Increment = 1;
      tbrSec_Frame.tbrMinutes_CSpinEdit.Increment = 1;

      Normal_Link_Frame.StrProfLknSwTime_Frame.Visible = false;

      // Normal_Link_Frame moves onto Link_Tab with no border. Its two inner panels get a Fixed3D
      // border and stack at y 2 and 43 within the frame.
      Normal_Link_Frame.Parent = Link_Tab;
      Normal_Link_Frame.Visible = true;
      Normal_Link_Frame.LinkA_Panel.Location = new Point(2, 2);
      Normal_Link_Frame.NormalLinkP_Panel.Location = new Point(2, 43);
      Normal_Link_Frame.Size = new Size(315, 190);
      Normal_Link_Frame.BorderStyle = BorderStyle.None;
      Normal_Link_Frame.Location = new Point(2, 150);
      Normal_Link_Frame.LinkA_Panel.Size = new Size(346, 35);
      Normal_Link_Frame.NormalLinkP_Panel.Size = new Size(346, 35);
      Normal_Link_Frame.LinkA_Panel.BorderStyle = BorderStyle.Fixed3D;
      Normal_Link_Frame.NormalLinkP_Panel.BorderStyle = BorderStyle.Fixed3D;

      LinkSigStrPanel.Visible = true;
      LinkSigStrPanel.Location = new Point(2, 110);
      LinkSigStrPanel.Size = new Size(347, 35);

      // BIGR_Panel is a shared control, so this (3, 54) and the (3, 190) in Design_SHOUT_ts_1_3_0
      // overwrite each other, and the last layout applied decides.
      BIGR_Panel.Location = new Point(3, 54);

      intervalState_PageControlNormal.msa_Panel.Visible = false;
      intervalState_PageControlNormal.msa_CheckBox.Visible = false;
      intervalState_PageControlNormal.motionSensorWait_Motion2.MSW_Panel.Visible = false;
      intervalState_PageControlNormal.motionSensorWait_Motion2.Visible = false;

      IridiumPanel.Visible = false;
      // SamePlaceSkipRep_Frame_In_Config moves onto Tracking_Tab at y 100, and BringToFront draws
      // it above any sibling it overlaps there.
      SamePlaceSkipRep_Frame_In_Config.Visible = true;
      SamePlaceSkipRep_Frame_In_Config.Parent = Tracking_Tab;
      SamePlaceSkipRep_Frame_In_Config.Location = new Point(3, 100);
      SamePlaceSkipRep_Frame_In_Config.Size = new Size(347, 121);
      SamePlaceSkipRep_Frame_In_Config.BringToFront();

    }
  }
}
