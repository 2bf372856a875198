/*
 * Turns modem configuration text into nested dictionaries grouped by profile. The outer key names
 * a group such as "YProfile", "General0a" or "Trk3c", and each inner dictionary holds the commands
 * decoded for the prefixes in one of the public arrays. GetATCommandList works on a full profile
 * listing: it cuts the listing into sections between "STORED PROFILE n:" and "ACTIVE PROFILE:"
 * headers and puts its result in a static field, which AddGeneralProfiles also fills.
 * RetriveATCommandList instead reads named variables loaded by ProcessingData.LoadVariables and
 * derives a GSMSIM range from the SIM setting through IsExtendedSimRange. It also keeps any
 * encryption commands in an instance field, which RetriveEncryptionCommand hands back, so that
 * method reflects only the latest RetriveATCommandList call on the same instance.
 */
using System;
using System.Collections.Generic;

namespace Ixretec.ModemDetails
{
    /// <summary>
    /// State is the prefix arrays, the static result dictionary and the encryption dictionary. The
    /// arrays are public and writable, so changing one changes what every later decode on that
    /// instance extracts.
    /// </summary>
    public class Modem_9603_RTL100
    {
        /// <summary>
        /// These prefixes are decoded together with GeneralProfile5 into one dictionary, the "a"
        /// group of a general profile, in both parse paths.
        /// </summary>
        public string[] GeneralProfile1 = {
                                                                "*S"
                                                                , "*G"
                                                                , "^GAO"
                                                                , "^START"
                                                                , "^IPS"
                                                            };
        /// <summary>
        /// Decoded into the "b" group of a general profile, for example "General0b".
        /// </summary>
        public string[] GeneralProfile2 = {
                                                                "^MSB"
                                                                , "^MSE"
                                                                , "^MSW"
                                                                , "^TPN"
                                                                , "^TPT"
                                                                , "^TPE"
                                                                , "+PG"
                                                                , "^DLTRK"
                                                                , "^ERQM"
                                                                , "^LEDS"
															  };
        /// <summary>
        /// Decoded into the "c" group of a general profile.
        /// </summary>
        public string[] GeneralProfile3 = {
                                                                "^TRKSMSVP"
                                                                , "^TRKSMSII"
                                                                , "^SSR"
                                                                , "^SSI"
                                                                , "^GSMSM"
                                                                , "^GSMTCPTO"
                                                                , "^ABLO"
                                                                , "^RUTC"
                                                                , "^MSR"
                                                            };
        /// <summary>
        /// Decoded into the "d" group of a general profile.
        /// </summary>
        public string[] GeneralProfile4 = {
                                                                "^S0"
                                                                , "^S1"
                                                                , "^S2"
                                                                , "^RMF"
                                                                , "^PUPT"
                                                                , "^TRKSMSD"
                                                                , "^ICV"
                                                                , "+PNAV"
                                                            };
        /// <summary>
        /// Decoded after GeneralProfile1 into the same dictionary, so the "a" group holds the
        /// results of both prefix lists.
        /// </summary>
        public string[] GeneralProfile5 = {
                                                                "^GSMTCPD"
                                                               , "^TRKSMSE"
                                                               , "^GNSS"
                                                            };
        /// <summary>
        /// Used only by RetriveATCommandList, where it becomes the "General0" or "General1" entry
        /// whose ^GSMSIM value decides the GSMSIM range.
        /// </summary>
        public string[] GeneralProfile6 = {
                                                                "^GSMSIM"
                                                            };
        /// <summary>
        /// Decoded into the "e" group of a general profile.
        /// </summary>
        public string[] GeneralProfile7 = {
                                                                "^STLPM",
                                                                "^ADCCH"

                                                           };
        /// <summary>
        /// TrackingProfile0 to TrackingProfile3 map to the "a" to "d" groups of each tracking
        /// profile. For index 5, these are "Trk5a" through "Trk5d", in both parse paths.
        /// </summary>
        public string[] TrackingProfile0 = {
                                                                "^TBR"
                                                                , "^TTKT"
                                                                , "^TBRA"
                                                                , "^TTKTA"
                                                                , "^BIGR"
                                                                , "^MSA"
                                                                , "^RF"
                                                                , "^ERQ"
                                                                , "^SPSR"
                                                            };

        public string[] TrackingProfile1 = {
                                                                "^LNK"
                                                                , "^LNKSWT"
                                                                , "^GFCF"
                                                                , "^UAMS"
                                                                , "^DFR"
                                                                , "^DFRA"
                                                            };

