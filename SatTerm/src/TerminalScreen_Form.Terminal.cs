using System;
using System.IO.Ports;
using System.Reflection;
using System.Windows.Forms;

namespace SatTerm
{
    /// <summary>
    /// The terminal side of the main window: typing into the terminal, showing received text,
    /// closing the shared message window, and choosing the device type.
    /// </summary>
    public partial class TerminalScreen_Form : Form
    {
        #region Terminal text

        /// <summary>
        /// Queues received (or locally echoed) text for the terminal; TextLoad_Timer draws it.
        /// May be called from any thread.
        /// </summary>
        private void SetText(string text)
        {
            if (Serial_TextBox.InvokeRequired)
            {
                SetTextCallback d = new SetTextCallback(SetText);
                Invoke(d, new object[] { text });
                return;
            }
            ToAddText.Append(text);
            TextLoad_Timer.Enabled = true;
        }

        /// <summary>
        /// Keeps the terminal text within MAX_LENGTH_OF_TEXT characters by dropping the oldest
        /// text, and keeps the newest line in view.
        /// </summary>
        private void ToFindTextBoxlength()
        {
            int maxLength = (int)SERIAL_TEXT_LENGTH.MAX_LENGTH_OF_TEXT;
            if (Serial_TextBox.TextLength > maxLength)
            {
                StopUpdatingSerialTextBox();
                Serial_TextBox.Text = Serial_TextBox.Text.Substring(Serial_TextBox.TextLength - maxLength);
                ResumeUpdatingSerialTextBox();
            }
            Serial_TextBox.SelectionStart = Serial_TextBox.TextLength;
            Serial_TextBox.SelectionLength = 0;
            Serial_TextBox.ScrollToCaret();
        }

        /// <summary>
        /// Closes the shared message window (the scan notice, a countdown, a warning) and lets the
        /// next message show again.
        /// </summary>
        public void CloseFormDisplayMessage()
        {
            if (InvokeRequired)
            {
                Invoke(new SimpleCallback(CloseFormDisplayMessage));
                return;
            }
            DisplayMessageOpen = false;
            if (Program.DisplayViewMessage != null && !Program.DisplayViewMessage.IsDisposed)
            {
                Program.DisplayViewMessage.Close();
            }
        }

        #endregion

        #region Serial port under Mono

        /// <summary>Looks at the serial port where the runtime raises no serial port events.</summary>
        private System.Windows.Forms.Timer SerialPoll_Timer;

        /// <summary>The line states seen at the last look.</summary>
        private bool polledCts, polledDsr, polledCD;

        /// <summary>
        /// Mono's SerialPort never raises DataReceived or PinChanged. There a timer looks at the
        /// open port every 50 ms and runs the same handlers when bytes are waiting or a line has
        /// changed.
        /// </summary>
        public void PollSerialPort()
        {
            SerialPoll_Timer = new System.Windows.Forms.Timer(components);
            SerialPoll_Timer.Interval = 50;
            SerialPoll_Timer.Tick += new EventHandler(SerialPoll_Timer_Tick);
            SerialPoll_Timer.Enabled = true;
        }

        private void SerialPoll_Timer_Tick(object sender, EventArgs e)
        {
            if (!Display_SerialPort.IsOpen)
            {
                return;
            }
            try
            {
                if (Display_SerialPort.BytesToRead > 0)
                {
                    Display_SerialPort_DataReceived(Display_SerialPort, null);
                }
                PinPolled(ref polledCD, Display_SerialPort.CDHolding, SerialPinChange.CDChanged);
                PinPolled(ref polledCts, Display_SerialPort.CtsHolding, SerialPinChange.CtsChanged);
                PinPolled(ref polledDsr, Display_SerialPort.DsrHolding, SerialPinChange.DsrChanged);
            }
            catch (Exception)
            {
                // The port went away between the look and the read; the disconnect handles it.
            }
        }

        private void PinPolled(ref bool last, bool now, SerialPinChange change)
        {
            if (last != now)
            {
                last = now;
                // The event arguments have no public constructor; the runtime's own is used.
                SerialPinChangedEventArgs args = (SerialPinChangedEventArgs)Activator.CreateInstance(typeof(SerialPinChangedEventArgs),
                    BindingFlags.NonPublic | BindingFlags.Instance, null, new object[] { change }, null);
                Display_SerialPort_PinChanged(Display_SerialPort, args);
            }
        }

        #endregion

        #region Serial_TextBox

