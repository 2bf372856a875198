/*
 * Connects and disconnects the terminal's link, which is a serial COM port, a USB device or a
 * Bluetooth LE device, and keeps the form's buttons, menus, status text and port fields in step
 * with it. Disconnect paths set IsPortDisConnected and then call disconnect_common, which resets
 * the UI only when that flag is true. SerialPort_Get lists ports by running a BackgroundWorker
 * that queries WMI, drops Bluetooth ports whose serial is all zeros and sorts the rest
 * numerically, while pumping UI messages until the worker finishes. UpdatePortProperties opens the
 * port properties dialog, and its ValuesUpdated event reaches PortPropertyUpdatehelper, which
 * applies the settings and reconnects. Com_Port holds the selected port ("USB", "BT" or a COM
 * name) and CurrentCOMPort the one in use, with "" meaning none.
 */
#region usings

using GuiComponents;
using Ixretec.ModemDetails;
using Ixretec.ConfigFromFile;
using Ixretec.UsbDeviceMonitor;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Management;
using System.Windows.Forms;
using Ixretec.Usb;
using Timer = System.Timers.Timer;
using ByteArrayUtility;
using System.Threading.Tasks;

#endregion usings

namespace SatTerm
{
    public partial class TerminalScreen_Form : Form
    {
        /// <summary>
        /// Resolves the device by id through the watcher, awaits the connection, then stores the
        /// device and its info. If the lookup or ConnectAsync throws, control jumps to the catch
        /// before anything is stored, so the previous device fields stay as they were; the catch
        /// reports ConnectionFailed and passes 3 to btLoststate.
        /// </summary>
        internal async Task ConnectBluetooth(Windows10PluginInterface.IBluetoothLEDeviceInfo deviceinfo)
        {
            try
            {
                var device = await Program.BluetoothLEDeviceWatcher.BluetoothLEDeviceFromId(deviceinfo.Id);
                await device.ConnectAsync();
                UpdateCurrentBtDevice(device);
                UpdateCurrentBtDeviceInfo(deviceinfo);
                btLoststate(1);
                NotificationUpdate(true);
                // Reuses the properties dialog's handler with a null sender, so the port settings
                // and the connect step run through PortPropertyUpdatehelper as if the dialog had
                // been confirmed with these Bluetooth arguments.
                PortPropertyChild_ValuesUpdated(null, Ixretec.ConfigFromFile.PortValuesUpdatedEventArgs.BluetoothArgs);
                CommonAfterClosingWindow();
            }
            catch
            {
                BTConnectionFailed(Windows10PluginInterface.BluetoothConnectionFailedStates.ConnectionFailed);
                NotificationUpdate(false);
                btLoststate(3);
            }
        }

        /// <summary>
        /// Each call adds one DataReceived subscription on the given device, which routes its
        /// payloads to HandleDataReceived; nothing here unsubscribes the previously stored device.
        /// </summary>
        public void UpdateCurrentBtDevice(Windows10PluginInterface.IBluetoothLEDevice device)
        {
            currentBtDevice = device;
            currentBtDevice.DataReceived += OnBluetoothLEDeviceDataReceived;
        }

        public void UpdateCurrentBtDeviceInfo(Windows10PluginInterface.IBluetoothLEDeviceInfo deviceInfo)
        {
            currentBtDeviceInfo = deviceInfo;
        }

        private void OnBluetoothLEDeviceDataReceived(object sender, Windows10PluginInterface.DataReceivedEventArgs e)
        {
            HandleDataReceived(e.Data);
        }