        public string[] TrackingProfile2 = {
                                                                "^CAL"
                                                            };

        public string[] TrackingProfile3 = {
                                                                "^TRKPS"
                                                                , "^STLAON"
                                                            };

        /// <summary>
        /// Decoded together with IDProfile into the "Other" dictionary, ahead of the fixed ^UE
        /// entries.
        /// </summary>
        public string[] OtherProfile = {
                                                                "^PUPD"
                                                                , "^RUP"
                                                            };
        public string[] IDProfile = {
                                                                "^ID"
                                                            };

        /// <summary>
        /// Always decoded first into UPSD_UCSD when the Other variable contains "*G1", then
        /// followed by one of the two sets below.
        /// </summary>
        public string[] OtherProfile1_UPSD = {
                                                                 "+UPSD=0,1,"
                                                              };
        /// <summary>
        /// Used instead of OtherProfile2_UPSD when the Other variable lacks "+UPSDAUTH=", so these
        /// two sets are never decoded together.
        /// </summary>
        public string[] OtherProfile_UPSD = {
                                                                "+UPSD=0,4,"
                                                                , "+UPSD=0,2,"
                                                                , "+UPSD=0,3,"
                                                                , "+UPSD=0,5,"
                                                                , "+UPSD=0,6,"
                                                                , "+UPSD=0,7,"
                                                             };
        public string[] OtherProfile2_UPSD = {
                                                                "+UPSDAUTH="
                                                             };
        public string[] YProfile = {
                                                "Y"
                                             };

        /// <summary>
        /// This field is static, so every instance shares it, and each call to GetATCommandList
        /// puts a new dictionary in it. A dictionary returned by an earlier call is therefore left
        /// as it was by the next call, on any instance.
        /// </summary>
        static Dictionary<string, Dictionary<string, string>> ListofDictionary_AtCommands = new Dictionary<string, Dictionary<string, string>>();
        /// <summary>
        /// The same dictionary object lives for the whole instance; it is cleared and refilled
        /// rather than replaced, so a reference taken from RetriveEncryptionCommand sees those
        /// changes.
        /// </summary>
        private Dictionary<string, string> Encryptioncommand = new Dictionary<string, string>();

        /// <summary>
        /// Reads sections of WholeStr in order, passing one position by reference to every
        /// ToDecodeAtCommand call, and skips a section when the decoder returns "-1". It returns
        /// the static dictionary itself, which is replaced, not changed, by the next call.
        /// </summary>
        public Dictionary<string, Dictionary<string, string>> GetATCommandList(string WholeStr)
        {
            Dictionary<string, string> commandList = new Dictionary<string, string>();
            // Must be reset before AddGeneralProfiles runs, because that helper adds to this
            // field, and Dictionary.Add throws ArgumentException on a key left over from an
            // earlier call.
            ListofDictionary_AtCommands = new Dictionary<string, Dictionary<string, string>>();
            int position = 0;

            // The Y entry is the text between the first "\r\n" and the "ACTIVE PROFILE:" header,
            // added whatever the decoder returns.
            string profileText = ProcessingData.ToDecodeAtCommand("\r\n", "ACTIVE PROFILE:\r\n\r\n", false, WholeStr, ref position);
            commandList.Add("Y", profileText);
            ListofDictionary_AtCommands.Add("YProfile", commandList);

            // A fresh dictionary is needed because the previous one is now stored under
            // "YProfile"; reusing it would mix stored profile commands into the Y group.
            commandList = new Dictionary<string, string>();
            // A result of "-1" skips this section, so no General0 keys appear in the result.
            profileText = ProcessingData.ToDecodeAtCommand("STORED PROFILE 0:\r\n\r\n", "STORED PROFILE 1:\r\n\r\n", false, WholeStr, ref position);
            if (profileText != "-1")
            {
                AddGeneralProfiles(profileText, "0", commandList);
            }

            commandList = new Dictionary<string, string>();
            // Stored profile 1 runs up to the "ACTIVE PROFILE:" header, and its groups are keyed
            // "General1a" to "General1e".
            profileText = ProcessingData.ToDecodeAtCommand("STORED PROFILE 1:\r\n\r\n", "ACTIVE PROFILE:\r\n\r\n", false, WholeStr, ref position);
            if (profileText != "-1")
            {
                AddGeneralProfiles(profileText, "1", commandList);
            }

            profileText = ProcessingData.ToDecodeAtCommand("ACTIVE PROFILE:\r\n\r\n", "STORED PROFILE 0:\r\n\r\n", false, WholeStr, ref position);

            // Stored profiles 0 and 1 are read again here, this time ending at the next stored
            // profile header, so the same profile number can feed both General and Trk groups. For
            // index 4, the text from "STORED PROFILE 4:" to "STORED PROFILE 5:" yields Trk4a to
            // Trk4d.
            for (int profileIndex = 0; profileIndex <= 11; profileIndex++)
            {
                string startMarker = "STORED PROFILE " + profileIndex + ":\r\n\r\n";
                if (profileIndex < 11)
                {
                    string endMarker = "STORED PROFILE " + (profileIndex + 1) + ":\r\n\r\n";
                    profileText = ProcessingData.ToDecodeAtCommand(startMarker, endMarker, false, WholeStr, ref position);
                }
                else
                {
                    // Profile 11 has no following header, so its end marker is the ^DFRA command,
                    // passed with the flag set to true.
                    profileText = ProcessingData.ToDecodeAtCommand(startMarker, "^DFRA", true, WholeStr, ref position);
                }

                if (profileText != "-1")
                {
                    // Each index gives its own key prefix, so the four Adds cannot collide within
                    // one call.
                    string keyPrefix = "Trk" + profileIndex;
                    ListofDictionary_AtCommands.Add(keyPrefix + "a", ProcessingData.DecodeAtCommandStringToList(profileText, TrackingProfile0));
                    ListofDictionary_AtCommands.Add(keyPrefix + "b", ProcessingData.DecodeAtCommandStringToList(profileText, TrackingProfile1));
                    ListofDictionary_AtCommands.Add(keyPrefix + "c", ProcessingData.DecodeAtCommandStringToList(profileText, TrackingProfile2));
                    ListofDictionary_AtCommands.Add(keyPrefix + "d", ProcessingData.DecodeAtCommandStringToList(profileText, TrackingProfile3));
                }
            }

            return ListofDictionary_AtCommands;
        }

