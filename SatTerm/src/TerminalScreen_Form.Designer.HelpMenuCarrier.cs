namespace SatTerm
{
    public partial class TerminalScreen_Form : System.Windows.Forms.Form
    {
        private void InitializeComponentPart3()
        {
            this.ATNAVPPS_ToolStripMenuItem.Size = new System.Drawing.Size(390, 22);
            this.ATNAVPPS_ToolStripMenuItem.Text = "AT^NAVPPS: Navigation Pulse Per Second";
            this.ATNAVPPS_ToolStripMenuItem.Click += new System.EventHandler(this.ATNAVPPS_Button_Click);
            // 
            // ATNAVPWR_ToolStripMenuItem
            // 
            this.ATNAVPWR_ToolStripMenuItem.Name = "ATNAVPWR_ToolStripMenuItem";
            this.ATNAVPWR_ToolStripMenuItem.Size = new System.Drawing.Size(390, 22);
            this.ATNAVPWR_ToolStripMenuItem.Text = "AT^NAVPWR: Navigation Power";
            this.ATNAVPWR_ToolStripMenuItem.Click += new System.EventHandler(this.ATNAVPWR_Button_Click);
            // 
            // ATNAVS_ToolStripMenuItem
            // 
            this.ATNAVS_ToolStripMenuItem.Name = "ATNAVS_ToolStripMenuItem";
            this.ATNAVS_ToolStripMenuItem.Size = new System.Drawing.Size(390, 22);
            this.ATNAVS_ToolStripMenuItem.Text = "AT^NAVS: Navigation Setting";
            this.ATNAVS_ToolStripMenuItem.Click += new System.EventHandler(this.ATNAVS_Button_Click);
            // 
            // ATNAVSIM_ToolStripMenuItem
            // 
            this.ATNAVSIM_ToolStripMenuItem.Name = "ATNAVSIM_ToolStripMenuItem";
            this.ATNAVSIM_ToolStripMenuItem.Size = new System.Drawing.Size(390, 22);
            this.ATNAVSIM_ToolStripMenuItem.Text = "AT^NAVSIM: Enable Simulation Mode";
            this.ATNAVSIM_ToolStripMenuItem.Click += new System.EventHandler(this.ATNAVSIM_Button_Click);
            // 
            // ATNVD_ToolStripMenuItem
            // 
            this.ATNVD_ToolStripMenuItem.Name = "ATNVD_ToolStripMenuItem";
            this.ATNVD_ToolStripMenuItem.Size = new System.Drawing.Size(390, 22);
            this.ATNVD_ToolStripMenuItem.Text = "AT^NVD: Night Vision Display";
            this.ATNVD_ToolStripMenuItem.Visible = false;
            this.ATNVD_ToolStripMenuItem.Click += new System.EventHandler(this.ATNVD_Button_Click);
            // 
            // ATMSR_ToolStripMenuItem
            // 
            this.ATMSR_ToolStripMenuItem.Name = "ATMSR_ToolStripMenuItem";
            this.ATMSR_ToolStripMenuItem.Size = new System.Drawing.Size(390, 22);
            this.ATMSR_ToolStripMenuItem.Text = "AT^MSR: Motion Sensor Reporting";
            this.ATMSR_ToolStripMenuItem.Click += new System.EventHandler(this.ATMSRB_Click);
            // 
            // ATPKRT_ToolStripMenuItem
            // 
            this.ATPKRT_ToolStripMenuItem.Name = "ATPKRT_ToolStripMenuItem";
            this.ATPKRT_ToolStripMenuItem.Size = new System.Drawing.Size(390, 22);
            this.ATPKRT_ToolStripMenuItem.Text = "AT^PKTRT: Packet Resend Timer";
            this.ATPKRT_ToolStripMenuItem.Click += new System.EventHandler(this.ATCarrPKTRT_Click);
            // 
            // ATPKTS_ToolStripMenuItem
            // 
            this.ATPKTS_ToolStripMenuItem.Name = "ATPKTS_ToolStripMenuItem";
            this.ATPKTS_ToolStripMenuItem.Size = new System.Drawing.Size(390, 22);
            this.ATPKTS_ToolStripMenuItem.Text = "AT^PKTS: Use Packets";
            this.ATPKTS_ToolStripMenuItem.Click += new System.EventHandler(this.ATCarrPKTS_Click);
            // 
            // ATPKTST_ToolStripMenuItem
            // 
            this.ATPKTST_ToolStripMenuItem.Name = "ATPKTST_ToolStripMenuItem";
            this.ATPKTST_ToolStripMenuItem.Size = new System.Drawing.Size(390, 22);
            this.ATPKTST_ToolStripMenuItem.Text = "AT^PKTST: Packet Send Timer";
            this.ATPKTST_ToolStripMenuItem.Click += new System.EventHandler(this.ATCarrPKTST_Click);
            // 
            // ATPKTTH_ToolStripMenuItem
            // 
            this.ATPKTTH_ToolStripMenuItem.Name = "ATPKTTH_ToolStripMenuItem";
            this.ATPKTTH_ToolStripMenuItem.Size = new System.Drawing.Size(390, 22);
            this.ATPKTTH_ToolStripMenuItem.Text = "AT^PKTTH: Packet Send Threshold";
            this.ATPKTTH_ToolStripMenuItem.Click += new System.EventHandler(this.ATCarrPKTTH_Click);
            // 
            // ATPN_ToolStripMenuItem
            // 
            this.ATPN_ToolStripMenuItem.Name = "ATPN_ToolStripMenuItem";
            this.ATPN_ToolStripMenuItem.Size = new System.Drawing.Size(390, 22);
            this.ATPN_ToolStripMenuItem.Text = "AT^P: Set and Read Pin State";
            this.ATPN_ToolStripMenuItem.Click += new System.EventHandler(this.ATPB_Click);
            // 
            // ATPNTMODE_ToolStripMenuItem
            // 
            this.ATPNTMODE_ToolStripMenuItem.Name = "ATPNTMODE_ToolStripMenuItem";
            this.ATPNTMODE_ToolStripMenuItem.Size = new System.Drawing.Size(390, 22);
            this.ATPNTMODE_ToolStripMenuItem.Text = "AT^PNTMODE: Set PNT Mode";
            this.ATPNTMODE_ToolStripMenuItem.Click += new System.EventHandler(this.ATPNTMODE_Button_Click);
            // 
            // ATPR_ToolStripMenuItem
            // 
            this.ATPR_ToolStripMenuItem.Name = "ATPR_ToolStripMenuItem";
            this.ATPR_ToolStripMenuItem.Size = new System.Drawing.Size(390, 22);
            this.ATPR_ToolStripMenuItem.Text = "AT^PR: Pin Reporting";
            this.ATPR_ToolStripMenuItem.Click += new System.EventHandler(this.ATPRB_Click);
            // 
            // ATPUPD_ToolStripMenuItem
            // 
            this.ATPUPD_ToolStripMenuItem.Name = "ATPUPD_ToolStripMenuItem";
            this.ATPUPD_ToolStripMenuItem.Size = new System.Drawing.Size(390, 22);
            this.ATPUPD_ToolStripMenuItem.Text = "AT^PUPD: Power Up Delay";
            this.ATPUPD_ToolStripMenuItem.Click += new System.EventHandler(this.ATPUPD_Button_Click);
            // 
            // ATPUPT_ToolStripMenuItem
            // 
            this.ATPUPT_ToolStripMenuItem.Name = "ATPUPT_ToolStripMenuItem";
            this.ATPUPT_ToolStripMenuItem.Size = new System.Drawing.Size(390, 22);
            this.ATPUPT_ToolStripMenuItem.Text = "AT^PUPT: Power Up Time Out";
            this.ATPUPT_ToolStripMenuItem.Click += new System.EventHandler(this.ATPUPT_button_Click);
            // 
            // ATPWRAO_ToolStripMenuItem
            // 
            this.ATPWRAO_ToolStripMenuItem.Name = "ATPWRAO_ToolStripMenuItem";
            this.ATPWRAO_ToolStripMenuItem.Size = new System.Drawing.Size(390, 22);
            this.ATPWRAO_ToolStripMenuItem.Text = "AT^PWRAO: Power Always ON";
            this.ATPWRAO_ToolStripMenuItem.Click += new System.EventHandler(this.ATPWRAO_Button_Click);
            // 
            // ATRESETMODEMTG_ToolStripMenuItem
            // 
            this.ATRESETMODEMTG_ToolStripMenuItem.Name = "ATRESETMODEMTG_ToolStripMenuItem";
            this.ATRESETMODEMTG_ToolStripMenuItem.Size = new System.Drawing.Size(390, 22);
            this.ATRESETMODEMTG_ToolStripMenuItem.Text = "AT^RESETMODEMTG: Reset Modem Toggle";
            this.ATRESETMODEMTG_ToolStripMenuItem.Click += new System.EventHandler(this.ATCarrRESETMODEMTG_Click);
            // 
            // ATRESETMODEMVF_ToolStripMenuItem
            // 
            this.ATRESETMODEMVF_ToolStripMenuItem.Name = "ATRESETMODEMVF_ToolStripMenuItem";
            this.ATRESETMODEMVF_ToolStripMenuItem.Size = new System.Drawing.Size(390, 22);
            this.ATRESETMODEMVF_ToolStripMenuItem.Text = "AT^RESETMODEMVF: Reset Modem Verify";
            this.ATRESETMODEMVF_ToolStripMenuItem.Click += new System.EventHandler(this.ATCarrRESETMODEMVF_Click);
            // 
            // ATCarrRL_ToolStripMenuItem
            // 
            this.ATCarrRL_ToolStripMenuItem.Name = "ATCarrRL_ToolStripMenuItem";
            this.ATCarrRL_ToolStripMenuItem.Size = new System.Drawing.Size(390, 22);
            this.ATCarrRL_ToolStripMenuItem.Text = "AT^RL: Reporting Log";
            this.ATCarrRL_ToolStripMenuItem.Click += new System.EventHandler(this.ATRLB_Click);
            // 
            // ATRUP_ToolStripMenuItem
            // 
            this.ATRUP_ToolStripMenuItem.Name = "ATRUP_ToolStripMenuItem";
            this.ATRUP_ToolStripMenuItem.Size = new System.Drawing.Size(390, 22);
            this.ATRUP_ToolStripMenuItem.Text = "AT^RUP: Remote Update Password";
            this.ATRUP_ToolStripMenuItem.Click += new System.EventHandler(this.ATUPB_Click);
            // 
            // ATRUTC_ToolStripMenuItem
            // 
            this.ATRUTC_ToolStripMenuItem.Name = "ATRUTC_ToolStripMenuItem";
            this.ATRUTC_ToolStripMenuItem.Size = new System.Drawing.Size(390, 22);
            this.ATRUTC_ToolStripMenuItem.Text = "AT^RUTC: Remote Update Time Check";
            this.ATRUTC_ToolStripMenuItem.Click += new System.EventHandler(this.ATRUTCB_Click);
            // 
            // ATRUR_toolStripMenuItem
            // 
            this.ATRUR_toolStripMenuItem.Name = "ATRUR_toolStripMenuItem";
            this.ATRUR_toolStripMenuItem.Size = new System.Drawing.Size(390, 22);
            this.ATRUR_toolStripMenuItem.Text = "AT^RUR: Remote Update Reset";
            this.ATRUR_toolStripMenuItem.Click += new System.EventHandler(this.ATURB_Click);
            // 
            // ATSN_ToolStripMenuItem
            // 
            this.ATSN_ToolStripMenuItem.Name = "ATSN_ToolStripMenuItem";
            this.ATSN_ToolStripMenuItem.Size = new System.Drawing.Size(390, 22);
            this.ATSN_ToolStripMenuItem.Text = "AT^S: Send Signal Value with Different Pins";
            this.ATSN_ToolStripMenuItem.Click += new System.EventHandler(this.ATcarrS_Click);
            // 
            // ATSR_ToolStripMenuItem
            // 
            this.ATSR_ToolStripMenuItem.Name = "ATSR_ToolStripMenuItem";
            this.ATSR_ToolStripMenuItem.Size = new System.Drawing.Size(390, 22);
            this.ATSR_ToolStripMenuItem.Text = "AT^SR: Signaling Repetition";
            this.ATSR_ToolStripMenuItem.Click += new System.EventHandler(this.ATSR_Click);
            // 
            // ATSSI_ToolStripMenuItem
            // 
            this.ATSSI_ToolStripMenuItem.Name = "ATSSI_ToolStripMenuItem";
            this.ATSSI_ToolStripMenuItem.Size = new System.Drawing.Size(390, 22);
            this.ATSSI_ToolStripMenuItem.Text = "AT^SSI: Send Startup Information";
            this.ATSSI_ToolStripMenuItem.Click += new System.EventHandler(this.ATcarrSSI_button_Click);
            // 
            // ATSSRN_ToolStripMenuItem
            // 
            this.ATSSRN_ToolStripMenuItem.Name = "ATSSRN_ToolStripMenuItem";
            this.ATSSRN_ToolStripMenuItem.Size = new System.Drawing.Size(390, 22);
            this.ATSSRN_ToolStripMenuItem.Text = "AT^SSR: Successful Send Required";
            this.ATSSRN_ToolStripMenuItem.Click += new System.EventHandler(this.ATSSRB_Click);
            // 
            // ATSTEW_ToolStripMenuItem
            // 
            this.ATSTEW_ToolStripMenuItem.Name = "ATSTEW_ToolStripMenuItem";
            this.ATSTEW_ToolStripMenuItem.Size = new System.Drawing.Size(390, 22);
            this.ATSTEW_ToolStripMenuItem.Text = "AT^STEW: Sudden Test Emergency Wake-up";
            this.ATSTEW_ToolStripMenuItem.Click += new System.EventHandler(this.ATSTEW_Click);
            // 
            // ATSTLPM_ToolStripMenuItem
            // 
            this.ATSTLPM_ToolStripMenuItem.Name = "ATSTLPM_ToolStripMenuItem";
            this.ATSTLPM_ToolStripMenuItem.Size = new System.Drawing.Size(390, 22);
            this.ATSTLPM_ToolStripMenuItem.Text = "AT^STLPM: AltNav Position Mode";
            this.ATSTLPM_ToolStripMenuItem.Click += new System.EventHandler(this.ATSTLPMB_Click);
            // 
            // ATSTR_ToolStripMenuItem
            // 
            this.ATSTR_ToolStripMenuItem.Name = "ATSTR_ToolStripMenuItem";
            this.ATSTR_ToolStripMenuItem.Size = new System.Drawing.Size(390, 22);
            this.ATSTR_ToolStripMenuItem.Text = "AT^STR: Self Test Run";
            this.ATSTR_ToolStripMenuItem.Click += new System.EventHandler(this.ATSTRN_Click);
            // 
            // ATSHUTDOWN_ToolStripMenuItem
            // 
            this.ATSHUTDOWN_ToolStripMenuItem.Name = "ATSHUTDOWN_ToolStripMenuItem";
            this.ATSHUTDOWN_ToolStripMenuItem.Size = new System.Drawing.Size(390, 22);
            this.ATSHUTDOWN_ToolStripMenuItem.Text = "AT^SHUTDOWN: Shutdown The Device";
            this.ATSHUTDOWN_ToolStripMenuItem.Click += new System.EventHandler(this.ATSHUTDOWN_button_Click);
            // 
            // ATTHRESHOLD_ToolStripMenuItem
            // 
            this.ATTHRESHOLD_ToolStripMenuItem.Name = "ATTHRESHOLD_ToolStripMenuItem";
            this.ATTHRESHOLD_ToolStripMenuItem.Size = new System.Drawing.Size(390, 22);
            this.ATTHRESHOLD_ToolStripMenuItem.Text = "AT^THRESHOLD: Set Validity Threshold";
            this.ATTHRESHOLD_ToolStripMenuItem.Click += new System.EventHandler(this.ATTHRESHOLD_Button_Click);
            // 
            // ATTIME_ToolStripMenuItem
            // 
            this.ATTIME_ToolStripMenuItem.Name = "ATTIME_ToolStripMenuItem";
            this.ATTIME_ToolStripMenuItem.Size = new System.Drawing.Size(390, 22);
            this.ATTIME_ToolStripMenuItem.Text = "AT^TIME: Display Time";
            this.ATTIME_ToolStripMenuItem.Click += new System.EventHandler(this.ATcarrTIME_button_Click);
            // 
            // ATTMDN_ToolStripMenuItem
            // 
            this.ATTMDN_ToolStripMenuItem.Name = "ATTMDN_ToolStripMenuItem";
            this.ATTMDN_ToolStripMenuItem.Size = new System.Drawing.Size(390, 22);
            this.ATTMDN_ToolStripMenuItem.Text = "AT^TMD: Test Message Display";
            this.ATTMDN_ToolStripMenuItem.Click += new System.EventHandler(this.ATTMDn_Click);
            // 
            // ATTRF_ToolStripMenuItem
            // 
            this.ATTRF_ToolStripMenuItem.Name = "ATTRF_ToolStripMenuItem";
            this.ATTRF_ToolStripMenuItem.Size = new System.Drawing.Size(390, 22);
            this.ATTRF_ToolStripMenuItem.Text = "AT^TRF: Test Flood Report";
            this.ATTRF_ToolStripMenuItem.Click += new System.EventHandler(this.ATcarrTRF_Button_Click);
            // 
            // ATUSAIG_ToolStripMenuItem
            // 
            this.ATUSAIG_ToolStripMenuItem.Name = "ATUSAIG_ToolStripMenuItem";
            this.ATUSAIG_ToolStripMenuItem.Size = new System.Drawing.Size(390, 22);
            this.ATUSAIG_ToolStripMenuItem.Text = "AT^USAIG: Use same Antenna Iridium GPS";
            this.ATUSAIG_ToolStripMenuItem.Click += new System.EventHandler(this.ATUSAIG_Click);
            // 
            // ATWMF_ToolStripMenuItem
            // 
            this.ATWMF_ToolStripMenuItem.Name = "ATWMF_ToolStripMenuItem";
            this.ATWMF_ToolStripMenuItem.Size = new System.Drawing.Size(390, 22);
            this.ATWMF_ToolStripMenuItem.Text = "AT^WMF: Write Message Format";
            this.ATWMF_ToolStripMenuItem.Click += new System.EventHandler(this.ATWMFB_Click);
            // 
            // ATWFI_ToolStripMenuItem
            // 
            this.ATWFI_ToolStripMenuItem.Name = "ATWFI_ToolStripMenuItem";
            this.ATWFI_ToolStripMenuItem.Size = new System.Drawing.Size(390, 22);
            this.ATWFI_ToolStripMenuItem.Text = "AT^WFI: Wait for Input";
            this.ATWFI_ToolStripMenuItem.Click += new System.EventHandler(this.ATWFIB_Click);
            // 
            // ATTRKM_ToolStripMenuItem
            // 
            this.ATTRKM_ToolStripMenuItem.Name = "ATTRKM_ToolStripMenuItem";
            this.ATTRKM_ToolStripMenuItem.Size = new System.Drawing.Size(390, 22);
            this.ATTRKM_ToolStripMenuItem.Text = "AT^TRKM: Tracking Method";
            this.ATTRKM_ToolStripMenuItem.Click += new System.EventHandler(this.ATcarrTRKM_button_Click);
            // 
            // ATTRKDCD_ToolStripMenuItem
            // 
            this.ATTRKDCD_ToolStripMenuItem.Name = "ATTRKDCD_ToolStripMenuItem";
            this.ATTRKDCD_ToolStripMenuItem.Size = new System.Drawing.Size(390, 22);
            this.ATTRKDCD_ToolStripMenuItem.Text = "AT^TRKDCD: Tracking Data Call Destination";
            this.ATTRKDCD_ToolStripMenuItem.Click += new System.EventHandler(this.ATcarrTRKDCD_button_Click);
            // 
            // ATUAMS_ToolStripMenuItem
            // 
            this.ATUAMS_ToolStripMenuItem.Name = "ATUAMS_ToolStripMenuItem";
            this.ATUAMS_ToolStripMenuItem.Size = new System.Drawing.Size(390, 22);
            this.ATUAMS_ToolStripMenuItem.Text = "AT^UAMS: Use Alternate Motion Settings";
            this.ATUAMS_ToolStripMenuItem.Click += new System.EventHandler(this.ATUAMS_Button_Click);
            // 
            // ALTNAVMain_ToolStripMenuItem
            // 
            this.ALTNAVMain_ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ATALTMGUESS_ToolStripMenuItem,
            this.ATALTMH_ToolStripMenuItem});
            this.ALTNAVMain_ToolStripMenuItem.Name = "ALTNAVMain_ToolStripMenuItem";
            this.ALTNAVMain_ToolStripMenuItem.Size = new System.Drawing.Size(216, 22);
            this.ALTNAVMain_ToolStripMenuItem.Text = "ALTM Commands";
            // 
            // ATALTMGUESS_ToolStripMenuItem
            // 
            this.ATALTMGUESS_ToolStripMenuItem.Name = "ATALTMGUESS_ToolStripMenuItem";
            this.ATALTMGUESS_ToolStripMenuItem.Size = new System.Drawing.Size(275, 22);
            this.ATALTMGUESS_ToolStripMenuItem.Text = "AT^ALTMGUESS: ALTM Guess Position";
            this.ATALTMGUESS_ToolStripMenuItem.Click += new System.EventHandler(this.AtALTMGUESS_Button_Click);
            // 
            // ATALTMH_ToolStripMenuItem
            // 
            this.ATALTMH_ToolStripMenuItem.Name = "ATALTMH_ToolStripMenuItem";
            this.ATALTMH_ToolStripMenuItem.Size = new System.Drawing.Size(275, 22);
            this.ATALTMH_ToolStripMenuItem.Text = "AT^ALTMH: ALTM Validity";
            this.ATALTMH_ToolStripMenuItem.Click += new System.EventHandler(this.AtALTMH_Button_Click);
            // 
            // accelerometerToolStripMenuItem
            // 
            this.accelerometerToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ATASTRACCEL_ToolStripMenuItem,
            this.ATACCELQ_ToolStripMenuItem,
            this.ATSHOCK_ToolStripMenuItem});
            this.accelerometerToolStripMenuItem.Name = "accelerometerToolStripMenuItem";
            this.accelerometerToolStripMenuItem.Size = new System.Drawing.Size(216, 22);
            this.accelerometerToolStripMenuItem.Text = "Accelerometer Commands";
            // 
            // ATASTRACCEL_ToolStripMenuItem
            // 
            this.ATASTRACCEL_ToolStripMenuItem.Name = "ATASTRACCEL_ToolStripMenuItem";
            this.ATASTRACCEL_ToolStripMenuItem.Size = new System.Drawing.Size(276, 22);
            this.ATASTRACCEL_ToolStripMenuItem.Text = "AT*ACCEL: Accelerometer Power State";
            this.ATASTRACCEL_ToolStripMenuItem.Click += new System.EventHandler(this.ATastrACCEL_Click);
            // 
            // ATACCELQ_ToolStripMenuItem
            // 
            this.ATACCELQ_ToolStripMenuItem.Name = "ATACCELQ_ToolStripMenuItem";
            this.ATACCELQ_ToolStripMenuItem.Size = new System.Drawing.Size(276, 22);
            this.ATACCELQ_ToolStripMenuItem.Text = "AT^ACCELQ: Accelerometer Query";
            this.ATACCELQ_ToolStripMenuItem.Click += new System.EventHandler(this.ATACCELQ_Click);
            // 
            // ATSHOCK_ToolStripMenuItem
            // 
            this.ATSHOCK_ToolStripMenuItem.Name = "ATSHOCK_ToolStripMenuItem";
            this.ATSHOCK_ToolStripMenuItem.Size = new System.Drawing.Size(276, 22);
            this.ATSHOCK_ToolStripMenuItem.Text = "AT^SHOCK: Accelerometer Shock";
            this.ATSHOCK_ToolStripMenuItem.Click += new System.EventHandler(this.ATcarrSHOCK_button_Click);
            // 
            // basestationandfobToolStripMenuItem
            // 
            this.basestationandfobToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ATBSK_ToolStripMenuItem,
            this.ATBSSK_ToolStripMenuItem,
            this.ATEBSLP_ToolStripMenuItem,
            this.ATERC_ToolStripMenuItem});
            this.basestationandfobToolStripMenuItem.Name = "basestationandfobToolStripMenuItem";
            this.basestationandfobToolStripMenuItem.Size = new System.Drawing.Size(216, 22);
            this.basestationandfobToolStripMenuItem.Text = "Base Station and FOB";
            // 
            // ATBSK_ToolStripMenuItem
            // 
            this.ATBSK_ToolStripMenuItem.Name = "ATBSK_ToolStripMenuItem";
            this.ATBSK_ToolStripMenuItem.Size = new System.Drawing.Size(279, 22);
            this.ATBSK_ToolStripMenuItem.Text = "AT^BSK: Base Station Key";
            this.ATBSK_ToolStripMenuItem.Click += new System.EventHandler(this.ATBSK_Click);
            // 
            // ATBSSK_ToolStripMenuItem
            // 
            this.ATBSSK_ToolStripMenuItem.Name = "ATBSSK_ToolStripMenuItem";
            this.ATBSSK_ToolStripMenuItem.Size = new System.Drawing.Size(279, 22);
            this.ATBSSK_ToolStripMenuItem.Text = "AT^BSSK: Base Station Send Key";
            this.ATBSSK_ToolStripMenuItem.Click += new System.EventHandler(this.ATcBSSK_button_Click);
            // 
            // ATEBSLP_ToolStripMenuItem
            // 
            this.ATEBSLP_ToolStripMenuItem.Name = "ATEBSLP_ToolStripMenuItem";
            this.ATEBSLP_ToolStripMenuItem.Size = new System.Drawing.Size(279, 22);
            this.ATEBSLP_ToolStripMenuItem.Text = "AT^EBSLP: Enable Base Station In Sleep";
            this.ATEBSLP_ToolStripMenuItem.Click += new System.EventHandler(this.ATEBSLP_Click);
            // 
            // ATERC_ToolStripMenuItem
            // 
            this.ATERC_ToolStripMenuItem.Name = "ATERC_ToolStripMenuItem";
            this.ATERC_ToolStripMenuItem.Size = new System.Drawing.Size(279, 22);
            this.ATERC_ToolStripMenuItem.Text = "AT^ERC: Emergency Reported Criteria";
            this.ATERC_ToolStripMenuItem.Click += new System.EventHandler(this.ATERC_Click);
            // 
            // ATGPSCommands
            // 
            this.ATGPSCommands.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ATPA_ToolStripMenuItem,
            this.ATPD_ToolStripMenuItem,
            this.ATPL_ToolStripMenuItem,
            this.ATPLOC_ToolStripMenuItem,
            this.ATPM_ToolStripMenuItem,
            this.ATPNAV_ToolStripMenuItem,
            this.ATPP_ToolStripMenuItem,
            this.ATPSIX_ToolStripMenuItem,
            this.ATPSREG_ToolStripMenuItem,
            this.ATPT_ToolStripMenuItem,
            this.ATPV_ToolStripMenuItem,
            this.ATPVEL_ToolStripMenuItem,
            this.ATGPS_ToolStripMenuItem,
            this.ATGNSS_ToolStripMenuItem,
            this.ATPPSE_ToolStripMenuItem,
            this.ATICV_ToolStripMenuItem,
            this.ATNAVT_ToolStripMenuItem,
            this.ATNAVGEO_ToolStripMenuItem,
            this.ATNAVMODE_ToolStripMenuItem,
            this.ATNAVH_ToolStripMenuItem});
            this.ATGPSCommands.Name = "ATGPSCommands";
            this.ATGPSCommands.Size = new System.Drawing.Size(216, 22);
            this.ATGPSCommands.Text = "GPS Commands";
            // 
            // ATPA_ToolStripMenuItem
            // 
            this.ATPA_ToolStripMenuItem.Name = "ATPA_ToolStripMenuItem";
            this.ATPA_ToolStripMenuItem.Size = new System.Drawing.Size(369, 22);
            this.ATPA_ToolStripMenuItem.Text = "AT+PA: All of NMEA Message";
            this.ATPA_ToolStripMenuItem.Click += new System.EventHandler(this.ATPAB_Click);
            // 
            // ATPD_ToolStripMenuItem
            // 
            this.ATPD_ToolStripMenuItem.Name = "ATPD_ToolStripMenuItem";
            this.ATPD_ToolStripMenuItem.Size = new System.Drawing.Size(369, 22);
            this.ATPD_ToolStripMenuItem.Text = "AT+PD: Date (UTC)";
            this.ATPD_ToolStripMenuItem.Click += new System.EventHandler(this.ATPDB_Click);
            // 
            // ATPL_ToolStripMenuItem
            // 
            this.ATPL_ToolStripMenuItem.Name = "ATPL_ToolStripMenuItem";
            this.ATPL_ToolStripMenuItem.Size = new System.Drawing.Size(369, 22);
            this.ATPL_ToolStripMenuItem.Text = "AT+PL: Position";
            this.ATPL_ToolStripMenuItem.Click += new System.EventHandler(this.ATPLB_Click);
            // 
            // ATPLOC_ToolStripMenuItem
            // 
            this.ATPLOC_ToolStripMenuItem.Name = "ATPLOC_ToolStripMenuItem";
            this.ATPLOC_ToolStripMenuItem.Size = new System.Drawing.Size(369, 22);
            this.ATPLOC_ToolStripMenuItem.Text = "AT+PLOC: More Accurate Position";
            this.ATPLOC_ToolStripMenuItem.Click += new System.EventHandler(this.ATPLOCB_Click);
            // 
            // ATPM_ToolStripMenuItem
            // 
            this.ATPM_ToolStripMenuItem.Name = "ATPM_ToolStripMenuItem";
            this.ATPM_ToolStripMenuItem.Size = new System.Drawing.Size(369, 22);
            this.ATPM_ToolStripMenuItem.Text = "AT+PM: Repeat Multiple NMEA Message";
            this.ATPM_ToolStripMenuItem.Click += new System.EventHandler(this.ATPMB_Click);
            // 
            // ATPNAV_ToolStripMenuItem
            // 
            this.ATPNAV_ToolStripMenuItem.Name = "ATPNAV_ToolStripMenuItem";
            this.ATPNAV_ToolStripMenuItem.Size = new System.Drawing.Size(369, 22);
            this.ATPNAV_ToolStripMenuItem.Text = "AT+PNAV: Navigational Setting for GPS";
            this.ATPNAV_ToolStripMenuItem.Click += new System.EventHandler(this.ATPNAVB_Click);
            // 
            // ATPP_ToolStripMenuItem
            // 
            this.ATPP_ToolStripMenuItem.Name = "ATPP_ToolStripMenuItem";
            this.ATPP_ToolStripMenuItem.Size = new System.Drawing.Size(369, 22);
            this.ATPP_ToolStripMenuItem.Text = "AT+PP: Turn GPS ON/OFF";
            this.ATPP_ToolStripMenuItem.Click += new System.EventHandler(this.ATPPB_Click);
            // 
            // ATPSIX_ToolStripMenuItem
            // 
            this.ATPSIX_ToolStripMenuItem.Name = "ATPSIX_ToolStripMenuItem";
            this.ATPSIX_ToolStripMenuItem.Size = new System.Drawing.Size(369, 22);
            this.ATPSIX_ToolStripMenuItem.Text = "AT+PSIX: Initiate an SBD Session Utilizing GPS";
            this.ATPSIX_ToolStripMenuItem.Click += new System.EventHandler(this.ATPSIXB_Click);
            // 
            // ATPSREG_ToolStripMenuItem
            // 
            this.ATPSREG_ToolStripMenuItem.Name = "ATPSREG_ToolStripMenuItem";
            this.ATPSREG_ToolStripMenuItem.Size = new System.Drawing.Size(369, 22);
            this.ATPSREG_ToolStripMenuItem.Text = "AT+PSREG: Network Registration using GPS Coordinates";
            this.ATPSREG_ToolStripMenuItem.Click += new System.EventHandler(this.ATPSREGB_Click);
            // 
            // ATPT_ToolStripMenuItem
            // 
            this.ATPT_ToolStripMenuItem.Name = "ATPT_ToolStripMenuItem";
            this.ATPT_ToolStripMenuItem.Size = new System.Drawing.Size(369, 22);
            this.ATPT_ToolStripMenuItem.Text = "AT+PT: Time (UTC)";
            this.ATPT_ToolStripMenuItem.Click += new System.EventHandler(this.ATPTB_Click);
            // 
            // ATPV_ToolStripMenuItem
            // 
            this.ATPV_ToolStripMenuItem.Name = "ATPV_ToolStripMenuItem";
            this.ATPV_ToolStripMenuItem.Size = new System.Drawing.Size(369, 22);
            this.ATPV_ToolStripMenuItem.Text = "AT+PV: Velocity";
            this.ATPV_ToolStripMenuItem.Click += new System.EventHandler(this.ATPVB_Click);
            // 
            // ATPVEL_ToolStripMenuItem
            // 
            this.ATPVEL_ToolStripMenuItem.Name = "ATPVEL_ToolStripMenuItem";
            this.ATPVEL_ToolStripMenuItem.Size = new System.Drawing.Size(369, 22);
            this.ATPVEL_ToolStripMenuItem.Text = "AT+PVEL: Velocity with Vertical Components";
            this.ATPVEL_ToolStripMenuItem.Click += new System.EventHandler(this.ATPVLEB_Click);
            // 
            // ATGPS_ToolStripMenuItem
            // 
            this.ATGPS_ToolStripMenuItem.Name = "ATGPS_ToolStripMenuItem";
            this.ATGPS_ToolStripMenuItem.Size = new System.Drawing.Size(369, 22);
            this.ATGPS_ToolStripMenuItem.Text = "AT^GPS: Select GPS Source";
            this.ATGPS_ToolStripMenuItem.Click += new System.EventHandler(this.ATGPS_ToolStripMenuItem_Click);
            // 
            // ATGNSS_ToolStripMenuItem
            // 
            this.ATGNSS_ToolStripMenuItem.Name = "ATGNSS_ToolStripMenuItem";
            this.ATGNSS_ToolStripMenuItem.Size = new System.Drawing.Size(369, 22);
            this.ATGNSS_ToolStripMenuItem.Text = "AT^GNSS: Global Navigation Satellite System";
            this.ATGNSS_ToolStripMenuItem.Click += new System.EventHandler(this.AtGNSS_Button_Click);
            // 
            // ATPPSE_ToolStripMenuItem
            // 
            this.ATPPSE_ToolStripMenuItem.Name = "ATPPSE_ToolStripMenuItem";
            this.ATPPSE_ToolStripMenuItem.Size = new System.Drawing.Size(369, 22);
            this.ATPPSE_ToolStripMenuItem.Text = "AT^PPSE: PPS Out Enabled";
            this.ATPPSE_ToolStripMenuItem.Click += new System.EventHandler(this.ATPPSE_ToolStripMenuItem_Click);
            // 
            // ATICV_ToolStripMenuItem
            // 
            this.ATICV_ToolStripMenuItem.Name = "ATICV_ToolStripMenuItem";
            this.ATICV_ToolStripMenuItem.Size = new System.Drawing.Size(369, 22);
            this.ATICV_ToolStripMenuItem.Text = "AT^ICV: Invalid Course Value";
            this.ATICV_ToolStripMenuItem.Click += new System.EventHandler(this.ATICV_Button_Click);
            // 
            // ATNAVT_ToolStripMenuItem
            // 
            this.ATNAVT_ToolStripMenuItem.Name = "ATNAVT_ToolStripMenuItem";
            this.ATNAVT_ToolStripMenuItem.Size = new System.Drawing.Size(369, 22);
            this.ATNAVT_ToolStripMenuItem.Text = "AT^NAVT: AltNav Timing Enabled";
            this.ATNAVT_ToolStripMenuItem.Click += new System.EventHandler(this.ATNAVT_ToolStripMenuItem_Click);
            // 
            // ATNAVGEO_ToolStripMenuItem
            // 
            this.ATNAVGEO_ToolStripMenuItem.Name = "ATNAVGEO_ToolStripMenuItem";
            this.ATNAVGEO_ToolStripMenuItem.Size = new System.Drawing.Size(369, 22);
            this.ATNAVGEO_ToolStripMenuItem.Text = "AT^NAVGEO: AltNav GeoLocation mode";
            this.ATNAVGEO_ToolStripMenuItem.Click += new System.EventHandler(this.ATNAVGEO_ToolStripMenuItem_Click);
            // 
            // ATNAVMODE_ToolStripMenuItem
            // 
            this.ATNAVMODE_ToolStripMenuItem.Name = "ATNAVMODE_ToolStripMenuItem";
            this.ATNAVMODE_ToolStripMenuItem.Size = new System.Drawing.Size(369, 22);
            this.ATNAVMODE_ToolStripMenuItem.Text = "AT^NAVMODE: Enable AltNav Mode";
            this.ATNAVMODE_ToolStripMenuItem.Click += new System.EventHandler(this.ATNAVMODE_ToolStripMenuItem_Click);
            // 
            // ATNAVH_ToolStripMenuItem
            // 
            this.ATNAVH_ToolStripMenuItem.Name = "ATNAVH_ToolStripMenuItem";
            this.ATNAVH_ToolStripMenuItem.Size = new System.Drawing.Size(369, 22);
            this.ATNAVH_ToolStripMenuItem.Text = "AT^NAVH: AltNav Validity";
            this.ATNAVH_ToolStripMenuItem.Click += new System.EventHandler(this.ATNAVH_ToolStripMenuItem_Click);
            // 
            // ATSBDCommands
            // 
            this.ATSBDCommands.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ATSBDAREG_ToolStripMenuItem,
            this.ATSBDC_ToolStripMenuItem,
            this.ATSBDD_ToolStripMenuItem,
            this.ATSBDDET_ToolStripMenuItem,
            this.ATSBDDSC_ToolStripMenuItem,
            this.ATSBDE_ToolStripMenuItem,
            this.ATSBDGW_ToolStripMenuItem,
            this.ATSBDI_ToolStripMenuItem,
            this.ATSBDLOE_ToolStripMenuItem,
            this.ATSBDIX_ToolStripMenuItem,
            this.ATSBDMTA_ToolStripMenuItem,
            this.ATSBDRB_ToolStripMenuItem,
            this.ATSBDREG_ToolStripMenuItem,
            this.ATSBDRT_ToolStripMenuItem,
            this.ATSBDS_ToolStripMenuItem,
            this.ATSBDSX_ToolStripMenuItem,
            this.ATSBDTC_ToolStripMenuItem,
            this.ATSBDWB_ToolStripMenuItem,
            this.ATSBDWT_ToolStripMenuItem});
            this.ATSBDCommands.Name = "ATSBDCommands";
            this.ATSBDCommands.Size = new System.Drawing.Size(216, 22);
            this.ATSBDCommands.Text = "SBD Commands";
            // 
            // ATSBDAREG_ToolStripMenuItem
            // 
            this.ATSBDAREG_ToolStripMenuItem.Name = "ATSBDAREG_ToolStripMenuItem";
            this.ATSBDAREG_ToolStripMenuItem.Size = new System.Drawing.Size(401, 22);
            this.ATSBDAREG_ToolStripMenuItem.Text = "AT+SBDAREG: Short Burst Data - Automatic Registration";
            this.ATSBDAREG_ToolStripMenuItem.Click += new System.EventHandler(this.ATSBDAREG_Click);
            // 
            // ATSBDC_ToolStripMenuItem
            // 
            this.ATSBDC_ToolStripMenuItem.Name = "ATSBDC_ToolStripMenuItem";
            this.ATSBDC_ToolStripMenuItem.Size = new System.Drawing.Size(401, 22);
            this.ATSBDC_ToolStripMenuItem.Text = "AT+SBDC: Short Burst Data - Clear SBD MOMSN";
            this.ATSBDC_ToolStripMenuItem.Click += new System.EventHandler(this.ATSBDCB_Click);
            // 
            // ATSBDD_ToolStripMenuItem
            // 
            this.ATSBDD_ToolStripMenuItem.Name = "ATSBDD_ToolStripMenuItem";
            this.ATSBDD_ToolStripMenuItem.Size = new System.Drawing.Size(401, 22);
            this.ATSBDD_ToolStripMenuItem.Text = "AT+SBDD: Short Burst Data - Clear SBD Message Buffer";
            this.ATSBDD_ToolStripMenuItem.Click += new System.EventHandler(this.ATSBDDB_Click);
            // 
            // ATSBDDET_ToolStripMenuItem
            // 
            this.ATSBDDET_ToolStripMenuItem.Name = "ATSBDDET_ToolStripMenuItem";
            this.ATSBDDET_ToolStripMenuItem.Size = new System.Drawing.Size(401, 22);
            this.ATSBDDET_ToolStripMenuItem.Text = "AT+SBDDET: Short Burst Data - Detach form Gateway";
            this.ATSBDDET_ToolStripMenuItem.Click += new System.EventHandler(this.ATSBDDETB_Click);
            // 
            // ATSBDDSC_ToolStripMenuItem
            // 
            this.ATSBDDSC_ToolStripMenuItem.Name = "ATSBDDSC_ToolStripMenuItem";
            this.ATSBDDSC_ToolStripMenuItem.Size = new System.Drawing.Size(401, 22);
            this.ATSBDDSC_ToolStripMenuItem.Text = "AT+SBDDSC: Short Burst Data - Delivery Short Code";
            this.ATSBDDSC_ToolStripMenuItem.Click += new System.EventHandler(this.ATSBDDSCB_Click);
            // 
            // ATSBDE_ToolStripMenuItem
            // 
            this.ATSBDE_ToolStripMenuItem.Name = "ATSBDE_ToolStripMenuItem";
            this.ATSBDE_ToolStripMenuItem.Size = new System.Drawing.Size(401, 22);
            this.ATSBDE_ToolStripMenuItem.Text = "AT+SBDE: Short Burst Data: Session Error";
            this.ATSBDE_ToolStripMenuItem.Click += new System.EventHandler(this.ATSBDEB_Click);
            // 
            // ATSBDGW_ToolStripMenuItem
            // 
            this.ATSBDGW_ToolStripMenuItem.Name = "ATSBDGW_ToolStripMenuItem";
            this.ATSBDGW_ToolStripMenuItem.Size = new System.Drawing.Size(401, 22);
            this.ATSBDGW_ToolStripMenuItem.Text = "AT^SBDGW: Short Burst Data Gateway";
            this.ATSBDGW_ToolStripMenuItem.Click += new System.EventHandler(this.ATSBDGW_Click);
            // 
            // ATSBDI_ToolStripMenuItem
            // 
            this.ATSBDI_ToolStripMenuItem.Name = "ATSBDI_ToolStripMenuItem";
            this.ATSBDI_ToolStripMenuItem.Size = new System.Drawing.Size(401, 22);
            this.ATSBDI_ToolStripMenuItem.Text = "AT+SBDI: Short Burst Data - Initiate an SBD Session";
            this.ATSBDI_ToolStripMenuItem.Click += new System.EventHandler(this.ATSBDIB_Click);
            // 
            // ATSBDLOE_ToolStripMenuItem
            // 
            this.ATSBDLOE_ToolStripMenuItem.Name = "ATSBDLOE_ToolStripMenuItem";
            this.ATSBDLOE_ToolStripMenuItem.Size = new System.Drawing.Size(401, 22);
            this.ATSBDLOE_ToolStripMenuItem.Text = "AT+SBDLOE: Traffic Management Status";
            this.ATSBDLOE_ToolStripMenuItem.Click += new System.EventHandler(this.ATSBDLOE_Click);
            // 
            // ATSBDIX_ToolStripMenuItem
            // 
            this.ATSBDIX_ToolStripMenuItem.Name = "ATSBDIX_ToolStripMenuItem";
            this.ATSBDIX_ToolStripMenuItem.Size = new System.Drawing.Size(401, 22);
            this.ATSBDIX_ToolStripMenuItem.Text = "AT+SBDIX: Short Burst Data - Initiate an SBD Session Extended ";
            this.ATSBDIX_ToolStripMenuItem.Click += new System.EventHandler(this.ATSBDIXB_Click);
            // 
            // ATSBDMTA_ToolStripMenuItem
            // 
            this.ATSBDMTA_ToolStripMenuItem.Name = "ATSBDMTA_ToolStripMenuItem";
            this.ATSBDMTA_ToolStripMenuItem.Size = new System.Drawing.Size(401, 22);
            this.ATSBDMTA_ToolStripMenuItem.Text = "AT+SBDMTA: Short Burst Data - Mobile Terminated Alert";
            this.ATSBDMTA_ToolStripMenuItem.Click += new System.EventHandler(this.ATSBDMTAB_Click);
            // 
            // ATSBDRB_ToolStripMenuItem
            // 
            this.ATSBDRB_ToolStripMenuItem.Name = "ATSBDRB_ToolStripMenuItem";
            this.ATSBDRB_ToolStripMenuItem.Size = new System.Drawing.Size(401, 22);
            this.ATSBDRB_ToolStripMenuItem.Text = "AT+SBDRB: Short Burst Data - Read Binary Data from ISU";
            this.ATSBDRB_ToolStripMenuItem.Click += new System.EventHandler(this.ATSBDRBB_Click);
            // 
            // ATSBDREG_ToolStripMenuItem
            // 
            this.ATSBDREG_ToolStripMenuItem.Name = "ATSBDREG_ToolStripMenuItem";
            this.ATSBDREG_ToolStripMenuItem.Size = new System.Drawing.Size(401, 22);
            this.ATSBDREG_ToolStripMenuItem.Text = "AT+SBDREG: Short Burst Data - Network Registration ";
            this.ATSBDREG_ToolStripMenuItem.Click += new System.EventHandler(this.ATSBDREG_Click);
            // 
            // ATSBDRT_ToolStripMenuItem
            // 
            this.ATSBDRT_ToolStripMenuItem.Name = "ATSBDRT_ToolStripMenuItem";
            this.ATSBDRT_ToolStripMenuItem.Size = new System.Drawing.Size(401, 22);
            this.ATSBDRT_ToolStripMenuItem.Text = "AT+SBDRT: Short Burst Data - Read text message from ISU";
            this.ATSBDRT_ToolStripMenuItem.Click += new System.EventHandler(this.ATSBDRTB_Click);
            // 
            // ATSBDS_ToolStripMenuItem
            // 
            this.ATSBDS_ToolStripMenuItem.Name = "ATSBDS_ToolStripMenuItem";
            this.ATSBDS_ToolStripMenuItem.Size = new System.Drawing.Size(401, 22);
            this.ATSBDS_ToolStripMenuItem.Text = "AT+SBDS: Short Burst Data - Status";
            this.ATSBDS_ToolStripMenuItem.Click += new System.EventHandler(this.ATSBDSB_Click);
            // 
            // ATSBDSX_ToolStripMenuItem
            // 
            this.ATSBDSX_ToolStripMenuItem.Name = "ATSBDSX_ToolStripMenuItem";
            this.ATSBDSX_ToolStripMenuItem.Size = new System.Drawing.Size(401, 22);
            this.ATSBDSX_ToolStripMenuItem.Text = "AT+SBDSX: Short Burst Data - Status Extended";
            this.ATSBDSX_ToolStripMenuItem.Click += new System.EventHandler(this.ATSBDSXB_Click);
            // 
            // ATSBDTC_ToolStripMenuItem
            // 
            this.ATSBDTC_ToolStripMenuItem.Name = "ATSBDTC_ToolStripMenuItem";
            this.ATSBDTC_ToolStripMenuItem.Size = new System.Drawing.Size(401, 22);
            this.ATSBDTC_ToolStripMenuItem.Text = "AT+SBDTC: Short Burst Data - Transfer MO Buffer to MT Buffer";
            this.ATSBDTC_ToolStripMenuItem.Click += new System.EventHandler(this.ATSBDTCB_Click);
            // 
            // ATSBDWB_ToolStripMenuItem
            // 
            this.ATSBDWB_ToolStripMenuItem.Name = "ATSBDWB_ToolStripMenuItem";
            this.ATSBDWB_ToolStripMenuItem.Size = new System.Drawing.Size(401, 22);
            this.ATSBDWB_ToolStripMenuItem.Text = "AT+SBDWB: Short Burst Data - Write Binary Data to ISU";
            this.ATSBDWB_ToolStripMenuItem.Click += new System.EventHandler(this.ATSBDWB_Click);
            // 
            // ATSBDWT_ToolStripMenuItem
            // 
            this.ATSBDWT_ToolStripMenuItem.Name = "ATSBDWT_ToolStripMenuItem";
            this.ATSBDWT_ToolStripMenuItem.Size = new System.Drawing.Size(401, 22);
            this.ATSBDWT_ToolStripMenuItem.Text = "AT+SBDWT: Short Burst Data - Write text Message to ISU";
            this.ATSBDWT_ToolStripMenuItem.Click += new System.EventHandler(this.ATSBDWT_Click);
            // 
            // ATSMSCommands
            // 
            this.ATSMSCommands.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ATCMGD_ToolStripMenuItem,
            this.ATCMGF_ToolStripMenuItem,
            this.ATCMGL_ToolStripMenuItem,
            this.ATCMGR_ToolStripMenuItem,
            this.ATCMGS_ToolStripMenuItem,
            this.ATCMGW_ToolStripMenuItem,
            this.ATCNMI_ToolStripMenuItem,
            this.ATCPMS_ToolStripMenuItem,
            this.ATCSCA_ToolStripMenuItem,
            this.ATCSCS_ToolStripMenuItem,
            this.ATCSMS_ToolStripMenuItem,
            this.ATDSMSRU_ToolStripMenuItem,
            this.ATSMSD_ToolStripMenuItem,
            this.ATSMSR_ToolStripMenuItem,
            this.ATTRKSMSD_ToolStripMenuItem,
            this.ATTRKSMSVP_ToolStripMenuItem,
            this.ATTRKSMSE_ToolStripMenuItem,
            this.ATTRKSMSII_ToolStripMenuItem});
            this.ATSMSCommands.Name = "ATSMSCommands";
            this.ATSMSCommands.Size = new System.Drawing.Size(216, 22);
            this.ATSMSCommands.Text = "SMS Commands";
            // 
            // ATCMGD_ToolStripMenuItem
            // 
            this.ATCMGD_ToolStripMenuItem.Name = "ATCMGD_ToolStripMenuItem";
            this.ATCMGD_ToolStripMenuItem.Size = new System.Drawing.Size(323, 22);
            this.ATCMGD_ToolStripMenuItem.Text = "AT+CMGD: Delete SMS Message";
            this.ATCMGD_ToolStripMenuItem.Click += new System.EventHandler(this.ATCMGDB_Click);
            // 
            // ATCMGF_ToolStripMenuItem
            // 
            this.ATCMGF_ToolStripMenuItem.Name = "ATCMGF_ToolStripMenuItem";
            this.ATCMGF_ToolStripMenuItem.Size = new System.Drawing.Size(323, 22);
            this.ATCMGF_ToolStripMenuItem.Text = "AT+CMGF: SMS Message Format";
            this.ATCMGF_ToolStripMenuItem.Click += new System.EventHandler(this.ATCMGFB_Click);
            // 
            // ATCMGL_ToolStripMenuItem
            // 
            this.ATCMGL_ToolStripMenuItem.Name = "ATCMGL_ToolStripMenuItem";
            this.ATCMGL_ToolStripMenuItem.Size = new System.Drawing.Size(323, 22);
            this.ATCMGL_ToolStripMenuItem.Text = "AT+CMGL: List SMS Message";
            this.ATCMGL_ToolStripMenuItem.Click += new System.EventHandler(this.ATCMGLB_Click);
            // 
            // ATCMGR_ToolStripMenuItem
            // 
            this.ATCMGR_ToolStripMenuItem.Name = "ATCMGR_ToolStripMenuItem";
            this.ATCMGR_ToolStripMenuItem.Size = new System.Drawing.Size(323, 22);
            this.ATCMGR_ToolStripMenuItem.Text = "AT+CMGR: Read SMS Message";
            this.ATCMGR_ToolStripMenuItem.Click += new System.EventHandler(this.ATCMGRB_Click);
            // 
            // ATCMGS_ToolStripMenuItem
            // 
            this.ATCMGS_ToolStripMenuItem.Name = "ATCMGS_ToolStripMenuItem";
            this.ATCMGS_ToolStripMenuItem.Size = new System.Drawing.Size(323, 22);
            this.ATCMGS_ToolStripMenuItem.Text = "AT+CMGS: Send SMS Message";
            this.ATCMGS_ToolStripMenuItem.Click += new System.EventHandler(this.ATCMGSB_Click);
            // 
            // ATCMGW_ToolStripMenuItem
            // 
            this.ATCMGW_ToolStripMenuItem.Name = "ATCMGW_ToolStripMenuItem";
            this.ATCMGW_ToolStripMenuItem.Size = new System.Drawing.Size(323, 22);
            this.ATCMGW_ToolStripMenuItem.Text = "AT+CMGW: Write SMS Message to Memory";
            this.ATCMGW_ToolStripMenuItem.Click += new System.EventHandler(this.ATCMGWB_Click);
            // 
            // ATCNMI_ToolStripMenuItem
            // 
            this.ATCNMI_ToolStripMenuItem.Name = "ATCNMI_ToolStripMenuItem";
            this.ATCNMI_ToolStripMenuItem.Size = new System.Drawing.Size(323, 22);
            this.ATCNMI_ToolStripMenuItem.Text = "AT+CNMI: New SMS Message Indication to DTE";
            this.ATCNMI_ToolStripMenuItem.Click += new System.EventHandler(this.ATCNMIB_Click);
            // 
            // ATCPMS_ToolStripMenuItem
            // 
            this.ATCPMS_ToolStripMenuItem.Name = "ATCPMS_ToolStripMenuItem";
            this.ATCPMS_ToolStripMenuItem.Size = new System.Drawing.Size(323, 22);
            this.ATCPMS_ToolStripMenuItem.Text = "AT+CPMS: Select Preferred SMS Storage";
            this.ATCPMS_ToolStripMenuItem.Click += new System.EventHandler(this.ATCPMSB_Click);
            // 
            // ATCSCA_ToolStripMenuItem
            // 
            this.ATCSCA_ToolStripMenuItem.Name = "ATCSCA_ToolStripMenuItem";
            this.ATCSCA_ToolStripMenuItem.Size = new System.Drawing.Size(323, 22);
            this.ATCSCA_ToolStripMenuItem.Text = "AT+CSCA: SMS Service Centre Address";
            this.ATCSCA_ToolStripMenuItem.Click += new System.EventHandler(this.ATCSCAB_Click);
            // 
            // ATCSCS_ToolStripMenuItem
            // 
            this.ATCSCS_ToolStripMenuItem.Name = "ATCSCS_ToolStripMenuItem";
            this.ATCSCS_ToolStripMenuItem.Size = new System.Drawing.Size(323, 22);
            this.ATCSCS_ToolStripMenuItem.Text = "AT+CSCS: Select TE Character Set";
            this.ATCSCS_ToolStripMenuItem.Click += new System.EventHandler(this.ATCSCSB_Click);
            // 
            // ATCSMS_ToolStripMenuItem
            // 
            this.ATCSMS_ToolStripMenuItem.Name = "ATCSMS_ToolStripMenuItem";
            this.ATCSMS_ToolStripMenuItem.Size = new System.Drawing.Size(323, 22);
            this.ATCSMS_ToolStripMenuItem.Text = "AT+CSMS: Select SMS Message Service";
            this.ATCSMS_ToolStripMenuItem.Click += new System.EventHandler(this.ATCSMSB_Click);
            // 
            // ATDSMSRU_ToolStripMenuItem
            // 
            this.ATDSMSRU_ToolStripMenuItem.Name = "ATDSMSRU_ToolStripMenuItem";
            this.ATDSMSRU_ToolStripMenuItem.Size = new System.Drawing.Size(323, 22);
            this.ATDSMSRU_ToolStripMenuItem.Text = "AT^DSMSRU: Disable SMS Remote Update";
            this.ATDSMSRU_ToolStripMenuItem.Click += new System.EventHandler(this.ATcarrDSMSRU_button_Click);
            // 
            // ATSMSD_ToolStripMenuItem
            // 
            this.ATSMSD_ToolStripMenuItem.Name = "ATSMSD_ToolStripMenuItem";
            this.ATSMSD_ToolStripMenuItem.Size = new System.Drawing.Size(323, 22);
            this.ATSMSD_ToolStripMenuItem.Text = "AT^SMSD: Delete SMS ";
            this.ATSMSD_ToolStripMenuItem.Click += new System.EventHandler(this.ATcarrSMSD_button_Click);
            // 
            // ATSMSR_ToolStripMenuItem
            // 
            this.ATSMSR_ToolStripMenuItem.Name = "ATSMSR_ToolStripMenuItem";
            this.ATSMSR_ToolStripMenuItem.Size = new System.Drawing.Size(323, 22);
            this.ATSMSR_ToolStripMenuItem.Text = "AT^SMSR: SMS Read";
            this.ATSMSR_ToolStripMenuItem.Click += new System.EventHandler(this.ATcarrSMSR_button_Click);
            // 
            // ATTRKSMSD_ToolStripMenuItem
            // 
            this.ATTRKSMSD_ToolStripMenuItem.Name = "ATTRKSMSD_ToolStripMenuItem";
            this.ATTRKSMSD_ToolStripMenuItem.Size = new System.Drawing.Size(323, 22);
            this.ATTRKSMSD_ToolStripMenuItem.Text = "AT^TRKSMSD: Tracking SMS Destination ";
            this.ATTRKSMSD_ToolStripMenuItem.Click += new System.EventHandler(this.ATcarrTRKSMSD_button_Click);
            // 
            // ATTRKSMSVP_ToolStripMenuItem
            // 
            this.ATTRKSMSVP_ToolStripMenuItem.Name = "ATTRKSMSVP_ToolStripMenuItem";
            this.ATTRKSMSVP_ToolStripMenuItem.Size = new System.Drawing.Size(323, 22);
            this.ATTRKSMSVP_ToolStripMenuItem.Text = "AT^TRKSMSVP: Tracking SMS Vlidity Period";
            this.ATTRKSMSVP_ToolStripMenuItem.Click += new System.EventHandler(this.ATcarrTRKSMSVP_button_Click);
            // 
            // ATTRKSMSE_ToolStripMenuItem
            // 
            this.ATTRKSMSE_ToolStripMenuItem.Name = "ATTRKSMSE_ToolStripMenuItem";
            this.ATTRKSMSE_ToolStripMenuItem.Size = new System.Drawing.Size(323, 22);
            this.ATTRKSMSE_ToolStripMenuItem.Text = "AT^TRKSMSE: Tracking SMS Email";
            this.ATTRKSMSE_ToolStripMenuItem.Click += new System.EventHandler(this.ATTRKSMSE_Button_Click);
            // 
            // ATTRKSMSII_ToolStripMenuItem
            // 
            this.ATTRKSMSII_ToolStripMenuItem.Name = "ATTRKSMSII_ToolStripMenuItem";
            this.ATTRKSMSII_ToolStripMenuItem.Size = new System.Drawing.Size(323, 22);
            this.ATTRKSMSII_ToolStripMenuItem.Text = "AT^TRKSMSII: Tracking SMS Insert IMEI";
            this.ATTRKSMSII_ToolStripMenuItem.Click += new System.EventHandler(this.ATTRKSMSII_Button_Click);
            // 
            // ATMessagingCommands
            // 
            this.ATMessagingCommands.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ATcarrMABE_ToolStripMenuItem,
            this.ATcarrMABD_ToolStripMenuItem,
            this.ATcarrMABR_ToolStripMenuItem,
            this.ATcarrMABM_ToolStripMenuItem,
            this.ATMAME_ToolStripMenuItem,
            this.ATMBXCHKE_ToolStripMenuItem,
            this.ATMBXCHK_ToolStripMenuItem,
            this.ATcarrMCMD_ToolStripMenuItem,
            this.ATCarrMCME_ToolStripMenuItem,
            this.ATcarrMCMR_ToolStripMenuItem,
            this.ATcarrMFMSS_ToolStripMenuItem,
            this.ATCarrMSDD_ToolStripMenuItem,
            this.ATCarrMSDE_ToolStripMenuItem,
            this.ATCarrMSDR_ToolStripMenuItem,
            this.ATCarrMSIA_ToolStripMenuItem,
            this.ATCarrMSID_ToolStripMenuItem,
            this.ATCarrMSIE_ToolStripMenuItem,
            this.ATCarrMSIR_ToolStripMenuItem,
            this.ATCarrMSOA_ToolStripMenuItem,
            this.ATCarrMSOD_ToolStripMenuItem,
            this.ATCarrMSOE_ToolStripMenuItem,
            this.ATCarrMSOR_ToolStripMenuItem,
            this.ATCarrMSSD_ToolStripMenuItem,
            this.ATCarrMSSE_ToolStripMenuItem,
            this.ATCarrMSSR_ToolStripMenuItem});
            this.ATMessagingCommands.Name = "ATMessagingCommands";
            this.ATMessagingCommands.Size = new System.Drawing.Size(216, 22);
            this.ATMessagingCommands.Text = "Messaging Commands";
            // 
            // ATcarrMABE_ToolStripMenuItem
            // 
            this.ATcarrMABE_ToolStripMenuItem.Name = "ATcarrMABE_ToolStripMenuItem";
            this.ATcarrMABE_ToolStripMenuItem.Size = new System.Drawing.Size(354, 22);
            this.ATcarrMABE_ToolStripMenuItem.Text = "AT^MABE: Memory Address Book Erase";
            this.ATcarrMABE_ToolStripMenuItem.Click += new System.EventHandler(this.ATcarrMABC_Click);
            // 
            // ATcarrMABD_ToolStripMenuItem
            // 
            this.ATcarrMABD_ToolStripMenuItem.Name = "ATcarrMABD_ToolStripMenuItem";
            this.ATcarrMABD_ToolStripMenuItem.Size = new System.Drawing.Size(354, 22);
            this.ATcarrMABD_ToolStripMenuItem.Text = "AT^MABD: Memory Address Book Delete ";
            this.ATcarrMABD_ToolStripMenuItem.Click += new System.EventHandler(this.ATcarrMABE_Click);
            // 
            // ATcarrMABR_ToolStripMenuItem
            // 
            this.ATcarrMABR_ToolStripMenuItem.Name = "ATcarrMABR_ToolStripMenuItem";
            this.ATcarrMABR_ToolStripMenuItem.Size = new System.Drawing.Size(354, 22);
            this.ATcarrMABR_ToolStripMenuItem.Text = "AT^MABR: Memory Address Book Read";
            this.ATcarrMABR_ToolStripMenuItem.Click += new System.EventHandler(this.ATcarrMABF_Click);
            // 
            // ATcarrMABM_ToolStripMenuItem
            // 
            this.ATcarrMABM_ToolStripMenuItem.Name = "ATcarrMABM_ToolStripMenuItem";
            this.ATcarrMABM_ToolStripMenuItem.Size = new System.Drawing.Size(354, 22);
            this.ATcarrMABM_ToolStripMenuItem.Text = "AT^MABM: Memory Address Book Modify/Write ";
            this.ATcarrMABM_ToolStripMenuItem.Click += new System.EventHandler(this.ATcarrMABWE_Click);
            // 
            // ATMAME_ToolStripMenuItem
            // 
            this.ATMAME_ToolStripMenuItem.Name = "ATMAME_ToolStripMenuItem";
            this.ATMAME_ToolStripMenuItem.Size = new System.Drawing.Size(354, 22);
            this.ATMAME_ToolStripMenuItem.Text = "AT^MAME: Message All Memory Erase";
            this.ATMAME_ToolStripMenuItem.Click += new System.EventHandler(this.ATMAME_Click);
            // 
            // ATMBXCHKE_ToolStripMenuItem
            // 
            this.ATMBXCHKE_ToolStripMenuItem.Name = "ATMBXCHKE_ToolStripMenuItem";
            this.ATMBXCHKE_ToolStripMenuItem.Size = new System.Drawing.Size(354, 22);
            this.ATMBXCHKE_ToolStripMenuItem.Text = "AT^MBXCHKE: Mail Box Check Enabled";
            this.ATMBXCHKE_ToolStripMenuItem.Click += new System.EventHandler(this.ATMBXCHKE_ToolStripMenuItem_Click);
            // 
            // ATMBXCHK_ToolStripMenuItem
            // 
            this.ATMBXCHK_ToolStripMenuItem.Name = "ATMBXCHK_ToolStripMenuItem";
            this.ATMBXCHK_ToolStripMenuItem.Size = new System.Drawing.Size(354, 22);
            this.ATMBXCHK_ToolStripMenuItem.Text = "AT^MBXCHK: Mail Box Check Rate";
            this.ATMBXCHK_ToolStripMenuItem.Click += new System.EventHandler(this.ATMBXCHK_Click);
            // 
            // ATcarrMCMD_ToolStripMenuItem
            // 
            this.ATcarrMCMD_ToolStripMenuItem.Name = "ATcarrMCMD_ToolStripMenuItem";
            this.ATcarrMCMD_ToolStripMenuItem.Size = new System.Drawing.Size(354, 22);
            this.ATcarrMCMD_ToolStripMenuItem.Text = "AT^MCMD: Delete Canned Message";
            this.ATcarrMCMD_ToolStripMenuItem.Click += new System.EventHandler(this.ATcarrMFMD_Click);
            // 
            // ATCarrMCME_ToolStripMenuItem
            // 
            this.ATCarrMCME_ToolStripMenuItem.Name = "ATCarrMCME_ToolStripMenuItem";
            this.ATCarrMCME_ToolStripMenuItem.Size = new System.Drawing.Size(354, 22);
            this.ATCarrMCME_ToolStripMenuItem.Text = "AT^MCME: Erase All Canned Message ";
            this.ATCarrMCME_ToolStripMenuItem.Click += new System.EventHandler(this.ATcarrMFMCM_Click);
            // 
            // ATcarrMCMR_ToolStripMenuItem
            // 
            this.ATcarrMCMR_ToolStripMenuItem.Name = "ATcarrMCMR_ToolStripMenuItem";
            this.ATcarrMCMR_ToolStripMenuItem.Size = new System.Drawing.Size(354, 22);
            this.ATcarrMCMR_ToolStripMenuItem.Text = "AT^MCMR: Memory Canned Message Read";
            this.ATcarrMCMR_ToolStripMenuItem.Click += new System.EventHandler(this.ATcarrMFMSM_Click);
            // 
            // ATcarrMFMSS_ToolStripMenuItem
            // 
            this.ATcarrMFMSS_ToolStripMenuItem.Name = "ATcarrMFMSS_ToolStripMenuItem";
            this.ATcarrMFMSS_ToolStripMenuItem.Size = new System.Drawing.Size(354, 22);
            this.ATcarrMFMSS_ToolStripMenuItem.Text = "AT^MCMM: Memory Canned Message Modify/Write";
            this.ATcarrMFMSS_ToolStripMenuItem.Click += new System.EventHandler(this.ATcarrMFMSS_Click);
            // 
            // ATCarrMSDD_ToolStripMenuItem
            // 
            this.ATCarrMSDD_ToolStripMenuItem.Name = "ATCarrMSDD_ToolStripMenuItem";
            this.ATCarrMSDD_ToolStripMenuItem.Size = new System.Drawing.Size(354, 22);
            this.ATCarrMSDD_ToolStripMenuItem.Text = "AT^MSDD: Memory SBD DraftBox Delete";
            this.ATCarrMSDD_ToolStripMenuItem.Click += new System.EventHandler(this.ATMSDD_Button_Click);
            // 
            // ATCarrMSDE_ToolStripMenuItem
            // 
            this.ATCarrMSDE_ToolStripMenuItem.Name = "ATCarrMSDE_ToolStripMenuItem";
            this.ATCarrMSDE_ToolStripMenuItem.Size = new System.Drawing.Size(354, 22);
            this.ATCarrMSDE_ToolStripMenuItem.Text = "AT^MSDE: Memory SBD DraftBox Erase";
            this.ATCarrMSDE_ToolStripMenuItem.Click += new System.EventHandler(this.ATcarrMSDE_Click);
            // 
            // ATCarrMSDR_ToolStripMenuItem
            // 
            this.ATCarrMSDR_ToolStripMenuItem.Name = "ATCarrMSDR_ToolStripMenuItem";
            this.ATCarrMSDR_ToolStripMenuItem.Size = new System.Drawing.Size(354, 22);
            this.ATCarrMSDR_ToolStripMenuItem.Text = "AT^MSDR: Memory SBD Draftbox Read";
            this.ATCarrMSDR_ToolStripMenuItem.Click += new System.EventHandler(this.ATcarrMSDR_Click);
            // 
            // ATCarrMSIA_ToolStripMenuItem
            // 
            this.ATCarrMSIA_ToolStripMenuItem.Name = "ATCarrMSIA_ToolStripMenuItem";
            this.ATCarrMSIA_ToolStripMenuItem.Size = new System.Drawing.Size(354, 22);
            this.ATCarrMSIA_ToolStripMenuItem.Text = "AT^MSIA: Memory SBD Inbox Add";
            this.ATCarrMSIA_ToolStripMenuItem.Click += new System.EventHandler(this.ATMSIA_Button_Click);
            // 
            // ATCarrMSID_ToolStripMenuItem
            // 
            this.ATCarrMSID_ToolStripMenuItem.Name = "ATCarrMSID_ToolStripMenuItem";
            this.ATCarrMSID_ToolStripMenuItem.Size = new System.Drawing.Size(354, 22);
            this.ATCarrMSID_ToolStripMenuItem.Text = "AT^MSID: Memory SBD Inbox Delete";
            this.ATCarrMSID_ToolStripMenuItem.Click += new System.EventHandler(this.ATMSID_Button_Click);
            // 
            // ATCarrMSIE_ToolStripMenuItem
            // 
            this.ATCarrMSIE_ToolStripMenuItem.Name = "ATCarrMSIE_ToolStripMenuItem";
            this.ATCarrMSIE_ToolStripMenuItem.Size = new System.Drawing.Size(354, 22);
            this.ATCarrMSIE_ToolStripMenuItem.Text = "AT^MSIE: Memory SBD Inbox Erase ";
            this.ATCarrMSIE_ToolStripMenuItem.Click += new System.EventHandler(this.ATcarrMSME_Click);
            // 
            // ATCarrMSIR_ToolStripMenuItem
            // 
            this.ATCarrMSIR_ToolStripMenuItem.Name = "ATCarrMSIR_ToolStripMenuItem";
            this.ATCarrMSIR_ToolStripMenuItem.Size = new System.Drawing.Size(354, 22);
            this.ATCarrMSIR_ToolStripMenuItem.Text = "AT^MSIR: Memory SBD Inbox Read";
            this.ATCarrMSIR_ToolStripMenuItem.Click += new System.EventHandler(this.ATcarrMSIR_Click);
            // 
            // ATCarrMSOA_ToolStripMenuItem
            // 
            this.ATCarrMSOA_ToolStripMenuItem.Name = "ATCarrMSOA_ToolStripMenuItem";
            this.ATCarrMSOA_ToolStripMenuItem.Size = new System.Drawing.Size(354, 22);
            this.ATCarrMSOA_ToolStripMenuItem.Text = "AT^MSOA: Memory SBD Outbox Add";
            this.ATCarrMSOA_ToolStripMenuItem.Click += new System.EventHandler(this.ATMSOA_Button_Click);
            // 
            // ATCarrMSOD_ToolStripMenuItem
            // 
            this.ATCarrMSOD_ToolStripMenuItem.Name = "ATCarrMSOD_ToolStripMenuItem";
            this.ATCarrMSOD_ToolStripMenuItem.Size = new System.Drawing.Size(354, 22);
            this.ATCarrMSOD_ToolStripMenuItem.Text = "AT^MSOD: Memory SBD Outbox Delete";
            this.ATCarrMSOD_ToolStripMenuItem.Click += new System.EventHandler(this.ATcarrMSOD_Click);
            // 
            // ATCarrMSOE_ToolStripMenuItem
            // 
            this.ATCarrMSOE_ToolStripMenuItem.Name = "ATCarrMSOE_ToolStripMenuItem";
            this.ATCarrMSOE_ToolStripMenuItem.Size = new System.Drawing.Size(354, 22);
            this.ATCarrMSOE_ToolStripMenuItem.Text = "AT^MSOE: Memory SBD Outbox Erase";
            this.ATCarrMSOE_ToolStripMenuItem.Click += new System.EventHandler(this.ATMSOE_Click);
            // 
            // ATCarrMSOR_ToolStripMenuItem
            // 
            this.ATCarrMSOR_ToolStripMenuItem.Name = "ATCarrMSOR_ToolStripMenuItem";
            this.ATCarrMSOR_ToolStripMenuItem.Size = new System.Drawing.Size(354, 22);
            this.ATCarrMSOR_ToolStripMenuItem.Text = "AT^MSOR: Memory SBD Outbox Read";
            this.ATCarrMSOR_ToolStripMenuItem.Click += new System.EventHandler(this.ATcarrMSOR_Click);
            // 
            // ATCarrMSSD_ToolStripMenuItem
            // 
            this.ATCarrMSSD_ToolStripMenuItem.Name = "ATCarrMSSD_ToolStripMenuItem";
            this.ATCarrMSSD_ToolStripMenuItem.Size = new System.Drawing.Size(354, 22);
            this.ATCarrMSSD_ToolStripMenuItem.Text = "AT^MSSD: Memory SBD SentBox Delete ";
            this.ATCarrMSSD_ToolStripMenuItem.Click += new System.EventHandler(this.ATMSSD_Button_Click);
            // 
            // ATCarrMSSE_ToolStripMenuItem
            // 
            this.ATCarrMSSE_ToolStripMenuItem.Name = "ATCarrMSSE_ToolStripMenuItem";
            this.ATCarrMSSE_ToolStripMenuItem.Size = new System.Drawing.Size(354, 22);
            this.ATCarrMSSE_ToolStripMenuItem.Text = "AT^MSSE: Memory SBD SentBox Erase ";
            this.ATCarrMSSE_ToolStripMenuItem.Click += new System.EventHandler(this.ATcarrMSSE_Click);
            // 
            // ATCarrMSSR_ToolStripMenuItem
            // 
            this.ATCarrMSSR_ToolStripMenuItem.Name = "ATCarrMSSR_ToolStripMenuItem";
            this.ATCarrMSSR_ToolStripMenuItem.Size = new System.Drawing.Size(354, 22);
            this.ATCarrMSSR_ToolStripMenuItem.Text = "AT^MSSR: Memory SBD Sentbox Read";
            this.ATCarrMSSR_ToolStripMenuItem.Click += new System.EventHandler(this.ATcarrMSSR_Click);
            // 
            // ATTrackingCommands
            // 
            this.ATTrackingCommands.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ATBIGR_ToolStripMenuItem,
            this.ATCALN_ToolStripMenuItem,
            this.ATCALEN_ToolStripMenuItem,
            this.ATCALTN_ToolStripMenuItem,
            this.ATCOA_ToolStripMenuItem,
            this.ATCOD_ToolStripMenuItem,
            this.ATCOE_ToolStripMenuItem,
            this.ATCOR_ToolStripMenuItem,
            this.ATDFR_ToolStripMenuItem,
            this.ATDFRA_ToolStripMenuItem,
            this.ATDLE_XGS_ToolStripMenuItem,
            this.ATDLR_XGS_ToolStripMenuItem,
            this.ATDLTRK_XGS_ToolStripMenuItem,
            this.ATEMER_ToolStripMenuItem,
            this.ATERF_ToolStripMenuItem,
            this.ATERQ_ToolStripMenuItem,
            this.ATERQC_ToolStripMenuItem,
            this.ATERQM_ToolStripMenuItem,
            this.ATGAO_ToolStripMenuItem,
            this.ATMSA_ToolStripMenuItem,
            this.ATMSB_ToolStripMenuItem,
            this.ATMSE_ToolStripMenuItem,
            this.ATMSW_ToolStripMenuItem,
            this.ATMSWE_ToolStripMenuItem,
            this.ATMSWT_ToolStripMenuItem,
            this.ATRMF_ToolStripMenuItem,
            this.ATSPSR_ToolStripMenuItem,
            this.ATSPSRE_ToolStripMenuItem,
            this.ATSPSRT_ToolStripMenuItem,
            this.ATSTARTN_ToolStripMenuItem,
            this.ATSTATS_ToolStripMenuItem,
            this.ATSTATSE_ToolStripMenuItem,
            this.ATSTLAON_ToolStripMenuItem,
            this.ATTBR_ToolStripMenuItem,
            this.ATTBRA_ToolStripMenuItem,
            this.ATTBRE_ToolStripMenuItem,
            this.ATTBREA_ToolStripMenuItem,
            this.ATTBRT_ToolStripMenuItem,
            this.ATTBRTA_ToolStripMenuItem,
            this.ATTRKBLKOUT_ToolStripMenuItem,
            this.ATTRKDEBUG_ToolStripMenuItem,
            this.ATTKTE_ToolStripMenuItem,
            this.ATTTKTTA_ToolStripMenuItem,
            this.ATTTKTT_ToolStripMenuItem,
            this.ATTTKTEA_ToolStripMenuItem,
            this.ATTTKTA_ToolStripMenuItem,
            this.ATTTKT_ToolStripMenuItem,
            this.ATTME_ToolStripMenuItem,
            this.ATTPE_ToolStripMenuItem,
            this.ATTPN_ToolStripMenuItem,
            this.ATTPT_ToolStripMenuItem,
            this.ATTRK_ToolStripMenuItem,
            this.ATTRKLR_ToolStripMenuItem,
            this.ATTRKE_ToolStripMenuItem,
            this.ATTRKPS_ToolStripMenuItem,
            this.ATTRKPSR_ToolStripMenuItem});
            this.ATTrackingCommands.Name = "ATTrackingCommands";
            this.ATTrackingCommands.Size = new System.Drawing.Size(216, 22);
            this.ATTrackingCommands.Text = "Tracking Commands";
            // 
            // ATBIGR_ToolStripMenuItem
            // 
            this.ATBIGR_ToolStripMenuItem.Name = "ATBIGR_ToolStripMenuItem";
            this.ATBIGR_ToolStripMenuItem.Size = new System.Drawing.Size(385, 22);
            this.ATBIGR_ToolStripMenuItem.Text = "AT^BIGR: Block Invalid GPS Reports";
            this.ATBIGR_ToolStripMenuItem.Click += new System.EventHandler(this.ATBIGR_Click);
            // 
            // ATCALN_ToolStripMenuItem
            // 
            this.ATCALN_ToolStripMenuItem.Name = "ATCALN_ToolStripMenuItem";
            this.ATCALN_ToolStripMenuItem.Size = new System.Drawing.Size(385, 22);
            this.ATCALN_ToolStripMenuItem.Text = "AT^CALn: Normal Callable";
            this.ATCALN_ToolStripMenuItem.Click += new System.EventHandler(this.ATCALn_Click);
            // 
            // ATCALEN_ToolStripMenuItem
            // 
            this.ATCALEN_ToolStripMenuItem.Name = "ATCALEN_ToolStripMenuItem";
            this.ATCALEN_ToolStripMenuItem.Size = new System.Drawing.Size(385, 22);
            this.ATCALEN_ToolStripMenuItem.Text = "AT^CALEn: Emergency Callable";
            this.ATCALEN_ToolStripMenuItem.Click += new System.EventHandler(this.ATCALEN_Click);
            // 
            // ATCALTN_ToolStripMenuItem
            // 
            this.ATCALTN_ToolStripMenuItem.Name = "ATCALTN_ToolStripMenuItem";
            this.ATCALTN_ToolStripMenuItem.Size = new System.Drawing.Size(385, 22);
            this.ATCALTN_ToolStripMenuItem.Text = "AT^CALTn: Test Callable";
            this.ATCALTN_ToolStripMenuItem.Click += new System.EventHandler(this.ATCALTn_Click);
            // 
            // ATCOA_ToolStripMenuItem
            // 
            this.ATCOA_ToolStripMenuItem.Name = "ATCOA_ToolStripMenuItem";
            this.ATCOA_ToolStripMenuItem.Size = new System.Drawing.Size(385, 22);
            this.ATCOA_ToolStripMenuItem.Text = "AT^COA: Add Call Out ";
            this.ATCOA_ToolStripMenuItem.Click += new System.EventHandler(this.ATCOA_Button_Click);
            // 
            // ATCOD_ToolStripMenuItem
            // 
            this.ATCOD_ToolStripMenuItem.Name = "ATCOD_ToolStripMenuItem";
            this.ATCOD_ToolStripMenuItem.Size = new System.Drawing.Size(385, 22);
            this.ATCOD_ToolStripMenuItem.Text = "AT^COD: Delete Call Out";
            this.ATCOD_ToolStripMenuItem.Click += new System.EventHandler(this.ATCOD_Button_Click);
            // 
            // ATCOE_ToolStripMenuItem
            // 
            this.ATCOE_ToolStripMenuItem.Name = "ATCOE_ToolStripMenuItem";
            this.ATCOE_ToolStripMenuItem.Size = new System.Drawing.Size(385, 22);
            this.ATCOE_ToolStripMenuItem.Text = "AT^COE: Erase Call Out";
            this.ATCOE_ToolStripMenuItem.Click += new System.EventHandler(this.ATCOE_Button_Click);
            // 
            // ATCOR_ToolStripMenuItem
            // 
            this.ATCOR_ToolStripMenuItem.Name = "ATCOR_ToolStripMenuItem";
            this.ATCOR_ToolStripMenuItem.Size = new System.Drawing.Size(385, 22);
            this.ATCOR_ToolStripMenuItem.Text = "AT^COR: Read Call Out ";
            this.ATCOR_ToolStripMenuItem.Click += new System.EventHandler(this.ATCOR_Button_Click);
            // 
            // ATDFR_ToolStripMenuItem
            // 
            this.ATDFR_ToolStripMenuItem.Name = "ATDFR_ToolStripMenuItem";
            this.ATDFR_ToolStripMenuItem.Size = new System.Drawing.Size(385, 22);
            this.ATDFR_ToolStripMenuItem.Text = "AT^DFR: Delayed First Report";
            this.ATDFR_ToolStripMenuItem.Click += new System.EventHandler(this.ATDFRB_Click);
            // 
            // ATDFRA_ToolStripMenuItem
            // 
            this.ATDFRA_ToolStripMenuItem.Name = "ATDFRA_ToolStripMenuItem";
            this.ATDFRA_ToolStripMenuItem.Size = new System.Drawing.Size(385, 22);
            this.ATDFRA_ToolStripMenuItem.Text = "AT^DFRA: Awake Delayed First Report";
            this.ATDFRA_ToolStripMenuItem.Click += new System.EventHandler(this.ATDFRAB_Click);
            // 
            // ATDLE_XGS_ToolStripMenuItem
            // 
            this.ATDLE_XGS_ToolStripMenuItem.Name = "ATDLE_XGS_ToolStripMenuItem";
            this.ATDLE_XGS_ToolStripMenuItem.Size = new System.Drawing.Size(385, 22);
            this.ATDLE_XGS_ToolStripMenuItem.Text = "AT^DLE: Tracking Log Erase";
            this.ATDLE_XGS_ToolStripMenuItem.Click += new System.EventHandler(this.ATDLE_Click);
            // 
            // ATDLR_XGS_ToolStripMenuItem
            // 
            this.ATDLR_XGS_ToolStripMenuItem.Name = "ATDLR_XGS_ToolStripMenuItem";
            this.ATDLR_XGS_ToolStripMenuItem.Size = new System.Drawing.Size(385, 22);
            this.ATDLR_XGS_ToolStripMenuItem.Text = "AT^DLR: Tracking Log Read";
            this.ATDLR_XGS_ToolStripMenuItem.Click += new System.EventHandler(this.ATDLR_Click);
            // 
            // ATDLTRK_XGS_ToolStripMenuItem
            // 
            this.ATDLTRK_XGS_ToolStripMenuItem.Name = "ATDLTRK_XGS_ToolStripMenuItem";
            this.ATDLTRK_XGS_ToolStripMenuItem.Size = new System.Drawing.Size(385, 22);
            this.ATDLTRK_XGS_ToolStripMenuItem.Text = "AT^DLTRK: Tracking Log";
            this.ATDLTRK_XGS_ToolStripMenuItem.Click += new System.EventHandler(this.ATDLTRK_Click);
            // 
            // ATEMER_ToolStripMenuItem
            // 
            this.ATEMER_ToolStripMenuItem.Name = "ATEMER_ToolStripMenuItem";
            this.ATEMER_ToolStripMenuItem.Size = new System.Drawing.Size(385, 22);
            this.ATEMER_ToolStripMenuItem.Text = "AT^EMRE: Emergency Mode Enable";
            this.ATEMER_ToolStripMenuItem.Click += new System.EventHandler(this.ATEMRE_Button_Click);
            // 
            // ATERF_ToolStripMenuItem
            // 
            this.ATERF_ToolStripMenuItem.Name = "ATERF_ToolStripMenuItem";
            this.ATERF_ToolStripMenuItem.Size = new System.Drawing.Size(385, 22);
            this.ATERF_ToolStripMenuItem.Text = "AT^ERF: Emergency Flood Report";
            this.ATERF_ToolStripMenuItem.Click += new System.EventHandler(this.ATERFB_Click);
            // 
            // ATERQ_ToolStripMenuItem
            // 
            this.ATERQ_ToolStripMenuItem.Name = "ATERQ_ToolStripMenuItem";
            this.ATERQ_ToolStripMenuItem.Size = new System.Drawing.Size(385, 22);
            this.ATERQ_ToolStripMenuItem.Text = "AT^ERQ: Queue Restricted ";
            this.ATERQ_ToolStripMenuItem.Click += new System.EventHandler(this.ATERQ_Button_Click);
            // 
            // ATERQC_ToolStripMenuItem
            // 
            this.ATERQC_ToolStripMenuItem.Name = "ATERQC_ToolStripMenuItem";
            this.ATERQC_ToolStripMenuItem.Size = new System.Drawing.Size(385, 22);
            this.ATERQC_ToolStripMenuItem.Text = "AT^ERQC: Queue Report Count";
            this.ATERQC_ToolStripMenuItem.Click += new System.EventHandler(this.ATERQC_Button_Click);
            // 
            // ATERQM_ToolStripMenuItem
            // 
            this.ATERQM_ToolStripMenuItem.Name = "ATERQM_ToolStripMenuItem";
            this.ATERQM_ToolStripMenuItem.Size = new System.Drawing.Size(385, 22);
            this.ATERQM_ToolStripMenuItem.Text = "AT^ERQM: Max. Queued Reports";
        }
    }
}
