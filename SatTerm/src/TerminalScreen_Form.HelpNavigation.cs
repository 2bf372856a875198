/*
 * Fills in the shared AT command help window for one modem command per click, or passes the click
 * on to a separate _Function routine. The handlers that fill in the window all follow one order.
 * They call Program.ATHelpSend.Help_Form(), build the help page path from ATcommand_Path into
 * address, and show and set up the Send, Test and Read buttons along with the labelled
 * NumericUpDown or radio-panel inputs the command needs. Then they hand address to ATCommand_Show
 * and store the command strings in ATCommand_Test, ATCommand_Read and ATCommand_S. These fields
 * and the controls reached through Program.ATHelpForm are the state that all these handlers share.
 */
using System;
using System.Drawing;
using System.Security.Cryptography;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using System.Timers;

namespace SatTerm
{
    /// <summary>
    /// The Main form where the AT Commands are inputed  
    /// </summary>
    public partial class TerminalScreen_Form : Form
    {

        /// <summary>
        /// Sets up three inputs: e= from 0 to 1, d= from 0 to 255, and b=, whose range of 0 to 0
        /// leaves 0 as its only possible value. Test ends in "=?", Read ends in "?", and the set
        /// prefix ends in "=".
        /// </summary>
        private void ATNVD_Button_Click(object sender, EventArgs e)
        {
            // Help_Form is called before any control of Program.ATHelpForm is touched, and
            // ATCommand_Show is called only after the controls are set up. Every handler in this
            // file that fills in the window keeps this order.
            Program.ATHelpSend.Help_Form();
            // The page path is the command folder, a backslash and the file name. A folder X gives
            // X\ATcarrnvd.html.
            address = ATcommand_Path + "\\ATcarrnvd.html";
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            Program.ATHelpForm.Read_Button.Visible = true;
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATn_Label.Text = "e=";
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            // Maximum is set before Minimum. In WinForms, setting Maximum below the current
            // Minimum pulls Minimum down with it, and Value is clamped into the new range. So this
            // pair always ends at 0 to 1, whatever range the control had before. For example, -90
            // to 90 becomes -90 to 1 and then 0 to 1.
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 1;
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;

            Program.ATHelpForm.ATv_Label.Visible = true;
            Program.ATHelpForm.ATv_Label.Text = "d=";
            Program.ATHelpForm.ATvValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATvValue_NumericUpDown.Maximum = 255;
            Program.ATHelpForm.ATvValue_NumericUpDown.Minimum = 0;
            // This position and a 47-pixel width are set explicitly. The ALTMGUESS handler places
            // this same box at (181, 11) with a width of 63.
            Program.ATHelpForm.ATvValue_NumericUpDown.Location = new System.Drawing.Point(155, 31);
            Program.ATHelpForm.ATvValue_NumericUpDown.Size = new Size(47, 20);

            Program.ATHelpForm.ATd_Label.Visible = true;
            Program.ATHelpForm.ATd_Label.Text = "b=";
            Program.ATHelpForm.ATdValue_NumericUpDown.Visible = true;
            // Setting Maximum first pulls any higher Minimum down to 0, so both ends finish at 0
            // and b= can only be 0.
            Program.ATHelpForm.ATdValue_NumericUpDown.Maximum = 0;
            Program.ATHelpForm.ATdValue_NumericUpDown.Minimum = 0;


            Program.ATHelpSend.ATCommand_Show(address);
            // The three command strings are stored after ATCommand_Show, so during that call these
            // fields still hold whatever was set before this click.
            ATCommand_Test = "AT^NVD=?";
            ATCommand_Read = "AT^NVD?";
            ATCommand_S = "AT^NVD=";


        }
        
        /// <summary>
        /// Sets up one input from 0 to 1. ATn_Label is made visible without setting its Text, so it
        /// shows whatever text it already has.
        /// </summary>
        private void ATNAVMODE_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Program.ATHelpSend.Help_Form();
            address = ATcommand_Path + "\\ATcarrnavmode.html";

            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Read_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 1;
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;

            Program.ATHelpSend.ATCommand_Show(address);

