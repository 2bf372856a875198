/*
 * Sets up the shared AT help dialog (Program.ATHelpForm) for one AT^ command per button click. The
 * commands cover tracking, geofence, link, call-out and related settings. Each handler first calls
 * Program.ATHelpSend.Help_Form(). It then builds the form field address from ATcommand_Path and a
 * help file name, which for some commands depends on the modemType or verType strings. Next it
 * shows, places and limits only the input controls that command takes, passes address to
 * ATCommand_Show, and fills the shared fields ATCommand_S, ATCommand_Test and ATCommand_Read.
 * ATCommand_S is set on every click, while ATCommand_Read and ATCommand_Test are assigned only
 * where Read_Button or Test_Button is made visible.
 */
using System;
using System.Windows.Forms;
using System.Management;

using GuiComponents;
using Ixretec.ConfigFromFile;


using System.Drawing;



using ByteArrayUtility;
using System.Collections.Generic;

namespace SatTerm
{
    public partial class TerminalScreen_Form : Form
    {
        #region AT Ter AT^TRKSMSD

        /// <summary>
        /// Sets up AT^TRKSMSD with a single m= value, whose upper limit and help page depend on the
        /// modem type.
        /// </summary>
        private void ATcarrTRKSMSD_button_Click(object sender, EventArgs e)
        {
            Program.ATHelpSend.Help_Form();
            // The two branches build the same layout and differ only in the help file and the
            // maximum of ATValue_NumericUpDown. For modemType "9602_GSM", "Shout" or "9603_3G" the
            // _GSM.htm page is used and the value runs 0 to 255. Any other modem, for example
            // "9602_LP", gets the .html page and a 0 to 1 range.
            if (modemType != "9602_GSM" && modemType != "Shout" && modemType != "9603_3G")
            {
                address = ATcommand_Path + "\\ATcarrTRKSMSD.html";
                Program.ATHelpForm.ATn_Label.Visible = true;
                Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
                Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 1;
                Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;
                Program.ATHelpForm.TextBox.Visible = true;
                Program.ATHelpForm.TextBox.Location = new System.Drawing.Point(160, 31);
                Program.ATHelpForm.ATv_Label.Visible = true;
                Program.ATHelpForm.ATv_Label.Text = "m=";
                Program.ATHelpForm.Read_Button.Visible = true;
                Program.ATHelpForm.Test_Button.Visible = true;
                // These follow AT syntax: a trailing ? queries the current setting and =? asks for
                // the supported parameter values.
                ATCommand_Read = "AT^TRKSMSD?";
                ATCommand_Test = "AT^TRKSMSD=?";
                Program.ATHelpSend.ATCommand_Show(address);
                Program.ATHelpForm.Send_Button.Visible = true;
                // Only the prefix up to = is stored here; no value from the dialog is appended in
                // this handler.
                ATCommand_S = "AT^TRKSMSD=";
            }
            else
            {
                address = ATcommand_Path + "\\ATcarrTRKSMSD_GSM.htm";
                Program.ATHelpForm.ATn_Label.Visible = true;
                Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
                Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 255;
                Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;
                Program.ATHelpForm.TextBox.Visible = true;
                Program.ATHelpForm.TextBox.Location = new System.Drawing.Point(160, 31);
                Program.ATHelpForm.ATv_Label.Visible = true;
                Program.ATHelpForm.ATv_Label.Text = "m=";
                Program.ATHelpForm.Read_Button.Visible = true;
                Program.ATHelpForm.Test_Button.Visible = true;
                ATCommand_Read = "AT^TRKSMSD?";
                ATCommand_Test = "AT^TRKSMSD=?";
                Program.ATHelpSend.ATCommand_Show(address);
                Program.ATHelpForm.Send_Button.Visible = true;
                ATCommand_S = "AT^TRKSMSD=";
            }
        }


        #endregion

        #region AT AT^AA

        /// <summary>
        /// AT^AA takes one value limited to 0 or 1. No text box is shown, unlike AT^TRKSMSD.
        /// </summary>
        private void ATcarrAA_Button_Click(object sender, EventArgs e)
        {
            Program.ATHelpSend.Help_Form();
            address = ATcommand_Path + "\\ATCarrAA.html";
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 1;
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.Read_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            ATCommand_Read = "AT^AA?";
            ATCommand_Test = "AT^AA=?";
            Program.ATHelpSend.ATCommand_Show(address);
            Program.ATHelpForm.Send_Button.Visible = true;
            ATCommand_S = "AT^AA=";
        }


        #endregion

        #region AT AT^EST

