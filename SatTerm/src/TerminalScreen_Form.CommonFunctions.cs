/*
 * Main terminal window logic for the clipboard, child-window bookkeeping, the modem selector, the
 * Options and Help menus, closing the diagnostic window, and shutdown. Before a child window
 * opens, CommonBeforeOpeningWindow disables the menus and the AT help buttons. After it closes,
 * CommonAfterClosingWindow turns them back on and resets the open-window flags through
 * Clear_Flags, which checkToOpenForm then reads to decide whether another window may open. Paste
 * sends clipboard text one byte at a time over whichever link Com_Port names: USB, BT or a serial
 * port.
 */
using System;
using System.IO.Ports;
using System.Management;
using System.Windows.Forms;
using Ixretec.ConfigFromFile;

namespace SatTerm
{
    #region Terminal Screen

    public partial class TerminalScreen_Form : Form
    {
        /// <summary>
        /// Puts the main screen back in service, then detaches the diagnostic handlers when on USB.
        /// If the port is still connected, it sends a "+++"-prefixed AT command and waits up to
        /// 180000 ms (3 minutes) for any one of the '|'-separated reply strings. If the port is not
        /// connected, it calls backtonormal directly.
        /// </summary>
        public void CloseDiagnostic_Close()
        {
            top();
            CommonAfterClosingWindow();
            // Clear_Flags does not reset IsDiagWindowOpen, so it is cleared here.
            IsDiagWindowOpen = false;

            if (Com_Port == "USB")
            {
                // Removing with a freshly built delegate works because delegates compare equal by
                // target and method. Without these two lines, Diagnostic and DC would keep
                // receiving USB packets and transaction results after the window closes.
                Program.ixretec_usb.PacketReadCompleted -= new Ixretec.Usb.PacketReadCompletedEventHandler(Program.Diagnostic.OnIxretecUsbPacketReadCompleted);
                Program.dataSerializer.TransactionCompleted -= new DataSerializer.TransactionCompletedEventHandler(Program.DC.OnDataSerializerTransactionCompleted_Diagnostics);

            }

            if (IsPortConnected && !IsPortDisConnected)
            {
                if (ChangeIridiumForDiag == true)
                {
                    // The flag is reset before the request, so a second close does not send *S0
                    // again.
                    ChangeIridiumForDiag = false;
                    command = "+++AT*S0\r";
                    Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n|\r\nCOMMAND MODE: Ready for Input\r\n|\r\nCOMMAND MODE\r\n|\r\nCOMMAND MODE: Started\r\n", 180000, "Count");
                    // Each call adds a new subscription, since += does not check for an existing
                    // one.
                    Program.dataSerializer.TransactionCompleted += new DataSerializer.TransactionCompletedEventHandler(OnDataSerializerTransactionCompleted_ChangeS);
                }
                else
                {
                    // When CurrentGForDiag is true and no S change is pending, nothing is sent,
                    // and backtonormal is not called on this branch either.
                    if (CurrentGForDiag == false)
                    {
                        command = "+++AT*G0\r";
                        Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n|\r\nCOMMAND MODE: Ready for Input\r\n|\r\nCOMMAND MODE\r\n|\r\nCOMMAND MODE: Started\r\n", 180000, "Count");
                        Program.dataSerializer.TransactionCompleted += new DataSerializer.TransactionCompletedEventHandler(OnDataSerializerTransactionCompleted_ChangeS);
                    }
                }
            }
            else { Program.Diagnostic.backtonormal(); }
        }

        private void Copy_Button_Click(object sender, EventArgs e)
        {
            Copy_Function();
        }

        private void Paste_Button_Click(object sender, EventArgs e)
        {
            Paste_Function();
        }
        public void Copy_Function()
        {
            // The clipboard is cleared first, so with no selection it ends up empty rather than
            // keeping older content.
            Clipboard.Clear();
            if (Serial_TextBox.SelectionLength > 0)
            {
                Clipboard.SetText(Serial_TextBox.SelectedText);
            }
        }

