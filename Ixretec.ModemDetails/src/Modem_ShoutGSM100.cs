/*
 * Sorts one modem type's settings text into named groups of command/value pairs, where each public
 * string array lists the command prefixes that belong in one group. GetATCommandList cuts a raw
 * dump into sections by their header text, decodes each section against these arrays, and returns
 * a static dictionary it rebuilds on every call. RetriveATCommandList instead takes sections that
 * ProcessingData.LoadVariables picks out of a string, and it builds a fresh result each call. It
 * also refills the instance's encryption dictionary, so RetriveEncryptionCommand shows what the
 * most recent RetriveATCommandList call on the same object loaded.
 */
using System.Collections.Generic;

namespace Ixretec.ModemDetails {
    //<Class id="Modem_ShoutGSM100">
    public class Modem_ShoutGSM100
    {
        public string[] YProfile = {"Y"};

        /// <summary>
        /// The General arrays are split so each group dictionary gets only its own commands. Arrays
        /// 2 and 6 are always decoded into one shared dictionary, the "b" group, in both methods.
        /// </summary>
        public string[] GeneralProfile1 = {"^GAO", "^START", "^DF", "^TF", "^LCB"};
        public string[] GeneralProfile2 = {"^MSB", "^MSE", "^MSW", "^TPN", "^TPE", "+PG", "^DLTRK", "^ERQM", "^LEDS"};
        public string[] GeneralProfile3 = {"^TRKSMSVP", "^TRKSMSII", "^SSR", "^SSI", "^GSMSM", "^GSMTCPCT", "^GSMTCPTO", "^TZ", "^MBXCHK", "^LCC"};
        public string[] GeneralProfile4 = {"^RMF", "^TRKSMSD"};
        /// <summary>
        /// GeneralProfile5 and Extra are read only by RetriveATCommandList, where together they
        /// form the "e" groups (General0e, General1e). GetATCommandList builds no "e" group.
        /// </summary>
        public string[] GeneralProfile5 = {"*S", "*G"};
        public string[] GeneralProfile6 = {"^GSMTCPD", "^TRKSMSE"};

        /// <summary>
        /// Both tracking arrays are applied to every tracking section. For tracking section N,
        /// TrackingProfile0 fills "TrkNa" and TrackingProfile1 fills "TrkNb".
        /// </summary>
        public string[] TrackingProfile0 = {"^TBR", "^TTKT", "^BIGR", "^MSA", "^RF", "^ERQ", "^SPSR"};
        public string[] TrackingProfile1 = {"^LNK", "^LNKSWT", "^GFCF"};

        /// <summary>
        /// OtherProfile and IDProfile are decoded into one dictionary, the "Other" group, and only
        /// from the "Other" section in RetriveATCommandList.
        /// </summary>
        public string[] OtherProfile = {"^RUP"};
        public string[] IDProfile = {"^ID"};

        /// <summary>
        /// These four arrays are matched as prefixes that already include leading parameter values.
        /// RetriveATCommandList decodes all four into one dictionary, stored as "UPSD_UCSD".
        /// </summary>
        public string[] OtherProfile1_UPSD = {"+UPSD=0,1,", "+UPSD=0,4,"};
        public string[] OtherProfile_UPSD = {"+UPSD=0,2,", "+UPSD=0,3,", "+UPSD=0,5,", "+UPSD=0,6,", "+UPSD=0,7,"};
        public string[] OtherProfile1_UCSD = {"+UCSD=0,0,", "+UCSD=0,1,"};
        public string[] OtherProfile_UCSD = {"+UCSD=0,2,", "+UCSD=0,3,", "+UCSD=0,4,", "+UCSD=0,5,"};

        public string[] Extra = {"^ICV", "+PNAV"};

