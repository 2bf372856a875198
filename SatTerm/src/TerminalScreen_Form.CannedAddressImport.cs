/*
 * Imports a text file of AT^MCMM canned-message lines or AT^MABM address-book lines into the
 * modem, the web service and the on-screen lists, and also services the diagnostic window. Parsing
 * fills CannedMessageList or AddressBookList and ListOfIndex, which holds the keys in upload
 * order. Upload then runs as an asynchronous chain: LoadServerLoadModem or
 * LoadAddressServerLoadModem upserts one entry to the server where allowed, sends one AT command
 * through Program.dataSerializer and subscribes a completion handler, which unsubscribes itself,
 * updates the form and calls the step again. The steps pass data only through form fields: the
 * open reader re1, the line counters, ctr_Canned and ctr_Address, the *_save fields and the
 * Canned_Error, Address_Error and success flags.
 */
using Ixretec.CharUtilities;
using Ixretec.ConfigFromFile;
using Ixretec.Nws.WebServiceProxy;
using Ixretec.Usb;
using System;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Windows10PluginInterface;
using System.Collections.Generic;
using GuiComponents;
using System.Xml.Serialization;

namespace SatTerm
{
    public partial class TerminalScreen_Form : Form                                                              // Partial class - MAIN TERMINAL SCREEN
    {
        #region Data Members


        

        /// <summary>
        /// Runs when a serializer transaction completes and then starts the canned-message file
        /// import, so the import only begins after that transaction has finished.
        /// </summary>
        private void OnDataSerializerTransactionCompleted_CannedLoadClear(object sender,
DataSerializer.TransactionCompletedEventArgs e)
        {
            // Detaches itself first, because the serializer's event is shared by every transaction
            // and this handler must run for one completion only.
            Program.dataSerializer.TransactionCompleted -=
                new DataSerializer.TransactionCompletedEventHandler(
                    OnDataSerializerTransactionCompleted_CannedLoadClear);

            if (e.Result == TransactionResult.Error)
            {
                success = false;
                MessageBox.Show("Could Not Clear Canned Messages from server",
                    "Error");
            }
            // Only Aborted stops here; an Error result shows its message above and then still
            // falls through to the import.
            if (e.Result != TransactionResult.Aborted)
            {
                FM.MessagesWereCleared();
                Handle_CannedMessage();
            }
        }

        /// <summary>
        /// Entry point of a quick import for the given IMEI. It stores the IMEI in the imei field,
        /// which the later server upserts use, and then starts whichever clears are flagged.
        /// </summary>
        public void test(string s)
        {
            imei = s;
            // An IMEI is 15 digits long, so any other length is treated as unreadable and nothing
            // is cleared or loaded.
            if (imei.Length == 15)
            {
                if (Quick_CannedMessage)
                  ClearCannedMessages();

                if (Quick_Address)
                    ClearAddressBook();
            }
            else
            {
                MessageBox.Show("Could Not Read IMEI Number.", "Error", MessageBoxButtons.OK);
                return;
            }

        }

        /// <summary>
        /// Loading file into Canned Message Screen and Server and Modem
        /// Load file at a time
        /// </summary>
        /// 
        public void Handle_CannedMessage()
        {
            // filetoread must already hold the chosen file path; it is copied to CANN_TOREAD so
            // both passes below open the same file.
            CANN_TOREAD = filetoread;

            Canned_Error = false;
            Address_Error = false;           

            // The first pass only counts physical lines. The count is added to lineCannedCount,
            // which drives the parse loop and is lowered by Checkinput for each continuation line
            // it consumes.
            using (StreamReader sr1 = File.OpenText(CANN_TOREAD))
            {
                while ((sr1.ReadLine()) != null)
                {
                    lineCannedCount++;
                }
            }
            ctr_Canned = 0;
            // After parsing, the reader stays open in the re1 field. It is closed on a parse error
            // here or by LoadServerLoadModem when the chain ends.
            re1 = File.OpenText(CANN_TOREAD);
          
                  Handle_CannedMessage(re1);

            // FindLine has already shown its alert; this path only tidies up, and because parsing
            // finishes before any upload, nothing from the file has been sent.
            if (Canned_Error)
            {
                re1.Close();
                Quick_CannedMessage = false;
                lineCannedCount = 0;
                return;
            }
            // Starts the upload chain with ctr_Canned at 0; each later step is triggered from
            // OnDataSerializerTransactionCompleted_CannedLoadFile.
            LoadServerLoadModem();                        
        }

        /// <summary>
        /// Parses the whole file into CannedMessageList keyed by index, with ListOfIndex recording
        /// first-seen order for the upload. One loop pass consumes one record, which may span
        /// several lines.
        /// </summary>
        public void Handle_CannedMessage(StreamReader re1)
        {
            CannedMessageList.Clear();
            ListOfIndex.Clear();

            // lineCannedCount counts the lines still unread. Checkinput subtracts continuation
            // lines and the decrement at the loop end covers the first line, so a record split
            // over three lines lowers it by three.
            while (lineCannedCount > 0)
            {
                FixedLabel = "";
                FixedMessage = "";

                // Returns the record with its embedded line breaks joined as "\n", ready for
                // FindLine to split on commas and quotes.
                input = Checkinput(re1);

                // FindLine writes the FixedShort_Code, FixedIndex, FixedLabel and FixedMessage
                // fields instead of returning values. It sets Canned_Error on a line without the
                // command prefix.
                FindLine(input);

                if (Canned_Error)
                {
                    re1.Close();
                    Quick_CannedMessage = false;
                    lineCannedCount = 0;
                    return;
                }

                // Label and message are stored in their escaped-for-sending form; the short code
                // is kept as raw text and converted to a number only at upload.
                FMFile newFM = new FMFile
                {
                    ShortCode = FixedShort_Code,
                    Label = Program.CommonSat.ToSendWithEscapeCharsIDSend(FixedLabel),
                    Message = Program.CommonSat.ToSendWithEscapeCharsIDSend(FixedMessage)
                };

                // The first record with a given index wins; later records with the same index are
                // parsed but dropped silently.
                if (!CannedMessageList.ContainsKey(FixedIndex))
                {
                    ListOfIndex.Add(FixedIndex);
                    CannedMessageList.Add(FixedIndex, newFM);
                }
                lineCannedCount--;
            }
        }
       