        /// <summary>
        /// Puts the form into its connected state. Only the USB branch builds a new DataSerializer
        /// and sets IsPortConnected; the BT and serial branches only adjust the status text and
        /// checkbox. The shared tail then disables every port and dialing property control so
        /// settings cannot change while a link is open.
        /// </summary>
        private void CommonConnectProperty()
        {
            if (Com_Port == "USB")
            {
                // Outgoing data for a USB link goes through ixretec_usb. The serializer is given
                // this form so its calls can be marshalled to the UI thread.
                Program.dataSerializer = new DataSerializer(x => { Program.ixretec_usb.WriteData(x); }, (ISynchronizeInvoke)this);

                // Close the message window if there is currently a connection.
                if (IsPortConnected)
                {
                    // IsPortConnected is read before it is set true below, so the message window
                    // is closed only when a link was already open before this call.
                    if (Program.DisplayViewMessage != null && Program.DisplayViewMessage.Visible)
                    {
                        CloseFormDisplayMessage();
                    }
                }

                Deviceinuse = CurrentUSBName;
                string msg = "Current USB Connection: " + CurrentUSBName;
                Usb_TextBox.Text = msg;

                PortStatus_Text.Text = "USB";
                CurrentCOMPort = "USB";
                connectWhenPresentCheckBox.Visible = true;

                IsPortConnected = true;
            }
            else if (Com_Port == "BT")
            {
                connectWhenPresentCheckBox.Visible = false;
                // ConnectBluetooth stores the device and then its info one after the other, so the
                // name shown here comes from the info that goes with the stored device.
                if (currentBtDevice != null)
                {
                    string msg = "Current BT Connection: " + currentBtDeviceInfo.Name;
                    Usb_TextBox.Text = msg;
                }
                else
                {
                    Usb_TextBox.Text = "";
                }
            }
            else
            {
                connectWhenPresentCheckBox.Visible = false;
            }

            Serial_TextBox.Focus();

            SMSMessageWindow.PortOpen = true;

            Disconnect_SpeedButton.Enabled = true;
            Connect_SpeedButton.Enabled = false;
            DisconnectStatus_Text.Text = "Connected";
            DisconnectToolStripMenuItem.Enabled = true;

            //Disable property menu items when connected..
            SetPortProperties.Enabled = false;
            ConnectToolStripMenuItem.Enabled = false;
            Property_Button.Enabled = false;
            SetDialingProperties.Enabled = false;

            Copy_Button.Enabled = true;
            Paste_Button.Enabled = true;

            DisplayDialingProperties.Enabled = false;

            // Clearing both flags makes a later disconnect start from a clean connected state;
            // DisConnect_Function and disconnect_common decide what to reset from
            // IsPortDisConnected.
            IsDisconnectButtonPressed = false;

            IsPortDisConnected = false;
        }

        /// <summary>
        /// Creates a fresh System.Timers.Timer on each call, with no SynchronizingObject set, so
        /// Elapsed runs on a thread-pool thread and not on the UI thread. The handler is attached
        /// after Enabled is set, which is harmless with a 4500 ms interval.
        /// </summary>
        private void StartDisconnectBTTimer()
        {
            disconnectBT = new Timer();

            // 4.5s for disconnecting BT device
            disconnectBT.Interval = 4500;
            disconnectBT.Enabled = true;
            disconnectBT.Elapsed += DisconnectBT_Elapsed;
        }

        private void DisconnectBT_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // Disabling the timer first makes it fire only once per StartDisconnectBTTimer call.
            disconnectBT.Enabled = false;

            // Only when BTlost is 2 does it finish the disconnect. DisconnectHelper passes 2 to
            // btLoststate after a successful DisconnectAsync. In any other case the timer just
            // stops and the controls stay in their connected state. disconnect_common marshals
            // itself to the UI thread, so calling it from this timer thread works.
            if (BTlost == 2)
            {
                CommonAfterClosingWindow();
                IsPortDisConnected = true;
                disconnect_common();
            }
        }