        /// <summary>
        /// Same layout as AT^AA: one 0 to 1 value plus Read, Test and Send.
        /// </summary>
        private void ATEST_Button_Click(object sender, EventArgs e)
        {
            Program.ATHelpSend.Help_Form();
            address = ATcommand_Path + "\\ATcarrEST.htm";
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 1;
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.Read_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            ATCommand_Read = "AT^EST?";
            ATCommand_Test = "AT^EST=?";
            Program.ATHelpSend.ATCommand_Show(address);
            Program.ATHelpForm.Send_Button.Visible = true;
            ATCommand_S = "AT^EST=";
        }


        #endregion

        #region AT AT^GFAP

        /// <summary>
        /// AT^GFAP takes two free-text values on one row. lat= is on TextBox at x=89, and lng= is
        /// on ATv_Label at x=185 with TextBox1 at x=220. No MaxLength is set and Read_Button stays
        /// hidden, so only the test and set strings are stored.
        /// </summary>
        private void ATGFAP_Button_Click(object sender, EventArgs e)
        {
            Program.ATHelpSend.Help_Form();
            address = ATcommand_Path + "\\ATcarrGFP.html";
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATn_Label.Text = "lat=";
            Program.ATHelpForm.TextBox.Visible = true;
            Program.ATHelpForm.TextBox.Location = new System.Drawing.Point(89, 31);
            Program.ATHelpForm.ATv_Label.Visible = true;
            Program.ATHelpForm.ATv_Label.Text = "lng=";
            Program.ATHelpForm.ATv_Label.Location = new System.Drawing.Point(185, 32);
            Program.ATHelpForm.TextBox1.Location = new System.Drawing.Point(220, 31);
            Program.ATHelpForm.TextBox1.Visible = true;
            Program.ATHelpSend.ATCommand_Show(address);
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            ATCommand_Test = "AT^GFAP=?";
            ATCommand_S = "AT^GFAP=";
        }


        #endregion

        #region AT AT^GFD

        /// <summary>
        /// AT^GFD takes one geofence id.
        /// </summary>
        private void ATGFD_Button_Click(object sender, EventArgs e)
        {
            Program.ATHelpSend.Help_Form();
            address = ATcommand_Path + "\\ATcarrGFD.html";
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATn_Label.Text = "id=";
            Program.ATHelpForm.TextBox.Visible = true;
            Program.ATHelpForm.TextBox.Location = new System.Drawing.Point(89, 31);
            // MaxLength limits what the user can type or paste to 8 characters. Text assigned from
            // code is not limited by it.
            Program.ATHelpForm.TextBox.MaxLength = 8;
            Program.ATHelpSend.ATCommand_Show(address);
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            ATCommand_Test = "AT^GFD=?";
            ATCommand_S = "AT^GFD=";
        }


        #endregion

        #region AT AT^GFE

        /// <summary>
        /// Takes no parameters: no input controls are shown and ATCommand_S holds the whole command
        /// with no = sign.
        /// </summary>
        private void ATGFE_Button_Click(object sender, EventArgs e)
        {
            Program.ATHelpSend.Help_Form();
            address = ATcommand_Path + "\\ATcarrGFE.html";
            Program.ATHelpSend.ATCommand_Show(address);
            Program.ATHelpForm.Send_Button.Visible = true;
            ATCommand_S = "AT^GFE";
        }


        #endregion

        #region AT AT^GFF

        

        /// <summary>
        /// Like AT^GFE, a parameterless command with only Send shown.
        /// </summary>
        private void ATGFF_Button_Click(object sender, EventArgs e)
        {
            Program.ATHelpSend.Help_Form();
            address = ATcommand_Path + "\\ATcarrGFF.html";
            Program.ATHelpSend.ATCommand_Show(address);
            Program.ATHelpForm.Send_Button.Visible = true;
            ATCommand_S = "AT^GFF";
        }


        #endregion

        #region AT AT^GFM

