/*
 * Runs the modem command sequences behind the menu items that open the canned message, address
 * book, user information and configure-from-file windows. A menu handler subscribes a completion
 * handler to the shared Program.dataSerializer and requests a first AT transaction. That
 * completion handler then switches on the transaction ID and requests the next command, so each
 * reply decides the next step. The sequences share the form's command,
 * timesToKeepTryingConfiguration, Foundflg and ChangeIridiumStatus fields. A sequence ends when
 * its handler unsubscribes, on timeout, abort, some failures, or after the target window is shown.
 * When a canned message or address book window closes, the Check...Closed methods may resubscribe
 * the handler and send AT*S0 under the ID "end", whose completion unsubscribes it again.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Windows.Forms;
using Ixretec.ModemDetails;
using Ixretec.Usb;
using Ixretec.UsbDeviceMonitor;
using Ixretec.ConfigFromFile;
using Windows10PluginInterface;

namespace SatTerm
{
    public partial class TerminalScreen_Form : Form
    {
        #region canned messages
        /// <summary>
        /// Moves the canned message sequence forward, one completed transaction at a time. The
        /// normal order is Find_Modem, then Count, then AT^MCMR under CannedMessage, then AT+GSN
        /// under Imei, after which the window opens. When the identify reply mentions LBT, AT*S1
        /// runs under Imeitry before AT^MCMR. The result checks are mostly separate if statements
        /// rather than one chain, so each result is tested against every block. Only one block
        /// matches, because each tests a different TransactionResult value.
        /// </summary>
        private void OnDataSerializerTransactionCompleted_OpenCannedMessage(object sender, DataSerializer.TransactionCompletedEventArgs e)
        {
            // A timeout ends the sequence. The handler is removed before the error is shown, so no
            // later completion reaches this method.
            if (e.Result == DataSerializer.TransactionResult.TIMEOUT)
            {
                Program.dataSerializer.TransactionCompleted -= OnDataSerializerTransactionCompleted_OpenCannedMessage;
                ErrorMessageFromMainForm();
            }
            else if (e.Result == DataSerializer.TransactionResult.INTERNALERROR)
            {
                // Internal errors are retried by sending the escape plus identify command again
                // under Count. If the counter starts at 0, as the address book menu sets it,
                // retries happen at 0, 1, 2 and 3, each adding one. The fifth internal error, with
                // the counter at 4, gives up and shows the timeout message.
                if (4 == (timesToKeepTryingConfiguration))
                {
                    Program.dataSerializer.TransactionCompleted -= OnDataSerializerTransactionCompleted_OpenCannedMessage;
                    TimeoutMessageFromMainForm();
                }
                else
                {
                    timesToKeepTryingConfiguration++;
                    // The "+++" escape is sent again ahead of the identify command, so a retry
                    // also works if the modem dropped out of command mode.
                    command = "+++ATE1V1Q0I3\r";
                    Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 180000, "Count");
                }
            }
            // FAILED and ERROR are handled by step, with no retry counter. A failed CannedMessage
            // read ends the sequence, a failed "end" sends AT*S0 again, and any other step
            // restarts at the identify (Count) step.
            if ((e.Result == DataSerializer.TransactionResult.FAILED) || (e.Result == DataSerializer.TransactionResult.ERROR))
            {
                switch (e.TransactionID)
                {
                    case "CannedMessage":
                        Program.dataSerializer.TransactionCompleted -= OnDataSerializerTransactionCompleted_OpenCannedMessage;
                        ErrorMessageFromMainForm();
                        break;
                    case "end":
                        command = "AT*S0\r";
                        Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 30000, "end");
                        break;
                    default:
                        command = "ATE1V1Q0I3\r";
                        Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 300000, "Count");
                        break;
                }
            }
            // An abort unsubscribes the handler and reports the failure. The return skips the
            // COMPLETED block below.
            if (e.Result == DataSerializer.TransactionResult.ABORT)
            {
                Program.dataSerializer.TransactionCompleted -= OnDataSerializerTransactionCompleted_OpenCannedMessage;
                UpdateMessage("Iridium faliure.\nError", false);
                return;
            }

            if (e.Result == DataSerializer.TransactionResult.COMPLETED)
            {
                // Any completed transaction shows the port is answering, so the disconnected flag
                // is cleared. CheckFixedClosed reads this flag before it sends AT*S0.
                IsPortDisConnected = false;
                switch (e.TransactionID)
                {
                    // Once the escape command is answered, the modem is asked to identify itself.
                    // Its reply is examined in the Count step.
                    case "Find_Modem":
                        command = "ATE1V1Q0I3\r";
                        Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 300000, "Count");
                        break;

                    case "Count":
                        // Foundflg is cleared before FindModemUsed reads this reply and is tested
                        // after it. This way a value left over from an earlier sequence cannot
                        // decide this branch.
                        Foundflg = false;
                        FindModemUsed(e.Log.ToString());
                        if (Foundflg)
                        {
                            // Any occurrence of "LBT" in the identify reply sends the sequence
                            // through AT*S1 first. ChangeIridiumStatus records this so that
                            // CheckFixedClosed sends AT*S0 when the window closes. The address
                            // book path tests for "LBT Off" instead.
                            if (e.Log.ToString().IndexOf("LBT") == -1)
                            { 
                            command = "AT^MCMR\r";
                            Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n|+CME ERROR", 180000, "CannedMessage");
                            }
                            else
                            {
                                ChangeIridiumStatus = true;
                                command = "AT*S1\r";
                                Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 300000, "Imeitry");
                            }
                        }
                        else
                        {
                            // When no known modem is found, the identify command is repeated under
                            // Count with no retry limit.
                            command = "ATE1V1Q0I3\r";
                            Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 300000, "Count");
                        }
                        break;

                    case "CannedMessage":
                        // A reply containing MCMR is taken as the canned message list. An empty
                        // log is also accepted and parsed rather than re-read. Any other reply
                        // sends AT^MCMR again, with no limit on repeats.
                        if ((e.Log.IndexOf("MCMR") != -1) || ((e.Log == "") && (e.TransactionID == "CannedMessage")))
                        {
                            // The parsed list is kept in ListOfFixedMessage, because
                            // Fixed_MessageShow builds the form from this field once the Imei step
                            // finishes.
                            ListOfFixedMessage = ProcessingData.CannedMess(e.Log.ToString());
                            command = "AT+GSN\r";
                            // The IMEI read uses a 3000 timeout, much shorter than the 180000 and
                            // 300000 values used for the other steps here.
                            Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 3000, "Imei");
                        }
                        else
                        {
                            command = "AT^MCMR\r";
                            Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 300000, "CannedMessage");
                        }
                        break;

                    case "Imei":
                        // The IMEI read from the AT+GSN reply is passed on. The handler is
                        // removed after the window opens, so later transactions no longer drive
                        // this sequence.
                        Fixed_MessageShow(ReadIMEINumber(e.Log.ToString()));
                        Program.dataSerializer.TransactionCompleted -= OnDataSerializerTransactionCompleted_OpenCannedMessage;
                        break;
                    // After AT*S1 completes, the canned messages are read. In the address book
                    // path, the same ID goes back to the identify step instead.
                    case "Imeitry":
                        command = "AT^MCMR\r";
                        Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 300000, "CannedMessage");
                        break;
                    // "end" is the ID of the AT*S0 sent by CheckFixedClosed. Its completion only
                    // removes the handler that CheckFixedClosed subscribed.
                    case "end":
                        Program.dataSerializer.TransactionCompleted -= OnDataSerializerTransactionCompleted_OpenCannedMessage;
                        break;

                    default:
                        break;
                }
            }
        }
        /// <summary>
        /// Can be called from a serializer completion, which may run off the UI thread. In that
        /// case the method re-enters itself on the UI thread through Invoke with the same IMEI and
        /// returns. A new Fixed_Message_Form is built on each call, from ListOfFixedMessage and the
        /// shared web address and credentials. It is wired to QuickConfigure, to
        /// configuration_OnUpdateATCommand for address book updates, and to FM_FMCloseUpdated for
        /// closing. Unlike AddressBookWindow, the IMEI length is not checked here.
        /// </summary>
        public void Fixed_MessageShow(string imei)
        {
            if (InvokeRequired)
            {
                SetTextCallback setTextDataCallback = new SetTextCallback(Fixed_MessageShow);
                Invoke(setTextDataCallback, new object[] { imei });
                return;
            }
            CommonBeforeOpeningWindow();
            IsCannedMessageWindowOpen = true;
            FM = new Fixed_Message_Form(ListOfFixedMessage, webIPAddress, CommonUsername, CommonPassword, CommonAdmin);
            FM.ToCallAddressCannedFunction = new Fixed_Message_Form.HelpConfigureDelegate(QuickConfigure);
            FM.UnitIMEINum = imei;
            FM.OnAddressBookUpdate += new Fixed_Message_Form.onAddressBookUpdateHandler(configuration_OnUpdateATCommand);
            FM.FMCloseUpdated += new Fixed_Message_Form.FixedMessageFormCloseEventHandler(FM_FMCloseUpdated);
            FM.Show(this);
        }
        /// <summary>
        /// Runs when the canned message window has closed. If the port is still connected and the
        /// sequence had sent AT*S1, AT*S0 is sent to undo it. The flag is cleared first, so this
        /// undo is sent only once. Clear_Flags runs whether or not AT*S0 is sent.
        /// </summary>
        public void CheckFixedClosed(bool closed)
        {
            if (IsPortConnected && !IsPortDisConnected)
            {
                if (ChangeIridiumStatus)
                {
                    ChangeIridiumStatus = false;
                    command = "AT*S0\r";
                    // The handler is subscribed before the request, so the "end" completion cannot
                    // arrive before a subscriber exists. That "end" completion is what
                    // unsubscribes it again.
                    Program.dataSerializer.TransactionCompleted += OnDataSerializerTransactionCompleted_OpenCannedMessage;
                    Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n|\r\nCOMMAND MODE: Ready for Input\r\n|\r\nCOMMAND MODE\r\n", 30000, "end");
                }
            }
            Clear_Flags();

        }
        /// <summary>
        /// Copies the window state reported by the closing form into IsCannedMessageWindowOpen,
        /// then runs the shared after-close steps.
        /// </summary>
        private void FM_FMCloseUpdated(object sender, FixedMessageCloseEventArgs e)
        {
            IsCannedMessageWindowOpen = e.FormState;
            CommonAfterClosingWindow();
        }
        #endregion
        #region address book
        /// <summary>
        /// The address book form is created anew before the query starts, with the web service
        /// address now set, because the Count and AddressBook steps write into it before it is shown.
        /// </summary>
        private void ViewAddressBook_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only starts when a port is connected and checkToOpenForm allows it. Otherwise a
            // warning explains which condition failed.
            if (IsPortConnected)
            {
                if (checkToOpenForm())
                {
                    // The retry counter is reset so that internal errors in this run give up after
                    // four retries.
                    timesToKeepTryingConfiguration = 0;
                    AddressFlag = true;
                    Address_Book = new AddressForm(webIPAddress, CommonUsername, CommonPassword, CommonAdmin);
                    Address_Book.ToCallAddressCannedFunction = new AddressForm.HelpConfigureDelegate(QuickConfigure);
                    // The sequence opens with the escape and a bare AT under Find_Modem. Its reply
                    // pattern also accepts the COMMAND MODE prompts.
                    command = "+++AT\r";
                    Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n|\r\nCOMMAND MODE: Ready for Input\r\n|\r\nCOMMAND MODE\r\n", 180000, "Find_Modem");
                    Program.dataSerializer.TransactionCompleted += OnDataSerializerTransactionCompleted_OpenAddressBook;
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
        /// <summary>
        /// Moves the address book sequence forward. It follows the same pattern as the canned
        /// message handler with these differences. The Count step hands the identify reply to the
        /// form and keeps it in modemTypeAnswer. AT^MABR reads the address book. The Imeitry step
        /// returns to identify. The IMEI read uses a 1500 timeout.
        /// </summary>
        private void OnDataSerializerTransactionCompleted_OpenAddressBook(object sender, DataSerializer.TransactionCompletedEventArgs e)
        {
            // A timeout unsubscribes the handler and shows the error. Nothing else is retried.
            if (e.Result == DataSerializer.TransactionResult.TIMEOUT)
            {
                Program.dataSerializer.TransactionCompleted -= OnDataSerializerTransactionCompleted_OpenAddressBook;
                ErrorMessageFromMainForm();
            }
            else if (e.Result == DataSerializer.TransactionResult.INTERNALERROR)
            {
                // Gives up on the fifth internal error when the counter starts at 0 from the menu
                // click. Below that, it resends the escape and identify command under Count.
                if (4 == (timesToKeepTryingConfiguration))
                {
                    Program.dataSerializer.TransactionCompleted -= OnDataSerializerTransactionCompleted_OpenAddressBook;
                    TimeoutMessageFromMainForm();
                }
                else
                {
                    timesToKeepTryingConfiguration++;
                    command = "+++ATE1V1Q0I3\r";
                    Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 180000, "Count");
                }
            }
            if ((e.Result == DataSerializer.TransactionResult.FAILED) || (e.Result == DataSerializer.TransactionResult.ERROR))
            {
                // A failed AddressBook read ends the sequence. A failed "end" resends AT*S0, and
                // any other failed step restarts the identify step.
                switch (e.TransactionID)
                {
                    case "AddressBook":
                        Program.dataSerializer.TransactionCompleted -= OnDataSerializerTransactionCompleted_OpenAddressBook;
                        ErrorMessageFromMainForm();
                        break;
                    case "end":
                        command = "AT*S0\r";
                        Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 30000, "end");
                        break;
                    default:
                        command = "ATE1V1Q0I3\r";
                        Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 300000, "Count");
                        break;
                }
            }
            if (e.Result == DataSerializer.TransactionResult.ABORT)
            {
                Program.dataSerializer.TransactionCompleted -= OnDataSerializerTransactionCompleted_OpenAddressBook;
                UpdateMessage("Iridium faliure.\nError", false);
                return;
            }

            if (e.Result == DataSerializer.TransactionResult.COMPLETED)
            {
                IsPortDisConnected = false;
                switch (e.TransactionID)
                {
                    case "Find_Modem":
                        command = "ATE1V1Q0I3\r";
                        Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 300000, "Count");
                        break;

                    case "Count":
                        Foundflg = false;
                        FindModemUsed(e.Log.ToString());
                        if (Foundflg)
                        {
                            // Only the exact text "LBT Off" takes the AT*S1 branch. That branch
                            // then runs identify again under Count, so the reply is checked a
                            // second time after AT*S1.
                            if (e.Log.ToString().IndexOf("LBT Off") == -1)
                            {
                                // The form receives the identify reply before it is shown, because
                                // the form is created in the menu click, not here.
                                Address_Book.ModemtypeUsed(e.Log.ToString());
                                modemTypeAnswer = e.Log.ToString();
                                command = "AT^MABR\r";
                                Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n|+CME ERROR", 180000, "AddressBook");
                            }
                            else
                            {
                                ChangeIridiumStatus = true;
                                command = "AT*S1\r";
                                // This AT*S1 also accepts "LBT FAILURE" as a final reply, with a
                                // 30000 timeout.
                                Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n|\r\nLBT FAILURE\r\n", 30000, "Imeitry");
                            }
                        }
                        else
                        {
                            command = "ATE1V1Q0I3\r";
                            Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 300000, "Count");
                        }
                        break;

                    case "AddressBook":
                        // The trimmed AT^MABR reply is parsed by ProcessingData.Address_Store and
                        // pushed into the form before the IMEI step, so the form already holds the
                        // entries when it opens.
                        Address_Book.AB_ValueUpdated(ProcessingData.Address_Store(e.Log.ToString().Trim()));
                        command = "AT+GSN\r";
                        Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 1500, "Imei");
                        break;

                    case "Imei":
                        // The handler is removed only after AddressBookWindow returns. This
                        // includes the case where the IMEI check fails and no window opens.
                        AddressBookWindow(ReadIMEINumber(e.Log.ToString()));
                        Program.dataSerializer.TransactionCompleted -= OnDataSerializerTransactionCompleted_OpenAddressBook;
                        break;
                    case "Imeitry":
                        command = "ATE1V1Q0I3\r";
                        Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 180000, "Count");
                        break;
                    case "end":
                        Program.dataSerializer.TransactionCompleted -= OnDataSerializerTransactionCompleted_OpenAddressBook;
                        break;

                    default:
                        break;
                }
            }
        }
        /// <summary>
        /// An IMEI is 15 digits, so any reply that does not parse to exactly 15 characters aborts
        /// opening the window. This check runs before the switch to the UI thread, so its message
        /// box shows on the thread that raised the completion.
        /// </summary>
        private void AddressBookWindow(string imei)
        {

            if (imei.Length != 15)
            {
                MessageBox.Show("Could Not Read IMEI Number", "Error");
                return;
            }
            if (InvokeRequired)
            {
                SetTextCallback setTextDataCallback = new SetTextCallback(AddressBookWindow);
                Invoke(setTextDataCallback, new object[] { imei });
                return;
            }
            AddressBookWindowHelper(imei);
        }
        /// <summary>
        /// Shows the prepared Address_Book form, which was built in the menu click and filled by
        /// the sequence. Any exception from the setup or from Show is caught and reported with the
        /// same message, leaving the flags as far as they were set.
        /// </summary>
        private void AddressBookWindowHelper(string imei)
        {
            try
            {
                CommonBeforeOpeningWindow();
                IsAddressWindowOpen = true;
                // The close handler is attached to this form instance only. The close handler
                // clears Address_Book, so each shown form gets exactly one subscription.
                Address_Book.AddressFormCloseUpdated += new AddressForm.AddressBookFormCloseEventHandler(Address_Book_AddressFormCloseUpdated);
                Address_Book.UnitIMEINum = imei;
                Address_Book.Show(this);
            }
            catch (UnauthorizedAccessException)
            {
                MessageBox.Show("Error Uploading try again", "Alert");
            }
            catch (Exception)
            {
                MessageBox.Show("Error Uploading try again", "Alert");
            }
        }
        private void Address_Book_AddressFormCloseUpdated(object sender, AddressBookFormCloseEventArgs e)
        {
            this.IsAddressWindowOpen = e.FormState;
            // The closed form is let go; the next View Address Book click builds a fresh one.
            Address_Book = null;
            CommonAfterClosingWindow();
        }
        /// <summary>
        /// Mirrors CheckFixedClosed for the address book. When AT*S1 was sent, the flag is cleared,
        /// the address book handler is resubscribed before the request, and AT*S0 is sent under
        /// "end" so that completion unsubscribes it. Clear_Flags always runs.
        /// </summary>
        public void CheckAddClosed(bool closed)
        {
            if (IsPortConnected && !IsPortDisConnected)
            {
                if (ChangeIridiumStatus)
                {
                    ChangeIridiumStatus = false;
                    Program.dataSerializer.TransactionCompleted += OnDataSerializerTransactionCompleted_OpenAddressBook;
                    command = "AT*S0\r";
                    Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n|\r\nCOMMAND MODE: Ready for Input\r\n|\r\nCOMMAND MODE\r\n", 30000, "end");
                }
            }
            Clear_Flags();

        }
        #endregion
        #region user_info
        /// <summary>
        /// Reads the user's details from the modem and then shows Program.User. Nothing happens,
        /// with no message, when Program.User is null or its form is already open.
        /// </summary>
        private void UserInfo_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (IsPortConnected)
            {
                if (checkToOpenForm())
                {
                    if (((Program.User != null) && !IsUserFormOpen))
                    {
                        // ToAddcommands is emptied so that it holds only the answers from this run
                        // when it is handed to Changesetting.
                        ToAddcommands.Clear();
                        timesToKeepTryingConfiguration = 0;
                        // The first query puts the escape in front of the name query. This is why
                        // its reply pattern also accepts the COMMAND MODE prompts and +CME ERROR.
                        string commandstr = "+++ATE1V1Q0^MUSNM?\r";
                        Program.dataSerializer.RequestTransaction(commandstr, "\r\nOK\r\n|\r\nERROR\r\n|\r\nCOMMAND MODE: Ready for Input\r\n|\r\nCOMMAND MODE\r\n|+CME ERROR", 5000, "NameInfo");
                        Program.dataSerializer.TransactionCompleted += OnDataSerializerTransactionCompleted_SendUserInfo;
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
        /// <summary>
        /// Reads seven user fields in a fixed chain: NameInfo, Street, City, State, Zip, Country,
        /// Phone. Each step stores the trimmed reply in ToAddcommands under its command name and
        /// requests the next query with a 5000 timeout. The Phone step unsubscribes and opens the
        /// form.
        /// </summary>
        private void OnDataSerializerTransactionCompleted_SendUserInfo(object sender, DataSerializer.TransactionCompletedEventArgs e)
        {
            if (e.Result == DataSerializer.TransactionResult.TIMEOUT)
            {
                Program.dataSerializer.TransactionCompleted -= OnDataSerializerTransactionCompleted_SendUserInfo;
                ErrorMessageFromMainForm();
            }
            if (e.Result == DataSerializer.TransactionResult.INTERNALERROR)
            {
                // Internal errors retry the escaped name query with a shorter 4000 timeout. When
                // the counter reaches 4, the handler is removed and the timeout message is shown.
                if (4 == (timesToKeepTryingConfiguration))
                {
                    Program.dataSerializer.TransactionCompleted -= OnDataSerializerTransactionCompleted_SendUserInfo;
                    TimeoutMessageFromMainForm();
                }
                else
                {
                    timesToKeepTryingConfiguration++;
                    command = "+++ATE1V1Q0^MUSNM?\r";
                    Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n|\r\nCOMMAND MODE: Ready for Input\r\n|\r\nCOMMAND MODE\r\n|+CME ERROR", 4000, "NameInfo");
                }
            }
            if ((e.Result == DataSerializer.TransactionResult.FAILED) || (e.Result == DataSerializer.TransactionResult.ERROR))
            {
                // FAILED and ERROR restart the chain at NameInfo without the escape, whichever
                // step failed. There is no retry limit, and ToAddcommands is not cleared first.
                command = "ATE1V1Q0^MUSNM?\r";
                Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n|\r\nCOMMAND MODE: Ready for Input\r\n|\r\nCOMMAND MODE\r\n|+CME ERROR", 4000, "NameInfo");
            }
            if (e.Result == DataSerializer.TransactionResult.ABORT)
            {
                Program.dataSerializer.TransactionCompleted -= OnDataSerializerTransactionCompleted_SendUserInfo;
                ErrorMessageFromMainForm();
                return;
            }

            if (e.Result == DataSerializer.TransactionResult.COMPLETED)
            {
                IsPortDisConnected = false;
                switch (e.TransactionID)
                {
                    case "NameInfo":
                        // The key is the query without its AT prefix and "?". For example,
                        // AT^MUSNM? is stored under "^MUSNM", and this dictionary of answers is
                        // what Program.User.Changesetting receives.
                        ToAddcommands.Add("^MUSNM", e.Log.Trim());
                        command = "AT^MUSAST?\r";
                        Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 5000, "Street");
                        break;

                    case "Street":
                        ToAddcommands.Add("^MUSAST", e.Log.Trim());
                        command = "AT^MUSACI?\r";
                        Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 5000, "City");
                        break;

                    case "City":
                        ToAddcommands.Add("^MUSACI", e.Log.Trim());
                        command = "AT^MUSASA?\r";
                        Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 5000, "State");
                        break;

                    case "State":
                        ToAddcommands.Add("^MUSASA", e.Log.Trim());
                        command = "AT^MUSAZP?\r";
                        Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 5000, "Zip");
                        break;

                    case "Zip":
                        ToAddcommands.Add("^MUSAZP", e.Log.Trim());
                        command = "AT^MUSACO?\r";
                        Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 5000, "Country");
                        break;

                    case "Country":
                        ToAddcommands.Add("^MUSACO", e.Log.Trim());
                        command = "AT^MUSPN?\r";
                        Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 5000, "Phone");
                        break;

                    case "Phone":
                        ToAddcommands.Add("^MUSPN", e.Log.Trim());
                        // The handler is removed before the form opens, so later transactions
                        // started from the user form do not drive this chain.
                        Program.dataSerializer.TransactionCompleted -= OnDataSerializerTransactionCompleted_SendUserInfo;
                        UserInformation_ScreenShow();
                        break;

                    default:
                        break;
                }
            }
        }
        /// <summary>
        /// Marshals to the UI thread through the ConfigFile_Open delegate when needed. It loads the
        /// collected answers into Program.User before Show, so the form opens already filled in.
        /// </summary>
        private void UserInformation_ScreenShow()
        {
            if (InvokeRequired)
            {
                ConfigFile_Open c = new ConfigFile_Open(UserInformation_ScreenShow);
                Invoke(c);
                return;
            }
            CommonBeforeOpeningWindow();
            Program.User.Changesetting(ToAddcommands);
            IsUserFormOpen = true;
            Program.User.Show(this);
        }
        #endregion user_info
        #region port_methods
        /// <summary>
        /// Gives callers outside this form read access to the port connection flag.
        /// </summary>
        public bool CurrentConnectionStatus()
        {
            return IsPortConnected;
        }

        #endregion port_methods
        #region configuration
        /// <summary>
        /// Opens a configuration file for editing, starting the dialog in the Configure folder for
        /// the detected modem type. Two type names are mapped to other folder names. For example,
        /// "SHOUT nano V1_5" opens EXE_PATH\Configure\SHOUT nano. EditConfigFileFlg stays set
        /// unless the dialog is cancelled.
        /// </summary>
        private void editConfigureFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (checkToOpenForm())
            {
                Program.EditConfigFileFlg = true;
                FileConfig_flg = false;
                modemname = ixretec.getTypeForNum(MVer);
                if (modemname == "SHOUT nano V1_5")
                {
                    modemname = "SHOUT nano";
                }
                if (modemname == "SHOUT ts V1_3")
                {
                    modemname = "SHOUT ts V1_0";
                }
                Configure_OpenFileDialog.InitialDirectory = EXE_PATH + "\\Configure\\";
                Configure_OpenFileDialog.InitialDirectory += modemname;
                Configure_OpenFileDialog.DefaultExt = "*.ncf|*.sncf";
                if (Configure_OpenFileDialog.ShowDialog() == DialogResult.Cancel)
                    Program.EditConfigFileFlg = false;
                // The initial directory is put back to the Configure root after the dialog closes,
                // so it no longer points into one modem's folder.
                Configure_OpenFileDialog.InitialDirectory = EXE_PATH + "\\Configure\\";
            }
            else
            {
                MessageBox.Show("Please wait for modem to respond.", "Warning");
            }
        }
        /// <summary>
        /// Starts configuring from a file. configureFromFile_Helper and CommonBeforeOpeningWindow
        /// run before the port type is checked.
        /// </summary>
        private void configureFromFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (IsPortConnected)
            {
                if (checkToOpenForm())
                {
                    configureFromFile_Helper();
                    CommonBeforeOpeningWindow();
                    // On USB, the product name of each device from deviceMonitor is listed in a
                    // MultipleUSBForm. That form returns the chosen devices through GettheList and
                    // starts configuration through configuremultiplemodem. The lists are recreated
                    // on each click so earlier selections do not carry over.
                    if (Com_Port == "USB")
                    {
                        MultipleUSBPorts = new List<string>();
                        MultipleUSBDictonary = new Dictionary<string, string>();
                        ListOfSelectedports = new List<string>();
                        foreach (UsbDevice device in deviceMonitor.Devices)
                        {
                            MultipleUSBPorts.Add(device.ProductName);
                        }
                        multipleUSB = new MultipleUSBForm(MultipleUSBPorts, Deviceinuse);
                        multipleUSB.sendselected += new MultipleUSBForm.SendList(GettheList);
                        multipleUSB.findmodem += new MultipleUSBForm.FindModem(configuremultiplemodem);
                        multipleUSB.Show(this);
                    }

                    else
                    {
                        // On a serial port, the escape plus identify command starts the Modem_Type
                        // sequence, which OnDataSerializerTransactionCompleted_ModemType
                        // continues.
                        Program.dataSerializer.RequestTransaction("+++ATE1V1Q0I3\r", "\r\nOK\r\n|\r\nERROR\r\n|\r\nCOMMAND MODE: Ready for Input\r\n|\r\nCOMMAND MODE\r\n", 180000, "Modem_Type");
                        Program.dataSerializer.TransactionCompleted += OnDataSerializerTransactionCompleted_ModemType;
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
        #endregion configure
    }
}
