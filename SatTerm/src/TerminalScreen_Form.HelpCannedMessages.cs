using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Management;
using System.Windows.Forms;

namespace SatTerm
{
    public partial class TerminalScreen_Form: Form
    {
        //AT^MCMR
        public void ATcarrMCMR_Function()
        {
            //The Help_From shows the interface of the AT^MCMR command to the user.
            Program.ATHelpSend.Help_Form();
            //Setting the address to point to the ATcarrMCMR.html file.
            address = ATcommand_Path + @"\ATcarrMCMR.html";

            //Displaying the control components from which the user selects the required controls on the AT^MCMR command.
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATn_Label.Text = "c=";
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            // Channel range for c is 30 to 99; the same bounds are reused for AT^MCMD so both
            // commands accept the same channel values.
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 30;
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 99;
            Program.ATHelpForm.Search_CheckBox.Visible = true;
            // Both search options start checked, so short code and index are included unless the
            // user clears them.
            Program.ATHelpForm.Search_CheckBox.Checked = true;
            Program.ATHelpForm.Search_CheckBox.Text = "Include short code in search";
            // The checkbox is moved next to the c= field because the shared help form places
            // controls differently for each command.
            Program.ATHelpForm.Search_CheckBox.Location = new System.Drawing.Point(74, 7);
            Program.ATHelpForm.Address_checkBox.Visible = true;
            Program.ATHelpForm.Address_checkBox.Location = new System.Drawing.Point(15, 59);
            Program.ATHelpForm.IndexSearch_CheckBox.Visible = true;
            // Starts checked, like the short code option above.
            Program.ATHelpForm.IndexSearch_CheckBox.Checked = true;
            Program.ATHelpForm.IndexSearch_CheckBox.Text = "Include idex in search";
            Program.ATHelpForm.IndexSearch_CheckBox.Location = new System.Drawing.Point(140, 57);
            Program.ATHelpForm.ATv_Label.Visible = true;
            Program.ATHelpForm.ATv_Label.Location = new System.Drawing.Point(139,33);
            Program.ATHelpForm.ATv_Label.Text = "i=";
            Program.ATHelpForm.ATvValue_NumericUpDown.Visible = true;
            // The index field is narrowed to 47 by 20 pixels so it fits between the i= label at
            // x=139 and the Label= text at x=215.
            Program.ATHelpForm.ATvValue_NumericUpDown.Size = new System.Drawing.Size(47,20);
            Program.ATHelpForm.ATvValue_NumericUpDown.Location = new System.Drawing.Point(157, 33);
            // The index field accepts 0 to 999, three digits at most.
            Program.ATHelpForm.ATvValue_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.ATvValue_NumericUpDown.Maximum = 999;
            Program.ATHelpForm.TextBox.Visible = true;
            // The label text box sits after the Label= caption at x=215 and before the Message=
            // caption at x=354.
            Program.ATHelpForm.TextBox.Location = new System.Drawing.Point(255, 33);
            Program.ATHelpForm.ATd_Label.Visible = true;
            Program.ATHelpForm.ATd_Label.Text = "Message=";
            Program.ATHelpForm.ATd_Label.Location = new System.Drawing.Point(354, 35);
            Program.ATHelpForm.ATg_Label.Visible = true;
            Program.ATHelpForm.ATg_Label.Location = new System.Drawing.Point(215, 35);
            Program.ATHelpForm.ATg_Label.Text = "Label=";
            Program.ATHelpForm.TextBox1.Visible = true;
            Program.ATHelpForm.TextBox1.Location = new System.Drawing.Point(410, 33);
            // Message text is limited to 99 characters.
            Program.ATHelpForm.TextBox1.MaxLength = 99;
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            Program.ATHelpForm.Read_Button.Visible = true;

            //This is the ATCommand to Test the AT Command.
            ATCommand_Test = "AT^MCMR=?";
            //This is the ATCommand to Read the current value of the AT Command.
            ATCommand_Read = "AT^MCMR?";
            //The ATCommand to show the the interface and ATCommand Path.
            Program.ATHelpSend.ATCommand_Show(address);
            //The ATCommand.
            ATCommand_S = "AT^MCMR";
        }

        //AT^MFMSL
        public void ATcarrMFMSL_Function()
        {
            //The Help_From shows the interface of the AT^MFMSL command to the user.
            Program.ATHelpSend.Help_Form();
            //Setting the address to point to the ATcarrMFMSL.html file.
            address = ATcommand_Path + @"\ATcarrMFMSL.html";

            //Displaying the control components from which the user selects the required controls on the AT^MFMSL command.
            Program.ATHelpForm.TextBox.Visible = true;
            // The i value typed here is capped at 15 characters; the label box below accepts up to
            // 99.
            Program.ATHelpForm.TextBox.MaxLength = 15;
            Program.ATHelpForm.TextBox.Location = new System.Drawing.Point(88,31);
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATn_Label.Text = "i=";
            Program.ATHelpForm.ATv_Label.Visible = true;
            Program.ATHelpForm.ATv_Label.Location = new System.Drawing.Point(180, 32);
            Program.ATHelpForm.ATv_Label.Text = "Label=";
            Program.ATHelpForm.TextBox1.Visible = true;
            Program.ATHelpForm.TextBox1.Location = new System.Drawing.Point(225, 31);
            // As in AT^MCMR, the label text is capped at 99 characters.
            Program.ATHelpForm.TextBox1.MaxLength = 99;
            Program.ATHelpForm.Send_Button.Visible = true;
            //The ATCommand to show the the interface and ATCommand Path.
            Program.ATHelpSend.ATCommand_Show(address);
            //The ATCommand.
            ATCommand_S = "AT^MFMSL=";
        }

