// Stand-in for the maker's USB device-monitor library (namespace Ixretec.UsbDeviceMonitor), which
// watches the operating system for the maker's USB devices being plugged in and removed. Only the
// members SatTerm calls: IxretecUsbDeviceMonitor.Devices (a list raising ListChanged), Dispose, and
// UsbDevice.Path/ProductName/InUse/InBootloaderMode. The devices are the lines
// "<path>|<product name>" of ./usb-devices.txt in the working folder, where the modem stand-in
// (stubs/modem/modem.py) lists its USB side; the file is read again every second, and changes reach
// Devices on the thread that created the monitor (its SynchronizationContext, when it has one).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Threading;

namespace Ixretec.UsbDeviceMonitor
{
    public class UsbDevice
    {
        public string Path { get; private set; }
        public string ProductName { get; private set; }
        /// <summary>Always false: the list file does not say whether another program holds the device.</summary>
        public bool InUse { get; private set; }
        /// <summary>Always false: the modem stand-in has no boot loader.</summary>
        public bool InBootloaderMode { get; private set; }

        internal UsbDevice(string path, string productName)
        {
            Path = path;
            ProductName = productName;
        }
    }

    public class IxretecUsbDeviceMonitor : IDisposable
    {
        private const string ListFile = "usb-devices.txt";
        private readonly SynchronizationContext context;
        private readonly Timer timer;

        public BindingList<UsbDevice> Devices { get; private set; }

        public IxretecUsbDeviceMonitor()
        {
            Devices = new BindingList<UsbDevice>();
            context = SynchronizationContext.Current;
            Refresh();
            timer = new Timer(delegate
            {
                if (context != null)
                    context.Post(delegate { Refresh(); }, null);
                else
                    lock (Devices)
                        Refresh();
            }, null, 1000, 1000);
        }

        /// <summary>Removes the devices no longer listed and adds the new ones, in file order.</summary>
        private void Refresh()
        {
            List<KeyValuePair<string, string>> listed = new List<KeyValuePair<string, string>>();
            try
            {
                string file = Path.Combine(Environment.CurrentDirectory, ListFile);
                if (File.Exists(file))
                {
                    foreach (string line in File.ReadAllLines(file))
                    {
                        string[] parts = line.Split(new[] { '|' }, 2);
                        if (parts.Length == 2 && parts[0].Trim() != "")
                            listed.Add(new KeyValuePair<string, string>(parts[0].Trim(), parts[1].Trim()));
                    }
                }
            }
            catch (IOException)
            {
                return;
            }
            foreach (UsbDevice gone in Devices.Where(d => !listed.Any(l => l.Key == d.Path)).ToList())
                Devices.Remove(gone);
            foreach (KeyValuePair<string, string> entry in listed)
            {
                if (!Devices.Any(d => d.Path == entry.Key))
                    Devices.Add(new UsbDevice(entry.Key, entry.Value));
            }
        }

        public void Dispose()
        {
            timer.Dispose();
        }
    }
}
