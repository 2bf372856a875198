using System;
using System.ComponentModel;
using System.IO.Ports;
using System.Threading.Tasks;
using System.Windows.Forms;
using Ixretec.ConfigFromFile;
using Windows10PluginInterface;

namespace SatTerm
{
    /// <summary>
    /// Raised by the Refresh button of the Port Properties window: the serial ports are to be
    /// scanned again.
    /// </summary>
    public class RefreshClickedEventArgs : EventArgs
    {
    }

    /// <summary>
    /// The Port Properties window (Program.PortPropertiesForm): the port (a serial port, "USB"
    /// for the Ixretec USB link or "BT"), the USB or Bluetooth device, and the serial settings
    /// (baud rate, data bits, parity, stop bits, handshake). OK hands the choice to the main window
    /// through ValuesUpdated, a Bluetooth device once it is paired and connected; the window is
    /// hidden, not closed, and used again.
    /// </summary>
    public class PortPropertiesForm : System.Windows.Forms.Form
    {
        /// <summary>Raised by OK with the chosen port and settings.</summary>
        public event PortValuesUpdatedEventHandler ValuesUpdated;

        /// <summary>Raised by Refresh; the main window scans the serial ports and calls EnableRefreshButton.</summary>
        public event EventHandler<RefreshClickedEventArgs> RefreshPressed;

        private IContainer components;
        public System.Windows.Forms.ComboBox ComComboBox;
        public System.Windows.Forms.ListBox UsbDevicesListBox;
        public System.Windows.Forms.BindingSource UsbDevicesBindingSource;
        public System.Windows.Forms.ListBox PairedDevicesListBox;
        public System.Windows.Forms.ListBox UnpairedDevicesListBox;
        private System.Windows.Forms.ComboBox Baud_ComboBox;
        private System.Windows.Forms.ComboBox DataBits_ComboBox;
        private System.Windows.Forms.ComboBox Parity_ComboBox;
        private System.Windows.Forms.ComboBox StopBits_ComboBox;
        private System.Windows.Forms.ComboBox Handshake_ComboBox;
        private System.Windows.Forms.Label Port_Label;
        private System.Windows.Forms.Label Usb_Label;
        private System.Windows.Forms.Label Paired_Label;
        private System.Windows.Forms.Label Unpaired_Label;
        private System.Windows.Forms.Label Baud_Label;
        private System.Windows.Forms.Label DataBits_Label;
        private System.Windows.Forms.Label Parity_Label;
        private System.Windows.Forms.Label StopBits_Label;
        private System.Windows.Forms.Label Handshake_Label;
        private System.Windows.Forms.Button OK_Button;
        private System.Windows.Forms.Button Cancel_Button;
        private System.Windows.Forms.Button Refresh_Button;

        /// <summary>The Bluetooth modem chosen last, paired and connected at OK; the PIN typed in the Key Pass window goes to it.</summary>
        private IBluetoothLEDeviceInfo btDevice;

        /// <summary>The handshake names as the session file stores them, in the order of Handshake_ComboBox.</summary>
        private static readonly string[] HandshakeNames = { "None", "XOnXOff", "Hardware", "Both" };
        private static readonly Handshake[] Handshakes = { Handshake.None, Handshake.XOnXOff, Handshake.RequestToSend, Handshake.RequestToSendXOnXOff };
        private static readonly string[] StopBitsNames = { "1", "1.5", "2" };
        private static readonly StopBits[] StopBitsValues = { StopBits.One, StopBits.OnePointFive, StopBits.Two };

        public PortPropertiesForm()
        {
            InitializeComponent();
            // The USB list is bound from the start, as Windows Forms binds it once it is on the
            // window: a connect before the window is ever shown reads its selection.
            UsbDevicesListBox.BindingContext = BindingContext;
        }

        #region Public methods

        /// <summary>
        /// Shows the settings in use: the port, its serial settings and the USB device connected.
        /// </summary>
        public void SetupForm(StopBits stopBits, Handshake handshake, Parity parity, string dataBits, string baud, string port, string usbName)
        {
            ComComboBox.SelectedIndex = ComComboBox.Items.IndexOf(port);
            if (ComComboBox.SelectedIndex == -1 && ComComboBox.Items.Count > 0)
            {
                ComComboBox.SelectedIndex = 0;
            }
            Baud_ComboBox.Text = baud;
            DataBits_ComboBox.Text = dataBits;
            Parity_ComboBox.SelectedItem = parity.ToString();
            StopBits_ComboBox.SelectedIndex = Math.Max(0, Array.IndexOf(StopBitsValues, stopBits));
            Handshake_ComboBox.SelectedIndex = Math.Max(0, Array.IndexOf(Handshakes, handshake));
            // The USB devices present now, with the one connected selected.
            Program.terminalScreenForm.LoadProduct_ListBox();
            for (int i = 0; i < UsbDevicesListBox.Items.Count; i++)
            {
                if (UsbDevicesListBox.Items[i].ToString() == usbName)
                {
                    UsbDevicesListBox.SelectedIndex = i;
                }
            }
            ShowPortKind();
        }