        public void Select_Function()
        {
            // Select rather than SelectAll: Mono's RichTextBox.SelectAll selects nothing.
            Serial_TextBox.Select(0, Serial_TextBox.TextLength);
        }

        /// <summary>
        /// Sends the clipboard text as raw bytes, one write call per character, over the link
        /// chosen by Com_Port. A non-text clipboard sends nothing.
        /// </summary>
        private void Paste_Function()
        {
            string SendString;
            int counter;
            // A one-byte buffer is reused for every character.
            Byte[] data = new Byte[1];
            if (Clipboard.ContainsText())
            {
                SendString = Clipboard.GetText();
                for (counter = 0; counter < SendString.Length; ++counter)
                {
                    // The cast keeps only the low 8 bits of each UTF-16 char. For example, 'A'
                    // (0x41) goes out as 0x41, 'é' (U+00E9) as 0xE9, and '€' (U+20AC) as 0xAC.
                    data[0] = (Byte)SendString[counter];
                    try
                    {
                        // Any Com_Port value other than "USB" or "BT" is treated as the serial
                        // port. On USB, bytes are silently dropped while the device is not
                        // connected.
                        switch (Com_Port)
                        {
                            case "USB":
                                if (Program.ixretec_usb.Connected())
                                {
                                    Program.ixretec_usb.WriteData(data);
                                }
                                break;
                            case "BT":
                                WriteBT_APPData(data);
                                break;
                            default:
                                Display_SerialPort.Write(data, 0, 1);
                                break;
                        }
                    }
                    catch { }
                }
            }
        }

        private void Copy_Click(object sender, EventArgs e)
        {
            Copy_Function();
        }

        private void Paste_Click(object sender, EventArgs e)
        {
            Paste_Function();
        }
        #endregion

        #region Common Functions

        /// <summary>
        /// When called from a worker thread, it re-runs itself on the UI thread through a blocking
        /// Invoke. The menu, toolbar, auto-connect checkbox and modem selector always switch
        /// together.
        /// </summary>
        public void EnableTerminalScr(bool enable)
        {
            if (this.InvokeRequired)
            {
                EnableScr s = new EnableScr(EnableTerminalScr);
                this.Invoke(s, new object[] { enable });
            }
            else
            {
                if (enable == true)
                {
                    menuStrip1.Enabled = true;
                    toolStrip1.Enabled = true;
                    connectWhenPresentCheckBox.Enabled = true;
                    modemcomboBox.Enabled = true;

                }
                else
                {
                    menuStrip1.Enabled = false;
                    toolStrip1.Enabled = false;
                    connectWhenPresentCheckBox.Enabled = false;
                    modemcomboBox.Enabled = false;
                }
            }
        }
        /// <summary>
        /// Returns true only when no child window, configuration action or config-file edit is
        /// flagged as open. IsDataCountwindowOpen and IsConfigFormOpen are not part of this test.
        /// </summary>
        public bool checkToOpenForm()
        {
            bool retVal = true;
            if (IsSMSWindowOpen || IsSBDMessageWindowOpen || IOPinWindowOpen || IsAddressWindowOpen || IsUserFormOpen ||
                   IsCannedMessageWindowOpen || IsDatawindowOpen || IsWaypointwindowOpen || IsGeofencwindowOpen || IsCalloutOpen
                   || IsDiagWindowOpen || configWindowclicked || configFromFile || Program.EditConfigFileFlg)
            {
                retVal = false;
            }
            else
            {
                retVal = true;
            }
            return retVal;
        }

