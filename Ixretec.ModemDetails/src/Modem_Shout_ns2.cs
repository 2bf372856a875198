/*
 * Splits modem configuration text into named groups of AT command values, using the public
 * command-name arrays to decide which commands go into each group.
 * GetATCommandListShoutnano100_1_0_0 walks a profile dump in a fixed order. It carries one search
 * position by ref through every ProcessingData.ToDecodeAtCommand call, so each section is looked
 * for after the one before it. RetriveATCommandList_Shoutnano100_1_0_0 loads named sections
 * through ProcessingData.LoadVariables and adds groups only for the sections it finds. It also
 * refills the instance's encryption dictionary, which RetriveEncryptionCommand returns later. Both
 * parses read the same arrays, so a change to an array affects both results.
 */
using System.Collections.Generic;


namespace Ixretec.ModemDetails
{
    /// <summary>
    /// Turns modem configuration text into a dictionary of named groups, each mapping AT command
    /// names to values. One path parses a profile dump read from the device and the other parses a
    /// saved settings file. Both use the same group key names, such as "General0a" and "Trk3c".
    /// </summary>
    public class Modem_Shout_ns2
    {


        /// <summary>
        /// Get Profile
        /// </summary>
        public Dictionary<string, Dictionary<string, string>> GetATCommandListShoutnano100_1_0_0(string WholeStr)
        {
            // Only the first section's text is stored here, under the key "Y". The YProfile group
            // keeps a reference to this dictionary object.
            Dictionary<string, string> inputlist = new Dictionary<string, string>();
            // The search starts at 0, the beginning of WholeStr. Every call below reads and may
            // update this value by ref, so the calls must stay in their present order. Moving,
            // adding or removing one call changes where every later marker is searched for.
            int LengthStart = 0;
            // Each call returns a new dictionary, which a later parse does not clear or refill.
            Dictionary<string, Dictionary<string, string>> ListofDictionary_AtCommands = new Dictionary<string, Dictionary<string, string>>();
            //Y Command
            string response = ProcessingData.ToDecodeAtCommand("\r\n", "ACTIVE PROFILE:\r\n\r\n", false, WholeStr, ref LengthStart);
            // The string returned for this marker pair is stored as it is and is not passed to
            // DecodeAtCommandStringToList. The YProfile group therefore holds a single entry, "Y",
            // rather than one entry per command.
            inputlist.Add("Y", response);
            // Dictionary.Add throws ArgumentException on a duplicate key. Every group key in this
            // method is different, and the result dictionary is new, so none of these adds
            // collide.
            ListofDictionary_AtCommands.Add("YProfile", inputlist);
            // After this reassignment, writes to inputlist go to a fresh dictionary, and the
            // YProfile group keeps only its "Y" entry.
            inputlist = new Dictionary<string, string>();
            //General 0 Profile
            response = ProcessingData.ToDecodeAtCommand("STORED PROFILE 0:\r\n\r\n", "STORED PROFILE 1:\r\n\r\n", false, WholeStr, ref LengthStart);
            // The same section text is decoded four times, once for each command list, so each
            // group holds only the commands named in its own array.
            ListofDictionary_AtCommands.Add("General0a", ProcessingData.DecodeAtCommandStringToList(response, GeneralProfile0));
            // Each suffix letter a to d matches GeneralProfile0 to GeneralProfile3 in order. For
            // example, "General0c" is decoded against "^GAO", "^START" and "^TRKE" only.
            ListofDictionary_AtCommands.Add("General0b", ProcessingData.DecodeAtCommandStringToList(response, GeneralProfile1));
            ListofDictionary_AtCommands.Add("General0c", ProcessingData.DecodeAtCommandStringToList(response, GeneralProfile2));
            ListofDictionary_AtCommands.Add("General0d", ProcessingData.DecodeAtCommandStringToList(response, GeneralProfile3));
            //General 1 Profile
            response = ProcessingData.ToDecodeAtCommand("STORED PROFILE 1:\r\n\r\n", "ACTIVE PROFILE:\r\n\r\n", false, WholeStr, ref LengthStart);
            // This section ends at the "ACTIVE PROFILE:" marker rather than at a "STORED PROFILE
            // 2:" header. The second general profile is therefore cut off at the next
            // active-profile heading after the current position.
            ListofDictionary_AtCommands.Add("General1a", ProcessingData.DecodeAtCommandStringToList(response, GeneralProfile0));
            ListofDictionary_AtCommands.Add("General1b", ProcessingData.DecodeAtCommandStringToList(response, GeneralProfile1));
            ListofDictionary_AtCommands.Add("General1c", ProcessingData.DecodeAtCommandStringToList(response, GeneralProfile2));
            ListofDictionary_AtCommands.Add("General1d", ProcessingData.DecodeAtCommandStringToList(response, GeneralProfile3));
            //Tracking 0 Profile
            response = ProcessingData.ToDecodeAtCommand("ACTIVE PROFILE:\r\n\r\n", "STORED PROFILE 0:\r\n\r\n", false, WholeStr, ref LengthStart);
            // This reads the same start and end markers as the General 0 block, so the tracking
            // profiles are found only because LengthStart has moved past the first occurrences.
            // The call just before it advances LengthStart over the active profile, and its result
            // is then overwritten here.
            response = ProcessingData.ToDecodeAtCommand("STORED PROFILE 0:\r\n\r\n", "STORED PROFILE 1:\r\n\r\n", false, WholeStr, ref LengthStart);
            // Tracking groups use three arrays instead of four: suffix a is TrackingProfile0, b is
            // TrackingProfile1 and c is TrackingProfile2. For example, "Trk0c" can hold only
            // "^CAL".
            ListofDictionary_AtCommands.Add("Trk0a", ProcessingData.DecodeAtCommandStringToList(response, TrackingProfile0));
            ListofDictionary_AtCommands.Add("Trk0b", ProcessingData.DecodeAtCommandStringToList(response, TrackingProfile1));
            ListofDictionary_AtCommands.Add("Trk0c", ProcessingData.DecodeAtCommandStringToList(response, TrackingProfile2));
            //Tracking 1 Profile
            response = ProcessingData.ToDecodeAtCommand("STORED PROFILE 1:\r\n\r\n", "STORED PROFILE 2:\r\n\r\n", false, WholeStr, ref LengthStart);
            // From here on, each tracking section runs from its own "STORED PROFILE n:" header to
            // the header for n + 1. For example, tracking 1 ends where "STORED PROFILE 2:" begins.
            ListofDictionary_AtCommands.Add("Trk1a", ProcessingData.DecodeAtCommandStringToList(response, TrackingProfile0));
            ListofDictionary_AtCommands.Add("Trk1b", ProcessingData.DecodeAtCommandStringToList(response, TrackingProfile1));
            ListofDictionary_AtCommands.Add("Trk1c", ProcessingData.DecodeAtCommandStringToList(response, TrackingProfile2));
            //Tracking 2 Profile
            response = ProcessingData.ToDecodeAtCommand("STORED PROFILE 2:\r\n\r\n", "STORED PROFILE 3:\r\n\r\n", false, WholeStr, ref LengthStart);
            // Each section text is used three times, and the three groups differ only in the
            // command list applied to it.
            ListofDictionary_AtCommands.Add("Trk2a", ProcessingData.DecodeAtCommandStringToList(response, TrackingProfile0));
            ListofDictionary_AtCommands.Add("Trk2b", ProcessingData.DecodeAtCommandStringToList(response, TrackingProfile1));
            ListofDictionary_AtCommands.Add("Trk2c", ProcessingData.DecodeAtCommandStringToList(response, TrackingProfile2));
            //Tracking 3 Profile
            response = ProcessingData.ToDecodeAtCommand("STORED PROFILE 3:\r\n\r\n", "STORED PROFILE 4:\r\n\r\n", false, WholeStr, ref LengthStart);
            // Group numbers follow the header numbers exactly: "STORED PROFILE 3:" fills Trk3a,
            // Trk3b and Trk3c.
            ListofDictionary_AtCommands.Add("Trk3a", ProcessingData.DecodeAtCommandStringToList(response, TrackingProfile0));
            ListofDictionary_AtCommands.Add("Trk3b", ProcessingData.DecodeAtCommandStringToList(response, TrackingProfile1));
            ListofDictionary_AtCommands.Add("Trk3c", ProcessingData.DecodeAtCommandStringToList(response, TrackingProfile2));
            //Tracking 4 Profile
            response = ProcessingData.ToDecodeAtCommand("STORED PROFILE 4:\r\n\r\n", "STORED PROFILE 5:\r\n\r\n", false, WholeStr, ref LengthStart);
            ListofDictionary_AtCommands.Add("Trk4a", ProcessingData.DecodeAtCommandStringToList(response, TrackingProfile0));
            ListofDictionary_AtCommands.Add("Trk4b", ProcessingData.DecodeAtCommandStringToList(response, TrackingProfile1));
            ListofDictionary_AtCommands.Add("Trk4c", ProcessingData.DecodeAtCommandStringToList(response, TrackingProfile2));
            //Tracking 5 Profile
            response = ProcessingData.ToDecodeAtCommand("STORED PROFILE 5:\r\n\r\n", "STORED PROFILE 6:\r\n\r\n", false, WholeStr, ref LengthStart);
            // If a header appears in a different place, LengthStart may already be past it. What
            // the call returns in that case depends on ToDecodeAtCommand.
            ListofDictionary_AtCommands.Add("Trk5a", ProcessingData.DecodeAtCommandStringToList(response, TrackingProfile0));
            ListofDictionary_AtCommands.Add("Trk5b", ProcessingData.DecodeAtCommandStringToList(response, TrackingProfile1));
            ListofDictionary_AtCommands.Add("Trk5c", ProcessingData.DecodeAtCommandStringToList(response, TrackingProfile2));
            //Tracking 6 Profile
            response = ProcessingData.ToDecodeAtCommand("STORED PROFILE 6:\r\n\r\n", "STORED PROFILE 7:\r\n\r\n", false, WholeStr, ref LengthStart);
            ListofDictionary_AtCommands.Add("Trk6a", ProcessingData.DecodeAtCommandStringToList(response, TrackingProfile0));
            ListofDictionary_AtCommands.Add("Trk6b", ProcessingData.DecodeAtCommandStringToList(response, TrackingProfile1));
            ListofDictionary_AtCommands.Add("Trk6c", ProcessingData.DecodeAtCommandStringToList(response, TrackingProfile2));
            //Tracking 7 Profile
            response = ProcessingData.ToDecodeAtCommand("STORED PROFILE 7:\r\n\r\n", "STORED PROFILE 8:\r\n\r\n", false, WholeStr, ref LengthStart);
            ListofDictionary_AtCommands.Add("Trk7a", ProcessingData.DecodeAtCommandStringToList(response, TrackingProfile0));
            ListofDictionary_AtCommands.Add("Trk7b", ProcessingData.DecodeAtCommandStringToList(response, TrackingProfile1));
            ListofDictionary_AtCommands.Add("Trk7c", ProcessingData.DecodeAtCommandStringToList(response, TrackingProfile2));
            //Tracking 8 Profile
            response = ProcessingData.ToDecodeAtCommand("STORED PROFILE 8:\r\n\r\n", "STORED PROFILE 9:\r\n\r\n", false, WholeStr, ref LengthStart);
            // The group key names built here are the same ones the saved-file parse uses for GT8,
            // so a consumer can read either result the same way.
            ListofDictionary_AtCommands.Add("Trk8a", ProcessingData.DecodeAtCommandStringToList(response, TrackingProfile0));
            ListofDictionary_AtCommands.Add("Trk8b", ProcessingData.DecodeAtCommandStringToList(response, TrackingProfile1));
            ListofDictionary_AtCommands.Add("Trk8c", ProcessingData.DecodeAtCommandStringToList(response, TrackingProfile2));
            //Tracking 9 Profile
            response = ProcessingData.ToDecodeAtCommand("STORED PROFILE 9:\r\n\r\n", "STORED PROFILE 10:\r\n\r\n", false, WholeStr, ref LengthStart);
            ListofDictionary_AtCommands.Add("Trk9a", ProcessingData.DecodeAtCommandStringToList(response, TrackingProfile0));
            ListofDictionary_AtCommands.Add("Trk9b", ProcessingData.DecodeAtCommandStringToList(response, TrackingProfile1));
            ListofDictionary_AtCommands.Add("Trk9c", ProcessingData.DecodeAtCommandStringToList(response, TrackingProfile2));
            //Tracking 10 Profile
            response = ProcessingData.ToDecodeAtCommand("STORED PROFILE 10:\r\n\r\n", "STORED PROFILE 11:\r\n\r\n", false, WholeStr, ref LengthStart);
            ListofDictionary_AtCommands.Add("Trk10a", ProcessingData.DecodeAtCommandStringToList(response, TrackingProfile0));
            ListofDictionary_AtCommands.Add("Trk10b", ProcessingData.DecodeAtCommandStringToList(response, TrackingProfile1));
            ListofDictionary_AtCommands.Add("Trk10c", ProcessingData.DecodeAtCommandStringToList(response, TrackingProfile2));
            //Tracking 11 Profile
            response = ProcessingData.ToDecodeAtCommand("STORED PROFILE 11:\r\n\r\n", "^RF", true, WholeStr, ref LengthStart);
            // This is the only call that passes true. Its end marker is the command name "^RF",
            // which is also listed in TrackingProfile0, and not a profile header.
            ListofDictionary_AtCommands.Add("Trk11a", ProcessingData.DecodeAtCommandStringToList(response, TrackingProfile0));
            ListofDictionary_AtCommands.Add("Trk11b", ProcessingData.DecodeAtCommandStringToList(response, TrackingProfile1));
            ListofDictionary_AtCommands.Add("Trk11c", ProcessingData.DecodeAtCommandStringToList(response, TrackingProfile2));
            // When the method returns, the result holds 45 groups: YProfile, eight General groups
            // (0a to 1d) and 36 tracking groups (twelve profiles times three).
            return ListofDictionary_AtCommands;
        }

