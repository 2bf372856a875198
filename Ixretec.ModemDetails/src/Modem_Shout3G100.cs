/*
 * Turns text holding AT command settings into a map of named groups, each mapping command names to
 * their values. GetATCommandList cuts the full response text into profile stretches between
 * "STORED PROFILE n" and "ACTIVE PROFILE" markers. It passes one count by ref through every
 * ProcessingData call, so the calls depend on their order. RetriveATCommandList instead reads text
 * already split into named sections ("Other", "ACLSET=", "GT0" to "GT11", "G0", "G1") and builds
 * the same group keys, plus some extra groups. The public string arrays decide which command names
 * land in each group. RetriveATCommandList also fills the encryption map that
 * RetriveEncryptionCommand hands back, so that call must come first.
 */
using System;
using System.Collections.Generic;

namespace Ixretec.ModemDetails
{
    /// <summary>
    /// Both parsing methods read the public arrays below as their name lists, so changing an array
    /// changes the keys of every group built from it. Group keys follow one scheme in both methods:
    /// "General0a" to "General1d" and "Trk0a" to "Trk11c", where the suffixes a, b and c use
    /// TrackingProfile0, 1 and 2.
    /// </summary>
    public class Modem_Shout3G100
    {
        /// <summary>
        /// Holds a command name and a function name together as two settable strings.
        /// </summary>
        private class SettingOptions
        {
            /// <summary>
            /// Stores both arguments as given, with no checks, so either may be null.
            /// </summary>
            public SettingOptions(string commandName, string functionName)
            {
                CommandName = commandName;
                FunctionName = functionName;
            }
            public string CommandName { get; set; }
            public string FunctionName { get; set; }
        }
        // List of Individual AT Commands by profile
        public string[] YProfile = { "Y" };

        // AT Commands that are in the General 0/1 Profile
        public string[] GeneralProfile1 = {"*S","*G","^GAO",
                                          "^START","^DF","^TF",
                                          "^LCB","^TRKE"};
        /// <summary>
        /// In both methods GeneralProfile2 and GeneralProfile5 decode into the same map, stored as
        /// the "b" group. A name present in both arrays would therefore meet in one dictionary.
        /// </summary>
        public string[] GeneralProfile2 = {"^MSB","^MSE","^MSW",
                                          "^TPN","^TPE","+PG",
                                          "^DLTRK","^ERQM","^LEDS",
                                          "^MBXCHK"};
        /// <summary>
        /// Decoded on its own into the "c" group of each general profile.
        /// </summary>
        public string[] GeneralProfile3 = {"^TRKSMSVP","^TRKSMSII","^SSR",
                                           "^SSI","^GSMSM","^GSMSIM",
                                           "^GSMTCPTO","^TZ","^MBXCHKE",
                                           "^LCC","^MSR"};
        /// <summary>
        /// Decoded on its own into the "d" group of each general profile.
        /// </summary>
        public string[] GeneralProfile4 = {"^RMF","^TRKSMSD","^MNDN",
                                           "^MNDNTD","^MNDNA","^RUTC",
                                           "^ICV","+PNAV"};

        //Status ACK Commands
        public string[] GeneralProfile5 = {"^GSMTCPD","^TRKSMSE"};


        /// <summary>
        /// Only RetriveATCommandList uses this single name, for the "General0" and "General1"
        /// groups. Its "^GSMSIM" value is then split at the first comma.
        /// </summary>
        public string[] GeneralProfile6 = { "^GSMSIM"};

        // AT Commands that are in the Tracking Profiles 0-2
        public string[] TrackingProfile0 = {"^TBR","^TTKT",
                                           "^TBRA","^TTKTA",
                                           "^BIGR","^MSA","^RF",
                                            "^ERQ","^SPSR"};
        /// <summary>
        /// Feeds the "b" group of every tracking profile.
        /// </summary>
        public string[] TrackingProfile1 = { "^LNK","^LNKSWT","^GFCF",
                                            "^DFR","^DFRA" };
        /// <summary>
        /// Feeds the "c" group of every tracking profile.
        /// </summary>
        public string[] TrackingProfile2 = { "^UAMS"};

        //Commands that are Neither Profile Specific or for Right ACL Set
        public string[] OtherProfile = { "^RUP"};
        /// <summary>
        /// Decoded into the same "Other" map as OtherProfile, so the "^RUP" and "^ID" values end up
        /// side by side.
        /// </summary>
        public string[] IDProfile = { "^ID" };
        /// <summary>
        /// The two UPSD arrays are decoded into one "UPSD_UCSD" map. These entries end in a comma,
        /// so each matches a command prefix and not a bare name.
        /// </summary>
        public string[] OtherProfile1_UPSD = { "+UPSD=0,1,",
                                               "+UPSD=0,4," };
        /// <summary>
        /// Joined with OtherProfile1_UPSD in the same map; a prefix that appeared in both arrays
        /// would meet in that one dictionary.
        /// </summary>
        public string[] OtherProfile_UPSD = { "+UPSD=0,2,",
                                              "+UPSD=0,3,",
                                              "+UPSD=0,5,",
                                              "+UPSD=0,6,",
                                              "+UPSD=0,7," };
        //Command Combinations that are in the AclSet length of answer
        public string[] OtherACLSet = { "^ACLSET" };
        /// <summary>
        /// Decoded into the same "ACL" map as OtherACLSet.
        /// </summary>
        public string[] OtherACLPin = { "^ACLPIN" };