        /// <summary>
        /// ConfigFile_Open is reused as the delegate type here because both methods are
        /// parameterless. CommonAfterClosingWindow undoes the button and menu changes made below,
        /// but it does not reopen Search.
        /// </summary>
        public void CommonBeforeOpeningWindow()
        {

            if (this.InvokeRequired)
            {
                ConfigFile_Open configFile = new ConfigFile_Open(CommonBeforeOpeningWindow);
                this.Invoke(configFile);
            }
            else
            {
                if (Search != null && Search.Visible)
                    Search.Close();

                if (Program.ATHelpForm != null && Program.ATHelpForm.Visible)
                {
                    Program.ATHelpForm.Send_Button.Enabled = false;
                    Program.ATHelpForm.Read_Button.Enabled = false;
                    Program.ATHelpForm.Test_Button.Enabled = false;
                }

                EnableTerminalScr(false);
            }
        }
        /// <summary>
        /// Reverses CommonBeforeOpeningWindow. It also re-enables Diagnostic if that window is
        /// visible, raises the main form, and finally clears every open-window flag, after which
        /// checkToOpenForm allows a new window.
        /// </summary>
        public void CommonAfterClosingWindow()
        {
            if (this.InvokeRequired)
            {
                ConfigFile_Open configFile = new ConfigFile_Open(CommonAfterClosingWindow);
                this.Invoke(configFile);
            }
            else
            {
                if (Program.ATHelpForm != null && Program.ATHelpForm.Visible)
                {
                    Program.ATHelpForm.Send_Button.Enabled = true;
                    Program.ATHelpForm.Read_Button.Enabled = true;
                    Program.ATHelpForm.Test_Button.Enabled = true;
                }
                EnableTerminalScr(true);
                if (Program.Diagnostic.Visible)
                    Program.Diagnostic.Enabled = true;
                BringToFront();
                Clear_Flags();
            }
        }

        /// <summary>
        /// Resets each window and config flag that checkToOpenForm tests, except IsDiagWindowOpen,
        /// plus a few extra ones such as LoadFrmfile_Addressbook, IsDataCountwindowOpen and
        /// configFromWindow.
        /// </summary>
        private void Clear_Flags()
        {
            LoadFrmfile_Addressbook = false;
            IsCalloutOpen = false;
            IsDatawindowOpen = false;
            IsDataCountwindowOpen = false;
            IsWaypointwindowOpen = false;
            IsSBDMessageWindowOpen = false;
            IsSMSWindowOpen = false;
            IOPinWindowOpen = false;
            IsGeofencwindowOpen = false;
            configFromFile = false;
            Program.EditConfigFileFlg = false;
            configFromWindow = false;
            configWindowclicked = false;
            IsConfigFormOpen = false;
            IsAddressWindowOpen = false;
            IsCannedMessageWindowOpen = false;
            IsUserFormOpen = false;
        }