        /// <summary>
        /// Alt held down: the keys go to the menus, not to the modem.
        /// </summary>
        private void Serial_TextBox_KeyDown(object sender, KeyEventArgs e)
        {
            AltFlg = e.Alt;
        }

        private void Serial_TextBox_KeyUp(object sender, KeyEventArgs e)
        {
            AltFlg = e.Alt;
        }

        /// <summary>
        /// Each typed character goes to the modem as it is typed, as on a terminal: Enter sends
        /// CR, Backspace sends BS. With "Echo Typed Characters Locally" the character is also
        /// shown, since the modem then does not echo it.
        /// </summary>
        private void Serial_TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
            // Ctrl+C and Ctrl+V arrive here as control characters after ProcessCmdKey has
            // copied or pasted; they are not sent to the modem.
            if (AltFlg || e.KeyChar == '\u0003' || e.KeyChar == '\u0016')
            {
                return;
            }
            SendToUnitByte(new byte[] { (byte)e.KeyChar });
            if (Echo == "ON")
            {
                SetText(e.KeyChar == '\r' ? "\r\n" : e.KeyChar.ToString());
            }
        }

        /// <summary>
        /// The right mouse button opens a menu with Copy and Paste (paste sends the clipboard to
        /// the modem).
        /// </summary>
        private void Serial_TextBox_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                copypaste = new ContextMenu();
                copypaste.MenuItems.Add("Copy", new EventHandler(Copy_Click));
                copypaste.MenuItems.Add("Paste", new EventHandler(Paste_Click));
                copypaste.MenuItems[1].Enabled = IsPortConnected;
                copypaste.Show(Serial_TextBox, e.Location);
            }
        }

        #endregion

        #region Device type

        /// <summary>
        /// Makes a device type the one in use: its model and version names (kept in the session
        /// file), its model number (ModemVer, which picks the configuration reader), its Command
        /// Help menu, the check mark in Options > Properties > Device Type and the entry in the
        /// model box.
        /// </summary>
        /// <param name="menuItem">the Device Type menu entry of the model</param>
        /// <param name="type">the model name, for example "Shout"</param>
        /// <param name="version">the version name, for example "GnPn"</param>
        /// <param name="modemVer">the model number, 0 where none is defined</param>
        /// <param name="comboEntry">the model box entry, or null when the box does not list it</param>
        private void SelectDeviceType(ToolStripMenuItem menuItem, string type, string version, int modemVer, ModemTys? comboEntry)
        {
            modemType = type;
            verType = version;
            ModemVer = modemVer;
            Helpmenu_ForModel();
            // Every model can be reached through a serial port, so Port Properties scans them.
            USB_Serial = true;

            foreach (ToolStripItem item in modemTypeToolStripMenuItem.DropDownItems)
            {
                ToolStripMenuItem model = item as ToolStripMenuItem;
                if (model != null)
                {
                    model.Checked = false;
                    foreach (ToolStripItem sub in model.DropDownItems)
                    {
                        if (sub is ToolStripMenuItem)
                        {
                            ((ToolStripMenuItem)sub).Checked = false;
                        }
                    }
                }
            }
            menuItem.Checked = true;
            if (menuItem.OwnerItem is ToolStripMenuItem && menuItem.OwnerItem != modemTypeToolStripMenuItem)
            {
                ((ToolStripMenuItem)menuItem.OwnerItem).Checked = true;
            }

            int index = -1;
            for (int i = 0; i < modemcomboBox.Items.Count; i++)
            {
                if (comboEntry.HasValue && ((EntityName)modemcomboBox.Items[i]).GetModem() == comboEntry.Value)
                {
                    index = i;
                }
            }
            if (modemcomboBox.SelectedIndex != index)
            {
                // The box is set without running its selection handler, which would choose the
                // model a second time.
                modemcomboBox.SelectedIndexChanged -= modemcomboBox_SelectedIndexChanged;
                modemcomboBox.SelectedIndex = index;
                modemcomboBox.SelectedIndexChanged += modemcomboBox_SelectedIndexChanged;
            }
        }

        private void A3LAXM()
        {
            SelectDeviceType(A3LA_XM_ToolStripMenuItem, "A3LAXM", "", 8, null);
        }

        private void A3LA_XM_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            A3LAXM();
        }

        private void A3LA_XG_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SelectDeviceType(A3LA_XG_ToolStripMenuItem, "A3LAXG", "", 9, null);
        }

        private void A3LA_XGS_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SelectDeviceType(A3LA_XGS_ToolStripMenuItem, "A3LAXGS", "", 10, null);
        }

        private void A3LA_ID_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SelectDeviceType(A3LA_ID_ToolStripMenuItem, "A3LAD", "", 7, null);
        }

        private void A3LA_RS_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SelectDeviceType(A3LA_RS_ToolStripMenuItem, "A3LARS", "", 7, ModemTys.A3LAR);
        }

        private void A3LA_RM_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SelectDeviceType(A3LA_RM_ToolStripMenuItem, "A3LARM", "", 19, ModemTys.A3LARM);
        }

        private void A3LA_RG_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SelectDeviceType(A3LA_RG_ToolStripMenuItem, "A3LARG", "", 20, ModemTys.A3LARG);
        }

        private void A3LA_IG_DGLt3_0_0_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SelectDeviceType(A3LA_IG_DGLt3_0_0_ToolStripMenuItem, "A3LADG", "L3P0", 7, null);
        }

        private void A3LA_IG_DGLGTE3_0_0LTE3_2_0_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SelectDeviceType(A3LA_IG_DGLGTE3_0_0LTE3_2_0_ToolStripMenuItem, "A3LADG", "E3P0", 7, null);
        }

        private void A3LA_IG_DGGt3_2_0_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SelectDeviceType(A3LA_IG_DGGt3_2_0_ToolStripMenuItem, "A3LADG", "E3P2", 7, null);
        }

        private void M9601_D_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SelectDeviceType(M9601_D_ToolStripMenuItem, "9601D", "", 0, ModemTys.M9602IN);
        }

        private void M9601_DG_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SelectDeviceType(M9601_DG_ToolStripMenuItem, "9601DG", "", 0, null);
        }

        private void M9601_DGS_LTE2_0_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SelectDeviceType(M9601_DGS_LTE2_0_ToolStripMenuItem, "9601DGS", "LT2P0", 0, null);
        }

        private void M9601_DGS_E2_0_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SelectDeviceType(M9601_DGS_E2_0_ToolStripMenuItem, "9601DGS", "G2P0", 0, null);
        }

        private void M9601_DGS_E2_3_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SelectDeviceType(M9601_DGS_E2_3_ToolStripMenuItem, "9601DGS", "G2P3", 0, null);
        }

        private void M9601_DGS_LP_1_0_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SelectDeviceType(M9601_DGS_LP_1_0_ToolStripMenuItem, "9601DGS", "LP1P0", 0, null);
        }

        private void M9601_DGS_LP_1_1_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SelectDeviceType(M9601_DGS_LP_1_1_ToolStripMenuItem, "9601DGS", "LP1P1", 0, null);
        }

        private void M9601_DGS_LP_1_2_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SelectDeviceType(M9601_DGS_LP_1_2_ToolStripMenuItem, "9601DGS", "LP1P2", 0, null);
        }

        private void M9602_AB_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SelectDeviceType(M9602_AB_ToolStripMenuItem, "9602AB", "AnBn", 30, ModemTys.M9603AB);
        }

        private void M9602_GSM_1_2_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SelectDeviceType(M9602_GSM_1_2_ToolStripMenuItem, "9602_GSM", "GSM1Q2", 24, ModemTys.M9602GSM1_2);
        }

        private void M9602_GSM_1_3_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SelectDeviceType(M9602_GSM_1_3_ToolStripMenuItem, "9602_GSM", "GSM1Q3", 14, ModemTys.M9602GSM1_3);
        }

        private void M9602_LP_1_2_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SelectDeviceType(M9602_LP_1_2_ToolStripMenuItem, "9602_LP", "LP1Q2", 13, ModemTys.M9602LP1_2);
        }

        private void M9602_LP_1_3_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SelectDeviceType(M9602_LP_1_3_ToolStripMenuItem, "9602_LP", "LP1Q3", 15, ModemTys.M9602LP1_3);
        }

        private void M9602_LP_1_4_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SelectDeviceType(M9602_LP_1_4_ToolStripMenuItem, "9602_LP", "LP1Q4", 27, ModemTys.M9602LP1_4);
        }

        private void M9602_LP_2_0_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SelectDeviceType(M9602_LP_2_0_ToolStripMenuItem, "9602_LP", "LP2Q0", 17, null);
        }

        private void M9602_SD_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SelectDeviceType(M9602_SD_ToolStripMenuItem, "9602_SD", "LP1Q0", 32, ModemTys.M9602SD1_0);
        }

        private void M9603_AB_1_0_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SelectDeviceType(M9603_AB_1_0_ToolStripMenuItem, "9603_AB", "AB1Q0", 30, null);
        }

        private void M9603_3G_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SelectDeviceType(M9603_3G_ToolStripMenuItem, "9603_3G", "", 36, ModemTys.M96033G1_0);
        }

        private void M9603_AN_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SelectDeviceType(M9603_AN_ToolStripMenuItem, "9603_AN", "ANG1Q0", 47, ModemTys.M9603AN);
        }

        private void M9603_RTL_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SelectDeviceType(M9603_RTL_ToolStripMenuItem, "9603_RTL", "", 35, ModemTys.M9603RTL1_0);
        }

        private void Hawkeye_6500_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SelectDeviceType(Hawkeye_6500_1_0_ToolStripMenuItem, "Hawkeye", "6500", 50, ModemTys.Hawkeye_6500);
        }

        private void Hawkeye_7500_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SelectDeviceType(Hawkeye_7500_1_0_ToolStripMenuItem, "Hawkeye", "7500", 51, ModemTys.Hawkeye_7500);
        }

        private void SARLink_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SelectDeviceType(SARLink_ToolStripMenuItem, "SARLINK", "", 31, ModemTys.SARLink);
        }

        private void SandDollar_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SelectDeviceType(ALTM_ToolStripMenuItem, "ALTM", "", 40, ModemTys.ALTM);
        }

        private void Shout_1_0_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SelectDeviceType(Shout_1_0_ToolStripMenuItem, "Shout", "G1P0", 6, null);
        }

        private void Shout_2_2_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SelectDeviceType(Shout_2_2_ToolStripMenuItem, "Shout", "G2P2", 11, null);
        }

        private void Shout_nano_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SelectDeviceType(Shout_nano_ToolStripMenuItem, "Shout", "GnPn", 12, ModemTys.ShoutNano);
        }

        private void Shout_nano100_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SelectDeviceType(Shout_nano100_ToolStripMenuItem, "Shout", "Nano100", 48, ModemTys.Shoutnano100);
        }

        private void Shout_nano200_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SelectDeviceType(Shout_nano200_ToolStripMenuItem, "Shout", "Nano200", 52, ModemTys.Shoutnano200);
        }

        private void Shout_GSM_1_0_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SelectDeviceType(Shout_GSM_1_0_ToolStripMenuItem, "Shout", "GSM1S0", 18, ModemTys.ShoutGSM1_0);
        }

        private void Shout_GSM_1_1_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SelectDeviceType(Shout_GSM_1_1_ToolStripMenuItem, "Shout", "GSM1S1", 23, ModemTys.ShoutGSM1_1);
        }

        private void SHOUT_3G_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SelectDeviceType(SHOUT_3G_ToolStripMenuItem, "Shout", "3G1S0", 38, ModemTys.Shout_3G1_0);
        }

        private void Shout_mcc_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SelectDeviceType(Shout_mcc_ToolStripMenuItem, "Shout", "MCC", 49, ModemTys.ShoutMcc);
        }

        private void Shout_ns_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SelectDeviceType(Shout_ns_ToolStripMenuItem, "Shout", "NSP0", 30, ModemTys.ShoutNS);
        }

        private void Shout_ts_1_0_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SelectDeviceType(Shout_ts_1_0_ToolStripMenuItem, "Shout", "G1Ts", 16, ModemTys.ShoutTS_0);
        }

        private void Shout_ts_2_0_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SelectDeviceType(Shout_ts_2_0_ToolStripMenuItem, "Shout", "G2Ts", 22, ModemTys.ShoutTS_2);
        }

        private void Shout_ts_one_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SelectDeviceType(Shout_ts_one_ToolStripMenuItem, "Shout", "G2TsOne", 33, ModemTys.ShoutTS_One_1);
        }

        private void Shout_ts_1s_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SelectDeviceType(Shout_ts_1s_ToolStripMenuItem, "Shout", "G2Ts1S", 37, ModemTys.ShoutTS_1s_1);
        }

        private void Shout_tssa_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SelectDeviceType(Shout_tssa_ToolStripMenuItem, "Shout", "G1Tssa", 41, ModemTys.ShoutTSSA_1);
        }

        private void Shout_tsMA_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SelectDeviceType(Shout_tsMA_ToolStripMenuItem, "Shout", "G1TsMA", 42, ModemTys.ShoutTSSMA_1);
        }

        private void Shout_tsM_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SelectDeviceType(Shout_tsM_ToolStripMenuItem, "Shout", "G1TsM", 46, ModemTys.ShoutTSM_1);
        }

        #endregion
    }
}
