// Stand-in for Windows.Devices.Bluetooth (Windows Runtime): BluetoothLEDevice, as Windows10Plugin uses it.
// The link to the device is a TCP connection to the modem stand-in's Bluetooth side (DevicesFile.cs), opened when
// the GATT services are first asked for and closed by Dispose.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Sockets;
using System.Threading.Tasks;
using Windows.Devices.Bluetooth.GenericAttributeProfile;

namespace Windows.Devices.Bluetooth
{
    public class BluetoothDeviceId
    {
        internal BluetoothDeviceId(string id) { Id = id; }
        public string Id { get; }
    }

    public class BluetoothLEDevice : IDisposable
    {
        private readonly StandInDevice standIn;
        private TcpClient client;

        private BluetoothLEDevice(StandInDevice standIn)
        {
            this.standIn = standIn;
            BluetoothDeviceId = new BluetoothDeviceId(standIn.Id);
        }

        internal NetworkStream Stream { get; private set; }

        public BluetoothDeviceId BluetoothDeviceId { get; }

        /// <summary>Null when no device of the devices file has this id.</summary>
        public static Task<BluetoothLEDevice> FromIdAsync(string deviceId)
        {
            StandInDevice standIn = StandInDevice.ReadAll().FirstOrDefault(d => d.Id == deviceId);
            return Task.FromResult(standIn == null ? null : new BluetoothLEDevice(standIn));
        }

        /// <summary>The stand-in offers whichever service is asked for; Unreachable when the TCP side does not answer.</summary>
        public async Task<GattDeviceServicesResult> GetGattServicesForUuidAsync(Guid serviceUuid)
        {
            if (client == null)
            {
                try
                {
                    var tcp = new TcpClient();
                    await tcp.ConnectAsync(standIn.Host, standIn.Port);
                    client = tcp;
                    Stream = tcp.GetStream();
                }
                catch (SocketException)
                {
                    return new GattDeviceServicesResult(GattCommunicationStatus.Unreachable, new List<GattDeviceService>());
                }
            }
            return new GattDeviceServicesResult(GattCommunicationStatus.Success, new List<GattDeviceService> { new GattDeviceService(this) });
        }

        public void Dispose()
        {
            client?.Close();
        }
    }
}
