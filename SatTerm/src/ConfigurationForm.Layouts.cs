using System.Drawing;
using System.Windows.Forms;

namespace SatTerm
{
    public partial class ConfigurationForm : Form
    {
        /// <summary>
        /// Window for the models whose settings are laid out per profile type. Profile Type and
        /// Stored Profile sit at the top, the tab control below them. Which tabs and panels show is
        /// left to the profile layouts (ChangeforSP0and1, ChangeforSP2to7 and the Other_MODEM_*
        /// methods) that choosing a profile type runs; loading the modem's values selects the
        /// general profile first. "Other" is offered only when the model has settings outside the
        /// general and tracking profiles.
        /// </summary>
        private void Design_ProfileWindow(bool otherProfile)
        {
            Interval_Tab.BackColor = SystemColors.Control;
            Motion_Tab.BackColor = SystemColors.Control;
            Encryption_Tab.BackColor = SystemColors.Control;
            Misc_Tab.BackColor = SystemColors.Control;
            Display_Tab.BackColor = SystemColors.Control;
            Tracking_Tab.BackColor = SystemColors.Control;
            PG_Tab.BackColor = SystemColors.Control;
            IO_Tab.BackColor = SystemColors.Control;
            Geofence_Tab.BackColor = SystemColors.Control;
            Link_Tab.BackColor = SystemColors.Control;
            GSM_Tab.BackColor = SystemColors.Control;
            PKTS_Tab.BackColor = SystemColors.Control;
            Icon_Tab.BackColor = SystemColors.Control;
            AltM_Tab.BackColor = SystemColors.Control;

            NEState_PageControl_InConfig.Visible = false;
            STL_Activation_Panel.Visible = false;

            PT_Panel.Visible = true;
            PT_Panel.Location = new Point(15, 7);
            SP_Panel.Visible = true;
            SP_Panel.Location = new Point(220, 7);
            if (!otherProfile)
            {
                ProfileType_Combobox.Items.Remove("Other");
            }

            // Form & Controls
            MinimumSize = new Size(409, 560);
            Size = new Size(Size.Width, MinimumSize.Height);
            Configuration_TabControl.Visible = true;
            // The tab control starts below the profile panels (y 7 to 47) and ends at 445, above
            // the Set All / Set None buttons that the profile layouts put at y 450.
            Configuration_TabControl.Location = new Point(15, 55);
            Configuration_TabControl.Size = new Size(ClientSize.Width - Configuration_TabControl.Left * 2, 390);
            Configuration_TabControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;

            Config_Button.Location = new Point(50, 485);
            Save_Button.Location = new Point(160, 485);
            Close_Button.Location = new Point(270, 485);
            Config_Button.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            Save_Button.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            Close_Button.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        }

        /// <summary>
        /// ModemVer 40 (ALTM Gen2 / Sand Dollar) and 31 (SARLink). The Sand Dollar keeps no settings
        /// outside its general and tracking profiles, so it gets no "Other" choice.
        /// </summary>
        private void Design_SarLink()
        {
            Design_ProfileWindow(ModemVerToProcess != 40);
        }

        /// <summary>
        /// SHOUT ts V2_0, SHOUT mcc, SHOUT 3G, SHOUT ts one and ts 1S (ModemVer 22, 49, 38, 33, 37).
        /// </summary>
        private void Design_SHOUT_TS_2_0_0()
        {
            Design_ProfileWindow(true);
        }

        /// <summary>
        /// SHOUT tssA, tsMA, tsA and tsM (ModemVer 41, 42, 43, 46).
        /// </summary>
        private void Design_SHOUT_tssA_1_0_0()
        {
            Design_ProfileWindow(true);
        }

        /// <summary>
        /// 9602-GSM V1_2 (ModemVer 24).
        /// </summary>
        private void Design_9602_GSM_1_2_0()
        {
            Design_ProfileWindow(true);
        }

        /// <summary>
        /// 9602-GSM V1_3 (ModemVer 14).
        /// </summary>
        private void Design_9602_GSM_1_3_0()
        {
            Design_ProfileWindow(true);
        }

        /// <summary>
        /// Banshee V1_3 (ModemVer 21).
        /// </summary>
        private void Design_Banshee()
        {
            Design_ProfileWindow(true);
        }