        /// <summary>
        /// Makes Refresh usable for the chosen device type, which the caption names.
        /// </summary>
        public void UpdateRefreshButton(string modemType, string verType)
        {
            Text = "Port Properties - " + modemType + " " + verType;
            Refresh_Button.Enabled = true;
        }

        /// <summary>Makes Refresh usable again once a port scan has finished.</summary>
        public void EnableRefreshButton()
        {
            Refresh_Button.Enabled = true;
        }

        /// <summary>Hands the PIN typed in the Key Pass window on to the Bluetooth modem being paired.</summary>
        public void setpin(string pin)
        {
            btDevice.SetPin = pin;
        }

        #endregion

        #region Event Processing

        private void ComComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowPortKind();
        }

        /// <summary>
        /// The USB device list is shown for the USB link, the Bluetooth devices for BT, the serial
        /// settings for serial ports.
        /// </summary>
        private void ShowPortKind()
        {
            bool usb = ComComboBox.Text == "USB";
            bool bt = ComComboBox.Text == "BT" && Program.Windows10;
            bool serial = !usb && ComComboBox.Text != "BT";
            Usb_Label.Visible = usb;
            UsbDevicesListBox.Visible = usb;
            Paired_Label.Visible = bt;
            PairedDevicesListBox.Visible = bt;
            Unpaired_Label.Visible = bt;
            UnpairedDevicesListBox.Visible = bt;
            if (bt)
            {
                ShowBluetoothDevices();
            }
            Baud_ComboBox.Enabled = serial;
            DataBits_ComboBox.Enabled = serial;
            Parity_ComboBox.Enabled = serial;
            StopBits_ComboBox.Enabled = serial;
            Handshake_ComboBox.Enabled = serial;
        }

        /// <summary>
        /// Starts the watcher and lists its paired and unpaired devices, the modem chosen last (or
        /// named by the session) selected. The watcher fills its lists on its own threads, so they
        /// are bound only once the look-up has waited for the enumeration to complete.
        /// </summary>
        private async void ShowBluetoothDevices()
        {
            PairedDevicesListBox.DataSource = null;
            UnpairedDevicesListBox.DataSource = null;
            Program.BluetoothLEDeviceWatcher.StartWatching();
            IBluetoothLEDeviceInfo chosen = await Program.BluetoothLEDeviceWatcher.LookUpDeviceAsync(
                btDevice == null ? Program.terminalScreenForm.SessioBT_Txt : btDevice.Name,
                btDevice == null ? Program.terminalScreenForm.SessioBT_ID : btDevice.Id);
            // Setting the data sources to null above cleared their display members too.
            PairedDevicesListBox.DataSource = Program.BluetoothLEDeviceWatcher.PairedDevices;
            PairedDevicesListBox.DisplayMember = "Name";
            UnpairedDevicesListBox.DataSource = Program.BluetoothLEDeviceWatcher.UnpairedDevices;
            UnpairedDevicesListBox.DisplayMember = "Name";
            UnpairedDevicesListBox.ClearSelected();
            PairedDevicesListBox.SelectedItem = chosen;
        }