        #region PrivateProperties
        /// <summary>
        /// These arrays are public and mutable, and both parse methods read them directly; a change
        /// to one changes which commands appear in the matching group for both the dump and the
        /// saved file.
        /// </summary>
        public string[] YProfile = new string[] { "Y" };
        /// <summary>
        /// GeneralProfile0 has nine command names and fills every group with the suffix "a" among
        /// the General groups.
        /// </summary>
        public string[] GeneralProfile0 = new string[] { "^MSB", "^MSE", "^MSW", "^TPN", "^TPE", "+PG", "^BTPWR", "^DLTRK", "+PNAV" };
        public string[] GeneralProfile1 = new string[] { "^PUPT", "^SSR", "^SSI", "^RUTC", "^MSR", "^ICV", "^ERQM", "^RMF" };
        public string[] GeneralProfile2 = new string[] { "^GAO", "^START", "^TRKE" };
        public string[] GeneralProfile3 = new string[] { "^BTPASSEN", "^PWRAO", "^MBXCHK", "^MBXCHKE" };
        /// <summary>
        /// TrackingProfile0 has eight command names, including "^RF", which also serves as the end
        /// marker of the last section in the dump parse.
        /// </summary>
        public string[] TrackingProfile0 = new string[] { "^TBR", "^TTKT", "^TBRA", "^TTKTA", "^BIGR", "^MSA", "^RF", "^ERQ" };
        public string[] TrackingProfile1 = new string[] { "^SPSR", "^LNK", "^GFCF", "^DFR", "^DFRA", "^UAMS" };
        /// <summary>
        /// Only "^CAL" is listed here, so every "Trk…c" group holds at most this one command.
        /// </summary>
        public string[] TrackingProfile2 = new string[] { "^CAL" };
        /// <summary>
        /// In this class, OtherProfile, OtherProfile1 and IDProfile are read only by the saved-file
        /// parse, where all three feed the single "Other" group.
        /// </summary>
        public string[] OtherProfile = new string[] { "^PUPD" };
        public string[] OtherProfile1 = new string[] { "^RUP" };
        public string[] IDProfile = new string[] { "^ID" };

