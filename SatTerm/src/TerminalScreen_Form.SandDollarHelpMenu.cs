/*
 * Builds this terminal variant's help table: each command name (AT commands plus several NMEA
 * PANAV entries) is passed to AddHelpATToDict together with its click handler, wrapped in
 * MyDelegate, and a ToolStripMenuItem. The same table has two uses. GetListForSandDollar refills
 * the form's shared helpDictionary and returns its keys for display. MakeSandDollarVisible builds
 * a separate copy only to walk its entries and switch their availability on or off. Because the
 * table is a SortedDictionary, callers see entries in key order, not in the order of the calls
 * below.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Management;
using System.Net.Mail;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using System.Data.SqlTypes;
using Ixretec.Nws.WebServiceProxy;

namespace SatTerm {
    /// <summary>
    /// Multiple tab interface where all tabs
    /// (except the all-log tab) have the same interface: AT command buttons, a status
    /// window with historical log messages, and a lower window with other logs. In the 
    /// default format presently used, a variety of AT command status windows are on the left,
    /// and picture boxes indicating satellites in view is on the right, above the lower window.
    /// </summary>
    public partial class TerminalScreen_Form :Form
    {

        /// <summary>
        /// Fills the caller's dictionary in place through the ref parameter. The ref lets callers
        /// pass either the shared helpDictionary or a private copy, and the same set of commands
        /// lands in both.
        /// </summary>
        public void SetHelpForSandDollar(ref SortedDictionary<string, HelpStruct> dict)
        {
            EventArgs e = new EventArgs();
            // Clearing first means a repeated call gives the same contents instead of mixing with
            // entries left by an earlier fill or by another terminal variant's table.
            dict.Clear();

            // Basic modem command set: attention, repeat last command, escape sequence, and the
            // numbered-parameter forms, each tied to its own button handler.
            AddHelpATToDict(ref dict, "AT", new MyDelegate(ATB_Click), AT_ToolStripMenuItem);
            AddHelpATToDict(ref dict, "A/", new MyDelegate(ATLash_Click), ALASH_ToolStripMenuItem);
            AddHelpATToDict(ref dict, "+++", new MyDelegate(EscplusB_Click), EscplusB_ToolStripMenuItem);
            AddHelpATToDict(ref dict, "ATEn", new MyDelegate(ATEnB_Click), ATEN_ToolStripMenuItem);
            AddHelpATToDict(ref dict, "ATIn", new MyDelegate(ATINB_Click), ATIN_ToolStripMenuItem);
            AddHelpATToDict(ref dict, "ATQn", new MyDelegate(ATQN_Click), ATQN_ToolStripMenuItem);
            AddHelpATToDict(ref dict, "ATVn", new MyDelegate(ATVNB_Click), ATVN_ToolStripMenuItem);
            AddHelpATToDict(ref dict, "ATZn", new MyDelegate(ATZNB_Click), ATZN_ToolStripMenuItem);
            AddHelpATToDict(ref dict, "AT&Fn", new MyDelegate(ATFB_Click), ATFn_ToolStripMenuItem);
            AddHelpATToDict(ref dict, "AT&V", new MyDelegate(ATVB_Click), ATV_ToolStripMenuItem);
            AddHelpATToDict(ref dict, "AT&Wn", new MyDelegate(ATampWNB_Click), ATampWN_ToolStripMenuItem);
            AddHelpATToDict(ref dict, "AT&Yn", new MyDelegate(ATYNB_Click), ATYN_ToolStripMenuItem);

            // The T-suffixed forms get their own keys next to their plain counterparts above, so
            // both appear separately in the help list.
            AddHelpATToDict(ref dict, "AT&WT", new MyDelegate(ATampWT_Button_Click), ATampWT_ToolStripMenuItem);
            AddHelpATToDict(ref dict, "ATZT", new MyDelegate(ATZT_Button_Click), ATZT_ToolStripMenuItem);
            AddHelpATToDict(ref dict, "AT&VT", new MyDelegate(ATampVT_Button_Click), ATVT_ToolStripMenuItem);
            AddHelpATToDict(ref dict, "AT&FT", new MyDelegate(ATFT_Button_Click), ATFTn_ToolStripMenuItem);

            // Caret-prefixed commands, listed roughly alphabetically here, although the dictionary
            // re-sorts them by key anyway.
            AddHelpATToDict(ref dict, "AT^CCOP", new MyDelegate(ATCCOPB_Click), ATCCOP_ToolStripMenuItem);
            AddHelpATToDict(ref dict, "AT^COTG", new MyDelegate(ATCOTG_Button_Click), ATCOTG_ToolStripMenuItem);
            AddHelpATToDict(ref dict, "AT^COTT", new MyDelegate(ATCOTT_Button_Click), ATCOTT_ToolStripMenuItem);
            AddHelpATToDict(ref dict, "AT^DLTRK", new MyDelegate(ATDLTRK_Click), ATDLTRK_XGS_ToolStripMenuItem);
            AddHelpATToDict(ref dict, "AT^DLE", new MyDelegate(ATDLE_Click), ATDLE_XGS_ToolStripMenuItem);
            AddHelpATToDict(ref dict, "AT^DLR", new MyDelegate(ATDLR_Click), ATDLR_XGS_ToolStripMenuItem);
            AddHelpATToDict(ref dict, "AT^ECOM", new MyDelegate(ATECOM_button_Click), ATECOM_ToolStripMenuItem);
            AddHelpATToDict(ref dict, "AT^ID", new MyDelegate(ATIDB_Click), ATID_ToolStripMenuItem);
            AddHelpATToDict(ref dict, "AT^KE", new MyDelegate(ATKEB_Click), ATKE_ToolStripMenuItem);
            AddHelpATToDict(ref dict, "AT^KZ", new MyDelegate(ATKZB_Click), ATKZ_ToolStripMenuItem);
            AddHelpATToDict(ref dict, "AT^MSB", new MyDelegate(ATMSB_Click), ATMSB_ToolStripMenuItem);
            AddHelpATToDict(ref dict, "AT^MSE", new MyDelegate(ATMSE_Click), ATMSE_ToolStripMenuItem);
            AddHelpATToDict(ref dict, "AT^NAVC", new MyDelegate(ATNAVC_Button_Click), ATNAVC_ToolStripMenuItem);
            AddHelpATToDict(ref dict, "AT^NAVPWR", new MyDelegate(ATNAVPWR_Button_Click), ATNAVPWR_ToolStripMenuItem);
            AddHelpATToDict(ref dict, "AT^NAVS", new MyDelegate(ATNAVS_Button_Click), ATNAVS_ToolStripMenuItem);
            AddHelpATToDict(ref dict, "AT^SSI", new MyDelegate(ATcarrSSI_button_Click), ATSSI_ToolStripMenuItem);
            
            AddHelpATToDict(ref dict, "AT^STARTn", new MyDelegate(ATSTART_Click), ATSTARTN_ToolStripMenuItem);
            AddHelpATToDict(ref dict, "AT^STR", new MyDelegate(ATSTRN_Click), ATSTR_ToolStripMenuItem);
            AddHelpATToDict(ref dict, "AT^TBR", new MyDelegate(ATTBR_Click), ATTBR_ToolStripMenuItem);
            AddHelpATToDict(ref dict, "AT^TPN", new MyDelegate(ATTPN_Button_Click), ATTPN_ToolStripMenuItem);
            AddHelpATToDict(ref dict, "AT^TRK", new MyDelegate(ATTRK_Click), ATTRK_ToolStripMenuItem);
            AddHelpATToDict(ref dict, "AT^TRKE", new MyDelegate(ATTRKE_Button_Click), ATTRKE_ToolStripMenuItem);
            AddHelpATToDict(ref dict, "AT^TTKT", new MyDelegate(ATTTKT_Click), ATTTKT_ToolStripMenuItem);
            AddHelpATToDict(ref dict, "AT^UE", new MyDelegate(ATUEB_Click), ATUE_ToolStripMenuItem);

            // The AT+CGxx identification queries are followed by their AT+Gxx counterparts, each
            // with a separate handler and menu item.
            AddHelpATToDict(ref dict, "AT+CGMI", new MyDelegate(ATCGMIB_Click), ATCGMI_ToolStripMenuItem);
            AddHelpATToDict(ref dict, "AT+CGMM", new MyDelegate(ATCGMMB_Click), ATCGMM_ToolStripMenuItem);
            AddHelpATToDict(ref dict, "AT+CGMR", new MyDelegate(ATCGMRB_Click), ATCGMR_ToolStripMenuItem);
            AddHelpATToDict(ref dict, "AT+CGSN", new MyDelegate(ATCGSNB_Click), ATCGSN_ToolStripMenuItem);

            AddHelpATToDict(ref dict, "AT+GMI", new MyDelegate(ATGMIB_Click), ATGMI_ToolStripMenuItem);
            AddHelpATToDict(ref dict, "AT+GMM", new MyDelegate(ATGMMB_Click), ATGMM_ToolStripMenuItem);
            AddHelpATToDict(ref dict, "AT+GMR", new MyDelegate(ATGMRB_Click), ATGMR_ToolStripMenuItem);
            AddHelpATToDict(ref dict, "AT+GSN", new MyDelegate(ATGSNB_Click), ATGSN_ToolStripMenuItem);

            // Later additions. They sit in the same table, so they follow the same visibility
            // switch and appear in the same help list.
            AddHelpATToDict(ref dict, "AT^NAVPPS", new MyDelegate(ATNAVPPS_Button_Click), ATNAVPPS_ToolStripMenuItem);
            AddHelpATToDict(ref dict, "AT^DISTCONFIG", new MyDelegate(ATDISTCONFIG_Button_Click), ATDISTCONFIG_ToolStripMenuItem);
            AddHelpATToDict(ref dict, "AT^EXTGPS", new MyDelegate(ATEXTGPS_Button_Click), ATEXTGPS_ToolStripMenuItem);
            AddHelpATToDict(ref dict, "AT^JAMCONFIG", new MyDelegate(ATJAMCONFIG_Button_Click), ATJAMCONFIG_ToolStripMenuItem);
            AddHelpATToDict(ref dict, "AT^NAVSIM", new MyDelegate(ATNAVSIM_Button_Click), ATNAVSIM_ToolStripMenuItem);
            AddHelpATToDict(ref dict, "AT^PNTMODE", new MyDelegate(ATPNTMODE_Button_Click), ATPNTMODE_ToolStripMenuItem);
            AddHelpATToDict(ref dict, "AT^THRESHOLD", new MyDelegate(ATTHRESHOLD_Button_Click), ATTHRESHOLD_ToolStripMenuItem);
            // These keys are not AT commands, but they go through the same helper, so they are
            // listed and hidden like the rest.
            AddHelpATToDict(ref dict, "NmeaPanav06", new MyDelegate(NmeaPanav06_Button_Click), PANAV06_ToolStripMenuItem);
            AddHelpATToDict(ref dict, "NmeaPanav07", new MyDelegate(NmeaPanav07_Button_Click), PANAV07_ToolStripMenuItem);
            AddHelpATToDict(ref dict, "NmeaPanav08", new MyDelegate(NmeaPanav08_Button_Click), PANAV08_ToolStripMenuItem);
            AddHelpATToDict(ref dict, "NmeaPanav09", new MyDelegate(NmeaPanav09_Button_Click), PANAV09_ToolStripMenuItem);
            AddHelpATToDict(ref dict, "NmeaPanav010", new MyDelegate(NmeaPanav10_Button_Click), PANAV10_ToolStripMenuItem);
        }

        /// <summary>
        /// Side effect: replaces the contents of the shared helpDictionary with this variant's
        /// table before reading it. Any other variant's entries there are lost after this call.
        /// </summary>
        public List<string> GetListForSandDollar()
        {
            SetHelpForSandDollar(ref helpDictionary);

            // ToList copies the keys into a new list, so a later Clear or refill of helpDictionary
            // does not change what the caller holds. The order is the dictionary's sort order. For
            // example, "A/" comes before "AT" no matter which was added first.
            List<string> returnList = helpDictionary.Keys.ToList();
            return returnList;
        }


        /// <summary>
        /// Bring various AT (and NMEA^PANAV0x) buttons back
        /// for the Sand Dollar Delivery sequence
        /// </summary>
        /// <param name="value"></param>
        public void MakeSandDollarVisible(bool value)
        {
            // A local dictionary is used so that toggling availability does not disturb
            // helpDictionary or whatever help listing it currently holds.
            SortedDictionary<string, HelpStruct> hd = new SortedDictionary<string, HelpStruct>();
            SetHelpForSandDollar(ref hd);
            foreach (KeyValuePair<string, HelpStruct> entry in hd)
            {
                 // ToolStripItem.Available hides the item and drops it from the layout when false.
                 // A call with false therefore removes every item in this table from its menu, and
                 // a call with true brings them all back.
                 entry.Value.MI.Available = value;
            }
        }

    }
}
