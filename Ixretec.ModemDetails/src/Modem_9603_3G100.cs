/*
 * Turns modem configuration text into a two-level dictionary. The outer keys name a group, such as
 * YProfile, General0a or Trk5c, and each inner dictionary maps command names to values.
 * GetATCommandList walks a settings dump section by section. It passes one StartIndex by ref to
 * every ProcessingData.ToDecodeAtCommand call, so sections are read in order, and it sorts each
 * section's text into groups using the command-name arrays declared at the end of the class.
 * RetriveATCommandList instead loads named sections (Other, G0, G1, GT0 to GT11) through
 * ProcessingData.LoadVariables, builds the same group keys plus UPSD_UCSD, Other, General0,
 * General1 and GSMSIM, and refreshes the per-instance encryption settings that
 * RetriveEncryptionCommand hands out. Of the class's fields, the two methods share only the
 * command-name arrays.
 */
using System;
using System.Collections.Generic;
using System.Linq;


namespace Ixretec.ModemDetails
{
    /// <summary>
    /// Instances differ only in their own Encryptioncommand dictionary and array fields; the result
    /// field used by GetATCommandList is static and so common to all instances.
    /// </summary>
    public class Modem_9603_3G100
    {
        /// <summary>
        /// The markers searched for say what WholeStr must hold, in this order: a first block
        /// ending at ACTIVE PROFILE, then stored profiles 0 and 1 read as general settings, then a
        /// second ACTIVE PROFILE block, then stored profiles 0 to 11 read as tracking settings, the
        /// last ending at ^DFRA. The same marker texts occur more than once, and each call receives
        /// the StartIndex left by the calls before it. Reordering or removing a call therefore
        /// changes what the following calls are given.
        /// </summary>
        public Dictionary<string, Dictionary<string, string>> GetATCommandList(string WholeStr)
        {
            Dictionary<string, string> Selected_Profile = new Dictionary<string, string>();
            // A new outer dictionary on each call means the keys added below never meet keys from
            // a previous call; Add would otherwise throw ArgumentException on a repeated key.
            ListofDictionary_AtCommands = new Dictionary<string, Dictionary<string, string>>();
            // Starts at 0 and is only ever passed by ref, so it carries position from one
            // ToDecodeAtCommand call to the next.
            int StartIndex = 0;
            string DecodedAtCommands;
               
            // The first block runs from a line break up to the first ACTIVE PROFILE marker. Unlike
            // every later section, its result is stored without a "-1" check, so YProfile is
            // always in the result, possibly holding "-1".
            DecodedAtCommands = ProcessingData.ToDecodeAtCommand("\r\n", "ACTIVE PROFILE:\r\n\r\n", false, WholeStr, ref StartIndex);
            Selected_Profile.Add("Y", DecodedAtCommands);
            ListofDictionary_AtCommands.Add("YProfile", Selected_Profile);

            //General0a
            Selected_Profile = new Dictionary<string, string>();
            // General stored profile 0 ends where stored profile 1 begins. A result of "-1" skips
            // the whole group, so none of the General0 keys appear in the result.
            DecodedAtCommands = ProcessingData.ToDecodeAtCommand("STORED PROFILE 0:\r\n\r\n", "STORED PROFILE 1:\r\n\r\n", false, WholeStr, ref StartIndex);
            if (DecodedAtCommands != "-1")
            {
                // Selected_Profile was replaced just before, so General0a is not the dictionary
                // stored under YProfile. The ref overload adds into it twice, merging
                // GeneralProfile1 and then the single ^GSMTCPD entry of GeneralProfile5.
                ProcessingData.DecodeAtCommandStringToListRef(DecodedAtCommands, GeneralProfile1, ref Selected_Profile);
                ProcessingData.DecodeAtCommandStringToListRef(DecodedAtCommands, GeneralProfile5, ref Selected_Profile);
                ListofDictionary_AtCommands.Add("General0a", Selected_Profile);
                // Each remaining group gets its own dictionary from the non-ref overload. The key
                // letters run b, c, d, e while the lists used are GeneralProfile2, 3, 7 and 4.
                ListofDictionary_AtCommands.Add("General0b", ProcessingData.DecodeAtCommandStringToList(DecodedAtCommands, GeneralProfile2));
                ListofDictionary_AtCommands.Add("General0c", ProcessingData.DecodeAtCommandStringToList(DecodedAtCommands, GeneralProfile3));
                ListofDictionary_AtCommands.Add("General0d", ProcessingData.DecodeAtCommandStringToList(DecodedAtCommands, GeneralProfile7));
                ListofDictionary_AtCommands.Add("General0e", ProcessingData.DecodeAtCommandStringToList(DecodedAtCommands, GeneralProfile4));
            }

            //General1a
            Selected_Profile = new Dictionary<string, string>();
            // General stored profile 1 ends at ACTIVE PROFILE, the same marker text that closed
            // the first block.
            DecodedAtCommands = ProcessingData.ToDecodeAtCommand("STORED PROFILE 1:\r\n\r\n", "ACTIVE PROFILE:\r\n\r\n", false, WholeStr, ref StartIndex);
            if (DecodedAtCommands != "-1")
            {
                // Same four-group split as for profile 0, into a dictionary that was newly made
                // just above.
                ProcessingData.DecodeAtCommandStringToListRef(DecodedAtCommands, GeneralProfile1, ref Selected_Profile);
                ProcessingData.DecodeAtCommandStringToListRef(DecodedAtCommands, GeneralProfile5, ref Selected_Profile);
                ListofDictionary_AtCommands.Add("General1a", Selected_Profile);
                ListofDictionary_AtCommands.Add("General1b", ProcessingData.DecodeAtCommandStringToList(DecodedAtCommands, GeneralProfile2));
                ListofDictionary_AtCommands.Add("General1c", ProcessingData.DecodeAtCommandStringToList(DecodedAtCommands, GeneralProfile3));
                ListofDictionary_AtCommands.Add("General1d", ProcessingData.DecodeAtCommandStringToList(DecodedAtCommands, GeneralProfile7));
                ListofDictionary_AtCommands.Add("General1e", ProcessingData.DecodeAtCommandStringToList(DecodedAtCommands, GeneralProfile4));
            }

            // The returned text is overwritten on the next line. The only effect this call can
            // have on the result is through the StartIndex it receives by ref.
            DecodedAtCommands = ProcessingData.ToDecodeAtCommand("ACTIVE PROFILE:\r\n\r\n", "STORED PROFILE 0:\r\n\r\n", false, WholeStr, ref StartIndex);

            //Tracking profile0
            DecodedAtCommands = ProcessingData.ToDecodeAtCommand("STORED PROFILE 0:\r\n\r\n", "STORED PROFILE 1:\r\n\r\n", false, WholeStr, ref StartIndex);
            // Searched with the same markers as the general stored profile 0; the two calls differ
            // only in the StartIndex they receive.
            if (DecodedAtCommands != "-1")
            {
                // Every tracking profile is split into three groups using the same three name
                // lists: a from TrackingProfile0, b from TrackingProfile1 and c from
                // TrackingProfile2. For example, profile 5 yields Trk5a, Trk5b and Trk5c.
                ListofDictionary_AtCommands.Add("Trk0a", ProcessingData.DecodeAtCommandStringToList(DecodedAtCommands, TrackingProfile0));
                ListofDictionary_AtCommands.Add("Trk0b", ProcessingData.DecodeAtCommandStringToList(DecodedAtCommands, TrackingProfile1));
                ListofDictionary_AtCommands.Add("Trk0c", ProcessingData.DecodeAtCommandStringToList(DecodedAtCommands, TrackingProfile2));
            }
            //Tracking profile1
            DecodedAtCommands = ProcessingData.ToDecodeAtCommand("STORED PROFILE 1:\r\n\r\n", "STORED PROFILE 2:\r\n\r\n", false, WholeStr, ref StartIndex);
            // Each tracking section ends at the marker of the next number. A section returning
            // "-1" drops only its own three keys, and the next call still receives the current
            // StartIndex.
            if (DecodedAtCommands != "-1")
            {
                ListofDictionary_AtCommands.Add("Trk1a", ProcessingData.DecodeAtCommandStringToList(DecodedAtCommands, TrackingProfile0));
                ListofDictionary_AtCommands.Add("Trk1b", ProcessingData.DecodeAtCommandStringToList(DecodedAtCommands, TrackingProfile1));
                ListofDictionary_AtCommands.Add("Trk1c", ProcessingData.DecodeAtCommandStringToList(DecodedAtCommands, TrackingProfile2));
            }
            //Tracking profile2
            DecodedAtCommands = ProcessingData.ToDecodeAtCommand("STORED PROFILE 2:\r\n\r\n", "STORED PROFILE 3:\r\n\r\n", false, WholeStr, ref StartIndex);
            if (DecodedAtCommands != "-1")
            {
                ListofDictionary_AtCommands.Add("Trk2a", ProcessingData.DecodeAtCommandStringToList(DecodedAtCommands, TrackingProfile0));
                ListofDictionary_AtCommands.Add("Trk2b", ProcessingData.DecodeAtCommandStringToList(DecodedAtCommands, TrackingProfile1));
                ListofDictionary_AtCommands.Add("Trk2c", ProcessingData.DecodeAtCommandStringToList(DecodedAtCommands, TrackingProfile2));
            }
            //Tracking profile3
            DecodedAtCommands = ProcessingData.ToDecodeAtCommand("STORED PROFILE 3:\r\n\r\n", "STORED PROFILE 4:\r\n\r\n", false, WholeStr, ref StartIndex);
            if (DecodedAtCommands != "-1")
            {
                ListofDictionary_AtCommands.Add("Trk3a", ProcessingData.DecodeAtCommandStringToList(DecodedAtCommands, TrackingProfile0));
                ListofDictionary_AtCommands.Add("Trk3b", ProcessingData.DecodeAtCommandStringToList(DecodedAtCommands, TrackingProfile1));
                ListofDictionary_AtCommands.Add("Trk3c", ProcessingData.DecodeAtCommandStringToList(DecodedAtCommands, TrackingProfile2));
            }
            //Tracking profile4
            DecodedAtCommands = ProcessingData.ToDecodeAtCommand("STORED PROFILE 4:\r\n\r\n", "STORED PROFILE 5:\r\n\r\n", false, WholeStr, ref StartIndex);
            if (DecodedAtCommands != "-1")
            {
                ListofDictionary_AtCommands.Add("Trk4a", ProcessingData.DecodeAtCommandStringToList(DecodedAtCommands, TrackingProfile0));
                ListofDictionary_AtCommands.Add("Trk4b", ProcessingData.DecodeAtCommandStringToList(DecodedAtCommands, TrackingProfile1));
                ListofDictionary_AtCommands.Add("Trk4c", ProcessingData.DecodeAtCommandStringToList(DecodedAtCommands, TrackingProfile2));
            }
            //Tracking profile5
            DecodedAtCommands = ProcessingData.ToDecodeAtCommand("STORED PROFILE 5:\r\n\r\n", "STORED PROFILE 6:\r\n\r\n", false, WholeStr, ref StartIndex);
            if (DecodedAtCommands != "-1")
            {
                ListofDictionary_AtCommands.Add("Trk5a", ProcessingData.DecodeAtCommandStringToList(DecodedAtCommands, TrackingProfile0));
                ListofDictionary_AtCommands.Add("Trk5b", ProcessingData.DecodeAtCommandStringToList(DecodedAtCommands, TrackingProfile1));
                ListofDictionary_AtCommands.Add("Trk5c", ProcessingData.DecodeAtCommandStringToList(DecodedAtCommands, TrackingProfile2));
            }
            //Tracking profile6
            DecodedAtCommands = ProcessingData.ToDecodeAtCommand("STORED PROFILE 6:\r\n\r\n", "STORED PROFILE 7:\r\n\r\n", false, WholeStr, ref StartIndex);
            if (DecodedAtCommands != "-1")
            {
                ListofDictionary_AtCommands.Add("Trk6a", ProcessingData.DecodeAtCommandStringToList(DecodedAtCommands, TrackingProfile0));
                ListofDictionary_AtCommands.Add("Trk6b", ProcessingData.DecodeAtCommandStringToList(DecodedAtCommands, TrackingProfile1));
                ListofDictionary_AtCommands.Add("Trk6c", ProcessingData.DecodeAtCommandStringToList(DecodedAtCommands, TrackingProfile2));
            }
            //Tracking profile7
            DecodedAtCommands = ProcessingData.ToDecodeAtCommand("STORED PROFILE 7:\r\n\r\n", "STORED PROFILE 8:\r\n\r\n", false, WholeStr, ref StartIndex);
            if (DecodedAtCommands != "-1")
            {
                ListofDictionary_AtCommands.Add("Trk7a", ProcessingData.DecodeAtCommandStringToList(DecodedAtCommands, TrackingProfile0));
                ListofDictionary_AtCommands.Add("Trk7b", ProcessingData.DecodeAtCommandStringToList(DecodedAtCommands, TrackingProfile1));
                ListofDictionary_AtCommands.Add("Trk7c", ProcessingData.DecodeAtCommandStringToList(DecodedAtCommands, TrackingProfile2));
            }
            //Tracking profile8
            DecodedAtCommands = ProcessingData.ToDecodeAtCommand("STORED PROFILE 8:\r\n\r\n", "STORED PROFILE 9:\r\n\r\n", false, WholeStr, ref StartIndex);
            if (DecodedAtCommands != "-1")
            {
                ListofDictionary_AtCommands.Add("Trk8a", ProcessingData.DecodeAtCommandStringToList(DecodedAtCommands, TrackingProfile0));
                ListofDictionary_AtCommands.Add("Trk8b", ProcessingData.DecodeAtCommandStringToList(DecodedAtCommands, TrackingProfile1));
                ListofDictionary_AtCommands.Add("Trk8c", ProcessingData.DecodeAtCommandStringToList(DecodedAtCommands, TrackingProfile2));
            }
            //Tracking profile9
            DecodedAtCommands = ProcessingData.ToDecodeAtCommand("STORED PROFILE 9:\r\n\r\n", "STORED PROFILE 10:\r\n\r\n", false, WholeStr, ref StartIndex);
            if (DecodedAtCommands != "-1")
            {
                ListofDictionary_AtCommands.Add("Trk9a", ProcessingData.DecodeAtCommandStringToList(DecodedAtCommands, TrackingProfile0));
                ListofDictionary_AtCommands.Add("Trk9b", ProcessingData.DecodeAtCommandStringToList(DecodedAtCommands, TrackingProfile1));
                ListofDictionary_AtCommands.Add("Trk9c", ProcessingData.DecodeAtCommandStringToList(DecodedAtCommands, TrackingProfile2));
            }
            //Tracking profile10
            DecodedAtCommands = ProcessingData.ToDecodeAtCommand("STORED PROFILE 10:\r\n\r\n", "STORED PROFILE 11:\r\n\r\n", false, WholeStr, ref StartIndex);
            if (DecodedAtCommands != "-1")
            {
                ListofDictionary_AtCommands.Add("Trk10a", ProcessingData.DecodeAtCommandStringToList(DecodedAtCommands, TrackingProfile0));
                ListofDictionary_AtCommands.Add("Trk10b", ProcessingData.DecodeAtCommandStringToList(DecodedAtCommands, TrackingProfile1));
                ListofDictionary_AtCommands.Add("Trk10c", ProcessingData.DecodeAtCommandStringToList(DecodedAtCommands, TrackingProfile2));
            }
            //Tracking profile11
            DecodedAtCommands = ProcessingData.ToDecodeAtCommand("STORED PROFILE 11:\r\n\r\n", "^DFRA", true, WholeStr, ref StartIndex);
            // The last tracking section has no following STORED PROFILE marker, so its call ends
            // at ^DFRA instead. It is also the only call that passes true as the third argument.
            if (DecodedAtCommands != "-1")
            {
                ListofDictionary_AtCommands.Add("Trk11a", ProcessingData.DecodeAtCommandStringToList(DecodedAtCommands, TrackingProfile0));
                ListofDictionary_AtCommands.Add("Trk11b", ProcessingData.DecodeAtCommandStringToList(DecodedAtCommands, TrackingProfile1));
                ListofDictionary_AtCommands.Add("Trk11c", ProcessingData.DecodeAtCommandStringToList(DecodedAtCommands, TrackingProfile2));
            }
            // Returns the static field itself. It refers to this dictionary until the next
            // GetATCommandList call assigns a new one.
            return ListofDictionary_AtCommands;
        }
        /// <summary>
        /// Rebuilds the groups from text holding named sections instead of a profile dump. Each
        /// group is added only when its source section is among the keys LoadVariables produced.
        /// YProfile is the exception: it is always set to Y = 0.
        /// </summary>
        public Dictionary<string, Dictionary<string, string>> RetriveATCommandList(string s)
        {
            Dictionary<string, Dictionary<string, string>> O = new Dictionary<string, Dictionary<string, string>>();
            Dictionary<string, string> retriveFromString = new Dictionary<string, string>();
            Dictionary<string, string> selectedOther = new Dictionary<string, string>();
            // Reused for UPSD_UCSD and then replaced before each general group, so no two keys of
            // O ever hold the same dictionary object.
            Dictionary<string, string> selectedFromString = new Dictionary<string, string>();
            Dictionary<string, string> selectedProfile = new Dictionary<string, string>();
            Dictionary<string, string> selectedGSMSIM = new Dictionary<string, string>();
            Dictionary<string, string> selectedGSMSIMCommands = new Dictionary<string, string>();

            // Fills retriveFromString from s; the section names tested below are its keys.
            ProcessingData.LoadVariables(s, ref retriveFromString);

            // The encryption settings of an earlier call are emptied; new ones are loaded only
            // when the text passes CheckEnc.
            Encryptioncommand.Clear();
            if (ProcessingData.CheckEnc(s))
            {
                ProcessingData.LoadEncVariable(s, ref Encryptioncommand);

            }

            // A constant, not read from s.
            selectedProfile.Add("Y", "0");
            O.Add("YProfile", selectedProfile);
            if (retriveFromString.ContainsKey("Other"))
            {
                // The name lists depend on whether the Other section contains +UPSDAUTH=. With it,
                // the +UPSD=0,1, entry is paired with +UPSDAUTH=; without it, that entry is paired
                // with the six other +UPSD=0,n, entries. Either way the result goes under
                // UPSD_UCSD.
                if (retriveFromString["Other"].Contains("+UPSDAUTH="))
                {
                    ProcessingData.DecodeAtCommandStringToListEditref(retriveFromString["Other"], OtherProfile1_UPSD, ref selectedFromString);
                    ProcessingData.DecodeAtCommandStringToListEditref(retriveFromString["Other"], OtherProfile2_UPSD, ref selectedFromString);
                    O.Add("UPSD_UCSD", selectedFromString);
                }
                else
                {
                    ProcessingData.DecodeAtCommandStringToListEditref(retriveFromString["Other"], OtherProfile1_UPSD, ref selectedFromString);
                    ProcessingData.DecodeAtCommandStringToListEditref(retriveFromString["Other"], OtherProfile_UPSD, ref selectedFromString);
                    O.Add("UPSD_UCSD", selectedFromString);
                }
                // selectedOther collects ^PUPD, ^RUP and ^ID through the ref overload. It then
                // gets three ^UE entries holding constant text, which are added whatever s or the
                // encryption settings contain.
                ProcessingData.DecodeAtCommandStringToListEditref(retriveFromString["Other"], OtherProfile, ref selectedOther);
                ProcessingData.DecodeAtCommandStringToListEditref(retriveFromString["Other"], IDProfile, ref selectedOther);
                selectedOther.Add("^UE-1", "1");
                selectedOther.Add("^UE-2", "Encryption Currently Enabled");
                selectedOther.Add("^UE-3", "Set to be Enabled Next Power Cycle");
                O.Add("Other", selectedOther);
            }
            
            //Tracking profile0
            if (retriveFromString.ContainsKey("GT0"))
            {
                // Sections GT0 to GT11 map to Trk0 to Trk11 with the same a/b/c split as in
                // GetATCommandList, but through the Edit overload. Each missing section is skipped
                // on its own.
                O.Add("Trk0a", ProcessingData.DecodeAtCommandStringToListEdit(retriveFromString["GT0"], TrackingProfile0));
                O.Add("Trk0b", ProcessingData.DecodeAtCommandStringToListEdit(retriveFromString["GT0"], TrackingProfile1));
                O.Add("Trk0c", ProcessingData.DecodeAtCommandStringToListEdit(retriveFromString["GT0"], TrackingProfile2));
            }
            //Tracking profile1
            if (retriveFromString.ContainsKey("GT1"))
            {
                O.Add("Trk1a", ProcessingData.DecodeAtCommandStringToListEdit(retriveFromString["GT1"], TrackingProfile0));
                O.Add("Trk1b", ProcessingData.DecodeAtCommandStringToListEdit(retriveFromString["GT1"], TrackingProfile1));
                O.Add("Trk1c", ProcessingData.DecodeAtCommandStringToListEdit(retriveFromString["GT1"], TrackingProfile2));
            }
            //Tracking profile2
            if (retriveFromString.ContainsKey("GT2"))
            {
                O.Add("Trk2a", ProcessingData.DecodeAtCommandStringToListEdit(retriveFromString["GT2"], TrackingProfile0));
                O.Add("Trk2b", ProcessingData.DecodeAtCommandStringToListEdit(retriveFromString["GT2"], TrackingProfile1));
                O.Add("Trk2c", ProcessingData.DecodeAtCommandStringToListEdit(retriveFromString["GT2"], TrackingProfile2));
            }
            //Tracking profile3
            if (retriveFromString.ContainsKey("GT3"))
            {
                O.Add("Trk3a", ProcessingData.DecodeAtCommandStringToListEdit(retriveFromString["GT3"], TrackingProfile0));
                O.Add("Trk3b", ProcessingData.DecodeAtCommandStringToListEdit(retriveFromString["GT3"], TrackingProfile1));
                O.Add("Trk3c", ProcessingData.DecodeAtCommandStringToListEdit(retriveFromString["GT3"], TrackingProfile2));
            }
            //Tracking profile4
            if (retriveFromString.ContainsKey("GT4"))
            {
                O.Add("Trk4a", ProcessingData.DecodeAtCommandStringToListEdit(retriveFromString["GT4"], TrackingProfile0));
                O.Add("Trk4b", ProcessingData.DecodeAtCommandStringToListEdit(retriveFromString["GT4"], TrackingProfile1));
                O.Add("Trk4c", ProcessingData.DecodeAtCommandStringToListEdit(retriveFromString["GT4"], TrackingProfile2));
            }
            //Tracking profile5
            if (retriveFromString.ContainsKey("GT5"))
            {
                O.Add("Trk5a", ProcessingData.DecodeAtCommandStringToListEdit(retriveFromString["GT5"], TrackingProfile0));
                O.Add("Trk5b", ProcessingData.DecodeAtCommandStringToListEdit(retriveFromString["GT5"], TrackingProfile1));
                O.Add("Trk5c", ProcessingData.DecodeAtCommandStringToListEdit(retriveFromString["GT5"], TrackingProfile2));
            }
            //Tracking profile6
            if (retriveFromString.ContainsKey("GT6"))
            {
                O.Add("Trk6a", ProcessingData.DecodeAtCommandStringToListEdit(retriveFromString["GT6"], TrackingProfile0));
                O.Add("Trk6b", ProcessingData.DecodeAtCommandStringToListEdit(retriveFromString["GT6"], TrackingProfile1));
                O.Add("Trk6c", ProcessingData.DecodeAtCommandStringToListEdit(retriveFromString["GT6"], TrackingProfile2));
            }
            //Tracking profile7
            if (retriveFromString.ContainsKey("GT7"))
            {
                O.Add("Trk7a", ProcessingData.DecodeAtCommandStringToListEdit(retriveFromString["GT7"], TrackingProfile0));
                O.Add("Trk7b", ProcessingData.DecodeAtCommandStringToListEdit(retriveFromString["GT7"], TrackingProfile1));
                O.Add("Trk7c", ProcessingData.DecodeAtCommandStringToListEdit(retriveFromString["GT7"], TrackingProfile2));
            }
            //Tracking profile8
            if (retriveFromString.ContainsKey("GT8"))
            {
                O.Add("Trk8a", ProcessingData.DecodeAtCommandStringToListEdit(retriveFromString["GT8"], TrackingProfile0));
                O.Add("Trk8b", ProcessingData.DecodeAtCommandStringToListEdit(retriveFromString["GT8"], TrackingProfile1));
                O.Add("Trk8c", ProcessingData.DecodeAtCommandStringToListEdit(retriveFromString["GT8"], TrackingProfile2));
            }
            //Tracking profile9
            if (retriveFromString.ContainsKey("GT9"))
            {
                O.Add("Trk9a", ProcessingData.DecodeAtCommandStringToListEdit(retriveFromString["GT9"], TrackingProfile0));
                O.Add("Trk9b", ProcessingData.DecodeAtCommandStringToListEdit(retriveFromString["GT9"], TrackingProfile1));
                O.Add("Trk9c", ProcessingData.DecodeAtCommandStringToListEdit(retriveFromString["GT9"], TrackingProfile2));
            }
            //Tracking profile10
            if (retriveFromString.ContainsKey("GT10"))
            {
                O.Add("Trk10a", ProcessingData.DecodeAtCommandStringToListEdit(retriveFromString["GT10"], TrackingProfile0));
                O.Add("Trk10b", ProcessingData.DecodeAtCommandStringToListEdit(retriveFromString["GT10"], TrackingProfile1));
                O.Add("Trk10c", ProcessingData.DecodeAtCommandStringToListEdit(retriveFromString["GT10"], TrackingProfile2));
            }
            //Tracking profile11
            if (retriveFromString.ContainsKey("GT11"))
            {
                O.Add("Trk11a", ProcessingData.DecodeAtCommandStringToListEdit(retriveFromString["GT11"], TrackingProfile0));
                O.Add("Trk11b", ProcessingData.DecodeAtCommandStringToListEdit(retriveFromString["GT11"], TrackingProfile1));
                O.Add("Trk11c", ProcessingData.DecodeAtCommandStringToListEdit(retriveFromString["GT11"], TrackingProfile2));
            }

            // Replacing the dictionary here matters because the ref overload adds into whatever it
            // is given. Without this, General0a would be the same object already stored under
            // UPSD_UCSD and would receive its entries.
            selectedFromString = new Dictionary<string, string>();
            if (retriveFromString.ContainsKey("G0"))
            {
                ProcessingData.DecodeAtCommandStringToListEditref(retriveFromString["G0"], GeneralProfile1, ref selectedFromString);
                ProcessingData.DecodeAtCommandStringToListEditref(retriveFromString["G0"], GeneralProfile5, ref selectedFromString);
                O.Add("General0a", selectedFromString);
                O.Add("General0b", ProcessingData.DecodeAtCommandStringToListEdit(retriveFromString["G0"], GeneralProfile2));
                O.Add("General0c", ProcessingData.DecodeAtCommandStringToListEdit(retriveFromString["G0"], GeneralProfile3));
                O.Add("General0d", ProcessingData.DecodeAtCommandStringToListEdit(retriveFromString["G0"], GeneralProfile7));
                O.Add("General0e", ProcessingData.DecodeAtCommandStringToListEdit(retriveFromString["G0"], GeneralProfile4));
                // General0 holds the GeneralProfile6 result, the ^GSMSIM entry, which
                // GetATCommandList never produces.
                selectedGSMSIMCommands = ProcessingData.DecodeAtCommandStringToListEdit(retriveFromString["G0"], GeneralProfile6);
                O.Add("General0", selectedGSMSIMCommands);
                // The indexer throws KeyNotFoundException if the decoded dictionary has no ^GSMSIM
                // key. A value with a comma is split at its first comma. For example, "3,1" gives
                // ii = 1, start text "3" and end text Substring(2, 1) = "1".
                if (selectedGSMSIMCommands["^GSMSIM"].IndexOf(",") != -1)
                {
                    int ii = selectedGSMSIMCommands["^GSMSIM"].IndexOf(",");
                    string GSMSIM_S = selectedGSMSIMCommands["^GSMSIM"].Substring(0, ii);
                    string GSMSIM_E = selectedGSMSIMCommands["^GSMSIM"].Substring(ii + 1, selectedGSMSIMCommands["^GSMSIM"].Length - (ii + 1));
                    // Convert.ToInt16 throws FormatException on non-numeric text and
                    // OverflowException outside -32768 to 32767, ending the whole method. For
                    // example, "3,1,2" fails here because the end text is "1,2".
                    Int16 NGSMSIM_S = Convert.ToInt16(GSMSIM_S);
                    Int16 NGSMSIM_E = Convert.ToInt16(GSMSIM_E);
                    // Once both parts parse, the GSMSIM group gets this constant text, whatever
                    // the two numbers were.
                    selectedGSMSIM.Add("GSMSIM", "^GSMSIM:(0-6,0-2)");
                    O.Add("GSMSIM", selectedGSMSIM);
                }
            }

            // Replaced again for the same reason, so General1a is a separate object from
            // General0a.
            selectedFromString = new Dictionary<string, string>();
            if (retriveFromString.ContainsKey("G1"))
            {
                ProcessingData.DecodeAtCommandStringToListEditref(retriveFromString["G1"], GeneralProfile1, ref selectedFromString);
                ProcessingData.DecodeAtCommandStringToListEditref(retriveFromString["G1"], GeneralProfile5, ref selectedFromString);
                O.Add("General1a", selectedFromString);
                O.Add("General1b", ProcessingData.DecodeAtCommandStringToListEdit(retriveFromString["G1"], GeneralProfile2));
                O.Add("General1c", ProcessingData.DecodeAtCommandStringToListEdit(retriveFromString["G1"], GeneralProfile3));
                O.Add("General1d", ProcessingData.DecodeAtCommandStringToListEdit(retriveFromString["G1"], GeneralProfile7));
                O.Add("General1e", ProcessingData.DecodeAtCommandStringToListEdit(retriveFromString["G1"], GeneralProfile4));
                selectedGSMSIMCommands = ProcessingData.DecodeAtCommandStringToListEdit(retriveFromString["G1"], GeneralProfile6);
                O.Add("General1", selectedGSMSIMCommands);
                // G0 takes precedence: GSMSIM is filled from G1 only when G0 did not add it. This
                // also keeps both the Add on O and the Add on selectedGSMSIM from meeting a
                // duplicate key.
                if (!(O.ContainsKey("GSMSIM")))
                {
                    if (selectedGSMSIMCommands["^GSMSIM"].IndexOf(",") != -1)
                    {
                        int ii = selectedGSMSIMCommands["^GSMSIM"].IndexOf(",");
                        string GSMSIM_S = selectedGSMSIMCommands["^GSMSIM"].Substring(0, ii);
                        // Same first-comma split and Int16 parsing as for G0, with the same
                        // exceptions on bad text.
                        string GSMSIM_E = selectedGSMSIMCommands["^GSMSIM"].Substring(ii + 1, selectedGSMSIMCommands["^GSMSIM"].Length - (ii + 1));
                        Int16 NGSMSIM_S = Convert.ToInt16(GSMSIM_S);
                        Int16 NGSMSIM_E = Convert.ToInt16(GSMSIM_E);
                        selectedGSMSIM.Add("GSMSIM", "^GSMSIM:(0-6,0-2)");
                        O.Add("GSMSIM", selectedGSMSIM);
                    }
                }
            }

            // Unlike GetATCommandList, the result is a local dictionary, newly made on each call.
            return O;
        }
        /// <summary>
        /// Returns the instance's own dictionary, not a copy. A caller holding it sees it cleared
        /// and refilled by the next RetriveATCommandList call on the same instance. It is empty
        /// until the first such call.
        /// </summary>
        public Dictionary<string, string> RetriveEncryptionCommand()
        {
          return Encryptioncommand;  
            
        }
        
