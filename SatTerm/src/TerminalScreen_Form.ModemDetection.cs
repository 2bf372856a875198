/*
 * Works out which modem model is attached from its identification text, connects to a chosen USB
 * device, and sends text or bytes over whichever link is active. It also follows serial pin
 * changes to drive the line-level display, the SMS window and automatic call answering, and
 * handles keyboard shortcuts. Session files are saved and loaded through the Session object, and
 * many menu and dialog handlers are wired in. Com_Port is the shared switch: "USB" and "BT" pick
 * those links, and any other value means the serial port, in every send path. modemType limits the
 * SMS and auto-answer behaviour to the A3LA model strings, and latestSetting must fill Session
 * before a session file is written.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using Ixretec.Usb;
using System.Management;
using Ixretec.UsbDeviceMonitor;
using GuiComponents;
using Ixretec.CharUtilities;

namespace SatTerm
{
    #region class TerminalScreen_Form

    public partial class TerminalScreen_Form : System.Windows.Forms.Form
    {
        // get modem version
        private void FindModemUsed(string modemusedstr)
        {
            // Sets ModemUsed and the numeric ModemVer code by looking for substrings in the
            // identification text. ModemVer is cleared first so that 0 after the chain means no
            // branch matched. The branches form one else-if chain, so the first test that matches
            // wins and later ones are never tried. For example "SHOUT ts V1.3.2" is caught here
            // with code 29 before the wider "SHOUT ts V1" test below could give code 16. Matching
            // is case-sensitive, which is why some models are tested in two spellings.
            ModemVer = 0;
            if (modemusedstr.IndexOf("SHOUT ts V1.3") != -1 || modemusedstr.IndexOf("SHOUTnano V1.5") != -1)
            {
                if (modemusedstr.IndexOf("SHOUT ts V1.3") != -1)
                {
                    ModemUsed = MODEM_VERSION.MODEM_SHOUT_TS_V1_3_0;
                    ModemVer = 29;
                }
                else if (modemusedstr.IndexOf("SHOUTnano V1.5") != -1)
                {
                    ModemUsed = MODEM_VERSION.MODEM_SHOUT_nano_V1_5_0;
                    ModemVer = 28;
                }
            }
            else if (modemusedstr.IndexOf("SHOUT ts V1") != -1 || modemusedstr.IndexOf("SHOUT TS V1") != -1 ||
                         modemusedstr.IndexOf("SHOUTnano V1") != -1 || modemusedstr.IndexOf("SHOUT V2.0") != -1)
            {
                // Either capitalisation of the ts V1 model maps to the same enum value and code
                // 16.
                if (modemusedstr.IndexOf("SHOUT ts V1") != -1 || modemusedstr.IndexOf("SHOUT TS V1") != -1)
                {
                    ModemUsed = MODEM_VERSION.MODEM_SHOUT_TS_V1_0_0;
                    ModemVer = 16;
                }
                else if (modemusedstr.IndexOf("SHOUTnano V1") != -1)
                {
                    ModemUsed = MODEM_VERSION.MODEM_SHOUT_nano;
                    ModemVer = 12;
                }
                else if (modemusedstr.IndexOf("SHOUT V2.0") != -1)
                {
                    ModemUsed = MODEM_VERSION.MODEM_SHOUT_V2_0_2;
                    ModemVer = 11;
                }
            }
            else if (modemusedstr.IndexOf("SHOUT gsm V1.0.0") != -1)
            {
                ModemUsed = MODEM_VERSION.MODEM_SHOUT_GSM_V1_0_0;
                ModemVer = 18;
            }
            else if (modemusedstr.IndexOf("SHOUT TS V2") != -1 || modemusedstr.IndexOf("SHOUT ts V2") != -1 || 
                modemusedstr.IndexOf("SHOUT ts X1A") != -1)
            {
                // ts215 is worked out again on every match in this branch rather than kept from an
                // earlier string. The shared helper decides it from the full text, and an X1A
                // string then forces it true whatever the helper returned.
                if (Program.CommonSat.ShouldGroupbeVisible(modemusedstr))
                {
                    ts215 = true;
                }
                else
                {
                    ts215 = false;
                }
                if(modemusedstr.IndexOf("SHOUT ts X1A") != -1)
                {
                    ts215 = true;
                }
                ModemUsed = MODEM_VERSION.MODEM_SHOUT_TS_V2_0_0;
                ModemVer = 22;
            }
            else if (modemusedstr.IndexOf("SHOUT mcc") != -1)
            {
                ModemUsed = MODEM_VERSION.MODEM_SHOUT_MCC_V1_0_0;
                ModemVer = 49;
            }
            else if (modemusedstr.IndexOf("SHOUT ts one V1") != -1)
            {
                ModemUsed = MODEM_VERSION.MODEM_SHOUT_TS_One_V1_0_0;
                ModemVer = 33;
            }
            else if (modemusedstr.IndexOf("SHOUT-TS1S V1") != -1)
            {
                ModemUsed = MODEM_VERSION.MODEM_SHOUT_TS_1S_1_0_0;
                ModemVer = 37;
            }
            else if (modemusedstr.IndexOf("SHOUT tssA V1") != -1)
            {
                ModemUsed = MODEM_VERSION.MODEM_SHOUT_TSSA_1_0_0;
                ModemVer = 41;
            }
            else if (modemusedstr.IndexOf("SHOUT tsMA V1") != -1)
            {
                ModemUsed = MODEM_VERSION.MODEM_SHOUT_TSMA_1_0_0;
                ModemVer = 42;
            }
            else if (modemusedstr.IndexOf("SHOUT tsA V1") != -1)
            {
                ModemUsed = MODEM_VERSION.MODEM_SHOUT_TSA_1_0_0;
                ModemVer = 43;
            }
            else if (modemusedstr.IndexOf("SHOUT tsM V1") != -1)
            {
                ModemUsed = MODEM_VERSION.MODEM_SHOUT_TSM_1_0_0;
                ModemVer = 46;
            }
            else if (modemusedstr.IndexOf("SHOUT 3G V1") != -1)
            {
                ModemUsed = MODEM_VERSION.MODEM_SHOUT_3G_V1_0_0;
                ModemVer = 38;
            }
            else if (modemusedstr.IndexOf("Banshee 3G V1") != -1)
            {
                ModemUsed = MODEM_VERSION.MODEM_BANSHEE_3G_V1_0_0;
                ModemVer = 34;
            }
            else if (modemusedstr.IndexOf("9603-3G V1") != -1)
            {
                ModemUsed = MODEM_VERSION.MODEM_9603_3G_V1_0_0;
                ModemVer = 36;
            }
            else if (modemusedstr.IndexOf("9603-RTL V1") != -1)
            {
                // rtlnew is only changed when the text contains "V1.0."; otherwise it keeps its
                // previous value. The one character after "V1.0." is read as a number: for
                // "9603-RTL V1.0.5" pos lands on '5', and 5 >= 4 makes rtlnew true, while "V1.0.3"
                // gives false. That character must exist and be a digit, or Substring or
                // Convert.ToInt16 throws.
                if (modemusedstr.IndexOf("V1.0.") != -1)
                {
                    int pos = modemusedstr.IndexOf("V1.0.") + "V1.0.".Length;
                    if (Convert.ToInt16(modemusedstr.Substring(pos, 1)) >= 4)
                    {
                        rtlnew = true;
                    }
                    else
                    {
                        rtlnew = false;
                    }
                }
                ModemUsed = MODEM_VERSION.MODEM_9603_RTL_V1_0_0;
                ModemVer = 35;
            }
            else if (modemusedstr.IndexOf("9603-AN V1") != -1)
            {
                ModemUsed = MODEM_VERSION.MODEM_9603_AN_V1_0_0;
                ModemVer = 47;
            }
            else if (modemusedstr.IndexOf("SHOUT gsm V1.1") != -1)
            {
                ModemUsed = MODEM_VERSION.MODEM_SHOUT_GSM_V1_1_0;
                ModemVer = 23;
            }
            else if (modemusedstr.IndexOf("XGS") != -1)
            {
                // Because this test comes before the A3LA group further down, a string such as
                // "A3LA-XGS" is taken here as MODEM_A3LA_XGS with code 10, not as A3LA-XG with
                // code 9.
                ModemUsed = MODEM_VERSION.MODEM_A3LA_XGS;
                ModemVer = 10;
            }
            else if (modemusedstr.IndexOf("SHOUTnano V1.4.3") != -1)
            {
                ModemUsed = MODEM_VERSION.MODEM_SHOUT_nano_V1_4_3;
                ModemVer = 25;
            }
            else if (modemusedstr.IndexOf("SHOUT ts V1.2_3") != -1)
            {
                ModemUsed = MODEM_VERSION.MODEM_SHOUT_TS_V1_2_3;
                ModemVer = 26;
            }
            else if (modemusedstr.IndexOf("SARLINK") != -1)
            {
                ModemUsed = MODEM_VERSION.MODEM_SARLINK;
                ModemVer = 31;
            }
            else if (modemusedstr.IndexOf("9602-SD V1.0") != -1)
            {
                ModemUsed = MODEM_VERSION.MODEM_9602_SD_V1_0;
                ModemVer = 32;
            }
            else if (modemusedstr.IndexOf("9602-LP V1.2") != -1 || modemusedstr.IndexOf("9602-LP V1.3") != -1 ||
                          modemusedstr.IndexOf("9602-LP V1.4") != -1 || modemusedstr.IndexOf("9602-LP V1.5") != -1)
            {
                if (modemusedstr.IndexOf("9602-LP V1.2") != -1)
                {
                    ModemUsed = MODEM_VERSION.MODEM_9602_LP_V1_2_0;
                    ModemVer = 13;
                }
                else if (modemusedstr.IndexOf("9602-LP V1.3") != -1)
                {
                    ModemUsed = MODEM_VERSION.MODEM_9602_LP_V1_3_0;
                    ModemVer = 15;
                }
                else if (modemusedstr.IndexOf("9602-LP V1.4") != -1)
                {
                    ModemUsed = MODEM_VERSION.MODEM_9602_LP_V1_4_1;
                    ModemVer = 27;
                }
                else if (modemusedstr.IndexOf("9602-LP V1.5") != -1)
                {
                    // A V1.5 unit is treated as the V1.4.1 model and gets the same code 27.
                    ModemUsed = MODEM_VERSION.MODEM_9602_LP_V1_4_1;
                    ModemVer = 27;
                }
            }
            else if (modemusedstr.IndexOf("9602-GSM V1.3") != -1)
            {
                ModemUsed = MODEM_VERSION.MODEM_9602_GSM_V1_3_0;
                ModemVer = 14;
            }
            else if (modemusedstr.IndexOf("Banshee V1") != -1)
            {
                ModemUsed = MODEM_VERSION.MODEM_BANSHEE_V1_3_0;
                ModemVer = 21;
            }
            else if (modemusedstr.IndexOf("9602-GSM V1.2") != -1)
            {
                ModemUsed = MODEM_VERSION.MODEM_9602_GSM_V1_2_0;
                ModemVer = 24;
            }
            else if (modemusedstr.IndexOf("9602-LP V2.0") != -1)
            {
                if (modemusedstr.IndexOf("9602-LP V2.0") != -1)
                {
                    ModemUsed = MODEM_VERSION.MODEM_9602_LP_V2_0_0;
                    ModemVer = 17;
                }
            }
            else if (modemusedstr.IndexOf("SHOUT ns V1.0") != -1 || modemusedstr.IndexOf("9603-AB V1.0") != -1 ||
                         modemusedstr.IndexOf("MFFTB V1.0") != -1)
            {
                // An MFFTB string also switches the configuration window and the LP2NS helper into
                // their MFFTB mode, passing true only, before it is classed under the SHOUT ns
                // V1.0 enum value and code 30.
                if (modemusedstr.IndexOf("MFFTB V1.0") != -1)
                {
                    Program.configuration.FindMfftb(true);
                    Program.LP2NS.IsMfftb(true);
                }
                ModemUsed = MODEM_VERSION.MODEM_SHOUT_ns_V1_0_0;
                ModemVer = 30;
            }
           
            else if (modemusedstr.IndexOf("SHOUT ns V1.1.0") != -1)
            {
                ModemUsed = MODEM_VERSION.MODEM_SHOUT_ns_V1_1_0;
                ModemVer = 45;
            }
            else if (modemusedstr.IndexOf("SHOUT nano 100 V1.0") != -1)
            {
                ModemUsed = MODEM_VERSION.MODEM_SHOUT_nano100_V1_0_0;
                ModemVer = 48;
            }
            else if (modemusedstr.IndexOf("SHOUT nano 200 V1") != -1)
            {
                ModemUsed = MODEM_VERSION.MODEM_SHOUT_nano200_V1_0_0;
                ModemVer = 52;
            }
            else if (modemusedstr.IndexOf("SHOUT mcc V1.0") != -1)
            {
                ModemUsed = MODEM_VERSION.MODEM_SHOUT_MCC_V1_0_0;
                ModemVer = 49;
            }
            else if (modemusedstr.IndexOf("A3LA-XM") != -1 || modemusedstr.IndexOf("A3LA-XG") != -1 || modemusedstr.IndexOf("A3LA-RM") != -1 || modemusedstr.IndexOf("A3LA-RG") != -1)            
            {
                if (modemusedstr.IndexOf("A3LA-XM") != -1)
                {
                    ModemUsed = MODEM_VERSION.MODEM_A3LA_XM;
                    ModemVer = 8;
                }
                else if (modemusedstr.IndexOf("A3LA-XG") != -1)
                {
                    ModemUsed = MODEM_VERSION.MODEM_A3LA_XG;
                    ModemVer = 9;
                }
                else if (modemusedstr.IndexOf("A3LA-RM") != -1)
                {
                    ModemUsed = MODEM_VERSION.MODEM_A3LA_RM;
                    ModemVer = 19;
                }
                else if (modemusedstr.IndexOf("A3LA-RG") != -1)
                {
                    ModemUsed = MODEM_VERSION.MODEM_A3LA_RG;
                    ModemVer = 20;
                }
            }
            else if (modemusedstr.IndexOf("ALTM Gen2") != -1)
            {
                ModemUsed = MODEM_VERSION.MODEM_ALTM_Gen2;
                ModemVer = 40;
            }
            else if (modemusedstr.IndexOf("PUCK") != -1)
            {
                ModemUsed = MODEM_VERSION.MODEM_PUCK;
                ModemVer = 44;
            }
			else if (modemusedstr.IndexOf("Hawkeye") != -1)
            {
				// A Hawkeye string without 6500 or 7500 enters this branch but sets nothing, so
				// ModemVer stays 0 and the later tests in the chain are not tried.
				if(modemusedstr.IndexOf("6500") != -1)
				{
					ModemUsed = MODEM_VERSION.MODEM_HAWKEYE_6500;
					ModemVer = 50;
				}
				else if (modemusedstr.IndexOf("7500") != -1)
				{
					ModemUsed = MODEM_VERSION.MODEM_HAWKEYE_7500;
					ModemVer = 51;
				}
            }
            // This method only ever sets Foundflg to true and never clears it, so once any call
            // has recognised a modem the flag stays true after later unrecognised strings.
            if (ModemVer != 0)
            {
                Foundflg = true;
            }
            // ModemUsed is reported even when nothing matched; in that case it still holds
            // whatever value it had before this call.
            Program.CommonSat.SetmodemConnected(ModemUsed.ToString());
        }

        /// <summary>
        /// Tries to open the USB device named by s and, on success, makes USB the active link by
        /// setting Com_Port, which every send path checks. On failure it uses the device monitor to
        /// decide between a full disconnect and keeping an existing connection.
        /// CommonConnectProperty runs whenever either the new connection or an earlier one is live.
        /// </summary>
        private void ConnectSpecificUSB(string s)
        {
            // The auto-connect checkbox is shown on every attempt, whether or not the connection
            // succeeds.
            connectWhenPresentCheckBox.Visible = true;
                if (Program.ixretec_usb.Connect(s))
                {
                Com_Port = "USB";
                // Flow-control values are written first and kept for the Line Levels window. The
                // request for line levels is sent only when the line level display is visible, and
                // flowControlValuesRequested records that a reply is now expected.
                Program.ixretec_usb.WriteFlowControlValues(true, true);
                // The form's rts and dtr fields copy the true, true values just written to the
                // device.
                rts = true;
                dtr = true;
                if (line_level.Visible)
                {
                    flowControlValuesRequested = true;
                    Program.ixretec_usb.WriteFlowControlRequest();
                }
                IsPortConnected = true;
            }
                else
                {
                // When the monitor lists no USB devices the form disconnects outright, and
                // currentlyconnected keeps its old value. Otherwise an earlier connection that is
                // still open keeps currentlyconnected true even though this attempt failed.
                if (!(deviceMonitor.Devices.Count > 0))
                {
                    DisConnect_Function();
                }
                    else if (Program.ixretec_usb.Connected())
                    {
                        currentlyconnected = true;
                    }
                    else
                    {
                        currentlyconnected = false;
                    }
                // IsPortConnected is only cleared when no connection survives, so a failed attempt
                // on top of a live link leaves the form connected.
                if (!currentlyconnected)
                {
                    IsPortConnected = false;
                }
            }
            if (IsPortConnected || currentlyconnected)
            {
                CommonConnectProperty();
            }
        }

        /// <summary>
        /// "USB" passes the string to WriteDataUSB, while "BT" and every other value (the serial
        /// port) get its UTF-8 bytes. It also resets timesToKeepTryingConfiguration and keeps a
        /// copy of the text in ResendText.
        /// </summary>
        private void SendToUnitString(string s)
        {
            timesToKeepTryingConfiguration = 0;
            ResendText = s;
                if (Com_Port == "USB")
                {
                WriteDataUSB(s);
            }
                else if (Com_Port == "BT")
                {
                WriteBT_APPData(System.Text.Encoding.UTF8.GetBytes(s));
            }
                else
                {
                WriteDataSerial(System.Text.Encoding.UTF8.GetBytes(s));
            }
        }

        /// <summary>
        /// Byte version of SendToUnitString: it resets the same counter but leaves ResendText
        /// alone. On USB the data is written only while the device reports connected, with USBError
        /// cleared first. If the device is not connected the bytes are dropped and no error is
        /// raised.
        /// </summary>
        public void SendToUnitByte(Byte[] data)
        {
            timesToKeepTryingConfiguration = 0;
                if (Com_Port == "USB") // Device is USB
                {
                if (Program.ixretec_usb.Connected()) // Is USB Connected
                    {
                    USBError = false;
                    Program.ixretec_usb.WriteData(data);
                    }
                }
                else if (Com_Port == "BT") // Device is BT
                {
                WriteBT_APPData(data);
                }
                else    // Device is Com Port
                {
                WriteDataSerial(data); // Write Data to Serial Port
                }
        }

        //event to be invoked when encrypt deccrypt string modified 
        private void changeEncrySetting_OnUpdateEncryptionStringChange(Object sender, EncrypStringChangeEventArgs e)
        {
        }

        private void TerminalStringSend()
        {
            // Raises TerminalValueOnUpdated with the configuration open-dialog's initial
            // directory. When nothing has subscribed, the null check skips the call and nothing
            // happens.
            TerminalPassingValueEventArgs Temp_TerminalstringValue = new TerminalPassingValueEventArgs((Configure_OpenFileDialog.InitialDirectory).ToString());
            if (TerminalValueOnUpdated != null)
            {
                TerminalValueOnUpdated(this, Temp_TerminalstringValue);
            }
        }

        // this event is fired when send command button is clicked
        public void configuration_OnUpdateATCommand(object parentForm, TransferText transferText)
        {
                // Routes an AT command from the configuration window like SendToUnitString, but
                // does not reset timesToKeepTryingConfiguration or change ResendText.
                if (Com_Port == "USB")
                {
                WriteDataUSB(transferText.myText);
            }
                else if (Com_Port == "BT")
                {
                WriteBT_APPData(System.Text.Encoding.UTF8.GetBytes(transferText.myText));
            }
                else
                {
                WriteDataSerial(System.Text.Encoding.UTF8.GetBytes(transferText.myText));
            }
        }

        //if there is any value change from config window
        private void ConfigToTerminal_ValueUpdated(Object sender, ConfigToTerminalValueUpdatedEventArgs e)
        {
            configurationState = e.NewState;
        }

        private void exitToolStripMenuItem_Click(System.Object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// SerialPort raises PinChanged on a worker thread. The handler therefore runs itself again
        /// on the UI thread through Invoke, which waits for that run to finish, and the
        /// worker-thread call then returns without touching any controls.
        /// </summary>
        private void Display_SerialPort_PinChanged(object sender, System.IO.Ports.SerialPinChangedEventArgs e)
        {
            if (this.InvokeRequired)
            {
                // This is a worker thread so delegate the task.
                this.Invoke(new System.IO.Ports.SerialPinChangedEventHandler(this.Display_SerialPort_PinChanged), new object[] { sender, e });
                return;
            }
            try
            {
                // The line-level window is refreshed on every pin event, with the handshake mode
                // and all five line states, before any of the per-pin handlers run.
                if (line_level != null)
                {
                    line_level.Change_line_level(
                        Convert.ToString(Display_SerialPort.Handshake), Display_SerialPort.CtsHolding,
                        Display_SerialPort.DsrHolding, Display_SerialPort.CDHolding, Display_SerialPort.DtrEnable,
                        Display_SerialPort.RtsEnable);
                }
                // The per-pin handlers only run while CTS or DSR is held. A pin is handled when
                // the event names it or when its cached last value differs from the live state. So
                // a change that came while both CTS and DSR were low is still picked up at the
                // next event after one of them rises.
                if (Display_SerialPort.CtsHolding || Display_SerialPort.DsrHolding)
                {
                    if (e.EventType == System.IO.Ports.SerialPinChange.CDChanged || CDLastValue != Display_SerialPort.CDHolding)
                    {
                        OnSerialCDChanged();
                    }
                    if (e.EventType == System.IO.Ports.SerialPinChange.CtsChanged || CTSLastValue != Display_SerialPort.CtsHolding)
                    {
                        OnSerialCTSChanged();
                    }
                    if (e.EventType == System.IO.Ports.SerialPinChange.DsrChanged || DSRLastValue != Display_SerialPort.DsrHolding)
                    {
                        OnSerialDSRChanged();
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Each OnSerial...Changed handler updates its cached value, and the comparisons in
        /// Display_SerialPort_PinChanged test against that cache.
        /// </summary>
        private void OnSerialCDChanged()
        {
            CDLastValue = Display_SerialPort.CDHolding;
        }

        /// <summary>
        /// Besides caching CTS, this passes the value to the SMS window. For the A3LA model strings
        /// listed, it then lets HandleSMSWindowFromBase decide whether to switch SMS on.
        /// </summary>
        private void OnSerialCTSChanged()
        {
            CTSLastValue = Display_SerialPort.CtsHolding;
            SMSMessageWindow.CTSHolding = Display_SerialPort.CtsHolding;
            if (modemType == "A3LAD" || modemType == "A3LADG" || modemType == "A3LARS" || modemType == "A3LAXM" || modemType == "A3LAXG" || modemType == "A3LAXGS" || modemType == "A3LARG" || modemType == "A3LARM")
            {
                HandleSMSWindowFromBase();
            }
        }
        /// <summary>
        /// Can be called from any thread; when called off the UI thread it runs itself again there
        /// and returns.
        /// </summary>
        public void HandleSMSWindowFromBase()
        {
            if (this.InvokeRequired)
            {
                // This is a worker thread so delegate the task.
                SimpleCallback HandleSMS = new SimpleCallback(HandleSMSWindowFromBase);
                this.Invoke(HandleSMS);
                return;
            }
            // The model list is checked here as well, so a direct call while another modem type is
            // set does nothing.
            if (modemType == "A3LAD" || modemType == "A3LADG" || modemType == "A3LARS" || modemType == "A3LARG" || modemType == "A3LARM"
                    || modemType == "A3LAXM" || modemType == "A3LAXG" || modemType == "A3LAXGS")
            {
                // SMS is only acted on when the serial port is open, CTS and DTR are both up, and
                // both SMS menu options are checked. If the SMS window is hidden, its request
                // timer is set to 2000 ms and SMS is switched on with the current
                // immediate-display choice. If the window is already showing, only its SMS button
                // is disabled.
                if (Display_SerialPort.IsOpen && Display_SerialPort.CtsHolding && Display_SerialPort.DtrEnable
                    && CheckSMSAutomatically_ToolStripMenuItem.Checked && DisplaySMSImmediately_ToolStripMenuItem.Checked)
                {
                    if (!SMSMessageWindow.Visible)
                    {
                        SMSMessageWindow.RequestSMS_Timer.Interval = 2000;
                        SMSMessageWindow.UpdateImmediateSMS(DisplaySMSImmediately_ToolStripMenuItem.Checked);
                        SMSMessageWindow.SetSMSOn();
                    }
                    else
                    {
                        SMSMessageWindow.DisableSMSButton();
                    }
                }
            }
        }
        private void OnSerialDSRChanged()
        {
            DSRLastValue = Display_SerialPort.DsrHolding;
        }

        // this functions checks if the phone is really ringing or not
        private void OnSerialRing()
        {
            // This local rts hides the form's rts field, so the value set in ConnectSpecificUSB is
            // not used here. It is true when the serial handshake mode includes RTS.
            bool rts = false;
            if (Display_SerialPort.Handshake == System.IO.Ports.Handshake.RequestToSend ||
                   Display_SerialPort.Handshake == System.IO.Ports.Handshake.RequestToSendXOnXOff)
            {
                rts = true;
            }

            // Rings are answered automatically only when the answer-immediately option is checked
            // and modemType is one of the A3LA strings.
            if (answerImmediately_ToolStripMenuItem.Checked)
            {
                    if (Com_Port != "USB")
                    {
                        // On a serial link the call is answered with "ATA" only when CTS is held
                        // or RTS flow control is off, and no carrier is detected yet. ShowDialog
                        // blocks this method until the ring window closes, and that window's
                        // disconnect choice goes to rf_OnSelectingDisconnect.
                        if (((rts && Display_SerialPort.CtsHolding) || !rts) && !Display_SerialPort.CDHolding && 
                        (modemType == "A3LAD" || modemType == "A3LADG" || modemType == "A3LARS" 
                         || modemType == "A3LAXM" || modemType == "A3LAXG" || modemType == "A3LAXGS" || modemType == "A3LARG" || modemType == "A3LARM"))
                        {
                            Serial_Write("ATA\r");
                            Ring_Form ring_form_obj = new Ring_Form();
                            ring_form_obj.OnSelectingDisconnect += new Ring_Form.OnDisconnectSelected(this.rf_OnSelectingDisconnect); 
                            ring_form_obj.ShowDialog();
                        }
                    }
                    else
                    {
                        // On USB the handshake term holds either way, so only the model type
                        // decides, and the answer is sent through WriteDataUSB instead of
                        // Serial_Write.
                        if ((rts || !rts) && 
                         (modemType == "A3LAD" || modemType == "A3LADG" || modemType == "A3LARS" || modemType == "A3LAXM" || modemType == "A3LAXG" ||
                     modemType == "A3LAXGS" || modemType == "A3LARG" || modemType == "A3LARM"))
                        {
                            WriteDataUSB("ATA\r");
                            Ring_Form ring_form_obj = new Ring_Form();
                            ring_form_obj.OnSelectingDisconnect += new Ring_Form.OnDisconnectSelected(this.rf_OnSelectingDisconnect); 
                            ring_form_obj.ShowDialog();
                        }
                    }
            }
        }

        /// <summary>
        /// Sends the "+++" escape sequence on the current link, then starts Disconnect_Timer. The
        /// hang-up command therefore follows one timer interval later instead of in the same write.
        /// </summary>
        private void rf_OnSelectingDisconnect(Object parentForm)
        {
                if (Com_Port == "USB")
                    WriteDataUSB("+++");
                else if (Com_Port == "BT")
                    WriteBT_APPData(System.Text.Encoding.UTF8.GetBytes("+++"));
                else
                    WriteDataSerial(System.Text.Encoding.UTF8.GetBytes("+++"));

            // The timer sends "ATH0" once, on its first tick.
            Disconnect_Timer.Enabled = true;
        }

        /// <summary>
        /// Sees keys before the focused control does. Ctrl+C and Ctrl+V on key-down messages
        /// (WM_KEYDOWN 0x0100, WM_SYSKEYDOWN 0x0104) run the copy and paste helpers. They still
        /// fall through to the base call, so the control gets them too.
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            int WM_KEYDOWN = 0x0100;
            int WM_SYSKEYDOWN = 0x0104;
            if (msg.Msg == WM_KEYDOWN || msg.Msg == WM_SYSKEYDOWN)
            {
                switch (keyData)
                {
                    case (Keys.C | Keys.Control):
                        Copy_Function();
                        break;
                    case (Keys.V | Keys.Control):
                        Paste_Function();
                        break;
                }
            }
            // F1 is checked for any message type. It is swallowed with an alert while the
            // configuration window is open, and also swallowed when the search window is already
            // showing. Otherwise help is prepared for the current modemType, the window is shown
            // owned by this form, and the key still goes on to the base handler.
            if (keyData == Keys.F1)
            {
                if (Program.configuration.Visible)
                {
                    MessageBox.Show("Cannot access Help Menu when Configuration window is open", "Alert", MessageBoxButtons.OK);
                    return true;
                }
                // The search window is created on the first F1 and reused after that.
                if (Search == null)
                {
                    Search = new Search_Command();
                }
                if (Search.Visible)
                {
                    return true;
                }
                Helpmenu_Helper(modemType);
                Search.Show(this);
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        // event that is triggerred upon clicking CHeckSMSAutomatically
        private void CheckSMSAutomatically_ToolStripMenuItem_Click(System.Object sender, EventArgs e)
        {
            updateSMSAutomatically(CheckSMSAutomatically_ToolStripMenuItem.Checked);
        }

        // checks and update SMS automatically
        private void updateSMSAutomatically(bool currentSMSAutoState)
        {
            // Turning automatic SMS off disables the immediate-display option and tells the SMS
            // window. Turning it on enables that option again. The settings are only applied when
            // the serial port is open and either CTS is held or the handshake mode is anything
            // other than plain RequestToSend.
            if (currentSMSAutoState == false)
            {
                DisplaySMSImmediately_ToolStripMenuItem.Enabled = false;
                SMSMessageWindow.UpdateSMSWindow(currentSMSAutoState);
            }
            else
            {
                DisplaySMSImmediately_ToolStripMenuItem.Enabled = true;
                if (Display_SerialPort.IsOpen)
                {
                    if ((Display_SerialPort.Handshake == System.IO.Ports.Handshake.RequestToSend && Display_SerialPort.CtsHolding)
                        || Display_SerialPort.Handshake != System.IO.Ports.Handshake.RequestToSend)
                    {
                        // The menu check follows what SetImmediateSMS returns, not the check state
                        // that was passed in, and the SMS settings are reset afterwards.
                        if (SMSMessageWindow.SetImmediateSMS(DisplaySMSImmediately_ToolStripMenuItem.Checked))
                        {
                            DisplaySMSImmediately_ToolStripMenuItem.Checked = true;
                        }
                        else
                        {
                            DisplaySMSImmediately_ToolStripMenuItem.Checked = false;
                        }
                        SMSMessageWindow.ResetSMSSettings();
                    }
                }
            }
        }

        private void openSessionToolStripMenuItem_Click(System.Object sender, EventArgs e)
        {
            // Both session dialogs start in the Session folder under the program directory. The
            // chosen file is handled by the matching FileOk handler.
            Session_OpenFileDialog.InitialDirectory = EXE_PATH + "\\Session";
            Session_OpenFileDialog.ShowDialog();
        }

        private void saveSessionToolStripMenuItem_Click(System.Object sender, EventArgs e)
        {
            Session_SaveFileDialog.InitialDirectory = EXE_PATH + "\\Session";
            Session_SaveFileDialog.ShowDialog();
        }

        private void Session_OpenFileDialog_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The current settings are copied into Session before the disconnect, and the file is
            // loaded only if the disconnect left the form disconnected. A result of 1 from
            // ReadSessionFileContent selects initialize_property; any other result runs
            // initialize_property_without_session_file.
            file_name = Session_OpenFileDialog.FileName;
            latestSetting();
            DisConnect_Function();
            if (IsPortDisConnected)
            {
                if (Session.ReadSessionFileContent(file_name) == 1)
                {
                    initialize_property();
                }
                else
                {
                    initialize_property_without_session_file();
                }
            }
        }

        private void Session_SaveFileDialog_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // latestSetting runs first so that the Session object holds the form's current
            // settings when WriteSessionFile is called.
            file_name = Session_SaveFileDialog.FileName;
            latestSetting();
            Session.WriteSessionFile(file_name);
        }
        /// <summary>
        /// Copies the form's live connection and option state into the Session object. Both the
        /// save and the open handlers call it before they touch the file.
        /// </summary>
        private void latestSetting()
        {
            string Com_Port_str;
            switch (Com_Port)
            {
                case "USB":
                    Com_Port_str = "USB";
                    break;

                case "BT":
                    Com_Port_str = "BT";
                    break;

                default:
                    Com_Port_str = Display_SerialPort.PortName;
                    break;
            }

            Session.set_com_port(Com_Port_str);
            // Serial settings are joined as baud rate, parity, data bits and stop bits, for
            // example "9600,None,8,One". They are read from the serial port even when the active
            // link is USB or Bluetooth.
            Settings = Display_SerialPort.BaudRate.ToString() + "," + Convert.ToString(Display_SerialPort.Parity) + "," + Display_SerialPort.DataBits.ToString() + "," + Convert.ToString(Display_SerialPort.StopBits);
            Session.set_settings(Settings);
            string Flow_Type = Display_SerialPort.Handshake.ToString();
            // Handshake enum names are stored under session names: RequestToSend becomes
            // "Hardware" and RequestToSendXOnXOff becomes "Both". Any other name leaves the flow
            // type unchanged.
            switch (Flow_Type)
            {
                case "None":
                    Session.set_flow_type("None");
                    break;

                case "XOnXOff":
                    Session.set_flow_type("XOnXOff");
                    break;

                case "RequestToSend":
                    Session.set_flow_type("Hardware");
                    break;

                case "RequestToSendXOnXOff":
                    Session.set_flow_type("Both");
                    break;
            }
            Session.set_sim_type(SimType);
            // For a GOV SIM the call type holds the government dialing number. Otherwise it holds
            // CallType for "Land" or the satellite number for "Sate", and any other LandOrSat
            // value leaves it unchanged.
            if (SimType == "GOV")
            {
                Session.set_call_type(GovDialingNum);
            }
            else
            {
                if (LandOrSat == "Land")
                {
                    Session.set_call_type(CallType);
                }
                else if (LandOrSat == "Sate")
                {
                    Session.set_call_type(SatellitePhoneNumber);
                }
            }
            Session.set_num_type(LandOrSat);
            Session.setModemType(modemType);
            Session.setVerType(verType);
            Session.set_echo_type(Echo);
            Session.SetWebIPAddress(webIPAddress);
            Session.setImmediateSMSType(immediateSMS);

            // Bluetooth sessions store the device's name and ID, using SessioBT_Txt and
            // SessioBT_ID when no device is currently selected. Other links store empty strings.
            if (Com_Port_str == "BT")
            {
                if (currentBtDeviceInfo == null)
                {
                    Session.setDevInfoText(SessioBT_Txt);
                    Session.setDevInfoID(SessioBT_ID);
                }
                else
                {
                    Session.setDevInfoText(currentBtDeviceInfo.Name);
                    Session.setDevInfoID(currentBtDeviceInfo.Id);
                }
            }
            else
            {
                Session.setDevInfoText("");
                Session.setDevInfoID("");
            }

            // Each option from here on is stored as the string "ON" or "OFF".
            if (connectWhenPresentCheckBox.Checked)
            {
                Session.connectWhenPresentCheckBox("ON");
            }
            else
            {
                Session.connectWhenPresentCheckBox("OFF");
            }

            if (answerImmediately_ToolStripMenuItem.Checked == false)
            {
                Session.set_ring_type("OFF");
            }
            else
            {
                Session.set_ring_type("ON");
            }
            if (CheckSMSAutomatically_ToolStripMenuItem.Checked == false)
            {
                Session.setAutoSMSType("OFF");
            }
            else
            {
                Session.setAutoSMSType("ON");
            }
            if (SMSMessageWindow.GetForceAllRelativeReceive())
            {
                Session.SetForceAllRelSMS("ON");
            }
            else
            {
                Session.SetForceAllRelSMS("OFF");
            }
            if (TimeStamp_ToolStripMenuItem.Checked)
            {
                Session.setTimeStampType("ON");
            }
            else
            {
                Session.setTimeStampType("OFF");
            }
            if (AutoSave_ToolStripMenuItem.Checked)
            {
                Session.setAutoSaveType("ON");
            }
            else
            {
                Session.setAutoSaveType("OFF");
            }
        }
        /// <summary>
        /// Returns 0 on success and 1 on failure, the reverse of ReadSessionFileContent's 1 for
        /// success, and file_name must not be null. An empty name, or a name that does not exist,
        /// falls back to default.ssf in the Session folder. A name that exists is tried on its own,
        /// with no fallback if reading it fails. For example, a missing "a.ssf" with a readable
        /// default.ssf returns 0.
        /// </summary>
        public int readSessionFile(string file_name)
        {
            // EXE_PATH is filled in on first use so that the default path S is built from the
            // program's base directory.
            if (EXE_PATH == "")
            {
                EXE_PATH = Program.sdl.GetBaseDirectory();
            }
            string S = EXE_PATH + "\\Session\\default.ssf";
            if (file_name.Length == 0)
            {
                if (!File.Exists(S))
                {
                    return 1;
                }
            }
            else if (File.Exists(file_name))
            {
                if (ToOpenFile(file_name))
                {
                    return 0;
                }
                else
                {
                    return 1;
                }
            }
            else
            {
                if (!File.Exists(S))
                {
                    return 1;
                }
            }
            if (ToOpenFile(S))
            {
                return 0;
            }
            else
            {
                return 1;
            }
        }
        /// <summary>
        /// A result of 0 from ReadSessionFileContent counts as failure; any other value counts as
        /// success.
        /// </summary>
        private bool ToOpenFile(string p)
        {
            if (Session.ReadSessionFileContent(p) == 0)
            {
                return false;
            }
            return true;
        }

        //event that is triggerred upon clicking Display SMS Immediately
        private void DisplaySMSImmediately_ToolStripMenuItem_Click(System.Object sender, EventArgs e)
        {
            // The new check state is passed on before SetImmediateSMS is asked to accept it.
            if (DisplaySMSImmediately_ToolStripMenuItem.Checked)
            {
                SMSMessageWindow.UpdateImmediateSMS(true);
            }
            else
            {
                SMSMessageWindow.UpdateImmediateSMS(false);
            }
            // The menu check, and the setting the session saves, end up as whatever
            // SetImmediateSMS accepts, so a refused request unchecks it again.
            if (SMSMessageWindow.SetImmediateSMS(DisplaySMSImmediately_ToolStripMenuItem.Checked))
            {
                DisplaySMSImmediately_ToolStripMenuItem.Checked = true;
                immediateSMS = "ON";
            }
            else
            {
                DisplaySMSImmediately_ToolStripMenuItem.Checked = false;
                immediateSMS = "OFF";
            }
        }

        private void TermsAndAbbreviation_ToolStripMenuItem_Click(System.Object sender, EventArgs e)
        {
            // Help_Form is called before any of the help form's controls are changed. The tool
            // panel is then hidden and the browser moved to (2,2) and sized 793 by 390. Only after
            // that is the terms page from the AtCommand folder shown.
            Program.ATHelpSend.Help_Form();
            address = EXE_PATH + "\\AtCommand\\TermsAndAbbreviations.html";
            Program.ATHelpForm.Toolpanel.Visible = false;
            Program.ATHelpForm.ATHelp_webBrowser.Location = new System.Drawing.Point(2, 2);
            Program.ATHelpForm.ATHelp_webBrowser.Size = new System.Drawing.Size(793, 390);
            Program.ATHelpSend.ATCommand_Show(address);
        }

        private void CopyToolStripMenuItem_Click(System.Object sender, EventArgs e)
        {
            Copy_Function();
        }

        private void PasteToolStripMenuItem_Click(System.Object sender, EventArgs e)
        {
            Paste_Function();
        }

        private void EchoLocally_ToolStripMenuItem_Click(System.Object sender, EventArgs e)
        {
            // This Echo string is the value latestSetting saves to the session.
            if (EchoLocally_ToolStripMenuItem.Checked)
            {
                Echo = "ON";
            }
            else
            {
                Echo = "OFF";
            }
        }

        public void SetDialingProperties_Click(System.Object sender, EventArgs e)
        {
            // Only one dialing-properties window is kept. If it is open it gets focus; otherwise a
            // new one is built from the current values and the flag is set. The closed event
            // clears the flag, so the next click builds a fresh window.
            if (DialingPropertiesFormIsOpen)
            {
                dpf.Focus();
            }
            else
            {
                dpf = new DialingProperties_Form(SimType, PhoneNumber, SatellitePhoneNumber, GovDialingNum,
                                                      LandOrSat, CountryCode, CallType);
                dpf.OnUpdateDialingProperties += new DialingProperties_Form.OnDialingPropertiesChangeHandler(OnUpdateDialingProperties);
                dpf.OnUpdateDialingPropertiesClosed += new DialingProperties_Form.OnDialingPropertiesClosed(OnUpdateDialingPropertiesClosed);
                dpf.Show(this);
                DialingPropertiesFormIsOpen = true;
            }
        }

        private void OnUpdateDialingPropertiesClosed(Object parentForm, FormClosedEventArgs e)
        {
            DialingPropertiesFormIsOpen = false;
        }

        private void OnUpdateDialingProperties(Object parentForm, TransferDialingProperties tdp)
        {
            // All seven values are replaced from the dialog. latestSetting later uses SimType,
            // LandOrSat, CallType, SatellitePhoneNumber and GovDialingNum to choose the session's
            // call type.
            SimType = tdp.SimType;
            PhoneNumber = tdp.PhoneNumber;
            SatellitePhoneNumber = tdp.SatellitePhoneNumber;
            GovDialingNum = tdp.GovDialingNum;
            LandOrSat = tdp.LandOrSat;
            CountryCode = tdp.CountryCode;
            CallType = tdp.CallType;
        }

        private void Disconnect_Timer_Tick(System.Object sender, EventArgs e)
        {
                Disconnect_Timer.Enabled = false;
                // ATH0 is the hang-up command that follows the "+++" sent by
                // rf_OnSelectingDisconnect, and it is routed by Com_Port in the same way as that
                // escape.
                if (Com_Port == "USB")
                    WriteDataUSB("ATH0\r");
                else if (Com_Port == "BT")
                    WriteBT_APPData(System.Text.Encoding.UTF8.GetBytes("ATH0\r"));
                else
                    WriteDataSerial(System.Text.Encoding.UTF8.GetBytes("ATH0\r"));
        }

        #region mono code

        private void Display_SerialPort_ErrorReceived(object sender, System.IO.Ports.SerialErrorReceivedEventArgs e)
        {
        }
        #endregion

        #endregion class TerminalScreen_Form
    }
}