        /// <summary>
        /// Closes whichever link is active and then lets disconnect_common reset the UI. When
        /// called off the UI thread it re-invokes itself there through the parameterless
        /// ConfigFile_Open delegate. Example: CurrentCOMPort and Com_Port both "COM3", port open,
        /// BytesToRead 0, so the port closes, the flag becomes true and the UI resets. With 5 bytes
        /// pending the flag keeps its old value.
        /// </summary>
        public void DisConnect_Function()
        {
            if (this.InvokeRequired)
            {
                ConfigFile_Open d = new ConfigFile_Open(DisConnect_Function);
                Invoke(d);
            }
            else
            {
                try
                {
                    // With no port recorded, the flag is set false, so disconnect_common leaves
                    // the controls unchanged. A null Com_Port in the condition below throws, and
                    // the catch also sets the flag false.
                    if(CurrentCOMPort == null)
                    {
                        IsPortDisConnected = false;
                    }
                    else if (CurrentCOMPort.IndexOf("COM") != -1 || CurrentCOMPort.IndexOf("com") != -1 || Com_Port.IndexOf("COM") != -1)
                    {
                        // This branch is also taken when CurrentCOMPort names a COM port while
                        // Com_Port is "BT". In that case nothing is closed and IsPortDisConnected
                        // keeps its previous value.
                        if (Com_Port != "BT")
                        {
                            if (Display_SerialPort.IsOpen == true)
                            {
                                // The port is closed only when no unread data is pending.
                                // Otherwise IsPortDisConnected is left unchanged, so the controls
                                // stay connected. (BytesToRead, not ReadExisting: Mono's
                                // ReadExisting waits for data when none is pending.)
                                if (Display_SerialPort.BytesToRead == 0)
                                {
                                    Display_SerialPort.Close();
                                    IsPortDisConnected = true;
                                }
                            }
                            else
                            {
                                IsPortDisConnected = true;
                            }
                        }
                        
                    }
                    else if (Com_Port == "USB")
                    {
                        // The line-state indicators are cleared only while the line_level panel is
                        // visible; otherwise they keep their last values.
                        Program.ixretec_usb.Disconnect();
                        IsPortDisConnected = true;
                        
                        if (line_level.Visible == true)
                        {
                            cts = false;
                            dsr = false;
                            Ring_Count = 0;
                            cd = false;
                            dtr = false;
                            rts = false;
                        }
                    }
                    else if(Com_Port == "BT" && Program.Windows10)
                    {
                        // DisconnectHelper is async void and is not awaited, so the flag is false
                        // when disconnect_common runs below and the UI stays connected. The 4.5 s
                        // timer later finishes the reset if BTlost has reached 2.
                        CommonBeforeOpeningWindow();
                        StartDisconnectBTTimer();
                        DisconnectHelper();
                        IsPortDisConnected = false;
                    }
                    else
                    {
                        IsPortDisConnected = false;
                    }
                }
                catch
                {
                    IsPortDisConnected = false;
                }
                // Runs after every branch, including the catch, but only changes the UI when
                // IsPortDisConnected is true.
                disconnect_common();
            }
        }

        /// <summary>
        /// Tries USB first when ixretec_usb reports a connection, otherwise the serial port. Unlike
        /// DisConnect_Function, pending serial data sets the flag to false explicitly. When neither
        /// link is open the flag keeps its previous value. This method does not marshal to the UI
        /// thread itself; only disconnect_common does.
        /// </summary>
        public void DisConnect_SerialUSBFunction()
        {
            if (Program.ixretec_usb.Connected())
            {
                Program.ixretec_usb.Disconnect();
                IsPortDisConnected = true;

                if (line_level.Visible == true)
                {
                    cts = false;
                    dsr = false;
                    Ring_Count = 0;
                    cd = false;
                    dtr = false;
                    rts = false;
                }
            }
            else if (Display_SerialPort.IsOpen == true)
            {
                if (Display_SerialPort.BytesToRead == 0)
                {
                    Display_SerialPort.Close();
                    IsPortDisConnected = true;
                }
                else
                {
                    IsPortDisConnected = false;
                }
            }

            disconnect_common();
        }

        /// <summary>
        /// Runs only when device info is stored. It awaits DisconnectAsync, then passes 2 to
        /// btLoststate, the value DisconnectBT_Elapsed waits for in BTlost, and stops the watcher.
        /// Any exception is caught here, reports DisconnectionFailed and passes 3, because an async
        /// void method has no caller to catch it.
        /// </summary>
        private async void DisconnectHelper()
        {
            try
            {
                if (currentBtDeviceInfo != null)
                {
                    await currentBtDevice.DisconnectAsync();
                    NotificationUpdate(false);
                    btLoststate(2);
                    Program.BluetoothLEDeviceWatcher.StopWatching();
                }
            }
            catch
            {
                NotificationUpdate(false);
                btLoststate(3);
                BTConnectionFailed(Windows10PluginInterface.BluetoothConnectionFailedStates.DisconnectionFailed);
            }
        }

