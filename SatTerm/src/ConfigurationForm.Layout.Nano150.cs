/*
 * Rearranges an already built configuration form into one fixed layout. A single method reads the
 * control fields declared here and hides the controls this layout does not use. It moves other
 * controls under new tab pages by setting Parent, gives them fixed pixel positions and sizes, and
 * fills a few combo boxes and captions. It creates no controls, so every field, and every nested
 * frame or button reached through the three interval page controls, must already exist. The form's
 * size, the tab area and the bottom buttons are set last, each computed from values assigned just
 * before it.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

using GuiComponents;
using Successful_Send_Required;


namespace SatTerm
{
  public partial class ConfigurationForm : System.Windows.Forms.Form
  {
    /// <summary>
    /// These are the controls the layout method works on. It only changes their visibility, parent,
    /// position, size, text and items and never assigns the fields, so each must hold a control
    /// before the method runs or a NullReferenceException results.
    /// </summary>
    public GuiComponents.MotionDetect_Frame motionDetect_Frame_InConfiguration;
    public Successful_Send_Required.SuccessfulSendReq_Frame successfulSendReq_Frame_InConfiguration;
    public System.Windows.Forms.Button Save_Button;
    public System.Windows.Forms.Button Close_Button;
    public GuiComponents.BufferSendReport_Frame BufferSendReport_Frame_InConfiguration;
    /// <summary>
    /// These form-level radio buttons are separate from the same-named ones inside each TBR frame.
    /// The layout method hides and moves the frames' own buttons, not these.
    /// </summary>
    public System.Windows.Forms.RadioButton tbrContinuous_RadioButton;
    public System.Windows.Forms.RadioButton tbrnever_RadioButton;
    public System.Windows.Forms.TabControl NTEState_PageControl;
    public System.Windows.Forms.TabPage normal_TabSheet;
    public System.Windows.Forms.TabPage emer_TabSheet;
    public GuiComponents.SignalingPin_Frame signalingPin_Frame_InConfiguration;
    public GuiComponents.TBR_Frame TBR_Frame_In_Config;
    public GuiComponents.TTKT_Frame TTKT_Frame_In_Config;

    private System.Windows.Forms.Panel IdentifierInReport_Frame;
    private System.Windows.Forms.Panel Encryption_Frame;
    public System.Windows.Forms.Button Change_Button;
    public System.Windows.Forms.Panel BIGR_Panel;
    public System.Windows.Forms.ComboBox BIGR_ComboBox;
    public System.Windows.Forms.Panel LP_RMF_Panel;
    public System.Windows.Forms.ComboBox rmf_ComboBox;
    public System.Windows.Forms.ComboBox LP_RMF_ComboBox;
    public System.Windows.Forms.Panel LP_TMD_Panel;
    public System.Windows.Forms.Panel ERF_Panel;
    public System.Windows.Forms.Panel LP_GAO_Panel;
    public System.Windows.Forms.Panel LP_StartUpMode_Panel;
    public System.Windows.Forms.Panel LP_Password_Panel;
    /// <summary>
    /// These form-level buttons are also separate from calYes_RadioButton and calNo_RadioButton on
    /// the interval page controls, which are the ones repositioned below.
    /// </summary>
    public System.Windows.Forms.RadioButton calYes_RadioButton;
    public System.Windows.Forms.RadioButton calNo_RadioButton;
    public System.Windows.Forms.Panel Cal_Panel;
    public System.Windows.Forms.TextBox encryptionStateP2_Label;
    public System.Windows.Forms.TextBox encryptionStateP1_Label;
    /// <summary>
    /// The interval page controls are Normal, Test and Emer. All three lose their tbrnever and
    /// calMoving buttons. Only Normal and Emer also get msa_Panel hidden, int_PageControl moved and
    /// their cal buttons moved, so Test keeps its designer layout for those.
    /// </summary>
    private IntervalState_PageControl intervalState_PageControlNormal;
    private IntervalState_PageControl intervalState_PageControlTest;
    private IntervalState_PageControl intervalState_PageControlEmer;
    private System.Windows.Forms.Panel SP_Panel;
    private System.Windows.Forms.TabPage PG_Tab;
    public TextBox CD_TextBox;
    private ComboBox CD_ComboBox;
    private Panel Datalog_Panel;
    public TabPage Display_Tab;
    private Panel LEDES_Panel;
    private Panel LEDS_Panel;
    private Panel LEDG_Panel;
    private Panel LEDI_Panel;
    private Panel LEDPA_Panel;
    private Panel LEDPS_Panel;
    private Panel LEDAwkdisp_Panel;
    public RadioButton BlinkAwakeRadioButton;
    public RadioButton SteadyAwakeRadioButton;
    public TextBox textBox14;
    private Panel LEDMessage_Panel;
    private Panel LEDSldisp_Panel;
    public RadioButton BlinkSleepRadioButton;
    public RadioButton SteadySleepRadioButton;
    public TextBox textBox16;
    public Panel LqiChyContrast_Panel;
    public TextBox textBox18;
    private Panel LqiChyBckLight_Panel;
    public TextBox textBox19;
    public TabPage Misc_Tab;
    private Panel PowerState_Panel;
    private Panel Startup_Panel;
    private Panel SMSRU_Panel;
    private Panel IridiumPanel;
    public TextBox textBox13;
    private Panel MailBoxCk_Panel;
    private Panel DateFormat_Panel;
    private Panel TimeFormat_Panel;
    public RadioButton HoursRadioButton;
    private Panel TimeZone_Panel;
    public TabPage Encryption_Tab;
    public TextBox encryptionDATAP2_Label;
    public TextBox encryptionDATAP1_Label;
    public TextBox encryptionSMSP2_Label;
    public TextBox encryptionSMSP1_Label;
    public TextBox encryptionSBDP2_Label;
    public TextBox encryptionSBDP1_Label;
    public TabPage Motion_Tab;
    public TabPage Interval_Tab;
    private NEState_PageControl_Frame NEState_PageControl_InConfig;
    public TabControl Configuration_TabControl;
    private Panel msbDuration_Panel;
    private Panel PT_Panel;
    private Panel SMSType_Panel;
    private NumericUpDown PhCode_numericUpDown;
    public Panel LogRptMax_Panel;
    private Panel ETP_Panel;
    private Panel TTP_Panel;
    private Panel NTP_Panel;
    public Panel QRR_Panel;
    private Panel QFR_Panel;
    public Button Config_Button;
    private Panel PUPT_Panel;
    private TBR_Frame PUPDTBR_Frame;
    private Panel BIGR_GSM_Panel;
    public TBR_Frame MailBxCk_Frame;
    private Label E_label;
    private Label N_label;
    private Label N_ALabel;
    private Label E_ALabel;
    private Panel E_AwakePanel;
    private Panel E_AsleepPanel;
    private Panel EmerReptCriPanel;
    private Panel EmerOutputPin_Panel;
    private Panel RmtUptTCk_Panel;
    private Panel MotionSenRpt_Panel;
    private Panel DFRA_Panel;
    private Panel DFR_Panel;
    private TabPage Icon_Tab;
    public Panel ACL_Panel;
    public TextBox ACLPin_TextBox;
    public RichTextBox AclPinText;
    public Button SetallIcons_Button;
    public Button SetnoneIcons_Button;
    /// <summary>
    /// GPS is an auto-property with no logic; the layout method does not read or set it.
    /// </summary>
    public string GPS { get; set; }
    private Panel Tracking_Panel;
    private Panel ManDown_Panel;
    public Panel UAIM_Panel;
    private Panel PG_Panel;
    private Panel ICV_Panel;
    private Panel PNAV_Panel;
    public Panel BaseStation_Panel;
    private Panel AltitudePanel;
    private ComboBox SaveAs_ComboBox;
    public TextBox CPassword_Edit;
    private Panel CPass_Panel;
    private Panel LockPin_Panel;
    public TextBox LockPin_Edit;
    private Button AclpinChange_Button;
    private Panel GpsAcc_Panel;
    private Panel BrevityPanel;
    private Panel SftKeyPanel;
    private Panel Mute_Panel;
    private Panel AudioMute_Panel;

    /// <summary>
    /// Precondition: the designer's controls exist and Configuration_TabControl still has at least
    /// five pages. The renames below index TabPages[2] through [4] before the pages are cleared.
    /// </summary>
    private void Design_SHOUT_Nano_1_5_0()
    {
      // Every tab page gets the system control colour, so all the tabs look the same whatever
      // colour the designer gave them.
      Interval_Tab.BackColor = SystemColors.Control;
      Motion_Tab.BackColor = SystemColors.Control;
      Encryption_Tab.BackColor = SystemColors.Control;
      Misc_Tab.BackColor = SystemColors.Control;
      Display_Tab.BackColor = SystemColors.Control;
      PG_Tab.BackColor = SystemColors.Control;
      Icon_Tab.BackColor = SystemColors.Control;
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
      textBox19.Text = "Backlight Timeout";
      textBox18.Text = "Contrast";
      textBox16.Text = "Tracking LED";
      textBox14.Text = "Emergency LED";
      textBox13.Text = "Include GPS";
      HoursRadioButton.Text = "24 Hr.";
      LP_StartUpMode_Panel.Visible = false;
      ((Control)TBR_Frame_In_Config).Visible = false;
      ((Control)TTKT_Frame_In_Config).Visible = false;
      Cal_Panel.Visible = false;
      ((Control)signalingPin_Frame_InConfiguration).Visible = false;
      IdentifierInReport_Frame.Visible = false;
      successfulSendReq_Frame_InConfiguration.Visible = false;
      ((Control)BufferSendReport_Frame_InConfiguration).Visible = false;
      ((Control)motionDetect_Frame_InConfiguration).Visible = false;
      EmerOutputPin_Panel.Visible = false;
      SP_Panel.Visible = false;
      PT_Panel.Visible = false;
      encryptionSBDP1_Label.Visible = false;
      encryptionSBDP2_Label.Visible = false;
      encryptionSMSP1_Label.Visible = false;
      encryptionSMSP2_Label.Visible = false;
      encryptionDATAP1_Label.Visible = false;
      encryptionDATAP2_Label.Visible = false;
      Configuration_TabControl.Visible = true;
      intervalState_PageControlNormal.msa_Panel.Visible = false;
      intervalState_PageControlEmer.msa_Panel.Visible = false;
      // Set location
      intervalState_PageControlNormal.int_PageControl.Location = new Point(0, 35);
      intervalState_PageControlEmer.int_PageControl.Location = new Point(0, 35);
      //ERF
      ERF_Panel.Visible = true;
      // Setting Parent moves the panel into Misc_Tab. The Location that follows is then measured
      // from Misc_Tab's top-left corner. With a height of 36 the panel covers y 9 to 45.
      ERF_Panel.Parent = Misc_Tab;
      ERF_Panel.Location = new Point(3, 9);
      ERF_Panel.Size = new Size(330, 36);
 
      // NTE tabs
      NTEState_PageControl.Visible = true;
      // Clearing and re-adding leaves exactly two pages, normal then emer. Any other page the
      // designer put here is dropped from this tab control.
      NTEState_PageControl.TabPages.Clear();
      NTEState_PageControl.TabPages.Add(normal_TabSheet);
      NTEState_PageControl.TabPages.Add(emer_TabSheet);

      // Four TBR frames on each of the three page controls lose their tbrnever button, twelve
      // buttons in all. Each page control's calMoving button is hidden as well.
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

      // These points are relative to each button's own parent. The Normal and Emer pairs get
      // identical coordinates, 81 pixels apart, at 80 and 161.
      intervalState_PageControlNormal.calYes_RadioButton.Location = new Point(80, 2);
      intervalState_PageControlNormal.calNo_RadioButton.Location = new Point(161, 2);
      intervalState_PageControlEmer.calYes_RadioButton.Location = new Point(80, 2);
      intervalState_PageControlEmer.calNo_RadioButton.Location = new Point(161, 2);
      // The same point, (28, 28), is applied to all twelve continuous buttons, so every TBR frame
      // shows that button in one spot.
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

      // Emergency Report Criteria
      EmerReptCriPanel.Visible = false;
      //LP_RMF
      LP_RMF_Panel.Visible = true;
      // The panel is placed on Misc_Tab at y 146. With a height of 36 it ends at 182, leaving an
      // 8-pixel gap above the BIGR panel placed at y 190.
      LP_RMF_Panel.Parent = Misc_Tab;
      LP_RMF_Panel.Location = new Point(3, 146);
      LP_RMF_Panel.Size = new Size(330, 36);
      // rmf_ComboBox is hidden and LP_RMF_ComboBox gets a fresh item list, so the old items are
      // discarded before the seven new entries are added.
      rmf_ComboBox.Visible = false;
      LP_RMF_ComboBox.Items.Clear();
      LP_RMF_ComboBox.Items.AddRange(new object[] {
                                                     "Type 3 (A3LA Trackers)",
                                                     "Type 4 (with DOPs)",
                                                     "Type 5 (with Pins)",
                                                     "PECOS 3",
                                                     "PECOS 4",
                                                     "Type 6","10 Byte Ver 0"});
      // This must follow AddRange, because setting SelectedIndex to 0 on an empty list throws.
      // Index 0 selects the first string added.
      LP_RMF_ComboBox.SelectedIndex = 0;
      LP_RMF_ComboBox.Location = new Point(142, 7);
      // Rename Tabs
      Configuration_TabControl.TabPages[2].Text = "Security";
      Configuration_TabControl.TabPages[3].Text = "Tracking";
      Configuration_TabControl.TabPages[4].Text = "Interface";

      // Six pages are re-added in this order, which fixes their tab order and their indices.
      // Interval_Tab becomes index 0, the page SelectTab(0) shows at the end.
      Configuration_TabControl.TabPages.Clear();
      Configuration_TabControl.TabPages.Add(Interval_Tab);
      Configuration_TabControl.TabPages.Add(Encryption_Tab);
      Configuration_TabControl.TabPages.Add(Misc_Tab);
      Configuration_TabControl.TabPages.Add(Display_Tab);
      Configuration_TabControl.TabPages.Add(PG_Tab);
      Configuration_TabControl.TabPages.Add(Icon_Tab);
      // For Display
      LqiChyContrast_Panel.Location = new Point(3, 50);
      LEDSldisp_Panel.Location = new Point(3, 90);
      LEDAwkdisp_Panel.Location = new Point(3, 132);
      LEDMessage_Panel.Location = new Point(3, 175);

      // This list is not filled here, so SaveAs_ComboBox must already hold at least one item or
      // this assignment throws ArgumentOutOfRangeException.
      SaveAs_ComboBox.SelectedIndex = 0;

      //ACL PIN
      ACL_Panel.Visible = true;
      // ACL_Panel moves to Icon_Tab at (8, 6) and is 326 by 35. The change button is reparented
      // into it at x 246, so it sits within the panel's right part.
      ACL_Panel.Parent = Icon_Tab;
      ACL_Panel.Location = new Point(8, 6);
      ACL_Panel.Size = new Size(326, 35);
      AclPinText.Location = new Point(3, 9);
      AclPinText.Text = "ACL PIN";
      ACLPin_TextBox.Location = new Point(115, 5);
      SftKeyPanel.Visible = true;
      Mute_Panel.Visible = true;
      AudioMute_Panel.Visible = true;
      AclpinChange_Button.Visible = true;
      AclpinChange_Button.Parent = ACL_Panel;
      AclpinChange_Button.Location = new Point(246, 4);
      
      CPass_Panel.Visible = true;
      // Encryption_Tab is stacked top to bottom. Encryption_Frame covers y 8 to 68, CPass sits at
      // 75, LockPin at 120, and LP_Password covers 168 to 208 with its 40-pixel height.
      CPass_Panel.Parent = Encryption_Tab;
      CPass_Panel.Location = new Point(3, 75);
      LockPin_Panel.Visible = true;
      LockPin_Panel.Parent = Encryption_Tab;
      LockPin_Panel.Location = new Point(3, 120);
      LP_Password_Panel.Visible = true;
      LP_Password_Panel.Parent = Encryption_Tab;
      LP_Password_Panel.Location = new Point(3, 168);
      LP_Password_Panel.Size = new Size(326, 40);
      // CheckboxIcon_Invisible is called midway through the method, so its effects land after the
      // ACL and encryption panels are placed and before the Interval_Tab and Display_Tab moves.
      CheckboxIcon_Invisible();
      // The NTE tab control, already cut to two pages, is moved onto Interval_Tab at (16, 25).
      NTEState_PageControl.Parent = Interval_Tab;
      NTEState_PageControl.Location = new Point(16, 25);
      ((Control)MailBxCk_Frame).Visible = false;
      MailBoxCk_Panel.Visible = true;
      MailBoxCk_Panel.Location = new Point(3, 55);
      DateFormat_Panel.Visible = true;
      TimeFormat_Panel.Visible = true;
      TimeZone_Panel.Visible = true;
      // These three panels are stacked upward on Display_Tab: TimeZone at 175, TimeFormat at 218
      // and DateFormat at 260. The soft-key and two mute panels follow below at 300, 365 and 405.
      DateFormat_Panel.Parent = Display_Tab;
      DateFormat_Panel.Location = new Point(3, 260);
      TimeFormat_Panel.Parent = Display_Tab;
      TimeFormat_Panel.Location = new Point(3, 218);
      TimeZone_Panel.Parent = Display_Tab;
      TimeZone_Panel.Location = new Point(3, 175);
      //Iridium Panel
      IridiumPanel.Location = new Point(3, 100);
      //Tracking Type Panel
      Tracking_Panel.Parent = Misc_Tab;
      Tracking_Panel.Location = new Point(3, 277);
      GpsAcc_Panel.Visible = true;
      GpsAcc_Panel.Parent = Misc_Tab;
      GpsAcc_Panel.Location = new Point(3, 319);
      BrevityPanel.Visible = true;
      BrevityPanel.Parent = Misc_Tab;
      BrevityPanel.Location = new Point(3, 360);
      SftKeyPanel.Parent = Display_Tab;
      SftKeyPanel.Location = new Point(3, 300);
      Mute_Panel.Parent = Display_Tab;
      Mute_Panel.Location = new Point(3, 365);
      AudioMute_Panel.Parent = Display_Tab;
      AudioMute_Panel.Location = new Point(3, 405);
      // Read-only boxes reject typing but still accept Text assigned from code, so these three
      // values can only change programmatically.
      CPassword_Edit.ReadOnly = true;
      LockPin_Edit.ReadOnly = true;
      ACLPin_TextBox.ReadOnly = true;

      //BIGR
      BIGR_Panel.Parent = Misc_Tab;
      BIGR_Panel.Size = new Size(330, 36);
      BIGR_Panel.Location = new Point(3, 190);
      BIGR_ComboBox.Visible = false;
      BIGR_GSM_Panel.Visible = true;
      BIGR_GSM_Panel.Parent = BIGR_Panel;
      BIGR_GSM_Panel.Location = new Point(121, 6);
      //SMSR&U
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
      ((Control)PUPDTBR_Frame).Visible = false;

      // Each sleep and awake pair gets the same coordinates inside its own parent, with steady at
      // x 137 and blink at x 205, 68 pixels apart.
      SteadySleepRadioButton.Location = new Point(137, 7);
      BlinkSleepRadioButton.Location = new Point(205, 7);
      SteadyAwakeRadioButton.Location = new Point(137, 7);
      BlinkAwakeRadioButton.Location = new Point(205, 7);
      E_AsleepPanel.Visible = false;
      E_AwakePanel.Visible = false;
      E_label.Visible = false;
      E_ALabel.Visible = false;
      N_label.Visible = false;
      N_ALabel.Visible = false;
      LEDMessage_Panel.Visible = false; 
      // Encryption
      Encryption_Frame.Visible = true;
      Encryption_Frame.Parent = Encryption_Tab;
      Encryption_Frame.Location = new Point(3, 8);
      Encryption_Frame.Size = new Size(325, 60);
      encryptionStateP1_Label.Location = new Point(6, 9);
      encryptionStateP2_Label.Location = new Point(6, 30);
      Change_Button.Location = new Point(246, 6);
      Change_Button.Size = new Size(63, 23);
      // CD_ComboBox gets two items and no SelectedIndex is set here. Clearing the items resets the
      // selection to -1, so nothing is selected until code or the user picks an entry.
      CD_TextBox.Text = "Stream NMEA";
      CD_ComboBox.Items.Clear();
      CD_ComboBox.Items.AddRange(new object[] {
                                                 "Off",
                                                 "On"});
      // PG_Panel is placed at (3, 9) in its existing parent and sized 330 by 280, while the PNAV
      // and ICV panels are hidden.
      PNAV_Panel.Visible = false;
      ICV_Panel.Visible = false;
      PG_Panel.Location = new Point(3, 9);
      PG_Panel.Size = new Size(330, 280);
      // The two icon buttons are placed at y 450, at x 25 and x 300, in their existing parents.
      SetallIcons_Button.Location = new Point(25, 450);
      SetnoneIcons_Button.Location = new Point(300, 450);
      SaveAs_ComboBox.Visible = true;
      // BringToFront raises the combo box to the top of its parent's z-order, so overlapping
      // sibling controls do not cover it.
      SaveAs_ComboBox.BringToFront();
      SaveAs_ComboBox.Location = new Point(146, 688);

      // Form & Controls
      Save_Button.TextAlign = ContentAlignment.MiddleRight;
      // The form height is set to the minimum height, 550, and the current width is kept.
      MinimumSize = new Size(435, 550);
      Size = new Size(Size.Width, this.MinimumSize.Height);
      Configuration_TabControl.Location = new Point(15, 15);
      // The width leaves the 15-pixel left margin on both sides. For example, a client width of
      // 419 gives 419 - 30 = 389. This depends on Location being set on the previous line; the 435
      // height places the tab area's bottom at y 450.
      Configuration_TabControl.Size = new Size(ClientSize.Width - Configuration_TabControl.Left * 2, 435);
      // Anchoring all four sides makes the tab area grow and shrink with the form while keeping
      // its margins.
      Configuration_TabControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left |
                                        AnchorStyles.Right;
      Configuration_TabControl.SelectTab(0);
      Config_Button.Size = new Size(75, 26);
      Save_Button.Size = new Size(105, 26);
      Close_Button.Size = new Size(75, 26);
      // The buttons span x 50 to 125, 140 to 245 and 270 to 345 at y 475. Their bottom-left anchor
      // keeps them at a fixed distance from the form's bottom edge when it is resized.
      Config_Button.Location = new Point(50, 475);
      Save_Button.Location = new Point(140, 475);
      Close_Button.Location = new Point(270, 475);
      Config_Button.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
      Save_Button.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
      Close_Button.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
    }
  }
}
