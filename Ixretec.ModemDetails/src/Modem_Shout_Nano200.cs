/*
 * Converts between a modem's settings text and a two-level dictionary whose outer keys name
 * profile groups such as "General0a" or "Trk3c" and whose inner dictionaries come from
 * ProcessingData helpers applied with one of the command-token arrays held here.
 * GetATCommandListShoutnano200_1_0_0 walks a settings dump section by section, with every
 * ToDecodeAtCommand call sharing one read position by ref, and splits each section by the general
 * or tracking token arrays. RetriveATCommandList_Shoutnano200_1_0_0 builds the same group names
 * from text loaded by ProcessingData.LoadVariables, adding only the groups whose source entry is
 * present. As a side effect it refills the instance's encryption dictionary.
 * RetriveEncryptionCommand hands that dictionary back, so it reflects the latest
 * RetriveATCommandList call on the same instance.
 */
using System.Collections.Generic;

namespace Ixretec.ModemDetails
{
    public class Modem_Shout_Nano200
    {
        /// <summary>
        /// Holds a command name and a function name as two settable strings; the constructor copies
        /// both arguments as given, with no checks, so either may be null.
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

        /// <summary>
        /// This is static, so every instance shares it. Each call to
        /// GetATCommandListShoutnano200_1_0_0 puts a new dictionary in it, fills and returns it.
        /// A result kept from an earlier call, from any instance, does not change when the method
        /// runs again.
        /// </summary>
        private static
            Dictionary<string, Dictionary<string, string>>
            ListofDictionary_AtCommands =
                new Dictionary<string, Dictionary<string, string>>();

        public string[] YProfile = new string[] { "Y" };

        /// <summary>
        /// Tokens for the first of four general sub-groups; the a, b, c or d suffix of a General
        /// key depends on which of GeneralProfile0 to GeneralProfile3 is passed, and both
        /// conversion methods use these same arrays, so moving a token between arrays moves it to
        /// another key on both the read side and the write side.
        /// </summary>
        public string[] GeneralProfile0 = new string[]
            {
                "^MSB", "^MSE", "^MSW", "^TPN", "^TPE", "+PG", "^BTPWR", "^DLTRK",
                "+PNAV"
            };

        public string[] GeneralProfile1 = new string[]
            {
                "^PUPT", "^SSR", "^SSI", "^RUTC", "^MSR", "^ICV", "^ERQM", "^RMF"
            };

        public string[] GeneralProfile2 = new string[]
            {
                "^GAO", "^START", "^TRKE"
            };


        public string[] GeneralProfile3 = new string[]
            {
                "^BTPASSEN", "^PWRAO", "^MBXCHK", "^MBXCHKE", "^MSHEN"
            };


        /// <summary>
        /// Tokens for tracking sub-group "a"; TrackingProfile0, 1 and 2 map to the a, b and c
        /// suffixes of every Trk key in both conversion methods, so these three arrays together
        /// decide how each tracking section is split.
        /// </summary>
        public string[] TrackingProfile0 = new string[]
            {
                "^TBR", "^TTKT", "^TBRA", "^TTKTA", "^BIGR", "^MSA", "^RF", "^ERQ"
            };

        public string[] TrackingProfile1 = new string[]
            {
                "^SPSR", "^LNK", "^GFCF", "^DFR", "^DFRA", "^UAMS"
            };

        public string[] TrackingProfile2 = new string[]
            {
                "^CAL"
            };

        /// <summary>
        /// These three single-token arrays are read only when the loaded text holds an "Other"
        /// entry, each passed in its own call that adds into one shared dictionary.
        /// </summary>
        public string[] OtherProfile = new string[] { "^PUPD" };
        public string[] OtherProfile1 = new string[] { "^RUP" };
        public string[] IDProfile = new string[] { "^ID" };
        
         /// <summary>
         /// This is instance state that RetriveATCommandList_Shoutnano200_1_0_0 fills by ref and
         /// RetriveEncryptionCommand returns as the same object. Each call empties it first, so when
         /// CheckEnc is false it is left empty.
         /// </summary>
         Dictionary<string, string> Encryptioncommand = new Dictionary<string, string>();

