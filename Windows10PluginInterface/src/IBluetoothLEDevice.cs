/*
 * Contract for an open Bluetooth LE device that can connect, disconnect, write bytes with a result
 * code, and raise DataReceived with incoming bytes.
 */
using System;
using System.Threading.Tasks;

namespace Windows10PluginInterface
{
    public interface IBluetoothLEDevice
    {
        event EventHandler<DataReceivedEventArgs> DataReceived;
        string Id { get; }

        Task ConnectAsync();
        Task DisconnectAsync();

        Task<BluetoothWriteResult> WriteAsync(byte[] data);
    }
}
