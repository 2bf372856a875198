using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace SatTerm
{
    public partial class TerminalScreen_Form : Form
    {

        public void ATcarrDF_Function()
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATCarrDF.html";

            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATn_Label.Text = "n=";
            Program.ATHelpForm.ATValue_ComboBox.Visible = true;
            Program.ATHelpForm.ATValue_ComboBox.Items.Clear();
            Program.ATHelpForm.ATValue_ComboBox.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5"});
            Program.ATHelpForm.ATValue_ComboBox.SelectedIndex = 0;
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Read_Button.Visible = true;
            ATCommand_Read = "AT^DF?";
            Program.ATHelpSend.ATCommand_Show(address);
            ATCommand_S = "AT^DF=";

        }

        public void ATcarrTF_Function()
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATCarrTF.html";

            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATn_Label.Text = "n=";
            Program.ATHelpForm.ATValue_ComboBox.Visible = true;
            Program.ATHelpForm.ATValue_ComboBox.Items.Clear();
            Program.ATHelpForm.ATValue_ComboBox.Items.AddRange(new object[] { "0", "1" });
            Program.ATHelpForm.ATValue_ComboBox.SelectedIndex = 0;
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Read_Button.Visible = true;
            ATCommand_Read = "AT^TF?";
            Program.ATHelpSend.ATCommand_Show(address);
            ATCommand_S = "AT^TF=";

        }

        public void ATcarrTZ_Function()
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATCarrTZ.html";

            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATn_Label.Text = "n=";
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.DecimalPlaces = 1;
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = -14.0M;
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 14.0M;
            Program.ATHelpForm.ATValue_NumericUpDown.Increment = 0.5M;
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Read_Button.Visible = true;
            ATCommand_Read = "AT^TZ?";
            Program.ATHelpSend.ATCommand_Show(address);
            ATCommand_S = "AT^TZ=";

        }

        public void ATcarrLCC_Function()
        {
            Program.ATHelpSend.Help_Form();

            if (verType == "GSM1S0" ||
                verType == "GSM1S1" ||
                verType == "G2Ts" ||
                verType == "G1Ts"||
                verType == "G1TsMA" ||
                verType == "G1Tssa" ||
                verType == "G1TsM")
            {
                address = ATcommand_Path + "\\ATLCC_gsm.html";

                Program.ATHelpForm.ATn_Label.Visible = true;
                Program.ATHelpForm.ATn_Label.Text = "n=";
                Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
                Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;
                Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 100;
            }
            else
            {
                address = ATcommand_Path + "\\ATLCC.html";

                Program.ATHelpForm.ATn_Label.Visible = true;
                Program.ATHelpForm.ATn_Label.Text = "n=";
                Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
                Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;
                Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 10;
            }
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Read_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            ATCommand_Read = "AT^LCC?";
            ATCommand_Test = "AT^LCC=?";
            Program.ATHelpSend.ATCommand_Show(address);
            ATCommand_S = "AT^LCC=";

        }

        public void ATcarrMABWS_Function()
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATcarrMABWS.html";

            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATn_Label.Text = "n=";
            Program.ATHelpForm.TextBox.Visible = true;
            Program.ATHelpForm.TextBox.Location = new Point(88, 31);
            Program.ATHelpForm.ATv_Label.Visible = true;
            Program.ATHelpForm.ATv_Label.Location = new Point(200, 33);
            Program.ATHelpForm.ATv_Label.Text = "c=";
            Program.ATHelpForm.ATvValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATvValue_NumericUpDown.Size = new Size(47, 20);
            Program.ATHelpForm.ATvValue_NumericUpDown.Location = new Point(220, 31);
            Program.ATHelpForm.ATvValue_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.ATvValue_NumericUpDown.Maximum = 255;
            Program.ATHelpForm.ATd_Label.Visible = true;
            Program.ATHelpForm.ATd_Label.Text = "t=";
            Program.ATHelpForm.ATd_Label.Location = new Point(273, 33);
            Program.ATHelpForm.ATdValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATdValue_NumericUpDown.Location = new Point(291, 31);
            Program.ATHelpForm.ATdValue_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.ATdValue_NumericUpDown.Maximum = 1;

            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            ATCommand_Test = "AT^MABWS=?";
            Program.ATHelpSend.ATCommand_Show(address);
            ATCommand_S = "AT^MABWS=";

        }

        public void ATcarrMCMM_Function()
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATcarrMCMM.html";

            Program.ATHelpForm.Address_checkBox.Checked = false;
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATn_Label.Text = "c=";
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 30;
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 99;
            Program.ATHelpForm.ATv_Label.Visible = true;
            Program.ATHelpForm.ATv_Label.Location = new Point(139, 33);
            Program.ATHelpForm.ATv_Label.Text = "i=";
            Program.ATHelpForm.ATvValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATvValue_NumericUpDown.Size = new Size(47, 20);
            Program.ATHelpForm.ATvValue_NumericUpDown.Location = new Point(157, 30);
            Program.ATHelpForm.ATvValue_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.ATvValue_NumericUpDown.Maximum =999;
            Program.ATHelpForm.TextBox.Visible = true;
            Program.ATHelpForm.TextBox.Location = new Point(410,33);
            Program.ATHelpForm.ATd_Label.Visible = true;
            Program.ATHelpForm.ATd_Label.Text = "Message=";
            Program.ATHelpForm.ATd_Label.Location = new Point(354, 35);
            Program.ATHelpForm.ATg_Label.Visible = true;
            Program.ATHelpForm.ATg_Label.Location = new Point(215, 35);
            Program.ATHelpForm.ATg_Label.Text="Label=";
            Program.ATHelpForm.TextBox1.Visible = true;
            Program.ATHelpForm.TextBox1.Location = new Point(255, 33);
            Program.ATHelpForm.TextBox1.MaxLength = 99;

            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            ATCommand_Test = "AT^MCMM=?";
            Program.ATHelpSend.ATCommand_Show(address);
            ATCommand_S = "AT^MCMM=";

        }

        public void ATcarrMPTDC_Function()
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATcarrMPTDC.html";

            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATn_Label.Text = "m=";
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 1;
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            Program.ATHelpForm.Read_Button.Visible = true;
            ATCommand_Read = "AT^MPTDC?";
            ATCommand_Test = "AT^MPTDC=?";
            Program.ATHelpSend.ATCommand_Show(address);
            ATCommand_S = "AT^MPTDC=";

        }

        public void ATcarrMPTFR_Function()
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATcarrMPTFR.html";

            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATn_Label.Text = "m=";
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 1;
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            Program.ATHelpForm.Read_Button.Visible = true;
            ATCommand_Read = "AT^MPTFR?";
            ATCommand_Test = "AT^MPTFR=?";
            Program.ATHelpSend.ATCommand_Show(address);
            ATCommand_S = "AT^MPTFR=";

        }

        public void ATcarrMPTFP_Function()
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATcarrMPTFP.html";

            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATn_Label.Text = "m=";
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 1;
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            Program.ATHelpForm.Read_Button.Visible = true;
            ATCommand_Read = "AT^MPTFP?";
            ATCommand_Test = "AT^MPTFP=?";
            Program.ATHelpSend.ATCommand_Show(address);
            ATCommand_S = "AT^MPTFP=";

        }

        public void ATcarrMPTNC_Function()
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATcarrMPTNC.html";

            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATn_Label.Text = "m=";
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 1;
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            Program.ATHelpForm.Read_Button.Visible = true;
            ATCommand_Read = "AT^MPTNC?";
            ATCommand_Test = "AT^MPTNC=?";
            Program.ATHelpSend.ATCommand_Show(address);
            ATCommand_S = "AT^MPTNC=";
 
        }

        public void ATplusADJANT_Function()
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATplusADJANT.html";

            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATn_Label.Text = "n=";
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 1;
            Program.ATHelpSend.ATCommand_Show(address);
            Program.ATHelpForm.Send_Button.Visible = true;
            ATCommand_S = "AT+ADJANT:";

        }

        public void ATplusWA_Function()
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATplusCCWA.html";

            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 1;
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.ATv_Label.Visible = true;
            Program.ATHelpForm.ATvValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATvValue_NumericUpDown.Maximum = 2;
            Program.ATHelpForm.ATvValue_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.ATd_Label.Visible = true;

            Program.ATHelpForm.ATValue_ComboBox.Location = new Point(226, 31);
            Program.ATHelpForm.ATValue_ComboBox.Visible = true;
            Program.ATHelpForm.ATValue_ComboBox.Items.Clear();
            Program.ATHelpForm.ATValue_ComboBox.Items.AddRange(new object[] { "1", "2", "4" });
            Program.ATHelpForm.ATValue_ComboBox.SelectedIndex = 0;
            Program.ATHelpSend.ATCommand_Show(address);
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            ATCommand_Test = "AT+CCWA=?";
            ATCommand_S = "AT+CCWA=";


        }

        public void ATplusCDSI_Function()
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATplusCDSI.html";

            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 255;
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;
            Program.ATHelpSend.ATCommand_Show(address);
            Program.ATHelpForm.Send_Button.Visible = true;
            ATCommand_S = "AT+CDSI=";

        }

        public void ATplusCHLD_Function()
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATplusCHLD.html";

            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATValue_ComboBox.Visible = true;
            Program.ATHelpForm.ATValue_ComboBox.Items.Clear();
            Program.ATHelpForm.ATValue_ComboBox.Items.AddRange(new object[] {
            "0",
            "1",
            "1X",
            "2",
            "2X",
            "3",
            "4",
            "4*dirno",
            "5"});
            Program.ATHelpForm.ATValue_ComboBox.SelectedIndex = 0;
            Program.ATHelpSend.ATCommand_Show(address);
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            ATCommand_Test = "AT+CHLD=?";
            ATCommand_S = "AT+CHLD=";

        }

        public void ATCarrIGPS_Function()
        {
            Program.ATHelpSend.Help_Form();

            if (verType == "GSM1S0" ||
                verType == "GSM1S1" ||
                verType == "G2Ts" ||
                verType == "G1TsMA" ||
                verType == "G1Tssa" ||
                verType == "G1TsM")
            {
                address = ATcommand_Path + "\\ATcarrigps_GSM.html";
            }
            else
            {
                address = ATcommand_Path + "\\ATcarrigps.html";
            }
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 1;
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;
            Program.ATHelpSend.ATCommand_Show(address);
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Read_Button.Visible = true;
            ATCommand_Read = "AT^IGPS?";
            ATCommand_S = "AT^IGPS=";

        }

        public void ATCarrGPS_Function()
        {
            Program.ATHelpSend.Help_Form();

            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 3;
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 1;
            if (verType == "G1TsMA")
            {
                address = ATcommand_Path + "\\ATcarrGps_tsMa.html";
            }
            if (verType == "G1Tssa")
            {
                address = ATcommand_Path + "\\ATcarrGps_tssa.html";
            }
            if (verType == "G2Ts1S")
            {
                address = ATcommand_Path + "\\ATcarrGps_ts1s.html";
                Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 2;
            }
            Program.ATHelpSend.ATCommand_Show(address);
            Program.ATHelpForm.Test_Button.Visible = true;
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Read_Button.Visible = true;
            ATCommand_Test = "AT^GPS=?";
            ATCommand_Read = "AT^GPS?";
            ATCommand_S = "AT^GPS=";
        }

        private void ATMNDN_Button_Click(object sender, EventArgs e)
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATCarrMndn.html";

            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATn_Label.Text = "e=";
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 1;
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.ATvTTK_Label.Visible = true;
            Program.ATHelpForm.ATvTTK_Label.Text = "c=";
            Program.ATHelpForm.ATvTTK_Label.Location = new Point(137, 33);

            Program.ATHelpForm.ATdValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATdValue_NumericUpDown.Maximum = 65535;
            Program.ATHelpForm.ATdValue_NumericUpDown.Minimum = 1;
            Program.ATHelpForm.ATdValue_NumericUpDown.Location = new Point(161, 31);
            Program.ATHelpForm.ATdValue_NumericUpDown.Size = new Size(50, 20);

            Program.ATHelpForm.ATv_Label.Visible = true;
            Program.ATHelpForm.ATv_Label.Text = "r=";
            Program.ATHelpForm.ATv_Label.Location = new Point(215, 33);
            Program.ATHelpForm.checkBox1.Visible = true;
            Program.ATHelpForm.checkBox2.Visible = true;
            Program.ATHelpForm.checkBox3.Visible = true;

            Program.ATHelpForm.checkBox1.Location = new Point(240, 31);
            Program.ATHelpForm.checkBox1.Text = "Local Alert";
            Program.ATHelpForm.checkBox2.Location = new Point(240, 51);
            Program.ATHelpForm.checkBox2.Text = "Start Emergency Mode";
            Program.ATHelpForm.checkBox3.Location = new Point(240, 71);
            Program.ATHelpForm.checkBox3.Text = "Send Mandown Messagee";

            Program.ATHelpSend.ATCommand_Show(address);
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Read_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            ATCommand_Read = "AT^MNDN?";
            ATCommand_Test = "AT^MNDN=?";
            ATCommand_S = "AT^MNDN=";
        }

        private void ATMNDNTD_Button_Click(object sender, EventArgs e)
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATCarrMndntd.html";

            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATn_Label.Text = "n=";
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Size = new Size(57, 20);
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 65535;
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 1;
           
            Program.ATHelpSend.ATCommand_Show(address);
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Read_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            ATCommand_Read = "AT^MNDNTD?";
            ATCommand_Test = "AT^MNDNTD=?";
            ATCommand_S = "AT^MNDNTD=";
        }

        private void ATMNDNA_Button_Click(object sender, EventArgs e)
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATCarrMndna.html";

            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATn_Label.Text = "n=";
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 2;
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;

            Program.ATHelpSend.ATCommand_Show(address);
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Read_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            ATCommand_Read = "AT^MNDNA?";
            ATCommand_Test = "AT^MNDNA=?";
            ATCommand_S = "AT^MNDNA=";
        }

        public void ATplusCSDT_Function()
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\AtplusCSDT.html";

            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 1;
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;
            Program.ATHelpSend.ATCommand_Show(address);
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            Program.ATHelpForm.Read_Button.Visible = true;
            ATCommand_S = "AT+CSDT=";
            ATCommand_Read = "AT+CSDT?";
            ATCommand_Test = "AT+CSDT=?";

        }

        public void ATplusDPLCI_Function()
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATplusDPLCI.html";

            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 5;
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.ATv_Label.Visible = true;
            Program.ATHelpForm.ATvValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATvValue_NumericUpDown.Maximum = 1;
            Program.ATHelpForm.ATvValue_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.ATd_Label.Visible = true;
            Program.ATHelpForm.ATdValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATdValue_NumericUpDown.Maximum = 1;
            Program.ATHelpForm.ATdValue_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.TextBox.Visible = true;
            Program.ATHelpForm.TextBox.Location = new Point(285,31);

            Program.ATHelpSend.ATCommand_Show(address);
            Program.ATHelpForm.Send_Button.Visible = true;
            ATCommand_S = "AT+DPLCI=";

        }

        public void ATFeatures_Function()
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATplusFeatures.html";

            Program.ATHelpSend.ATCommand_Show(address);
            Program.ATHelpForm.Send_Button.Visible = true;
            ATCommand_S = "AT+FEATURES?";
        }

        public void AtplusFWVER_Function()
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATplusFWVER.html";

            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum =3;
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;

            Program.ATHelpSend.ATCommand_Show(address);
            Program.ATHelpForm.Send_Button.Visible = true;
            ATCommand_S = "AT+FWVER=";

        }

        public void ATplusKey_Function()
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATplusKEY.html";

            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum =1;
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;
            Program.ATHelpSend.ATCommand_Show(address);
            Program.ATHelpForm.Send_Button.Visible = true;
            ATCommand_S = "AT+KEY=";

        }

        public void ATplusPCDA_Function()
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATplusPCDA.html";

            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATn_Label.Text = "n=";
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 1;
            Program.ATHelpSend.ATCommand_Show(address);
            Program.ATHelpForm.Send_Button.Visible = true;
            ATCommand_S = "AT+PCDA:";
        }

        public void ATplusWantsplusAntst_Function()
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATplusWANTSTplusANTST.html";

            Program.ATHelpSend.ATCommand_Show(address);
        }

        private void ATIPS_Button_Click(object sender, EventArgs e)
        {
            Program.ATHelpSend.Help_Form();
            if (modemType == "9603_3G")
            {
                address = ATcommand_Path + "\\ATcarrIPS_9603_3G.html";
            }
            else
            {
                address = ATcommand_Path + "\\ATcarrIPS.html";
            }
                Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 1;
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;
            Program.ATHelpSend.ATCommand_Show(address);
            Program.ATHelpForm.Test_Button.Visible = true;
            Program.ATHelpForm.Read_Button.Visible = true;
            Program.ATHelpForm.Send_Button.Visible = true;
            ATCommand_S = "AT^IPS=";
            ATCommand_Read = "AT^IPS?";
            ATCommand_Test = "AT^IPS=?";

        }

        public void ATplusXCSI_Function()
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATplusXCSI.html";

            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 16;
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.ATv_Label.Visible = true;
            Program.ATHelpForm.ATvValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATvValue_NumericUpDown.Maximum = 15;
            Program.ATHelpForm.ATvValue_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.ATd_Label.Visible = true;
            Program.ATHelpForm.ATdValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATdValue_NumericUpDown.Maximum = 5;
            Program.ATHelpForm.ATdValue_NumericUpDown.Minimum = 0;
            Program.ATHelpSend.ATCommand_Show(address);
            Program.ATHelpForm.Send_Button.Visible = true;
            ATCommand_S = "AT+XCSI=";
        }

    }
}
