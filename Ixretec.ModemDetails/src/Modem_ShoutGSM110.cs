/*
 * Builds nested dictionaries of modem settings for one device type, keyed first by a group name
 * such as "YProfile", "General0b" or "Trk7c" and then by command. GetATCommandList cuts one text
 * dump into headed sections with ProcessingData.ToDecodeAtCommand, carrying a single position
 * through every cut, and decodes each section against the command arrays declared at the top.
 * RetriveATCommandList loads named blocks from its input into a dictionary and decodes whichever
 * blocks are present against the same arrays, under the same group keys, so its result can be
 * matched group by group with a parsed dump. Encryption values found by RetriveATCommandList are
 * kept on the instance and read back through RetriveEncryptionCommand, so that call belongs after
 * it.
 */
using System.Collections.Generic;


namespace Ixretec.ModemDetails
{
    public class Modem_ShoutGSM110
    {
        // Active Profile command
        public string[] YProfile = new string[] { "Y" };

        // General comand List to be setup based upon the options specified during creation of file
        public string[] GeneralProfile1 = new string[] { "*S", "*G", "^GAO", "^START", "^DF", "^TF", "^LCB", "^TRKE" };
        /// <summary>
        /// The general commands are split over several arrays so that each array's matches land in
        /// a group of their own: GeneralProfile1, GeneralProfile3 and GeneralProfile4 each fill one
        /// group, while GeneralProfile2 shares its group ("General0b" or "General1b") with
        /// GeneralProfile5.
        /// </summary>
        public string[] GeneralProfile2 = new string[] { "^MSB", "^MSE", "^TPN", "^TPE", "+PG", "^DLTRK", "^ERQM", "^LEDS" };
        public string[] GeneralProfile3 = new string[] { "^TRKSMSVP", "^TRKSMSII", "^SSR", "^SSI", "^GSMSM", "^GSMTCPCT", "^GSMTCPTO", "^TZ", "^MBXCHK", "^LCC", "^MSR" };
        public string[] GeneralProfile4 = new string[] { "^RMF", "^TRKSMSD", "^MNDN", "^MNDNTD", "^MNDNA", "^RUTC", "^ICV", "+PNAV" };
        /// <summary>
        /// GeneralProfile5 never gets a group of its own in either method; its matches are always
        /// added to the dictionary that already holds the GeneralProfile2 matches for the same
        /// profile.
        /// </summary>
        public string[] GeneralProfile5 = new string[] { "^GSMTCPD", "^TRKSMSE" };
        
        // Tracking Profile List
        public string[] TrackingProfile0 = new string[] { "^TBR", "^TTKT", "^TBRA", "^TTKTA", "^BIGR", "^MSA", "^RF", "^ERQ", "^SPSR" };
        /// <summary>
        /// The three tracking arrays are applied in turn to every stored tracking profile, 0 to 11,
        /// with the suffixes a, b and c. For example, TrackingProfile1 matched in stored profile 3
        /// goes under "Trk3b".
        /// </summary>
        public string[] TrackingProfile1 = new string[] { "^LNK", "^LNKSWT", "^GFCF", "^DFR", "^DFRA" };
        public string[] TrackingProfile2 = new string[] { "^UAMS" };


//----------------

        // Infinite Option
        public string[] OtherProfile = new string[] { "^RUP" };
        // Device ID 
        public string[] IDProfile = new string[] { "^ID" };
        // User defined 
       public string[] OtherProfile1_UPSD = new string[] { "+UPSD=0,1,", "+UPSD=0,4," };
       /// <summary>
       /// Every UPSD and UCSD entry is a prefix that ends in a comma. All four of these arrays are
       /// decoded into the one "UPSD_UCSD" group rather than into separate groups.
       /// </summary>
       public string[] OtherProfile_UPSD = new string[] { "+UPSD=0,2,", "+UPSD=0,3,", "+UPSD=0,5,", "+UPSD=0,6,", "+UPSD=0,7," };
       public string[] OtherProfile1_UCSD = new string[] { "+UCSD=0,0,", "+UCSD=0,1," };
       public string[] OtherProfile_UCSD = new string[] { "+UCSD=0,2,", "+UCSD=0,3,", "+UCSD=0,4,", "+UCSD=0,5," };
        // ACLSET
        public string[] OtherACLSet = new string[] { "^ACLSET" };
        // ACL Port
        public string[] OtherACLPin = new string[] { "^ACLPIN" };
        // Extra for G1
        public string[] Extra = new string[] { "*S", "*G" };
        
