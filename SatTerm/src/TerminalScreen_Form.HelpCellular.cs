/*
 * Button handlers that prepare one shared AT-command help dialog, one cellular or terminal command
 * per click. Every handler first calls Program.ATHelpSend.Help_Form. It then points the form's
 * address field at that command's HTML help page under ATcommand_Path and shows and places only
 * the input controls the command needs on Program.ATHelpForm, with their ranges, captions and
 * defaults. The address goes to ATCommand_Show, and ATCommand_S receives the command prefix for
 * Send; where the dialog offers them, ATCommand_Read and ATCommand_Test get the full read (?) and
 * test (=?) forms. The dialog controls and these form fields are shared by every handler, so each
 * click overwrites what the last one set, and no handler hides a control or restores a caption.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using System.Collections.Generic;

namespace SatTerm
{
    public partial class TerminalScreen_Form : Form
    {

        //AT^TRKSMSII
        private void ATTRKSMSII_Button_Click(object sender, EventArgs e)
        {
            // Help_Form runs before any control is touched, in every handler here. The steps after
            // it only make controls visible and set values or positions, so they build on whatever
            // state this call leaves the dialog in.
            Program.ATHelpSend.Help_Form();
            // address is a form field that ATCommand_Show receives further down, so it must be set
            // before that call. The page name, with its leading backslash, is joined straight onto
            // ATcommand_Path.
            address = ATcommand_Path + @"\ATcarrTRKSMSII.html";
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            // Maximum is set before Minimum here. NumericUpDown pulls the other bound along when
            // one crosses it, so even if an earlier click left a higher Minimum, the pair still
            // ends at 0..1, and the current value is clamped into that range.
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 1;
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.Read_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            // The read and test strings are complete commands. By AT convention, ? asks for the
            // current setting and =? asks for the supported values; both are kept in form fields,
            // next to the Read and Test buttons made visible above.
            ATCommand_Read = "AT^TRKSMSII?";
            ATCommand_Test = "AT^TRKSMSII=?";
            Program.ATHelpSend.ATCommand_Show(address);
            Program.ATHelpForm.Send_Button.Visible = true;
            // The prefix ends in = because this is a set-style command whose argument comes from
            // the 0..1 picker. Action-style commands such as AT^ERQC below keep the bare name
            // instead.
            ATCommand_S = "AT^TRKSMSII=";
        }

        //AT^ERQC
        private void ATERQC_Button_Click(object sender, EventArgs e)
        {
            Program.ATHelpSend.Help_Form();
            address = ATcommand_Path + @"\ATcarrERQC.html";
            Program.ATHelpSend.ATCommand_Show(address);
            Program.ATHelpForm.Send_Button.Visible = true;
            // This command has no input controls and no read or test forms: only the help page and
            // the Send button are shown, and the prefix is the whole command with no =.
            ATCommand_S = "AT^ERQC";
        }

        //AT^GFCF
        private void ATGFCF_Button_Click(object sender, EventArgs e)
        {
            Program.ATHelpSend.Help_Form();
            address = ATcommand_Path + @"\ATcarrGFCF.html";
            Program.ATHelpForm.ATn_Label.Visible = true;
            // There are two numeric inputs: decimalDown takes 0..10080 and ATdValue_NumericUpDown
            // takes 15..255. decimalDown is narrowed to 52 pixels, which is enough for five digits
            // such as 10080.
            Program.ATHelpForm.decimalDown.Visible = true;
            Program.ATHelpForm.decimalDown.Minimum = 0;
            Program.ATHelpForm.decimalDown.Maximum = 10080;
            Program.ATHelpForm.decimalDown.Size = new Size(52, 20);
            // Positions are hand-placed in pixels on one row. ATdValue_NumericUpDown sits at x=88
            // beside ATn_Label, and the i= caption at x=145 sits 20 pixels left of decimalDown at
            // x=165. Captions sit at y=33, 2 pixels below the boxes at y=31, so their text lines
            // up.
            Program.ATHelpForm.ATdValue_NumericUpDown.Location = new Point(88, 31);
            Program.ATHelpForm.ATv_Label.Visible = true;
            Program.ATHelpForm.ATv_Label.Text = "i=";
            Program.ATHelpForm.ATv_Label.Location = new Point(145, 33);
            Program.ATHelpForm.ATdValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.decimalDown.Location = new Point(165, 31);
            // Minimum 15 is set before Maximum 255. Because NumericUpDown clamps its value into
            // range, a value below 15 left over from an earlier click becomes 15.
            Program.ATHelpForm.ATdValue_NumericUpDown.Minimum = 15;
            Program.ATHelpForm.ATdValue_NumericUpDown.Maximum = 255;
            Program.ATHelpSend.ATCommand_Show(address);
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            Program.ATHelpForm.Read_Button.Visible = true;

            ATCommand_Read = "AT^GFCF?";
            ATCommand_Test = "AT^GFCF=?";
            ATCommand_S = "AT^GFCF=";
        }

        //AT^OBC
        private void ATOBC_Button_Click(object sender, EventArgs e)
        {
            Program.ATHelpSend.Help_Form();
            address = ATcommand_Path + @"\ATcarrOBC.html";
            Program.ATHelpSend.ATCommand_Show(address);
            Program.ATHelpForm.Send_Button.Visible = true;
            // This follows the same bare-command pattern as AT^ERQC: help page, Send button, and a
            // prefix with no =.
            ATCommand_S = "AT^OBC";
        }

        //AT^STATSE
        private void ATSTATSE_Button_Click(object sender, EventArgs e)
        {
            Program.ATHelpSend.Help_Form();
            address = ATcommand_Path + @"\ATcarrSTATSE.html";
            Program.ATHelpSend.ATCommand_Show(address);
            Program.ATHelpForm.Send_Button.Visible = true;
            // AT^STATSE also takes no argument here, so ATCommand_S holds the full command text.
            ATCommand_S = "AT^STATSE";
        }

        //AT^PUPT
        private void ATPUPT_button_Click(object sender, EventArgs e)
        {
            Program.ATHelpSend.Help_Form();
            address = ATcommand_Path + @"\ATcarrPUPT.html";
            Program.ATHelpForm.ATn_Label.Visible = true;
            // The layout matches AT^GFCF, but this handler also sets the first caption. s= labels
            // ATdValue_NumericUpDown (15..255) at x=88, and m= at x=135 labels decimalDown
            // (0..10080) at x=155. That is 10 pixels further left than the i=/decimalDown pair in
            // AT^GFCF.
            Program.ATHelpForm.ATn_Label.Text = "s=";
            Program.ATHelpForm.decimalDown.Visible = true;
            Program.ATHelpForm.decimalDown.Minimum = 0;
            Program.ATHelpForm.decimalDown.Maximum = 10080;
            Program.ATHelpForm.decimalDown.Size = new Size(52, 20);
            Program.ATHelpForm.ATdValue_NumericUpDown.Location = new Point(88, 31);
            Program.ATHelpForm.ATv_Label.Visible = true;
            Program.ATHelpForm.ATv_Label.Text = "m=";
            Program.ATHelpForm.ATv_Label.Location = new Point(135, 33);
            Program.ATHelpForm.ATdValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.decimalDown.Location = new Point(155, 31);
            Program.ATHelpForm.ATdValue_NumericUpDown.Minimum = 15;
            Program.ATHelpForm.ATdValue_NumericUpDown.Maximum = 255;
            Program.ATHelpSend.ATCommand_Show(address);
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            Program.ATHelpForm.Read_Button.Visible = true;

            ATCommand_Read = "AT^PUPT?";
            ATCommand_Test = "AT^PUPT=?";
            ATCommand_S = "AT^PUPT=";
        }

        //AT^TPE
        private void ATTPE_Button_Click(object sender, EventArgs e)
        {
            Program.ATHelpSend.Help_Form();
            // verType picks the help page. Exactly GSM1S0 or GSM1S1 gets the separate
            // ATCarrTPE_Shoutgsm.html page; any other value, including null, falls to
            // ATcarrTPE.html. String == is exact and case-sensitive, so gsm1s0 takes the else
            // branch.
            if (verType == "GSM1S0" || verType == "GSM1S1")
            {
                address = ATcommand_Path + @"\ATCarrTPE_Shoutgsm.html";
            }
            else
            {
                address = ATcommand_Path + @"\ATcarrTPE.html";
            }

            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            // The 0..11 range matches AT^TPN, AT^TPT, AT&WT and ATZT below.
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 11;
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.Read_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            ATCommand_Read = "AT^TPE?";
            ATCommand_Test = "AT^TPE=?";
            Program.ATHelpSend.ATCommand_Show(address);
            Program.ATHelpForm.Send_Button.Visible = true;
            ATCommand_S = "AT^TPE=";
        }

       
        /// <summary>
        /// AT^TPN: the same controls, range and read/test pattern as the AT^TPE handler, with a
        /// single help page whatever verType holds.
        /// </summary>
        private void ATTPN_Button_Click(object sender, EventArgs e)
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + @"\ATcarrTPN.html";

            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 11;
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.Read_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            ATCommand_Read = "AT^TPN?";
            ATCommand_Test = "AT^TPN=?";
            Program.ATHelpSend.ATCommand_Show(address);
            Program.ATHelpForm.Send_Button.Visible = true;
            ATCommand_S = "AT^TPN=";
        }

        // AT^TPT
        private void ATTPT_Button_Click(object sender, EventArgs e)
        {
            Program.ATHelpSend.Help_Form();
            address = ATcommand_Path + @"\ATcarrTPT.html";
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            // AT^TPT again uses the 0..11 single-picker layout. Apart from the page name and the
            // command strings, this handler matches the AT^TPN one step for step.
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 11;
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.Read_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;

            

            ATCommand_Read = "AT^TPT?";
            ATCommand_Test = "AT^TPT=?";
            Program.ATHelpSend.ATCommand_Show(address);
            Program.ATHelpForm.Send_Button.Visible = true;
            ATCommand_S = "AT^TPT=";
        }

        //AT^GSMSM
        private void ATGSMSM_Button_Click(object sender, EventArgs e)
        {
            Program.ATHelpSend.Help_Form();
            address = ATcommand_Path + @"\ATcarrGSMSM.html";
            // A two-way choice reuses the G_RB and I_RB radio buttons, retitled SMS and TCP.
            // Setting G_RB.Checked on each click makes SMS the starting choice every time this
            // command is opened.
            Program.ATHelpForm.G_RB.Visible = true;
            Program.ATHelpForm.I_RB.Visible = true;
            Program.ATHelpForm.G_RB.Checked = true;
            Program.ATHelpForm.G_RB.Location = new Point(80, 31);
            // I_RB sits 60 pixels right of G_RB, which is room for the short SMS caption.
            // AT^GSMTCPCT moves it further right for longer captions.
            Program.ATHelpForm.I_RB.Location = new Point(140, 31);
            Program.ATHelpForm.G_RB.Text = "SMS";
            Program.ATHelpForm.I_RB.Text = "TCP";
            Program.ATHelpForm.Read_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            ATCommand_Read = "AT^GSMSM?";
            ATCommand_Test = "AT^GSMSM=?";
            Program.ATHelpSend.ATCommand_Show(address);
            Program.ATHelpForm.Send_Button.Visible = true;
            ATCommand_S = "AT^GSMSM=";
        }

        //AT^GSMTCPCT
        private void ATGSMTCPCT_Button_Click(object sender, EventArgs e)
        {
            Program.ATHelpSend.Help_Form();
            address = ATcommand_Path + @"\ATcarrGSMTCPCT.html";
            Program.ATHelpForm.G_RB.Visible = true;
            Program.ATHelpForm.I_RB.Visible = true;
            Program.ATHelpForm.G_RB.Checked = true;
            Program.ATHelpForm.G_RB.Location = new Point(80, 31);
            // I_RB is moved to x=215, 135 pixels right of G_RB, so the longer caption Packet
            // Switch Data fits before it.
            Program.ATHelpForm.I_RB.Location = new Point(215, 31);
            Program.ATHelpForm.G_RB.Text = "Packet Switch Data";
            Program.ATHelpForm.I_RB.Text = "Circuit Switch Data";
            Program.ATHelpForm.Read_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            ATCommand_Read = "AT^GSMTCPCT?";
            ATCommand_Test = "AT^GSMTCPCT=?";
            Program.ATHelpSend.ATCommand_Show(address);
            Program.ATHelpForm.Send_Button.Visible = true;
            ATCommand_S = "AT^GSMTCPCT=";
        }

        //AT^GSMTCPD
        private void ATGSMTCPD_Button_Click(object sender, EventArgs e)
        {
            Program.ATHelpSend.Help_Form();
            address = ATcommand_Path + @"\ATcarrGSMTCPD.html";
            Program.ATHelpForm.ATn_Label.Visible = true;
            // On row y=31, from left to right: the <ipAddress> caption at 67, textBox4 at 130, the
            // <port> caption at 228, and the port picker at 268, widened to 70 pixels for five
            // digits.
            Program.ATHelpForm.ATn_Label.Location = new System.Drawing.Point(228, 33);
            Program.ATHelpForm.ATn_Label.Text = "<port>";
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            // The port range 1..65535 is every nonzero 16-bit port number. Minimum is set first,
            // so a leftover value of 0 is clamped up to 1.
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 1;
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 65535;
            Program.ATHelpForm.ATValue_NumericUpDown.Location = new System.Drawing.Point(268, 31);
            Program.ATHelpForm.ATValue_NumericUpDown.Size = new System.Drawing.Size(70, 20);
            Program.ATHelpForm.ATv_Label.Visible = true;
            Program.ATHelpForm.ATv_Label.Text = "<ipAddress>";
            Program.ATHelpForm.ATv_Label.Location = new Point(67, 33);
            Program.ATHelpForm.textBox4.Text = "0.0.0.0";
            Program.ATHelpForm.textBox4.Location = new Point(130, 31);
            Program.ATHelpForm.textBox4.Visible = true;
            Program.ATHelpForm.Read_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            ATCommand_Read = "AT^GSMTCPD?";
            ATCommand_Test = "AT^GSMTCPD=?";
            Program.ATHelpSend.ATCommand_Show(address);
            Program.ATHelpForm.Send_Button.Visible = true;
            ATCommand_S = "AT^GSMTCPD=";
        }

        /// <summary>
        /// AT^GSMTCPTO: two 0..255 numeric inputs, i= in ATValue_NumericUpDown and c= in
        /// ATvValue_NumericUpDown, plus read and test forms.
        /// </summary>
        private void ATGSMTCPTO_Button_Click(object sender, EventArgs e)
        {
            Program.ATHelpSend.Help_Form();
            address = ATcommand_Path + @"\ATcarrGSMTCPTO.html";
            Program.ATHelpForm.ATn_Label.Visible = true;
            // ATn_Label is placed at x=67 here, while AT^GSMTCPD puts the same label at x=228.
            // Each handler that needs a given spot therefore sets it itself.
            Program.ATHelpForm.ATn_Label.Location = new System.Drawing.Point(67, 33);
            Program.ATHelpForm.ATn_Label.Text = "i=";
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 255;
            Program.ATHelpForm.ATv_Label.Visible = true;
            Program.ATHelpForm.ATv_Label.Text = "c=";
            Program.ATHelpForm.ATvValue_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.ATvValue_NumericUpDown.Maximum = 255;
            Program.ATHelpForm.ATvValue_NumericUpDown.Visible = true;
            // A width of 47 pixels holds three digits such as 255.
            Program.ATHelpForm.ATvValue_NumericUpDown.Size = new Size(47, 20);
            Program.ATHelpForm.Read_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            ATCommand_Read = "AT^GSMTCPTO?";
            ATCommand_Test = "AT^GSMTCPTO=?";
            Program.ATHelpSend.ATCommand_Show(address);
            Program.ATHelpForm.Send_Button.Visible = true;
            ATCommand_S = "AT^GSMTCPTO=";
        }

        //AT&WT
        private void ATampWT_Button_Click(object sender, EventArgs e)
        {
            Program.ATHelpSend.Help_Form();
            address = ATcommand_Path + @"\ATampwtn.html";
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 11;
            Program.ATHelpSend.ATCommand_Show(address);
            Program.ATHelpForm.Send_Button.Visible = true;
            // As with ATZT, the prefix has no = even though a 0..11 value is offered. Whatever
            // joins ATCommand_S to the picker value cannot rely on a trailing =.
            ATCommand_S = "AT&WT";
        }

        //ATZT
        private void ATZT_Button_Click(object sender, EventArgs e)
        {
            Program.ATHelpSend.Help_Form();
            address = ATcommand_Path + @"\ATztn.html";
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 11;
            Program.ATHelpSend.ATCommand_Show(address);
            Program.ATHelpForm.Send_Button.Visible = true;
            // ATZT uses the same 0..11 picker as AT&WT and likewise has no read or test forms.
            ATCommand_S = "ATZT";
        }

        //AT&VT
        private void ATampVT_Button_Click(object sender, EventArgs e)
        {
            Program.ATHelpSend.Help_Form();
            address = ATcommand_Path + @"\ATampvt.html";
            Program.ATHelpSend.ATCommand_Show(address);
            Program.ATHelpForm.Send_Button.Visible = true;
            // AT&VT has no inputs; the prefix is the whole command.
            ATCommand_S = "AT&VT";
        }

        //AT+UCSD
        private void ATUCSD_Button_Click(object sender, EventArgs e)
        {
            Program.ATHelpSend.Help_Form();
            address = ATcommand_Path + @"\ATplusUCSD.html";
            // Six optional fields form a two-column grid. Left-column check boxes sit at x=90 with
            // captions at x=105; right-column check boxes sit at x=280 with captions at x=295.
            // Rows put check boxes at y=6, 36 and 66 and input controls at y=2, 32 and 62. Each
            // check box gets empty text, so only the box shows beside its field.
            Program.ATHelpForm.ATv_Label.Visible = true;
            Program.ATHelpForm.ATv_Label.Text = "Phone number";
            Program.ATHelpForm.ATv_Label.Location = new Point(105, 5);
            Program.ATHelpForm.textBox4.Location = new Point(180, 2);
            Program.ATHelpForm.textBox4.Visible = true;
            Program.ATHelpForm.checkBox1.Visible = true;
            Program.ATHelpForm.checkBox1.Text = "";
            Program.ATHelpForm.checkBox1.Location = new Point(90, 6);
            Program.ATHelpForm.ATvTTK_Label.Visible = true;
            Program.ATHelpForm.ATvTTK_Label.Text = "Call type";
            Program.ATHelpForm.ATvTTK_Label.Location = new Point(105, 35);
            // Items.Clear comes first because ATValue_ComboBox is shared with AT+UPSD and
            // AT+GSMSIM; without it, each click would append another copy of the list.
            // SelectedIndex must follow AddRange, since index 0 on an empty list throws.
            Program.ATHelpForm.ATValue_ComboBox.Items.Clear();
            Program.ATHelpForm.ATValue_ComboBox.Items.AddRange(new object[] { "Analog", "ISDN" });
            Program.ATHelpForm.ATValue_ComboBox.SelectedIndex = 0;
            Program.ATHelpForm.ATValue_ComboBox.Location = new Point(158, 32);
            Program.ATHelpForm.ATValue_ComboBox.Visible = true;
            Program.ATHelpForm.ATValue_ComboBox.Size = new Size(56, 21);
            // checkBox6 goes with ATValue_ComboBox here and in AT+UPSD, while checkBox1..5 go with
            // the text fields. On screen the order reads 1, 6, 2 down the left column and 3, 4, 5
            // down the right, so the numbering does not follow position.
            Program.ATHelpForm.checkBox6.Visible = true;
            Program.ATHelpForm.checkBox6.Text = "";
            Program.ATHelpForm.checkBox6.Location = new Point(90, 36);
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATn_Label.Text = "Username";
            Program.ATHelpForm.ATn_Label.Location = new Point(105, 65);
            Program.ATHelpForm.textBox2.Location = new Point(160, 62);
            Program.ATHelpForm.textBox2.Visible = true;
            Program.ATHelpForm.checkBox2.Visible = true;
            Program.ATHelpForm.checkBox2.Text = "";
            Program.ATHelpForm.checkBox2.Location = new Point(90, 66);
            Program.ATHelpForm.ATd_Label.Visible = true;
            Program.ATHelpForm.ATd_Label.Text = "Password";
            Program.ATHelpForm.ATd_Label.Location = new Point(295, 5);
            Program.ATHelpForm.New_TextBox.Location = new Point(350, 2);
            Program.ATHelpForm.New_TextBox.Visible = true;
            Program.ATHelpForm.checkBox3.Visible = true;
            Program.ATHelpForm.checkBox3.Text = "";
            Program.ATHelpForm.checkBox3.Location = new Point(280, 6);
            Program.ATHelpForm.ATg_Label.Visible = true;
            Program.ATHelpForm.ATg_Label.Text = "DNS1";
            Program.ATHelpForm.ATg_Label.Location = new Point(295, 35);
            Program.ATHelpForm.TextBox1.Location = new Point(345, 32);
            Program.ATHelpForm.TextBox1.Visible = true;
            Program.ATHelpForm.TextBox1.Text = "0.0.0.0";
            Program.ATHelpForm.checkBox4.Visible = true;
            Program.ATHelpForm.checkBox4.Text = "";
            Program.ATHelpForm.checkBox4.Location = new Point(280, 36);
            Program.ATHelpForm.ATnTTK_Label.Visible = true;
            Program.ATHelpForm.ATnTTK_Label.Text = "DNS2";
            Program.ATHelpForm.ATnTTK_Label.Location = new Point(295, 65);
            Program.ATHelpForm.textBox3.Location = new Point(345, 62);
            Program.ATHelpForm.textBox3.Visible = true;
            Program.ATHelpForm.textBox3.Text = "0.0.0.0";
            Program.ATHelpForm.checkBox5.Visible = true;
            Program.ATHelpForm.checkBox5.Text = "";
            Program.ATHelpForm.checkBox5.Location = new Point(280, 66);
            Program.ATHelpSend.ATCommand_Show(address);
            Program.ATHelpForm.Send_Button.Visible = true;
            ATCommand_S = "AT+UCSD=";
        }

        //AT+UPSD
        private void ATUPSD_Button_Click(object sender, EventArgs e)
        {
            Program.ATHelpSend.Help_Form();
            address = ATcommand_Path + @"\ATplusUPSD.html";

            // Seven fields sit in three columns: check boxes at x=90, 265 and 410, each with its
            // caption 15 pixels to the right, on the same rows as AT+UCSD. The pairs are checkBox1
            // APN, 2 username, 3 password, 4 DNS1, 5 DNS2, 6 authentication combo, and 7 ipAddress
            // in textBox6.
            Program.ATHelpForm.ATv_Label.Visible = true;
            Program.ATHelpForm.ATv_Label.Text = "APN";
            Program.ATHelpForm.ATv_Label.Location = new Point(105, 5);
            Program.ATHelpForm.textBox4.Location = new Point(136, 2);
            Program.ATHelpForm.textBox4.Visible = true;
            Program.ATHelpForm.checkBox1.Visible = true;
            Program.ATHelpForm.checkBox1.Text = "";
            Program.ATHelpForm.checkBox1.Location = new Point(90, 6);
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATn_Label.Text = "Username";
            Program.ATHelpForm.ATn_Label.Location = new Point(105, 35);
            Program.ATHelpForm.textBox2.Location = new Point(158, 32);
            Program.ATHelpForm.textBox2.Visible = true;
            Program.ATHelpForm.checkBox2.Visible = true;
            Program.ATHelpForm.checkBox2.Text = "";
            Program.ATHelpForm.checkBox2.Location = new Point(90, 36);
            Program.ATHelpForm.ATd_Label.Visible = true;
            Program.ATHelpForm.ATd_Label.Text = "Password";
            Program.ATHelpForm.ATd_Label.Location = new Point(105, 65);
            Program.ATHelpForm.New_TextBox.Location = new Point(156, 62);
            Program.ATHelpForm.New_TextBox.Visible = true;
            Program.ATHelpForm.checkBox3.Visible = true;
            Program.ATHelpForm.checkBox3.Text = "";
            Program.ATHelpForm.checkBox3.Location = new Point(90, 66);
            Program.ATHelpForm.ATg_Label.Visible = true;
            Program.ATHelpForm.ATg_Label.Text = "DNS1";
            Program.ATHelpForm.ATg_Label.Location = new Point(280, 5);
            Program.ATHelpForm.TextBox1.Location = new Point(315, 2);
            Program.ATHelpForm.TextBox1.Visible = true;
            Program.ATHelpForm.TextBox1.Text = "0.0.0.0";
            Program.ATHelpForm.checkBox4.Visible = true;
            Program.ATHelpForm.checkBox4.Text = "";
            Program.ATHelpForm.checkBox4.Location = new Point(265, 6);
            Program.ATHelpForm.ATnTTK_Label.Visible = true;
            Program.ATHelpForm.ATnTTK_Label.Text = "DNS2";
            Program.ATHelpForm.ATnTTK_Label.Location = new Point(280, 35);
            Program.ATHelpForm.textBox3.Location = new Point(315, 32);
            Program.ATHelpForm.textBox3.Visible = true;
            Program.ATHelpForm.textBox3.Text = "0.0.0.0";
            Program.ATHelpForm.checkBox5.Visible = true;
            Program.ATHelpForm.checkBox5.Text = "";
            Program.ATHelpForm.checkBox5.Location = new Point(265, 36);
            Program.ATHelpForm.ATvTTK_Label.Visible = true;
            Program.ATHelpForm.ATvTTK_Label.Text = "Authentication";
            Program.ATHelpForm.ATvTTK_Label.Location = new Point(280, 65);
            // The choices None, PAP and CHAP replace any list left by another handler, and index 0
            // makes None the default. The combo is narrowed to 48 pixels to fit the longest entry
            // in this column.
            Program.ATHelpForm.ATValue_ComboBox.Items.Clear();
            Program.ATHelpForm.ATValue_ComboBox.Items.AddRange(new object[] { "None", "PAP", "CHAP" });
            Program.ATHelpForm.ATValue_ComboBox.SelectedIndex = 0;
            Program.ATHelpForm.ATValue_ComboBox.Location = new Point(355, 62);
            Program.ATHelpForm.ATValue_ComboBox.Visible = true;
            Program.ATHelpForm.ATValue_ComboBox.Size = new Size(48, 21);
            Program.ATHelpForm.checkBox6.Visible = true;
            Program.ATHelpForm.checkBox6.Text = "";
            Program.ATHelpForm.checkBox6.Location = new Point(265, 66);
            Program.ATHelpForm.ATs_Label.Visible = true;
            Program.ATHelpForm.ATs_Label.Text = "ipAddress";
            Program.ATHelpForm.ATs_Label.Location = new Point(425, 5);
            Program.ATHelpForm.textBox6.Location = new Point(475, 2);
            Program.ATHelpForm.textBox6.Text = "0.0.0.0";
            Program.ATHelpForm.textBox6.Visible = true;
            Program.ATHelpForm.checkBox7.Visible = true;
            Program.ATHelpForm.checkBox7.Text = "";
            Program.ATHelpForm.checkBox7.Location = new Point(410, 6);

            Program.ATHelpSend.ATCommand_Show(address);
            Program.ATHelpForm.Send_Button.Visible = true;
            ATCommand_S = "AT+UPSD=";
        }

        //AT*G
        private void AtAstrGn_Button_Click(object sender, EventArgs e)
        {
            Program.ATHelpSend.Help_Form();
            address = ATcommand_Path + @"\ATAstrGn.html";
            // Send_Button is made visible before ATCommand_Show here, while most handlers above do
            // it after. The prefix AT*G has no =, as with AT&WT.
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 1;
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            Program.ATHelpForm.Read_Button.Visible = true;
            Program.ATHelpSend.ATCommand_Show(address);
            ATCommand_Test = "AT*G=?";
            ATCommand_Read = "AT*G?";
            ATCommand_S = "AT*G";
        }

        //AT^BTPIN
        private void ATBTPIN_Button_Click(object sender, EventArgs e)
        {
            Program.ATHelpSend.Help_Form();
            address = ATcommand_Path + @"\ATcarrBTPIN.html";
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATn_Label.Text = "pin";
            Program.ATHelpForm.Old_TextBox.Visible = true;
            // MaxLength 4 caps typed input at four characters; text assigned from code is not
            // limited by it. The box sits at x=88, the usual place for the first input.
            Program.ATHelpForm.Old_TextBox.MaxLength = 4;
            Program.ATHelpForm.Old_TextBox.Location = new Point(88, 31);
            Program.ATHelpSend.ATCommand_Show(address);
            Program.ATHelpForm.Test_Button.Visible = true;
            // Only the test form is offered for this command: the Read button is not made visible
            // here.
            ATCommand_Test = "AT^BTPIN=?";
            Program.ATHelpForm.Send_Button.Visible = true;
            ATCommand_S = "AT^BTPIN=";
        }

        //AT^MSOD
        private void ATcarrMSOD_Click(object sender, EventArgs e)
        {
            Program.ATHelpSend.Help_Form();
            address = ATcommand_Path + @"\ATCarrMSOD.html";
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;
            // 4294967295 is 2^32 − 1, the largest unsigned 32-bit value. NumericUpDown stores a
            // decimal, so it holds this bound exactly, and the width of 87 fits its ten digits.
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 4294967295;
            Program.ATHelpForm.ATValue_NumericUpDown.Size = new Size(87, 20);
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            Program.ATHelpForm.Read_Button.Visible = true;
            Program.ATHelpSend.ATCommand_Show(address);
            ATCommand_Test = "AT^MSOD=?";
            ATCommand_Read = "AT^MSOD?";
            ATCommand_S = "AT^MSOD=";
        }

        //AT+GSMSIM
        private void ATGSMSIM_Button_Click(object sender, EventArgs e)
        {
            Program.ATHelpSend.Help_Form();
            address = ATcommand_Path + @"\ATcarrGSMSIM.html";
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATn_Label.Text = "m=";
            Program.ATHelpForm.ATValue_ComboBox.Items.Clear();
            // m= offers seven network-mode combinations in a fixed order, and SelectedIndex 0
            // makes 2G the default. The order defines each choice's index, so inserting an item
            // shifts every later index.
            Program.ATHelpForm.ATValue_ComboBox.Items.AddRange(new object[] { "2G", "2G/3G", "3G", "LTE", "2G/3G/LTE", "2G/LTE", "3G/LTE" });
            Program.ATHelpForm.ATValue_ComboBox.SelectedIndex = 0;
            Program.ATHelpForm.ATValue_ComboBox.Location = new Point(88, 31);
            Program.ATHelpForm.ATValue_ComboBox.Visible = true;
            Program.ATHelpForm.ATValue_ComboBox.Size = new Size(70, 21);

            Program.ATHelpForm.ATv_Label.Visible = true;
            Program.ATHelpForm.ATv_Label.Text = "t=";
            Program.ATHelpForm.ATv_Label.Location = new Point(161, 33);
            // This second combo is cleared for the same reason as ATValue_ComboBox, since repeated
            // clicks would otherwise duplicate 2G, 3G and LTE. Index 0 again starts on 2G.
            Program.ATHelpForm.ATvValue_ComboBox.Items.Clear();
            Program.ATHelpForm.ATvValue_ComboBox.Items.AddRange(new object[] {"2G", "3G","LTE" });
            Program.ATHelpForm.ATvValue_ComboBox.SelectedIndex = 0;
            Program.ATHelpForm.ATvValue_ComboBox.Location = new Point(180, 31);
            Program.ATHelpForm.ATvValue_ComboBox.Visible = true;
            Program.ATHelpForm.ATvValue_ComboBox.Size = new Size(56, 21);

            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            Program.ATHelpForm.Read_Button.Visible = true;
            Program.ATHelpSend.ATCommand_Show(address);
            ATCommand_Test = "AT+GSMSIM=?";
            ATCommand_Read = "AT+GSMSIM?";
            ATCommand_S = "AT+GSMSIM=";
        }

        //AT+UPSDA
        private void ATUPSDA_Click(object sender, EventArgs e)
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + @"\ATplusUPSDA.html";

            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;
            // Minimum and Maximum are both 0, which pins p= to the single value 0. Minimum is set
            // first, and then Maximum 0 drags any leftover value down to 0.
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 0;
            Program.ATHelpForm.ATn_Label.Text = "p=";
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATv_Label.Visible = true;
            Program.ATHelpForm.ATv_Label.Text = "a=";
            Program.ATHelpForm.ATvValue_NumericUpDown.Visible = true;
            // a= is 0..1. Maximum is set first, and NumericUpDown drags Minimum down with it if it
            // had been higher, so the pair still ends at 0..1.
            Program.ATHelpForm.ATvValue_NumericUpDown.Maximum = 1;
            Program.ATHelpForm.ATvValue_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            Program.ATHelpForm.Read_Button.Visible = true;

            Program.ATHelpSend.ATCommand_Show(address);

            ATCommand_Test = "AT+UPSDA=?";
            ATCommand_Read = "AT+UPSDA?";
            ATCommand_S = "AT+UPSDA=";
        }
    }
}