        /// <summary>
        /// Get the Parameters from Modem
        /// </summary>
        public Dictionary<string, Dictionary<string, string>> 
            GetATCommandListShoutnano200_1_0_0(string WholeStr)
        {
            // Only the YProfile entry uses this dictionary; every later group is a dictionary
            // returned by DecodeAtCommandStringToList.
            Dictionary<string, string> TempDictionary =
                new Dictionary<string, string>();
            // Every key below is added with Add, so starting from a new dictionary is also what
            // keeps a second call from throwing on keys the first call already added.
            ListofDictionary_AtCommands = new Dictionary<string, Dictionary<string, string>>();

            // Read position shared by every ToDecodeAtCommand call below; it is passed by ref so
            // each call can move it on for the next, which makes the order of the calls part of
            // the result.
            int WholeStrReadingDone = 0;
            // The Y text is taken from "\r\n" up to the "ACTIVE PROFILE:" heading, searched from
            // the current position; the third argument is false here and in every later call
            // except the last section, where true is passed with "^RF" as the end marker.
            string TempStr = ProcessingData.ToDecodeAtCommand("\r\n"
                        , "ACTIVE PROFILE:\r\n\r\n" // split start position to end position
                        , false
                        , WholeStr
                        , ref WholeStrReadingDone);

            // Stored under key "Y" in its own one-entry group "YProfile", so unlike the other
            // groups the Y text is not split by command tokens.
            TempDictionary.Add("Y", TempStr);
            ListofDictionary_AtCommands.Add("YProfile"
                , TempDictionary);

            TempDictionary = new Dictionary<string, string>();
            // The first stored-profile section, up to "STORED PROFILE 1:", feeds the General0
            // groups; the same section text is split four times, once per general token array.
            TempStr = ProcessingData.ToDecodeAtCommand("STORED PROFILE 0:\r\n\r\n"
                       , "STORED PROFILE 1:\r\n\r\n" // split start position to end position
                       , false
                       , WholeStr
                       , ref WholeStrReadingDone);

            // Keys General0a to General0d pair with GeneralProfile0 to GeneralProfile3 in that
            // order; Dictionary.Add throws ArgumentException on a repeated key, so every outer key
            // in this method must stay distinct.
            ListofDictionary_AtCommands.Add("General0a"
               , ProcessingData.DecodeAtCommandStringToList(TempStr, GeneralProfile0));
            ListofDictionary_AtCommands.Add("General0b"
              , ProcessingData.DecodeAtCommandStringToList(TempStr, GeneralProfile1));
            ListofDictionary_AtCommands.Add("General0c"
              , ProcessingData.DecodeAtCommandStringToList(TempStr, GeneralProfile2));
            ListofDictionary_AtCommands.Add("General0d"
             , ProcessingData.DecodeAtCommandStringToList(TempStr, GeneralProfile3));

            // The General1 section ends at "ACTIVE PROFILE:", so the general block is read as
            // stored profile 0, then stored profile 1, then an active-profile heading.
            TempStr = ProcessingData.ToDecodeAtCommand("STORED PROFILE 1:\r\n\r\n"
                    , "ACTIVE PROFILE:\r\n\r\n" // split start position to end position
                    , false
                    , WholeStr
                    , ref WholeStrReadingDone);


            ListofDictionary_AtCommands.Add("General1a"
           , ProcessingData.DecodeAtCommandStringToList(TempStr, GeneralProfile0));
            ListofDictionary_AtCommands.Add("General1b"
              , ProcessingData.DecodeAtCommandStringToList(TempStr, GeneralProfile1));
            ListofDictionary_AtCommands.Add("General1c"
              , ProcessingData.DecodeAtCommandStringToList(TempStr, GeneralProfile2));
            ListofDictionary_AtCommands.Add("General1d"
             , ProcessingData.DecodeAtCommandStringToList(TempStr, GeneralProfile3));


            TempStr = ProcessingData.ToDecodeAtCommand("ACTIVE PROFILE:\r\n\r\n"
                    , "STORED PROFILE 0:\r\n\r\n" // split start position to end position
                    , false
                    , WholeStr
                    , ref WholeStrReadingDone);

            // These markers repeat the ones used for General0 and every other argument except the
            // by-ref position is the same, so reading the tracking block's profile 0 instead of
            // the general one depends on WholeStrReadingDone having moved past the general block.
            TempStr = ProcessingData.ToDecodeAtCommand("STORED PROFILE 0:\r\n\r\n"
                      , "STORED PROFILE 1:\r\n\r\n" // split start position to end position
                      , false
                      , WholeStr
                      , ref WholeStrReadingDone);

            // Each tracking section is split three ways: TrackingProfile0, 1 and 2 give the a, b
            // and c groups, and the same pattern repeats for stored profiles 0 to 11.
            ListofDictionary_AtCommands.Add("Trk0a"
               , ProcessingData.
                     DecodeAtCommandStringToList(TempStr, TrackingProfile0));
            ListofDictionary_AtCommands.Add("Trk0b"
              , ProcessingData.
                   DecodeAtCommandStringToList(TempStr, TrackingProfile1));
            ListofDictionary_AtCommands.Add("Trk0c"
              , ProcessingData.
                     DecodeAtCommandStringToList(TempStr, TrackingProfile2));


            // Each section runs from its own heading to the heading with the next number; for
            // example profile 1 ends at "STORED PROFILE 2:" and feeds keys Trk1a, Trk1b and Trk1c.
            TempStr = ProcessingData.ToDecodeAtCommand("STORED PROFILE 1:\r\n\r\n"
                    , "STORED PROFILE 2:\r\n\r\n" // split start position to end position
                    , false
                    , WholeStr
                    , ref WholeStrReadingDone);

            ListofDictionary_AtCommands.Add("Trk1a"
               , ProcessingData.
                     DecodeAtCommandStringToList(TempStr, TrackingProfile0));
            ListofDictionary_AtCommands.Add("Trk1b"
              , ProcessingData.
                   DecodeAtCommandStringToList(TempStr, TrackingProfile1));
            ListofDictionary_AtCommands.Add("Trk1c"
              , ProcessingData.
                     DecodeAtCommandStringToList(TempStr, TrackingProfile2));


            // Every heading marker includes the colon and two "\r\n" pairs, so the dump must use
            // CRLF line ends with one blank line after each heading for these literal markers to
            // match.
            TempStr = ProcessingData.ToDecodeAtCommand("STORED PROFILE 2:\r\n\r\n"
                    , "STORED PROFILE 3:\r\n\r\n" // split start position to end position
                    , false
                    , WholeStr
                    , ref WholeStrReadingDone);

            ListofDictionary_AtCommands.Add("Trk2a"
               , ProcessingData.
                     DecodeAtCommandStringToList(TempStr, TrackingProfile0));
            ListofDictionary_AtCommands.Add("Trk2b"
              , ProcessingData.
                   DecodeAtCommandStringToList(TempStr, TrackingProfile1));
            ListofDictionary_AtCommands.Add("Trk2c"
              , ProcessingData.
                     DecodeAtCommandStringToList(TempStr, TrackingProfile2));

            TempStr = ProcessingData.ToDecodeAtCommand("STORED PROFILE 3:\r\n\r\n"
                    , "STORED PROFILE 4:\r\n\r\n" // split start position to end position
                    , false
                    , WholeStr
                    , ref WholeStrReadingDone);

            // The section text is reused for all three splits, so a token listed in more than one
            // tracking array would appear in more than one group.
            ListofDictionary_AtCommands.Add("Trk3a"
               , ProcessingData.
                     DecodeAtCommandStringToList(TempStr, TrackingProfile0));
            ListofDictionary_AtCommands.Add("Trk3b"
              , ProcessingData.
                   DecodeAtCommandStringToList(TempStr, TrackingProfile1));
            ListofDictionary_AtCommands.Add("Trk3c"
              , ProcessingData.
                     DecodeAtCommandStringToList(TempStr, TrackingProfile2));


            TempStr = ProcessingData.ToDecodeAtCommand("STORED PROFILE 4:\r\n\r\n"
                    , "STORED PROFILE 5:\r\n\r\n" // split start position to end position
                    , false
                    , WholeStr
                    , ref WholeStrReadingDone);

            ListofDictionary_AtCommands.Add("Trk4a"
               , ProcessingData.
                     DecodeAtCommandStringToList(TempStr, TrackingProfile0));
            ListofDictionary_AtCommands.Add("Trk4b"
              , ProcessingData.
                   DecodeAtCommandStringToList(TempStr, TrackingProfile1));
            ListofDictionary_AtCommands.Add("Trk4c"
              , ProcessingData.
                     DecodeAtCommandStringToList(TempStr, TrackingProfile2));

            TempStr = ProcessingData.ToDecodeAtCommand("STORED PROFILE 5:\r\n\r\n"
                    , "STORED PROFILE 6:\r\n\r\n" // split start position to end position
                    , false
                    , WholeStr
                    , ref WholeStrReadingDone);

            ListofDictionary_AtCommands.Add("Trk5a"
               , ProcessingData.
                     DecodeAtCommandStringToList(TempStr, TrackingProfile0));
            ListofDictionary_AtCommands.Add("Trk5b"
              , ProcessingData.
                   DecodeAtCommandStringToList(TempStr, TrackingProfile1));
            ListofDictionary_AtCommands.Add("Trk5c"
              , ProcessingData.
                     DecodeAtCommandStringToList(TempStr, TrackingProfile2));


            TempStr = ProcessingData.ToDecodeAtCommand("STORED PROFILE 6:\r\n\r\n"
                    , "STORED PROFILE 7:\r\n\r\n" // split start position to end position
                    , false
                    , WholeStr
                    , ref WholeStrReadingDone);

            ListofDictionary_AtCommands.Add("Trk6a"
               , ProcessingData.
                     DecodeAtCommandStringToList(TempStr, TrackingProfile0));
            ListofDictionary_AtCommands.Add("Trk6b"
              , ProcessingData.
                   DecodeAtCommandStringToList(TempStr, TrackingProfile1));
            ListofDictionary_AtCommands.Add("Trk6c"
              , ProcessingData.
                     DecodeAtCommandStringToList(TempStr, TrackingProfile2));

            // Sections 7 and 8 follow the same shape; adding a stored profile means inserting one
            // such call here in sequence, plus a matching GTn block in
            // RetriveATCommandList_Shoutnano200_1_0_0, so that both methods produce the same keys.
            TempStr = ProcessingData.ToDecodeAtCommand("STORED PROFILE 7:\r\n\r\n"
                    , "STORED PROFILE 8:\r\n\r\n" // split start position to end position
                    , false
                    , WholeStr
                    , ref WholeStrReadingDone);

            ListofDictionary_AtCommands.Add("Trk7a"
               , ProcessingData.
                     DecodeAtCommandStringToList(TempStr, TrackingProfile0));
            ListofDictionary_AtCommands.Add("Trk7b"
              , ProcessingData.
                   DecodeAtCommandStringToList(TempStr, TrackingProfile1));
            ListofDictionary_AtCommands.Add("Trk7c"
              , ProcessingData.
                     DecodeAtCommandStringToList(TempStr, TrackingProfile2));

            TempStr = ProcessingData.ToDecodeAtCommand("STORED PROFILE 8:\r\n\r\n"
                    , "STORED PROFILE 9:\r\n\r\n" // split start position to end position
                    , false
                    , WholeStr
                    , ref WholeStrReadingDone);

            ListofDictionary_AtCommands.Add("Trk8a"
               , ProcessingData.
                     DecodeAtCommandStringToList(TempStr, TrackingProfile0));
            ListofDictionary_AtCommands.Add("Trk8b"
              , ProcessingData.
                   DecodeAtCommandStringToList(TempStr, TrackingProfile1));
            ListofDictionary_AtCommands.Add("Trk8c"
              , ProcessingData.
                     DecodeAtCommandStringToList(TempStr, TrackingProfile2));

            TempStr = ProcessingData.ToDecodeAtCommand("STORED PROFILE 9:\r\n\r\n"
                    , "STORED PROFILE 10:\r\n\r\n" // split start position to end position
                    , false
                    , WholeStr
                    , ref WholeStrReadingDone);

            ListofDictionary_AtCommands.Add("Trk9a"
               , ProcessingData.
                     DecodeAtCommandStringToList(TempStr, TrackingProfile0));
            ListofDictionary_AtCommands.Add("Trk9b"
              , ProcessingData.
                   DecodeAtCommandStringToList(TempStr, TrackingProfile1));
            ListofDictionary_AtCommands.Add("Trk9c"
              , ProcessingData.
                     DecodeAtCommandStringToList(TempStr, TrackingProfile2));

            // Profile 10 ends at heading 11, and heading 11 then becomes the start marker of the
            // last section.
            TempStr = ProcessingData.ToDecodeAtCommand("STORED PROFILE 10:\r\n\r\n"
                    , "STORED PROFILE 11:\r\n\r\n" // split start position to end position
                    , false
                    , WholeStr
                    , ref WholeStrReadingDone);

            ListofDictionary_AtCommands.Add("Trk10a"
               , ProcessingData.
                     DecodeAtCommandStringToList(TempStr, TrackingProfile0));
            ListofDictionary_AtCommands.Add("Trk10b"
              , ProcessingData.
                   DecodeAtCommandStringToList(TempStr, TrackingProfile1));
            ListofDictionary_AtCommands.Add("Trk10c"
              , ProcessingData.
                     DecodeAtCommandStringToList(TempStr, TrackingProfile2));


            // The last tracking section has no following heading, so it ends at the "^RF" token
            // instead, with the flag set to true; "^RF" is also one of the tokens in
            // TrackingProfile0.
            TempStr = ProcessingData.ToDecodeAtCommand("STORED PROFILE 11:\r\n\r\n"
                    , "^RF" // split start position to end position
                    , true
                    , WholeStr
                    , ref WholeStrReadingDone);

            // After these three adds the result holds 45 outer keys: YProfile, eight General
            // groups and 36 Trk groups (12 sections times 3).
            ListofDictionary_AtCommands.Add("Trk11a"
               , ProcessingData.
                     DecodeAtCommandStringToList(TempStr, TrackingProfile0));
            ListofDictionary_AtCommands.Add("Trk11b"
              , ProcessingData.
                   DecodeAtCommandStringToList(TempStr, TrackingProfile1));
            ListofDictionary_AtCommands.Add("Trk11c"
              , ProcessingData.
                     DecodeAtCommandStringToList(TempStr, TrackingProfile2));

            // The returned dictionary is made new by this call, so callers can keep the result.
            return ListofDictionary_AtCommands;
        }