        /// <summary>
        /// SHOUT gsm V1_0 (ModemVer 18).
        /// </summary>
        private void Design_SHOUT_GSM_1_0_0()
        {
            Design_ProfileWindow(true);
        }

        /// <summary>
        /// SHOUT gsm V1_1 (ModemVer 23).
        /// </summary>
        private void Design_SHOUT_GSM_1_1_0()
        {
            Design_ProfileWindow(true);
        }

        /// <summary>
        /// 9602-LP V2_0 (ModemVer 17).
        /// </summary>
        private void Design_9602_LP_2_0()
        {
            Design_ProfileWindow(true);
        }

        /// <summary>
        /// SHOUT ns V1_0 / 9603-AB and SHOUT ns V1_1 (ModemVer 30, 45).
        /// </summary>
        private void Design_SHOUT_ns()
        {
            Design_ProfileWindow(true);
        }

        /// <summary>
        /// Hawkeye 6500 (ModemVer 50).
        /// </summary>
        private void Design_Hawkeye_6500()
        {
            Design_ProfileWindow(true);
        }

        /// <summary>
        /// Hawkeye 7500 (ModemVer 51).
        /// </summary>
        private void Design_Hawkeye_7500()
        {
            Design_ProfileWindow(true);
        }

        /// <summary>
        /// SHOUT nano 100 (ModemVer 48).
        /// </summary>
        private void Design_SHOUT_nano100()
        {
            Design_ProfileWindow(true);
        }

        /// <summary>
        /// SHOUT nano 200 (ModemVer 52).
        /// </summary>
        private void Design_SHOUT_nano200()
        {
            Design_ProfileWindow(true);
        }

        /// <summary>
        /// Banshee 3G and 9603 3G (ModemVer 34, 36).
        /// </summary>
        private void Design_9603_3G()
        {
            Design_ProfileWindow(true);
            Design_Wide3GPins();
        }

        /// <summary>
        /// 9603-RTL (ModemVer 35).
        /// </summary>
        private void Design_9603_RTL()
        {
            Design_ProfileWindow(true);
            Design_Wide3GPins();
        }

        /// <summary>
        /// 9603-AN (ModemVer 47).
        /// </summary>
        private void Design_9603_AN()
        {
            Design_ProfileWindow(true);
            Design_Wide3GPins();
        }

        /// <summary>
        /// The 3G I/O pin panels (S_3Gpanel) are 414 wide, wider than the 347-wide rows of the other
        /// tabs, so the window is widened for the models that use them. The tab control follows
        /// through its anchors.
        /// </summary>
        private void Design_Wide3GPins()
        {
            MinimumSize = new Size(490, MinimumSize.Height);
            Size = MinimumSize;
        }

        /// <summary>
        /// SHOUT V1_0 (ModemVer 6). No settings code of its own exists for it; it uses the SHOUT
        /// V2_0 window.
        /// </summary>
        private void Design_SHOUT_1_0_0()
        {
            Design_SHOUT_2_0_2();
        }

