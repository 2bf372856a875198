namespace SatTerm
{
partial class ConfigurationForm
{
    private void Design_SHOUT_2_0_2()
    {
        Interval_Tab.BackColor = System.Drawing.SystemColors.Control;
        Motion_Tab.BackColor = System.Drawing.SystemColors.Control;
        Encryption_Tab.BackColor = System.Drawing.SystemColors.Control;
        Misc_Tab.BackColor = System.Drawing.SystemColors.Control;
        Display_Tab.BackColor = System.Drawing.SystemColors.Control;

        msbDuration_Panel.Visible = false;
        IridiumPanel.Visible = true;
        NEState_PageControl_InConfig.Visible = false;
        LP_GAO_Panel.Visible = false;
        LP_TMD_Panel.Visible = false;
        BIGR_Panel.Visible = false;

        LP_RMF_Panel.Visible = false;
        LP_StartUpMode_Panel.Visible = false;
        LP_Password_Panel.Visible = false;
        TBR_Frame_In_Config.Visible = false;
        TTKT_Frame_In_Config.Visible = false;
        Cal_Panel.Visible = false;
        signalingPin_Frame_InConfiguration.Visible = false;
        IdentifierInReport_Frame.Visible = false;
        successfulSendReq_Frame_InConfiguration.Visible = false;
        BufferSendReport_Frame_InConfiguration.Visible = false;

        motionDetect_Frame_InConfiguration.Visible = false;
        ACL_Panel.Visible = false;
        SP_Panel.Visible = false;
        PT_Panel.Visible = false;
        EmerOutputPin_Panel.Visible = false;
        encryptionSBDP1_Label.Visible = false;
        encryptionSBDP2_Label.Visible = false;
        encryptionSMSP1_Label.Visible = false;
        encryptionSMSP2_Label.Visible = false;
        encryptionDATAP1_Label.Visible = false;
        encryptionDATAP2_Label.Visible = false;

        Configuration_TabControl.Visible = true;
        Configuration_TabControl.Location = new System.Drawing.Point(25, 15);
        Configuration_TabControl.Size = new System.Drawing.Size(344, 395);
        motionDetect_Frame_InConfiguration.msBeginEnd_Panel.Parent = Motion_Tab;
        motionDetect_Frame_InConfiguration.msBeginEnd_Panel.Location = new System.Drawing.Point(6, 21);
        motionDetect_Frame_InConfiguration.mse_Panel.Parent = Motion_Tab;
        motionDetect_Frame_InConfiguration.mse_Panel.Location = new System.Drawing.Point(6, 80);
        ERF_Panel.Visible = true;
        ERF_Panel.Parent = Misc_Tab;
        ERF_Panel.Location = new System.Drawing.Point(4, 19);
        ERF_Panel.Size = new System.Drawing.Size(330, 36);
        NTEState_PageControl.Visible = true;
        NTEState_PageControl.TabPages.Remove(test_TabSheet);
        Configuration_TabControl.TabPages.RemoveAt(15);
        Configuration_TabControl.TabPages.RemoveAt(14);
        Configuration_TabControl.TabPages.RemoveAt(13);
        Configuration_TabControl.TabPages.RemoveAt(12);
        Configuration_TabControl.TabPages.RemoveAt(11);
        Configuration_TabControl.TabPages.RemoveAt(10);
        Configuration_TabControl.TabPages.RemoveAt(9);
        Configuration_TabControl.TabPages.RemoveAt(8);
        Configuration_TabControl.TabPages.RemoveAt(7);
        Configuration_TabControl.TabPages.RemoveAt(6);
        Configuration_TabControl.TabPages.RemoveAt(5);
        NTEState_PageControl.Parent = Interval_Tab;
        NTEState_PageControl.Location = new System.Drawing.Point(16, 25);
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

        intervalState_PageControlNormal.TBR_Frame_LP0.tbrContinuous_RadioButton.Location = new System.Drawing.Point(28, 28);
        intervalState_PageControlNormal.TBR_Frame_LP2.tbrContinuous_RadioButton.Location = new System.Drawing.Point(28, 28);
        intervalState_PageControlNormal.TBR_Frame_Motion0.tbrContinuous_RadioButton.Location = new System.Drawing.Point(28, 28);
        intervalState_PageControlNormal.TBR_Frame_Standard.tbrContinuous_RadioButton.Location = new System.Drawing.Point(28, 28);
        intervalState_PageControlTest.TBR_Frame_LP0.tbrContinuous_RadioButton.Location = new System.Drawing.Point(28, 28);
        intervalState_PageControlTest.TBR_Frame_LP2.tbrContinuous_RadioButton.Location = new System.Drawing.Point(28, 28);
        intervalState_PageControlTest.TBR_Frame_Motion0.tbrContinuous_RadioButton.Location = new System.Drawing.Point(28, 28);
        intervalState_PageControlTest.TBR_Frame_Standard.tbrContinuous_RadioButton.Location = new System.Drawing.Point(28, 28);
        intervalState_PageControlEmer.TBR_Frame_LP0.tbrContinuous_RadioButton.Location = new System.Drawing.Point(28, 28);
        intervalState_PageControlEmer.TBR_Frame_LP2.tbrContinuous_RadioButton.Location = new System.Drawing.Point(28, 28);
        intervalState_PageControlEmer.TBR_Frame_Motion0.tbrContinuous_RadioButton.Location = new System.Drawing.Point(28, 28);
        intervalState_PageControlEmer.TBR_Frame_Standard.tbrContinuous_RadioButton.Location = new System.Drawing.Point(28, 28);

        MailBxCk_Frame.Visible = false;
        MailBoxCk_Panel.Visible = true;
        DateFormat_Panel.Visible = true;
        TimeFormat_Panel.Visible = true;
        TimeZone_Panel.Visible = true;
        PowerState_Panel.Visible = false;
        SMSRU_Panel.Visible = false;
        Startup_Panel.Visible = false;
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
        PNAV_Panel.Visible = false;
        ICV_Panel.Visible = false;

        PG_Panel.Location = new System.Drawing.Point(3, 9);

        Encryption_Frame.Visible = true;
        Encryption_Frame.Parent = Encryption_Tab;
        Encryption_Frame.Location = new System.Drawing.Point(3, 77);
        Encryption_Frame.Size = new System.Drawing.Size(325, 60);
        encryptionStateP1_Label.Location = new System.Drawing.Point(6, 9);
        encryptionStateP2_Label.Location = new System.Drawing.Point(6, 30);
        Change_Button.Location = new System.Drawing.Point(255, 12);

        Config_Button.Location = new System.Drawing.Point(50, 425);
        Save_Button.Location = new System.Drawing.Point(160, 425);
        Close_Button.Location = new System.Drawing.Point(270, 425);

        this.MinimumSize = new System.Drawing.Size(400, 500);
        Size = new System.Drawing.Size(Size.Width, this.MinimumSize.Height);


    }

    private void Design_SHOUT_Nano()
    {
        Interval_Tab.BackColor = System.Drawing.SystemColors.Control;
        Motion_Tab.BackColor = System.Drawing.SystemColors.Control;
        Encryption_Tab.BackColor = System.Drawing.SystemColors.Control;
        Misc_Tab.BackColor = System.Drawing.SystemColors.Control;
        Display_Tab.BackColor = System.Drawing.SystemColors.Control;
        PG_Tab.BackColor = System.Drawing.SystemColors.Control;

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
        LP_Password_Panel.Visible = false;
        TBR_Frame_In_Config.Visible = false;
        TTKT_Frame_In_Config.Visible = false;
        Cal_Panel.Visible = false;
        signalingPin_Frame_InConfiguration.Visible = false;
        IdentifierInReport_Frame.Visible = false;
        successfulSendReq_Frame_InConfiguration.Visible = false;
        BufferSendReport_Frame_InConfiguration.Visible = false;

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
        ACL_Panel.Visible = false;

        Configuration_TabControl.Visible = true;
        Configuration_TabControl.Location = new System.Drawing.Point(25, 15);
        Configuration_TabControl.Size = new System.Drawing.Size(344, 395);
        motionDetect_Frame_InConfiguration.msBeginEnd_Panel.Parent = Motion_Tab;
        motionDetect_Frame_InConfiguration.msBeginEnd_Panel.Location = new System.Drawing.Point(3, 50);
        motionDetect_Frame_InConfiguration.mse_Panel.Parent = Motion_Tab;
        motionDetect_Frame_InConfiguration.mse_Panel.Location = new System.Drawing.Point(3, 109);
        ERF_Panel.Visible = true;
        ERF_Panel.Parent = Misc_Tab;
        ERF_Panel.Location = new System.Drawing.Point(3, 9);
        ERF_Panel.Size = new System.Drawing.Size(330, 36);


        NTEState_PageControl.Visible = true;
        NTEState_PageControl.TabPages.Clear();
        NTEState_PageControl.TabPages.Add(normal_TabSheet);
        NTEState_PageControl.TabPages.Add(emer_TabSheet);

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


        intervalState_PageControlNormal.TBR_Frame_LP0.tbrContinuous_RadioButton.Location = new System.Drawing.Point(28, 28);
        intervalState_PageControlNormal.TBR_Frame_LP2.tbrContinuous_RadioButton.Location = new System.Drawing.Point(28, 28);
        intervalState_PageControlNormal.TBR_Frame_Motion0.tbrContinuous_RadioButton.Location = new System.Drawing.Point(28, 28);
        intervalState_PageControlNormal.TBR_Frame_Standard.tbrContinuous_RadioButton.Location = new System.Drawing.Point(28, 28);
        intervalState_PageControlTest.TBR_Frame_LP0.tbrContinuous_RadioButton.Location = new System.Drawing.Point(28, 28);
        intervalState_PageControlTest.TBR_Frame_LP2.tbrContinuous_RadioButton.Location = new System.Drawing.Point(28, 28);
        intervalState_PageControlTest.TBR_Frame_Motion0.tbrContinuous_RadioButton.Location = new System.Drawing.Point(28, 28);
        intervalState_PageControlTest.TBR_Frame_Standard.tbrContinuous_RadioButton.Location = new System.Drawing.Point(28, 28);
        intervalState_PageControlEmer.TBR_Frame_LP0.tbrContinuous_RadioButton.Location = new System.Drawing.Point(28, 28);
        intervalState_PageControlEmer.TBR_Frame_LP2.tbrContinuous_RadioButton.Location = new System.Drawing.Point(28, 28);
        intervalState_PageControlEmer.TBR_Frame_Motion0.tbrContinuous_RadioButton.Location = new System.Drawing.Point(28, 28);
        intervalState_PageControlEmer.TBR_Frame_Standard.tbrContinuous_RadioButton.Location = new System.Drawing.Point(28, 28);

        EmerReptCriPanel.Visible = false;

        LP_RMF_Panel.Visible = true;
        LP_RMF_Panel.Parent = Misc_Tab;
        LP_RMF_Panel.Location = new System.Drawing.Point(3, 276);
        LP_RMF_Panel.Size = new System.Drawing.Size(330, 36);
        rmf_ComboBox.Visible = false;
        LP_RMF_ComboBox.Items.Clear();
        LP_RMF_ComboBox.Items.AddRange(new object[]{"Type 3 (A3LA Trackers)", "Type 4 (with DOPs)", "Type 5 (with Pins)", "PECOS 3", "PECOS 4", "Type 6", "10 Byte Ver 0"});
        LP_RMF_ComboBox.SelectedIndex = 0;
        LP_RMF_ComboBox.Location = new System.Drawing.Point(142, 7);

        Configuration_TabControl.TabPages.Clear();
        Configuration_TabControl.TabPages.Add(Interval_Tab);
        Configuration_TabControl.TabPages.Add(Motion_Tab);
        Configuration_TabControl.TabPages.Add(Encryption_Tab);
        Configuration_TabControl.TabPages.Add(Misc_Tab);
        Configuration_TabControl.TabPages.Add(Display_Tab);
        Configuration_TabControl.TabPages.Add(PG_Tab);
        NTEState_PageControl.Parent = Interval_Tab;
        NTEState_PageControl.Location = new System.Drawing.Point(16, 25);
        BIGR_Panel.Parent = Misc_Tab;
        BIGR_Panel.Size = new System.Drawing.Size(330, 36);
        BIGR_Panel.Location = new System.Drawing.Point(3, 319);
        BIGR_ComboBox.Visible = false;
        BIGR_GSM_Panel.Visible = true;
        BIGR_GSM_Panel.Parent = BIGR_Panel;
        BIGR_GSM_Panel.Location = new System.Drawing.Point(121, 6);
        MailBxCk_Frame.Visible = false;
        MailBoxCk_Panel.Visible = true;
        DateFormat_Panel.Visible = true;
        TimeFormat_Panel.Visible = true;
        TimeZone_Panel.Visible = true;
        SMSRU_Panel.Visible = false;
        Startup_Panel.Visible = false;
        LqiChyBckLight_Panel.Visible = true;
        LqiChyContrast_Panel.Visible = true;
        LEDSldisp_Panel.Visible = true;
        LEDAwkdisp_Panel.Visible = true;
        LEDMessage_Panel.Visible = true;
        Datalog_Panel.Visible = true;
        Datalog_Panel.Parent = Misc_Tab;
        Datalog_Panel.Location = new System.Drawing.Point(3, 365);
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

        SteadySleepRadioButton.Location = new System.Drawing.Point(137, 7);
        BlinkSleepRadioButton.Location = new System.Drawing.Point(205, 7);
        SteadyAwakeRadioButton.Location = new System.Drawing.Point(137, 7);
        BlinkAwakeRadioButton.Location = new System.Drawing.Point(205, 7);
        E_AsleepPanel.Visible = false;
        E_AwakePanel.Visible = false;
        E_label.Visible = false;
        E_ALabel.Visible = false;
        N_label.Visible = false;
        N_ALabel.Visible = false;
        LEDMessage_Panel.Visible = false;

        Encryption_Frame.Visible = true;
        Encryption_Frame.Parent = Encryption_Tab;
        Encryption_Frame.Location = new System.Drawing.Point(3, 50);
        Encryption_Frame.Size = new System.Drawing.Size(325, 60);
        encryptionStateP1_Label.Location = new System.Drawing.Point(6, 9);
        encryptionStateP2_Label.Location = new System.Drawing.Point(6, 30);
        Change_Button.Location = new System.Drawing.Point(255, 12);
        PNAV_Panel.Visible = false;
        ICV_Panel.Visible = false;

PG_Panel.Location = new System.Drawing.Point(3, 9);
PG_Panel.Size = new System.Drawing.Size(330, 280);

        this.MinimumSize = new System.Drawing.Size(425, 550);
        Size = new System.Drawing.Size(Size.Width, this.MinimumSize.Height);

        Configuration_TabControl.Location = new System.Drawing.Point(15, 15);
        Configuration_TabControl.Size = new System.Drawing.Size(this.ClientSize.Width - (Configuration_TabControl.Left * 2), 435);
        Configuration_TabControl.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
        Configuration_TabControl.SelectTab(0);

        Config_Button.Location = new System.Drawing.Point(50, 465);
        Save_Button.Location = new System.Drawing.Point(160, 465);
        Close_Button.Location = new System.Drawing.Point(270, 465);

        Config_Button.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
        Save_Button.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
        Close_Button.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);


    }
}
}