            ATCommand_Test = "AT^NAVMODE=?";
            ATCommand_Read = "AT^NAVMODE?";
            ATCommand_S = "AT^NAVMODE=";

        }

        /// <summary>
        /// Sets up the same inputs and layout as the ALTMH handler: s= and d= both run from 0 to
        /// 10000. Both boxes are widened to 50 pixels, against 47 in the NVD handler.
        /// </summary>
        private void ATNAVH_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATcarrnavh.html";

            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            Program.ATHelpForm.Read_Button.Visible = true;
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATn_Label.Text = "s=";
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            // Setting Maximum to 10000 before Minimum to 0 gives 0 to 10000 from any earlier
            // range. A Value above the old limit is kept only if it fits the new one.
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 10000;
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.ATValue_NumericUpDown.Size = new Size(50,20);

            Program.ATHelpForm.ATv_Label.Visible = true;
            Program.ATHelpForm.ATv_Label.Text = "d=";
            Program.ATHelpForm.ATvValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATvValue_NumericUpDown.Maximum = 10000;
            Program.ATHelpForm.ATvValue_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.ATvValue_NumericUpDown.Location = new System.Drawing.Point(155, 31);
            Program.ATHelpForm.ATvValue_NumericUpDown.Size = new Size(50, 20);


            Program.ATHelpSend.ATCommand_Show(address);

