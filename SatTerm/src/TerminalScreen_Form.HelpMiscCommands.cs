/*
 * Each handler fills the shared AT-command help window for one modem command. It calls
 * Program.ATHelpSend.Help_Form() first, builds the page path in the shared address field from
 * ATcommand_Path and a per-command file name, and hands that path to ATCommand_Show. It then shows
 * the buttons the command uses, sets up a numeric field, combo box or text box with the allowed
 * values, and stores the command strings in the shared fields ATCommand_S, ATCommand_Read and
 * ATCommand_Test. A few handlers pick a different page or input layout from the modemType or
 * verType strings.
 */
using GuiComponents;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace SatTerm
{
	public partial class TerminalScreen_Form : Form
	{
		/// <summary>
		/// The page depends on an exact, case-sensitive match of modemType against "A3LAXGS"; any
		/// other value, including null, gets the default page. The 0..1 field is joined by a
		/// password label and box at fixed pixel points. Only Send and Read are shown, so
		/// ATCommand_Test is not assigned here.
		/// </summary>
		public void ATCarrUSMSE_Function()
		{
			Program.ATHelpSend.Help_Form();
			if (modemType == "A3LAXGS")
			{
				address = ATcommand_Path + "\\ATCarrUSMSE-XGS.html";
			}
			else
			{
				address = ATcommand_Path + "\\ATCarrUSMSE.html";
			}
			Program.ATHelpForm.Send_Button.Visible = true;
			Program.ATHelpForm.Read_Button.Visible = true;
			Program.ATHelpForm.ATn_Label.Visible = true;
			Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
			// Minimum is set before Maximum here. WinForms raises Maximum when a new Minimum
			// passes it and clamps Value into range, so the field ends at 0..1 whatever range it
			// held before.
			Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0m;
			Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 1m;
			Program.ATHelpForm.Password_label.Visible = true;
			Program.ATHelpForm.Password_label.Location = new Point(137, 33);
			Program.ATHelpForm.Password_TextBox.Visible = true;
			Program.ATHelpForm.Password_TextBox.Location = new Point(165, 31);
			Program.ATHelpSend.ATCommand_Show(address);
			ATCommand_Read = "AT^USMSE?";
			ATCommand_S = "AT^USMSE=";
		}

		/// <summary>
		/// Sets up a 0..1 field and shows Test, Read and Send, and assigns all three PKTS strings.
		/// Unlike USMSE, no password box is shown.
		/// </summary>
		public void ATCarrPKTS_Function()
		{
			Program.ATHelpSend.Help_Form();
			address = ATcommand_Path + "\\ATCarrPKTS.html";
			Program.ATHelpForm.ATn_Label.Visible = true;
			Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
			Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 1m;
			Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0m;
			Program.ATHelpSend.ATCommand_Show(address);
			Program.ATHelpForm.Test_Button.Visible = true;
			Program.ATHelpForm.Read_Button.Visible = true;
			Program.ATHelpForm.Send_Button.Visible = true;
			ATCommand_S = "AT^PKTS=";
			ATCommand_Read = "AT^PKTS?";
			ATCommand_Test = "AT^PKTS=?";
		}

		/// <summary>
		/// Uses the same layout as PKTS with a range of 1..600. Maximum is set first, so a leftover
		/// higher Minimum cannot clash with it, and a current Value of 0 is lifted to 1 by the new
		/// Minimum.
		/// </summary>
		public void ATCarrPKTST_Function()
		{
			Program.ATHelpSend.Help_Form();
			address = ATcommand_Path + "\\ATCarrPKTST.html";
			Program.ATHelpForm.ATn_Label.Visible = true;
			Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
			Program.ATHelpForm.ATValue_NumericUpDown.Maximum = new decimal(600);
			Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 1m;
			Program.ATHelpSend.ATCommand_Show(address);
			Program.ATHelpForm.Send_Button.Visible = true;
			Program.ATHelpForm.Test_Button.Visible = true;
			Program.ATHelpForm.Read_Button.Visible = true;
			ATCommand_S = "AT^PKTST=";
			ATCommand_Read = "AT^PKTST?";
			ATCommand_Test = "AT^PKTST=?";
		}

		/// <summary>
		/// Uses the same pattern as PKTST, with the field limited to 1..200.
		/// </summary>
		public void ATCarrPKTRT_Function()
		{
			Program.ATHelpSend.Help_Form();
			address = ATcommand_Path + "\\ATCarrPKTRT.html";
			Program.ATHelpForm.ATn_Label.Visible = true;
			Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
			Program.ATHelpForm.ATValue_NumericUpDown.Maximum = new decimal(200);
			Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 1m;
			Program.ATHelpSend.ATCommand_Show(address);
			Program.ATHelpForm.Send_Button.Visible = true;
			Program.ATHelpForm.Test_Button.Visible = true;
			Program.ATHelpForm.Read_Button.Visible = true;
			ATCommand_S = "AT^PKTRT=";
			ATCommand_Read = "AT^PKTRT?";
			ATCommand_Test = "AT^PKTRT=?";
		}

		/// <summary>
		/// Uses the same pattern as PKTST, with the field limited to 1..112.
		/// </summary>
		public void ATCarrPKTTH_Function()
		{
			Program.ATHelpSend.Help_Form();
			address = ATcommand_Path + "\\ATCarrPKTTH.html";
			Program.ATHelpForm.ATn_Label.Visible = true;
			Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
			Program.ATHelpForm.ATValue_NumericUpDown.Maximum = new decimal(112);
			Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 1m;
			Program.ATHelpSend.ATCommand_Show(address);
			Program.ATHelpForm.Send_Button.Visible = true;
			Program.ATHelpForm.Test_Button.Visible = true;
			Program.ATHelpForm.Read_Button.Visible = true;
			ATCommand_S = "AT^PKTTH=";
			ATCommand_Read = "AT^PKTTH?";
			ATCommand_Test = "AT^PKTTH=?";
		}

		/// <summary>
		/// Shows only Send and sets up no value field, so the set string has no trailing '='.
		/// ATCommand_Read and ATCommand_Test are not assigned.
		/// </summary>
		public void ATCarrCMGEC_Function()
		{
			Program.ATHelpSend.Help_Form();
			address = ATcommand_Path + "\\ATCarrCMGEC.html";
			Program.ATHelpSend.ATCommand_Show(address);
			Program.ATHelpForm.Send_Button.Visible = true;
			ATCommand_S = "AT^CMGEC";
		}

		/// <summary>
		/// Shows only the page and Send, with a bare set string and no value field.
		/// </summary>
		public void ATCarrRESETMODEMVF_Function()
		{
			Program.ATHelpSend.Help_Form();
			address = ATcommand_Path + "\\ATCarrRESETMODEMVF.html";
			Program.ATHelpSend.ATCommand_Show(address);
			Program.ATHelpForm.Send_Button.Visible = true;
			ATCommand_S = "AT^RESETMODEMVF";
		}

		/// <summary>
		/// Uses the same bare Send-only layout as RESETMODEMVF, with its own page and command.
		/// </summary>
		public void ATCarrRESETMODEMTG_Function()
		{
			Program.ATHelpSend.Help_Form();
			address = ATcommand_Path + "\\ATCarrRESETMODEMTG.html";
			Program.ATHelpSend.ATCommand_Show(address);
			Program.ATHelpForm.Send_Button.Visible = true;
			ATCommand_S = "AT^RESETMODEMTG";
		}

		/// <summary>
		/// ATCommand_Show runs before the controls are set here, whereas most handlers set the
		/// controls first; no Test button or test string is set.
		/// </summary>
		public void ATCarrMODRST_Function()
		{
			Program.ATHelpSend.Help_Form();
			address = ATcommand_Path + "\\ATCarrMODRST.html";
			Program.ATHelpSend.ATCommand_Show(address);
			Program.ATHelpForm.ATn_Label.Visible = true;
			Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
			Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 1m;
			Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0m;
			Program.ATHelpForm.Read_Button.Visible = true;
			Program.ATHelpForm.Send_Button.Visible = true;
			// This set string ends in '=' so the 0..1 value from the field follows it.
			ATCommand_S = "AT^MODRST=";
			ATCommand_Read = "AT^MODRST?";
		}

		/// <summary>
		/// Sets the label text to "n=" explicitly; the PKT handlers above leave the label text as
		/// it was.
		/// </summary>
		public void ATRSND_Function()
		{
			Program.ATHelpSend.Help_Form();
			address = ATcommand_Path + "\\ATCarrRSND.html";
			Program.ATHelpForm.ATn_Label.Visible = true;
			Program.ATHelpForm.ATn_Label.Text = "n=";
			Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
			Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0m;
			Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 1m;
			Program.ATHelpSend.ATCommand_Show(address);
			Program.ATHelpForm.Send_Button.Visible = true;
			Program.ATHelpForm.Read_Button.Visible = true;
			Program.ATHelpForm.Test_Button.Visible = true;
			ATCommand_Test = "AT^RSND=?";
			ATCommand_Read = "AT^RSND?";
			// The RSND set string likewise ends in '=' while n is limited to 0..1.
			ATCommand_S = "AT^RSND=";
		}

		/// <summary>
		/// Sets the widest lower bound in this group, 5..120.
		/// </summary>
		public void ATTRNOF_Function()
		{
			Program.ATHelpSend.Help_Form();
			address = ATcommand_Path + "\\ATCarrTRNOF.html";
			Program.ATHelpForm.ATn_Label.Visible = true;
			Program.ATHelpForm.ATn_Label.Text = "n=";
			Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
			// Minimum goes first. If Maximum was still lower, say 1, WinForms raises it to 5 along
			// with the new Minimum, and the next line then widens it to 120; Value is clamped into
			// 5..120.
			Program.ATHelpForm.ATValue_NumericUpDown.Minimum = new decimal(5);
			Program.ATHelpForm.ATValue_NumericUpDown.Maximum = new decimal(120);
			Program.ATHelpSend.ATCommand_Show(address);
			Program.ATHelpForm.Send_Button.Visible = true;
			Program.ATHelpForm.Read_Button.Visible = true;
			Program.ATHelpForm.Test_Button.Visible = true;
			ATCommand_Test = "AT^TRNOF=?";
			ATCommand_Read = "AT^TRNOF?";
			ATCommand_S = "AT^TRNOF=";
		}

		/// <summary>
		/// Chooses both the help page and the input control from verType, then shares the same
		/// buttons and command strings across both branches.
		/// </summary>
		public void ATMBXCHK_Function()
		{
			Program.ATHelpSend.Help_Form();
			// verType is compared against six exact strings. A match uses the alternative page and
			// the separate decimalDown field at (88, 31), sized 60x20 for values from 0 to 10080.
			if (verType == "G2Ts" || verType == "GSM1S1" || verType == "GSM1S0" || verType == "G1TsMA" || verType == "G1Tssa" || verType == "G1TsM")
			{
				address = ATcommand_Path + "\\ATCarrMBXCHK_shout.html";
				Program.ATHelpForm.ATn_Label.Visible = true;
				Program.ATHelpForm.decimalDown.Visible = true;
				Program.ATHelpForm.decimalDown.Minimum = 0m;
				Program.ATHelpForm.decimalDown.Maximum = new decimal(10080);
				Program.ATHelpForm.decimalDown.Size = new Size(60, 20);
				Program.ATHelpForm.decimalDown.Location = new Point(88, 31);
			}
			else
			{
				// Any other verType, including null, gets the standard page and the 0..50 field.
				// Only this branch sets the label text to "n=".
				address = ATcommand_Path + "\\ATCarrMBXCHK.html";
				Program.ATHelpForm.ATn_Label.Visible = true;
				Program.ATHelpForm.ATn_Label.Text = "n=";
				Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
				Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0m;
				Program.ATHelpForm.ATValue_NumericUpDown.Maximum = new decimal(50);
			}
			// From here on both branches do the same thing: they show the page, all three buttons
			// and the MBXCHK strings.
			Program.ATHelpSend.ATCommand_Show(address);
			Program.ATHelpForm.Send_Button.Visible = true;
			Program.ATHelpForm.Read_Button.Visible = true;
			Program.ATHelpForm.Test_Button.Visible = true;
			ATCommand_Test = "AT^MBXCHK=?";
			ATCommand_Read = "AT^MBXCHK?";
			ATCommand_S = "AT^MBXCHK=";
		}

		/// <summary>
		/// Only an exact "Shout" modemType gets ATCarrMAME.html; every other value gets the _GSM
		/// page. Only Send and the bare AT^MAME string are set.
		/// </summary>
		public void ATMAME_Function()
		{
			Program.ATHelpSend.Help_Form();
			if (modemType == "Shout")
			{
				address = ATcommand_Path + "\\ATCarrMAME.html";
			}
			else
			{
				address = ATcommand_Path + "\\ATCarrMAME_GSM.html";
			}
			Program.ATHelpSend.ATCommand_Show(address);
			Program.ATHelpForm.Send_Button.Visible = true;
			ATCommand_S = "AT^MAME";
		}

		/// <summary>
		/// Shows only the page and Send, with the bare AT^MSDE set string.
		/// </summary>
		public void ATMSDE_Function()
		{
			Program.ATHelpSend.Help_Form();
			address = ATcommand_Path + "\\ATCarrMSDE.html";
			Program.ATHelpSend.ATCommand_Show(address);
			Program.ATHelpForm.Send_Button.Visible = true;
			ATCommand_S = "AT^MSDE";
		}

		/// <summary>
		/// Uses the same Send-only layout, for the MSOE page.
		/// </summary>
		public void ATMSOE_Function()
		{
			Program.ATHelpSend.Help_Form();
			address = ATcommand_Path + "\\ATCarrMSOE.html";
			Program.ATHelpSend.ATCommand_Show(address);
			Program.ATHelpForm.Send_Button.Visible = true;
			ATCommand_S = "AT^MSOE";
		}

		/// <summary>
		/// Uses the same Send-only layout, for the DLE page.
		/// </summary>
		public void ATDLE_Function()
		{
			Program.ATHelpSend.Help_Form();
			address = ATcommand_Path + "\\ATCarrDLE.html";
			Program.ATHelpSend.ATCommand_Show(address);
			Program.ATHelpForm.Send_Button.Visible = true;
			ATCommand_S = "AT^DLE";
		}

		/// <summary>
		/// The "9603_3G" modem type gets its own page. Test, Read and Send are all shown, but no
		/// value field is set up, and the set string carries no '='.
		/// </summary>
		public void ATDLR_Function()
		{
			Program.ATHelpSend.Help_Form();
			if (modemType == "9603_3G")
			{
				address = ATcommand_Path + "\\ATCarrDLR_9603_3G.html";
			}
			else
			{
				address = ATcommand_Path + "\\ATCarrDLR.html";
			}
			Program.ATHelpSend.ATCommand_Show(address);
			Program.ATHelpForm.Test_Button.Visible = true;
			ATCommand_Test = "AT^DLR=?";
			Program.ATHelpForm.Read_Button.Visible = true;
			ATCommand_Read = "AT^DLR?";
			Program.ATHelpForm.Send_Button.Visible = true;
			ATCommand_S = "AT^DLR";
		}

		/// <summary>
		/// Wired as a button click handler rather than a public method; sender and e are not used.
		/// It shows a Send-only layout.
		/// </summary>
		private void ATEMRCLR_Button_Click(object sender, EventArgs e)
		{
			Program.ATHelpSend.Help_Form();
			address = ATcommand_Path + "\\ATCarrEMRCLR.html";
			Program.ATHelpSend.ATCommand_Show(address);
			Program.ATHelpForm.Send_Button.Visible = true;
			ATCommand_S = "AT^EMRCLR";
		}

		/// <summary>
		/// The page file name here uses the .htm extension and a lowercase "carr", so it must match
		/// the file on disk exactly.
		/// </summary>
		private void ATTMF_Button_Click(object sender, EventArgs e)
		{
			Program.ATHelpSend.Help_Form();
			address = ATcommand_Path + "\\ATcarrTMF.htm";
			Program.ATHelpSend.ATCommand_Show(address);
			Program.ATHelpForm.ATn_Label.Visible = true;
			Program.ATHelpForm.ATValue_ComboBox.Visible = true;
			// The fixed choices 4, 5 and 6 are added as strings, so the value comes from a text
			// list instead of a numeric range.
			Program.ATHelpForm.ATValue_ComboBox.Items.AddRange(new object[3]
			{
				"4",
				"5",
				"6"
			});
			// Selecting index 0 must follow AddRange, because WinForms throws
			// ArgumentOutOfRangeException for index 0 on an empty list. It preselects "4".
			Program.ATHelpForm.ATValue_ComboBox.SelectedIndex = 0;
			Program.ATHelpForm.Test_Button.Visible = true;
			ATCommand_Test = "AT^TMF=?";
			Program.ATHelpForm.Read_Button.Visible = true;
			ATCommand_Read = "AT^TMF?";
			Program.ATHelpForm.Send_Button.Visible = true;
			ATCommand_S = "AT^TMF=";
		}

		/// <summary>
		/// Uses a combo box because the allowed ind values are 0 and 2 with 1 left out, which a
		/// NumericUpDown range cannot express. The label reads "ind" instead of "n=".
		/// </summary>
		private void ATCMER_Button_Click(object sender, EventArgs e)
		{
			Program.ATHelpSend.Help_Form();
			address = ATcommand_Path + "\\ATplusCMER.htm";
			Program.ATHelpForm.ATn_Label.Visible = true;
			Program.ATHelpForm.ATn_Label.Text = "ind";
			Program.ATHelpForm.ATValue_ComboBox.Visible = true;
			Program.ATHelpForm.ATValue_ComboBox.Items.AddRange(new object[2]
			{
				"0",
				"2"
			});
			// Preselects "0", the first of the two items just added.
			Program.ATHelpForm.ATValue_ComboBox.SelectedIndex = 0;
			Program.ATHelpSend.ATCommand_Show(address);
			Program.ATHelpForm.Test_Button.Visible = true;
			ATCommand_Test = "AT+CMER=?";
			Program.ATHelpForm.Read_Button.Visible = true;
			ATCommand_Read = "AT+CMER?";
			Program.ATHelpForm.Send_Button.Visible = true;
			ATCommand_S = "AT+CMER=";
		}

		/// <summary>
		/// Uses Old_TextBox as a pin entry at (88, 31), the same point decimalDown takes in MBXCHK.
		/// </summary>
		private void ATACLPIN_Button_Click(object sender, EventArgs e)
		{
			Program.ATHelpSend.Help_Form();
			address = ATcommand_Path + "\\ATCarrACLPIN.html";
			Program.ATHelpForm.ATn_Label.Visible = true;
			Program.ATHelpForm.ATn_Label.Text = "pin";
			Program.ATHelpForm.Old_TextBox.Visible = true;
			// MaxLength 4 stops the user typing more than four characters; it does not limit text
			// assigned from code.
			Program.ATHelpForm.Old_TextBox.MaxLength = 4;
			Program.ATHelpForm.Old_TextBox.Location = new Point(88, 31);
			Program.ATHelpSend.ATCommand_Show(address);
			Program.ATHelpForm.Test_Button.Visible = true;
			ATCommand_Test = "AT^ACLPIN=?";
			Program.ATHelpForm.Read_Button.Visible = true;
			ATCommand_Read = "AT^ACLPIN?";
			Program.ATHelpForm.Send_Button.Visible = true;
			ATCommand_S = "AT^ACLPIN=";
		}

		/// <summary>
		/// "GSM1S1" gets one page and "G1TsMA" or "G1TsM" get another. Any other verType, including
		/// null, falls through to the TS2 page.
		/// </summary>
		private void ATACLSET_Button_Click(object sender, EventArgs e)
		{
			Program.ATHelpSend.Help_Form();
			if (verType == "GSM1S1")
			{
				address = ATcommand_Path + "\\ATCarrACLSET.htm";
			}
			else if (verType == "G1TsMA" || verType == "G1TsM")
			{
				address = ATcommand_Path + "\\ATcarrACLSET_Tsma.htm";
			}
			else
			{
				address = ATcommand_Path + "\\ATcarrACLSET_TS2.htm";
			}
			// Set and Send are hidden and ATCommand_S is not assigned, so the window offers only
			// Test and Read. TextBox1 becomes a borderless read-only note, 391 pixels wide,
			// pointing to the Configuration menu.
			Program.ATHelpForm.Set_Button.Visible = false;
			Program.ATHelpForm.Send_Button.Visible = false;
			Program.ATHelpForm.TextBox1.Visible = true;
			Program.ATHelpForm.TextBox1.Location = new Point(15, 28);
			Program.ATHelpForm.TextBox1.Size = new Size(391, 20);
			Program.ATHelpForm.TextBox1.ReadOnly = true;
			Program.ATHelpForm.TextBox1.BorderStyle = BorderStyle.None;
			Program.ATHelpForm.TextBox1.Text = "Please use the Configuation menu to set AT^ACLSET command.";
			Program.ATHelpSend.ATCommand_Show(address);
			Program.ATHelpForm.Test_Button.Visible = true;
			ATCommand_Test = "AT^ACLSET=?";
			Program.ATHelpForm.Read_Button.Visible = true;
			ATCommand_Read = "AT^ACLSET?";
		}

		/// <summary>
		/// Shows only the page and Send, with the bare AT^MUSE set string.
		/// </summary>
		private void ATMUSE_Button_Click(object sender, EventArgs e)
		{
			Program.ATHelpSend.Help_Form();
			address = ATcommand_Path + "\\ATcarrMUSE.html";
			Program.ATHelpSend.ATCommand_Show(address);
			Program.ATHelpForm.Send_Button.Visible = true;
			ATCommand_S = "AT^MUSE";
		}

		/// <summary>
		/// Uses the standard 0..1 "n=" layout with all three buttons. ATCommand_Show runs before
		/// the controls are set.
		/// </summary>
		public void ATDLTRK_Function()
		{
			Program.ATHelpSend.Help_Form();
			address = ATcommand_Path + "\\ATCarrDLTRK.html";
			Program.ATHelpSend.ATCommand_Show(address);
			Program.ATHelpForm.ATn_Label.Visible = true;
			Program.ATHelpForm.ATn_Label.Text = "n=";
			Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
			Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0m;
			Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 1m;
			Program.ATHelpForm.Test_Button.Visible = true;
			Program.ATHelpForm.Read_Button.Visible = true;
			Program.ATHelpForm.Send_Button.Visible = true;
			ATCommand_Test = "AT^DLTRK=?";
			ATCommand_Read = "AT^DLTRK?";
			ATCommand_S = "AT^DLTRK=";
		}

		/// <summary>
		/// Shows only the page and Send, with the bare AT^WPR set string.
		/// </summary>
		public void ATWPR_Function()
		{
			Program.ATHelpSend.Help_Form();
			address = ATcommand_Path + "\\ATCarrWPR.html";
			Program.ATHelpSend.ATCommand_Show(address);
			Program.ATHelpForm.Send_Button.Visible = true;
			ATCommand_S = "AT^WPR";
		}

		/// <summary>
		/// Uses the same Send-only layout, for a "+" command: the string starts with AT+ rather
		/// than AT^, and the page name with ATplus.
		/// </summary>
		private void ATplusCICCID_Button_Click(object sender, EventArgs e)
		{
			Program.ATHelpSend.Help_Form();
			address = ATcommand_Path + "\\ATplusCICCID.html";
			Program.ATHelpSend.ATCommand_Show(address);
			Program.ATHelpForm.Send_Button.Visible = true;
			ATCommand_S = "AT+CICCID";
		}

		/// <summary>
		/// Sets up a 0..1 field with Read and Send; no Test button or test string is set.
		/// </summary>
		private void AtplusCLIP_Button_Click(object sender, EventArgs e)
		{
			Program.ATHelpSend.Help_Form();
			address = ATcommand_Path + "\\ATplusCLIP.html";
			Program.ATHelpSend.ATCommand_Show(address);
			Program.ATHelpForm.ATn_Label.Visible = true;
			Program.ATHelpForm.ATn_Label.Text = "n=";
			Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
			Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0m;
			Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 1m;
			ATCommand_Read = "AT+CLIP?";
			Program.ATHelpForm.Send_Button.Visible = true;
			Program.ATHelpForm.Read_Button.Visible = true;
			ATCommand_S = "AT+CLIP=";
		}

		/// <summary>
		/// Uses the same layout as CLIP, but the field allows 0..2.
		/// </summary>
		private void AtplusCLIR_Button_Click(object sender, EventArgs e)
		{
			Program.ATHelpSend.Help_Form();
			address = ATcommand_Path + "\\ATplusCLIR.html";
			Program.ATHelpSend.ATCommand_Show(address);
			Program.ATHelpForm.ATn_Label.Visible = true;
			Program.ATHelpForm.ATn_Label.Text = "n=";
			Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
			Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0m;
			Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 2m;
			Program.ATHelpForm.Read_Button.Visible = true;
			Program.ATHelpForm.Send_Button.Visible = true;
			ATCommand_Read = "AT+CLIR?";
			ATCommand_S = "AT+CLIR=";
		}

		/// <summary>
		/// Uses the same layout as USMSE: a 0..1 field with a password label and box at the same
		/// fixed points, and only Send and Read.
		/// </summary>
		private void ATcarrUsbde_button_Click(object sender, EventArgs e)
		{
			Program.ATHelpSend.Help_Form();
			address = ATcommand_Path + "\\ATcarrUSBDE.html";
			Program.ATHelpForm.Send_Button.Visible = true;
			Program.ATHelpForm.Read_Button.Visible = true;
			Program.ATHelpForm.ATn_Label.Visible = true;
			Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
			Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0m;
			Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 1m;
			Program.ATHelpForm.Password_label.Visible = true;
			Program.ATHelpForm.Password_label.Location = new Point(137, 33);
			Program.ATHelpForm.Password_TextBox.Visible = true;
			Program.ATHelpForm.Password_TextBox.Location = new Point(165, 31);
			Program.ATHelpSend.ATCommand_Show(address);
			ATCommand_Read = "AT^USBDE?";
			ATCommand_S = "AT^USBDE=";
		}

		/// <summary>
		/// Uses the USMSE/USBDE layout again, for the UDATAE command.
		/// </summary>
		private void ATcarrUdatae_button_Click(object sender, EventArgs e)
		{
			Program.ATHelpSend.Help_Form();
			address = ATcommand_Path + "\\ATcarrUDATAE.html";
			Program.ATHelpForm.Send_Button.Visible = true;
			Program.ATHelpForm.Read_Button.Visible = true;
			Program.ATHelpForm.ATn_Label.Visible = true;
			Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
			Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0m;
			Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 1m;
			Program.ATHelpForm.Password_label.Visible = true;
			Program.ATHelpForm.Password_label.Location = new Point(137, 33);
			Program.ATHelpForm.Password_TextBox.Visible = true;
			Program.ATHelpForm.Password_TextBox.Location = new Point(165, 31);
			Program.ATHelpSend.ATCommand_Show(address);
			ATCommand_Read = "AT^UDATAE?";
			ATCommand_S = "AT^UDATAE=";
		}

		/// <summary>
		/// Uses a 0..1 field with all three buttons. Read and Test strings are set before the page
		/// is shown, and the set string after.
		/// </summary>
		private void ATcarrDSMSRU_button_Click(object sender, EventArgs e)
		{
			Program.ATHelpSend.Help_Form();
			address = ATcommand_Path + "\\ATcarrDSMSRU.html";
			Program.ATHelpForm.ATn_Label.Visible = true;
			Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
			Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 1m;
			Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0m;
			Program.ATHelpForm.Read_Button.Visible = true;
			Program.ATHelpForm.Test_Button.Visible = true;
			ATCommand_Read = "AT^DSMSRU?";
			ATCommand_Test = "AT^DSMSRU=?";
			Program.ATHelpSend.ATCommand_Show(address);
			Program.ATHelpForm.Send_Button.Visible = true;
			ATCommand_S = "AT^DSMSRU=";
		}

		/// <summary>
		/// The field allows 1..100 and only Test and Send are shown, so ATCommand_Read is not
		/// assigned.
		/// </summary>
		private void ATcarrSMSD_button_Click(object sender, EventArgs e)
		{
			Program.ATHelpSend.Help_Form();
			address = ATcommand_Path + "\\ATcarrSMSD.html";
			Program.ATHelpForm.ATn_Label.Visible = true;
			Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
			Program.ATHelpForm.ATValue_NumericUpDown.Maximum = new decimal(100);
			Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 1m;
			Program.ATHelpForm.Test_Button.Visible = true;
			ATCommand_Test = "AT^SMSD=?";
			Program.ATHelpSend.ATCommand_Show(address);
			Program.ATHelpForm.Send_Button.Visible = true;
			ATCommand_S = "AT^SMSD=";
		}

		/// <summary>
		/// Uses the same 1..100 field as SMSD, and adds Read and the read string.
		/// </summary>
		private void ATcarrSMSR_button_Click(object sender, EventArgs e)
		{
			Program.ATHelpSend.Help_Form();
			address = ATcommand_Path + "\\ATcarrSMSR.html";
			Program.ATHelpForm.ATn_Label.Visible = true;
			Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
			Program.ATHelpForm.ATValue_NumericUpDown.Maximum = new decimal(100);
			Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 1m;
			Program.ATHelpForm.Read_Button.Visible = true;
			Program.ATHelpForm.Test_Button.Visible = true;
			ATCommand_Read = "AT^SMSR?";
			ATCommand_Test = "AT^SMSR=?";
			Program.ATHelpSend.ATCommand_Show(address);
			Program.ATHelpForm.Send_Button.Visible = true;
			ATCommand_S = "AT^SMSR=";
		}

		/// <summary>
		/// Uses a 0..1 field with Read, Test and Send, following the same order as DSMSRU.
		/// </summary>
		private void ATcarrSSI_button_Click(object sender, EventArgs e)
		{
			Program.ATHelpSend.Help_Form();
			address = ATcommand_Path + "\\ATcarrSSI.html";
			Program.ATHelpForm.ATn_Label.Visible = true;
			Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
			Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 1m;
			Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0m;
			Program.ATHelpForm.Read_Button.Visible = true;
			Program.ATHelpForm.Test_Button.Visible = true;
			ATCommand_Read = "AT^SSI?";
			ATCommand_Test = "AT^SSI=?";
			Program.ATHelpSend.ATCommand_Show(address);
			Program.ATHelpForm.Send_Button.Visible = true;
			ATCommand_S = "AT^SSI=";
		}

		/// <summary>
		/// Uses the same pattern as SSI, with the field widened to 0..2.
		/// </summary>
		private void ATcarrTRKM_button_Click(object sender, EventArgs e)
		{
			Program.ATHelpSend.Help_Form();
			address = ATcommand_Path + "\\ATcarrTRKM.html";
			Program.ATHelpForm.ATn_Label.Visible = true;
			Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
			Program.ATHelpForm.ATValue_NumericUpDown.Maximum = new decimal(2);
			Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0m;
			Program.ATHelpForm.Read_Button.Visible = true;
			Program.ATHelpForm.Test_Button.Visible = true;
			ATCommand_Read = "AT^TRKM?";
			ATCommand_Test = "AT^TRKM=?";
			Program.ATHelpSend.ATCommand_Show(address);
			Program.ATHelpForm.Send_Button.Visible = true;
			ATCommand_S = "AT^TRKM=";
		}

		/// <summary>
		/// Sets up two numeric fields: the first, labelled by ATn_Label, and a second labelled "m="
		/// at (160, 31) allowing 0..255.
		/// </summary>
		private void ATcarrTRKSMSVP_button_Click(object sender, EventArgs e)
		{
			Program.ATHelpSend.Help_Form();
			address = ATcommand_Path + "\\ATcarrTRKSMSVP.html";
			Program.ATHelpForm.ATn_Label.Visible = true;
			Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
			// Maximum and Minimum are both 0, so the first field can only hold 0. Setting Maximum
			// first also pulls down any higher leftover Minimum, since WinForms lowers Minimum to
			// meet a smaller Maximum.
			Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 0m;
			Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0m;
			// The second field is resized to 42x21 and placed at (160, 31) for the m value.
			Program.ATHelpForm.ATvValue_NumericUpDown.Visible = true;
			Program.ATHelpForm.ATvValue_NumericUpDown.Location = new Point(160, 31);
			Program.ATHelpForm.ATvValue_NumericUpDown.Maximum = new decimal(255);
			Program.ATHelpForm.ATvValue_NumericUpDown.Minimum = 0m;
			Program.ATHelpForm.ATvValue_NumericUpDown.Size = new Size(42, 21);
			Program.ATHelpForm.ATv_Label.Visible = true;
			Program.ATHelpForm.ATv_Label.Text = "m=";
			Program.ATHelpForm.Read_Button.Visible = true;
			Program.ATHelpForm.Test_Button.Visible = true;
			ATCommand_Read = "AT^TRKSMSVP?";
			ATCommand_Test = "AT^TRKSMSVP=?";
			Program.ATHelpSend.ATCommand_Show(address);
			Program.ATHelpForm.Send_Button.Visible = true;
			ATCommand_S = "AT^TRKSMSVP=";
		}

		/// <summary>
		/// Pairs a 0..1 field with a free-text TextBox at (160, 31) labelled "m=". Unlike TRKSMSVP,
		/// m here has no numeric range, only what the text box accepts.
		/// </summary>
		private void ATcarrTRKDCD_button_Click(object sender, EventArgs e)
		{
			Program.ATHelpSend.Help_Form();
			address = ATcommand_Path + "\\ATcarrTRKDCD.html";
			Program.ATHelpForm.ATn_Label.Visible = true;
			Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
			Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 1m;
			Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0m;
			Program.ATHelpForm.TextBox.Visible = true;
			Program.ATHelpForm.TextBox.Location = new Point(160, 31);
			Program.ATHelpForm.ATv_Label.Visible = true;
			Program.ATHelpForm.ATv_Label.Text = "m=";
			Program.ATHelpForm.Read_Button.Visible = true;
			Program.ATHelpForm.Test_Button.Visible = true;
			ATCommand_Read = "AT^TRKDCD?";
			ATCommand_Test = "AT^TRKDCD=?";
			Program.ATHelpSend.ATCommand_Show(address);
			Program.ATHelpForm.Send_Button.Visible = true;
			ATCommand_S = "AT^TRKDCD=";
		}
	}
}
