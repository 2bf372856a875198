using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using System.Windows.Forms;
using Windows10Plugin;
using Windows10PluginInterface;
using Xunit;

namespace SatTerm.Tests
{
    public partial class TerminalTests
    {
        // Options > Properties > Set Port Properties > BT: the devices file's devices are listed, OK connects the
        // chosen one, pairing it first with the PIN typed in the Key Pass window, and the main window writes to it,
        // gets its bytes and disconnects. The modem's Bluetooth side is a TCP listener named in the devices file.
        [Fact]
        public void BluetoothModemIsPairedAndConnectedFromPortProperties()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            string address = "|127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port;
            string devices = Path.GetTempFileName();
            File.WriteAllText(devices, "SHOUT ts BT" + address + "\nSHOUT keyed" + address + "|1234\n");
            Environment.SetEnvironmentVariable("SATTERM_BT_DEVICES", devices);
            Program.BluetoothLEDeviceWatcher = new BluetoothLEDeviceWatcher();
            Program.Windows10 = true;
            try
            {
                OnUi(() =>
                {
                    TerminalScreen_Form main = Start();
                    ChooseBluetooth(main, "SHOUT ts BT", null);
                    Assert.Equal("Current BT Connection: SHOUT ts BT", Get<Label>(main, "Usb_TextBox").Text);
                    using (TcpClient modem = listener.AcceptTcpClient())
                    {
                        NetworkStream stream = modem.GetStream();
                        var got = new List<byte>();
                        Task reading = Task.Run(() =>
                        {
                            var buffer = new byte[1024];
                            int read;
                            while ((read = stream.Read(buffer, 0, buffer.Length)) > 0)
                                lock (got) got.AddRange(buffer.Take(read));
                        });
                        // Binary bytes, more than 256 so they go out in chunks.
                        byte[] sent = Enumerable.Range(0, 600).Select(i => (byte)(i * 7)).ToArray();
                        main.WriteBT_APPData(sent);
                        Pump(() => { lock (got) return got.Count >= sent.Length; });
                        lock (got) Assert.Equal(sent, got);

                        stream.Write(new byte[] { 0x0D, 0x0A, 0x4F, 0x4B, 0x0D, 0x0A }, 0, 6);
                        Pump(() => Screen(main).Contains("OK"));
                        Assert.Equal("\nOK\n", Screen(main));

                        Menu(main, "DisconnectToolStripMenuItem_Click");
                        Pump(() => reading.IsCompleted && main.DisconnectStatus_Text.Text == "Disconnected", 10000);
                        Assert.Equal("Disconnected", main.DisconnectStatus_Text.Text);
                        Assert.Equal(sent.Length, got.Count);
                    }

                    // A device listed with a key is paired first: a wrong PIN is refused, the key pairs it.
                    ChooseBluetooth(main, "SHOUT keyed", "0000");
                    Assert.Equal("Disconnected", main.DisconnectStatus_Text.Text);
                    Assert.Equal("Please pair Bluetooth device.", Program.DisplayViewMessage.T1_Textbox.Text);
                    // Paired from a thread without a synchronization context, the PIN still reaches the device.
                    IBluetoothLEDeviceInfo keyed = Program.BluetoothLEDeviceWatcher.UnpairedDevices.Single(d => d.Name == "SHOUT keyed");
                    Assert.Equal(BluetoothPairingResult.Failed, Task.Run(() => keyed.PairAsync(pin => Task.FromResult(true))).Result);
                    ChooseBluetooth(main, "SHOUT keyed", "1234");
                    Assert.Equal("Current BT Connection: SHOUT keyed", Get<Label>(main, "Usb_TextBox").Text);
                    listener.AcceptTcpClient().Close();
                    Close(main);
                });
            }
            finally
            {
                Program.Windows10 = false;
                Environment.SetEnvironmentVariable("SATTERM_BT_DEVICES", null);
                File.Delete(devices);
                listener.Stop();
            }
        }

        // Port Properties > BT with the device named chosen in its list and OK; the Key Pass window, if it opens, is
        // given the PIN.
        private static void ChooseBluetooth(TerminalScreen_Form main, string name, string pin)
        {
            var answer = new System.Windows.Forms.Timer { Interval = 50 };
            answer.Tick += (s, e) =>
            {
                foreach (KeyPassForm keyPass in Application.OpenForms.OfType<KeyPassForm>().ToList())
                {
                    Find<TextBox>(keyPass, "pinEntryTextBox").Text = pin;
                    Find<Button>(keyPass, "okButton").PerformClick();
                }
            };
            answer.Start();
            ChoosePort(main, "BT", form =>
            {
                Pump(() => form.UnpairedDevicesListBox.DataSource != null);
                ListBox list = form.PairedDevicesListBox.FindStringExact(name) != -1 ? form.PairedDevicesListBox : form.UnpairedDevicesListBox;
                list.SelectedIndex = list.FindStringExact(name);
            });
            answer.Stop();
        }
    }
}
