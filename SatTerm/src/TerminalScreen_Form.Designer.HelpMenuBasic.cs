using System;
using System.Windows.Forms;

namespace SatTerm {
    public partial class TerminalScreen_Form : Form {
		#region Designer Generated Code

        private void InitializeComponentPart2()
        {
			this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.basicATCommandsToolStripMenuItem,
            this.ATmodem,
            this.ATPerScent,
            this.Atamp,
            this.ATAstr,
            this.ATPlus,
            this.ATminus,
            this.ATBSlash,
            this.ATCarr,
            this.ALTNAVMain_ToolStripMenuItem,
            this.accelerometerToolStripMenuItem,
            this.basestationandfobToolStripMenuItem,
            this.ATGPSCommands,
            this.ATSBDCommands,
            this.ATSMSCommands,
            this.ATMessagingCommands,
            this.ATTrackingCommands,
            this.ATEncryptionCommands,
            this.ATMPTCommands,
            this.PANAV_ToolStripMenuItem,
            this.ATCommandShout,
            this.ATGeofencingCommand,
            this.ATLinkSwCommand,
            this.ATGSMCommand,
            this.toolStripSeparator1,
            this.searchToolStripMenuItem,
            this.aboutToolStripMenuItem});
			this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
			this.helpToolStripMenuItem.Size = new System.Drawing.Size(104, 20);
			this.helpToolStripMenuItem.Text = "Command Help";
			// 
			// basicATCommandsToolStripMenuItem
			// 
			this.basicATCommandsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.EscplusB_ToolStripMenuItem,
            this.AT_ToolStripMenuItem,
            this.ATA_ToolStripMenuItem,
            this.ALASH_ToolStripMenuItem,
            this.ATD_ToolStripMenuItem,
            this.ATEN_ToolStripMenuItem,
            this.ATIN_ToolStripMenuItem,
            this.ATQN_ToolStripMenuItem,
            this.ATVN_ToolStripMenuItem,
            this.ATZN_ToolStripMenuItem,
            this.ATH_ToolStripMenuItem,
            this.ATON_ToolStripMenuItem,
            this.ATS0_ToolStripMenuItem,
            this.ATWN_ToolStripMenuItem,
            this.ATXN_ToolStripMenuItem,
            this.ATZT_ToolStripMenuItem});
			this.basicATCommandsToolStripMenuItem.Name = "basicATCommandsToolStripMenuItem";
			this.basicATCommandsToolStripMenuItem.Size = new System.Drawing.Size(216, 22);
			this.basicATCommandsToolStripMenuItem.Text = "Basic Commands";
			// 
			// EscplusB_ToolStripMenuItem
			// 
			this.EscplusB_ToolStripMenuItem.Name = "EscplusB_ToolStripMenuItem";
			this.EscplusB_ToolStripMenuItem.Size = new System.Drawing.Size(244, 22);
			this.EscplusB_ToolStripMenuItem.Text = "+++ : Escape Tracking Mode";
			this.EscplusB_ToolStripMenuItem.Click += new System.EventHandler(this.EscplusB_Click);
			// 
			// AT_ToolStripMenuItem
			// 
			this.AT_ToolStripMenuItem.Name = "AT_ToolStripMenuItem";
			this.AT_ToolStripMenuItem.Size = new System.Drawing.Size(244, 22);
			this.AT_ToolStripMenuItem.Text = "AT: Attention Code";
			this.AT_ToolStripMenuItem.Click += new System.EventHandler(this.ATB_Click);
			// 
			// ATA_ToolStripMenuItem
			// 
			this.ATA_ToolStripMenuItem.Name = "ATA_ToolStripMenuItem";
			this.ATA_ToolStripMenuItem.Size = new System.Drawing.Size(244, 22);
			this.ATA_ToolStripMenuItem.Text = "ATA: Answer";
			this.ATA_ToolStripMenuItem.Click += new System.EventHandler(this.ATAB_Click);
			// 
			// ALASH_ToolStripMenuItem
			// 
			this.ALASH_ToolStripMenuItem.Name = "ALASH_ToolStripMenuItem";
			this.ALASH_ToolStripMenuItem.Size = new System.Drawing.Size(244, 22);
			this.ALASH_ToolStripMenuItem.Text = "A/: Repeat Last Command";
			this.ALASH_ToolStripMenuItem.Click += new System.EventHandler(this.ATLash_Click);
			// 
			// ATD_ToolStripMenuItem
			// 
			this.ATD_ToolStripMenuItem.Name = "ATD_ToolStripMenuItem";
			this.ATD_ToolStripMenuItem.Size = new System.Drawing.Size(244, 22);
			this.ATD_ToolStripMenuItem.Text = "ATD: Dial";
			this.ATD_ToolStripMenuItem.Click += new System.EventHandler(this.ATDB_Click);
			// 
			// ATEN_ToolStripMenuItem
			// 
			this.ATEN_ToolStripMenuItem.Name = "ATEN_ToolStripMenuItem";
			this.ATEN_ToolStripMenuItem.Size = new System.Drawing.Size(244, 22);
			this.ATEN_ToolStripMenuItem.Text = "ATEn: Echo";
			this.ATEN_ToolStripMenuItem.Click += new System.EventHandler(this.ATEnB_Click);
			// 
			// ATIN_ToolStripMenuItem
			// 
			this.ATIN_ToolStripMenuItem.Name = "ATIN_ToolStripMenuItem";
			this.ATIN_ToolStripMenuItem.Size = new System.Drawing.Size(244, 22);
			this.ATIN_ToolStripMenuItem.Text = "ATIn: Identification";
			this.ATIN_ToolStripMenuItem.Click += new System.EventHandler(this.ATINB_Click);
			// 
			// ATQN_ToolStripMenuItem
			// 
			this.ATQN_ToolStripMenuItem.Name = "ATQN_ToolStripMenuItem";
			this.ATQN_ToolStripMenuItem.Size = new System.Drawing.Size(244, 22);
			this.ATQN_ToolStripMenuItem.Text = "ATQn: Quiet Mode";
			this.ATQN_ToolStripMenuItem.Click += new System.EventHandler(this.ATQN_Click);
			// 
			// ATVN_ToolStripMenuItem
			// 
			this.ATVN_ToolStripMenuItem.Name = "ATVN_ToolStripMenuItem";
			this.ATVN_ToolStripMenuItem.Size = new System.Drawing.Size(244, 22);
			this.ATVN_ToolStripMenuItem.Text = "ATVn: Verbose Mode";
			this.ATVN_ToolStripMenuItem.Click += new System.EventHandler(this.ATVNB_Click);
			// 
			// ATZN_ToolStripMenuItem
			// 
			this.ATZN_ToolStripMenuItem.Name = "ATZN_ToolStripMenuItem";
			this.ATZN_ToolStripMenuItem.Size = new System.Drawing.Size(244, 22);
			this.ATZN_ToolStripMenuItem.Text = "ATZn: Soft Reset";
			this.ATZN_ToolStripMenuItem.Click += new System.EventHandler(this.ATZNB_Click);
			// 
			// ATH_ToolStripMenuItem
			// 
			this.ATH_ToolStripMenuItem.Name = "ATH_ToolStripMenuItem";
			this.ATH_ToolStripMenuItem.Size = new System.Drawing.Size(244, 22);
			this.ATH_ToolStripMenuItem.Text = "ATH0: Hang up";
			this.ATH_ToolStripMenuItem.Click += new System.EventHandler(this.ATHNB_Click);
			// 
			// ATON_ToolStripMenuItem
			// 
			this.ATON_ToolStripMenuItem.Name = "ATON_ToolStripMenuItem";
			this.ATON_ToolStripMenuItem.Size = new System.Drawing.Size(244, 22);
			this.ATON_ToolStripMenuItem.Text = "ATON: Online";
			this.ATON_ToolStripMenuItem.Click += new System.EventHandler(this.ATOB_Click);
			// 
			// ATS0_ToolStripMenuItem
			// 
			this.ATS0_ToolStripMenuItem.Name = "ATS0_ToolStripMenuItem";
			this.ATS0_ToolStripMenuItem.Size = new System.Drawing.Size(244, 22);
			this.ATS0_ToolStripMenuItem.Text = "ATS0: Auto Answer";
			this.ATS0_ToolStripMenuItem.Click += new System.EventHandler(this.ATSn_Click);
			// 
			// ATWN_ToolStripMenuItem
			// 
			this.ATWN_ToolStripMenuItem.Name = "ATWN_ToolStripMenuItem";
			this.ATWN_ToolStripMenuItem.Size = new System.Drawing.Size(244, 22);
			this.ATWN_ToolStripMenuItem.Text = "ATWn: Error Correction Message";
			this.ATWN_ToolStripMenuItem.Click += new System.EventHandler(this.ATWB_Click);
			// 
			// ATXN_ToolStripMenuItem
			// 
			this.ATXN_ToolStripMenuItem.Name = "ATXN_ToolStripMenuItem";
			this.ATXN_ToolStripMenuItem.Size = new System.Drawing.Size(244, 22);
			this.ATXN_ToolStripMenuItem.Text = "ATXn: Extended Result Code";
			this.ATXN_ToolStripMenuItem.Click += new System.EventHandler(this.ATXNB_Click);
			// 
			// ATZT_ToolStripMenuItem
			// 
			this.ATZT_ToolStripMenuItem.Name = "ATZT_ToolStripMenuItem";
			this.ATZT_ToolStripMenuItem.Size = new System.Drawing.Size(244, 22);
			this.ATZT_ToolStripMenuItem.Text = "ATZTn: Soft Tracking Reset";
			this.ATZT_ToolStripMenuItem.Click += new System.EventHandler(this.ATZT_Button_Click);
			// 
			// ATmodem
			// 
			this.ATmodem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ATCGMI_ToolStripMenuItem,
            this.ATCGMM_ToolStripMenuItem,
            this.ATCGMR_ToolStripMenuItem,
            this.ATCGSN_ToolStripMenuItem,
            this.ATGMI_ToolStripMenuItem,
            this.ATGMM_ToolStripMenuItem,
            this.ATGSN_ToolStripMenuItem,
            this.ATGMR_ToolStripMenuItem});
			this.ATmodem.Name = "ATmodem";
			this.ATmodem.Size = new System.Drawing.Size(216, 22);
			this.ATmodem.Text = "Modem Info Commands";
			// 
			// ATCGMI_ToolStripMenuItem
			// 
			this.ATCGMI_ToolStripMenuItem.Name = "ATCGMI_ToolStripMenuItem";
			this.ATCGMI_ToolStripMenuItem.Size = new System.Drawing.Size(281, 22);
			this.ATCGMI_ToolStripMenuItem.Text = "AT+CGMI: Manufacturers Identification";
			this.ATCGMI_ToolStripMenuItem.Click += new System.EventHandler(this.ATCGMIB_Click);
			// 
			// ATCGMM_ToolStripMenuItem
			// 
			this.ATCGMM_ToolStripMenuItem.Name = "ATCGMM_ToolStripMenuItem";
			this.ATCGMM_ToolStripMenuItem.Size = new System.Drawing.Size(281, 22);
			this.ATCGMM_ToolStripMenuItem.Text = "AT+CGMM: Model Identification ";
			this.ATCGMM_ToolStripMenuItem.Click += new System.EventHandler(this.ATCGMMB_Click);
			// 
			// ATCGMR_ToolStripMenuItem
			// 
			this.ATCGMR_ToolStripMenuItem.Name = "ATCGMR_ToolStripMenuItem";
			this.ATCGMR_ToolStripMenuItem.Size = new System.Drawing.Size(281, 22);
			this.ATCGMR_ToolStripMenuItem.Text = "AT+CGMR: Revision";
			this.ATCGMR_ToolStripMenuItem.Click += new System.EventHandler(this.ATCGMRB_Click);
			// 
			// ATCGSN_ToolStripMenuItem
			// 
			this.ATCGSN_ToolStripMenuItem.Name = "ATCGSN_ToolStripMenuItem";
			this.ATCGSN_ToolStripMenuItem.Size = new System.Drawing.Size(281, 22);
			this.ATCGSN_ToolStripMenuItem.Text = "AT+CGSN: Serial Number";
			this.ATCGSN_ToolStripMenuItem.Click += new System.EventHandler(this.ATCGSNB_Click);
			// 
			// ATGMI_ToolStripMenuItem
			// 
			this.ATGMI_ToolStripMenuItem.Name = "ATGMI_ToolStripMenuItem";
			this.ATGMI_ToolStripMenuItem.Size = new System.Drawing.Size(281, 22);
			this.ATGMI_ToolStripMenuItem.Text = "AT+GMI: Manufacturers Identification";
			this.ATGMI_ToolStripMenuItem.Click += new System.EventHandler(this.ATGMIB_Click);
			// 
			// ATGMM_ToolStripMenuItem
			// 
			this.ATGMM_ToolStripMenuItem.Name = "ATGMM_ToolStripMenuItem";
			this.ATGMM_ToolStripMenuItem.Size = new System.Drawing.Size(281, 22);
			this.ATGMM_ToolStripMenuItem.Text = "AT+GMM: Model Identification ";
			this.ATGMM_ToolStripMenuItem.Click += new System.EventHandler(this.ATGMMB_Click);
			// 
			// ATGSN_ToolStripMenuItem
			// 
			this.ATGSN_ToolStripMenuItem.Name = "ATGSN_ToolStripMenuItem";
			this.ATGSN_ToolStripMenuItem.Size = new System.Drawing.Size(281, 22);
			this.ATGSN_ToolStripMenuItem.Text = "AT+GSN: Serial Number";
			this.ATGSN_ToolStripMenuItem.Click += new System.EventHandler(this.ATGSNB_Click);
			// 
			// ATGMR_ToolStripMenuItem
			// 
			this.ATGMR_ToolStripMenuItem.Name = "ATGMR_ToolStripMenuItem";
			this.ATGMR_ToolStripMenuItem.Size = new System.Drawing.Size(281, 22);
			this.ATGMR_ToolStripMenuItem.Text = "AT+GMR: Revision";
			this.ATGMR_ToolStripMenuItem.Click += new System.EventHandler(this.ATGMRB_Click);
			// 
			// ATPerScent
			// 
			this.ATPerScent.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ATPerScentR_ToolStripMenuItem});
			this.ATPerScent.Name = "ATPerScent";
			this.ATPerScent.Size = new System.Drawing.Size(216, 22);
			this.ATPerScent.Text = "AT%Commands";
			// 
			// ATPerScentR_ToolStripMenuItem
			// 
			this.ATPerScentR_ToolStripMenuItem.Name = "ATPerScentR_ToolStripMenuItem";
			this.ATPerScentR_ToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
			this.ATPerScentR_ToolStripMenuItem.Text = "AT%R: Display Registers";
			this.ATPerScentR_ToolStripMenuItem.Click += new System.EventHandler(this.ATPerCR_Click);
			// 
			// Atamp
			// 
			this.Atamp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ATCN_ToolStripMenuItem,
            this.ATDn_ToolStripMenuItem,
            this.ATFn_ToolStripMenuItem,
            this.ATFTn_ToolStripMenuItem,
            this.ATKn_ToolStripMenuItem,
            this.ATM0_ToolStripMenuItem,
            this.ATampQn_ToolStripMenuItem,
            this.AtampSn_ToolStripMenuItem,
            this.ATV_ToolStripMenuItem,
            this.ATVT_ToolStripMenuItem,
            this.ATampWN_ToolStripMenuItem,
            this.ATampWT_ToolStripMenuItem,
            this.ATYN_ToolStripMenuItem});
			this.Atamp.Name = "Atamp";
			this.Atamp.Size = new System.Drawing.Size(216, 22);
			this.Atamp.Text = "AT&&Commands";
			// 
			// ATCN_ToolStripMenuItem
			// 
			this.ATCN_ToolStripMenuItem.Name = "ATCN_ToolStripMenuItem";
			this.ATCN_ToolStripMenuItem.Size = new System.Drawing.Size(313, 22);
			this.ATCN_ToolStripMenuItem.Text = "AT&&Cn: DCD: Operation";
			this.ATCN_ToolStripMenuItem.Click += new System.EventHandler(this.ATCNB_Click);
			// 
			// ATDn_ToolStripMenuItem
			// 
			this.ATDn_ToolStripMenuItem.Name = "ATDn_ToolStripMenuItem";
			this.ATDn_ToolStripMenuItem.Size = new System.Drawing.Size(313, 22);
			this.ATDn_ToolStripMenuItem.Text = "AT&&Dn: DTR Operation";
			this.ATDn_ToolStripMenuItem.Click += new System.EventHandler(this.ATDNB_Click);
			// 
			// ATFn_ToolStripMenuItem
			// 
			this.ATFn_ToolStripMenuItem.Name = "ATFn_ToolStripMenuItem";
			this.ATFn_ToolStripMenuItem.Size = new System.Drawing.Size(313, 22);
			this.ATFn_ToolStripMenuItem.Text = "AT&&Fn: Restore Factory Settings";
			this.ATFn_ToolStripMenuItem.Click += new System.EventHandler(this.ATFB_Click);
			// 
			// ATFTn_ToolStripMenuItem
			// 
			this.ATFTn_ToolStripMenuItem.Name = "ATFTn_ToolStripMenuItem";
			this.ATFTn_ToolStripMenuItem.Size = new System.Drawing.Size(313, 22);
			this.ATFTn_ToolStripMenuItem.Text = "AT&&FTn: Restore Tracking Factory Settings";
			this.ATFTn_ToolStripMenuItem.Click += new System.EventHandler(this.ATFT_Button_Click);
			// 
			// ATKn_ToolStripMenuItem
			// 
			this.ATKn_ToolStripMenuItem.Name = "ATKn_ToolStripMenuItem";
			this.ATKn_ToolStripMenuItem.Size = new System.Drawing.Size(313, 22);
			this.ATKn_ToolStripMenuItem.Text = "AT&&Kn: Flow Control";
			this.ATKn_ToolStripMenuItem.Click += new System.EventHandler(this.ATKNB_Click);
			// 
			// ATM0_ToolStripMenuItem
			// 
			this.ATM0_ToolStripMenuItem.Name = "ATM0_ToolStripMenuItem";
			this.ATM0_ToolStripMenuItem.Size = new System.Drawing.Size(313, 22);
			this.ATM0_ToolStripMenuItem.Text = "AT&&M0: Asynchronous/Synchronous Mode";
			this.ATM0_ToolStripMenuItem.Click += new System.EventHandler(this.ATMNB_Click);
			// 
			// ATampQn_ToolStripMenuItem
			// 
			this.ATampQn_ToolStripMenuItem.Name = "ATampQn_ToolStripMenuItem";
			this.ATampQn_ToolStripMenuItem.Size = new System.Drawing.Size(313, 22);
			this.ATampQn_ToolStripMenuItem.Text = "AT&&Qn: Sync/Async Mode";
			this.ATampQn_ToolStripMenuItem.Click += new System.EventHandler(this.ATampQNB_Click);
			// 
			// AtampSn_ToolStripMenuItem
			// 
			this.AtampSn_ToolStripMenuItem.Name = "AtampSn_ToolStripMenuItem";
			this.AtampSn_ToolStripMenuItem.Size = new System.Drawing.Size(313, 22);
			this.AtampSn_ToolStripMenuItem.Text = "AT&&Sn: DSR Overide";
			this.AtampSn_ToolStripMenuItem.Click += new System.EventHandler(this.ATampSN_Click);
			// 
			// ATV_ToolStripMenuItem
			// 
			this.ATV_ToolStripMenuItem.Name = "ATV_ToolStripMenuItem";
			this.ATV_ToolStripMenuItem.Size = new System.Drawing.Size(313, 22);
			this.ATV_ToolStripMenuItem.Text = "AT&&V: View Active and Stored Configuration";
			this.ATV_ToolStripMenuItem.Click += new System.EventHandler(this.ATVB_Click);
			// 
			// ATVT_ToolStripMenuItem
			// 
			this.ATVT_ToolStripMenuItem.Name = "ATVT_ToolStripMenuItem";
			this.ATVT_ToolStripMenuItem.Size = new System.Drawing.Size(313, 22);
			this.ATVT_ToolStripMenuItem.Text = "AT&&VT: View Active Tracking Configuration";
			this.ATVT_ToolStripMenuItem.Click += new System.EventHandler(this.ATampVT_Button_Click);
			// 
			// ATampWN_ToolStripMenuItem
			// 
			this.ATampWN_ToolStripMenuItem.Name = "ATampWN_ToolStripMenuItem";
			this.ATampWN_ToolStripMenuItem.Size = new System.Drawing.Size(313, 22);
			this.ATampWN_ToolStripMenuItem.Text = "AT&&Wn: Store Active Configuration";
			this.ATampWN_ToolStripMenuItem.Click += new System.EventHandler(this.ATampWNB_Click);
			// 
			// ATampWT_ToolStripMenuItem
			// 
			this.ATampWT_ToolStripMenuItem.Name = "ATampWT_ToolStripMenuItem";
			this.ATampWT_ToolStripMenuItem.Size = new System.Drawing.Size(313, 22);
			this.ATampWT_ToolStripMenuItem.Text = "AT&&WTn: Store Active Tracking Configuration";
			this.ATampWT_ToolStripMenuItem.Click += new System.EventHandler(this.ATampWT_Button_Click);
			// 
			// ATYN_ToolStripMenuItem
			// 
			this.ATYN_ToolStripMenuItem.Name = "ATYN_ToolStripMenuItem";
			this.ATYN_ToolStripMenuItem.Size = new System.Drawing.Size(313, 22);
			this.ATYN_ToolStripMenuItem.Text = "AT&&Yn: Designate Default Reset Profile";
			this.ATYN_ToolStripMenuItem.Click += new System.EventHandler(this.ATYNB_Click);
			// 
			// ATAstr
			// 
			this.ATAstr.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ATASTRF_ToolStripMenuItem,
            this.ATASTRGN_ToolStripMenuItem,
            this.ATASTRRN_ToolStripMenuItem,
            this.ATASTRSN_ToolStripMenuItem,
            this.ATastrTP_ToolStripMenuItem,
            this.ATATSRW_ToolStripMenuItem,
            this.ATATSRP_ToolStripMenuItem,
            this.ATSTL_ToolStripMenuItem,
            this.ATALTM_ToolStripMenuItem});
			this.ATAstr.Name = "ATAstr";
			this.ATAstr.Size = new System.Drawing.Size(216, 22);
			this.ATAstr.Text = "AT*Commands";
			// 
			// ATASTRF_ToolStripMenuItem
			// 
			this.ATASTRF_ToolStripMenuItem.Name = "ATASTRF_ToolStripMenuItem";
			this.ATASTRF_ToolStripMenuItem.Size = new System.Drawing.Size(229, 22);
			this.ATASTRF_ToolStripMenuItem.Text = "AT*F: Flush to Eeprom";
			this.ATASTRF_ToolStripMenuItem.Click += new System.EventHandler(this.atAstrF_Button_Click);
			// 
			// ATASTRGN_ToolStripMenuItem
			// 
			this.ATASTRGN_ToolStripMenuItem.Name = "ATASTRGN_ToolStripMenuItem";
			this.ATASTRGN_ToolStripMenuItem.Size = new System.Drawing.Size(229, 22);
			this.ATASTRGN_ToolStripMenuItem.Text = "AT*Gn: Cellular ON/OFF";
			this.ATASTRGN_ToolStripMenuItem.Click += new System.EventHandler(this.AtAstrGn_Button_Click);
			// 
			// ATASTRRN_ToolStripMenuItem
			// 
			this.ATASTRRN_ToolStripMenuItem.Name = "ATASTRRN_ToolStripMenuItem";
			this.ATASTRRN_ToolStripMenuItem.Size = new System.Drawing.Size(229, 22);
			this.ATASTRRN_ToolStripMenuItem.Text = "AT*Rn: Radio Activity";
			this.ATASTRRN_ToolStripMenuItem.Click += new System.EventHandler(this.atAstrRn_Button_Click);
			// 
			// ATASTRSN_ToolStripMenuItem
			// 
			this.ATASTRSN_ToolStripMenuItem.Name = "ATASTRSN_ToolStripMenuItem";
			this.ATASTRSN_ToolStripMenuItem.Size = new System.Drawing.Size(229, 22);
			this.ATASTRSN_ToolStripMenuItem.Text = "AT*Sn: RF Power State";
			this.ATASTRSN_ToolStripMenuItem.Click += new System.EventHandler(this.atAstrS_Button_Click);
			// 
			// ATastrTP_ToolStripMenuItem
			// 
			this.ATastrTP_ToolStripMenuItem.Name = "ATastrTP_ToolStripMenuItem";
			this.ATastrTP_ToolStripMenuItem.Size = new System.Drawing.Size(229, 22);
			this.ATastrTP_ToolStripMenuItem.Text = "AT*TP: Toggle Power ON/OFF";
			this.ATastrTP_ToolStripMenuItem.Click += new System.EventHandler(this.atAstrTP_Button_Click);
			// 
			// ATATSRW_ToolStripMenuItem
			// 
			this.ATATSRW_ToolStripMenuItem.Name = "ATATSRW_ToolStripMenuItem";
			this.ATATSRW_ToolStripMenuItem.Size = new System.Drawing.Size(229, 22);
			this.ATATSRW_ToolStripMenuItem.Text = "AT*W: Wait";
			this.ATATSRW_ToolStripMenuItem.Click += new System.EventHandler(this.atAstrW_Button_Click);
			// 
			// ATATSRP_ToolStripMenuItem
			// 
			this.ATATSRP_ToolStripMenuItem.Name = "ATATSRP_ToolStripMenuItem";
			this.ATATSRP_ToolStripMenuItem.Size = new System.Drawing.Size(229, 22);
			this.ATATSRP_ToolStripMenuItem.Text = "AT*P: Power Phone";
			this.ATATSRP_ToolStripMenuItem.Click += new System.EventHandler(this.atAstrPn_Button_Click);
			// 
			// ATSTL_ToolStripMenuItem
			// 
			this.ATSTL_ToolStripMenuItem.Name = "ATSTL_ToolStripMenuItem";
			this.ATSTL_ToolStripMenuItem.Size = new System.Drawing.Size(229, 22);
			this.ATSTL_ToolStripMenuItem.Text = "AT*STL: Turns AltNav on/off";
			this.ATSTL_ToolStripMenuItem.Click += new System.EventHandler(this.AtAstrSTL_Button_Click);
			// 
			// ATALTM_ToolStripMenuItem
			// 
			this.ATALTM_ToolStripMenuItem.Name = "ATALTM_ToolStripMenuItem";
			this.ATALTM_ToolStripMenuItem.Size = new System.Drawing.Size(229, 22);
			this.ATALTM_ToolStripMenuItem.Text = "AT*ALTM: Turns ALTM on/off";
			this.ATALTM_ToolStripMenuItem.Click += new System.EventHandler(this.AtAstrALTM_Button_Click);
			// 
			// ATPlus
			// 
			this.ATPlus.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ATADJANT_toolStripMenuItem,
            this.ATCAR_ToolStripMenuItem,
            this.ATCBC_toolStripMenuItem,
            this.ATCBST_toolStripMenuItem,
            this.ATCCFC_toolStripMenuItem,
            this.ATCCLK_toolStripMenuItem,
            this.ATWA_toolStripMenuItem,
            this.ATCDSI_toolStripMenuItem,
            this.ATCEER_toolStripMenuItem,
            this.ATCHLD_toolStripMenuItem,
            this.ATCHUP_toolStripMenuItem,
            this.ATCICCID_toolStripMenuItem,
            this.ATCIER_ToolStripMenuItem,
            this.ATCLCC_toolStripMenuItem,
            this.ATCLCK_ToolStripMenuItem,
            this.ATCLIP_toolStripMenuItem,
            this.ATCLIR_toolStripMenuItem,
            this.ATCLVL_toolStripMenuItem,
            this.ATCMEE_toolStripMenuItem,
            this.ATCMER_toolStripMenuItem,
            this.ATCMOD_toolStripMenuItem,
            this.ATCMUT_toolStripMenuItem,
            this.ATCNUM_toolStripMenuItem,
            this.ATCOP_toolStripMenuItem,
            this.ATCPAS_toolStripMenuItem,
            this.ATCPBF_toolStripMenuItem,
            this.ATCPBR_toolStripMenuItem,
            this.ATCPBS_toolStripMenuItem,
            this.ATCPBW_toolStripMenuItem,
            this.ATCPIN_toolStripMenuItem,
            this.ATCPWD_toolStripMenuItem,
            this.ATCR_toolStripMenuItem,
            this.ATCRC_toolStripMenuItem,
            this.ATCREG_toolStripMenuItem,
            this.ATCRIS_ToolStripMenuItem,
            this.ATCSDT_toolStripMenuItem,
            this.ATCSTA_toolStripMenuItem,
            this.ATCSQ_ToolStripMenuItem,
            this.ATCULK_ToolStripMenuItem,
            this.ATCVMI_toolStripMenuItem,
            this.ATCVHU_toolStripMenuItem,
            this.ATDPLCI_toolStripMenuItem,
            this.ATDR_toolStripMenuItem,
            this.ATDS_toolStripMenuItem,
            this.ATFeatures_toolStripMenuItem,
            this.ATFWVER_toolStripMenuItem,
            this.ATGCAP_toolStripMenuItem,
            this.ATIPR_ToolStripMenuItem,
            this.ATKEY_toolStripMenuItem,
            this.ATPCDA_toolStripMenuItem,
            this.ATWANTSTplusANTST_toolStripMenuItem,
            this.ATWDAV_toolStripMenuItem,
            this.ATWDLDM_toolStripMenuItem,
            this.ATWFRNG_toolStripMenuItem,
            this.ATWIRLP_toolStripMenuItem,
            this.ATWTM_toolStripMenuItem,
            this.ATXCSI_toolStripMenuItem,
            this.ATGCSQ_ToolStripMenuItem});
			this.ATPlus.Name = "ATPlus";
			this.ATPlus.Size = new System.Drawing.Size(216, 22);
			this.ATPlus.Text = "AT+Commands";
			// 
			// ATADJANT_toolStripMenuItem
			// 
			this.ATADJANT_toolStripMenuItem.Name = "ATADJANT_toolStripMenuItem";
			this.ATADJANT_toolStripMenuItem.Size = new System.Drawing.Size(407, 22);
			this.ATADJANT_toolStripMenuItem.Text = "AT+ADJANT: User Antenna Adjustment Required";
			this.ATADJANT_toolStripMenuItem.Click += new System.EventHandler(this.ATplusADJANT_Click);
			// 
			// ATCAR_ToolStripMenuItem
			// 
			this.ATCAR_ToolStripMenuItem.Name = "ATCAR_ToolStripMenuItem";
			this.ATCAR_ToolStripMenuItem.Size = new System.Drawing.Size(407, 22);
			this.ATCAR_ToolStripMenuItem.Text = "AT+CAR: Audio output on 9522A";
			this.ATCAR_ToolStripMenuItem.Click += new System.EventHandler(this.ATCARB_Click);
			// 
			// ATCBC_toolStripMenuItem
			// 
			this.ATCBC_toolStripMenuItem.Name = "ATCBC_toolStripMenuItem";
			this.ATCBC_toolStripMenuItem.Size = new System.Drawing.Size(407, 22);
			this.ATCBC_toolStripMenuItem.Text = "AT+CBC: Battery Charge";
			this.ATCBC_toolStripMenuItem.Click += new System.EventHandler(this.ATCBCB_Click);
			// 
			// ATCBST_toolStripMenuItem
			// 
			this.ATCBST_toolStripMenuItem.Name = "ATCBST_toolStripMenuItem";
			this.ATCBST_toolStripMenuItem.Size = new System.Drawing.Size(407, 22);
			this.ATCBST_toolStripMenuItem.Text = "AT+CBST: Select bearer or Service type";
			this.ATCBST_toolStripMenuItem.Click += new System.EventHandler(this.ATCBSTB_Click);
			// 
			// ATCCFC_toolStripMenuItem
			// 
			this.ATCCFC_toolStripMenuItem.Name = "ATCCFC_toolStripMenuItem";
			this.ATCCFC_toolStripMenuItem.Size = new System.Drawing.Size(407, 22);
			this.ATCCFC_toolStripMenuItem.Text = "AT+CCFC: Call Forward Service";
			this.ATCCFC_toolStripMenuItem.Click += new System.EventHandler(this.ATCCFCB_Click);
			// 
			// ATCCLK_toolStripMenuItem
			// 
			this.ATCCLK_toolStripMenuItem.Name = "ATCCLK_toolStripMenuItem";
			this.ATCCLK_toolStripMenuItem.Size = new System.Drawing.Size(407, 22);
			this.ATCCLK_toolStripMenuItem.Text = "AT+CCLK: Real-Time Clock";
			this.ATCCLK_toolStripMenuItem.Click += new System.EventHandler(this.ATCCLKB_Click);
			// 
			// ATWA_toolStripMenuItem
			// 
			this.ATWA_toolStripMenuItem.Name = "ATWA_toolStripMenuItem";
			this.ATWA_toolStripMenuItem.Size = new System.Drawing.Size(407, 22);
			this.ATWA_toolStripMenuItem.Text = "AT+CCWA: Call Waiting service";
			this.ATWA_toolStripMenuItem.Click += new System.EventHandler(this.ATplusw_Click);
			// 
			// ATCDSI_toolStripMenuItem
			// 
			this.ATCDSI_toolStripMenuItem.Name = "ATCDSI_toolStripMenuItem";
			this.ATCDSI_toolStripMenuItem.Size = new System.Drawing.Size(407, 22);
			this.ATCDSI_toolStripMenuItem.Text = "AT+CDSI: Report SMS status";
			this.ATCDSI_toolStripMenuItem.Click += new System.EventHandler(this.ATplusCDSI_Click);
			// 
			// ATCEER_toolStripMenuItem
			// 
			this.ATCEER_toolStripMenuItem.Name = "ATCEER_toolStripMenuItem";
			this.ATCEER_toolStripMenuItem.Size = new System.Drawing.Size(407, 22);
			this.ATCEER_toolStripMenuItem.Text = "AT+CEER: Extended Error Reporting";
			this.ATCEER_toolStripMenuItem.Click += new System.EventHandler(this.ATCEERB_Click);
			// 
			// ATCHLD_toolStripMenuItem
			// 
			this.ATCHLD_toolStripMenuItem.Name = "ATCHLD_toolStripMenuItem";
			this.ATCHLD_toolStripMenuItem.Size = new System.Drawing.Size(407, 22);
			this.ATCHLD_toolStripMenuItem.Text = "AT+CHLD: Call Hold and Multiparty";
			this.ATCHLD_toolStripMenuItem.Click += new System.EventHandler(this.ATplusCHLD_Click);
			// 
			// ATCHUP_toolStripMenuItem
			// 
			this.ATCHUP_toolStripMenuItem.Name = "ATCHUP_toolStripMenuItem";
			this.ATCHUP_toolStripMenuItem.Size = new System.Drawing.Size(407, 22);
			this.ATCHUP_toolStripMenuItem.Text = "AT+CHUP: Hang Up Call";
			this.ATCHUP_toolStripMenuItem.Click += new System.EventHandler(this.ATCHUPB_Click);
			// 
			// ATCICCID_toolStripMenuItem
			// 
			this.ATCICCID_toolStripMenuItem.Name = "ATCICCID_toolStripMenuItem";
			this.ATCICCID_toolStripMenuItem.Size = new System.Drawing.Size(407, 22);
			this.ATCICCID_toolStripMenuItem.Text = "AT+CICCID: Read ICC ID from sim";
			this.ATCICCID_toolStripMenuItem.Click += new System.EventHandler(this.ATplusCICCID_Button_Click);
			// 
			// ATCIER_ToolStripMenuItem
			// 
			this.ATCIER_ToolStripMenuItem.Name = "ATCIER_ToolStripMenuItem";
			this.ATCIER_ToolStripMenuItem.Size = new System.Drawing.Size(407, 22);
			this.ATCIER_ToolStripMenuItem.Text = "AT+CIER: Indicator Event Reporting";
			this.ATCIER_ToolStripMenuItem.Click += new System.EventHandler(this.ATCIERB_Click);
			// 
			// ATCLCC_toolStripMenuItem
			// 
			this.ATCLCC_toolStripMenuItem.Name = "ATCLCC_toolStripMenuItem";
			this.ATCLCC_toolStripMenuItem.Size = new System.Drawing.Size(407, 22);
			this.ATCLCC_toolStripMenuItem.Text = "AT+CLCC: Request Current Call Status";
			this.ATCLCC_toolStripMenuItem.Click += new System.EventHandler(this.ATCLCCB_Click);
			// 
			// ATCLCK_ToolStripMenuItem
			// 
			this.ATCLCK_ToolStripMenuItem.Name = "ATCLCK_ToolStripMenuItem";
			this.ATCLCK_ToolStripMenuItem.Size = new System.Drawing.Size(407, 22);
			this.ATCLCK_ToolStripMenuItem.Text = "AT+CLCK: Facility Lock";
			this.ATCLCK_ToolStripMenuItem.Click += new System.EventHandler(this.ATCLCKB_Click);
			// 
			// ATCLIP_toolStripMenuItem
			// 
			this.ATCLIP_toolStripMenuItem.Name = "ATCLIP_toolStripMenuItem";
			this.ATCLIP_toolStripMenuItem.Size = new System.Drawing.Size(407, 22);
			this.ATCLIP_toolStripMenuItem.Text = "AT+CLIP: Calling Line Identification Presentation";
			this.ATCLIP_toolStripMenuItem.Click += new System.EventHandler(this.AtplusCLIP_Button_Click);
			// 
			// ATCLIR_toolStripMenuItem
			// 
			this.ATCLIR_toolStripMenuItem.Name = "ATCLIR_toolStripMenuItem";
			this.ATCLIR_toolStripMenuItem.Size = new System.Drawing.Size(407, 22);
			this.ATCLIR_toolStripMenuItem.Text = "AT+CLIR: Calling Line Identification Restriction";
			this.ATCLIR_toolStripMenuItem.Click += new System.EventHandler(this.AtplusCLIR_Button_Click);
			// 
			// ATCLVL_toolStripMenuItem
			// 
			this.ATCLVL_toolStripMenuItem.Name = "ATCLVL_toolStripMenuItem";
			this.ATCLVL_toolStripMenuItem.Size = new System.Drawing.Size(407, 22);
			this.ATCLVL_toolStripMenuItem.Text = "AT+CLVL: Loudspeaker Volume Level Control";
			this.ATCLVL_toolStripMenuItem.Click += new System.EventHandler(this.ATCLVLB_Click);
			// 
			// ATCMEE_toolStripMenuItem
			// 
			this.ATCMEE_toolStripMenuItem.Name = "ATCMEE_toolStripMenuItem";
			this.ATCMEE_toolStripMenuItem.Size = new System.Drawing.Size(407, 22);
			this.ATCMEE_toolStripMenuItem.Text = "AT+CMEE: Report Mobile Equipment Error";
			this.ATCMEE_toolStripMenuItem.Click += new System.EventHandler(this.ATCMEEB_Click);
			// 
			// ATCMER_toolStripMenuItem
			// 
			this.ATCMER_toolStripMenuItem.Name = "ATCMER_toolStripMenuItem";
			this.ATCMER_toolStripMenuItem.Size = new System.Drawing.Size(407, 22);
			this.ATCMER_toolStripMenuItem.Text = "AT+CMER: Mobile Termination Event Reporting";
			this.ATCMER_toolStripMenuItem.Click += new System.EventHandler(this.ATCMER_Button_Click);
			// 
			// ATCMOD_toolStripMenuItem
			// 
			this.ATCMOD_toolStripMenuItem.Name = "ATCMOD_toolStripMenuItem";
			this.ATCMOD_toolStripMenuItem.Size = new System.Drawing.Size(407, 22);
			this.ATCMOD_toolStripMenuItem.Text = "AT+CMOD: Call Mode";
			this.ATCMOD_toolStripMenuItem.Click += new System.EventHandler(this.ATCMODB_Click);
			// 
			// ATCMUT_toolStripMenuItem
			// 
			this.ATCMUT_toolStripMenuItem.Name = "ATCMUT_toolStripMenuItem";
			this.ATCMUT_toolStripMenuItem.Size = new System.Drawing.Size(407, 22);
			this.ATCMUT_toolStripMenuItem.Text = "AT+CMUT: Mute Control";
			this.ATCMUT_toolStripMenuItem.Click += new System.EventHandler(this.ATCMUTB_Click);
			// 
			// ATCNUM_toolStripMenuItem
			// 
			this.ATCNUM_toolStripMenuItem.Name = "ATCNUM_toolStripMenuItem";
			this.ATCNUM_toolStripMenuItem.Size = new System.Drawing.Size(407, 22);
			this.ATCNUM_toolStripMenuItem.Text = "AT+CNUM: Record MSISDN Number";
			this.ATCNUM_toolStripMenuItem.Click += new System.EventHandler(this.ATCNUMB_Click);
			// 
			// ATCOP_toolStripMenuItem
			// 
			this.ATCOP_toolStripMenuItem.Name = "ATCOP_toolStripMenuItem";
			this.ATCOP_toolStripMenuItem.Size = new System.Drawing.Size(407, 22);
			this.ATCOP_toolStripMenuItem.Text = "AT+COPS: Operator select";
			this.ATCOP_toolStripMenuItem.Click += new System.EventHandler(this.ATCOPSB_Click);
			// 
			// ATCPAS_toolStripMenuItem
			// 
			this.ATCPAS_toolStripMenuItem.Name = "ATCPAS_toolStripMenuItem";
			this.ATCPAS_toolStripMenuItem.Size = new System.Drawing.Size(407, 22);
			this.ATCPAS_toolStripMenuItem.Text = "AT+CPAS: Phone Activity Set";
			this.ATCPAS_toolStripMenuItem.Click += new System.EventHandler(this.ATCPASB_Click);
			// 
			// ATCPBF_toolStripMenuItem
			// 
			this.ATCPBF_toolStripMenuItem.Name = "ATCPBF_toolStripMenuItem";
			this.ATCPBF_toolStripMenuItem.Size = new System.Drawing.Size(407, 22);
			this.ATCPBF_toolStripMenuItem.Text = "AT+CPBF: Find Phone Book Entries";
			this.ATCPBF_toolStripMenuItem.Click += new System.EventHandler(this.ATCPBFB_Click);
			// 
			// ATCPBR_toolStripMenuItem
			// 
			this.ATCPBR_toolStripMenuItem.Name = "ATCPBR_toolStripMenuItem";
			this.ATCPBR_toolStripMenuItem.Size = new System.Drawing.Size(407, 22);
			this.ATCPBR_toolStripMenuItem.Text = "AT+CPBR: Read Phone Book Entries";
			this.ATCPBR_toolStripMenuItem.Click += new System.EventHandler(this.ATCPBRB_Click);
			// 
			// ATCPBS_toolStripMenuItem
			// 
			this.ATCPBS_toolStripMenuItem.Name = "ATCPBS_toolStripMenuItem";
			this.ATCPBS_toolStripMenuItem.Size = new System.Drawing.Size(407, 22);
			this.ATCPBS_toolStripMenuItem.Text = "AT+CPBS: Select Phone Book Entries";
			this.ATCPBS_toolStripMenuItem.Click += new System.EventHandler(this.ATCPBSB_Click);
			// 
			// ATCPBW_toolStripMenuItem
			// 
			this.ATCPBW_toolStripMenuItem.Name = "ATCPBW_toolStripMenuItem";
			this.ATCPBW_toolStripMenuItem.Size = new System.Drawing.Size(407, 22);
			this.ATCPBW_toolStripMenuItem.Text = "AT+CPBW: Write Phone Book Entries";
			this.ATCPBW_toolStripMenuItem.Click += new System.EventHandler(this.ATCPBWB_Click);
			// 
			// ATCPIN_toolStripMenuItem
			// 
			this.ATCPIN_toolStripMenuItem.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.ATCPIN_toolStripMenuItem.Name = "ATCPIN_toolStripMenuItem";
			this.ATCPIN_toolStripMenuItem.Size = new System.Drawing.Size(407, 22);
			this.ATCPIN_toolStripMenuItem.Text = "AT+CPIN: Enter PIN";
			this.ATCPIN_toolStripMenuItem.Click += new System.EventHandler(this.ATCPINB_Click);
			// 
			// ATCPWD_toolStripMenuItem
			// 
			this.ATCPWD_toolStripMenuItem.Name = "ATCPWD_toolStripMenuItem";
			this.ATCPWD_toolStripMenuItem.Size = new System.Drawing.Size(407, 22);
			this.ATCPWD_toolStripMenuItem.Text = "AT+CPWD: Change Pasword";
			this.ATCPWD_toolStripMenuItem.Click += new System.EventHandler(this.ATCPWDB_Click);
			// 
			// ATCR_toolStripMenuItem
			// 
			this.ATCR_toolStripMenuItem.Name = "ATCR_toolStripMenuItem";
			this.ATCR_toolStripMenuItem.Size = new System.Drawing.Size(407, 22);
			this.ATCR_toolStripMenuItem.Text = "AT+CR: Service Reports Control";
			this.ATCR_toolStripMenuItem.Click += new System.EventHandler(this.ATCRB_Click);
			// 
			// ATCRC_toolStripMenuItem
			// 
			this.ATCRC_toolStripMenuItem.Name = "ATCRC_toolStripMenuItem";
			this.ATCRC_toolStripMenuItem.Size = new System.Drawing.Size(407, 22);
			this.ATCRC_toolStripMenuItem.Text = "AT+CRC: Cellular Result Codes";
			this.ATCRC_toolStripMenuItem.Click += new System.EventHandler(this.ATCRCB_Click);
			// 
			// ATCREG_toolStripMenuItem
			// 
			this.ATCREG_toolStripMenuItem.Name = "ATCREG_toolStripMenuItem";
			this.ATCREG_toolStripMenuItem.Size = new System.Drawing.Size(407, 22);
			this.ATCREG_toolStripMenuItem.Text = "AT+CREG: Network Registration";
			this.ATCREG_toolStripMenuItem.Click += new System.EventHandler(this.ATCREGB_Click);
			// 
			// ATCRIS_ToolStripMenuItem
			// 
			this.ATCRIS_ToolStripMenuItem.Name = "ATCRIS_ToolStripMenuItem";
			this.ATCRIS_ToolStripMenuItem.Size = new System.Drawing.Size(407, 22);
			this.ATCRIS_ToolStripMenuItem.Text = "AT+CRIS: Ring Indication Status";
			this.ATCRIS_ToolStripMenuItem.Click += new System.EventHandler(this.ATCRISB_Click);
			// 
			// ATCSDT_toolStripMenuItem
			// 
			this.ATCSDT_toolStripMenuItem.Name = "ATCSDT_toolStripMenuItem";
			this.ATCSDT_toolStripMenuItem.Size = new System.Drawing.Size(407, 22);
			this.ATCSDT_toolStripMenuItem.Text = "AT+CSDT: Sidetone";
			this.ATCSDT_toolStripMenuItem.Click += new System.EventHandler(this.ATplusCSDT_Click);
			// 
			// ATCSTA_toolStripMenuItem
			// 
			this.ATCSTA_toolStripMenuItem.Name = "ATCSTA_toolStripMenuItem";
			this.ATCSTA_toolStripMenuItem.Size = new System.Drawing.Size(407, 22);
			this.ATCSTA_toolStripMenuItem.Text = "AT+CSTA: Select type of Address";
			this.ATCSTA_toolStripMenuItem.Click += new System.EventHandler(this.ATCSTAB_Click);
			// 
			// ATCSQ_ToolStripMenuItem
			// 
			this.ATCSQ_ToolStripMenuItem.Name = "ATCSQ_ToolStripMenuItem";
			this.ATCSQ_ToolStripMenuItem.Size = new System.Drawing.Size(407, 22);
			this.ATCSQ_ToolStripMenuItem.Text = "AT+CSQ: Signal Quality";
			this.ATCSQ_ToolStripMenuItem.Click += new System.EventHandler(this.ATCSQB_Click);
			// 
			// ATCULK_ToolStripMenuItem
			// 
			this.ATCULK_ToolStripMenuItem.Name = "ATCULK_ToolStripMenuItem";
			this.ATCULK_ToolStripMenuItem.Size = new System.Drawing.Size(407, 22);
			this.ATCULK_ToolStripMenuItem.Text = "AT+CULK: Unlock";
			this.ATCULK_ToolStripMenuItem.Click += new System.EventHandler(this.ATCULKB_Click);
			// 
			// ATCVMI_toolStripMenuItem
			// 
			this.ATCVMI_toolStripMenuItem.Name = "ATCVMI_toolStripMenuItem";
			this.ATCVMI_toolStripMenuItem.Size = new System.Drawing.Size(407, 22);
			this.ATCVMI_toolStripMenuItem.Text = "AT+CVMI: VoiceMail Indicator";
			this.ATCVMI_toolStripMenuItem.Click += new System.EventHandler(this.ATCVMIB_Click);
			// 
			// ATCVHU_toolStripMenuItem
			// 
			this.ATCVHU_toolStripMenuItem.Name = "ATCVHU_toolStripMenuItem";
			this.ATCVHU_toolStripMenuItem.Size = new System.Drawing.Size(407, 22);
			this.ATCVHU_toolStripMenuItem.Text = "AT+CVHU: Voice Hang up Control";
			this.ATCVHU_toolStripMenuItem.Click += new System.EventHandler(this.ATCVHUB_Click);
			// 
			// ATDPLCI_toolStripMenuItem
			// 
			this.ATDPLCI_toolStripMenuItem.Name = "ATDPLCI_toolStripMenuItem";
			this.ATDPLCI_toolStripMenuItem.Size = new System.Drawing.Size(407, 22);
			this.ATDPLCI_toolStripMenuItem.Text = "AT+DPLCI: DPL Call Indication";
			this.ATDPLCI_toolStripMenuItem.Click += new System.EventHandler(this.ATplusDPLCI_Click);
			// 
			// ATDR_toolStripMenuItem
			// 
			this.ATDR_toolStripMenuItem.Name = "ATDR_toolStripMenuItem";
			this.ATDR_toolStripMenuItem.Size = new System.Drawing.Size(407, 22);
			this.ATDR_toolStripMenuItem.Text = "AT+DR: Data Compression Report Level";
			this.ATDR_toolStripMenuItem.Click += new System.EventHandler(this.ATDRB_Click);
			// 
			// ATDS_toolStripMenuItem
			// 
			this.ATDS_toolStripMenuItem.Name = "ATDS_toolStripMenuItem";
			this.ATDS_toolStripMenuItem.Size = new System.Drawing.Size(407, 22);
			this.ATDS_toolStripMenuItem.Text = "AT+DS: Set Data Compression Function";
			this.ATDS_toolStripMenuItem.Click += new System.EventHandler(this.ATDSB_Click);
			// 
			// ATFeatures_toolStripMenuItem
			// 
			this.ATFeatures_toolStripMenuItem.Name = "ATFeatures_toolStripMenuItem";
			this.ATFeatures_toolStripMenuItem.Size = new System.Drawing.Size(407, 22);
			this.ATFeatures_toolStripMenuItem.Text = "AT+FEATURES: List supported extended features";
			this.ATFeatures_toolStripMenuItem.Click += new System.EventHandler(this.ATFeatures_Click);
			// 
			// ATFWVER_toolStripMenuItem
			// 
			this.ATFWVER_toolStripMenuItem.Name = "ATFWVER_toolStripMenuItem";
			this.ATFWVER_toolStripMenuItem.Size = new System.Drawing.Size(407, 22);
			this.ATFWVER_toolStripMenuItem.Text = "AT+FWVER: List all software revisions";
			this.ATFWVER_toolStripMenuItem.Click += new System.EventHandler(this.AtplusFWVER_Click);
			// 
			// ATGCAP_toolStripMenuItem
			// 
			this.ATGCAP_toolStripMenuItem.Name = "ATGCAP_toolStripMenuItem";
			this.ATGCAP_toolStripMenuItem.Size = new System.Drawing.Size(407, 22);
			this.ATGCAP_toolStripMenuItem.Text = "AT+GCAP: Central Capabilities";
			this.ATGCAP_toolStripMenuItem.Click += new System.EventHandler(this.ATGCAPB_Click);
			// 
			// ATIPR_ToolStripMenuItem
			// 
			this.ATIPR_ToolStripMenuItem.Name = "ATIPR_ToolStripMenuItem";
			this.ATIPR_ToolStripMenuItem.Size = new System.Drawing.Size(407, 22);
			this.ATIPR_ToolStripMenuItem.Text = "AT+IPR: Fixed DTE Rate";
			this.ATIPR_ToolStripMenuItem.Click += new System.EventHandler(this.ATIPRB_Click);
			// 
			// ATKEY_toolStripMenuItem
			// 
			this.ATKEY_toolStripMenuItem.Name = "ATKEY_toolStripMenuItem";
			this.ATKEY_toolStripMenuItem.Size = new System.Drawing.Size(407, 22);
			this.ATKEY_toolStripMenuItem.Text = "AT+KEY: Control unsolicited key press indications";
			this.ATKEY_toolStripMenuItem.Click += new System.EventHandler(this.ATplusKey_Click);
			// 
			// ATPCDA_toolStripMenuItem
			// 
			this.ATPCDA_toolStripMenuItem.Name = "ATPCDA_toolStripMenuItem";
			this.ATPCDA_toolStripMenuItem.Size = new System.Drawing.Size(407, 22);
			this.ATPCDA_toolStripMenuItem.Text = "AT+PCDA: Pending call drop alert";
			this.ATPCDA_toolStripMenuItem.Click += new System.EventHandler(this.ATplusPCDA_Click);
			// 
			// ATWANTSTplusANTST_toolStripMenuItem
			// 
			this.ATWANTSTplusANTST_toolStripMenuItem.Name = "ATWANTSTplusANTST_toolStripMenuItem";
			this.ATWANTSTplusANTST_toolStripMenuItem.Size = new System.Drawing.Size(407, 22);
			this.ATWANTSTplusANTST_toolStripMenuItem.Text = "AT+WANTST: Antenna status";
			this.ATWANTSTplusANTST_toolStripMenuItem.Click += new System.EventHandler(this.ATplusWantsplusAntst_Click);
			// 
			// ATWDAV_toolStripMenuItem
			// 
			this.ATWDAV_toolStripMenuItem.Name = "ATWDAV_toolStripMenuItem";
			this.ATWDAV_toolStripMenuItem.Size = new System.Drawing.Size(407, 22);
			this.ATWDAV_toolStripMenuItem.Text = "AT+WDAV: Register or Deregister an RS 232 DAV Data Peripheral";
			this.ATWDAV_toolStripMenuItem.Click += new System.EventHandler(this.ATWDAVB_Click);
			// 
			// ATWDLDM_toolStripMenuItem
			// 
			this.ATWDLDM_toolStripMenuItem.Name = "ATWDLDM_toolStripMenuItem";
			this.ATWDLDM_toolStripMenuItem.Size = new System.Drawing.Size(407, 22);
			this.ATWDLDM_toolStripMenuItem.Text = "AT+WDLDM: IRLP Dynamic Link Delay Mesurement ";
			this.ATWDLDM_toolStripMenuItem.Click += new System.EventHandler(this.ATWDLDM_Click);
			// 
			// ATWFRNG_toolStripMenuItem
			// 
			this.ATWFRNG_toolStripMenuItem.Name = "ATWFRNG_toolStripMenuItem";
			this.ATWFRNG_toolStripMenuItem.Size = new System.Drawing.Size(407, 22);
			this.ATWFRNG_toolStripMenuItem.Text = "AT+WFRNG: Force IRLP Renegotiation";
			this.ATWFRNG_toolStripMenuItem.Click += new System.EventHandler(this.ATWFRNG_Click);
			// 
			// ATWIRLP_toolStripMenuItem
			// 
			this.ATWIRLP_toolStripMenuItem.Name = "ATWIRLP_toolStripMenuItem";
			this.ATWIRLP_toolStripMenuItem.Size = new System.Drawing.Size(407, 22);
			this.ATWIRLP_toolStripMenuItem.Text = "AT+WIRLP: Iridium Radio Link Protocol";
			this.ATWIRLP_toolStripMenuItem.Click += new System.EventHandler(this.ATWIRLP_Click);
			// 
			// ATWTM_toolStripMenuItem
			// 
			this.ATWTM_toolStripMenuItem.Name = "ATWTM_toolStripMenuItem";
			this.ATWTM_toolStripMenuItem.Size = new System.Drawing.Size(407, 22);
			this.ATWTM_toolStripMenuItem.Text = "AT+WTM: IRLP Test Mode";
			this.ATWTM_toolStripMenuItem.Click += new System.EventHandler(this.ATWTMB_Click);
			// 
			// ATXCSI_toolStripMenuItem
			// 
			this.ATXCSI_toolStripMenuItem.Name = "ATXCSI_toolStripMenuItem";
			this.ATXCSI_toolStripMenuItem.Size = new System.Drawing.Size(407, 22);
			this.ATXCSI_toolStripMenuItem.Text = "AT+XCSI: Extended Call State Information";
			this.ATXCSI_toolStripMenuItem.Click += new System.EventHandler(this.ATplusXCSI_Click);
			// 
			// ATGCSQ_ToolStripMenuItem
			// 
			this.ATGCSQ_ToolStripMenuItem.Name = "ATGCSQ_ToolStripMenuItem";
			this.ATGCSQ_ToolStripMenuItem.Size = new System.Drawing.Size(407, 22);
			this.ATGCSQ_ToolStripMenuItem.Text = "AT+GCSQ: Signal Quality";
			this.ATGCSQ_ToolStripMenuItem.Click += new System.EventHandler(this.ATGCSQ_Click);
			// 
			// ATminus
			// 
			this.ATminus.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ATminusMSGEO_ToolStripMenuItem,
            this.ATminusMSSTM_ToolStripMenuItem,
            this.ATminusMSVLS_ToolStripMenuItem,
            this.ATminusMSVTR_ToolStripMenuItem,
            this.ATminusMSVTS_ToolStripMenuItem});
			this.ATminus.Name = "ATminus";
			this.ATminus.Size = new System.Drawing.Size(216, 22);
			this.ATminus.Text = "AT-Commands";
			// 
			// ATminusMSGEO_ToolStripMenuItem
			// 
			this.ATminusMSGEO_ToolStripMenuItem.Name = "ATminusMSGEO_ToolStripMenuItem";
			this.ATminusMSGEO_ToolStripMenuItem.Size = new System.Drawing.Size(292, 22);
			this.ATminusMSGEO_ToolStripMenuItem.Text = "AT-MSGEO: Request Goelocation";
			this.ATminusMSGEO_ToolStripMenuItem.Click += new System.EventHandler(this.ATMSGEO_Click);
			// 
			// ATminusMSSTM_ToolStripMenuItem
			// 
			this.ATminusMSSTM_ToolStripMenuItem.Name = "ATminusMSSTM_ToolStripMenuItem";
			this.ATminusMSSTM_ToolStripMenuItem.Size = new System.Drawing.Size(292, 22);
			this.ATminusMSSTM_ToolStripMenuItem.Text = "AT-MSSTM: Required System Time";
			this.ATminusMSSTM_ToolStripMenuItem.Click += new System.EventHandler(this.ATMSSTM_Click);
			// 
			// ATminusMSVLS_ToolStripMenuItem
			// 
			this.ATminusMSVLS_ToolStripMenuItem.Name = "ATminusMSVLS_ToolStripMenuItem";
			this.ATminusMSVLS_ToolStripMenuItem.Size = new System.Drawing.Size(292, 22);
			this.ATminusMSVLS_ToolStripMenuItem.Text = "AT-MSVLS: Local DTMF Feedback Section";
			this.ATminusMSVLS_ToolStripMenuItem.Click += new System.EventHandler(this.ATMSVLS_Click);
			// 
			// ATminusMSVTR_ToolStripMenuItem
			// 
			this.ATminusMSVTR_ToolStripMenuItem.Name = "ATminusMSVTR_ToolStripMenuItem";
			this.ATminusMSVTR_ToolStripMenuItem.Size = new System.Drawing.Size(292, 22);
			this.ATminusMSVTR_ToolStripMenuItem.Text = "AT-MSVTR: DTMF Received in Voice Call";
			this.ATminusMSVTR_ToolStripMenuItem.Click += new System.EventHandler(this.ATMSVTR_Click);
			// 
			// ATminusMSVTS_ToolStripMenuItem
			// 
			this.ATminusMSVTS_ToolStripMenuItem.Name = "ATminusMSVTS_ToolStripMenuItem";
			this.ATminusMSVTS_ToolStripMenuItem.Size = new System.Drawing.Size(292, 22);
			this.ATminusMSVTS_ToolStripMenuItem.Text = "AT-MSVTS: DTMF Generation in Voice Call";
			this.ATminusMSVTS_ToolStripMenuItem.Click += new System.EventHandler(this.ATMSVTS_Click);
			// 
			// ATBSlash
			// 
			this.ATBSlash.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ATblashKn_ToolStripMenuItem});
			this.ATBSlash.Name = "ATBSlash";
			this.ATBSlash.Size = new System.Drawing.Size(216, 22);
			this.ATBSlash.Text = "AT\\Commands";
			// 
			// ATblashKn_ToolStripMenuItem
			// 
			this.ATblashKn_ToolStripMenuItem.Name = "ATblashKn_ToolStripMenuItem";
			this.ATblashKn_ToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
			this.ATblashKn_ToolStripMenuItem.Text = "AT\\Kn: Control Break";
			this.ATblashKn_ToolStripMenuItem.Click += new System.EventHandler(this.atBslashKn_Button_Click);
			// 
			// ATCarr
			// 
			this.ATCarr.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ATAA_ToolStripMenuItem,
            this.ATADCCH_ToolStripMenuItem,
            this.ATADCL_ToolStripMenuItem,
            this.ATBASMR_ToolStripMenuItem,
            this.ATBATTTEMP_ToolStripMenuItem,
            this.ATBATTLVL_ToolStripMenuItem,
            this.ATBATTCHRG_ToolStripMenuItem,
            this.ATBASQC_ToolStripMenuItem,
            this.ATBASQL_ToolStripMenuItem,
            this.ATBTPASS_ToolStripMenuItem,
            this.ATBTPASSEN_ToolStripMenuItem,
            this.ATBTPIN_ToolStripMenuItem,
            this.ATBTPWR_ToolStripMenuItem,
            this.ATCMGEC_ToolStripMenuItem,
            this.ATCLB_ToolStripMenuItem,
            this.ATCOTG_ToolStripMenuItem,
            this.ATCOTT_ToolStripMenuItem,
            this.ATECOM_ToolStripMenuItem,
            this.ATEMRCLR_ToolStripMenuItem,
            this.ATEOP_ToolStripMenuItem,
            this.ATEXTGPS_ToolStripMenuItem,
            this.ATEST_ToolStripMenuItem,
            this.ATGRS_ToolStripMenuItem,
            this.ATID_ToolStripMenuItem,
            this.ATITE_ToolStripMenuItem,
            this.ATIPS_ToolStripMenuItem,
            this.ATJAMCONFIG_ToolStripMenuItem,
            this.ATCarrLEDSDXGS_ToolStripMenuItem,
            this.ATDISTCONFIG_ToolStripMenuItem,
            this.ATMAME_GSM_ToolStripMenuItem,
            this.ATMNDN_ToolStripMenuItem,
            this.ATMNDNA_ToolStripMenuItem,
            this.ATMNDNTD_ToolStripMenuItem,
            this.ATMODRST_ToolStripMenuItem,
            this.ATNAVAUG_ToolStripMenuItem,
            this.ATNAVC_ToolStripMenuItem,
            this.ATNAVPPS_ToolStripMenuItem,
            this.ATNAVPWR_ToolStripMenuItem,
            this.ATNAVS_ToolStripMenuItem,
            this.ATNAVSIM_ToolStripMenuItem,
            this.ATNVD_ToolStripMenuItem,
            this.ATMSR_ToolStripMenuItem,
            this.ATPKRT_ToolStripMenuItem,
            this.ATPKTS_ToolStripMenuItem,
            this.ATPKTST_ToolStripMenuItem,
            this.ATPKTTH_ToolStripMenuItem,
            this.ATPN_ToolStripMenuItem,
            this.ATPNTMODE_ToolStripMenuItem,
            this.ATPR_ToolStripMenuItem,
            this.ATPUPD_ToolStripMenuItem,
            this.ATPUPT_ToolStripMenuItem,
            this.ATPWRAO_ToolStripMenuItem,
            this.ATRESETMODEMTG_ToolStripMenuItem,
            this.ATRESETMODEMVF_ToolStripMenuItem,
            this.ATCarrRL_ToolStripMenuItem,
            this.ATRUP_ToolStripMenuItem,
            this.ATRUTC_ToolStripMenuItem,
            this.ATRUR_toolStripMenuItem,
            this.ATSN_ToolStripMenuItem,
            this.ATSR_ToolStripMenuItem,
            this.ATSSI_ToolStripMenuItem,
            this.ATSSRN_ToolStripMenuItem,
            this.ATSTEW_ToolStripMenuItem,
            this.ATSTLPM_ToolStripMenuItem,
            this.ATSTR_ToolStripMenuItem,
            this.ATSHUTDOWN_ToolStripMenuItem,
            this.ATTHRESHOLD_ToolStripMenuItem,
            this.ATTIME_ToolStripMenuItem,
            this.ATTMDN_ToolStripMenuItem,
            this.ATTRF_ToolStripMenuItem,
            this.ATUSAIG_ToolStripMenuItem,
            this.ATWMF_ToolStripMenuItem,
            this.ATWFI_ToolStripMenuItem,
            this.ATTRKM_ToolStripMenuItem,
            this.ATTRKDCD_ToolStripMenuItem,
            this.ATUAMS_ToolStripMenuItem});
			this.ATCarr.Name = "ATCarr";
			this.ATCarr.Size = new System.Drawing.Size(216, 22);
			this.ATCarr.Text = "AT^Commands";
			// 
			// ATAA_ToolStripMenuItem
			// 
			this.ATAA_ToolStripMenuItem.Name = "ATAA_ToolStripMenuItem";
			this.ATAA_ToolStripMenuItem.Size = new System.Drawing.Size(390, 22);
			this.ATAA_ToolStripMenuItem.Text = "AT^AA: Auto Answer Dsiplay";
			this.ATAA_ToolStripMenuItem.Click += new System.EventHandler(this.ATcarrAA_Button_Click);
			// 
			// ATADCCH_ToolStripMenuItem
			// 
			this.ATADCCH_ToolStripMenuItem.Name = "ATADCCH_ToolStripMenuItem";
			this.ATADCCH_ToolStripMenuItem.Size = new System.Drawing.Size(390, 22);
			this.ATADCCH_ToolStripMenuItem.Text = "AT^ADCCH: Configure ADC Channels";
			this.ATADCCH_ToolStripMenuItem.Click += new System.EventHandler(this.ATADCCHB_Click);
			// 
			// ATADCL_ToolStripMenuItem
			// 
			this.ATADCL_ToolStripMenuItem.Name = "ATADCL_ToolStripMenuItem";
			this.ATADCL_ToolStripMenuItem.Size = new System.Drawing.Size(390, 22);
			this.ATADCL_ToolStripMenuItem.Text = "AT^ADCL: ADC Log";
			this.ATADCL_ToolStripMenuItem.Click += new System.EventHandler(this.ATADCLB_Click);
			// 
			// ATBASMR_ToolStripMenuItem
			// 
			this.ATBASMR_ToolStripMenuItem.Name = "ATBASMR_ToolStripMenuItem";
			this.ATBASMR_ToolStripMenuItem.Size = new System.Drawing.Size(390, 22);
			this.ATBASMR_ToolStripMenuItem.Text = "AT^BASMR: Buffer and Send Missed Reports";
			this.ATBASMR_ToolStripMenuItem.Click += new System.EventHandler(this.ATBASMR_Click);
			// 
			// ATBATTTEMP_ToolStripMenuItem
			// 
			this.ATBATTTEMP_ToolStripMenuItem.Name = "ATBATTTEMP_ToolStripMenuItem";
			this.ATBATTTEMP_ToolStripMenuItem.Size = new System.Drawing.Size(390, 22);
			this.ATBATTTEMP_ToolStripMenuItem.Text = "AT^BATTTEMP: Battery Temp";
			this.ATBATTTEMP_ToolStripMenuItem.Click += new System.EventHandler(this.ATBATTTEMP_Button_Click);
			// 
			// ATBATTLVL_ToolStripMenuItem
			// 
			this.ATBATTLVL_ToolStripMenuItem.Name = "ATBATTLVL_ToolStripMenuItem";
			this.ATBATTLVL_ToolStripMenuItem.Size = new System.Drawing.Size(390, 22);
			this.ATBATTLVL_ToolStripMenuItem.Text = "AT^BATTLVL: Battery Level";
			this.ATBATTLVL_ToolStripMenuItem.Click += new System.EventHandler(this.ATBATTLVL_Button_Click);
			// 
			// ATBATTCHRG_ToolStripMenuItem
			// 
			this.ATBATTCHRG_ToolStripMenuItem.Name = "ATBATTCHRG_ToolStripMenuItem";
			this.ATBATTCHRG_ToolStripMenuItem.Size = new System.Drawing.Size(390, 22);
			this.ATBATTCHRG_ToolStripMenuItem.Text = "AT^BATTCHRG: Battery Charger";
			this.ATBATTCHRG_ToolStripMenuItem.Click += new System.EventHandler(this.ATBATTCHRG_Button_Click);
			// 
			// ATBASQC_ToolStripMenuItem
			// 
			this.ATBASQC_ToolStripMenuItem.Name = "ATBASQC_ToolStripMenuItem";
			this.ATBASQC_ToolStripMenuItem.Size = new System.Drawing.Size(390, 22);
			this.ATBASQC_ToolStripMenuItem.Text = "AT^BASQC: Buffer and Send Queue Clear";
			this.ATBASQC_ToolStripMenuItem.Click += new System.EventHandler(this.ATBASQC_Click);
			// 
			// ATBASQL_ToolStripMenuItem
			// 
			this.ATBASQL_ToolStripMenuItem.Name = "ATBASQL_ToolStripMenuItem";
			this.ATBASQL_ToolStripMenuItem.Size = new System.Drawing.Size(390, 22);
			this.ATBASQL_ToolStripMenuItem.Text = "AT^BASQL: Buffer and Send Queue Length";
			this.ATBASQL_ToolStripMenuItem.Click += new System.EventHandler(this.ATBASQL_Click);
			// 
			// ATBTPASS_ToolStripMenuItem
			// 
			this.ATBTPASS_ToolStripMenuItem.Name = "ATBTPASS_ToolStripMenuItem";
			this.ATBTPASS_ToolStripMenuItem.Size = new System.Drawing.Size(390, 22);
			this.ATBTPASS_ToolStripMenuItem.Text = "AT^BTPASS: Bluetooth Pass";
			this.ATBTPASS_ToolStripMenuItem.Click += new System.EventHandler(this.ATBTPASS_Button_Click);
			// 
			// ATBTPASSEN_ToolStripMenuItem
			// 
			this.ATBTPASSEN_ToolStripMenuItem.Name = "ATBTPASSEN_ToolStripMenuItem";
			this.ATBTPASSEN_ToolStripMenuItem.Size = new System.Drawing.Size(390, 22);
			this.ATBTPASSEN_ToolStripMenuItem.Text = "AT^BTPASSEN: Bluetooth Password Enable";
			this.ATBTPASSEN_ToolStripMenuItem.Click += new System.EventHandler(this.ATBTPASSEN_Button_Click);
			// 
			// ATBTPIN_ToolStripMenuItem
			// 
			this.ATBTPIN_ToolStripMenuItem.Name = "ATBTPIN_ToolStripMenuItem";
			this.ATBTPIN_ToolStripMenuItem.Size = new System.Drawing.Size(390, 22);
			this.ATBTPIN_ToolStripMenuItem.Text = "AT^BTPIN: Bluetooth Pin";
			this.ATBTPIN_ToolStripMenuItem.Click += new System.EventHandler(this.ATBTPIN_Button_Click);
			// 
			// ATBTPWR_ToolStripMenuItem
			// 
			this.ATBTPWR_ToolStripMenuItem.Name = "ATBTPWR_ToolStripMenuItem";
			this.ATBTPWR_ToolStripMenuItem.Size = new System.Drawing.Size(390, 22);
			this.ATBTPWR_ToolStripMenuItem.Text = "AT^BTPWR: Bluetooth Power";
			this.ATBTPWR_ToolStripMenuItem.Click += new System.EventHandler(this.ATBTPWR_Button_Click);
			// 
			// ATCMGEC_ToolStripMenuItem
			// 
			this.ATCMGEC_ToolStripMenuItem.Name = "ATCMGEC_ToolStripMenuItem";
			this.ATCMGEC_ToolStripMenuItem.Size = new System.Drawing.Size(390, 22);
			this.ATCMGEC_ToolStripMenuItem.Text = "AT^CMGEC:  Clear SMS Encrypted Storage";
			this.ATCMGEC_ToolStripMenuItem.Click += new System.EventHandler(this.ATCarrCMGEC_Click);
			// 
			// ATCLB_ToolStripMenuItem
			// 
			this.ATCLB_ToolStripMenuItem.Name = "ATCLB_ToolStripMenuItem";
			this.ATCLB_ToolStripMenuItem.Size = new System.Drawing.Size(390, 22);
			this.ATCLB_ToolStripMenuItem.Text = "AT^CLB: Calibrate for sleep";
			this.ATCLB_ToolStripMenuItem.Click += new System.EventHandler(this.ATCLBB_Click);
			// 
			// ATCOTG_ToolStripMenuItem
			// 
			this.ATCOTG_ToolStripMenuItem.Name = "ATCOTG_ToolStripMenuItem";
			this.ATCOTG_ToolStripMenuItem.Size = new System.Drawing.Size(390, 22);
			this.ATCOTG_ToolStripMenuItem.Text = "AT^COTG: Cursor On Target Group";
			this.ATCOTG_ToolStripMenuItem.Click += new System.EventHandler(this.ATCOTG_Button_Click);
			// 
			// ATCOTT_ToolStripMenuItem
			// 
			this.ATCOTT_ToolStripMenuItem.Name = "ATCOTT_ToolStripMenuItem";
			this.ATCOTT_ToolStripMenuItem.Size = new System.Drawing.Size(390, 22);
			this.ATCOTT_ToolStripMenuItem.Text = "AT^COTT: Curson On Target Type";
			this.ATCOTT_ToolStripMenuItem.Click += new System.EventHandler(this.ATCOTT_Button_Click);
			// 
			// ATECOM_ToolStripMenuItem
			// 
			this.ATECOM_ToolStripMenuItem.Name = "ATECOM_ToolStripMenuItem";
			this.ATECOM_ToolStripMenuItem.Size = new System.Drawing.Size(390, 22);
			this.ATECOM_ToolStripMenuItem.Text = "AT^ECOM: Enable AT Commands In Other Modes";
			this.ATECOM_ToolStripMenuItem.Click += new System.EventHandler(this.ATECOM_button_Click);
			// 
			// ATEMRCLR_ToolStripMenuItem
			// 
			this.ATEMRCLR_ToolStripMenuItem.Name = "ATEMRCLR_ToolStripMenuItem";
			this.ATEMRCLR_ToolStripMenuItem.Size = new System.Drawing.Size(390, 22);
			this.ATEMRCLR_ToolStripMenuItem.Text = "AT^EMRCLR: Emergency Clear";
			this.ATEMRCLR_ToolStripMenuItem.Click += new System.EventHandler(this.ATEMRCLR_Button_Click);
			// 
			// ATEOP_ToolStripMenuItem
			// 
			this.ATEOP_ToolStripMenuItem.Name = "ATEOP_ToolStripMenuItem";
			this.ATEOP_ToolStripMenuItem.Size = new System.Drawing.Size(390, 22);
			this.ATEOP_ToolStripMenuItem.Text = "AT^EOP: Emergency Output Pin";
			this.ATEOP_ToolStripMenuItem.Click += new System.EventHandler(this.ATEOPB_Click);
			// 
			// ATEXTGPS_ToolStripMenuItem
			// 
			this.ATEXTGPS_ToolStripMenuItem.Name = "ATEXTGPS_ToolStripMenuItem";
			this.ATEXTGPS_ToolStripMenuItem.Size = new System.Drawing.Size(390, 22);
			this.ATEXTGPS_ToolStripMenuItem.Text = "AT^EXTGPS: Configure External GPS";
			this.ATEXTGPS_ToolStripMenuItem.Click += new System.EventHandler(this.ATEXTGPS_Button_Click);
			// 
			// ATEST_ToolStripMenuItem
			// 
			this.ATEST_ToolStripMenuItem.Name = "ATEST_ToolStripMenuItem";
			this.ATEST_ToolStripMenuItem.Size = new System.Drawing.Size(390, 22);
			this.ATEST_ToolStripMenuItem.Text = "AT^EST: Emergency Switch Type";
			this.ATEST_ToolStripMenuItem.Click += new System.EventHandler(this.ATEST_Button_Click);
			// 
			// ATGRS_ToolStripMenuItem
			// 
			this.ATGRS_ToolStripMenuItem.Name = "ATGRS_ToolStripMenuItem";
			this.ATGRS_ToolStripMenuItem.Size = new System.Drawing.Size(390, 22);
			this.ATGRS_ToolStripMenuItem.Text = "AT^GRS: GPS Reset Safety";
			this.ATGRS_ToolStripMenuItem.Click += new System.EventHandler(this.ATGRSB_Click);
			// 
			// ATID_ToolStripMenuItem
			// 
			this.ATID_ToolStripMenuItem.Name = "ATID_ToolStripMenuItem";
			this.ATID_ToolStripMenuItem.Size = new System.Drawing.Size(390, 22);
			this.ATID_ToolStripMenuItem.Text = "AT^ID: Change the Identifier";
			this.ATID_ToolStripMenuItem.Click += new System.EventHandler(this.ATIDB_Click);
			// 
			// ATITE_ToolStripMenuItem
			// 
			this.ATITE_ToolStripMenuItem.Name = "ATITE_ToolStripMenuItem";
			this.ATITE_ToolStripMenuItem.Size = new System.Drawing.Size(390, 22);
			this.ATITE_ToolStripMenuItem.Text = "AT^ITE: Ignore Test Emergency";
			this.ATITE_ToolStripMenuItem.Click += new System.EventHandler(this.ATITEB_Click);
			// 
			// ATIPS_ToolStripMenuItem
			// 
			this.ATIPS_ToolStripMenuItem.Name = "ATIPS_ToolStripMenuItem";
			this.ATIPS_ToolStripMenuItem.Size = new System.Drawing.Size(390, 22);
			this.ATIPS_ToolStripMenuItem.Text = "AT^IPS: Initial Power State";
			this.ATIPS_ToolStripMenuItem.Click += new System.EventHandler(this.ATIPS_Button_Click);
			// 
			// ATJAMCONFIG_ToolStripMenuItem
			// 
			this.ATJAMCONFIG_ToolStripMenuItem.Name = "ATJAMCONFIG_ToolStripMenuItem";
			this.ATJAMCONFIG_ToolStripMenuItem.Size = new System.Drawing.Size(390, 22);
			this.ATJAMCONFIG_ToolStripMenuItem.Text = "AT^JAMCONFIG: Configure Jamming Level";
			this.ATJAMCONFIG_ToolStripMenuItem.Click += new System.EventHandler(this.ATJAMCONFIG_Button_Click);
			// 
			// ATCarrLEDSDXGS_ToolStripMenuItem
			// 
			this.ATCarrLEDSDXGS_ToolStripMenuItem.Name = "ATCarrLEDSDXGS_ToolStripMenuItem";
			this.ATCarrLEDSDXGS_ToolStripMenuItem.Size = new System.Drawing.Size(390, 22);
			this.ATCarrLEDSDXGS_ToolStripMenuItem.Text = "AT^LEDS: Light Emitting Diodes";
			this.ATCarrLEDSDXGS_ToolStripMenuItem.Click += new System.EventHandler(this.ATcarrLEDSD_Click);
			// 
			// ATDISTCONFIG_ToolStripMenuItem
			// 
			this.ATDISTCONFIG_ToolStripMenuItem.Name = "ATDISTCONFIG_ToolStripMenuItem";
			this.ATDISTCONFIG_ToolStripMenuItem.Size = new System.Drawing.Size(390, 22);
			this.ATDISTCONFIG_ToolStripMenuItem.Text = "AT^DISTCONFIG: Configure Distance Threshold";
			this.ATDISTCONFIG_ToolStripMenuItem.Click += new System.EventHandler(this.ATDISTCONFIG_Button_Click);
			// 
			// ATMAME_GSM_ToolStripMenuItem
			// 
			this.ATMAME_GSM_ToolStripMenuItem.Name = "ATMAME_GSM_ToolStripMenuItem";
			this.ATMAME_GSM_ToolStripMenuItem.Size = new System.Drawing.Size(390, 22);
			this.ATMAME_GSM_ToolStripMenuItem.Text = "AT^MAME: Message All Memory Erase";
			this.ATMAME_GSM_ToolStripMenuItem.Click += new System.EventHandler(this.ATMAME_Click);
			// 
			// ATMNDN_ToolStripMenuItem
			// 
			this.ATMNDN_ToolStripMenuItem.Name = "ATMNDN_ToolStripMenuItem";
			this.ATMNDN_ToolStripMenuItem.Size = new System.Drawing.Size(390, 22);
			this.ATMNDN_ToolStripMenuItem.Text = "AT^MNDN: Mandown ";
			this.ATMNDN_ToolStripMenuItem.Click += new System.EventHandler(this.ATMNDN_Button_Click);
			// 
			// ATMNDNA_ToolStripMenuItem
			// 
			this.ATMNDNA_ToolStripMenuItem.Name = "ATMNDNA_ToolStripMenuItem";
			this.ATMNDNA_ToolStripMenuItem.Size = new System.Drawing.Size(390, 22);
			this.ATMNDNA_ToolStripMenuItem.Text = "AT^MNDNA: Mandown Audio";
			this.ATMNDNA_ToolStripMenuItem.Click += new System.EventHandler(this.ATMNDNA_Button_Click);
			// 
			// ATMNDNTD_ToolStripMenuItem
			// 
			this.ATMNDNTD_ToolStripMenuItem.Name = "ATMNDNTD_ToolStripMenuItem";
			this.ATMNDNTD_ToolStripMenuItem.Size = new System.Drawing.Size(390, 22);
			this.ATMNDNTD_ToolStripMenuItem.Text = "AT^MNDNTD: Mandown Time Down";
			this.ATMNDNTD_ToolStripMenuItem.Click += new System.EventHandler(this.ATMNDNTD_Button_Click);
			// 
			// ATMODRST_ToolStripMenuItem
			// 
			this.ATMODRST_ToolStripMenuItem.Name = "ATMODRST_ToolStripMenuItem";
			this.ATMODRST_ToolStripMenuItem.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.ATMODRST_ToolStripMenuItem.Size = new System.Drawing.Size(390, 22);
			this.ATMODRST_ToolStripMenuItem.Text = "AT^MODRST: Modem Reset Information Message Displayed";
			this.ATMODRST_ToolStripMenuItem.Click += new System.EventHandler(this.ATCarrMODRST_Click);
			// 
			// ATNAVAUG_ToolStripMenuItem
			// 
			this.ATNAVAUG_ToolStripMenuItem.Name = "ATNAVAUG_ToolStripMenuItem";
			this.ATNAVAUG_ToolStripMenuItem.Size = new System.Drawing.Size(390, 22);
			this.ATNAVAUG_ToolStripMenuItem.Text = "AT^NAVAUG: Navigation Augument";
			this.ATNAVAUG_ToolStripMenuItem.Visible = false;
			this.ATNAVAUG_ToolStripMenuItem.Click += new System.EventHandler(this.ATNAVAUG_Button_Click);
			// 
			// ATNAVC_ToolStripMenuItem
			// 
			this.ATNAVC_ToolStripMenuItem.Name = "ATNAVC_ToolStripMenuItem";
			this.ATNAVC_ToolStripMenuItem.Size = new System.Drawing.Size(390, 22);
			this.ATNAVC_ToolStripMenuItem.Text = "AT^NAVC: Navigation Current";
			this.ATNAVC_ToolStripMenuItem.Click += new System.EventHandler(this.ATNAVC_Button_Click);
			// 
			// ATNAVPPS_ToolStripMenuItem
			// 
			this.ATNAVPPS_ToolStripMenuItem.Name = "ATNAVPPS_ToolStripMenuItem";
		}

		#endregion
	}
}