        /// <summary>
        /// Adds the five general groups for one stored profile to the static field, so it relies on
        /// GetATCommandList having just reset that field. The caller's fresh dictionary becomes the
        /// "a" group; unlike RetriveATCommandList, no GeneralProfile6 entry is produced here.
        /// </summary>
        private void AddGeneralProfiles(string profileText, string profileNumber, Dictionary<string, string> commandList)
        {
            // Both decodes write into the same dictionary, which is then stored as the "a" group.
            ProcessingData.DecodeAtCommandStringToListRef(profileText, GeneralProfile1, ref commandList);
            ProcessingData.DecodeAtCommandStringToListRef(profileText, GeneralProfile5, ref commandList);
            ListofDictionary_AtCommands.Add("General" + profileNumber + "a", commandList);
            ListofDictionary_AtCommands.Add("General" + profileNumber + "b", ProcessingData.DecodeAtCommandStringToList(profileText, GeneralProfile2));
            ListofDictionary_AtCommands.Add("General" + profileNumber + "c", ProcessingData.DecodeAtCommandStringToList(profileText, GeneralProfile3));
            ListofDictionary_AtCommands.Add("General" + profileNumber + "d", ProcessingData.DecodeAtCommandStringToList(profileText, GeneralProfile4));
            ListofDictionary_AtCommands.Add("General" + profileNumber + "e", ProcessingData.DecodeAtCommandStringToList(profileText, GeneralProfile7));
        }