        /// <summary>
        /// Holds the instance's encryption entries. It is the same object that
        /// RetriveEncryptionCommand returns, so a caller who keeps that reference sees it cleared
        /// and refilled by the next RetriveATCommandList call.
        /// </summary>
        private Dictionary<string, string> Encryptioncommand = new Dictionary<string, string> ();
        /// <summary>
        /// Static, so every instance writes to and returns the same slot. Only GetATCommandList
        /// assigns it, and a second call on any instance replaces what a later reader of the field
        /// would see.
        /// </summary>
        private static Dictionary<string, Dictionary<string, string>> ListofDictionary_AtCommands = new Dictionary<string, Dictionary<string, string>> ();

        /// <summary>
        /// Pairs a command name with a function name, both set once in the constructor and exposed
        /// as settable properties.
        /// </summary>
        private class SettingOptions {
            public SettingOptions (string commandName, string functionName) {
                CommandName = commandName;
                FunctionName = functionName;
            }

            public string CommandName { get; set; }
            public string FunctionName { get; set; }
        }

        /// <summary>
        /// Returns the live dictionary, not a copy. Its contents depend on whether the last
        /// RetriveATCommandList call found an encryption command in its input.
        /// </summary>
        public Dictionary<string, string> RetriveEncryptionCommand () {
        	return Encryptioncommand;
        }
        
