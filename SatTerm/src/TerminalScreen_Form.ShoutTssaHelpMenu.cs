/*
 * Builds the help entries for one command group, then either returns their keys from the shared
 * help dictionary or sets each entry's Available flag.
 */
using GuiComponents;
using Ixretec.CharUtilities;
using Ixretec.UsbDeviceMonitor;
using Ixretec.Usb;
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Management;
using System.Windows.Forms;
using static Ixretec.CharUtilities.CharUtilities;
using System.Xml.Serialization;
using System.Linq;

namespace SatTerm
{
    public partial class TerminalScreen_Form : Form
    {
        public List<String> GetListForShoutG1Tssa()
        {
            // Fills the form's shared helpDictionary by reference, so the returned keys include
            // this group's entries.
            SetHelpForShoutG1Tssa(ref helpDictionary);
            return (helpDictionary.Keys.ToList());
        }
        public void MakeShoutG1TssaVisible(bool value)
        {
            // A fresh local dictionary gets the entries without changing the shared
            // helpDictionary.
            SortedDictionary<string, HelpStruct> helpHere = new SortedDictionary<string, HelpStruct>();
            SetHelpForShoutG1Tssa(ref helpHere);
            foreach (var p in helpHere)
            {
                p.Value.MI.Available = value;
            }
        }
    }
}
