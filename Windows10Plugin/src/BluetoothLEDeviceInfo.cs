/*
 * Wraps a Windows DeviceInformation record for a Bluetooth LE device. It exposes the device's id,
 * its name and its connection, presence and pairing flags, read from the record's property bag and
 * pairing object. Three pairing methods each attach a PairingRequested handler to the custom
 * pairing object for the length of one PairAsync call, offer the same set of ceremonies, and
 * convert the Windows status into the plugin's BluetoothPairingResult. The just-works path accepts
 * every request, PairAsync asks a caller-supplied callback, and PairAsyncGeneral answers by
 * pairing kind, waiting for a key set through SetPin when the device asks for a PIN. Update
 * refreshes the record and raises PropertyChanged only for a changed name.
 */
using System;
using System.Threading.Tasks;
using Windows10PluginInterface;
using Windows.Foundation;
using Windows.Devices.Enumeration;

namespace Windows10Plugin
{
    /// <summary>
    /// Bindable wrapper whose property values are read live from the wrapped DeviceInformation on
    /// each access instead of being cached.
    /// </summary>
    public class BluetoothLEDeviceInfo : BindableBase, IBluetoothLEDeviceInfo
    {
        /// <summary>
        /// Set to true when PairAsyncGeneral receives a ProvidePin request and read through GetPin;
        /// nothing shown resets it, so it stays true for this instance afterwards.
        /// </summary>
        bool Getkeypass = false;
        public BluetoothLEDeviceInfo(DeviceInformation deviceInformation)
        {
            DeviceInformation = deviceInformation;
        }

        public DeviceInformation DeviceInformation { get; }

        public string Id => DeviceInformation.Id;

        public string Name => DeviceInformation.Name;

        public bool IsConnected
        {
            get
            {
                // The property value is cast to a nullable bool, so a null entry compares unequal
                // to true and reads as false rather than throwing.
                return (bool?)DeviceInformation.Properties["System.Devices.Aep.IsConnected"] == true;
            }
        }

        public bool IsConnectable => (bool?)DeviceInformation.Properties["System.Devices.Aep.Bluetooth.Le.IsConnectable"] == true;
        public bool IsPresent => (bool?)DeviceInformation.Properties["System.Devices.Aep.IsPresent"] == true;

        public bool IsPaired => DeviceInformation.Pairing.IsPaired;

        /// <summary>
        /// Key that is handed to the device for ProvidePin requests; it starts empty and changes
        /// only through SetPin.
        /// </summary>
        private string Keypass = "";
        public string SetPin { set { Keypass = value; }}
        public bool GetPin => Getkeypass;


        public async Task<BluetoothPairingResult> PairAsyncJustworks()
        {
            var customPairing = DeviceInformation.Pairing.Custom;
            // The handler is added for this call only and removed once the pairing has ended, so
            // repeated calls on one instance do not stack handlers on the same Custom pairing object.
            TypedEventHandler<DeviceInformationCustomPairing, DevicePairingRequestedEventArgs> accept = (DeviceInformationCustomPairing s, DevicePairingRequestedEventArgs args) => { args.Accept(); };
            customPairing.PairingRequested += accept;
            DevicePairingResult result = await customPairing.PairAsync(GetSelectedCeremonies());
            customPairing.PairingRequested -= accept;

            // Statuses without a matching case, for example other failure reasons, are all
            // reported as Unknown.
            switch (result.Status)
            {

                case DevicePairingResultStatus.Paired: return BluetoothPairingResult.Paired;
                case DevicePairingResultStatus.AlreadyPaired: return BluetoothPairingResult.AlreadyPaired;
                case DevicePairingResultStatus.ConnectionRejected: return BluetoothPairingResult.ConnectionRejected;
                case DevicePairingResultStatus.Failed: return BluetoothPairingResult.Failed;
                case DevicePairingResultStatus.OperationAlreadyInProgress: return BluetoothPairingResult.OperationAlreadyInProgress;
                default: return BluetoothPairingResult.Unknown;
            }
        }