        /// <summary>
        /// Sets up AT^GFM with an old and a new geofence id, three option check boxes and a profile
        /// number.
        /// </summary>
        private void ATGFM_Button_Click(object sender, EventArgs e)
        {
            Program.ATHelpSend.Help_Form();
            // Only modemType "9602_GSM" gets ATcarrGFM.html. Every other modem type, including
            // "Shout" and "9603_3G", gets the _ShoutGsm page.
            if (modemType == "9602_GSM")
            {
                address = ATcommand_Path + "\\ATcarrGFM.html";
            }
            else
            {
                address = ATcommand_Path + "\\ATcarrGFM_ShoutGsm.html";
            }
            Program.ATHelpForm.ATn_Label.Visible = true;
            // The two id boxes sit on rows y=31 and y=55 at x=105, each limited to 8 characters.
            Program.ATHelpForm.ATn_Label.Text = "old id=";
            Program.ATHelpForm.TextBox.Visible = true;
            Program.ATHelpForm.TextBox.Location = new System.Drawing.Point(105, 31);
            Program.ATHelpForm.TextBox.MaxLength = 8;
            Program.ATHelpForm.ATg_Label.Visible = true;
            Program.ATHelpForm.ATg_Label.Text = "new id=";
            Program.ATHelpForm.ATg_Label.Location = new System.Drawing.Point(67, 55);
            Program.ATHelpForm.TextBox1.Visible = true;
            Program.ATHelpForm.TextBox1.Location = new System.Drawing.Point(105, 55);
            Program.ATHelpForm.TextBox1.MaxLength = 8;
            Program.ATHelpForm.ATv_Label.Text = "options:";
            Program.ATHelpForm.ATv_Label.Visible = true;
            Program.ATHelpForm.ATv_Label.Location = new System.Drawing.Point(205, 31);
            // The three option check boxes are stacked 20 pixels apart at x=250 (y=31, 51, 71) to
            // the right of the id boxes.
            Program.ATHelpForm.checkBox1.Visible = true;
            Program.ATHelpForm.checkBox2.Visible = true;
            Program.ATHelpForm.checkBox3.Visible = true;
            Program.ATHelpForm.checkBox1.Location = new System.Drawing.Point(250, 31);
            Program.ATHelpForm.checkBox1.Text = "Enabled";
            Program.ATHelpForm.checkBox2.Location = new System.Drawing.Point(250, 51);
            Program.ATHelpForm.checkBox2.Text = "Arrive notice";
            Program.ATHelpForm.checkBox3.Location = new System.Drawing.Point(250, 71);
            Program.ATHelpForm.checkBox3.Text = "Depart notice";
            Program.ATHelpForm.ATd_Label.Text = "profile=";
            Program.ATHelpForm.ATd_Label.Visible = true;
            Program.ATHelpForm.ATd_Label.Location = new System.Drawing.Point(335, 31);
            Program.ATHelpForm.ATValue_ComboBox.Visible = true;
            Program.ATHelpForm.ATValue_ComboBox.Location = new System.Drawing.Point(380, 31);
            // No Clear is called here, so the twelve profile entries are appended. The next line's
            // SelectedIndex = 0 is in range because this AddRange has just added entries.
            Program.ATHelpForm.ATValue_ComboBox.Items.AddRange(new object[] { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11" });
            Program.ATHelpForm.ATValue_ComboBox.SelectedIndex = 0;
            Program.ATHelpSend.ATCommand_Show(address);
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            ATCommand_Test = "AT^GFM=?";
            ATCommand_S = "AT^GFM=";
        }


        #endregion

        #region AT AT^GFR

        /// <summary>
        /// Same id input as AT^GFD, limited to 8 characters. ATCommand_S is stored as "AT^GFR"
        /// without =.
        /// </summary>
        private void ATGFR_Button_Click(object sender, EventArgs e)
        {
            Program.ATHelpSend.Help_Form();
            address = ATcommand_Path + "\\ATcarrGFR.html";
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATn_Label.Text = "id=";
            Program.ATHelpForm.TextBox.Visible = true;
            Program.ATHelpForm.TextBox.Location = new System.Drawing.Point(89, 31);
            Program.ATHelpForm.TextBox.MaxLength = 8;
            Program.ATHelpSend.ATCommand_Show(address);
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            ATCommand_Test = "AT^GFR=?";
            ATCommand_S = "AT^GFR";
        }


        #endregion

        #region AT AT^GFS

        /// <summary>
        /// Sets up AT^GFS with an id, three option check boxes and a profile number. The help page
        /// and the profile list both depend on verType.
        /// </summary>
        private void ATGFS_Button_Click(object sender, EventArgs e)
        {
            Program.ATHelpSend.Help_Form();
            // verType "G1TsMA", "G1Tssa" and "G1TsM" get the _tsma page. The same three values are
            // tested again below for the profile list, so both lists of version names must be
            // changed together.
            if (verType == "G1TsMA" || verType == "G1Tssa" || verType == "G1TsM")
            {address = ATcommand_Path + "\\ATcarrGFS_tsma.html";}
            else
            {address = ATcommand_Path + "\\ATcarrGFS.html";}
            
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATn_Label.Text = "id=";
            Program.ATHelpForm.TextBox.Visible = true;
            Program.ATHelpForm.TextBox.Location = new System.Drawing.Point(89, 31);
            Program.ATHelpForm.TextBox.MaxLength = 8;
            Program.ATHelpForm.ATv_Label.Text = "options:";
            Program.ATHelpForm.ATv_Label.Visible = true;
            Program.ATHelpForm.ATv_Label.Location = new System.Drawing.Point(185, 31);
            Program.ATHelpForm.checkBox1.Visible = true;
            Program.ATHelpForm.checkBox2.Visible = true;
            Program.ATHelpForm.checkBox3.Visible = true;
            // Same check box stack as AT^GFM, shifted left to x=230 because there is only one id
            // box.
            Program.ATHelpForm.checkBox1.Location = new System.Drawing.Point(230, 31);
            Program.ATHelpForm.checkBox1.Text = "Enabled";
            Program.ATHelpForm.checkBox2.Location = new System.Drawing.Point(230, 51);
            Program.ATHelpForm.checkBox2.Text = "Arrive notice";
            Program.ATHelpForm.checkBox3.Location = new System.Drawing.Point(230, 71);
            Program.ATHelpForm.checkBox3.Text = "Depart notice";
            Program.ATHelpForm.ATd_Label.Text = "profile=";
            Program.ATHelpForm.ATd_Label.Visible = true;
            Program.ATHelpForm.ATd_Label.Location = new System.Drawing.Point(325, 31);
            Program.ATHelpForm.ATValue_ComboBox.Visible = true;
            Program.ATHelpForm.ATValue_ComboBox.Location = new System.Drawing.Point(370, 31);
            // The tsma versions get profiles 0 to 11. All other versions get only 2 to 7, so with
            // an empty list the preselected first entry is "2" rather than "0".
            if (verType == "G1TsMA" || verType == "G1Tssa" || verType == "G1TsM")
            {Program.ATHelpForm.ATValue_ComboBox.Items.AddRange(new object[] { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11" });}
            else
            {Program.ATHelpForm.ATValue_ComboBox.Items.AddRange(new object[] { "2", "3", "4", "5", "6", "7" });}
            // Index 0 is valid because the AddRange above always adds at least six entries.
            Program.ATHelpForm.ATValue_ComboBox.SelectedIndex = 0;
            Program.ATHelpSend.ATCommand_Show(address);
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            ATCommand_Test = "AT^GFS=?";
            ATCommand_S = "AT^GFS=";
        }


        #endregion

        #region AT ^LNKA

        /// <summary>
        /// The button sets up AT^LNK; every command string below uses "AT^LNK".
        /// </summary>
        private void ATLNKA_Button_Click(object sender, EventArgs e)
        {
            Program.ATHelpSend.Help_Form();
            // The eight listed verType values get the _ts page and a single 0 to 1 selector on
            // GSM_numericUpDown. Every other version gets the base page, a 0 to 3 range and the
            // I_RB / G_RB radio pair.
            if (verType=="G2Ts"||verType=="AB1Q0"|| verType == "G2TsOne" || verType=="NSP0" || verType=="G1Tssa" || verType=="G1TsMA" || verType == "G1TsM" || verType=="ANG1Q0")
            {
                address = ATcommand_Path + "\\ATcarrLNK_ts.html";
                Program.ATHelpForm.ATn_Label.Visible = true;
                Program.ATHelpForm.GSM_numericUpDown.Location =new System.Drawing.Point(88, 31);
                Program.ATHelpForm.GSM_numericUpDown.Visible = true;
                Program.ATHelpForm.GSM_numericUpDown.Maximum = 1;
                Program.ATHelpForm.GSM_numericUpDown.Minimum = 0;
            }
            else
            {
                address = ATcommand_Path + "\\ATcarrLNK.html";
                Program.ATHelpForm.ATn_Label.Visible = true;
                Program.ATHelpForm.GSM_numericUpDown.Location = new System.Drawing.Point(88, 31);
                Program.ATHelpForm.GSM_numericUpDown.Visible = true;
                Program.ATHelpForm.GSM_numericUpDown.Maximum = 3;
                Program.ATHelpForm.GSM_numericUpDown.Minimum = 0;
                Program.ATHelpForm.G_RB.Visible = true;
                Program.ATHelpForm.I_RB.Visible = true;
                // I_RB is checked as the default choice, with G_RB placed to its right at x=210.
                Program.ATHelpForm.I_RB.Checked = true;
                Program.ATHelpForm.G_RB.Location = new System.Drawing.Point(210,33);
                Program.ATHelpForm.I_RB.Location = new System.Drawing.Point(151,33);
            }
            
            Program.ATHelpSend.ATCommand_Show(address);
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            Program.ATHelpForm.Read_Button.Visible = true;
            ATCommand_Read = "AT^LNK?";
            ATCommand_Test = "AT^LNK=?";
            ATCommand_S = "AT^LNK=";
        }

        /// <summary>
        /// Sets up AT^LNKSWT. The input set is chosen by a test that mixes verType "GSM1S1" with
        /// five modemType values.
        /// </summary>
        private void ATLNKSWT_Button_Click(object sender, EventArgs e)
        {
            Program.ATHelpSend.Help_Form();
            // The matching branch shows three inputs: m= from 0 to 10080, s= from 0 to 59 and an
            // a= choice list. Any other combination, for example verType "G2Ts" on an unlisted
            // modem, shows a single n= value on decimalDown with the same 0 to 10080 range.
            if (verType=="GSM1S1" || modemType == "9602_GSM" || modemType == "9602_LP" || modemType == "Shout" || modemType == "9603_3G" || modemType == "9603_RTL")
            {
            address = ATcommand_Path + "\\ATcarrLNKSWT_GSM.html";
            
            Program.ATHelpForm.ATv_Label.Visible = true;
            Program.ATHelpForm.ATv_Label.Text = "s=";
            Program.ATHelpForm.ATv_Label.Location = new System.Drawing.Point(140, 33);
            Program.ATHelpForm.ATvValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATvValue_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.ATvValue_NumericUpDown.Maximum = 59;
            
            Program.ATHelpForm.ATd_Label.Visible = true;
            Program.ATHelpForm.ATd_Label.Text = "a=";
            Program.ATHelpForm.ATValue_ComboBox.Visible = true;
            // Clearing first makes the list exactly the seven entries 0 to 5 and 255. Index 0 then
            // selects "0".
            Program.ATHelpForm.ATValue_ComboBox.Items.Clear();
            Program.ATHelpForm.ATValue_ComboBox.Size = new System.Drawing.Size(50, 31);
            Program.ATHelpForm.ATValue_ComboBox.Location = new System.Drawing.Point(226, 31);
            Program.ATHelpForm.ATValue_ComboBox.Items.AddRange(new object[] { "0", "1", "2", "3", "4", "5", "255"});
            Program.ATHelpForm.ATValue_ComboBox.SelectedIndex = 0;

            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATn_Label.Text = "m=";
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 10080;
            }
            else
            {
            address = ATcommand_Path + "\\ATcarrLNKSWT.html";
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATn_Label.Text = "n=";
            Program.ATHelpForm.decimalDown.Visible = true;
            Program.ATHelpForm.decimalDown.Minimum = 0;
            Program.ATHelpForm.decimalDown.Maximum = 10080;
            Program.ATHelpForm.decimalDown.Size = new System.Drawing.Size(50, 20);
            Program.ATHelpForm.decimalDown.Location = new System.Drawing.Point(88, 31);
            }
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Read_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            // Here ATCommand_Show is called after the buttons are made visible, while most other
            // handlers call it before Send_Button.
            Program.ATHelpSend.ATCommand_Show(address);
            ATCommand_Read = "AT^LNKSWT?";
            ATCommand_Test = "AT^LNKSWT=?";
            ATCommand_S = "AT^LNKSWT=";
        }

        #endregion

        #region AT^COA

        /// <summary>
        /// Sets up AT^COA with a mode list and a time box. Both the help page and the controls
        /// depend on the version and modem.
        /// </summary>
        private void ATCOA_Button_Click(object sender, EventArgs e)
        {
            Program.ATHelpSend.Help_Form();
            if (verType == "GSM1S0" || verType == "GSM1S1" || modemType == "9602_GSM" || modemType == "9603_3G")
            {address = ATcommand_Path + "\\ATcarrCOA_gsm.html";}
            else if (verType == "NSP0" || verType == "G1TsMA" || verType == "G1Tssa" || verType == "G1TsM" || verType == "Nano100" || verType == "Nano200")
            {address = ATcommand_Path + "\\ATcarrCOA_ns.html";}
            else { address = ATcommand_Path + "\\ATcarrCOA.html";}
            
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATn_Label.Text ="Mode";

            Program.ATHelpForm.ATValue_ComboBox.Visible = true;
            // Clearing before the branches makes the combo hold exactly the list that the chosen
            // branch adds.
            Program.ATHelpForm.ATValue_ComboBox.Items.Clear();
            Program.ATHelpForm.ATValue_ComboBox.Size = new System.Drawing.Size(94, 20);
            Program.ATHelpForm.ATValue_ComboBox.Location = new System.Drawing.Point(100, 31);
            Program.ATHelpForm.ATValue_ComboBox.Items.Clear();

            Program.ATHelpForm.ATd_Label.Visible = true;
            Program.ATHelpForm.ATd_Label.Text = "Time";
            Program.ATHelpForm.Time_maskedTextBox.Visible = true;
            Program.ATHelpForm.Time_maskedTextBox.Location = new System.Drawing.Point(238, 31);
            if (verType == "GSM1S0" || verType == "GSM1S1"||modemType=="9602_GSM" || modemType == "9603_3G")
            {
            // GSM versions get three modes and the G/I radio pair with G_RB checked. They also get
            // an extra s= value from 0 to 1 at x=298/315.
            Program.ATHelpForm.ATValue_ComboBox.Items.AddRange(new object[] { "IRIDIUM", "Cellular", "MANAGED"});
            Program.ATHelpForm.G_RB.Checked = true;
            Program.ATHelpForm.G_RB.Visible = true;
            Program.ATHelpForm.I_RB.Visible = true;
            Program.ATHelpForm.ATg_Label.Visible = true;
            Program.ATHelpForm.ATgValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATg_Label.Text = "s=";
            Program.ATHelpForm.ATgValue_NumericUpDown.Maximum = 1;
            Program.ATHelpForm.ATgValue_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.ATg_Label.Location = new System.Drawing.Point(298, 33);
            Program.ATHelpForm.ATgValue_NumericUpDown.Location = new System.Drawing.Point(315,31);
            }
            else if(verType=="G2Ts")
            {Program.ATHelpForm.ATValue_ComboBox.Items.AddRange(new object[] { "IRIDIUM"});
            Program.ATHelpForm.ATg_Label.Visible = false;
            Program.ATHelpForm.ATgValue_NumericUpDown.Visible = false;}
            else if(verType == "NSP0" || verType == "G1TsMA" || verType == "G1Tssa" || verType == "G1TsM" || verType == "Nano100" || verType == "Nano200")
            {
                Program.ATHelpForm.ATn_Label.Visible = false;
                Program.ATHelpForm.ATValue_ComboBox.Visible = false;
                // An item is still added to the hidden list, so the SelectedIndex = 0 after the
                // branches stays in range.
                Program.ATHelpForm.ATValue_ComboBox.Items.AddRange(new object[] { "IRIDIUM" });
                Program.ATHelpForm.ATg_Label.Visible = true;
                Program.ATHelpForm.ATgValue_NumericUpDown.Visible = true;
                Program.ATHelpForm.ATg_Label.Text = "e=";
                Program.ATHelpForm.ATgValue_NumericUpDown.Maximum = 1;
                Program.ATHelpForm.ATgValue_NumericUpDown.Minimum = 0;
                Program.ATHelpForm.ATd_Label.Location = new System.Drawing.Point(67, 33);
                Program.ATHelpForm.Time_maskedTextBox.Location = new System.Drawing.Point(100, 31);
                Program.ATHelpForm.ATg_Label.Location = new System.Drawing.Point(167, 33);
                Program.ATHelpForm.ATgValue_NumericUpDown.Location = new System.Drawing.Point(190,31);
            }
            else
            {
            // The default branch lists the same three modes with longer names, for example
            // "IRIDIUM SBD", and hides the extra value.
            Program.ATHelpForm.ATValue_ComboBox.Items.AddRange(new object[] { "IRIDIUM SBD", "Cellular SMS", "MANAGED"});
            Program.ATHelpForm.G_RB.Checked = true;
            Program.ATHelpForm.G_RB.Visible = true;
            Program.ATHelpForm.I_RB.Visible = true;
            Program.ATHelpForm.ATg_Label.Visible = false;
            Program.ATHelpForm.ATgValue_NumericUpDown.Visible = false;
            }
            // Every branch adds at least one item after the Clear, so index 0 exists. ComboBox
            // throws ArgumentOutOfRangeException for an index past its items.
            Program.ATHelpForm.ATValue_ComboBox.SelectedIndex = 0;
            Program.ATHelpSend.ATCommand_Show(address);
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            ATCommand_Test = "AT^COA=?";
            ATCommand_S = "AT^COA=";
        }
    
    #endregion
        #region AT^COR

        /// <summary>
        /// Parameterless command: only Send is shown, and ATCommand_S has no = sign.
        /// </summary>
        private void ATCOR_Button_Click(object sender, EventArgs e)
        {
            Program.ATHelpSend.Help_Form();
            address = ATcommand_Path + "\\ATcarrCOR.html";
            Program.ATHelpSend.ATCommand_Show(address);
            Program.ATHelpForm.Send_Button.Visible = true;
            ATCommand_S = "AT^COR";
        }


        #endregion

        #region AT^COD

        /// <summary>
        /// Sets up AT^COD with one index= value. Versions "GSM1S0" and "GSM1S1" allow at most 19,
        /// and all others allow at most 255. Minimum is not set in this handler.
        /// </summary>
        private void ATCOD_Button_Click(object sender, EventArgs e)
        {
            Program.ATHelpSend.Help_Form();
            if (verType == "GSM1S0" || verType == "GSM1S1")
            {
                address = ATcommand_Path + "\\ATcarrCOD_gsm.html";
                Program.ATHelpForm.ATn_Label.Visible = true;
                Program.ATHelpForm.ATn_Label.Text = "index=";
                Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
                Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 19;

            }
            else
            {
                address = ATcommand_Path + "\\ATcarrCOD.html";
                Program.ATHelpForm.ATn_Label.Visible = true;
                Program.ATHelpForm.ATn_Label.Text = "index=";
                Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 255;
                Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            }
            // The position is set after the branch, so both layouts put the value at x=105.
            Program.ATHelpForm.ATValue_NumericUpDown.Location = new Point (105, 31);
            Program.ATHelpSend.ATCommand_Show(address);
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            ATCommand_Test = "AT^COD=?";
            ATCommand_S = "AT^COD=";
        }

        #endregion

        #region AT^COE
        /// <summary>
        /// Parameterless command with Send only.
        /// </summary>
        private void ATCOE_Button_Click(object sender, EventArgs e)
        {
            Program.ATHelpSend.Help_Form();
            address = ATcommand_Path + "\\ATcarrCOE.html";
            Program.ATHelpSend.ATCommand_Show(address);
            Program.ATHelpForm.Send_Button.Visible = true;
            ATCommand_S = "AT^COE";
        
        
        }
        #endregion COE
        
        #region AT ERQM
        /// <summary>
        /// Sets up AT^ERQM with one index= value. verType "GSM1S0", "GSM1S1", "GSM1Q3" or "G2Ts",
        /// or modemType "9603_3G", selects the _gsm page and a maximum of 100. Any other
        /// combination gets ATcarrERQM.html and a maximum of 1000.
        /// </summary>
        private void ATERQM_Button_Click(object sender, EventArgs e)
        {
            Program.ATHelpSend.Help_Form();
            if (verType == "GSM1S0" || verType == "GSM1S1" || verType=="GSM1Q3" || verType=="G2Ts" || modemType=="9603_3G")
            {
                address = ATcommand_Path + "\\ATcarrERQM_gsm.html";
                Program.ATHelpForm.ATn_Label.Visible = true;
                Program.ATHelpForm.ATn_Label.Text = "index=";
                    Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
                Program.ATHelpForm.ATValue_NumericUpDown.Location = new Point(105,31);
                Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 100;
            }
            else
            { 
                address = ATcommand_Path + "\\ATcarrERQM.html";
                Program.ATHelpForm.ATn_Label.Visible = true;
                Program.ATHelpForm.ATn_Label.Text = "index=";
                    Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
                Program.ATHelpForm.ATValue_NumericUpDown.Location = new Point(105, 31);
                Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 1000;
                }
            Program.ATHelpSend.ATCommand_Show(address);
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Read_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            ATCommand_Read = "AT^ERQM?";
            ATCommand_Test = "AT^ERQM=?";
            ATCommand_S = "AT^ERQM=";
        }
        #endregion
        
        #region AT ERQ
        /// <summary>
        /// AT^ERQ takes two flags, each limited to a maximum of 1. Restricted= uses
        /// ATvValue_NumericUpDown at x=125, and Failed= uses ATdValue_NumericUpDown at x=210, with
        /// its label at x=165 between them.
        /// </summary>
        private void ATERQ_Button_Click(object sender, EventArgs e)
        {
            Program.ATHelpSend.Help_Form();
            address = ATcommand_Path + "\\ATcarrERQ.html";
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATn_Label.Text = "Restricted=";
            Program.ATHelpForm.ATvValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATvValue_NumericUpDown.Location = new Point(125, 31);
            Program.ATHelpForm.ATvValue_NumericUpDown.Maximum = 1;
            Program.ATHelpForm.ATv_Label.Visible = true;
            Program.ATHelpForm.ATv_Label.Text = "Failed=";
            Program.ATHelpForm.ATv_Label.Location = new Point(165, 31);
            Program.ATHelpForm.ATdValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATdValue_NumericUpDown.Location = new Point(210, 31);
            Program.ATHelpForm.ATdValue_NumericUpDown.Maximum = 1;
            Program.ATHelpSend.ATCommand_Show(address);
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            Program.ATHelpForm.Read_Button.Visible = true;
            ATCommand_Read = "AT^ERQ?";
            ATCommand_Test = "AT^ERQ=?";
            ATCommand_S = "AT^ERQ=";
            
        }
        #endregion ERQ
        
        #region AT PUPD

        /// <summary>
        /// Sets up AT^PUPD with a Yes/No mode and a date-time value.
        /// </summary>
        private void ATPUPD_Button_Click(object sender, EventArgs e)
        {
            Program.ATHelpSend.Help_Form();
            address = ATcommand_Path + "\\ATcarrPUPD.html";
            {
                Program.ATHelpForm.ATn_Label.Visible = true;
                Program.ATHelpForm.ATn_Label.Text = "Mode";

                Program.ATHelpForm.ATValue_ComboBox.Visible = true;
                Program.ATHelpForm.ATValue_ComboBox.Items.Clear();
                Program.ATHelpForm.ATValue_ComboBox.Location = new System.Drawing.Point(100, 31);
                // Index 0 preselects "No", the first of the two entries added after the Clear.
                Program.ATHelpForm.ATValue_ComboBox.Items.AddRange(new object[] { "No", "Yes"});
                Program.ATHelpForm.ATValue_ComboBox.SelectedIndex = 0;

                Program.ATHelpForm.ATd_Label.Visible = true;
                Program.ATHelpForm.ATd_Label.Text = "Time";
                Program.ATHelpForm.Time_maskedTextBox.Visible = true;
                // In a MaskedTextBox mask each 0 is a required digit, and / and : are date and
                // time separators shown in the current culture's form. The user must therefore
                // enter all 14 digits: four for the year and two each for month, day, hours,
                // minutes and seconds.
                Program.ATHelpForm.Time_maskedTextBox.Mask = "0000/00/00 00:00:00";
                // The box is widened to 125 pixels for the 19-character mask, and placed at x=238
                // beside the Time label.
                Program.ATHelpForm.Time_maskedTextBox.Size = new System.Drawing.Size(125,20);
                Program.ATHelpForm.Time_maskedTextBox.Location = new System.Drawing.Point(238, 31);

                Program.ATHelpSend.ATCommand_Show(address);
                Program.ATHelpForm.Send_Button.Visible = true;
                Program.ATHelpForm.Test_Button.Visible = true;
                ATCommand_Test = "AT^PUPD=?";
                ATCommand_S = "AT^PUPD=";
            }
        }


        #endregion

        #region AT STATS

        /// <summary>
        /// Parameterless command: only Send is shown, and ATCommand_S holds the full command.
        /// </summary>
        private void ATSTATS_Button_Click(object sender, EventArgs e)
        {
            Program.ATHelpSend.Help_Form();
            address = ATcommand_Path + "\\ATcarrSTATS.html";
            Program.ATHelpSend.ATCommand_Show(address);
            Program.ATHelpForm.Send_Button.Visible = true;
            ATCommand_S = "AT^STATS";
        }


        #endregion

        #region AT^TRKSMSE Email
        /// <summary>
        /// AT^TRKSMSE takes one free-text Email= value. No MaxLength is set on TextBox here, and
        /// read, test and set strings are all stored.
        /// </summary>
        private void ATTRKSMSE_Button_Click(object sender, EventArgs e)
        {
            Program.ATHelpSend.Help_Form();
            address = ATcommand_Path + "\\ATcarrTRKSMSE.html";
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATn_Label.Text = "Email=";
            Program.ATHelpForm.TextBox.Visible = true;
            Program.ATHelpForm.TextBox.Location = new System.Drawing.Point(105, 31);
            Program.ATHelpSend.ATCommand_Show(address);
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Read_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            ATCommand_Read = "AT^TRKSMSE?";
            ATCommand_Test = "AT^TRKSMSE=?";
            ATCommand_S = "AT^TRKSMSE=";
        }
        #endregion AT^TRKSMSE Email

    }
}
