using System;
using System.Drawing;
using System.Windows.Forms;

namespace SatTerm
{
    /// <summary>
    /// Help set-ups of the AT^, Tracking, Encryption and Messaging commands. Each one prepares the
    /// shared help window the same way as the set-ups beside it: the page, the inputs with their
    /// limits and the command strings.
    /// </summary>
    public partial class TerminalScreen_Form : Form
    {
        public void ATBASMR_Function()   //AT^BASMR's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATcarrBASMR.html";
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Read_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 1;

            Program.ATHelpSend.ATCommand_Show(address);

            ATCommand_Test = "AT^BASMR=?";
            ATCommand_Read = "AT^BASMR?";
            ATCommand_S = "AT^BASMR=";
        }

        public void ATBASQC_Function()   //AT^BASQC's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATcarrBASQC.html";
            Program.ATHelpForm.Send_Button.Visible = true;

            Program.ATHelpSend.ATCommand_Show(address);

            ATCommand_S = "AT^BASQC";
        }

        public void ATBASQL_Function()   //AT^BASQL's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATcarrBASQL.html";
            Program.ATHelpForm.Send_Button.Visible = true;

            Program.ATHelpSend.ATCommand_Show(address);

            ATCommand_S = "AT^BASQL";
        }

        public void ATCLBB_Function()   //AT^CLB's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATcarrCLB.html";
            Program.ATHelpForm.Send_Button.Visible = true;

            Program.ATHelpSend.ATCommand_Show(address);

            ATCommand_S = "AT^CLB";
        }

        public void ATGRSB_Function()   //AT^GRS's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATcarrGRS.html";
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Read_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 1;

            Program.ATHelpSend.ATCommand_Show(address);

            ATCommand_Test = "AT^GRS=?";
            ATCommand_Read = "AT^GRS?";
            ATCommand_S = "AT^GRS=";
        }

        public void ATIDB_Function()   //AT^ID's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATcarrID.html";
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Read_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATn_Label.Text = "id=";
            Program.ATHelpForm.TextBox.Visible = true;
            Program.ATHelpForm.TextBox.Location = new Point(88, 31);
            Program.ATHelpForm.TextBox.ReadOnly = false;
            Program.ATHelpForm.TextBox.MaxLength = 15;

            Program.ATHelpSend.ATCommand_Show(address);

            ATCommand_Test = "AT^ID=?";
            ATCommand_Read = "AT^ID?";
            ATCommand_S = "AT^ID=";
        }

        public void ATITEB_Function()   //AT^ITE's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATcarrITE.html";
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Read_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 1;

            Program.ATHelpSend.ATCommand_Show(address);

            ATCommand_Test = "AT^ITE=?";
            ATCommand_Read = "AT^ITE?";
            ATCommand_S = "AT^ITE=";
        }

        public void ATPB_Function()   //AT^P's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATcarrP.html";
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Read_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATn_Label.Text = "pin=";
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 1;
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 8;
            Program.ATHelpForm.ATv_Label.Visible = true;
            Program.ATHelpForm.ATv_Label.Text = "state=";
            Program.ATHelpForm.ATvValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATvValue_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.ATvValue_NumericUpDown.Maximum = 1;

            Program.ATHelpSend.ATCommand_Show(address);

            ATCommand_Test = "AT^P=?";
            ATCommand_Read = "AT^P?";
            ATCommand_S = "AT^P=";
        }

        public void ATRLB_Function()   //AT^RL's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATcarrRL.html";
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Read_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 1;

            Program.ATHelpSend.ATCommand_Show(address);

            ATCommand_Test = "AT^RL=?";
            ATCommand_Read = "AT^RL?";
            ATCommand_S = "AT^RL=";
        }

        public void ATSR_Function()   //AT^SR's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATcarrSR.html";
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Read_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 10;

            Program.ATHelpSend.ATCommand_Show(address);

            ATCommand_Test = "AT^SR=?";
            ATCommand_Read = "AT^SR?";
            ATCommand_S = "AT^SR=";
        }

        public void ATSSRB_Function()   //AT^SSR's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATcarrSSR.html";
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Read_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 1;

            Program.ATHelpSend.ATCommand_Show(address);

            ATCommand_Test = "AT^SSR=?";
            ATCommand_Read = "AT^SSR?";
            ATCommand_S = "AT^SSR=";
        }

        public void ATSTEW_Function()   //AT^STEW's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATcarrSTEW.html";
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Read_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 1;

            Program.ATHelpSend.ATCommand_Show(address);

            ATCommand_Test = "AT^STEW=?";
            ATCommand_Read = "AT^STEW?";
            ATCommand_S = "AT^STEW=";
        }

        public void ATSTRN_Function()   //AT^STR's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATcarrSTR.html";
            Program.ATHelpForm.Send_Button.Visible = true;

            Program.ATHelpSend.ATCommand_Show(address);

            ATCommand_S = "AT^STR";
        }

        public void ATTRFB_Function()   //AT^TRF's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATcarrTRF.html";
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Read_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 1;

            Program.ATHelpSend.ATCommand_Show(address);

            ATCommand_Test = "AT^TRF=?";
            ATCommand_Read = "AT^TRF?";
            ATCommand_S = "AT^TRF=";
        }

        public void ATUPB_Function()   //AT^RUP's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATcarrRUP.html";
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            Program.ATHelpForm.Password_label.Visible = true;
            Program.ATHelpForm.Password_label.Location = new Point(60, 33);
            Program.ATHelpForm.Password_TextBox.Visible = true;
            Program.ATHelpForm.Password_TextBox.Location = new Point(88, 31);

            Program.ATHelpSend.ATCommand_Show(address);

            ATCommand_Test = "AT^RUP=?";
            ATCommand_S = "AT^RUP=";
        }

        public void ATURB_Function()   //AT^RUR's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATcarrRUR.html";
            Program.ATHelpForm.Send_Button.Visible = true;

            Program.ATHelpSend.ATCommand_Show(address);

            ATCommand_S = "AT^RUR";
        }

        public void ATWFIB_Function()   //AT^WFI's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATcarrWFI.html";
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Read_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 1;

            Program.ATHelpSend.ATCommand_Show(address);

            ATCommand_Test = "AT^WFI=?";
            ATCommand_Read = "AT^WFI?";
            ATCommand_S = "AT^WFI=";
        }

        public void ATWMFB_Function()   //AT^WMF's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATcarrWMF.html";
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Read_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 1;

            Program.ATHelpSend.ATCommand_Show(address);

            ATCommand_Test = "AT^WMF=?";
            ATCommand_Read = "AT^WMF?";
            ATCommand_S = "AT^WMF=";
        }

        public void ATcarrS_Function()   //AT^S's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATcarrS.html";
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Read_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATn_Label.Text = "pin=";
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 3;
            Program.ATHelpForm.ATv_Label.Visible = true;
            Program.ATHelpForm.ATv_Label.Text = "value=";
            Program.ATHelpForm.ATvValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATvValue_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.ATvValue_NumericUpDown.Maximum = 255;

            Program.ATHelpSend.ATCommand_Show(address);

            ATCommand_Test = "AT^S=?";
            ATCommand_Read = "AT^S?";
            ATCommand_S = "AT^S=";
        }

        private void ATEOPB_Click(object sender, EventArgs e)   //AT^EOP's help.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATcarrEOP.html";
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Read_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 1;

            Program.ATHelpSend.ATCommand_Show(address);

            ATCommand_Test = "AT^EOP=?";
            ATCommand_Read = "AT^EOP?";
            ATCommand_S = "AT^EOP=";
        }

        public void ATBIGR_Function()   //AT^BIGR's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATcarrBIGR.html";
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Read_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 1;

            Program.ATHelpSend.ATCommand_Show(address);

            ATCommand_Test = "AT^BIGR=?";
            ATCommand_Read = "AT^BIGR?";
            ATCommand_S = "AT^BIGR=";
        }

        public void ATCALEN_Function()   //AT^CALE's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATcarrCALEn.html";
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Read_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 1;

            Program.ATHelpSend.ATCommand_Show(address);

            ATCommand_Test = "AT^CALE=?";
            ATCommand_Read = "AT^CALE?";
            ATCommand_S = "AT^CALE=";
        }

        public void ATCALn_Function()   //AT^CAL's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATcarrCALn.html";
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Read_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 1;

            Program.ATHelpSend.ATCommand_Show(address);

            ATCommand_Test = "AT^CAL=?";
            ATCommand_Read = "AT^CAL?";
            ATCommand_S = "AT^CAL=";
        }

        public void ATCALTn_Function()   //AT^CALT's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATcarrCALTn.html";
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Read_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 1;

            Program.ATHelpSend.ATCommand_Show(address);

            ATCommand_Test = "AT^CALT=?";
            ATCommand_Read = "AT^CALT?";
            ATCommand_S = "AT^CALT=";
        }

        public void ATERFB_Function()   //AT^ERF's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATcarrERF.html";
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Read_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 1;

            Program.ATHelpSend.ATCommand_Show(address);

            ATCommand_Test = "AT^ERF=?";
            ATCommand_Read = "AT^ERF?";
            ATCommand_S = "AT^ERF=";
        }

        public void ATGAOB_Function()   //AT^GAO's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATcarrGAO.html";
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Read_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 1;

            Program.ATHelpSend.ATCommand_Show(address);

            ATCommand_Test = "AT^GAO=?";
            ATCommand_Read = "AT^GAO?";
            ATCommand_S = "AT^GAO=";
        }

        public void ATMSAB_Function()   //AT^MSA's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATcarrMSA.html";
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Read_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 1;

            Program.ATHelpSend.ATCommand_Show(address);

            ATCommand_Test = "AT^MSA=?";
            ATCommand_Read = "AT^MSA?";
            ATCommand_S = "AT^MSA=";
        }

        public void ATMSB_Function()   //AT^MSB's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATcarrMSB.html";
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Read_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATn_Label.Text = "m=";
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 60;
            Program.ATHelpForm.ATv_Label.Visible = true;
            Program.ATHelpForm.ATv_Label.Text = "s=";
            Program.ATHelpForm.ATvValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATvValue_NumericUpDown.Minimum = 1;
            Program.ATHelpForm.ATvValue_NumericUpDown.Maximum = 26;

            Program.ATHelpSend.ATCommand_Show(address);

            // Minutes of motion before waking (0..60) and sensitivity (1..26, 26 needs most motion), as in
            // the motion detect frame.
            ATCommand_Test = "AT^MSB=?";
            ATCommand_Read = "AT^MSB?";
            ATCommand_S = "AT^MSB=";
        }

        public void ATMSE_Function()   //AT^MSE's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATcarrMSE.html";
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Read_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATn_Label.Text = "m=";
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 1;
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 60;

            Program.ATHelpSend.ATCommand_Show(address);

            // Minutes of calm that end the motion, 1..60.
            ATCommand_Test = "AT^MSE=?";
            ATCommand_Read = "AT^MSE?";
            ATCommand_S = "AT^MSE=";
        }

        public void ATMSW_Function()   //AT^MSW's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATcarrMSW.html";
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Read_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATn_Label.Text = "m=";
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 60;

            Program.ATHelpSend.ATCommand_Show(address);

            ATCommand_Test = "AT^MSW=?";
            ATCommand_Read = "AT^MSW?";
            ATCommand_S = "AT^MSW=";
        }

        public void ATMSWE_Function()   //AT^MSWE's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATcarrMSWE.html";
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Read_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATn_Label.Text = "m=";
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 60;

            Program.ATHelpSend.ATCommand_Show(address);

            ATCommand_Test = "AT^MSWE=?";
            ATCommand_Read = "AT^MSWE?";
            ATCommand_S = "AT^MSWE=";
        }

        public void ATMSWT_Function()   //AT^MSWT's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATcarrMSWT.html";
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Read_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATn_Label.Text = "m=";
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 60;

            Program.ATHelpSend.ATCommand_Show(address);

            ATCommand_Test = "AT^MSWT=?";
            ATCommand_Read = "AT^MSWT?";
            ATCommand_S = "AT^MSWT=";
        }

        public void ATRMFB_Function()   //AT^RMF's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATcarrRMF.html";
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Read_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 2;

            Program.ATHelpSend.ATCommand_Show(address);

            ATCommand_Test = "AT^RMF=?";
            ATCommand_Read = "AT^RMF?";
            ATCommand_S = "AT^RMF=";
        }

        public void ATSPSR_Function()   //AT^SPSR's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATcarrSPSR.html";
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Read_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 1;

            Program.ATHelpSend.ATCommand_Show(address);

            ATCommand_Test = "AT^SPSR=?";
            ATCommand_Read = "AT^SPSR?";
            ATCommand_S = "AT^SPSR=";
        }

        public void ATSPSRE_Function()   //AT^SPSRE's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATcarrSPSRE.html";
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Read_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 1;

            Program.ATHelpSend.ATCommand_Show(address);

            ATCommand_Test = "AT^SPSRE=?";
            ATCommand_Read = "AT^SPSRE?";
            ATCommand_S = "AT^SPSRE=";
        }

        public void ATSPSRT_Function()   //AT^SPSRT's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATcarrSPSRT.html";
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Read_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 1;

            Program.ATHelpSend.ATCommand_Show(address);

            ATCommand_Test = "AT^SPSRT=?";
            ATCommand_Read = "AT^SPSRT?";
            ATCommand_S = "AT^SPSRT=";
        }

        public void ATSTART_Function()   //AT^START's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATcarrSTARTn.html";
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Read_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 2;

            Program.ATHelpSend.ATCommand_Show(address);

            ATCommand_Test = "AT^START=?";
            ATCommand_Read = "AT^START?";
            ATCommand_S = "AT^START=";
        }

        public void ATTBR_Function()   //AT^TBR's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATcarrTBR.html";
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Read_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.decimalDown.Visible = true;
            Program.ATHelpForm.decimalDown.Minimum = 0;
            Program.ATHelpForm.decimalDown.Maximum = 10080;
            Program.ATHelpForm.decimalDown.Size = new Size(52, 20);
            Program.ATHelpForm.decimalDown.Location = new Point(88, 31);

            // Same model rule as AT^TBREA: the "Never" option is hidden only for these three exact
            // names.
            if (modemType == "9602_GSM" || modemType == "Shout" || modemType == "9602AB")
            {
                Program.ATHelpForm.Never_CheckBox.Visible = false;
            }
            else
            {
                Program.ATHelpForm.Never_CheckBox.Visible = true;
                Program.ATHelpForm.Never_CheckBox.Location = new Point(142, 33);
            }

            Program.ATHelpSend.ATCommand_Show(address);

            ATCommand_Test = "AT^TBR=?";
            ATCommand_Read = "AT^TBR?";
            ATCommand_S = "AT^TBR=";
        }

        public void ATTBRA_Function()   //AT^TBRA's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATCarrTBRA.html";
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Read_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.decimalDown.Visible = true;
            Program.ATHelpForm.decimalDown.Minimum = 0;
            Program.ATHelpForm.decimalDown.Maximum = 10080;
            Program.ATHelpForm.decimalDown.Size = new Size(52, 20);
            Program.ATHelpForm.decimalDown.Location = new Point(88, 31);

            // Same model rule as AT^TBREA: the "Never" option is hidden only for these three exact
            // names.
            if (modemType == "9602_GSM" || modemType == "Shout" || modemType == "9602AB")
            {
                Program.ATHelpForm.Never_CheckBox.Visible = false;
            }
            else
            {
                Program.ATHelpForm.Never_CheckBox.Visible = true;
                Program.ATHelpForm.Never_CheckBox.Location = new Point(142, 33);
            }

            Program.ATHelpSend.ATCommand_Show(address);

            ATCommand_Test = "AT^TBRA=?";
            ATCommand_Read = "AT^TBRA?";
            ATCommand_S = "AT^TBRA=";
        }

        public void ATTBRE_Function()   //AT^TBRE's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATCarrTBRE.html";
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Read_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.decimalDown.Visible = true;
            Program.ATHelpForm.decimalDown.Minimum = 0;
            Program.ATHelpForm.decimalDown.Maximum = 10080;
            Program.ATHelpForm.decimalDown.Size = new Size(52, 20);
            Program.ATHelpForm.decimalDown.Location = new Point(88, 31);

            // Same model rule as AT^TBREA: the "Never" option is hidden only for these three exact
            // names.
            if (modemType == "9602_GSM" || modemType == "Shout" || modemType == "9602AB")
            {
                Program.ATHelpForm.Never_CheckBox.Visible = false;
            }
            else
            {
                Program.ATHelpForm.Never_CheckBox.Visible = true;
                Program.ATHelpForm.Never_CheckBox.Location = new Point(142, 33);
            }

            Program.ATHelpSend.ATCommand_Show(address);

            ATCommand_Test = "AT^TBRE=?";
            ATCommand_Read = "AT^TBRE?";
            ATCommand_S = "AT^TBRE=";
        }

        private void ATMSRB_Click(object sender, EventArgs e)   //AT^MSR's help.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATcarrMSR.html";
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Read_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 1;

            Program.ATHelpSend.ATCommand_Show(address);

            ATCommand_Test = "AT^MSR=?";
            ATCommand_Read = "AT^MSR?";
            ATCommand_S = "AT^MSR=";
        }

        private void ATRUTCB_Click(object sender, EventArgs e)   //AT^RUTC's help.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATcarrRUTC.html";
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Read_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATn_Label.Text = "m=";
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 10080;

            Program.ATHelpSend.ATCommand_Show(address);

            // Minutes between checks, up to 10080 (7 days) like the other time settings.
            ATCommand_Test = "AT^RUTC=?";
            ATCommand_Read = "AT^RUTC?";
            ATCommand_S = "AT^RUTC=";
        }

        private void ATUAMS_Button_Click(object sender, EventArgs e)   //AT^UAMS's help.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATcarrUAMS.html";
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Read_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 1;

            Program.ATHelpSend.ATCommand_Show(address);

            ATCommand_Test = "AT^UAMS=?";
            ATCommand_Read = "AT^UAMS?";
            ATCommand_S = "AT^UAMS=";
        }

        private void ATICV_Button_Click(object sender, EventArgs e)   //AT^ICV's help.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATcarrICV.html";
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Read_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 360;

            Program.ATHelpSend.ATCommand_Show(address);

            // A course in degrees.
            ATCommand_Test = "AT^ICV=?";
            ATCommand_Read = "AT^ICV?";
            ATCommand_S = "AT^ICV=";
        }

        private void ATDFRB_Click(object sender, EventArgs e)   //AT^DFR's help.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATcarrDFR.html";
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Read_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATn_Label.Text = "m=";
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 10080;

            Program.ATHelpSend.ATCommand_Show(address);

            ATCommand_Test = "AT^DFR=?";
            ATCommand_Read = "AT^DFR?";
            ATCommand_S = "AT^DFR=";
        }

        private void ATDFRAB_Click(object sender, EventArgs e)   //AT^DFRA's help.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATcarrDFRA.html";
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Read_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATn_Label.Text = "m=";
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 10080;

            Program.ATHelpSend.ATCommand_Show(address);

            ATCommand_Test = "AT^DFRA=?";
            ATCommand_Read = "AT^DFRA?";
            ATCommand_S = "AT^DFRA=";
        }

        public void ATCCOPB_Function()   //AT^CCOP's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATcarrCCOP.html";
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATn_Label.Text = "old=";
            Program.ATHelpForm.Old_TextBox.Visible = true;
            Program.ATHelpForm.Old_TextBox.MaxLength = 8;
            Program.ATHelpForm.Old_TextBox.Location = new Point(88, 31);
            Program.ATHelpForm.ATd_Label.Visible = true;
            Program.ATHelpForm.ATd_Label.Text = "new=";
            Program.ATHelpForm.ATd_Label.Location = new Point(158, 33);
            Program.ATHelpForm.New_TextBox.Visible = true;
            Program.ATHelpForm.New_TextBox.MaxLength = 8;
            Program.ATHelpForm.New_TextBox.Location = new Point(188, 31);

            Program.ATHelpSend.ATCommand_Show(address);

            ATCommand_Test = "AT^CCOP=?";
            ATCommand_S = "AT^CCOP=";
        }

        public void ATKDB_Function()   //AT^KD's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATcarrKD.html";
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATn_Label.Text = "key=";
            Program.ATHelpForm.TextBox.Visible = true;
            Program.ATHelpForm.TextBox.Location = new Point(88, 31);
            Program.ATHelpForm.TextBox.ReadOnly = false;
            Program.ATHelpForm.TextBox.MaxLength = 64;

            Program.ATHelpSend.ATCommand_Show(address);

            ATCommand_Test = "AT^KD=?";
            ATCommand_S = "AT^KD=";
        }

        public void ATKEB_Function()   //AT^KE's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATcarrKE.html";
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATn_Label.Text = "key=";
            Program.ATHelpForm.TextBox.Visible = true;
            Program.ATHelpForm.TextBox.Location = new Point(88, 31);
            Program.ATHelpForm.TextBox.ReadOnly = false;
            Program.ATHelpForm.TextBox.MaxLength = 64;

            Program.ATHelpSend.ATCommand_Show(address);

            ATCommand_Test = "AT^KE=?";
            ATCommand_S = "AT^KE=";
        }

        public void ATKZB_Function()   //AT^KZ's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATcarrKZ.html";
            Program.ATHelpForm.Send_Button.Visible = true;

            Program.ATHelpSend.ATCommand_Show(address);

            ATCommand_S = "AT^KZ";
        }

        public void ATUEB_Function()   //AT^UE's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATcarrUE.html";
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Read_Button.Visible = true;
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 1;
            Program.ATHelpForm.Password_label.Visible = true;
            Program.ATHelpForm.Password_label.Location = new Point(137, 33);
            Program.ATHelpForm.Password_TextBox.Visible = true;
            Program.ATHelpForm.Password_TextBox.Location = new Point(165, 31);

            Program.ATHelpSend.ATCommand_Show(address);

            // Same layout as AT^USMSE: the value and the crypto officer password.
            ATCommand_Read = "AT^UE?";
            ATCommand_S = "AT^UE=";
        }

        public void ATcarrMFMCM_Function()   //AT^MCME's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATcarrMCME.html";
            Program.ATHelpForm.Send_Button.Visible = true;

            Program.ATHelpSend.ATCommand_Show(address);

            ATCommand_S = "AT^MCME";
        }

        public void ATcarrMSDE_Function()   //AT^MSDE's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATCarrMSDE.html";
            Program.ATHelpForm.Send_Button.Visible = true;

            Program.ATHelpSend.ATCommand_Show(address);

            ATCommand_S = "AT^MSDE";
        }

        public void ATcarrMSDR_Function()   //AT^MSDR's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATCarrMSDR.html";
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATn_Label.Text = "c=";
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 200;

            Program.ATHelpSend.ATCommand_Show(address);

            // Same range as AT^MSDD.
            ATCommand_S = "AT^MSDR=";
        }

        public void ATcarrMSIE_Function()   //AT^MSIE's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATCarrMSIE.html";
            Program.ATHelpForm.Send_Button.Visible = true;

            Program.ATHelpSend.ATCommand_Show(address);

            ATCommand_S = "AT^MSIE";
        }

        public void ATcarrMSIR_Function()   //AT^MSIR's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATCarrMSIR.html";
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATn_Label.Text = "c=";
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 200;

            Program.ATHelpSend.ATCommand_Show(address);

            // Same range as AT^MSID.
            ATCommand_S = "AT^MSIR=";
        }

        public void ATcarrMSOE_Function()   //AT^MSOE's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATCarrMSOE.html";
            Program.ATHelpForm.Send_Button.Visible = true;

            Program.ATHelpSend.ATCommand_Show(address);

            ATCommand_S = "AT^MSOE";
        }

        public void ATcarrMSOR_Function()   //AT^MSOR's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATCarrMSOR.html";
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 4294967295;
            Program.ATHelpForm.ATValue_NumericUpDown.Size = new Size(80, 20);

            Program.ATHelpSend.ATCommand_Show(address);

            // Same range as AT^MSOD.
            ATCommand_S = "AT^MSOR=";
        }

        public void ATcarrMSSE_Function()   //AT^MSSE's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATCarrMSSE.html";
            Program.ATHelpForm.Send_Button.Visible = true;

            Program.ATHelpSend.ATCommand_Show(address);

            ATCommand_S = "AT^MSSE";
        }

        public void ATcarrMSSR_Function()   //AT^MSSR's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATCarrMSSR.html";
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATn_Label.Text = "c=";
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 200;

            Program.ATHelpSend.ATCommand_Show(address);

            // Same range as AT^MSSD.
            ATCommand_S = "AT^MSSR=";
        }
    }
}