        /// <summary>One device is chosen from the two lists: choosing in one clears the other.</summary>
        private void BtDevicesListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (((ListBox)sender).SelectedIndex != -1)
            {
                (sender == PairedDevicesListBox ? UnpairedDevicesListBox : PairedDevicesListBox).ClearSelected();
            }
        }

        /// <summary>
        /// Pairs the chosen modem if need be, the Key Pass window asking for its PIN, then has the
        /// main window connect it as its own Bluetooth connect does.
        /// </summary>
        private async void ConnectBluetooth(IBluetoothLEDeviceInfo deviceInfo)
        {
            TerminalScreen_Form main = Program.terminalScreenForm;
            btDevice = deviceInfo;
            try
            {
                if (!deviceInfo.IsPaired && await deviceInfo.PairAsync(EnterKey) != BluetoothPairingResult.Paired)
                {
                    main.BTConnectionFailed(2);
                    main.btLoststate(3);
                    return;
                }
            }
            catch
            {
                main.BTConnectionFailed(BluetoothConnectionFailedStates.ConnectionFailed);
                main.NotificationUpdate(false);
                main.btLoststate(3);
                return;
            }
            await main.ConnectBluetooth(deviceInfo);
        }

        /// <summary>
        /// The pairing's key callback: the Key Pass window asks for the PIN the modem shows and
        /// hands it on through setpin before pairing goes on.
        /// </summary>
        private Task<bool> EnterKey(string pin)
        {
            using (KeyPassForm keyPass = new KeyPassForm())
            {
                keyPass.ShowDialog(Program.terminalScreenForm);
            }
            return Task.FromResult(true);
        }

        private void OK_Button_Click(object sender, EventArgs e)
        {
            PortValuesUpdatedEventArgs values;
            if (ComComboBox.Text == "BT")
            {
                values = PortValuesUpdatedEventArgs.BluetoothArgs;
                object chosen = PairedDevicesListBox.SelectedItem ?? UnpairedDevicesListBox.SelectedItem;
                if (chosen != null)
                {
                    Hide();
                    ConnectBluetooth((IBluetoothLEDeviceInfo)chosen);
                    return;
                }
            }
            else
            {
                int baud;
                int dataBits;
                if (!int.TryParse(Baud_ComboBox.Text, out baud) || baud <= 0)
                {
                    MessageBox.Show("Please enter a valid baud rate.", "Port Properties");
                    return;
                }
                int.TryParse(DataBits_ComboBox.Text, out dataBits);
                values = new PortValuesUpdatedEventArgs(ComComboBox.Text, baud, dataBits,
                    (Parity)Enum.Parse(typeof(Parity), Parity_ComboBox.Text),
                    StopBitsValues[StopBits_ComboBox.SelectedIndex],
                    Handshakes[Handshake_ComboBox.SelectedIndex]);
            }
            // The window is hidden first: the main window connects to the chosen USB device only
            // while this window is not showing.
            Hide();
            if (ValuesUpdated != null)
            {
                ValuesUpdated(this, values);
            }
        }

        private void Cancel_Button_Click(object sender, EventArgs e)
        {
            Hide();
            Program.terminalScreenForm.PortProperties_Cancel();
        }

        private void Refresh_Button_Click(object sender, EventArgs e)
        {
            Refresh_Button.Enabled = false;
            if (RefreshPressed != null)
            {
                RefreshPressed(this, new RefreshClickedEventArgs());
            }
        }

        /// <summary>
        /// Closing the window by its close box counts as Cancel; the window is kept for next time.
        /// </summary>
        private void PortPropertiesForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Cancel_Button_Click(this, EventArgs.Empty);
            }
        }

        #endregion

        #region Base implementation

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private static System.Windows.Forms.Label NewLabel(string name, string text, int y)
        {
            System.Windows.Forms.Label label = new System.Windows.Forms.Label();
            label.AutoSize = true;
            label.Location = new System.Drawing.Point(12, y + 3);
            label.Name = name;
            label.Text = text;
            return label;
        }

        private static System.Windows.Forms.ComboBox NewComboBox(string name, int y, bool dropDownList, object[] items)
        {
            System.Windows.Forms.ComboBox comboBox = new System.Windows.Forms.ComboBox();
            comboBox.DropDownStyle = dropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown;
            comboBox.Location = new System.Drawing.Point(100, y);
            comboBox.Name = name;
            comboBox.Size = new System.Drawing.Size(150, 21);
            comboBox.Items.AddRange(items);
            return comboBox;
        }

        private System.Windows.Forms.ListBox NewDevicesListBox(string name, int y)
        {
            System.Windows.Forms.ListBox listBox = new System.Windows.Forms.ListBox();
            listBox.Location = new System.Drawing.Point(100, y);
            listBox.Name = name;
            listBox.Size = new System.Drawing.Size(238, 32);
            listBox.SelectedIndexChanged += new System.EventHandler(this.BtDevicesListBox_SelectedIndexChanged);
            return listBox;
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.UsbDevicesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.Port_Label = NewLabel("Port_Label", "Port:", 12);
            this.ComComboBox = NewComboBox("ComComboBox", 12, true, new object[0]);
            this.Usb_Label = NewLabel("Usb_Label", "USB device:", 40);
            this.UsbDevicesListBox = new System.Windows.Forms.ListBox();
            this.Paired_Label = NewLabel("Paired_Label", "Paired:", 40);
            this.PairedDevicesListBox = NewDevicesListBox("PairedDevicesListBox", 40);
            this.Unpaired_Label = NewLabel("Unpaired_Label", "Unpaired:", 76);
            this.UnpairedDevicesListBox = NewDevicesListBox("UnpairedDevicesListBox", 76);
            this.Baud_Label = NewLabel("Baud_Label", "Baud rate:", 112);
            this.Baud_ComboBox = NewComboBox("Baud_ComboBox", 112, false, new object[] { "1200", "2400", "4800", "9600", "19200", "38400", "57600", "115200" });
            this.DataBits_Label = NewLabel("DataBits_Label", "Data bits:", 140);
            this.DataBits_ComboBox = NewComboBox("DataBits_ComboBox", 140, true, new object[] { "5", "6", "7", "8" });
            this.Parity_Label = NewLabel("Parity_Label", "Parity:", 168);
            this.Parity_ComboBox = NewComboBox("Parity_ComboBox", 168, true, Enum.GetNames(typeof(Parity)));
            this.StopBits_Label = NewLabel("StopBits_Label", "Stop bits:", 196);
            this.StopBits_ComboBox = NewComboBox("StopBits_ComboBox", 196, true, StopBitsNames);
            this.Handshake_Label = NewLabel("Handshake_Label", "Handshake:", 224);
            this.Handshake_ComboBox = NewComboBox("Handshake_ComboBox", 224, true, HandshakeNames);
            this.OK_Button = new System.Windows.Forms.Button();
            this.Cancel_Button = new System.Windows.Forms.Button();
            this.Refresh_Button = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // ComComboBox
            // 
            this.ComComboBox.SelectedIndexChanged += new System.EventHandler(this.ComComboBox_SelectedIndexChanged);
            // 
            // UsbDevicesListBox
            // 
            this.UsbDevicesListBox.DataSource = this.UsbDevicesBindingSource;
            this.UsbDevicesListBox.Location = new System.Drawing.Point(100, 40);
            this.UsbDevicesListBox.Name = "UsbDevicesListBox";
            this.UsbDevicesListBox.Size = new System.Drawing.Size(238, 56);
            // 
            // OK_Button
            // 
            this.OK_Button.Location = new System.Drawing.Point(100, 258);
            this.OK_Button.Name = "OK_Button";
            this.OK_Button.Size = new System.Drawing.Size(75, 23);
            this.OK_Button.Text = "OK";
            this.OK_Button.UseVisualStyleBackColor = true;
            this.OK_Button.Click += new System.EventHandler(this.OK_Button_Click);
            // 
            // Cancel_Button
            // 
            this.Cancel_Button.Location = new System.Drawing.Point(181, 258);
            this.Cancel_Button.Name = "Cancel_Button";
            this.Cancel_Button.Size = new System.Drawing.Size(75, 23);
            this.Cancel_Button.Text = "Cancel";
            this.Cancel_Button.UseVisualStyleBackColor = true;
            this.Cancel_Button.Click += new System.EventHandler(this.Cancel_Button_Click);
            // 
            // Refresh_Button
            // 
            this.Refresh_Button.Location = new System.Drawing.Point(263, 10);
            this.Refresh_Button.Name = "Refresh_Button";
            this.Refresh_Button.Size = new System.Drawing.Size(75, 23);
            this.Refresh_Button.Text = "Refresh";
            this.Refresh_Button.UseVisualStyleBackColor = true;
            this.Refresh_Button.Click += new System.EventHandler(this.Refresh_Button_Click);
            // 
            // PortPropertiesForm
            // 
            this.AcceptButton = this.OK_Button;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.Cancel_Button;
            this.ClientSize = new System.Drawing.Size(350, 293);
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.Port_Label, this.ComComboBox, this.Refresh_Button, this.Usb_Label, this.UsbDevicesListBox,
                this.Paired_Label, this.PairedDevicesListBox, this.Unpaired_Label, this.UnpairedDevicesListBox,
                this.Baud_Label, this.Baud_ComboBox, this.DataBits_Label, this.DataBits_ComboBox,
                this.Parity_Label, this.Parity_ComboBox, this.StopBits_Label, this.StopBits_ComboBox,
                this.Handshake_Label, this.Handshake_ComboBox, this.OK_Button, this.Cancel_Button });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PortPropertiesForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Port Properties";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PortPropertiesForm_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