        /// <summary>
        /// Builds a fresh result on every call from variables parsed out of s, so nothing is shared
        /// between calls except the encryption field. Each group appears only when its source
        /// variable exists.
        /// </summary>
        public Dictionary<string, Dictionary<string, string>> RetriveATCommandList(string s)
        {
            Dictionary<string, Dictionary<string, string>> atCommands = new Dictionary<string, Dictionary<string, string>>();
            Dictionary<string, string> variables = new Dictionary<string, string>();
            Dictionary<string, string> commandList = new Dictionary<string, string>();
            Dictionary<string, string> upsdCommands = new Dictionary<string, string>();
            Dictionary<string, string> yCommands = new Dictionary<string, string>();
            Dictionary<string, string> simRange = new Dictionary<string, string>();
            Dictionary<string, string> simCommands = new Dictionary<string, string>();

            // The variables read below are "Other", "GT0" to "GT11", "G0" and "G1"; a missing key
            // simply leaves its groups out.
            ProcessingData.LoadVariables(s, ref variables);
            // The instance field is emptied, then loaded only when the text carries encryption
            // commands.
            Encryptioncommand.Clear();
            if (ProcessingData.CheckEnc(s))
            {
                ProcessingData.LoadEncVariable(s, ref Encryptioncommand);
            }

            // Here the Y group is the fixed value "0", not text taken from the input.
            yCommands.Add("Y", "0");
            atCommands.Add("YProfile", yCommands);

            // Without an Other variable, the result has neither a UPSD_UCSD nor an Other key.
            if (variables.ContainsKey("Other"))
            {
                // Without "*G1" in the Other text, UPSD_UCSD is still added, but as an empty
                // dictionary.
                if (variables["Other"].Contains("*G1"))
                {
                    // The presence of "+UPSDAUTH=" picks the second prefix set: OtherProfile2_UPSD
                    // when present, OtherProfile_UPSD when absent.
                    if (variables["Other"].Contains("+UPSDAUTH="))
                    {
                        ProcessingData.DecodeAtCommandStringToListEditref(variables["Other"], OtherProfile1_UPSD, ref upsdCommands);
                        ProcessingData.DecodeAtCommandStringToListEditref(variables["Other"], OtherProfile2_UPSD, ref upsdCommands);
                        atCommands.Add("UPSD_UCSD", upsdCommands);
                    }
                    else
                    {
                        ProcessingData.DecodeAtCommandStringToListEditref(variables["Other"], OtherProfile1_UPSD, ref upsdCommands);
                        ProcessingData.DecodeAtCommandStringToListEditref(variables["Other"], OtherProfile_UPSD, ref upsdCommands);
                        atCommands.Add("UPSD_UCSD", upsdCommands);
                    }
                }
                else
                {
                    atCommands.Add("UPSD_UCSD", upsdCommands);
                }

                ProcessingData.DecodeAtCommandStringToListEditref(variables["Other"], OtherProfile, ref commandList);
                ProcessingData.DecodeAtCommandStringToListEditref(variables["Other"], IDProfile, ref commandList);
                // These fixed entries are appended after decoding. Dictionary.Add throws
                // ArgumentException if decoding already produced a key with the same name.
                commandList.Add("^UE-1", "1");
                commandList.Add("^UE-2", "Encryption Currently Enabled");
                commandList.Add("^UE-3", "Set to be Enabled Next Power Cycle");
                atCommands.Add("Other", commandList);
            }

            // Each "GTn" variable present for n from 0 to 11 yields Trkna to Trknd; for example,
            // "GT2" gives Trk2a to Trk2d.
            for (int profileIndex = 0; profileIndex <= 11; profileIndex++)
            {
                string variableKey = "GT" + profileIndex;
                if (variables.ContainsKey(variableKey))
                {
                    string keyPrefix = "Trk" + profileIndex;
                    atCommands.Add(keyPrefix + "a", ProcessingData.DecodeAtCommandStringToListEdit(variables[variableKey], TrackingProfile0));
                    atCommands.Add(keyPrefix + "b", ProcessingData.DecodeAtCommandStringToListEdit(variables[variableKey], TrackingProfile1));
                    atCommands.Add(keyPrefix + "c", ProcessingData.DecodeAtCommandStringToListEdit(variables[variableKey], TrackingProfile2));
                    atCommands.Add(keyPrefix + "d", ProcessingData.DecodeAtCommandStringToListEdit(variables[variableKey], TrackingProfile3));
                }
            }

            // A new dictionary is needed because the previous one is stored under "Other".
            commandList = new Dictionary<string, string>();
            if (variables.ContainsKey("G0"))
            {
                ProcessingData.DecodeAtCommandStringToListEditref(variables["G0"], GeneralProfile1, ref commandList);
                ProcessingData.DecodeAtCommandStringToListEditref(variables["G0"], GeneralProfile5, ref commandList);
                atCommands.Add("General0a", commandList);
                atCommands.Add("General0b", ProcessingData.DecodeAtCommandStringToListEdit(variables["G0"], GeneralProfile2));
                atCommands.Add("General0c", ProcessingData.DecodeAtCommandStringToListEdit(variables["G0"], GeneralProfile3));
                atCommands.Add("General0d", ProcessingData.DecodeAtCommandStringToListEdit(variables["G0"], GeneralProfile4));
                atCommands.Add("General0e", ProcessingData.DecodeAtCommandStringToListEdit(variables["G0"], GeneralProfile7));
                simCommands = ProcessingData.DecodeAtCommandStringToListEdit(variables["G0"], GeneralProfile6);
                atCommands.Add("General0", simCommands);

                // The indexer throws KeyNotFoundException if the decode produced no ^GSMSIM key.
                // The comma check keeps IsExtendedSimRange from running on a value without a
                // comma. G0 only ever sets the extended range: "3,0" sets it, while "1,0" adds
                // nothing and leaves the choice to G1.
                if (simCommands["^GSMSIM"].IndexOf(",") != -1)
                {
                    if (IsExtendedSimRange(simCommands["^GSMSIM"]))
                    {
                        simRange.Add("GSMSIM", "^GSMSIM:(0-6,0-2)");
                        atCommands.Add("GSMSIM", simRange);
                    }
                }
            }

            // A new dictionary is needed because the previous one is stored as "General0a".
            commandList = new Dictionary<string, string>();
            if (variables.ContainsKey("G1"))
            {
                ProcessingData.DecodeAtCommandStringToListEditref(variables["G1"], GeneralProfile1, ref commandList);
                ProcessingData.DecodeAtCommandStringToListEditref(variables["G1"], GeneralProfile5, ref commandList);
                atCommands.Add("General1a", commandList);
                atCommands.Add("General1b", ProcessingData.DecodeAtCommandStringToListEdit(variables["G1"], GeneralProfile2));
                atCommands.Add("General1c", ProcessingData.DecodeAtCommandStringToListEdit(variables["G1"], GeneralProfile3));
                atCommands.Add("General1d", ProcessingData.DecodeAtCommandStringToListEdit(variables["G1"], GeneralProfile4));
                atCommands.Add("General1e", ProcessingData.DecodeAtCommandStringToListEdit(variables["G1"], GeneralProfile7));
                simCommands = ProcessingData.DecodeAtCommandStringToListEdit(variables["G1"], GeneralProfile6);
                atCommands.Add("General1", simCommands);

                // G1 decides only when G0 set no GSMSIM entry, so simRange is still empty and its
                // Add cannot collide. For example, "1,1" gives "^GSMSIM:(0-2,0-1)", while "0,2"
                // gives the extended range.
                if (!atCommands.ContainsKey("GSMSIM") && simCommands["^GSMSIM"].IndexOf(",") != -1)
                {
                    if (IsExtendedSimRange(simCommands["^GSMSIM"]))
                    {
                        simRange.Add("GSMSIM", "^GSMSIM:(0-6,0-2)");
                        atCommands.Add("GSMSIM", simRange);
                    }
                    else
                    {
                        simRange.Add("GSMSIM", "^GSMSIM:(0-2,0-1)");
                        atCommands.Add("GSMSIM", simRange);
                    }
                }
            }

            return atCommands;
        }