        /// <summary>
        /// Set the Parameters to Modem
        /// </summary>
        public Dictionary<string, Dictionary<string, string>> 
            RetriveATCommandList_Shoutnano200_1_0_0(string s)
        {
            // Built new on every call and never stored in a field, so unlike the read method the
            // result does not pass through shared state; each group is added only when its source
            // entry exists.
            Dictionary<string, Dictionary<string, string>> AltCmds = new 
                Dictionary<string, Dictionary<string, string>>();


            // Filled by LoadVariables with named text entries; the keys checked below are "Other",
            // "GT0" to "GT11", "G0" and "G1", and any other key it holds is ignored here.
            Dictionary<string, string> ProfileAlreadyHave = new Dictionary<string, string>();
            Dictionary<string, string> ProfileAlreadyHaveExtraSettings = new Dictionary<string, string>();
            // Collects the "Other" group from three decoder calls and three literal entries; it
            // reaches the result only inside that branch.
            Dictionary<string, string> AutoIDAlreadyHave = new Dictionary<string, string>();


            // Every step below reads ProfileAlreadyHave, so this load must come first; an entry
            // absent from s leaves its groups out of the result.
            ProcessingData.LoadVariables(s, ref ProfileAlreadyHave);


            // Encryptioncommand is emptied, then loaded only when CheckEnc finds encryption
            // values in the text.
            Encryptioncommand.Clear();
            if (ProcessingData.CheckEnc(s))
            {
                // Loads into the field by ref, so the object RetriveEncryptionCommand returns is
                // the one filled here, and a caller still holding it from an earlier call sees the
                // new contents.
                ProcessingData.LoadEncVariable(s, ref Encryptioncommand);
            }

            // Y is always the literal "0" rather than a value taken from s, so YProfile is the
            // only group present on every call.
            ProfileAlreadyHaveExtraSettings.Add("Y", "0");
            AltCmds.Add("YProfile", ProfileAlreadyHaveExtraSettings);

            // "Other" has no counterpart in the read method's result, so code that compares the
            // two results must allow for this extra group.
            if (ProfileAlreadyHave.ContainsKey("Other"))
            {
                // The three calls take ^RUP, ^PUPD and ^ID in turn and all add into
                // AutoIDAlreadyHave by ref, so the group gathers their combined entries instead of
                // three separate dictionaries.
                ProcessingData.DecodeAtCommandStringToListEditref(ProfileAlreadyHave["Other"], OtherProfile1, ref AutoIDAlreadyHave);
                ProcessingData.DecodeAtCommandStringToListEditref(ProfileAlreadyHave["Other"], OtherProfile, ref AutoIDAlreadyHave);
                ProcessingData.DecodeAtCommandStringToListEditref(ProfileAlreadyHave["Other"], IDProfile, ref AutoIDAlreadyHave);



                // These literal entries are appended after the decoded ones; Dictionary.Add throws
                // ArgumentException if a decoder already put "^UE-1", "^UE-2" or "^UE-3" in the
                // dictionary, so these keys must stay distinct from decoder output.
                AutoIDAlreadyHave.Add("^UE-1", "1");
                AutoIDAlreadyHave.Add("^UE-2", "Encryption Currently Enabled");
                AutoIDAlreadyHave.Add("^UE-3", "Set to be Enabled Next Power Cycle");


                // Stored by reference, so AutoIDAlreadyHave itself becomes the "Other" group.
                AltCmds.Add("Other", 
                    AutoIDAlreadyHave);
            }

            // Each "GTn" entry yields Trkna, Trknb and Trknc from the same token arrays as the
            // read method, but through DecodeAtCommandStringToListEdit; for example "GT3" yields
            // Trk3a, Trk3b and Trk3c, and a missing "GT3" leaves all three out.
            if (ProfileAlreadyHave.ContainsKey("GT0"))
            {
                AltCmds.Add("Trk0a"
                    , ProcessingData.DecodeAtCommandStringToListEdit(ProfileAlreadyHave["GT0"]
                        , TrackingProfile0));
                AltCmds.Add("Trk0b"
                    , ProcessingData.DecodeAtCommandStringToListEdit(ProfileAlreadyHave["GT0"]
                        , TrackingProfile1));
                AltCmds.Add("Trk0c"
                    , ProcessingData.DecodeAtCommandStringToListEdit(ProfileAlreadyHave["GT0"]
                        , TrackingProfile2));
            }

            if (ProfileAlreadyHave.ContainsKey("GT1"))
            {
                AltCmds.Add("Trk1a"
                    , ProcessingData.DecodeAtCommandStringToListEdit(ProfileAlreadyHave["GT1"]
                        , TrackingProfile0));
                AltCmds.Add("Trk1b"
                    , ProcessingData.DecodeAtCommandStringToListEdit(ProfileAlreadyHave["GT1"]
                        , TrackingProfile1));
                AltCmds.Add("Trk1c"
                    , ProcessingData.DecodeAtCommandStringToListEdit(ProfileAlreadyHave["GT1"]
                        , TrackingProfile2));
            }

            if (ProfileAlreadyHave.ContainsKey("GT2"))
            {
                AltCmds.Add("Trk2a"
                    , ProcessingData.DecodeAtCommandStringToListEdit(ProfileAlreadyHave["GT2"]
                        , TrackingProfile0));
                AltCmds.Add("Trk2b"
                    , ProcessingData.DecodeAtCommandStringToListEdit(ProfileAlreadyHave["GT2"]
                        , TrackingProfile1));
                AltCmds.Add("Trk2c"
                    , ProcessingData.DecodeAtCommandStringToListEdit(ProfileAlreadyHave["GT2"]
                        , TrackingProfile2));
            }

            if (ProfileAlreadyHave.ContainsKey("GT3"))
            {
                AltCmds.Add("Trk3a"
                    , ProcessingData.DecodeAtCommandStringToListEdit(ProfileAlreadyHave["GT3"]
                        , TrackingProfile0));
                AltCmds.Add("Trk3b"
                    , ProcessingData.DecodeAtCommandStringToListEdit(ProfileAlreadyHave["GT3"]
                        , TrackingProfile1));
                AltCmds.Add("Trk3c"
                    , ProcessingData.DecodeAtCommandStringToListEdit(ProfileAlreadyHave["GT3"]
                        , TrackingProfile2));
            }

            // The blocks for GT4 to GT11 repeat the GT0 pattern with only the number changed; the
            // source key and its three target keys must carry the same number, or groups land
            // under the wrong profile.
            if (ProfileAlreadyHave.ContainsKey("GT4"))
            {
                AltCmds.Add("Trk4a"
                    , ProcessingData.DecodeAtCommandStringToListEdit(ProfileAlreadyHave["GT4"]
                        , TrackingProfile0));
                AltCmds.Add("Trk4b"
                    , ProcessingData.DecodeAtCommandStringToListEdit(ProfileAlreadyHave["GT4"]
                        , TrackingProfile1));
                AltCmds.Add("Trk4c"
                    , ProcessingData.DecodeAtCommandStringToListEdit(ProfileAlreadyHave["GT4"]
                        , TrackingProfile2));
            }

            if (ProfileAlreadyHave.ContainsKey("GT5"))
            {
                AltCmds.Add("Trk5a"
                    , ProcessingData.DecodeAtCommandStringToListEdit(ProfileAlreadyHave["GT5"]
                        , TrackingProfile0));
                AltCmds.Add("Trk5b"
                    , ProcessingData.DecodeAtCommandStringToListEdit(ProfileAlreadyHave["GT5"]
                        , TrackingProfile1));
                AltCmds.Add("Trk5c"
                    , ProcessingData.DecodeAtCommandStringToListEdit(ProfileAlreadyHave["GT5"]
                        , TrackingProfile2));
            }

            if (ProfileAlreadyHave.ContainsKey("GT6"))
            {
                AltCmds.Add("Trk6a"
                    , ProcessingData.DecodeAtCommandStringToListEdit(ProfileAlreadyHave["GT6"]
                        , TrackingProfile0));
                AltCmds.Add("Trk6b"
                    , ProcessingData.DecodeAtCommandStringToListEdit(ProfileAlreadyHave["GT6"]
                        , TrackingProfile1));
                AltCmds.Add("Trk6c"
                    , ProcessingData.DecodeAtCommandStringToListEdit(ProfileAlreadyHave["GT6"]
                        , TrackingProfile2));
            }

            if (ProfileAlreadyHave.ContainsKey("GT7"))
            {
                AltCmds.Add("Trk7a"
                    , ProcessingData.DecodeAtCommandStringToListEdit(ProfileAlreadyHave["GT7"]
                        , TrackingProfile0));
                AltCmds.Add("Trk7b"
                    , ProcessingData.DecodeAtCommandStringToListEdit(ProfileAlreadyHave["GT7"]
                        , TrackingProfile1));
                AltCmds.Add("Trk7c"
                    , ProcessingData.DecodeAtCommandStringToListEdit(ProfileAlreadyHave["GT7"]
                        , TrackingProfile2));
            }

            if (ProfileAlreadyHave.ContainsKey("GT8"))
            {
                AltCmds.Add("Trk8a"
                    , ProcessingData.DecodeAtCommandStringToListEdit(ProfileAlreadyHave["GT8"]
                        , TrackingProfile0));
                AltCmds.Add("Trk8b"
                    , ProcessingData.DecodeAtCommandStringToListEdit(ProfileAlreadyHave["GT8"]
                        , TrackingProfile1));
                AltCmds.Add("Trk8c"
                    , ProcessingData.DecodeAtCommandStringToListEdit(ProfileAlreadyHave["GT8"]
                        , TrackingProfile2));
            }

            if (ProfileAlreadyHave.ContainsKey("GT9"))
            {
                AltCmds.Add("Trk9a"
                    , ProcessingData.DecodeAtCommandStringToListEdit(ProfileAlreadyHave["GT9"]
                        , TrackingProfile0));
                AltCmds.Add("Trk9b"
                    , ProcessingData.DecodeAtCommandStringToListEdit(ProfileAlreadyHave["GT9"]
                        , TrackingProfile1));
                AltCmds.Add("Trk9c"
                    , ProcessingData.DecodeAtCommandStringToListEdit(ProfileAlreadyHave["GT9"]
                        , TrackingProfile2));
            }

            if (ProfileAlreadyHave.ContainsKey("GT10"))
            {
                AltCmds.Add("Trk10a"
                    , ProcessingData.DecodeAtCommandStringToListEdit(ProfileAlreadyHave["GT10"]
                        , TrackingProfile0));
                AltCmds.Add("Trk10b"
                    , ProcessingData.DecodeAtCommandStringToListEdit(ProfileAlreadyHave["GT10"]
                        , TrackingProfile1));
                AltCmds.Add("Trk10c"
                    , ProcessingData.DecodeAtCommandStringToListEdit(ProfileAlreadyHave["GT10"]
                        , TrackingProfile2));
            }

            // GT11 is the highest number checked, matching the twelve tracking sections the read
            // method parses; a "GT12" entry from LoadVariables would be ignored.
            if (ProfileAlreadyHave.ContainsKey("GT11"))
            {
                AltCmds.Add("Trk11a"
                    , ProcessingData.DecodeAtCommandStringToListEdit(ProfileAlreadyHave["GT11"]
                        , TrackingProfile0));
                AltCmds.Add("Trk11b"
                    , ProcessingData.DecodeAtCommandStringToListEdit(ProfileAlreadyHave["GT11"]
                        , TrackingProfile1));
                AltCmds.Add("Trk11c"
                    , ProcessingData.DecodeAtCommandStringToListEdit(ProfileAlreadyHave["GT11"]
                        , TrackingProfile2));
            }


            // "G0" yields General0a to General0d, split by GeneralProfile0 to GeneralProfile3 as
            // in the read method, so a general setting lands under the same key on both sides.
            if (ProfileAlreadyHave.ContainsKey("G0"))
            {
                AltCmds.Add("General0a"
                    , ProcessingData
                            .DecodeAtCommandStringToListEdit(ProfileAlreadyHave["G0"]
                        , GeneralProfile0));
                AltCmds.Add("General0b"
                    , ProcessingData.DecodeAtCommandStringToListEdit(ProfileAlreadyHave["G0"], GeneralProfile1));
                AltCmds.Add("General0c"
                    , ProcessingData.DecodeAtCommandStringToListEdit(ProfileAlreadyHave["G0"], GeneralProfile2));
                AltCmds.Add("General0d"
                    , ProcessingData.DecodeAtCommandStringToListEdit(ProfileAlreadyHave["G0"], GeneralProfile3));
            }
            // Only G0 and G1 are checked, matching the two stored general profiles the read method
            // parses.
            if (ProfileAlreadyHave.ContainsKey("G1"))
            {
                AltCmds.Add("General1a"
                    , ProcessingData.DecodeAtCommandStringToListEdit(ProfileAlreadyHave["G1"], GeneralProfile0));
                AltCmds.Add("General1b"
                    , ProcessingData.DecodeAtCommandStringToListEdit(ProfileAlreadyHave["G1"], GeneralProfile1));
                AltCmds.Add("General1c"
                    , ProcessingData.DecodeAtCommandStringToListEdit(ProfileAlreadyHave["G1"], GeneralProfile2));
                AltCmds.Add("General1d"
                    , ProcessingData.DecodeAtCommandStringToListEdit(ProfileAlreadyHave["G1"], GeneralProfile3));
            }


            // The number of outer keys depends on s: 1 for YProfile always, plus 1 for Other, 3
            // per GTn present and 4 each for G0 and G1, up to 1 + 1 + 36 + 8 = 46.
            return AltCmds;
        }

        /// <summary>
        /// Get enc parameters
        /// </summary>
        public Dictionary<string,string>  RetriveEncryptionCommand()
        {
            // Returns the field itself, so changes a caller makes to it are visible to later
            // callers until the next RetriveATCommandList_Shoutnano200_1_0_0 call clears it;
            // before any such call it is empty.
            return Encryptioncommand;
        }
    }
}