        /// <summary>
        /// Nothing to set up here: each instance field has an initializer, and GetATCommandList
        /// keeps its result in the static field below.
        /// </summary>
        public Modem_ShoutGSM110()
        {
        }
        // ATCommand List
         static Dictionary<string, Dictionary<string, string>> ListofDictionary_AtCommands = new Dictionary<string,Dictionary<string,string>>();

        /// <summary>
        /// Reads the sections of WholeStr in a fixed order: the active profile, stored general
        /// profiles 0 and 1, a second active profile, and then stored tracking profiles 0 to 11,
        /// each cut between its own heading and the next heading. A call that completes adds 45
        /// groups: "YProfile", "General0a" to "General1d" (8), and "Trk0a" to "Trk11c" (36).
        /// </summary>
        public Dictionary<string, Dictionary<string, string>> GetATCommandList(string WholeStr)
        {
            // This local is reused. It first holds the single "Y" entry and is then replaced
            // before each general profile, so that it collects only that profile's GeneralProfile2
            // and GeneralProfile5 matches.
            Dictionary<string,string> AtCommandListForY = new Dictionary<string,string>();
            // The field is static, so every instance shares it; each call puts a new dictionary in
            // it, so a caller that keeps a result from an earlier call does not see it change.
            ListofDictionary_AtCommands = new Dictionary<string, Dictionary<string, string>>();

            // Grab WholeStr De-composing and extract Atcommands of multiple modes.
            int pointer = 0;

            /// YProfile - Active profile extract
            string ActiveProfileString = ProcessingData.ToDecodeAtCommand("\r\n", "ACTIVE PROFILE:\r\n\r\n", false, WholeStr, ref pointer);
            // The active-profile section is kept whole, as one string under key "Y", instead of
            // being decoded against a command list.
            AtCommandListForY.Add("Y", ActiveProfileString);
            // Dictionary.Add throws if the key already exists. The new dictionary above is what lets this
            // method run more than once without failing on the first Add.
            ListofDictionary_AtCommands.Add("YProfile", AtCommandListForY);

            /// Profile 0
            AtCommandListForY = new Dictionary<string,string>();
            // pointer goes by ref into every cut, so each call can move it. The general part and
            // the tracking part both use the headings "STORED PROFILE 0:" and "STORED PROFILE 1:",
            // so the order of these calls decides which occurrence of a heading each one reads.
            string Profile0Str = ProcessingData.ToDecodeAtCommand("STORED PROFILE 0:\r\n\r\n", "STORED PROFILE 1:\r\n\r\n", false, WholeStr, ref pointer);
            ListofDictionary_AtCommands.Add("General0a", ProcessingData.DecodeAtCommandStringToList(Profile0Str, GeneralProfile1));
            // This overload fills the dictionary passed by ref instead of returning a new one. Two
            // calls in a row therefore merge both arrays' matches into one group.
            ProcessingData.DecodeAtCommandStringToListRef(Profile0Str, GeneralProfile2, ref AtCommandListForY);
            ProcessingData.DecodeAtCommandStringToListRef(Profile0Str, GeneralProfile5, ref AtCommandListForY);      // For unique items
            ListofDictionary_AtCommands.Add("General0b", AtCommandListForY);        
            ListofDictionary_AtCommands.Add("General0c", ProcessingData.DecodeAtCommandStringToList(Profile0Str, GeneralProfile3));  
            ListofDictionary_AtCommands.Add("General0d", ProcessingData.DecodeAtCommandStringToList(Profile0Str, GeneralProfile4));

            /// Profile 1
            AtCommandListForY = new Dictionary<string,string>();
            // Stored general profile 1 is cut off at the next active-profile heading rather than
            // at a stored-profile heading. AtCommandListForY was replaced just above; without
            // that, "General1b" would be the same object as "General0b", and both profiles' values
            // would mix in it.
            string Profile1Str = ProcessingData.ToDecodeAtCommand("STORED PROFILE 1:\r\n\r\n", "ACTIVE PROFILE:\r\n\r\n", false, WholeStr, ref pointer);
            ListofDictionary_AtCommands.Add("General1a", ProcessingData.DecodeAtCommandStringToList(Profile1Str, GeneralProfile1));
            ProcessingData.DecodeAtCommandStringToListRef(Profile1Str, GeneralProfile2, ref AtCommandListForY);
            ProcessingData.DecodeAtCommandStringToListRef(Profile1Str, GeneralProfile5, ref AtCommandListForY);      // For unique items
            ListofDictionary_AtCommands.Add("General1b", AtCommandListForY);           
            ListofDictionary_AtCommands.Add("General1c", ProcessingData.DecodeAtCommandStringToList(Profile1Str, GeneralProfile3));
            ListofDictionary_AtCommands.Add("General1d", ProcessingData.DecodeAtCommandStringToList(Profile1Str, GeneralProfile4));

            // Active Profile ignored

            /// Storage Profile 0
            string ActiveProfile2Str = ProcessingData.ToDecodeAtCommand("ACTIVE PROFILE:\r\n\r\n", "STORED PROFILE 0:\r\n\r\n", false, WholeStr, ref pointer);
            // This begins the second run of headings, after the second active-profile section has
            // been cut. From here on, every section is decoded against the same three tracking
            // arrays.
            string StorageProfile0Str = ProcessingData.ToDecodeAtCommand("STORED PROFILE 0:\r\n\r\n", "STORED PROFILE 1:\r\n\r\n", false, WholeStr, ref pointer);
            // For this section the groups are "Trk0a", "Trk0b" and "Trk0c". The digit follows the
            // stored profile number, and the letter follows the array: a for TrackingProfile0
            // through c for TrackingProfile2.
            ListofDictionary_AtCommands.Add("Trk0a", ProcessingData.DecodeAtCommandStringToList(StorageProfile0Str, TrackingProfile0));
            ListofDictionary_AtCommands.Add("Trk0b", ProcessingData.DecodeAtCommandStringToList(StorageProfile0Str, TrackingProfile1));
            ListofDictionary_AtCommands.Add("Trk0c", ProcessingData.DecodeAtCommandStringToList(StorageProfile0Str, TrackingProfile2));

            /// Storage Profile 1
            string StorageProfile1Str = ProcessingData.ToDecodeAtCommand("STORED PROFILE 1:\r\n\r\n", "STORED PROFILE 2:\r\n\r\n", false, WholeStr, ref pointer);
            // Each tracking section ends at the heading of the next stored profile. Stored profile
            // 1 is therefore the text between "STORED PROFILE 1:" and "STORED PROFILE 2:", as
            // found from the current pointer.
            ListofDictionary_AtCommands.Add("Trk1a", ProcessingData.DecodeAtCommandStringToList(StorageProfile1Str, TrackingProfile0));
            ListofDictionary_AtCommands.Add("Trk1b", ProcessingData.DecodeAtCommandStringToList(StorageProfile1Str, TrackingProfile1));
            ListofDictionary_AtCommands.Add("Trk1c", ProcessingData.DecodeAtCommandStringToList(StorageProfile1Str, TrackingProfile2));
            
            /// Storage Profile 2
            string StorageProfile2Str = ProcessingData.ToDecodeAtCommand("STORED PROFILE 2:\r\n\r\n", "STORED PROFILE 3:\r\n\r\n", false, WholeStr, ref pointer);
            // Profiles 2 to 10 repeat the same three decodes, changing only the section and the
            // digit in the key, so stored profile 5 fills "Trk5a" to "Trk5c".
            ListofDictionary_AtCommands.Add("Trk2a", ProcessingData.DecodeAtCommandStringToList(StorageProfile2Str, TrackingProfile0));
            ListofDictionary_AtCommands.Add("Trk2b", ProcessingData.DecodeAtCommandStringToList(StorageProfile2Str, TrackingProfile1));
            ListofDictionary_AtCommands.Add("Trk2c", ProcessingData.DecodeAtCommandStringToList(StorageProfile2Str, TrackingProfile2));

            /// Storage Profile 3
            string StorageProfile3Str = ProcessingData.ToDecodeAtCommand("STORED PROFILE 3:\r\n\r\n", "STORED PROFILE 4:\r\n\r\n", false, WholeStr, ref pointer);
            ListofDictionary_AtCommands.Add("Trk3a", ProcessingData.DecodeAtCommandStringToList(StorageProfile3Str, TrackingProfile0));
            ListofDictionary_AtCommands.Add("Trk3b", ProcessingData.DecodeAtCommandStringToList(StorageProfile3Str, TrackingProfile1));
            ListofDictionary_AtCommands.Add("Trk3c", ProcessingData.DecodeAtCommandStringToList(StorageProfile3Str, TrackingProfile2));

            /// Storage Profile 4
            string StorageProfile4Str = ProcessingData.ToDecodeAtCommand("STORED PROFILE 4:\r\n\r\n", "STORED PROFILE 5:\r\n\r\n", false, WholeStr, ref pointer);
            ListofDictionary_AtCommands.Add("Trk4a", ProcessingData.DecodeAtCommandStringToList(StorageProfile4Str, TrackingProfile0));
            ListofDictionary_AtCommands.Add("Trk4b", ProcessingData.DecodeAtCommandStringToList(StorageProfile4Str, TrackingProfile1));
            ListofDictionary_AtCommands.Add("Trk4c", ProcessingData.DecodeAtCommandStringToList(StorageProfile4Str, TrackingProfile2));

            /// Storage Profile 5
            string StorageProfile5Str = ProcessingData.ToDecodeAtCommand("STORED PROFILE 5:\r\n\r\n", "STORED PROFILE 6:\r\n\r\n", false, WholeStr, ref pointer);
            ListofDictionary_AtCommands.Add("Trk5a", ProcessingData.DecodeAtCommandStringToList(StorageProfile5Str, TrackingProfile0));
            ListofDictionary_AtCommands.Add("Trk5b", ProcessingData.DecodeAtCommandStringToList(StorageProfile5Str, TrackingProfile1));
            ListofDictionary_AtCommands.Add("Trk5c", ProcessingData.DecodeAtCommandStringToList(StorageProfile5Str, TrackingProfile2));

            /// Storage Profile 6
            string StorageProfile6Str = ProcessingData.ToDecodeAtCommand("STORED PROFILE 6:\r\n\r\n", "STORED PROFILE 7:\r\n\r\n", false, WholeStr, ref pointer);
            ListofDictionary_AtCommands.Add("Trk6a", ProcessingData.DecodeAtCommandStringToList(StorageProfile6Str, TrackingProfile0));
            ListofDictionary_AtCommands.Add("Trk6b", ProcessingData.DecodeAtCommandStringToList(StorageProfile6Str, TrackingProfile1));
            ListofDictionary_AtCommands.Add("Trk6c", ProcessingData.DecodeAtCommandStringToList(StorageProfile6Str, TrackingProfile2));

            /// Storage Profile 7
            string StorageProfile7Str = ProcessingData.ToDecodeAtCommand("STORED PROFILE 7:\r\n\r\n", "STORED PROFILE 8:\r\n\r\n", false, WholeStr, ref pointer);
            ListofDictionary_AtCommands.Add("Trk7a", ProcessingData.DecodeAtCommandStringToList(StorageProfile7Str, TrackingProfile0));
            ListofDictionary_AtCommands.Add("Trk7b", ProcessingData.DecodeAtCommandStringToList(StorageProfile7Str, TrackingProfile1));
            ListofDictionary_AtCommands.Add("Trk7c", ProcessingData.DecodeAtCommandStringToList(StorageProfile7Str, TrackingProfile2));

            /// Storage Profile 8
            string StorageProfile8Str = ProcessingData.ToDecodeAtCommand("STORED PROFILE 8:\r\n\r\n", "STORED PROFILE 9:\r\n\r\n", false, WholeStr, ref pointer);
            ListofDictionary_AtCommands.Add("Trk8a", ProcessingData.DecodeAtCommandStringToList(StorageProfile8Str, TrackingProfile0));
            ListofDictionary_AtCommands.Add("Trk8b", ProcessingData.DecodeAtCommandStringToList(StorageProfile8Str, TrackingProfile1));
            ListofDictionary_AtCommands.Add("Trk8c", ProcessingData.DecodeAtCommandStringToList(StorageProfile8Str, TrackingProfile2));

            /// Storage Profile 9
            string StorageProfile9Str = ProcessingData.ToDecodeAtCommand("STORED PROFILE 9:\r\n\r\n", "STORED PROFILE 10:\r\n\r\n", false, WholeStr, ref pointer);
            ListofDictionary_AtCommands.Add("Trk9a", ProcessingData.DecodeAtCommandStringToList(StorageProfile9Str, TrackingProfile0));
            ListofDictionary_AtCommands.Add("Trk9b", ProcessingData.DecodeAtCommandStringToList(StorageProfile9Str, TrackingProfile1));
            ListofDictionary_AtCommands.Add("Trk9c", ProcessingData.DecodeAtCommandStringToList(StorageProfile9Str, TrackingProfile2));

            /// Storage Profile 10
            string StorageProfile10Str = ProcessingData.ToDecodeAtCommand("STORED PROFILE 10:\r\n\r\n", "STORED PROFILE 11:\r\n\r\n", false, WholeStr, ref pointer);
            // The colon in each heading stops "STORED PROFILE 1:" from also matching the start of
            // "STORED PROFILE 10:" or "STORED PROFILE 11:", since those continue with a digit
            // after the 1.
            ListofDictionary_AtCommands.Add("Trk10a", ProcessingData.DecodeAtCommandStringToList(StorageProfile10Str, TrackingProfile0));
            ListofDictionary_AtCommands.Add("Trk10b", ProcessingData.DecodeAtCommandStringToList(StorageProfile10Str, TrackingProfile1));
            ListofDictionary_AtCommands.Add("Trk10c", ProcessingData.DecodeAtCommandStringToList(StorageProfile10Str, TrackingProfile2));

            /// Storage Profile 11
            string StorageProfile11Str = ProcessingData.ToDecodeAtCommand("STORED PROFILE 11:\r\n\r\n", "^DFRA", true, WholeStr, ref pointer);
            // The last tracking section has no following heading. It is cut at the text "^DFRA"
            // instead and, unlike every other cut, passes true as the third argument.
            ListofDictionary_AtCommands.Add("Trk11a", ProcessingData.DecodeAtCommandStringToList(StorageProfile11Str, TrackingProfile0));
            ListofDictionary_AtCommands.Add("Trk11b", ProcessingData.DecodeAtCommandStringToList(StorageProfile11Str, TrackingProfile1));
            ListofDictionary_AtCommands.Add("Trk11c", ProcessingData.DecodeAtCommandStringToList(StorageProfile11Str, TrackingProfile2));

            // This returns the static field's dictionary, made new by this call.
            return ListofDictionary_AtCommands;
        }

