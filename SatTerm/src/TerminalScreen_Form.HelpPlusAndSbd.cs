/*
 * Each method prepares one shared help form for a single AT command. It first calls
 * Program.ATHelpSend.Help_Form(), then builds the path of an HTML help page under ATcommand_Path
 * into the shared address field, and shows, places and sets the ranges of input controls on
 * Program.ATHelpForm. It then passes address to ATCommand_Show and stores the command strings in
 * ATCommand_Read, ATCommand_Test and ATCommand_S. Several methods choose the page or the value
 * ranges from modemType or verType. These fields are shared, so the last setup method called
 * decides which command they hold.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SatTerm
{
    public partial class TerminalScreen_Form : Form
    {
        /// <summary>
        /// Sets up AT^TBREA with one decimalDown value from 0 to 10080, a Never check box that
        /// depends on modemType, and the Send, Read and Test buttons. ATTBRT_Function repeats this
        /// layout with a different help page and command strings, so a layout change made here is
        /// not picked up there.
        /// </summary>
        public void ATTBREA_Function()   //AT^TBREA's function.
        {
            // Help_Form runs before anything else, so each control setting below is applied on top
            // of whatever state that call leaves the form in.
            Program.ATHelpSend.Help_Form();

            // The path is built by plain concatenation with a backslash separator. The result
            // stays in the shared address field until ATCommand_Show reads it below.
            address = ATcommand_Path + "\\ATCarrTBREA.html";

            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.decimalDown.Visible = true;
            // In WinForms NumericUpDown, changing Minimum or Maximum also moves the other bound if
            // they cross, and clamps Value into the new range. The control therefore ends at
            // 0..10080 whatever it held before.
            Program.ATHelpForm.decimalDown.Minimum = 0;
            Program.ATHelpForm.decimalDown.Maximum = 10080;
            Program.ATHelpForm.decimalDown.Size = new Size(52, 20);       //Resize the "decimalDown" control
            Program.ATHelpForm.decimalDown.Location = new Point(88, 31);  //Ralocation the "decimalDown" control

            // These are exact, case-sensitive comparisons. Only the three listed types hide the
            // Never check box. Any other modemType, including null (null == "Shout" is false),
            // takes the else branch and shows the box at (142, 33).
            if (modemType == "9602_GSM" || modemType == "Shout" || modemType == "9602AB")
            {
                Program.ATHelpForm.Never_CheckBox.Visible = false;
            }
            else
            {
                Program.ATHelpForm.Never_CheckBox.Visible = true;
                Program.ATHelpForm.Never_CheckBox.Location = new Point(142, 33);
            }
            Program.ATHelpForm.Read_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;

            // ATCommand_Show receives the address built above. The command strings are assigned
            // only after it returns.
            Program.ATHelpSend.ATCommand_Show(address);


            // ATCommand_Read holds the "?" query form and ATCommand_Test holds the "=?" form. All
            // three fields keep these values until another setup method here assigns them again.
            ATCommand_Read = "AT^TBREA?";
            ATCommand_Test = "AT^TBREA=?";
            ATCommand_S = "AT^TBREA=";
        }

        /// <summary>
        /// Sets up AT^TBRT with the same controls, range, positions and Never check box rule as
        /// ATTBREA_Function. Only the help page name and the three command strings differ.
        /// </summary>
        public void ATTBRT_Function()   //AT^TBRT's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATcarrtbrt.html";

            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.decimalDown.Visible = true;
            Program.ATHelpForm.decimalDown.Minimum = 0;
            Program.ATHelpForm.decimalDown.Maximum = 10080;
            Program.ATHelpForm.decimalDown.Size = new Size(52, 20);        //Resize the "decimalDown" control
            Program.ATHelpForm.decimalDown.Location = new Point(88, 31);    //Ralocation the "decimalDown" control

            // This uses the same three exact modemType values as ATTBREA_Function. Every other
            // value shows the Never check box.
            if (modemType == "9602_GSM" || modemType == "Shout" || modemType == "9602AB")
            {
                Program.ATHelpForm.Never_CheckBox.Visible = false;
            }
            else
            {
                Program.ATHelpForm.Never_CheckBox.Visible = true;
                Program.ATHelpForm.Never_CheckBox.Location = new Point(142, 33);
            }
            Program.ATHelpForm.Read_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;

            Program.ATHelpSend.ATCommand_Show(address);


            // Read, Test and send strings follow the same "?", "=?" and "=" pattern as AT^TBREA.
            ATCommand_Read = "AT^TBRT?";
            ATCommand_Test = "AT^TBRT=?";
            ATCommand_S = "AT^TBRT=";
        }

        /// <summary>
        /// Shows only the Send button with the AT+GSN page. No value control is shown, and only
        /// ATCommand_S is assigned, with no trailing "=".
        /// </summary>
        public void ATGSNB_Function()   //AT+GSN's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATplusgsn.html";
            Program.ATHelpForm.Send_Button.Visible = true;

            Program.ATHelpSend.ATCommand_Show(address);
            ATCommand_S = "AT+GSN";
        }

        /// <summary>
        /// Picks one of two help pages by modemType. It then shows SBD_button with textBox5 in
        /// place of the Send button.
        /// </summary>
        public void ATSBDWB_Function()  //AT+SBDWB's function.
        {           
            Program.ATHelpSend.Help_Form();

            // Only the exact value "9603_3G" selects the variant page. Every other modemType,
            // including null, gets ATplussbdwb.html.
            if(modemType=="9603_3G")
            {
                address = ATcommand_Path + "\\ATplussbdwb_9603_3G.html";
            }
            else
            {
                address = ATcommand_Path + "\\ATplussbdwb.html";
            }
            // Unlike most setup methods here, ATCommand_Show runs before the input controls are
            // made visible and placed. The address is already set by this point.
            Program.ATHelpSend.ATCommand_Show(address);

            Program.ATHelpForm.SBD_button.Visible = true;
            Program.ATHelpForm.textBox5.Visible = true;

            Program.ATHelpForm.SBD_button.Location = new Point(15, 32);     //Relocation the "SBD_button" control
            Program.ATHelpForm.SBD_button.Size = new Size(116, 23);      //Resize the "SBD_button" control
            Program.ATHelpForm.textBox5.Location = new Point(15, 15);   //Relocation the "textBox5" control
            Program.ATHelpForm.textBox5.Size = new Size(450, 23);       //Resize the "textBox5" control


            // ATCommand_S is the bare command with no "="; ATCommand_Read and ATCommand_Test are
            // not assigned in this method.
            ATCommand_S = "AT+SBDWB";
        }

        /// <summary>
        /// Sets up AT+WDAV with the Send, Read and Test buttons and ATValue_NumericUpDown limited
        /// to 0 or 1.
        /// </summary>
        public void ATWDAVB_Function()  //AT+WDAV's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATpluswdav.html";
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Read_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;       //Set the ATn's Minimum Value.
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 1;       //Set the ATn's Maximum Value.

            Program.ATHelpSend.ATCommand_Show(address);

     
            ATCommand_Test = "AT+WDAV=?";
            ATCommand_Read = "AT+WDAV?";

            // The "=" form here pairs with the value control shown above, as in the other
            // value-taking commands.
            ATCommand_S = "AT+WDAV=";
        }

        /// <summary>
        /// Sets up ATW with ATValue_NumericUpDown from 0 to 2. ATCommand_S is the bare "ATW" with
        /// no "=", and no Read or Test string is assigned.
        /// </summary>
        public void ATWB_Function()  //ATW's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATwn.html";
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;       //Set the ATn's Minimum Value.
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 2;       //Set the ATn's Maximum Value.

            Program.ATHelpSend.ATCommand_Show(address);

            ATCommand_S = "ATW";
        }

        /// <summary>
        /// Sets up ATZ with a value from 0 to 1 and the bare "ATZ" as ATCommand_S. Only the Send
        /// button is made visible.
        /// </summary>
        public void ATZNB_Function()  //ATZ's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATzn.html";
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum =1;

            Program.ATHelpSend.ATCommand_Show(address);

            ATCommand_S = "ATZ";
        }

        /// <summary>
        /// Sets up AT+CMGL with the Send and Test buttons and a value from 0 to 4. The Read button
        /// is not made visible and ATCommand_Read is not assigned here.
        /// </summary>
        public void ATCMGLB_Function()  //AT+CMGL's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATpluscmgl.html";
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 4;

            Program.ATHelpSend.ATCommand_Show(address);

            ATCommand_Test = "AT+CMGL=?";
            ATCommand_S = "AT+CMGL=";
        }

        /// <summary>
        /// Sets up AT+CMOD with the Send, Read and Test buttons. No value control is made visible.
        /// </summary>
        public void ATCMODB_Function()  //AT+CMOD's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATpluscmod.html";
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Read_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;

            Program.ATHelpSend.ATCommand_Show(address);

            ATCommand_Test = "AT+CMOD=?";
            ATCommand_Read = "AT+CMOD?";
            // The argument 0 is written into the command string itself rather than taken from a
            // value control.
            ATCommand_S = "AT+CMOD=0";
        }

        /// <summary>
        /// Sets up AT+SBDD with a help page chosen by modemType and a value from 0 to 2.
        /// ATCommand_S is the bare "AT+SBDD" with no "=".
        /// </summary>
        public void ATSBDDB_Function()  //AT+SBDD's function.
        {
            Program.ATHelpSend.Help_Form();

            // As in the other page choices here, only the exact string "9603_3G" picks the variant
            // page.
            if (modemType == "9603_3G")
            {
                address = ATcommand_Path + "\\ATplussbdd_9603_3G.html";
            }
            else
            {
                address = ATcommand_Path + "\\ATplussbdd.html";
            }

            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 2;

            Program.ATHelpSend.ATCommand_Show(address);
            ATCommand_S = "AT+SBDD";
        }

        /// <summary>
        /// Sets up AT+SBDRB with the Send button only and no value control.
        /// </summary>
        public void ATSBDRBB_Function() //AT+SBDRB's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATplussbdrb.html";
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpSend.ATCommand_Show(address);

            ATCommand_S = "AT+SBDRB";
        }

        /// <summary>
        /// Sets up AT+WFRNG with the Send, Read and Test buttons and a value from 0 to 2.
        /// </summary>
        public void ATWFRNG_Function()  //AT+WFRNG's function.
        {

            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATpluswfrng.html";
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Read_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 2;

            Program.ATHelpSend.ATCommand_Show(address);

            ATCommand_Read = "AT+WFRNG?";
            ATCommand_Test = "AT+WFRNG=?";

            ATCommand_S = "AT+WFRNG=";
        }

        /// <summary>
        /// Sets up AT-MSVLS with the Send, Read and Test buttons and a value from 0 to 1.
        /// </summary>
        public void ATMSVLS_Function()  //AT-MSVLS's function.
        {

            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATminusmsvls.html";
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Read_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 1;

            Program.ATHelpSend.ATCommand_Show(address);

            ATCommand_Read = "AT-MSVLS?";
            ATCommand_Test = "AT-MSVLS=?";

            ATCommand_S = "AT-MSVLS=";
        }

        /// <summary>
        /// Sets up AT-MSVTS with the Send and Test buttons and no value control. ATCommand_S has no
        /// "=" while the Test string is "AT-MSVTS=?".
        /// </summary>
        public void ATMSVTS_Function()  //AT-MSVTS's function.
        {

            Program.ATHelpSend.Help_Form();
            address = ATcommand_Path + "\\ATminusmsvts.html";
            Program.ATHelpForm.Test_Button.Visible = true;
            Program.ATHelpForm.Send_Button.Visible = true;

            Program.ATHelpSend.ATCommand_Show(address);

            ATCommand_Test = "AT-MSVTS=?";
            ATCommand_S = "AT-MSVTS";
        }

        /// <summary>
        /// Sets up AT+SBDWT with a free-text TextBox instead of a numeric control. The help page is
        /// chosen by modemType.
        /// </summary>
        public void ATSBDWT_Function()  //AT+SBDWT's function.
        {
            Program.ATHelpSend.Help_Form();
            if (modemType == "9603_3G")
            {
                address = ATcommand_Path + "\\ATplussbdwt_9603_3G.html";
            }
            else
            {
                address = ATcommand_Path + "\\ATplussbdwt.html";
            }

            Program.ATHelpForm.Send_Button.Visible = true;
            // The text box goes to (88, 31), the same point other methods here use for decimalDown
            // and the TTK value control. ReadOnly is cleared on the next lines so the user can
            // type into it.
            Program.ATHelpForm.TextBox.Visible = true;
            Program.ATHelpForm.TextBox.Location = new Point(88, 31);    //Ralocation the textBox.
            Program.ATHelpForm.TextBox.ReadOnly = false;        //Set the "ReadOnly" attribute of the textbox to false.

            Program.ATHelpSend.ATCommand_Show(address);


            ATCommand_S = "AT+SBDWT=";
        }

        /// <summary>
        /// Sets up AT+IPR, where the allowed rate range and whether the second ATv value is shown
        /// depend on modemType and verType.
        /// </summary>
        public void ATIPRB_Function()  //AT+IPR's function.
        {

            Program.ATHelpSend.Help_Form();

            if (modemType == "9603_3G")
            {
                address = ATcommand_Path + "\\ATplusipr_9603_3G.html";
            }
            else
            {
                address = ATcommand_Path + "\\ATplusipr.html";
            }

            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            Program.ATHelpForm.Read_Button.Visible = true;
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;

            // IndexOf matches "A3LA" anywhere in modemType. Unlike the == checks, it throws
            // NullReferenceException if modemType is null, so modemType must be set before this
            // method runs. A match shows the ATv pair (0..1) beside a rate of 1..7.
            if (modemType.IndexOf("A3LA", 0) != -1)
             {
                Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 1;
                Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 7;       //Set the ATnRate Max Value.

                Program.ATHelpForm.ATv_Label.Visible = true;
                Program.ATHelpForm.ATvValue_NumericUpDown.Visible = true;
                Program.ATHelpForm.ATvValue_NumericUpDown.Minimum = 0;
                Program.ATHelpForm.ATvValue_NumericUpDown.Maximum = 1;
            }

            // The four if blocks are independent and run in order, so when several match, the last
            // one decides the range and the ATv visibility. If none match, this method sets no
            // rate range and leaves the ATv controls as they were.
            if(modemType.IndexOf("9601", 0) != -1 || modemType=="Shout" || modemType=="9602_GSM")
            {
                Program.ATHelpForm.ATv_Label.Visible = false;
                Program.ATHelpForm.ATvValue_NumericUpDown.Visible = false;
                // When Maximum is below 4 on entry, setting Minimum to 4 first raises Maximum to 4
                // (NumericUpDown behavior). The next line then sets it to 9, so the final range is
                // 4..9.
                Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 4;
                Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 9;       //Set the ATnRate Max Value.
            }

            // This check uses verType, not modemType, so it can override an earlier modemType
            // block. For example, "9601" types first get 4..9, and AB1Q0 then changes the range to
            // 3..9.
            if(verType == "AB1Q0")      //AB1Q0 doesn't support v.
            {
                Program.ATHelpForm.ATv_Label.Visible = false;
                Program.ATHelpForm.ATvValue_NumericUpDown.Visible = false;
                Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 3;
                Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 9;       //Set the ATnRate Max Value.
            }
            // As the last block, this wins for "9603_3G". With verType "AB1Q0" the range first
            // becomes 3..9 above, then ends here at 3..8.
            if (modemType == "9603_3G")
            {
                Program.ATHelpForm.ATv_Label.Visible = false;
                Program.ATHelpForm.ATvValue_NumericUpDown.Visible = false;
                Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 3;
                Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 8;       //Set the ATnRate Max Value.
            }

            Program.ATHelpSend.ATCommand_Show(address);
            
            ATCommand_Test = "AT+IPR=?";
            ATCommand_Read = "AT+IPR?";
            ATCommand_S = "AT+IPR=";
        }

        /// <summary>
        /// Sets up AT+SBDC with the Send button only.
        /// </summary>
        public void ATSBDCB_Function()  //AT+SBDC's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATplussbdc.html";
            Program.ATHelpForm.Send_Button.Visible = true;

            Program.ATHelpSend.ATCommand_Show(address);

            ATCommand_S = "AT+SBDC";
        }

        /// <summary>
        /// Sets up AT+WTM with the Send, Test and Read buttons and a value from 0 to 1.
        /// </summary>
        public void ATWTMB_Function()  //AT+WTM's function.
        {

            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATpluswtm.html";
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            Program.ATHelpForm.Read_Button.Visible = true;
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            // Maximum is set before Minimum. Because NumericUpDown pulls the other bound along
            // when they cross, either order still ends at 0..1. For example, a Minimum of 4 on
            // entry drops to 1, then becomes 0.
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 1;       //Set the ATn's Maximum Value.
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;       //Set the ATn's Minimum Value.


            Program.ATHelpSend.ATCommand_Show(address);

            ATCommand_Test = "AT+WTM=?";
            ATCommand_Read = "AT+WTM?";

            ATCommand_S = "AT+WTM=";
        }

        /// <summary>
        /// Sets up ATX with a value from 0 to 4 and the bare "ATX" as ATCommand_S. Only the Send
        /// button is made visible.
        /// </summary>
        public void ATXNB_Function()  //ATX's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATxn.html";
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;       //Set the ATn's Minimum Value.
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 4;       //Set the ATn's Maximum Value.

            Program.ATHelpSend.ATCommand_Show(address);
            ATCommand_S = "ATX";
        }

        /// <summary>
        /// Sets up AT+CMEE with the Send, Read and Test buttons. modemType is checked twice: once
        /// for the help page and once for the value range.
        /// </summary>
        public void ATCMEEB_Function()  //AT+CMEE's function.
        {

            Program.ATHelpSend.Help_Form();

            if (modemType == "9603_3G")
            {
                address = ATcommand_Path + "\\ATpluscmee9603_3G.html";
            }
            else
            {
                address = ATcommand_Path + "\\ATpluscmee.html";
            }
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;

            // For "9603_3G" the range is 0..1; for every other modemType, including null, it is
            // 0..2. Minimum is set to 0 after either branch.
            if (modemType == "9603_3G")
            {
                Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 1;
            }
            else
            {
                Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 2;       //Set the ATn's Maximum Value.
            }
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;       //Set the ATn's Minimum Value.
            Program.ATHelpForm.Read_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;

            Program.ATHelpSend.ATCommand_Show(address);

            
            ATCommand_Test = "AT+CMEE=?";
            ATCommand_Read = "AT+CMEE?";

            ATCommand_S = "AT+CMEE=";
        }

        /// <summary>
        /// Sets up AT+CMGR with the Send, Read and Test buttons and a value from 0 to 1000.
        /// </summary>
        public void ATCMGRB_Function()  //AT+CMGR's function
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATpluscmgr.html";
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Read_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 1000;

            Program.ATHelpSend.ATCommand_Show(address);

            ATCommand_Read = "AT+CMGR?";
            ATCommand_Test = "AT+CMGR=?";
            ATCommand_S = "AT+CMGR=";
        }

        /// <summary>
        /// Sets up AT+CMUT with the Send, Read and Test buttons and a value from 0 to 1.
        /// </summary>
        public void ATCMUTB_Function()  //AT+CMUT's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATpluscmut.html";
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Read_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 1;       //Set the ATn's Maximum Value.
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;       //Set the ATn's Minimum Value.
            Program.ATHelpSend.ATCommand_Show(address);

            ATCommand_Read = "AT+CMUT?";
            ATCommand_Test = "AT+CMUT=?";

            ATCommand_S = "AT+CMUT=";
        }

        /// <summary>
        /// Sets up AT+SBDE with the Send button only.
        /// </summary>
        public void ATSBDEB_Function()  //AT+SBDE's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATplussbde.html";
            Program.ATHelpForm.Send_Button.Visible = true;

            Program.ATHelpSend.ATCommand_Show(address);

            ATCommand_S = "AT+SBDE";
        }

        /// <summary>
        /// Sets up AT+SBDS with the Send button only.
        /// </summary>
        public void ATSBDSB_Function()  //AT+SBDS's function.
        {

            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATplussbds.html";
            Program.ATHelpForm.Send_Button.Visible = true;

            Program.ATHelpSend.ATCommand_Show(address);
            ATCommand_S = "AT+SBDS";
        }

        /// <summary>
        /// Sets up AT+WDLDM with three value controls: ATValue (0..1), ATvValue (1..255) and
        /// ATdValue (1..100), plus the Send, Read and Test buttons.
        /// </summary>
        public void ATWDLDM_Function()  //AT+WDLDM's function.
        {

            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATpluswdldm.html";
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Read_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 1;       //Set the ATn's Maximum Value.
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;       //Set the ATn's Minimum Value.
            Program.ATHelpForm.ATv_Label.Visible = true;
            Program.ATHelpForm.ATvValue_NumericUpDown.Visible = true;
            // Maximum is set before Minimum here as well. If Minimum were above 255 on entry it
            // would drop to 255, and the next line would then set it to 1, giving 1..255.
            Program.ATHelpForm.ATvValue_NumericUpDown.Maximum = 255;       //Set the ATv's Maximum Value.
            Program.ATHelpForm.ATvValue_NumericUpDown.Minimum = 1;       //Set the ATv's Minimum Value.
            Program.ATHelpForm.ATd_Label.Visible = true;
            Program.ATHelpForm.ATdValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATdValue_NumericUpDown.Maximum = 100;       //Set the ATd's Maximum Value.
            Program.ATHelpForm.ATdValue_NumericUpDown.Minimum = 1;       //Set the ATd's Minimum Value.

            Program.ATHelpSend.ATCommand_Show(address);

            ATCommand_Read = "AT+WDLDM?";
            ATCommand_Test = "AT+WDLDM=?";

            ATCommand_S = "AT+WDLDM=";
        }

        /// <summary>
        /// Sets up AT+WIRLP. Only the Read and Test buttons are made visible, and no value control
        /// is shown.
        /// </summary>
        public void ATWIRLP_Function() //AT+WIRLP's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATpluswirlp.html";
            Program.ATHelpForm.Read_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;

            Program.ATHelpSend.ATCommand_Show(address);
            
            ATCommand_Test = "AT+WIRLP=?";
            ATCommand_Read = "AT+WIRLP?";

            // ATCommand_S is still assigned, as the bare command with no "=".
            ATCommand_S = "AT+WIRLP";
        }

        /// <summary>
        /// Sets up AT-MSVTR with the Send, Read and Test buttons and a value from 0 to 1.
        /// </summary>
        public void ATMSVTR_Function() //AT-MSVTR's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATminusmsvtr.html";
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Read_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 1;
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;

            Program.ATHelpSend.ATCommand_Show(address);
            
            ATCommand_Test = "AT-MSVTR=?";
            ATCommand_Read = "AT-MSVTR?";
            ATCommand_S = "AT-MSVTR=";
        }

        /// <summary>
        /// Sets up AT+PSTATE with the Send button only and no value control.
        /// </summary>
        public void ATPSTATE_Function() //AT+PSTATE's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATPlusPSTATE.html";
            Program.ATHelpForm.Send_Button.Visible = true;

            Program.ATHelpSend.ATCommand_Show(address);
            ATCommand_S = "AT+PSTATE";

        }

        /// <summary>
        /// Sets up AT^TRK with the Send button only and no value control.
        /// </summary>
        public void ATTRK_Function()    //AT^TRK's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATcarrtrk.html";

            Program.ATHelpForm.Send_Button.Visible = true;

            Program.ATHelpSend.ATCommand_Show(address);

            ATCommand_S = "AT^TRK";
        }

        /// <summary>
        /// This has the standard EventHandler signature, and sender and e are not used. It runs the
        /// same setup steps as the public methods, for AT^TRKLR with the Send button only.
        /// </summary>
        private void ATcarrTrklr_Button_Click(object sender, EventArgs e)
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATcarrTrklr.html";
            Program.ATHelpForm.Send_Button.Visible = true;

            Program.ATHelpSend.ATCommand_Show(address);

            ATCommand_S = "AT^TRKLR";
        }

        /// <summary>
        /// Sets up AT^USAIG with the Send, Read and Test buttons and a value from 0 to 1.
        /// </summary>
        public void ATUSAIG_Function()      //AT^USAIG's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATCarrUSAIG.html";
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Read_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            Program.ATHelpForm.ATn_Label.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;           
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 1;

            Program.ATHelpSend.ATCommand_Show(address);

            ATCommand_Read = "AT^USAIG?";
            ATCommand_Test = "AT^USAIG=?";
            ATCommand_S = "AT^USAIG=";
        }

        /// <summary>
        /// Sets up "A/", whose command string has no "AT" prefix. Only the Send button is made
        /// visible.
        /// </summary>
        public void ATLash_Function()       //A/'s function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATlash.html";
            Program.ATHelpForm.Send_Button.Visible = true;

            Program.ATHelpSend.ATCommand_Show(address);

            ATCommand_S = "A/";
        }

        /// <summary>
        /// Sets up AT-MSGEO with the Send button only.
        /// </summary>
        public void ATMSGEO_Function()      //AT-MSGEO's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATminusmsgeo.html";
            Program.ATHelpForm.Send_Button.Visible = true;

            Program.ATHelpSend.ATCommand_Show(address);

            ATCommand_S = "AT-MSGEO";
        }

        /// <summary>
        /// Sets up AT^TMD with the Read and Send buttons and a value from 0 to 1. No Test button is
        /// shown and ATCommand_Test is not assigned.
        /// </summary>
        public void ATTMDn_Function()       //AT^TMD's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATcarrtmdn.html";
            Program.ATHelpForm.Read_Button.Visible = true;
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
            Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 1;
            Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.ATn_Label.Visible = true;

            Program.ATHelpSend.ATCommand_Show(address);

            ATCommand_Read = "AT^TMD?";
            // "=" follows, as in the other commands that take a value input.
            ATCommand_S = "AT^TMD=";
            
        }

        /// <summary>
        /// Sets up AT^TTKT, choosing the help page by verType. It shows the TTK-specific n and v
        /// controls, moves the ATs pair, and relabels checkBox2. ATTTKTE_Function repeats this
        /// layout.
        /// </summary>
        public void ATTTKT_Function()       //AT^TTKT's function.
        {
            Program.ATHelpSend.Help_Form();

            // Only these three exact verType values select the _tsma page. Anything else,
            // including null, uses ATcarrttkt.html.
            if (verType == "G1TsMA" || verType == "G1TsM" || verType == "G1Tssa")
            {
                address = ATcommand_Path + "\\ATcarrttkt_tsma.html";

            }
            else
            {
                address = ATcommand_Path + "\\ATcarrttkt.html";
            }
            
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Read_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            Program.ATHelpForm.ATnTTK_Label.Visible = true;         
            Program.ATHelpForm.ATnTTK_Label.Location = new System.Drawing.Point(67,33);  //Ralocation the "ATnTTK"
            Program.ATHelpForm.ATnValueTTK_NumericUpDown.Visible = true;
            // Value is assigned before Maximum and Minimum. NumericUpDown throws
            // ArgumentOutOfRangeException when Value lies outside its current range, so this
            // control's range must already include 0 when the method runs.
            Program.ATHelpForm.ATnValueTTK_NumericUpDown.Value = 0;
            Program.ATHelpForm.ATnValueTTK_NumericUpDown.Maximum = 1;
            Program.ATHelpForm.ATnValueTTK_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.ATnValueTTK_NumericUpDown.Location = new System.Drawing.Point(88, 31);  //Ralocation the "ATnInputTTK"
            Program.ATHelpForm.ATvTTK_Label.Visible = true;      
            Program.ATHelpForm.ATvTTK_Label.Location = new System.Drawing.Point(137,33);   //Relocation the "ATvTTK"
            Program.ATHelpForm.ATvValueTTK_NumericUpDown.Visible = true;
            // This method never sets the Minimum or Maximum of ATvValueTTK_NumericUpDown. Its
            // existing range must therefore include 18, or this assignment throws.
            Program.ATHelpForm.ATvValueTTK_NumericUpDown.Value = 18;
            Program.ATHelpForm.ATvValueTTK_NumericUpDown.Size = new System.Drawing.Size(55, 20);    //Resize the "ATvTTK" control.
            Program.ATHelpForm.ATvValueTTK_NumericUpDown.Location = new System.Drawing.Point(161, 31);  //Relocation the "ATvTTK" control.
            // The ATs label and input are only moved to make room beside the TTK controls. This
            // method does not change their visibility.
            Program.ATHelpForm.ATs_Label.Location = new Point(216, 33);     //Relocation the "ATs_Label" control
            Program.ATHelpForm.ATsValue_NumericUpDown.Location = new System.Drawing.Point(239, 31);   //Relocation the "ATsValue_NumericUpDown" control.
            Program.ATHelpForm.checkBox2.Visible = true;
            Program.ATHelpForm.checkBox2.Location = new System.Drawing.Point(70, 55);
            // checkBox2 is a shared control, so its text stays "Only Once" until some other code
            // sets it again.
            Program.ATHelpForm.checkBox2.Text = "Only Once";
            
            Program.ATHelpSend.ATCommand_Show(address);

            ATCommand_Test = "AT^TTKT=?";
            ATCommand_Read = "AT^TTKT?";

            ATCommand_S = "AT^TTKT=";
        }

        /// <summary>
        /// Sets up AT^TTKTE with the same controls, values and positions as ATTTKT_Function, but
        /// with one help page whatever the verType. A layout change must be made in both methods to
        /// keep them matching.
        /// </summary>
        public void ATTTKTE_Function()       //AT^TTKTE's function.
        {
            Program.ATHelpSend.Help_Form();

            address = ATcommand_Path + "\\ATcarrttkte.html";
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Read_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;
            Program.ATHelpForm.ATnTTK_Label.Visible = true;
            Program.ATHelpForm.ATnTTK_Label.Location = new System.Drawing.Point(67, 33);  //Ralocation the "ATnTTK"
            Program.ATHelpForm.ATnValueTTK_NumericUpDown.Visible = true;
            // The same precondition applies as in ATTTKT_Function: the control's range must
            // already include 0 before Value is set.
            Program.ATHelpForm.ATnValueTTK_NumericUpDown.Value = 0;
            Program.ATHelpForm.ATnValueTTK_NumericUpDown.Maximum = 1;
            Program.ATHelpForm.ATnValueTTK_NumericUpDown.Minimum = 0;
            Program.ATHelpForm.ATnValueTTK_NumericUpDown.Location = new System.Drawing.Point(88, 31);  //Ralocation the "ATnInputTTK"
            Program.ATHelpForm.ATvTTK_Label.Visible = true;
            Program.ATHelpForm.ATvTTK_Label.Location = new System.Drawing.Point(137, 33);   //Relocation the "ATvTTK"
            Program.ATHelpForm.ATvValueTTK_NumericUpDown.Visible = true;
            // As in ATTTKT_Function, no range is set for this control here, so its existing range
            // must include 18.
            Program.ATHelpForm.ATvValueTTK_NumericUpDown.Value = 18;
            Program.ATHelpForm.ATvValueTTK_NumericUpDown.Size = new System.Drawing.Size(55, 20);    //Resize the "ATvTTK" control.
            Program.ATHelpForm.ATvValueTTK_NumericUpDown.Location = new System.Drawing.Point(161, 31);  //Relocation the "ATvTTK" control.
            Program.ATHelpForm.ATs_Label.Location = new Point(216, 33);     //Relocation the "ATs_Label" control
            Program.ATHelpForm.ATsValue_NumericUpDown.Location = new System.Drawing.Point(239, 31);   //Relocation the "ATsValue_NumericUpDown" control.
            Program.ATHelpForm.checkBox2.Visible = true;
            Program.ATHelpForm.checkBox2.Location = new System.Drawing.Point(70, 55);
            Program.ATHelpForm.checkBox2.Text = "Only Once";
            
            Program.ATHelpSend.ATCommand_Show(address);

            // Read is assigned before Test here; the order has no effect, since the strings are
            // only stored.
            ATCommand_Read = "AT^TTKTE?";
            ATCommand_Test = "AT^TTKTE=?";
            ATCommand_S = "AT^TTKTE=";
        }
    }
}
