using System;
using System.Drawing;
using System.Windows.Forms;

namespace SatTerm
{
    /// <summary>
    /// Help set-ups of the Basic, Modem Info, AT%, AT&, AT* and AT\ commands. Each one prepares the
    /// shared help window the same way as the set-ups beside it: the page, the inputs with their
    /// limits and the command strings.
    /// </summary>
    public partial class TerminalScreen_Form : Form
    {
        public void ATAB_Function()   //ATA's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATa.html";
            Program.ATHelpForm.Send_Button.Visible = true;

            Program.ATHelpSend.ATCommand_Show(address);

            ATCommand_S = "ATA";
        }

        public void ATDB_Function()   //ATD's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATd.html";
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATn_Label.Text = "dial=";
            Program.ATHelpForm.TextBox.Visible = true;
            Program.ATHelpForm.TextBox.Location = new Point(88, 31);
            Program.ATHelpForm.TextBox.ReadOnly = false;
            Program.ATHelpForm.TextBox.MaxLength = 40;

            Program.ATHelpSend.ATCommand_Show(address);

            // The dial string follows "ATD" directly, with no "=".
            ATCommand_S = "ATD";
        }

        public void ATEnB_Function()   //ATE's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATen.html";
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 1;

            Program.ATHelpSend.ATCommand_Show(address);

            ATCommand_S = "ATE";
        }

        public void ATHNB_Function()   //ATH's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATh0.html";
            Program.ATHelpForm.Send_Button.Visible = true;

            Program.ATHelpSend.ATCommand_Show(address);

            // The menu offers only ATH0, so the 0 is part of the stored command.
            ATCommand_S = "ATH0";
        }

        public void ATIN_Function()   //ATI's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATin.html";
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 7;

            Program.ATHelpSend.ATCommand_Show(address);

            ATCommand_S = "ATI";
        }

        public void ATOB_Function()   //ATO's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATo.html";
            Program.ATHelpForm.Send_Button.Visible = true;

            Program.ATHelpSend.ATCommand_Show(address);

            ATCommand_S = "ATO";
        }

        public void ATSn_Function()   //ATS0's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATs0.html";
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Read_Button.Visible = true;
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATn_Label.Text = "rings=";
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 255;

            Program.ATHelpSend.ATCommand_Show(address);

            // Register S0 holds the number of rings before the modem answers; 0 turns auto answer off.
            ATCommand_Read = "ATS0?";
            ATCommand_S = "ATS0=";
        }

        public void ATVNB_Function()   //ATV's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATvn.html";
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 1;

            Program.ATHelpSend.ATCommand_Show(address);

            ATCommand_S = "ATV";
        }

        public void EscplusB_Function()   //+++'s function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\Escplus.html";
            Program.ATHelpForm.Send_Button.Visible = true;

            Program.ATHelpSend.ATCommand_Show(address);

            // The escape sequence is sent as typed, without a line end.
            ATCommand_S = "+++";
        }

        public void ATBDB_Function()   //ATBD's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATbd.html";
            Program.ATHelpForm.Send_Button.Visible = true;

            Program.ATHelpSend.ATCommand_Show(address);

            // No menu entry reaches this one; it keeps the plain form.
            ATCommand_S = "ATBD";
        }

        public void ATCGMIB_Function()   //AT+CGMI's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATpluscgmi.html";
            Program.ATHelpForm.Send_Button.Visible = true;

            Program.ATHelpSend.ATCommand_Show(address);

            ATCommand_S = "AT+CGMI";
        }

        public void ATCGMMB_Function()   //AT+CGMM's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATpluscgmm.html";
            Program.ATHelpForm.Send_Button.Visible = true;

            Program.ATHelpSend.ATCommand_Show(address);

            ATCommand_S = "AT+CGMM";
        }

        public void ATCGMRB_Function()   //AT+CGMR's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATpluscgmr.html";
            Program.ATHelpForm.Send_Button.Visible = true;

            Program.ATHelpSend.ATCommand_Show(address);

            ATCommand_S = "AT+CGMR";
        }

        public void ATCGSNB_Function()   //AT+CGSN's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATpluscgsn.html";
            Program.ATHelpForm.Send_Button.Visible = true;

            Program.ATHelpSend.ATCommand_Show(address);

            ATCommand_S = "AT+CGSN";
        }

        public void ATGMIB_Function()   //AT+GMI's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATplusgmi.html";
            Program.ATHelpForm.Send_Button.Visible = true;

            Program.ATHelpSend.ATCommand_Show(address);

            ATCommand_S = "AT+GMI";
        }

        public void ATGMMB_Function()   //AT+GMM's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATplusgmm.html";
            Program.ATHelpForm.Send_Button.Visible = true;

            Program.ATHelpSend.ATCommand_Show(address);

            ATCommand_S = "AT+GMM";
        }

        public void ATGMRB_Function()   //AT+GMR's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATplusgmr.html";
            Program.ATHelpForm.Send_Button.Visible = true;

            Program.ATHelpSend.ATCommand_Show(address);

            ATCommand_S = "AT+GMR";
        }

        public void ATGCAPB_Function()   //AT+GCAP's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATplusgcap.html";
            Program.ATHelpForm.Send_Button.Visible = true;

            Program.ATHelpSend.ATCommand_Show(address);

            ATCommand_S = "AT+GCAP";
        }

        public void ATPerCR_Function()   //AT%R's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATpercentr.html";
            Program.ATHelpForm.Send_Button.Visible = true;

            Program.ATHelpSend.ATCommand_Show(address);

            ATCommand_S = "AT%R";
        }

        public void ATCNB_Function()   //AT&C's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATampcn.html";
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 1;

            Program.ATHelpSend.ATCommand_Show(address);

            ATCommand_S = "AT&C";
        }

        public void ATDNB_Function()   //AT&D's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATampdn.html";
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 3;

            Program.ATHelpSend.ATCommand_Show(address);

            ATCommand_S = "AT&D";
        }

        public void ATFB_Function()   //AT&F's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATampfn.html";
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 0;

            Program.ATHelpSend.ATCommand_Show(address);

            // Only the factory profile 0 exists.
            ATCommand_S = "AT&F";
        }

        public void ATKNB_Function()   //AT&K's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATampkn.html";
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATValue_ComboBox.Visible = true;
            Program.ATHelpForm.ATValue_ComboBox.Items.Clear();
            Program.ATHelpForm.ATValue_ComboBox.Items.AddRange(new object[] { "0", "3", "4", "6" });
            Program.ATHelpForm.ATValue_ComboBox.SelectedIndex = 0;

            Program.ATHelpSend.ATCommand_Show(address);

            // Flow control takes only 0 (none), 3 (RTS/CTS), 4 (XON/XOFF) or 6 (both).
            ATCommand_S = "AT&K";
        }

        public void ATMNB_Function()   //AT&M0's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATampm0.html";
            Program.ATHelpForm.Send_Button.Visible = true;

            Program.ATHelpSend.ATCommand_Show(address);

            // The menu offers only AT&M0, so the 0 is part of the stored command.
            ATCommand_S = "AT&M0";
        }

        public void ATampQNB_Function()   //AT&Q's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATampqn.html";
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 0;

            Program.ATHelpSend.ATCommand_Show(address);

            ATCommand_S = "AT&Q";
        }

        public void ATampSN_Function()   //AT&S's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATampsn.html";
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 1;

            Program.ATHelpSend.ATCommand_Show(address);

            ATCommand_S = "AT&S";
        }

        public void ATVB_Function()   //AT&V's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATampv.html";
            Program.ATHelpForm.Send_Button.Visible = true;

            Program.ATHelpSend.ATCommand_Show(address);

            ATCommand_S = "AT&V";
        }

        public void ATampWNB_Function()   //AT&W's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATampwn.html";
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 1;

            Program.ATHelpSend.ATCommand_Show(address);

            ATCommand_S = "AT&W";
        }

        public void ATYNB_Function()   //AT&Y's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATampyn.html";
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 1;

            Program.ATHelpSend.ATCommand_Show(address);

            ATCommand_S = "AT&Y";
        }

        private void ATFT_Button_Click(object sender, EventArgs e)   //AT&FT's help.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATampftn.html";
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 11;

            Program.ATHelpSend.ATCommand_Show(address);

            // Same range as AT&WT and ATZT: one of the stored tracking profiles.
            ATCommand_S = "AT&FT";
        }

        public void atAstrF_Button_Function()   //AT*F's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATAstrF.html";
            Program.ATHelpForm.Send_Button.Visible = true;

            Program.ATHelpSend.ATCommand_Show(address);

            ATCommand_S = "AT*F";
        }

        public void atAstrPn_Button_Function()   //AT*P's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATAstrPn.html";
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 1;

            Program.ATHelpSend.ATCommand_Show(address);

            ATCommand_S = "AT*P";
        }

        public void atAstrRn_Button_Function()   //AT*R's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATAstrRn.html";
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 1;

            Program.ATHelpSend.ATCommand_Show(address);

            ATCommand_S = "AT*R";
        }

        public void atAstrS_Button_Function()   //AT*S's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATAstrSn.html";
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 1;

            Program.ATHelpSend.ATCommand_Show(address);

            ATCommand_S = "AT*S";
        }

        public void atAstrTP_Button_Function()   //AT*TP's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATAstrTP.html";
            Program.ATHelpForm.Send_Button.Visible = true;

            Program.ATHelpSend.ATCommand_Show(address);

            ATCommand_S = "AT*TP";
        }

        public void atAstrW_Button_Function()   //AT*W's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATAstrW.html";
            Program.ATHelpForm.Send_Button.Visible = true;

            Program.ATHelpSend.ATCommand_Show(address);

            ATCommand_S = "AT*W";
        }

        public void atBslashKn_Button_Function()   //AT\K's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATbslashkn.html";
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 5;

            Program.ATHelpSend.ATCommand_Show(address);

            ATCommand_S = "AT\\K";
        }
    }
}