        /// <summary>
        /// One step of the canned upload chain: it handles the entry at ctr_Canned, or finishes
        /// when the counter has passed the list. It returns right after queuing the modem command;
        /// the next step runs from the completion handler, so the loop spans many UI events.
        /// </summary>
        private void LoadServerLoadModem()
        {
            DeviceConfigurationAgent ws = new DeviceConfigurationAgent();
            CannedMessageEntry cannedMessage = new CannedMessageEntry();

            // ctr_Canned indexes ListOfIndex rather than the dictionary, so entries go out in
            // first-seen file order.
            if (ctr_Canned < ListOfIndex.Count)
            {
                Index_File = ListOfIndex[ctr_Canned];
                if (CannedMessageList.ContainsKey(Index_File))
                {
                    FMFile tempfmlist = CannedMessageList[Index_File];
                    // Convert.ToInt32 throws on short code text that is not a number. This line is
                    // outside the try below, so only exceptions from the upsert are caught.
                    cannedMessage.ShortCode = Convert.ToInt32(tempfmlist.ShortCode);
                    cannedMessage.Text = tempfmlist.Label;
                    
                    // When CommonUsername is "U" the server upsert is skipped and success is set,
                    // so the modem write still happens.
                    if (CommonUsername != "U")
                    {
                        // Short code 0 is not sent to the server but is still written to the
                        // modem.
                        if (cannedMessage.ShortCode != 0)
                        {
                            try
                            {
                                // The upsert sets success from the web service's reply, so a false
                                // reply without an exception leads to the else branch below.
                                UpsertCannedMessageEntry(imei, cannedMessage);
                            }
                            catch (Exception)
                            {
                                success = false;
                                Canned_Error = true;
                                MessageBox.Show("Could Not Update Canned Messages to server", "Error", MessageBoxButtons.OK);
                                return;
                            }

                        }
                        else
                        {
                            success = true;
                        }
                    }
                    else
                        success = true;

                    // ctr_Canned advances before the command is sent, so the handler's next call
                    // picks the following index.
                    if (success == true)
                    {
                        ctr_Canned++;

                        // The handler cannot see tempfmlist, so the values it shows in the form
                        // are copied to these fields. They stay valid only until the next step
                        // overwrites them.
                        index_save = Index_File.ToString();
                        stcode_save = tempfmlist.ShortCode;
                        label_save = tempfmlist.Label;
                        message_save = tempfmlist.Message;

                        // For short code 5, index 2, label Hi and message Hello this builds
                        // AT^MCMM=5,2,"Hi","Hello" followed by a carriage return. The label and
                        // message are the escaped forms stored at parse time.
                        command = "AT^MCMM=" + tempfmlist.ShortCode + "," + Index_File.ToString() + ",\"" + tempfmlist.Label + "\",\"" + tempfmlist.Message + "\"\r";
                        // The reply is matched against either an OK or an ERROR line; 1500 and the
                        // "Count" tag are passed to the serializer unchanged.
                        Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 1500, "Count");
                        // The handler is attached again on every step and detaches itself on
                        // completion, so each step's completion is handled once.
                        Program.dataSerializer.TransactionCompleted += new DataSerializer.TransactionCompletedEventHandler(OnDataSerializerTransactionCompleted_CannedLoadFile);
                    }//success or not
                    else
                    {
                        // A false server reply ends the chain here; the reader is closed and the
                        // quick flag cleared.
                        Canned_Error = true;
                        re1.Close();
                        Quick_CannedMessage = false;
                        MessageBox.Show("Could Not Update Canned Messages to server", "Error", MessageBoxButtons.OK);
                    }
                }//dictionary canned List
            }
            else
            {
                // All entries are done: the reader opened by Handle_CannedMessage is closed here
                // and the success message is shown.
                re1.Close();
                Quick_CannedMessage = false;
                UpdateMessage("Update Made\nSuccess", false);
            }
        }//Load serverModem Quick

        /// <summary>
        /// Continues the canned upload after each modem write. It mirrors the written entry into FM
        /// and then calls LoadServerLoadModem for the next index.
        /// </summary>
        private void OnDataSerializerTransactionCompleted_CannedLoadFile(object sender,
DataSerializer.TransactionCompletedEventArgs e)
        {
            Program.dataSerializer.TransactionCompleted -=
                new DataSerializer.TransactionCompletedEventHandler(
                    OnDataSerializerTransactionCompleted_CannedLoadFile);

            // An Error reply ends the chain at this entry; entries already written stay in the
            // modem and the form.
            if (e.Result == TransactionResult.Error)
            {
                MessageBox.Show("Error loading. Please check file.", "Error");                
                return;
            }
            if (e.Result != TransactionResult.Aborted)
            {

                // Both calls read the *_save fields that were set just before the command was
                // sent.
                FM.UpdateForm_File(index_save, label_save, message_save, stcode_save);
                FM.To_Change(index_save, label_save, message_save, CommonAdmin);

                LoadServerLoadModem();
            }
        }

        #region Checking Input data in File

