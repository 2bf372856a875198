// Stand-in for Windows.Devices.Enumeration (Windows Runtime): device information, pairing and the device watcher,
// as Windows10Plugin uses them. The devices found are the modem stand-in's Bluetooth sides (DevicesFile.cs);
// each answers as a device that is already paired, except one listed with a key: it is paired (for the rest of the
// run) by accepting its pairing request with that key as the PIN.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Windows.Devices.Bluetooth;
using Windows.Foundation;

namespace Windows.Devices.Enumeration
{
    public enum DeviceInformationKind
    {
        AssociationEndpoint
    }

    public class DeviceInformation
    {
        private readonly Dictionary<string, object> properties = new Dictionary<string, object>
        {
            { "System.Devices.Aep.IsConnected", false },
            { "System.Devices.Aep.Bluetooth.Le.IsConnectable", true },
            { "System.Devices.Aep.IsPresent", true },
        };

        internal DeviceInformation(StandInDevice device)
        {
            Id = device.Id;
            Name = device.Name;
            Pairing = new DeviceInformationPairing(device);
        }

        public string Id { get; }
        public string Name { get; }
        public IReadOnlyDictionary<string, object> Properties => properties;
        public DeviceInformationPairing Pairing { get; }

        /// <summary>The filter and kind are not looked at: every device the stand-in knows is a Bluetooth LE endpoint.</summary>
        public static DeviceWatcher CreateWatcher(string aqsFilter, IEnumerable<string> additionalProperties, DeviceInformationKind kind) => new DeviceWatcher();

        public void Update(DeviceInformationUpdate updateInfo)
        {
            foreach (KeyValuePair<string, object> property in updateInfo.Properties)
                properties[property.Key] = property.Value;
        }
    }

    /// <summary>Never raised by the stand-in, whose devices do not change while watched.</summary>
    public class DeviceInformationUpdate
    {
        public string Id { get; }
        public IReadOnlyDictionary<string, object> Properties { get; } = new Dictionary<string, object>();
    }

    public class DeviceInformationPairing
    {
        /// <summary>The ids of the keyed devices paired in this run.</summary>
        private static readonly HashSet<string> paired = new HashSet<string>();
        private readonly StandInDevice device;

        internal DeviceInformationPairing(StandInDevice device)
        {
            this.device = device;
            Custom = new DeviceInformationCustomPairing(this);
        }

        public bool IsPaired { get { lock (paired) return device.Key == null || paired.Contains(device.Id); } }
        public DeviceInformationCustomPairing Custom { get; }

        internal bool Pair(string pin)
        {
            lock (paired)
                return pin == device.Key && paired.Add(device.Id);
        }

        /// <summary>The stand-in keeps its bond.</summary>
        public Task<DeviceUnpairingResult> UnpairAsync() => Task.FromResult(new DeviceUnpairingResult(DeviceUnpairingResultStatus.Failed));
    }

    public class DeviceInformationCustomPairing
    {
        private readonly DeviceInformationPairing pairing;

        internal DeviceInformationCustomPairing(DeviceInformationPairing pairing) { this.pairing = pairing; }

        /// <summary>Raised on a worker thread for a device not paired yet: the device shows its key, to be provided as the PIN.</summary>
        public event TypedEventHandler<DeviceInformationCustomPairing, DevicePairingRequestedEventArgs> PairingRequested;

        /// <summary>Paired when the request is accepted with the device's key, Failed otherwise.</summary>
        public Task<DevicePairingResult> PairAsync(DevicePairingKinds pairingKindsSupported) => Task.Run(() =>
        {
            if (pairing.IsPaired)
                return new DevicePairingResult(DevicePairingResultStatus.AlreadyPaired);
            var request = new DevicePairingRequestedEventArgs();
            PairingRequested?.Invoke(this, request);
            return new DevicePairingResult(pairing.Pair(request.AcceptedPin) ? DevicePairingResultStatus.Paired : DevicePairingResultStatus.Failed);
        });
    }

    public class DevicePairingRequestedEventArgs
    {
        internal string AcceptedPin;
        public DevicePairingKinds PairingKind => DevicePairingKinds.ProvidePin;
        /// <summary>Empty, as for the real ProvidePin ceremony: the PIN is the one the user reads off the device.</summary>
        public string Pin => "";
        public void Accept() { }
        public void Accept(string pin) { AcceptedPin = pin; }
    }

    [Flags]
    public enum DevicePairingKinds
    {
        ConfirmOnly = 1,
        DisplayPin = 2,
        ProvidePin = 4,
        ConfirmPinMatch = 8,
        ProvidePasswordCredential = 16
    }

    public enum DevicePairingResultStatus
    {
        Paired,
        AlreadyPaired,
        ConnectionRejected,
        Failed,
        OperationAlreadyInProgress
    }

    public class DevicePairingResult
    {
        internal DevicePairingResult(DevicePairingResultStatus status) { Status = status; }
        public DevicePairingResultStatus Status { get; }
    }

    public enum DeviceUnpairingResultStatus
    {
        Unpaired,
        AlreadyUnpaired,
        OperationAlreadyInProgress,
        AccessDenied,
        Failed
    }

    public class DeviceUnpairingResult
    {
        internal DeviceUnpairingResult(DeviceUnpairingResultStatus status) { Status = status; }
        public DeviceUnpairingResultStatus Status { get; }
    }

    public enum DeviceWatcherStatus
    {
        Created,
        Started,
        EnumerationCompleted,
        Stopping,
        Stopped,
        Aborted
    }

    /// <summary>
    /// Start reads the devices file on a worker thread, raising Added for each device and then EnumerationCompleted;
    /// Stop raises Stopped on a worker thread. Like the real watcher, it can be started again once stopped.
    /// </summary>
    public class DeviceWatcher
    {
        private readonly object sync = new object();

        public event TypedEventHandler<DeviceWatcher, DeviceInformation> Added;
        public event TypedEventHandler<DeviceWatcher, DeviceInformationUpdate> Updated;
        public event TypedEventHandler<DeviceWatcher, DeviceInformationUpdate> Removed;
        public event TypedEventHandler<DeviceWatcher, object> EnumerationCompleted;
        public event TypedEventHandler<DeviceWatcher, object> Stopped;

        public DeviceWatcherStatus Status { get; private set; }

        public void Start()
        {
            lock (sync)
            {
                if (Status == DeviceWatcherStatus.Started || Status == DeviceWatcherStatus.EnumerationCompleted || Status == DeviceWatcherStatus.Stopping)
                    throw new InvalidOperationException();
                Status = DeviceWatcherStatus.Started;
            }
            Task.Run(() =>
            {
                foreach (StandInDevice device in StandInDevice.ReadAll())
                    if (Status == DeviceWatcherStatus.Started)
                        Added?.Invoke(this, new DeviceInformation(device));
                lock (sync)
                {
                    if (Status != DeviceWatcherStatus.Started)
                        return;
                    Status = DeviceWatcherStatus.EnumerationCompleted;
                }
                EnumerationCompleted?.Invoke(this, null);
            });
        }

        public void Stop()
        {
            lock (sync)
            {
                if (Status != DeviceWatcherStatus.Started && Status != DeviceWatcherStatus.EnumerationCompleted)
                    throw new InvalidOperationException();
                Status = DeviceWatcherStatus.Stopping;
            }
            Task.Run(() =>
            {
                Status = DeviceWatcherStatus.Stopped;
                Stopped?.Invoke(this, null);
            });
        }
    }
}
