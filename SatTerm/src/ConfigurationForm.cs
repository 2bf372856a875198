/*
 * Reconfigures the already-built ConfigurationForm controls into one fixed layout: six tabs,
 * selected panels reparented onto them, many others hidden, and a few captions, ranges and list
 * items replaced. The method runs as a single ordered pass over shared form fields. Later
 * assignments override earlier ones, so for controls touched twice the final value is what shows.
 * A Location applies in the client coordinates of whichever parent the control has at that moment,
 * so reparenting comes before positioning.
 */
using GuiComponents;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SatTerm
{
    public partial class ConfigurationForm : Form
    {
        private void Design_SHOUT_TS_1_0_0()
        {

            // Giving every tab the system control color makes the tab pages match the panels that
            // get moved onto them.
            Interval_Tab.BackColor = SystemColors.Control;

            Motion_Tab.BackColor = SystemColors.Control;

            Encryption_Tab.BackColor = SystemColors.Control;

            Misc_Tab.BackColor = SystemColors.Control;

            Display_Tab.BackColor = SystemColors.Control;

            PG_Tab.BackColor = SystemColors.Control;

            msbDuration_Panel.Visible = false;

            IridiumPanel.Visible = true;

            NEState_PageControl_InConfig.Visible = false;

            LP_GAO_Panel.Visible = false;

            LP_TMD_Panel.Visible = false;

            BIGR_Panel.Visible = true;

            // These text boxes act as captions here, so overwriting their Text relabels the rows
            // beside them.
            textBox19.Text = "Backlight Timeout";

            textBox18.Text = "Contrast";

            textBox16.Text = "Tracking LED";

            textBox14.Text = "Emergency LED";

            textBox13.Text = "Include GPS";

            HoursRadioButton.Text = "24 Hr.";

            LP_StartUpMode_Panel.Visible = false;

            LP_Password_Panel.Visible = false;

            TBR_Frame_In_Config.Visible = false;

            TTKT_Frame_In_Config.Visible = false;

            Cal_Panel.Visible = false;

            signalingPin_Frame_InConfiguration.Visible = false;

            IdentifierInReport_Frame.Visible = false;

            successfulSendReq_Frame_InConfiguration.Visible = false;

            BufferSendReport_Frame_InConfiguration.Visible = false;

            // The frame itself is hidden, but two of its inner panels are reparented to Motion_Tab
            // below. Once moved, they leave the frame's control collection and no longer inherit
            // its hidden state.
            motionDetect_Frame_InConfiguration.Visible = false;

            EmerOutputPin_Panel.Visible = false;

            SP_Panel.Visible = false;

            PT_Panel.Visible = false;

            encryptionSBDP1_Label.Visible = false;

            encryptionSBDP2_Label.Visible = false;

            encryptionSMSP1_Label.Visible = false;

            encryptionSMSP2_Label.Visible = false;

            encryptionDATAP1_Label.Visible = false;

            encryptionDATAP2_Label.Visible = false;

            UAIM_Panel.Visible = false;

            ManDown_Panel.Visible = false;

            ACL_Panel.Visible = false;

            EmerReptCriPanel.Visible = false;

            Configuration_TabControl.Visible = true;

            motionDetect_Frame_InConfiguration.msBeginEnd_Panel.Parent = Motion_Tab;

            motionDetect_Frame_InConfiguration.msBeginEnd_Panel.Location = new Point(3, 50);

            motionDetect_Frame_InConfiguration.mse_Panel.Parent = Motion_Tab;

            motionDetect_Frame_InConfiguration.mse_Panel.Location = new Point(3, 109);

            motionDetect_Frame_InConfiguration.mse_Panel.Size = new Size(309, 45);

            ERF_Panel.Visible = true;

            ERF_Panel.Parent = Misc_Tab;

            ERF_Panel.Location = new Point(3, 9);

            ERF_Panel.Size = new Size(330, 36);

            // Clearing and re-adding leaves this page control with only the normal and emer pages,
            // in that order.
            NTEState_PageControl.Visible = true;

            NTEState_PageControl.TabPages.Clear();

            NTEState_PageControl.TabPages.Add(normal_TabSheet);

            NTEState_PageControl.TabPages.Add(emer_TabSheet);

            // The never option is hidden in all four frames of each of the three interval page
            // controls, which is twelve buttons in total.
            intervalState_PageControlNormal.TBR_Frame_LP0.tbrnever_RadioButton.Visible = false;

            intervalState_PageControlNormal.TBR_Frame_LP2.tbrnever_RadioButton.Visible = false;

            intervalState_PageControlNormal.TBR_Frame_Motion0.tbrnever_RadioButton.Visible = false;

            intervalState_PageControlNormal.TBR_Frame_Standard.tbrnever_RadioButton.Visible = false;

            intervalState_PageControlTest.TBR_Frame_LP0.tbrnever_RadioButton.Visible = false;

            intervalState_PageControlTest.TBR_Frame_LP2.tbrnever_RadioButton.Visible = false;

            intervalState_PageControlTest.TBR_Frame_Motion0.tbrnever_RadioButton.Visible = false;

            intervalState_PageControlTest.TBR_Frame_Standard.tbrnever_RadioButton.Visible = false;

            intervalState_PageControlEmer.TBR_Frame_LP0.tbrnever_RadioButton.Visible = false;

            intervalState_PageControlEmer.TBR_Frame_LP2.tbrnever_RadioButton.Visible = false;

            intervalState_PageControlEmer.TBR_Frame_Motion0.tbrnever_RadioButton.Visible = false;

            intervalState_PageControlEmer.TBR_Frame_Standard.tbrnever_RadioButton.Visible = false;

            // Each continuous button moves to (28, 28) in its own frame, the same offset
            // everywhere so the twelve frames stay alike.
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

            LP_RMF_Panel.Visible = true;

            // The parent is set before Location so that (3, 256) is measured inside Misc_Tab.
            LP_RMF_Panel.Parent = Misc_Tab;

            LP_RMF_Panel.Location = new Point(3, 256);

            LP_RMF_Panel.Size = new Size(330, 36);


            // rmf_ComboBox is hidden, and LP_RMF_ComboBox on the reparented panel carries the
            // selection instead.
            rmf_ComboBox.Visible = false;

            // Clearing first keeps the five entries from being appended a second time if this
            // method runs again.
            LP_RMF_ComboBox.Items.Clear();

            LP_RMF_ComboBox.Items.AddRange(new object[] { "Type 5 (with Pins)", "PECOS 3", "PECOS 4", "Type 6", "10 Byte Ver 0" });

            // Index 0 is only valid once the items are added, and it selects "Type 5 (with Pins)".
            // Setting it fires SelectedIndexChanged like a user choice.
            LP_RMF_ComboBox.SelectedIndex = 0;

            LP_RMF_ComboBox.Location = new Point(142, 7);

            // The tabs are rebuilt in a fixed order. SelectTab(0) at the end therefore lands on
            // Interval_Tab.
            Configuration_TabControl.TabPages.Clear();

            Configuration_TabControl.TabPages.Add(Interval_Tab);

            Configuration_TabControl.TabPages.Add(Motion_Tab);

            Configuration_TabControl.TabPages.Add(Encryption_Tab);

            Configuration_TabControl.TabPages.Add(Misc_Tab);

            Configuration_TabControl.TabPages.Add(Display_Tab);

            Configuration_TabControl.TabPages.Add(PG_Tab);

            DFR_Panel.Visible = false;

            DFRA_Panel.Visible = false;

            MotionSenRpt_Panel.Visible = false;

            RmtUptTCk_Panel.Visible = false;

            AltitudePanel.Visible = false;

            NTEState_PageControl.Parent = Interval_Tab;

            NTEState_PageControl.Location = new Point(16, 25);

            // On Misc_Tab the reparented 36-pixel-high panels sit at y = 9, 256 and 296, and
            // Datalog_Panel sits at 333.
            BIGR_Panel.Parent = Misc_Tab;

            BIGR_Panel.Size = new Size(330, 36);

            BIGR_Panel.Location = new Point(3, 296);

            // BIGR_GSM_Panel is nested into BIGR_Panel at (121, 6) and shown in place of the
            // hidden combo box.
            BIGR_ComboBox.Visible = false;

            BIGR_GSM_Panel.Visible = true;

            BIGR_GSM_Panel.Parent = BIGR_Panel;

            BIGR_GSM_Panel.Location = new Point(121, 6);

            TimeZone_Panel.Visible = true;

            TimeZone_Panel.Location = new Point(3, 49);

            TimeFormat_Panel.Visible = true;

            TimeFormat_Panel.Location = new Point(3, 90);

            DateFormat_Panel.Visible = true;

            DateFormat_Panel.Location = new Point(3, 130);

            MailBoxCk_Panel.Visible = true;

            MailBoxCk_Panel.Location = new Point(3, 170);

            // IridiumPanel was already made visible above, so this line only changes its position.
            IridiumPanel.Visible = true;

            IridiumPanel.Location = new Point(3, 215);

            Datalog_Panel.Parent = Misc_Tab;

            Datalog_Panel.Visible = true;

            Datalog_Panel.Location = new Point(3, 333);

            SamePlaceSkipRep_Frame_In_Config.Visible = false;

            MailBxCk_Frame.Visible = false;

            SMSRU_Panel.Visible = false;

            Startup_Panel.Visible = false;

            E_AsleepPanel.Visible = false;

            E_AwakePanel.Visible = false;

            E_label.Visible = false;

            N_label.Visible = false;

            E_ALabel.Visible = false;

            N_ALabel.Visible = false;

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

            PowerState_Panel.Visible = false;

            // The Sleep and Awake button pairs get identical coordinates. Each pair is positioned
            // relative to its own parent.
            SteadySleepRadioButton.Location = new Point(137, 7);

            BlinkSleepRadioButton.Location = new Point(205, 7);

            SteadyAwakeRadioButton.Location = new Point(137, 7);

            BlinkAwakeRadioButton.Location = new Point(205, 7);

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

            // LEDMessage_Panel was made visible earlier in this method. This later assignment is
            // the one that holds, so it ends up hidden.
            LEDMessage_Panel.Visible = false;

            // Minimum is set before Maximum, and the NumericUpDown clamps its current Value into
            // 0–100. The caption in textBox17 is kept in step with that range by hand.
            LCCNumericUpDown.Minimum = 0;

            LCCNumericUpDown.Maximum = 100;

            textBox17.Text = "(0-100)";

            // The range 0–1440 is mirrored in the textBox12 caption. If either number changes,
            // both must be updated.
            MBXCHK_numericupdown.Minimum = 0;

            MBXCHK_numericupdown.Maximum = 1440;

            textBox12.Text = "(0-1440)";

            Encryption_Frame.Visible = true;

            Encryption_Frame.Parent = Encryption_Tab;

            Encryption_Frame.Location = new Point(3, 50);

            Encryption_Frame.Size = new Size(330, 60);

            // Stacking the two state labels 21 pixels apart, with Change_Button to their right,
            // keeps them inside the 60-pixel-high Encryption_Frame.
            encryptionStateP1_Label.Location = new Point(6, 9);

            encryptionStateP2_Label.Location = new Point(6, 30);

            Change_Button.Location = new Point(255, 12);

            PNAV_Panel.Visible = false;

            ICV_Panel.Visible = false;

            PG_Panel.Location = new Point(3, 9);

            PG_Panel.Size = new Size(325, 280);

            // MinimumSize must be set before Size. Otherwise a smaller requested size would be
            // clamped against the old minimum. The next line keeps the current width and sets the
            // height to exactly 500.
            MinimumSize = new Size(410, 500);

            Size = new Size(Size.Width, MinimumSize.Height);

            Configuration_TabControl.Location = new Point(15, 15);

            // The width leaves an equal 15-pixel margin on both sides. For example, a client width
            // of 394 gives 394 − 15·2 = 364. The height of 400 from y = 15 ends at 415, just above
            // the button row at 425.
            Configuration_TabControl.Size = new Size(ClientSize.Width - Configuration_TabControl.Left * 2, 400);

            // Anchor records the distances to each edge from the current bounds. It is set after
            // sizing so the tab control stretches with the form from this layout.
            Configuration_TabControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;

            Configuration_TabControl.SelectTab(0);

            // The three buttons are spaced 110 pixels apart. Anchoring them bottom-left keeps them
            // below the tab control when the form is resized.
            Config_Button.Location = new Point(50, 425);

            Save_Button.Location = new Point(160, 425);

            Close_Button.Location = new Point(270, 425);

            Config_Button.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;

            Save_Button.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;

            Close_Button.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        }
    }
}
