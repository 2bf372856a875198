using Ixretec.Usb;
using Ixretec.ConfigFromFile;
using System;
using System.Drawing.Imaging;
using System.IO.Ports;
using System.Linq;
using System.Runtime.InteropServices; // for marshalling
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Media;
using System.Timers;
using System.Windows.Forms;
using Timer = System.Windows.Forms.Timer;

namespace SatTerm
{
    public partial class TerminalScreen_Form : Form
    {
        /// <summary>
        /// Handles the version_ToolStripMenu Button Click
        /// Calls the Information_Form class to show the relevant Dong Details
        /// </summary>
        /// <param name="sender">Not Used.</param>
        /// <param name="e">Not used.</param>
        private void versionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A new form is built on every click, but it is shown only while the flag is clear.
            // The flag is expected to be reset when the form closes.
            Info_Form = new Information_Form();

            if (!InfoFormVisible)
            {
                InfoFormVisible = true;
                Info_Form.Show(this);
            }
        }

        /// <summary>
        /// Handles the SetDialingProperties_ToolStripMenu Button Click.
        /// Calls the SetDialingProperties_Click function to show the dialog setting window
        /// </summary>
        /// <param name="sender">Not Used.</param>
        /// <param name="e">Not used.</param>
        private void DisplayDialingProperties_Click(object sender, System.EventArgs e)
        {
            SetDialingProperties_Click(this, null);
        }