        /// <summary>
        /// These command-name lists choose which commands go into each group. They are public
        /// fields that each call reads at that moment, so changing one changes the groups the
        /// methods build from then on.
        /// </summary>
        public string[] YProfile = new string[] { "Y" };
        /// <summary>
        /// GeneralProfile1 and GeneralProfile5 both feed the General0a and General1a dictionaries
        /// in both methods.
        /// </summary>
        public string[] GeneralProfile1 = new string[] { "*S", "*G", "^GAO", "^START", "^IPS" };
        public string[] GeneralProfile2 = new string[] {"^MSB", "^MSE", "^MSW", "^TPN", "^TPT", "^TPE", "+PG", "^DLTRK", "^ERQM", "^LEDS", "^SHOCK"};
        public string[] GeneralProfile3 = new string[] { "^TRKSMSVP", "^TRKSMSII", "^SSR", "^SSI", "^GSMSM", "^GSMTCPTO", "^ABLO", "^ERC", "^RUTC", "^MSR" };
        public string[] GeneralProfile4 = new string[] { "^S0", "^S1", "^S2", "^S3", "^RMF", "^PUPT", "^EBSLP", "^ICV", "+PNAV" };
        public string[] GeneralProfile5 = new string[]{"^GSMTCPD"};
        /// <summary>
        /// Read only by RetriveATCommandList, for the General0 and General1 keys and the GSMSIM
        /// check that follows.
        /// </summary>
        public string[] GeneralProfile6 = new string[] { "^GSMSIM" };
        public string[] GeneralProfile7 = new string[] { "^TRKSMSE", "^TRKSMSD" };
        /// <summary>
        /// Each tracking section is decoded once with each of these three lists. The ^DFRA in
        /// TrackingProfile1 is also the text that ends the last tracking section in
        /// GetATCommandList.
        /// </summary>
        public string[] TrackingProfile0 = new string[] { "^TBR", "^TTKT", "^TBRA", "^TTKTA", "^BIGR", "^MSA", "^RF", "^ERQ", "^SPSR"};	
	    public string[] TrackingProfile1 = new string[]{"^LNK", "^LNKSWT", "^GFCF", "^UAMS", "^DFR", "^DFRA"};
	    public string[] TrackingProfile2 = new string[]{"^CAL"};
        /// <summary>
        /// OtherProfile and IDProfile are both decoded into the Other group.
        /// </summary>
        public string[] OtherProfile = new string[] {"^PUPD", "^RUP"};
	    public string[] IDProfile = new string[]{"^ID"};
	    /// <summary>
	    /// Unlike the other lists, these UPSD entries carry parameter digits and a trailing comma
	    /// after the command name. OtherProfile1_UPSD is decoded in both branches,
	    /// OtherProfile2_UPSD only when +UPSDAUTH= appears, and OtherProfile_UPSD only when it does
	    /// not.
	    /// </summary>
	    public string[] OtherProfile1_UPSD = new string[]{"+UPSD=0,1,"};
        public string[] OtherProfile_UPSD = new string[] { "+UPSD=0,4,", "+UPSD=0,2,","+UPSD=0,3,","+UPSD=0,5,","+UPSD=0,6,","+UPSD=0,7,"};
        public string[] OtherProfile2_UPSD = new string[] { "+UPSDAUTH=" };
        /// <summary>
        /// This field is static, so every instance shares it. GetATCommandList puts a new
        /// dictionary in it and then returns it directly. A caller that keeps the result from one
        /// call does not see it changed by the next call, on this or any other instance.
        /// </summary>
        private static Dictionary<string, Dictionary<string, string>> ListofDictionary_AtCommands = new Dictionary<string, Dictionary<string, string>>();

        /// <summary>
        /// Per instance, unlike the static field above. RetriveATCommandList clears and refills it,
        /// and RetriveEncryptionCommand returns it.
        /// </summary>
        private Dictionary<string, string> Encryptioncommand = new Dictionary<string, string>();

        /// <summary>
        /// Pairs a command name with a function name. Both are set by the constructor and can be
        /// changed later through the public setters.
        /// </summary>
        private class SettingOptions
        {
            public SettingOptions(string commandName, string functionName)
            {
                CommandName = commandName;
                FunctionName = functionName;
            }

            public string CommandName
            {
                get;
                set;
            }

            public string FunctionName
            {
                get;
                set;
            }

        }
    }

}