        /// <summary>
        /// RetriveEncryptionCommand returns a reference to this private dictionary. A caller that
        /// keeps that reference sees it emptied, and possibly refilled, by the next saved-file
        /// parse on the same instance.
        /// </summary>
        private Dictionary<string, string> Encryptioncommand = new Dictionary<string, string>();

        #endregion PrivateProperties

        #region Set Commands OPTIONS

        /// <summary>
        /// A private nested type that pairs a command name with a function name; both properties
        /// can be set after construction.
        /// </summary>
        class SettingOptions
        {


            #region Generic Configuration
            /// <summary>
            /// Both strings are stored without any checks, so null or empty names are accepted.
            /// </summary>
            public SettingOptions(string commandName,string functionName)
            {
                CommandName = commandName;
                FunctionName = functionName;
            }
            public string CommandName { get;set;}
            public string FunctionName { get; set; }
            #endregion Generic Configuration
        }
        #endregion Set Commands OPTIONS

        /// <summary>
        /// Parses a saved settings file, where sections are looked up by name ("Other", "GT0" to
        /// "GT11", "G0", "G1") rather than found in order, so any subset of sections may be
        /// present.
        /// </summary>
        public Dictionary<string, Dictionary<string, string>> RetriveATCommandList_Shoutnano100_1_0_0(string s)
        {
            // A saved-file parse never touches the result of GetATCommandListShoutnano100_1_0_0 and
            // returns a new dictionary on each call.
            Dictionary<string, Dictionary<string, string>> ListofDictionary_AtCommands = new Dictionary<string, Dictionary<string, string>>();
            // LoadVariables fills this dictionary with section text keyed by section name. The
            // ContainsKey checks below look up keys such as "Other", "GT0" to "GT11", "G0" and
            // "G1".
            Dictionary<string, string> outputlist = new Dictionary<string, string>();
            // The three decode calls for the "Other" section fill this dictionary, which then
            // becomes the "Other" group.
            Dictionary<string, string> inputlist = new Dictionary<string, string>();
            // Holds the fixed Y entry for the YProfile group.
            Dictionary<string, string> Temp = new Dictionary<string, string>();
            // When the file is found to contain encryption commands, they are loaded into the
            // instance field so RetriveEncryptionCommand can return them after this parse.
            ProcessingData.LoadVariables(s, ref outputlist);
            // The clear runs before the CheckEnc test. A file with no encryption commands
            // therefore leaves the dictionary empty rather than keeping entries from an earlier
            // file.
            Encryptioncommand.Clear();
            if (ProcessingData.CheckEnc(s))
            {
                // Encryptioncommand is an instance field, emptied above, so encryption commands
                // from several files loaded through one instance do not build up in it.
                // RetriveEncryptionCommand returns that same object.
                ProcessingData.LoadEncVariable(s, ref Encryptioncommand);
            }
            //Write out the Y Profile Code
            Temp.Add("Y", "0");
            // Here the Y group is always "Y" = "0" and is not read from s. In the dump parse, "Y"
            // holds text taken from the device output instead.
            ListofDictionary_AtCommands.Add("YProfile", Temp);

            //Write Out the Other/ID Profile Code
            if (outputlist.ContainsKey("Other"))
            {
                
                // All three decodes write into the same inputlist by ref, so commands from
                // OtherProfile1, OtherProfile and IDProfile end up in one dictionary under the
                // single "Other" key.
                ProcessingData.DecodeAtCommandStringToListEditref(outputlist["Other"], OtherProfile1, ref inputlist);

                // OtherProfile1 is decoded first, then OtherProfile, then IDProfile. Each call
                // adds to the same inputlist object.
                ProcessingData.DecodeAtCommandStringToListEditref(outputlist["Other"], OtherProfile, ref inputlist);
                ProcessingData.DecodeAtCommandStringToListEditref(outputlist["Other"], IDProfile, ref inputlist);
                // These "^UE-" entries are fixed values added whenever the "Other" section is
                // present; they do not come from the file. Dictionary.Add throws if the decode
                // calls above already placed any of these keys in inputlist.
                inputlist.Add("^UE-1", "1");
                inputlist.Add("^UE-2", "Encryption Currently Enabled");
                inputlist.Add("^UE-3", "Set to be Enabled Next Power Cycle");
                // Only the saved-file result can contain an "Other" group; the dump parse never
                // adds one.
                ListofDictionary_AtCommands.Add("Other", inputlist);
            }

            //Write out the Tracking Profile Code
            if (outputlist.ContainsKey("GT0"))
            {
                // "GTn" sections become "Trkn" groups. For example, GT0 yields Trk0a, Trk0b and
                // Trk0c, each decoded by DecodeAtCommandStringToListEdit against one tracking
                // array.
                ListofDictionary_AtCommands.Add("Trk0a", ProcessingData.DecodeAtCommandStringToListEdit(outputlist["GT0"], TrackingProfile0));
                ListofDictionary_AtCommands.Add("Trk0b", ProcessingData.DecodeAtCommandStringToListEdit(outputlist["GT0"], TrackingProfile1));
                ListofDictionary_AtCommands.Add("Trk0c", ProcessingData.DecodeAtCommandStringToListEdit(outputlist["GT0"], TrackingProfile2));
            }

            if (outputlist.ContainsKey("GT1"))
            {
                // Each GT block is checked on its own, so a file holding GT1 but not GT0 still
                // produces Trk1a to Trk1c.
                ListofDictionary_AtCommands.Add("Trk1a", ProcessingData.DecodeAtCommandStringToListEdit(outputlist["GT1"], TrackingProfile0));
                ListofDictionary_AtCommands.Add("Trk1b", ProcessingData.DecodeAtCommandStringToListEdit(outputlist["GT1"], TrackingProfile1));
                ListofDictionary_AtCommands.Add("Trk1c", ProcessingData.DecodeAtCommandStringToListEdit(outputlist["GT1"], TrackingProfile2));
            }

            if (outputlist.ContainsKey("GT2"))
            {
                ListofDictionary_AtCommands.Add("Trk2a", ProcessingData.DecodeAtCommandStringToListEdit(outputlist["GT2"], TrackingProfile0));
                ListofDictionary_AtCommands.Add("Trk2b", ProcessingData.DecodeAtCommandStringToListEdit(outputlist["GT2"], TrackingProfile1));
                ListofDictionary_AtCommands.Add("Trk2c", ProcessingData.DecodeAtCommandStringToListEdit(outputlist["GT2"], TrackingProfile2));
            }

            if (outputlist.ContainsKey("GT3"))
            {
                // The tracking groups are added in section order, but the result is a dictionary,
                // so callers should look groups up by key rather than rely on their order.
                ListofDictionary_AtCommands.Add("Trk3a", ProcessingData.DecodeAtCommandStringToListEdit(outputlist["GT3"], TrackingProfile0));
                ListofDictionary_AtCommands.Add("Trk3b", ProcessingData.DecodeAtCommandStringToListEdit(outputlist["GT3"], TrackingProfile1));
                ListofDictionary_AtCommands.Add("Trk3c", ProcessingData.DecodeAtCommandStringToListEdit(outputlist["GT3"], TrackingProfile2));
            }

            if (outputlist.ContainsKey("GT4"))
            {
                ListofDictionary_AtCommands.Add("Trk4a", ProcessingData.DecodeAtCommandStringToListEdit(outputlist["GT4"], TrackingProfile0));
                ListofDictionary_AtCommands.Add("Trk4b", ProcessingData.DecodeAtCommandStringToListEdit(outputlist["GT4"], TrackingProfile1));
                ListofDictionary_AtCommands.Add("Trk4c", ProcessingData.DecodeAtCommandStringToListEdit(outputlist["GT4"], TrackingProfile2));
            }

            if (outputlist.ContainsKey("GT5"))
            {
                // A missing GT section adds no groups at all, so consumers must check for a key
                // such as "Trk5a" before reading it.
                ListofDictionary_AtCommands.Add("Trk5a", ProcessingData.DecodeAtCommandStringToListEdit(outputlist["GT5"], TrackingProfile0));
                ListofDictionary_AtCommands.Add("Trk5b", ProcessingData.DecodeAtCommandStringToListEdit(outputlist["GT5"], TrackingProfile1));
                ListofDictionary_AtCommands.Add("Trk5c", ProcessingData.DecodeAtCommandStringToListEdit(outputlist["GT5"], TrackingProfile2));
            }

            if (outputlist.ContainsKey("GT6"))
            {
                ListofDictionary_AtCommands.Add("Trk6a", ProcessingData.DecodeAtCommandStringToListEdit(outputlist["GT6"], TrackingProfile0));
                ListofDictionary_AtCommands.Add("Trk6b", ProcessingData.DecodeAtCommandStringToListEdit(outputlist["GT6"], TrackingProfile1));
                ListofDictionary_AtCommands.Add("Trk6c", ProcessingData.DecodeAtCommandStringToListEdit(outputlist["GT6"], TrackingProfile2));
            }

            if (outputlist.ContainsKey("GT7"))
            {
                ListofDictionary_AtCommands.Add("Trk7a", ProcessingData.DecodeAtCommandStringToListEdit(outputlist["GT7"], TrackingProfile0));
                ListofDictionary_AtCommands.Add("Trk7b", ProcessingData.DecodeAtCommandStringToListEdit(outputlist["GT7"], TrackingProfile1));
                ListofDictionary_AtCommands.Add("Trk7c", ProcessingData.DecodeAtCommandStringToListEdit(outputlist["GT7"], TrackingProfile2));
            }

            if (outputlist.ContainsKey("GT8"))
            {
                // The same section string is read three times with the three tracking arrays,
                // matching the a, b and c split used by the dump parse.
                ListofDictionary_AtCommands.Add("Trk8a", ProcessingData.DecodeAtCommandStringToListEdit(outputlist["GT8"], TrackingProfile0));
                ListofDictionary_AtCommands.Add("Trk8b", ProcessingData.DecodeAtCommandStringToListEdit(outputlist["GT8"], TrackingProfile1));
                ListofDictionary_AtCommands.Add("Trk8c", ProcessingData.DecodeAtCommandStringToListEdit(outputlist["GT8"], TrackingProfile2));
            }

            if (outputlist.ContainsKey("GT9"))
            {
                ListofDictionary_AtCommands.Add("Trk9a", ProcessingData.DecodeAtCommandStringToListEdit(outputlist["GT9"], TrackingProfile0));
                ListofDictionary_AtCommands.Add("Trk9b", ProcessingData.DecodeAtCommandStringToListEdit(outputlist["GT9"], TrackingProfile1));
                ListofDictionary_AtCommands.Add("Trk9c", ProcessingData.DecodeAtCommandStringToListEdit(outputlist["GT9"], TrackingProfile2));
            }

            if (outputlist.ContainsKey("GT10"))
            {
                ListofDictionary_AtCommands.Add("Trk10a", ProcessingData.DecodeAtCommandStringToListEdit(outputlist["GT10"], TrackingProfile0));
                ListofDictionary_AtCommands.Add("Trk10b", ProcessingData.DecodeAtCommandStringToListEdit(outputlist["GT10"], TrackingProfile1));
                ListofDictionary_AtCommands.Add("Trk10c", ProcessingData.DecodeAtCommandStringToListEdit(outputlist["GT10"], TrackingProfile2));
            }

            if (outputlist.ContainsKey("GT11"))
            {
                // GT11 is the highest tracking section checked; any other GT keys in outputlist
                // are ignored.
                ListofDictionary_AtCommands.Add("Trk11a", ProcessingData.DecodeAtCommandStringToListEdit(outputlist["GT11"], TrackingProfile0));
                ListofDictionary_AtCommands.Add("Trk11b", ProcessingData.DecodeAtCommandStringToListEdit(outputlist["GT11"], TrackingProfile1));
                ListofDictionary_AtCommands.Add("Trk11c", ProcessingData.DecodeAtCommandStringToListEdit(outputlist["GT11"], TrackingProfile2));
            }


            //Write out the General Profile Code
            if (outputlist.ContainsKey("G0"))
            {
                // "G0" becomes General0a to General0d, decoded against GeneralProfile0 to
                // GeneralProfile3 in order.
                ListofDictionary_AtCommands.Add("General0a", ProcessingData.DecodeAtCommandStringToListEdit(outputlist["G0"], GeneralProfile0));
                ListofDictionary_AtCommands.Add("General0b", ProcessingData.DecodeAtCommandStringToListEdit(outputlist["G0"], GeneralProfile1));
                ListofDictionary_AtCommands.Add("General0c", ProcessingData.DecodeAtCommandStringToListEdit(outputlist["G0"], GeneralProfile2));
                ListofDictionary_AtCommands.Add("General0d", ProcessingData.DecodeAtCommandStringToListEdit(outputlist["G0"], GeneralProfile3));
            }
            // G1 is checked separately from G0, so either general profile may be present without
            // the other.
            if (outputlist.ContainsKey("G1"))
            {
                ListofDictionary_AtCommands.Add("General1a", ProcessingData.DecodeAtCommandStringToListEdit(outputlist["G1"], GeneralProfile0));
                ListofDictionary_AtCommands.Add("General1b", ProcessingData.DecodeAtCommandStringToListEdit(outputlist["G1"], GeneralProfile1));
                ListofDictionary_AtCommands.Add("General1c", ProcessingData.DecodeAtCommandStringToListEdit(outputlist["G1"], GeneralProfile2));
                ListofDictionary_AtCommands.Add("General1d", ProcessingData.DecodeAtCommandStringToListEdit(outputlist["G1"], GeneralProfile3));
            }
            // The result always holds YProfile, plus one group for Other, three for each GT
            // section and four for each G section found. For example, a file with Other, GT0 and
            // G0 gives 1 + 1 + 3 + 4 = 9 groups, and a file with every section gives 46.
            return ListofDictionary_AtCommands;
        }

        /// <summary>
        /// Retrive the Encryption Commands
        /// </summary>
        public Dictionary<string, string> RetriveEncryptionCommand()
        {
            // The field reference itself is returned, not a copy. It is empty until a saved-file
            // parse loads encryption commands, and the dump parse never changes it.
            return Encryptioncommand;
        }

    }





}
