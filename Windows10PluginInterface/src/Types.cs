/*
 * Result codes and event data shared by the Bluetooth LE contracts: pairing, unpairing and write
 * outcomes, watcher lifecycle states, and the payload type for DataReceived.
 */
using System;

namespace Windows10PluginInterface
{
    public enum BluetoothUnpairingResult
    {
        Unpaired,
        AlreadyUnpaired,
        OperationAlreadyInProgress,
        AccessDenied,
        Failed,
        Unknown
    }

    public enum BluetoothWriteResult
    {
        Success,
        Unreachable,
        ProtocolError,
        AccessDenied,
        Failed
    }

    public enum BluetoothPairingResult
    {
        Paired,
        AlreadyPaired,
        ConnectionRejected,
        Failed,
        OperationAlreadyInProgress,
        Unknown
    }


    public class DataReceivedEventArgs : EventArgs
    {
        /// <summary>
        /// The array reference is stored as is, not copied, so later changes the caller makes to it
        /// show through Data.
        /// </summary>
        public DataReceivedEventArgs(byte[] data)
        {
            Data = data;
        }

        public byte[] Data { get; }
    }

    public enum BluetoothLEDeviceWatcherState
    {
        /// <summary>
        /// Members carry the default enum values in declaration order, from Created as 0 through
        /// Aborted as 5.
        /// </summary>
        Created,
        Started,
        EnumerationCompleted,
        Stopping,
        Stopped,
        Aborted
    }


}

namespace Windows10PluginInterface
{
    /// <summary>
    /// Why a Bluetooth link failed; the values are handed on as ints.
    /// </summary>
    public static class BluetoothConnectionFailedStates
    {
        /// <summary>
        /// Being const, these values are compiled into the code that uses them, so changing one
        /// means rebuilding those callers.
        /// </summary>
        public const int ConnectionFailed = 0;
        public const int DisconnectionFailed = 1;
    }
}