        /// <summary>
        /// Disconnects first, then saves the session if AutoSave is checked. An exception at any
        /// step skips the remaining steps, including the save and the disposal of deviceMonitor,
        /// and the form still closes because the catch is empty.
        /// </summary>
        private void TerminalScreen_Form_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                DisConnect_Function();
                if (AutoSave_ToolStripMenuItem.Checked == true)
                {
                    // latestSetting runs before WriteSessionFile, so the file is written after
                    // that call has run.
                    latestSetting();
                    Session.WriteSessionFile(SessionFiletosave);
                }
                Program.exitApplication = true;
                deviceMonitor.Dispose();
            }
            catch { }
        }

        #endregion

        #region Modem Menu
        /// <summary>
        /// When true, the next mouse click on the modem selector re-attaches its
        /// SelectedIndexChanged handler; see modemcomboBox_MouseClick.
        /// </summary>
        bool Optionflag = false;
        /// <summary>
        /// Maps the selector's modem type to the matching modem menu handler, calling it with this
        /// as sender and null EventArgs, exactly as a menu click would. MVer is copied from
        /// ModemVer after that handler has run. A type with no case leaves both the menu and MVer
        /// unchanged.
        /// </summary>
        private void modemcomboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (GetConversionType())
            {
                case ModemTys.M9602IN:
                    M9601_D_ToolStripMenuItem_Click(this, null);
                    MVer = ModemVer;
                    break;
                case ModemTys.M9603AB:
                    M9602_AB_ToolStripMenuItem_Click(this, null);
                    MVer = ModemVer;
                    break;

                case ModemTys.M9602GSM1_2:
                    M9602_GSM_1_2_ToolStripMenuItem_Click(this, null);
                    MVer = ModemVer;
                    break;

                case ModemTys.M9602GSM1_3:
                    M9602_GSM_1_3_ToolStripMenuItem_Click(this, null);
                    MVer = ModemVer;
                    break;
                case ModemTys.M96033G1_0:
                    M9603_3G_ToolStripMenuItem_Click(this, null);
                    MVer = ModemVer;
                    break;
                case ModemTys.M9603RTL1_0:
                    M9603_RTL_ToolStripMenuItem_Click(this, null);
                    MVer = ModemVer;
                    break;
                case ModemTys.M9603AN:
                    M9603_AN_ToolStripMenuItem_Click(this, null);
                    MVer = ModemVer;
                    break;

                case ModemTys.M9602LP1_2:
                    M9602_LP_1_2_ToolStripMenuItem_Click(this, null);
                    MVer = ModemVer;
                    break;
                case ModemTys.M9602LP1_3:
                    M9602_LP_1_3_ToolStripMenuItem_Click(this, null);
                    MVer = ModemVer;
                    break;
                case ModemTys.M9602LP1_4:
                    M9602_LP_1_4_ToolStripMenuItem_Click(this, null);
                    MVer = ModemVer;
                    break;

                case ModemTys.M9602SD1_0:
                    M9602_SD_ToolStripMenuItem_Click(this, null);
                    MVer = ModemVer;
                    break;
                // A3LAR, A3LARG and A3LARM each have their own handler, RS, RG and RM
                // respectively.
                case ModemTys.A3LAR:  // A3LARestricted
                    A3LA_RS_ToolStripMenuItem_Click(this, null);
                    MVer = ModemVer;
                    break;
                case ModemTys.A3LARG:  // A3LARestricted
                    A3LA_RG_ToolStripMenuItem_Click(this, null);
                    MVer = ModemVer;
                    break;

                case ModemTys.A3LARM:  // A3LARestricted A3LARestrictedM
                    A3LA_RM_ToolStripMenuItem_Click(this, null);
                    MVer = ModemVer;
                    break;
                case ModemTys.Hawkeye_6500:
                    Hawkeye_6500_ToolStripMenuItem_Click(this, null);
                    MVer = ModemVer;
                    break;
                case ModemTys.Hawkeye_7500:
                    Hawkeye_7500_ToolStripMenuItem_Click(this, null);
                    MVer = ModemVer;
                    break;
                case ModemTys.ShoutGSM1_0:
                    Shout_GSM_1_0_ToolStripMenuItem_Click(this, null);
                    MVer = ModemVer;
                    break;
                case ModemTys.ShoutGSM1_1:
                    Shout_GSM_1_1_ToolStripMenuItem_Click(this, null);
                    MVer = ModemVer;
                    break;
                case ModemTys.Shout_3G1_0:
                    SHOUT_3G_ToolStripMenuItem_Click(this, null);
                    MVer = ModemVer;
                    break;
                case ModemTys.ShoutNano:
                    Shout_nano_ToolStripMenuItem_Click(this, null);
                    MVer = ModemVer;
                    break;
                case ModemTys.ShoutNS:
                    Shout_ns_ToolStripMenuItem_Click(this, null);
                    MVer = ModemVer;
                    break;
                case ModemTys.Shoutnano100:
                    Shout_nano100_ToolStripMenuItem_Click(this, null);
                    MVer = ModemVer;
                    break;
                case ModemTys.Shoutnano200:
                    Shout_nano200_ToolStripMenuItem_Click(this, null);
                    MVer = ModemVer;
                    break;
                case ModemTys.ShoutTS_0:
                    Shout_ts_1_0_ToolStripMenuItem_Click(this, null);
                    MVer = ModemVer;
                    break;
                case ModemTys.ShoutTS_2:
                    Shout_ts_2_0_ToolStripMenuItem_Click(this, null);
                    MVer = ModemVer;
                    break;
                case ModemTys.ShoutTS_One_1:
                    Shout_ts_one_ToolStripMenuItem_Click(this, null);
                    MVer = ModemVer;
                    break;
                case ModemTys.ShoutTS_1s_1:
                    Shout_ts_1s_ToolStripMenuItem_Click(this, null);
                    MVer = ModemVer;
                    break;
                case ModemTys.ShoutTSSA_1:
                    Shout_tssa_ToolStripMenuItem_Click(this, null);
                    MVer = ModemVer;
                    break;
                case ModemTys.ShoutMcc:
                    Shout_mcc_ToolStripMenuItem_Click(this, null);
                    MVer = ModemVer;
                    break;
                case ModemTys.ShoutTSSMA_1:
                    Shout_tsMA_ToolStripMenuItem_Click(this, null);
                    MVer = ModemVer;
                    break;
                case ModemTys.ShoutTSM_1:
                    Shout_tsM_ToolStripMenuItem_Click(this, null);
                    MVer = ModemVer;
                    break;
                case ModemTys.SARLink:
                    SARLink_ToolStripMenuItem_Click(this, null);
                    MVer = ModemVer;
                    break;
                // The ALTM type is routed to the SandDollar handler.
                case ModemTys.ALTM:
                    SandDollar_ToolStripMenuItem_Click(this, null);
                    MVer = ModemVer;
                    break;
                default:
                    break;
            }
        }

        #endregion

        #region Help Menu

        private void selectAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Select_Function();
        }
        /// <summary>
        /// Opens the documentation page with the shell's default handler. Any failure, such as no
        /// browser being registered, is ignored.
        /// </summary>
        private void UserGuidToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("https://www.vendor.example/documentation/");
            }
            catch { }
        }

        #endregion

        #region Options Menu
        /// <summary>
        /// Toggles the time stamp option. Turning it off appends a line break first, so the
        /// following output starts on a fresh line.
        /// </summary>
        private void TimeStamp_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (TimeStamp_ToolStripMenuItem.Checked == true)
            {
                Serial_TextBox.AppendText("\r\n");
                TimeStamp_ToolStripMenuItem.Checked = false;
            }
            else
            {
                TimeStamp_ToolStripMenuItem.Checked = true;
            }
        }

        /// <summary>
        /// Only flips the check mark. The state is read when the form closes to decide whether to
        /// save the session.
        /// </summary>
        private void AutoSave_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (AutoSave_ToolStripMenuItem.Checked == true)
                AutoSave_ToolStripMenuItem.Checked = false;
            else
                AutoSave_ToolStripMenuItem.Checked = true;
        }

        private void InstallationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The version and PDF parts are concatenated with no separator between them, so
            // CurrentVer's value determines the folder boundary.
            string file = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles) + "\\Example Devices Inc\\" + Program.CommonSat.CurrentVer() + Program.CommonSat.CurrentPdf();
            try
            {
                System.Diagnostics.Process.Start(file);
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Disposes only when Program.terminalScreenForm is on its UI thread and not yet disposed;
        /// otherwise the call returns without releasing anything. The test is on the global form
        /// reference, not on this. Exceptions from the base Dispose are swallowed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (!Program.terminalScreenForm.InvokeRequired && !Program.terminalScreenForm.IsDisposed)
            {
                if (disposing && (components != null))
                {
                    components.Dispose();
                }

                try
                {
                    base.Dispose(disposing);
                }
                catch { }
            }
        }

        /// <summary>
        /// Minimizing hides the child forms along with the main window, and returning to Normal
        /// restores them. A Maximized state triggers neither call.
        /// </summary>
        private void TerminalScreen_Form_Resize(object sender, EventArgs e)
        {
            if (this.WindowState == FormWindowState.Minimized)
            {
                Program.CommonSat.MinimizeAllChildForms(this);
            }
            if (this.WindowState == FormWindowState.Normal)
            {
                Program.CommonSat.MaxminzeAllChildForms(this);
            }
        }

        /// <summary>
        /// Re-attaches SelectedIndexChanged once, then clears Optionflag so later clicks do not add
        /// duplicate subscriptions.
        /// </summary>
        private void modemcomboBox_MouseClick(object sender, MouseEventArgs e)
        {
            if (Optionflag == true)
            {
                Optionflag = false;
                modemcomboBox.SelectedIndexChanged += new System.EventHandler(modemcomboBox_SelectedIndexChanged);
            }

        }
        #endregion
    }
}