        /// <summary>
        /// Splits a raw settings dump into named groups: "YProfile", General0a-d and General1a-d
        /// from stored profiles 0 and 1, and Trk0a/b through Trk11a/b from twelve tracking
        /// profiles. Each key is added once per call; Add throws on a duplicate key, which is why
        /// the shared field is made new first.
        /// </summary>
        public Dictionary<string, Dictionary<string, string>> GetATCommandList (string WholeStr) {
            // Temp is first used for the one-entry Y group. It is replaced with a new dictionary
            // before each General section, because the previous one is already stored in the
            // result; adding to it again would put General entries into the Y group.
            Dictionary<string, string> Temp = new Dictionary<string, string> ();
            // The result field is static and shared by every instance; a new dictionary here
            // leaves the groups handed back by the first call as they were.
            ListofDictionary_AtCommands = new Dictionary<string, Dictionary<string, string>> ();
            // WaitPlus is passed by ref to every ToDecodeAtCommand call in this method, so any
            // value one call leaves in it is what the next call starts with. The order of these
            // calls therefore matters.
            int WaitPlus = 0;
            string CommandString;
	              // The Y value is the text bounded by a line break and the active-profile header.
	              // It is stored under the literal key "Y" rather than being decoded from the
	              // YProfile array.
	              CommandString = ProcessingData.ToDecodeAtCommand ("\r\n", "ACTIVE PROFILE:\r\n\r\n", false, WholeStr, ref WaitPlus);
	              Temp.Add ("Y", CommandString);
	              ListofDictionary_AtCommands.Add ("YProfile", Temp);

            // Stored profile 0 runs from its own header to the next stored-profile header. Groups
            // a, c and d each get a new dictionary from DecodeAtCommandStringToList, while b is
            // assembled in Temp.
            Temp = new Dictionary<string, string> ();
                         CommandString = ProcessingData.ToDecodeAtCommand ("STORED PROFILE 0:\r\n\r\n", "STORED PROFILE 1:\r\n\r\n", false, WholeStr, ref WaitPlus);
                         ListofDictionary_AtCommands.Add ("General0a", ProcessingData.DecodeAtCommandStringToList (CommandString, GeneralProfile1));
                         // The ref variant adds into an existing dictionary, so calling it twice
                         // merges the GeneralProfile2 and GeneralProfile6 commands into the single
                         // "General0b" group.
                         ProcessingData.DecodeAtCommandStringToListRef (CommandString, GeneralProfile2, ref Temp);
                         ProcessingData.DecodeAtCommandStringToListRef (CommandString, GeneralProfile6, ref Temp);
                         ListofDictionary_AtCommands.Add ("General0b", Temp);
                         ListofDictionary_AtCommands.Add ("General0c", ProcessingData.DecodeAtCommandStringToList (CommandString, GeneralProfile3));
                         ListofDictionary_AtCommands.Add ("General0d", ProcessingData.DecodeAtCommandStringToList (CommandString, GeneralProfile4));
            
            // Stored profile 1 ends at the active-profile header. That is the only boundary
            // difference from the profile 0 block above, and it fills the General1a through
            // General1d groups the same way.
            Temp = new Dictionary<string, string> ();
                         CommandString = ProcessingData.ToDecodeAtCommand ("STORED PROFILE 1:\r\n\r\n", "ACTIVE PROFILE:\r\n\r\n", false, WholeStr, ref WaitPlus);
                         ListofDictionary_AtCommands.Add ("General1a", ProcessingData.DecodeAtCommandStringToList (CommandString, GeneralProfile1));
                         ProcessingData.DecodeAtCommandStringToListRef (CommandString, GeneralProfile2, ref Temp);
                         ProcessingData.DecodeAtCommandStringToListRef (CommandString, GeneralProfile6, ref Temp);
                         ListofDictionary_AtCommands.Add ("General1b", Temp);
                         ListofDictionary_AtCommands.Add ("General1c", ProcessingData.DecodeAtCommandStringToList (CommandString, GeneralProfile3));
                         ListofDictionary_AtCommands.Add ("General1d", ProcessingData.DecodeAtCommandStringToList (CommandString, GeneralProfile4));

            CommandString = ProcessingData.ToDecodeAtCommand ("ACTIVE PROFILE:\r\n\r\n", "STORED PROFILE 0:\r\n\r\n", false, WholeStr, ref WaitPlus);

            // The General 0 block used these same start and end markers; WaitPlus, shared by ref,
            // is the only argument that differs between the two calls. Each tracking section N is
            // bounded by headers N and N+1 and decoded twice, once per tracking array.
            CommandString = ProcessingData.ToDecodeAtCommand ("STORED PROFILE 0:\r\n\r\n", "STORED PROFILE 1:\r\n\r\n", false, WholeStr, ref WaitPlus);
            ListofDictionary_AtCommands.Add ("Trk0a", ProcessingData.DecodeAtCommandStringToList (CommandString, TrackingProfile0));
            ListofDictionary_AtCommands.Add ("Trk0b", ProcessingData.DecodeAtCommandStringToList (CommandString, TrackingProfile1));

            CommandString = ProcessingData.ToDecodeAtCommand ("STORED PROFILE 1:\r\n\r\n", "STORED PROFILE 2:\r\n\r\n", false, WholeStr, ref WaitPlus);
            ListofDictionary_AtCommands.Add ("Trk1a", ProcessingData.DecodeAtCommandStringToList (CommandString, TrackingProfile0));
            ListofDictionary_AtCommands.Add ("Trk1b", ProcessingData.DecodeAtCommandStringToList (CommandString, TrackingProfile1));

            CommandString = ProcessingData.ToDecodeAtCommand ("STORED PROFILE 2:\r\n\r\n", "STORED PROFILE 3:\r\n\r\n", false, WholeStr, ref WaitPlus);
            ListofDictionary_AtCommands.Add ("Trk2a", ProcessingData.DecodeAtCommandStringToList (CommandString, TrackingProfile0));
            ListofDictionary_AtCommands.Add ("Trk2b", ProcessingData.DecodeAtCommandStringToList (CommandString, TrackingProfile1));

            CommandString = ProcessingData.ToDecodeAtCommand ("STORED PROFILE 3:\r\n\r\n", "STORED PROFILE 4:\r\n\r\n", false, WholeStr, ref WaitPlus);
            ListofDictionary_AtCommands.Add ("Trk3a", ProcessingData.DecodeAtCommandStringToList (CommandString, TrackingProfile0));
            ListofDictionary_AtCommands.Add ("Trk3b", ProcessingData.DecodeAtCommandStringToList (CommandString, TrackingProfile1));

            CommandString = ProcessingData.ToDecodeAtCommand ("STORED PROFILE 4:\r\n\r\n", "STORED PROFILE 5:\r\n\r\n", false, WholeStr, ref WaitPlus);
            ListofDictionary_AtCommands.Add ("Trk4a", ProcessingData.DecodeAtCommandStringToList (CommandString, TrackingProfile0));
            ListofDictionary_AtCommands.Add ("Trk4b", ProcessingData.DecodeAtCommandStringToList (CommandString, TrackingProfile1));

            CommandString = ProcessingData.ToDecodeAtCommand ("STORED PROFILE 5:\r\n\r\n", "STORED PROFILE 6:\r\n\r\n", false, WholeStr, ref WaitPlus);
            ListofDictionary_AtCommands.Add ("Trk5a", ProcessingData.DecodeAtCommandStringToList (CommandString, TrackingProfile0));
            ListofDictionary_AtCommands.Add ("Trk5b", ProcessingData.DecodeAtCommandStringToList (CommandString, TrackingProfile1));

            CommandString = ProcessingData.ToDecodeAtCommand ("STORED PROFILE 6:\r\n\r\n", "STORED PROFILE 7:\r\n\r\n", false, WholeStr, ref WaitPlus);
            ListofDictionary_AtCommands.Add ("Trk6a", ProcessingData.DecodeAtCommandStringToList (CommandString, TrackingProfile0));
            ListofDictionary_AtCommands.Add ("Trk6b", ProcessingData.DecodeAtCommandStringToList (CommandString, TrackingProfile1));

            CommandString = ProcessingData.ToDecodeAtCommand ("STORED PROFILE 7:\r\n\r\n", "STORED PROFILE 8:\r\n\r\n", false, WholeStr, ref WaitPlus);
            ListofDictionary_AtCommands.Add ("Trk7a", ProcessingData.DecodeAtCommandStringToList (CommandString, TrackingProfile0));
            ListofDictionary_AtCommands.Add ("Trk7b", ProcessingData.DecodeAtCommandStringToList (CommandString, TrackingProfile1));

            CommandString = ProcessingData.ToDecodeAtCommand ("STORED PROFILE 8:\r\n\r\n", "STORED PROFILE 9:\r\n\r\n", false, WholeStr, ref WaitPlus);
            ListofDictionary_AtCommands.Add ("Trk8a", ProcessingData.DecodeAtCommandStringToList (CommandString, TrackingProfile0));
            ListofDictionary_AtCommands.Add ("Trk8b", ProcessingData.DecodeAtCommandStringToList (CommandString, TrackingProfile1));

            CommandString = ProcessingData.ToDecodeAtCommand ("STORED PROFILE 9:\r\n\r\n", "STORED PROFILE 10:\r\n\r\n", false, WholeStr, ref WaitPlus);
            ListofDictionary_AtCommands.Add ("Trk9a", ProcessingData.DecodeAtCommandStringToList (CommandString, TrackingProfile0));
            ListofDictionary_AtCommands.Add ("Trk9b", ProcessingData.DecodeAtCommandStringToList (CommandString, TrackingProfile1));

            CommandString = ProcessingData.ToDecodeAtCommand ("STORED PROFILE 10:\r\n\r\n", "STORED PROFILE 11:\r\n\r\n", false, WholeStr, ref WaitPlus);
            ListofDictionary_AtCommands.Add ("Trk10a", ProcessingData.DecodeAtCommandStringToList (CommandString, TrackingProfile0));
            ListofDictionary_AtCommands.Add ("Trk10b", ProcessingData.DecodeAtCommandStringToList (CommandString, TrackingProfile1));

            // The last tracking section has no following header, so it ends at the "^RF" text, and
            // this is the only call that passes true as the flag.
            CommandString = ProcessingData.ToDecodeAtCommand ("STORED PROFILE 11:\r\n\r\n", "^RF", true, WholeStr, ref WaitPlus);
            ListofDictionary_AtCommands.Add ("Trk11a", ProcessingData.DecodeAtCommandStringToList (CommandString, TrackingProfile0));
            ListofDictionary_AtCommands.Add ("Trk11b", ProcessingData.DecodeAtCommandStringToList (CommandString, TrackingProfile1));
            
         // On a normal return the result holds 33 groups: YProfile, General0a–d, General1a–d, and
         // Trk0a/b through Trk11a/b. Every call adds this same set of keys.
         return ListofDictionary_AtCommands;
        }