        /// <summary>
        /// A3LA-XGS (ModemVer 10). Its report interval, interval while tracking and callable setting
        /// use the form's own TBR_Frame_In_Config, TTKT_Frame_In_Config and Cal_Panel (see TBRNormal,
        /// TTKTNormal and CallableNormal), which go onto the Interval tab. The encryption tab shows
        /// the per-service (SBD, SMS, data) encryption states as well.
        /// </summary>
        private void Design_A3LA_XGS()
        {
            Interval_Tab.BackColor = SystemColors.Control;
            Encryption_Tab.BackColor = SystemColors.Control;
            PG_Tab.BackColor = SystemColors.Control;

            NTEState_PageControl.Visible = false;
            NEState_PageControl_InConfig.Visible = false;
            LP_GAO_Panel.Visible = false;
            LP_TMD_Panel.Visible = false;
            BIGR_Panel.Visible = false;
            LP_RMF_Panel.Visible = false;
            ERF_Panel.Visible = false;
            LP_StartUpMode_Panel.Visible = false;
            STL_Activation_Panel.Visible = false;
            LP_Password_Panel.Visible = false;
            signalingPin_Frame_InConfiguration.Visible = false;
            IdentifierInReport_Frame.Visible = false;
            successfulSendReq_Frame_InConfiguration.Visible = false;
            BufferSendReport_Frame_InConfiguration.Visible = false;
            motionDetect_Frame_InConfiguration.Visible = false;
            SP_Panel.Visible = false;
            PT_Panel.Visible = false;

            UAIM_Panel.Visible = false;
            DFR_Panel.Visible = false;
            DFRA_Panel.Visible = false;

            TBR_Frame_In_Config.Visible = true;
            TBR_Frame_In_Config.Parent = Interval_Tab;
            TBR_Frame_In_Config.Location = new Point(3, 9);
            TTKT_Frame_In_Config.Visible = true;
            TTKT_Frame_In_Config.Parent = Interval_Tab;
            TTKT_Frame_In_Config.Location = new Point(3, 107);
            Cal_Panel.Visible = true;
            Cal_Panel.Parent = Interval_Tab;
            Cal_Panel.Location = new Point(3, 205);
            Cal_Panel.Size = new Size(276, 27);

            Encryption_Frame.Visible = true;
            Encryption_Frame.Parent = Encryption_Tab;
            Encryption_Frame.Location = new Point(3, 9);
            Encryption_Frame.Size = new Size(330, 60);
            encryptionStateP1_Label.Location = new Point(6, 9);
            encryptionStateP2_Label.Location = new Point(6, 30);
            Change_Button.Location = new Point(255, 12);
            encryptionSBDP1_Label.Visible = true;
            encryptionSBDP2_Label.Visible = true;
            encryptionSMSP1_Label.Visible = true;
            encryptionSMSP2_Label.Visible = true;
            encryptionDATAP1_Label.Visible = true;
            encryptionDATAP2_Label.Visible = true;
            ShockPanel.Visible = false;

            PNAV_Panel.Visible = false;
            ICV_Panel.Visible = false;
            PG_Panel.Location = new Point(3, 9);
            PG_Panel.Size = new Size(330, 280);

            Configuration_TabControl.TabPages.Clear();
            Configuration_TabControl.TabPages.Add(Interval_Tab);
            Configuration_TabControl.TabPages.Add(Encryption_Tab);
            Configuration_TabControl.TabPages.Add(PG_Tab);

            MinimumSize = new Size(400, 500);
            Size = new Size(Size.Width, MinimumSize.Height);
            Configuration_TabControl.Visible = true;
            Configuration_TabControl.Location = new Point(15, 15);
            Configuration_TabControl.Size = new Size(ClientSize.Width - Configuration_TabControl.Left * 2, 395);
            Configuration_TabControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            Configuration_TabControl.SelectTab(0);

            Config_Button.Location = new Point(50, 425);
            Save_Button.Location = new Point(160, 425);
            Close_Button.Location = new Point(270, 425);
            Config_Button.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            Save_Button.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            Close_Button.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        }

        /// <summary>
        /// 9602-LP V1_2 (ModemVer 13). Besides the common LP window it has the emergency switch
        /// type (^EST) at the top of the I/O tab, with the S0 to S3 pins below it.
        /// </summary>
        private void Design_9602_LP_1_2_0()
        {
            Design_9602_LP();

            EmerSw_Panel.Visible = true;
            EmerSw_Panel.Location = new Point(3, 13);
            S0_Panel.Location = new Point(3, 57);
            S1_Panel.Location = new Point(3, 140);
            S2_Panel.Location = new Point(3, 224);
            S3_Panel.Location = new Point(3, 309);

            PNAV_Panel.Visible = false;
            PG_Panel.Location = new Point(3, 9);
        }

        /// <summary>
        /// 9602-LP V1_3 and V1_4, and 9602-SD V1_0 (ModemVer 15, 27, 32). V1_4 adds the navigation
        /// mode (+PNAV) above the position settings; changeFormForVersion hides it again for V1_3
        /// and rebuilds the tab list and shows the shock settings for the SD.
        /// </summary>
        private void Design_9602_LP_1_3_0_LP1_4_0()
        {
            Design_9602_LP();

            EmerSw_Panel.Visible = false;
            S0_Panel.Location = new Point(3, 13);
            S1_Panel.Location = new Point(3, 97);
            S2_Panel.Location = new Point(3, 181);
            S3_Panel.Location = new Point(3, 265);

            PNAV_Panel.Visible = true;
            PNAV_Panel.Location = new Point(3, 9);
            PNAV_Panel.Size = new Size(330, 43);
            PG_Panel.Location = new Point(3, 58);
        }