        /// <summary>
        /// Reads one canned-message record that may be split over several physical lines. The
        /// expected shape is AT^MCMM=code,index,"label","message" with three commas and four
        /// quotes. When the first line falls short, following lines are appended with "\n" until
        /// the closing quote or comma appears, and each appended line lowers lineCannedCount.
        /// </summary>
        private string Checkinput(StreamReader re1)
        {
            string editedInput = "";
            string input = re1.ReadLine();

            // Commas are counted as the length lost when they are removed; commas inside the label
            // or message count as well.
            if (input.Length - input.Replace(",", "").Length == 3)     // for index ,label , message
            {
                // Three commas and four quotes means the record is complete on this line.
                if (input.Length - input.Replace("\"", "").Length == 4)
                    return input;
                else
                {
                    // Three commas but fewer quotes means the break is inside the message, so
                    // lines are appended until one contains a quote. Example:
                    // AT^MCMM=5,2,"Hi","line one followed by a line reading line two" gives
                    // AT^MCMM=5,2,"Hi","line one\nline two".
                    editedInput = input;
                    input = re1.ReadLine();
                    int f;
                    do
                    {
                        // At end of file, what was gathered so far is returned, and FindLine
                        // parses it as it is.
                        if (input == null)
                            return editedInput;
                        lineCannedCount--;
                        f = input.IndexOf("\"");
                        if (f == -1)
                        {
                            // An empty line adds only "\n", so blank lines inside the message are
                            // kept as line breaks.
                            if (input == "")
                                editedInput += "\n";
                            else
                                editedInput = editedInput + "\n" + input;

                            input = re1.ReadLine();
                        }
                        else
                        {
                            editedInput = editedInput + "\n" + input;
                        }
                    } while (f==-1);                       
                    return editedInput;
                }                
            }
            else
            {               
                // Fewer than three commas means the break came before the message. Lines are
                // appended until one contains a comma, and then, if the quote count is still not
                // four, until one contains a quote.
                editedInput = input;
                input = re1.ReadLine();
                int index;
                do
                {                    
                    if (input == null)
                        return editedInput;
                    lineCannedCount--;                    
                    index = input.IndexOf(",");
                    
                    if(index==-1)
                    {
                        if (input == "")
                            editedInput += "\n";
                        else
                            editedInput = editedInput + "\n" + input;

                        input = re1.ReadLine();
                    }
                    else
                    {
                        editedInput = editedInput + "\n" + input;
                        // Four quotes across the joined text means both the label and the message
                        // are closed.
                        if (editedInput.Length - editedInput.Replace("\"", "").Length == 4)
                            return editedInput;
                        else
                        {
                            input = re1.ReadLine();
                            int f;
                            do
                            {
                                if (input == null)
                                    return editedInput;
                                lineCannedCount--;
                                f = input.IndexOf("\"");
                                if (f == -1)
                                {
                                    if (input == "")
                                        editedInput += "\n";
                                    else
                                        editedInput = editedInput + "\n" + input;

                                    input = re1.ReadLine();
                                }
                                else
                                {
                                    editedInput = editedInput + "\n" + input;
                                }
                            } while (f == -1);
                        }
                    }
                } while (index == -1);                               
                return editedInput;
            }            
        }
        #endregion

        #region FindLine Canned Message
        /// <summary>
        /// Splits one canned-message record into FixedShort_Code, FixedIndex, FixedLabel and
        /// FixedMessage by searching for commas and the final quote. Fields after the index start
        /// two characters past their comma to skip the opening quote. Trace for
        /// AT^MCMM=5,2,"Hi","Hello": short code 5, index 2, label text Hi" trimmed to Hi, message
        /// Hello.
        /// </summary>
        private void FindLine(string p)
        {
            if (p != null && p !="")
            {
                // The prefix is accepted only in all upper case or all lower case.
                if (p.IndexOf("AT^MCMM=", 0) != -1 || p.IndexOf("at^mcmm=", 0) != -1)
                {
                    int start = p.IndexOf("AT^MCMM=", 0);
                    if (start == -1)
                        start = p.IndexOf("at^mcmm=", 0);
                    // Skips the eight characters of the prefix to reach the short code.
                    start += 8;
                    FindStartChar1 = p.IndexOf(",", start);
                    leng = FindStartChar1 - start;
                    FixedShort_Code = p.Substring(start, leng);

                    // A trailing quote on the short code is removed only when the short code
                    // contains a quote.
                    if (FixedShort_Code.IndexOf("\"", 0) != -1)
                    {
                        if (FixedShort_Code.Length > 0 && FixedShort_Code[FixedShort_Code.Length - 1] ==
                            '"')
                        {
                            ValueToStore = FixedShort_Code.Remove(FixedShort_Code.Length - 1, 1);
                        }
                        if (ValueToStore != null && ValueToStore !="")
                        {
                            FixedShort_Code = ValueToStore;
                            ValueToStore = "";
                        }
                    }
                    FindStartChar = FindStartChar1 + 1;
                    FindStartChar1 = p.IndexOf(",", FindStartChar);  // Location of the next comma; the text between the two commas is the index.

                    if (FindStartChar1 != -1)
                    {
                        StoredP1 = FindStartChar1 - FindStartChar;

                        Inde_tosave = p.Substring(FindStartChar, StoredP1);

                        if (Inde_tosave.IndexOf("\"", 0) != -1)
                        {
                            if (Inde_tosave.Length > 0 && Inde_tosave[(Inde_tosave.Length - 1)] == '"')
                            {
                                ValueToStore = Inde_tosave.Remove(Inde_tosave.Length - 1, 1);
                            }                          
                            Inde_tosave = ValueToStore;
                            ValueToStore = "";
                        }
                        // Convert.ToInt32 throws on a non-numeric index, and nothing in this
                        // method catches it.
                        FixedIndex = Convert.ToInt32(Inde_tosave);
                    }

                    // Adding 2 skips the comma and the opening quote of the label.
                    FindStartChar = FindStartChar1 + 2;

                    FindStartChar1 = p.IndexOf(",", FindStartChar);

                    if (FindStartChar1 != -1)
                    {
                        StoredP1 = FindStartChar1 - FindStartChar;
                        // The label ends at the next comma, so its closing quote is included and
                        // trimmed below; a comma inside the label would end it at that comma.
                        FixedLabel = p.Substring(FindStartChar, StoredP1);

                        if (FixedLabel.IndexOf("\"", 0) != -1)
                        {
                            if (FixedLabel.Length > 0 && FixedLabel[(FixedLabel.Length - 1)] == '"')
                            {
                                ValueToStore = FixedLabel.Remove(FixedLabel.Length - 1, 1);
                            }                            
                            FixedLabel = ValueToStore;
                            ValueToStore = "";
                        }
                    }

                    FindStartChar = FindStartChar1 + 2;

                    // The message ends at the next quote rather than at a comma, so commas inside
                    // the message are kept.
                    FindStartChar1 = p.IndexOf("\"", FindStartChar);

                    if (FindStartChar1 != -1)
                    {
                        StoredP1 = FindStartChar1 - FindStartChar;
                        FixedMessage = p.Substring(FindStartChar, StoredP1);

                        if (FixedMessage.IndexOf("\"", 0) != -1)
                        {
                            if (FixedMessage.Length > 0 && FixedMessage[(FixedMessage.Length - 1)] == '"')
                            {
                                ValueToStore = FixedMessage.Remove(FixedMessage.Length - 1, 1);
                            }          
                            FixedMessage = ValueToStore;
                            ValueToStore = "";
                        }
                    }
                }
                else
                {
                    // Both alerts set Canned_Error, which makes Handle_CannedMessage close the
                    // reader and stop before any upload.
                    Canned_Error = true;
                    MessageBox.Show("Please check file contents", "Alert", MessageBoxButtons.OK);
                }
            }
            else
            {
                Canned_Error = true;
                MessageBox.Show("Please check file contents", "Alert", MessageBoxButtons.OK);
            }
        }
        #endregion

