/*
 * Handlers for the terminal form's AT-command menus, plus the serial display and text-logging
 * helpers. Most click handlers only call a matching *_Function method. The rest set up the shared
 * help form in a fixed order: call Program.ATHelpSend.Help_Form, show and bound the input
 * controls, load an HTML page with ATCommand_Show, then store the command strings in ATCommand_S,
 * ATCommand_Read and ATCommand_Test. Incoming text gathered in ToAddText is drained on a timer
 * into Serial_TextBox and two buffers: SaveTexttoFile is flushed to Savefile_name by a second
 * timer, and SaveTexttoFileOnce is written in one go by the save dialog.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Ixretec.ConfigFromFile;

namespace SatTerm
{
	public partial class TerminalScreen_Form : Form
	{
		/// <summary>
		/// The handlers from here through ATcarrMSDR_Click do no work themselves; each calls one
		/// *_Function method, so a menu item's behaviour is changed in that method, not here.
		/// </summary>
		private void ATcarrMFMR_Click(object sender, EventArgs e)
		{
			ATcarrMFMR_Function();
		}

		private void ATcarrLCD_Click(object sender, EventArgs e)
		{
			ATcarrLCD_Function();
		}

		private void ATcarrLCB_Click(object sender, EventArgs e)
		{
			ATcarrLCB_Function();
		}

		private void ATcarrMSME_Click(object sender, EventArgs e)
		{
			ATcarrMSIE_Function();
		}

		private void ATcarrLCC_Click(object sender, EventArgs e)
		{
			ATcarrLCC_Function();
		}

		private void ATcarrTZ_Click(object sender, EventArgs e)
		{
			ATcarrTZ_Function();
		}

		private void ATcarrTF_Click(object sender, EventArgs e)
		{
			ATcarrTF_Function();
		}

		private void ATcarrDF_Click(object sender, EventArgs e)
		{
			ATcarrDF_Function();
		}

		private void ATcarrLEDSD_Click(object sender, EventArgs e)
		{
			ATcarrLEDSD_Function();
		}

		private void ATcarrMFMCM_Click(object sender, EventArgs e)
		{
			ATcarrMFMCM_Function();
		}

		private void ATcarrMABWE_Click(object sender, EventArgs e)
		{
			ATcarrMABM_Function();
		}

		private void ATcarrMUSPN_Click(object sender, EventArgs e)
		{
			ATcarrMUSPN_Function();
		}

		private void ATcarrMABWS_Click(object sender, EventArgs e)
		{
			ATcarrMABWS_Function();
		}

		private void ATcarrMFMSS_Click(object sender, EventArgs e)
		{
			ATcarrMCMM_Function();
		}

		private void ATcarrMPTDC_Click(object sender, EventArgs e)
		{
			ATcarrMPTDC_Function();
		}

		private void ATcarrMPTFR_Click(object sender, EventArgs e)
		{
			ATcarrMPTFR_Function();
		}

		private void ATcarrMPTFP_Click(object sender, EventArgs e)
		{
			ATcarrMPTFP_Function();
		}

		private void ATcarrMPTNC_Click(object sender, EventArgs e)
		{
			ATcarrMPTNC_Function();
		}

		private void ATRSND_Click(object sender, EventArgs e)
		{
			ATRSND_Function();
		}

		private void ATTRNOF_Click(object sender, EventArgs e)
		{
			ATTRNOF_Function();
		}

		private void ATMBXCHK_Click(object sender, EventArgs e)
		{
			ATMBXCHK_Function();
		}

		private void ATMAME_Click(object sender, EventArgs e)
		{
			ATMAME_Function();
		}

		private void ATMSDE_Click(object sender, EventArgs e)
		{
			ATMSDE_Function();
		}

		private void ATMSOE_Click(object sender, EventArgs e)
		{
			ATMSOE_Function();
		}

		private void ATDLE_Click(object sender, EventArgs e)
		{
			ATDLE_Function();
		}

		private void ATDLR_Click(object sender, EventArgs e)
		{
			ATDLR_Function();
		}

		private void ATDLTRK_Click(object sender, EventArgs e)
		{
			ATDLTRK_Function();
		}

		private void ATWPR_Click(object sender, EventArgs e)
		{
			ATWPR_Function();
		}

		private void ATplusADJANT_Click(object sender, EventArgs e)
		{
			ATplusADJANT_Function();
		}

		private void ATplusCDSI_Click(object sender, EventArgs e)
		{
			ATplusCDSI_Function();
		}

		private void ATplusCHLD_Click(object sender, EventArgs e)
		{
			ATplusCHLD_Function();
		}

		private void ATplusCSDT_Click(object sender, EventArgs e)
		{
			ATplusCSDT_Function();
		}

		private void ATplusDPLCI_Click(object sender, EventArgs e)
		{
			ATplusDPLCI_Function();
		}

		private void ATFeatures_Click(object sender, EventArgs e)
		{
			ATFeatures_Function();
		}

		private void AtplusFWVER_Click(object sender, EventArgs e)
		{
			AtplusFWVER_Function();
		}

		private void ATplusKey_Click(object sender, EventArgs e)
		{
			ATplusKey_Function();
		}

		private void ATplusPCDA_Click(object sender, EventArgs e)
		{
			ATplusPCDA_Function();
		}

		private void ATplusWantsplusAntst_Click(object sender, EventArgs e)
		{
			ATplusWantsplusAntst_Function();
		}

		private void ATplusXCSI_Click(object sender, EventArgs e)
		{
			ATplusXCSI_Function();
		}

		private void ATplusWA_Click(object sender, EventArgs e)
		{
			ATplusWA_Function();
		}

		/// <summary>
		/// Shares ATplusWA_Function with ATplusWA_Click, so both menu entries do the same thing.
		/// </summary>
		private void ATplusw_Click(object sender, EventArgs e)
		{
			ATplusWA_Function();
		}

		private void ATCarrIGPS_Click(object sender, EventArgs e)
		{
			ATCarrIGPS_Function();
		}

		private void ATCarrUSMSE_Click(object sender, EventArgs e)
		{
			ATCarrUSMSE_Function();
		}

		private void ATCarrPKTS_Click(object sender, EventArgs e)
		{
			ATCarrPKTS_Function();
		}

		private void ATCarrPKTST_Click(object sender, EventArgs e)
		{
			ATCarrPKTST_Function();
		}

		private void ATCarrPKTRT_Click(object sender, EventArgs e)
		{
			ATCarrPKTRT_Function();
		}

		private void ATCarrPKTTH_Click(object sender, EventArgs e)
		{
			ATCarrPKTTH_Function();
		}

		private void ATCarrCMGEC_Click(object sender, EventArgs e)
		{
			ATCarrCMGEC_Function();
		}

		private void ATCarrMODRST_Click(object sender, EventArgs e)
		{
			ATCarrMODRST_Function();
		}

		private void ATCarrRESETMODEMTG_Click(object sender, EventArgs e)
		{
			ATCarrRESETMODEMTG_Function();
		}

		private void ATCarrRESETMODEMVF_Click(object sender, EventArgs e)
		{
			ATCarrRESETMODEMVF_Function();
		}

		private void ATcarrMSOE_Click(object sender, EventArgs e)
		{
			ATcarrMSOE_Function();
		}

		private void ATcarrMSSE_Click(object sender, EventArgs e)
		{
			ATcarrMSSE_Function();
		}

		private void ATcarrMSDE_Click(object sender, EventArgs e)
		{
			ATcarrMSDE_Function();
		}

		private void ATcarrMSIR_Click(object sender, EventArgs e)
		{
			ATcarrMSIR_Function();
		}

		private void ATcarrMSSR_Click(object sender, EventArgs e)
		{
			ATcarrMSSR_Function();
		}

		private void ATcarrMSOR_Click(object sender, EventArgs e)
		{
			ATcarrMSOR_Function();
		}

		private void ATcarrMSDR_Click(object sender, EventArgs e)
		{
			ATcarrMSDR_Function();
		}

		/// <summary>
		/// Offers Read and Send. The value box allows only 0 or 1, and the send string stops at '='
		/// so a value can follow it.
		/// </summary>
		private void ATBATTCHRG_Button_Click(object sender, EventArgs e)
		{
			Program.ATHelpSend.Help_Form();
			address = ATcommand_Path + "\\ATcarrBatCharge.html";
			Program.ATHelpForm.Read_Button.Visible = true;
			Program.ATHelpForm.Send_Button.Visible = true;
			Program.ATHelpForm.ATn_Label.Visible = true;
			Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
			// Maximum is set before Minimum in these handlers; with the ranges used here, both
			// bounds end up as written.
			Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 1m;
			Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0m;
			Program.ATHelpSend.ATCommand_Show(address);
			ATCommand_Read = "AT^BATTCHRG?";
			ATCommand_S = "AT^BATTCHRG=";
		}

		/// <summary>
		/// Send-only command with no parameter, so ATCommand_S has no '=' and no value control is
		/// shown. This page and the temperature page use the .htm extension, which must match the
		/// file in ATcommand_Path.
		/// </summary>
		private void ATBATTLVL_Button_Click(object sender, EventArgs e)
		{
			Program.ATHelpSend.Help_Form();
			address = ATcommand_Path + "\\ATcarrBatLevel.htm";
			Program.ATHelpForm.Send_Button.Visible = true;
			Program.ATHelpSend.ATCommand_Show(address);
			ATCommand_S = "AT^BATTLVL";
		}

		private void ATBATTTEMP_Button_Click(object sender, EventArgs e)
		{
			Program.ATHelpSend.Help_Form();
			address = ATcommand_Path + "\\ATcarrBatTemp.htm";
			Program.ATHelpForm.Send_Button.Visible = true;
			Program.ATHelpSend.ATCommand_Show(address);
			ATCommand_S = "AT^BATTTEMP";
		}

		/// <summary>
		/// Single parameter c from 0 to 200, Send only. MSID and MSSD below use the same layout and
		/// range and differ only in page and command.
		/// </summary>
		private void ATMSDD_Button_Click(object sender, EventArgs e)
		{
			Program.ATHelpSend.Help_Form();
			address = ATcommand_Path + "\\ATCarrMSDD.html";
			Program.ATHelpForm.ATn_Label.Visible = true;
			Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
			Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 200m;
			Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0m;
			Program.ATHelpForm.ATValue_NumericUpDown.Size = new System.Drawing.Size(47, 20);
			Program.ATHelpForm.ATValue_NumericUpDown.Location = new System.Drawing.Point(88, 31);
			Program.ATHelpForm.ATn_Label.Text = "c=";
			Program.ATHelpForm.Send_Button.Visible = true;
			Program.ATHelpSend.ATCommand_Show(address);
			ATCommand_S = "AT^MSDD=";
		}

		/// <summary>
		/// Lays out five inputs on two rows: dts text, read 0-1, abCode 0-65535, cmCode 30-99 and
		/// freeText. Location and Size are set explicitly because the same controls are placed
		/// differently by other handlers.
		/// </summary>
		private void ATMSIA_Button_Click(object sender, EventArgs e)
		{
			Program.ATHelpSend.Help_Form();
			address = ATcommand_Path + "\\ATCarrMSIA.html";
			Program.ATHelpForm.ATg_Label.Visible = true;
			Program.ATHelpForm.ATg_Label.Location = new System.Drawing.Point(67, 33);
			Program.ATHelpForm.ATg_Label.Text = "dts=";
			Program.ATHelpForm.TextBox1.Visible = true;
			Program.ATHelpForm.TextBox1.Location = new System.Drawing.Point(100, 29);
			Program.ATHelpForm.TextBox1.Size = new System.Drawing.Size(125, 20);
			// Both text boxes are capped at 99 characters.
			Program.ATHelpForm.TextBox1.MaxLength = 99;
			Program.ATHelpForm.ATn_Label.Visible = true;
			Program.ATHelpForm.ATn_Label.Text = "read=";
			Program.ATHelpForm.ATn_Label.Location = new System.Drawing.Point(235, 33);
			Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
			Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0m;
			Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 1m;
			Program.ATHelpForm.ATValue_NumericUpDown.Location = new System.Drawing.Point(270, 31);
			Program.ATHelpForm.ATv_Label.Visible = true;
			Program.ATHelpForm.ATv_Label.Location = new System.Drawing.Point(325, 33);
			Program.ATHelpForm.ATv_Label.Text = "abCode=";
			Program.ATHelpForm.ATvValue_NumericUpDown.Visible = true;
			Program.ATHelpForm.ATvValue_NumericUpDown.Minimum = 0m;
			Program.ATHelpForm.ATvValue_NumericUpDown.Maximum = 65535m;
			Program.ATHelpForm.ATvValue_NumericUpDown.Location = new System.Drawing.Point(375, 31);
			Program.ATHelpForm.ATnTTK_Label.Visible = true;
			Program.ATHelpForm.ATnTTK_Label.Text = "cmCode=";
			Program.ATHelpForm.ATnTTK_Label.Location = new System.Drawing.Point(67, 56);
			Program.ATHelpForm.ATdValue_NumericUpDown.Visible = true;
			Program.ATHelpForm.ATdValue_NumericUpDown.Maximum = 99m;
			Program.ATHelpForm.ATdValue_NumericUpDown.Minimum = 30m;
			Program.ATHelpForm.ATdValue_NumericUpDown.Location = new System.Drawing.Point(120, 54);
			Program.ATHelpForm.ATdValue_NumericUpDown.Size = new System.Drawing.Size(47, 20);
			Program.ATHelpForm.ATd_Label.Visible = true;
			Program.ATHelpForm.ATd_Label.Location = new System.Drawing.Point(180, 56);
			Program.ATHelpForm.ATd_Label.Text = "freeText=";
			Program.ATHelpForm.textBox4.Visible = true;
			Program.ATHelpForm.textBox4.Location = new System.Drawing.Point(235, 54);
			Program.ATHelpForm.textBox4.Size = new System.Drawing.Size(225, 20);
			Program.ATHelpForm.textBox4.MaxLength = 99;
			Program.ATHelpForm.Send_Button.Visible = true;
			Program.ATHelpForm.Test_Button.Visible = true;
			Program.ATHelpSend.ATCommand_Show(address);
			// The Test string is complete with "=?", while ATCommand_S is only the prefix.
			ATCommand_Test = "AT^MSIA=?";
			ATCommand_S = "AT^MSIA=";
		}

		private void ATMSID_Button_Click(object sender, EventArgs e)
		{
			Program.ATHelpSend.Help_Form();
			address = ATcommand_Path + "\\ATCarrMSID.html";
			Program.ATHelpForm.ATn_Label.Visible = true;
			Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
			Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 200m;
			Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0m;
			Program.ATHelpForm.ATValue_NumericUpDown.Size = new System.Drawing.Size(47, 20);
			Program.ATHelpForm.ATValue_NumericUpDown.Location = new System.Drawing.Point(88, 31);
			Program.ATHelpForm.ATn_Label.Text = "c=";
			Program.ATHelpForm.Send_Button.Visible = true;
			Program.ATHelpSend.ATCommand_Show(address);
			ATCommand_S = "AT^MSID=";
		}

		/// <summary>
		/// Sets up the outbox command: p 0-3, q 0-1, free text, email, CMCode 30-99 and outbox
		/// text, with both Send and Test available.
		/// </summary>
		private void ATMSOA_Button_Click(object sender, EventArgs e)
		{
			Program.ATHelpSend.Help_Form();
			address = ATcommand_Path + "\\ATCarrMSOA.html";
			// Starts each opening of this command with the address check box cleared.
			Program.ATHelpForm.Address_checkBox.Checked = false;
			Program.ATHelpForm.ATn_Label.Visible = true;
			Program.ATHelpForm.ATn_Label.Text = "p=";
			Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
			Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0m;
			Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 3m;
			Program.ATHelpForm.ATv_Label.Visible = true;
			Program.ATHelpForm.ATv_Label.Location = new System.Drawing.Point(139, 33);
			Program.ATHelpForm.ATv_Label.Text = "q=";
			Program.ATHelpForm.ATvValue_NumericUpDown.Visible = true;
			Program.ATHelpForm.ATvValue_NumericUpDown.Size = new System.Drawing.Size(47, 20);
			Program.ATHelpForm.ATvValue_NumericUpDown.Minimum = 0m;
			Program.ATHelpForm.ATvValue_NumericUpDown.Maximum = 1m;
			Program.ATHelpForm.ATg_Label.Visible = true;
			Program.ATHelpForm.ATg_Label.Location = new System.Drawing.Point(210, 35);
			Program.ATHelpForm.ATg_Label.Text = "Free Text=";
			Program.ATHelpForm.TextBox1.Visible = true;
			Program.ATHelpForm.TextBox1.Location = new System.Drawing.Point(270, 33);
			Program.ATHelpForm.TextBox1.MaxLength = 99;
			Program.ATHelpForm.ATd_Label.Visible = true;
			Program.ATHelpForm.ATd_Label.Text = "Email=";
			Program.ATHelpForm.ATd_Label.Location = new System.Drawing.Point(370, 35);
			Program.ATHelpForm.TextBox.Visible = true;
			Program.ATHelpForm.TextBox.Location = new System.Drawing.Point(410, 33);
			Program.ATHelpForm.ATnTTK_Label.Visible = true;
			Program.ATHelpForm.ATnTTK_Label.Text = "CMCode=";
			Program.ATHelpForm.ATnTTK_Label.Location = new System.Drawing.Point(65, 56);
			Program.ATHelpForm.ATdValue_NumericUpDown.Visible = true;
			Program.ATHelpForm.ATdValue_NumericUpDown.Maximum = 99m;
			Program.ATHelpForm.ATdValue_NumericUpDown.Minimum = 30m;
			Program.ATHelpForm.ATdValue_NumericUpDown.Location = new System.Drawing.Point(120, 54);
			Program.ATHelpForm.ATdValue_NumericUpDown.Size = new System.Drawing.Size(47, 20);
			Program.ATHelpForm.ATvTTK_Label.Visible = true;
			Program.ATHelpForm.ATvTTK_Label.Text = "Outbox Text=";
			Program.ATHelpForm.ATvTTK_Label.Location = new System.Drawing.Point(175, 56);
			Program.ATHelpForm.textBox4.Visible = true;
			Program.ATHelpForm.textBox4.Location = new System.Drawing.Point(250, 54);
			Program.ATHelpForm.Send_Button.Visible = true;
			Program.ATHelpForm.Test_Button.Visible = true;
			Program.ATHelpSend.ATCommand_Show(address);
			ATCommand_Test = "AT^MSOA=?";
			ATCommand_S = "AT^MSOA=";
		}

		private void ATMSSD_Button_Click(object sender, EventArgs e)
		{
			Program.ATHelpSend.Help_Form();
			address = ATcommand_Path + "\\ATCarrMSSD.html";
			Program.ATHelpForm.ATn_Label.Visible = true;
			Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
			Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 200m;
			Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0m;
			Program.ATHelpForm.ATValue_NumericUpDown.Size = new System.Drawing.Size(47, 20);
			Program.ATHelpForm.ATValue_NumericUpDown.Location = new System.Drawing.Point(88, 31);
			Program.ATHelpForm.ATn_Label.Text = "c=";
			Program.ATHelpForm.Send_Button.Visible = true;
			Program.ATHelpSend.ATCommand_Show(address);
			ATCommand_S = "AT^MSSD=";
		}

		/// <summary>
		/// Power-save style setting with c limited to 0 or 1. All three command forms (set, read
		/// with '?', test with '=?') are provided, and the next two handlers follow the same
		/// pattern.
		/// </summary>
		private void ATPPSE_ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Program.ATHelpSend.Help_Form();
			address = ATcommand_Path + "\\ATcarrPPSE.html";
			Program.ATHelpForm.ATn_Label.Visible = true;
			Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
			Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 1m;
			Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0m;
			Program.ATHelpForm.ATValue_NumericUpDown.Size = new System.Drawing.Size(47, 20);
			Program.ATHelpForm.ATValue_NumericUpDown.Location = new System.Drawing.Point(88, 31);
			Program.ATHelpForm.ATn_Label.Text = "c=";
			Program.ATHelpForm.Test_Button.Visible = true;
			Program.ATHelpForm.Read_Button.Visible = true;
			Program.ATHelpForm.Send_Button.Visible = true;
			Program.ATHelpSend.ATCommand_Show(address);
			ATCommand_S = "AT^PPSE=";
			ATCommand_Read = "AT^PPSE?";
			ATCommand_Test = "AT^PPSE=?";
		}

		private void ATMBXCHKE_ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Program.ATHelpSend.Help_Form();
			address = ATcommand_Path + "\\ATcarrMBXCHKE.html";
			Program.ATHelpForm.ATn_Label.Visible = true;
			Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
			Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 1m;
			Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0m;
			Program.ATHelpForm.ATValue_NumericUpDown.Size = new System.Drawing.Size(47, 20);
			Program.ATHelpForm.ATValue_NumericUpDown.Location = new System.Drawing.Point(88, 31);
			Program.ATHelpForm.ATn_Label.Text = "c=";
			Program.ATHelpForm.Test_Button.Visible = true;
			Program.ATHelpForm.Read_Button.Visible = true;
			Program.ATHelpForm.Send_Button.Visible = true;
			Program.ATHelpSend.ATCommand_Show(address);
			ATCommand_S = "AT^MBXCHKE=";
			ATCommand_Read = "AT^MBXCHKE?";
			ATCommand_Test = "AT^MBXCHKE=?";
		}

		private void ATGPS_ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			ATCarrGPS_Function();
		}

		private void ATNAVT_ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Program.ATHelpSend.Help_Form();
			address = ATcommand_Path + "\\ATcarrNAVT.html";
			Program.ATHelpForm.ATn_Label.Visible = true;
			Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
			Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 1m;
			Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0m;
			Program.ATHelpForm.ATValue_NumericUpDown.Size = new System.Drawing.Size(47, 20);
			Program.ATHelpForm.ATValue_NumericUpDown.Location = new System.Drawing.Point(88, 31);
			Program.ATHelpForm.ATn_Label.Text = "c=";
			Program.ATHelpForm.Test_Button.Visible = true;
			Program.ATHelpForm.Read_Button.Visible = true;
			Program.ATHelpForm.Send_Button.Visible = true;
			Program.ATHelpSend.ATCommand_Show(address);
			ATCommand_S = "AT^NAVT=";
			ATCommand_Read = "AT^NAVT?";
			ATCommand_Test = "AT^NAVT=?";
		}

		/// <summary>
		/// Uses a combo box instead of the numeric box because the allowed values 0, 1 and 3 are
		/// not contiguous. Index 0 preselects "0".
		/// </summary>
		private void ATNAVGEO_ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Program.ATHelpSend.Help_Form();
			address = ATcommand_Path + "\\ATcarrNAVGEO.html";
			Program.ATHelpForm.ATn_Label.Visible = true;
			Program.ATHelpForm.ATn_Label.Text = "c=";
			Program.ATHelpForm.ATValue_ComboBox.Visible = true;
			Program.ATHelpForm.ATValue_ComboBox.Items.AddRange(new object[3] { "0", "1", "3" });
			Program.ATHelpForm.ATValue_ComboBox.SelectedIndex = 0;
			Program.ATHelpForm.ATValue_ComboBox.Size = new System.Drawing.Size(47, 20);
			Program.ATHelpForm.ATValue_ComboBox.Location = new System.Drawing.Point(88, 31);
			Program.ATHelpForm.Test_Button.Visible = true;
			Program.ATHelpForm.Read_Button.Visible = true;
			Program.ATHelpForm.Send_Button.Visible = true;
			Program.ATHelpSend.ATCommand_Show(address);
			ATCommand_S = "AT^NAVGEO=";
			ATCommand_Read = "AT^NAVGEO?";
			ATCommand_Test = "AT^NAVGEO=?";
		}

		/// <summary>
		/// Flushes the continuous log. TextLoad_Timer_Tick only adds to SaveTexttoFile while
		/// logging is checked, so nothing builds up here when it is off.
		/// </summary>
		private void SaveText_Timer_Tick(object sender, EventArgs e)
		{
			if (LogtoFile_ToolStripMenuItem.Checked)
			{
				File.AppendAllText(Savefile_name, SaveTexttoFile.ToString());
				// Emptying the buffer after the append keeps the next tick from writing the same
				// text again.
				SaveTexttoFile.Length = 0;
			}
		}

		/// <summary>
		/// Moves buffered serial input into the display. Characters are filtered, backspaces are
		/// applied, line endings are normalised and optional timestamps are added. Everything is
		/// built in toprint first so the text box is appended once per tick.
		/// </summary>
		private void TextLoad_Timer_Tick(object sender, EventArgs e)
		{
			for (int i = 0; i < ToAddText.Length; i++)
			{
				c = ToAddText[i];
				// Keeps only codes 7-13 (bell through CR), ESC and 32-127. Everything else is
				// dropped, for example NUL (0) or any character above 127.
				if ((c < '\a' || c > '\r') && c != '\u001b' && (c < ' ' || c > '\u007f'))
				{
					continue;
				}
				// Backspace is written raw to both log buffers. It then erases the last pending
				// character, or, if nothing is pending, the last character already shown. If both
				// are empty, nothing is removed.
				if (c == '\b')
				{
					firsttext = false;
					if (LogtoFile_ToolStripMenuItem.Checked)
					{
						SaveTexttoFile.Append(c);
					}
					SaveTexttoFileOnce.Append(c);
					if (toprint.Length != 0)
					{
						toprint = toprint.Remove(toprint.Length - 1, 1);
						continue;
					}
					if (Serial_TextBox.Text.Length != 0)
					{
						// Redraw is suspended while Text is replaced so the box does not flicker.
						// The caret is moved back to the end so later appends scroll correctly.
						StopUpdatingSerialTextBox();
						Serial_TextBox.Text = Serial_TextBox.Text.Remove(Serial_TextBox.Text.Length - 1, 1);
						Serial_TextBox.SelectionStart = Serial_TextBox.TextLength;
						Serial_TextBox.ScrollToCaret();
						Serial_TextBox.SelectionLength = 0;
						ResumeUpdatingSerialTextBox();
					}
				}
				else if (c == '\r')
				{
					// Only the first CR of a run is kept; further CRs are ignored until some other
					// character clears firsttext. The CR is held in accumulate and printed only
					// when an LF arrives.
					if (!firsttext)
					{
						accumulate = c.ToString();
						firsttext = true;
					}
				}
				else
				{
					// accumulate is cleared only here, so a CR followed by other text still pairs
					// with a later LF: "\rA\n" prints "A" then "\r\n".
					if (c == '\n')
					{
						accumulate += c;
						if (TimeStamp_ToolStripMenuItem.Checked)
						{
							// With timestamps on, a bare LF (no preceding CR) is dropped. A CRLF
							// ends the current stamped line by clearing newtext. A CRLF with no
							// stamped line open prints as an empty line.
							if (accumulate == "\r\n")
							{
								if (newtext)
								{
									newtext = false;
								}
								else
								{
									toprint += accumulate;
								}
							}
						}
						else
						{
							toprint += accumulate;
						}
						accumulate = "";
						firsttext = false;
						continue;
					}
					if (TimeStamp_ToolStripMenuItem.Checked)
					{
						// The first character of a new line gets a line break and a stamp before
						// it. "OK\r\n" becomes "\r\n<MM/dd/yyyy hh:mm:ss.fff tt>: OK", and its
						// CRLF only resets newtext, so the next line starts its own break.
						if (!newtext)
						{
							toprint = toprint + "\r\n" + DateTime.Now.ToString("MM/dd/yyyy hh:mm:ss.fff tt") + ": ";
							toprint += c;
							newtext = true;
						}
						else
						{
							toprint += c;
						}
					}
					else
					{
						toprint += c;
					}
					firsttext = false;
				}
			}
			if (toprint.Length != 0)
			{
				Serial_TextBox.AppendText(toprint);
				if (LogtoFile_ToolStripMenuItem.Checked)
				{
					SaveTexttoFile.Append(toprint);
				}
				SaveTexttoFileOnce.Append(toprint);
				ToFindTextBoxlength();
				toprint = "";
			}
			// The input buffer is cleared even when nothing printable was found, so filtered
			// characters are discarded rather than carried to the next tick.
			ToAddText.Length = 0;
		}

		/// <summary>
		/// Suspends redraw with WM_SETREDRAW using a nesting counter, so only the outermost call
		/// sends the message. Each call must be paired with one ResumeUpdatingSerialTextBox or
		/// redraw stays off. Calls from another thread are re-run on the UI thread.
		/// </summary>
		private void StopUpdatingSerialTextBox()
		{
			if (InvokeRequired)
			{
				Invoke(new Action(StopUpdatingSerialTextBox));
				return;
			}
			if (changingSerialTextBox == 0)
			{
				SendMessage(new HandleRef(Serial_TextBox, Handle), WM_SETREDRAW, wParam: false, 0);
			}
			changingSerialTextBox++;
		}

		/// <summary>
		/// Redraw is re-enabled only when the counter returns to zero. Invalidate then forces a
		/// repaint of changes made while drawing was suspended.
		/// </summary>
		private void ResumeUpdatingSerialTextBox()
		{
			if (InvokeRequired)
			{
				Invoke(new Action(ResumeUpdatingSerialTextBox));
				return;
			}
			changingSerialTextBox--;
			if (changingSerialTextBox == 0)
			{
				SendMessage(new HandleRef(Serial_TextBox, Handle), WM_SETREDRAW, wParam: true, 0);
				Serial_TextBox.Invalidate();
			}
		}

		/// <summary>
		/// A new settings window is created on each click and shown modeless with this form as
		/// owner.
		/// </summary>
		private void SetWebService_Click(object sender, EventArgs e)
		{
			webservice = new ChangeWebService_Form();
			webservice.Show(this);
		}

		/// <summary>
		/// Stores the address as given, without checking it. Loadwebservice returns it.
		/// </summary>
		public void Changewebservice(string web)
		{
			webIPAddress = web;
		}

		public string Loadwebservice()
		{
			return webIPAddress;
		}

		private void button1_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// The web-service menu is disabled while login_info is true and enabled otherwise.
		/// </summary>
		public void UpdateWebsServiceMenu(bool login_info)
		{
			if (login_info)
			{
				SetWebService.Enabled = false;
			}
			else
			{
				SetWebService.Enabled = true;
			}
		}

		/// <summary>
		/// Only chooses the file. The actual write of SaveTexttoFileOnce happens in
		/// SaveFileTextOnceDialog_FileOk, which runs when the user confirms. The start folder falls
		/// back to the program base directory on first use.
		/// </summary>
		private void Save_Button_Click(object sender, EventArgs e)
		{
			if (EXE_PATH == null)
			{
				EXE_PATH = Program.sdl.GetBaseDirectory();
			}
			load_file = EXE_PATH;
			SaveFileTextOnceDialog.InitialDirectory = load_file;
			SaveFileTextOnceDialog.ShowDialog();
			if (SaveFileTextOnceDialog.FileName != "*.Txt" && SaveFileTextOnceDialog.FileName != "")
			{
				_ = SaveFileTextOnceDialog.FileName;
			}
		}

		/// <summary>
		/// Picks the continuous log file. Savefile_name is read from the dialog after it closes,
		/// and later timer ticks append to that path.
		/// </summary>
		private void savetofiletext()
		{
			if (EXE_PATH == null)
			{
				EXE_PATH = Program.sdl.GetBaseDirectory();
			}
			load_file = EXE_PATH;
			SaveFileTextDialog.InitialDirectory = load_file;
			SaveFileTextDialog.ShowDialog();
			Savefile_name = SaveFileTextDialog.FileName;
			if (Savefile_name != "*.Txt" && Savefile_name != "")
			{
				_ = Savefile_name;
			}
		}

		/// <summary>
		/// Confirming this dialog flips logging: it turns logging on if it was off and off if it
		/// was on. It also overwrites the chosen file with what SaveTexttoFile holds, then clears
		/// the buffer so the timer appends only newer text.
		/// </summary>
		private void SaveFileTextDialog_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (LogtoFile_ToolStripMenuItem.Checked)
			{
				LogtoFile_ToolStripMenuItem.Checked = false;
			}
			else
			{
				LogtoFile_ToolStripMenuItem.Checked = true;
			}
			Firsttosavetext = true;
			// Runs while ShowDialog is still open, before savetofiletext copies the name, so the
			// dialog's FileName is used directly.
			File.WriteAllText(SaveFileTextDialog.FileName, SaveTexttoFile.ToString());
			SaveTexttoFile.Length = 0;
		}

		private void SaveFileTextOnceDialog_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
		{
			File.WriteAllText(SaveFileTextOnceDialog.FileName, SaveTexttoFileOnce.ToString());
		}

		/// <summary>
		/// Clears only the display and the one-shot buffer. SaveTexttoFile is left alone, so text
		/// not yet flushed to the continuous log is still written.
		/// </summary>
		private void Clear_Button_Click(object sender, EventArgs e)
		{
			SaveTexttoFileOnce.Length = 0;
			Serial_TextBox.Clear();
			Serial_TextBox.Focus();
		}

		private void GeoFencing_ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// The geofence request is made only when checkToOpenForm returns true; otherwise the
			// user is asked to wait.
			if (checkToOpenForm())
			{
				GetGeofencpoints();
			}
			else
			{
				MessageBox.Show("Please wait for modem to respond.", "Warning");
			}
		}

		/// <summary>
		/// Requires a connected port. It resets the retry counter and sends "+++AT\r\r" tagged
		/// "Command_Mode". The response goes to OnDataSerializerTransactionCompleted_GeofenceLog
		/// through the serializer's TransactionCompleted event.
		/// </summary>
		public void GetGeofencpoints()
		{
			if (IsPortConnected)
			{
				timesToKeepTryingConfiguration = 0;
				command = "+++AT\r\r";
				// The second argument packs several reply strings (OK, ERROR and the command-mode
				// prompts) separated by '|'.
				Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n|\r\nOK\r\n|\r\nOK\r\n|\r\nCOMMAND MODE: Ready for Input\r\n|\r\nCOMMAND MODE\r\n", 100000, "Command_Mode");
				Program.dataSerializer.TransactionCompleted += OnDataSerializerTransactionCompleted_GeofenceLog;
			}
			else
			{
				MessageBox.Show("Modem is not Connected.", "Warning");
			}
		}
	}
}