        /// <summary>
        /// The window shared by the 9602-LP models (Modem_LP's settings): report intervals and
        /// callable per state (Normal, Test, Emergency), motion begin/end, the LP report options
        /// (GPS always on, start-up mode, report flood, remote message format, send startup
        /// information, initial power state, blocked reports, data log, test report flood,
        /// same-place skipping), remote update password, identifier, LED, position reporting and
        /// the S0 to S3 pins.
        /// </summary>
        private void Design_9602_LP()
        {
            Interval_Tab.BackColor = SystemColors.Control;
            Motion_Tab.BackColor = SystemColors.Control;
            Encryption_Tab.BackColor = SystemColors.Control;
            Misc_Tab.BackColor = SystemColors.Control;
            Display_Tab.BackColor = SystemColors.Control;
            Tracking_Tab.BackColor = SystemColors.Control;
            PG_Tab.BackColor = SystemColors.Control;
            IO_Tab.BackColor = SystemColors.Control;

            NEState_PageControl_InConfig.Visible = false;
            TBR_Frame_In_Config.Visible = false;
            TTKT_Frame_In_Config.Visible = false;
            Cal_Panel.Visible = false;
            LP_TMD_Panel.Visible = false;
            STL_Activation_Panel.Visible = false;
            successfulSendReq_Frame_InConfiguration.Visible = false;
            BufferSendReport_Frame_InConfiguration.Visible = false;
            signalingPin_Frame_InConfiguration.Visible = false;
            SP_Panel.Visible = false;
            PT_Panel.Visible = false;
            encryptionSBDP1_Label.Visible = false;
            encryptionSBDP2_Label.Visible = false;
            encryptionSMSP1_Label.Visible = false;
            encryptionSMSP2_Label.Visible = false;
            encryptionDATAP1_Label.Visible = false;
            encryptionDATAP2_Label.Visible = false;
            ACL_Panel.Visible = false;
            UAIM_Panel.Visible = false;
            DFR_Panel.Visible = false;
            DFRA_Panel.Visible = false;
            ManDown_Panel.Visible = false;
            MotionSenRpt_Panel.Visible = false;
            msbDuration_Panel.Visible = false;

            // Interval: all three states, each with its callable and motion choices.
            NTEState_PageControl.Visible = true;
            NTEState_PageControl.Parent = Interval_Tab;
            NTEState_PageControl.Location = new Point(9, 9);

            // Motion begin and end
            motionDetect_Frame_InConfiguration.Visible = true;
            motionDetect_Frame_InConfiguration.Parent = Motion_Tab;
            motionDetect_Frame_InConfiguration.Location = new Point(3, 9);
            motionDetect_Frame_InConfiguration.Size = new Size(347, 124);

            // Encryption
            Encryption_Frame.Visible = true;
            Encryption_Frame.Parent = Encryption_Tab;
            Encryption_Frame.Location = new Point(3, 9);
            Encryption_Frame.Size = new Size(347, 60);
            encryptionStateP1_Label.Location = new Point(6, 9);
            encryptionStateP2_Label.Location = new Point(6, 30);
            Change_Button.Location = new Point(255, 12);

            // Misc: rows stack down from y 9.
            Misc_Tab.AutoScroll = true;
            TimeZone_Panel.Visible = false;
            TimeFormat_Panel.Visible = false;
            DateFormat_Panel.Visible = false;
            MailBoxCk_Panel.Visible = false;
            IridiumPanel.Visible = false;
            SMSRU_Panel.Visible = false;
            NTP_Panel.Visible = false;
            TTP_Panel.Visible = false;
            ETP_Panel.Visible = false;
            PUPT_Panel.Visible = false;
            PUPDTBR_Frame.Visible = false;
            EmerReptCriPanel.Visible = false;
            RmtUptTCk_Panel.Visible = false;
            BaseStation_Panel.Visible = false;
            AltitudePanel.Visible = false;
            BTPASS_Panel.Visible = false;
            AclpinChange_Button.Visible = false;

            LP_Password_Panel.Visible = true;
            LP_Password_Panel.Parent = Misc_Tab;
            LP_Password_Panel.Location = new Point(3, 9);
            LP_Password_Panel.Size = new Size(347, 36);
            RUP_Text_Title.Location = new Point(5, 3);
            RUP_Edit.Location = new Point(149, 9);

            IdentifierInReport_Frame.Visible = true;
            IdentifierInReport_Frame.Parent = Misc_Tab;
            IdentifierInReport_Frame.Location = new Point(3, 53);
            IdentifierInReport_Frame.Size = new Size(347, 124);
            ID_Radiogroup_Panel.Location = new Point(5, 23);
            ID_Radiogroup_Panel.BorderStyle = BorderStyle.None;
            IDChar_Panel.Location = new Point(5, 70);
            IDChar_Panel.BorderStyle = BorderStyle.None;

            LP_GAO_Panel.Visible = true;
            LP_GAO_Panel.Parent = Misc_Tab;
            LP_GAO_Panel.Location = new Point(3, 185);
            LP_GAO_Panel.Size = new Size(347, 36);
            LP_GAO_Radio_Yes.Location = new Point(132, 5);
            LP_GAO_Radio_No.Location = new Point(220, 5);

            LP_StartUpMode_Panel.Visible = true;
            LP_StartUpMode_Panel.Parent = Misc_Tab;
            LP_StartUpMode_Panel.Location = new Point(3, 225);
            LP_StartUpMode_Panel.Size = new Size(347, 36);
            StartUpMode_Radio_Command.Location = new Point(132, 10);
            StartUpMode_Radio_Tracking.Location = new Point(220, 10);

            ERF_Panel.Visible = true;
            ERF_Panel.Parent = Misc_Tab;
            ERF_Panel.Location = new Point(3, 265);
            ERF_Panel.Size = new Size(347, 36);

            LP_RMF_Panel.Visible = true;
            LP_RMF_Panel.Parent = Misc_Tab;
            LP_RMF_Panel.Location = new Point(3, 305);
            LP_RMF_Panel.Size = new Size(347, 41);

            // Send startup information (^SSI) and initial power state (^IPS)
            Startup_Panel.Visible = true;
            Startup_Panel.Location = new Point(3, 350);
            Startup_Panel.Size = new Size(347, 37);
            StartInfoYes_RadioButton.Location = new Point(148, 10);
            StartInfoNo_RadioButton.Location = new Point(232, 10);
            PowerState_Panel.Visible = true;
            PowerState_Panel.Location = new Point(3, 392);
            PowerState_Panel.Size = new Size(347, 37);
            PowerstateOn_RadioButton.Location = new Point(148, 10);
            PowerstateOff_RadioButton.Location = new Point(232, 10);

            // Tracking
            Tracking_Tab.AutoScroll = true;
            Trkm_Panel.Visible = false;
            SMSD_Panel.Visible = false;
            DCD_Panel.Visible = false;
            SMSVP_Panel.Visible = false;
            SMSType_Panel.Visible = false;
            PhCode_numericUpDown.Visible = false;
            LogRptMax_Panel.Visible = false;
            SMSII_Panel.Visible = false;
            QFR_Panel.Visible = false;
            QRR_Panel.Visible = false;
            BIGR_GSM_Panel.Visible = false;

            BIGR_Panel.Visible = true;
            BIGR_Panel.Parent = Tracking_Tab;
            BIGR_Panel.Location = new Point(3, 9);
            BIGR_Panel.Size = new Size(347, 38);
            BIGR_ComboBox.Visible = true;

            Datalog_Panel.Visible = true;
            Datalog_Panel.Location = new Point(3, 53);
            Datalog_Panel.Size = new Size(347, 37);

            TRF_Panel.Visible = true;
            TRF_Panel.Location = new Point(3, 96);
            TRF_Panel.Size = new Size(347, 36);

            SamePlaceSkipRep_Frame_In_Config.Visible = true;
            SamePlaceSkipRep_Frame_In_Config.Location = new Point(3, 138);
            SamePlaceSkipRep_Frame_In_Config.Size = new Size(347, 121);

            // LED
            LqiChyBckLight_Panel.Visible = false;
            LqiChyContrast_Panel.Visible = false;
            LEDSldisp_Panel.Visible = false;
            LEDAwkdisp_Panel.Visible = false;
            LEDMessage_Panel.Visible = false;
            LEDG_Panel.Visible = false;
            LEDI_Panel.Visible = false;
            LEDPA_Panel.Visible = false;
            LEDPS_Panel.Visible = false;
            LEDES_Panel.Visible = false;
            E_AsleepPanel.Visible = false;
            E_AwakePanel.Visible = false;
            E_label.Visible = false;
            N_label.Visible = false;
            E_ALabel.Visible = false;
            N_ALabel.Visible = false;
            MailBxCk_Frame.Visible = false;
            LEDS_Panel.Visible = true;
            LEDS_Panel.Location = new Point(3, 9);
            LEDS_Panel.Size = new Size(347, 36);
            Display_Tab.Text = "LED";

            // Position reporting
            ICV_Panel.Visible = false;
            PG_Panel.Visible = true;
            PG_Panel.Size = new Size(347, 280);

            // I/O pins
            EmerOutputPin_Panel.Visible = false;
            S0_Panel.Visible = true;
            S1_Panel.Visible = true;
            S2_Panel.Visible = true;
            S3_Panel.Visible = true;

            Configuration_TabControl.TabPages.Clear();
            Configuration_TabControl.TabPages.Add(Interval_Tab);
            Configuration_TabControl.TabPages.Add(Motion_Tab);
            Configuration_TabControl.TabPages.Add(Encryption_Tab);
            Configuration_TabControl.TabPages.Add(Misc_Tab);
            Configuration_TabControl.TabPages.Add(Tracking_Tab);
            Configuration_TabControl.TabPages.Add(Display_Tab);
            Configuration_TabControl.TabPages.Add(PG_Tab);
            Configuration_TabControl.TabPages.Add(IO_Tab);

            // Form & Controls
            MinimumSize = new Size(409, 550);
            Size = new Size(Size.Width, MinimumSize.Height);
            Configuration_TabControl.Visible = true;
            Configuration_TabControl.Location = new Point(15, 15);
            Configuration_TabControl.Size = new Size(ClientSize.Width - Configuration_TabControl.Left * 2, 435);
            Configuration_TabControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            Configuration_TabControl.SelectTab(0);

            Config_Button.Location = new Point(50, 465);
            Save_Button.Location = new Point(160, 465);
            Close_Button.Location = new Point(270, 465);
            Config_Button.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            Save_Button.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            Close_Button.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        }