        #region PrepareCannedMessage for PBX
        //Added for handling the update of canned messages 
        private void PrepareCannedMessageEntryForUpdate(out CannedMessageEntry to, CannedMessageEntry from)
        {
            // Copies a canned entry for the server and removes backslash escapes from its text. A
            // backslash is dropped and turns escape mode on. In escape mode every character is
            // copied as it is, and a backslash copied there turns the mode off. Example: x\\y
            // becomes x\y, and a\"b becomes a"b with escape mode still on.
            to = new CannedMessageEntry();

            to.ShortCode = from.ShortCode;
            String original = "";
            String modi = "";
            var escape = false;

            original = from.Text;

            for (int i = 0; i < original.Length; i++)
            {

                if (escape)
                {
                    if (original[i] == '\\')
                    {
                        escape = false;
                    }

                    modi = modi + original[i].ToString();
                    continue;
                }

                if (original[i] == '\\')
                {
                    escape = true;
                    continue;
                }

                modi = modi + original[i].ToString(); 
            }
            
            to.Text = modi;
        }
        #endregion

        #region Upsert Serverload
        
        /// <summary>
        /// Builds a new web service proxy with the stored credentials and service address on each
        /// call, unescapes the text through PrepareCannedMessageEntryForUpdate and stores the
        /// service's reply in success. Exceptions are not caught here; LoadServerLoadModem catches
        /// them.
        /// </summary>
        public void UpsertCannedMessageEntry(string imei, CannedMessageEntry cannedMessage)
{
    DeviceConfigurationAgent ws = new DeviceConfigurationAgent();
    authHeader = new AuthHeader();
    ws.Authentication = authHeader;
    authHeader.Username = username;
    authHeader.Password = pass;
    ws.ServiceAddress = webIPAddress;

    CannedMessageEntry toSend = new CannedMessageEntry();
    PrepareCannedMessageEntryForUpdate(out toSend, cannedMessage);
    success = ws.UpsertCannedMessageEntry(imei, toSend);
}
        #endregion
                                            
        #region FindLine AddressBook