        /// <summary>
        /// Builds a new result on each call, so unlike GetATCommandList, results from earlier calls
        /// are not replaced. Each group is added only when LoadVariables found its section, so
        /// callers must check for a key before reading it.
        /// </summary>
        public Dictionary<string, Dictionary<string, string>> RetriveATCommandList (string s) {
            Dictionary<string, Dictionary<string, string>> DictionaryList;
            // TemporaryList maps section names to raw text. The names read below are "Other",
            // "GT0" to "GT11", "G0" and "G1".
            Dictionary<string, string> TemporaryList = new Dictionary<string, string> ();
            DictionaryList = new Dictionary<string, Dictionary<string, string>> ();
            Dictionary<string, string> OtherDict = new Dictionary<string, string> ();
            Dictionary<string, string> UPSDandUCSD_Dict = new Dictionary<string, string> ();
            // Every General section gets its own dictionary for its "b" group and its "e" group,
            // so entries from profile 0 and profile 1 never share one object.
            Dictionary<string, string> KeepTrackofDict = new Dictionary<string, string> ();
            Dictionary<string, string> Music = new Dictionary<string, string> ();
            Dictionary<string, string> EndSetting_Dict = new Dictionary<string, string> ();
            Dictionary<string, string> EndSetting1_Dict = new Dictionary<string, string> ();
            
            // Fills TemporaryList from s. Any section name it does not produce simply leaves the
            // matching groups out of the result.
            ProcessingData.LoadVariables (s, ref TemporaryList);
            // An encryption command is loaded only when one is present. Encryptioncommand is an
            // instance field and is cleared here first, so only entries from this call are
            // returned by RetriveEncryptionCommand.
            Encryptioncommand.Clear ();
            if (ProcessingData.CheckEnc (s))
            	ProcessingData.LoadEncVariable (s, ref Encryptioncommand);
            // YProfile is always present, whatever s holds, with "Y" fixed to "0" rather than read
            // from the input.
            KeepTrackofDict.Add ("Y", "0");
            DictionaryList.Add ("YProfile", KeepTrackofDict);

            // With no "Other" section, neither "UPSD_UCSD" nor "Other" appears in the result.
            if (TemporaryList.ContainsKey ("Other")) {
                // The four calls append in order into one dictionary. The more specific "1" prefix
                // arrays are decoded before the other arrays of the same command.
                ProcessingData.DecodeAtCommandStringToListEditref (TemporaryList["Other"], OtherProfile1_UPSD, ref UPSDandUCSD_Dict);
                ProcessingData.DecodeAtCommandStringToListEditref (TemporaryList["Other"], OtherProfile_UPSD, ref UPSDandUCSD_Dict);
                ProcessingData.DecodeAtCommandStringToListEditref (TemporaryList["Other"], OtherProfile1_UCSD, ref UPSDandUCSD_Dict);
                ProcessingData.DecodeAtCommandStringToListEditref (TemporaryList["Other"], OtherProfile_UCSD, ref UPSDandUCSD_Dict);
                DictionaryList.Add ("UPSD_UCSD", UPSDandUCSD_Dict);
                // OtherDict is filled from the same section as "UPSD_UCSD" but uses only the RUP
                // and ID prefixes.
                ProcessingData.DecodeAtCommandStringToListEditref (TemporaryList["Other"], OtherProfile, ref OtherDict);
                ProcessingData.DecodeAtCommandStringToListEditref (TemporaryList["Other"], IDProfile, ref OtherDict);
                // These three entries are constants added by hand, the same for any input. Add
                // throws if a key is already present, so no decoded command may produce these
                // keys.
                OtherDict.Add ("^UE-1", "1");
                OtherDict.Add ("^UE-2", "Encryption Currently Enabled");
                OtherDict.Add ("^UE-3", "Set to be Enabled Next Power Cycle");
                DictionaryList.Add ("Other", OtherDict);
            }
            #region TrackingProfile
            // Tracking sections are checked one by one, so a missing "GTn" leaves out just "Trkna"
            // and "Trknb". For example, input with only GT0 and GT3 yields Trk0a/b and Trk3a/b.
            if (TemporaryList.ContainsKey ("GT0")) {
                DictionaryList.Add ("Trk0a", ProcessingData.DecodeAtCommandStringToListEdit (TemporaryList["GT0"], TrackingProfile0));
                DictionaryList.Add ("Trk0b", ProcessingData.DecodeAtCommandStringToListEdit (TemporaryList["GT0"], TrackingProfile1));
            }
            if (TemporaryList.ContainsKey ("GT1")) {
                DictionaryList.Add ("Trk1a", ProcessingData.DecodeAtCommandStringToListEdit (TemporaryList["GT1"], TrackingProfile0));
                DictionaryList.Add ("Trk1b", ProcessingData.DecodeAtCommandStringToListEdit (TemporaryList["GT1"], TrackingProfile1));
            }
            if (TemporaryList.ContainsKey ("GT2")) {
                DictionaryList.Add ("Trk2a", ProcessingData.DecodeAtCommandStringToListEdit (TemporaryList["GT2"], TrackingProfile0));
                DictionaryList.Add ("Trk2b", ProcessingData.DecodeAtCommandStringToListEdit (TemporaryList["GT2"], TrackingProfile1));
            }
            if (TemporaryList.ContainsKey ("GT3")) {
                DictionaryList.Add ("Trk3a", ProcessingData.DecodeAtCommandStringToListEdit (TemporaryList["GT3"], TrackingProfile0));
                DictionaryList.Add ("Trk3b", ProcessingData.DecodeAtCommandStringToListEdit (TemporaryList["GT3"], TrackingProfile1));
            }
            if (TemporaryList.ContainsKey ("GT4")) {
                DictionaryList.Add ("Trk4a", ProcessingData.DecodeAtCommandStringToListEdit (TemporaryList["GT4"], TrackingProfile0));
                DictionaryList.Add ("Trk4b", ProcessingData.DecodeAtCommandStringToListEdit (TemporaryList["GT4"], TrackingProfile1));
            }
            if (TemporaryList.ContainsKey ("GT5")) {
                DictionaryList.Add ("Trk5a", ProcessingData.DecodeAtCommandStringToListEdit (TemporaryList["GT5"], TrackingProfile0));
                DictionaryList.Add ("Trk5b", ProcessingData.DecodeAtCommandStringToListEdit (TemporaryList["GT5"], TrackingProfile1));
            }
            if (TemporaryList.ContainsKey ("GT6")) {
                DictionaryList.Add ("Trk6a", ProcessingData.DecodeAtCommandStringToListEdit (TemporaryList["GT6"], TrackingProfile0));
                DictionaryList.Add ("Trk6b", ProcessingData.DecodeAtCommandStringToListEdit (TemporaryList["GT6"], TrackingProfile1));
            }
            if (TemporaryList.ContainsKey ("GT7")) {
                DictionaryList.Add ("Trk7a", ProcessingData.DecodeAtCommandStringToListEdit (TemporaryList["GT7"], TrackingProfile0));
                DictionaryList.Add ("Trk7b", ProcessingData.DecodeAtCommandStringToListEdit (TemporaryList["GT7"], TrackingProfile1));
            }
            if (TemporaryList.ContainsKey ("GT8")) {
                DictionaryList.Add ("Trk8a", ProcessingData.DecodeAtCommandStringToListEdit (TemporaryList["GT8"], TrackingProfile0));
                DictionaryList.Add ("Trk8b", ProcessingData.DecodeAtCommandStringToListEdit (TemporaryList["GT8"], TrackingProfile1));
            }
            if (TemporaryList.ContainsKey ("GT9")) {
                DictionaryList.Add ("Trk9a", ProcessingData.DecodeAtCommandStringToListEdit (TemporaryList["GT9"], TrackingProfile0));
                DictionaryList.Add ("Trk9b", ProcessingData.DecodeAtCommandStringToListEdit (TemporaryList["GT9"], TrackingProfile1));
            }
            if (TemporaryList.ContainsKey ("GT10")) {
                DictionaryList.Add ("Trk10a", ProcessingData.DecodeAtCommandStringToListEdit (TemporaryList["GT10"], TrackingProfile0));
                DictionaryList.Add ("Trk10b", ProcessingData.DecodeAtCommandStringToListEdit (TemporaryList["GT10"], TrackingProfile1));
            }
            if (TemporaryList.ContainsKey ("GT11")) {
                DictionaryList.Add ("Trk11a", ProcessingData.DecodeAtCommandStringToListEdit (TemporaryList["GT11"], TrackingProfile0));
                DictionaryList.Add ("Trk11b", ProcessingData.DecodeAtCommandStringToListEdit (TemporaryList["GT11"], TrackingProfile1));
            }
            #endregion TrackingProfile

            // Music is replaced before each General section because the previous object may
            // already be stored as "General0b". Without the reset at the G1 block, profile 1
            // entries would be added into profile 0's group.
            Music = new Dictionary<string, string> ();
            if (TemporaryList.ContainsKey ("G0")) {
                DictionaryList.Add ("General0a", ProcessingData.DecodeAtCommandStringToListEdit (TemporaryList["G0"], GeneralProfile1));
                    ProcessingData.DecodeAtCommandStringToListEditref (TemporaryList["G0"], GeneralProfile2, ref Music);
                    ProcessingData.DecodeAtCommandStringToListEditref (TemporaryList["G0"], GeneralProfile6, ref Music);
                    DictionaryList.Add ("General0b", Music);
                DictionaryList.Add ("General0c", ProcessingData.DecodeAtCommandStringToListEdit (TemporaryList["G0"], GeneralProfile3));
                DictionaryList.Add ("General0d", ProcessingData.DecodeAtCommandStringToListEdit (TemporaryList["G0"], GeneralProfile4));
                // The "e" group merges GeneralProfile5 and Extra into one dictionary. It exists
                // only in this method's results.
                ProcessingData.DecodeAtCommandStringToListEditref (TemporaryList["G0"], GeneralProfile5, ref EndSetting_Dict);
                ProcessingData.DecodeAtCommandStringToListEditref (TemporaryList["G0"], Extra, ref EndSetting_Dict);
                DictionaryList.Add ("General0e", EndSetting_Dict);
            }
            
            // The G1 block mirrors G0 but writes the General1 keys and uses EndSetting1_Dict, so
            // the two profiles' "e" groups stay separate.
            Music = new Dictionary<string, string> ();
            if (TemporaryList.ContainsKey ("G1")) {
                DictionaryList.Add ("General1a", ProcessingData.DecodeAtCommandStringToListEdit (TemporaryList["G1"], GeneralProfile1));
                    ProcessingData.DecodeAtCommandStringToListEditref (TemporaryList["G1"], GeneralProfile2, ref Music);
                    ProcessingData.DecodeAtCommandStringToListEditref (TemporaryList["G1"], GeneralProfile6, ref Music);
                    DictionaryList.Add ("General1b", Music);
                DictionaryList.Add ("General1c", ProcessingData.DecodeAtCommandStringToListEdit (TemporaryList["G1"], GeneralProfile3));
                DictionaryList.Add ("General1d", ProcessingData.DecodeAtCommandStringToListEdit (TemporaryList["G1"], GeneralProfile4));
                ProcessingData.DecodeAtCommandStringToListEditref (TemporaryList["G1"], GeneralProfile5, ref EndSetting1_Dict);
                ProcessingData.DecodeAtCommandStringToListEditref (TemporaryList["G1"], Extra, ref EndSetting1_Dict);
                DictionaryList.Add ("General1e", EndSetting1_Dict);
            }
            // With every section present the result holds 37 groups: YProfile, UPSD_UCSD, Other,
            // 24 tracking groups, and General0a–e and General1a–e. With no sections found it holds
            // only YProfile.
            return DictionaryList;
        }
    }       // end of Modem_ShoutGSM100
    //</Class>
}
