/*
 * Creates more of the configuration form's controls, suspends layout on their containers, then
 * sets positions, sizes, value ranges and click handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using GuiComponents;
using ByteArrayUtility;
using Ixretec.ConfigFromFile;

using Timer = System.Windows.Forms.Timer;

namespace SatTerm
{
    public partial class ConfigurationForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Layout and numeric-box initialization remain suspended when this method returns, so the
        /// matching ResumeLayout and EndInit calls must follow.
        /// </summary>
        private void InitializeComponentPart2()
        {
            this.textBox68 = new System.Windows.Forms.TextBox();
            this.radioButton25 = new System.Windows.Forms.RadioButton();
            this.radioButton26 = new System.Windows.Forms.RadioButton();
            this.textBox69 = new System.Windows.Forms.TextBox();
            this.PT_Panel = new System.Windows.Forms.Panel();
            this.label25 = new System.Windows.Forms.Label();
            this.ProfileType_Combobox = new System.Windows.Forms.ComboBox();
            this.Config_Button = new System.Windows.Forms.Button();
            this.SetallIcons_Button = new System.Windows.Forms.Button();
            this.SetnoneIcons_Button = new System.Windows.Forms.Button();
            this.label37 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.radioButton19 = new System.Windows.Forms.RadioButton();
            this.radioButton20 = new System.Windows.Forms.RadioButton();
            this.radioButton21 = new System.Windows.Forms.RadioButton();
            this.label38 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.numericUpDown2 = new System.Windows.Forms.NumericUpDown();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.checkBox4 = new System.Windows.Forms.CheckBox();
            this.checkBox7 = new System.Windows.Forms.CheckBox();
            this.label40 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.numericUpDown3 = new System.Windows.Forms.NumericUpDown();
            this.label42 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.radioButton22 = new System.Windows.Forms.RadioButton();
            this.radioButton27 = new System.Windows.Forms.RadioButton();
            this.label43 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.panel29 = new System.Windows.Forms.Panel();
            this.panel30 = new System.Windows.Forms.Panel();
            this.radioButton28 = new System.Windows.Forms.RadioButton();
            this.radioButton29 = new System.Windows.Forms.RadioButton();
            this.panel31 = new System.Windows.Forms.Panel();
            this.radioButton30 = new System.Windows.Forms.RadioButton();
            this.radioButton31 = new System.Windows.Forms.RadioButton();
            this.label45 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.panel32 = new System.Windows.Forms.Panel();
            this.label48 = new System.Windows.Forms.Label();
            this.numericUpDown4 = new System.Windows.Forms.NumericUpDown();
            this.label49 = new System.Windows.Forms.Label();
            this.panel33 = new System.Windows.Forms.Panel();
            this.radioButton32 = new System.Windows.Forms.RadioButton();
            this.radioButton33 = new System.Windows.Forms.RadioButton();
            this.radioButton34 = new System.Windows.Forms.RadioButton();
            this.label50 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.numericUpDown5 = new System.Windows.Forms.NumericUpDown();
            this.checkBox8 = new System.Windows.Forms.CheckBox();
            this.checkBox9 = new System.Windows.Forms.CheckBox();
            this.checkBox10 = new System.Windows.Forms.CheckBox();
            this.label52 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.numericUpDown6 = new System.Windows.Forms.NumericUpDown();
            this.label54 = new System.Windows.Forms.Label();
            this.panel34 = new System.Windows.Forms.Panel();
            this.radioButton35 = new System.Windows.Forms.RadioButton();
            this.radioButton36 = new System.Windows.Forms.RadioButton();
            this.label55 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.panel35 = new System.Windows.Forms.Panel();
            this.panel36 = new System.Windows.Forms.Panel();
            this.radioButton37 = new System.Windows.Forms.RadioButton();
            this.radioButton38 = new System.Windows.Forms.RadioButton();
            this.panel37 = new System.Windows.Forms.Panel();
            this.radioButton39 = new System.Windows.Forms.RadioButton();
            this.radioButton40 = new System.Windows.Forms.RadioButton();
            this.label57 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.panel38 = new System.Windows.Forms.Panel();
            this.label60 = new System.Windows.Forms.Label();
            this.numericUpDown7 = new System.Windows.Forms.NumericUpDown();
            this.SaveAs_ComboBox = new System.Windows.Forms.ComboBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel41 = new System.Windows.Forms.Panel();
            this.checkBox13 = new System.Windows.Forms.CheckBox();
            this.checkBox14 = new System.Windows.Forms.CheckBox();
            this.textBox97 = new System.Windows.Forms.TextBox();
            this.panel42 = new System.Windows.Forms.Panel();
            this.checkBox15 = new System.Windows.Forms.CheckBox();
            this.checkBox16 = new System.Windows.Forms.CheckBox();
            this.textBox98 = new System.Windows.Forms.TextBox();
            this.panel43 = new System.Windows.Forms.Panel();
            this.label66 = new System.Windows.Forms.Label();
            this.comboBox4 = new System.Windows.Forms.ComboBox();
            this.panel44 = new System.Windows.Forms.Panel();
            this.panel45 = new System.Windows.Forms.Panel();
            this.checkBox17 = new System.Windows.Forms.CheckBox();
            this.checkBox18 = new System.Windows.Forms.CheckBox();
            this.textBox99 = new System.Windows.Forms.TextBox();
            this.panel46 = new System.Windows.Forms.Panel();
            this.checkBox19 = new System.Windows.Forms.CheckBox();
            this.checkBox20 = new System.Windows.Forms.CheckBox();
            this.textBox100 = new System.Windows.Forms.TextBox();
            this.panel47 = new System.Windows.Forms.Panel();
            this.label67 = new System.Windows.Forms.Label();
            this.comboBox5 = new System.Windows.Forms.ComboBox();
            this.radioButton43 = new System.Windows.Forms.RadioButton();
            this.textBox101 = new System.Windows.Forms.TextBox();
            this.radioButton44 = new System.Windows.Forms.RadioButton();
            this.radioButton41 = new System.Windows.Forms.RadioButton();
            this.textBox114 = new System.Windows.Forms.TextBox();
            this.radioButton42 = new System.Windows.Forms.RadioButton();
            this.comboBox6 = new System.Windows.Forms.ComboBox();
            this.textBox117 = new System.Windows.Forms.TextBox();
            this.panel69 = new System.Windows.Forms.Panel();
            this.radioButton45 = new System.Windows.Forms.RadioButton();
            this.radioButton46 = new System.Windows.Forms.RadioButton();
            this.textBox119 = new System.Windows.Forms.TextBox();
            this.panel70 = new System.Windows.Forms.Panel();
            this.radioButton47 = new System.Windows.Forms.RadioButton();
            this.radioButton48 = new System.Windows.Forms.RadioButton();
            this.textBox120 = new System.Windows.Forms.TextBox();
            this.panel71 = new System.Windows.Forms.Panel();
            this.radioButton49 = new System.Windows.Forms.RadioButton();
            this.radioButton50 = new System.Windows.Forms.RadioButton();
            this.textBox121 = new System.Windows.Forms.TextBox();
            this.panel72 = new System.Windows.Forms.Panel();
            this.radioButton51 = new System.Windows.Forms.RadioButton();
            this.radioButton52 = new System.Windows.Forms.RadioButton();
            this.textBox122 = new System.Windows.Forms.TextBox();
            this.textBox128 = new System.Windows.Forms.TextBox();
            this.numericUpDown8 = new System.Windows.Forms.NumericUpDown();
            this.textBox129 = new System.Windows.Forms.TextBox();
            this.radioButton53 = new System.Windows.Forms.RadioButton();
            this.radioButton54 = new System.Windows.Forms.RadioButton();
            this.richTextBox4 = new System.Windows.Forms.RichTextBox();
            this.radioButton55 = new System.Windows.Forms.RadioButton();
            this.radioButton56 = new System.Windows.Forms.RadioButton();
            this.richTextBox5 = new System.Windows.Forms.RichTextBox();
            this.TTKT_Frame_In_Config = new GuiComponents.TTKT_Frame();
            this.TBR_Frame_In_Config = new GuiComponents.TBR_Frame();
            this.BufferSendReport_Frame_InConfiguration = new GuiComponents.BufferSendReport_Frame();
            this.motionDetect_Frame_InConfiguration = new GuiComponents.MotionDetect_Frame();
            this.signalingPin_Frame_InConfiguration = new GuiComponents.SignalingPin_Frame();
            this.tbrSec_Frame1 = new GuiComponents.TBRSec_Frame();
            this.link_Frame1 = new GuiComponents.Link_Frame();
            this.tbrSec_Frame2 = new GuiComponents.TBRSec_Frame();
            this.link_Frame2 = new GuiComponents.Link_Frame();
            this.NEState_PageControl_InConfig = new NEState_PageControl_Frame();
            this.successfulSendReq_Frame_InConfiguration = new Successful_Send_Required.SuccessfulSendReq_Frame();
            this.Radios_Tab = new System.Windows.Forms.TabPage();
            ((System.ComponentModel.ISupportInitialize)(this.tbrMinutes_CSpinEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbrJustMinutes_CSpinEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbrHours_CSinEdit)).BeginInit();
            this.NTEState_PageControl.SuspendLayout();
            this.normal_TabSheet.SuspendLayout();
            this.test_TabSheet.SuspendLayout();
            this.emer_TabSheet.SuspendLayout();
            this.IdentifierInReport_Frame.SuspendLayout();
            this.IDChar_Panel.SuspendLayout();
            this.ID_Radiogroup_Panel.SuspendLayout();
            this.Encryption_Frame.SuspendLayout();
            this.BIGR_Panel.SuspendLayout();
            this.E_Panel.SuspendLayout();
            this.T_Panel.SuspendLayout();
            this.N_Panel.SuspendLayout();
            this.LP_RMF_Panel.SuspendLayout();
            this.LP_TMD_Panel.SuspendLayout();
            this.ERF_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ERF_Reports)).BeginInit();
            this.LP_GAO_Panel.SuspendLayout();
            this.LP_StartUpMode_Panel.SuspendLayout();
            this.STL_Activation_Panel.SuspendLayout();
            this.LP_Password_Panel.SuspendLayout();
            this.Cal_Panel.SuspendLayout();
            this.SP_Panel.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
            this.panel6.SuspendLayout();
            this.panel12.SuspendLayout();
            this.panel13.SuspendLayout();
            this.panel17.SuspendLayout();
            this.panel26.SuspendLayout();
            this.panel27.SuspendLayout();
            this.Link_Tab.SuspendLayout();
            this.AudioMute_Panel.SuspendLayout();
            this.Mute_Panel.SuspendLayout();
            this.SftKeyPanel.SuspendLayout();
            this.panel39.SuspendLayout();
            this.LinkA_Panel.SuspendLayout();
            this.LinkSigStrPanel.SuspendLayout();
            this.Geofence_Tab.SuspendLayout();
            this.GeofenceCFNormal_Frame.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GFCF_NumericUpDown)).BeginInit();
            this.Pwrupdelay_frame.SuspendLayout();
            this.IO_Tab.SuspendLayout();
            this.S_3Gpanel.SuspendLayout();
            this.S3_3GPanel.SuspendLayout();
            this.panel61.SuspendLayout();
            this.S3GenPanel.SuspendLayout();
            this.panel63.SuspendLayout();
            this.panel65.SuspendLayout();
            this.panel62.SuspendLayout();
            this.panel64.SuspendLayout();
            this.S2_3GPanel.SuspendLayout();
            this.panel57.SuspendLayout();
            this.S2GenPanel.SuspendLayout();
            this.panel59.SuspendLayout();
            this.panel66.SuspendLayout();
            this.panel58.SuspendLayout();
            this.panel60.SuspendLayout();
            this.S1_3GPanel.SuspendLayout();
            this.panel53.SuspendLayout();
            this.S1GenPanel.SuspendLayout();
            this.panel54.SuspendLayout();
            this.panel56.SuspendLayout();
            this.panel67.SuspendLayout();
            this.panel55.SuspendLayout();
            this.S0_3GPanel.SuspendLayout();
            this.panel48.SuspendLayout();
            this.S0GenPanel.SuspendLayout();
            this.panel68.SuspendLayout();
            this.panel50.SuspendLayout();
            this.panel51.SuspendLayout();
            this.panel52.SuspendLayout();
            this.EmerOutputPin_Panel.SuspendLayout();
            this.S3_Panel.SuspendLayout();
            this.STS3_Panel.SuspendLayout();
            this.panel15.SuspendLayout();
            this.panel14.SuspendLayout();
            this.S1_Panel.SuspendLayout();
            this.STS1_Panel.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel8.SuspendLayout();
            this.S2_Panel.SuspendLayout();
            this.STS2_Panel.SuspendLayout();
            this.panel11.SuspendLayout();
            this.panel10.SuspendLayout();
            this.S0_Panel.SuspendLayout();
            this.STS0_Panel.SuspendLayout();
            this.panel7.SuspendLayout();
            this.RisingS0_panel.SuspendLayout();
            this.EmerSw_Panel.SuspendLayout();
            this.PG_Tab.SuspendLayout();
            this.NAVS_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NAVSRate_NumericUpDown)).BeginInit();
            this.LS_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LS_NumericUpDown)).BeginInit();
            this.COT_Panel.SuspendLayout();
            this.GPS_Panel.SuspendLayout();
            this.GNS_Panel.SuspendLayout();
            this.panel78.SuspendLayout();
            this.panel77.SuspendLayout();
            this.panel49.SuspendLayout();
            this.PNAV_Panel.SuspendLayout();
            this.ICV_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ICV_NumericUpDown)).BeginInit();
            this.PG_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Rate_NumericUpDown)).BeginInit();
            this.pnlBeiDou.SuspendLayout();
            this.pnlGalileo.SuspendLayout();
            this.pnlQzss.SuspendLayout();
            this.pnlImes.SuspendLayout();
            this.PKTS_Tab.SuspendLayout();
            this.panel25.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Pktth_NumericUpDown)).BeginInit();
            this.panel24.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Pktrs_NumericUpDown)).BeginInit();
            this.panel23.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Pkts_NumericUpDown)).BeginInit();
            this.panel22.SuspendLayout();
            this.MPT_Tab.SuspendLayout();
            this.panel21.SuspendLayout();
            this.panel20.SuspendLayout();
            this.panel19.SuspendLayout();
            this.panel18.SuspendLayout();
            this.Tracking_Tab.SuspendLayout();
            this.MBXCHKE_Panel.SuspendLayout();
            this.EEQR_Panel.SuspendLayout();
            this.TRKPS_Panel.SuspendLayout();
            this.BIGR_GSM_Panel.SuspendLayout();
            this.QRR_Panel.SuspendLayout();
            this.QFR_Panel.SuspendLayout();
            this.SMSII_Panel.SuspendLayout();
            this.LogRptMax_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LRM_numericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PhCode_numericUpDown)).BeginInit();
            this.SMSType_Panel.SuspendLayout();
            this.TRF_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TRF_NumericUpDown)).BeginInit();
            this.Datalog_Panel.SuspendLayout();
            this.SMSVP_Panel.SuspendLayout();
            this.RelativeValidity_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RelativePeriod_NumericUpDown)).BeginInit();
            this.DCD_Panel.SuspendLayout();
            this.SMSD_Panel.SuspendLayout();
            this.Tracking_Panel.SuspendLayout();
            this.Trkm_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TRKPSR_NumericUpDown)).BeginInit();
            this.Display_Tab.SuspendLayout();
            this.BrevityPanel.SuspendLayout();
            this.GpsAcc_Panel.SuspendLayout();
            this.E_AsleepPanel.SuspendLayout();
            this.E_AwakePanel.SuspendLayout();
            this.LEDES_Panel.SuspendLayout();
            this.LEDS_Panel.SuspendLayout();
            this.LEDG_Panel.SuspendLayout();
            this.LEDI_Panel.SuspendLayout();
            this.LEDPA_Panel.SuspendLayout();
            this.LEDPS_Panel.SuspendLayout();
            this.LEDAwkdisp_Panel.SuspendLayout();
            this.LEDMessage_Panel.SuspendLayout();
            this.LEDSldisp_Panel.SuspendLayout();
            this.LqiChyContrast_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LCCNumericUpDown)).BeginInit();
            this.LqiChyBckLight_Panel.SuspendLayout();
            this.Misc_Tab.SuspendLayout();
            this.BTPASS_Panel.SuspendLayout();
            this.Map_Panel.SuspendLayout();
            this.AltitudePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AltitudeBox)).BeginInit();
            this.panel40.SuspendLayout();
            this.BaseStation_Panel.SuspendLayout();
            this.ACL_Panel.SuspendLayout();
            this.RmtUptTCk_Panel.SuspendLayout();
            this.EmerReptCriPanel.SuspendLayout();
            this.PUPT_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PUPT_numericUpDow)).BeginInit();
            this.ETP_Panel.SuspendLayout();
            this.TTP_Panel.SuspendLayout();
            this.NTP_Panel.SuspendLayout();
            this.PowerState_Panel.SuspendLayout();
            this.Startup_Panel.SuspendLayout();
            this.SMSRU_Panel.SuspendLayout();
            this.IridiumPanel.SuspendLayout();
            this.MailBoxCk_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MBXCHK_numericupdown)).BeginInit();
            this.DateFormat_Panel.SuspendLayout();
            this.TimeFormat_Panel.SuspendLayout();
            this.TimeZone_Panel.SuspendLayout();
            this.Encryption_Tab.SuspendLayout();
            this.ADCL_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ADCData_NumericUpDown)).BeginInit();
            this.ADC_Panel.SuspendLayout();
            this.Ch4panel.SuspendLayout();
            this.Ch2panel.SuspendLayout();
            this.Ch3panel.SuspendLayout();
            this.Ch1panel.SuspendLayout();
            this.STLPM_Panel.SuspendLayout();
            this.STLAON_Panel.SuspendLayout();
            this.ShockPanel.SuspendLayout();
            this.G3panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Sh_NumericUpDown)).BeginInit();
            this.SDPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.XaxisNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ZaxisNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.YaxisNumericUpDown)).BeginInit();
            this.Gpanel.SuspendLayout();
            this.panel81.SuspendLayout();
            this.panel80.SuspendLayout();
            this.panel79.SuspendLayout();
            this.ShPanel.SuspendLayout();
            this.Motion_Tab.SuspendLayout();
            this.MSMCR_Panel.SuspendLayout();
            this.ManDown_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TimeDur_NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CountDown_NumericUpDown)).BeginInit();
            this.panel28.SuspendLayout();
            this.MotionSenRpt_Panel.SuspendLayout();
            this.panel16.SuspendLayout();
            this.panel4.SuspendLayout();
            this.msbDuration_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.msbDuration_CSpinEdit)).BeginInit();
            this.Interval_Tab.SuspendLayout();
            this.PwrAlwOn_Panel.SuspendLayout();
            this.BlueTooth_Panel.SuspendLayout();
            this.MeshEnable_Panel.SuspendLayout();
            this.TTTKTSeconds_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TTKTSeconds_NumericUpDown)).BeginInit();
            this.TBRSeconds_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TBRSeconds_NumericUpDown)).BeginInit();
            this.UAIM_Panel.SuspendLayout();
            this.DFRA_Panel.SuspendLayout();
            this.DFR_Panel.SuspendLayout();
            this.Configuration_TabControl.SuspendLayout();
            this.GSM_Tab.SuspendLayout();
            this.GsmSim_Panel.SuspendLayout();
            this.GSMTCPTimeOut_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Inactivity_NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Closing_NumericUpDown)).BeginInit();
            this.GSMTCPDest_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Port_NumericUpDown)).BeginInit();
            this.GSMTCP_Panel.SuspendLayout();
            this.GSMSendMethod_Panel.SuspendLayout();
            this.Icon_Tab.SuspendLayout();
            this.LockPin_Panel.SuspendLayout();
            this.CPass_Panel.SuspendLayout();
            this.AltM_Tab.SuspendLayout();
            this.ALTMGuess_Panel.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Lat_NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaxTime_NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lng_NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaxRad_NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Alt_NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StdUU_NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StdEE_NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StdNN_NumericUpDown)).BeginInit();
            this.ALTMH_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Dynamic_NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Static_NumericUpDown)).BeginInit();
            this.ACCEL_Panel.SuspendLayout();
            this.PT_Panel.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown3)).BeginInit();
            this.panel3.SuspendLayout();
            this.panel29.SuspendLayout();
            this.panel30.SuspendLayout();
            this.panel31.SuspendLayout();
            this.panel32.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown4)).BeginInit();
            this.panel33.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown6)).BeginInit();
            this.panel34.SuspendLayout();
            this.panel35.SuspendLayout();
            this.panel36.SuspendLayout();
            this.panel37.SuspendLayout();
            this.panel38.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown7)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel41.SuspendLayout();
            this.panel42.SuspendLayout();
            this.panel43.SuspendLayout();
            this.panel44.SuspendLayout();
            this.panel45.SuspendLayout();
            this.panel46.SuspendLayout();
            this.panel47.SuspendLayout();
            this.panel69.SuspendLayout();
            this.panel70.SuspendLayout();
            this.panel71.SuspendLayout();
            this.panel72.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown8)).BeginInit();
            this.SuspendLayout();
            // 
            // Save_Button
            // 
            this.Save_Button.Location = new System.Drawing.Point(200, 662);
            this.Save_Button.Name = "Save_Button";
            this.Save_Button.Size = new System.Drawing.Size(75, 23);
            this.Save_Button.TabIndex = 28;
            this.Save_Button.Text = "Save";
            this.Save_Button.UseVisualStyleBackColor = true;
            this.Save_Button.Click += new System.EventHandler(this.Save_Button_Click);
            // 
            // Close_Button
            // 
            this.Close_Button.Location = new System.Drawing.Point(320, 662);
            this.Close_Button.Name = "Close_Button";
            this.Close_Button.Size = new System.Drawing.Size(75, 23);
            this.Close_Button.TabIndex = 29;
            this.Close_Button.Text = "Close";
            this.Close_Button.UseVisualStyleBackColor = true;
            this.Close_Button.Click += new System.EventHandler(this.Close_Button_Click);
            // 
            // tbrMinutes_CSpinEdit
            // 
            this.tbrMinutes_CSpinEdit.DecimalPlaces = 1;
            this.tbrMinutes_CSpinEdit.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.tbrMinutes_CSpinEdit.Location = new System.Drawing.Point(149, 49);
            this.tbrMinutes_CSpinEdit.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.tbrMinutes_CSpinEdit.Name = "tbrMinutes_CSpinEdit";
            this.tbrMinutes_CSpinEdit.Size = new System.Drawing.Size(51, 20);
            this.tbrMinutes_CSpinEdit.TabIndex = 84;
            // 
            // tbrJustMinutes_CSpinEdit
            // 
            this.tbrJustMinutes_CSpinEdit.DecimalPlaces = 1;
            this.tbrJustMinutes_CSpinEdit.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.tbrJustMinutes_CSpinEdit.Location = new System.Drawing.Point(135, 49);
            this.tbrJustMinutes_CSpinEdit.Maximum = new decimal(new int[] {
            10080,
            0,
            0,
            0});
            this.tbrJustMinutes_CSpinEdit.Name = "tbrJustMinutes_CSpinEdit";
            this.tbrJustMinutes_CSpinEdit.Size = new System.Drawing.Size(65, 20);
            this.tbrJustMinutes_CSpinEdit.TabIndex = 77;
            // 
            // tbrMin604800_StaticText
            // 
            this.tbrMin604800_StaticText.AccessibleName = "";
            this.tbrMin604800_StaticText.BackColor = System.Drawing.SystemColors.Control;
            this.tbrMin604800_StaticText.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbrMin604800_StaticText.Location = new System.Drawing.Point(213, 51);
            this.tbrMin604800_StaticText.Name = "tbrMin604800_StaticText";
            this.tbrMin604800_StaticText.Size = new System.Drawing.Size(48, 13);
            this.tbrMin604800_StaticText.TabIndex = 76;
            this.tbrMin604800_StaticText.Text = "(0-10080) min.";
            // 
            // tbrMaxValueMins_StaticText
            // 
            this.tbrMaxValueMins_StaticText.AccessibleName = "tbrMaxValueMins_StaticText";
            this.tbrMaxValueMins_StaticText.BackColor = System.Drawing.SystemColors.Control;
            this.tbrMaxValueMins_StaticText.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbrMaxValueMins_StaticText.Location = new System.Drawing.Point(55, 73);
            this.tbrMaxValueMins_StaticText.Name = "tbrMaxValueMins_StaticText";
            this.tbrMaxValueMins_StaticText.Size = new System.Drawing.Size(206, 13);
            this.tbrMaxValueMins_StaticText.TabIndex = 75;
            this.tbrMaxValueMins_StaticText.Text = "Maximum Value: 10080min. (= 7days)";
            // 
            // tbrMaxValueHrs_StaticText
            // 
            this.tbrMaxValueHrs_StaticText.AccessibleName = "tbrMaxValueHrs_StaticText";
            this.tbrMaxValueHrs_StaticText.BackColor = System.Drawing.SystemColors.Control;
            this.tbrMaxValueHrs_StaticText.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbrMaxValueHrs_StaticText.Location = new System.Drawing.Point(19, 73);
            this.tbrMaxValueHrs_StaticText.Name = "tbrMaxValueHrs_StaticText";
            this.tbrMaxValueHrs_StaticText.Size = new System.Drawing.Size(206, 13);
            this.tbrMaxValueHrs_StaticText.TabIndex = 74;
            this.tbrMaxValueHrs_StaticText.Text = "Maximum Value: 168 hr. 0min. (= 7days)";
            // 
            // tbrTitle_StaticText
            // 
            this.tbrTitle_StaticText.AccessibleName = "tbrTitle_StaticText";
            this.tbrTitle_StaticText.BackColor = System.Drawing.SystemColors.Control;
            this.tbrTitle_StaticText.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbrTitle_StaticText.Location = new System.Drawing.Point(3, 3);
            this.tbrTitle_StaticText.Name = "tbrTitle_StaticText";
            this.tbrTitle_StaticText.Size = new System.Drawing.Size(105, 13);
            this.tbrTitle_StaticText.TabIndex = 65;
            this.tbrTitle_StaticText.Text = "Time Between reports";
            // 
            // tbrMinutes_RadioButton
            // 
            this.tbrMinutes_RadioButton.AccessibleName = "tbrMinutes_RadioButton";
            this.tbrMinutes_RadioButton.AutoSize = true;
            this.tbrMinutes_RadioButton.BackColor = System.Drawing.SystemColors.Control;
            this.tbrMinutes_RadioButton.Location = new System.Drawing.Point(207, 28);
            this.tbrMinutes_RadioButton.Name = "tbrMinutes_RadioButton";
            this.tbrMinutes_RadioButton.Size = new System.Drawing.Size(62, 17);
            this.tbrMinutes_RadioButton.TabIndex = 69;
            this.tbrMinutes_RadioButton.TabStop = true;
            this.tbrMinutes_RadioButton.Text = "Minutes";
            this.tbrMinutes_RadioButton.UseVisualStyleBackColor = false;
            // 
            // tbrMin59_StaticText
            // 
            this.tbrMin59_StaticText.AccessibleName = "tbrMin59_StaticText";
            this.tbrMin59_StaticText.BackColor = System.Drawing.SystemColors.Control;
            this.tbrMin59_StaticText.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbrMin59_StaticText.Location = new System.Drawing.Point(213, 51);
            this.tbrMin59_StaticText.Name = "tbrMin59_StaticText";
            this.tbrMin59_StaticText.Size = new System.Drawing.Size(48, 13);
            this.tbrMin59_StaticText.TabIndex = 73;
            this.tbrMin59_StaticText.Text = "(0-59) min.";
            // 
            // tbrHours_CSinEdit
            // 
            this.tbrHours_CSinEdit.AccessibleName = "";
            this.tbrHours_CSinEdit.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.tbrHours_CSinEdit.Location = new System.Drawing.Point(19, 49);
            this.tbrHours_CSinEdit.Maximum = new decimal(new int[] {
            168,
            0,
            0,
            0});
            this.tbrHours_CSinEdit.Name = "tbrHours_CSinEdit";
            this.tbrHours_CSinEdit.Size = new System.Drawing.Size(61, 20);
            this.tbrHours_CSinEdit.TabIndex = 70;
            // 
            // tbrContinuous_RadioButton
            // 
            this.tbrContinuous_RadioButton.AccessibleName = "tbrContinuous_RadioButton";
            this.tbrContinuous_RadioButton.AutoSize = true;
            this.tbrContinuous_RadioButton.BackColor = System.Drawing.SystemColors.Control;
            this.tbrContinuous_RadioButton.Location = new System.Drawing.Point(123, 12);
            this.tbrContinuous_RadioButton.Name = "tbrContinuous_RadioButton";
            this.tbrContinuous_RadioButton.Size = new System.Drawing.Size(78, 17);
            this.tbrContinuous_RadioButton.TabIndex = 66;
            this.tbrContinuous_RadioButton.TabStop = true;
            this.tbrContinuous_RadioButton.Text = "Continuous";
            this.tbrContinuous_RadioButton.UseVisualStyleBackColor = false;
            // 
            // tbrHoursMin_RadioButton
            // 
            this.tbrHoursMin_RadioButton.AccessibleName = "tbrHoursMin_RadioButton";
            this.tbrHoursMin_RadioButton.AutoSize = true;
            this.tbrHoursMin_RadioButton.BackColor = System.Drawing.SystemColors.Control;
            this.tbrHoursMin_RadioButton.Location = new System.Drawing.Point(123, 28);
            this.tbrHoursMin_RadioButton.Name = "tbrHoursMin_RadioButton";
            this.tbrHoursMin_RadioButton.Size = new System.Drawing.Size(70, 17);
            this.tbrHoursMin_RadioButton.TabIndex = 68;
            this.tbrHoursMin_RadioButton.TabStop = true;
            this.tbrHoursMin_RadioButton.Text = "Hour/Min";
            this.tbrHoursMin_RadioButton.UseVisualStyleBackColor = false;
            // 
            // tbrHr_StaticText
            // 
            this.tbrHr_StaticText.AccessibleDescription = "tbrHr_StaticText";
            this.tbrHr_StaticText.AccessibleName = "tbrHr_StaticText";
            this.tbrHr_StaticText.BackColor = System.Drawing.SystemColors.Control;
            this.tbrHr_StaticText.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbrHr_StaticText.Location = new System.Drawing.Point(82, 51);
            this.tbrHr_StaticText.Name = "tbrHr_StaticText";
            this.tbrHr_StaticText.Size = new System.Drawing.Size(53, 13);
            this.tbrHr_StaticText.TabIndex = 71;
            this.tbrHr_StaticText.Text = "(0-168 hr.)";
            // 
            // tbrnever_RadioButton
            // 
            this.tbrnever_RadioButton.AccessibleName = "tbrnever_RadioButton";
            this.tbrnever_RadioButton.AutoSize = true;
            this.tbrnever_RadioButton.BackColor = System.Drawing.SystemColors.Control;
            this.tbrnever_RadioButton.Location = new System.Drawing.Point(207, 12);
            this.tbrnever_RadioButton.Name = "tbrnever_RadioButton";
            this.tbrnever_RadioButton.Size = new System.Drawing.Size(54, 17);
            this.tbrnever_RadioButton.TabIndex = 67;
            this.tbrnever_RadioButton.TabStop = true;
            this.tbrnever_RadioButton.Text = "Never";
            this.tbrnever_RadioButton.UseVisualStyleBackColor = false;
            // 
            // NTEState_PageControl
            // 
            this.NTEState_PageControl.AccessibleName = "NTEState_PageControl";
            this.NTEState_PageControl.Controls.Add(this.normal_TabSheet);
            this.NTEState_PageControl.Controls.Add(this.test_TabSheet);
            this.NTEState_PageControl.Controls.Add(this.emer_TabSheet);
            this.NTEState_PageControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NTEState_PageControl.Location = new System.Drawing.Point(2, 0);
            this.NTEState_PageControl.Name = "NTEState_PageControl";
            this.NTEState_PageControl.SelectedIndex = 0;
            this.NTEState_PageControl.Size = new System.Drawing.Size(303, 301);
            this.NTEState_PageControl.TabIndex = 48;
            // 
            // normal_TabSheet
            // 
            this.normal_TabSheet.BackColor = System.Drawing.SystemColors.Control;
            this.normal_TabSheet.Controls.Add(this.intervalState_PageControlNormal);
            this.normal_TabSheet.Controls.Add(this.intervalState_PageControl_DGS_Normal);
            this.normal_TabSheet.Location = new System.Drawing.Point(4, 22);
            this.normal_TabSheet.Name = "normal_TabSheet";
            this.normal_TabSheet.Padding = new System.Windows.Forms.Padding(3);
            this.normal_TabSheet.Size = new System.Drawing.Size(295, 275);
            this.normal_TabSheet.TabIndex = 0;
            this.normal_TabSheet.Text = "Normal";
            // 
            // intervalState_PageControlNormal
            // 
            this.intervalState_PageControlNormal.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.intervalState_PageControlNormal.Location = new System.Drawing.Point(0, 0);
            this.intervalState_PageControlNormal.Name = "intervalState_PageControlNormal";
            this.intervalState_PageControlNormal.Size = new System.Drawing.Size(294, 279);
            this.intervalState_PageControlNormal.TabIndex = 0;
            // 
            // intervalState_PageControl_DGS_Normal
            // 
            this.intervalState_PageControl_DGS_Normal.Location = new System.Drawing.Point(0, 0);
            this.intervalState_PageControl_DGS_Normal.Name = "intervalState_PageControl_DGS_Normal";
            this.intervalState_PageControl_DGS_Normal.Size = new System.Drawing.Size(294, 279);
            this.intervalState_PageControl_DGS_Normal.TabIndex = 1;
            // 
            // test_TabSheet
            // 
            this.test_TabSheet.BackColor = System.Drawing.SystemColors.Control;
            this.test_TabSheet.Controls.Add(this.intervalState_PageControlTest);
            this.test_TabSheet.Controls.Add(this.intervalState_PageControl_DGS_Test);
            this.test_TabSheet.Location = new System.Drawing.Point(4, 22);
            this.test_TabSheet.Name = "test_TabSheet";
            this.test_TabSheet.Padding = new System.Windows.Forms.Padding(3);
            this.test_TabSheet.Size = new System.Drawing.Size(295, 275);
            this.test_TabSheet.TabIndex = 1;
            this.test_TabSheet.Text = "Test";
            // 
            // intervalState_PageControlTest
            // 
            this.intervalState_PageControlTest.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.intervalState_PageControlTest.Location = new System.Drawing.Point(0, 0);
            this.intervalState_PageControlTest.Name = "intervalState_PageControlTest";
            this.intervalState_PageControlTest.Size = new System.Drawing.Size(294, 279);
            this.intervalState_PageControlTest.TabIndex = 0;
            // 
            // intervalState_PageControl_DGS_Test
            // 
            this.intervalState_PageControl_DGS_Test.Location = new System.Drawing.Point(0, 0);
            this.intervalState_PageControl_DGS_Test.Name = "intervalState_PageControl_DGS_Test";
            this.intervalState_PageControl_DGS_Test.Size = new System.Drawing.Size(294, 279);
            this.intervalState_PageControl_DGS_Test.TabIndex = 1;
            // 
            // emer_TabSheet
            // 
            this.emer_TabSheet.BackColor = System.Drawing.SystemColors.Control;
            this.emer_TabSheet.Controls.Add(this.intervalState_PageControlEmer);
            this.emer_TabSheet.Controls.Add(this.intervalState_PageControl_DGS_Emer);
            this.emer_TabSheet.Location = new System.Drawing.Point(4, 22);
            this.emer_TabSheet.Name = "emer_TabSheet";
            this.emer_TabSheet.Size = new System.Drawing.Size(295, 275);
            this.emer_TabSheet.TabIndex = 2;
            this.emer_TabSheet.Text = "Emergency";
            // 
            // intervalState_PageControlEmer
            // 
            this.intervalState_PageControlEmer.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.intervalState_PageControlEmer.Location = new System.Drawing.Point(0, 0);
            this.intervalState_PageControlEmer.Name = "intervalState_PageControlEmer";
            this.intervalState_PageControlEmer.Size = new System.Drawing.Size(294, 279);
            this.intervalState_PageControlEmer.TabIndex = 0;
            // 
            // intervalState_PageControl_DGS_Emer
            // 
            this.intervalState_PageControl_DGS_Emer.Location = new System.Drawing.Point(0, 0);
            this.intervalState_PageControl_DGS_Emer.Name = "intervalState_PageControl_DGS_Emer";
            this.intervalState_PageControl_DGS_Emer.Size = new System.Drawing.Size(294, 279);
            this.intervalState_PageControl_DGS_Emer.TabIndex = 1;
            // 
            // IdentifierInReport_Frame
            // 
            this.IdentifierInReport_Frame.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.IdentifierInReport_Frame.Controls.Add(this.textBox6);
            this.IdentifierInReport_Frame.Controls.Add(this.IDChar_Panel);
            this.IdentifierInReport_Frame.Controls.Add(this.ID_Radiogroup_Panel);
            this.IdentifierInReport_Frame.Location = new System.Drawing.Point(2, 355);
            this.IdentifierInReport_Frame.Name = "IdentifierInReport_Frame";
            this.IdentifierInReport_Frame.Size = new System.Drawing.Size(574, 74);
            this.IdentifierInReport_Frame.TabIndex = 68;
            // 
            // textBox6
            // 
            this.textBox6.BackColor = System.Drawing.SystemColors.Control;
            this.textBox6.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox6.Location = new System.Drawing.Point(8, 6);
            this.textBox6.Name = "textBox6";
            this.textBox6.ReadOnly = true;
            this.textBox6.Size = new System.Drawing.Size(184, 13);
            this.textBox6.TabIndex = 13;
            this.textBox6.TabStop = false;
            this.textBox6.Text = "Identifier in Reports:";
            // 
            // IDChar_Panel
            // 
            this.IDChar_Panel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.IDChar_Panel.Controls.Add(this.ID_Edit);
            this.IDChar_Panel.Controls.Add(this.IDchar_TextBox);
            this.IDChar_Panel.Controls.Add(this.ID_TextBox);
            this.IDChar_Panel.Location = new System.Drawing.Point(224, 23);
            this.IDChar_Panel.Name = "IDChar_Panel";
            this.IDChar_Panel.Size = new System.Drawing.Size(270, 44);
            this.IDChar_Panel.TabIndex = 11;
            // 
            // ID_Edit
            // 
            this.ID_Edit.Location = new System.Drawing.Point(57, 5);
            this.ID_Edit.MaxLength = 50;
            this.ID_Edit.Name = "ID_Edit";
            this.ID_Edit.Size = new System.Drawing.Size(190, 20);
            this.ID_Edit.TabIndex = 9;
            // 
            // IDchar_TextBox
            // 
            this.IDchar_TextBox.BackColor = System.Drawing.SystemColors.Control;
            this.IDchar_TextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.IDchar_TextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.IDchar_TextBox.Location = new System.Drawing.Point(71, 26);
            this.IDchar_TextBox.Name = "IDchar_TextBox";
            this.IDchar_TextBox.Size = new System.Drawing.Size(125, 13);
            this.IDchar_TextBox.TabIndex = 8;
            this.IDchar_TextBox.TabStop = false;
            this.IDchar_TextBox.Text = "Maximum 50 Characters";
            // 
            // ID_TextBox
            // 
            this.ID_TextBox.BackColor = System.Drawing.SystemColors.Control;
            this.ID_TextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ID_TextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ID_TextBox.Location = new System.Drawing.Point(3, 7);
            this.ID_TextBox.Name = "ID_TextBox";
            this.ID_TextBox.ReadOnly = true;
            this.ID_TextBox.Size = new System.Drawing.Size(50, 13);
            this.ID_TextBox.TabIndex = 7;
            this.ID_TextBox.TabStop = false;
            this.ID_TextBox.Text = "Identifier :";
            // 
            // ID_Radiogroup_Panel
            // 
            this.ID_Radiogroup_Panel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ID_Radiogroup_Panel.Controls.Add(this.ID_Notinclu_RadioButton);
            this.ID_Radiogroup_Panel.Controls.Add(this.ID_Inclu_RadioButton);
            this.ID_Radiogroup_Panel.Location = new System.Drawing.Point(11, 23);
            this.ID_Radiogroup_Panel.Name = "ID_Radiogroup_Panel";
            this.ID_Radiogroup_Panel.Size = new System.Drawing.Size(175, 44);
            this.ID_Radiogroup_Panel.TabIndex = 12;
            // 
            // ID_Notinclu_RadioButton
            // 
            this.ID_Notinclu_RadioButton.AutoSize = true;
            this.ID_Notinclu_RadioButton.BackColor = System.Drawing.Color.Transparent;
            this.ID_Notinclu_RadioButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ID_Notinclu_RadioButton.Location = new System.Drawing.Point(3, 20);
            this.ID_Notinclu_RadioButton.Name = "ID_Notinclu_RadioButton";
            this.ID_Notinclu_RadioButton.Size = new System.Drawing.Size(86, 17);
            this.ID_Notinclu_RadioButton.TabIndex = 1;
            this.ID_Notinclu_RadioButton.TabStop = true;
            this.ID_Notinclu_RadioButton.Text = "Not Included";
            this.ID_Notinclu_RadioButton.UseVisualStyleBackColor = false;
            // 
            // ID_Inclu_RadioButton
            // 
            this.ID_Inclu_RadioButton.AutoSize = true;
            this.ID_Inclu_RadioButton.BackColor = System.Drawing.Color.Transparent;
            this.ID_Inclu_RadioButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ID_Inclu_RadioButton.Location = new System.Drawing.Point(3, 3);
            this.ID_Inclu_RadioButton.Name = "ID_Inclu_RadioButton";
            this.ID_Inclu_RadioButton.Size = new System.Drawing.Size(66, 17);
            this.ID_Inclu_RadioButton.TabIndex = 0;
            this.ID_Inclu_RadioButton.TabStop = true;
            this.ID_Inclu_RadioButton.Text = "Included";
            this.ID_Inclu_RadioButton.UseVisualStyleBackColor = false;
            // 
            // Encryption_Frame
            // 
            this.Encryption_Frame.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Encryption_Frame.Controls.Add(this.encryptionStateP2_Label);
            this.Encryption_Frame.Controls.Add(this.encryptionStateP1_Label);
            this.Encryption_Frame.Controls.Add(this.Change_Button);
            this.Encryption_Frame.Location = new System.Drawing.Point(2, 620);
            this.Encryption_Frame.Name = "Encryption_Frame";
            this.Encryption_Frame.Size = new System.Drawing.Size(437, 36);
            this.Encryption_Frame.TabIndex = 71;
            // 
            // encryptionStateP2_Label
            // 
            this.encryptionStateP2_Label.BackColor = System.Drawing.SystemColors.Control;
            this.encryptionStateP2_Label.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.encryptionStateP2_Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.encryptionStateP2_Label.Location = new System.Drawing.Point(6, 16);
            this.encryptionStateP2_Label.Name = "encryptionStateP2_Label";
            this.encryptionStateP2_Label.ReadOnly = true;
            this.encryptionStateP2_Label.Size = new System.Drawing.Size(186, 13);
            this.encryptionStateP2_Label.TabIndex = 72;
            this.encryptionStateP2_Label.TabStop = false;
            this.encryptionStateP2_Label.Text = "encryptionStateP2_Label";
            // 
            // encryptionStateP1_Label
            // 
            this.encryptionStateP1_Label.BackColor = System.Drawing.SystemColors.Control;
            this.encryptionStateP1_Label.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.encryptionStateP1_Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.encryptionStateP1_Label.Location = new System.Drawing.Point(6, 3);
            this.encryptionStateP1_Label.Name = "encryptionStateP1_Label";
            this.encryptionStateP1_Label.ReadOnly = true;
            this.encryptionStateP1_Label.Size = new System.Drawing.Size(186, 13);
            this.encryptionStateP1_Label.TabIndex = 73;
            this.encryptionStateP1_Label.TabStop = false;
            this.encryptionStateP1_Label.Text = "encryptionStateP1_Label";
            // 
            // Change_Button
            // 
            this.Change_Button.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.Change_Button.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Change_Button.Location = new System.Drawing.Point(285, 6);
            this.Change_Button.Name = "Change_Button";
            this.Change_Button.Size = new System.Drawing.Size(55, 23);
            this.Change_Button.TabIndex = 13;
            this.Change_Button.Text = "Change";
            this.Change_Button.UseVisualStyleBackColor = true;
            this.Change_Button.Click += new System.EventHandler(this.Change_Button_Click);
            // 
            // BIGR_Panel
            // 
            this.BIGR_Panel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.BIGR_Panel.Controls.Add(this.E_Panel);
            this.BIGR_Panel.Controls.Add(this.BIGR_ComboBox);
            this.BIGR_Panel.Controls.Add(this.BIGR_Text_Title);
            this.BIGR_Panel.Location = new System.Drawing.Point(306, 84);
            this.BIGR_Panel.Name = "BIGR_Panel";
            this.BIGR_Panel.Size = new System.Drawing.Size(269, 38);
            this.BIGR_Panel.TabIndex = 15;
            // 
            // E_Panel
            // 
            this.E_Panel.Controls.Add(this.EN_RadioButton);
            this.E_Panel.Controls.Add(this.T_Panel);
            this.E_Panel.Controls.Add(this.EY_RadioButton);
            this.E_Panel.Controls.Add(this.label6);
            this.E_Panel.Location = new System.Drawing.Point(33, 83);
            this.E_Panel.Name = "E_Panel";
            this.E_Panel.Size = new System.Drawing.Size(200, 21);
            this.E_Panel.TabIndex = 4;
            // 
            // EN_RadioButton
            // 
            this.EN_RadioButton.AutoSize = true;
            this.EN_RadioButton.Location = new System.Drawing.Point(156, 2);
            this.EN_RadioButton.Name = "EN_RadioButton";
            this.EN_RadioButton.Size = new System.Drawing.Size(39, 17);
            this.EN_RadioButton.TabIndex = 4;
            this.EN_RadioButton.TabStop = true;
            this.EN_RadioButton.Text = "No";
            this.EN_RadioButton.UseVisualStyleBackColor = true;
            // 
            // T_Panel
            // 
            this.T_Panel.Controls.Add(this.TN_RadioButton);
            this.T_Panel.Controls.Add(this.N_Panel);
            this.T_Panel.Controls.Add(this.TY_RadioButton);
            this.T_Panel.Controls.Add(this.label5);
            this.T_Panel.Location = new System.Drawing.Point(0, 0);
            this.T_Panel.Name = "T_Panel";
            this.T_Panel.Size = new System.Drawing.Size(200, 21);
            this.T_Panel.TabIndex = 4;
            // 
            // TN_RadioButton
            // 
            this.TN_RadioButton.AutoSize = true;
            this.TN_RadioButton.Location = new System.Drawing.Point(156, 2);
            this.TN_RadioButton.Name = "TN_RadioButton";
            this.TN_RadioButton.Size = new System.Drawing.Size(39, 17);
            this.TN_RadioButton.TabIndex = 3;
            this.TN_RadioButton.TabStop = true;
            this.TN_RadioButton.Text = "No";
            this.TN_RadioButton.UseVisualStyleBackColor = true;
            // 
            // N_Panel
            // 
            this.N_Panel.Controls.Add(this.NN_RadioButton);
            this.N_Panel.Controls.Add(this.NYes_RadioButton);
            this.N_Panel.Controls.Add(this.label1);
            this.N_Panel.Location = new System.Drawing.Point(0, 0);
            this.N_Panel.Name = "N_Panel";
            this.N_Panel.Size = new System.Drawing.Size(200, 21);
            this.N_Panel.TabIndex = 3;
            // 
            // NN_RadioButton
            // 
            this.NN_RadioButton.AutoSize = true;
            this.NN_RadioButton.Location = new System.Drawing.Point(156, 2);
            this.NN_RadioButton.Name = "NN_RadioButton";
            this.NN_RadioButton.Size = new System.Drawing.Size(39, 17);
            this.NN_RadioButton.TabIndex = 2;
            this.NN_RadioButton.TabStop = true;
            this.NN_RadioButton.Text = "No";
            this.NN_RadioButton.UseVisualStyleBackColor = true;
            // 
            // NYes_RadioButton
            // 
            this.NYes_RadioButton.AutoSize = true;
            this.NYes_RadioButton.Location = new System.Drawing.Point(76, 2);
            this.NYes_RadioButton.Name = "NYes_RadioButton";
            this.NYes_RadioButton.Size = new System.Drawing.Size(43, 17);
            this.NYes_RadioButton.TabIndex = 1;
            this.NYes_RadioButton.TabStop = true;
            this.NYes_RadioButton.Text = "Yes";
            this.NYes_RadioButton.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(4, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Normal";
            // 
            // TY_RadioButton
            // 
            this.TY_RadioButton.AutoSize = true;
            this.TY_RadioButton.Location = new System.Drawing.Point(76, 3);
            this.TY_RadioButton.Name = "TY_RadioButton";
            this.TY_RadioButton.Size = new System.Drawing.Size(43, 17);
            this.TY_RadioButton.TabIndex = 2;
            this.TY_RadioButton.TabStop = true;
            this.TY_RadioButton.Text = "Yes";
            this.TY_RadioButton.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(3, 4);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(28, 13);
            this.label5.TabIndex = 1;
            this.label5.Text = "Test";
            // 
            // EY_RadioButton
            // 
            this.EY_RadioButton.AutoSize = true;
            this.EY_RadioButton.Location = new System.Drawing.Point(77, 2);
            this.EY_RadioButton.Name = "EY_RadioButton";
            this.EY_RadioButton.Size = new System.Drawing.Size(43, 17);
            this.EY_RadioButton.TabIndex = 3;
            this.EY_RadioButton.TabStop = true;
            this.EY_RadioButton.Text = "Yes";
            this.EY_RadioButton.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(4, 4);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(60, 13);
            this.label6.TabIndex = 1;
            this.label6.Text = "Emergency";
            // 
            // BIGR_ComboBox
            // 
            this.BIGR_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.BIGR_ComboBox.FormattingEnabled = true;
            this.BIGR_ComboBox.Items.AddRange(new object[] {
            "No Blocking",
            "All Modes",
            "Tracking and Test Modes",
            "Tracking and Emergency Modes",
            "Only Tracking Mode"});
            this.BIGR_ComboBox.Location = new System.Drawing.Point(109, 6);
            this.BIGR_ComboBox.Name = "BIGR_ComboBox";
            this.BIGR_ComboBox.Size = new System.Drawing.Size(153, 21);
            this.BIGR_ComboBox.TabIndex = 2;
            // 
            // BIGR_Text_Title
            // 
            this.BIGR_Text_Title.BackColor = System.Drawing.SystemColors.Control;
            this.BIGR_Text_Title.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.BIGR_Text_Title.Location = new System.Drawing.Point(3, 9);
            this.BIGR_Text_Title.Name = "BIGR_Text_Title";
            this.BIGR_Text_Title.ReadOnly = true;
            this.BIGR_Text_Title.Size = new System.Drawing.Size(115, 13);
            this.BIGR_Text_Title.TabIndex = 1;
            this.BIGR_Text_Title.TabStop = false;
            this.BIGR_Text_Title.Text = "Block Invalid Reports";
            // 
            // LP_RMF_Panel
            // 
            this.LP_RMF_Panel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LP_RMF_Panel.Controls.Add(this.rmf_ComboBox);
            this.LP_RMF_Panel.Controls.Add(this.LP_RMF_ComboBox);
            this.LP_RMF_Panel.Controls.Add(this.RMF_Text_Title);
            this.LP_RMF_Panel.Location = new System.Drawing.Point(307, 127);
            this.LP_RMF_Panel.Name = "LP_RMF_Panel";
            this.LP_RMF_Panel.Size = new System.Drawing.Size(269, 41);
            this.LP_RMF_Panel.TabIndex = 16;
            // 
            // rmf_ComboBox
            // 
            this.rmf_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.rmf_ComboBox.FormattingEnabled = true;
            this.rmf_ComboBox.Items.AddRange(new object[] {
            "Type 3 (A3LA Trackers)",
            "Type 4 (with DOPs)",
            "Type 5 (with Pins)"});
            this.rmf_ComboBox.Location = new System.Drawing.Point(129, 7);
            this.rmf_ComboBox.Name = "rmf_ComboBox";
            this.rmf_ComboBox.Size = new System.Drawing.Size(127, 21);
            this.rmf_ComboBox.TabIndex = 4;
            // 
            // LP_RMF_ComboBox
            // 
            this.LP_RMF_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.LP_RMF_ComboBox.FormattingEnabled = true;
            this.LP_RMF_ComboBox.Items.AddRange(new object[] {
            "Type 3 (A3LA Trackers)",
            "Type 4 (with DOPs)",
            "Type 5 (with Pins)",
            "PECOS 3",
            "PECOS 4"});
            this.LP_RMF_ComboBox.Location = new System.Drawing.Point(129, 7);
            this.LP_RMF_ComboBox.Name = "LP_RMF_ComboBox";
            this.LP_RMF_ComboBox.Size = new System.Drawing.Size(127, 21);
            this.LP_RMF_ComboBox.TabIndex = 3;
            // 
            // RMF_Text_Title
            // 
            this.RMF_Text_Title.BackColor = System.Drawing.SystemColors.Control;
            this.RMF_Text_Title.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.RMF_Text_Title.Location = new System.Drawing.Point(3, 12);
            this.RMF_Text_Title.Name = "RMF_Text_Title";
            this.RMF_Text_Title.ReadOnly = true;
            this.RMF_Text_Title.Size = new System.Drawing.Size(124, 13);
            this.RMF_Text_Title.TabIndex = 2;
            this.RMF_Text_Title.TabStop = false;
            this.RMF_Text_Title.Text = "Remote Message Format";
            // 
            // LP_TMD_Panel
            // 
            this.LP_TMD_Panel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LP_TMD_Panel.Controls.Add(this.LP_TMD_Radio_No);
            this.LP_TMD_Panel.Controls.Add(this.LP_TMD_Radio_Yes);
            this.LP_TMD_Panel.Controls.Add(this.LP_TMD_Text_Title);
            this.LP_TMD_Panel.Location = new System.Drawing.Point(306, 45);
            this.LP_TMD_Panel.Name = "LP_TMD_Panel";
            this.LP_TMD_Panel.Size = new System.Drawing.Size(269, 36);
            this.LP_TMD_Panel.TabIndex = 14;
            // 
            // LP_TMD_Radio_No
            // 
            this.LP_TMD_Radio_No.AutoSize = true;
            this.LP_TMD_Radio_No.Location = new System.Drawing.Point(212, 7);
            this.LP_TMD_Radio_No.Name = "LP_TMD_Radio_No";
            this.LP_TMD_Radio_No.Size = new System.Drawing.Size(39, 17);
            this.LP_TMD_Radio_No.TabIndex = 6;
            this.LP_TMD_Radio_No.TabStop = true;
            this.LP_TMD_Radio_No.Text = "No";
            this.LP_TMD_Radio_No.UseVisualStyleBackColor = true;
            // 
            // LP_TMD_Radio_Yes
            // 
            this.LP_TMD_Radio_Yes.AutoSize = true;
            this.LP_TMD_Radio_Yes.Location = new System.Drawing.Point(147, 7);
            this.LP_TMD_Radio_Yes.Name = "LP_TMD_Radio_Yes";
            this.LP_TMD_Radio_Yes.Size = new System.Drawing.Size(43, 17);
            this.LP_TMD_Radio_Yes.TabIndex = 2;
            this.LP_TMD_Radio_Yes.TabStop = true;
            this.LP_TMD_Radio_Yes.Text = "Yes";
            this.LP_TMD_Radio_Yes.UseVisualStyleBackColor = true;
            // 
            // LP_TMD_Text_Title
            // 
            this.LP_TMD_Text_Title.BackColor = System.Drawing.SystemColors.Control;
            this.LP_TMD_Text_Title.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.LP_TMD_Text_Title.Location = new System.Drawing.Point(3, 9);
            this.LP_TMD_Text_Title.Name = "LP_TMD_Text_Title";
            this.LP_TMD_Text_Title.ReadOnly = true;
            this.LP_TMD_Text_Title.Size = new System.Drawing.Size(124, 13);
            this.LP_TMD_Text_Title.TabIndex = 0;
            this.LP_TMD_Text_Title.TabStop = false;
            this.LP_TMD_Text_Title.Text = "Test Message Displayed";
            // 
            // ERF_Panel
            // 
            this.ERF_Panel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ERF_Panel.Controls.Add(this.ERF_Text_Reports);
            this.ERF_Panel.Controls.Add(this.ERF_Reports);
            this.ERF_Panel.Controls.Add(this.ERF_Text_Title);
            this.ERF_Panel.Location = new System.Drawing.Point(307, 174);
            this.ERF_Panel.Name = "ERF_Panel";
            this.ERF_Panel.Size = new System.Drawing.Size(269, 36);
            this.ERF_Panel.TabIndex = 18;
            // 
            // ERF_Text_Reports
            // 
            this.ERF_Text_Reports.BackColor = System.Drawing.SystemColors.Control;
            this.ERF_Text_Reports.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ERF_Text_Reports.Location = new System.Drawing.Point(188, 10);
            this.ERF_Text_Reports.Name = "ERF_Text_Reports";
            this.ERF_Text_Reports.Size = new System.Drawing.Size(74, 13);
            this.ERF_Text_Reports.TabIndex = 5;
            this.ERF_Text_Reports.TabStop = false;
            this.ERF_Text_Reports.Text = "(0-255) Reports";
            // 
            // ERF_Reports
            // 
            this.ERF_Reports.Location = new System.Drawing.Point(133, 8);
            this.ERF_Reports.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.ERF_Reports.Name = "ERF_Reports";
            this.ERF_Reports.Size = new System.Drawing.Size(49, 20);
            this.ERF_Reports.TabIndex = 4;
            // 
            // ERF_Text_Title
            // 
            this.ERF_Text_Title.BackColor = System.Drawing.SystemColors.Control;
            this.ERF_Text_Title.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ERF_Text_Title.Location = new System.Drawing.Point(3, 10);
            this.ERF_Text_Title.Name = "ERF_Text_Title";
            this.ERF_Text_Title.ReadOnly = true;
            this.ERF_Text_Title.Size = new System.Drawing.Size(124, 13);
            this.ERF_Text_Title.TabIndex = 3;
            this.ERF_Text_Title.TabStop = false;
            this.ERF_Text_Title.Text = "Emergency Report Flood";
            // 
            // LP_GAO_Panel
            // 
            this.LP_GAO_Panel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LP_GAO_Panel.Controls.Add(this.LP_GAO_Radio_No);
            this.LP_GAO_Panel.Controls.Add(this.LP_GAO_Radio_Yes);
            this.LP_GAO_Panel.Controls.Add(this.LP_GAO_Text_Title);
            this.LP_GAO_Panel.Location = new System.Drawing.Point(306, 10);
            this.LP_GAO_Panel.Name = "LP_GAO_Panel";
            this.LP_GAO_Panel.Size = new System.Drawing.Size(269, 29);
            this.LP_GAO_Panel.TabIndex = 0;
            // 
            // LP_GAO_Radio_No
            // 
            this.LP_GAO_Radio_No.AutoSize = true;
            this.LP_GAO_Radio_No.Location = new System.Drawing.Point(212, 5);
            this.LP_GAO_Radio_No.Name = "LP_GAO_Radio_No";
            this.LP_GAO_Radio_No.Size = new System.Drawing.Size(39, 17);
            this.LP_GAO_Radio_No.TabIndex = 2;
            this.LP_GAO_Radio_No.TabStop = true;
            this.LP_GAO_Radio_No.Text = "No";
            this.LP_GAO_Radio_No.UseVisualStyleBackColor = true;
            // 
            // LP_GAO_Radio_Yes
            // 
            this.LP_GAO_Radio_Yes.AutoSize = true;
            this.LP_GAO_Radio_Yes.Location = new System.Drawing.Point(147, 5);
            this.LP_GAO_Radio_Yes.Name = "LP_GAO_Radio_Yes";
            this.LP_GAO_Radio_Yes.Size = new System.Drawing.Size(43, 17);
            this.LP_GAO_Radio_Yes.TabIndex = 1;
            this.LP_GAO_Radio_Yes.Text = "Yes";
            this.LP_GAO_Radio_Yes.UseVisualStyleBackColor = true;
            // 
            // LP_GAO_Text_Title
            // 
            this.LP_GAO_Text_Title.BackColor = System.Drawing.SystemColors.Control;
            this.LP_GAO_Text_Title.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.LP_GAO_Text_Title.Location = new System.Drawing.Point(3, 7);
            this.LP_GAO_Text_Title.Name = "LP_GAO_Text_Title";
            this.LP_GAO_Text_Title.ReadOnly = true;
            this.LP_GAO_Text_Title.Size = new System.Drawing.Size(85, 13);
            this.LP_GAO_Text_Title.TabIndex = 1;
            this.LP_GAO_Text_Title.TabStop = false;
            this.LP_GAO_Text_Title.Text = "GPS Always ON";
            // 
            // LP_StartUpMode_Panel
            // 
            this.LP_StartUpMode_Panel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LP_StartUpMode_Panel.Controls.Add(this.StartUpMode_Radio_Tracking);
            this.LP_StartUpMode_Panel.Controls.Add(this.StartUpMode_Radio_Command);
            this.LP_StartUpMode_Panel.Controls.Add(this.StartUpMode_Title_Text);
            this.LP_StartUpMode_Panel.Location = new System.Drawing.Point(306, 213);
            this.LP_StartUpMode_Panel.Name = "LP_StartUpMode_Panel";
            this.LP_StartUpMode_Panel.Size = new System.Drawing.Size(269, 37);
            this.LP_StartUpMode_Panel.TabIndex = 19;
            // 
            // StartUpMode_Radio_Tracking
            // 
            this.StartUpMode_Radio_Tracking.AutoSize = true;
            this.StartUpMode_Radio_Tracking.Location = new System.Drawing.Point(196, 9);
            this.StartUpMode_Radio_Tracking.Name = "StartUpMode_Radio_Tracking";
            this.StartUpMode_Radio_Tracking.Size = new System.Drawing.Size(67, 17);
            this.StartUpMode_Radio_Tracking.TabIndex = 5;
            this.StartUpMode_Radio_Tracking.TabStop = true;
            this.StartUpMode_Radio_Tracking.Text = "Tracking";
            this.StartUpMode_Radio_Tracking.UseVisualStyleBackColor = true;
            // 
            // StartUpMode_Radio_Command
            // 
            this.StartUpMode_Radio_Command.AutoSize = true;
            this.StartUpMode_Radio_Command.Location = new System.Drawing.Point(107, 9);
            this.StartUpMode_Radio_Command.Name = "StartUpMode_Radio_Command";
            this.StartUpMode_Radio_Command.Size = new System.Drawing.Size(72, 17);
            this.StartUpMode_Radio_Command.TabIndex = 4;
            this.StartUpMode_Radio_Command.TabStop = true;
            this.StartUpMode_Radio_Command.Text = "Command";
            this.StartUpMode_Radio_Command.UseVisualStyleBackColor = true;
            // 
            // StartUpMode_Title_Text
            // 
            this.StartUpMode_Title_Text.BackColor = System.Drawing.SystemColors.Control;
            this.StartUpMode_Title_Text.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.StartUpMode_Title_Text.Location = new System.Drawing.Point(5, 12);
            this.StartUpMode_Title_Text.Name = "StartUpMode_Title_Text";
            this.StartUpMode_Title_Text.ReadOnly = true;
            this.StartUpMode_Title_Text.Size = new System.Drawing.Size(82, 13);
            this.StartUpMode_Title_Text.TabIndex = 4;
            this.StartUpMode_Title_Text.TabStop = false;
            this.StartUpMode_Title_Text.Text = "Start-Up Mode";
            // 
            // STL_Activation_Panel
            // 
            this.STL_Activation_Panel.AutoSize = true;
            this.STL_Activation_Panel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.STL_Activation_Panel.Controls.Add(this.STLA_Edit);
            this.STL_Activation_Panel.Controls.Add(this.STLA_Text_Title);
            this.STL_Activation_Panel.Controls.Add(this.STLA_Include_In_Update);
            this.STL_Activation_Panel.Location = new System.Drawing.Point(305, 254);
            this.STL_Activation_Panel.Name = "STL_Activation_Panel";
            this.STL_Activation_Panel.Size = new System.Drawing.Size(269, 48);
        }
    }
}