        /// <summary>
        /// Splits simValue at its first comma and requires one: with no comma, IndexOf returns -1
        /// and Substring(0, -1) throws ArgumentOutOfRangeException. Everything after the first
        /// comma is the slot text, so "1,0,0" fails to convert.
        /// </summary>
        private static bool IsExtendedSimRange(string simValue)
        {
            int commaIndex = simValue.IndexOf(",");
            string modeText = simValue.Substring(0, commaIndex);
            // The length is the rest of the string after the comma. For "3,1", commaIndex is 1, so
            // modeText is "3" and slotText is the one character from index 2, "1".
            string slotText = simValue.Substring(commaIndex + 1, simValue.Length - (commaIndex + 1));
            short simMode = Convert.ToInt16(modeText);
            int simSlot = Convert.ToInt16(slotText);
            // The range counts as extended when either part exceeds the basic range: "3,1"
            // or "2,2" give true, while "2,1" gives false. Convert.ToInt16 throws on non-numeric
            // text or on values outside the short range.
            return simMode > 2 || simSlot > 1;
        }

        /// <summary>
        /// Returns the live field, which is empty until RetriveATCommandList has run on text where
        /// CheckEnc is true, and which the next RetriveATCommandList call clears.
        /// </summary>
        public Dictionary<string, string> RetriveEncryptionCommand()
        {
            return Encryptioncommand;
        }

        /// <summary>
        /// Pairs a command name with a function name; the constructor sets both, and both stay
        /// writable afterwards.
        /// </summary>
        private class SettingOptions
        {
            public SettingOptions(string commandName, string functionName)
            {
                CommandName = commandName;
                FunctionName = functionName;
            }

            /// <summary>
            /// Gets or sets the command name.
            /// </summary>
            public string CommandName
            {
                get;
                set;
            }

            /// <summary>
            /// Gets or sets the function name.
            /// </summary>
            public string FunctionName
            {
                get;
                set;
            }
        }
    }
}