        /// <summary>
        /// These two names also sit in GeneralProfile1, so from G1 they are decoded twice: once
        /// into "General1a" and once into "Extra".
        /// </summary>
        public string[] Extra = { "*S","*G" }; 

        // variables for the main part of the program
        private static Dictionary<string, Dictionary<string, string>> ListofDictionary_AtCommands =
                      new Dictionary<string, Dictionary<string, string>>();
        /// <summary>
        /// Per instance, and it is the object RetriveEncryptionCommand returns. It holds whatever
        /// the last RetriveATCommandList call loaded, and it is empty before any call.
        /// </summary>
        private Dictionary<string, string> Encryptioncommand = new Dictionary<string, string>();

        /// <summary>
        /// Pulls each profile out of WholeStr by start and end marker text, then decodes each
        /// stretch with the group arrays. Every group goes in with Add, so the keys used here must
        /// stay distinct. The result is also stored in a static field that every instance shares.
        /// </summary>
        public Dictionary<string, Dictionary<string, string>> GetATCommandList(string WholeStr)
        {

            // Reused for the Y entry and then replaced before the general profiles, because each
            // map, once added, belongs to the result.
            Dictionary<string, string> DicOfEachProfile = new Dictionary<string, string>();

            // A new map is made on every call, so a result returned earlier is left alone. The
            // new map also keeps the Add calls below from throwing on keys left over from the
            // last run.
            ListofDictionary_AtCommands = new Dictionary<string, Dictionary<string, string>>();

            // One position value threads through every ToDecodeAtCommand call by ref. Reordering
            // or removing a call changes the value the following calls receive.
            int count = 0;

            // The Y value is the text from a "\r\n" marker up to the first "ACTIVE PROFILE:"
            // header, stored raw without any name decoding.
            string str = ProcessingData.ToDecodeAtCommand("\r\n", "ACTIVE PROFILE:\r\n\r\n", false, WholeStr, ref count);

            
            // RetriveATCommandList fills the same "Y" key with a fixed "0" instead of text from
            // its input.
            DicOfEachProfile.Add("Y", str);

            ListofDictionary_AtCommands.Add("YProfile", DicOfEachProfile);

            #region General Profile 0

            // for General Profile 0
            DicOfEachProfile = new Dictionary<string, string>();
            // This stretch runs from the "STORED PROFILE 0:" header to the "STORED PROFILE 1:"
            // header, with false as the third argument, like every call here except the last.
            str = ProcessingData.ToDecodeAtCommand("STORED PROFILE 0:\r\n\r\n",
                              "STORED PROFILE 1:\r\n\r\n", false, WholeStr, ref count);

            //Adding Keys to Dictionary
            ListofDictionary_AtCommands.Add("General0a", ProcessingData.DecodeAtCommandStringToList(str, GeneralProfile1));
            // GeneralProfile2 and then GeneralProfile5 are decoded into one map through ref, so
            // "General0b" holds the names of both arrays.
            ProcessingData.DecodeAtCommandStringToListRef(str, GeneralProfile2, ref DicOfEachProfile);
            ProcessingData.DecodeAtCommandStringToListRef(str, GeneralProfile5, ref DicOfEachProfile);
            // DicOfEachProfile now belongs to the result, which is why it is replaced before
            // General Profile 1 is read.
            ListofDictionary_AtCommands.Add("General0b", DicOfEachProfile);
            ListofDictionary_AtCommands.Add("General0c", ProcessingData.DecodeAtCommandStringToList(str, GeneralProfile3));
            ListofDictionary_AtCommands.Add("General0d", ProcessingData.DecodeAtCommandStringToList(str, GeneralProfile4));

            #endregion

            #region General Profile 1

            // for General Profile 1
            DicOfEachProfile = new Dictionary<string, string>();
            // General Profile 1 ends at the "ACTIVE PROFILE:" header, not at a "STORED PROFILE 2:"
            // header.
            str = ProcessingData.ToDecodeAtCommand("STORED PROFILE 1:\r\n\r\n",
                              "ACTIVE PROFILE:\r\n\r\n", false, WholeStr, ref count);

            //Adding Keys to Dictionary
            ListofDictionary_AtCommands.Add("General1a", ProcessingData.DecodeAtCommandStringToList(str, GeneralProfile1));
            ProcessingData.DecodeAtCommandStringToListRef(str, GeneralProfile2, ref DicOfEachProfile);
            ProcessingData.DecodeAtCommandStringToListRef(str, GeneralProfile5, ref DicOfEachProfile);
            ListofDictionary_AtCommands.Add("General1b", DicOfEachProfile);
            ListofDictionary_AtCommands.Add("General1c", ProcessingData.DecodeAtCommandStringToList(str, GeneralProfile3));
            ListofDictionary_AtCommands.Add("General1d", ProcessingData.DecodeAtCommandStringToList(str, GeneralProfile4));

            #endregion
            #region Tracking Profiles

            // for Tracking Profile 0
            str = ProcessingData.ToDecodeAtCommand("ACTIVE PROFILE:\r\n\r\n",
                                 "STORED PROFILE 0:\r\n\r\n", false, WholeStr, ref count);
            // The text from the call just above is overwritten here, so only what that call did to
            // count carries forward. These markers repeat the ones used for General Profile 0. The
            // count value is the only argument that differs.
            str = ProcessingData.ToDecodeAtCommand("STORED PROFILE 0:\r\n\r\n",
                             "STORED PROFILE 1:\r\n\r\n", false, WholeStr, ref count);
            // Each tracking profile gives three groups from the same stretch, one for each
            // TrackingProfile array. Trk1 through Trk11 below follow the same pattern with the
            // next pair of markers.
            ListofDictionary_AtCommands.Add("Trk0a", ProcessingData.DecodeAtCommandStringToList(str, TrackingProfile0));
            ListofDictionary_AtCommands.Add("Trk0b", ProcessingData.DecodeAtCommandStringToList(str, TrackingProfile1));
            ListofDictionary_AtCommands.Add("Trk0c", ProcessingData.DecodeAtCommandStringToList(str, TrackingProfile2));

            // for Tracking Profile 1
            str = ProcessingData.ToDecodeAtCommand("STORED PROFILE 1:\r\n\r\n",
                             "STORED PROFILE 2:\r\n\r\n", false, WholeStr, ref count);
            // The "STORED PROFILE 1:" to "STORED PROFILE 2:" stretch appears here for the first
            // time in this method.
            ListofDictionary_AtCommands.Add("Trk1a", ProcessingData.DecodeAtCommandStringToList(str, TrackingProfile0));
            ListofDictionary_AtCommands.Add("Trk1b", ProcessingData.DecodeAtCommandStringToList(str, TrackingProfile1));
            ListofDictionary_AtCommands.Add("Trk1c", ProcessingData.DecodeAtCommandStringToList(str, TrackingProfile2));

            // for Tracking Profile 2
            str = ProcessingData.ToDecodeAtCommand("STORED PROFILE 2:\r\n\r\n",
                             "STORED PROFILE 3:\r\n\r\n", false, WholeStr, ref count);
            ListofDictionary_AtCommands.Add("Trk2a", ProcessingData.DecodeAtCommandStringToList(str, TrackingProfile0));
            ListofDictionary_AtCommands.Add("Trk2b", ProcessingData.DecodeAtCommandStringToList(str, TrackingProfile1));
            ListofDictionary_AtCommands.Add("Trk2c", ProcessingData.DecodeAtCommandStringToList(str, TrackingProfile2));

            // for Tracking Profile 3
            str = ProcessingData.ToDecodeAtCommand("STORED PROFILE 3:\r\n\r\n",
                             "STORED PROFILE 4:\r\n\r\n", false, WholeStr, ref count);
            ListofDictionary_AtCommands.Add("Trk3a", ProcessingData.DecodeAtCommandStringToList(str, TrackingProfile0));
            ListofDictionary_AtCommands.Add("Trk3b", ProcessingData.DecodeAtCommandStringToList(str, TrackingProfile1));
            ListofDictionary_AtCommands.Add("Trk3c", ProcessingData.DecodeAtCommandStringToList(str, TrackingProfile2));

            // for Tracking Profile 4
            str = ProcessingData.ToDecodeAtCommand("STORED PROFILE 4:\r\n\r\n",
                             "STORED PROFILE 5:\r\n\r\n", false, WholeStr, ref count);
            ListofDictionary_AtCommands.Add("Trk4a", ProcessingData.DecodeAtCommandStringToList(str, TrackingProfile0));
            ListofDictionary_AtCommands.Add("Trk4b", ProcessingData.DecodeAtCommandStringToList(str, TrackingProfile1));
            ListofDictionary_AtCommands.Add("Trk4c", ProcessingData.DecodeAtCommandStringToList(str, TrackingProfile2));

            // for Tracking Profile 5
            str = ProcessingData.ToDecodeAtCommand("STORED PROFILE 5:\r\n\r\n",
                             "STORED PROFILE 6:\r\n\r\n", false, WholeStr, ref count);
            ListofDictionary_AtCommands.Add("Trk5a", ProcessingData.DecodeAtCommandStringToList(str, TrackingProfile0));
            ListofDictionary_AtCommands.Add("Trk5b", ProcessingData.DecodeAtCommandStringToList(str, TrackingProfile1));
            ListofDictionary_AtCommands.Add("Trk5c", ProcessingData.DecodeAtCommandStringToList(str, TrackingProfile2));

            // for Tracking Profile 6
            str = ProcessingData.ToDecodeAtCommand("STORED PROFILE 6:\r\n\r\n",
                             "STORED PROFILE 7:\r\n\r\n", false, WholeStr, ref count);
            ListofDictionary_AtCommands.Add("Trk6a", ProcessingData.DecodeAtCommandStringToList(str, TrackingProfile0));
            ListofDictionary_AtCommands.Add("Trk6b", ProcessingData.DecodeAtCommandStringToList(str, TrackingProfile1));
            ListofDictionary_AtCommands.Add("Trk6c", ProcessingData.DecodeAtCommandStringToList(str, TrackingProfile2));

            // for Tracking Profile 7
            str = ProcessingData.ToDecodeAtCommand("STORED PROFILE 7:\r\n\r\n",
                             "STORED PROFILE 8:\r\n\r\n", false, WholeStr, ref count);
            ListofDictionary_AtCommands.Add("Trk7a", ProcessingData.DecodeAtCommandStringToList(str, TrackingProfile0));
            ListofDictionary_AtCommands.Add("Trk7b", ProcessingData.DecodeAtCommandStringToList(str, TrackingProfile1));
            ListofDictionary_AtCommands.Add("Trk7c", ProcessingData.DecodeAtCommandStringToList(str, TrackingProfile2));

            // for Tracking Profile 8
            str = ProcessingData.ToDecodeAtCommand("STORED PROFILE 8:\r\n\r\n",
                             "STORED PROFILE 9:\r\n\r\n", false, WholeStr, ref count);
            ListofDictionary_AtCommands.Add("Trk8a", ProcessingData.DecodeAtCommandStringToList(str, TrackingProfile0));
            ListofDictionary_AtCommands.Add("Trk8b", ProcessingData.DecodeAtCommandStringToList(str, TrackingProfile1));
            ListofDictionary_AtCommands.Add("Trk8c", ProcessingData.DecodeAtCommandStringToList(str, TrackingProfile2));

            // for Tracking Profile 9
            str = ProcessingData.ToDecodeAtCommand("STORED PROFILE 9:\r\n\r\n",
                             "STORED PROFILE 10:\r\n\r\n", false, WholeStr, ref count);
            ListofDictionary_AtCommands.Add("Trk9a", ProcessingData.DecodeAtCommandStringToList(str, TrackingProfile0));
            ListofDictionary_AtCommands.Add("Trk9b", ProcessingData.DecodeAtCommandStringToList(str, TrackingProfile1));
            ListofDictionary_AtCommands.Add("Trk9c", ProcessingData.DecodeAtCommandStringToList(str, TrackingProfile2));

            // for Tracking Profile 10
            str = ProcessingData.ToDecodeAtCommand("STORED PROFILE 10:\r\n\r\n",
                             "STORED PROFILE 11:\r\n\r\n", false, WholeStr, ref count);
            ListofDictionary_AtCommands.Add("Trk10a", ProcessingData.DecodeAtCommandStringToList(str, TrackingProfile0));
            ListofDictionary_AtCommands.Add("Trk10b", ProcessingData.DecodeAtCommandStringToList(str, TrackingProfile1));
            ListofDictionary_AtCommands.Add("Trk10c", ProcessingData.DecodeAtCommandStringToList(str, TrackingProfile2));

            // for Tracking Profile 11
            str = ProcessingData.ToDecodeAtCommand("STORED PROFILE 11:\r\n\r\n",
                             "^DFRA", true, WholeStr, ref count);
            // This stretch starts at "STORED PROFILE 11:" and ends at the text "^DFRA", with true
            // as the third argument. It is the only call in this method that does not end at a
            // profile header.
            ListofDictionary_AtCommands.Add("Trk11a", ProcessingData.DecodeAtCommandStringToList(str, TrackingProfile0));
            ListofDictionary_AtCommands.Add("Trk11b", ProcessingData.DecodeAtCommandStringToList(str, TrackingProfile1));
            ListofDictionary_AtCommands.Add("Trk11c", ProcessingData.DecodeAtCommandStringToList(str, TrackingProfile2));

            #endregion
            // The caller gets the map built by this call; the next call builds a new one and
            // leaves it alone.
            return ListofDictionary_AtCommands;
        }

