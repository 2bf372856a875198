/*
 * Fills a help dictionary with the ShoutG1TsMa entries, then either returns their keys or sets
 * Available on each entry.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;

using System.IO.Ports;


namespace SatTerm
{
    public partial class TerminalScreen_Form : Form
    {

        public List<string> GetListForShoutG1TsMa()
        {
            SetHelpForShoutG1TsMa(ref helpDictionary);
            // Keys come back sorted, since ref forces helpDictionary to be a SortedDictionary.
            return helpDictionary.Keys.ToList();
        }

        public void MakeShoutG1TsMaVisible(bool value)
        {
            // Filling a fresh local dictionary leaves the shared helpDictionary untouched.
            SortedDictionary<string, TerminalScreen_Form.HelpStruct> l_helpDictionary = new SortedDictionary<string, TerminalScreen_Form.HelpStruct>();
            SetHelpForShoutG1TsMa(ref l_helpDictionary);

            foreach (var item in l_helpDictionary)
            {
                item.Value.MI.Available = value;
            }
        }
    }
}