        /// <summary>
        /// Resets every connection field and control to the disconnected state. When called from a
        /// non-UI thread, such as the BT timer, it re-invokes itself through Invoke and returns, so
        /// the reset runs once, on the UI thread.
        /// </summary>
        private void disconnect_common()
        {
            if(Usb_TextBox.InvokeRequired)
            {
                ConfigFile_Open d = new ConfigFile_Open(disconnect_common);
                Invoke(d);
                return;
            }

            if (IsPortDisConnected)
            {
                IsPortConnected = false;
                // An empty CurrentCOMPort is what modemTypeIsNotSessionmodemType and
                // sessionPortNotFoundinList test for to mean that no link is in use.
                CurrentCOMPort = "";
                Usb_TextBox.Text = "";
                CurrentUSBPath = "";
                CurrentUSBName = "";
                Usb_TextBox.Text = "";

                SMSMessageWindow.PortOpen = false;
                Connect_SpeedButton.Enabled = true;
                Disconnect_SpeedButton.Enabled = false;
                DisconnectToolStripMenuItem.Enabled = false;
                ConnectToolStripMenuItem.Enabled = true;

                //Enable Property Button when disconnected..
                Property_Button.Enabled = true;
                SetPortProperties.Enabled = true;
                Paste_Button.Enabled = false;
                SetDialingProperties.Enabled = true;
                Copy_Button.Enabled = true;
                Paste_Button.Enabled = false;

                DisplayDialingProperties.Enabled = true;
                DisconnectStatus_Text.Text = "Disconnected";                
            }
        }

        /// <summary>
        /// The menu item and the toolbar button both open the same dialog through
        /// UpdatePortProperties.
        /// </summary>
        private void SetPortProperties_Click(object sender, EventArgs e)
        {
            UpdatePortProperties();
        }

        private void Property_Button_Click(object sender, EventArgs e)
        {
            UpdatePortProperties();
        }

        /// <summary>
        /// Rebuilds the dialog's USB list from deviceMonitor, skipping devices that are in use or
        /// in bootloader mode. It also recovers CurrentUSBName from the listed device whose path
        /// equals CurrentUSBPath, so a skipped device leaves the name unchanged.
        /// Program.PortPropertiesForm must already exist; UpdatePortProperties creates it.
        /// </summary>
        public void LoadProduct_ListBox()
        {
            Program.PortPropertiesForm.UsbDevicesBindingSource.Clear();

            foreach (UsbDevice d in deviceMonitor.Devices)
            {
                USBproductString product = new USBproductString();
                product.ProductName = d.ProductName;
                product.ProductPath = d.Path;

                if (d.InUse == false && d.InBootloaderMode == false)
                {
                    Program.PortPropertiesForm.UsbDevicesBindingSource.Add(product);

                    if (this.CurrentUSBPath == product.ProductPath)
                    {
                        this.CurrentUSBName = product.ProductName;
                    }
                }
            }
        }
      
        /// <summary>
        /// disconnect_common resets the controls only if IsPortDisConnected is already true; the
        /// port status text and Com_Port are cleared either way.
        /// </summary>
        public void ifPortIsZero()
        {
            connectWhenPresentCheckBox.Visible = true;
            disconnect_common();
            PortStatus_Text.Text = "";
            Com_Port = "";
        }
        
        /// <summary>
        /// These one-line setters and the getters further down let other forms change or read this
        /// form's port fields and controls without touching them directly.
        /// </summary>
        public void Speedbutton(bool s)
        {
            Connect_SpeedButton.Enabled = s;
        }

        public void Propertybutton(bool s)
        {
            Property_Button.Enabled = s;
        }

        public void SetCOMport(string port)
        {
            Com_Port = port;
        }

        public void SetCOM_PortStatus(string port)
        {
            // Sets the status label and Com_Port to the same value in one step.
            PortStatus_Text.Text = Com_Port = port;
        }

        public void SetDisplay_SerialPort(string port)
        {
            Display_SerialPort.PortName = port;
        }

        public void SetDefaultCom(string port)
        {
            DefaultCom = port;
        }

        public void SetUSB_Serial(bool port)
        {
            USB_Serial = port;
        }

        public void SetPortStatus(string port)
        {
            PortStatus_Text.Text = port;
        }

        public void SetVisible_ConnectWhenPresent(bool s)
        {
            connectWhenPresentCheckBox.Visible = s;
        }

        /// <summary>
        /// Picks DefaultCom and then connects. Example: ports {"COM3","COM7"} with SessionCom_Port
        /// "COM7" gives COM7; ports {"COM4"} gives COM4 whatever the session port is. When neither
        /// rule applies it falls back to SaveSerialports[0], so SaveSerialports must be non-empty,
        /// as filled by SerialPort_Get.
        /// </summary>
        public void modemTypeIsNotSessionmodemType(string[] ports)
        {
            if (ports.Count() == 1)
            {
                DefaultCom = ports[0];
            }
            else if (ports.Contains(SessionCom_Port))
            {
                DefaultCom = SessionCom_Port;
            }
            else
            {
                DefaultCom = SaveSerialports[0];
            }
            Com_Port = DefaultCom;

            if (CurrentCOMPort != "")
            {
                // PortName changes only for a non-USB port that differs from the one in use, and
                // the connect-when-present checkbox is hidden in that case.
                if (Com_Port.IndexOf("USB") == -1 && CurrentCOMPort != Com_Port)
                {
                    Display_SerialPort.PortName = Com_Port;
                    connectWhenPresentCheckBox.Visible = false;
                }
                else
                {
                    connectWhenPresentCheckBox.Visible = true;
                }
            }
            else
            {
                connectWhenPresentCheckBox.Visible = true;
            }
            ConnectFunction(false);
        }

