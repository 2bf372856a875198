// Stand-in helper for the Windows Bluetooth stack's device discovery: the devices it "sees" are the lines of
// bluetooth-devices.txt (`<device name>|<host>:<port>`, optionally `|<key>`: the PIN it is paired with), written by
// the modem stand-in (stubs/modem/), in the working folder or at the path in the environment variable
// SATTERM_BT_DEVICES.
using System;
using System.Collections.Generic;
using System.IO;

namespace Windows.Devices.Bluetooth
{
    internal class StandInDevice
    {
        public string Id, Name, Host, Key;
        public int Port;

        public static List<StandInDevice> ReadAll()
        {
            var devices = new List<StandInDevice>();
            string path = Environment.GetEnvironmentVariable("SATTERM_BT_DEVICES");
            if (string.IsNullOrEmpty(path))
                path = Path.Combine(Environment.CurrentDirectory, "bluetooth-devices.txt");
            if (!File.Exists(path))
                return devices;
            foreach (string entry in File.ReadAllLines(path))
            {
                // A third field is the key.
                string line = entry, key = null;
                if (entry.Split('|').Length == 3)
                {
                    line = entry.Substring(0, entry.LastIndexOf('|'));
                    key = entry.Substring(line.Length + 1).Trim();
                }
                int bar = line.LastIndexOf('|'), colon = line.LastIndexOf(':');
                if (bar <= 0 || colon < bar)
                    continue;
                string name = line.Substring(0, bar);
                // The id stays the same across runs whatever port the modem stand-in listens on,
                // so a saved session finds the device again.
                devices.Add(new StandInDevice { Id = "BluetoothLE#BluetoothLE" + name, Name = name,
                    Host = line.Substring(bar + 1, colon - bar - 1), Port = int.Parse(line.Substring(colon + 1).Trim()), Key = key });
            }
            return devices;
        }
    }
}
