/*
 * Loads modem configuration files and drives the AT-command exchange that identifies the connected
 * modem before it is configured. configuremultiplemodem and configWindowHelper each queue a
 * transaction on Program.dataSerializer and subscribe
 * OnDataSerializerTransactionCompleted_ModemType. That handler retries or re-queries until
 * FindModemUsed sets Foundflg, then hands off to ToSend_dataSerializer or to ConfigFromFile.
 * ConfigFromFile either shows Configure_OpenFileDialog, whose FileOk handler reads the chosen
 * file, or reuses contents loaded earlier. The form fields ModemVer, modemname, contents,
 * AtCommand and the config flags are shared between these steps, so each step depends on the one
 * before having set them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Timers;
using System.Linq;
using System.ComponentModel;
using Ixretec.ConfigFromFile;
using Sncf = Ixretec.ConfigFromFile.SecureConfigCodec;

namespace SatTerm
{
	public partial class TerminalScreen_Form : Form
	{
    /// <summary>
    /// Runs when the user accepts a file in Configure_OpenFileDialog, and works in one of two modes
    /// chosen by Program.EditConfigFileFlg. In edit mode it parses the file into AtCommand and
    /// opens the edit window. Otherwise it hands the raw file text to the configuration form or the
    /// multiple-USB flow for writing to the modem.
    /// </summary>
    private void Configure_OpenFileDialog_FileOk(Object sender, CancelEventArgs e)
    {
        // Holds the file's first line, the header that selects the parser; it is only read in edit
        // mode.
        string ncfTest = "";
        string sncfPassword = "SNCF_PASSWORD_PLACEHOLDER";   //security aspects 


        // Recreated on every accepted file, so these two dictionaries carry nothing over from an
        // earlier file.
        ency = new Dictionary<string, string>();
        pin = new Dictionary<string, string>();

        if (Program.EditConfigFileFlg)
        {
            // A .sncf file is decoded first; its text then splits into the header line and the
            // command lines as a plain file does.
            byte[] bytes = File.ReadAllBytes(Configure_OpenFileDialog.FileName);
            if (SecureConfigCodec.IsSecure(bytes))    //check for sncf format - 
            {
                var decoded = new StringReader(SecureConfigCodec.DecodeAsString(bytes, sncfPassword));
                // The ?? "" keeps an empty file from leaving ncfTest null, so every header test
                // below simply fails to match instead of throwing.
                ncfTest = decoded.ReadLine() ?? "";
                contentsOfFile = decoded.ReadToEnd();
                secure = true;
            }
            else
            {
                secure = false;                 //not a sncf, read the file like usual 
                var fileStream = File.OpenText(Configure_OpenFileDialog.FileName);
                // Only the first line is consumed as the header; ReadToEnd then takes everything
                // after it, so the parsers never see the header itself.
                ncfTest = fileStream.ReadLine() ?? "";//get the first line to determine what modem is being configured
                contentsOfFile = fileStream.ReadToEnd();    //that is the rest of the contents of what is going into configure  
                fileStream.Close();
            }
        // Each test is a substring match on the header and the first match wins, so more specific
        // headers must come before shorter ones they contain. For example "Banshee 3G V1_0" is
        // tested before plain "Banshee", giving ModemVer 34 rather than 21.
        if (ncfTest.IndexOf("SHOUT ts V1_0") != -1) // configure modem shout_TS100
        {
         AtCommand = Program.ShoutTS1.RetriveATCommandList(contentsOfFile); // retrieve value & command from file
         HelpEncry(Program.ShoutTS1.RetriveEncryptionCommand());
         ModemVer = 16;
        }
        else if (ncfTest.IndexOf("9602-SD V1_0") != -1) // 9602-SD v1_0
        {
            // Program.LP.modemUsed receives the same code that ModemVer gets in this branch before
            // the list is parsed, in this branch and the LP branches below.
            Program.LP.modemUsed(32);
            AtCommand = Program.SD.RetriveATCommandList(contentsOfFile);
            HelpEncry(Program.SD.RetriveEncryptionCommand());
         ModemVer = 32;
        }
        else if (ncfTest.IndexOf("9602-LP V1_4") != -1) // configure modem 9602-LP_v1_4
        {
         Program.LP.modemUsed(27);
         AtCommand = Program.LP.RetriveATCommandList(contentsOfFile); // retrieve value & command from file
         HelpEncry(Program.LP.RetriveEncryptionCommand());
         ModemVer = 27;
        }
        else if (ncfTest.IndexOf("9602-LP V1_2") != -1) // configure modem 9602-LP_v1_2
        {
         Program.LP.modemUsed(13);
         AtCommand=Program.LP.RetriveATCommandList(contentsOfFile); // retrieve value & command from file
         HelpEncry(Program.LP.RetriveEncryptionCommand());
         ModemVer = 13;
        }
        else if (ncfTest.IndexOf("9602-LP V1_3") != -1) // configure modem 9602-LP_v1_3
        {
         Program.LP.modemUsed(15);
         AtCommand = Program.LP.RetriveATCommandList(contentsOfFile); // retrieve value & command from file
         HelpEncry(Program.LP.RetriveEncryptionCommand());//testing encrypted data stored
         ModemVer = 15;
        }
        else if (ncfTest.IndexOf("SHOUT nano V1_5") != -1) // configure modem TSc_15
        {
         AtCommand = Program.ShoutNaTS.RetriveATCommandList(contentsOfFile); // retrieve value & command from file
         HelpEncry(Program.ShoutNaTS.RetriveEncryptionCommand());
         ModemVer = 28;
        }
        else if (ncfTest.IndexOf("SHOUT ts V1_3") != -1) // configure modem TS151_15_v1_3
        {
         AtCommand = Program.ShoutNaTS.RetriveATCommandList(contentsOfFile); // retrieve value & command from file
         HelpEncry(Program.ShoutNaTS.RetriveEncryptionCommand());
         ModemVer = 29;
        }
        else if (ncfTest.IndexOf("SHOUT nano")!= -1)  
        {
            if (ncfTest.IndexOf("SHOUT nano 100 V1_0") != -1)
            {
            // configure modem TSn_18_v1_0
                AtCommand = Program.Shoutnano100.RetriveATCommandList_Shoutnano100_1_0_0(contentsOfFile);
                HelpEncry(Program.Shoutnano100.RetriveEncryptionCommand());

                ModemVer = 48;
            }
            else if (ncfTest.IndexOf("SHOUT nano 200 V1_0") != -1)
            {
                AtCommand = Program.Shoutnano200.RetriveATCommandList_Shoutnano200_1_0_0(contentsOfFile);
                HelpEncry(Program.Shoutnano200.RetriveEncryptionCommand());

                ModemVer = 52;
            }
            else
            {
            //configure modem TSn_18
                AtCommand = Program.ShoutNa.RetriveATCommandList(contentsOfFile);
                HelpEncry(Program.ShoutNa.RetriveEncryptionCommand());
                ModemVer = 12;
            }
        }
        else if (ncfTest.IndexOf("Hawkeye 6500 v1_0") != -1)
        {
          //configure modem Hawkeye 6500 v1_0 
            AtCommand = Program.Hawkeye.RetriveATCommandList_Hawkeye_1_1_0(contentsOfFile);
            HelpEncry(Program.Hawkeye.RetriveEncryptionCommand());
            ModemVer = 50;
        }
        else if (ncfTest.IndexOf("SHOUT gsm V1_0") != -1) // configure modem TSm_18_v1
        {
         // value & command from file
         AtCommand = Program.ShoutGSM100.RetriveATCommandList(contentsOfFile);
         HelpEncry(Program.ShoutGSM100.RetriveEncryptionCommand());

         ModemVer = 18;
        }
        else if (ncfTest.IndexOf("SHOUT gsm V1_1") != -1) // configure modem TSm_18_v1_1
        {
         // value & command from file
         AtCommand = Program.ShoutGSM110.RetriveATCommandList(contentsOfFile);
         HelpEncry(Program.ShoutGSM110.RetriveEncryptionCommand());
         ModemVer = 23;
        }
        else if (ncfTest.IndexOf("Banshee 3G V1_0") != -1) // configure modem 9603_3G_v1_0
        {
                                                   // value & command from file
            AtCommand = Program.M9603_3G.RetriveATCommandList(contentsOfFile);
            HelpEncry(Program.M9603_3G.RetriveEncryptionCommand());
            ModemVer = 34;
        }
        else if (ncfTest.IndexOf("Banshee") != -1) // configure modem TSgbs_15
        {
                                              // value & command from file
         AtCommand = Program.Banshee_modem.RetriveATCommandList(contentsOfFile);
         HelpEncry(Program.Banshee_modem.RetriveEncryptionCommand());
         ModemVer = 21;
        }
        else if (ncfTest.IndexOf("9602-GSM V1_2") != -1) // configure modem 9602-GSM_v1_2
        {
         // value & command from file
         AtCommand = Program.GSM9602_120.RetriveATCommandList(contentsOfFile);
         HelpEncry(Program.GSM9602_120.RetriveEncryptionCommand());
         ModemVer = 24;
        }
            else if (ncfTest.IndexOf("SHOUT 3G V1") != -1)
            {
                AtCommand = Program.Shout3G100.RetriveATCommandList(contentsOfFile);
                HelpEncry(Program.Shout3G100.RetriveEncryptionCommand());
                ModemVer = 38;
            }
            else if (ncfTest.IndexOf("9603 3G V1_0") != -1)
            {
                // Uses the same parser and encryption command as the "Banshee 3G V1_0" branch but
                // records a different code, 36 instead of 34.
                AtCommand = Program.M9603_3G.RetriveATCommandList(contentsOfFile);
                HelpEncry(Program.M9603_3G.RetriveEncryptionCommand());
                ModemVer = 36;
            }
            else if (ncfTest.IndexOf("9603-RTL V1_0") != -1)
            {
                AtCommand = Program.M9603_RTL.RetriveATCommandList(contentsOfFile);
                HelpEncry(Program.M9603_RTL.RetriveEncryptionCommand());
                ModemVer = 35;
            }
            else if (ncfTest.IndexOf("9603-AN V1_0") != -1)
            {
                AtCommand = Program.M9603_AN.RetriveATCommandList(contentsOfFile);
                HelpEncry(Program.M9603_AN.RetriveEncryptionCommand());
                ModemVer = 47;
            }
            else if (ncfTest.IndexOf("9602-GSM V1_3") != -1) // configure modem 9602-GSM_v1_3
            {
                // value & command from file
                AtCommand = Program.GSM9602_130.RetriveATCommandList(contentsOfFile);
                HelpEncry(Program.GSM9602_130.RetriveEncryptionCommand());
                ModemVer = 14;
            }
        else if (ncfTest.IndexOf("SHOUT ts V2_0") != -1) // configure modem Shout_TS2
        {
         // value & command from file
         AtCommand = Program.ShoutTS2.RetriveATCommandList(contentsOfFile);
         // If the General0b section holds a "^LEDS" entry, its value length sets ts215. Exactly
         // five characters gives true and any other length gives false. If the section or the
         // entry is missing, ts215 keeps its previous value.
         if (AtCommand.ContainsKey("General0b"))
         {
          foreach (KeyValuePair<string, string> innerkvp in AtCommand["General0b"])
          {
           if (innerkvp.Key == "^LEDS")
           {
            if (innerkvp.Value.Length == 5)
            {
             ts215 = true;//This enables ts215 functionality
            }
            else
            {
             ts215 = false;
            }
           }
          }
         }
         HelpEncry(Program.ShoutTS2.RetriveEncryptionCommand());
         ModemVer = 22;
        }
        else if (ncfTest.IndexOf("SHOUT ts one V1_0") != -1) // configure modem tsgis_18
        {
         // value & command from file
         AtCommand = Program.ShoutTS2.RetriveATCommandList_tsone(contentsOfFile);
         HelpEncry(Program.ShoutTS2.RetriveEncryptionCommand());
         ModemVer = 33; 
        }
        else if (ncfTest.IndexOf("SHOUT-TS1S V1_0") != -1) // configure modem SHOUT-TS1S V1_0
        {
            // value & command from file
            AtCommand = Program.ShoutTS2.RetriveATCommandList_ts1s(contentsOfFile);
            HelpEncry(Program.ShoutTS2.RetriveEncryptionCommand());
            ModemVer = 37; 
        }
        else if (ncfTest.IndexOf("SHOUT tssA V1_0") != -1)
        {
            // value & command from file
            AtCommand = Program.ShoutTS2.RetriveATCommandList_tssA(contentsOfFile);
            HelpEncry(Program.ShoutTS2.RetriveEncryptionCommand());
            ModemVer = 41;
        }
        else if (ncfTest.IndexOf("SHOUT tsMA V1_0") != -1)
        {
            // value & command from file
            AtCommand = Program.ShoutTS2.RetriveATCommandList_tssA(contentsOfFile);
            HelpEncry(Program.ShoutTS2.RetriveEncryptionCommand());
            ModemVer = 42;
        }
        else if (ncfTest.IndexOf("SHOUT tsA V1_0") != -1)
        {
            // value & command from file
            AtCommand = Program.ShoutTS2.RetriveATCommandList_tssA(contentsOfFile);
            HelpEncry(Program.ShoutTS2.RetriveEncryptionCommand());
            ModemVer = 43;
        }
        else if (ncfTest.IndexOf("SHOUT tsM V1_0") != -1) // configure modem SHOUT_TSM_v1
        {
         // value & command from file
         AtCommand = Program.ShoutTS2.RetriveATCommandList_tsM(contentsOfFile);
         HelpEncry(Program.ShoutTS2.RetriveEncryptionCommand());
         ModemVer = 46;
        }
        else if (ncfTest.IndexOf("SARLink") != -1) // configure modem SarLink_100_1_2_1
        {
         // value & command from file
         AtCommand = Program.Sarlink.RetriveATCommandList(contentsOfFile);
         HelpEncry(Program.Sarlink.RetriveEncryptionCommand());

         ModemVer = 31;
        }
        else if (ncfTest.IndexOf("SHOUT ns V1_0") != -1 
            || ncfTest.IndexOf("9603-AB V1_0") != -1)
        {
         // value & command from file

         if (contentsOfFile.Contains("^LEDS"))
         {
          Program.configuration.FindMfftb(false);
          Program.LP2NS.IsMfftb(false);
         }
         else
         {
          Program.configuration.FindMfftb(true);
          Program.LP2NS.IsMfftb(true);
         }

         AtCommand = Program.LP2NS.RetriveATCommandList(contentsOfFile);
         HelpEncry(Program.LP2NS.RetriveEncryptionCommand());
         ModemVer = 30;
        }
        else if (ncfTest.IndexOf("SHOUT ns V1_1") != -1)
        {
         // value & command from file

         if (contentsOfFile.Contains("^BTPWR"))
         {
          // The search finds the first "BTPWR" and checks whether a comma comes before the next
          // '^'. If there is no later comma or no later '^', the flag is set false.
          int ind = contentsOfFile.IndexOf("BTPWR");

          int ind1 = contentsOfFile.IndexOf("^", ind);
          int comma = contentsOfFile.IndexOf(",", ind);
          // For a body "^BTPWR=1,0\r\n^LEDS=..." the comma comes before the next '^', so the flag
          // becomes true. For "^BTPWR=1\r\n^LEDS=1,0" the first comma lies after that '^', so it
          // becomes false.
          if (comma != -1 && comma < ind1)
          {
           Program.configuration.UpdateBtpowerFlag(true);
          }
          else
           Program.configuration.UpdateBtpowerFlag(false);
         }

         // For this version Mfftb is always set false, whatever the body contains, and the BTPWR
         // flag is only touched when "^BTPWR" occurs.
         Program.configuration.FindMfftb(false);
         Program.LP2NS.IsMfftb(false);
         AtCommand = Program.LP2NS.RetriveATCommandList_Shoutns1_1(contentsOfFile);
         HelpEncry(Program.LP2NS.RetriveEncryptionCommand());
         ModemVer = 45;
        }
            else if (ncfTest.IndexOf("SHOUT nano 100 V1_0") != -1)
            {
                // value & command from file
                AtCommand = Program.Shoutnano100.RetriveATCommandList_Shoutnano100_1_0_0(contentsOfFile);
                HelpEncry(Program.Shoutnano100.RetriveEncryptionCommand());
                ModemVer = 48;
            }
            else if (ncfTest.IndexOf("SHOUT nano 200 V1_0") != -1)
            {
                // value & command from file
                AtCommand = Program.Shoutnano200.RetriveATCommandList_Shoutnano200_1_0_0(contentsOfFile);
                HelpEncry(Program.Shoutnano200.RetriveEncryptionCommand());
                ModemVer = 52;
            }
            else if (ncfTest.IndexOf("Hawkeye") != -1)
            {
                // value & command from file
                AtCommand = Program.Shoutnano100.RetriveATCommandList_Shoutnano100_1_0_0(contentsOfFile);
                HelpEncry(Program.Shoutnano100.RetriveEncryptionCommand());
                if (ncfTest.IndexOf("6500") != -1)
                { ModemVer = 50; }
                else if (ncfTest.IndexOf("7500") != -1)
                { ModemVer = 51;}
            }
            else if (ncfTest.IndexOf("SHOUT mcc V1_0") != -1)
            {
                AtCommand = Program.ShoutTS2.RetriveATCommandList(contentsOfFile);
                HelpEncry(Program.ShoutTS2.RetriveEncryptionCommand());
                ModemVer = 49;
            }
        else if (ncfTest.IndexOf("ALTM") != -1)
        {
         // value & command from file
         AtCommand = Program.SandDollar100.RetriveATCommandList(contentsOfFile);
         HelpEncry(Program.SandDollar100.RetriveEncryptionCommand());
         ModemVer = 40;
        }
        else if (ncfTest.IndexOf("9602-LP V2_0") != -1)
        {
        }
        // Opens the edit window with the resolved code. If no header matched, AtCommand and
        // ModemVer still hold values from earlier, and those are what the window receives.
        CommonOpenwindow(ModemVer, ConfigButton: false, Updateconfigcomp: true);
        }
        else
        {
            // In this mode ModemVer was already set by ConfigFromFile before the dialog opened, so
            // the configuration form is updated for the detected modem, not for the file header.
            Program.configuration.ValueUpdateFromTerminScr_File(ModemVer);

            FileToBeConfigured = Configure_OpenFileDialog.FileName;

            // The file is read again through ixretec so that checkBytesSecure can work on the raw
            // bytes with the modem name found in the decoded text. Its result replaces contents,
            // which ConfigFromFile reuses on later calls.
            byte[] byte_array= ixretec.convertFiletoByte(Configure_OpenFileDialog.FileName);

            contents = ixretec.convertBytetoString(byte_array);
            modemNameFromFile = ixretec.findModemName(contents);
            //sets the modem_name as required
            contents = ixretec.checkBytesSecure(byte_array, modemNameFromFile);
            //if its one usb is checked , then that file will be configured, but will not be send to other connected modems||
            if (Com_Port == "USB") {
                if (multipleUSB != null)
                {
                    multipleUSB.File_TextBox.Text = Configure_OpenFileDialog.FileName;
	}
                toUseIfSingleFileIsChecked(contents);
			}
			else if(Program.configuration.configureFileInitial(contents, ModemVer, modemname) != 0)
			{
				//Error
				CommonAfterClosingWindow();
			}
            // The multiple-USB buttons are re-enabled on every path through this mode, whether
            // configuration succeeded or not.
            if (multipleUSB!=null)
            {
                multipleUSB.Open_Button.Enabled = true;
                multipleUSB.Cancel_Button.Enabled = true;
            }
        }
    }
     /// <summary>
     /// Marks the next detection result as belonging to a file configuration; the ModemType handler
     /// checks configFromWindow to choose between ConfigFromFile and ToSend_dataSerializer.
     /// </summary>
     private void configureFromFile_Helper()
    {
        configFromWindow = false;
        configFromFile = true;
    }

    /// <summary>
    /// Starts file configuration by asking the modem to identify itself. Nothing is configured
    /// here; the work continues in OnDataSerializerTransactionCompleted_ModemType once the reply
    /// arrives.
    /// </summary>
    private void configuremultiplemodem()
    {
            if (IsPortConnected)
            {
                configureFromFile_Helper();
                // The device is configured from a file the user chooses (ConfigFromFile opens the
                // dialog), also when only the device in use was ticked.
                CheckUSBToBeConfigured = true;
                // The handler compares this counter with MAX_TIMES_TO_SEND_CONFIGURATION on each
                // timeout, so it must start at zero.
                timesToKeepTryingConfiguration = 0;

                // Common AT-Command block to obtain the Modem Type
                Program.dataSerializer.RequestTransaction
                    ("+++ATE1V1Q0I3\r",
                                "\r\nOK\r\n|\r\nERROR\r\n|\r\nCOMMAND MODE: Ready for Input\r\n|\r\nCOMMAND MODE\r\n",
                                180000,
                                "Modem_Type");
                // The handler removes itself when it reaches a final state: error, the last
                // timeout or a modem that was found.
                Program.dataSerializer.TransactionCompleted +=
                    new DataSerializer.TransactionCompletedEventHandler(OnDataSerializerTransactionCompleted_ModemType);
            }
            else
            {
                MessageBox.Show("Modem is not Connected.","Warning");
            }

    }


    //this function will look for the modem in which it should be configured
    private void ConfigFromFile()
    {
        // Completion events can arrive off the UI thread, and the dialog and controls must be
        // touched on the form's thread, so the call is re-posted with Invoke.
        if (this.InvokeRequired){
            var D = new ConfigFile_Open(ConfigFromFile);
            this.Invoke(D);
        }else
        {
            if (FileConfig_flg == false)
            {
                FileConfig_flg = true;

            }

            // modemname is derived from the ModemVer set during detection and is used both as the
            // dialog's subfolder and by configureFileInitial.
            modemname = ixretec.getTypeForNum(ModemVer);
            
            // The configuration form is created lazily, so it exists before
            // ValueUpdateFromTerminScr_File is called.
            if (Program.configuration == null)
            {
                Program.configuration = new ConfigurationForm();
            }
            //Now update the configuration form directly for the modem version
            Program.configuration.ValueUpdateFromTerminScr_File(ModemVer);

            //if we need to configure it 
            if (CheckUSBToBeConfigured || Com_Port!="USB")
            {
             CheckUSBToBeConfigured = false;
             Configure_OpenFileDialog.DefaultExt = "*.ncf|*.sncf";

             // The dialog opens in EXE_PATH\Configure\<modemname>, for example ...\Configure\ plus
             // the name returned for the detected code.
             Configure_OpenFileDialog.InitialDirectory = EXE_PATH + "\\Configure\\";
             Configure_OpenFileDialog.InitialDirectory += modemname;
             // On OK, Configure_OpenFileDialog_FileOk does the loading. On Cancel, the edit flag,
             // the window state and the multiple-USB session are all reset.
             if (Configure_OpenFileDialog.ShowDialog() == DialogResult.Cancel)
             {
                if (multipleUSB!=null)
                {
                    multipleUSB.Open_Button.Enabled = true;
                    multipleUSB.Cancel_Button.Enabled = true;
                }
              CommonAfterClosingWindow();
              Program.EditConfigFileFlg = false;
              CloseMultipleUBS();
             }
            }
            else
            {
             //read the file and call the configuremodem directly
             if(Program.configuration.configureFileInitial(contents, ModemVer, modemname) != 0)
             {
			  // With a multiple-USB session the current device is recorded as "Failed" and the
			  // next selected port is tried, or the list is cleared when none remain. Without a
			  // session only a message box is shown.
			  if (this.MultipleUSBDictonary != null)
			  {
			   this.MultipleUSBDictonary.Add(Deviceinuse, "Failed");	//if configuration was not successfull then mark as failed
			   if (ListOfSelectedports.Count() > 0)
			   {
				NextinList();	//open next one in the list
                                // ^^^^^If there is a list of USB's and config from file is checked , then NextinList will be called, not directly
			   }
			   else
				ClearMultipleUSBlist();
			  }
			  else
			   MessageBox.Show("Error Loading Configuration File", "Error");
             }
            }
        }
    }
		#region Configure Window
    private void configureWindowToolStripMenuItem_Click(object sender, EventArgs e)
    {
        configWindowHelper();
    }

    /// <summary>
    /// Starts the same detection sequence for the configure window, first sending "+++AT" with the
    /// ID "Modem_Type_Find". A successful reply to that is followed by the identification query.
    /// </summary>
    public void configWindowHelper()
    {
        if (IsPortConnected)
        {
         if (checkToOpenForm())
         {
          // configWindowclicked blocks a second start while one is in progress, so a second click
          // adds no duplicate subscription.
          if (configWindowclicked == false)
          {
           ConfigError = false;
           configWindowclicked = true;
           configFromWindow = true;
           FileConfig_flg = false;
           timesToKeepTryingConfiguration = 0;

           // Checking modem number
           Program.dataSerializer.RequestTransaction("+++AT\r", "\r\nOK\r\n|\r\nERROR\r\n|\r\nCOMMAND MODE: Ready for Input\r\n|\r\nCOMMAND MODE\r\n", 180000, "Modem_Type_Find");
           Program.dataSerializer.TransactionCompleted += new DataSerializer.TransactionCompletedEventHandler(OnDataSerializerTransactionCompleted_ModemType);
          }
         }
         else
         {
          MessageBox.Show("Please wait for modem to respond.", "Warning");
         }

        }
        else
        {
         MessageBox.Show("Modem is not Connected.", "Warning");
        }

    }
		#endregion

    /// <summary>
    /// Drives detection by transaction result. 1 ends with the error message, and -1 retries until
    /// the counter reaches its maximum, then shows the timeout message. 2 or 3 re-sends the
    /// identification query. 0 advances the sequence according to the transaction ID.
    /// </summary>
    private void OnDataSerializerTransactionCompleted_ModemType(Object sender, DataSerializer.TransactionCompletedEventArgs e)
    {
     if (e.Result == 1)
     {
      // Removing a new delegate of the same method and target detaches the existing subscription,
      // since delegate removal compares target and method.
      Program.dataSerializer.TransactionCompleted -= new DataSerializer.TransactionCompletedEventHandler(OnDataSerializerTransactionCompleted_ModemType);
      ErrorMessageFromMainForm();

     }

     if (e.Result == -1)
     {
      if ((int)TERMINAL_FORM_CONSTANTS.MAX_TIMES_TO_SEND_CONFIGURATION == timesToKeepTryingConfiguration)
      {
       Program.dataSerializer.TransactionCompleted -= new DataSerializer.TransactionCompletedEventHandler(OnDataSerializerTransactionCompleted_ModemType);

       TimeoutMessageFromMainForm();
      }
      else
      {

       // Each timeout increments the counter before re-sending. With a maximum of 3, for example,
       // three retries are sent and the fourth timeout ends the sequence.
       timesToKeepTryingConfiguration++;
       Program.dataSerializer.RequestTransaction("+++ATE1V1Q0I1\r", "\r\nOK\r\n|\r\nERROR\r\n|\r\nCOMMAND MODE: Ready for Input\r\n|\r\nCOMMAND MODE\r\n|\r\nCOMMAND MODE: Started\r\n", 180000, "Modem_Type");
      }
     }

     if (e.Result == 2 || e.Result == 3)
     {
      command = "ATE1V1Q0I3\r";
      Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 180000, "Modem_Type");
     }

     if (e.Result == 0)
     {
      // Any success resets the retry budget, so timeouts are counted per step and not across the
      // whole sequence.
      timesToKeepTryingConfiguration = 0;
      string trans = e.TransactionID;
      if (trans == "Modem_Type_Find")
      {
       command = "ATE1V1Q0I3\r";
       Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 180000, "Modem_Type");
       return;
      }

      if (trans == "Modem_Type")
      {

       Foundflg = false;
       // FindModemUsed scans the reply log and sets Foundflg, and ModemVer is expected from it for
       // the hand-off below. An unrecognised reply re-sends the query without limit while the
       // modem keeps answering.
       FindModemUsed(e.Log.ToString());

       if (Foundflg)
       {
        if (configFromWindow)
        {
         ToSend_dataSerializer();
        }
        else
        {
         ConfigFromFile();
        }

        // Detached only after the hand-off, so replies from the configuration that follows are not
        // routed back into detection.
        Program.dataSerializer.TransactionCompleted -= new DataSerializer.TransactionCompletedEventHandler(OnDataSerializerTransactionCompleted_ModemType);

       }
       else
       {
        command = "ATE1V1Q0I3\r";
        Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 180000, "Modem_Type");
       }
      }
     }
    }
  }
}