        /// <summary>
        /// Disconnects first, then chooses a port. For "Shout", DefaultCom becomes "USB" only if it
        /// is listed and otherwise keeps its previous value; other modem types take ports[0], so
        /// ports must be non-empty for them.
        /// </summary>
        public void sessionPortNotFoundinList(string[] ports)
        {
            DisConnect_Function();


            if (modemType == "Shout")
            {
                if (ports.Contains("USB"))
                {
                    DefaultCom = "USB";
                }
            }
            else
            {
                DefaultCom = ports[0];
            }

            Com_Port = DefaultCom;

            if (CurrentCOMPort != "")
            {
                if (Com_Port.IndexOf("USB") == -1 && CurrentCOMPort != Com_Port)
                {
                    Display_SerialPort.PortName = Com_Port;
                }
            }
            ConnectFunction(false);
        }

        public string GetDisplayPortName()
        {
            return Display_SerialPort.PortName;
        }

        public string GetCom_Port()
        {
            return Com_Port;
        }

        public string GetDefaultPort()
        {
            return DefaultCom;
        }

        /// <summary>
        /// Runs the port scan synchronously from the caller's view. It disables the toolbars,
        /// starts the worker, pumps messages until the completion handler clears WorkerDoWork, and
        /// then stores the result in both ports and SaveSerialports. DoWork and ProgressChanged are
        /// removed on completion so a later call does not run them twice. The toolbars are
        /// re-enabled only when Program.DisplayViewMessage exists.
        /// </summary>
        public void SerialPort_Get()
        {
            WorkerDoWork = true;
            toolStrip1.Enabled = false;
            menuStrip1.Enabled = false;
            modemcomboBox.Enabled = false;

            // The completion lambda captures this local, so after the loop below it holds the
            // worker's string[] result in place of the starting ports.
            string[] filteredPorts = ports;

            filterPortsWorker.WorkerReportsProgress = true;
            filterPortsWorker.DoWork += FilterPortsWorkerDoWork;
            filterPortsWorker.ProgressChanged += FilterWorkerProgressChanged;

            filterPortsWorker.RunWorkerCompleted += (s, a) =>
            {
                filterPortsWorker.DoWork -= FilterPortsWorkerDoWork;
                filterPortsWorker.ProgressChanged -= FilterWorkerProgressChanged;
                WorkerDoWork = false;

                filteredPorts = (string[])a.Result;

                if (Program.DisplayViewMessage != null)
                {
                    CloseFormDisplayMessage();
                    toolStrip1.Enabled = true;
                    menuStrip1.Enabled = true;
                    modemcomboBox.Enabled = true;
                }
            };

            ScanningSerialPortTimer.Enabled = true;
            filterPortsWorker.RunWorkerAsync();
            // RunWorkerCompleted is raised through the UI thread's synchronization context, so
            // DoEvents must keep pumping messages for the handler to run and end this loop.
            while (WorkerDoWork)
            {
                Application.DoEvents();
            }
            SaveSerialports = ports = filteredPorts;
        }

        /// <summary>
        /// One-shot check: if the scan is still running when the timer fires, it shows the modal
        /// "Scanning serial ports..." popup. ShowDialog blocks here until the popup is closed; the
        /// completion handler calls CloseFormDisplayMessage.
        /// </summary>
        private void ScanningSerialPortTimer_Tick(object sender, EventArgs e)
        {
            ScanningSerialPortTimer.Stop();

            if (WorkerDoWork)
            {
                DisplaymessageHelper("Scanning serial ports...");

                //show scanning popup window
                Program.DisplayViewMessage.Focus();
                Program.DisplayViewMessage.BringToFront();
                Program.DisplayViewMessage.ShowDialog();
            }            
        }

