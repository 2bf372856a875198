/*
 * Wraps a Windows Bluetooth LE device behind IBluetoothLEDevice and talks to one fixed GATT
 * service and one characteristic inside it. ConnectAsync finds both, turns on notifications and
 * keeps them in fields, so WriteAsync and DisconnectAsync work only after a successful connect.
 * Each notification is copied into a byte array and raised as DataReceived. Writes longer than 256
 * bytes are split into 256-byte pieces, and every write is sent without response.
 */
using System;
using System.Text;
using System.Threading.Tasks;
using Windows.Devices.Bluetooth;
using Windows.Devices.Bluetooth.GenericAttributeProfile;
using Windows.Security.Cryptography;
using Windows.Storage.Streams;
using Windows10PluginInterface;
using System.Linq;

namespace Windows10Plugin
{
    public class BluetoothLEDeviceWrapper : IBluetoothLEDevice
    {
        /// <summary>
        /// Holds the service only after ConnectAsync succeeds; DisconnectAsync disposes it.
        /// </summary>
        private GattDeviceService service;
        /// <summary>
        /// Both the write target and the notification source; stays null until ConnectAsync
        /// succeeds.
        /// </summary>
        private GattCharacteristic characteristic;
        private BluetoothLEDevice device;

        public BluetoothLEDeviceWrapper(BluetoothLEDevice device)
        {
            this.device = device;
        }

        public event EventHandler<DataReceivedEventArgs> DataReceived;

        public string Id => device.BluetoothDeviceId.Id;

        public async Task ConnectAsync()
        {
            GattDeviceServicesResult serviceResult = await device.GetGattServicesForUuidAsync(new Guid("06d790c5-59cc-4c9b-90e3-9b6cb794d8a3"));
            // Every failure in this method throws a plain Exception, and only one of them has a
            // message.
            if (serviceResult.Status != GattCommunicationStatus.Success)
            {
                throw new Exception();
            }

            // Only the first service with this UUID is used.
            GattDeviceService service = serviceResult.Services.FirstOrDefault();
            if (service == null)
            {
                throw new Exception();
            }

            // The finally block disposes the service if any later step throws, so a failed connect
            // does not leave it open.
            try
            {
                GattCharacteristicsResult characteristicResult = await service.GetCharacteristicsForUuidAsync(new Guid("670d1ca6-02ef-4e1b-bcf7-ac02cc830edc"));
                if (characteristicResult.Status != GattCommunicationStatus.Success)
                {
                    throw new Exception();
                }

                GattCharacteristic characteristic = characteristicResult.Characteristics.FirstOrDefault();
                if (characteristic == null)
                {
                    throw new Exception("Error: Failed to connect to device.");
                }

                // Writing Notify to the client configuration descriptor asks the device to push
                // value changes; without it ValueChanged never fires.
                GattCommunicationStatus status = await characteristic.WriteClientCharacteristicConfigurationDescriptorAsync(GattClientCharacteristicConfigurationDescriptorValue.Notify);
                if (status != GattCommunicationStatus.Success)
                {
                    throw new Exception();
                }

                characteristic.ValueChanged += OnGattCharacteristicValueChanged;

                this.service = service;
                this.characteristic = characteristic;
                // Clears only the local variable so that finally skips disposal; the field now
                // owns the service until DisconnectAsync.
                service = null;
            }
            finally
            {
                service?.Dispose();
            }
        }

        public async Task DisconnectAsync()
        {
            // Needs a completed ConnectAsync; otherwise characteristic is null and this line
            // throws NullReferenceException.
            GattCommunicationStatus status = await characteristic.WriteClientCharacteristicConfigurationDescriptorAsync(GattClientCharacteristicConfigurationDescriptorValue.None);
            if (status != GattCommunicationStatus.Success)
            {
                throw new Exception();
            }

            service.Dispose();
            // Disposing the device as well means this wrapper cannot connect again.
            device.Dispose();
        }

        public async Task<BluetoothWriteResult> WriteAsync(byte[] data)
        {
            GattCommunicationStatus status;

            if (data.Length > 256)
            {
                int bytesRead = 0;
                int offset = 0;
                int length = data.Length;
                int times = 1;
                // Counts the full 256-byte pieces, for example 2 for 600 bytes.
                int chunks = data.Length / 256;
                bool restOfBytes = false;

                // Trace for 600 bytes: the first pass copies bytes 0 to 255 and leaves length 344,
                // the second copies 256 to 511 and leaves 88, and the third takes the else branch.
                do
                {
                    byte[] temp = new byte[256];

                    if (length >= 256)
                    {
                        restOfBytes = true;
                        if (chunks > 0)
                        {
                            bytesRead = 256;
                        }
                        Array.Copy(data, offset, temp, 0, bytesRead);
                        chunks--;
                        length = length - bytesRead;
                        offset = bytesRead + offset;
                    }
                    else
                    {
                        // Once full pieces have been sent, the last piece is sized to the bytes
                        // left over, which is 88 in the 600-byte trace.
                        if (restOfBytes)
                        {
                            temp = new byte[length];
                        }
                        else
                        {
                            temp = new byte[256];
                            length = 256;
                        }
                        bytesRead = length;
                        Array.Copy(data, offset, temp, 0, bytesRead);
                        length = 0;
                    }

                    IBuffer buffer = CryptographicBuffer.CreateFromByteArray(temp);
                    // Each piece overwrites status, so the result reflects only the last piece
                    // written.
                    status = await characteristic.WriteValueAsync(buffer, GattWriteOption.WriteWithoutResponse);
                }
                while (length > 0);
            }
            else
            {
                IBuffer buffer = CryptographicBuffer.CreateFromByteArray(data);
                status = await characteristic.WriteValueAsync(buffer, GattWriteOption.WriteWithoutResponse);
            }

            // Any status not listed, including Unreachable itself, maps to
            // BluetoothWriteResult.Unreachable.
            switch (status)
            {
                case GattCommunicationStatus.Success:
                    return BluetoothWriteResult.Success;
                case GattCommunicationStatus.AccessDenied:
                    return BluetoothWriteResult.AccessDenied;
                case GattCommunicationStatus.ProtocolError:
                    return BluetoothWriteResult.ProtocolError;
                default:
                    return BluetoothWriteResult.Unreachable;
            }
        }

        private void OnGattCharacteristicValueChanged(GattCharacteristic sender, GattValueChangedEventArgs e)
        {
            // Copies the WinRT buffer into a new array, so subscribers get a plain byte array.
            byte[] data = new byte[e.CharacteristicValue.Length];
            DataReader data_reader = DataReader.FromBuffer(e.CharacteristicValue);
            data_reader.ReadBytes(data);

            // With no subscriber the data is dropped.
            DataReceived?.Invoke(this, new DataReceivedEventArgs(data));
        }
    }
}
