// Stand-in helper for the Windows Bluetooth stack's device discovery: the devices it "sees" are the lines of
// bluetooth-devices.txt (`<device name>|<host>:<port>`), written by the modem stand-in (stubs/modem/), in the
// working folder or at the path in the environment variable SATTERM_BT_DEVICES.
using System;
using System.Collections.Generic;
using System.IO;

namespace Windows.Devices.Bluetooth
{
    internal class StandInDevice
    {
        public string Id, Name, Host;
        public int Port;

        public static List<StandInDevice> ReadAll()
        {
            var devices = new List<StandInDevice>();
            string path = Environment.GetEnvironmentVariable("SATTERM_BT_DEVICES");
            if (string.IsNullOrEmpty(path))
                path = Path.Combine(Environment.CurrentDirectory, "bluetooth-devices.txt");
            if (!File.Exists(path))
                return devices;
            foreach (string line in File.ReadAllLines(path))
            {
                int bar = line.LastIndexOf('|'), colon = line.LastIndexOf(':');
                if (bar <= 0 || colon < bar)
                    continue;
                string name = line.Substring(0, bar);
                // The id stays the same across runs whatever port the modem stand-in listens on,
                // so a saved session finds the device again.
                devices.Add(new StandInDevice { Id = "BluetoothLE#BluetoothLE" + name, Name = name,
                    Host = line.Substring(bar + 1, colon - bar - 1), Port = int.Parse(line.Substring(colon + 1).Trim()) });
            }
            return devices;
        }
    }
}
