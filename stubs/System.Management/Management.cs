// Stand-in for the framework's System.Management (WMI queries), which Mono does not implement.
// Only what SatTerm's COM-port scan calls (TerminalScreen_Form.PortSelection.cs,
// FilterPortsWorkerDoWork): ManagementObjectSearcher(query).Get(),
// ManagementClass(path).GetInstances(), foreach over the result and
// ManagementObject.GetPropertyValue. The serial ports it reports are the COMn entries
// in the working folder (Mono's SerialPort opens its port name as a path there, and the modem
// stand-in links its pseudo-terminal there), as Win32_PnpEntity and Win32_SerialPort instances.
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;

namespace System.Management
{
    public class ManagementObjectSearcher
    {
        private readonly string className;

        /// <summary>Takes a WQL query; only the class after "from" matters here.</summary>
        public ManagementObjectSearcher(string queryString)
        {
            Match match = Regex.Match(queryString, @"\bfrom\s+(\w+)", RegexOptions.IgnoreCase);
            className = match.Success ? match.Groups[1].Value : "";
        }

        public ManagementObjectCollection Get()
        {
            return new ManagementObjectCollection(className);
        }
    }

    public class ManagementClass
    {
        private readonly string className;

        public ManagementClass(string path)
        {
            className = path;
        }

        public ManagementObjectCollection GetInstances()
        {
            return new ManagementObjectCollection(className);
        }
    }

    public class ManagementObject
    {
        private readonly Dictionary<string, object> properties;

        internal ManagementObject(Dictionary<string, object> properties)
        {
            this.properties = properties;
        }

        /// <summary>The property's value, or null when the instance has no such property.</summary>
        public object GetPropertyValue(string propertyName)
        {
            object value;
            return properties.TryGetValue(propertyName, out value) ? value : null;
        }
    }

    public class ManagementObjectCollection : IEnumerable
    {
        private readonly List<ManagementObject> items = new List<ManagementObject>();

        /// <summary>
        /// Win32_PnpEntity and Win32_SerialPort (any case) list one instance per COMn entry in the
        /// working folder; every other class is empty.
        /// </summary>
        internal ManagementObjectCollection(string className)
        {
            string name = className.ToLowerInvariant();
            if (name != "win32_pnpentity" && name != "win32_serialport")
                return;
            foreach (string path in Directory.GetFileSystemEntries(Environment.CurrentDirectory, "COM*"))
            {
                string port = Path.GetFileName(path);
                if (!Regex.IsMatch(port, @"^COM\d+$"))
                    continue;
                items.Add(new ManagementObject(new Dictionary<string, object>
                {
                    { "Name", "Communications Port (" + port + ")" },
                    { "DeviceID", port },
                    { "PNPDeviceID", @"STANDIN\" + port },
                }));
            }
        }

        public IEnumerator GetEnumerator()
        {
            return items.GetEnumerator();
        }
    }
}
