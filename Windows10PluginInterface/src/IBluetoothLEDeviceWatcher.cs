/*
 * Contract for a Bluetooth LE scanner that keeps found devices in two BindingLists, one for paired
 * and one for unpaired devices, reports its lifecycle through State, and resolves a device by name
 * and id or by id alone.
 */
using System.ComponentModel;
using System.Threading.Tasks;

namespace Windows10PluginInterface
{
    public interface IBluetoothLEDeviceWatcher : INotifyPropertyChanged
    {

        BindingList<IBluetoothLEDeviceInfo> PairedDevices { get; }
        BindingList<IBluetoothLEDeviceInfo> UnpairedDevices { get; }
        BluetoothLEDeviceWatcherState State { get; }
        void StopWatching();
        void StartWatching();
        Task<IBluetoothLEDeviceInfo> LookUpDeviceAsync(string name, string id);
        Task<IBluetoothLEDevice> BluetoothLEDeviceFromId(string id);

    }
}
