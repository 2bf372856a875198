/*
 * Turns a modem's dumped settings text into groups of command-to-value dictionaries, keyed by
 * profile and command group, and leaves all parsing to ProcessingData. GetATCommandList cuts the
 * text between profile headers such as "STORED PROFILE 0:" and decodes each piece against the
 * command lists held in the public arrays. RetriveATCommandList instead has ProcessingData load
 * named register blocks (Other, GT0 to GT11, G0, G1) from its input, then decodes those blocks
 * with the edit variants of the same helpers. The arrays decide what each group is built from, so
 * changing one changes every group that uses it. Whatever LoadEncVariable puts in
 * Encryptioncommand stays on the instance until the next RetriveATCommandList and is handed out by
 * RetriveEncryptionCommand.
 */
namespace Ixretec.ModemDetails {
    using System.Collections.Generic;

    public class Modem_9603_AN
    {

        public string[] YProfile = { "Y" };
        /// <summary>
        /// TrackingProfile0, 1 and 2 are the lists behind the a, b and c groups of every tracking
        /// profile in both methods. Each is passed to ProcessingData with that profile's text, so
        /// adding or removing a command here changes the matching group in all twelve tracking
        /// profiles at once.
        /// </summary>
        public string[] TrackingProfile0 = { "^TBR", "^TTKT", "^TBRA", "^TTKTA", "^BIGR", "^MSA", "^RF", "^ERQ", "^SPSR" };

        public string[] TrackingProfile1 = { "^LNK", "^GFCF", "^UAMS", "^DFR", "^DFRA" };

        public string[] TrackingProfile2 = { "^CAL" };

        /// <summary>
        /// GeneralProfile1 to GeneralProfile4 feed groups a to d of General0 and General1 in both
        /// methods. The arrays are public and not read-only, so a caller that edits one changes
        /// every later result from this instance.
        /// </summary>
        public string[] GeneralProfile1 = { "*S", "^GAO", "^START", "^IPS", "^TRKE", "*ACCEL" };
        public string[] GeneralProfile2 = { "^MSB", "^MSE", "^TPN", "^TPT", "^TPE", "+PG", "^DLTRK", "^ERQM", "^LEDS", "^SHOCK" };

        public string[] GeneralProfile3 = { "^SSR", "^SSI", "^ABLO", "^RUTC", "^MSR", "^GNSS", "^ADCCH", "^ALTMH", "^ALTMAO" };
        public string[] GeneralProfile4 = { "^S0", "^S1", "^RMF", "^PUPT" ,"^ICV","^PNTMODE","+PNAV" };
        /// <summary>
        /// OtherProfile and IDProfile are read only while building the "Other" group in
        /// RetriveATCommandList.
        /// </summary>
        public string[] OtherProfile = { "^PUPD" ,"^RUP"};
        public string[] ALTMGUESSProfile = { "^ALTMGUESS-1", "^ALTMGUESS-2", "^ALTMGUESS-3", "^ALTMGUESS-4", "^ALTMGUESS-5", "^ALTMGUESS-6", "^ALTMGUESS-7", "^ALTMGUESS-8" };

        public string[] IDProfile = { "^ID" };
        /// <summary>
        /// Belongs to the instance: RetriveATCommandList clears and may refill it, and
        /// RetriveEncryptionCommand hands out this same object.
        /// </summary>
        private Dictionary<string, string> Encryptioncommand = new Dictionary<string, string>();



        /// <summary>
        /// Static, so one map is shared by every instance. GetATCommandList replaces it with a new
        /// map on each call rather than clearing it, which is why a dictionary returned earlier is
        /// not emptied by a later call.
        /// </summary>
        private static Dictionary<string, Dictionary<string, string>> ListofDictionary_AtCommands = new Dictionary<string, Dictionary<string, string>>();
        private class SettingOptions
        {
            public SettingOptions(string commandName, string functionName)
            {
                CommandName = commandName;
                FunctionName = functionName;
            }

            public string CommandName { get; set; }
            public string FunctionName { get; set; }
        };