        /// <summary>
        /// General profile of the 9602-GSM V1_2. Its general settings are those of V1_3 except that
        /// it has no tracking enable (^TRKE), so the V1_3 layout is used without that row.
        /// </summary>
        private void SP0to1_MODEM_9602_GSM_V1_2_0()
        {
            SP0to1_MODEM_9602_GSM_V1_3_0();
            Tracking_Panel.Visible = false;
        }

        /// <summary>
        /// General profile of the 9603-AN, in the shape of the 9603-RTL one: motion with shock
        /// detection and motion reporting, queued report limit, tracking profiles, power-up refresh,
        /// the 9603 LEDs, altitude based link override, remote update check, tracking enable,
        /// GNSS systems, ADC channels, the AltNav accelerometer and altitude settings, and only the
        /// S0 and S1 pins. It has no cellular settings, so it adds no GSM tab.
        /// </summary>
        private void SP0to1_MODEM_9603_AN_V1_0_0()
        {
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
            motionDetect_Frame_InConfiguration.mse_Panel.Location = new Point(3, 137);
            msbDuration_Panel.Location = new Point(6, 85);
            msbDuration_Panel.Size = new Size(249, 34);
            motionDetect_Frame_InConfiguration.ms_TextBox.Text = "Window Count";
            motionDetect_Frame_InConfiguration.ms_TextBox.Location = new Point(3, 25);
            motionDetect_Frame_InConfiguration.msbMin_CSpinEdit.Location = new Point(99, 23);
            motionDetect_Frame_InConfiguration.msMin_TextBox.Text = "(0-60)";
            motionDetect_Frame_InConfiguration.msMin_TextBox.Location = new Point(157, 25);
            motionDetect_Frame_InConfiguration.msSen_Label.Location = new Point(3, 52);
            motionDetect_Frame_InConfiguration.msbSensitivity_CSpinEdit.Location = new Point(99, 49);
            motionDetect_Frame_InConfiguration.msbSen_TextBox.Location = new Point(150, 52);
            motionDetect_Frame_InConfiguration.richTextBox4.Location = new Point(3, 7);
            motionDetect_Frame_InConfiguration.mseMin_CSpinEdit.Location = new Point(175, 5);
            motionDetect_Frame_InConfiguration.textBox5.Location = new Point(232, 7);
            // No motion sensor wait (^MSW) on this model.
            intervalState_PageControlNormal.motionSensorWait_Motion2.Visible = false;

            MotionSenRpt_Panel.Visible = true;
            MotionSenRpt_Panel.Location = new Point(3, 185);
            ShockPanel.Parent = Motion_Tab;
            ShockPanel.Visible = true;
            ShockPanel.Location = new Point(3, 270);
            Gpanel.Visible = true;
            G3panel.Visible = true;
            SDPanel.Visible = false;
            ShPanel.Visible = false;
            G3panel.Location = new Point(65, 7);
            Gpanel.Location = new Point(66, 33);

            DCD_Panel.Visible = false;
            SMSD_Panel.Visible = false;
            SMSVP_Panel.Visible = false;
            SMSII_Panel.Visible = false;
            GSMControl_InConfig.Visible = false;
            GsmSim_Panel.Visible = false;
            LogRptMax_Panel.Visible = true;
            LogRptMax_Panel.Location = new Point(3, 180);
            LogRptMax_Panel.Size = new Size(347, 36);
            LRM_numericUpDown.Maximum = new decimal(1000);
            textBox60.Text = "(0-1000)";

            // Tracking profiles
            NTP_Panel.Visible = true;
            TTP_Panel.Visible = true;
            ETP_Panel.Visible = true;
            NTP_Panel.Location = new Point(3, 200);
            TTP_Panel.Location = new Point(3, 240);
            ETP_Panel.Location = new Point(3, 280);

            // Power Up Time Refresh Frequency
            PUPT_Panel.Visible = true;
            PUPDTBR_Frame.Visible = true;
            PUPDTBR_Frame.Location = new Point(3, 320);
            PUPDTBR_Frame.tbrTitle_StaticText.Text = "Power Up Time Refresh Frequency";
            PUPDTBR_Frame.tbrTitle_StaticText.Size = new Size(194, 13);
            PUPDTBR_Frame.tbrMaxValueHrs_StaticText.Visible = false;
            PUPDTBR_Frame.tbrMaxValueMins_StaticText.Visible = false;
            PUPDTBR_Frame.tbrContinuous_RadioButton.Location = new Point(28, 28);
            PUPDTBR_Frame.tbrnever_RadioButton.Visible = false;
            PUPDTBR_Frame.Size = new Size(347, 125);
            PUPDTBR_Frame.tbr_Panel.Size = new Size(347, 120);
            PUPT_Panel.Parent = PUPDTBR_Frame;
            PUPT_Panel.Location = new Point(3, 76);
            PUPT_Panel.BringToFront();

            // Display
            LqiChyBckLight_Panel.Visible = false;
            LqiChyContrast_Panel.Visible = false;
            LEDSldisp_Panel.Visible = false;
            LEDAwkdisp_Panel.Visible = false;
            LEDMessage_Panel.Visible = true;
            LEDG_Panel.Visible = true;
            LEDI_Panel.Visible = true;
            LEDPA_Panel.Visible = true;
            LEDPS_Panel.Visible = true;
            LEDS_Panel.Visible = true;
            LEDES_Panel.Visible = true;
            E_AsleepPanel.Visible = true;
            E_AwakePanel.Visible = true;
            LEDPS_Panel.Location = new Point(3, 9);
            LEDPS_Panel.Size = new Size(347, 32);
            textBox23.Size = new Size(128, 13);
            N_label.Visible = false;
            E_label.Visible = true;
            E_label.Parent = E_AsleepPanel;
            E_label.Location = new Point(1, 5);
            E_label.Text = "Emergency LED While Asleep";
            ESleepOff_RadioButton.Location = new Point(188, 4);
            ESleepOn_RadioButton.Location = new Point(256, 4);
            E_AsleepPanel.Parent = Display_Tab;
            E_AsleepPanel.Location = new Point(3, 46);
            E_AsleepPanel.Size = new Size(347, 28);
            E_AsleepPanel.BorderStyle = BorderStyle.Fixed3D;
            LEDPA_Panel.Location = new Point(3, 78);
            LEDPA_Panel.Size = new Size(347, 32);
            N_ALabel.Visible = false;
            E_ALabel.Visible = true;
            E_ALabel.Parent = E_AwakePanel;
            E_ALabel.Location = new Point(1, 5);
            E_ALabel.Text = "Emergency LED While Awake";
            EAwakeOff_RadioButton.Location = new Point(188, 3);
            EAwakeOn_RadioButton.Location = new Point(256, 3);
            E_AwakePanel.Parent = Display_Tab;
            E_AwakePanel.Location = new Point(3, 115);
            E_AwakePanel.Size = new Size(347, 26);
            E_AwakePanel.BorderStyle = BorderStyle.Fixed3D;
            LEDI_Panel.Location = new Point(3, 145);
            LEDG_Panel.Location = new Point(3, 185);
            LEDS_Panel.Location = new Point(3, 230);
            LEDES_Panel.Location = new Point(3, 275);
            LEDMessage_Panel.Location = new Point(3, 320);
            LEDG_Panel.Size = new Size(347, 36);
            LEDI_Panel.Size = new Size(347, 36);
            LEDS_Panel.Size = new Size(347, 36);
            LEDES_Panel.Size = new Size(347, 36);
            LEDMessage_Panel.Size = new Size(347, 36);
            textBox15.Text = "AltNav LED";
            PowerState_Panel.Visible = true;
            PowerstateOn_RadioButton.Location = new Point(148, 10);
            PowerstateOff_RadioButton.Location = new Point(232, 10);

            // Interval state
            intervalState_PageControlNormal.cal_Panel.Visible = false;
            intervalState_PageControlNormal.msa_Panel.Visible = false;
            intervalState_PageControlNormal.msa_CheckBox.Visible = false;
            ManDown_Panel.Visible = false;

            // Altitude based link override (^ABLO): the link choices sit in the altitude panel.
            AltitudePanel.Visible = true;
            AltitudePanel.Location = new Point(3, 445);
            AltitudePanel.Size = new Size(347, 110);
            Normal_Link_Frame.Parent = AltitudePanel;
            Normal_Link_Frame.Size = new Size(315, 90);
            Normal_Link_Frame.Location = new Point(3, 50);
            Normal_Link_Frame.BorderStyle = BorderStyle.None;
            Normal_Link_Frame.StrProfLknSwTime_Frame.Visible = false;
            Normal_Link_Frame.LinkA_Panel.Location = new Point(2, 2);
            Normal_Link_Frame.LinkA_Panel.BorderStyle = BorderStyle.None;
            Normal_Link_Frame.LinkA_Panel.Size = new Size(370, 30);
            Normal_Link_Frame.NormalLinkP_Panel.Location = new Point(2, 30);
            Normal_Link_Frame.NormalLinkP_Panel.BorderStyle = BorderStyle.None;

            // Emergency and remote update
            EmerReptCriPanel.Visible = false;
            RmtUptTCk_Panel.Visible = true;
            RmtUptTCk_Panel.Location = new Point(3, 560);
            BaseStation_Panel.Visible = false;
            EmerOutputPin_Panel.Visible = false;

            // IO: only S0 and S1
            Configuration_TabControl.TabPages.Add(IO_Tab);
            S_3Gpanel.Visible = true;
            S_3Gpanel.Location = new Point(3, 13);
            S2_3GPanel.Visible = false;
            S3_3GPanel.Visible = false;
            S0_Panel.Visible = false;
            S1_Panel.Visible = false;
            S2_Panel.Visible = false;
            S3_Panel.Visible = false;

            // Tracking
            Tracking_Panel.Visible = true;
            Tracking_Panel.Parent = Tracking_Tab;
            Tracking_Panel.Size = new Size(347, 36);
            Tracking_Panel.Location = new Point(3, 220);
            TrkEnab_RadioButton.Location = new Point(132, 10);
            TrkDisab_RadioButton.Location = new Point(220, 10);
            TRKPS_Panel.Visible = false;
            STLAON_Panel.Visible = false;
            STLPM_Panel.Visible = false;
            ADC_Panel.Visible = true;
            ADC_Panel.Parent = Tracking_Tab;
            ADC_Panel.Location = new Point(3, 260);
            ADC_Panel.Size = new Size(347, 93);
            GNS_Panel.Visible = true;
            GNS_Panel.Location = new Point(3, 410);

            // AltNav: accelerometer and altitude hold
            Configuration_TabControl.TabPages.Add(AltM_Tab);
            AltM_Tab.Text = "AltNav";
            ALTMGuess_Panel.Visible = false;
            ACCEL_Panel.Visible = true;
            ALTMH_Panel.Visible = true;
        }
    }
}