        //AT^MCMD
        public void ATcarrMCMD_Function()
        {
            //The Help_From shows the interface of the AT^MCMD command to the user.
            Program.ATHelpSend.Help_Form();
            //Setting the address to point to the ATcarrMCMD.html file.
            address = ATcommand_Path + @"\ATcarrMCMD.html";

            //Displaying the control components from which the user selects the required controls on the AT^MCMD command.
            Program.ATHelpForm.ATvValue_NumericUpDown.Visible = true;
            // Maximum is set before Minimum here, the reverse of AT^MCMR; setting Minimum first
            // would fail if the control's current Maximum were below 30.
            Program.ATHelpForm.ATvValue_NumericUpDown.Maximum = 99;
            Program.ATHelpForm.ATvValue_NumericUpDown.Minimum = 30;
            Program.ATHelpForm.ATvValue_NumericUpDown.Size = new System.Drawing.Size(47, 20);
            // The c value box takes the x=88 slot that AT^MFMSL and AT^MFMR give to their text
            // box.
            Program.ATHelpForm.ATvValue_NumericUpDown.Location = new System.Drawing.Point(88, 31);
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATn_Label.Text = "c=";
            Program.ATHelpForm.Send_Button.Visible = true;
            //The ATCommand to show the the interface and ATCommand Path.
            Program.ATHelpSend.ATCommand_Show(address);
            //The ATCommand.
            ATCommand_S = "AT^MCMD=";
        }

        //AT^MFMR
        public void ATcarrMFMR_Function()
        {
            //The Help_From shows the interface of the AT^MFMR command to the user.
            Program.ATHelpSend.Help_Form();
            //Setting the address to point to the ATcarrMFMR.html file.
            address = ATcommand_Path + @"\ATcarrMFMR.html";

            //Displaying the control components from which the user selects the required controls on the AT^MFMR command.
            Program.ATHelpForm.TextBox.Visible = true;
            // Placed at the same spot as in AT^MFMSL, after the i= label.
            Program.ATHelpForm.TextBox.Location = new System.Drawing.Point(88,31);
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATn_Label.Text = "i=";
            Program.ATHelpForm.Send_Button.Visible = true;
            //The ATCommand to show the the interface and ATCommand Path.
            Program.ATHelpSend.ATCommand_Show(address);
            //The ATCommand.
            ATCommand_S = "AT^MFMR=";
        }

        //AT^LCD
        public void ATcarrLCD_Function()
        {
            //The Help_From shows the interface of the AT^LCD command to the user.
            Program.ATHelpSend.Help_Form();
            //Setting the address to point to the ATLCD.html file.
            address = ATcommand_Path + @"\ATLCD.html";

            //Displaying the control components from which the user selects the required controls on the AT^LCD command.
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATn_Label.Text = "n=";
            Program.ATHelpForm.ATValue_ComboBox.Visible = true;
            // Items are cleared first because the combo box is shared with other commands such as
            // AT^LCB; without this the lists would stack up.
            Program.ATHelpForm.ATValue_ComboBox.Items.Clear();
            Program.ATHelpForm.ATValue_ComboBox.Items.AddRange(new object[] {"0","1" });
            // Selecting index 0 makes "0" the default, so the control never starts with no value.
            Program.ATHelpForm.ATValue_ComboBox.SelectedIndex = 0;
            // AT^LCD gets a read form but no test form, so only ATCommand_Read is set below.
            Program.ATHelpForm.Read_Button.Visible = true;
            //This is the ATCommand to Read the current value of the AT Command.
            ATCommand_Read = "AT^LCD?";
            // Send is shown after the read command is stored, so the command strings are set
            // before ATCommand_Show is called.
            Program.ATHelpForm.Send_Button.Visible = true;
            //The ATCommand to show the the interface and ATCommand Path.
            Program.ATHelpSend.ATCommand_Show(address);
            //The ATCommand.
            ATCommand_S = "AT^LCD=";
        }

        //AT^LCB
        public void ATcarrLCB_Function()
        {
            //The Help_From shows the interface of the AT^LCB command to the user.
            Program.ATHelpSend.Help_Form();
            //Setting the address to point to the ATLCB.html file.
            address = ATcommand_Path + @"\ATLCB.html";

            //Displaying the control components from which the user selects the required controls on the AT^LCB command.
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATn_Label.Text = "n=";
            Program.ATHelpForm.ATValue_ComboBox.Visible = true;
            // Clearing drops the items left by AT^LCD or an earlier call before the six brightness
            // levels 0 to 5 are added.
            Program.ATHelpForm.ATValue_ComboBox.Items.Clear();
            Program.ATHelpForm.ATValue_ComboBox.Items.AddRange(new object[] { "0", "1","2","3","4","5" });
            // Defaults to "0" so the command has a value even if the user picks nothing.
            Program.ATHelpForm.ATValue_ComboBox.SelectedIndex = 0;
            // Unlike AT^LCD, this command offers both test and read forms.
            Program.ATHelpForm.Test_Button.Visible = true;
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Read_Button.Visible = true;
            //This is the ATCommand to Read the current value of the AT Command.
            ATCommand_Read = "AT^LCB?";
            //This is the ATCommand to Test the AT Command.
            ATCommand_Test = "AT^LCB=?";
            //The ATCommand to show the the interface and ATCommand Path.
            Program.ATHelpSend.ATCommand_Show(address);
            //The ATCommand.
            ATCommand_S = "AT^LCB=";
        }
    }
}