        /// <summary>
        /// Splits the dumped settings text into named groups, keyed "YProfile",
        /// "General0a".."General1d" and "Trk0a".."Trk11c". Any section that ToDecodeAtCommand
        /// reports as "-1" is skipped, so its keys are simply absent rather than empty. The
        /// returned dictionary is made new by each call, so a later call on any instance leaves
        /// what an earlier caller still holds.
        /// </summary>
        public Dictionary<string, Dictionary<string, string>> GetATCommandList(string WholeStr)
        {
            // Holds only the single "Y" entry at first; it is replaced before any other group is
            // filled.
            Dictionary<string, string> dict = new Dictionary<string, string>();
           
            // The static map is made new first because every group below is added with Add, which
            // throws on a key left over from a previous call.
            ListofDictionary_AtCommands = new Dictionary<string, Dictionary<string, string>>();
            int outlen = 0;
            // The Y text lies between the first "\r\n" and the "ACTIVE PROFILE:" header. Unlike
            // every later section it is stored with no "-1" check, so "YProfile" is always present
            // and its "Y" value can itself be "-1".
            string Yprofiledata = ProcessingData.ToDecodeAtCommand("\r\n", "ACTIVE PROFILE:\r\n\r\n", false, WholeStr, ref outlen);
            dict.Add("Y", Yprofiledata);
            ListofDictionary_AtCommands.Add("YProfile", dict);

            // A new dictionary is needed before the ref fill below. Without it, General0a would be
            // the very object already stored under "YProfile", and the GeneralProfile1 entries
            // would land in the Y group as well.
            dict = new Dictionary<string, string>();
            // General profile 0 is the text from the "STORED PROFILE 0:" header up to "STORED
            // PROFILE 1:". Trk0 reads this same span again further down, so the one piece of text
            // is decoded twice: once with the general lists and once with the tracking lists.
            string Generalprofle0_Gen1Data = ProcessingData.ToDecodeAtCommand("STORED PROFILE 0:\r\n\r\n", "STORED PROFILE 1:\r\n\r\n", false, WholeStr, ref outlen);
            if (Generalprofle0_Gen1Data != "-1")
            {
                // The first group of each general profile is filled in place through the ref
                // variant, into the fresh dict. The other three use the returning variant, so each
                // of them gets its own dictionary.
                ProcessingData.DecodeAtCommandStringToListRef(Generalprofle0_Gen1Data, GeneralProfile1, ref dict);
                ListofDictionary_AtCommands.Add("General0a", dict);
                ListofDictionary_AtCommands.Add("General0b", ProcessingData.DecodeAtCommandStringToList(Generalprofle0_Gen1Data, GeneralProfile2));
                ListofDictionary_AtCommands.Add("General0c", ProcessingData.DecodeAtCommandStringToList(Generalprofle0_Gen1Data, GeneralProfile3));
                ListofDictionary_AtCommands.Add("General0d", ProcessingData.DecodeAtCommandStringToList(Generalprofle0_Gen1Data, GeneralProfile4));
            }
            // Renewed so that General1a does not end up as the same object as General0a, which
            // would merge profile 1's GeneralProfile1 values into profile 0's group.
            dict = new Dictionary<string, string>();
            // General profile 1 ends at the "ACTIVE PROFILE:" header, while Trk1 ends at "STORED
            // PROFILE 2:". The two groups are cut with different end markers even though both
            // start at "STORED PROFILE 1:".
            string GeneralProfle1_Gen1Data = ProcessingData.ToDecodeAtCommand("STORED PROFILE 1:\r\n\r\n", "ACTIVE PROFILE:\r\n\r\n", false, WholeStr, ref outlen);
            if (GeneralProfle1_Gen1Data != "-1")
            {
                ProcessingData.DecodeAtCommandStringToListRef(GeneralProfle1_Gen1Data, GeneralProfile1, ref dict);
                ListofDictionary_AtCommands.Add("General1a", dict);
                ListofDictionary_AtCommands.Add("General1b", ProcessingData.DecodeAtCommandStringToList(GeneralProfle1_Gen1Data, GeneralProfile2));
                ListofDictionary_AtCommands.Add("General1c", ProcessingData.DecodeAtCommandStringToList(GeneralProfle1_Gen1Data, GeneralProfile3));
                ListofDictionary_AtCommands.Add("General1d", ProcessingData.DecodeAtCommandStringToList(GeneralProfle1_Gen1Data, GeneralProfile4));
            }
            string GeneralProfle0_Tra0 = ProcessingData.ToDecodeAtCommand("ACTIVE PROFILE:\r\n\r\n", "STORED PROFILE 0:\r\n\r\n", false, WholeStr, ref outlen);

            // Each tracking profile n runs from the "STORED PROFILE n:" header to "STORED PROFILE
            // n+1:". The sections are checked one by one, so a "-1" drops only that profile's
            // three groups. The keys can therefore have gaps; for example, Trk4a to Trk4c can be
            // absent while Trk5a is present.
            string Trk0_Data = ProcessingData.ToDecodeAtCommand("STORED PROFILE 0:\r\n\r\n", "STORED PROFILE 1:\r\n\r\n", false, WholeStr, ref outlen);
            if (Trk0_Data != "-1")
            {
                ListofDictionary_AtCommands.Add("Trk0a", ProcessingData.DecodeAtCommandStringToList(Trk0_Data, TrackingProfile0));
                ListofDictionary_AtCommands.Add("Trk0b", ProcessingData.DecodeAtCommandStringToList(Trk0_Data, TrackingProfile1));
                ListofDictionary_AtCommands.Add("Trk0c", ProcessingData.DecodeAtCommandStringToList(Trk0_Data, TrackingProfile2));               
            }
            string Trk1_Data = ProcessingData.ToDecodeAtCommand("STORED PROFILE 1:\r\n\r\n", "STORED PROFILE 2:\r\n\r\n", false, WholeStr, ref outlen);
            if (Trk1_Data != "-1")
            {
                ListofDictionary_AtCommands.Add("Trk1a", ProcessingData.DecodeAtCommandStringToList(Trk1_Data, TrackingProfile0));
                ListofDictionary_AtCommands.Add("Trk1b", ProcessingData.DecodeAtCommandStringToList(Trk1_Data, TrackingProfile1));
                ListofDictionary_AtCommands.Add("Trk1c", ProcessingData.DecodeAtCommandStringToList(Trk1_Data, TrackingProfile2));
            }
            string Trk2_Data = ProcessingData.ToDecodeAtCommand("STORED PROFILE 2:\r\n\r\n","STORED PROFILE 3:\r\n\r\n" ,false, WholeStr, ref outlen);
            if (Trk2_Data != "-1")
            {
                ListofDictionary_AtCommands.Add("Trk2a", ProcessingData.DecodeAtCommandStringToList(Trk2_Data, TrackingProfile0));
                ListofDictionary_AtCommands.Add("Trk2b", ProcessingData.DecodeAtCommandStringToList(Trk2_Data, TrackingProfile1));
                ListofDictionary_AtCommands.Add("Trk2c", ProcessingData.DecodeAtCommandStringToList(Trk2_Data, TrackingProfile2));
            }
            string Trk3_Data = ProcessingData.ToDecodeAtCommand("STORED PROFILE 3:\r\n\r\n", "STORED PROFILE 4:\r\n\r\n", false, WholeStr, ref outlen);
            if (Trk3_Data != "-1")
            {
                ListofDictionary_AtCommands.Add("Trk3a", ProcessingData.DecodeAtCommandStringToList(Trk3_Data, TrackingProfile0));
                ListofDictionary_AtCommands.Add("Trk3b", ProcessingData.DecodeAtCommandStringToList(Trk3_Data, TrackingProfile1));
                ListofDictionary_AtCommands.Add("Trk3c", ProcessingData.DecodeAtCommandStringToList(Trk3_Data, TrackingProfile2));
            }
            string Trk4_0 = ProcessingData.ToDecodeAtCommand("STORED PROFILE 4:\r\n\r\n", "STORED PROFILE 5:\r\n\r\n", false, WholeStr, ref outlen);
            if (Trk4_0 != "-1")
            {
                ListofDictionary_AtCommands.Add("Trk4a", ProcessingData.DecodeAtCommandStringToList(Trk4_0, TrackingProfile0));
                ListofDictionary_AtCommands.Add("Trk4b", ProcessingData.DecodeAtCommandStringToList(Trk4_0, TrackingProfile1));
                ListofDictionary_AtCommands.Add("Trk4c", ProcessingData.DecodeAtCommandStringToList(Trk4_0, TrackingProfile2));
            }
            string Trk5_0 = ProcessingData.ToDecodeAtCommand("STORED PROFILE 5:\r\n\r\n", "STORED PROFILE 6:\r\n\r\n", false, WholeStr, ref outlen);
            if (Trk5_0 != "-1")
            {
                ListofDictionary_AtCommands.Add("Trk5a", ProcessingData.DecodeAtCommandStringToList(Trk5_0, TrackingProfile0));
                ListofDictionary_AtCommands.Add("Trk5b", ProcessingData.DecodeAtCommandStringToList(Trk5_0, TrackingProfile1));
                ListofDictionary_AtCommands.Add("Trk5c", ProcessingData.DecodeAtCommandStringToList(Trk5_0, TrackingProfile2));
            }
            string Trk6_0 = ProcessingData.ToDecodeAtCommand("STORED PROFILE 6:\r\n\r\n", "STORED PROFILE 7:\r\n\r\n", false, WholeStr, ref outlen);
            if (Trk6_0 != "-1")
            {
                ListofDictionary_AtCommands.Add("Trk6a", ProcessingData.DecodeAtCommandStringToList(Trk6_0, TrackingProfile0));
                ListofDictionary_AtCommands.Add("Trk6b", ProcessingData.DecodeAtCommandStringToList(Trk6_0, TrackingProfile1));
                ListofDictionary_AtCommands.Add("Trk6c", ProcessingData.DecodeAtCommandStringToList(Trk6_0, TrackingProfile2));
            }
            string Trk7_0 = ProcessingData.ToDecodeAtCommand("STORED PROFILE 7:\r\n\r\n", "STORED PROFILE 8:\r\n\r\n", false, WholeStr, ref outlen);
            if (Trk7_0 != "-1")
            {
                ListofDictionary_AtCommands.Add("Trk7a", ProcessingData.DecodeAtCommandStringToList(Trk7_0, TrackingProfile0));
                ListofDictionary_AtCommands.Add("Trk7b", ProcessingData.DecodeAtCommandStringToList(Trk7_0, TrackingProfile1));
                ListofDictionary_AtCommands.Add("Trk7c", ProcessingData.DecodeAtCommandStringToList(Trk7_0, TrackingProfile2));
            }
            string Trk8_0 = ProcessingData.ToDecodeAtCommand("STORED PROFILE 8:\r\n\r\n", "STORED PROFILE 9:\r\n\r\n", false, WholeStr, ref outlen);
            if (Trk8_0 != "-1")
            {
                ListofDictionary_AtCommands.Add("Trk8a", ProcessingData.DecodeAtCommandStringToList(Trk8_0, TrackingProfile0));
                ListofDictionary_AtCommands.Add("Trk8b", ProcessingData.DecodeAtCommandStringToList(Trk8_0, TrackingProfile1));
                ListofDictionary_AtCommands.Add("Trk8c", ProcessingData.DecodeAtCommandStringToList(Trk8_0, TrackingProfile2));
            }
            string Trk9_0 = ProcessingData.ToDecodeAtCommand("STORED PROFILE 9:\r\n\r\n", "STORED PROFILE 10:\r\n\r\n", false, WholeStr, ref outlen);
            if (Trk9_0 != "-1")
            {
                ListofDictionary_AtCommands.Add("Trk9a", ProcessingData.DecodeAtCommandStringToList(Trk9_0, TrackingProfile0));
                ListofDictionary_AtCommands.Add("Trk9b", ProcessingData.DecodeAtCommandStringToList(Trk9_0, TrackingProfile1));
                ListofDictionary_AtCommands.Add("Trk9c", ProcessingData.DecodeAtCommandStringToList(Trk9_0, TrackingProfile2));
            }
            string Trk10_0 = ProcessingData.ToDecodeAtCommand("STORED PROFILE 10:\r\n\r\n", "STORED PROFILE 11:\r\n\r\n", false, WholeStr, ref outlen);
            if (Trk10_0 != "-1")
            {
                ListofDictionary_AtCommands.Add("Trk10a", ProcessingData.DecodeAtCommandStringToList(Trk10_0, TrackingProfile0));
                ListofDictionary_AtCommands.Add("Trk10b", ProcessingData.DecodeAtCommandStringToList(Trk10_0, TrackingProfile1));
                ListofDictionary_AtCommands.Add("Trk10c", ProcessingData.DecodeAtCommandStringToList(Trk10_0, TrackingProfile2));
            }
            // The last section ends at "^DFRA" rather than at a further profile header, and it is
            // the only call that passes true as the flag. "^DFRA" is also the last entry of
            // TrackingProfile1, which is decoded from this same text.
            string Trk11_0 = ProcessingData.ToDecodeAtCommand("STORED PROFILE 11:\r\n\r\n", "^DFRA", true, WholeStr, ref outlen);
            if (Trk11_0 != "-1")
            {
                ListofDictionary_AtCommands.Add("Trk11a", ProcessingData.DecodeAtCommandStringToList(Trk11_0, TrackingProfile0));
                ListofDictionary_AtCommands.Add("Trk11b", ProcessingData.DecodeAtCommandStringToList(Trk11_0, TrackingProfile1));
                ListofDictionary_AtCommands.Add("Trk11c", ProcessingData.DecodeAtCommandStringToList(Trk11_0, TrackingProfile2));
            }
            // Returns the static map itself, so the caller and the class hold the same object
            // until the next call replaces it.
            return ListofDictionary_AtCommands;
        }

