/*
 * Sets up the shared AT command help window for one modem command at a time. Each method first
 * calls Program.ATHelpSend.Help_Form(), then builds the path of an HTML help page under
 * ATcommand_Path into the form-level field address. It then shows, places, labels and bounds the
 * input controls that command takes on Program.ATHelpForm, passes the path to
 * ATHelpSend.ATCommand_Show, and stores the command text in ATCommand_S and, where offered,
 * ATCommand_Read and ATCommand_Test. The help form and these string fields are shared by every
 * method here, so whichever method ran last decides what they hold. Some pages and numeric ranges
 * depend on modemType or verType, compared by exact, case-sensitive string equality, and every
 * Visible or Enabled assignment here sets true.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Management;
using System.Windows.Forms;

namespace SatTerm
{
    public partial class TerminalScreen_Form : Form
    {
        /// <summary>
        /// Configures the help form for AT^TTKTT with two numeric fields on one row (n limited to
        /// 0..1, v preset to 18) and an "Only Once" check box below; the next three methods repeat
        /// this layout, differing only in page and command text, plus the verType page choice in
        /// ATTTKTA_Function.
        /// </summary>
        public void ATTTKTT_Function()
        {
            // Help_Form runs before any control is touched, so all of the settings below are
            // applied after whatever it does to the help form.
            Program.ATHelpSend.Help_Form();
            // Each page name begins with a backslash, so ATcommand_Path is joined without a
            // trailing separator; for example a path ending in "Help" gives
            // "Help\ATcarrttktt.html".
            address = ATcommand_Path + "\\ATcarrttktt.html";
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Read_Button.Visible=true;
            Program.ATHelpForm.Test_Button.Visible=true;
            Program.ATHelpForm.ATnTTK_Label.Visible = true;
            Program.ATHelpForm.ATnTTK_Label.Location = new Point(67, 33);
            Program.ATHelpForm.ATnValueTTK_NumericUpDown.Visible = true;
            // Value is set to 0 before the range is narrowed to 0..1; NumericUpDown throws if
            // Value falls outside the current Minimum..Maximum, so 0 must already be inside the
            // old range when this line runs.
            Program.ATHelpForm.ATnValueTTK_NumericUpDown.Value = 0;
            Program.ATHelpForm.ATnValueTTK_NumericUpDown.Maximum = 1;
            Program.ATHelpForm.ATnValueTTK_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.ATnValueTTK_NumericUpDown.Location = new Point(88, 31);
            Program.ATHelpForm.ATvTTK_Label.Visible = true;
            Program.ATHelpForm.ATvTTK_Label.Location = new Point(137, 33);
            Program.ATHelpForm.ATvValueTTK_NumericUpDown.Visible = true;
            // This field's range is not set in this method, so 18 must lie within the Minimum and
            // Maximum the control already has, or NumericUpDown throws
            // ArgumentOutOfRangeException.
            Program.ATHelpForm.ATvValueTTK_NumericUpDown.Value = 18;
            // Width 55 with the control at x=161 ends it at x=216, exactly where ATs_Label is
            // placed next, so the v field and the s label abut on the row.
            Program.ATHelpForm.ATvValueTTK_NumericUpDown.Size = new Size(55, 20);
            Program.ATHelpForm.ATvValueTTK_NumericUpDown.Location = new Point(161, 31);
            // The s label and field are only moved here, not made visible; the row keeps the order
            // n, v, s with label/field pairs at x=67/88, 137/161 and 216/239.
            Program.ATHelpForm.ATs_Label.Location = new Point(216, 33);
            Program.ATHelpForm.ATsValue_NumericUpDown.Location = new Point(239, 31);
            // checkBox2 sits one row below at y=55 and gets new text, but its Checked state is not
            // set in this method, so it keeps the state it already has.
            Program.ATHelpForm.checkBox2.Visible = true;    
            Program.ATHelpForm.checkBox2.Location = new Point(70, 55);
            Program.ATHelpForm.checkBox2.Text = "Only Once";
            // ATCommand_Show receives the page path while the three command fields still hold
            // whatever they held before this call, since they are assigned only after it returns.
            Program.ATHelpSend.ATCommand_Show(address);
            // Read ends in "?", Test in "=?" and the send text in "=", leaving the parameter part
            // of the send text open.
            ATCommand_Read = "AT^TTKTT?";
            ATCommand_Test="AT^TTKTT=?";
            ATCommand_S="AT^TTKTT=";
            
        }
        /// <summary>
        /// Same n/v/s row and "Only Once" box as ATTTKTT_Function; only the help page and the
        /// AT^TTKTTA command strings differ.
        /// </summary>
        public void ATTTKTTA_Function()
        {
            Program.ATHelpSend.Help_Form();
            address = ATcommand_Path + "\\ATCarrTTKTTA.html";
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Read_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            Program.ATHelpForm.ATnTTK_Label.Visible = true;
            Program.ATHelpForm.ATnTTK_Label.Location = new Point(67, 33);
            
            Program.ATHelpForm.ATnValueTTK_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATnValueTTK_NumericUpDown.Value = 0;
            Program.ATHelpForm.ATnValueTTK_NumericUpDown.Maximum = 1;
            Program.ATHelpForm.ATnValueTTK_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.ATnValueTTK_NumericUpDown.Location = new Point(88, 31);
            Program.ATHelpForm.ATvTTK_Label.Visible = true;
            Program.ATHelpForm.ATvTTK_Label.Location = new Point(137, 33);
            
            Program.ATHelpForm.ATvValueTTK_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATvValueTTK_NumericUpDown.Value = 18;
            Program.ATHelpForm.ATvValueTTK_NumericUpDown.Size = new Size(55, 20);
            Program.ATHelpForm.ATvValueTTK_NumericUpDown.Location = new Point(161, 31);
            Program.ATHelpForm.ATs_Label.Location = new Point(216, 33);
            Program.ATHelpForm.ATsValue_NumericUpDown.Location = new Point(239, 31);
            Program.ATHelpForm.checkBox2.Visible = true;  
            Program.ATHelpForm.checkBox2.Location = new Point(70, 55);
            Program.ATHelpForm.checkBox2.Text = "Only Once";

            Program.ATHelpSend.ATCommand_Show(address);
            ATCommand_Read = "AT^TTKTTA?";
            ATCommand_Test = "AT^TTKTTA=?";
            ATCommand_S = "AT^TTKTTA=";
            
        }
        /// <summary>
        /// Same layout as ATTTKTT_Function for AT^TTKTA, except that the help page depends on
        /// verType.
        /// </summary>
        public void ATTTKTA_Function()
        {
            Program.ATHelpSend.Help_Form();
            // Three verType values pick the "_tsma" page; any other value, null included, falls to
            // the general page because == on strings returns false for null rather than throwing.
            if (verType == "G1TsMA" || verType == "G1TsM" || verType == "G1Tssa")
                address = ATcommand_Path + "\\ATCarrTTKTA_tsma.html";
            else
                address = ATcommand_Path + "\\ATCarrTTKTA.html";
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Read_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            Program.ATHelpForm.ATnTTK_Label.Visible = true;
            Program.ATHelpForm.ATnTTK_Label.Location = new Point(67, 33);
           
            Program.ATHelpForm.ATnValueTTK_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATnValueTTK_NumericUpDown.Value = 0;
            Program.ATHelpForm.ATnValueTTK_NumericUpDown.Maximum = 1;
            Program.ATHelpForm.ATnValueTTK_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.ATnValueTTK_NumericUpDown.Location = new Point(88, 31);
            Program.ATHelpForm.ATvTTK_Label.Visible = true;
            Program.ATHelpForm.ATvTTK_Label.Location = new Point(137, 33);
            
            Program.ATHelpForm.ATvValueTTK_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATvValueTTK_NumericUpDown.Value = 18;
            Program.ATHelpForm.ATvValueTTK_NumericUpDown.Size = new Size(55, 20);
            Program.ATHelpForm.ATvValueTTK_NumericUpDown.Location = new Point(161, 31);
            Program.ATHelpForm.ATs_Label.Location = new Point(216, 33);
            Program.ATHelpForm.ATsValue_NumericUpDown.Location = new Point(239, 31);
            Program.ATHelpForm.checkBox2.Visible = true;  
            Program.ATHelpForm.checkBox2.Location = new Point(70, 55);
            Program.ATHelpForm.checkBox2.Text = "Only Once";

            Program.ATHelpSend.ATCommand_Show(address);
            ATCommand_Read = "AT^TTKTA?";
            ATCommand_Test = "AT^TTKTA=?";
            ATCommand_S = "AT^TTKTA=";
            
        }
        /// <summary>
        /// Same layout once more for AT^TTKTEA, with a single fixed help page.
        /// </summary>
        public void ATTTKTEA_Function()
        {
            Program.ATHelpSend.Help_Form();
            address = ATcommand_Path + "\\ATCarrTTKTEA.html";
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Read_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            Program.ATHelpForm.ATnTTK_Label.Visible = true;
            Program.ATHelpForm.ATnTTK_Label.Location = new Point(67, 33);
            
            Program.ATHelpForm.ATnValueTTK_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATnValueTTK_NumericUpDown.Value = 0;
            Program.ATHelpForm.ATnValueTTK_NumericUpDown.Maximum = 1;
            Program.ATHelpForm.ATnValueTTK_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.ATnValueTTK_NumericUpDown.Location = new Point(88, 31);
            Program.ATHelpForm.ATvTTK_Label.Visible = true;
            Program.ATHelpForm.ATvTTK_Label.Location = new Point(137, 33);
            
            Program.ATHelpForm.ATvValueTTK_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATvValueTTK_NumericUpDown.Value = 18;
            Program.ATHelpForm.ATvValueTTK_NumericUpDown.Size = new Size(55, 20);
            Program.ATHelpForm.ATvValueTTK_NumericUpDown.Location = new Point(161, 31);
            Program.ATHelpForm.ATs_Label.Location = new Point(216, 33);
            Program.ATHelpForm.ATsValue_NumericUpDown.Location = new Point(239, 31);
            Program.ATHelpForm.checkBox2.Visible = true; 
            Program.ATHelpForm.checkBox2.Location = new Point(70, 55);
            Program.ATHelpForm.checkBox2.Text = "Only Once";

            Program.ATHelpSend.ATCommand_Show(address);
            ATCommand_Read = "AT^TTKTEA?";
            ATCommand_Test = "AT^TTKTEA=?";
            ATCommand_S = "AT^TTKTEA=";
            
        }
        /// <summary>
        /// Send-only setup for AT-MICCID: only Send_Button is made visible and only ATCommand_S is
        /// assigned here, so ATCommand_Read and ATCommand_Test are left as this method found them.
        /// </summary>
        public void ATMICCID_Function()
        {
            Program.ATHelpSend.Help_Form();
            address = ATcommand_Path + "\\ATminusmiccid.html";
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpSend.ATCommand_Show(address);
            // The text uses a minus prefix rather than the caret most commands here use, and has
            // no "=" since no parameter control is shown.
            ATCommand_S = "AT-MICCID";
            
        }
        /// <summary>
        /// Send-only setup for AT-MSSTM whose help page depends on modemType; no input control is
        /// shown and the command text has no "=".
        /// </summary>
        public void ATMSSTM_Function()
        {
            Program.ATHelpSend.Help_Form();
            // Only the exact value "9603_3G" selects the model-specific page; any other modemType,
            // null included, gets the general one.
            if (modemType == "9603_3G")
                address = ATcommand_Path + "\\ATminusmsstm_9603_3G.html";
            else
                address = ATcommand_Path + "\\ATminusmsstm.html";
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpSend.ATCommand_Show(address);
            ATCommand_S = "AT-MSSTM";
            
        }
        /// <summary>
        /// Sets up AT^TBRTA with one numeric field ranged 0..64800, a "Half Minute" check box
        /// beside it, and Read, Send and Test buttons.
        /// </summary>
        public void ATTBRTA_Function()
        {
            Program.ATHelpSend.Help_Form();
            address = ATcommand_Path + "\\ATCarrTBRTA.html";
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            // Value is not set here; when the range changes, NumericUpDown clamps the existing
            // Value into 0..64800.
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 64800;
            Program.ATHelpForm.checkBox1.Visible = true;
            Program.ATHelpForm.checkBox1.Text = "Half Minute";
            // checkBox1 goes at (137, 33), the same spot the TTK layouts use for ATvTTK_Label.
            Program.ATHelpForm.checkBox1.Location = new Point(137, 33);
            Program.ATHelpForm.Read_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            Program.ATHelpSend.ATCommand_Show(address);
            ATCommand_Read = "AT^TBRTA?";
            ATCommand_Test = "AT^TBRTA=?";
            ATCommand_S = "AT^TBRTA=";
            
        }
        /// <summary>
        /// Plain "AT" setup: send only, no parameters, and no Read or Test text assigned.
        /// </summary>
        public void ATB_Function()
        {
            Program.ATHelpSend.Help_Form();
            address = ATcommand_Path + "\\AT.html";
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpSend.ATCommand_Show(address);
            ATCommand_S = "AT";
            
        }
        /// <summary>
        /// AT^PR setup with one numeric field ranged 0..1 and all three buttons; the help page
        /// depends on modemType.
        /// </summary>
        public void ATPRB_Function()
        {
            Program.ATHelpSend.Help_Form();

            // The test is written the other way round from ATMSSTM_Function, yet the mapping is
            // the same: exactly "9603_3G" gets the model page and every other value the general
            // one.
            if (modemType != "9603_3G")
                address = ATcommand_Path + "\\ATcarrPR.html";
            else
                address = ATcommand_Path + "\\ATcarrPR9603_3G.html";

            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Read_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            // Maximum is set before Minimum; if the old Minimum exceeded 1, NumericUpDown lowers
            // it to the new Maximum, and the next line then sets it to 0.
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 1;
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;
            Program.ATHelpSend.ATCommand_Show(address);
            ATCommand_Test = "AT^PR=?";
            ATCommand_Read = "AT^PR?";
            ATCommand_S = "AT^PR=";
            
        }
        /// <summary>
        /// AT+CSCA setup offering a fixed choice between two values in ATValue_ComboBox instead of
        /// a numeric field.
        /// </summary>
        public void ATCSCAB_Function()
        {
            Program.ATHelpSend.Help_Form();
            address = ATcommand_Path + "\\ATpluscsca.html";
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Read_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;

            Program.ATHelpForm.ATValue_ComboBox.Visible = true;
            // Clearing first keeps repeated calls from stacking duplicate entries, so the list
            // holds exactly "129" and "145" after the next line.
            Program.ATHelpForm.ATValue_ComboBox.Items.Clear();
            Program.ATHelpForm.ATValue_ComboBox.Items.AddRange(new object[] { "129", "145"});
            // Index 0 preselects "129"; setting SelectedIndex also updates the combo box's
            // displayed text.
            Program.ATHelpForm.ATValue_ComboBox.SelectedIndex = 0;
            Program.ATHelpSend.ATCommand_Show(address);
            ATCommand_Read = "AT+CSCA?";
            ATCommand_Test = "AT+CSCA=?";
            ATCommand_S = "AT+CSCA=";
            
        }
        /// <summary>
        /// ATQ setup with a 0..1 numeric field, Send and Read but no Test text; the send text is
        /// just "ATQ", without the "=" the caret commands use.
        /// </summary>
        public void ATQNB_Function()
        {
            Program.ATHelpSend.Help_Form();
            address = ATcommand_Path + "\\ATqn.html";
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.Read_Button.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 1;

            Program.ATHelpSend.ATCommand_Show(address);
            ATCommand_Read = "ATQ?";
            ATCommand_S = "ATQ";
            
        }
        /// <summary>
        /// Send-only setup whose command text is the literal "ATWn"; no numeric field is shown and
        /// nothing replaces the n in the stored text.
        /// </summary>
        public void ATWNB_Function()
        {
            Program.ATHelpSend.Help_Form();
            address = ATcommand_Path + "\\ATwn.html";
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpSend.ATCommand_Show(address);
            ATCommand_S = "ATWn";
        }
        
        /// <summary>
        /// AT^MABWP setup with two free-text boxes stacked at y=31 and y=57, labeled "n=" and "p=",
        /// plus Send and Test.
        /// </summary>
        public void ATcarrMABWP_Function()
        {
            Program.ATHelpSend.Help_Form();
            address = ATcommand_Path + "\\ATcarrMABWP.html";
            // TextBox and TextBox1 share x=88, the same x as the numeric fields in the TTK
            // layouts, so the input column keeps one left edge across commands.
            Program.ATHelpForm.TextBox.Visible = true;
            Program.ATHelpForm.TextBox.Location=new Point(88,31);
            Program.ATHelpForm.TextBox1.Visible = true;
            Program.ATHelpForm.TextBox1.Location=new Point(88,57);
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATn_Label.Text = "n=";
            Program.ATHelpForm.ATv_Label.Visible = true;
            Program.ATHelpForm.ATv_Label.Text = "p=";
            Program.ATHelpForm.ATv_Label.Location = new Point(67, 57);
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            // Test text is assigned before ATCommand_Show and the send text after it, whereas the
            // TTK methods assign all command text after the call.
            ATCommand_Test = "AT^MABWP=?";
            Program.ATHelpSend.ATCommand_Show(address);
            ATCommand_S = "AT^MABWP=";

        }
        /// <summary>
        /// AT^MABM setup with a numeric c field and four text boxes (n, e, p, l) in a two-row grid,
        /// with the c range chosen by modemType.
        /// </summary>
        public void ATcarrMABM_Function()
        {
            Program.ATHelpSend.Help_Form();

            // "Shout" gives a c range of 0..65535 and the "_gsm" page; any other modemType gives
            // 2..98. NumericUpDown clamps the existing Value into whichever range is set.
            if (modemType == "Shout")
            {
                address = ATcommand_Path + "\\ATcarrMABM_gsm.html";
                Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;
                Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 65535;
            }
            else
            {
                address = ATcommand_Path + "\\ATcarrMABM.html";
                Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 2;
                Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 98;
            }

            // All ten grid controls are set Enabled before being shown, so each field is editable
            // when the form appears even if it was disabled before.
            Program.ATHelpForm.ATn_Label.Enabled = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Enabled = true;
            Program.ATHelpForm.ATd_Label.Enabled = true;
            Program.ATHelpForm.textBox2.Enabled = true;
            Program.ATHelpForm.ATc_Label.Enabled = true;
            Program.ATHelpForm.textBox4.Enabled = true;
            Program.ATHelpForm.ATv_Label.Enabled = true;
            Program.ATHelpForm.TextBox1.Enabled = true;
            Program.ATHelpForm.ATg_Label.Enabled = true;
            Program.ATHelpForm.textBox3.Enabled = true;
            
            // The grid puts label/box pairs at x=150/175 on the left and x=275/295 on the right,
            // on rows y=33 and y=57; the c field's own position is not set in this method.
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATn_Label.Text = "c=";
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATd_Label.Visible = true;
            Program.ATHelpForm.ATd_Label.Text = "n=";
            // The "n=" label at x=150 sits 25 px left of its box at x=175, while the right column
            // uses a 20 px gap (275 to 295).
            Program.ATHelpForm.ATd_Label.Location = new Point(150, 33);
            Program.ATHelpForm.textBox2.Visible = true;
            Program.ATHelpForm.textBox2.Location = new Point(175, 33);
            Program.ATHelpForm.ATc_Label.Visible = true;
            Program.ATHelpForm.ATc_Label.Text = "e=";
            Program.ATHelpForm.ATc_Label.Location = new Point(275, 33);
            Program.ATHelpForm.textBox4.Visible = true;
            Program.ATHelpForm.textBox4.Location = new Point(295, 33);
            Program.ATHelpForm.ATv_Label.Visible = true;
            Program.ATHelpForm.ATv_Label.Location = new Point(150, 57);
            Program.ATHelpForm.ATv_Label.Text = "p=";
            Program.ATHelpForm.TextBox1.Visible = true;
            Program.ATHelpForm.TextBox1.Location = new Point(175, 57);
            Program.ATHelpForm.ATg_Label.Visible = true;
            Program.ATHelpForm.ATg_Label.Text = "l=";
            Program.ATHelpForm.ATg_Label.Location = new Point(275, 57);
            Program.ATHelpForm.textBox3.Visible = true;
            Program.ATHelpForm.textBox3.Location = new Point(295, 57);
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            ATCommand_Test = "AT^MABM=?";
            Program.ATHelpSend.ATCommand_Show(address);
            ATCommand_S = "AT^MABM=";

        }
        /// <summary>
        /// AT^MUSPN setup with one text field labeled "p=", capped at 30 typed characters, plus
        /// Send, Read and Test.
        /// </summary>
        public void ATcarrMUSPN_Function()
        {
            Program.ATHelpSend.Help_Form();
            address = ATcommand_Path + "\\ATcarrMUSPN.html";
            Program.ATHelpForm.TextBox.Visible = true;
            Program.ATHelpForm.TextBox.Location = new Point(88, 31);
            // MaxLength limits what the user can type, not text assigned from code; of the other
            // methods here that reuse TextBox, only ATcarrMUSNM_Function sets it, so the cap of 30
            // stays on the control until something changes it.
            Program.ATHelpForm.TextBox.MaxLength = 30;
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATn_Label.Text = "p=";
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Read_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            ATCommand_Read = "AT^MUSPN?";
            ATCommand_Test = "AT^MUSPN=?";
            Program.ATHelpSend.ATCommand_Show(address);
            ATCommand_S = "AT^MUSPN=";

        }
        /// <summary>
        /// AT^MUSAST setup: one text field labeled "s=" with Send, Read and Test; the MUSACI,
        /// MUSASA, MUSACO and MUSAZP methods use the same pattern with their own label and command.
        /// </summary>
        public void ATcarrMUSAST_Function()
        {
            Program.ATHelpSend.Help_Form();
            address = ATcommand_Path + "\\ATcarrMUSAST.html";
            Program.ATHelpForm.TextBox.Visible = true;
            Program.ATHelpForm.TextBox.Location = new Point(88, 31);
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATn_Label.Text = "s=";
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Read_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            ATCommand_Read = "AT^MUSAST?";
            ATCommand_Test = "AT^MUSAST=?";
            Program.ATHelpSend.ATCommand_Show(address);
            ATCommand_S = "AT^MUSAST=";

        }
        /// <summary>
        /// AT^MABWL setup, the same two-box layout as ATcarrMABWP_Function but with the second
        /// label reading "l=".
        /// </summary>
        public void ATcarrMABWL_Function()
        {
            Program.ATHelpSend.Help_Form();
            address = ATcommand_Path + "\\ATcarrMABWL.html";
            Program.ATHelpForm.TextBox.Visible = true;
            Program.ATHelpForm.TextBox.Location = new Point(88, 31);
            Program.ATHelpForm.TextBox1.Visible = true;
            Program.ATHelpForm.TextBox1.Location = new Point(88, 57);
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATn_Label.Text = "n=";
            Program.ATHelpForm.ATv_Label.Visible = true;
            Program.ATHelpForm.ATv_Label.Text = "l=";
            // The second label goes to x=69, two pixels right of the x=67 used for "p=" in
            // ATcarrMABWP_Function.
            Program.ATHelpForm.ATv_Label.Location = new Point(69, 57);
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            ATCommand_Test = "AT^MABWL=?";
            Program.ATHelpSend.ATCommand_Show(address);
            ATCommand_S = "AT^MABWL=";
        }
        /// <summary>
        /// AT^MABD setup with only the c field, Send and Test; the c range and page follow the same
        /// modemType rule as ATcarrMABM_Function.
        /// </summary>
        public void ATcarrMABD_Function()
        {
            Program.ATHelpSend.Help_Form();

            if (modemType == "Shout")
            {
                address = ATcommand_Path + "\\ATcarrMABD_gsm.html";
                Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;
                Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 65535;
            }
            else
            {
                address = ATcommand_Path + "\\ATcarrMABD.html";
                Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 2;
                Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 98;
            }

            // Address_checkBox is unchecked here but not made visible by this method, so only its
            // state is set.
            Program.ATHelpForm.Address_checkBox.Checked = false;
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATn_Label.Text = "c=";
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            ATCommand_Test = "AT^MABD=?";
            Program.ATHelpSend.ATCommand_Show(address);
            ATCommand_S = "AT^MABD=";

        }
        /// <summary>
        /// AT^MABR setup: the MABM-style grid plus two check boxes and a Read button; with "Shout"
        /// the c range is 0..65535, otherwise 2..99, one higher than the 98 used for MABM and MABD.
        /// </summary>
        public void ATcarrMABR_Function()
        {
            Program.ATHelpSend.Help_Form();

            if (modemType == "Shout")
            {
                address = ATcommand_Path + "\\ATcarrMABR_gsm.html";
                Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;
                Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 65535;
            }
            else
            {
                address = ATcommand_Path + "\\ATcarrMABR.html";
                Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 2;
                Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 99;
            }

            // Both check boxes get a known starting state on each call, search included and
            // all-addresses off, before they are shown.
            Program.ATHelpForm.Search_CheckBox.Checked = true;
            Program.ATHelpForm.Address_checkBox.Checked = false;
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATn_Label.Text = "c=";
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.Search_CheckBox.Visible = true;
            Program.ATHelpForm.Search_CheckBox.Text = "Include short code in search";
            // The search box goes at (74, 7) above the parameter row and the address box at (15,
            // 59) on the second row; this grid's left pairs sit at x=155/180, five pixels right of
            // ATcarrMABM_Function's 150/175, with the right column unchanged at 275/295.
            Program.ATHelpForm.Search_CheckBox.Location = new Point(74, 7);
            Program.ATHelpForm.Address_checkBox.Visible = true;
            Program.ATHelpForm.Address_checkBox.Text = "To retrieve all addresses";
            Program.ATHelpForm.Address_checkBox.Location = new Point(15, 59);
            Program.ATHelpForm.ATd_Label.Visible = true;
            Program.ATHelpForm.ATd_Label.Text = "n=";
            Program.ATHelpForm.ATd_Label.Location = new Point(155, 33);
            Program.ATHelpForm.textBox2.Visible = true;
            Program.ATHelpForm.textBox2.Location = new Point(180, 33);
            Program.ATHelpForm.ATc_Label.Visible = true;
            Program.ATHelpForm.ATc_Label.Text = "e=";
            Program.ATHelpForm.ATc_Label.Location = new Point(275, 33);
            Program.ATHelpForm.textBox4.Visible = true;
            Program.ATHelpForm.textBox4.Location = new Point(295, 33);
            Program.ATHelpForm.ATv_Label.Visible = true;
            Program.ATHelpForm.ATv_Label.Location = new Point(155, 57);
            Program.ATHelpForm.ATv_Label.Text = "p=";
            Program.ATHelpForm.TextBox1.Visible = true;
            Program.ATHelpForm.TextBox1.Location = new Point(180, 57);
            Program.ATHelpForm.ATg_Label.Visible = true;
            Program.ATHelpForm.ATg_Label.Text = "l=";
            Program.ATHelpForm.ATg_Label.Location = new Point(275, 57);
            Program.ATHelpForm.textBox3.Visible = true;
            Program.ATHelpForm.textBox3.Location = new Point(295, 57);
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Read_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            ATCommand_Read = "AT^MABR?";
            ATCommand_Test = "AT^MABR=?";
            Program.ATHelpSend.ATCommand_Show(address);
            ATCommand_S = "AT^MABR";
        }
        /// <summary>
        /// Click handler for the AT^TRKE setup; it is the only method here with the event-handler
        /// signature, does not use sender or e, and builds the same single 0..1 field layout as
        /// ATPRB_Function.
        /// </summary>
        private void ATTRKE_Button_Click(System.Object sender, System.EventArgs e)
        {
            Program.ATHelpSend.Help_Form();
            address = ATcommand_Path + "\\ATCarrTRKE.html";
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Read_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 1;
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;
            Program.ATHelpSend.ATCommand_Show(address);
            ATCommand_Test = "AT^TRKE=?";
            ATCommand_Read = "AT^TRKE?";
            // ATCommand_S ends in "=", like AT^PR, which uses the same 0..1 layout.
            ATCommand_S = "AT^TRKE=";
        }

        /// <summary>
        /// Send-only setup for AT^MABE, with no parameter field and no Read or Test text assigned.
        /// </summary>
        public void ATcarrMABE_Function()
        {
            Program.ATHelpSend.Help_Form();
            address = ATcommand_Path + "\\ATcarrMABE.html";
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpSend.ATCommand_Show(address);
            ATCommand_S = "AT^MABE";
        }
        /// <summary>
        /// AT^MUSNM setup: one text field capped at 50 typed characters, with Send, Read and Test.
        /// </summary>
        public void ATcarrMUSNM_Function()
        {
            Program.ATHelpSend.Help_Form();
            address = ATcommand_Path + "\\ATcarrMUSNM.html";
            Program.ATHelpForm.TextBox.Visible = true;
            Program.ATHelpForm.TextBox.Location = new Point(88, 31);
            Program.ATHelpForm.TextBox.MaxLength = 50;
            // ATn_Label's Text is not set in this method, so it shows the text it already has;
            // every other text-field setup in this file assigns one.
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Read_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            ATCommand_Read = "AT^MUSNM?";
            ATCommand_Test = "AT^MUSNM=?";
            Program.ATHelpSend.ATCommand_Show(address);
            ATCommand_S = "AT^MUSNM=";

        }
        /// <summary>
        /// AT^MUSACI setup with one text field labeled "c=".
        /// </summary>
        public void ATcarrMUSACI_Function()
        {
            Program.ATHelpSend.Help_Form();
            address = ATcommand_Path + "\\ATcarrMUSACI.html";
            Program.ATHelpForm.TextBox.Visible = true;
            Program.ATHelpForm.TextBox.Location = new Point(88, 31);
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATn_Label.Text = "c=";
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Read_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            ATCommand_Read = "AT^MUSACI?";
            ATCommand_Test = "AT^MUSACI=?";
            Program.ATHelpSend.ATCommand_Show(address);
            ATCommand_S = "AT^MUSACI=";
        }
        /// <summary>
        /// AT^MUSASA setup with one text field labeled "s=", as in ATcarrMUSAST_Function.
        /// </summary>
        public void ATcarrMUSASA_Function()
        {
            Program.ATHelpSend.Help_Form();
            address = ATcommand_Path + "\\ATcarrMUSASA.html";
            Program.ATHelpForm.TextBox.Visible = true;
            Program.ATHelpForm.TextBox.Location = new Point(88, 31);
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATn_Label.Text = "s=";
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Read_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            ATCommand_Read = "AT^MUSASA?";
            ATCommand_Test = "AT^MUSASA=?";
            Program.ATHelpSend.ATCommand_Show(address);
            ATCommand_S = "AT^MUSASA=";
        }
        /// <summary>
        /// AT^MUSACO setup with one text field labeled "c=", as in ATcarrMUSACI_Function.
        /// </summary>
        public void ATcarrMUSACO_Function()
        {
            Program.ATHelpSend.Help_Form();
            address = ATcommand_Path + "\\ATcarrMUSACO.html";
            Program.ATHelpForm.TextBox.Visible = true;
            Program.ATHelpForm.TextBox.Location = new Point(88, 31);
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATn_Label.Text = "c=";
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Read_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            ATCommand_Read = "AT^MUSACO?";
            ATCommand_Test = "AT^MUSACO=?";
            Program.ATHelpSend.ATCommand_Show(address);
            ATCommand_S = "AT^MUSACO=";
        }
        /// <summary>
        /// AT^MUSAZP setup with one text field labeled "z=".
        /// </summary>
        public void ATcarrMUSAZP_Function()
        {
            Program.ATHelpSend.Help_Form();
            address = ATcommand_Path + "\\ATcarrMUSAZP.html";
            Program.ATHelpForm.TextBox.Visible = true;
            Program.ATHelpForm.TextBox.Location = new Point(88, 31);
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATn_Label.Text = "z=";
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Read_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            ATCommand_Read = "AT^MUSAZP?";
            ATCommand_Test = "AT^MUSAZP=?";
            Program.ATHelpSend.ATCommand_Show(address);
            ATCommand_S = "AT^MUSAZP=";
        }
    }
}