        /// <summary>
        /// Parses an address-book line with six fields: short code, name, email, phone, location
        /// and group, writing them to the Add* fields. Handle_AddressBook uses it for any line
        /// whose comma count is not four.
        /// </summary>
        private void FindAddressLineTSOne(string p)
        {
            if (p != null && p !="")
            {
                if (p.IndexOf("AT^MABM=", 0) != -1)
                {
                    // Searching and cutting start from position 8, so the AT^MABM= prefix has to
                    // open the line, even though the check above finds it anywhere.
                    FindStartChar1 = p.IndexOf(",", 8);
                    leng = FindStartChar1 - 8;
                    AddShtCode = p.Substring(8, leng);

                    // Example for AT^MABM=3,"Ann","a@b","555","Home","Team": short code 3; then
                    // each quoted field has its opening quote skipped by the +2 below and its
                    // closing quote trimmed.
                    if (AddShtCode.IndexOf("\"", 0) != -1 && AddShtCode.IndexOf("\"", 0) != -1)
                    {
                        if (AddShtCode.Length > 0 && AddShtCode[(AddShtCode.Length - 1)] == '"' )
                        {
                            ValueToStore = AddShtCode.Remove(AddShtCode.Length - 1, 1);
                        }

                        if (ValueToStore != null && ValueToStore !="")
                        {
                            AddShtCode = ValueToStore;
                            ValueToStore = "";
                        }
                    }

                    FindStartChar = FindStartChar1 + 2;
                    FindStartChar1 = p.IndexOf(",", FindStartChar);

                    if (FindStartChar1 != -1)
                    {
                        StoredP1 = FindStartChar1 - FindStartChar;
                        Addname = p.Substring(FindStartChar, StoredP1);
                        if (Addname.IndexOf("\"", 0) != -1)
                        {
                            if (Addname.Length > 0 && Addname[(Addname.Length - 1)] == '"')
                            {
                                ValueToStore = Addname.Remove(Addname.Length - 1, 1);
                            }

                            Addname = ValueToStore;
                            ValueToStore = "";
                        }
                    }

                    FindStartChar = FindStartChar1 + 2;
                    FindStartChar1 = p.IndexOf(",", FindStartChar);

                    if (FindStartChar1 != -1)
                    {
                        StoredP1 = FindStartChar1 - FindStartChar;
                        Addemail = p.Substring(FindStartChar, StoredP1);
                        if (Addemail.IndexOf("\"", 0) != -1)
                        {
                            if (Addemail.Length > 0 && Addemail[(Addemail.Length - 1)] == '"')
                            {
                                ValueToStore = Addemail.Remove(Addemail.Length - 1, 1);
                            }
                            Addemail = ValueToStore;
                            ValueToStore = "";
                        }
                    }

                    FindStartChar = FindStartChar1 + 2;
                    FindStartChar1 = p.IndexOf(",", FindStartChar);

                    if (FindStartChar1 != -1)
                    {
                        StoredP1 = FindStartChar1 - FindStartChar;
                        Addphone = p.Substring(FindStartChar, StoredP1);

                        if (Addphone.IndexOf("\"", 0) != -1)
                        {
                            if (Addphone.Length > 0 && Addphone[(Addphone.Length - 1)] == '"')
                            {
                                ValueToStore = Addphone.Remove(Addphone.Length - 1, 1);
                            }
                            Addphone = ValueToStore;
                            ValueToStore = "";
                        }
                    }

                    FindStartChar = FindStartChar1 + 2;

                    FindStartChar1 = p.IndexOf(",", FindStartChar);

                    if (FindStartChar1 != -1)
                    {
                        StoredP1 = FindStartChar1 - FindStartChar;

                        Addlocation = p.Substring(FindStartChar, StoredP1);

                        if (Addlocation.IndexOf("\"", 0) != -1)
                        {
                            if (Addlocation.Length > 0 && Addlocation[(Addlocation.Length - 1)] == '"')
                            {
                                ValueToStore = Addlocation.Remove(Addlocation.Length - 1, 1);
                            }
                            Addlocation = ValueToStore;
                            ValueToStore = "";
                        }
                    }

                    FindStartChar = FindStartChar1 + 2;

                    StoredP1 = p.Length - FindStartChar;
                    // The group is everything after the last comma it looks at, so its closing
                    // quote, if any, is the final character and is trimmed.
                    Addgroup = p.Substring(FindStartChar, StoredP1);

                    if (Addgroup.IndexOf("\"", 0) != -1)
                    {
                        if (Addgroup.Length > 0 && Addgroup[(Addgroup.Length - 1)] == '"')
                        {
                            ValueToStore = Addgroup.Remove(Addgroup.Length - 1, 1);
                        }                    
                        Addgroup = ValueToStore;
                        ValueToStore = "";
                    }
                }
                else
                {
                    Address_Error = true;
                    MessageBox.Show("Please check file contents", "Alert", MessageBoxButtons.OK);
                }
            }
            else
            {
                Address_Error = true;
                MessageBox.Show("Please check file contents", "Alert", MessageBoxButtons.OK);
            }

        }//FindLine

        /// <summary>
        /// Five-field form of FindAddressLineTSOne for lines without a group. The location takes
        /// the rest of the line after the fourth comma, and Addgroup stays as the caller cleared
        /// it.
        /// </summary>
        private void FindAddressLine(string p)
        {
           
            if (p != null && p !="")
            {
                if (p.IndexOf("AT^MABM=", 0) != -1)
                {
                    FindStartChar1 = p.IndexOf(",", 8);
                    leng = FindStartChar1 - 8;
                    AddShtCode = p.Substring(8, leng);

                    if (AddShtCode.IndexOf("\"", 0) != -1 && AddShtCode.IndexOf("\"", 0) != -1)
                    {
                        if (AddShtCode.Length > 0 && AddShtCode[(AddShtCode.Length - 1)] == '"')
                        {
                            ValueToStore = AddShtCode.Remove(AddShtCode.Length - 1, 1);
                        }
                        if (ValueToStore != null && ValueToStore != "")
                        {
                            AddShtCode = ValueToStore;
                            ValueToStore = "";
                        }
                    }

                    FindStartChar = FindStartChar1 + 2;
                    FindStartChar1 = p.IndexOf(",", FindStartChar);

                    if (FindStartChar1 != -1)
                    {
                        StoredP1 = FindStartChar1 - FindStartChar;
                        Addname = p.Substring(FindStartChar, StoredP1);
                        if (Addname.IndexOf("\"", 0) != -1)
                        {
                            if (Addname.Length > 0 && Addname[(Addname.Length - 1)] == '"')
                            {
                                ValueToStore = Addname.Remove(Addname.Length - 1, 1);
                            }

                            Addname = ValueToStore;
                            ValueToStore = "";
                        }
                    }

                    FindStartChar = FindStartChar1 + 2;
                    FindStartChar1 = p.IndexOf(",", FindStartChar);

                    if (FindStartChar1 != -1)
                    {
                        StoredP1 = FindStartChar1 - FindStartChar;
                        Addemail = p.Substring(FindStartChar, StoredP1);
                        if (Addemail.IndexOf("\"", 0) != -1)
                        {
                            if (Addemail.Length > 0 && Addemail[(Addemail.Length - 1)] == '"')
                            {
                                ValueToStore = Addemail.Remove(Addemail.Length - 1, 1);
                            }
                            Addemail = ValueToStore;
                            ValueToStore = "";
                        }
                    }

                    FindStartChar = FindStartChar1 + 2;
                    FindStartChar1 = p.IndexOf(",", FindStartChar);

                    if (FindStartChar1 != -1)
                    {
                        StoredP1 = FindStartChar1 - FindStartChar;
                        Addphone = p.Substring(FindStartChar, StoredP1);

                        if (Addphone.IndexOf("\"", 0) != -1)
                        {
                            if (Addphone.Length > 0 && Addphone[(Addphone.Length - 1)] == '"')
                            {
                                ValueToStore = Addphone.Remove(Addphone.Length - 1, 1);
                            }
                            Addphone = ValueToStore;
                            ValueToStore = "";
                        }
                    }

                    FindStartChar = FindStartChar1 + 2;

                    StoredP1 = p.Length - FindStartChar;
                    Addlocation = p.Substring(FindStartChar, StoredP1);

                    if (Addlocation.IndexOf("\"", 0) != -1)
                    {
                        if (Addlocation.Length > 0 && Addlocation[(Addlocation.Length - 1)] == '"')
                        {
                            ValueToStore = Addlocation.Remove(Addlocation.Length - 1, 1);
                        }
                        Addlocation = ValueToStore;
                        ValueToStore = "";
                    }
                }//find Linestart
                else
                {
                    Address_Error = true;
                    MessageBox.Show("Please check file contents", "Alert", MessageBoxButtons.OK);
                }//find Linestart
            }//findLine
            else
            {
                Address_Error = true;
                MessageBox.Show("Please check file contents", "Alert", MessageBoxButtons.OK);
            }

        }//FindLine
        #endregion

