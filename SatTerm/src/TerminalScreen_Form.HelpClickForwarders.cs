/*
 * Click handlers for the terminal form's AT command buttons. Each handler either prepares the
 * shared AT help dialog for one command, or hands off to a routine for that command. The first
 * group follows one sequence. It calls Program.ATHelpSend.Help_Form() and builds the help page
 * path in the form's address member from ATcommand_Path. It then configures and shows only the
 * labels, inputs and Send/Test/Read buttons that the command uses on Program.ATHelpForm, and
 * passes address to ATCommand_Show. Last, it stores the command text in ATCommand_Test,
 * ATCommand_Read and ATCommand_S. These strings and address are state held on this form, not
 * arguments, and a handler assigns only the ones for the forms its command supports. The remaining
 * handlers ignore their arguments and call a matching _Function method, and Close_Button_Click
 * closes the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SatTerm;

public partial class TerminalScreen_Form : Form
{
    /// <summary>
    /// Sets up AT+UCSDA with two numeric inputs labelled p= and a=, and enables Send, Test and
    /// Read. Both bounds of the p selector are set to 0, so it can hold only the value 0. The a
    /// selector spans 0 to 1.
    /// </summary>
    private void ATUCSDA_Click(object sender, EventArgs e)
    {
        // Every dialog-building handler in this file calls Help_Form before it touches any
        // control, so the per-command visibility, text and layout settings below are all applied
        // after that call.
        Program.ATHelpSend.Help_Form();
        // The path is built by plain concatenation with a backslash separator, so ATcommand_Path
        // is expected without a trailing one. A path of dir gives dir\ATplusUCSDA.html, while dir\
        // would give two separators in a row.
        address = ATcommand_Path + "\\ATplusUCSDA.html";
        Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
        // Each setter moves the opposite bound when the two would cross: a new Minimum above
        // Maximum raises Maximum, and a new Maximum below Minimum lowers Minimum. Value is also
        // clamped into the range. Setting Minimum 0 and then Maximum 0 therefore ends at 0..0 with
        // Value 0, whatever bounds the control held before.
        Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0m;
        Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 0m;
        Program.ATHelpForm.ATn_Label.Text = "p=";
        Program.ATHelpForm.ATn_Label.Visible = true;
        Program.ATHelpForm.ATv_Label.Visible = true;
        Program.ATHelpForm.ATv_Label.Text = "a=";
        Program.ATHelpForm.ATvValue_NumericUpDown.Visible = true;
        // Here Maximum is set before Minimum. If Minimum were above 1, Maximum=1 would first pull
        // it down to 1, and Minimum=0 then widens the range. If Minimum were negative, Maximum=1
        // is simply accepted and Minimum=0 narrows the range. Either way the result is 0..1.
        Program.ATHelpForm.ATvValue_NumericUpDown.Maximum = 1m;
        Program.ATHelpForm.ATvValue_NumericUpDown.Minimum = 0m;
        Program.ATHelpForm.Send_Button.Visible = true;
        Program.ATHelpForm.Test_Button.Visible = true;
        Program.ATHelpForm.Read_Button.Visible = true;
        // ATCommand_Show receives the path stored just above, so address must be assigned before
        // this call. The command strings are assigned only after it returns.
        Program.ATHelpSend.ATCommand_Show(address);
        // The =? form goes to ATCommand_Test and the ? form to ATCommand_Read. ATCommand_S holds
        // the text up to and including the equals sign.
        ATCommand_Test = "AT+UCSDA=?";
        ATCommand_Read = "AT+UCSDA?";
        ATCommand_S = "AT+UCSDA=";
    }

    /// <summary>
    /// Sets up AT+UPSDAUTH on one row: a three-entry combo box for n, then Username and Password
    /// text boxes. Send and Test are made visible here, but the Read button is not. ATCommand_Read
    /// is still assigned below.
    /// </summary>
    private void ATUPSDAUTH_Click(object sender, EventArgs e)
    {
        Program.ATHelpSend.Help_Form();
        address = ATcommand_Path + "\\ATplusUPSDAUTH.html";
        Program.ATHelpForm.ATn_Label.Visible = true;
        Program.ATHelpForm.ATn_Label.Text = "n=";
        // The same combo box is also refilled by the AT^ABLO handler. Clearing before AddRange
        // keeps each click from appending another copy of the entries to whatever the list already
        // holds.
        Program.ATHelpForm.ATValue_ComboBox.Items.Clear();
        Program.ATHelpForm.ATValue_ComboBox.Items.AddRange(new object[3] { "None", "PAP", "CHAP" });
        // SelectedIndex must be set after AddRange, because index 0 on an empty list throws
        // ArgumentOutOfRangeException. Index 0 selects None.
        Program.ATHelpForm.ATValue_ComboBox.SelectedIndex = 0;
        // Inputs in this row sit at y=31 and their labels at y=33. Going left to right, the combo
        // starts at x=88 and is 56 wide, so it ends at 144. Then come the Username label at 150,
        // textBox2 at 202, the Password label at 295 and New_TextBox at 350. Widening one control
        // means shifting every control to its right.
        Program.ATHelpForm.ATValue_ComboBox.Location = new Point(88, 31);
        Program.ATHelpForm.ATValue_ComboBox.Visible = true;
        Program.ATHelpForm.ATValue_ComboBox.Size = new Size(56, 21);
        Program.ATHelpForm.ATv_Label.Visible = true;
        Program.ATHelpForm.ATv_Label.Text = "Username";
        Program.ATHelpForm.ATv_Label.Location = new Point(150, 33);
        Program.ATHelpForm.textBox2.Location = new Point(202, 31);
        Program.ATHelpForm.textBox2.Visible = true;
        Program.ATHelpForm.ATg_Label.Visible = true;
        Program.ATHelpForm.ATg_Label.Text = "Password";
        Program.ATHelpForm.ATg_Label.Location = new Point(295, 33);
        Program.ATHelpForm.New_TextBox.Location = new Point(350, 31);
        Program.ATHelpForm.New_TextBox.Visible = true;
        Program.ATHelpForm.Send_Button.Visible = true;
        Program.ATHelpForm.Test_Button.Visible = true;
        Program.ATHelpSend.ATCommand_Show(address);
        ATCommand_Test = "AT+UPSDAUTH=?";
        ATCommand_Read = "AT+UPSDAUTH?";
        ATCommand_S = "AT+UPSDAUTH=";
    }

    /// <summary>
    /// AT+GCSQ offers only the Test form. No input, Send button or Read button is made visible, and
    /// only ATCommand_Test is assigned.
    /// </summary>
    private void ATGCSQ_Click(object sender, EventArgs e)
    {
        Program.ATHelpSend.Help_Form();
        address = ATcommand_Path + "\\ATplusGCSQ.html";
        Program.ATHelpForm.Test_Button.Visible = true;
        Program.ATHelpSend.ATCommand_Show(address);
        ATCommand_Test = "AT+GCSQ=?";
    }

    /// <summary>
    /// Builds the widest layout in this file: an n selector of 0..1, an a selector of
    /// -10000..100000, an s combo of four choices and an l combo of two, plus Send, Test and Read.
    /// </summary>
    private void ATABPO_Button_Click(object sender, EventArgs e)
    {
        Program.ATHelpSend.Help_Form();
        address = ATcommand_Path + "\\ATcarrABPO.html";
        Program.ATHelpForm.Send_Button.Visible = true;
        Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
        Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0m;
        Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 1m;
        Program.ATHelpForm.ATn_Label.Text = "n=";
        Program.ATHelpForm.ATn_Label.Visible = true;
        Program.ATHelpForm.ATv_Label.Visible = true;
        Program.ATHelpForm.ATv_Label.Text = "a=";
        // ATvValue is narrowed to 45 pixels at x=151, so it ends at 196. That leaves space for the
        // s label and its combo, which starts at x=226.
        Program.ATHelpForm.ATvValue_NumericUpDown.Size = new Size(45, 21);
        Program.ATHelpForm.ATvValue_NumericUpDown.Location = new Point(151, 31);
        Program.ATHelpForm.ATvValue_NumericUpDown.Visible = true;
        // Setting Maximum and then Minimum yields -10000..100000 whatever the prior bounds,
        // because each setter moves the other bound only when they would cross. A current Value
        // outside the new range is clamped into it.
        Program.ATHelpForm.ATvValue_NumericUpDown.Maximum = 100000m;
        Program.ATHelpForm.ATvValue_NumericUpDown.Minimum = -10000m;
        Program.ATHelpForm.ATd_Label.Visible = true;
        Program.ATHelpForm.ATd_Label.Text = "s=";
        Program.ATHelpForm.ATvValue_ComboBox.Visible = true;
        // ATvValue_ComboBox carries the s choices and is cleared before refilling, for the same
        // reason as the l list below. Index 0 selects None.
        Program.ATHelpForm.ATvValue_ComboBox.Items.Clear();
        Program.ATHelpForm.ATvValue_ComboBox.Items.AddRange(new object[4] { "None", "Iridium Only", "GSM Only", "Both (Default)" });
        Program.ATHelpForm.ATvValue_ComboBox.SelectedIndex = 0;
        Program.ATHelpForm.ATvValue_ComboBox.Location = new Point(226, 31);
        Program.ATHelpForm.ATvValue_ComboBox.Size = new Size(65, 21);
        Program.ATHelpForm.ATg_Label.Visible = true;
        Program.ATHelpForm.ATg_Label.Text = "l=";
        // This label sits at y=35 rather than the y=33 used for the other labels in this row. Its
        // combo follows at x=315.
        Program.ATHelpForm.ATg_Label.Location = new Point(295, 35);
        Program.ATHelpForm.ATValue_ComboBox.Visible = true;
        Program.ATHelpForm.ATValue_ComboBox.Items.Clear();
        // The l list is cleared and refilled with two entries, then set to index 0, which is
        // IRIDIUM. It is resized to 67 pixels wide.
        Program.ATHelpForm.ATValue_ComboBox.Items.AddRange(new object[2] { "IRIDIUM", "GSM" });
        Program.ATHelpForm.ATValue_ComboBox.SelectedIndex = 0;
        Program.ATHelpForm.ATValue_ComboBox.Size = new Size(67, 21);
        Program.ATHelpForm.ATValue_ComboBox.Location = new Point(315, 31);
        Program.ATHelpForm.Test_Button.Visible = true;
        Program.ATHelpForm.Read_Button.Visible = true;
        Program.ATHelpSend.ATCommand_Show(address);
        ATCommand_Test = "AT^ABLO=?";
        ATCommand_Read = "AT^ABLO?";
        ATCommand_S = "AT^ABLO=";
    }

    /// <summary>
    /// AT^TRKDEBUG, AT^TRKBLKOUT, AT^EMRE, AT*ACCEL, AT^EBSLP, AT^ERC and AT^ECOM share one layout:
    /// a single n value limited to 0..1 with ATn_Label shown, plus Send, Test and Read. Only the
    /// help page and command strings differ. A layout change made in one copy has to be repeated in
    /// the others to keep them alike.
    /// </summary>
    private void ATTRKDEBUG_Button_Click(object sender, EventArgs e)
    {
        Program.ATHelpSend.Help_Form();
        address = ATcommand_Path + "\\ATCarrTRKDEBUG.html";
        Program.ATHelpForm.Send_Button.Visible = true;
        Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
        Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0m;
        Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 1m;
        // This copy makes ATn_Label visible without assigning its text, so the label shows
        // whatever text it already holds.
        Program.ATHelpForm.ATn_Label.Visible = true;
        Program.ATHelpForm.Test_Button.Visible = true;
        Program.ATHelpForm.Read_Button.Visible = true;
        Program.ATHelpSend.ATCommand_Show(address);
        ATCommand_Test = "AT^TRKDEBUG=?";
        ATCommand_Read = "AT^TRKDEBUG?";
        ATCommand_S = "AT^TRKDEBUG=";
    }

    /// <summary>
    /// Same single 0..1 value layout as the AT^TRKDEBUG handler, with its own help page and
    /// AT^TRKBLKOUT command strings.
    /// </summary>
    private void ATTRKBLKOUT_Button_Click(object sender, EventArgs e)
    {
        Program.ATHelpSend.Help_Form();
        address = ATcommand_Path + "\\ATCarrTRKBLKOUT.html";
        Program.ATHelpForm.Send_Button.Visible = true;
        Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
        Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0m;
        Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 1m;
        Program.ATHelpForm.ATn_Label.Visible = true;
        Program.ATHelpForm.Test_Button.Visible = true;
        Program.ATHelpForm.Read_Button.Visible = true;
        Program.ATHelpSend.ATCommand_Show(address);
        ATCommand_Test = "AT^TRKBLKOUT=?";
        ATCommand_Read = "AT^TRKBLKOUT?";
        ATCommand_S = "AT^TRKBLKOUT=";
    }

    /// <summary>
    /// Same single 0..1 value layout, with the AT^EMRE help page and command strings.
    /// </summary>
    private void ATEMRE_Button_Click(object sender, EventArgs e)
    {
        Program.ATHelpSend.Help_Form();
        address = ATcommand_Path + "\\ATCarrEMRE.html";
        Program.ATHelpForm.Send_Button.Visible = true;
        Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
        Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0m;
        Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 1m;
        Program.ATHelpForm.ATn_Label.Visible = true;
        Program.ATHelpForm.Test_Button.Visible = true;
        Program.ATHelpForm.Read_Button.Visible = true;
        Program.ATHelpSend.ATCommand_Show(address);
        ATCommand_Test = "AT^EMRE=?";
        ATCommand_Read = "AT^EMRE?";
        ATCommand_S = "AT^EMRE=";
    }

    /// <summary>
    /// Only opens the AT+SBDGW help page. No button or input is made visible, and none of the three
    /// command strings is assigned.
    /// </summary>
    private void ATSBDGW_Click(object sender, EventArgs e)
    {
        Program.ATHelpSend.Help_Form();
        address = ATcommand_Path + "\\ATplusSBDGW.html";
        Program.ATHelpSend.ATCommand_Show(address);
    }

    /// <summary>
    /// AT+SBDLOE takes no parameter here. Only Send is shown, and ATCommand_S holds the whole
    /// command with no trailing equals sign.
    /// </summary>
    private void ATSBDLOE_Click(object sender, EventArgs e)
    {
        Program.ATHelpSend.Help_Form();
        address = ATcommand_Path + "\\ATplusSBDLOE.html";
        Program.ATHelpForm.Send_Button.Visible = true;
        Program.ATHelpSend.ATCommand_Show(address);
        ATCommand_S = "AT+SBDLOE";
    }

    /// <summary>
    /// Uses the shared 0..1 value layout. ATCommand_S here is the bare AT*ACCEL text, without the
    /// trailing equals sign that the other value-taking handlers store.
    /// </summary>
    private void ATastrACCEL_Click(object sender, EventArgs e)
    {
        Program.ATHelpSend.Help_Form();
        address = ATcommand_Path + "\\ATAstrACCEL.html";
        Program.ATHelpForm.Send_Button.Visible = true;
        Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
        Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0m;
        Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 1m;
        Program.ATHelpForm.ATn_Label.Visible = true;
        Program.ATHelpForm.Test_Button.Visible = true;
        Program.ATHelpForm.Read_Button.Visible = true;
        Program.ATHelpSend.ATCommand_Show(address);
        ATCommand_Test = "AT*ACCEL=?";
        ATCommand_Read = "AT*ACCEL?";
        ATCommand_S = "AT*ACCEL";
    }

    /// <summary>
    /// AT^TIME gets only Test and Read, so ATCommand_S is not assigned by this handler.
    /// </summary>
    private void ATcarrTIME_button_Click(object sender, EventArgs e)
    {
        Program.ATHelpSend.Help_Form();
        address = ATcommand_Path + "\\ATcarrTIME.html";
        Program.ATHelpForm.Test_Button.Visible = true;
        Program.ATHelpForm.Read_Button.Visible = true;
        Program.ATHelpSend.ATCommand_Show(address);
        ATCommand_Test = "AT^TIME=?";
        ATCommand_Read = "AT^TIME?";
    }

    /// <summary>
    /// AT^ACCELQ shows only Send, with the complete command in ATCommand_S.
    /// </summary>
    private void ATACCELQ_Click(object sender, EventArgs e)
    {
        Program.ATHelpSend.Help_Form();
        address = ATcommand_Path + "\\ATcarrACCELQ.html";
        Program.ATHelpForm.Send_Button.Visible = true;
        Program.ATHelpSend.ATCommand_Show(address);
        ATCommand_S = "AT^ACCELQ";
    }

    /// <summary>
    /// AT^SHOCK uses four numeric inputs: e limited to 5..200, and x, y and z each limited to 0..1.
    /// It also has a check box relabelled Disable and placed at (60, 59), plus Send, Test and Read.
    /// </summary>
    private void ATcarrSHOCK_button_Click(object sender, EventArgs e)
    {
        Program.ATHelpSend.Help_Form();
        address = ATcommand_Path + "\\ATcarrSHOCK.html";
        Program.ATHelpForm.checkBox1.Visible = true;
        Program.ATHelpForm.checkBox1.Text = "Disable";
        Program.ATHelpForm.checkBox1.Location = new Point(60, 59);
        Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
        // Minimum is set before Maximum. If Maximum were below 5, Minimum=5 would first raise it
        // to 5, and Maximum=200 then widens the range, so the result is 5..200 in every case. Any
        // Value below 5 is clamped up to 5.
        Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 5m;
        Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 200m;
        Program.ATHelpForm.ATn_Label.Text = "e=";
        Program.ATHelpForm.ATn_Label.Visible = true;
        Program.ATHelpForm.ATv_Label.Visible = true;
        Program.ATHelpForm.ATv_Label.Text = "x=";
        Program.ATHelpForm.ATvValue_NumericUpDown.Visible = true;
        // Each of x, y and z sets Maximum and then Minimum, so each ends at 0..1 whatever range it
        // held before. That includes the -10000..100000 that the a selector is given in the
        // AT^ABLO setup.
        Program.ATHelpForm.ATvValue_NumericUpDown.Maximum = 1m;
        Program.ATHelpForm.ATvValue_NumericUpDown.Minimum = 0m;
        Program.ATHelpForm.ATd_Label.Visible = true;
        Program.ATHelpForm.ATd_Label.Text = "y=";
        Program.ATHelpForm.ATdValue_NumericUpDown.Visible = true;
        Program.ATHelpForm.ATdValue_NumericUpDown.Maximum = 1m;
        Program.ATHelpForm.ATdValue_NumericUpDown.Minimum = 0m;
        Program.ATHelpForm.ATg_Label.Visible = true;
        Program.ATHelpForm.ATg_Label.Text = "z=";
        Program.ATHelpForm.ATgValue_NumericUpDown.Visible = true;
        Program.ATHelpForm.ATgValue_NumericUpDown.Maximum = 1m;
        Program.ATHelpForm.ATgValue_NumericUpDown.Minimum = 0m;
        Program.ATHelpForm.Send_Button.Visible = true;
        Program.ATHelpForm.Test_Button.Visible = true;
        Program.ATHelpForm.Read_Button.Visible = true;
        Program.ATHelpSend.ATCommand_Show(address);
        ATCommand_Test = "AT^SHOCK=?";
        ATCommand_Read = "AT^SHOCK?";
        ATCommand_S = "AT^SHOCK=";
    }

    /// <summary>
    /// AT^BSK takes two free-text entries, p in Old_TextBox at x=89 and k in TextBox at x=195. Only
    /// Send is offered.
    /// </summary>
    private void ATBSK_Click(object sender, EventArgs e)
    {
        Program.ATHelpSend.Help_Form();
        address = ATcommand_Path + "\\ATcarrBSK.html";
        Program.ATHelpForm.ATn_Label.Visible = true;
        Program.ATHelpForm.ATn_Label.Text = "p=";
        Program.ATHelpForm.Old_TextBox.Visible = true;
        Program.ATHelpForm.Old_TextBox.Location = new Point(89, 31);
        Program.ATHelpForm.ATv_Label.Visible = true;
        Program.ATHelpForm.ATv_Label.Text = "k=";
        Program.ATHelpForm.ATv_Label.Location = new Point(175, 33);
        Program.ATHelpForm.TextBox.Visible = true;
        // MaxLength limits what the user can type in the k box to 64 characters. The box is
        // widened to 227 pixels so a long entry stays readable.
        Program.ATHelpForm.TextBox.MaxLength = 64;
        Program.ATHelpForm.TextBox.Location = new Point(195, 31);
        Program.ATHelpForm.TextBox.Size = new Size(227, 20);
        Program.ATHelpForm.Send_Button.Visible = true;
        Program.ATHelpSend.ATCommand_Show(address);
        ATCommand_S = "AT^BSK=";
    }

    /// <summary>
    /// Only displays the ATcarrBSSK help page. No input or button is made visible and no command
    /// string is assigned.
    /// </summary>
    private void ATcBSSK_button_Click(object sender, EventArgs e)
    {
        Program.ATHelpSend.Help_Form();
        address = ATcommand_Path + "\\ATcarrBSSK.html";
        Program.ATHelpSend.ATCommand_Show(address);
    }

    /// <summary>
    /// Another copy of the single 0..1 value layout, for AT^EBSLP.
    /// </summary>
    private void ATEBSLP_Click(object sender, EventArgs e)
    {
        Program.ATHelpSend.Help_Form();
        address = ATcommand_Path + "\\ATcarrEBSLP.html";
        Program.ATHelpForm.Send_Button.Visible = true;
        Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
        Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0m;
        Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 1m;
        Program.ATHelpForm.ATn_Label.Visible = true;
        Program.ATHelpForm.Test_Button.Visible = true;
        Program.ATHelpForm.Read_Button.Visible = true;
        Program.ATHelpSend.ATCommand_Show(address);
        ATCommand_Test = "AT^EBSLP=?";
        ATCommand_Read = "AT^EBSLP?";
        ATCommand_S = "AT^EBSLP=";
    }

    /// <summary>
    /// Same single 0..1 value layout for AT^ERC. Unlike most copies, this one also sets the label
    /// text, to c with no equals sign.
    /// </summary>
    private void ATERC_Click(object sender, EventArgs e)
    {
        Program.ATHelpSend.Help_Form();
        address = ATcommand_Path + "\\ATcarrERC.html";
        Program.ATHelpForm.Send_Button.Visible = true;
        Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
        Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0m;
        Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 1m;
        Program.ATHelpForm.ATn_Label.Visible = true;
        Program.ATHelpForm.ATn_Label.Text = "c";
        Program.ATHelpForm.Test_Button.Visible = true;
        Program.ATHelpForm.Read_Button.Visible = true;
        Program.ATHelpSend.ATCommand_Show(address);
        ATCommand_Test = "AT^ERC=?";
        ATCommand_Read = "AT^ERC?";
        ATCommand_S = "AT^ERC=";
    }

    /// <summary>
    /// AT^SHUTDOWN shows only Send, and ATCommand_S holds the complete command.
    /// </summary>
    private void ATSHUTDOWN_button_Click(object sender, EventArgs e)
    {
        Program.ATHelpSend.Help_Form();
        address = ATcommand_Path + "\\ATcarrSHUTDOWN.html";
        Program.ATHelpForm.Send_Button.Visible = true;
        Program.ATHelpSend.ATCommand_Show(address);
        ATCommand_S = "AT^SHUTDOWN";
    }

    /// <summary>
    /// Single 0..1 value layout for AT^ECOM, with Send, Test and Read.
    /// </summary>
    private void ATECOM_button_Click(object sender, EventArgs e)
    {
        Program.ATHelpSend.Help_Form();
        address = ATcommand_Path + "\\ATcarrECOM.html";
        Program.ATHelpForm.Send_Button.Visible = true;
        Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
        Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0m;
        Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 1m;
        Program.ATHelpForm.ATn_Label.Visible = true;
        Program.ATHelpForm.Test_Button.Visible = true;
        Program.ATHelpForm.Read_Button.Visible = true;
        Program.ATHelpSend.ATCommand_Show(address);
        ATCommand_Test = "AT^ECOM=?";
        ATCommand_Read = "AT^ECOM?";
        ATCommand_S = "AT^ECOM=";
    }

    /// <summary>
    /// From here each Click handler discards sender and e and makes one call to the matching
    /// _Function method. The behaviour of these buttons is therefore set entirely by those methods,
    /// and any control wired to one of these handlers runs the same routine.
    /// </summary>
    private void ATCMGDB_Click(object sender, EventArgs e)
    {
        ATCMGDB_Function();
    }

    private void ATCMGSB_Click(object sender, EventArgs e)
    {
        ATCMGSB_Function();
    }

    private void ATCNMIB_Click(object sender, EventArgs e)
    {
        ATCNMIB_Function();
    }

    private void ATSBDIXB_Click(object sender, EventArgs e)
    {
        ATSBDIXB_Function();
    }

    private void ATSBDSXB_Click(object sender, EventArgs e)
    {
        ATSBDSXB_Function();
    }

    private void ATSBDDETB_Click(object sender, EventArgs e)
    {
        ATSBDDETB_Function();
    }

    private void ATGMRB_Click(object sender, EventArgs e)
    {
        ATGMRB_Function();
    }

    private void ATPSREGB_Click(object sender, EventArgs e)
    {
        ATPSREGB_Function();
    }

    private void ATSBDRB_Click(object sender, EventArgs e)
    {
        ATSBDRB_Function();
    }

    private void ATVNB_Click(object sender, EventArgs e)
    {
        ATVNB_Function();
    }

    private void ATPSIXB_Click(object sender, EventArgs e)
    {
        ATPSIXB_Function();
    }

    private void ATCMGFB_Click(object sender, EventArgs e)
    {
        ATCMGFB_Function();
    }

    private void ATCMGWB_Click(object sender, EventArgs e)
    {
        ATCMGWB_Function();
    }

    private void ATCNUMB_Click(object sender, EventArgs e)
    {
        ATCNUMB_Function();
    }

    private void ATSBDRTB_Click(object sender, EventArgs e)
    {
        ATSBDRTB_Function();
    }

    private void ATSBDTCB_Click(object sender, EventArgs e)
    {
        ATSBDTCB_Function();
    }

    private void ATSBDDSCB_Click(object sender, EventArgs e)
    {
        ATSBDDSCB_Function();
    }

    private void ATSBDMTAB_Click(object sender, EventArgs e)
    {
        ATSBDMTAB_Function();
    }

    private void ATSBDAREG_Click(object sender, EventArgs e)
    {
        ATSBDAREG_Function();
    }

    private void ATSBDREG_Click(object sender, EventArgs e)
    {
        ATSBDREG_Function();
    }

    private void ATGAOB_Click(object sender, EventArgs e)
    {
        ATGAOB_Function();
    }

    private void ATBASMR_Click(object sender, EventArgs e)
    {
        ATBASMR_Function();
    }

    private void ATBIGR_Click(object sender, EventArgs e)
    {
        ATBIGR_Function();
    }

    private void ATBASQC_Click(object sender, EventArgs e)
    {
        ATBASQC_Function();
    }

    private void ATCALEN_Click(object sender, EventArgs e)
    {
        ATCALEN_Function();
    }

    private void ATBASQL_Click(object sender, EventArgs e)
    {
        ATBASQL_Function();
    }

    private void ATCALn_Click(object sender, EventArgs e)
    {
        ATCALn_Function();
    }

    private void ATCALTn_Click(object sender, EventArgs e)
    {
        ATCALTn_Function();
    }

    private void ATCCOPB_Click(object sender, EventArgs e)
    {
        ATCCOPB_Function();
    }

    private void ATGRSB_Click(object sender, EventArgs e)
    {
        ATGRSB_Function();
    }

    private void ATMSAB_Click(object sender, EventArgs e)
    {
        ATMSAB_Function();
    }

    private void ATMSB_Click(object sender, EventArgs e)
    {
        ATMSB_Function();
    }

    private void ATMSE_Click(object sender, EventArgs e)
    {
        ATMSE_Function();
    }

    private void ATMSW_Click(object sender, EventArgs e)
    {
        ATMSW_Function();
    }

    private void ATMSWE_Click(object sender, EventArgs e)
    {
        ATMSWE_Function();
    }

    private void ATMSWT_Click(object sender, EventArgs e)
    {
        ATMSWT_Function();
    }

    private void ATSPSR_Click(object sender, EventArgs e)
    {
        ATSPSR_Function();
    }

    private void ATSPSRE_Click(object sender, EventArgs e)
    {
        ATSPSRE_Function();
    }

    private void ATSPSRT_Click(object sender, EventArgs e)
    {
        ATSPSRT_Function();
    }

    private void ATSTART_Click(object sender, EventArgs e)
    {
        ATSTART_Function();
    }

    private void ATSTEW_Click(object sender, EventArgs e)
    {
        ATSTEW_Function();
    }

    private void ATTBR_Click(object sender, EventArgs e)
    {
        ATTBR_Function();
    }

    private void ATTBRA_Click(object sender, EventArgs e)
    {
        ATTBRA_Function();
    }

    private void ATTBRE_Click(object sender, EventArgs e)
    {
        ATTBRE_Function();
    }

    private void ATTBREA_Click(object sender, EventArgs e)
    {
        ATTBREA_Function();
    }

    private void ATTBRT_Click(object sender, EventArgs e)
    {
        ATTBRT_Function();
    }

    private void ATGSNB_Click(object sender, EventArgs e)
    {
        ATGSNB_Function();
    }

    private void ATSBDWB_Click(object sender, EventArgs e)
    {
        ATSBDWB_Function();
    }

    private void ATWDAVB_Click(object sender, EventArgs e)
    {
        ATWDAVB_Function();
    }

    private void ATWB_Click(object sender, EventArgs e)
    {
        ATWB_Function();
    }

    private void ATZNB_Click(object sender, EventArgs e)
    {
        ATZNB_Function();
    }

    private void ATCMGLB_Click(object sender, EventArgs e)
    {
        ATCMGLB_Function();
    }

    private void ATCMODB_Click(object sender, EventArgs e)
    {
        ATCMODB_Function();
    }

    private void ATSBDDB_Click(object sender, EventArgs e)
    {
        ATSBDDB_Function();
    }

    private void ATSBDRBB_Click(object sender, EventArgs e)
    {
        ATSBDRBB_Function();
    }

    private void ATWFRNG_Click(object sender, EventArgs e)
    {
        ATWFRNG_Function();
    }

    private void ATMSVLS_Click(object sender, EventArgs e)
    {
        ATMSVLS_Function();
    }

    private void ATMSVTS_Click(object sender, EventArgs e)
    {
        ATMSVTS_Function();
    }

    private void ATSBDWT_Click(object sender, EventArgs e)
    {
        ATSBDWT_Function();
    }

    private void ATIPRB_Click(object sender, EventArgs e)
    {
        ATIPRB_Function();
    }

    private void ATSBDCB_Click(object sender, EventArgs e)
    {
        ATSBDCB_Function();
    }

    private void ATWTMB_Click(object sender, EventArgs e)
    {
        ATWTMB_Function();
    }

    private void ATXNB_Click(object sender, EventArgs e)
    {
        ATXNB_Function();
    }

    private void ATCMEEB_Click(object sender, EventArgs e)
    {
        ATCMEEB_Function();
    }

    private void ATCMGRB_Click(object sender, EventArgs e)
    {
        ATCMGRB_Function();
    }

    private void ATCMUTB_Click(object sender, EventArgs e)
    {
        ATCMUTB_Function();
    }

    private void ATSBDEB_Click(object sender, EventArgs e)
    {
        ATSBDEB_Function();
    }

    private void ATSBDSB_Click(object sender, EventArgs e)
    {
        ATSBDSB_Function();
    }

    private void ATWDLDM_Click(object sender, EventArgs e)
    {
        ATWDLDM_Function();
    }

    private void ATWIRLP_Click(object sender, EventArgs e)
    {
        ATWIRLP_Function();
    }

    private void ATMSVTR_Click(object sender, EventArgs e)
    {
        ATMSVTR_Function();
    }

    private void ATPSTATE_Click(object sender, EventArgs e)
    {
        ATPSTATE_Function();
    }

    private void ATTRK_Click(object sender, EventArgs e)
    {
        ATTRK_Function();
    }

    private void ATUSAIG_Click(object sender, EventArgs e)
    {
        ATUSAIG_Function();
    }

    private void ATLash_Click(object sender, EventArgs e)
    {
        ATLash_Function();
    }

    private void ATMSGEO_Click(object sender, EventArgs e)
    {
        ATMSGEO_Function();
    }

    private void ATTMDn_Click(object sender, EventArgs e)
    {
        ATTMDn_Function();
    }

    private void ATTTKTA_Click(object sender, EventArgs e)
    {
        ATTTKTA_Function();
    }

    private void ATTTKTEA_Click(object sender, EventArgs e)
    {
        ATTTKTEA_Function();
    }

    private void ATTTKT_Click(object sender, EventArgs e)
    {
        ATTTKT_Function();
    }

    private void ATTTKTE_Click(object sender, EventArgs e)
    {
        ATTTKTE_Function();
    }

    private void ATTTKTT_Click(object sender, EventArgs e)
    {
        ATTTKTT_Function();
    }

    private void ATTTKTTA_Click(object sender, EventArgs e)
    {
        ATTTKTTA_Function();
    }

    private void ATMICCID_Click(object sender, EventArgs e)
    {
        ATMICCID_Function();
    }

    private void ATMSSTM_Click(object sender, EventArgs e)
    {
        ATMSSTM_Function();
    }

    private void ATTBRTA_Click(object sender, EventArgs e)
    {
        ATTBRTA_Function();
    }

    /// <summary>
    /// The target name here lacks the B that the handler name carries: ATINB_Click calls
    /// ATIN_Function.
    /// </summary>
    private void ATINB_Click(object sender, EventArgs e)
    {
        ATIN_Function();
    }

    private void ATPAB_Click(object sender, EventArgs e)
    {
        ATPAB_Function();
    }

    private void ATFB_Click(object sender, EventArgs e)
    {
        ATFB_Function();
    }

    private void ATPDB_Click(object sender, EventArgs e)
    {
        ATPDB_Function();
    }

    private void ATCGSNB_Click(object sender, EventArgs e)
    {
        ATCGSNB_Function();
    }

    private void ATPLB_Click(object sender, EventArgs e)
    {
        ATPLB_Function();
    }

    private void ATRLB_Click(object sender, EventArgs e)
    {
        ATRLB_Function();
    }

    private void EscplusB_Click(object sender, EventArgs e)
    {
        EscplusB_Function();
    }

    private void ATSn_Click(object sender, EventArgs e)
    {
        ATSn_Function();
    }

    private void ATAB_Click(object sender, EventArgs e)
    {
        ATAB_Function();
    }

    private void ATDB_Click(object sender, EventArgs e)
    {
        ATDB_Function();
    }

    private void ATHNB_Click(object sender, EventArgs e)
    {
        ATHNB_Function();
    }

    private void ATOB_Click(object sender, EventArgs e)
    {
        ATOB_Function();
    }

    private void ATCBSTB_Click(object sender, EventArgs e)
    {
        ATCBSTB_Function();
    }

    private void ATCOPSB_Click(object sender, EventArgs e)
    {
        ATCOPSB_Function();
    }

    private void ATCREGB_Click(object sender, EventArgs e)
    {
        ATCREGB_Function();
    }

    private void ATCSQB_Click(object sender, EventArgs e)
    {
        ATCSQB_Function();
    }

    private void ATPTB_Click(object sender, EventArgs e)
    {
        ATPTB_Function();
    }

    private void ATPVB_Click(object sender, EventArgs e)
    {
        ATPVB_Function();
    }

    private void ATPMB_Click(object sender, EventArgs e)
    {
        ATPMB_Function();
    }

    private void ATPLOCB_Click(object sender, EventArgs e)
    {
        ATPLOCB_Function();
    }

    private void ATPVLEB_Click(object sender, EventArgs e)
    {
        ATPVLEB_Function();
    }

    private void ATPNAVB_Click(object sender, EventArgs e)
    {
        ATPNAVB_Function();
    }

    private void ATPPB_Click(object sender, EventArgs e)
    {
        ATPPB_Function();
    }

    private void atAstrS_Button_Click(object sender, EventArgs e)
    {
        atAstrS_Button_Function();
    }

    /// <summary>
    /// Calls Form.Close on this form, which raises FormClosing first, so a handler of that event
    /// can still cancel the close.
    /// </summary>
    private void Close_Button_Click(object sender, EventArgs e)
    {
        Close();
    }

    /// <summary>
    /// Forwarding resumes after the close handler, in the same one-call pattern, through
    /// ATCEERB_Click at the end.
    /// </summary>
    private void ATBDB_Click(object sender, EventArgs e)
    {
        ATBDB_Function();
    }

    private void ATCNB_Click(object sender, EventArgs e)
    {
        ATCNB_Function();
    }

    private void ATYNB_Click(object sender, EventArgs e)
    {
        ATYNB_Function();
    }

    private void ATSTRN_Click(object sender, EventArgs e)
    {
        ATSTRN_Function();
    }

    private void ATCLBB_Click(object sender, EventArgs e)
    {
        ATCLBB_Function();
    }

    private void ATKDB_Click(object sender, EventArgs e)
    {
        ATKDB_Function();
    }

    private void ATRMFB_Click(object sender, EventArgs e)
    {
        ATRMFB_Function();
    }

    private void ATSR_Click(object sender, EventArgs e)
    {
        ATSR_Function();
    }

    private void ATWMFB_Click(object sender, EventArgs e)
    {
        ATWMFB_Function();
    }

    private void ATCARB_Click(object sender, EventArgs e)
    {
        ATCARB_Function();
    }

    private void ATCEERB_Click(object sender, EventArgs e)
    {
        ATCEERB_Function();
    }
}
