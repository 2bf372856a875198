using System.Collections.Generic;

namespace SatTerm
{
    /// <summary>
    /// Fills the port list of the Port Properties window (Program.portdetails): the serial ports
    /// found by the last port scan, the Ixretec USB link ("USB") and, where Bluetooth LE can be
    /// used, "BT". The port in use comes first, since the main window takes the first entry as
    /// the chosen port.
    /// </summary>
    public class PortDetails
    {
        /// <summary>
        /// Puts the ports a modem of this type can be reached on into the Port Properties list.
        /// </summary>
        /// <param name="modemType">the chosen device type, for example "Shout"</param>
        /// <param name="verType">its version, for example "GnPn"</param>
        /// <param name="serialPorts">the serial ports of the last scan, or null before any scan</param>
        public void PortProperties(string modemType, string verType, string[] serialPorts)
        {
            List<string> ports = new List<string>();
            if (serialPorts != null)
            {
                ports.AddRange(serialPorts);
            }
            ports.Add("USB");
            if (Program.Windows10)
            {
                ports.Add("BT");
            }

            // The port in use stays first, also when the last scan did not list it (no scan yet,
            // or the port is gone), so that opening the window does not change the port.
            string current = Program.terminalScreenForm.GetCom_Port();
            if (!string.IsNullOrEmpty(current))
            {
                ports.Remove(current);
                ports.Insert(0, current);
            }

            Program.PortPropertiesForm.ComComboBox.Items.Clear();
            Program.PortPropertiesForm.ComComboBox.Items.AddRange(ports.ToArray());
        }
    }
}