        /// <summary>
        /// Same two-pass pattern as Handle_CannedMessage, applied to address lines, except that
        /// lineAddCount is reset to 0 before counting.
        /// </summary>
        public void Handle_AddressBook()
        {
            CANN_TOREAD = filetoread;

            Canned_Error = false;
            Address_Error = false;

            lineAddCount = 0;

            using (StreamReader sr1 = File.OpenText(CANN_TOREAD))
            {
                while ((sr1.ReadLine()) != null)
                {
                    lineAddCount++;
                }
            }
          
            ctr_Address = 0;

            // The reader stays open in re1 and is closed on a parse error below or when the
            // LoadAddressServerLoadModem chain ends.
            re1 = File.OpenText(CANN_TOREAD);

           
                Handle_AddressBook(re1);
            

            if (Address_Error)
            {
                re1.Close();
                Quick_Address = false;
                lineAddCount = 0;
                return;
            }

            LoadAddressServerLoadModem();


           
        }

        /// <summary>
        /// Parses address lines into AddressBookList keyed by short code, one physical line per
        /// record. Unlike canned messages, an entry with a duplicate short code is not dropped; it
        /// is stored under a new free code.
        /// </summary>
        public void Handle_AddressBook(StreamReader re1)
        {
            AddressBookList.Clear();
            ListOfIndex.Clear();

            while (lineAddCount > 0)
            {
                Addname = "";
                AddShtCode = "";
                Addphone = "";
                Addemail = "";
                Addlocation = "";
                Addgroup = "";

                input = re1.ReadLine();

                // comma checking Alt
                int count = input.Split(',').Length - 1;
                // Exactly four commas means five fields without a group; any other count goes to
                // the six-field parser. Commas inside a quoted field change this count.
                if (count == 4)
                {
                    FindAddressLine(input);
                }
                else
                    FindAddressLineTSOne(input);

                if (Address_Error)
                {
                    re1.Close();
                    Quick_Address = false;
                    lineAddCount = 0;
                    return;
                }

                // Convert.ToInt16 throws on a short code that is not a number or lies outside
                // -32768 to 32767.
                IntShtCode = Convert.ToInt16(AddShtCode);

                ABFile newAB = new ABFile
                {
                    Name = Program.CommonSat.ToSendWithEscapeCharsIDSend(Addname),
                    Phone = Program.CommonSat.ToSendWithEscapeCharsIDSend(Addphone),
                    Email = Program.CommonSat.ToSendWithEscapeCharsIDSend(Addemail),
                    Location = Program.CommonSat.ToSendWithEscapeCharsIDSend(Addlocation),
                    Group = Program.CommonSat.ToSendWithEscapeCharsIDSend(Addgroup)
                };
                tsc = 2;
                // A short code seen for the first time is stored as read.
                if (!AddressBookList.ContainsKey(IntShtCode))
                {
                    ListOfIndex.Add(IntShtCode);
                    AddressBookList.Add(IntShtCode, newAB);
                }
                else
                {
                    // For a duplicate, CheckShortcode finds the lowest free code counting up from
                    // 0, and the entry is stored there instead.
                    tsc = 0;
                    CheckShortcode(ListOfIndex);
                    ListOfIndex.Add(ShtCode_Counter);
                    AddressBookList.Add(ShtCode_Counter, newAB);
                }
                lineAddCount--;
            }
        }

        /// <summary>
        /// Finds the first gap in the short codes, counting up from tsc. Because the walk stops at
        /// the first mismatch, it returns tsc itself when the smallest code is above tsc. Example
        /// with tsc 0 and codes 3, 0, 1: they are sorted to 0, 1, 3; 0 and 1 match, 2 does not
        /// equal 3, so ShtCode_Counter becomes 2.
        /// </summary>
        private void CheckShortcode(List<int> ListOfShort_Codes)
        {
            // The list passed in is ListOfIndex itself, so sorting here also changes the upload
            // order of the entries already parsed.
            ListOfShort_Codes.Sort();

            for (int i = 0; i < ListOfShort_Codes.Count; i++)
            {
                if (tsc == ListOfShort_Codes[i])
                    tsc++;                
                else
                    break;
            }
            ShtCode_Counter = tsc;
        }

