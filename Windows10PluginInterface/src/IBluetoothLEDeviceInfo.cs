/*
 * Contract for a Bluetooth LE device's descriptive state (name, presence, connection and pairing
 * flags) and its pairing and unpairing operations, with property changes reported through
 * INotifyPropertyChanged.
 */
using System;
using System.ComponentModel;
using System.Threading.Tasks;

namespace Windows10PluginInterface
{
    public interface IBluetoothLEDeviceInfo : INotifyPropertyChanged
    {

        string Id { get; }
        string Name { get; }
        bool IsConnected { get; }
        bool IsConnectable { get; }

        bool IsPresent { get; }
        bool IsPaired { get; }

        bool GetPin { get; }
        /// <summary>
        /// Write-only: the interface has no getter for it, so a value set here cannot be read back
        /// through this contract.
        /// </summary>
        string SetPin { set; }

        #region Methods

        Task<BluetoothPairingResult> PairAsyncJustworks();

        Task<BluetoothPairingResult> PairAsync(Func<string, Task<bool>> enterKey);

        Task<BluetoothUnpairingResult> UnpairAsync();

        
        Task<BluetoothPairingResult> PairAsyncGeneral();
        #endregion
    }
}