            ATCommand_Test = "AT^NAVH=?";
            ATCommand_Read = "AT^NAVH?";
            ATCommand_S = "AT^NAVH=";

        }

        /// <summary>
        /// Sets up one input, s=, from 0 to 255. Here the label text is set before the label is
        /// made visible, but both happen before ATCommand_Show.
        /// </summary>
        private void ATLS_Button_Click(object sender, EventArgs e)
        {
            Program.ATHelpSend.Help_Form();
            address = ATcommand_Path + "\\ATcarrls.html";
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Read_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            Program.ATHelpForm.ATn_Label.Text = "s=";
            Program.ATHelpForm.ATn_Label.Visible = true;

            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 255;
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;

            Program.ATHelpSend.ATCommand_Show(address);
            ATCommand_Test = "AT^LS=?";
            ATCommand_Read = "AT^LS?";
            ATCommand_S = "AT^LS=";


        }

        /// <summary>
        /// Sets up one input from 0 to 1 with the label text left unchanged. The setup matches the
        /// ALTM handler below, apart from the page and the command strings.
        /// </summary>
        private void AtAstrSTL_Button_Click(object sender, EventArgs e)
        {
            Program.ATHelpSend.Help_Form();
            address = ATcommand_Path + "\\ATAstrSTL.html";

            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            // Minimum is set before Maximum here. In WinForms, setting Minimum above the current
            // Maximum raises Maximum to match, and the next line then sets the top. The range
            // therefore still ends at 0 to 1.
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 1;
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            Program.ATHelpForm.Read_Button.Visible = true;

            Program.ATHelpSend.ATCommand_Show(address);
            ATCommand_Test = "AT*STL=?";
            ATCommand_Read = "AT*STL?";
            ATCommand_S = "AT*STL";

        }

        /// <summary>
        /// Sets up one input from 0 to 1, with the same control setup as the STL handler.
        /// </summary>
        private void AtAstrALTM_Button_Click(object sender, EventArgs e)
        {
            Program.ATHelpSend.Help_Form();
            address = ATcommand_Path + "\\ATAstrALTM.html";

            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 1;
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            Program.ATHelpForm.Read_Button.Visible = true;

            Program.ATHelpSend.ATCommand_Show(address);
            ATCommand_Test = "AT*ALTM=?";
            ATCommand_Read = "AT*ALTM?";
            ATCommand_S = "AT*ALTM";
           

        }

        /// <summary>
        /// Uses no numeric inputs. Three radio-button panels are stacked at x 88, 20 pixels apart
        /// (y 11, 31 and 51).
        /// </summary>
        private void AtGNSS_Button_Click(object sender, EventArgs e)
        {
            Program.ATHelpSend.Help_Form();
            address = ATcommand_Path + "\\ATcarrGNSS.html";

            Program.ATHelpForm.GPS_Panel.Visible = true;
            Program.ATHelpForm.GPS_Panel.Location = new System.Drawing.Point(88, 11);
            Program.ATHelpForm.Glonass_Panel.Visible = true;
            Program.ATHelpForm.Glonass_Panel.Location = new System.Drawing.Point(88, 31);
            Program.ATHelpForm.Sbas_Panel.Visible = true;
            Program.ATHelpForm.Sbas_Panel.Location = new System.Drawing.Point(88, 51);
            // GPSY_RadioButton, GloY_RradioButton and SbasY_RadioButton are checked again on every
            // click, so a choice made on an earlier visit is not carried over.
            Program.ATHelpForm.GPSY_RadioButton.Checked = true;
            Program.ATHelpForm.GloY_RradioButton.Checked = true;
            Program.ATHelpForm.SbasY_RadioButton.Checked = true;
            
            
            Program.ATHelpForm.Test_Button.Visible = true;
            Program.ATHelpForm.Read_Button.Visible = true;
            Program.ATHelpForm.Send_Button.Visible = true;

            Program.ATHelpSend.ATCommand_Show(address);
            ATCommand_Test = "AT^GNSS=?";
            ATCommand_Read = "AT^GNSS?";
            ATCommand_S = "AT^GNSS=";

        }

        /// <summary>
        /// Sets up eight inputs in two rows of four. The first row holds Lat (-90 to 90), Lng (-180
        /// to 180) and Alt (-1000 to 12000), each with one decimal place, followed by Std EE. The
        /// second row holds Std NN, Std UU, Max Rad and Max Time. Every input gets a starting
        /// value.
        /// </summary>
        private void AtALTMGUESS_Button_Click(object sender, EventArgs e)
        {
            Program.ATHelpSend.Help_Form();
            
            address = ATcommand_Path + "\\ATcarrALTMGUESS.html";
           
            

            // With an Increment of 0.1 and one decimal place, each arrow click steps 38.8 to 38.9
            // or 38.7.
            Program.ATHelpForm.ATValue_NumericUpDown.Increment = 0.1m;
            Program.ATHelpForm.ATValue_NumericUpDown.DecimalPlaces = 1;
            // The range must be in place before Value is assigned, because NumericUpDown throws
            // ArgumentOutOfRangeException for a Value outside Minimum to Maximum. Under a range of
            // 0 to 1, for example, 38.8 would throw.
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = -90.0m;
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 90.0m;
            // Convert.ToDecimal turns the double 38.8 into the decimal 38.8, which lies inside -90
            // to 90.
            Program.ATHelpForm.ATValue_NumericUpDown.Value = Convert.ToDecimal(38.8);

            Program.ATHelpForm.ATvValue_NumericUpDown.Increment = 0.1m;
            Program.ATHelpForm.ATvValue_NumericUpDown.DecimalPlaces = 1;
            Program.ATHelpForm.ATvValue_NumericUpDown.Minimum = -180.0m;
            Program.ATHelpForm.ATvValue_NumericUpDown.Maximum = 180.0m;
            // Assigning -77.5 succeeds only because Minimum was lowered to -180 two lines above.
            Program.ATHelpForm.ATvValue_NumericUpDown.Value = Convert.ToDecimal(-77.5);

            Program.ATHelpForm.ATdValue_NumericUpDown.Increment = 0.1m;
            Program.ATHelpForm.ATdValue_NumericUpDown.DecimalPlaces = 1;
            Program.ATHelpForm.ATdValue_NumericUpDown.Minimum = -1000.0m;
            Program.ATHelpForm.ATdValue_NumericUpDown.Maximum = 12000.0m;
            // Alt starts at 72.0, inside the range of -1000 to 12000 set just above.
            Program.ATHelpForm.ATdValue_NumericUpDown.Value = Convert.ToDecimal(72.0);

            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATn_Label.Text = "Lat";
            // Each label sits 3 pixels below the top of its box and to its left. The first row
            // uses y 14 for labels and 11 for boxes; the second row uses 40 and 37.
            Program.ATHelpForm.ATn_Label.Location = new System.Drawing.Point(68, 14);
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Size = new Size(63, 20);
            Program.ATHelpForm.ATValue_NumericUpDown.Location = new System.Drawing.Point(88, 11);

            Program.ATHelpForm.ATv_Label.Visible = true;
            Program.ATHelpForm.ATv_Label.Text = "Lng";
            Program.ATHelpForm.ATv_Label.Location = new System.Drawing.Point(158, 14);
            Program.ATHelpForm.ATvValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATvValue_NumericUpDown.Size = new Size(63, 20);
            Program.ATHelpForm.ATvValue_NumericUpDown.Location = new System.Drawing.Point(181, 11);

            Program.ATHelpForm.ATd_Label.Visible = true;
            Program.ATHelpForm.ATd_Label.Text = "Alt";
            Program.ATHelpForm.ATd_Label.Location = new System.Drawing.Point(253, 14);
            Program.ATHelpForm.ATdValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATdValue_NumericUpDown.Size = new Size(63, 20);
            Program.ATHelpForm.ATdValue_NumericUpDown.Location = new System.Drawing.Point(271, 11);

            Program.ATHelpForm.ATg_Label.Visible = true;
            Program.ATHelpForm.ATg_Label.Text = "Std EE";
            Program.ATHelpForm.ATg_Label.Location = new System.Drawing.Point(342, 14);
            Program.ATHelpForm.ATgValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATgValue_NumericUpDown.Size = new Size(63, 20);
            Program.ATHelpForm.ATgValue_NumericUpDown.Location = new System.Drawing.Point(382, 11);
            // The remaining five inputs get whole-number ranges here: 0 to 1000000 for the three
            // Std boxes and 0 to 100000 for Max Rad and Max Time.
            Program.ATHelpForm.ATgValue_NumericUpDown.Maximum = 1000000;
            Program.ATHelpForm.ATgValue_NumericUpDown.Minimum = 0;

            Program.ATHelpForm.ATc_Label.Visible = true;
            Program.ATHelpForm.ATc_Label.Text = "Std NN";
            Program.ATHelpForm.ATc_Label.Location = new System.Drawing.Point(68, 40);
            Program.ATHelpForm.ATcValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATcValue_NumericUpDown.Size = new Size(63, 20);
            Program.ATHelpForm.ATcValue_NumericUpDown.Location = new System.Drawing.Point(110, 37);
            Program.ATHelpForm.ATcValue_NumericUpDown.Maximum = 1000000;
            Program.ATHelpForm.ATcValue_NumericUpDown.Minimum = 0;

            Program.ATHelpForm.ATa_Label.Visible = true;
            Program.ATHelpForm.ATa_Label.Text = "Std UU";
            Program.ATHelpForm.ATa_Label.Location = new System.Drawing.Point(176, 40);
            Program.ATHelpForm.ATaValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATaValue_NumericUpDown.Size = new Size(63, 20);
            Program.ATHelpForm.ATaValue_NumericUpDown.Location = new System.Drawing.Point(218, 37);
            Program.ATHelpForm.ATaValue_NumericUpDown.Maximum = 1000000;
            Program.ATHelpForm.ATaValue_NumericUpDown.Minimum = 0;

            Program.ATHelpForm.ATe_Label.Visible = true;
            Program.ATHelpForm.ATe_Label.Text = "Max Rad";
            Program.ATHelpForm.ATe_Label.Location = new System.Drawing.Point(286, 40);
            Program.ATHelpForm.ATeValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATeValue_NumericUpDown.Size = new Size(63, 20);
            Program.ATHelpForm.ATeValue_NumericUpDown.Location = new System.Drawing.Point(336, 37);
            Program.ATHelpForm.ATeValue_NumericUpDown.Maximum = 100000;
            Program.ATHelpForm.ATeValue_NumericUpDown.Minimum = 0;

            Program.ATHelpForm.ATf_Label.Visible = true;
            Program.ATHelpForm.ATf_Label.Text = "Max Time";
            Program.ATHelpForm.ATf_Label.Location = new System.Drawing.Point(402, 40);
            Program.ATHelpForm.ATfValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATfValue_NumericUpDown.Size = new Size(60, 20);
            Program.ATHelpForm.ATfValue_NumericUpDown.Location = new System.Drawing.Point(455, 37);
            Program.ATHelpForm.ATfValue_NumericUpDown.Maximum = 100000;
            Program.ATHelpForm.ATfValue_NumericUpDown.Minimum = 0;

            // These values are assigned only after all five ranges are set. Each of 1000, 1000,
            // 1000, 2000 and 8000 lies inside its range, so no assignment throws.
            Program.ATHelpForm.ATgValue_NumericUpDown.Value = Convert.ToDecimal(1000);
            Program.ATHelpForm.ATcValue_NumericUpDown.Value = Convert.ToDecimal(1000);
            Program.ATHelpForm.ATaValue_NumericUpDown.Value = Convert.ToDecimal(1000);
            Program.ATHelpForm.ATeValue_NumericUpDown.Value = Convert.ToDecimal(2000);
            Program.ATHelpForm.ATfValue_NumericUpDown.Value = Convert.ToDecimal(8000);


            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            Program.ATHelpForm.Read_Button.Visible = true;

            Program.ATHelpSend.ATCommand_Show(address);
            ATCommand_Test = "AT^ALTMGUESS=?";
            ATCommand_Read = "AT^ALTMGUESS?";
            ATCommand_S = "AT^ALTMGUESS=";
            

        }

        /// <summary>
        /// Sets up the same inputs as the NAVH handler: s= and d= from 0 to 10000, with the d= box
        /// at (155, 31). Only the page and the command strings differ.
        /// </summary>
        private void AtALTMH_Button_Click(object sender, EventArgs e)
        {
            Program.ATHelpSend.Help_Form();
            address = ATcommand_Path + "\\ATcarrALTMH.html";

            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            Program.ATHelpForm.Read_Button.Visible = true;
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATn_Label.Text = "s=";
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 10000;
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.ATValue_NumericUpDown.Size = new Size(50, 20);

            Program.ATHelpForm.ATv_Label.Visible = true;
            Program.ATHelpForm.ATv_Label.Text = "d=";
            Program.ATHelpForm.ATvValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATvValue_NumericUpDown.Maximum = 10000;
            Program.ATHelpForm.ATvValue_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.ATvValue_NumericUpDown.Location = new System.Drawing.Point(155, 31);
            Program.ATHelpForm.ATvValue_NumericUpDown.Size = new Size(50, 20);

            Program.ATHelpSend.ATCommand_Show(address);
            ATCommand_Test = "AT^ALTMH=?";
            ATCommand_Read = "AT^ALTMH?";
            ATCommand_S = "AT^ALTMH=";
            

        }

        /// <summary>
        /// Chooses the page and the number of channel inputs from modemType. "9603_AN" gets
        /// ATcarrADCCH_AN.html and two inputs from 0 to 1, ch1 and ch2. Any other value, including
        /// null, gets ATcarrADCCH.html and four inputs, ch1 to ch4.
        /// </summary>
        private void ATADCCHB_Click(object sender, EventArgs e)
        {
            Program.ATHelpSend.Help_Form();
            // The string == comparison is exact and case-sensitive, so "9603_an" takes the else
            // branch.
            if (modemType == "9603_AN")
            {
                address = ATcommand_Path + "\\ATcarrADCCH_AN.html";
            }
            else
            { 
                address = ATcommand_Path + "\\ATcarrADCCH.html";
            }

            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATn_Label.Text = "ch1";
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 1;
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;

            Program.ATHelpForm.ATv_Label.Visible = true;
            Program.ATHelpForm.ATv_Label.Text = "ch2";
            Program.ATHelpForm.ATvValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATvValue_NumericUpDown.Maximum =1;
            Program.ATHelpForm.ATvValue_NumericUpDown.Minimum = 0;

            // This is the same test as above with its sense reversed, so the page choice and the
            // presence of ch3 and ch4 always agree.
            if (modemType != "9603_AN")
            {
                Program.ATHelpForm.ATd_Label.Visible = true;
                Program.ATHelpForm.ATd_Label.Text = "ch3";
                Program.ATHelpForm.ATdValue_NumericUpDown.Visible = true;
                Program.ATHelpForm.ATdValue_NumericUpDown.Maximum = 1;
                Program.ATHelpForm.ATdValue_NumericUpDown.Minimum = 0;

                Program.ATHelpForm.ATg_Label.Visible = true;
                Program.ATHelpForm.ATg_Label.Text = "ch4";
                Program.ATHelpForm.ATgValue_NumericUpDown.Visible = true;
                Program.ATHelpForm.ATgValue_NumericUpDown.Maximum = 1;
                Program.ATHelpForm.ATgValue_NumericUpDown.Minimum = 0;
            }

            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Read_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            // Read and Test are stored before ATCommand_Show and the set prefix after it. During
            // ATCommand_Show these fields hold the new Read and Test strings and whatever set
            // prefix was there before.
            ATCommand_Read = "AT^ADCCH?";
            ATCommand_Test = "AT^ADCCH=?";

            Program.ATHelpSend.ATCommand_Show(address);
            ATCommand_S = "AT^ADCCH=";

        }

        /// <summary>
        /// Sets up two inputs: a= from 0 to 1 and s= from 1 to 100.
        /// </summary>
        private void ATADCLB_Click(object sender, EventArgs e)
        {
            Program.ATHelpSend.Help_Form();
            address = ATcommand_Path + "\\ATcarrADCL.html";

            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATn_Label.Text = "a=";
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 1;
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;

            Program.ATHelpForm.ATv_Label.Visible = true;
            Program.ATHelpForm.ATv_Label.Text = "s=";
            Program.ATHelpForm.ATvValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATvValue_NumericUpDown.Maximum = 100;
            // Minimum is set to 1 after Maximum is set to 100, so a Value still at 0 is raised to
            // 1 and s= can never be 0.
            Program.ATHelpForm.ATvValue_NumericUpDown.Minimum = 1;

            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Read_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            ATCommand_Read = "AT^ADCL?";
            ATCommand_Test = "AT^ADCL=?";

            Program.ATHelpSend.ATCommand_Show(address);
            ATCommand_S = "AT^ADCL=";
        }

        /// <summary>
        /// Sets up one input from 1 to 3 with the label text left unchanged.
        /// </summary>
        private void ATSTLPMB_Click(object sender, EventArgs e)
        {
            Program.ATHelpSend.Help_Form();
            address = ATcommand_Path + "\\ATcarrSTLPM.html";

            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            // Minimum is set first. Starting from 0 to 1 with a Value of 0, Minimum 1 gives 1 to 1
            // with a Value of 1, and Maximum 3 then gives 1 to 3. A Maximum below 1 would first be
            // raised to 1.
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 1;
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 3;
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            Program.ATHelpForm.Read_Button.Visible = true;

            Program.ATHelpSend.ATCommand_Show(address);
            ATCommand_Test = "AT^STLPM=?";
            ATCommand_Read = "AT^STLPM?";
            ATCommand_S = "AT^STLPM=";

        }

        /// <summary>
        /// Sets up one input from 0 to 2 with the label text left unchanged.
        /// </summary>
        private void ATTRKPSB_Click(object sender, EventArgs e)
        {
            Program.ATHelpSend.Help_Form();
            address = ATcommand_Path + "\\ATcarrTRKPS.html";

            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 2;
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            Program.ATHelpForm.Read_Button.Visible = true;

            Program.ATHelpSend.ATCommand_Show(address);
            ATCommand_Test = "AT^TRKPS=?";
            ATCommand_Read = "AT^TRKPS?";
            ATCommand_S = "AT^TRKPS=";

        }

        /// <summary>
        /// Sets up one input from 0 to 100 with the label text left unchanged.
        /// </summary>
        private void ATTRKPSRB_Click(object sender, EventArgs e)
        {
            Program.ATHelpSend.Help_Form();
            address = ATcommand_Path + "\\ATcarrTRKPSR.html";

            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 100;
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            Program.ATHelpForm.Read_Button.Visible = true;

            Program.ATHelpSend.ATCommand_Show(address);
            ATCommand_Test = "AT^TRKPSR=?";
            ATCommand_Read = "AT^TRKPSR?";
            ATCommand_S = "AT^TRKPSR=";
        }

        /// <summary>
        /// Sets up one input from 0 to 1, with the same control setup as the STL and ALTM handlers.
        /// Only the page and the command strings differ.
        /// </summary>
        private void ATSTLAONB_Click(object sender, EventArgs e)
        {
            Program.ATHelpSend.Help_Form();
            address = ATcommand_Path + "\\ATcarrSTLAON.html";

            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 1;
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            Program.ATHelpForm.Read_Button.Visible = true;

            Program.ATHelpSend.ATCommand_Show(address);
            ATCommand_Test = "AT^STLAON=?";
            ATCommand_Read = "AT^STLAON?";
            ATCommand_S = "AT^STLAON=";
        }


        /// <summary>
        /// From here to the end, each handler only passes the click on to a routine, calling it
        /// with no arguments. Sender and event arguments are dropped, so the routine cannot tell
        /// which control raised it.
        /// </summary>
        private void ATIDB_Click(object sender, EventArgs e)
        {
            ATIDB_Function();
        }

        private void ATKZB_Click(object sender, EventArgs e)
        {
            ATKZB_Function();
        }

        private void ATURB_Click(object sender, EventArgs e)
        {
            ATURB_Function();
        }

        private void ATUEB_Click(object sender, EventArgs e)
        {
            ATUEB_Function();
        }

        private void ATEnB_Click(object sender, EventArgs e)
        {
            ATEnB_Function();
        }

        private void ATCCFCB_Click(object sender, EventArgs e)
        {
            ATCCFCB_Function();
        }

        private void ATCGMMB_Click(object sender, EventArgs e)
        {
            ATCGMMB_Function();
        }

        private void ATCIERB_Click(object sender, EventArgs e)
        {
            ATCIERB_Function();
        }

        private void ATCLVLB_Click(object sender, EventArgs e)
        {
            ATCLVLB_Function();
        }

        private void ATCPBSB_Click(object sender, EventArgs e)
        {
           ATCPBSB_Function();

        }

        private void ATCPWDB_Click(object sender, EventArgs e)
        {
            ATCPWDB_Function();
        }

        private void ATCSCSB_Click(object sender, EventArgs e)
        {
            ATCSCSB_Function();
        }

        private void ATCVHUB_Click(object sender, EventArgs e)
        {
            ATCVHUB_Function();
        }

        private void ATGCAPB_Click(object sender, EventArgs e)
        {

            ATGCAPB_Function();

        }

        private void ATMNB_Click(object sender, EventArgs e)
        {
            ATMNB_Function();
        }

        /// <summary>
        /// This handler and the next forward to routines named with a _Button_Function suffix
        /// rather than _Function alone.
        /// </summary>
        private void atAstrRn_Button_Click(object sender, EventArgs e)
        {
            atAstrRn_Button_Function();


        }

        private void atBslashKn_Button_Click(object sender, EventArgs e)
        {
            atBslashKn_Button_Function();
        }

        private void ATITEB_Click(object sender, EventArgs e)
        {
            ATITEB_Function();

        }

        private void ATPB_Click(object sender, EventArgs e)
        {
            ATPB_Function();

        }


        private void ATcarrS_Click(object sender, EventArgs e)
        {
            ATcarrS_Function();

        }

        private void ATWFIB_Click(object sender, EventArgs e)
        {
            ATWFIB_Function();
        }

        private void ATPerCR_Click(object sender, EventArgs e)
        {
            ATPerCR_Function();
        }

        private void ATCCLKB_Click(object sender, EventArgs e)
        {
            ATCCLKB_Function();
        }

        private void ATCGMRB_Click(object sender, EventArgs e)
        {
            ATCGMRB_Function();
        }

        private void ATCPASB_Click(object sender, EventArgs e)
        {
            ATCPASB_Function();
        }

        private void ATCPBWB_Click(object sender, EventArgs e)
        {
            ATCPBWB_Function();

        }

        private void ATCRB_Click(object sender, EventArgs e)
        {
            ATCRB_Function();

        }

        private void ATCSMSB_Click(object sender, EventArgs e)
        {
            ATCSMSB_Function();
        }

        private void ATCVMIB_Click(object sender, EventArgs e)
        {
            ATCVMIB_Function();
        }
        private void ATGMIB_Click(object sender, EventArgs e)
        {
            ATGMIB_Function();
        }

        private void ATGMMB_Click(object sender, EventArgs e)
        {
            ATGMMB_Function();
        }

        private void ATplusPR_Click(object sender, EventArgs e)
        {
            ATplusPR_Function();
        }

        private void ATSBDIB_Click(object sender, EventArgs e)
        {
           ATSBDIB_Function();

        }

        private void ATB_Click(object sender, EventArgs e)
        {
            ATB_Function();

        }

        private void ATPRB_Click(object sender, EventArgs e)
        {
            ATPRB_Function();

        }

        private void ATCSCAB_Click(object sender, EventArgs e)
        {
            ATCSCAB_Function();
        }

        /// <summary>
        /// The ATastrTP item forwards to atAstrTP_Button_Function.
        /// </summary>
        private void ATastrTP_Click(object sender, EventArgs e)
        {
            atAstrTP_Button_Function();
        }

        private void ATampQNB_Click(object sender, EventArgs e)
        {
            ATampQNB_Function();
        }

        /// <summary>
        /// The ATQN handler forwards to ATQNB_Function.
        /// </summary>
        private void ATQN_Click(object sender, EventArgs e)
        {
            ATQNB_Function();
        }

        private void ATampWNB_Click(object sender, EventArgs e)
        {
            ATampWNB_Function();
        }

        private void ATWNB_Click(object sender, EventArgs e)
        {
            ATWNB_Function();
        }


        /// <summary>
        /// The routine is chosen by the call, not by matching names: the MABE item runs
        /// ATcarrMABD_Function.
        /// </summary>
        private void ATcarrMABE_Click(object sender, EventArgs e)
        {
            ATcarrMABD_Function();
        }

        private void ATcarrMABWP_Click(object sender, EventArgs e)
        {
            ATcarrMABWP_Function();
        }

        private void ATcarrMABWL_Click(object sender, EventArgs e)
        {
            ATcarrMABWL_Function();
        }
        
        /// <summary>
        /// The MABF item runs ATcarrMABR_Function.
        /// </summary>
        private void ATcarrMABF_Click(object sender, EventArgs e)
        {
            ATcarrMABR_Function();
        }

        /// <summary>
        /// The MABC item runs ATcarrMABE_Function.
        /// </summary>
        private void ATcarrMABC_Click(object sender, EventArgs e)
        {
            ATcarrMABE_Function();
        }

        private void ATcarrMUSNM_Click(object sender, EventArgs e)
        {
            ATcarrMUSNM_Function();
        }

        private void ATcarrMUSAST_Click(object sender, EventArgs e)
        {
            ATcarrMUSAST_Function();
        }

        private void ATcarrMUSACI_Click(object sender, EventArgs e)
        {
            ATcarrMUSACI_Function();
        }

        private void ATcarrMUSASA_Click(object sender, EventArgs e)
        {
            ATcarrMUSASA_Function();
        }

        private void ATcarrMUSACO_Click(object sender, EventArgs e)
        {
            ATcarrMUSACO_Function();
        }

        private void ATcarrMUSAZP_Click(object sender, EventArgs e)
        {
            ATcarrMUSAZP_Function();
        }

        /// <summary>
        /// The MFMSM item runs ATcarrMCMR_Function.
        /// </summary>
        private void ATcarrMFMSM_Click(object sender, EventArgs e)
        {
            ATcarrMCMR_Function();
        }

        private void ATcarrMFMSL_Click(object sender, EventArgs e)
        {
            ATcarrMFMSL_Function();
        }

        /// <summary>
        /// The MFMD item runs ATcarrMCMD_Function.
        /// </summary>
        private void ATcarrMFMD_Click(object sender, EventArgs e)
        {
            ATcarrMCMD_Function();
        }
    }
}