        public async Task<BluetoothPairingResult> PairAsync(Func<string, Task<bool>> enterPin)
        {
            var customPairing = DeviceInformation.Pairing.Custom;
            // Captured by the handler so only the first PairingRequested raised during this call
            // is answered; any later request in the same pairing is ignored.
            bool requestHandled = false;
            // Captured on the calling thread because PairingRequested is raised elsewhere; if
            // there is no context here, the handler runs enterPin on its own thread.
            System.Threading.SynchronizationContext syncContext = System.Threading.SynchronizationContext.Current ?? new System.Threading.SynchronizationContext();

            TypedEventHandler<DeviceInformationCustomPairing, DevicePairingRequestedEventArgs> askForPin = (DeviceInformationCustomPairing s, DevicePairingRequestedEventArgs args) =>
            {

                if (!requestHandled)
                {
                    requestHandled = true;

                    // Make the UI changes on the UI SynchronizationContext
                    bool success = false;
                    // Send passes the request's Pin to enterPin through the captured context; the
                    // callback's bool decides whether the request is accepted below.
                    syncContext.Send(async (state) => { success = await enterPin(args.Pin); }, null);
                    // A PIN shown on the device (ProvidePin) comes from the user through SetPin;
                    // the request's own Pin is empty then.
                    if (success)
                    {
                        args.Accept(args.PairingKind == DevicePairingKinds.ProvidePin ? Keypass : args.Pin);
                    }
                }
            };
            customPairing.PairingRequested += askForPin;

            DevicePairingResult result;

            result = await customPairing.PairAsync(GetSelectedCeremonies());
            // Removed again, as in the other pairings, so a later call prompts only through its own handler.
            customPairing.PairingRequested -= askForPin;

            // Same status mapping as the just-works path, so callers see identical results
            // whichever pairing method they use.
            switch (result.Status)
            {

                case DevicePairingResultStatus.Paired: return BluetoothPairingResult.Paired;
                case DevicePairingResultStatus.AlreadyPaired: return BluetoothPairingResult.AlreadyPaired;
                case DevicePairingResultStatus.ConnectionRejected: return BluetoothPairingResult.ConnectionRejected;
                case DevicePairingResultStatus.Failed: return BluetoothPairingResult.Failed;
                case DevicePairingResultStatus.OperationAlreadyInProgress: return BluetoothPairingResult.OperationAlreadyInProgress;
                default: return BluetoothPairingResult.Unknown;
            }
        }
        public async Task<BluetoothPairingResult> PairAsyncGeneral()
        {
            var customPairing = DeviceInformation.Pairing.Custom;
            customPairing.PairingRequested += OnPairingRequested;

            DevicePairingResult result = await customPairing.PairAsync(GetSelectedCeremonies());
            // Removed again, so a later call on this device answers each request once.
            customPairing.PairingRequested -= OnPairingRequested;

            switch (result.Status)
            {

                case DevicePairingResultStatus.Paired: return BluetoothPairingResult.Paired;
                case DevicePairingResultStatus.AlreadyPaired: return BluetoothPairingResult.AlreadyPaired;
                case DevicePairingResultStatus.ConnectionRejected: return BluetoothPairingResult.ConnectionRejected;
                case DevicePairingResultStatus.Failed: return BluetoothPairingResult.Failed;
                case DevicePairingResultStatus.OperationAlreadyInProgress: return BluetoothPairingResult.OperationAlreadyInProgress;
                default: return BluetoothPairingResult.Unknown;
            }
        }
        /// <summary>
        /// Blocks the calling thread for ten seconds by waiting synchronously on a delayed task;
        /// while it waits, a SetPin call from another thread can fill Keypass.
        /// </summary>
        private void StartRequest()
        {
            Task.Run(async () =>
            {
            await Task.Delay(10000);
            }).Wait();
        }

        private DevicePairingKinds GetSelectedCeremonies()
        {
            // Every ceremony listed here is offered to the device; the device chooses one, and
            // that choice arrives in each handler as args.PairingKind.
            DevicePairingKinds ceremoniesSelected = DevicePairingKinds.ConfirmOnly | DevicePairingKinds.DisplayPin | DevicePairingKinds.ProvidePin | DevicePairingKinds.ConfirmPinMatch | DevicePairingKinds.ProvidePasswordCredential;
            return ceremoniesSelected;
        }
        /// <summary>
        /// Unpairs through the record's own pairing object and converts the Windows unpairing
        /// status, sending statuses without a case to Unknown.
        /// </summary>
        public async Task<BluetoothUnpairingResult> UnpairAsync()
        {
            var result = await DeviceInformation.Pairing.UnpairAsync();

            switch (result.Status)
            {
                case DeviceUnpairingResultStatus.AccessDenied: return BluetoothUnpairingResult.AccessDenied;
                case DeviceUnpairingResultStatus.AlreadyUnpaired: return BluetoothUnpairingResult.AlreadyUnpaired;
                case DeviceUnpairingResultStatus.OperationAlreadyInProgress: return BluetoothUnpairingResult.OperationAlreadyInProgress;
                case DeviceUnpairingResultStatus.Unpaired: return BluetoothUnpairingResult.Unpaired;
                case DeviceUnpairingResultStatus.Failed: return BluetoothUnpairingResult.Failed;
                default: return BluetoothUnpairingResult.Unknown;
            }
        }

        /// <summary>
        /// The name is saved before Update so a change can be detected; changes to IsConnected,
        /// IsPresent or other properties raise no notification here.
        /// </summary>
        public void Update(DeviceInformationUpdate update)
        {
            var name = DeviceInformation.Name;

            DeviceInformation.Update(update);

            if (name != DeviceInformation.Name)
            {
                NotifyPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs (nameof(Name)));
            }
        }
        /// <summary>
        /// Answers a request according to the ceremony the device chose; only ConfirmOnly and
        /// ProvidePin lead to an Accept call.
        /// </summary>
        private void OnPairingRequested(DeviceInformationCustomPairing s, DevicePairingRequestedEventArgs args)
        {
            switch (args.PairingKind)
            {
                case DevicePairingKinds.ConfirmOnly:
                    {

                        args.Accept();

                        break;
                    }
                // These kinds reach break without calling Accept, so no confirmation or PIN is
                // returned to the device from this handler.
                case DevicePairingKinds.ConfirmOnly | DevicePairingKinds.DisplayPin:
                case DevicePairingKinds.ConfirmPinMatch:
                case DevicePairingKinds.DisplayPin:
                    {
                        break;
                    }

                case DevicePairingKinds.ProvidePin:
                    {
                        // Raised before the waits so a caller polling GetPin can learn that a key
                        // is expected and supply it through SetPin.
                        Getkeypass = true;
                        StartRequest();
                        // If no key arrived during the first ten-second wait, one more wait
                        // follows, so this handler can block for up to twenty seconds in total.
                        if (Keypass == "")
                        {
                            StartRequest();
                        }
                        // When Keypass is still empty after the waits, the request is left
                        // unanswered and the result is decided by the pairing call itself.
                        if (!String.IsNullOrEmpty(Keypass))
                        {
                            args.Accept(Keypass);
                        }

                        break;
                    }
            }
        }
    }

}
