// Stand-in for Windows.Devices.Bluetooth.GenericAttributeProfile (Windows Runtime): GATT services and
// characteristics, as Windows10Plugin uses them. Bytes written to a characteristic go to the modem stand-in's
// TCP stream as they are; bytes from that stream arrive as ValueChanged notifications while notifying is on.
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using Windows.Foundation;
using Windows.Storage.Streams;

namespace Windows.Devices.Bluetooth.GenericAttributeProfile
{
    public enum GattCommunicationStatus
    {
        Success,
        Unreachable,
        ProtocolError,
        AccessDenied
    }

    public enum GattWriteOption
    {
        WriteWithoutResponse
    }

    public enum GattClientCharacteristicConfigurationDescriptorValue
    {
        None,
        Notify
    }

    public class GattDeviceServicesResult
    {
        internal GattDeviceServicesResult(GattCommunicationStatus status, IReadOnlyList<GattDeviceService> services)
        {
            Status = status;
            Services = services;
        }

        public GattCommunicationStatus Status { get; }
        public IReadOnlyList<GattDeviceService> Services { get; }
    }

    public class GattCharacteristicsResult
    {
        internal GattCharacteristicsResult(GattCommunicationStatus status, IReadOnlyList<GattCharacteristic> characteristics)
        {
            Status = status;
            Characteristics = characteristics;
        }

        public GattCommunicationStatus Status { get; }
        public IReadOnlyList<GattCharacteristic> Characteristics { get; }
    }

    public class GattValueChangedEventArgs
    {
        internal GattValueChangedEventArgs(IBuffer value) { CharacteristicValue = value; }
        public IBuffer CharacteristicValue { get; }
    }

    /// <summary>The TCP link belongs to the device, so disposing a service leaves it open.</summary>
    public class GattDeviceService : IDisposable
    {
        private readonly BluetoothLEDevice device;

        internal GattDeviceService(BluetoothLEDevice device) { this.device = device; }

        /// <summary>The stand-in offers whichever characteristic is asked for, both written to and notifying.</summary>
        public Task<GattCharacteristicsResult> GetCharacteristicsForUuidAsync(Guid characteristicUuid)
        {
            return Task.FromResult(new GattCharacteristicsResult(GattCommunicationStatus.Success, new List<GattCharacteristic> { new GattCharacteristic(device) }));
        }

        public void Dispose() { }
    }

    public class GattCharacteristic
    {
        private readonly BluetoothLEDevice device;
        private bool notifying;
        private Task reading;

        internal GattCharacteristic(BluetoothLEDevice device) { this.device = device; }

        public event TypedEventHandler<GattCharacteristic, GattValueChangedEventArgs> ValueChanged;

        public Task<GattCommunicationStatus> WriteClientCharacteristicConfigurationDescriptorAsync(GattClientCharacteristicConfigurationDescriptorValue clientCharacteristicConfigurationDescriptorValue)
        {
            notifying = clientCharacteristicConfigurationDescriptorValue == GattClientCharacteristicConfigurationDescriptorValue.Notify;
            if (notifying && reading == null)
                reading = Task.Run(ReadLoop);
            return Task.FromResult(GattCommunicationStatus.Success);
        }

        public async Task<GattCommunicationStatus> WriteValueAsync(IBuffer value, GattWriteOption writeOption)
        {
            byte[] bytes = ((ByteBuffer)value).Bytes;
            try
            {
                await device.Stream.WriteAsync(bytes, 0, bytes.Length);
                return GattCommunicationStatus.Success;
            }
            catch (Exception ex) when (ex is IOException || ex is ObjectDisposedException)
            {
                return GattCommunicationStatus.Unreachable;
            }
        }

        /// <summary>Runs until the modem stand-in or Dispose of the device closes the link.</summary>
        private async Task ReadLoop()
        {
            byte[] buffer = new byte[512];
            try
            {
                int count;
                while ((count = await device.Stream.ReadAsync(buffer, 0, buffer.Length)) > 0)
                {
                    if (!notifying)
                        continue;
                    byte[] bytes = new byte[count];
                    Array.Copy(buffer, bytes, count);
                    ValueChanged?.Invoke(this, new GattValueChangedEventArgs(new ByteBuffer(bytes)));
                }
            }
            catch (Exception ex) when (ex is IOException || ex is ObjectDisposedException)
            {
            }
        }
    }
}
