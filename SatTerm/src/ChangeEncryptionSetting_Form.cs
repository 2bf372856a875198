/*
 * Lets a user set a modem's crypto officer password, encryption on or off, the encryption and
 * decryption keys and, when IsXGSUsed reports true, separate SMS, SBD and data encryption flags.
 * It then either sends these to the modem or saves them for later. Each get* helper builds one AT
 * command from the controls into the shared EncryptionCommandString and a Store* field.
 * Send_Button_Click fills those fields and starts a chain of Program.dataSerializer transactions,
 * which OnDataSerializerTransactionCompleted_Encry advances by transaction ID. The owner must
 * assign IsXGSUsed, and the three status delegates after Checkmodem(true), before the form loads,
 * and usually fills it through the public HelpLoad. Closing runs the save path: it validates, then
 * hands the settings out through OnSaveEncry, OnSaveEncryXGS or OnSaveRawEncry, or writes a file
 * for some modem versions.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using Ixretec.ConfigFromFile;
using System.Timers;
using System.IO;
using SatTerm;

namespace SatTerm
{
    public partial class ChangeEncryptionSetting_Form : Form
    {
        /// <summary>
        /// Child window for changing the crypto officer password, kept so a second click reuses a
        /// visible one instead of opening another.
        /// </summary>
        private ChangeCryptoOfficePassword_Form ChangeCrypto;
        /// <summary>
        /// When true, getUseEncryptionCommand appends ,'cpass' after each &amp;W0 and &amp;W1 in
        /// the use-encryption command.
        /// </summary>
        private bool cpassflg;
        /// <summary>
        /// Per-box flags, set by the KeyDown handlers when a key goes down while that box is empty
        /// or blank. They travel out through OnSaveRawEncry and come back through HelpLoad, where a
        /// set flag keeps that box unmasked.
        /// </summary>
        private bool flgE1, flgE2,flgD1,flgD2;
        public ConfigurationForm configuration;

        /// <summary>
        /// Scratch string shared by every get* command builder: each builder resets it and
        /// KeyCommand appends to it, so one builder must finish before another starts.
        /// </summary>
        public String EncryptionCommandString;
        /// <summary>
        /// Accumulator used by addCommasToKey; nothing in this class clears it, so each call
        /// appends after whatever it already holds.
        /// </summary>
        public String to_return;
        /// <summary>
        /// Last built commands: StorePw holds the use-encryption command, StoreEKey and StoreDKey
        /// the key commands, and the others the per-channel and zeroize commands. The transaction
        /// chain sends these fields, so they must be built before Send starts it.
        /// </summary>
        public String StorePw;
        public String StoreEKey;
        public String StoreDKey;
        public String StoreDPw;
        public String StoreSBDPw;
        public String StoreSMSPw;
        /// <summary>
        /// Result of key_formatter, read back by the KeyPress handlers right after each call.
        /// </summary>
        private char TempKey;
        public string StoreZPw;

        #region delegates

        public delegate bool CheckModemDelegate();

        /// <summary>
        /// Receives the escaped password and the zeroize, encryption-key, decryption-key and
        /// use-encryption commands when the form closes with save checked and IsXGSUsed reports
        /// false.
        /// </summary>
        public delegate void ToSaveEncryption(String pw, String z, String e, String d, String ue);

        /// <summary>
        /// Same as ToSaveEncryption plus the SMS, data and SBD enable commands; used when IsXGSUsed
        /// reports true.
        /// </summary>
        public delegate void ToSaveEncryptionXGS(String pw, String z, String e, String d, String usms, String udata, String usbd);

        /// <summary>
        /// Raw form state: unescaped password, radio and checkbox states, the four key boxes as
        /// shown with spaces, the save flag, the four unmask flags and whether the keys are still
        /// hidden. HelpLoad takes the same values back.
        /// </summary>
        public delegate void ToSaveRawEncryption(String pw, bool ue, bool useEK, String e1, String e2, bool useDK, String d1, String d2, bool save, bool flgE1, bool flgE2, bool flgD1, bool flgD2, bool isfilesecure);

        /// <summary>
        /// Raised first thing in FormClosing with true and the current countdown value in time.
        /// </summary>
        public event EncryptionFormCloseEventHandler EncryptionFormCloseUpdated;

        public delegate void EncryptionFormCloseEventHandler(bool s, int time);

        public delegate void onTextNeedsUpdateHandler(object parentForm, TransferText transferText);

        /// <summary>
        /// Receives command text passed through ToPassMessage.
        /// </summary>
        public event onTextNeedsUpdateHandler OnUpdateEncryption;

        public delegate void StateUpdateHandler(object sender, StateUpdateHandlerEventArgs e);

        /// <summary>
        /// Receives the state, timer flag and interval sent through change().
        /// </summary>
        public event StateUpdateHandler OnStateUpdate;

        public ToSaveEncryption OnSaveEncry;
        public ToSaveRawEncryption OnSaveRawEncry;
        public ToSaveEncryptionXGS OnSaveEncryXGS;

        public delegate bool CheckSMSFlagStatus();

        public delegate bool CheckDataFlagStatus();

        public delegate bool CheckSBDFlagStatus();

        /// <summary>
        /// Invoked during Load and validation without a null check, so the owner must set it before
        /// the form is shown.
        /// </summary>
        public CheckModemDelegate IsXGSUsed;

        /// <summary>
        /// Read during Load only after Checkmodem(true); each result sets the matching checkbox.
        /// </summary>
        public CheckDataFlagStatus ChangeDataStatus;

        public CheckSBDFlagStatus ChangeSBDStatus;

        public CheckSMSFlagStatus ChangeSMSStatus;

        /// <summary>
        /// True between Load and close; formvisible exposes it so an owner can tell whether to
        /// reuse this window.
        /// </summary>
        public bool Form_visible = false;

        #endregion delegates

        public delegate void EncrypStringChangeEventHandler(object sender, EncrypStringChangeEventArgs e);

        /// <summary>
        /// Raised by UpdateEncryText with every command and flag it is given.
        /// </summary>
        public event EncrypStringChangeEventHandler OnUpdateEncryptionStringChange;

        

        public enum CRYPTO_OFFICER_CONSTANTS
        {
            /// <summary>
            /// Minimum password length checked before Send and Zeroize: 7 characters are rejected,
            /// 8 pass.
            /// </summary>
            CRYPTO_OFFICER_PASSWORD_MIN_LENGTH = 8

        }

        #region private vars

        /// <summary>
        /// Set by Checkmodem and read in Load to decide whether the three status delegates are
        /// called. IsXGSUsed separately decides the layout, so the owner should keep both in step.
        /// </summary>
        private bool XGSModem_used;

        /// <summary>
        /// State, timer flag and interval last passed to Encryptionsetting and forwarded through
        /// change().
        /// </summary>
        private int Encrystate;
        private int EncryTimerValue;
        private int modemver;
        private bool EncryTimerState;
        private bool Check_Port_Status;
        /// <summary>
        /// True while keys from a secured source stay hidden. HelpLoad sets it and a correct
        /// password in ShowEncy_Button_Click clears it; while it is true, Back or Delete in a key
        /// box blanks the whole pair.
        /// </summary>
        private bool isfilesecure;
        /// <summary>
        /// Configuration text built in FormClosing for some modem versions and written out by
        /// ConfigSaveFileDialog_FileOk.
        /// </summary>
        private string data;
        private string ConfigFileString;


        /// <summary>
        /// Password given to HelpLoad as origpw; it must be typed to reveal hidden keys.
        /// </summary>
        private string TempPassword = "";
        private string cpass = "";
        private IxretecFile ixretec = new IxretecFile();

        #endregion private vars


        #region Constructor

        /// <summary>
        /// EncryptionFlag picks the initial radio button and Check_PortFlag is stored. ModemVer
        /// changes the layout here and, in FormClosing, which save path runs.
        /// </summary>
        public ChangeEncryptionSetting_Form(bool EncryptionFlag, bool Check_PortFlag,int ModemVer)
        {
            InitializeComponent();
            // Created here so HelpLoad and ShowEncy_Button_Click can start it; HelpLoad attaches
            // t_Elapsed in its countdown branch.
            timer = new System.Timers.Timer();
            this.modemver = ModemVer;
            Check_Port_Status = Check_PortFlag;
            // Stays hidden until Load finds IsXGSUsed true.
            SMSEncry_checkBox.Visible = false;
            SMSEncry_checkBox.Checked = false;

            // Checking either radio inside the group box unchecks the other.
            if (EncryptionFlag)
            {
                UseEncryption_RadioButton.Checked = true;
            }
            else
            {
                NOEncryption_RadioButton.Checked = true;
            }

                 // For modem version 40 the decryption-key row is hidden, and the bottom row of
                 // controls moves up into its place while the window shrinks.
                 if (modemver == 40)
                 {
                                updateDKey_CheckBox.Visible = false;
                                label4.Visible = false;
                                decryptionKey1_MaskEdit.Visible = false;
                                decryptionKey2_MaskEdit.Visible = false;

                                SMSEncry_checkBox.Location = new Point(11, 187);
                                Send_Button.Location = new Point(192, 184);
                                Close_Button.Location = new Point(284, 184);
                                KZ_Button.Location = new Point(389, 184);
                                SaveCheckBox.Location = new Point(503, 187);

                                this.Size = new System.Drawing.Size(729, 250);
                    
                    
                 }

            // A monospaced font gives every character the same width, so the 32 two-character
            // groups line up between each pair of boxes.
            encryptionKey1_MaskEdit.Font = new System.Drawing.Font(FontFamily.GenericMonospace, 8F, FontStyle.Regular);
            encryptionKey2_MaskEdit.Font = new System.Drawing.Font(FontFamily.GenericMonospace, 8F, FontStyle.Regular);
            decryptionKey1_MaskEdit.Font = new System.Drawing.Font(FontFamily.GenericMonospace, 8F, FontStyle.Regular);
            decryptionKey2_MaskEdit.Font = new System.Drawing.Font(FontFamily.GenericMonospace, 8F, FontStyle.Regular);

            
        }

        #endregion Constructor

        #region Form Event Handler

        private void changeCOPassword_Button_Click(object sender, EventArgs e)
        {
            // Opens a new password window unless one exists and still reports itself visible; a
            // closed one is replaced.
            if (ChangeCrypto == null)
            {
                HelpLoad();
                
            }
            else
            {
                if (ChangeCrypto.formvisible())
                {

                }
                else
                {
                    HelpLoad();
                }
            }
        }

        private void HelpLoad()
        {
            // Shown modeless, with this form as owner.
            ChangeCrypto = new ChangeCryptoOfficePassword_Form();
            ChangeCrypto.Show(this);

        }

        #endregion Form Event Handler

        #region Control event Handler

        /// <summary>
        /// Wraps the text in TransferText and hands it to OnUpdateEncryption if anyone listens.
        /// </summary>
        private void ToPassMessage(String textToSend)
        {
            TransferText s = new TransferText(textToSend);
            if (OnUpdateEncryption != null)
            {
                OnUpdateEncryption(this, s);
            }
        }

        /// <summary>
        /// Records the state and timer settings, publishes them through change() first, then passes
        /// the command text on.
        /// </summary>
        private void Encryptionsetting(String command,int cwv,int interval)
        {
            Encrystate = cwv;
            EncryTimerState = true;
            EncryTimerValue = interval;
            change(Encrystate,EncryTimerState,EncryTimerValue);
            ToPassMessage(command);
        }

        /// <summary>
        /// A key box is editable only while its update box is checked; SaveCheckBox_CheckedChanged
        /// and HelpLoad also drive this by setting Checked.
        /// </summary>
        private void updateEKey_CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (updateEKey_CheckBox.Checked)
            {
                encryptionKey1_MaskEdit.Enabled = true;
                encryptionKey2_MaskEdit.Enabled = true;
            }
            else
            {
                encryptionKey1_MaskEdit.Enabled = false;
                encryptionKey2_MaskEdit.Enabled = false;
            }
        }

        private void updateDKey_CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (updateDKey_CheckBox.Checked)
            {
                decryptionKey1_MaskEdit.Enabled = true;
                decryptionKey2_MaskEdit.Enabled = true;
            }
            else
            {
                decryptionKey1_MaskEdit.Enabled = false;
                decryptionKey2_MaskEdit.Enabled = false;
            }
        }

        private void KZ_Button_Click(object sender, EventArgs e)
        {
            // The enum is cast to Int16 for the comparison, so the limit stays 8.
            if (CryptoOfficerPassword_Edit.Text.Length < (Int16)CRYPTO_OFFICER_CONSTANTS.CRYPTO_OFFICER_PASSWORD_MIN_LENGTH)
            {
                MessageBox.Show(@"Crypto Officer Password must be at least 8 characters long.", @"Error");
                CryptoOfficerPassword_Edit.Focus();
                return;
            }


            // Sends the zeroize command under ID end and waits up to 5000 ms for the OK or ERROR
            // reply. The handler is attached after the request and removes itself on its first
            // call.
            Program.dataSerializer.RequestTransaction(getUseZeroizeCommand(), "\r\nOK\r\n|\r\nERROR\r\n", 5000, "end");
            Program.dataSerializer.TransactionCompleted += OnDataSerializerTransactionCompleted_Z_KEY;



        }

        private void OnDataSerializerTransactionCompleted_Z_KEY(object sender, DataSerializer.TransactionCompletedEventArgs e)
        {

            // Detaches before it looks at the result, so it reacts to one completion only. Success
            // is shown only for Result 0 with ID end; other results pass without a message.
            Program.dataSerializer.TransactionCompleted -= OnDataSerializerTransactionCompleted_Z_KEY;
            if (e.Result == 0)
            {

                if (e.TransactionID == "end")
                {
                    MessageBox.Show("Update Made", "Success", MessageBoxButtons.OK);
                }
            }
        }

        private void Send_Button_Click(object sender, EventArgs e)
        {

            // Validation may show errors and ask for confirmation; nothing is built or sent unless
            // it returns true.
            if (CheckbeforeSend())
            {
                // These calls are made for their side effects: each one refills the Store* field
                // that the transaction chain below sends. A key builder leaves its Store* field
                // unchanged when the first key box is blank.
                getUseEncryptionCommand();
                if (updateEKey_CheckBox.Checked)
                {
                    getEncryptionKeyCommand();
                }
                if (updateDKey_CheckBox.Checked)
                {
                    getDecryptionKeyCommand();
                }
                // Both branches build the same command; getUseSMSEncryptionCommand reads the
                // checkbox itself.
                if (SMSEncry_checkBox.Checked)
                {
                    getUseSMSEncryptionCommand();
                }
                else
                {
                    getUseSMSEncryptionCommand();
                }
                getUseDataEncryptionCommand();
                getUseSBDEncryptionCommand();
                 // Hands the raw form state out before any modem traffic, so it is reported even
                 // if the transactions fail.
                 if (OnSaveRawEncry != null)
                {
                     OnSaveRawEncry(CryptoOfficerPassword_Edit.Text, UseEncryption_RadioButton.Checked, updateEKey_CheckBox.Checked, encryptionKey1_MaskEdit.Text, encryptionKey2_MaskEdit.Text, updateDKey_CheckBox.Checked, decryptionKey1_MaskEdit.Text, decryptionKey2_MaskEdit.Text, SaveCheckBox.Checked,flgE1,flgE2,flgD1,flgD2,isfilesecure);
                }
                // Both branches pick the first transaction the same way. It is KE when the
                // encryption key is updated, otherwise KD1 for the decryption key, otherwise end
                // with the use-encryption command. Each waits up to 90000 ms, and
                // OnDataSerializerTransactionCompleted_Encry continues the chain.
                if (!IsXGSUsed())
                {
                    if (updateEKey_CheckBox.Checked)
                    {
                        Program.dataSerializer.RequestTransaction(StoreEKey, "\r\nOK\r\n|\r\nERROR\r\n", 90000, "KE");
                        Program.dataSerializer.TransactionCompleted += OnDataSerializerTransactionCompleted_Encry;
                    }
                    else
                    {
                        if (updateDKey_CheckBox.Checked)
                        {
                            Program.dataSerializer.RequestTransaction(StoreDKey, "\r\nOK\r\n|\r\nERROR\r\n", 90000, "KD1");
                            Program.dataSerializer.TransactionCompleted += OnDataSerializerTransactionCompleted_Encry;
                        }
                        else
                        {
                            Program.dataSerializer.RequestTransaction(StorePw, "\r\nOK\r\n|\r\nERROR\r\n", 90000, "end");
                            Program.dataSerializer.TransactionCompleted += OnDataSerializerTransactionCompleted_Encry;
                        }
                    }
                }
                else
                {
                    if (updateEKey_CheckBox.Checked)
                    {
                        Program.dataSerializer.RequestTransaction(StoreEKey, "\r\nOK\r\n|\r\nERROR\r\n", 90000, "KE");
                        Program.dataSerializer.TransactionCompleted += OnDataSerializerTransactionCompleted_Encry;
                    }
                    else
                    {
                        if (updateDKey_CheckBox.Checked)
                        {
                            Program.dataSerializer.RequestTransaction(StoreDKey, "\r\nOK\r\n|\r\nERROR\r\n", 90000, "KD1");
                            Program.dataSerializer.TransactionCompleted += OnDataSerializerTransactionCompleted_Encry;
                        }
                        else
                        {
                            Program.dataSerializer.RequestTransaction(StorePw, "\r\nOK\r\n|\r\nERROR\r\n", 90000, "end");
                            Program.dataSerializer.TransactionCompleted += OnDataSerializerTransactionCompleted_Encry;
                        }
                    }

                }
            }
        }

        /// <summary>
        /// Steps the chain by transaction ID. Result 1 is reported as a modem error and -1 as a
        /// timeout, and both detach the handler. With both keys updated the order is KE (encryption
        /// key), KD (encryption key again), KD1 (decryption key), UE (decryption key again), then
        /// end (use-encryption command). With only the decryption key it is KD1, UE, end; with only
        /// the encryption key it is KE, KD, end.
        /// </summary>
        private void OnDataSerializerTransactionCompleted_Encry(object sender, DataSerializer.TransactionCompletedEventArgs e)
        {
            if (e.Result == 1)
            {
                Program.dataSerializer.TransactionCompleted -= OnDataSerializerTransactionCompleted_Encry;
                MessageBox.Show("Error from modem.", "Error");
            }

            if (e.Result == -1)
            {
                Program.dataSerializer.TransactionCompleted -= OnDataSerializerTransactionCompleted_Encry;
                // A timeout resets the terminal window state and shows the terminal's timeout
                // message.
                Program.terminalScreenForm.CommonAfterClosingWindow();
                Program.terminalScreenForm.TimoutMessage();

            }

            if (e.Result == 0)
            {
                if(e.TransactionID=="KE")
                {
                    
                    // The encryption key command is sent a second time, now with a 5000 ms wait.
                    Program.dataSerializer.RequestTransaction(StoreEKey, "\r\nOK\r\n|\r\nERROR\r\n", 5000, "KD");
                }
                else
                {
                    if(e.TransactionID=="KD")
                    {
                        if (updateDKey_CheckBox.Checked)
                        {
                            Program.dataSerializer.RequestTransaction(StoreDKey, "\r\nOK\r\n|\r\nERROR\r\n", 5000, "KD1");
                            
                        }
                        else
                        {
                            // Without a decryption key update the chain goes straight to the
                            // use-encryption command.
                            Program.dataSerializer.RequestTransaction(StorePw, "\r\nOK\r\n|\r\nERROR\r\n", 10000, "end");
                        }
                    }else
                    {
                        if (e.TransactionID == "KD1")
                        {
                            // The decryption key command is sent a second time before the
                            // use-encryption step.
                            Program.dataSerializer.RequestTransaction(StoreDKey, "\r\nOK\r\n|\r\nERROR\r\n", 5000, "UE");
                        }
                        else
                        {
                            if (e.TransactionID == "UE")
                            {
                                Program.dataSerializer.RequestTransaction(StorePw, "\r\nOK\r\n|\r\nERROR\r\n", 90000, "end");
                            }
                            else
                            {
                                if (e.TransactionID == "end")
                                {
                                    // The handler is detached only at this point on success, so it
                                    // receives every step of the chain until end.
                                    Program.dataSerializer.TransactionCompleted -= OnDataSerializerTransactionCompleted_Encry;
                                    MessageBox.Show("Update made", "Success");
                                }
                            }
                        }
                    }
                }
                
            }
        }

        /// <summary>
        /// Checks run in this order: password length, then at least one selection when IsXGSUsed is
        /// true. Each selected key must then be non-blank, match its confirmation box and have
        /// exactly 64 characters once spaces are removed; the confirmation prompts come last. The
        /// first failure shows a message and returns false.
        /// </summary>
        private bool CheckbeforeSend()
        {
            if (CryptoOfficerPassword_Edit.Text.Length < (Int16)CRYPTO_OFFICER_CONSTANTS.CRYPTO_OFFICER_PASSWORD_MIN_LENGTH)
            {
                MessageBox.Show(@"Crypto Officer Password must be at least 8 characters long.", @"Error");
                CryptoOfficerPassword_Edit.Focus();
                return false;
            }

            if (IsXGSUsed())
            {
                if (!(updateEKey_CheckBox.Checked || updateDKey_CheckBox.Checked || SMSEncry_checkBox.Checked || SBDEncry_checkBox.Checked || DataEncry_checkBox.Checked))
                {
                    MessageBox.Show("Nothing Selected to Change.", "Error");
                    return false;
                }
            }

            if (updateEKey_CheckBox.Checked)
            {
                // A box equal to the blank literal counts as no key; a partly filled box passes
                // this test and is caught by the length check.
                if (encryptionKey1_MaskEdit.Text == ("                                                                                             "))
                {
                    MessageBox.Show(@"No Encryption Key entered.", @"Error");
                    return false;
                }
                else
                {
                    if (encryptionKey1_MaskEdit.Text != encryptionKey2_MaskEdit.Text)
                    {
                        MessageBox.Show(@"The Encryption Keys do not match.", @"Error");
                        return false;
                    }
                    else
                    {
                        // A key made of 32 full two-character groups gives 64 characters after
                        // SpaceRemove; any other count is rejected.
                        if (!Check_length(SpaceRemove(encryptionKey1_MaskEdit.Text)))
                        {
                            MessageBox.Show(@"Encryption key is invalid. Please enter all 64 keys.", @"Error");
                            return false;
                        }
                    }
                }
            }

            if (updateDKey_CheckBox.Checked)
            {
                if (decryptionKey1_MaskEdit.Text == ("                                                                                             "))
                {
                    MessageBox.Show(@"No Decryption Key entered.", @"Error");
                    return false;
                }
                else
                {
                    if (decryptionKey1_MaskEdit.Text != decryptionKey2_MaskEdit.Text)
                    {
                        MessageBox.Show(@"The Decryption Keys do not match.", @"Error");
                        return false;
                    }
                    else
                    {
                        if (!Check_length(SpaceRemove(decryptionKey1_MaskEdit.Text)))
                        {
                            MessageBox.Show(@"Decryption key is invalid. Please enter all 64 keys.", @"Error");
                            return false;
                        }
                    }
                }
            }

            //if not Xgs modem.
            if (!IsXGSUsed())
            {
                // Both branches act the same: whenever Do Not Use is selected, the user must
                // confirm disabling encryption, and No stops the send.
                if (updateEKey_CheckBox.Checked || updateDKey_CheckBox.Checked)
                {
                    DialogResult result;
                    if (NOEncryption_RadioButton.Checked)
                    {
                        result = MessageBox.Show(@"You are about to configure encryption with the ""Do Not Use"" option selected." +
                           "\n" + @"Are you sure you wish to disable encryption?", @"Message", MessageBoxButtons.YesNo);
                        if (result == DialogResult.No)
                        {
                            return false;
                        }
                    }
                }
                else
                {
                    if (NOEncryption_RadioButton.Checked)
                    {
                        DialogResult result;

                        result = MessageBox.Show(@"You are about to configure encryption with the ""Do Not Use"" option selected." +
                           "\n" + @"Are you sure you wish to disable encryption?", @"Message", MessageBoxButtons.YesNo);
                        if (result == DialogResult.No)
                        {
                            return false;
                        }
                    }
                }

            }


            // The nested tests reduce to one case: a key is being updated while none of SMS, SBD
            // and data encryption is checked, and the user is then asked to confirm.
            if (IsXGSUsed())
            {
                    if(!SMSEncry_checkBox.Checked)
                    {
                        if (updateEKey_CheckBox.Checked || updateDKey_CheckBox.Checked)
                        {
                            if(!SBDEncry_checkBox.Checked)
                            {
                                if (updateEKey_CheckBox.Checked || updateDKey_CheckBox.Checked)
                                {
                                    if (!DataEncry_checkBox.Checked)
                                    {
                                        if (updateEKey_CheckBox.Checked || updateDKey_CheckBox.Checked)
                                        {
                                           
                                                DialogResult result;

                                                result = MessageBox.Show(@"You are about to configure encryption with none of the encryption options selected (SBD/SMS/Data)." +
                                                   "\n" + @"Are you sure you wish to continue?", @"Message", MessageBoxButtons.YesNo);
                                                if (result == DialogResult.No)
                                                {
                                                    return false;
                                                }
                                        }
                                    }
                                }
                            }
                        }
                    }
            }

            return true;
        }

        /// <summary>
        /// Packs the given commands and flags into EncrypStringChangeEventArgs and raises
        /// OnUpdateEncryptionStringChange if anyone listens.
        /// </summary>
        private void UpdateEncryText(String ZPw,
            String UEPw, String EncryEKey, String EncryDKey,bool useEncy,bool useD,bool useE, bool SMS, bool SDB, bool Data,
            String EncryDaKey,String EncrySBDKey,String EncrySMSKey)
        {
            if (OnUpdateEncryptionStringChange != null)
            {
                OnUpdateEncryptionStringChange(this, new EncrypStringChangeEventArgs(ZPw,UEPw,EncryEKey,EncryDKey,useEncy,useD,useE,SMS,SDB,Data,EncryDaKey,EncrySBDKey,EncrySMSKey));
            }
        }

        /// <summary>
        /// Fills the form before it is shown. configButtonVisible gives the editable view with
        /// Send, Zeroize and Change shown. Otherwise modtype 28 or 29 gives a read-only view that
        /// can hide the keys behind the password and start a wait timer, and any other modtype
        /// gives a read-only view with every value loaded.
        /// </summary>
        public void HelpLoad(int modtype,string origpw, bool fromfile, bool Cpassflg, string Cpass,
            bool isFileSecure, bool configButtonVisible, int time_encry, string pw,
            bool ue, bool useEK, string e1, string e2, bool useDK, string d1, string d2,
            bool save,bool FlgE1,bool FlgE2,bool FlgD1,bool FlgD2)
        {
            if (configButtonVisible)
            {

                ShowEnc_Label.Visible = false;
                ShowEncy_Button.Visible = false;
                Send_Button.Visible = true;
                KZ_Button.Visible = true;
                changeCOPassword_Button.Visible = true;
                CryptoOfficerPassword_Edit.Text = pw;
                // Setting one radio to false does not check the other, so Do Not Use is checked
                // explicitly when ue is false.
                UseEncryption_RadioButton.Checked = ue;
                if (!ue)
                {
                    NOEncryption_RadioButton.Checked = true;
                }
                // Setting these fires the CheckedChanged handlers, which enable or disable the key
                // boxes.
                updateEKey_CheckBox.Checked = useEK;
                encryptionKey1_MaskEdit.Text = e1;
                encryptionKey2_MaskEdit.Text = e2;
                updateDKey_CheckBox.Checked = useDK;
                decryptionKey1_MaskEdit.Text = d1;
                decryptionKey2_MaskEdit.Text = d2;
                // Set last because SaveCheckBox_CheckedChanged, when the state changes, forces the
                // encryption-key update box on for save true or off for save false, overriding
                // useEK.
                SaveCheckBox.Checked = save;
                cpass = Cpass;
                cpassflg = Cpassflg;
            }
            else
            {
                if (modtype == 28 || modtype == 29)
                {

                    // Each tick goes to t_Elapsed, which counts time down on the UI thread.
                    timer.Elapsed += new System.Timers.ElapsedEventHandler(t_Elapsed);
                  
                    // time_encry is in seconds. This path does not set time, so if it is still 0
                    // the first tick, after time_encry seconds, re-enables the button; a value of
                    // 10 gives a 10-second wait.
                    if(time_encry!=0)
                    {
                        timer.Interval = time_encry * 1000;
                        timer.Enabled = true;
                        ShowEnc_Label.Visible = true;
                        ShowEnc_Label.Text = "Note: Please wait for 10 sec timer to end.";
                        ShowEncy_Button.Enabled = false;
                    }
                    else
                    {
                        ShowEnc_Label.Visible = false;
                        ShowEncy_Button.Enabled = true;
                    }

                    cpass = Cpass;
                    cpassflg = Cpassflg;
                    // The action buttons are hidden, so this view only shows, reveals and saves
                    // values.
                    Send_Button.Visible = false;
                    KZ_Button.Visible = false;
                    changeCOPassword_Button.Visible = false;
                    TempPassword = origpw;
                    isfilesecure = isFileSecure;
                    // Keys from a secured source are masked and the password box is emptied, so
                    // the user must type the password matching origpw and press the reveal button.
                    // That button takes the place of the hidden Change button.
                    if (isFileSecure)
                    {
                        ShowEncy_Button.Visible = true;
                        ShowEncy_Button.Location = new System.Drawing.Point(256,31);
                        // Nothing is loaded when pw, e1 and d1 are all empty, so the controls keep
                        // their earlier contents.
                        if (pw != "" || e1 != "" || d1!="")
                        {
                            // A set flag means that box was cleared and retyped earlier, so it
                            // stays readable.
                            if (!FlgE1)
                            {
                                encryptionKey1_MaskEdit.PasswordChar = '*';
                            }
                            if (!FlgE2)
                            {
                                encryptionKey2_MaskEdit.PasswordChar = '*';
                            }
                            if(!FlgD1)
                            {
                                decryptionKey1_MaskEdit.PasswordChar = '*';
                            }
                            if(!FlgD2)
                            {
                                decryptionKey2_MaskEdit.PasswordChar = '*';
                            }
                            flgE1 = FlgE1;
                            flgE2 = FlgE2;
                            flgD1 = FlgD1;
                            flgD2 = FlgD2;
                            encryptionKey1_MaskEdit.Text = e1;
                            encryptionKey2_MaskEdit.Text = e2;
                            decryptionKey1_MaskEdit.Text = d1;
                            decryptionKey2_MaskEdit.Text = d2;
                            CryptoOfficerPassword_Edit.Text = "";
                            UseEncryption_RadioButton.Checked = ue;
                            if (!ue)
                            {
                                NOEncryption_RadioButton.Checked = true;
                            }
                            // When loading from a file, each update box follows whether its first
                            // key is empty or blank; otherwise the stored choices are used.
                            if (fromfile)
                            {
                                if (d1 == "" || d1 == "                                                                                             ")
                                {
                                    updateDKey_CheckBox.Checked = false;
                                }
                                else
                                {
                                    updateDKey_CheckBox.Checked = true;
                                }
                                if (e1 == "" || e1 == "                                                                                             ")
                                {
                                    updateEKey_CheckBox.Checked = false;
                                }
                                else
                                {
                                    updateEKey_CheckBox.Checked = true;
                                }
                            }
                            else
                            {
                                updateEKey_CheckBox.Checked = useEK;                                
                                updateDKey_CheckBox.Checked = useDK;
                            }
                            SaveCheckBox.Checked = save;
                        }
                    }
                    else
                    {
                        ShowEncy_Button.Visible = false;
                        if (pw != "" || e1 != "" || d1 != "")
                        {
                            CryptoOfficerPassword_Edit.Text = pw;
                            encryptionKey1_MaskEdit.Text = e1;
                            encryptionKey2_MaskEdit.Text = e2;
                            decryptionKey1_MaskEdit.Text = d1;
                            decryptionKey2_MaskEdit.Text = d2;
                            UseEncryption_RadioButton.Checked = ue;
                            if (!ue)
                            {
                                NOEncryption_RadioButton.Checked = true;
                            }
                            if (fromfile)
                            {
                                if (d1 == "" || d1 == "                                                                                             ")
                                {
                                    updateDKey_CheckBox.Checked = false;
                                }
                                else
                                {
                                    updateDKey_CheckBox.Checked = true;
                                }
                                if (e1 == "" || e1 == "                                                                                             ")
                                {
                                    updateEKey_CheckBox.Checked = false;
                                }
                                else
                                {
                                    updateEKey_CheckBox.Checked = true;
                                }
                            }
                            else
                            {
                                updateEKey_CheckBox.Checked = useEK;                               
                                updateDKey_CheckBox.Checked = useDK;
                            }
                            SaveCheckBox.Checked = save;
                        }
                    }
                }
                else
                {
                    
                    // Other modem types get a read-only view with every value loaded as given.
                    changeCOPassword_Button.Visible = false;
                    ShowEncy_Button.Visible = false;
                    ShowEncy_Button.Visible = false;
                    Send_Button.Visible = false;
                    KZ_Button.Visible = false;
                    CryptoOfficerPassword_Edit.Text = pw;
                    UseEncryption_RadioButton.Checked = ue;
                    if (!ue)
                    {
                        NOEncryption_RadioButton.Checked = true;
                    }
                    updateEKey_CheckBox.Checked = useEK;
                    encryptionKey1_MaskEdit.Text = e1;
                    encryptionKey2_MaskEdit.Text = e2;
                    updateDKey_CheckBox.Checked = useDK;
                    decryptionKey1_MaskEdit.Text = d1;
                    decryptionKey2_MaskEdit.Text = d2;
                    SaveCheckBox.Checked = save;
                }
            }
            
        }

        /// <summary>
        /// Runs on every close, including Close_Button, and first reports the countdown. While the
        /// timer runs, the form closes at once with no saving. With keys still hidden it can only
        /// pass the raw state out or, if the user wants to reveal them, cancel the close. With keys
        /// visible and save checked it validates and hands out command strings or writes a file;
        /// otherwise it only passes the raw state on.
        /// </summary>
        private void ChangeEncryptionSetting_Form_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (EncryptionFormCloseUpdated != null)
            {
                EncryptionFormCloseUpdated(true, time);
            }
            if (!timer.Enabled)
            {
            
            

            // The keys count as hidden when the reveal button is shown and the first encryption
            // box is still masked.
            if (ShowEncy_Button.Visible && encryptionKey1_MaskEdit.PasswordChar == '*')
            {
                // Hidden keys cannot be saved as commands: No drops the save, and Yes keeps the
                // form open so the password can be entered.
                if (SaveCheckBox.Checked)
                {
                    if (updateEKey_CheckBox.Checked || updateDKey_CheckBox.Checked)
                    {
                        DialogResult a = MessageBox.Show(@"The encryption keys are hidden and will not be saved. Would you like to enter the password to reveal the keys?", @"Warning", MessageBoxButtons.YesNo);
                        if (a == DialogResult.No)
                        {
                            // Unchecking save fires SaveCheckBox_CheckedChanged, which also
                            // unchecks and unlocks the encryption-key update box before the state
                            // is passed on.
                            SaveCheckBox.Checked = false;
                            OnSaveRawEncry(CryptoOfficerPassword_Edit.Text, UseEncryption_RadioButton.Checked, updateEKey_CheckBox.Checked, encryptionKey1_MaskEdit.Text, encryptionKey2_MaskEdit.Text, updateDKey_CheckBox.Checked, decryptionKey1_MaskEdit.Text, decryptionKey2_MaskEdit.Text, SaveCheckBox.Checked, flgE1, flgE2, flgD1, flgD2, isfilesecure);
                            e.Cancel = false;
                        }
                        else
                        {
                            e.Cancel = true;
                        }
                    }
                    else
                    {
                        e.Cancel = false;
                    }

                }
                else
                {
                    // OnSaveRawEncry is called here without a null check, so an owner that shows
                    // hidden keys must set it.
                    OnSaveRawEncry(CryptoOfficerPassword_Edit.Text, UseEncryption_RadioButton.Checked, updateEKey_CheckBox.Checked, encryptionKey1_MaskEdit.Text, encryptionKey2_MaskEdit.Text, updateDKey_CheckBox.Checked, decryptionKey1_MaskEdit.Text, decryptionKey2_MaskEdit.Text, SaveCheckBox.Checked, flgE1, flgE2, flgD1, flgD2, isfilesecure);
                    e.Cancel = false;
                }
            }
            else
            {
                if (SaveCheckBox.Checked)
                {



                    // The checks from Send run again, so the same prompts can appear on close; any
                    // failure cancels the close.
                    if (CheckbeforeSend())
                    {
                        if (CheckAddition())
                        {
                            // For modem versions 8, 9, 19 and 20 the settings go to a text file
                            // instead of to the owner. The file holds the type name, a crypto
                            // officer password line, the zeroize command, each non-empty key
                            // command twice and the use-encryption command, one per line.
                            if (this.modemver == 8||this.modemver==9||this.modemver==19||this.modemver==20)
                            {
                                Program.terminalScreenForm.CommonAfterClosingWindow();
                                string name = ixretec.getTypeForNum(this.modemver);
                                data = "";
                                data = name;
                                data += "\r\n";
                                // The password is escaped and trailing spaces are trimmed; the
                                // first argument is fixed text.
                                data += "AT^CCOP='temp password','" + formatPassword(CryptoOfficerPassword_Edit.Text).TrimEnd() + "'";
                                data += "\r\n";
                                data += getUseZeroizeCommand().TrimEnd();
                                data += "\r\n";
                                // Each key command is written twice, as the Send transaction chain
                                // also sends each key twice.
                                if (getEncryptionKeyCommand() != "")
                                {
                                    data += getEncryptionKeyCommand().TrimEnd();
                                    data += "\r\n";
                                    data += getEncryptionKeyCommand().TrimEnd();
                                    data += "\r\n";
                                }
                                if (getDecryptionKeyCommand() != "")
                                {
                                    data += getDecryptionKeyCommand().TrimEnd();
                                    data += "\r\n";
                                    data += getDecryptionKeyCommand().TrimEnd();
                                    data += "\r\n";
                                }
                                data += getUseEncryptionCommand().TrimEnd();

                                // The dialog opens in this type's Configure folder under the
                                // program base directory; the FileOk handler writes data.
                                ConfigFileString = Program.sdl.GetBaseDirectory() + @"\Configure\";
                                ConfigFileString += name;
                                ConfigSaveFileDialog.InitialDirectory = ConfigFileString;
                                // ShowDialog blocks until the user saves or cancels; the directory
                                // and path fields are reset afterwards.
                                ConfigSaveFileDialog.ShowDialog();
                                ConfigSaveFileDialog.InitialDirectory = "";
                                ConfigFileString = "";
                                // Returning without setting e.Cancel lets the close go ahead once
                                // the dialog ends.
                                return;
                            }
                            else
                            {
                                if (!IsXGSUsed())
                                {
                                    // A key whose update box is unchecked is replaced by its _null
                                    // command, which carries an empty key between the quotes.
                                    if (!updateEKey_CheckBox.Checked && updateDKey_CheckBox.Checked)
                                    {
                                        OnSaveEncry(formatPassword(CryptoOfficerPassword_Edit.Text),
                                                    getUseZeroizeCommand(),
                                                    getEncryptionKeyCommand_null(),
                                                    getDecryptionKeyCommand(),
                                                    getUseEncryptionCommand());
                                    }
                                    else if (updateEKey_CheckBox.Checked && !updateDKey_CheckBox.Checked)
                                    {
                                        OnSaveEncry(formatPassword(CryptoOfficerPassword_Edit.Text),
                                                    getUseZeroizeCommand(),
                                                    getEncryptionKeyCommand(),
                                                    getDecryptionKeyCommand_null(),
                                                    getUseEncryptionCommand());
                                    }
                                    else if (!updateEKey_CheckBox.Checked && !updateDKey_CheckBox.Checked)
                                    {
                                        OnSaveEncry(formatPassword(CryptoOfficerPassword_Edit.Text),
                                                    getUseZeroizeCommand(),
                                                    getEncryptionKeyCommand_null(),
                                                    getDecryptionKeyCommand_null(),
                                                    getUseEncryptionCommand());
                                    }
                                    else
                                    {
                                        OnSaveEncry(formatPassword(CryptoOfficerPassword_Edit.Text),
                                                    getUseZeroizeCommand(),
                                                    getEncryptionKeyCommand(),
                                                    getDecryptionKeyCommand(),
                                                    getUseEncryptionCommand());
                                    }
                                }
                                else
                                {
                                    // Here the full key builders are always used; each returns an
                                    // empty string when its first key box is blank.
                                    OnSaveEncryXGS(formatPassword(CryptoOfficerPassword_Edit.Text),
                                                    getUseZeroizeCommand(),
                                                    getEncryptionKeyCommand(),
                                                    getDecryptionKeyCommand(),
                                                    getUseSMSEncryptionCommand(),
                                                    getUseDataEncryptionCommand(),
                                                    getUseSBDEncryptionCommand());
                                }
                            }

                            // The raw state goes out as well, after the command strings.
                            if (OnSaveRawEncry != null)
                            {
                                OnSaveRawEncry(CryptoOfficerPassword_Edit.Text, UseEncryption_RadioButton.Checked, updateEKey_CheckBox.Checked, encryptionKey1_MaskEdit.Text, encryptionKey2_MaskEdit.Text, updateDKey_CheckBox.Checked, decryptionKey1_MaskEdit.Text, decryptionKey2_MaskEdit.Text, SaveCheckBox.Checked, flgE1, flgE2, flgD1, flgD2, isfilesecure);
                            }

                            // Cleared before the close completes, so formvisible already reports
                            // false to the owner.
                            Form_visible = false;
                            e.Cancel = false;
                        }
                        else
                        {
                            e.Cancel = true;
                        }
                    }
                    else
                    {
                        e.Cancel = true;
                        
                    }
                }
                else
                {
                    if (OnSaveRawEncry != null)
                    {
                        OnSaveRawEncry(CryptoOfficerPassword_Edit.Text, UseEncryption_RadioButton.Checked, updateEKey_CheckBox.Checked, encryptionKey1_MaskEdit.Text, encryptionKey2_MaskEdit.Text, updateDKey_CheckBox.Checked, decryptionKey1_MaskEdit.Text, decryptionKey2_MaskEdit.Text, SaveCheckBox.Checked,flgE1,flgE2,flgD1,flgD2,isfilesecure);
                        Form_visible = false;
                        e.Cancel = false;
                    }
                    else
                    {
                        // With no raw-state listener, the terminal window is told that this window
                        // closed.
                        e.Cancel = false;
                        Program.terminalScreenForm.CommonAfterClosingWindow();
                    }
                    
                }
            }
            }
            else
            {
                // A running countdown is stopped and the form closes with no save step.
                timer.Enabled = false;
                e.Cancel = false;
            }
        }

        private void Close_Button_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion Control event Handler

        #region helper function

        /// <summary>
        /// Builds AT^KZ='password' followed by CR; for example, password ab'c gives AT^KZ='ab\'c'
        /// followed by CR.
        /// </summary>
        private String getUseZeroizeCommand()
        {
            EncryptionCommandString = "AT^KZ='";
            EncryptionCommandString += formatPassword(CryptoOfficerPassword_Edit.Text);
            EncryptionCommandString += "'";
            EncryptionCommandString += "\r";
            StoreZPw = EncryptionCommandString;

            return EncryptionCommandString;
        }

        /// <summary>
        /// Builds the ^UE command and writes it into both stored profiles. With password secret12,
        /// Use selected and cpassflg false it gives
        /// ATZ0^UE='secret12',1&amp;W0Z1^UE='secret12',1&amp;W1 plus CR. With cpassflg true, each
        /// &amp;W0 and &amp;W1 is followed by ,'cpass'. If neither radio is checked, no digit
        /// follows the comma.
        /// </summary>
        private String getUseEncryptionCommand()
        {
            string useEncryptionCommand;

            EncryptionCommandString = "^UE='";
            EncryptionCommandString += formatPassword(CryptoOfficerPassword_Edit.Text);
            EncryptionCommandString += "',";

            if (NOEncryption_RadioButton.Checked)
            {
                EncryptionCommandString += "0";
            }
            else if (UseEncryption_RadioButton.Checked)
            {
                EncryptionCommandString += "1";
            }


            if (cpassflg)
            {
                useEncryptionCommand = "ATZ0" + EncryptionCommandString + "&W0,'" + cpass + "'" + "Z1" + EncryptionCommandString + "&W1,'" + cpass + "'";

            }
            else
            {
                useEncryptionCommand = "ATZ0" + EncryptionCommandString + "&W0" + "Z1" + EncryptionCommandString + "&W1";

            }
            useEncryptionCommand += "\r";


            StorePw = useEncryptionCommand;



            return useEncryptionCommand;
        }

        /// <summary>
        /// Data encryption command: 1 when the box is checked, 0 otherwise, then &amp;W0&amp;W1 and
        /// CR; the result is kept in StoreDPw.
        /// </summary>
        private string getUseDataEncryptionCommand()
        {
            EncryptionCommandString = "AT^UDATAE='";
            EncryptionCommandString += formatPassword(CryptoOfficerPassword_Edit.Text);
            EncryptionCommandString += "',";

            if (DataEncry_checkBox.Checked)
            {
                EncryptionCommandString += "1";
            }
            else
            {
                EncryptionCommandString += "0";
            }

            EncryptionCommandString += "&W0&W1";
            EncryptionCommandString += "\r";
            StoreDPw = EncryptionCommandString;




            return EncryptionCommandString;
        }

        /// <summary>
        /// Same pattern for SBD encryption; the result is kept in StoreSBDPw.
        /// </summary>
        private string getUseSBDEncryptionCommand()
        {
            EncryptionCommandString = "AT^USBDE='";
            EncryptionCommandString += formatPassword(CryptoOfficerPassword_Edit.Text);
            EncryptionCommandString += "',";

            if (SBDEncry_checkBox.Checked)
            {
                EncryptionCommandString += "1";
            }
            else
            {
                EncryptionCommandString += "0";
            }

            EncryptionCommandString += "&W0&W1";
            EncryptionCommandString += "\r";
            StoreSBDPw = EncryptionCommandString;




            return EncryptionCommandString;
        }

        /// <summary>
        /// Same pattern for SMS encryption; the result is kept in StoreSMSPw.
        /// </summary>
        private string getUseSMSEncryptionCommand()
        {
            EncryptionCommandString = "AT^USMSE='";
            EncryptionCommandString += formatPassword(CryptoOfficerPassword_Edit.Text);
            EncryptionCommandString += "',";

            if (SMSEncry_checkBox.Checked)
            {
                EncryptionCommandString += "1";
            }
            else
            {
                EncryptionCommandString += "0";
            }

            EncryptionCommandString += "&W0&W1";
            EncryptionCommandString += "\r";
            StoreSMSPw = EncryptionCommandString;




            return EncryptionCommandString;
        }

        /// <summary>
        /// Builds AT^KE='password','KEY' plus CR, where KEY is the first box with spaces removed.
        /// Only the first box is used, since CheckbeforeSend has already matched it against the
        /// second.
        /// </summary>
        private String getEncryptionKeyCommand()
        {
            EncryptionCommandString = "AT^KE='";
            EncryptionCommandString += formatPassword(CryptoOfficerPassword_Edit.Text);
            EncryptionCommandString += "','";

            KeyCommand(encryptionKey1_MaskEdit.Text);

            // The test runs after KeyCommand has appended. A blank box returns an empty string,
            // clears EncryptionCommandString and leaves StoreEKey as it was.
            if (encryptionKey1_MaskEdit.Text == "                                                                                             ")
            {
                return EncryptionCommandString = "";
            }
            else
            {
                EncryptionCommandString += "'";
                EncryptionCommandString += "\r";
                StoreEKey = EncryptionCommandString;
            }

            return EncryptionCommandString;
        }

        /// <summary>
        /// Like getEncryptionKeyCommand but always with an empty key, AT^KE='password','' plus CR;
        /// it also overwrites StoreEKey.
        /// </summary>
        private String getEncryptionKeyCommand_null()
        {
            EncryptionCommandString = "AT^KE='";
            EncryptionCommandString += formatPassword(CryptoOfficerPassword_Edit.Text);
            EncryptionCommandString += "','";

            String a = "";

            KeyCommand(a);

            EncryptionCommandString += "'";
            EncryptionCommandString += "\r";
            StoreEKey = EncryptionCommandString;

            return EncryptionCommandString;
        }

        /// <summary>
        /// Appends the key text, spaces removed, to the command being built, so it must come after
        /// the code that sets the command prefix.
        /// </summary>
        private String KeyCommand(String Text_Change)
        {
            EncryptionCommandString += SpaceRemove(Text_Change);
            return EncryptionCommandString;
        }

        /// <summary>
        /// Example: 0A 1B becomes 0A1B.
        /// </summary>
        private String SpaceRemove(String Text_Change)
        {
            return Convert.ToString(Text_Change).Replace(" ", "");

        }

        /// <summary>
        /// Same as the encryption key builder but with AT^KD and the first decryption box; a blank
        /// box gives an empty string and leaves StoreDKey unchanged.
        /// </summary>
        private String getDecryptionKeyCommand()
        {

            EncryptionCommandString = "AT^KD='";
            EncryptionCommandString += formatPassword(CryptoOfficerPassword_Edit.Text);
            EncryptionCommandString += "','";

            KeyCommand(decryptionKey1_MaskEdit.Text);


            if (decryptionKey1_MaskEdit.Text == "                                                                                             ")
            {
                return EncryptionCommandString = "";
            }
            else
            {
                EncryptionCommandString += "'";
                EncryptionCommandString += "\r";
                StoreDKey = EncryptionCommandString;
            }

            return EncryptionCommandString;
        }


        /// <summary>
        /// Always builds the decryption command with an empty key and overwrites StoreDKey.
        /// </summary>
        private String getDecryptionKeyCommand_null()
        {

            EncryptionCommandString = "AT^KD='";
            EncryptionCommandString += formatPassword(CryptoOfficerPassword_Edit.Text);
            EncryptionCommandString += "','";
            String a = "";

            KeyCommand(a);

            EncryptionCommandString += "'";
            EncryptionCommandString += "\r";
            StoreDKey = EncryptionCommandString;

            return EncryptionCommandString;
        }

        private String getReadEncryptionSettings()
        {
            return "AT^UE?" + "\r";
        }

        /// <summary>
        /// Escapes a value for use inside single quotes: each backslash is doubled and each single
        /// quote gets a backslash before it. For example, a\b'c becomes a\\b\'c, and an empty
        /// string stays empty.
        /// </summary>
        private String formatPassword(String str)
        {
            string thisChar;
            string temp = "";
            int charInString;
            int strLen;

            strLen = str.Length;

            for (charInString = 0; charInString < strLen; charInString++)
            {
                thisChar = str.Substring(charInString, 1);
                if (thisChar == @"\")
                {
                    temp += @"\";
                    temp += @"\";
                }
                else if (thisChar == "'")
                {
                    temp += @"\";
                    temp += "'";
                }
                else
                    temp += thisChar;
            }

            return temp;
        }

        /// <summary>
        /// Turns a 16-character string into eight comma-separated pairs, so 0011223344556677
        /// becomes 00,11,22,33,44,55,66,77; any other length returns an empty string. The pairs are
        /// appended to the to_return field.
        /// </summary>
        String addCommasToKey(String configurationCommandString)
        {
            if (configurationCommandString.Length != 16)
            {
                return "";
            }
            else
            {
                for (int b = 0; b < 16; b += 2)
                {
                    to_return += configurationCommandString[b].ToString();
                    to_return += configurationCommandString[b + 1].ToString();
                    if (b != 14)
                        to_return += ",";
                }
            }
            return to_return;
        }

        /// <summary>
        /// Lays out the form for the modem kind and loads the current option states. IsXGSUsed
        /// decides the layout, and XGSModem_used, set through Checkmodem, decides whether
        /// ChangeDataStatus, ChangeSBDStatus and ChangeSMSStatus are called.
        /// </summary>
        private void ChangeEncryptionSetting_Form_Load(object sender, EventArgs e)
        {
            if(IsXGSUsed())
            {
                SMSEncry_checkBox.Visible = true;
                DataEncry_checkBox.Visible = true;
                SBDEncry_checkBox.Visible = true;


                // The three option boxes replace the on/off radios here, so the radios and the
                // reveal button are hidden and the boxes take over the freed row.
                useEncryption_Radiogroup.Visible = false;
                ShowEncy_Button.Visible = false;
                DataEncry_checkBox.Location = new Point(11, 82);
                SBDEncry_checkBox.Location = new Point(180, 82);
                SMSEncry_checkBox.Location = new Point(350, 82);
                label2.Location = new System.Drawing.Point(400, 37);
            }
            else
            {
                DataEncry_checkBox.Visible = false;
                SBDEncry_checkBox.Visible = false;

                // The key boxes start enabled and CheckedChanged does not fire for a box that
                // never changed, so their enabled state is synced with the update boxes here.
                if (updateEKey_CheckBox.Checked)
                {
                    encryptionKey1_MaskEdit.Enabled = true;
                    encryptionKey2_MaskEdit.Enabled = true;
                }
                else
                {
                    encryptionKey1_MaskEdit.Enabled = false;
                    encryptionKey2_MaskEdit.Enabled = false;
                }

                if (updateDKey_CheckBox.Checked)
                {
                    decryptionKey1_MaskEdit.Enabled = true;
                    decryptionKey2_MaskEdit.Enabled = true;
                }
                else
                {
                    decryptionKey1_MaskEdit.Enabled = false;
                    decryptionKey2_MaskEdit.Enabled = false;
                }

            }
            if (XGSModem_used)
            {
                if(ChangeDataStatus())
                {

                        DataEncry_checkBox.Checked = true;
                    
                }
                else
                {

                        DataEncry_checkBox.Checked = false;
                    
                }


                if (ChangeSBDStatus())
                {

                    SBDEncry_checkBox.Checked = true;

                }
                else
                {

                    SBDEncry_checkBox.Checked = false;

                }


                if (ChangeSMSStatus())
                {

                    SMSEncry_checkBox.Checked = true;

                }
                else
                {

                    SMSEncry_checkBox.Checked = false;

                }
            }
            // Marks the window open for formvisible; FormClosed and the save path clear it.
            Form_visible = true;

        }

        #endregion helper function

        /// <summary>
        /// Hides the reveal button and records whether Load calls the status delegates; it must be
        /// called before the form is shown.
        /// </summary>
        public void Checkmodem(bool s)
        {
            ShowEncy_Button.Visible = false;
            this.XGSModem_used = s;
        }


        #region texte-box validation

        /// <summary>
        /// Maps one typed character to the value stored in TempKey. a-f become uppercase; digits,
        /// A-F, tab, CR, LF, Esc and the copy, cut and paste controls pass unchanged; anything else
        /// becomes '\0'. For example, b gives B and g gives '\0'.
        /// </summary>
        private void key_formatter(Char Key)
        {
            if ((Key >= 'a') && (Key <= 'f'))
            {//if a-f 
                Key = Convert.ToChar(Convert.ToString(Key).ToUpper()); //convert to uppercase
                TempKey = Key;
            }
            if ((Key >= '0') && (Key <= '9'))
                TempKey = Key;
            else
                if ((Key >= 'A') && (Key <= 'F'))
                TempKey = Key;
            else
            switch (Key)
            {
                case (char)9: //tab 
                case (char)13: //return
                case (char)10:
                case (char)27: //esc
                    break;
                default:
                    {
                        if (Key != (char)22 && Key != (char)3 && Key != (char)24) //ctrl+V, ctrl+C, ctrl+X
                        {
                            Key = '\0';
                            TempKey = Key;
                        }
                        break;
                    }
            }
            // This assignment runs on every path, so it alone sets the result.
            TempKey = Key;
    }


        /// <summary>
        /// Replaces the typed character with the key_formatter result; the four key-box KeyPress
        /// handlers share this code.
        /// </summary>
        private void encryptionKey22_MaskEdit_KeyPress(object sender, KeyPressEventArgs e)
        {

            key_formatter(e.KeyChar);

            e.KeyChar = TempKey;
            if (TempKey == '\r')
            {
                if (TempKey != '\0')
                {
                    e.Handled = true; // Enter keeps the key typed so far
                }

            }

            

        }

        /// <summary>
        /// KeyPress handler for the first decryption box, with the same rules.
        /// </summary>
        private void decryptionKey11_MaskEdit(object sender, KeyPressEventArgs e)
        {
            key_formatter(e.KeyChar);

            e.KeyChar = TempKey;
            if (TempKey == '\r')
            {
                if (TempKey != '\0')
                {
                    e.Handled = true; // Enter keeps the key typed so far
                }

            }

            
        }

        /// <summary>
        /// KeyPress handler for the second decryption box, with the same rules.
        /// </summary>
        private void decryptionKey22_MaskEdit(object sender, KeyPressEventArgs e)
        {
            key_formatter(e.KeyChar);

            e.KeyChar = TempKey;
            if (TempKey == '\r')
            {
                if (TempKey != '\0')
                {
                    e.Handled = true; // Enter keeps the key typed so far
                }

            }

            
        }

        #endregion texte-box validation

        /// <summary>
        /// Wraps the values in StateUpdateHandlerEventArgs and raises OnStateUpdate if anyone
        /// listens.
        /// </summary>
        private void change(int state,bool timerState,int timerValue)
        {
            int s = state;

            Boolean temp = timerState;
            int temp1 = timerValue;
            StateUpdateHandlerEventArgs num = new StateUpdateHandlerEventArgs(s, temp, temp1);
            if (OnStateUpdate != null)
                OnStateUpdate(this, num);
        }

        private void ChangeEncryptionSetting_Form_FormClosed(object sender, FormClosedEventArgs e)
        {
            Form_visible = false;
            
        }

        /// <summary>
        /// Lets an owner decide whether to reuse this window, as changeCOPassword_Button_Click does
        /// for its own child window.
        /// </summary>
        public bool formvisible()
        {
            return Form_visible;
        }

        /// <summary>
        /// A lighter re-check of the encryption key only: blank and mismatch, without the length
        /// test.
        /// </summary>
        private bool CheckAddition()
        {
            if (updateEKey_CheckBox.Checked)
            {
                if (encryptionKey1_MaskEdit.Text == "                                                                                             ")
                {
                    MessageBox.Show(@"No Encryption Key entered.", @"Error");
                    return false;
                }
                else
                {
                    if (encryptionKey1_MaskEdit.Text != encryptionKey2_MaskEdit.Text)
                    {
                        MessageBox.Show(@"The Encryption Keys do not match.", @"Error");
                        return false;
                    }
                
                }
            }
            return true;
        }

        /// <summary>
        /// Writes the configuration text built in FormClosing to the chosen file, replacing any
        /// earlier content.
        /// </summary>
        private void ConfigSaveFileDialog_FileOk(object sender, CancelEventArgs e)
        {

            StreamWriter wr = new StreamWriter(ConfigSaveFileDialog.FileName);
            wr.Write(data);
            wr.Close();
        }

        /// <summary>
        /// A key of 32 two-character groups has 64 characters once spaces are removed.
        /// </summary>
        private bool Check_length(string test)
        {
            if(test.Length==64)
                return true;
            else
                return false;
        }

        /// <summary>
        /// A typed password matching TempPassword reveals the hidden keys and clears isfilesecure,
        /// so Back and Delete stop blanking the key pairs. A wrong one disables the button and
        /// starts a countdown. time runs from 10 down to 0 over ten 1-second ticks, and the
        /// eleventh tick re-enables the button, about 11 seconds in all.
        /// </summary>
        private void ShowEncy_Button_Click(object sender, EventArgs e)
        {
            if(CryptoOfficerPassword_Edit.Text!=""&& CryptoOfficerPassword_Edit.Text!=null)
            {
                // The designer gives the password box '*', so this test holds unless other code
                // changes it.
                if (CryptoOfficerPassword_Edit.PasswordChar == '*')
                {
                    if (CryptoOfficerPassword_Edit.Text == TempPassword)
                    {
                        // A PasswordChar of '\0' shows the text as typed.
                        isfilesecure = false;
                        encryptionKey1_MaskEdit.PasswordChar = '\0';
                        encryptionKey2_MaskEdit.PasswordChar = '\0';
                        decryptionKey1_MaskEdit.PasswordChar = '\0';
                        decryptionKey2_MaskEdit.PasswordChar = '\0';
                    }
                    else
                    {
                        ShowEncy_Button.Enabled = false;
                        ShowEnc_Label.Visible = true;
                        ShowEnc_Label.Text = "Note:Password does not match.Please wait for 10 Seconds.";
                        time = 10;
                        timer.Interval = 1000;
                        timer.Enabled = true;
                    }

                }
            }
        }


        /// <summary>
        /// Countdown in timer ticks, set to 10 by a wrong password and passed to
        /// EncryptionFormCloseUpdated on close.
        /// </summary>
        private int time;
        System.Timers.Timer timer;
        /// <summary>
        /// A System.Timers.Timer without a SynchronizingObject raises Elapsed on a thread-pool
        /// thread, so the work goes through helptimefunction.
        /// </summary>
        private void t_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            helptimefunction();
        }

        public delegate void SetSimpleCallback();

        /// <summary>
        /// When called from the timer thread, it runs itself again on the UI thread through Invoke.
        /// There each tick lowers time by one, and a tick that finds time at 0 stops the timer,
        /// re-enables the reveal button and hides the note.
        /// </summary>
        private void helptimefunction()
        {
            if (this.InvokeRequired)
            {
                SetSimpleCallback s = new SetSimpleCallback(helptimefunction);

                this.Invoke(s, new object[] { });
            }
            else
            {
                if (time != 0)
                {
                    time--;
                }
                else
                {
                    timer.Enabled = false;
                    ShowEncy_Button.Enabled = true;
                    ShowEnc_Label.Visible = false;

                }
            }
        }

        /// <summary>
        /// Blocks typing in the password box while the reveal button is disabled, which is during
        /// the wait after a wrong password or the startup countdown.
        /// </summary>
        private void CryptoOfficerPassword_Edit_KeyPress(object sender, KeyPressEventArgs e)
        {
            if(ShowEncy_Button.Enabled)
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }

    

        /// <summary>
        /// A key pressed while the box is empty or blank unmasks it and sets flgE1, so a freshly
        /// typed key is shown and stays unmasked when reloaded. While the keys are secured, Back or
        /// Delete blanks both encryption boxes, so a hidden key can only be replaced as a whole.
        /// </summary>
        private void encryptionKey1_MaskEdit_KeyDown(object sender, KeyEventArgs e)
        {
            if(encryptionKey1_MaskEdit.Text==""||encryptionKey1_MaskEdit.Text== "                                                                                             ")
            {
                encryptionKey1_MaskEdit.PasswordChar = '\0';
                flgE1 = true;
            }
            if (isfilesecure)
            {
                if (e.KeyCode == Keys.Back || e.KeyCode == Keys.Delete)
                {
                    encryptionKey1_MaskEdit.Text = "                                                                                             ";
                    encryptionKey2_MaskEdit.Text = "                                                                                             ";
                }
            }
        }

        /// <summary>
        /// Same rules for the second encryption box, setting flgE2; Back or Delete still blanks
        /// both boxes of the pair.
        /// </summary>
        private void encryptionKey2_MaskEdit_KeyDown(object sender, KeyEventArgs e)
        {
            if (encryptionKey2_MaskEdit.Text == "" || encryptionKey2_MaskEdit.Text == "                                                                                             ")
            {
                encryptionKey2_MaskEdit.PasswordChar = '\0';
                flgE2 = true;
            }
            if (isfilesecure)
            {
                if (e.KeyCode == Keys.Back || e.KeyCode == Keys.Delete)
                {
                    encryptionKey1_MaskEdit.Text = "                                                                                             ";
                    encryptionKey2_MaskEdit.Text = "                                                                                             ";
                }
            }
        }

        /// <summary>
        /// Same rules for the first decryption box, setting flgD1 and blanking both decryption
        /// boxes.
        /// </summary>
        private void decryptionKey1_MaskEdit_KeyDown(object sender, KeyEventArgs e)
        {
            if (decryptionKey1_MaskEdit.Text == "" || decryptionKey1_MaskEdit.Text == "                                                                                             ")
            {
                decryptionKey1_MaskEdit.PasswordChar = '\0';
                flgD1 = true;
            }
            if (isfilesecure)
            {
                if (e.KeyCode == Keys.Back || e.KeyCode == Keys.Delete)
                {
                    decryptionKey1_MaskEdit.Text = "                                                                                             ";
                    decryptionKey2_MaskEdit.Text = "                                                                                             ";
                }
            }
        }

        /// <summary>
        /// Same rules for the second decryption box, setting flgD2 and blanking both decryption
        /// boxes.
        /// </summary>
        private void decryptionKey2_MaskEdit_KeyDown(object sender, KeyEventArgs e)
        {
            if (decryptionKey2_MaskEdit.Text == "" || decryptionKey2_MaskEdit.Text == "                                                                                             ")
            {
                decryptionKey2_MaskEdit.PasswordChar = '\0';
                flgD2 = true;
            }
            if (isfilesecure)
            {
                if (e.KeyCode == Keys.Back || e.KeyCode == Keys.Delete)
                {
                    decryptionKey1_MaskEdit.Text = "                                                                                             ";
                    decryptionKey2_MaskEdit.Text = "                                                                                             ";
                }
            }
        }

        /// <summary>
        /// Saving to the configuration file always includes the encryption key: checking save
        /// checks and locks its update box, and unchecking unlocks and clears it.
        /// </summary>
        private void SaveCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if(SaveCheckBox.Checked)
            {
                updateEKey_CheckBox.Enabled = false;
                updateEKey_CheckBox.Checked = true;
            }
            else
            {
                updateEKey_CheckBox.Enabled = true;
                updateEKey_CheckBox.Checked = false;
            }
        }

        /// <summary>
        /// KeyPress handler for the first encryption box, with the same rules as the other key
        /// boxes.
        /// </summary>
        private void ecryptionKey11_MaskEdit(object sender, KeyPressEventArgs e)
        {
            key_formatter(e.KeyChar);

            e.KeyChar = TempKey;
            if (TempKey == '\r')
            {
                if (TempKey != '\0')
                {
                    e.Handled = true; // Enter keeps the key typed so far
                }

            }
        }
    }
}
