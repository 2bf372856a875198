using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using Windows10Plugin;
using Windows10PluginInterface;
using Xunit;

namespace SatTerm.Tests
{
    public class BluetoothTests
    {
        // As SatTerm joins them: the watcher looks the saved device up by name and id, the device is made from
        // its id, connects, writes, gets the modem's bytes through DataReceived and disconnects. The modem's
        // Bluetooth side is a TCP listener named in the devices file.
        [Fact]
        public async Task ConnectsWritesBinaryReceivesAndDisconnects()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            string devices = Path.GetTempFileName();
            File.WriteAllText(devices, "SHOUT ts BT|127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port + "\n");
            Environment.SetEnvironmentVariable("SATTERM_BT_DEVICES", devices);
            try
            {
                IBluetoothLEDeviceWatcher watcher = new BluetoothLEDeviceWatcher();
                watcher.StartWatching();
                Assert.Null(await watcher.LookUpDeviceAsync("SHOUT ts BT", "another id"));
                IBluetoothLEDeviceInfo info = await watcher.LookUpDeviceAsync("SHOUT ts BT", watcher.PairedDevices.Single().Id);
                watcher.StopWatching();

                IBluetoothLEDevice device = await watcher.BluetoothLEDeviceFromId(info.Id);
                var received = new TaskCompletionSource<byte[]>();
                device.DataReceived += (s, e) => received.TrySetResult(e.Data);
                await device.ConnectAsync();
                using (TcpClient modem = listener.AcceptTcpClient())
                {
                    NetworkStream stream = modem.GetStream();
                    stream.ReadTimeout = 5000;
                    // Binary bytes, more than 256 so they go out in chunks.
                    byte[] sent = Enumerable.Range(0, 600).Select(i => (byte)(i * 7)).ToArray();
                    Assert.Equal(BluetoothWriteResult.Success, await device.WriteAsync(sent));
                    byte[] got = new byte[700];
                    int count = 0, read;
                    while (count < sent.Length && (read = stream.Read(got, count, got.Length - count)) > 0)
                        count += read;
                    Assert.Equal(sent, got.Take(count));

                    stream.Write(new byte[] { 0x4F, 0x4B, 0xFF }, 0, 3);
                    Assert.Same(received.Task, await Task.WhenAny(received.Task, Task.Delay(5000)));
                    Assert.Equal(new byte[] { 0x4F, 0x4B, 0xFF }, await received.Task);

                    await device.DisconnectAsync();
                    Assert.Equal(0, stream.Read(got, 0, 1));
                }
            }
            finally
            {
                Environment.SetEnvironmentVariable("SATTERM_BT_DEVICES", null);
                File.Delete(devices);
                listener.Stop();
            }
        }
    }
}