        /// <summary>
        /// Program.DisplayViewMessage must be non-null; only a disposed instance is replaced. The
        /// popup is reset to a marquee progress bar with no OK button or time label, and is made
        /// topmost.
        /// </summary>
        private void DisplaymessageHelper(string s)
        {
            // Re-create the message form if it has been disposed.
            if (Program.DisplayViewMessage.IsDisposed)
            {
                Program.DisplayViewMessage = new DisplayMessage();
            }

            Program.DisplayViewMessage.reset_form();
            Program.DisplayViewMessage.Size = new System.Drawing.Size(243, 145);
            Program.DisplayViewMessage.progressBar1.Value = 0;
            Program.DisplayViewMessage.progressBar1.Style = ProgressBarStyle.Marquee;
            Program.DisplayViewMessage.progressBar1.Maximum = 100;
            Program.DisplayViewMessage.progressBar1.Visible = true;
            Program.DisplayViewMessage.progressBar1.Location = new System.Drawing.Point(12, 71);
            Program.DisplayViewMessage.OK_Button.Visible = false;
            Program.DisplayViewMessage.Time_Label.Visible = false;
            Program.DisplayViewMessage.SetCaption("Please Wait");
            Program.DisplayViewMessage.SetLabels(s, "");
            Program.DisplayViewMessage.TopMost = true;
        }

