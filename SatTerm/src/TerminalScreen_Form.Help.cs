using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace SatTerm
{
    /// <summary>
    /// The per-model help lists of the Command Help menu and the list the Search window works on.
    /// </summary>
    public partial class TerminalScreen_Form : Form
    {
        // The groups and entries Helpmenu_ForModel hid for a model's own list. Entries the designer
        // hides are not among them, so they stay hidden for every model.
        private readonly List<ToolStripItem> hiddenForModel = new List<ToolStripItem>();

        /// <summary>
        /// Makes the Command Help menu whole again before a model is chosen: what a model's choice
        /// hid is shown again. Helpmenu_ForModel then hides what a model with its own list does not
        /// know.
        /// </summary>
        public void Common_helpmenu()
        {
            foreach (ToolStripItem item in hiddenForModel)
            {
                item.Available = true;
            }
            hiddenForModel.Clear();
        }

        /// <summary>
        /// The command list of its own that a model has (ALTM; SHOUT ts with G1Tssa, G1TsMA or
        /// G1TsM firmware): its Command Help switch and its Search list. False for every other
        /// model, which uses the whole menu. The menu and Search both pick the list here, so they agree.
        /// </summary>
        private bool ModelHelpList(string modem, out Action<bool> makeVisible, out Func<List<string>> getList)
        {
            makeVisible = null;
            getList = null;
            if (modem == "ALTM")
            {
                makeVisible = MakeSandDollarVisible;
                getList = GetListForSandDollar;
            }
            else if (modem == "Shout" && verType == "G1Tssa")
            {
                makeVisible = MakeShoutG1TssaVisible;
                getList = GetListForShoutG1Tssa;
            }
            else if (modem == "Shout" && (verType == "G1TsMA" || verType == "G1TsM"))
            {
                makeVisible = MakeShoutG1TsMaVisible;
                getList = GetListForShoutG1TsMa;
            }
            return makeVisible != null;
        }

        /// <summary>
        /// Fits the Command Help menu to the model chosen (SelectDeviceType): a model with a list
        /// of its own shows only that list's commands and the groups holding one; every other
        /// model keeps the whole menu.
        /// </summary>
        public void Helpmenu_ForModel()
        {
            Common_helpmenu();
            if (!ModelHelpList(modemType, out Action<bool> makeVisible, out _))
            {
                return;
            }
            List<ToolStripMenuItem> groups = helpToolStripMenuItem.DropDownItems.OfType<ToolStripMenuItem>().Where(g => g.HasDropDownItems).ToList();
            foreach (ToolStripMenuItem group in groups)
            {
                foreach (ToolStripItem item in group.DropDownItems.Cast<ToolStripItem>().Where(i => i.Available))
                {
                    hiddenForModel.Add(item);
                    item.Available = false;
                }
            }
            makeVisible(true);
            foreach (ToolStripMenuItem group in groups.Where(g => g.Available && !g.DropDownItems.Cast<ToolStripItem>().Any(i => i.Available)))
            {
                hiddenForModel.Add(group);
                group.Available = false;
            }
        }

        /// <summary>
        /// Fills helpDictionary, the list the Search window offers, for the model in use: the
        /// Sand Dollar (ALTM) and SHOUT ts lists where the model has one, otherwise every command
        /// the Command Help menu shows at the moment, under the name before its ":".
        /// </summary>
        public void Helpmenu_Helper(string modem)
        {
            if (ModelHelpList(modem, out _, out Func<List<string>> getList))
            {
                getList();
            }
            else
            {
                helpDictionary.Clear();
                foreach (ToolStripMenuItem group in helpToolStripMenuItem.DropDownItems.OfType<ToolStripMenuItem>().Where(g => g.Available))
                {
                    foreach (ToolStripMenuItem item in group.DropDownItems.OfType<ToolStripMenuItem>().Where(i => i.Available && i.Text.Contains(":")))
                    {
                        ToolStripMenuItem chosen = item;
                        // The menu shows "&&" for a single "&"; the name is kept as the command reads.
                        string key = item.Text.Substring(0, item.Text.IndexOf(':')).Trim().Replace("&&", "&").Replace("\\\\", "\\");
                        AddHelpATToDict(ref helpDictionary, key, new MyDelegate((s, e) => chosen.PerformClick()), chosen);
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds the help list for the SHOUT ts with G1Tssa firmware, pairing each command name
        /// with its click handler and its menu entry, as SetHelpForSandDollar does for the Sand
        /// Dollar.
        /// </summary>
        public void SetHelpForShoutG1Tssa(ref SortedDictionary<string, HelpStruct> dict)
        {
            dict.Clear();
            SetHelpForShoutTs(ref dict);
        }

        /// <summary>
        /// The G1TsMA list: the G1Tssa list plus the access control list commands, whose pages
        /// this firmware has its own version of (AT^ACLSET).
        /// </summary>
        public void SetHelpForShoutG1TsMa(ref SortedDictionary<string, HelpStruct> dict)
        {
            dict.Clear();
            SetHelpForShoutTs(ref dict);
            AddHelpATToDict(ref dict, "AT^ACLPIN", new MyDelegate(ATACLPIN_Button_Click), ATACLPIN_toolStripMenuItem);
            AddHelpATToDict(ref dict, "AT^ACLSET", new MyDelegate(ATACLSET_Button_Click), ATACLSET_toolStripMenuItem);
        }

        /// <summary>
        /// The commands both SHOUT ts firmwares answer: basic, modem information, SBD, tracking,
        /// messaging, SHOUT, geofence and link commands.
        /// </summary>
        private void SetHelpForShoutTs(ref SortedDictionary<string, HelpStruct> dict)
        {
            AddHelpATToDict(ref dict, "AT", new MyDelegate(ATB_Click), AT_ToolStripMenuItem);
            AddHelpATToDict(ref dict, "A/", new MyDelegate(ATLash_Click), ALASH_ToolStripMenuItem);
            AddHelpATToDict(ref dict, "ATEn", new MyDelegate(ATEnB_Click), ATEN_ToolStripMenuItem);
            AddHelpATToDict(ref dict, "ATIn", new MyDelegate(ATINB_Click), ATIN_ToolStripMenuItem);
            AddHelpATToDict(ref dict, "ATQn", new MyDelegate(ATQN_Click), ATQN_ToolStripMenuItem);
            AddHelpATToDict(ref dict, "ATVn", new MyDelegate(ATVNB_Click), ATVN_ToolStripMenuItem);
            AddHelpATToDict(ref dict, "ATZn", new MyDelegate(ATZNB_Click), ATZN_ToolStripMenuItem);
            AddHelpATToDict(ref dict, "AT&Fn", new MyDelegate(ATFB_Click), ATFn_ToolStripMenuItem);
            AddHelpATToDict(ref dict, "AT&V", new MyDelegate(ATVB_Click), ATV_ToolStripMenuItem);
            AddHelpATToDict(ref dict, "AT&Wn", new MyDelegate(ATampWNB_Click), ATampWN_ToolStripMenuItem);
            AddHelpATToDict(ref dict, "AT&Yn", new MyDelegate(ATYNB_Click), ATYN_ToolStripMenuItem);
            AddHelpATToDict(ref dict, "AT+CGMI", new MyDelegate(ATCGMIB_Click), ATCGMI_ToolStripMenuItem);
            AddHelpATToDict(ref dict, "AT+CGMM", new MyDelegate(ATCGMMB_Click), ATCGMM_ToolStripMenuItem);
            AddHelpATToDict(ref dict, "AT+CGMR", new MyDelegate(ATCGMRB_Click), ATCGMR_ToolStripMenuItem);
            AddHelpATToDict(ref dict, "AT+CGSN", new MyDelegate(ATCGSNB_Click), ATCGSN_ToolStripMenuItem);
            AddHelpATToDict(ref dict, "AT+GMI", new MyDelegate(ATGMIB_Click), ATGMI_ToolStripMenuItem);
            AddHelpATToDict(ref dict, "AT+GMM", new MyDelegate(ATGMMB_Click), ATGMM_ToolStripMenuItem);
            AddHelpATToDict(ref dict, "AT+GMR", new MyDelegate(ATGMRB_Click), ATGMR_ToolStripMenuItem);
            AddHelpATToDict(ref dict, "AT+GSN", new MyDelegate(ATGSNB_Click), ATGSN_ToolStripMenuItem);
            AddHelpATToDict(ref dict, "AT+CICCID", new MyDelegate(ATplusCICCID_Button_Click), ATCICCID_toolStripMenuItem);
            AddHelpATToDict(ref dict, "AT+CSQ", new MyDelegate(ATCSQB_Click), ATCSQ_ToolStripMenuItem);
            AddHelpATToDict(ref dict, "AT+SBDIX", new MyDelegate(ATSBDIXB_Click), ATSBDIX_ToolStripMenuItem);
            AddHelpATToDict(ref dict, "AT+SBDWT", new MyDelegate(ATSBDWT_Click), ATSBDWT_ToolStripMenuItem);
            AddHelpATToDict(ref dict, "AT+SBDRT", new MyDelegate(ATSBDRTB_Click), ATSBDRT_ToolStripMenuItem);
            AddHelpATToDict(ref dict, "AT+SBDD", new MyDelegate(ATSBDDB_Click), ATSBDD_ToolStripMenuItem);
            AddHelpATToDict(ref dict, "AT+SBDS", new MyDelegate(ATSBDSB_Click), ATSBDS_ToolStripMenuItem);
            AddHelpATToDict(ref dict, "AT^TBR", new MyDelegate(ATTBR_Click), ATTBR_ToolStripMenuItem);
            AddHelpATToDict(ref dict, "AT^TBRA", new MyDelegate(ATTBRA_Click), ATTBRA_ToolStripMenuItem);
            AddHelpATToDict(ref dict, "AT^TBRE", new MyDelegate(ATTBRE_Click), ATTBRE_ToolStripMenuItem);
            AddHelpATToDict(ref dict, "AT^TBREA", new MyDelegate(ATTBREA_Click), ATTBREA_ToolStripMenuItem);
            AddHelpATToDict(ref dict, "AT^TBRT", new MyDelegate(ATTBRT_Click), ATTBRT_ToolStripMenuItem);
            AddHelpATToDict(ref dict, "AT^TBRTA", new MyDelegate(ATTBRTA_Click), ATTBRTA_ToolStripMenuItem);
            AddHelpATToDict(ref dict, "AT^TTKT", new MyDelegate(ATTTKT_Click), ATTTKT_ToolStripMenuItem);
            AddHelpATToDict(ref dict, "AT^TTKTA", new MyDelegate(ATTTKTA_Click), ATTTKTA_ToolStripMenuItem);
            AddHelpATToDict(ref dict, "AT^TTKTE", new MyDelegate(ATTTKTE_Click), ATTKTE_ToolStripMenuItem);
            AddHelpATToDict(ref dict, "AT^TTKTEA", new MyDelegate(ATTTKTEA_Click), ATTTKTEA_ToolStripMenuItem);
            AddHelpATToDict(ref dict, "AT^TTKTT", new MyDelegate(ATTTKTT_Click), ATTTKTT_ToolStripMenuItem);
            AddHelpATToDict(ref dict, "AT^TTKTTA", new MyDelegate(ATTTKTTA_Click), ATTTKTTA_ToolStripMenuItem);
            AddHelpATToDict(ref dict, "AT^TRK", new MyDelegate(ATTRK_Click), ATTRK_ToolStripMenuItem);
            AddHelpATToDict(ref dict, "AT^TRKE", new MyDelegate(ATTRKE_Button_Click), ATTRKE_ToolStripMenuItem);
            AddHelpATToDict(ref dict, "AT^TRKLR", new MyDelegate(ATcarrTrklr_Button_Click), ATTRKLR_ToolStripMenuItem);
            AddHelpATToDict(ref dict, "AT^EMRE", new MyDelegate(ATEMRE_Button_Click), ATEMER_ToolStripMenuItem);
            AddHelpATToDict(ref dict, "AT^COA", new MyDelegate(ATCOA_Button_Click), ATCOA_ToolStripMenuItem);
            AddHelpATToDict(ref dict, "AT^COD", new MyDelegate(ATCOD_Button_Click), ATCOD_ToolStripMenuItem);
            AddHelpATToDict(ref dict, "AT^COE", new MyDelegate(ATCOE_Button_Click), ATCOE_ToolStripMenuItem);
            AddHelpATToDict(ref dict, "AT^COR", new MyDelegate(ATCOR_Button_Click), ATCOR_ToolStripMenuItem);
            AddHelpATToDict(ref dict, "AT^ERQ", new MyDelegate(ATERQ_Button_Click), ATERQ_ToolStripMenuItem);
            AddHelpATToDict(ref dict, "AT^ERQC", new MyDelegate(ATERQC_Button_Click), ATERQC_ToolStripMenuItem);
            AddHelpATToDict(ref dict, "AT^ERQM", new MyDelegate(ATERQM_Button_Click), ATERQM_ToolStripMenuItem);
            AddHelpATToDict(ref dict, "AT^TPN", new MyDelegate(ATTPN_Button_Click), ATTPN_ToolStripMenuItem);
            AddHelpATToDict(ref dict, "AT^TPE", new MyDelegate(ATTPE_Button_Click), ATTPE_ToolStripMenuItem);
            AddHelpATToDict(ref dict, "AT^TPT", new MyDelegate(ATTPT_Button_Click), ATTPT_ToolStripMenuItem);
            AddHelpATToDict(ref dict, "AT^DLE", new MyDelegate(ATDLE_Click), ATDLE_ToolStripMenuItem);
            AddHelpATToDict(ref dict, "AT^DLR", new MyDelegate(ATDLR_Click), ATDLR_ToolStripMenuItem);
            AddHelpATToDict(ref dict, "AT^DLTRK", new MyDelegate(ATDLTRK_Click), ATDLTRK_ToolStripMenuItem);
            AddHelpATToDict(ref dict, "AT^MABD", new MyDelegate(ATcarrMABE_Click), ATcarrMABD_ToolStripMenuItem);
            AddHelpATToDict(ref dict, "AT^MABE", new MyDelegate(ATcarrMABC_Click), ATcarrMABE_ToolStripMenuItem);
            AddHelpATToDict(ref dict, "AT^MABM", new MyDelegate(ATcarrMABWE_Click), ATcarrMABM_ToolStripMenuItem);
            AddHelpATToDict(ref dict, "AT^MABR", new MyDelegate(ATcarrMABF_Click), ATcarrMABR_ToolStripMenuItem);
            AddHelpATToDict(ref dict, "AT^MAME", new MyDelegate(ATMAME_Click), ATMAME_ToolStripMenuItem);
            AddHelpATToDict(ref dict, "AT^MBXCHK", new MyDelegate(ATMBXCHK_Click), ATMBXCHK_ToolStripMenuItem);
            AddHelpATToDict(ref dict, "AT^MBXCHKE", new MyDelegate(ATMBXCHKE_ToolStripMenuItem_Click), ATMBXCHKE_ToolStripMenuItem);
            AddHelpATToDict(ref dict, "AT^MCMD", new MyDelegate(ATcarrMFMD_Click), ATcarrMCMD_ToolStripMenuItem);
            AddHelpATToDict(ref dict, "AT^MCME", new MyDelegate(ATcarrMFMCM_Click), ATCarrMCME_ToolStripMenuItem);
            AddHelpATToDict(ref dict, "AT^MCMM", new MyDelegate(ATcarrMFMSS_Click), ATcarrMFMSS_ToolStripMenuItem);
            AddHelpATToDict(ref dict, "AT^MCMR", new MyDelegate(ATcarrMFMSM_Click), ATcarrMCMR_ToolStripMenuItem);
            AddHelpATToDict(ref dict, "AT^DF", new MyDelegate(ATcarrDF_Click), ATCarrDF_ToolStripMenuItem);
            AddHelpATToDict(ref dict, "AT^IGPS", new MyDelegate(ATCarrIGPS_Click), ATIGPS_ToolStripMenuItem);
            AddHelpATToDict(ref dict, "AT^LCB", new MyDelegate(ATcarrLCB_Click), ATLCB_ToolStripMenuItem);
            AddHelpATToDict(ref dict, "AT^LCC", new MyDelegate(ATcarrLCC_Click), ATLCC_ToolStripMenuItem);
            AddHelpATToDict(ref dict, "AT^LEDS", new MyDelegate(ATcarrLEDSD_Click), ATCarrLEDSD_ToolStripMenuItem);
            AddHelpATToDict(ref dict, "AT^MUSACI", new MyDelegate(ATcarrMUSACI_Click), ATcarrMUSACI_ToolStripMenuItem);
            AddHelpATToDict(ref dict, "AT^MUSACO", new MyDelegate(ATcarrMUSACO_Click), ATcarrMUSACO_ToolStripMenuItem);
            AddHelpATToDict(ref dict, "AT^MUSASA", new MyDelegate(ATcarrMUSASA_Click), ATcarrMUSASA_ToolStripMenuItem);
            AddHelpATToDict(ref dict, "AT^MUSAST", new MyDelegate(ATcarrMUSAST_Click), ATcarrMUSAST_ToolStripMenuItem);
            AddHelpATToDict(ref dict, "AT^MUSAZP", new MyDelegate(ATcarrMUSAZP_Click), ATcarrMUSAZP_ToolStripMenuItem);
            AddHelpATToDict(ref dict, "AT^MUSE", new MyDelegate(ATMUSE_Button_Click), ATMUSE_ToolStripMenuItem);
            AddHelpATToDict(ref dict, "AT^MUSNM", new MyDelegate(ATcarrMUSNM_Click), ATcarrMUSNM_ToolStripMenuItem);
            AddHelpATToDict(ref dict, "AT^MUSPN", new MyDelegate(ATcarrMUSPN_Click), ATcarrMUSPN_ToolStripMenuItem);
            AddHelpATToDict(ref dict, "AT^TF", new MyDelegate(ATcarrTF_Click), ATCarrTF_ToolStripMenuItem);
            AddHelpATToDict(ref dict, "AT^TZ", new MyDelegate(ATcarrTZ_Click), ATCarrTZ_ToolStripMenuItem);
            AddHelpATToDict(ref dict, "AT^WPR", new MyDelegate(ATWPR_Click), ATWPR_ToolStripMenuItem);
            AddHelpATToDict(ref dict, "AT^GFAP", new MyDelegate(ATGFAP_Button_Click), ATGFAP_ToolStripMenuItem);
            AddHelpATToDict(ref dict, "AT^GFCF", new MyDelegate(ATGFCF_Button_Click), ATGFCF_ToolStripMenuItem);
            AddHelpATToDict(ref dict, "AT^GFD", new MyDelegate(ATGFD_Button_Click), ATGFD_ToolStripMenuItem);
            AddHelpATToDict(ref dict, "AT^GFE", new MyDelegate(ATGFE_Button_Click), ATGFE_ToolStripMenuItem);
            AddHelpATToDict(ref dict, "AT^GFF", new MyDelegate(ATGFF_Button_Click), ATGFF_ToolStripMenuItem);
            AddHelpATToDict(ref dict, "AT^GFM", new MyDelegate(ATGFM_Button_Click), ATGFM_ToolStripMenuItem);
            AddHelpATToDict(ref dict, "AT^GFR", new MyDelegate(ATGFR_Button_Click), ATGFR_ToolStripMenuItem);
            AddHelpATToDict(ref dict, "AT^GFS", new MyDelegate(ATGFS_Button_Click), ATGFS_ToolStripMenuItem);
            AddHelpATToDict(ref dict, "AT^LNK", new MyDelegate(ATLNKA_Button_Click), ATLNK_ToolStripMenuItem);
            AddHelpATToDict(ref dict, "AT^LNKSWT", new MyDelegate(ATLNKSWT_Button_Click), ATLNKSWT_ToolStripMenuItem);
            AddHelpATToDict(ref dict, "AT^GPS", new MyDelegate(ATGPS_ToolStripMenuItem_Click), ATGPS_ToolStripMenuItem);
        }
    }
}