        /// <summary>
        /// Handles the searchToolStripMenu Button Click.
        /// Calls the Search_Command Form to load
        /// </summary>
        /// <param name="sender">Not Used.</param>
        /// <param name="e">Not used.</param>
        private void searchToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Search is built only once and reused. A visible instance is left alone.
            if (Search == null)
            {
                Search = new Search_Command();
            }
            if (Search.Visible)
            {
                return;
            }
            else
            {
                Helpmenu_Helper(modemType);
                Search.Show(this);
            }
        }

        /// <summary>
        /// Handles the AboutToolStripMenu Button Click.
        /// Calls the About_Form Form to load
        /// </summary>
        /// <param name="sender">Not Used.</param>
        /// <param name="e">Not used.</param>
        private void aboutToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // The same pattern as the info form: a new instance every click, shown only when the
            // flag is clear.
            AboutForm = new About_Form();
            if (!AboutForm_Flag)
            {
                AboutForm_Flag = true;
                AboutForm.Show(this);
            }
        }

        /// <summary>
        /// When the state of the encrypton form updates, this method sets the new configuration state.
        /// Used to declare whether or not the form is in waiting.
        /// </summary>
        /// <param name="sender">The encryption form object.</param>
        /// <param name="e">Holds the new configuration state.</param>
        private void changeEncrySetting_OnStateUpdate(object sender, StateUpdateHandlerEventArgs e)
        {
            configurationState = e.NewState;
        }        

        /// <summary>
        /// Method to update the text on the encryption form
        /// </summary>
        /// <param name="transferText"> 
        /// Object containing method for transferring the text
        /// </param>
        private void changeEncrySetting_OnUpdateEncryption(Object parentForm, TransferText transferText)
        {
            SendToUnitString(transferText.myText);
        }

       
       
        /// <summary>
        /// Send data to the Bluetooth device
        /// </summary>
        /// <param name="data">bytes to send</param>
        #region WriteBTAPP
        public async void WriteBT_APPData(byte[] data)

        {
            try
            {
                // Without an active notification subscription, no write is tried and the link is
                // treated as lost.
                if (NotificationFlg)
                {
                    // Any write failure or exception ends in disconnect_common(), after the user
                    // closes the message box.
                    if (await currentBtDevice.WriteAsync(data) == Windows10PluginInterface.BluetoothWriteResult.Failed)
                    {
                        MessageBox.Show("Not connected to modem.");
                        IsPortDisConnected = true;
                    }

                }
                else
                {
                    MessageBox.Show("Not connected to modem.");
                    IsPortDisConnected = true;
                }

            }
            catch (Exception) 
            {
                MessageBox.Show("Not connected to modem.");
                IsPortDisConnected = true;
            }
            // IsPortDisConnected is never cleared here, so a flag already set elsewhere also
            // disconnects after a successful write.
            if(IsPortDisConnected)
                disconnect_common();
        }
        #endregion

        #region WriteDataUSB
        public void WriteDataUSB(string s)
        {
            // The last text is kept even when the write cannot be sent.
            ResendText = s;
            if (Program.ixretec_usb.Connected())
            {
                /* clear error condition */
                USBError = false;

                /* span the 'upstream' USB data out through the USB connection to the associated satellite/modem. */
                Program.ixretec_usb.WriteData(Program.CommonSat.StrToByteArray(s));
            }
            else
            {
                /* Before Activator needed a "Ready To Send" or "USB Request to Send Flag" message to be returned: showing the remote
                 * satellite was ready to receive our 'upstream' td data. The subsequent 'downstream' remote satellite data would then
                 * be piped through to the local satellite (td).
                 * 
                 * To manage this issue the following logic was included :
                 * If we have received a "Ready To Send." message from the USB wrapper, we are 'connected' and ready share the
                 * upstream td data; and stream it to the satellite.
                 */
                if (USBError == false)
                {
                    /* Only bring up the message once per instance. */
                    USBError = true;
                    MessageBox.Show("Not connected to USB", "Error");
                }
            }
        }
        #endregion

        #region WriteDataSerial
        public void WriteDataSerial(byte[] data)
        {
            // Try to send the data. If the write fails, generate an 
            // error message. 
            try {
                // A closed port drops the data silently. Only write failures are reported.
                if (Display_SerialPort.IsOpen) 
                    Display_SerialPort.Write(data, 0, data.Length);
            }
            catch (TimeoutException) {
                MessageBox.Show("Cannot communicate with the modem.", "Error");
            }
            catch {
                MessageBox.Show("Cannot communicate with the modem.", "Error");
            }
        }
        #endregion

        /// <summary>
        /// Handles the LineLevels_ToolStripMenuItem Button Click
        /// Calls viewLineLevelWindowBase
        /// </summary>
        /// <param name="sender">Not Used.</param>
        /// <param name="e">Not used.</param>
        private void LineLevels_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            viewLineLevelWindowBase();
        }

        /// <summary>
        /// Creates the window to show the status of the control and indicator lines.
        /// </summary>
        private void viewLineLevelWindowBase()
        {
            // An open window is only brought to the front. It is not rebuilt with new line states.
            if (line_level.Visible) // If Line Levels showing just refresh
            {
                line_level.Focus();
            }
            else if (Com_Port != "USB") // If the port is physical
            {
                string isOpenHandshake = string.Empty;
                // The line states are read only from an open port. Otherwise, every line is shown
                // as low and the handshake as "None".
                if (Display_SerialPort.IsOpen)
                {
                    isOpenHandshake = Convert.ToString(Display_SerialPort.Handshake);
                    cts = Display_SerialPort.CtsHolding;
                    dsr = Display_SerialPort.DsrHolding;
                    cd = Display_SerialPort.CDHolding;
                    dtr = Display_SerialPort.DtrEnable;
                    rts = Display_SerialPort.RtsEnable;
                }
                else
                {
                    isOpenHandshake = "None";
                    cts = false;
                    dsr = false;
                    cd = false;
                    dtr = false;
                    rts = false;
                }

                CommonBeforeOpeningWindow();
                line_level = new LineLevel(isOpenHandshake, cts, dsr, cd, dtr, rts, Ring_Count);
                line_level.OnSignalUpdated += new LineLevel.SignalUpdatedEventHandler(line_level_OnSignalUpdated);
                line_level.Show(this);
            }
            else // USB
            {
                /* The Line Level window assumes that we are using a physical (local) serial port.
                 * For USB cosmetic purposes it has been designed to show (the serial port) PIN # values. 
                 * The Activator USB wrapper driver operates on a higher level (instead of the address of a physical port) 
                 * this means we are unable to determine the PIN # of our serial port. */

                // If connected send a request to Activator for the current DTR/DSR, RTS/CTS, and RI/DCD. 
                if (Program.ixretec_usb.Connected())
                {
                    // For USB, the window is not opened here. The flag marks that the flow-control
                    // reply is expected, and the window is built on this window's thread when that
                    // reply arrives.
                    flowControlValuesRequested = true;
                    Program.ixretec_usb.WriteFlowControlRequest();
                }
                else
                {
                    cts = false;
                    dsr = false;
                    cd = false;
                    dtr = false;
                    rts = false;
                    line_level = new LineLevel("None", cts, dsr, cd, dtr, rts, Ring_Count);
                    line_level.OnSignalUpdated += new LineLevel.SignalUpdatedEventHandler(line_level_OnSignalUpdated);
                    line_level.Show(this);
                }
            }
        }

        private void LogtoFile_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A click while not logging opens the log file and starts the timer; a click while
            // logging stops it.
            if (!Firsttosavetext) //if this is the first time to save the text
            {
                savetofiletext();
                SaveText_Timer.Enabled = true;
            }
            else //i.e it is not the first time to access the file
            {
                if (LogtoFile_ToolStripMenuItem.Checked) //Shows that the logtofile button is checked
                {
                    LogtoFile_ToolStripMenuItem.Checked = false; //Here we take it to false state
                    SaveText_Timer.Enabled = false; //This will stop the timer
                    // Unchecking sets Firsttosavetext to false, so the next click goes through
                    // savetofiletext again.
                    Firsttosavetext = false; //This implies that the file opening is done
                }
                else //if the button isnt checked
                {
                    LogtoFile_ToolStripMenuItem.Checked = true; //just turn it on
                    // Re-checking here does not restart SaveText_Timer. Only the first-time path
                    // above enables it.
                    Firsttosavetext = true; // first time to save flag is turned on
                }
            }
        }

        /// <summary>
        /// Handles the answerImmediately_ToolStripMenuItem.
        /// Toogles the check marks on the Tool Strip
        /// </summary>
        /// <param name="sender">Not Used.</param>
        /// <param name="e">Not used.</param>
        private void answerImmediately_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (answerImmediately_ToolStripMenuItem.Checked == true)
                answerImmediately_ToolStripMenuItem.Checked = false;
            else
                answerImmediately_ToolStripMenuItem.Checked = true;
        }

        private void CheckSMSAutomatically_ToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
            SMSMessageWindow.UpdateSMSWindow(CheckSMSAutomatically_ToolStripMenuItem.Checked);
        }

        private void CloseSh_button_Click(object sender, EventArgs e)
        {
            Close();
        }

        public void Serial_Write(string s)
        {
            if (Display_SerialPort.IsOpen)
            {
                try
                {
                    // Timeouts are ignored here. Other exceptions go to the caller.
                    Display_SerialPort.Write(s);
                }
                catch (TimeoutException) { }
            }
        }

        /// <summary>
        /// Method to show the  encryption settings
        /// </summary>
        private void EncryptionSettings_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Clear_Flags();
            
            //The XGS9602 supports encryption, keyboard mapping and pin io functions listed below under their respective 'tabs'.
            if (modemType == "A3LAXM" || modemType == "A3LAXG" || modemType == "A3LARM" || modemType == "A3LARG" ||
                modemType != "A3LARG" || modemType == "A3LARM")
            {

                // Only a physical serial port is tested here. Port_Status is passed on to the
                // encryption form.
                if (Display_SerialPort.IsOpen)
                {
                    Port_Status = true;
                    FindModemType();
                }
                else
                {
                    Port_Status = false;
                    MessageBox.Show("Modem is not Connected.", "Warning");
                }
            }
            else
                MessageBox.Show("Not the right modem type.", "Alert", MessageBoxButtons.OK);
        }

        /// <summary>
        /// Method to find the modem type connected to the software
        /// </summary>
        private void FindModemType()
        {
            timesToKeepTryingConfiguration = 0;
            // The "+++" escape returns the modem to command mode before the identify query. The
            // long timeout is in the unit that DataSerializer uses.
            Program.dataSerializer.RequestTransaction("+++ATE1V1Q0I3\r", "\r\nOK\r\n|\r\nERROR\r\n|\r\nCOMMAND MODE: Ready for Input\r\n|\r\nCOMMAND MODE\r\n", 180000,
                                                      "Modem_Type");
            // The handler is subscribed after the request, so it relies on the result being raised
            // later and not during RequestTransaction.
            Program.dataSerializer.TransactionCompleted += OnDataSerializerTransactionCompleted_EncyModemType;
        }

        /// <summary>
        /// Event handler to find the modem type connected to the software
        /// </summary>
        private void OnDataSerializerTransactionCompleted_EncyModemType(Object sender, DataSerializer.TransactionCompletedEventArgs e)
        {
            // Unsubscribing first keeps a later "Modem_Type" transaction, such as the one from the
            // pin window, from reaching this handler. As a result, the retry sent for results 2
            // and 3 below is never seen here.
            Program.dataSerializer.TransactionCompleted -= OnDataSerializerTransactionCompleted_EncyModemType;
            if (e.Result == 1)
                ErrorMessageFromMainForm();

            if (e.Result == -1)
                TimeoutMessageFromMainForm();


            if (e.Result == 2 || e.Result == 3)
            {
                command = "ATE1V1Q0I3\r";
                Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 100000, "Modem_Type");
            }

            if (e.Result == 0)
            {
                if (e.TransactionID == "Modem_Type")
                {
                    // "A3LA-XG " is matched only with a trailing space, but the branch below
                    // checks without one. An XG reply therefore only gets here if the space is
                    // present.
                    if (e.Log.IndexOf("A3LAXM") != -1 || e.Log.IndexOf("A3LA-RG") != -1 || e.Log.IndexOf("A3LA-RM") != -1 ||
                        e.Log.IndexOf("A3LA-XG ") != -1)
                    {
                        // Checks run in this order: XM gives 8, XG gives 9, RG gives 20, and
                        // anything else that passed the outer test gives 19, which is only RM.
                        if (e.Log.IndexOf("A3LAXM") != -1)
                        {
                            ModemVer = 8;
                        }
                        else if (e.Log.IndexOf("A3LA-XG") != -1)
                        {
                            ModemVer = 9;
                        }
                        else if (e.Log.IndexOf("A3LA-RG") != -1)
                        {
                            ModemVer = 20;
                        }
                        else
                        {
                            ModemVer = 19;
                        }
                        CommonBeforeOpeningWindow();
                        EncryptionWindowShow();
                    }
                    else
                        MessageBox.Show("Not the right modem type.", "Alert", MessageBoxButtons.OK);
                }
            }
        }

        /// <summary>
        /// Show the encryption setting window
        /// </summary>
        private void EncryptionWindowShow()
        {
            //Avoid "The calling thread cannot access this object because a different thread owns it." Exception
            if (InvokeRequired)
            {
                ConfigFile_Open d = new ConfigFile_Open(EncryptionWindowShow);
                Invoke(d);
            }
            else
            {
                // ResendText is cleared so that text left from an earlier send does not reach the
                // encryption form.
                ResendText = "";
                EncryptionFormStatus = false;
                changeEncrySetting = new ChangeEncryptionSetting_Form(flg_Encryption, Port_Status, ModemVer);

                changeEncrySetting.IsXGSUsed = DelegateXGS;
                changeEncrySetting.OnUpdateEncryption += changeEncrySetting_OnUpdateEncryption;
                changeEncrySetting.OnUpdateEncryptionStringChange += changeEncrySetting_OnUpdateEncryptionStringChange; //register for Encryption StringChange event
                changeEncrySetting.OnStateUpdate += changeEncrySetting_OnStateUpdate; //register for statechanges
                changeEncrySetting.OnSaveEncry += ChangeEncryption_OnSaveEncry;

                changeEncrySetting.EncryptionFormCloseUpdated += changeEncrySetting_EncryptionFormCloseUpdated;
                // The modem is already identified, so the form is told not to check it again.
                changeEncrySetting.Checkmodem(false);
                changeEncrySetting.Show(this);
            }
        }

        /// <summary>
        /// Method to view the SBD message window
        /// </summary>
        private void viewSBDWindowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (IsPortConnected == true)
            {
                if (checkToOpenForm())
                {
                    timesToKeepTryingConfiguration = 0;
                    command = "+++ATE1V1Q0I3\r\r";
                    Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n|\r\nCOMMAND MODE: Ready for Input\r\n|\r\nCOMMAND MODE\r\n", 100000, "ATI3");
                    Program.dataSerializer.TransactionCompleted += OnDataSerializerTransactionCompleted_SBD;
                }
                else
                    MessageBox.Show("Please wait for modem to respond.", "Warning");
            }
            else
                MessageBox.Show("Modem is not Connected.", "Warning");
        }

        /// <summary>
        /// Event handler for when the SBD message window transaction is complete
        /// </summary>
        private void OnDataSerializerTransactionCompleted_SBD(Object sender, DataSerializer.TransactionCompletedEventArgs e)
        {
            if (e.Result == 1) //The port writing failed
            {
                // Each exit path has to unsubscribe this handler, because it is added anew on
                // every menu click. Otherwise, handlers left in place would run again on later
                // transactions.
                Program.dataSerializer.TransactionCompleted -= OnDataSerializerTransactionCompleted_SBD;
                ErrorMessageFromMainForm();
            }

            if (e.Result == -1) //The transaction timed out
            {
                bool bClearAllFlags = false;

                switch (e.TransactionID)
                {
                    case "open":
                        {
                            TimeoutMessageFromMainForm();
                            Program.dataSerializer.TransactionCompleted -= OnDataSerializerTransactionCompleted_SBD;
                        }
                        break;
                    case "ATI3":
                        {
                            // The handler retries "ATI3" up to four times after the first timeout.
                            // Later retries drop the command-mode replies from the accepted
                            // endings.
                            if ((int)TERMINAL_FORM_CONSTANTS.MAX_TIMES_TO_SEND == timesToKeepTryingConfiguration)
                            {
                                TimeoutMessageFromMainForm();
                                Program.dataSerializer.TransactionCompleted -= OnDataSerializerTransactionCompleted_SBD;
                            }
                            else
                            {
                                timesToKeepTryingConfiguration++;
                                command = "+++ATE1V1Q0I3\r";
                                Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 100000, "ATI3");
                            }
                        }
                        break;
                    default:
                        bClearAllFlags = true;
                        break;
                }

                if (bClearAllFlags == true)
                {
                    Clear_Flags();
                    Program.dataSerializer.TransactionCompleted -= OnDataSerializerTransactionCompleted_SBD;
                }
            }

            // A failed "open" reply only reports and unsubscribes. A failed "ATI3" reply is
            // retried without the "+++" escape and without limit.
            if (e.Result == 2 || e.Result == 3) //The return transaction failed
            {
                switch (e.TransactionID)
                {
                    case "open":
                        {
                            TimeoutMessageFromMainForm();
                            Program.dataSerializer.TransactionCompleted -= OnDataSerializerTransactionCompleted_SBD;
                        }
                        break;
                    case "ATI3":
                        {
                            command = "ATE1V1Q0I3\r";
                            Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 100000, "ATI3");
                        }
                        break;
                }
            }

            if (e.Result == 0) //This is the only one that returns a success
            {
                switch (e.TransactionID)
                {
                    case "ATI3":
                        {
                            // Only a reply that contains "LBT Off" leads to AT*S1 before the
                            // window opens. Any other reply opens the window straight away.
                            if (e.Log.ToString().IndexOf("LBT Off") == -1)
                            {       /* modem is not configured for lbt. */
                                OpenSBDWindow();
                                Program.dataSerializer.TransactionCompleted -= OnDataSerializerTransactionCompleted_SBD;
                            }
                            else
                            {
                                command = "AT*S1\r";
                                // This uses a 30-second limit. If it fails, the "open" branches
                                // above report a timeout and unsubscribe.
                                Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n|\r\r\nLBT FAILURE\r\n", 30000, "open");
                            }
                        }
                        break;
                    case "open":
                        {
                            // Recording that AT*S1 was sent lets ChecktoChangeS send AT*S0 once
                            // the SBD window closes.
                            ChangeSto0 = true;
                            OpenSBDWindow();
                            Program.dataSerializer.TransactionCompleted -= OnDataSerializerTransactionCompleted_SBD;
                        }
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Method to open the SBD message window
        /// </summary>
        public void OpenSBDWindow()
        {
            // Program.SBDmessagewindow is one shared instance. Handlers are added only while it is
            // marked closed, which keeps them from being added twice.
            if (IsSBDMessageWindowOpen == true)
            {
                Program.SBDmessagewindow.Focus();
            }
            else
            {
                CommonBeforeOpeningWindow();
                IsSBDMessageWindowOpen = true;
                Program.SBDmessagewindow.OnUpdateText += addSBDMessageWindowText;
                Program.SBDmessagewindow.OnUpdateBytes += addSBDMessageWindowBytes;
                Program.SBDmessagewindow.OnSBDMessageWindowClosed += recordSBDMessageWindowClosed;
                Program.SBDmessagewindow.Show(this);
            }
        }

        /// <summary>
        /// Method to record the SBD message window data
        /// </summary>
        public void recordSBDMessageWindowClosed(Object parentForm, FormClosingEventArgs e)
        {
            IsSBDMessageWindowOpen = false;
            ChecktoChangeS();
            CommonAfterClosingWindow();
        }

        /// <summary>
        /// Method to check the condition to change S register
        /// </summary>
        void ChecktoChangeS()
        {
            // AT*S0 is sent only if this session sent AT*S1 and the port is still connected.
            // Otherwise the S register is left as it is.
            if (IsPortConnected && ChangeSto0)
            {
                ChangeSto0 = false; //Now change it to 0 again
                command = "AT*S0\r";
                Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 2000, "Count");
                Program.dataSerializer.TransactionCompleted += OnDataSerializerTransactionCompleted_ChangeS;
            }
        }

        /// <summary>
        /// Method to handle the event handler for closing of SBD message window
        /// </summary>
        void OnDataSerializerTransactionCompleted_ChangeS(Object sender, DataSerializer.TransactionCompletedEventArgs e)
        {
            Program.dataSerializer.TransactionCompleted -= OnDataSerializerTransactionCompleted_ChangeS;
            if (e.Result == 1)
                ErrorMessage();

            if (e.Result == -1)
                TimoutMessage();

            // Result 4 is handled here but result 3 is not. The ChangeIridiumForDiag flag is
            // cleared before resubscribing, so the "+++AT*S0" retry is sent only once.
            if (e.Result == 2 || e.Result == 4)
            {
                if (ChangeIridiumForDiag == true)
                {
                    ChangeIridiumForDiag = false; //To avoid Loop
                    command = "+++AT*S0\r";
                    Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n|\r\nCOMMAND MODE: Ready for Input\r\n|\r\nCOMMAND MODE\r\n|\r\nCOMMAND MODE: Started\r\n", 180000, "Count");
                    Program.dataSerializer.TransactionCompleted += OnDataSerializerTransactionCompleted_ChangeS;
                }
                else if (CurrentGForDiag == false)
                {
                    command = "+++AT*G0\r";
                    Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n|\r\nCOMMAND MODE: Ready for Input\r\n|\r\nCOMMAND MODE\r\n|\r\nCOMMAND MODE: Started\r\n", 180000, "Count");
                    Program.dataSerializer.TransactionCompleted += OnDataSerializerTransactionCompleted_ChangeS;
                }
            }
        }

        /// <summary>
        /// Method to add the text in the SBD message window
        /// </summary>
        public void addSBDMessageWindowText(Object parentForm, TransferText tt)
        {
            SendToUnitString(tt.myText);
        }

        /// <summary>
        /// Method to add the text in the SBD message window
        /// </summary>
        public void addSBDMessageWindowBytes(Object parentForm, TransferBytes tb)
        {
            // Bytes go to USB as code-page 1252 text (WriteDataUSB makes the same bytes of it),
            // to Bluetooth and serial as raw bytes. This relies on Com_Port being exactly "USB" or "BT".
            if (Com_Port == "USB")
            {
                WriteDataUSB(Encoding.GetEncoding(1252).GetString(tb.b));
            }
            else if (Com_Port == "BT")
            {
                WriteBT_APPData(tb.b);
            }
                else
                WriteDataSerial(tb.b);
        }

        /// <summary>
        /// Method to show the IO pin window
        /// </summary>
        private void ViewPinWindowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (checkToOpenForm())
            {
                PinIO_Shortcut();
            }
            else
                MessageBox.Show("Please wait for modem to respond.", "Warning");
        }

        /// <summary>
        /// Method to command the modem to verify if the modem is connected to the Software
        /// </summary>
        public void PinIO_Shortcut()
        {
            if (IsPortConnected == true)
            {
                timesToKeepTryingConfiguration = 0;
                Program.dataSerializer.RequestTransaction("+++ATE1V1Q0I3\r", "\r\nOK\r\n|\r\nERROR\r\n|\r\nCOMMAND MODE: Ready for Input\r\n|\r\nCOMMAND MODE\r\n|\r\nCOMMAND MODE: Started\r\n", 100000, "Modem_Type");
                Program.dataSerializer.TransactionCompleted += OnDataSerializerTransactionCompleted_IOPinWindow;
            }
            else
                MessageBox.Show("Modem is not Connected.", "Warning");
        }

        /// <summary>
        /// Event handler for opening of and IO pin window
        /// </summary>
        private void OnDataSerializerTransactionCompleted_IOPinWindow(Object sender, DataSerializer.TransactionCompletedEventArgs e)
        {
            if (e.Result == 1) //The port writing failed
            {
                Program.dataSerializer.TransactionCompleted -= OnDataSerializerTransactionCompleted_IOPinWindow;
                ErrorMessageFromMainForm();
            }

            if (e.Result == -1) //The transaction timed out
            {
                bool bClearAllFlags = false;
                switch (e.TransactionID)
                {
                    case "Topen":
                        {
                            // The handler retries up to four times after the first "Topen"
                            // timeout. The counter is reset to 0 each time the flow starts in
                            // PinIO_Shortcut.
                            if ((int)TERMINAL_FORM_CONSTANTS.MAX_TIMES_TO_SEND == timesToKeepTryingConfiguration)
                            {
                                Program.dataSerializer.TransactionCompleted -= OnDataSerializerTransactionCompleted_IOPinWindow;
                                TimeoutMessageFromMainForm();
                            }
                            else
                            {
                                timesToKeepTryingConfiguration++;
                                command = "+++ATE1V1Q0^P?\r";
                                Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 3000, "Topen");
                            }
                        }
                        break;
                    // Any other timed-out transaction, including "Modem_Type" and "Topen3G",
                    // clears the flags and ends the flow.
                    default:
                        bClearAllFlags = true;
                        break;
                }

                if (bClearAllFlags == true)
                {
                    Clear_Flags();
                    Program.dataSerializer.TransactionCompleted -= OnDataSerializerTransactionCompleted_IOPinWindow;
                }
            }

            // Results 2 and 3 resend the identify command without the "+++" escape, while result 4
            // resends it with the command-mode replies as accepted endings.
            if (e.Result == 2 || e.Result == 3) //The return transaction failed
                Program.dataSerializer.RequestTransaction("ATE1V1Q0I3\r", "\r\nOK\r\n|\r\nERROR\r\n", 3000, "Modem_Type");

            if (e.Result == 4)
                Program.dataSerializer.RequestTransaction("ATE1V1Q0I3\r", "\r\nOK\r\n|\r\nERROR\r\n|\r\nCOMMAND MODE: Ready for Input\r\n|\r\nCOMMAND MODE\r\n|\r\nCOMMAND MODE: Started\r\n", 100000, "Modem_Type");

            if (e.Result == 0) //This is the only one that returns a success
            {
                // Any successful reply also marks the port as connected again.
                IsPortDisConnected = false;
                switch (e.TransactionID)
                {
                    case "Modem_Type":
                        {
                            modemconnected = ModemConected(e.Log.ToString());
                            // The same three model markers are checked again at "Topen". Models
                            // that match are asked for ^S? first and then ^P?; all other models
                            // are asked for ^P? only.
                            if (modemconnected.IndexOf("RTL") != -1 || modemconnected.IndexOf("Banshee 3G") != -1 || modemconnected.IndexOf("9603-3G") != -1)
                            {
                                Program.dataSerializer.RequestTransaction("+++ATE1V1Q0^S?\r", "\r\nOK\r\n|\r\nERROR\r\n", 2000, "Topen");
                            }
                            else
                            {
                                Program.dataSerializer.RequestTransaction("+++ATE1V1Q0^P?\r", "\r\nOK\r\n|\r\nERROR\r\n", 2000, "Topen");
                                
                            }
                            
                        }
                        break;
                    case "Topen":
                        {
                            CommonBeforeOpeningWindow();
                            // A new pin window is created on every "Topen" success, including the
                            // timeout retry path. It is shown only after the last reply arrives.
                            IOPinWindow = new PinIO_Form(modemconnected);

                            if (modemconnected.IndexOf("RTL") != -1 || modemconnected.IndexOf("Banshee 3G") != -1 || modemconnected.IndexOf("9603-3G") != -1)
                            {
                                // ResendText holds the ^S? reply here until the "Topen3G" step
                                // passes it to the pin window, so nothing else may overwrite
                                // ResendText between the two transactions.
                                ResendText = e.Log.ToString();
                                Program.dataSerializer.RequestTransaction("AT^P?\r", "\r\nOK\r\n|\r\nERROR\r\n", 2000, "Topen3G");
                            }                                
                            else
                            {                                
                                // Unsubscribe before showing the window, so that later
                                // transactions with reused IDs do not reach this handler.
                                Program.dataSerializer.TransactionCompleted -= OnDataSerializerTransactionCompleted_IOPinWindow;

                                IOPinWindow.ProcessForIOPinWindow(e.Log.ToString()); // send the message from the modem with the response to P? which is p0 p1 p2 p3
                                IOPinWindow.OnPinIOWindowClosed += RecordIOPinWindowClosed;       // register the event handler to see when this window closes so we can act upon it
                                IOPinWindow.Show(this);
                            }
                        }
                        break;
                    case "Topen3G":
                        {
                            Program.dataSerializer.TransactionCompleted -= OnDataSerializerTransactionCompleted_IOPinWindow;

                            IOPinWindow.ProcessForIOPinWindow(ResendText);
                            IOPinWindow.ProcessCarrP(e.Log.ToString());
                            IOPinWindow.OnPinIOWindowClosed += RecordIOPinWindowClosed;        // register the event handler to see when this window closes so we can act upon it
                            IOPinWindow.Show(this);                            
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Method to get the modem type connected to the software
        /// </summary>
        string ModemConected(string output)
        {
            string mdmconnected = "";
            // If the command echo is absent but " V" is present, the text before the first " V" is
            // taken instead. If neither is found, the result is an empty string.
            if (output.IndexOf("ATE1V1Q0I3") != -1)
            {
                // The model name starts right after the echoed command, wherever the echo stands
                // (the "+++" of the escape may come before it).
                int test = output.IndexOf("ATE1V1Q0I3") + "ATE1V1Q0I3".Length;
                int indexofVast = output.IndexOf(" V", test);
                // If no " V" follows the echo, IndexOf returns -1, the length goes negative and
                // Substring throws.
                mdmconnected = output.Substring(test, indexofVast - test).Trim();
            }
            else if (output.IndexOf(" V") != -1)
            {
                int indexofVast = output.IndexOf(" V");
                mdmconnected = output.Substring(0, indexofVast).Trim();
            }            
            return mdmconnected;
        }

        /// <summary>
        /// Method to reset the pin out window flag
        /// </summary>
        public void RecordIOPinWindowClosed(Object parentForm, FormClosedEventArgs e)
        {
            CommonAfterClosingWindow();
            IOPinWindowOpen = false;
        }

        /// <summary>
        /// To send the text from pin out window to modem
        /// </summary>
        /// <param name="toSend"></param>
        public void SendIOPinText(string toSend)
        {
            if (InvokeRequired)
            {
                SetTextCallback d = new SetTextCallback(SendIOPinText);
                Invoke(d, new object[] { toSend });
            }
            else
            {
                // Empty text is neither sent nor stored in ResendText.
                if (toSend != "")
                {
                    ResendText = toSend;
                    SendToUnitString(ResendText);
                }
            }
        }

        /// <summary>
        /// Event handler for when the pin io form updates
        /// </summary>
        private void IOPinWindow_OnUpdateText(object parentForm, TransferText transferText)
        {
            SendIOPinText(transferText.myText);
        }
        
        // Store the information in the Serial port into a string that can be used
        private void ProcessSMSString(string inString)
        {
            if (InvokeRequired)
            {
                Invoke(new ProcessSMSCallback(ProcessSMSString), inString);
            }
            else
            {
                bool correctSMSIndex;
                // A return of -100 means no message number was found. A correct index closes the
                // display message first.
                int messageNumber = SMSMessageWindow.ProcessStringSMS(inString, out correctSMSIndex);
                if (correctSMSIndex == true)
                {
                    CloseFormDisplayMessage();
                }
                if (messageNumber != -100)
                {
                    SMSMessageWindow.OnReceiveSMS(messageNumber, SMSMessageWindow.GetMessageString());
                }
            }
        }

        /// <summary>
        /// Event handler to view the SMS  window
        /// </summary>
        private void viewSMSWindowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (IsPortConnected == true)
            {
                if (checkToOpenForm())
                {
                    viewSMSWindowBase();
                }
                else
                    MessageBox.Show("Please wait for modem to respond.", "Warning");
            }
            else
                MessageBox.Show("Modem is not Connected.", "Warning");
        }

        /// <summary>
        /// Method to view the SMS window
        /// </summary>
        public void viewSMSWindowBase()
        {
            if (InvokeRequired)
            {
                SimpleCallback d = new SimpleCallback(viewSMSWindowBase);
                Invoke(d, new object[] { });
            }
            else
            {
                CommonBeforeOpeningWindow();
                IsSMSWindowOpen = true;
                // A new SMS window is made each time. The two SMS menu settings are passed in; the
                // force-all-relative setting is passed in and saved again on close, so it persists
                // across windows.
                SMSMessageWindow = new SMSMessageWindow_Form();
                SMSMessageWindow.UpdateImmediateSMS(DisplaySMSImmediately_ToolStripMenuItem.Checked);
                SMSMessageWindow.UpdateSMSWindow(CheckSMSAutomatically_ToolStripMenuItem.Checked);
                SMSMessageWindow.PortOpen = Display_SerialPort.IsOpen;
                // Hardware flow is counted as on for both the RTS and RTS-XON/XOFF handshakes.
                SMSMessageWindow.UsingHWFlow = Display_SerialPort.Handshake == System.IO.Ports.Handshake.RequestToSend ||
                                               Display_SerialPort.Handshake == System.IO.Ports.Handshake.RequestToSendXOnXOff;
                if (Display_SerialPort.IsOpen == true)
                {
                    // CTS is read only from an open port, because the property cannot be read from
                    // a closed one.
                    SMSMessageWindow.CTSHolding = Display_SerialPort.CtsHolding;
                }
                else
                {
                    SMSMessageWindow.CTSHolding = false;
                }
                SMSMessageWindow.SetForceAllRelativeReceive(forceAllRelSMSTerminalScr);
                SMSMessageWindow.OnUpdateText += addSMSMessageWindowText;
                SMSMessageWindow.OnSMSMessageWindowClosed += RecordSMSMessageWindowClosed;
                SMSMessageWindow.OnUpdateDisplayMessage += SMSMessageWindow_OnUpdateDisplayMessage;
                SMSMessageWindow.OnCloseDisplayMessage += SMSMessageWindow_OnCloseDisplayMessage;

                SMSMessageWindow.Show(this);
            }
        }

        /// <summary>
        /// Event handler to record the state of the SMS window when it is closed
        /// </summary>
        public void RecordSMSMessageWindowClosed(Object parentForm, FormClosedEventArgs e, bool forceAllRelSMS)
        {
            // The last value chosen in the closing window is kept for the next one.
            forceAllRelSMSTerminalScr = forceAllRelSMS;
            IsSMSWindowOpen = false;
            CommonAfterClosingWindow();
        }

        /// <summary>
        /// To send the text from SMS window to the modem
        /// </summary>
        /// <param name="toSend"></param>
        public void SendSMSText(string toSend)
        {
            if (InvokeRequired)
            {
                SetTextCallback d = new SetTextCallback(SendSMSText);
                Invoke(d, new object[] { toSend });
            }
            else
            {
                SendToUnitString(toSend);
            }
        }

        /// <summary>
        /// Event handler for when the SMS window needs to be updated
        /// </summary>
        public void addSMSMessageWindowText(Object parentForm, TransferText tt)
        {
            SendSMSText(tt.myText);
        }
    }
}