        // Used for comparing ACList(list of Existing options in modem) vs 
        // Audit file(available commands for device will have more commands)
        public Dictionary<string, Dictionary<string, string>> RetriveATCommandList(string s)
        {
            // Unlike GetATCommandList, this builds a new local result on each call and keeps none
            // of it in static state. A group appears only when its block was found in s; the
            // exception is "YProfile", which is always added.
            Dictionary<string, Dictionary<string, string>> atCommands = new Dictionary<string, Dictionary<string, string>>();
            // LoadVariables fills this from s under names that the checks below look for: "Other",
            // "ACLSET=", "GT0" to "GT11", "G0" and "G1". A missing name only skips the groups
            // built from it.
            Dictionary<string, string> dir_Hex = new Dictionary<string, string>();
            Dictionary<string, string> dir_ACLSET = new Dictionary<string, string>();
            Dictionary<string, string> dir_Base = new Dictionary<string, string>();
            // ListofDictionary1 first collects the "Other" group. It is then replaced before the
            // G0 and G1 blocks so that each of those holds only its own GeneralProfile2 and
            // GeneralProfile5 matches.
            Dictionary<string, string> ListofDictionary1 = new Dictionary<string, string>();
            Dictionary<string, string> ListofDictionary2 = new Dictionary<string, string>();
            Dictionary<string, string> ListofDictionary3 = new Dictionary<string, string>();

            ProcessingData.LoadVariables(s, ref dir_Hex);
            // Encryption values are kept in a field, not in the returned groups, and are read back
            // through RetriveEncryptionCommand. The field is emptied first, so if CheckEnc is false
            // nothing an earlier call on this instance loaded stays.
            Encryptioncommand.Clear();
            // The field is only refilled when CheckEnc accepts s; otherwise it stays empty after
            // the Clear above.
            if (ProcessingData.CheckEnc(s))
            {
                ProcessingData.LoadEncVariable(s, ref Encryptioncommand);
            }
            // Here the "Y" group holds the fixed value "0", whereas GetATCommandList stores the
            // whole active-profile text under the same key.
            ListofDictionary3.Add("Y", "0");
            atCommands.Add("YProfile", ListofDictionary3);

            if (dir_Hex.ContainsKey("Other"))
            {
                //user defined
                ProcessingData.DecodeAtCommandStringToListEditref(dir_Hex["Other"], OtherProfile1_UPSD, ref ListofDictionary2);
                // All four UPSD and UCSD arrays are decoded from the same "Other" block into
                // ListofDictionary2, which becomes the single "UPSD_UCSD" group.
                ProcessingData.DecodeAtCommandStringToListEditref(dir_Hex["Other"], OtherProfile_UPSD, ref ListofDictionary2);
                ProcessingData.DecodeAtCommandStringToListEditref(dir_Hex["Other"], OtherProfile1_UCSD, ref ListofDictionary2);
                ProcessingData.DecodeAtCommandStringToListEditref(dir_Hex["Other"], OtherProfile_UCSD, ref ListofDictionary2);
                atCommands.Add("UPSD_UCSD", ListofDictionary2);
                // infinite settings
                ProcessingData.DecodeAtCommandStringToListEditref(dir_Hex["Other"], OtherProfile, ref ListofDictionary1);
                // The OtherProfile and IDProfile matches share the "Other" group with the fixed
                // entries added next.
                ProcessingData.DecodeAtCommandStringToListEditref(dir_Hex["Other"], IDProfile, ref ListofDictionary1);
                
                // These three entries are added whatever the block contains. Dictionary.Add throws
                // if the decoding above already put a key with one of these names into this
                // dictionary.
                ListofDictionary1.Add("^UE-1", "1");
                ListofDictionary1.Add("^UE-2", "Encryption Currently Enabled");
                ListofDictionary1.Add("^UE-3", "Set to be Enabled Next Power Cycle");
                atCommands.Add("Other", ListofDictionary1);
                // aclset
                ProcessingData.DecodeAtCommandStringToListEditref(dir_Hex["Other"], OtherACLSet, ref dir_Base);
                // The ACLSET and ACLPIN matches from the "Other" block go together into the "ACL"
                // group. This is separate from the "ACLSET=" group, which is built below from a
                // block of its own.
                ProcessingData.DecodeAtCommandStringToListEditref(dir_Hex["Other"], OtherACLPin, ref dir_Base);
                atCommands.Add("ACL", dir_Base);
            }
            if (dir_Hex.ContainsKey("ACLSET="))
            {
                // The "ACLSET=" block is turned into entries by GetAclSetFile, not by the
                // command-array decoders used elsewhere in this method.
                ProcessingData.GetAclSetFile(dir_Hex["ACLSET="], ref dir_ACLSET);
                atCommands.Add("ACLSET=", dir_ACLSET);
            }
            //
            if (dir_Hex.ContainsKey("GT0"))
            {
                // Each "GT" block is one stored tracking profile. It is decoded against the same
                // three arrays as in GetATCommandList and stored under the same "Trk" keys, so
                // "GT4" fills "Trk4a" to "Trk4c" and can be compared with the groups of those
                // names from a parsed dump.
                atCommands.Add("Trk0a",ProcessingData.DecodeAtCommandStringToListEdit(dir_Hex["GT0"], TrackingProfile0)); 
                atCommands.Add("Trk0b", ProcessingData.DecodeAtCommandStringToListEdit(dir_Hex["GT0"], TrackingProfile1)); 
                atCommands.Add("Trk0c", ProcessingData.DecodeAtCommandStringToListEdit(dir_Hex["GT0"], TrackingProfile2)); 
            }
            if (dir_Hex.ContainsKey("GT1"))
            {
                
                atCommands.Add("Trk1a", ProcessingData.DecodeAtCommandStringToListEdit(dir_Hex["GT1"], TrackingProfile0));
                atCommands.Add("Trk1b", ProcessingData.DecodeAtCommandStringToListEdit(dir_Hex["GT1"], TrackingProfile1));
                atCommands.Add("Trk1c", ProcessingData.DecodeAtCommandStringToListEdit(dir_Hex["GT1"], TrackingProfile2));  
            }
            if (dir_Hex.ContainsKey("GT2"))
            {
                atCommands.Add("Trk2a",ProcessingData.DecodeAtCommandStringToListEdit(dir_Hex["GT2"], TrackingProfile0)); 
                atCommands.Add("Trk2b", ProcessingData.DecodeAtCommandStringToListEdit(dir_Hex["GT2"], TrackingProfile1)); 
                atCommands.Add("Trk2c", ProcessingData.DecodeAtCommandStringToListEdit(dir_Hex["GT2"], TrackingProfile2)); 
            }
            if (dir_Hex.ContainsKey("GT3"))
            {
                atCommands.Add("Trk3a",ProcessingData.DecodeAtCommandStringToListEdit(dir_Hex["GT3"], TrackingProfile0)); 
                atCommands.Add("Trk3b", ProcessingData.DecodeAtCommandStringToListEdit(dir_Hex["GT3"], TrackingProfile1)); 
                atCommands.Add("Trk3c", ProcessingData.DecodeAtCommandStringToListEdit(dir_Hex["GT3"], TrackingProfile2));  
            }
            if (dir_Hex.ContainsKey("GT4"))
            {
                atCommands.Add("Trk4a", ProcessingData.DecodeAtCommandStringToListEdit(dir_Hex["GT4"], TrackingProfile0));   
                atCommands.Add("Trk4b", ProcessingData.DecodeAtCommandStringToListEdit(dir_Hex["GT4"], TrackingProfile1)); 
                atCommands.Add("Trk4c", ProcessingData.DecodeAtCommandStringToListEdit(dir_Hex["GT4"], TrackingProfile2));  
            }
            if (dir_Hex.ContainsKey("GT5"))
            {
                atCommands.Add("Trk5a", ProcessingData.DecodeAtCommandStringToListEdit(dir_Hex["GT5"], TrackingProfile0));  
                atCommands.Add("Trk5b", ProcessingData.DecodeAtCommandStringToListEdit(dir_Hex["GT5"], TrackingProfile1));  
                atCommands.Add("Trk5c", ProcessingData.DecodeAtCommandStringToListEdit(dir_Hex["GT5"], TrackingProfile2));  
            }
            if (dir_Hex.ContainsKey("GT6"))
            {
                atCommands.Add("Trk6a", ProcessingData.DecodeAtCommandStringToListEdit(dir_Hex["GT6"], TrackingProfile0));  
                atCommands.Add("Trk6b", ProcessingData.DecodeAtCommandStringToListEdit(dir_Hex["GT6"], TrackingProfile1)); 
                atCommands.Add("Trk6c", ProcessingData.DecodeAtCommandStringToListEdit(dir_Hex["GT6"], TrackingProfile2));  
            }
            if (dir_Hex.ContainsKey("GT7"))
            {
                atCommands.Add("Trk7a", ProcessingData.DecodeAtCommandStringToListEdit(dir_Hex["GT7"], TrackingProfile0));  
                atCommands.Add("Trk7b", ProcessingData.DecodeAtCommandStringToListEdit(dir_Hex["GT7"], TrackingProfile1)); 
                atCommands.Add("Trk7c", ProcessingData.DecodeAtCommandStringToListEdit(dir_Hex["GT7"], TrackingProfile2));  
            }
            if (dir_Hex.ContainsKey("GT8"))
            {
                atCommands.Add("Trk8a", ProcessingData.DecodeAtCommandStringToListEdit(dir_Hex["GT8"], TrackingProfile0));  
                atCommands.Add("Trk8b", ProcessingData.DecodeAtCommandStringToListEdit(dir_Hex["GT8"], TrackingProfile1));  
                atCommands.Add("Trk8c", ProcessingData.DecodeAtCommandStringToListEdit(dir_Hex["GT8"], TrackingProfile2)); 
            }
            if (dir_Hex.ContainsKey("GT9"))
            {
                atCommands.Add("Trk9a", ProcessingData.DecodeAtCommandStringToListEdit(dir_Hex["GT9"], TrackingProfile0)); 
                atCommands.Add("Trk9b", ProcessingData.DecodeAtCommandStringToListEdit(dir_Hex["GT9"], TrackingProfile1));  
                atCommands.Add("Trk9c", ProcessingData.DecodeAtCommandStringToListEdit(dir_Hex["GT9"], TrackingProfile2));  
            }
            if (dir_Hex.ContainsKey("GT10"))
            {
                atCommands.Add("Trk10a", ProcessingData.DecodeAtCommandStringToListEdit(dir_Hex["GT10"], TrackingProfile0)); 
                atCommands.Add("Trk10b", ProcessingData.DecodeAtCommandStringToListEdit(dir_Hex["GT10"], TrackingProfile1)); 
                atCommands.Add("Trk10c", ProcessingData.DecodeAtCommandStringToListEdit(dir_Hex["GT10"], TrackingProfile2));   
            }
            if (dir_Hex.ContainsKey("GT11"))
            {
                atCommands.Add("Trk11a", ProcessingData.DecodeAtCommandStringToListEdit(dir_Hex["GT11"], TrackingProfile0));   
                atCommands.Add("Trk11b", ProcessingData.DecodeAtCommandStringToListEdit(dir_Hex["GT11"], TrackingProfile1));  
                atCommands.Add("Trk11c", ProcessingData.DecodeAtCommandStringToListEdit(dir_Hex["GT11"], TrackingProfile2)); 
            }
            // Replacing the dictionary here keeps "General0b" apart from the "Other" group, which
            // still refers to the previous ListofDictionary1 object.
            ListofDictionary1 = new Dictionary<string, string>();
            if (dir_Hex.ContainsKey("G0"))
            {
                atCommands.Add("General0a", ProcessingData.DecodeAtCommandStringToListEdit(dir_Hex["G0"], GeneralProfile1)); 
                ProcessingData.DecodeAtCommandStringToListEditref(dir_Hex["G0"], GeneralProfile2, ref ListofDictionary1);
                ProcessingData.DecodeAtCommandStringToListEditref(dir_Hex["G0"], GeneralProfile5, ref ListofDictionary1);
                atCommands.Add("General0b", ListofDictionary1); 												
                atCommands.Add("General0c", ProcessingData.DecodeAtCommandStringToListEdit(dir_Hex["G0"], GeneralProfile3));
                atCommands.Add("General0d", ProcessingData.DecodeAtCommandStringToListEdit(dir_Hex["G0"], GeneralProfile4)); 
            }
            // Replaced again so that "General1b" does not share an object with "General0b";
            // without this, G1's matches would be added into G0's group.
            ListofDictionary1 = new Dictionary<string, string>();
            if (dir_Hex.ContainsKey("G1"))
            {
                atCommands.Add("General1a", ProcessingData.DecodeAtCommandStringToListEdit(dir_Hex["G1"], GeneralProfile1));
                ProcessingData.DecodeAtCommandStringToListEditref(dir_Hex["G1"], GeneralProfile2, ref ListofDictionary1);
                ProcessingData.DecodeAtCommandStringToListEditref(dir_Hex["G1"], GeneralProfile5, ref ListofDictionary1);
                atCommands.Add("General1b", ListofDictionary1);
                atCommands.Add("General1c", ProcessingData.DecodeAtCommandStringToListEdit(dir_Hex["G1"], GeneralProfile3));
                atCommands.Add("General1d", ProcessingData.DecodeAtCommandStringToListEdit(dir_Hex["G1"], GeneralProfile4)); 

                // Only the G1 block produces an "Extra" group. Its two commands, "*S" and "*G",
                // are also the first two entries of GeneralProfile1, so they appear both here and
                // in "General1a".
                atCommands.Add("Extra", ProcessingData.DecodeAtCommandStringToListEdit(dir_Hex["G1"], Extra)); 
            }
            // A group whose block was missing from s is absent from this result, not present and
            // empty.
            return atCommands;
        }

        /// <summary>
        /// Returns the field itself. A later RetriveATCommandList call on this instance clears and
        /// refills the same dictionary that a caller may still hold.
        /// </summary>
        public Dictionary<string, string> RetriveEncryptionCommand()
        {
            return Encryptioncommand;
        }
        /// <summary>
        /// This field is per instance, unlike the static dictionary of groups. It starts empty, so
        /// RetriveEncryptionCommand returns an empty dictionary before any RetriveATCommandList
        /// call.
        /// </summary>
        Dictionary<string, string> Encryptioncommand = new Dictionary<string, string>();

        /// <summary>
        /// Holds a command name and a function name, both given at construction and both still
        /// settable afterwards.
        /// </summary>
        private class SettingOptions
        {
            public SettingOptions(string commandName, string functionName)
            {
                CommandName = commandName;
                FunctionName = functionName;
            }

            public string CommandName { get; set; }
            public string FunctionName { get; set; }
        }
    }
}
