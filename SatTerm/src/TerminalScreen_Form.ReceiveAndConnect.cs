/*
 * Takes in modem data from a serial port or a USB link, turns it into terminal text and passes it
 * to whichever helper windows are open. It also opens serial, USB or Bluetooth connections, and it
 * configures a list of USB units one after another. Received bytes are decoded with code page 1252
 * and given to Program.dataSerializer. Flags such as IsSBDMessageWindowOpen, IOPinWindowOpen and
 * the menu check states then decide which ring, SMS, I/O pin and SBD handlers also get them.
 * Serial text goes straight to SetText, while USB text is queued in ToAddText and drawn later by
 * strDebugNoStr. A multi-unit run starts in GettheList, connects units through NextinList and gets
 * each result back through multipleResultSucc until ClearMultipleUSBlist shows the summary.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using Ixretec.ConfigFromFile;
using Ixretec.Usb;
using Windows10PluginInterface;
using MessageBox = System.Windows.Forms.MessageBox;
using GuiComponents;

namespace SatTerm
{
    public partial class TerminalScreen_Form : Form
    {
        /// <summary>
        /// Shows one alert chosen by the three flags aclErr, lockpinErr and cpassErr. The eight if
        /// blocks cover every combination, so each call shows exactly one message. For example,
        /// aclErr true, lockpinErr false and cpassErr true gives the ACL PIN and Configuration
        /// Password message.
        /// </summary>
        private void Errormessage()
        {
            if ((!aclErr && !lockpinErr && !cpassErr))
            {
                MessageBox.Show("Error making update.", "Alert", MessageBoxButtons.OK);
                // Setting TopMost to true and straight back to false brings the form to the front
                // once without leaving it pinned above other windows. Only the all-false case does
                // this.
                TopMost = true;
                TopMost = false;
            }
            if ((!aclErr && !lockpinErr && cpassErr))
            {
                MessageBox.Show("Configuration Password Error.", "Alert", MessageBoxButtons.OK);
            }
            if ((!aclErr && lockpinErr && !cpassErr))
            {
                MessageBox.Show("LOCK PIN Error.", "Alert", MessageBoxButtons.OK);
            }
            if ((!aclErr && lockpinErr && cpassErr))
            {
                MessageBox.Show("LOCK PIN and Configuration Password Error.", "Alert", MessageBoxButtons.OK);
            }
            if ((aclErr && !lockpinErr && !cpassErr))
            {
                MessageBox.Show("ACL PIN Error.", "Alert", MessageBoxButtons.OK);
            }
            if ((aclErr && !lockpinErr && cpassErr))
            {
                MessageBox.Show("ACL PIN and Configuration Password Error.", "Alert", MessageBoxButtons.OK);
            }
            if ((aclErr && lockpinErr && !cpassErr))
            {
                MessageBox.Show("ACL PIN and LOCK PIN Error.", "Alert", MessageBoxButtons.OK);
            }
            if ((aclErr && lockpinErr && cpassErr))
            {
                MessageBox.Show("Configuration Password, ACL PIN and LOCK PIN Error.", "Alert", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Receives the outcome of one configuration pass: the exact text "Failed" means failure,
        /// and any other value counts as success. A multi-unit run started outside the
        /// configuration window records the result and moves on; otherwise only a message is shown.
        /// </summary>
        public void multipleResultSucc(string tt)
        {
            if (MultipleUSBDictonary != null)
            {
                if (!configFromWindow)
                {

                    // Dictionary.Add throws if Deviceinuse already has an entry, so each unit may
                    // report only once per run. An empty list afterwards ends the run and shows
                    // the summary.
                    MultipleUSBDictonary.Add(Deviceinuse, tt);
                    if (ListOfSelectedports.Count() > 0)
                    {
                        NextinList();
                    }
                    else
                    {
                        ClearMultipleUSBlist();
                    }
                }
                else
                {
                    if (tt == "Failed")
                    {
                        UpdateMessage("Try again\nError");
                    }
                    else
                    {
                        UpdateMessage("Update Made\nSuccess");
                    }
                }
            }
            else
            {
                // With no multi-unit dictionary this is a single-unit update: the multi-unit
                // window is closed before the outcome message appears.
                CloseMultipleUBS();
                if (tt == "Failed")
                {
                    UpdateMessage("Try again\nError");
                }
                else
                {
                    UpdateMessage("Update Made\nSuccess");
                }
            }
        }

        #region Display_SerialPort
        /// <summary>
        /// SerialPort raises DataReceived on a worker thread. The handler calls itself again
        /// through a synchronous Invoke, so every later step runs on the window thread and can
        /// touch controls and shared fields such as inString and RingBuff.
        /// </summary>
        private void Display_SerialPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            if (InvokeRequired)
            {
                Invoke(new SerialDataReceivedEventHandler(Display_SerialPort_DataReceived), new object[] { sender, e });
                return;
            }
            try
            {
                // Only the bytes already buffered at this moment are read; bytes that arrive later
                // raise another event. With zero bytes waiting, an empty array is read and decoded
                // to an empty string.
                int totalNumberOfBytesToRead = Display_SerialPort.BytesToRead;
                byte[] inBytes = new byte[totalNumberOfBytesToRead];

                // Read bytes from serial port
                try
                {
                    Display_SerialPort.Read(inBytes, 0, totalNumberOfBytesToRead);
                }
                catch (UnauthorizedAccessException)
                {
                    MessageBox.Show("Serial Port Error Unauthorized Access", "Alert");
                    return;
                }
                catch (Exception)
                {
                    MessageBox.Show("Serial Port Error System Exception", "Alert");
                    return;
                }

                // The decoded chunk is kept in the shared inString field and cleared at the end of
                // the handler, so nothing carries over to the next event.
                inString = Encoding.GetEncoding(1252).GetString(inBytes);
                Program.dataSerializer.ProcessReceivedData(inString);

                if (Program.Diagnostic.Visible)
                {
                    Program.Diagnostic.Serial_Diag(inBytes);
                }
                if (IsSBDMessageWindowOpen)
                {
                    Program.SBDmessagewindow.processForSBDWindow(inBytes);
                    ResendText = "";
                }
                if (IOPinWindowOpen)
                {
                    // Once a chunk contains "^PV:0,", IOflag is set, and this handler never clears
                    // it. Every later chunk then goes to the I/O pin window, even chunks without
                    // that marker.
                    if (inString.IndexOf("^PV:0,") != -1)
                    {
                        IOflag = true;
                    }
                    if (IOflag)
                    {
                        IOPinWindow.ProcessForIOPinWindow(inString);
                    }
                }
                if (answerImmediately_ToolStripMenuItem.Checked)
                {
                    // Auto-answer works only for the listed modem types and only while the
                    // carrier-detect line is not asserted.
                    if ((modemType == "A3LAD") || (modemType == "A3LADG") || (modemType == "A3LARS") || (modemType == "A3LARG") || (modemType == "A3LARM")
                        || (modemType == "A3LAXM") || (modemType == "A3LAXG") || (modemType == "A3LAXGS"))
                    {
                        if (!Display_SerialPort.CDHolding)
                        {
                            ProcessForRingMessage(inString);
                        }
                    }
                }
                // Ring counting runs for every modem type on serial and depends only on carrier
                // detect. This call and ProcessForRingMessage both append the chunk to the same
                // RingBuff, so with auto-answer on, the chunk is appended twice.
                if (!Display_SerialPort.CDHolding)
                {
                    ForRingCount(inString);
                }
                if ((modemType == "A3LAD") || (modemType == "A3LADG") || (modemType == "A3LARS") || (modemType == "A3LARG") || (modemType == "A3LARM")
                    || (modemType == "A3LAXM") || (modemType == "A3LAXG") || (modemType == "A3LAXGS"))
                {
                    // SMS parsing needs the port to be open and the SMS window to be visible.
                    if (Display_SerialPort.IsOpen && SMSMessageWindow.Visible)
                    {
                        ProcessSMSString(inString);
                    }
                }
                // The chunk goes either to the terminal or, when terminal updates are off, to the
                // geofence icon loader, never to both.
                if (UpdateTerminalScr)
                {
                    SetText(inString);
                }
                else
                {
                    Program.sm.geofenceIconLoader(inString);
                }
                inString = "";
            }
            catch (Exception)
            {
                // Any exception after the read ends the worker thread through Closethread and
                // restores the windows before the error alert.
                CommonAfterClosingWindow();
                Closethread();
                MessageBox.Show("An error has occurred while completing the process", "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region ixretecUsb
        /// <summary>
        /// Sorts packets from the USB reader by type. Data packets go into the receive path and
        /// line-state packets update the line level display; other packet types are ignored.
        /// </summary>
        private void OnIxretecUsbPacketReadCompleted(object sender, PacketReadCompletedEventArgs e)
        {
            if (e.Type == PacketType.Data)
            {
                HandleDataReceived(e.Data);
            }
            else if (e.Type == PacketType.FlowControlSignalState)
            {
                HandleUsbFlowControlValuesReceived(e);
            }
        }

        /// <summary>
        /// On the window's thread (the packets come on the USB reader's), stores the USB line states,
        /// then either refreshes an open line level window or, only if a request is pending, opens a
        /// new one once and clears the request.
        /// </summary>
        private void HandleUsbFlowControlValuesReceived(PacketReadCompletedEventArgs e)
        {
            if (InvokeRequired)
            {
                Invoke(new Action<PacketReadCompletedEventArgs>(HandleUsbFlowControlValuesReceived), new object[] { e });
                return;
            }
            // Only CTS, DSR and DCD come from the packet. The dtr and rts values given to a new
            // LineLevel are the ones the form already holds.
            cts = e.Cts;
            dsr = e.Dsr;
            cd = e.Dcd;

            if (line_level.Visible)
            {
                line_Usb();
            }
            else
            {
                if (flowControlValuesRequested)
                {
                    flowControlValuesRequested = false;
                    // A new LineLevel is built each time. Its OnSignalUpdated event is wired to
                    // line_level_OnSignalUpdated before the window is shown as owned by this form.
                    line_level = new LineLevel("None", cts, dsr, cd, dtr, rts, Ring_Count);
                    line_level.OnSignalUpdated += line_level_OnSignalUpdated;
                    line_level.Show(this);
                }
            }
        }

        /// <summary>
        /// USB version of the serial receive handler, called from OnIxretecUsbPacketReadCompleted.
        /// It moves to the window thread through the ReceiveText delegate, then decodes and routes
        /// the bytes. Unlike the serial path, the screen is updated later: text is queued in
        /// ToAddText and strDebugNoStr is posted, so several chunks may pile up before one drawing
        /// pass.
        /// </summary>
        public void HandleDataReceived(byte[] inBytes)
        {
            if (InvokeRequired)
            {
                ReceiveText invalidDelegate = new ReceiveText(HandleDataReceived);
                Invoke(invalidDelegate, new object[] { inBytes });
                return;
            }
            try
            {
                inString = System.Text.Encoding.GetEncoding(1252).GetString(inBytes);
                if (UpdateTerminalScr)
                {
                    ToAddText.Append(inString);
                    // BeginInvoke returns at once. strDebugNoStr runs later on the same thread and
                    // empties ToAddText after drawing.
                    BeginInvoke(new myDelegateNo(strDebugNoStr));
                }
                else
                {
                    Program.sm.geofenceIconLoader(inString);
                }

                // The serializer gets every chunk, whether the text went to the screen queue or to
                // the geofence loader.
                Program.dataSerializer.ProcessReceivedData(inString);
                {
                    if (IsSBDMessageWindowOpen)
                    {
                        Program.SBDmessagewindow.processForSBDWindow(inBytes);
                        ResendText = "";
                    }

                    if (IOPinWindowOpen)
                    {
                        if (inString.IndexOf("^PV:0,") != -1)
                        {
                            IOflag = true;
                        }
                        if (IOflag)
                        {
                            IOPinWindow.ProcessForIOPinWindow(inString);
                        }
                    }
                    // On USB, ring detection and ring counting depend on the modem type only;
                    // carrier detect is not checked.
                    if (answerImmediately_ToolStripMenuItem.Checked)
                    {
                        if ((modemType == "A3LAD") || (modemType == "A3LADG") || (modemType == "A3LARS") || (modemType == "A3LAXM") || (modemType == "A3LAXG")
                            || (modemType == "A3LAXGS") || (modemType == "A3LARM") || (modemType == "A3LARG"))
                        {
                            ProcessForRingMessage(inString);
                        }
                    }
                    if ((modemType == "A3LAD") || (modemType == "A3LADG") || (modemType == "A3LARS") || (modemType == "A3LAXM") || (modemType == "A3LAXG")
                        || (modemType == "A3LAXGS") || (modemType == "A3LARM") || (modemType == "A3LARG"))
                    {
                        // Unlike the serial path, ring counting here runs only for the listed
                        // modem types.
                        ForRingCount(inString);
                    }
                    if ((modemType == "A3LAD") || (modemType == "A3LADG") || (modemType == "A3LARS") || (modemType == "A3LAXM") || (modemType == "A3LAXG")
                        || (modemType == "A3LAXGS") || (modemType == "A3LARM") || (modemType == "A3LARG"))
                    {
                        if (SMSMessageWindow.Visible)
                        {
                            ProcessSMSString(inString);
                        }
                    }
                    inString = "";
                }
            }
            catch (Exception)
            {
                // On failure the configuration window is also put back in order. The configure
                // button is enabled again when transactions are still waiting; otherwise a retry
                // hint appears for a configuration started from that window. ConfiginProgress is
                // reset in both cases.
                CommonAfterClosingWindow();
                Closethread();
                MessageBox.Show("An error has occurred while completing the process", "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                if (Program.configuration.Visible)
                {
                    if (Program.dataSerializer.TransactionsWaiting())
                    {
                        Program.configuration.Config_Button.Enabled = true;
                        Program.configuration.configureButtonState(true);
                    }
                    else
                    {
                        if (configFromWindow)
                        {
                            MessageBox.Show("Save data and try configurating unit again.", "Error");
                        }
                    }
                    Program.configuration.ConfiginProgress = false;
                }
                else
                {
                    MessageBox.Show("Try again.", "Error");
                }
            }
        }
        #endregion

        /// <summary>
        /// Empties ToAddText into the terminal box. Only 0x07 to 0x0D, escape 0x1B and 0x20 to 0x7F
        /// are kept; every other character is dropped. Output is built up in toprint and added once
        /// at the end, so the box is redrawn once per batch. The same text is also copied into the
        /// log buffers.
        /// </summary>
        private void strDebugNoStr()
        {
            int i;
            for (i = 0; i < ToAddText.Length; i++)
            {
                c = ToAddText[i];

                if ((c >= 0x07 && c <= 0x0D) ||
                    (c == 0x1B) ||
                    (c >= 0x20 && c <= 0x7F))
                {
                    // A backspace is written raw into the save buffers, then removes the last
                    // pending character, or the box's last character when nothing is pending.
                    if (c == 0x08)
                    {
                        firsttext = false;
                        if (LogtoFile_ToolStripMenuItem.Checked)
                        {
                            SaveTexttoFile.Append(c);
                        }
                        SaveTexttoFileOnce.Append(c);
                        // Example: toprint "AB" followed by 0x08 gives "A". With toprint empty,
                        // the box's last character is removed instead, with redraw paused around
                        // the edit.
                        if (toprint.Length != 0)
                        {
                            toprint = toprint.Remove(toprint.Length - 1, 1);
                        }
                        else if (Serial_TextBox.Text.Length != 0)
                        {
                            StopUpdatingSerialTextBox();
                            Serial_TextBox.Text = Serial_TextBox.Text.Remove(Serial_TextBox.Text.Length - 1, 1);
                            Serial_TextBox.SelectionStart = Serial_TextBox.TextLength;
                            Serial_TextBox.ScrollToCaret();
                            Serial_TextBox.SelectionLength = 0;
                            ResumeUpdatingSerialTextBox();
                            // Setting Length to 0 empties ToAddText while the loop is still
                            // reading it. The loop condition then fails, so characters after this
                            // backspace in the same batch are not shown.
                            ToAddText.Length = 0;
                        }
                        continue;
                    }

                    // A CR is only held in accumulate, and only when firsttext is false. A second
                    // CR in a row is skipped, so "\r\r\n" becomes a single "\r\n". A CR with no LF
                    // after it is never printed.
                    if (c == 0x0d)
                    {
                        if (!(firsttext))
                        {
                            accumulate = c.ToString();
                            firsttext = true;
                        }
                        continue;
                    }

                    // An LF completes the line ending. After a held CR, accumulate becomes "\r\n";
                    // a bare LF gives just "\n".
                    if (c == 0x0a)
                    {
                        accumulate += c.ToString();
                        // With timestamps on, only a full CRLF counts. The first CRLF after
                        // stamped text is swallowed by resetting newtext, because the next
                        // printable character starts its own "\r\n" and stamp. A second CRLF in a
                        // row prints as a blank line, and a bare LF prints nothing.
                        if (TimeStamp_ToolStripMenuItem.Checked)
                        {
                            if (accumulate == "\r\n")
                            {
                                if (newtext)
                                {
                                    newtext = false;
                                }
                                else
                                {
                                    toprint += accumulate;
                                }
                            }
                        }
                        else
                        {
                            toprint += accumulate;
                        }
                        accumulate = "";
                        firsttext = false;
                        continue;
                    }

                    if (TimeStamp_ToolStripMenuItem.Checked)
                    {
                        if (!newtext)
                        {
                            // The stamp shows month/day/year and a 12-hour time with milliseconds
                            // and an AM/PM marker. In a .NET custom format, "/" and "tt" use the
                            // current culture's date separator and AM/PM designators.
                            toprint += "\r\n" + DateTime.Now.ToString("MM/dd/yyyy hh:mm:ss.fff tt") + ": ";
                            toprint += c.ToString();
                            newtext = true;
                        }
                        else
                        {
                            toprint += c.ToString();
                        }
                    }
                    else
                    {
                        toprint += c.ToString();
                    }
                    firsttext = false;
                }
            }
            // When nothing printable came in, the box and the logs are left alone.
            // ToFindTextBoxlength runs after each append.
            if (toprint.Length != 0)
            {
                Serial_TextBox.AppendText(toprint);
                if (LogtoFile_ToolStripMenuItem.Checked)
                {
                    SaveTexttoFile.Append(toprint);
                }
                SaveTexttoFileOnce.Append(toprint);
                ToFindTextBoxlength();
                toprint = "";
            }
            // ToAddText is cleared whether or not anything was printed, so each queued character
            // is handled at most once.
            ToAddText.Length = 0;
        }

        public void NotificationUpdate(bool s)
        {
            NotificationFlg = s;
        }

        public void btLoststate(int s)
        {
            BTlost = s;
        }

        /// <summary>
        /// Takes a Bluetooth failure code; in this class ConnectFunction passes 3 and
        /// ConnectBluetoothHelper reaches it with 2. It shows the matching warning, then marks the
        /// port as disconnected and runs the shared disconnect and window-restore steps. Codes
        /// other than 1, 2, 3, 4 and 6 show no message but still disconnect.
        /// </summary>
        public void BTConnectionFailed(int errorcode)
        {
            // Uses Usb_TextBox to test which thread this is on, and moves the call to the window
            // thread with a synchronous Invoke.
            if (Usb_TextBox.InvokeRequired)
            {
                BtErrorScr invalidDelegate = new BtErrorScr(BTConnectionFailed);
                Invoke(invalidDelegate, new object[] { errorcode });
                return;
            }

            Btlost_FlgForMsgBoxOnly = true;
            switch (errorcode)
            {
                case 1:
                    UpdateMessage("Connection: Device is Unreachable\nWarning");
                    break;
                case 2:
                    UpdateMessage("Please pair Bluetooth device.\nWarning");
                    break;
                case 3:
                    UpdateMessage("Error while trying to connect.\nWarning\nUse Port Properties.");
                    break;
                case 4:
                    UpdateMessage("Modem is not Connectable.\nWarning");
                    break;
                case 6:
                    UpdateMessage("Modem is not Connectable.\nWarning\nCould not Disconnect.");
                    break;
            }
            NotificationFlg = false;
            IsPortDisConnected = true;
            disconnect_common();
            CommonAfterClosingWindow();
        }

        /// <summary>
        /// Reads the USB state from the status labels, not from the device. It returns true only
        /// when they read exactly "Connected" and "USB".
        /// </summary>
        public bool CheckUSB()
        {
            bool check;
            if (DisconnectStatus_Text.Text == "Connected" && PortStatus_Text.Text == "USB")
            {
                check = true;
            }
            else
            {
                check = false;
            }
            return check;
        }

        /// <summary>
        /// Does nothing when no multi-unit window exists.
        /// </summary>
        public void multipleUSB_Enable()
        {
            if (multipleUSB != null)
            {
                multipleUSB.Open_Button.Visible = true;
                multipleUSB.Cancel_Button.Visible = true;
            }
        }

        /// <summary>
        /// Starts a multi-unit run. The list reference itself is stored, as assigning a List in C#
        /// copies no items, so removals in NextinList change the caller's list.
        /// </summary>
        private void GettheList(List<string> data)
        {
            CheckUSBToBeConfigured = true;
            ListOfSelectedports = data;
            NextinList();
        }

        /// <summary>
        /// If the unit now in use is in the list, it is removed and configured first. Otherwise,
        /// the first listed product found among the USB devices is connected and configured, and
        /// removed from the list; when none can be connected, the run ends. Any exception ends
        /// the run silently.
        /// </summary>
        public void NextinList()
        {
            // If the unit already connected is listed, it is configured in place without
            // reconnecting.
            bool check = false;
            for (int m = 0; m < ListOfSelectedports.Count(); m++)
            {
                if (ListOfSelectedports[m] == Deviceinuse)
                {
                    ListOfSelectedports.RemoveAt(m);
                    configuremultiplemodem();
                    check = true;
                }
            }
            if (!check)
            {
                try
                {
                    for (int p = 0; p < ListOfSelectedports.Count(); p++)
                    {
                        LoadProduct_ListBox();
                        foreach (USBproductString row in Program.PortPropertiesForm.UsbDevicesBindingSource)
                        {
                            {
                                // A device matches when its product name equals the listed entry
                                // and is not the unit already in use.
                                if (row.ProductName == ListOfSelectedports[p] && ListOfSelectedports[p] != Deviceinuse)
                                {
                                    // An entry reading "Device in use." is recorded as failed and
                                    // removed. The search then restarts through a recursive call
                                    // on the shorter list, or the run ends if the list is empty.
                                    if (ListOfSelectedports[p] == "Device in use.")
                                    {
                                        MultipleUSBDictonary.Add(ListOfSelectedports[p], "Failed");
                                        ListOfSelectedports.RemoveAt(p);
                                        if (ListOfSelectedports.Count() > 0)
                                        {
                                            NextinList();
                                            return;
                                        }
                                        else
                                        {
                                            ClearMultipleUSBlist();
                                        }
                                        return;
                                    }
                                    // The current link is dropped before the matched path is
                                    // opened. On success, ChangecurrentUSB sets Deviceinuse to
                                    // this product name, and the check below uses that name to
                                    // decide whether the unit gets configured.
                                    DisConnect_Function();
                                    ConnectSpecificUSB(row.ProductPath);
                                    if (IsPortConnected)
                                    {
                                        ChangecurrentUSB(row.ProductName);
                                    }
                                }
                            }

                        }
                        // A unit not found or not connected is passed over; the next listed one
                        // is tried.
                        if (ListOfSelectedports[p] != Deviceinuse)
                        {
                            continue;
                        }
                        ListOfSelectedports.RemoveAt(p);
                        CheckUSBToBeConfigured = true;
                        // multipleUSB must be non-null here. When its check box is set, contents
                        // is passed to toUseIfSingleFileIsChecked instead of calling
                        // configuremultiplemodem.
                        if (!multipleUSB.IsCheckBoxChecked())
                        {
                            configuremultiplemodem();
                        }
                        else
                        {
                            toUseIfSingleFileIsChecked(contents);
                        }
                        // One unit at a time: its result starts the next one.
                        return;
                    }
                    // No listed unit could be connected, so the run ends here.
                    ClearMultipleUSBlist();
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Sets Deviceinuse, which NextinList and multipleResultSucc use as the current unit's key,
        /// and shows the name in Usb_TextBox.
        /// </summary>
        private void ChangecurrentUSB(string port)
        {
            Deviceinuse = port;
            string name = "Current USB Connection: " + port;
            Usb_TextBox.Text = name;
        }

        /// <summary>
        /// Ends a multi-unit run by clearing both lists, restoring the windows that had been closed
        /// for the run and showing the per-unit results above them.
        /// </summary>
        private void ClearMultipleUSBlist()
        {
            ListOfSelectedports.Clear();
            MultipleUSBPorts.Clear();
            CommonAfterClosingWindow();
            // The summary form receives the dictionary that multipleResultSucc filled, one entry
            // per unit.
            multipleUSBResult = new MultipleResultForm(MultipleUSBDictonary);
            multipleUSBResult.Show(this);
            CloseMultipleUBS();
        }

        /// <summary>
        /// Looks for an incoming call, even when the marker is split across chunks, by keeping a
        /// short tail of earlier input in RingBuff. Either the word result "\nRING\r\n" or the
        /// numeric code "2" between line breaks raises OnSerialRing and empties the buffer.
        /// </summary>
        private void ProcessForRingMessage(string inString)
        {
            RingBuff = RingBuff + inString;
            if ((RingBuff.IndexOf("\nRING\r\n") != -1)
                || (RingBuff.IndexOf("\nRING\r\n") != -1)
                || (RingBuff.IndexOf("\r2\r") != -1)
                || (RingBuff.IndexOf("\n2\r") != -1))
            {
                OnSerialRing();
                RingBuff = "";
            }
            // Keeping the last 6 characters is enough because the longest marker has 7. Example: a
            // chunk ending in "\nRING\r" leaves exactly that 6-character tail, and a next chunk
            // starting with "\n" completes the match.
            if (RingBuff.Length > 6)
            {
                RingBuff = RingBuff.Remove(0, RingBuff.Length - 6);
            }
        }

        /// <summary>
        /// Uses the same tail method, but counts only the word RING, adding one to Ring_Count,
        /// which is passed to LineLevel. The buffer is not emptied on a match, but a 6-character
        /// tail can't hold the whole marker, so one RING is not counted twice. A chunk holding two
        /// RING lines still adds only one.
        /// </summary>
        private void ForRingCount(string inString)
        {
            RingBuff = RingBuff + inString;
            if ((RingBuff.IndexOf("\nRING\r\n") != -1) || (RingBuff.IndexOf("\nRING\r\n") != -1))
            {
                Ring_Count = Ring_Count + 1;
            }
            if (RingBuff.Length > 6)
            {
                RingBuff = RingBuff.Remove(0, RingBuff.Length - 6);
            }
        }

        /// <summary>
        /// Wraps the text in TransferText and raises OninfoATCommand; with no subscribers nothing
        /// happens.
        /// </summary>
        public void sendATCommands(string textToSend)
        {
            TransferText myTransferText = new TransferText(textToSend);
            if (OninfoATCommand != null)
            {
                OninfoATCommand(this, myTransferText);
            }
        }

        /// <summary>
        /// Raises OnPassUserUpdated with the address and phone fields as they are now; with no
        /// subscribers nothing happens.
        /// </summary>
        public void sendUserInfo()
        {
            UpdateUserEventArgs args = new UpdateUserEventArgs(Street1, City1, State1, Zip1, Phone1, Country1);

            if (OnPassUserUpdated != null)
            {
                OnPassUserUpdated(this, args);
            }
        }

        /// <summary>
        /// Stores the credentials and admin flag in the Common fields for later use by the form.
        /// </summary>
        public void PasswordUsername(string u, string p, bool Admin)
        {
            CommonUsername = u;
            CommonPassword = p;
            CommonAdmin = Admin;
        }

        public void Admin(bool Admin)
        {
            CommonAdmin = Admin;
        }

        /// <summary>
        /// Reads ListOfAtCommands in pairs. The first line of one entry goes to the P1 label, the
        /// first line of the next goes to the P2 label, and "Enabled" in that second line sets
        /// EncryptionFromModem. Each entry must contain "\n", because an index of -1 makes
        /// Substring throw. The labels and EncryMessage end up holding the last pair.
        /// </summary>
        public void EncryptionLableChange()
        {
            if (Program.configuration.encryptionStateP1_Label.InvokeRequired)
            {
                ConfigFile_Open invalidDelegate = new ConfigFile_Open(EncryptionLableChange);
                Invoke(invalidDelegate);
                return;
            }
            int ctr = 0;
            // ForEach runs once per element, but ctr moves two per pass. Once ctr equals Count the
            // remaining passes do nothing. Example with 4 entries: the passes handle pairs 0 to 1
            // and 2 to 3, and the last two passes are skipped.
            ListOfAtCommands.ForEach(name =>
            {
                if (ListOfAtCommands.Count() != ctr)
                {
                    int indexnextline = ListOfAtCommands[ctr].IndexOf("\n", 0);
                    LoadEncry = ListOfAtCommands[ctr].Substring(0, indexnextline);
                    Program.configuration.encryptionStateP1_Label.Text = LoadEncry;

                    // GetSearchWords only ever sets flg_Encryption to true, so one "Currently
                    // Enabled" line anywhere leaves it set.
                    GetSearchWords(LoadEncry);

                    EncryMessage = LoadEncry + "\n";
                    ctr++;
                    indexnextline = ListOfAtCommands[ctr].IndexOf("\n", 0);
                    LoadEncry = ListOfAtCommands[ctr].Substring(0, indexnextline);
                    Program.configuration.encryptionStateP2_Label.Text = LoadEncry;

                    GetSearchWords(LoadEncry);

                    EncryMessage = EncryMessage + LoadEncry;
                    ctr++;

                    {
                        // Only the second line of the pair decides EncryptionFromModem.
                        if (LoadEncry.IndexOf("Enabled", 0) != -1)
                        {
                            Program.configuration.EncryptionFromModem = true;
                        }
                        else
                        {
                            Program.configuration.EncryptionFromModem = false;
                        }
                    }
                }

            });
        }

        /// <summary>
        /// Same pattern, six entries per pass, filling data, SBD and SMS P1 and P2 labels in that
        /// order. EncryMessage joins the six lines with "\n" and has none after the last one. This
        /// version neither calls GetSearchWords nor sets EncryptionFromModem.
        /// </summary>
        public void EncryptionXGSLableChange()
        {
            if (Program.configuration.encryptionDATAP1_Label.InvokeRequired)
            {
                ConfigFile_Open invalidDelegate = new ConfigFile_Open(EncryptionXGSLableChange);
                Invoke(invalidDelegate);
                return;
            }
            int ctr = 0;
            ListOfAtCommands.ForEach(name =>
            {
                if (ListOfAtCommands.Count() != ctr)
                {

                    int indexnextline = ListOfAtCommands[ctr].IndexOf("\n", 0);
                    LoadEncry = ListOfAtCommands[ctr].Substring(0, indexnextline);
                    Program.configuration.encryptionDATAP1_Label.Text = LoadEncry;

                    EncryMessage = LoadEncry + "\n";
                    ctr++;

                    indexnextline = ListOfAtCommands[ctr].IndexOf("\n", 0);
                    LoadEncry = ListOfAtCommands[ctr].Substring(0, indexnextline);
                    Program.configuration.encryptionDATAP2_Label.Text = LoadEncry;

                    EncryMessage = EncryMessage + LoadEncry + "\n";
                    ctr++;

                    indexnextline = ListOfAtCommands[ctr].IndexOf("\n", 0);
                    LoadEncry = ListOfAtCommands[ctr].Substring(0, indexnextline);
                    Program.configuration.encryptionSBDP1_Label.Text = LoadEncry;

                    EncryMessage = EncryMessage + LoadEncry + "\n";
                    ctr++;

                    indexnextline = ListOfAtCommands[ctr].IndexOf("\n", 0);
                    LoadEncry = ListOfAtCommands[ctr].Substring(0, indexnextline);
                    Program.configuration.encryptionSBDP2_Label.Text = LoadEncry;

                    EncryMessage = EncryMessage + LoadEncry + "\n";
                    ctr++;

                    indexnextline = ListOfAtCommands[ctr].IndexOf("\n", 0);
                    LoadEncry = ListOfAtCommands[ctr].Substring(0, indexnextline);
                    Program.configuration.encryptionSMSP1_Label.Text = LoadEncry;

                    EncryMessage = EncryMessage + LoadEncry + "\n";
                    ctr++;

                    indexnextline = ListOfAtCommands[ctr].IndexOf("\n", 0);
                    LoadEncry = ListOfAtCommands[ctr].Substring(0, indexnextline);
                    Program.configuration.encryptionSMSP2_Label.Text = LoadEncry;

                    EncryMessage = EncryMessage + LoadEncry;
                    ctr++;
                }
            });

        }

        /// <summary>
        /// Sets flg_Encryption when the text contains "Currently Enabled" at least once. Every loop
        /// pass repeats the same assignment, and nothing here sets the flag back to false.
        /// </summary>
        public void GetSearchWords(string text)
        {
            Regex reg = new Regex(@"Currently Enabled");
            {
                MatchCollection collection = reg.Matches(text);
                for (int i = 0; i < collection.Count; i++)
                {
                    flg_Encryption = true;
                }
            }
        }

        /// <summary>
        /// Only the state flag is kept; the time argument is ignored.
        /// </summary>
        private void changeEncrySetting_EncryptionFormCloseUpdated(bool s, int time)
        {
            EncryptionFormStatus = s;
        }

        private void ChangeEncryption_OnSaveEncry(string pw, string z, string encry, string decry, string uencry)
        {

        }

        /// <summary>
        /// Stores the dictionary reference itself, so later changes made by its owner are seen
        /// here.
        /// </summary>
        private void HelpEncry(Dictionary<string, string> encryption)
        {
            ency = encryption;
        }
        public void HelpPin(Dictionary<string, string> encryptionpin)
        {
            pin = encryptionpin;
        }
        public void HelpPinflag(Dictionary<string, string> encryptiopinflag)
        {
            pinflag = encryptiopinflag;
        }

        /// <summary>
        /// USB, whether it is the chosen port or the one now in use, goes through Connecthelper.
        /// Every other port type goes through ConnectFunction.
        /// </summary>
        private void Connect_SpeedButton_Click(object sender, EventArgs e)
        {
            if (Com_Port == "USB" || CurrentCOMPort == "USB")
            {
                Connecthelper();
            }
            else
            {
                ConnectFunction(true);
            }

        }

        private void DisconnectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Marks the disconnect as asked for by the user before DisConnect_Function runs. A
            // serial connect in ConnectFunction sets the flag back to false.
            IsDisconnectButtonPressed = true;
            DisConnect_Function();
        }

        private void ConnectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ConnectFunction(true);
        }

        private void Disconnect_SpeedButton_Click(object sender, EventArgs e)
        {
            IsDisconnectButtonPressed = true;
            DisConnect_Function();
        }

        /// <summary>
        /// Applies settings given as text. Convert.ToInt32 throws on non-numeric baud or data bits
        /// before parity, stop bits or handshake change. Parity accepts full names or single
        /// letters in either case, and anything else becomes None. Stop bits default to One.
        /// "Hardware" maps to RequestToSend and "Both" to RequestToSendXOnXOff. An unknown
        /// handshake name leaves the current setting unchanged.
        /// </summary>
        private void DisplaySerialPortSettingChanged(string baudrate, string databits, string parity, string stop, string handshake)
        {
            Display_SerialPort.BaudRate = Convert.ToInt32(baudrate);
            Display_SerialPort.DataBits = Convert.ToInt32(databits);

            switch (parity)
            {
                case "None":
                case "N":
                case "n":
                    Display_SerialPort.Parity = System.IO.Ports.Parity.None;
                    break;
                case "Odd":
                case "O":
                case "o":
                    Display_SerialPort.Parity = System.IO.Ports.Parity.Odd;
                    break;
                case "Even":
                case "E":
                case "e":
                    Display_SerialPort.Parity = System.IO.Ports.Parity.Even;
                    break;
                case "Mark":
                case "M":
                case "m":
                    Display_SerialPort.Parity = System.IO.Ports.Parity.Mark;
                    break;
                case "Space":
                case "S":
                case "s":
                    Display_SerialPort.Parity = System.IO.Ports.Parity.Space;
                    break;
                default:
                    Display_SerialPort.Parity = System.IO.Ports.Parity.None;
                    break;
            }

            switch (stop)
            {
                case "1.5":
                case "OnePointFive":
                    Display_SerialPort.StopBits = StopBits.OnePointFive;
                    break;
                case "2":
                case "Two":
                    Display_SerialPort.StopBits = StopBits.Two;
                    break;
                case "1":
                case "One":
                default:
                    Display_SerialPort.StopBits = StopBits.One;
                    break;
            }

            switch (handshake)
            {
                case "None":
                    Display_SerialPort.Handshake = System.IO.Ports.Handshake.None;
                    break;
                case "XOnXOff":
                    Display_SerialPort.Handshake = System.IO.Ports.Handshake.XOnXOff;
                    break;
                case "Hardware":
                    Display_SerialPort.Handshake = System.IO.Ports.Handshake.RequestToSend;
                    break;
                case "Both":
                    Display_SerialPort.Handshake = System.IO.Ports.Handshake.RequestToSendXOnXOff;
                    break;
            }
        }



        //---------------------------------COMMON FUNCTIONS WHILE CONNECTING BETWEEN ALL PORTS(USB\BT\SERIALPORT)    ---STARTS HERE
        public void ConnectSerialPort(string portName)
        {
            // Does nothing if a port is already open. Open throws on failure, and IsPortConnected
            // and CurrentCOMPort are set only after it succeeds. The new DataSerializer sends
            // outgoing bytes through WriteDataSerial.
            if (!Display_SerialPort.IsOpen)
            {
                Display_SerialPort.PortName = portName;
                Display_SerialPort.Open();
                CurrentCOMPort = portName;
                Program.dataSerializer = new DataSerializer(delegate (byte[] x) { WriteDataSerial(x); }, this);
                IsPortConnected = true;
            }
        }

        /// <summary>
        /// Picks the link from Com_Port: a name containing "COM" or "com" is serial, "USB" uses a
        /// stored or newly found USB path, and "BT" uses Bluetooth. IsPortConnected then decides
        /// between CommonConnectProperty and, for USB only, another attempt through Connecthelper.
        /// Serial errors are reported from the exception text, and no message is shown while
        /// Initial_Flg is set.
        /// </summary>
        public void ConnectFunction(bool showErrorMessage)
        {

            // The match is case-sensitive in two fixed forms, so a mixed-case name such as "Com3"
            // falls through to the other branches.
            if (Com_Port.IndexOf("COM") != -1 || Com_Port.IndexOf("com") != -1)
            {
                connectWhenPresentCheckBox.Visible = false;
                try
                {
                    if (!Display_SerialPort.IsOpen)
                    {
                        SerialPortFixer.Execute(Com_Port);
                        Display_SerialPort.PortName = Com_Port;
                        Display_SerialPort.Open();
                        CurrentCOMPort = Display_SerialPort.PortName;
                        Program.dataSerializer = new DataSerializer(delegate (byte[] x) { WriteDataSerial(x); }, this);
                        IsPortConnected = true;
                    }
                }
                catch (Exception ex)
                {
                    // Matching on the message text depends on the language of the system's
                    // exception messages; text that doesn't match gets the general invalid-port
                    // message.
                    if (ex.Message.IndexOf("semaphore timeout") != -1 || ex.Message.IndexOf("Insufficient system resources") != -1)
                    {
                        if (!Initial_Flg)
                        {
                            MessageBox.Show("Unable to connect to " + Display_SerialPort.PortName, "Alert");
                        }
                    }
                    else if (ex.Message.IndexOf("file specified") != -1)
                    {
                        if (!Initial_Flg)
                        {
                            MessageBox.Show("Error message: " + Display_SerialPort.PortName + " System cannot find the port specified.", "Alert");
                        }
                    }
                    else
                    {
                        if (!Initial_Flg)
                        {
                            MessageBox.Show("Error message: " + Display_SerialPort.PortName + " Invalid Serial Port.", "Alert");
                        }
                    }

                    // Emptying CurrentCOMPort is what makes the check below report the serial port
                    // as not connected.
                    CurrentCOMPort = "";
                    Display_SerialPort.Close();
                    PortStatus_Text.Text = Com_Port;
                }
                if (CurrentCOMPort != "" && CurrentCOMPort != null)
                {
                    IsPortConnected = true;
                    PortStatus_Text.Text = Com_Port;
                }
                else
                {
                    IsPortConnected = false;
                }
                if (verType == "GSM1Q3")
                {
                    Diagnostics_ToolStripMenuItem.Visible = true;
                }
                Usb_TextBox.Text = "";
                PortStatus_Text.Text = Com_Port;
                IsDisconnectButtonPressed = false;
            }
            else if (Com_Port == "USB")
            {
                connectWhenPresentCheckBox.Visible = true;
                // The USB path is looked up again when none is stored or when the stored device is
                // no longer connected.
                if (CurrentUSBPath == "")
                {
                    LoadandGetUSBPath();
                }
                else
                {
                    if (!Program.ixretec_usb.Connected())
                    {
                        LoadandGetUSBPath();
                    }
                }
                if (verType == "GSM1Q3")
                {
                    Diagnostics_ToolStripMenuItem.Visible = true;
                }
                // USB success is also judged by CurrentCOMPort being non-empty.
                if (CurrentCOMPort != "" && CurrentCOMPort != null)
                {
                    IsPortConnected = true;
                    PortStatus_Text.Text = Com_Port;
                }
                else
                {
                    IsPortConnected = false;
                }
            }
            else if (Com_Port == "BT")
            {
                // After a lost link (BTlost 3) with no saved session name, code 3 is reported
                // straight away and nothing is attempted.
                if (BTlost == 3 && SessioBT_Txt == "")
                {
                    BTConnectionFailed(3);
                    return;
                }
                // With notifications off and a known device, that device is connected directly.
                // The call is not awaited, so the code after it may run before the connection
                // finishes.
                if (!NotificationFlg && currentBtDeviceInfo != null)
                {
                    if (Program.PortPropertiesForm != null)
                    {
                        CommonBeforeOpeningWindow();
                        ConnectBluetooth(currentBtDeviceInfo);
                    }
                    else
                    {
                        MessageBox.Show("Could not connect.", "Message");
                    }

                }
                else
                {
                    // A saved session name and id, with BTlost 0, 2 or 3, lead to a lookup by
                    // ConnectBluetoothHelper. That helper is async and not awaited, so the
                    // IsPortConnected check runs when it first yields, which may be before it
                    // connects.
                    if (SessioBT_Txt != "" && SessioBT_ID != "")
                    {
                        if (BTlost == 0 || (BTlost == 2) || (BTlost == 3))
                        {
                            if (Program.PortPropertiesForm != null)
                            {
                                CommonBeforeOpeningWindow();
                                ConnectBluetoothHelper(SessioBT_Txt, SessioBT_ID);
                            }
                            else
                            {
                                MessageBox.Show("Could not connect.", "Message");
                            }
                            if (IsPortConnected)
                            {
                                CommonConnectProperty();
                            }
                            return;

                        }
                    }
                    // When a device object already exists, outgoing data is pointed at
                    // WriteBT_APPData and the link counts as connected without a new connect.
                    if (currentBtDevice != null)
                    {
                        CurrentCOMPort = "BT";
                        Program.dataSerializer = new DataSerializer(delegate (byte[] x) { WriteBT_APPData(x); }, this);
                        IsPortConnected = true;
                        PortStatus_Text.Text = Com_Port;
                    }
                    else
                    {
                        Btlost_FlgForMsgBoxOnly = true;
                        if (Program.Windows10)
                        {
                            // Setting BTlost to 3 makes the next attempt without a saved session
                            // end early with code 3.
                            BTlost = 3;
                            IsPortConnected = false;
                            UpdateMessage("Connection: Device is Unreachable\nWarning");
                        }
                        else
                        {
                            UpdateMessage("Update to Windows 10 to use\nWarning\nBluetooth");
                        }
                    }
                }
            }

            // A failed USB attempt falls back to Connecthelper; other port types just stay
            // disconnected.
            if (IsPortConnected)
            {
                CommonConnectProperty();
            }
            else
            {
                if (Com_Port == "USB")
                {
                    Connecthelper();
                }
            }
        }

        /// <summary>
        /// Shows a progress window, scans for a Bluetooth LE device by its saved name and id, and
        /// connects if it is found, otherwise reporting code 2. The finally block stops the watcher
        /// and closes the progress window after success, failure or an exception, and exceptions
        /// are swallowed.
        /// </summary>
        private async Task ConnectBluetoothHelper(string name, string id)
        {
            // A new progress form replaces Program.DisplayProgressForm, and the timer tick closes
            // whichever form is current.
            Program.DisplayProgressForm = new DisplayProgressForm();
            Program.DisplayProgressForm.ChangeTimerState(false);
            Program.DisplayProgressForm.ChangeText("Loading Bluetooth devices, please wait...");
            Program.DisplayProgressForm.Show();
            Program.DisplayProgressForm.BringToFront();
            Program.DisplayProgressForm.TopMost = true;

            try
            {
                Program.BluetoothLEDeviceWatcher.StartWatching();
                // BluetoothTimer is not turned off in finally, so its tick still runs once after
                // the scan ends and stops the watcher and closes the form a second time.
                BluetoothTimer.Enabled = true;
                IBluetoothLEDeviceInfo devInfo = await Program.BluetoothLEDeviceWatcher.LookUpDeviceAsync(name, id);
                if (devInfo != null)
                {
                    await ConnectBluetooth(devInfo);
                    return;
                }
                else
                {
                    Program.terminalScreenForm.BTConnectionFailed(2);
                }
            }
            catch (Exception)
            {
                return;
            }
            finally
            {
                Program.BluetoothLEDeviceWatcher.StopWatching();
                Program.DisplayProgressForm.CloseForm();
            }
        }

        private void BluetoothTimer_Tick(object sender, EventArgs e)
        {
            // The timer turns itself off first, so each time it is enabled it fires once.
            BluetoothTimer.Enabled = false;
            Program.BluetoothLEDeviceWatcher.StopWatching();
            Program.DisplayProgressForm.CloseForm();
        }

    }
    //---------------------------------COMMON FUNCTIONS WHILE CONNECTING BETWEEN ALL PORTS(USB\BT\SERIALPORT)    ---ENDS HERE
}
