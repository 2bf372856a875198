using System.Drawing;
using System.Windows.Forms;

namespace SatTerm
{
    partial class TerminalScreen_Form
    {
        private void ATCHUPB_Click(object sender, System.EventArgs e)
        {
            ATCHUPB_Function();
        }



        private void ATCLCCB_Click(object sender, System.EventArgs e)
        {          
            ATCLCCB_Function();
        }

       

        private void ATCPBFB_Click(object sender, System.EventArgs e)
        {
            ATCPBFB_Function();
        }





        private void ATCPINB_Click(object sender, System.EventArgs e)
        {          
            ATCPINB_Function();
        }

       




        private void ATCRCB_Click(object sender, System.EventArgs e)
        {
            ATCRCB_Function();
        }



        

        private void ATCSTAB_Click(object sender, System.EventArgs e)
        {
            ATCSTAB_Function();
        }

        private void ATDRB_Click(object sender, System.EventArgs e)
        {
            ATDRB_Function();
        }

        private void ATDNB_Click(object sender, System.EventArgs e)
        {
            ATDNB_Function();
        }

        private void ATampSN_Click(object sender, System.EventArgs e)
        {
            ATampSN_Function();
        }

        private void atAstrF_Button_Click(object sender, System.EventArgs e)
        {
            atAstrF_Button_Function();
        }

        private void atAstrTP_Button_Click(object sender, System.EventArgs e)
        {
            atAstrTP_Button_Function();
        }

        private void ATERFB_Click(object sender, System.EventArgs e)
        {
            ATERFB_Function();
        }

        private void ATcarrTRF_Button_Click(object sender, System.EventArgs e)
        {
            ATTRFB_Function();
        }

        private void ATKEB_Click(object sender, System.EventArgs e)
        {
            ATKEB_Function();
        }

        private void ATUPB_Click(object sender, System.EventArgs e)
        {
            ATUPB_Function();
        }


        private void ATSSRB_Click(object sender, System.EventArgs e)
        {
            ATSSRB_Function();
        }

        private void ATCBCB_Click(object sender, System.EventArgs e)
        {
            ATCBCB_Function();
        }

        private void ATCGMIB_Click(object sender, System.EventArgs e)
        {
            ATCGMIB_Function();
        }

        private void ATCLCKB_Click(object sender, System.EventArgs e)
        {
            ATCLCKB_Function();
        }

        private void ATCPBRB_Click(object sender, System.EventArgs e)
        {
            ATCPBRB_Function();
        }

        private void ATCPMSB_Click(object sender, System.EventArgs e)
        {
            ATCPMSB_Function();
        }

        private void ATCRISB_Click(object sender, System.EventArgs e)
        {
            ATCRISB_Function();
        }

        private void ATCULKB_Click(object sender, System.EventArgs e)
        {
            ATCULKB_Function();
        }

        private void ATDSB_Click(object sender, System.EventArgs e)
        {
            ATDSB_Function();
        }

        private void ATKNB_Click(object sender, System.EventArgs e)
        {
            ATKNB_Function();
        }
        
        private void ATVB_Click(object sender, System.EventArgs e)
        {
            ATVB_Function();
        }

        private void atAstrPn_Button_Click(object sender, System.EventArgs e)
        {
            atAstrPn_Button_Function();
        }

        private void atAstrW_Button_Click(object sender, System.EventArgs e)
        {
            atAstrW_Button_Function();
        }

        private void NmeaPanav06_Button_Click(object sender, System.EventArgs e)
        {
            Program.ATHelpSend.Help_Form();
            address = ATcommand_Path + @"\ATcarrThreshold.html";
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Read_Button.Visible = true;
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 1;
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;
            Program.ATHelpSend.ATCommand_Show(address);
            ATCommand_Read = "$PANAV,06,,,,,,,,,,,,,,,,*62";
            ATCommand_S = "$PANAV,06,";
        }

        private void NmeaPanav07_Button_Click(object sender, System.EventArgs e)
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + @"\ATcarrThreshold.html";
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Read_Button.Visible = true;
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 1;
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;
            Program.ATHelpSend.ATCommand_Show(address);
            ATCommand_Read = "$PANAV,07,,,,,,,,,,,*4F";
            ATCommand_S = "$PANAV,07,";
        }