        /// <summary>
        /// Builds a new result map on every call, so results from earlier
        /// calls are left alone. Groups are added only when their section key ("Other", "ACLSET=",
        /// "GT0" to "GT11", "G0", "G1") was found in the saved text. A missing section leaves its
        /// group out, with no empty placeholder.
        /// </summary>
        public Dictionary<string, Dictionary<string, string>> RetriveATCommandList(string s)
        {
            // Built fresh on each call, so maps returned earlier are not touched.
            Dictionary<string, Dictionary<string, string>> DicOfAtCommands = 
               new Dictionary<string, Dictionary<string, string>>();
            // LoadVariables fills this map with section text keyed by section name. Every block
            // below reads only from here, apart from the encryption check, which reads s directly.
            Dictionary<string, string> StrDicofATcommands = new Dictionary<string, string>();   
            Dictionary<string, string> DicOfAclSet = new Dictionary<string, string>();
            Dictionary<string, string> DicOfExtra = new Dictionary<string, string>();
            Dictionary<string,string> DicOfEachProfile = new Dictionary<string, string>();
            Dictionary<string, string> DicOfEachACL1 = new Dictionary<string, string>();
            Dictionary<string, string> DicOfYProfile = new Dictionary<string, string>();
            Dictionary<string, string> DicOfEachGSMRange = new Dictionary<string, string>();

            // Must run first, since every ContainsKey check below tests the sections it found.
            ProcessingData.LoadVariables(s, ref StrDicofATcommands);

            // Encryptioncommand is an instance field, emptied here so that no entries from an
            // earlier file stay when the new file has no encryption section.
            // RetriveEncryptionCommand returns that same object.
            Encryptioncommand.Clear();
            // The encryption map is refilled only when CheckEnc accepts the text. Otherwise it
            // stays empty after the Clear above.
            if (ProcessingData.CheckEnc(s))
            {
                ProcessingData.LoadEncVariable(s, ref Encryptioncommand);
            }

            // A fixed "0" is stored in place of a decoded Y value.
            DicOfYProfile.Add("Y", "0");
            DicOfAtCommands.Add("YProfile", DicOfYProfile);

            #region Other
            //for Other Profiles Profile
            if (StrDicofATcommands.ContainsKey("Other"))
            {
              //for UPSD_UCSD
                ProcessingData.DecodeAtCommandStringToListEditref(StrDicofATcommands["Other"],
                  OtherProfile1_UPSD, ref DicOfEachACL1);
                ProcessingData.DecodeAtCommandStringToListEditref(StrDicofATcommands["Other"],
                  OtherProfile_UPSD, ref DicOfEachACL1);
                // Both UPSD arrays have already been decoded into DicOfEachACL1, and that map is
                // added once.
                DicOfAtCommands.Add("UPSD_UCSD", DicOfEachACL1);

                //for Other
                ProcessingData.DecodeAtCommandStringToListEditref(StrDicofATcommands["Other"],
                  OtherProfile, ref DicOfEachProfile);
                ProcessingData.DecodeAtCommandStringToListEditref(StrDicofATcommands["Other"],
                IDProfile, ref DicOfEachProfile);

                // Three fixed "^UE-" entries are added after the decoded ones. Dictionary.Add
                // throws ArgumentException if a decoded entry already uses one of these keys.
                DicOfEachProfile.Add("^UE-1", "1");
                DicOfEachProfile.Add("^UE-2", "Encryption Currently Enabled");
                DicOfEachProfile.Add("^UE-3", "Set to be Enabled Next Power Cycle");
                // DicOfEachProfile now belongs to the result under "Other", which is why it is
                // replaced before the general profiles are decoded.
                DicOfAtCommands.Add("Other", DicOfEachProfile);

                //for ACL
                ProcessingData.DecodeAtCommandStringToListEditref(StrDicofATcommands["Other"],
                  OtherACLSet, ref DicOfExtra);
                ProcessingData.DecodeAtCommandStringToListEditref(StrDicofATcommands["Other"],
                  OtherACLPin, ref DicOfExtra);
                // The "^ACLSET" and "^ACLPIN" values share the "ACL" map. The "ACLSET=" section
                // below is parsed separately by GetAclSetFile.
                DicOfAtCommands.Add("ACL", DicOfExtra);
            }
            #endregion

            #region ACLSET_

            // This group exists only when the "ACLSET=" section was loaded, and its map comes only
            // from GetAclSetFile.
            if (StrDicofATcommands.ContainsKey("ACLSET="))
            {
                ProcessingData.GetAclSetFile(StrDicofATcommands["ACLSET="], ref DicOfAclSet);
                DicOfAtCommands.Add("ACLSET=", DicOfAclSet);
            }
            #endregion

            #region Tracking

            // for Tracking Profile 0
            if (StrDicofATcommands.ContainsKey("GT0"))
            {
                // GT0 through GT11 each give the three "Trk" groups, using the Edit decode variant
                // in place of the one GetATCommandList uses. A profile with no section gets none
                // of its three groups.
                DicOfAtCommands.Add("Trk0a",
                    ProcessingData.DecodeAtCommandStringToListEdit(StrDicofATcommands["GT0"], TrackingProfile0));
                DicOfAtCommands.Add("Trk0b",
                    ProcessingData.DecodeAtCommandStringToListEdit(StrDicofATcommands["GT0"], TrackingProfile1));
                DicOfAtCommands.Add("Trk0c",
                    ProcessingData.DecodeAtCommandStringToListEdit(StrDicofATcommands["GT0"], TrackingProfile2));
            }
            // for Tracking Profile 1
            if (StrDicofATcommands.ContainsKey("GT1"))
            {
                DicOfAtCommands.Add("Trk1a",
                   ProcessingData.DecodeAtCommandStringToListEdit(StrDicofATcommands["GT1"], TrackingProfile0));
                DicOfAtCommands.Add("Trk1b",
                    ProcessingData.DecodeAtCommandStringToListEdit(StrDicofATcommands["GT1"], TrackingProfile1));
                DicOfAtCommands.Add("Trk1c",
                    ProcessingData.DecodeAtCommandStringToListEdit(StrDicofATcommands["GT1"], TrackingProfile2));
            }
            // for Tracking Profile 2
            if (StrDicofATcommands.ContainsKey("GT2"))
            {
                DicOfAtCommands.Add("Trk2a",
                    ProcessingData.DecodeAtCommandStringToListEdit(StrDicofATcommands["GT2"], TrackingProfile0));
                DicOfAtCommands.Add("Trk2b",
                    ProcessingData.DecodeAtCommandStringToListEdit(StrDicofATcommands["GT2"], TrackingProfile1));
                DicOfAtCommands.Add("Trk2c",
                    ProcessingData.DecodeAtCommandStringToListEdit(StrDicofATcommands["GT2"], TrackingProfile2));
            }
            // for Tracking Profile 3
            if (StrDicofATcommands.ContainsKey("GT3"))
            {
                DicOfAtCommands.Add("Trk3a",
                    ProcessingData.DecodeAtCommandStringToListEdit(StrDicofATcommands["GT3"], TrackingProfile0));
                DicOfAtCommands.Add("Trk3b",
                    ProcessingData.DecodeAtCommandStringToListEdit(StrDicofATcommands["GT3"], TrackingProfile1));
                DicOfAtCommands.Add("Trk3c",
                    ProcessingData.DecodeAtCommandStringToListEdit(StrDicofATcommands["GT3"], TrackingProfile2));
            }
            // for Tracking Profile 4
            if (StrDicofATcommands.ContainsKey("GT4"))
            {
                DicOfAtCommands.Add("Trk4a",
                    ProcessingData.DecodeAtCommandStringToListEdit(StrDicofATcommands["GT4"], TrackingProfile0));
                DicOfAtCommands.Add("Trk4b",
                    ProcessingData.DecodeAtCommandStringToListEdit(StrDicofATcommands["GT4"], TrackingProfile1));
                DicOfAtCommands.Add("Trk4c",
                    ProcessingData.DecodeAtCommandStringToListEdit(StrDicofATcommands["GT4"], TrackingProfile2));
            }
            // for Tracking Profile 5
            if (StrDicofATcommands.ContainsKey("GT5"))
            {
                DicOfAtCommands.Add("Trk5a",
                    ProcessingData.DecodeAtCommandStringToListEdit(StrDicofATcommands["GT5"], TrackingProfile0));
                DicOfAtCommands.Add("Trk5b",
                    ProcessingData.DecodeAtCommandStringToListEdit(StrDicofATcommands["GT5"], TrackingProfile1));
                DicOfAtCommands.Add("Trk5c",
                    ProcessingData.DecodeAtCommandStringToListEdit(StrDicofATcommands["GT5"], TrackingProfile2));

            }
            // for Tracking Profile 6
            if (StrDicofATcommands.ContainsKey("GT6"))
            {
                DicOfAtCommands.Add("Trk6a",
                    ProcessingData.DecodeAtCommandStringToListEdit(StrDicofATcommands["GT6"], TrackingProfile0));
                DicOfAtCommands.Add("Trk6b",
                    ProcessingData.DecodeAtCommandStringToListEdit(StrDicofATcommands["GT6"], TrackingProfile1));
                DicOfAtCommands.Add("Trk6c",
                    ProcessingData.DecodeAtCommandStringToListEdit(StrDicofATcommands["GT6"], TrackingProfile2));
            }
            // for Tracking Profile 7
            if (StrDicofATcommands.ContainsKey("GT7"))
            {
                DicOfAtCommands.Add("Trk7a",
                    ProcessingData.DecodeAtCommandStringToListEdit(StrDicofATcommands["GT7"], TrackingProfile0));
                DicOfAtCommands.Add("Trk7b",
                    ProcessingData.DecodeAtCommandStringToListEdit(StrDicofATcommands["GT7"], TrackingProfile1));
                DicOfAtCommands.Add("Trk7c",
                    ProcessingData.DecodeAtCommandStringToListEdit(StrDicofATcommands["GT7"], TrackingProfile2));
            }
            // for Tracking Profile 8
            if (StrDicofATcommands.ContainsKey("GT8"))
            {
                DicOfAtCommands.Add("Trk8a",
                    ProcessingData.DecodeAtCommandStringToListEdit(StrDicofATcommands["GT8"], TrackingProfile0));
                DicOfAtCommands.Add("Trk8b",
                    ProcessingData.DecodeAtCommandStringToListEdit(StrDicofATcommands["GT8"], TrackingProfile1));
                DicOfAtCommands.Add("Trk8c",
                    ProcessingData.DecodeAtCommandStringToListEdit(StrDicofATcommands["GT8"], TrackingProfile2));
            }
            // for Tracking Profile 9
            if (StrDicofATcommands.ContainsKey("GT9"))
            {
                DicOfAtCommands.Add("Trk9a",
                    ProcessingData.DecodeAtCommandStringToListEdit(StrDicofATcommands["GT9"], TrackingProfile0));
                DicOfAtCommands.Add("Trk9b",
                    ProcessingData.DecodeAtCommandStringToListEdit(StrDicofATcommands["GT9"], TrackingProfile1));
                DicOfAtCommands.Add("Trk9c",
                    ProcessingData.DecodeAtCommandStringToListEdit(StrDicofATcommands["GT9"], TrackingProfile2));
            }
            // for Tracking Profile 10
            if (StrDicofATcommands.ContainsKey("GT10"))
            {
                DicOfAtCommands.Add("Trk10a",
                    ProcessingData.DecodeAtCommandStringToListEdit(StrDicofATcommands["GT10"], TrackingProfile0));
                DicOfAtCommands.Add("Trk10b",
                    ProcessingData.DecodeAtCommandStringToListEdit(StrDicofATcommands["GT10"], TrackingProfile1));
                DicOfAtCommands.Add("Trk10c",
                    ProcessingData.DecodeAtCommandStringToListEdit(StrDicofATcommands["GT10"], TrackingProfile2));

            }
            // for Tracking Profile 11
            if (StrDicofATcommands.ContainsKey("GT11"))
            {
                DicOfAtCommands.Add("Trk11a",
                    ProcessingData.DecodeAtCommandStringToListEdit(StrDicofATcommands["GT11"], TrackingProfile0));
                DicOfAtCommands.Add("Trk11b",
                    ProcessingData.DecodeAtCommandStringToListEdit(StrDicofATcommands["GT11"], TrackingProfile1));
                DicOfAtCommands.Add("Trk11c",
                    ProcessingData.DecodeAtCommandStringToListEdit(StrDicofATcommands["GT11"], TrackingProfile2));
            }

            #endregion

            #region General 0 & 1
            // A new map is needed here. Otherwise the G0 values would be added into the map
            // already stored under "Other".
            DicOfEachProfile = new Dictionary<string, string>();
            // for General Profile 0
            if (StrDicofATcommands.ContainsKey("G0"))
            {
                DicOfAtCommands.Add("General0a",
                    ProcessingData.DecodeAtCommandStringToListEdit(StrDicofATcommands["G0"], GeneralProfile1));
                ProcessingData.DecodeAtCommandStringToListEditref(StrDicofATcommands["G0"],
                        GeneralProfile2, ref DicOfEachProfile);
                ProcessingData.DecodeAtCommandStringToListEditref(StrDicofATcommands["G0"],
                        GeneralProfile5, ref DicOfEachProfile);
                DicOfAtCommands.Add("General0b", DicOfEachProfile);
                DicOfAtCommands.Add("General0c",
                   ProcessingData.DecodeAtCommandStringToListEdit(StrDicofATcommands["G0"], GeneralProfile3));
                DicOfAtCommands.Add("General0d",
                    ProcessingData.DecodeAtCommandStringToListEdit(StrDicofATcommands["G0"], GeneralProfile4));

                //For General 0 & 1 GSMSIM
                DicOfAtCommands.Add("General0",ProcessingData.DecodeAtCommandStringToListEdit(StrDicofATcommands["G0"],
                    GeneralProfile6));
                // Runs only when the "^GSMSIM" value holds a comma. The Dictionary indexer throws
                // KeyNotFoundException if the "General0" map has no "^GSMSIM" key.
                if (DicOfAtCommands["General0"]["^GSMSIM"].IndexOf(",") != -1)
                {
                    // The value is split at its first comma. For "2,1" the comma sits at index 1,
                    // so RequestSim is "2".
                    int StrLength = DicOfAtCommands["General0"]["^GSMSIM"].IndexOf(",");
                    string RequestSim = DicOfAtCommands["General0"]["^GSMSIM"].Substring(0, StrLength);
                    // The second part is everything after the first comma. For "2,1" it is
                    // Substring(2, 3 - 2), which gives "1".
                    string CurrentSim = DicOfAtCommands["General0"]["^GSMSIM"].Substring(StrLength + 1,
                        (DicOfAtCommands["General0"]["^GSMSIM"].Length - (StrLength + 1)));

                    // The converted numbers are not kept; the conversions only check the format.
                    // "2," gives an empty CurrentSim, and "x,1" gives a non-number. Both throw
                    // FormatException, and a value outside Int16 range throws OverflowException.
                    // Either one ends the method before "GSMSIM" is added.
                    Convert.ToInt16(RequestSim);
                    Convert.ToInt16(CurrentSim);
                    // The stored range text is fixed and does not depend on the parsed numbers.
                    DicOfEachGSMRange.Add("GSMSIM", "^GSMSIM:(0-6,0-2)");
                    DicOfAtCommands.Add("GSMSIM", DicOfEachGSMRange);
                }
            }

            // Replaced again so that G1 does not write into the map stored as "General0b".
            DicOfEachProfile = new Dictionary<string, string>();
            // for General Profile 1
            if (StrDicofATcommands.ContainsKey("G1"))
            {
                DicOfAtCommands.Add("General1a",
                    ProcessingData.DecodeAtCommandStringToListEdit(StrDicofATcommands["G1"], GeneralProfile1));
                ProcessingData.DecodeAtCommandStringToListEditref(StrDicofATcommands["G1"],
                        GeneralProfile2, ref DicOfEachProfile);
                ProcessingData.DecodeAtCommandStringToListEditref(StrDicofATcommands["G1"],
                        GeneralProfile5, ref DicOfEachProfile);
                DicOfAtCommands.Add("General1b", DicOfEachProfile);
                DicOfAtCommands.Add("General1c",
                    ProcessingData.DecodeAtCommandStringToListEdit(StrDicofATcommands["G1"], GeneralProfile3));
                DicOfAtCommands.Add("General1d",
                    ProcessingData.DecodeAtCommandStringToListEdit(StrDicofATcommands["G1"], GeneralProfile4));
                // Only G1 gives an "Extra" group; G0 has no matching block.
                DicOfAtCommands.Add("Extra",
                        ProcessingData.DecodeAtCommandStringToListEdit(StrDicofATcommands["G1"], Extra));

                // "General1" is added whenever G1 exists, even when "GSMSIM" was already set from
                // G0.
                DicOfAtCommands.Add("General1",
                    ProcessingData.DecodeAtCommandStringToListEdit(StrDicofATcommands["G1"], GeneralProfile6));
                // G0 wins: once "GSMSIM" exists, the && skips the G1 lookup entirely. That also
                // keeps the Add below from throwing ArgumentException on a duplicate key, and
                // keeps DicOfEachGSMRange from receiving a second "GSMSIM" entry.
                if (!DicOfAtCommands.ContainsKey("GSMSIM") && DicOfAtCommands["General1"]["^GSMSIM"].IndexOf(",") != -1)
                {
                    int StrLength = DicOfAtCommands["General1"]["^GSMSIM"].IndexOf(",");
                    string RequestSim = DicOfAtCommands["General1"]["^GSMSIM"].Substring(0, StrLength);
                    string CurrentSim = DicOfAtCommands["General1"]["^GSMSIM"].Substring(StrLength + 1,
                        (DicOfAtCommands["General1"]["^GSMSIM"].Length - (StrLength + 1)));

                    // Same check as for G0: a part that is empty or not an Int16 whole number
                    // throws, and the range entry is never added.
                    Convert.ToInt16(RequestSim);
                    Convert.ToInt16(CurrentSim);
                    DicOfEachGSMRange.Add("GSMSIM", "^GSMSIM:(0-6,0-2)");
                    DicOfAtCommands.Add("GSMSIM", DicOfEachGSMRange);
                }
            }


            #endregion
            // Groups appear only for the sections found. Only "YProfile" is added whatever the
            // input.
            return DicOfAtCommands;
        }

        /// <summary>
        /// The caller gets the live field object, which the next RetriveATCommandList call clears
        /// and refills in place. A caller that needs the entries to last must copy them.
        /// </summary>
        public Dictionary<string, string> RetriveEncryptionCommand()
        {
            // Before any RetriveATCommandList call this returns an empty map, never null.
            return this.Encryptioncommand;
        }
    }
}