        /// <summary>
        /// Runs on the worker thread. The first WMI pass collects COM numbers from Plug and Play
        /// device names. The second pass sorts Win32_SerialPort Bluetooth ports into good and bad
        /// lists. Bad ports are then removed, good Bluetooth ports are added if missing, and the
        /// list is returned sorted as args.Result.
        /// </summary>
        private void FilterPortsWorkerDoWork(object sender, DoWorkEventArgs args)
        {
            WorkerDoWork = true;
            var worker = (BackgroundWorker)sender;
            showMessageAfterFilterPorts = false;

            List<string> ComPorts = new List<string>();
            List<string> BTPorts = new List<string>();
            List<string> SortedComPorts = new List<string>();
            List<string> badComPorts = new List<string>();

            string[] saveSerialports = new string[0];

            String compNames = String.Empty;
            String comNames = String.Empty;

            ManagementObjectSearcher searcher = new ManagementObjectSearcher("Select Name from Win32_PnpEntity");

            try
            {
                foreach (ManagementObject queryObj in searcher.Get())
                {
                    if (queryObj != null && queryObj.GetPropertyValue("Name") != null && queryObj.GetPropertyValue("Name").ToString() != null)
                    {
                        String name = queryObj.GetPropertyValue("Name").ToString();
                        compNames = compNames + name + "\n";

                        if (name.Contains("(COM"))
                        {
                            int num;

                            // Example: "USB Serial Device (COM25)" has "(COM" at index 18, so
                            // comstart is 22 and the ")" is at 24; "25" parses and "COM25" is
                            // added. A name with no ")" after it makes Substring throw, and the
                            // catch below ends the pass.
                            int comstart = name.IndexOf("(COM") + 4;
                            int comend = name.IndexOf(")", comstart);

                            //         4     9
                            //01234  5678  90123
                            //USB... (COM25)

                            if (Int32.TryParse(name.Substring(comstart, comend - comstart), out num))
                            {
                                SortedComPorts.Add("COM" + num.ToString());
                                comNames = comNames + name + "\n";
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Ports added before the exception stay in SortedComPorts, so a partial list is
                // still returned.
                MessageBox.Show("Problem: " + ex.Message.ToString() + "\r\n\r\nName of ports: " + compNames + "\r\n\r\nCount: " + cnt.ToString());
            }

            try
            {
                ManagementClass win32SerialPortClass = new ManagementClass("WIN32_SerialPort");

                foreach (ManagementObject queryObj in win32SerialPortClass.GetInstances())
                {
                    string str = queryObj.GetPropertyValue("Name").ToString();
                    // Filter Bluetooth ports by serial number, so bad ports are filtered
                    // even if the headset software isn't installed.
                    if (str.Contains("Bluetooth"))
                    {
                        //##########################Sort Out Bad SerialPorts#######################
                        var PNPDeviceID = queryObj.GetPropertyValue("PNPDeviceID").ToString();

                        // Takes the fifth '&'-separated field of PNPDeviceID and the text before
                        // its first '_'. If every character there is '0', the DeviceID goes to
                        // badComPorts; otherwise it goes to BTPorts. Fewer than five fields
                        // throws, and the empty catch ends the pass.
                        String[] device = PNPDeviceID.Split('&');
                        String[] subDevice = device[4].Split('_');
                        String DeviceSerialNumber = subDevice[0];
                        var sDeviceIDs = DeviceSerialNumber.All(c => c == '0');


                        if (sDeviceIDs.Equals(false))
                        {
                            BTPorts.Add(queryObj.GetPropertyValue("DeviceID").ToString());
                        }
                        else
                        {
                            badComPorts.Add(queryObj.GetPropertyValue("DeviceID").ToString());
                        }
                    }
                }
            }
            catch
            {

            }

            // Example: PnP found COM3 and COM5, BTPorts holds COM9 and badComPorts holds COM5,
            // which leaves {COM3, COM9} before sorting.
            SortedComPorts.RemoveAll(item => badComPorts.Contains(item));

            foreach (string item in BTPorts)
            {
                if (SortedComPorts.Contains(item) == false)
                {
                    SortedComPorts.Add(item);
                }
            }

            // Set even when both WMI passes failed, so UpdatePortProperties will not scan again
            // automatically.
            Serialportscanned = true;

            args.Result = SortComPorts(SortedComPorts);
        }

        private void FilterWorkerProgressChanged(object sender, ProgressChangedEventArgs e)
        {

        }

        /// <summary>
        /// cnt advances on every tick, even after the bar is full. Example: time 50 and cnt 25
        /// shows 50%. Once cnt passes time the bar stays at its last value.
        /// </summary>
        private void ProgressBarTimer_Tick(object sender, EventArgs e)
        {
            //Updates the progress bar while serial ports are being scanned
            if (((++cnt / (double)time) * 100) <= 100)
            {
                Program.DisplayViewMessage.progressBar1.Value = (int)((cnt / (double)time) * 100);
                Program.DisplayViewMessage.progressBar1.Refresh();
            }
        }

        /// <summary>
        /// Drops the first three characters and sorts the numbers, so "COM10","COM2","COM9" becomes
        /// COM2, COM9, COM10, where a string sort would put COM10 before COM2. Duplicates are kept,
        /// and a suffix that is not an integer throws FormatException.
        /// </summary>
        private string[] SortComPorts(IEnumerable<string> ports)
        {
            int[] portNumbers = ports.Select(x => Convert.ToInt32(x.Substring(3))).ToArray();
            Array.Sort(portNumbers);

            return portNumbers.Select(x => "COM" + x.ToString()).ToArray();
        }

        /// <summary>
        /// Creates the dialog on first use and wires RefreshPressed and ValuesUpdated to it once.
        /// It scans ports only if none have been scanned yet and USB_Serial is set. After
        /// Program.portdetails is given the modem, version and saved ports, the dialog's first
        /// combo entry, if any, becomes Com_Port. The dialog is then filled with the current serial
        /// settings and shown owned by this form.
        /// </summary>
        public void UpdatePortProperties()
        {
            if (Program.PortPropertiesForm == null)
            {
                Program.PortPropertiesForm = new PortPropertiesForm();
                Program.PortPropertiesForm.RefreshPressed += ModemCktClear;
                Program.PortPropertiesForm.ValuesUpdated += PortPropertyChild_ValuesUpdated;
            }

            if (!Serialportscanned && USB_Serial)
            {
                SerialPort_Get();
            }

            Program.portdetails.PortProperties(modemType, verType, SaveSerialports);

            if (Program.PortPropertiesForm.ComComboBox.Items.Count != 0)
            {
                Com_Port = Program.PortPropertiesForm.ComComboBox.Items[0].ToString();
            }

            Program.PortPropertiesForm.SetupForm(Display_SerialPort.StopBits, Display_SerialPort.Handshake, Display_SerialPort.Parity, Display_SerialPort.DataBits.ToString(), Display_SerialPort.BaudRate.ToString(), Com_Port, CurrentUSBName);

            Program.PortPropertiesForm.UpdateRefreshButton(modemType, verType);
            CommonBeforeOpeningWindow();
            Program.PortPropertiesForm.Visible = false;
            Program.PortPropertiesForm.Show(this);
        }
        
        /// <summary>
        /// Always rescans and refills the dialog's values, but does not create or show it, so
        /// Program.PortPropertiesForm must already exist.
        /// </summary>
        private void helpUpdateWithRefreshClick()
        {
            SerialPort_Get();

            Program.portdetails.PortProperties(modemType, verType, SaveSerialports);

            if (Program.PortPropertiesForm.ComComboBox.Items.Count != 0)
            {
                Com_Port = Program.PortPropertiesForm.ComComboBox.Items[0].ToString();
            }

            Program.PortPropertiesForm.SetupForm(Display_SerialPort.StopBits, Display_SerialPort.Handshake, Display_SerialPort.Parity, Display_SerialPort.DataBits.ToString(), Display_SerialPort.BaudRate.ToString(), Com_Port, CurrentUSBName);
        }

        private void PortPropertyChild_ValuesUpdated(object sender, Ixretec.ConfigFromFile.PortValuesUpdatedEventArgs e)
        {
            PortPropertyUpdatehelper(e);
        }

        /// <summary>
        /// Applies the dialog's values on the UI thread, re-invoking itself through PortCallback
        /// when needed. The serial port is closed first because SerialPort rejects a PortName
        /// change while it is open. The serial settings are applied only when the name contains
        /// "COM" or "com"; for example, "COM4" with RequestToSend sets UsingHWFlow to true.
        /// </summary>
        private void PortPropertyUpdatehelper(Ixretec.ConfigFromFile.PortValuesUpdatedEventArgs e)
        {
            if (PortStatus_Text.InvokeRequired)
            {
                PortCallback d = new PortCallback(PortPropertyUpdatehelper);
                Invoke(d, new object[] { e });
            }
            else
            {
                //connection process (Diconnect -> close Port -> Setting change Port and Properties- >connecting)
                if (Display_SerialPort.IsOpen == true)
                {
                    Display_SerialPort.Close();
                }

                PortStatus_Text.Text = e.GetCOM();
                Com_Port = e.GetCOM();

                if (PortStatus_Text.Text.IndexOf("COM") != -1 || PortStatus_Text.Text.IndexOf("com") != -1)
                {
                    // An empty or null name keeps the previous PortName, while the baud and
                    // framing settings below are still applied.
                    if (e.GetCOM() != "" && e.GetCOM() != null)
                    {
                        Display_SerialPort.PortName = e.GetCOM();
                    }
                    
                    Display_SerialPort.BaudRate = e.GetBaud();
                    Display_SerialPort.DataBits = e.GetDataBits();
                    Display_SerialPort.Parity = e.GetParity();
                    Display_SerialPort.StopBits = e.GetStopBits();
                    Display_SerialPort.Handshake = e.GetHandshake();
                    if (e.GetHandshake() == System.IO.Ports.Handshake.RequestToSend || e.GetHandshake() == System.IO.Ports.Handshake.RequestToSendXOnXOff)
                    {
                        SMSMessageWindow.UsingHWFlow = true;
                    }
                    else
                    {
                        SMSMessageWindow.UsingHWFlow = false;
                    }
                }

                toolStrip1.Enabled = true;
                menuStrip1.Enabled = true;
                connectWhenPresentCheckBox.Enabled = true;
                modemcomboBox.Enabled = true;

                // USB disconnects and then looks up the device path. BT connects only while
                // NotificationFlg is set. Any other name connects through ConnectFunction(true).
                // The diagnostics menu is shown for "GSM1Q3" on USB and serial links, but not on
                // BT.
                if (PortStatus_Text.Text == "USB")
                {
                    DisConnect_Function();
                    GetUSBpathToConnect();
                    //To show diagnostics menu
                    if (verType == "GSM1Q3")
                    {
                        Diagnostics_ToolStripMenuItem.Visible = true;
                    }
                }
                else if (PortStatus_Text.Text == "BT")
                {
                    if (NotificationFlg)
                    {
                        Com_Port = PortStatus_Text.Text;
                        ConnectFunction(false);
                    }
                }
                else
                {
                    //To show diagnostics menu
                    if (verType == "GSM1Q3")
                    {
                        Diagnostics_ToolStripMenuItem.Visible = true;
                    }
                    ConnectFunction(true);
                }
            }
        }

        /// <summary>
        /// After the dialog is dismissed, the connect-when-present checkbox is shown only when
        /// Com_Port contains "USB".
        /// </summary>
        public void PortProperties_Cancel()
        {
            CommonAfterClosingWindow();

            if (Com_Port.IndexOf("USB") == -1)
            {
                connectWhenPresentCheckBox.Visible = false;
            }
            else
            {
                connectWhenPresentCheckBox.Visible = true;
            }
        }
    }
}