        /// <summary>
        /// Builds the same group keys as GetATCommandList, plus "Other", from register blocks
        /// rather than profile headers. It writes into a new local map on each call and leaves the
        /// static map untouched. "YProfile" here always holds "Y" set to "0" instead of decoded
        /// text, and each other group is present only if LoadVariables put its block key into
        /// Regsiters.
        /// </summary>
        public Dictionary<string, Dictionary<string, string>> RetriveATCommandList(string s)
        {

            Dictionary<string, Dictionary<string, string>> outlist = new Dictionary<string, Dictionary<string, string>>();
            Dictionary<string, string> Regsiters = new Dictionary<string, string>();
            Dictionary<string, string> Dict = new Dictionary<string, string>();
            Dictionary<string, string> outDict = new Dictionary<string, string>();
            Dictionary<string, string> Disabledstrings = new Dictionary<string, string>();

            // Regsiters is filled from the whole input. Every group below is added only when its
            // block key is found, and a missing key adds nothing, not even an empty group.
            ProcessingData.LoadVariables(s, ref Regsiters);

            // Encryption commands from an earlier call are emptied; new ones are loaded only when
            // CheckEnc finds them.
            Encryptioncommand.Clear();
            // The clear above runs even when this check fails, so an input without encryption data
            // leaves the dictionary empty rather than holding an earlier input's values.
            if (ProcessingData.CheckEnc(s))
                ProcessingData.LoadEncVariable(s, ref Encryptioncommand);

            // A fixed value that does not depend on the input, unlike GetATCommandList, which
            // decodes the Y text.
            Dict.Add("Y", "0");
            outlist.Add("YProfile", Dict);

            if (Regsiters.ContainsKey("Other"))
            {
               
                // Three fills share one outDict, in this order: OtherProfile from the "Other"
                // block, then whatever LoadVariable_MultipleCommas reads from the whole input s
                // rather than from that block, then IDProfile from the "Other" block again.
                ProcessingData.DecodeAtCommandStringToListEditref(Regsiters["Other"], OtherProfile, ref outDict);
                ProcessingData.LoadVariable_MultipleCommas(s, ref outDict);
                ProcessingData.DecodeAtCommandStringToListEditref(Regsiters["Other"], IDProfile, ref outDict);
                // Three fixed "^UE" entries with literal values are added whatever the input or
                // the encryption check found. Dictionary.Add throws ArgumentException if an
                // earlier fill already put any of these keys in outDict.
                outDict.Add("^UE-1", "1");
                outDict.Add("^UE-2", "Encryption Currently Enabled");
                outDict.Add("^UE-3", "Set to be Enabled Next Power Cycle");

                outlist.Add("Other", outDict);
            }
            // Each GTn block yields Trkna, Trknb and Trknc from the same three tracking lists. A
            // block that is absent is simply skipped, with no fallback to another block.
            if (Regsiters.ContainsKey("GT0"))
            {
                outlist.Add("Trk0a", ProcessingData.DecodeAtCommandStringToListEdit(Regsiters["GT0"], TrackingProfile0));
                outlist.Add("Trk0b", ProcessingData.DecodeAtCommandStringToListEdit(Regsiters["GT0"], TrackingProfile1));
                outlist.Add("Trk0c", ProcessingData.DecodeAtCommandStringToListEdit(Regsiters["GT0"], TrackingProfile2));
            }
            if (Regsiters.ContainsKey("GT1"))
            {
                outlist.Add("Trk1a", ProcessingData.DecodeAtCommandStringToListEdit(Regsiters["GT1"], TrackingProfile0));
                outlist.Add("Trk1b", ProcessingData.DecodeAtCommandStringToListEdit(Regsiters["GT1"], TrackingProfile1));
                outlist.Add("Trk1c", ProcessingData.DecodeAtCommandStringToListEdit(Regsiters["GT1"], TrackingProfile2));
            }
            if (Regsiters.ContainsKey("GT2"))
            {
                outlist.Add("Trk2a", ProcessingData.DecodeAtCommandStringToListEdit(Regsiters["GT2"], TrackingProfile0));                
                outlist.Add("Trk2b", ProcessingData.DecodeAtCommandStringToListEdit(Regsiters["GT2"], TrackingProfile1));
                outlist.Add("Trk2c", ProcessingData.DecodeAtCommandStringToListEdit(Regsiters["GT2"], TrackingProfile2));
            }
            if (Regsiters.ContainsKey("GT3"))
            {
                outlist.Add("Trk3a", ProcessingData.DecodeAtCommandStringToListEdit(Regsiters["GT3"], TrackingProfile0));
                outlist.Add("Trk3b", ProcessingData.DecodeAtCommandStringToListEdit(Regsiters["GT3"], TrackingProfile1));
                outlist.Add("Trk3c", ProcessingData.DecodeAtCommandStringToListEdit(Regsiters["GT3"], TrackingProfile2));
            }
            if (Regsiters.ContainsKey("GT4"))
            {
                outlist.Add("Trk4a", ProcessingData.DecodeAtCommandStringToListEdit(Regsiters["GT4"], TrackingProfile0));
                outlist.Add("Trk4b", ProcessingData.DecodeAtCommandStringToListEdit(Regsiters["GT4"], TrackingProfile1));
                outlist.Add("Trk4c", ProcessingData.DecodeAtCommandStringToListEdit(Regsiters["GT4"], TrackingProfile2));
            }
            if (Regsiters.ContainsKey("GT5"))
            {
                outlist.Add("Trk5a", ProcessingData.DecodeAtCommandStringToListEdit(Regsiters["GT5"], TrackingProfile0));
                outlist.Add("Trk5b", ProcessingData.DecodeAtCommandStringToListEdit(Regsiters["GT5"], TrackingProfile1));
                outlist.Add("Trk5c", ProcessingData.DecodeAtCommandStringToListEdit(Regsiters["GT5"], TrackingProfile2));
            }
            if (Regsiters.ContainsKey("GT6"))
            {
                outlist.Add("Trk6a", ProcessingData.DecodeAtCommandStringToListEdit(Regsiters["GT6"], TrackingProfile0));
                outlist.Add("Trk6b", ProcessingData.DecodeAtCommandStringToListEdit(Regsiters["GT6"], TrackingProfile1));
                outlist.Add("Trk6c", ProcessingData.DecodeAtCommandStringToListEdit(Regsiters["GT6"], TrackingProfile2));
            }
            if (Regsiters.ContainsKey("GT7"))
            {
                outlist.Add("Trk7a", ProcessingData.DecodeAtCommandStringToListEdit(Regsiters["GT7"], TrackingProfile0));
                outlist.Add("Trk7b", ProcessingData.DecodeAtCommandStringToListEdit(Regsiters["GT7"], TrackingProfile1));
                outlist.Add("Trk7c", ProcessingData.DecodeAtCommandStringToListEdit(Regsiters["GT7"], TrackingProfile2));
            }
            if (Regsiters.ContainsKey("GT8"))
            {
                outlist.Add("Trk8a", ProcessingData.DecodeAtCommandStringToListEdit(Regsiters["GT8"], TrackingProfile0));
                outlist.Add("Trk8b", ProcessingData.DecodeAtCommandStringToListEdit(Regsiters["GT8"], TrackingProfile1));
                outlist.Add("Trk8c", ProcessingData.DecodeAtCommandStringToListEdit(Regsiters["GT8"], TrackingProfile2));
            }
            if (Regsiters.ContainsKey("GT9"))
            {
                outlist.Add("Trk9a", ProcessingData.DecodeAtCommandStringToListEdit(Regsiters["GT9"], TrackingProfile0));
                outlist.Add("Trk9b", ProcessingData.DecodeAtCommandStringToListEdit(Regsiters["GT9"], TrackingProfile1));
                outlist.Add("Trk9c", ProcessingData.DecodeAtCommandStringToListEdit(Regsiters["GT9"], TrackingProfile2));
            }
            if (Regsiters.ContainsKey("GT10"))
            {
                outlist.Add("Trk10a", ProcessingData.DecodeAtCommandStringToListEdit(Regsiters["GT10"], TrackingProfile0));
                outlist.Add("Trk10b", ProcessingData.DecodeAtCommandStringToListEdit(Regsiters["GT10"], TrackingProfile1));
                outlist.Add("Trk10c", ProcessingData.DecodeAtCommandStringToListEdit(Regsiters["GT10"], TrackingProfile2));
            }
            if (Regsiters.ContainsKey("GT11"))
            {
                outlist.Add("Trk11a", ProcessingData.DecodeAtCommandStringToListEdit(Regsiters["GT11"], TrackingProfile0));
                outlist.Add("Trk11b", ProcessingData.DecodeAtCommandStringToListEdit(Regsiters["GT11"], TrackingProfile1));
                outlist.Add("Trk11c", ProcessingData.DecodeAtCommandStringToListEdit(Regsiters["GT11"], TrackingProfile2));
            }
            // Renewed so that General0a does not become the same object as the "Other" group;
            // otherwise its GeneralProfile1 entries would be merged into "Other".
            outDict = new Dictionary<string, string>();
            if (Regsiters.ContainsKey("G0"))
            {
                ProcessingData.DecodeAtCommandStringToListEditref(Regsiters["G0"], GeneralProfile1, ref outDict);
                outlist.Add("General0a", outDict);
                outlist.Add("General0b", ProcessingData.DecodeAtCommandStringToListEdit(Regsiters["G0"], GeneralProfile2));
                outlist.Add("General0c", ProcessingData.DecodeAtCommandStringToListEdit(Regsiters["G0"], GeneralProfile3));
                outlist.Add("General0d", ProcessingData.DecodeAtCommandStringToListEdit(Regsiters["G0"], GeneralProfile4));
            }
            // Renewed again so that General1a stays a separate object from General0a. The renewal
            // happens even when G0 was absent, which costs only an unused dictionary.
            outDict = new Dictionary<string, string>();
            if (Regsiters.ContainsKey("G1"))
            {
                ProcessingData.DecodeAtCommandStringToListEditref(Regsiters["G1"], GeneralProfile1, ref outDict);
                outlist.Add("General1a", outDict);
                outlist.Add("General1b", ProcessingData.DecodeAtCommandStringToListEdit(Regsiters["G1"], GeneralProfile2));
                outlist.Add("General1c", ProcessingData.DecodeAtCommandStringToListEdit(Regsiters["G1"], GeneralProfile3));
                outlist.Add("General1d", ProcessingData.DecodeAtCommandStringToListEdit(Regsiters["G1"], GeneralProfile4));
            }
            // The returned map is new on each call, so later calls never change it; only
            // Encryptioncommand carries state from one call to the next.
            return outlist;
        }

        /// <summary>
        /// Returns the live instance dictionary, not a copy. Changes made by the caller show up in
        /// later calls, and the next RetriveATCommandList empties and refills what the caller holds.
        /// </summary>
        public Dictionary<string,string> RetriveEncryptionCommand()
        {
            return Encryptioncommand;
        }

    }
}
