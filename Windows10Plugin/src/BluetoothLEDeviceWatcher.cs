using System;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using Windows.Devices.Bluetooth;
using Windows.Devices.Enumeration;
using Windows10PluginInterface;

namespace Windows10Plugin
{
    /// <summary>
    /// Watches the Bluetooth LE association endpoints and sorts them into paired and unpaired devices.
    /// The WinRT watcher raises its events on worker threads, so the lists are changed and searched under a lock.
    /// </summary>
    public class BluetoothLEDeviceWatcher : BindableBase, IBluetoothLEDeviceWatcher
    {
        // Association endpoints of the Bluetooth LE protocol.
        private const string BluetoothLEDevicesFilter = "(System.Devices.Aep.ProtocolId:=\"{bb7bb05e-5972-42b5-94fc-76eaa7084d49}\")";
        // The properties BluetoothLEDeviceInfo reads.
        private static readonly string[] RequestedProperties = { "System.Devices.Aep.IsConnected", "System.Devices.Aep.Bluetooth.Le.IsConnectable", "System.Devices.Aep.IsPresent" };

        private readonly object sync = new object();
        private readonly DeviceWatcher deviceWatcher;
        private BluetoothLEDeviceWatcherState state = BluetoothLEDeviceWatcherState.Created;

        public BluetoothLEDeviceWatcher()
        {
            deviceWatcher = DeviceInformation.CreateWatcher(BluetoothLEDevicesFilter, RequestedProperties, DeviceInformationKind.AssociationEndpoint);
            deviceWatcher.Added += OnDeviceAdded;
            deviceWatcher.Updated += OnDeviceUpdated;
            deviceWatcher.Removed += OnDeviceRemoved;
            // The interface's states are the watcher's own, in the same order.
            deviceWatcher.EnumerationCompleted += (s, e) => State = (BluetoothLEDeviceWatcherState)s.Status;
            deviceWatcher.Stopped += (s, e) => State = (BluetoothLEDeviceWatcherState)s.Status;
        }

        public BindingList<IBluetoothLEDeviceInfo> PairedDevices { get; } = new BindingList<IBluetoothLEDeviceInfo>();
        public BindingList<IBluetoothLEDeviceInfo> UnpairedDevices { get; } = new BindingList<IBluetoothLEDeviceInfo>();

        public BluetoothLEDeviceWatcherState State
        {
            get => state;
            private set
            {
                if (state != value)
                {
                    state = value;
                    NotifyPropertyChanged(new PropertyChangedEventArgs(nameof(State)));
                }
            }
        }

        /// <summary>
        /// A watcher already running goes on as it is. Otherwise the lists are emptied first, because a started
        /// watcher adds every device again.
        /// </summary>
        public void StartWatching()
        {
            if (deviceWatcher.Status == DeviceWatcherStatus.Started || deviceWatcher.Status == DeviceWatcherStatus.EnumerationCompleted)
            {
                return;
            }
            lock (sync)
            {
                PairedDevices.Clear();
                UnpairedDevices.Clear();
            }
            State = BluetoothLEDeviceWatcherState.Started;
            deviceWatcher.Start();
        }

        /// <summary>
        /// Does nothing unless the watcher is running, so it may be called more than once.
        /// </summary>
        public void StopWatching()
        {
            if (deviceWatcher.Status == DeviceWatcherStatus.Started || deviceWatcher.Status == DeviceWatcherStatus.EnumerationCompleted)
            {
                State = BluetoothLEDeviceWatcherState.Stopping;
                deviceWatcher.Stop();
            }
        }

        /// <summary>
        /// Waits while the enumeration runs, so a device not yet added can still be found; null when the
        /// enumeration completed or the watcher stopped without it.
        /// </summary>
        public async Task<IBluetoothLEDeviceInfo> LookUpDeviceAsync(string name, string id)
        {
            while (true)
            {
                // The state is read before the lists, so a device added just before the enumeration completed is seen.
                bool enumerating = State == BluetoothLEDeviceWatcherState.Started;
                BluetoothLEDeviceInfo device = Find(d => d.Name == name && d.Id == id);
                if (device != null || !enumerating)
                {
                    return device;
                }
                await Task.Delay(100);
            }
        }

        /// <summary>
        /// Null when there is no Bluetooth LE device with this id.
        /// </summary>
        public async Task<IBluetoothLEDevice> BluetoothLEDeviceFromId(string id)
        {
            BluetoothLEDevice device = await BluetoothLEDevice.FromIdAsync(id);
            return device == null ? null : new BluetoothLEDeviceWrapper(device);
        }

        private BluetoothLEDeviceInfo Find(Func<BluetoothLEDeviceInfo, bool> match)
        {
            lock (sync)
            {
                return PairedDevices.Concat(UnpairedDevices).Cast<BluetoothLEDeviceInfo>().FirstOrDefault(match);
            }
        }

        private void OnDeviceAdded(DeviceWatcher sender, DeviceInformation deviceInformation)
        {
            var device = new BluetoothLEDeviceInfo(deviceInformation);
            lock (sync)
            {
                (device.IsPaired ? PairedDevices : UnpairedDevices).Add(device);
            }
        }

        /// <summary>
        /// A device whose pairing changed moves to the other list.
        /// </summary>
        private void OnDeviceUpdated(DeviceWatcher sender, DeviceInformationUpdate update)
        {
            lock (sync)
            {
                BluetoothLEDeviceInfo device = Find(d => d.Id == update.Id);
                if (device == null)
                {
                    return;
                }
                device.Update(update);
                BindingList<IBluetoothLEDeviceInfo> list = device.IsPaired ? PairedDevices : UnpairedDevices;
                if (!list.Contains(device))
                {
                    (device.IsPaired ? UnpairedDevices : PairedDevices).Remove(device);
                    list.Add(device);
                }
            }
        }

        private void OnDeviceRemoved(DeviceWatcher sender, DeviceInformationUpdate update)
        {
            lock (sync)
            {
                BluetoothLEDeviceInfo device = Find(d => d.Id == update.Id);
                if (device != null)
                {
                    PairedDevices.Remove(device);
                    UnpairedDevices.Remove(device);
                }
            }
        }
    }
}
