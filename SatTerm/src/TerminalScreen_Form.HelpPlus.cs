using System;
using System.Drawing;
using System.Windows.Forms;

namespace SatTerm
{
    /// <summary>
    /// Help set-ups of the AT+, GPS, SBD and SMS commands. Each one prepares the shared help window
    /// the same way as the set-ups beside it: the page, the inputs with their limits and the
    /// command strings.
    /// </summary>
    public partial class TerminalScreen_Form : Form
    {
        public void ATCARB_Function()   //AT+CAR's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATpluscar.html";
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Read_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 1;

            Program.ATHelpSend.ATCommand_Show(address);

            ATCommand_Test = "AT+CAR=?";
            ATCommand_Read = "AT+CAR?";
            ATCommand_S = "AT+CAR=";
        }

        public void ATCBCB_Function()   //AT+CBC's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATpluscbc.html";
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;

            Program.ATHelpSend.ATCommand_Show(address);

            ATCommand_Test = "AT+CBC=?";
            ATCommand_S = "AT+CBC";
        }

        public void ATCBSTB_Function()   //AT+CBST's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATpluscbst.html";
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Read_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATn_Label.Text = "speed=";
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 71;
            Program.ATHelpForm.ATv_Label.Visible = true;
            Program.ATHelpForm.ATv_Label.Text = "name=";
            Program.ATHelpForm.ATvValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATvValue_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.ATvValue_NumericUpDown.Maximum = 0;
            Program.ATHelpForm.ATd_Label.Visible = true;
            Program.ATHelpForm.ATd_Label.Text = "ce=";
            Program.ATHelpForm.ATdValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATdValue_NumericUpDown.Minimum = 1;
            Program.ATHelpForm.ATdValue_NumericUpDown.Maximum = 1;

            Program.ATHelpSend.ATCommand_Show(address);

            // Name 0 (asynchronous) and connection element 1 (non-transparent) are the only choices.
            ATCommand_Test = "AT+CBST=?";
            ATCommand_Read = "AT+CBST?";
            ATCommand_S = "AT+CBST=";
        }

        public void ATCCFCB_Function()   //AT+CCFC's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATplusccfc.html";
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATn_Label.Text = "reason=";
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 5;
            Program.ATHelpForm.ATv_Label.Location = new Point(137, 33);
            Program.ATHelpForm.ATv_Label.Visible = true;
            Program.ATHelpForm.ATv_Label.Text = "mode=";
            Program.ATHelpForm.ATvValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATvValue_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.ATvValue_NumericUpDown.Maximum = 4;
            Program.ATHelpForm.ATd_Label.Location = new Point(35, 59);
            Program.ATHelpForm.ATd_Label.Visible = true;
            Program.ATHelpForm.ATd_Label.Text = "number=";
            Program.ATHelpForm.TextBox1.Visible = true;
            Program.ATHelpForm.TextBox1.Location = new Point(88, 57);
            Program.ATHelpForm.TextBox1.ReadOnly = false;

            Program.ATHelpSend.ATCommand_Show(address);

            ATCommand_Test = "AT+CCFC=?";
            ATCommand_S = "AT+CCFC=";
        }

        public void ATCCLKB_Function()   //AT+CCLK's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATpluscclk.html";
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Read_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATn_Label.Text = "time=";
            Program.ATHelpForm.TextBox.Visible = true;
            Program.ATHelpForm.TextBox.Location = new Point(88, 31);
            Program.ATHelpForm.TextBox.ReadOnly = false;
            Program.ATHelpForm.TextBox.MaxLength = 20;

            Program.ATHelpSend.ATCommand_Show(address);

            // The time is typed as "yy/MM/dd,hh:mm:ss".
            ATCommand_Test = "AT+CCLK=?";
            ATCommand_Read = "AT+CCLK?";
            ATCommand_S = "AT+CCLK=";
        }

        public void ATCEERB_Function()   //AT+CEER's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATplusceer.html";
            Program.ATHelpForm.Send_Button.Visible = true;

            Program.ATHelpSend.ATCommand_Show(address);

            ATCommand_S = "AT+CEER";
        }

        public void ATCHUPB_Function()   //AT+CHUP's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATpluschup.html";
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;

            Program.ATHelpSend.ATCommand_Show(address);

            ATCommand_Test = "AT+CHUP=?";
            ATCommand_S = "AT+CHUP";
        }

        public void ATCIERB_Function()   //AT+CIER's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATpluscier.html";
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Read_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATn_Label.Text = "mode=";
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 1;
            Program.ATHelpForm.ATv_Label.Visible = true;
            Program.ATHelpForm.ATv_Label.Text = "sig=";
            Program.ATHelpForm.ATvValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATvValue_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.ATvValue_NumericUpDown.Maximum = 1;
            Program.ATHelpForm.ATd_Label.Visible = true;
            Program.ATHelpForm.ATd_Label.Text = "svc=";
            Program.ATHelpForm.ATdValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATdValue_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.ATdValue_NumericUpDown.Maximum = 1;
            Program.ATHelpForm.ATg_Label.Visible = true;
            Program.ATHelpForm.ATg_Label.Text = "ant=";
            Program.ATHelpForm.ATgValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATgValue_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.ATgValue_NumericUpDown.Maximum = 1;

            Program.ATHelpSend.ATCommand_Show(address);

            ATCommand_Test = "AT+CIER=?";
            ATCommand_Read = "AT+CIER?";
            ATCommand_S = "AT+CIER=";
        }

        public void ATCLCCB_Function()   //AT+CLCC's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATplusclcc.html";
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;

            Program.ATHelpSend.ATCommand_Show(address);

            ATCommand_Test = "AT+CLCC=?";
            ATCommand_S = "AT+CLCC";
        }

        public void ATCLCKB_Function()   //AT+CLCK's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATplusclck.html";
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATn_Label.Text = "fac=";
            Program.ATHelpForm.ATValue_ComboBox.Visible = true;
            Program.ATHelpForm.ATValue_ComboBox.Items.Clear();
            Program.ATHelpForm.ATValue_ComboBox.Items.AddRange(new object[] { "\"AO\"", "\"OI\"", "\"AI\"", "\"IR\"", "\"AB\"", "\"AG\"", "\"AC\"", "\"SC\"", "\"PS\"" });
            Program.ATHelpForm.ATValue_ComboBox.SelectedIndex = 0;
            Program.ATHelpForm.ATv_Label.Location = new Point(165, 33);
            Program.ATHelpForm.ATvValue_NumericUpDown.Location = new Point(200, 31);
            Program.ATHelpForm.ATv_Label.Visible = true;
            Program.ATHelpForm.ATv_Label.Text = "mode=";
            Program.ATHelpForm.ATvValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATvValue_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.ATvValue_NumericUpDown.Maximum = 2;
            Program.ATHelpForm.Password_label.Visible = true;
            Program.ATHelpForm.Password_label.Location = new Point(250, 33);
            Program.ATHelpForm.Password_TextBox.Visible = true;
            Program.ATHelpForm.Password_TextBox.Location = new Point(290, 31);

            Program.ATHelpSend.ATCommand_Show(address);

            ATCommand_Test = "AT+CLCK=?";
            ATCommand_S = "AT+CLCK=";
        }

        public void ATCLVLB_Function()   //AT+CLVL's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATplusclvl.html";
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Read_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATn_Label.Text = "level=";
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 7;

            Program.ATHelpSend.ATCommand_Show(address);

            ATCommand_Test = "AT+CLVL=?";
            ATCommand_Read = "AT+CLVL?";
            ATCommand_S = "AT+CLVL=";
        }

        public void ATCNUMB_Function()   //AT+CNUM's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATpluscnum.html";
            Program.ATHelpForm.Send_Button.Visible = true;

            Program.ATHelpSend.ATCommand_Show(address);

            ATCommand_S = "AT+CNUM";
        }

        public void ATCOPSB_Function()   //AT+COPS's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATpluscops.html";
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Read_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATn_Label.Text = "mode=";
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 3;

            Program.ATHelpSend.ATCommand_Show(address);

            ATCommand_Test = "AT+COPS=?";
            ATCommand_Read = "AT+COPS?";
            ATCommand_S = "AT+COPS=";
        }

        public void ATCPASB_Function()   //AT+CPAS's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATpluscpas.html";
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;

            Program.ATHelpSend.ATCommand_Show(address);

            ATCommand_Test = "AT+CPAS=?";
            ATCommand_S = "AT+CPAS";
        }

        public void ATCPBFB_Function()   //AT+CPBF's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATpluscpbf.html";
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATn_Label.Text = "text=";
            Program.ATHelpForm.TextBox.Visible = true;
            Program.ATHelpForm.TextBox.Location = new Point(88, 31);
            Program.ATHelpForm.TextBox.ReadOnly = false;
            Program.ATHelpForm.TextBox.MaxLength = 20;

            Program.ATHelpSend.ATCommand_Show(address);

            // The search text goes in quotes, as the modem expects a string.
            ATCommand_Test = "AT+CPBF=?";
            ATCommand_S = "AT+CPBF=";
        }

        public void ATCPBRB_Function()   //AT+CPBR's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATpluscpbr.html";
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATn_Label.Text = "first=";
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 1;
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 250;
            Program.ATHelpForm.ATv_Label.Visible = true;
            Program.ATHelpForm.ATv_Label.Text = "last=";
            Program.ATHelpForm.ATvValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATvValue_NumericUpDown.Minimum = 1;
            Program.ATHelpForm.ATvValue_NumericUpDown.Maximum = 250;

            Program.ATHelpSend.ATCommand_Show(address);

            ATCommand_Test = "AT+CPBR=?";
            ATCommand_S = "AT+CPBR=";
        }

        public void ATCPBSB_Function()   //AT+CPBS's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATpluscpbs.html";
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Read_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATn_Label.Text = "storage=";
            Program.ATHelpForm.ATValue_ComboBox.Visible = true;
            Program.ATHelpForm.ATValue_ComboBox.Items.Clear();
            Program.ATHelpForm.ATValue_ComboBox.Items.AddRange(new object[] { "\"SM\"", "\"FD\"", "\"LD\"", "\"MC\"", "\"RC\"", "\"EN\"" });
            Program.ATHelpForm.ATValue_ComboBox.SelectedIndex = 0;

            Program.ATHelpSend.ATCommand_Show(address);

            ATCommand_Test = "AT+CPBS=?";
            ATCommand_Read = "AT+CPBS?";
            ATCommand_S = "AT+CPBS=";
        }

        public void ATCPBWB_Function()   //AT+CPBW's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATpluscpbw.html";
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATn_Label.Text = "index=";
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 1;
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 250;
            Program.ATHelpForm.ATv_Label.Visible = true;
            Program.ATHelpForm.ATv_Label.Text = "number=";
            Program.ATHelpForm.ATv_Label.Location = new Point(137, 33);
            Program.ATHelpForm.TextBox.Visible = true;
            Program.ATHelpForm.TextBox.Location = new Point(185, 31);
            Program.ATHelpForm.TextBox.ReadOnly = false;
            Program.ATHelpForm.ATd_Label.Location = new Point(45, 59);
            Program.ATHelpForm.ATd_Label.Visible = true;
            Program.ATHelpForm.ATd_Label.Text = "text=";
            Program.ATHelpForm.TextBox1.Visible = true;
            Program.ATHelpForm.TextBox1.Location = new Point(88, 57);
            Program.ATHelpForm.TextBox1.ReadOnly = false;

            Program.ATHelpSend.ATCommand_Show(address);

            ATCommand_Test = "AT+CPBW=?";
            ATCommand_S = "AT+CPBW=";
        }

        public void ATCPINB_Function()   //AT+CPIN's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATpluscpin.html";
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Read_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATn_Label.Text = "pin";
            Program.ATHelpForm.Old_TextBox.Visible = true;
            Program.ATHelpForm.Old_TextBox.MaxLength = 8;
            Program.ATHelpForm.Old_TextBox.Location = new Point(88, 31);

            Program.ATHelpSend.ATCommand_Show(address);

            ATCommand_Test = "AT+CPIN=?";
            ATCommand_Read = "AT+CPIN?";
            ATCommand_S = "AT+CPIN=";
        }

        public void ATCPWDB_Function()   //AT+CPWD's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATpluscpwd.html";
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATn_Label.Text = "fac=";
            Program.ATHelpForm.ATValue_ComboBox.Visible = true;
            Program.ATHelpForm.ATValue_ComboBox.Items.Clear();
            Program.ATHelpForm.ATValue_ComboBox.Items.AddRange(new object[] { "\"SC\"", "\"P2\"", "\"AB\"", "\"AC\"", "\"AG\"", "\"AI\"", "\"AO\"", "\"IR\"", "\"OI\"" });
            Program.ATHelpForm.ATValue_ComboBox.SelectedIndex = 0;
            Program.ATHelpForm.ATv_Label.Visible = true;
            Program.ATHelpForm.ATv_Label.Text = "old=";
            Program.ATHelpForm.ATv_Label.Location = new Point(160, 33);
            Program.ATHelpForm.Old_TextBox.Visible = true;
            Program.ATHelpForm.Old_TextBox.MaxLength = 8;
            Program.ATHelpForm.Old_TextBox.Location = new Point(190, 31);
            Program.ATHelpForm.ATd_Label.Visible = true;
            Program.ATHelpForm.ATd_Label.Text = "new=";
            Program.ATHelpForm.ATd_Label.Location = new Point(260, 33);
            Program.ATHelpForm.New_TextBox.Visible = true;
            Program.ATHelpForm.New_TextBox.MaxLength = 8;
            Program.ATHelpForm.New_TextBox.Location = new Point(290, 31);

            Program.ATHelpSend.ATCommand_Show(address);

            ATCommand_Test = "AT+CPWD=?";
            ATCommand_S = "AT+CPWD=";
        }

        public void ATCRB_Function()   //AT+CR's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATpluscr.html";
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Read_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 1;

            Program.ATHelpSend.ATCommand_Show(address);

            ATCommand_Test = "AT+CR=?";
            ATCommand_Read = "AT+CR?";
            ATCommand_S = "AT+CR=";
        }

        public void ATCRCB_Function()   //AT+CRC's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATpluscrc.html";
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Read_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 1;

            Program.ATHelpSend.ATCommand_Show(address);

            ATCommand_Test = "AT+CRC=?";
            ATCommand_Read = "AT+CRC?";
            ATCommand_S = "AT+CRC=";
        }

        public void ATCREGB_Function()   //AT+CREG's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATpluscreg.html";
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Read_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 2;

            Program.ATHelpSend.ATCommand_Show(address);

            ATCommand_Test = "AT+CREG=?";
            ATCommand_Read = "AT+CREG?";
            ATCommand_S = "AT+CREG=";
        }

        public void ATCRISB_Function()   //AT+CRIS's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATpluscris.html";
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;

            Program.ATHelpSend.ATCommand_Show(address);

            ATCommand_Test = "AT+CRIS=?";
            ATCommand_S = "AT+CRIS";
        }

        public void ATCSQB_Function()   //AT+CSQ's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATpluscsq.html";
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;

            Program.ATHelpSend.ATCommand_Show(address);

            ATCommand_Test = "AT+CSQ=?";
            ATCommand_S = "AT+CSQ";
        }

        public void ATCSTAB_Function()   //AT+CSTA's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATpluscsta.html";
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Read_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATValue_ComboBox.Visible = true;
            Program.ATHelpForm.ATValue_ComboBox.Items.Clear();
            Program.ATHelpForm.ATValue_ComboBox.Items.AddRange(new object[] { "129", "145" });
            Program.ATHelpForm.ATValue_ComboBox.SelectedIndex = 0;

            Program.ATHelpSend.ATCommand_Show(address);

            // The same two address types as AT+CSCA: 129 national, 145 international.
            ATCommand_Test = "AT+CSTA=?";
            ATCommand_Read = "AT+CSTA?";
            ATCommand_S = "AT+CSTA=";
        }

        public void ATCULKB_Function()   //AT+CULK's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATplusculk.html";
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Read_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATn_Label.Text = "key=";
            Program.ATHelpForm.TextBox.Visible = true;
            Program.ATHelpForm.TextBox.Location = new Point(88, 31);
            Program.ATHelpForm.TextBox.ReadOnly = false;
            Program.ATHelpForm.TextBox.MaxLength = 16;

            Program.ATHelpSend.ATCommand_Show(address);

            ATCommand_Test = "AT+CULK=?";
            ATCommand_Read = "AT+CULK?";
            ATCommand_S = "AT+CULK=";
        }

        public void ATCVHUB_Function()   //AT+CVHU's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATpluscvhu.html";
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Read_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 2;

            Program.ATHelpSend.ATCommand_Show(address);

            ATCommand_Test = "AT+CVHU=?";
            ATCommand_Read = "AT+CVHU?";
            ATCommand_S = "AT+CVHU=";
        }

        public void ATCVMIB_Function()   //AT+CVMI's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATpluscvmi.html";
            Program.ATHelpForm.Send_Button.Visible = true;

            Program.ATHelpSend.ATCommand_Show(address);

            ATCommand_S = "AT+CVMI";
        }

        public void ATDRB_Function()   //AT+DR's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATplusdr.html";
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Read_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 1;

            Program.ATHelpSend.ATCommand_Show(address);

            ATCommand_Test = "AT+DR=?";
            ATCommand_Read = "AT+DR?";
            ATCommand_S = "AT+DR=";
        }

        public void ATDSB_Function()   //AT+DS's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATplusds.html";
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Read_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATn_Label.Text = "dir=";
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 3;
            Program.ATHelpForm.ATv_Label.Visible = true;
            Program.ATHelpForm.ATv_Label.Text = "neg=";
            Program.ATHelpForm.ATvValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATvValue_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.ATvValue_NumericUpDown.Maximum = 1;
            Program.ATHelpForm.ATd_Label.Visible = true;
            Program.ATHelpForm.ATd_Label.Text = "P1=";
            Program.ATHelpForm.ATdValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATdValue_NumericUpDown.Minimum = 512;
            Program.ATHelpForm.ATdValue_NumericUpDown.Maximum = 65535;
            Program.ATHelpForm.ATdValue_NumericUpDown.Size = new Size(52, 20);
            Program.ATHelpForm.ATg_Label.Location = new Point(297, 33);
            Program.ATHelpForm.ATgValue_NumericUpDown.Location = new Point(320, 31);
            Program.ATHelpForm.ATg_Label.Visible = true;
            Program.ATHelpForm.ATg_Label.Text = "P2=";
            Program.ATHelpForm.ATgValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATgValue_NumericUpDown.Minimum = 6;
            Program.ATHelpForm.ATgValue_NumericUpDown.Maximum = 250;

            Program.ATHelpSend.ATCommand_Show(address);

            ATCommand_Test = "AT+DS=?";
            ATCommand_Read = "AT+DS?";
            ATCommand_S = "AT+DS=";
        }

        public void ATPAB_Function()   //AT+PA's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATpluspa.html";
            Program.ATHelpForm.Send_Button.Visible = true;

            Program.ATHelpSend.ATCommand_Show(address);

            ATCommand_S = "AT+PA";
        }

        public void ATPDB_Function()   //AT+PD's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATpluspd.html";
            Program.ATHelpForm.Send_Button.Visible = true;

            Program.ATHelpSend.ATCommand_Show(address);

            ATCommand_S = "AT+PD";
        }

        public void ATPLB_Function()   //AT+PL's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATpluspl.html";
            Program.ATHelpForm.Send_Button.Visible = true;

            Program.ATHelpSend.ATCommand_Show(address);

            ATCommand_S = "AT+PL";
        }

        public void ATPLOCB_Function()   //AT+PLOC's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATplusploc.html";
            Program.ATHelpForm.Send_Button.Visible = true;

            Program.ATHelpSend.ATCommand_Show(address);

            ATCommand_S = "AT+PLOC";
        }

        public void ATPMB_Function()   //AT+PM's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATpluspm.html";
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Read_Button.Visible = true;
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATn_Label.Text = "s=";
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 1;
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 60;

            Program.ATHelpSend.ATCommand_Show(address);

            // The NMEA messages repeat every s seconds.
            ATCommand_Read = "AT+PM?";
            ATCommand_S = "AT+PM=";
        }

        public void ATPNAVB_Function()   //AT+PNAV's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATpluspnav.html";
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Read_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 2;

            Program.ATHelpSend.ATCommand_Show(address);

            ATCommand_Test = "AT+PNAV=?";
            ATCommand_Read = "AT+PNAV?";
            ATCommand_S = "AT+PNAV=";
        }

        public void ATPPB_Function()   //AT+PP's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATpluspp.html";
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Read_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 1;

            Program.ATHelpSend.ATCommand_Show(address);

            ATCommand_Test = "AT+PP=?";
            ATCommand_Read = "AT+PP?";
            ATCommand_S = "AT+PP=";
        }

        public void ATPSIXB_Function()   //AT+PSIX's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATpluspsix.html";
            Program.ATHelpForm.Send_Button.Visible = true;

            Program.ATHelpSend.ATCommand_Show(address);

            ATCommand_S = "AT+PSIX";
        }

        public void ATPSREGB_Function()   //AT+PSREG's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATpluspsreg.html";
            Program.ATHelpForm.Send_Button.Visible = true;

            Program.ATHelpSend.ATCommand_Show(address);

            ATCommand_S = "AT+PSREG";
        }

        public void ATPTB_Function()   //AT+PT's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATpluspt.html";
            Program.ATHelpForm.Send_Button.Visible = true;

            Program.ATHelpSend.ATCommand_Show(address);

            ATCommand_S = "AT+PT";
        }

        public void ATPVB_Function()   //AT+PV's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATpluspv.html";
            Program.ATHelpForm.Send_Button.Visible = true;

            Program.ATHelpSend.ATCommand_Show(address);

            ATCommand_S = "AT+PV";
        }

        public void ATPVLEB_Function()   //AT+PVEL's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATpluspvel.html";
            Program.ATHelpForm.Send_Button.Visible = true;

            Program.ATHelpSend.ATCommand_Show(address);

            ATCommand_S = "AT+PVEL";
        }

        public void ATplusPR_Function()   //AT+PR's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATpluspr.html";
            Program.ATHelpForm.Send_Button.Visible = true;

            Program.ATHelpSend.ATCommand_Show(address);

            // No menu entry reaches this one; it keeps the plain form.
            ATCommand_S = "AT+PR";
        }

        public void ATSBDAREG_Function()   //AT+SBDAREG's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATplussbdareg.html";
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Read_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATn_Label.Text = "mode=";
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 2;

            Program.ATHelpSend.ATCommand_Show(address);

            ATCommand_Test = "AT+SBDAREG=?";
            ATCommand_Read = "AT+SBDAREG?";
            ATCommand_S = "AT+SBDAREG=";
        }

        public void ATSBDDETB_Function()   //AT+SBDDET's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATplussbddet.html";
            Program.ATHelpForm.Send_Button.Visible = true;

            Program.ATHelpSend.ATCommand_Show(address);

            ATCommand_S = "AT+SBDDET";
        }

        public void ATSBDDSCB_Function()   //AT+SBDDSC's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATplussbddsc.html";
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Read_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 1;

            Program.ATHelpSend.ATCommand_Show(address);

            ATCommand_Test = "AT+SBDDSC=?";
            ATCommand_Read = "AT+SBDDSC?";
            ATCommand_S = "AT+SBDDSC=";
        }

        public void ATSBDIB_Function()   //AT+SBDI's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATplussbdi.html";
            Program.ATHelpForm.Send_Button.Visible = true;

            Program.ATHelpSend.ATCommand_Show(address);

            ATCommand_S = "AT+SBDI";
        }

        public void ATSBDIXB_Function()   //AT+SBDIX's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATplussbdix.html";
            Program.ATHelpForm.Send_Button.Visible = true;

            Program.ATHelpSend.ATCommand_Show(address);

            ATCommand_S = "AT+SBDIX";
        }

        public void ATSBDMTAB_Function()   //AT+SBDMTA's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATplussbdmta.html";
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Read_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 1;

            Program.ATHelpSend.ATCommand_Show(address);

            ATCommand_Test = "AT+SBDMTA=?";
            ATCommand_Read = "AT+SBDMTA?";
            ATCommand_S = "AT+SBDMTA=";
        }

        public void ATSBDRB_Function()   //AT+SBDRB's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATplussbdrb.html";
            Program.ATHelpForm.Send_Button.Visible = true;

            Program.ATHelpSend.ATCommand_Show(address);

            // No menu entry reaches this one; the menu uses ATSBDRBB_Function for the same command.
            ATCommand_S = "AT+SBDRB";
        }

        public void ATSBDREG_Function()   //AT+SBDREG's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATplussbdreg.html";
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Read_Button.Visible = true;

            Program.ATHelpSend.ATCommand_Show(address);

            ATCommand_Read = "AT+SBDREG?";
            ATCommand_S = "AT+SBDREG";
        }

        public void ATSBDRTB_Function()   //AT+SBDRT's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATplussbdrt.html";
            Program.ATHelpForm.Send_Button.Visible = true;

            Program.ATHelpSend.ATCommand_Show(address);

            ATCommand_S = "AT+SBDRT";
        }

        public void ATSBDSXB_Function()   //AT+SBDSX's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATplussbdsx.html";
            Program.ATHelpForm.Send_Button.Visible = true;

            Program.ATHelpSend.ATCommand_Show(address);

            ATCommand_S = "AT+SBDSX";
        }

        public void ATSBDTCB_Function()   //AT+SBDTC's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATplussbdtc.html";
            Program.ATHelpForm.Send_Button.Visible = true;

            Program.ATHelpSend.ATCommand_Show(address);

            ATCommand_S = "AT+SBDTC";
        }

        public void ATCMGDB_Function()   //AT+CMGD's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATpluscmgd.html";
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 1000;

            Program.ATHelpSend.ATCommand_Show(address);

            // Same index range as AT+CMGR.
            ATCommand_Test = "AT+CMGD=?";
            ATCommand_S = "AT+CMGD=";
        }

        public void ATCMGFB_Function()   //AT+CMGF's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATpluscmgf.html";
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Read_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 1;

            Program.ATHelpSend.ATCommand_Show(address);

            ATCommand_Test = "AT+CMGF=?";
            ATCommand_Read = "AT+CMGF?";
            ATCommand_S = "AT+CMGF=";
        }

        public void ATCMGSB_Function()   //AT+CMGS's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATpluscmgs.html";
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATn_Label.Text = "da=";
            Program.ATHelpForm.TextBox.Visible = true;
            Program.ATHelpForm.TextBox.Location = new Point(88, 31);
            Program.ATHelpForm.TextBox.ReadOnly = false;
            Program.ATHelpForm.TextBox.MaxLength = 20;

            Program.ATHelpSend.ATCommand_Show(address);

            // The modem then prompts for the text in the terminal, ended with Ctrl+Z.
            ATCommand_Test = "AT+CMGS=?";
            ATCommand_S = "AT+CMGS=";
        }

        public void ATCMGWB_Function()   //AT+CMGW's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATpluscmgw.html";
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATn_Label.Text = "da=";
            Program.ATHelpForm.TextBox.Visible = true;
            Program.ATHelpForm.TextBox.Location = new Point(88, 31);
            Program.ATHelpForm.TextBox.ReadOnly = false;
            Program.ATHelpForm.TextBox.MaxLength = 20;

            Program.ATHelpSend.ATCommand_Show(address);

            ATCommand_Test = "AT+CMGW=?";
            ATCommand_S = "AT+CMGW=";
        }

        public void ATCNMIB_Function()   //AT+CNMI's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATpluscnmi.html";
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Read_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATn_Label.Text = "mode=";
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 2;
            Program.ATHelpForm.ATv_Label.Visible = true;
            Program.ATHelpForm.ATv_Label.Text = "mt=";
            Program.ATHelpForm.ATvValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATvValue_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.ATvValue_NumericUpDown.Maximum = 3;
            Program.ATHelpForm.ATd_Label.Visible = true;
            Program.ATHelpForm.ATd_Label.Text = "bm=";
            Program.ATHelpForm.ATdValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATdValue_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.ATdValue_NumericUpDown.Maximum = 0;
            Program.ATHelpForm.ATg_Label.Visible = true;
            Program.ATHelpForm.ATg_Label.Text = "ds=";
            Program.ATHelpForm.ATgValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATgValue_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.ATgValue_NumericUpDown.Maximum = 2;

            Program.ATHelpSend.ATCommand_Show(address);

            ATCommand_Test = "AT+CNMI=?";
            ATCommand_Read = "AT+CNMI?";
            ATCommand_S = "AT+CNMI=";
        }

        public void ATCPMSB_Function()   //AT+CPMS's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATpluscpms.html";
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Read_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATn_Label.Text = "mem=";
            Program.ATHelpForm.ATValue_ComboBox.Visible = true;
            Program.ATHelpForm.ATValue_ComboBox.Items.Clear();
            Program.ATHelpForm.ATValue_ComboBox.Items.AddRange(new object[] { "\"SM\"", "\"ME\"" });
            Program.ATHelpForm.ATValue_ComboBox.SelectedIndex = 0;

            Program.ATHelpSend.ATCommand_Show(address);

            ATCommand_Test = "AT+CPMS=?";
            ATCommand_Read = "AT+CPMS?";
            ATCommand_S = "AT+CPMS=";
        }

        public void ATCSCSB_Function()   //AT+CSCS's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATpluscscs.html";
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Read_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATn_Label.Text = "chset=";
            Program.ATHelpForm.ATValue_ComboBox.Visible = true;
            Program.ATHelpForm.ATValue_ComboBox.Items.Clear();
            Program.ATHelpForm.ATValue_ComboBox.Items.AddRange(new object[] { "\"IRA\"", "\"GSM\"", "\"HEX\"", "\"UCS2\"" });
            Program.ATHelpForm.ATValue_ComboBox.SelectedIndex = 0;

            Program.ATHelpSend.ATCommand_Show(address);

            ATCommand_Test = "AT+CSCS=?";
            ATCommand_Read = "AT+CSCS?";
            ATCommand_S = "AT+CSCS=";
        }

        public void ATCSMSB_Function()   //AT+CSMS's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATpluscsms.html";
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Read_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 1;

            Program.ATHelpSend.ATCommand_Show(address);

            ATCommand_Test = "AT+CSMS=?";
            ATCommand_Read = "AT+CSMS?";
            ATCommand_S = "AT+CSMS=";
        }
    }
}