        private void NmeaPanav08_Button_Click(object sender, System.EventArgs e)
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + @"\ATcarrThreshold.html";
            Program.ATHelpForm.Send_Button.Visible = true;
            // $PANAV,08 has no read form, so Read stays hidden.
            Program.ATHelpForm.Read_Button.Visible = false;
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 1;
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;
            Program.ATHelpSend.ATCommand_Show(address);
            ATCommand_S = "$PANAV,08,";
        }

        private void NmeaPanav09_Button_Click(object sender, System.EventArgs e)
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + @"\ATcarrThreshold.html";
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Read_Button.Visible = true;
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 1;
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;
            Program.ATHelpSend.ATCommand_Show(address);
            ATCommand_Read = "$PANAV,09,,,,,,,,,*41";
            ATCommand_S = "$PANAV,09,";
        }

        private void NmeaPanav10_Button_Click(object sender, System.EventArgs e)
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + @"\ATcarrThreshold.html";
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Read_Button.Visible = true;
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 1;
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;
            Program.ATHelpSend.ATCommand_Show(address);
            ATCommand_Read = "$PANAV,10,,,,,,*65";
            ATCommand_S = "$PANAV,10,";
        }

        private void ATTHRESHOLD_Button_Click(object sender, System.EventArgs e)
        {
            Program.ATHelpSend.Help_Form();
            address = ATcommand_Path + @"\ATcarrThreshold.html";
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Read_Button.Visible = true;
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATn_Label.Text = "source=";
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 1;
            Program.ATHelpForm.ATValue_NumericUpDown.Location = new Point(113, 31);
            Program.ATHelpForm.ATValue_NumericUpDown.Size = new Size(37, 20);
            Program.ATHelpForm.ATv_Label.Visible = true;
            Program.ATHelpForm.ATv_Label.Location = new Point(158, 33);
            Program.ATHelpForm.ATv_Label.Text = "r=";
            Program.ATHelpForm.ATvValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATvValue_NumericUpDown.Size = new Size(47, 20);
            Program.ATHelpForm.ATvValue_NumericUpDown.Location = new Point(172, 31);
            Program.ATHelpForm.ATvValue_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.ATvValue_NumericUpDown.Maximum = 2000;
            Program.ATHelpForm.ATg_Label.Visible = true;
            Program.ATHelpForm.ATg_Label.Location = new Point(225, 33);
            Program.ATHelpForm.ATg_Label.Text = "u=";
            Program.ATHelpForm.ATgValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATgValue_NumericUpDown.Maximum = 2000;
            Program.ATHelpForm.ATgValue_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.ATgValue_NumericUpDown.Location = new Point(245, 31);
            Program.ATHelpForm.ATgValue_NumericUpDown.Size = new Size(47, 20);
            Program.ATHelpForm.ATd_Label.Visible = true;
            Program.ATHelpForm.ATd_Label.Text = "w=";
            Program.ATHelpForm.ATd_Label.Location = new Point(295, 33);
            Program.ATHelpForm.ATdValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATdValue_NumericUpDown.Maximum = 2000;
            Program.ATHelpForm.ATdValue_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.ATdValue_NumericUpDown.Location = new Point(315, 31);
            Program.ATHelpForm.ATdValue_NumericUpDown.Size = new Size(47, 20);
            Program.ATHelpSend.ATCommand_Show(address);
            ATCommand_Read = "AT^THRESHOLD?";
            ATCommand_S = "AT^THRESHOLD=";
        }

        private void ATPNTMODE_Button_Click(object sender, System.EventArgs e)
        {
            Program.ATHelpSend.Help_Form();
            address = ATcommand_Path + @"\ATcarrPntmode.html";
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Read_Button.Visible = true;
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 2;
            Program.ATHelpSend.ATCommand_Show(address);
            ATCommand_Read = "AT^PNTMODE?";
            ATCommand_S = "AT^PNTMODE=";
        }

        private void ATNAVSIM_Button_Click(object sender, System.EventArgs e)
        {
            Program.ATHelpSend.Help_Form();
            address = ATcommand_Path + @"\ATcarrNavsim.html";
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Read_Button.Visible = true;
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 1;
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;
            Program.ATHelpSend.ATCommand_Show(address);
            ATCommand_Read = "AT^NAVSIM?";
            ATCommand_S = "AT^NAVSIM=";
        }

        private void ATJAMCONFIG_Button_Click(object sender, System.EventArgs e)
        {
            Program.ATHelpSend.Help_Form();
            address = ATcommand_Path + @"\ATcarrJamconfig.html";

            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Read_Button.Visible = true;
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATn_Label.Text = "warning=";
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 255;
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.ATValue_NumericUpDown.Location = new Point(115, 31);
            Program.ATHelpForm.ATValue_NumericUpDown.Size = new Size(40, 20);
            Program.ATHelpForm.ATv_Label.Visible = true;
            Program.ATHelpForm.ATv_Label.Text = "critical=";
            Program.ATHelpForm.ATv_Label.Location = new Point(158, 33);
            Program.ATHelpForm.ATvValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATvValue_NumericUpDown.Maximum = 255;
            Program.ATHelpForm.ATvValue_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.ATvValue_NumericUpDown.Location = new Point(200, 31);
            Program.ATHelpForm.ATvValue_NumericUpDown.Size = new Size(40, 20);
            Program.ATHelpSend.ATCommand_Show(address);
            ATCommand_Read = "AT^JAMCONFIG?";
            ATCommand_S = "AT^JAMCONFIG=";
        }

        private void ATEXTGPS_Button_Click(object sender, System.EventArgs e)
        {
            Program.ATHelpSend.Help_Form();
            address = ATcommand_Path + @"\ATcarrExtgps.html";
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Read_Button.Visible = true;
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATn_Label.Text = "mode=";
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 1;
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.ATValue_NumericUpDown.Location = new Point(105, 31);
            Program.ATHelpForm.ATValue_NumericUpDown.Size = new Size(34, 20);
            Program.ATHelpForm.ATv_Label.Visible = true;
            Program.ATHelpForm.ATv_Label.Text = "baud=";
            Program.ATHelpForm.ATv_Label.Location = new Point(145, 33);
            Program.ATHelpForm.ATvValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATvValue_NumericUpDown.Maximum = 115200;
            Program.ATHelpForm.ATvValue_NumericUpDown.Minimum = 9600;
            Program.ATHelpForm.ATvValue_NumericUpDown.Location = new Point(183, 31);
            Program.ATHelpForm.ATvValue_NumericUpDown.Size = new Size(60, 20);
            Program.ATHelpSend.ATCommand_Show(address);
            ATCommand_Read = "AT^EXTGPS?";
            ATCommand_S = "AT^EXTGPS=";
        }

        private void ATDISTCONFIG_Button_Click(object sender, System.EventArgs e)
        {
            Program.ATHelpSend.Help_Form();
            address = ATcommand_Path + @"\ATcarrDistconfig.html";
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Read_Button.Visible = true;
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATn_Label.Text = "d=";
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 2000;
            Program.ATHelpSend.ATCommand_Show(address);
            ATCommand_Read = "AT^DISTCONFIG?";
            ATCommand_S = "AT^DISTCONFIG=";
        }

        private void ATNAVPPS_Button_Click(object sender, System.EventArgs e)
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + @"\ATcarrNavpps.htm";
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Read_Button.Visible = true;
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATn_Label.Text = "s=";
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 2;
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.ATValue_NumericUpDown.Location = new Point(85, 31);
            Program.ATHelpForm.ATValue_NumericUpDown.Size = new Size(37, 20);
            Program.ATHelpForm.ATv_Label.Visible = true;
            Program.ATHelpForm.ATv_Label.Text = "o=";
            Program.ATHelpForm.ATv_Label.Location = new Point(130, 33);
            Program.ATHelpForm.ATvValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATvValue_NumericUpDown.Maximum = 1;
            Program.ATHelpForm.ATvValue_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.ATvValue_NumericUpDown.Location = new Point(149, 31);
            Program.ATHelpSend.ATCommand_Show(address);
            ATCommand_Read = "AT^NAVPPS?";
            ATCommand_S = "AT^NAVPPS=";
        }

        private void ATBTPASSEN_Button_Click(object sender, System.EventArgs e)
        {
            Program.ATHelpSend.Help_Form();
            if (verType == "Nano100" || verType == "Nano200")
            {
                address = ATcommand_Path + @"\ATcarrBTPassEn.html";
            }
            else
            {
                address = ATcommand_Path + @"\ATcarrBTPassEn_ns.html";
            }
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Read_Button.Visible = true;
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATn_Label.Text = "enabled=";
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 1;
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.ATValue_NumericUpDown.Location = new Point(120, 31);
            Program.ATHelpSend.ATCommand_Show(address);
            ATCommand_Read = "AT^BTPASSEN?";
            ATCommand_S = "AT^BTPASSEN=";
        }

        private void ATBTPASS_Button_Click(object sender, System.EventArgs e)
        {
            Program.ATHelpSend.Help_Form();
            if (modemType == "ALTM")
            {
                address = ATcommand_Path + @"\ATcarrBTPass_SD.html";
            }
            else
            {
                address = ATcommand_Path + @"\ATcarrBTPass.html";
                Program.ATHelpForm.Test_Button.Visible = true;
                ATCommand_Test = "AT^BTPASS=?";
            }
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.TextBox1.Visible = true;
            Program.ATHelpForm.TextBox1.MaxLength = 6;
            Program.ATHelpForm.TextBox1.Location = new Point(89, 31);
            Program.ATHelpForm.TextBox1.Size = new Size(79, 20);
            Program.ATHelpSend.ATCommand_Show(address);
            ATCommand_S = "AT^BTPASS=";
        }

        private void ATPWRAO_Button_Click(object sender, System.EventArgs e)
        {
            Program.ATHelpSend.Help_Form();
            address = ATcommand_Path + @"\ATcarrPWRAO.html";
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATn_Label.Text = "m=";
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 2;
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.ATValue_NumericUpDown.Location = new Point(85, 31);
            Program.ATHelpForm.ATValue_NumericUpDown.Size = new Size(37, 20);
            Program.ATHelpForm.ATv_Label.Visible = true;
            Program.ATHelpForm.ATv_Label.Text = "d=";
            Program.ATHelpForm.ATv_Label.Location = new Point(130, 33);
            Program.ATHelpForm.ATvValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATvValue_NumericUpDown.Maximum = 10;
            Program.ATHelpForm.ATvValue_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.ATvValue_NumericUpDown.Location = new Point(149, 31);
            Program.ATHelpForm.Test_Button.Visible = true;
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpSend.ATCommand_Show(address);
            ATCommand_Test = "AT^PWRAO=?";
            ATCommand_S = "AT^PWRAO=";
        }

        private void ATBTPWR_Button_Click(object sender, System.EventArgs e)
        {
            Program.ATHelpSend.Help_Form();
            address = ATcommand_Path + @"\ATcarrBTPWR.html";
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATn_Label.Text = "m=";
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 1;
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.ATValue_NumericUpDown.Location = new Point(85, 31);
            Program.ATHelpForm.ATValue_NumericUpDown.Size = new Size(37, 20);
            Program.ATHelpForm.ATv_Label.Visible = true;
            Program.ATHelpForm.ATv_Label.Text = "t=";
            Program.ATHelpForm.ATv_Label.Location = new Point(130, 33);
            Program.ATHelpForm.ATvValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATvValue_NumericUpDown.Maximum = 10;
            Program.ATHelpForm.ATvValue_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.ATvValue_NumericUpDown.Location = new Point(149, 31);
            Program.ATHelpForm.Test_Button.Visible = true;
            Program.ATHelpForm.Read_Button.Visible = true;
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpSend.ATCommand_Show(address);
            ATCommand_Test = "AT^BTPWR=?";
            ATCommand_Read = "AT^BTPWR?";
            ATCommand_S = "AT^BTPWR=";
        }

        private void ATCOTG_Button_Click(object sender, System.EventArgs e)
        {
            Program.ATHelpSend.Help_Form();
            address = ATcommand_Path + @"\ATcarrcotg.html";
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATn_Label.Text = "n=";
            Program.ATHelpForm.TextBox1.Visible = true;
            Program.ATHelpForm.TextBox1.MaxLength = 30;
            Program.ATHelpForm.TextBox1.Location = new Point(89, 31);
            Program.ATHelpForm.TextBox1.Size = new Size(79, 20);
            Program.ATHelpForm.ATv_Label.Visible = true;
            Program.ATHelpForm.ATv_Label.Text = "r=";
            Program.ATHelpForm.ATv_Label.Location = new Point(175, 33);
            Program.ATHelpForm.TextBox.Visible = true;
            Program.ATHelpForm.TextBox.MaxLength = 30;
            Program.ATHelpForm.TextBox.Location = new Point(195, 31);
            Program.ATHelpForm.TextBox.Size = new Size(79, 20);
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpSend.ATCommand_Show(address);
            ATCommand_S = "AT^COTG=";
        }

        private void ATCOTT_Button_Click(object sender, System.EventArgs e)
        {
            Program.ATHelpSend.Help_Form();
            address = ATcommand_Path + @"\ATcarrcott.html";
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATn_Label.Text = "t=";
            Program.ATHelpForm.TextBox1.Visible = true;
            Program.ATHelpForm.TextBox1.MaxLength = 30;
            Program.ATHelpForm.TextBox1.Location = new Point(89, 31);
            Program.ATHelpForm.TextBox1.Size = new Size(79, 20);
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpSend.ATCommand_Show(address);
            ATCommand_S = "AT^COTT=";
        }

        private void ATNAVAUG_Button_Click(object sender, System.EventArgs e)
        {
            Program.ATHelpSend.Help_Form();
            address = ATcommand_Path + @"\ATcarrnavaug.html";
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Read_Button.Visible = true;
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 1;
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;
            Program.ATHelpSend.ATCommand_Show(address);
            ATCommand_Read = "AT^NAVAUG?";
            ATCommand_S = "AT^NAVAUG=";
        }

        private void ATNAVC_Button_Click(object sender, System.EventArgs e)
        {
            Program.ATHelpSend.Help_Form();
            address = ATcommand_Path + @"\ATcarrnavc.html";
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATn_Label.Text = "t=";
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 1;
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.ATv_Label.Visible = true;
            Program.ATHelpForm.ATv_Label.Text = "f=";
            Program.ATHelpForm.ATvValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATvValue_NumericUpDown.Maximum = 1;
            Program.ATHelpForm.ATvValue_NumericUpDown.Minimum = 0;
            Program.ATHelpSend.ATCommand_Show(address);
            ATCommand_Test = "AT^NAVC=?";
            ATCommand_S = "AT^NAVC=";
        }

        private void ATNAVPWR_Button_Click(object sender, System.EventArgs e)
        {
            Program.ATHelpSend.Help_Form();
            address = ATcommand_Path + @"\ATcarrnavpwr.html";
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Read_Button.Visible = true;
            Program.ATHelpForm.ATn_Label.Text = "t=";
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 1;
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;
            Program.ATHelpSend.ATCommand_Show(address);
            ATCommand_Read = "AT^NAVPWR?";
            ATCommand_S = "AT^NAVPWR=";
        }

        private void ATNAVS_Button_Click(object sender, System.EventArgs e)
        {
            Program.ATHelpSend.Help_Form();
            address = ATcommand_Path + @"\ATcarrnavs.html";
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            Program.ATHelpForm.Read_Button.Visible = true;
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATn_Label.Text = "m=";
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 3;
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.ATv_Label.Visible = true;
            Program.ATHelpForm.ATv_Label.Text = "f=";
            Program.ATHelpForm.ATvValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATvValue_NumericUpDown.Maximum = 1;
            Program.ATHelpForm.ATvValue_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.ATd_Label.Visible = true;
            Program.ATHelpForm.ATd_Label.Text = "r=";
            Program.ATHelpForm.ATdValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATdValue_NumericUpDown.Maximum = 255;
            Program.ATHelpForm.ATdValue_NumericUpDown.Minimum = 1;
            Program.ATHelpForm.ATdValue_NumericUpDown.Size = new Size(47, 20);
            Program.ATHelpSend.ATCommand_Show(address);
            ATCommand_Test = "AT^NAVS=?";
            ATCommand_Read = "AT^NAVS?";
            ATCommand_S = "AT^NAVS=";
        }
    }
}