        /// <summary>
        /// One step of the address upload chain, shaped like LoadServerLoadModem. It upserts the
        /// entry at ctr_Address to the server where allowed and writes it to the modem, and
        /// OnDataSerializerTransactionCompleted_AddressLoadFile calls it again.
        /// </summary>
        public void LoadAddressServerLoadModem()
        {
            DeviceConfigurationAgent AddressWs = new DeviceConfigurationAgent();
            AddressEntry addressMessage = new AddressEntry();

            if (ctr_Address < ListOfIndex.Count)
            {
                Index_File = ListOfIndex[ctr_Address];
                if (AddressBookList.ContainsKey(Index_File))
                {
                    ABFile tempABlist = AddressBookList[Index_File];

                    addressMessage.ShortCode = Index_File;
                    addressMessage.Name = Program.CommonSat.ToSendWithEscapeChars(tempABlist.Name);
                    // The email is sent as the server entry's Address; phone, location and group
                    // do not go to the server.
                    addressMessage.Address = Program.CommonSat.ToSendWithEscapeChars(tempABlist.Email);

                    // Only short codes below 256 go to the server. Larger codes are still written
                    // to the modem. The notice about them is shown once, and
                    // LoadFrmfile_Addressbook keeps it from repeating.
                    if (CommonUsername != "U" && addressMessage.ShortCode < AddressForm.ServerShortCodeLimit)
                    {
                        try
                        {
                            UpsertAddressBookEntry(imei, addressMessage);
                        }
                        catch (Exception)
                        {
                            // An upsert exception ends the chain at this entry after the quick
                            // flag and the line count are cleared.
                            Quick_Address = false;
                            lineAddCount = 0;
                            success = false;
                            MessageBox.Show("Could not update Address Messages to Server.", "Error", MessageBoxButtons.OK);
                            return;
                        }//trycatch
                    }//Not 'U'
                    else
                    {
                        if (!LoadFrmfile_Addressbook && CommonUsername != "U" && addressMessage.ShortCode >= AddressForm.ServerShortCodeLimit)
                        {
                            MessageBox.Show("Addresses with Short Code greater than 256 cannot be uploaded to Server.", "Message");
                            LoadFrmfile_Addressbook = true;
                        }
                        // A skipped server upload counts as success, so the modem write below
                        // still runs.
                        success = true;
                    }//Or U
                    
                    if (success == true)
                    {
                        // The Address_Book form's unit configuration is updated before the modem
                        // write is confirmed.
                        Address_Book.ToUpdateUnitConfig(addressMessage.ShortCode, tempABlist.Name, tempABlist.Phone, tempABlist.Email, tempABlist.Location, tempABlist.Group);
                        ctr_Address++;
                        stcode_save = addressMessage.ShortCode.ToString();
                        addname_save = tempABlist.Name;
                        addphone_save = tempABlist.Phone;
                        addemail_save = tempABlist.Email;
                        addlocation_save = tempABlist.Location;
                        addgroup_save = tempABlist.Group;

                        // The group is written only when the modem type shows groups and the entry
                        // has one. Example: code 3, Ann, a@b, 555, Home and no group gives
                        // AT^MABM=3,"Ann","a@b","555","Home" followed by a carriage return.
                        if (Program.CommonSat.ShouldGroupbeVisible(modemTypeAnswer))
                        {
                            if (addgroup_save != "")
                            {
                                command = "AT^MABM=" + addressMessage.ShortCode.ToString() + ",\"" + tempABlist.Name + "\",\"" + tempABlist.Email + "\",\"" + tempABlist.Phone + "\",\"" + tempABlist.Location + "\",\"" + tempABlist.Group + "\"\r";
                            }
                            else
                            {
                                command = "AT^MABM=" + addressMessage.ShortCode.ToString() + ",\"" + tempABlist.Name + "\",\"" + tempABlist.Email + "\",\"" + tempABlist.Phone + "\",\"" + tempABlist.Location + "\"\r";
                            }
                        }
                        else
                        {
                            command = "AT^MABM=" + addressMessage.ShortCode.ToString() + ",\"" + tempABlist.Name + "\",\"" + tempABlist.Email + "\",\"" + tempABlist.Phone + "\",\"" + tempABlist.Location + "\"\r";
                        }

                        Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 1500, "Count");
                        // Attached on each step; the handler detaches itself when it runs.
                        Program.dataSerializer.TransactionCompleted += new DataSerializer.TransactionCompletedEventHandler(OnDataSerializerTransactionCompleted_AddressLoadFile);
                    }//success True
                    else
                    {
                        // A false server reply ends the chain here and clears both quick flags.
                        re1.Close();
                        Quick_CannedMessage = false;
                        Quick_Address = false;
                        MessageBox.Show("Could not update Address Messages to Server.", "Error", MessageBoxButtons.OK);
                    }
                }//Key Contains
            }
            else
            {
                // Past the last entry: closes the reader, clears both quick flags and shows the
                // success message.
                re1.Close();
                Quick_CannedMessage = false;
                Quick_Address = false;
                UpdateMessage("Update Made\nSuccess", false);
            }//if less than max
        }//LoadAddressQuick

        /// <summary>
        /// Continues the address upload after each modem write. It adds the written entry to the
        /// grid and then calls LoadAddressServerLoadModem for the next short code.
        /// </summary>
        private void OnDataSerializerTransactionCompleted_AddressLoadFile(object sender,
DataSerializer.TransactionCompletedEventArgs e)
        {
            Program.dataSerializer.TransactionCompleted -=
                new DataSerializer.TransactionCompletedEventHandler(
                    OnDataSerializerTransactionCompleted_AddressLoadFile);

            // An Error reply ends the chain at this entry; entries already written remain.
            if (e.Result == TransactionResult.Error)
            {
                MessageBox.Show("Error loading. Please check file.", "Error");
                return;
            }
            if (e.Result != TransactionResult.Aborted)
            {
                Address_BookAddFile();

                LoadAddressServerLoadModem();
            }
        }
        /// <summary>
        /// Same proxy setup as UpsertCannedMessageEntry, but the entry is sent unchanged, without
        /// backslash unescaping. success takes the service's reply, and exceptions reach the
        /// caller.
        /// </summary>
        public void UpsertAddressBookEntry(string imei, AddressEntry addressbookentry)
        {
            DeviceConfigurationAgent ws = new DeviceConfigurationAgent();
            authHeader = new AuthHeader();
            ws.Authentication = authHeader;
            authHeader.Username = username;
            authHeader.Password = pass;
            ws.ServiceAddress = webIPAddress;

            ws.Authentication = authHeader;
            success = ws.UpsertAddressBookEntry(imei, addressbookentry);
        }

        /// <summary>
        /// Adds the last written address entry to the address grid from the *_save fields. The
        /// Add_button check decides whether marshalling is needed, and the method then re-enters
        /// itself through this.Invoke on the UI thread.
        /// </summary>
        private void Address_BookAddFile()
        {
            if (Address_Book.Add_button.InvokeRequired)
            {
                ConfigFile_Open d = new ConfigFile_Open(Address_BookAddFile);
                this.Invoke(d);
            }
            else
            {
                
                    // These fields are overwritten with their escaped forms; the next step of the
                    // chain sets them again before the next row is added.
                    addname_save = Program.CommonSat.ToSendWithEscapeChars(addname_save);
                    addphone_save = Program.CommonSat.ToSendWithEscapeChars(addphone_save);
                    addemail_save = Program.CommonSat.ToSendWithEscapeChars(addemail_save);
                    addlocation_save = Program.CommonSat.ToSendWithEscapeChars(addlocation_save);
                    addgroup_save = Program.CommonSat.ToSendWithEscapeChars(addgroup_save);

                if (Program.CommonSat.ShouldGroupbeVisible(modemTypeAnswer))
                {
                    // Grid columns run code, name, phone, email, location and group, which is not
                    // the name, email, phone, location order of the modem command.
                    string[] thefile = { stcode_save, addname_save, addphone_save, addemail_save, addlocation_save, addgroup_save };
                    Address_Book.Address_DataGridView.Rows.Add(thefile);
                }
                else
                {
                    string[] thefile = { stcode_save, addname_save, addphone_save, addemail_save, addlocation_save };
                    Address_Book.Address_DataGridView.Rows.Add(thefile);
                }
            }
        }

        /// <summary>
        /// Opens the diagnostic window only with a connected port and when checkToOpenForm returns
        /// true; otherwise the user is asked to wait for the modem.
        /// </summary>
        private void Diagnostics_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (IsPortConnected == true)
            {
                if (checkToOpenForm())
                    Program.DC.OpenDiagnostic();
                else
                    MessageBox.Show("Please wait for modem to respond.", "Warning");
            }
            else
            {
                MessageBox.Show("Modem is not Connected.", "Warning");
            }
        }

        /// <summary>
        /// Sets SimNoFlg so other code can tell that a SIM is missing, and shows the prompt.
        /// </summary>
        public void NoSim()
        {
            SimNoFlg = true;
            UpdateMessage("Please insert SIM Card\nMessage\nto proceed.", false);
        }

        /// <summary>
        /// Error path of the diagnostic open. It detaches the diagnostic completion handler before
        /// showing the error, so a later transaction does not reach it.
        /// </summary>
        public void error1()
        {
            Program.dataSerializer.TransactionCompleted -= Program.DC.OnDataSerializerTransactionCompleted_OpenDiagnosticWindow;
            ErrorMessageFromMainForm();
        }

        /// <summary>
        /// Timeout path of the diagnostic open. Once timesToKeepTryingConfiguration reaches
        /// MAX_TIMES_TO_SEND, it detaches the handler, stops the diagnostic command and shows the
        /// timeout message; until then it retries.
        /// </summary>
        public void error2()
        {
            if (timesToKeepTryingConfiguration == (int)TERMINAL_FORM_CONSTANTS.MAX_TIMES_TO_SEND)
            {
                Program.dataSerializer.TransactionCompleted -= Program.DC.OnDataSerializerTransactionCompleted_OpenDiagnosticWindow;
                Program.DC.Stop_Command();
                TimeoutMessageFromMainForm();
            }
            else
            {
                timesToKeepTryingConfiguration++;
                // The same init command is resent with a long timeout; the counter is raised
                // first, so the limit check above sees this attempt.
                command = "+++ATE1V1Q0I3\r";
                // connectionType "Nun" tags the reply "ATI3", and any other type tags it "SwMode".
                if (connectionType == "Nun")
                {
                    Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 180000, "ATI3");
                }
                else
                {
                    Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 180000, "SwMode");
                }
            }
        }

        public void errorStop()
        {
            MessageBox.Show("Error - Cannot continue");
        }

        /// <summary>
        /// Shows the diagnostic window owned by this form, re-entering itself through Invoke when
        /// called off the UI thread. IsDiagWindowOpen is set before CalloutChange and Show run.
        /// </summary>
        public void openDiag()
        {
            if (this.InvokeRequired)
            {
                ConfigFile_Open d = new ConfigFile_Open(openDiag);
                this.Invoke(d);
            }
            else
            {
                IsDiagWindowOpen = true;
                Program.Diagnostic.CalloutChange();
                Program.Diagnostic.Show(this);
            }
        }

        /// <summary>
        /// Explains why the diagnostic window cannot open for model string MU. Two recognised model
        /// substrings get a firmware-update prompt, and any other model gets a not-compatible
        /// message that names it.
        /// </summary>
        public void helpMessage(string MU)
        {
            if (MU.IndexOf("Banshee") != -1)
            {
                MessageBox.Show("Please update firmware to >=V1.3.6 in order to use diagnostic window.", "Warning");
            }
            else
                if (MU.IndexOf("9602-GSM") != -1)
            {
                MessageBox.Show("Please update firmware to >=V1.3.6 in order to use diagnostic window.", "Warning");
            }
            else
                MessageBox.Show("Diagnostic window is not compatible with " + MU, "Warning");
        }

        /// <summary>
        /// Detaches the diagnostic window's USB packet handler only when Com_Port is "USB"; for
        /// other port types nothing is detached.
        /// </summary>
        public void CloseDiagnostic()
        {
            if (Com_Port == "USB")
            {
                Program.ixretec_usb.PacketReadCompleted -= Program.Diagnostic.OnIxretecUsbPacketReadCompleted;
            }
        }

        #endregion Methods
    }//Partial Class	
}	//-END
