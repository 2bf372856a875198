/*
 * Turns a Hawkeye modem's text dump, or a stored settings string, into named tables that map AT
 * command names to their values. GetATCommandListHawkeye_1_1_0 reads the dump in order with one
 * shared position. It cuts out each profile section between two header strings and splits it by
 * the fixed command lists held in the public arrays. Variant adds extra commands for "7500" and
 * the twelve tracking profiles for "6500". RetriveATCommandList_Hawkeye_1_1_0 instead passes the
 * string to ProcessingData.LoadVariables and decodes whichever groups it finds, and it refills the
 * per-instance encryption table that RetriveEncryptionCommand returns.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ixretec.ModemDetails
{
    /// <summary>
    /// Holds one static result table shared by every instance, plus per-instance Variant and
    /// encryption state. Call RetriveATCommandList_Hawkeye_1_1_0 before RetriveEncryptionCommand,
    /// since only that call fills the encryption table.
    /// </summary>
    public class Modem_Hawkeye
    {


        /// <summary>
        /// Compared by exact string match: "7500" adds ^BTPWR and ^BTPASSEN to stored profile 0's
        /// lists, and "6500" changes stored profile 1's end marker and turns on the tracking
        /// tables. Any other value, null included, takes neither branch. Only
        /// GetATCommandListHawkeye_1_1_0 reads it.
        /// </summary>
        public string Variant { get; set; }
        // List of all The AT Commands and their cooresponding values: 
        private static Dictionary<string, Dictionary<string, string>> ListofDictionary_AtCommands = new Dictionary<string, Dictionary<string, string>>();

        // Structure for Setting Options 
        class SettingOptions
        {
            /// <summary>
            /// Stores both strings as given, with no check for null or empty.
            /// </summary>
            public SettingOptions(string commandName, string functionName)
            {
                this.CommandName = commandName;
                this.FunctionName = functionName;
            }
            public string CommandName { get; set; }
            public string FunctionName { get; set; }
        }

        // Y Profile AT Commands
        public string[] YProfile = new string[] { "Y" };

        // P0  and P3 AT Commands
        public string[] GeneralProfile0 = new string[] { "^MSB", "^MSE", "^MSW", "^TPN", "^TPE", "+PG", "^DLTRK", "+PNAV" };

        // P1  AT Commands
        public string[] GeneralProfile1 = new string[] { "^SSR", "^SSI", "^RUTC", "^MSR", "^ICV", "^ERQM", "^RMF" };

        // P2  AT Commands
        public string[] GeneralProfile2 = new string[] { "^GAO", "^START", "^TRKE" };

        // P3  AT Commands
        public string[] GeneralProfile3 = new string[] { "^PWRAO", "^MBXCHK", "^MBXCHKE" };

        // Trk1  AT Commands
        public string[] TrackingProfile0 = new string[] { "^TBR", "^TTKT", "^TBRA", "^TTKTA", "^BIGR", "^MSA", "^RF", "^ERQ" };

        // Trk2  AT Commands
        public string[] TrackingProfile1 = new string[] { "^SPSR", "^LNK", "^GFCF", "^DFR", "^DFRA", "^UAMS" };

        // Trk3 AT Commands
        public string[] TrackingProfile2 = new string[] { "^CAL" };



        // Other  AT Commands
        public string[] OtherProfile = new string[] { "^RUP", "^GNSS", "^SUBN" };

        // ^ID  AT Commands
        public string[] IDProfile = new string[] { "^ID" };

        // Encryption  AT Commands
        private Dictionary<string, string> Encryptioncommand = new Dictionary<string, string>();




        /// <summary>
        /// Splits the dump into the "YProfile" table and the stored-profile tables. The tracking
        /// tables Trk0 to Trk11 are built only for Variant "6500". Every key is added with
        /// Dictionary.Add, so a repeated key throws ArgumentException and the table is left
        /// partly filled.
        /// </summary>
        public Dictionary<string, Dictionary<string, string>> GetATCommandListHawkeye_1_1_0(string WholeStr)
        {

            // Holds the single Y entry, which is wrapped as the "YProfile" table before any other
            // table is added.
            Dictionary<string, string> atcommands = new Dictionary<string, string>();
            // The static table is replaced, not cleared, so a table returned by an earlier call
            // keeps its contents. The field is shared by all instances and holds whatever the most
            // recent call built.
            ListofDictionary_AtCommands = new Dictionary<string, Dictionary<string, string>>();
            // Passed by ref to every ToDecodeAtCommand call below, and each call can move it. The
            // sections must therefore be cut in the order they appear in the dump, and moving or
            // adding a call changes where the next cut starts.
            int position = 0;

            // Modem: LeadingEdgePro LEP-NG
            // Profile: Y
            string Command = "Y"; // ASCII(13): CR(carriage return), ASCII(10): LF (line feed)
            // Takes the text between the first CR LF and the "ACTIVE PROFILE:" header, the reply to
            // AT&Y?, as the single value of the Y command.
            string AtProfile = ProcessingData.ToDecodeAtCommand("\r\n", "ACTIVE PROFILE:\r\n\r\n", false, WholeStr, ref position);
            // Add on a table created just above, so the "Y" key cannot already be there.
            atcommands.Add(Command, AtProfile);
            // "YProfile" is also the key RetriveATCommandList_Hawkeye_1_1_0 uses, so both methods
            // return the Y table under the same name.
            ListofDictionary_AtCommands.Add("YProfile", atcommands);

            // LeadingEdgePro LEP-NG Profile 0 ,1, 2, 3
            atcommands = new Dictionary<string, string>();
            // Copy of GeneralProfile0 used only for stored profile 0's General0a table; stored
            // profile 1 uses the base array.
            string[] GeneralProfile0N;

            // For Differenation betwwen Files: Profile List Changes:
            if (this.Variant == "7500")
            {
                // One slot longer than the base list. GeneralProfile0 has 8 names, so the copy has
                // 9, and ^BTPWR lands at index 8 after them.
                GeneralProfile0N = new string[GeneralProfile0.Length + 1];
                // Copying into a new array leaves the public GeneralProfile0 as it was, so
                // repeated calls do not keep appending ^BTPWR to it.
                GeneralProfile0.CopyTo(GeneralProfile0N, 0);
                // Length - 1 is the one slot the copy left empty, so the extra name always comes
                // last.
                GeneralProfile0N[GeneralProfile0N.Length - 1] = "^BTPWR";
            }
            else
            {
                // Same length as the base list, so every variant other than "7500" gets the same 8
                // names in the same order.
                GeneralProfile0N = new string[GeneralProfile0.Length];
                GeneralProfile0.CopyTo(GeneralProfile0N, 0);
            }

            // Copy of GeneralProfile3 for stored profile 0's General0d table, built the same way
            // as GeneralProfile0N.
            string[] GeneralProfile3N;
            // For Differenation betwwen Files: Profile List Changes:
            if (this.Variant == "7500")
            {
                // GeneralProfile3 has 3 names, so the copy has 4, and ^BTPASSEN takes index 3.
                GeneralProfile3N = new string[GeneralProfile3.Length + 1];
                GeneralProfile3.CopyTo(GeneralProfile3N, 0);
                GeneralProfile3N[GeneralProfile3N.Length - 1] = "^BTPASSEN";
            }
            else
            {
                GeneralProfile3N = new string[GeneralProfile3.Length];
                GeneralProfile3.CopyTo(GeneralProfile3N, 0);
            }

            // Stored profile 0 runs up to the stored profile 1 header. The same section text feeds
            // all four General0 tables, and each table picks out a different command list.
            AtProfile = ProcessingData.ToDecodeAtCommand("STORED PROFILE 0:\r\n\r\n", "STORED PROFILE 1:\r\n\r\n", false, WholeStr, ref position);
            // Uses the variant-adjusted list, so on "7500" General0a also carries ^BTPWR.
            ListofDictionary_AtCommands.Add("General0a", ProcessingData.DecodeAtCommandStringToList(AtProfile, GeneralProfile0N));

            // General0b and General0c use the base lists for every variant, since no branch
            // changes GeneralProfile1 or GeneralProfile2.
            ListofDictionary_AtCommands.Add("General0b", ProcessingData.DecodeAtCommandStringToList(AtProfile, GeneralProfile1));

            ListofDictionary_AtCommands.Add("General0c", ProcessingData.DecodeAtCommandStringToList(AtProfile, GeneralProfile2));

            // Uses the variant-adjusted list, so on "7500" General0d also carries ^BTPASSEN.
            ListofDictionary_AtCommands.Add("General0d", ProcessingData.DecodeAtCommandStringToList(AtProfile, GeneralProfile3N));

            // End marker for stored profile 1 when Variant is not "6500": the section then runs up
            // to the ^POSFMT2 text.
            string ProfileRemainder = "^POSFMT2"; // Stock Profile 0, 1, 2, 3 It is the same as the Next Profile
            //General Profile Components Do not show P3, and the next profile is visibly different, so the other string from  and the word "Profile" is required
            if (Variant == "6500")
            {
                // On "6500", stored profile 1 ends at the next ACTIVE PROFILE header, the block
                // where the tracking section below begins.
                ProfileRemainder = "ACTIVE PROFILE:\r\n\r\n"; // 6500: Stock Profile 0:"ACTIVE PROFILE" Follows the available Profiles (10,1,2.3) :"STORED PROFILE 0"                     
            }

            // Searches with the position left by the stored profile 0 cut, not from the start of
            // the dump.
            AtProfile = ProcessingData.ToDecodeAtCommand("STORED PROFILE 1:\r\n\r\n", ProfileRemainder, false, WholeStr, ref position);
            // Stored profile 1 uses the base lists, so no "7500" extras appear in any General1
            // table.
            ListofDictionary_AtCommands.Add("General1a", ProcessingData.DecodeAtCommandStringToList(AtProfile, GeneralProfile0));

            ListofDictionary_AtCommands.Add("General1b", ProcessingData.DecodeAtCommandStringToList(AtProfile, GeneralProfile1));

            ListofDictionary_AtCommands.Add("General1c", ProcessingData.DecodeAtCommandStringToList(AtProfile, GeneralProfile2));

            // Ends the general tables. On any variant other than "6500" the method returns after
            // this with YProfile and the eight General tables only.
            ListofDictionary_AtCommands.Add("General1d", ProcessingData.DecodeAtCommandStringToList(AtProfile, GeneralProfile3));

            // LeadingEdgePro LEP-NG Tracking Profiles
            if (Variant == "6500")
            {
                // Profile 0
                AtProfile = ProcessingData.ToDecodeAtCommand("ACTIVE PROFILE:\r\n\r\n", "STORED PROFILE 0:\r\n\r\n", false, WholeStr, ref position);
                // The text cut just above is replaced here without being read, so that earlier
                // call matters only through the ref position it leaves for this one.
                AtProfile = ProcessingData.ToDecodeAtCommand("STORED PROFILE 0:\r\n\r\n", "STORED PROFILE 1:\r\n\r\n", false, WholeStr, ref position);
                // Each tracking profile's text is split by TrackingProfile0, 1 and 2 into tables
                // ending in a, b and c. Profile n gives Trkna, Trknb and Trknc, for n from 0 to
                // 11.
                ListofDictionary_AtCommands.Add("Trk0a", ProcessingData.DecodeAtCommandStringToList(AtProfile, TrackingProfile0));

                ListofDictionary_AtCommands.Add("Trk0b", ProcessingData.DecodeAtCommandStringToList(AtProfile, TrackingProfile1));

                ListofDictionary_AtCommands.Add("Trk0c", ProcessingData.DecodeAtCommandStringToList(AtProfile, TrackingProfile2));
                // Profile 1
                AtProfile = ProcessingData.ToDecodeAtCommand("STORED PROFILE 1:\r\n\r\n", "STORED PROFILE 2:\r\n\r\n", false, WholeStr, ref position);
                // Each section ends at the next profile's header, so profile 1 runs from STORED
                // PROFILE 1 to STORED PROFILE 2, and so on through profile 10.
                ListofDictionary_AtCommands.Add("Trk1a", ProcessingData.DecodeAtCommandStringToList(AtProfile, TrackingProfile0));

                ListofDictionary_AtCommands.Add("Trk1b", ProcessingData.DecodeAtCommandStringToList(AtProfile, TrackingProfile1));

                ListofDictionary_AtCommands.Add("Trk1c", ProcessingData.DecodeAtCommandStringToList(AtProfile, TrackingProfile2));
                // Profile 2
                AtProfile = ProcessingData.ToDecodeAtCommand("STORED PROFILE 2:\r\n\r\n", "STORED PROFILE 3:\r\n\r\n", false, WholeStr, ref position);
                ListofDictionary_AtCommands.Add("Trk2a", ProcessingData.DecodeAtCommandStringToList(AtProfile, TrackingProfile0));

                ListofDictionary_AtCommands.Add("Trk2b", ProcessingData.DecodeAtCommandStringToList(AtProfile, TrackingProfile1));

                ListofDictionary_AtCommands.Add("Trk2c", ProcessingData.DecodeAtCommandStringToList(AtProfile, TrackingProfile2));
                // Profile 3
                AtProfile = ProcessingData.ToDecodeAtCommand("STORED PROFILE 3:\r\n\r\n", "STORED PROFILE 4:\r\n\r\n", false, WholeStr, ref position);
                ListofDictionary_AtCommands.Add("Trk3a", ProcessingData.DecodeAtCommandStringToList(AtProfile, TrackingProfile0));

                ListofDictionary_AtCommands.Add("Trk3b", ProcessingData.DecodeAtCommandStringToList(AtProfile, TrackingProfile1));

                ListofDictionary_AtCommands.Add("Trk3c", ProcessingData.DecodeAtCommandStringToList(AtProfile, TrackingProfile2));
                // Profile 4
                AtProfile = ProcessingData.ToDecodeAtCommand("STORED PROFILE 4:\r\n\r\n", "STORED PROFILE 5:\r\n\r\n", false, WholeStr, ref position);
                ListofDictionary_AtCommands.Add("Trk4a", ProcessingData.DecodeAtCommandStringToList(AtProfile, TrackingProfile0));

                ListofDictionary_AtCommands.Add("Trk4b", ProcessingData.DecodeAtCommandStringToList(AtProfile, TrackingProfile1));

                ListofDictionary_AtCommands.Add("Trk4c", ProcessingData.DecodeAtCommandStringToList(AtProfile, TrackingProfile2));
                // Profile 5
                AtProfile = ProcessingData.ToDecodeAtCommand("STORED PROFILE 5:\r\n\r\n", "STORED PROFILE 6:\r\n\r\n", false, WholeStr, ref position);
                ListofDictionary_AtCommands.Add("Trk5a", ProcessingData.DecodeAtCommandStringToList(AtProfile, TrackingProfile0));

                ListofDictionary_AtCommands.Add("Trk5b", ProcessingData.DecodeAtCommandStringToList(AtProfile, TrackingProfile1));

                ListofDictionary_AtCommands.Add("Trk5c", ProcessingData.DecodeAtCommandStringToList(AtProfile, TrackingProfile2));
                // Profile 6
                AtProfile = ProcessingData.ToDecodeAtCommand("STORED PROFILE 6:\r\n\r\n", "STORED PROFILE 7:\r\n\r\n", false, WholeStr, ref position);
                ListofDictionary_AtCommands.Add("Trk6a", ProcessingData.DecodeAtCommandStringToList(AtProfile, TrackingProfile0));

                ListofDictionary_AtCommands.Add("Trk6b", ProcessingData.DecodeAtCommandStringToList(AtProfile, TrackingProfile1));

                ListofDictionary_AtCommands.Add("Trk6c", ProcessingData.DecodeAtCommandStringToList(AtProfile, TrackingProfile2));
                // Profile 7
                AtProfile = ProcessingData.ToDecodeAtCommand("STORED PROFILE 7:\r\n\r\n", "STORED PROFILE 8:\r\n\r\n", false, WholeStr, ref position);
                ListofDictionary_AtCommands.Add("Trk7a", ProcessingData.DecodeAtCommandStringToList(AtProfile, TrackingProfile0));

                ListofDictionary_AtCommands.Add("Trk7b", ProcessingData.DecodeAtCommandStringToList(AtProfile, TrackingProfile1));

                ListofDictionary_AtCommands.Add("Trk7c", ProcessingData.DecodeAtCommandStringToList(AtProfile, TrackingProfile2));
                // Profile 8
                AtProfile = ProcessingData.ToDecodeAtCommand("STORED PROFILE 8:\r\n\r\n", "STORED PROFILE 9:\r\n\r\n", false, WholeStr, ref position);
                ListofDictionary_AtCommands.Add("Trk8a", ProcessingData.DecodeAtCommandStringToList(AtProfile, TrackingProfile0));

                ListofDictionary_AtCommands.Add("Trk8b", ProcessingData.DecodeAtCommandStringToList(AtProfile, TrackingProfile1));

                ListofDictionary_AtCommands.Add("Trk8c", ProcessingData.DecodeAtCommandStringToList(AtProfile, TrackingProfile2));
                // Profile 9
                AtProfile = ProcessingData.ToDecodeAtCommand("STORED PROFILE 9:\r\n\r\n", "STORED PROFILE 10:\r\n\r\n", false, WholeStr, ref position);
                ListofDictionary_AtCommands.Add("Trk9a", ProcessingData.DecodeAtCommandStringToList(AtProfile, TrackingProfile0));

                ListofDictionary_AtCommands.Add("Trk9b", ProcessingData.DecodeAtCommandStringToList(AtProfile, TrackingProfile1));

                ListofDictionary_AtCommands.Add("Trk9c", ProcessingData.DecodeAtCommandStringToList(AtProfile, TrackingProfile2));
                // Profile 10
                AtProfile = ProcessingData.ToDecodeAtCommand("STORED PROFILE 10:\r\n\r\n", "STORED PROFILE 11:\r\n\r\n", false, WholeStr, ref position);
                ListofDictionary_AtCommands.Add("Trk10a", ProcessingData.DecodeAtCommandStringToList(AtProfile, TrackingProfile0));

                ListofDictionary_AtCommands.Add("Trk10b", ProcessingData.DecodeAtCommandStringToList(AtProfile, TrackingProfile1));

                ListofDictionary_AtCommands.Add("Trk10c", ProcessingData.DecodeAtCommandStringToList(AtProfile, TrackingProfile2));

                //Profile 11
                AtProfile = ProcessingData.ToDecodeAtCommand("STORED PROFILE 11:\r\n\r\n", "^RF", true, WholeStr, ref position);
                // Profile 11 has no later header, so its end marker is ^RF. The fourth argument is
                // true here and false in every other cut in this method.
                ListofDictionary_AtCommands.Add("Trk11a", ProcessingData.DecodeAtCommandStringToList(AtProfile, TrackingProfile0));

                ListofDictionary_AtCommands.Add("Trk11b", ProcessingData.DecodeAtCommandStringToList(AtProfile, TrackingProfile1));

                ListofDictionary_AtCommands.Add("Trk11c", ProcessingData.DecodeAtCommandStringToList(AtProfile, TrackingProfile2));

            }

            // This is the static field's dictionary, made new by this call.
            return ListofDictionary_AtCommands;
        }
        /// <summary>
        /// Builds the same table names from a stored settings string rather than a dump. Each group
        /// is added only when ProcessingData.LoadVariables produced its key, so a missing key just
        /// leaves those tables out. Variant is not read here, so General0a and General0d use the
        /// base lists without the "7500" extras.
        /// </summary>
        public Dictionary<string, Dictionary<string, string>> RetriveATCommandList_Hawkeye_1_1_0(string s)
        {
            // Local to this call, unlike the static table the dump parser fills, so separate calls
            // never share an outer dictionary.
            Dictionary<string, Dictionary<string, string>> AList = new Dictionary<string, Dictionary<string, string>>();
            // The keys read from it below are "Other", "GT0" to "GT11", "G0" and "G1".
            Dictionary<string, string> AtCommands = new Dictionary<string, string>();
            Dictionary<string, string> AList_Y0Profile = new Dictionary<string, string>();
            // Shared target of both decode-by-ref calls, so OtherProfile and IDProfile entries end
            // up in one "Other" table.
            Dictionary<string, string> AList_LEPNGOther = new Dictionary<string, string>();

            // Modem: LeadingEdge
            // Profile: Other: Y Profile
            ProcessingData.LoadVariables(s, ref AtCommands);
            //if there is an Encryption Command and it is not "STC0" or "STCN", Load up a Header and an ECL for the Identity profile view
            Encryptioncommand.Clear();
            // The table was emptied just before this, so for a string without an encryption
            // command RetriveEncryptionCommand returns an empty table rather than the previous
            // call's entry.
            if (ProcessingData.CheckEnc(s))
                ProcessingData.LoadEncVariable(s, ref Encryptioncommand);

            //Load In the Y Profile Profile.
            AList_Y0Profile.Add("Y", "0");
            // The Y table is fixed at Y = 0 whatever the input holds. It is added first, so it is
            // present even when no other group is found.
            AList.Add("YProfile", AList_Y0Profile);

            // Load In the Other Profile First.
            if (AtCommands.ContainsKey("Other"))
            {
                // Decodes into the shared table by ref; OtherProfile entries go in before
                // IDProfile entries.
                ProcessingData.DecodeAtCommandStringToListEditref(AtCommands["Other"], OtherProfile, ref AList_LEPNGOther);
                ProcessingData.DecodeAtCommandStringToListEditref(AtCommands["Other"], IDProfile, ref AList_LEPNGOther);
                // Special case for Encryption commands: Dodge an exception if no AddRow is done to AList_LEPNGOther
                AList_LEPNGOther.Add("^UE-1", "1");
                // The three ^UE rows are added after both decodes, so every "Other" table has at
                // least these three entries even when neither command list matched anything.
                AList_LEPNGOther.Add("^UE-2", "Encryption Currently Enabled");
                AList_LEPNGOther.Add("^UE-3", "Set to be Enabled Next Power Cycle");
                // Added only when the "Other" key exists; without it the result has neither an
                // "Other" table nor the ^UE rows.
                AList.Add("Other", AList_LEPNGOther);
            }

            //Tracking Profile 0
            if (AtCommands.ContainsKey("GT0"))
            {
                // GTn maps to Trkna, Trknb and Trknc, split by TrackingProfile0, 1 and 2 as in the
                // dump parser, so tables from both methods share names and command lists.
                AList.Add("Trk0a", ProcessingData.DecodeAtCommandStringToListEdit(AtCommands["GT0"], TrackingProfile0));
                AList.Add("Trk0b", ProcessingData.DecodeAtCommandStringToListEdit(AtCommands["GT0"], TrackingProfile1));
                AList.Add("Trk0c", ProcessingData.DecodeAtCommandStringToListEdit(AtCommands["GT0"], TrackingProfile2));
            }

            //Tracking Profile 1
            if (AtCommands.ContainsKey("GT1"))
            {
                // The twelve groups are checked independently, so a string holding only GT0 and
                // GT5, for example, yields just the Trk0 and Trk5 tables.
                AList.Add("Trk1a", ProcessingData.DecodeAtCommandStringToListEdit(AtCommands["GT1"], TrackingProfile0));
                AList.Add("Trk1b", ProcessingData.DecodeAtCommandStringToListEdit(AtCommands["GT1"], TrackingProfile1));
                AList.Add("Trk1c", ProcessingData.DecodeAtCommandStringToListEdit(AtCommands["GT1"], TrackingProfile2));
            }

            //Tracking Profile 2
            if (AtCommands.ContainsKey("GT2"))
            {
                AList.Add("Trk2a", ProcessingData.DecodeAtCommandStringToListEdit(AtCommands["GT2"], TrackingProfile0));
                AList.Add("Trk2b", ProcessingData.DecodeAtCommandStringToListEdit(AtCommands["GT2"], TrackingProfile1));
                AList.Add("Trk2c", ProcessingData.DecodeAtCommandStringToListEdit(AtCommands["GT2"], TrackingProfile2));
            }

            //Tracking Profile 3
            if (AtCommands.ContainsKey("GT3"))
            {
                AList.Add("Trk3a", ProcessingData.DecodeAtCommandStringToListEdit(AtCommands["GT3"], TrackingProfile0));
                AList.Add("Trk3b", ProcessingData.DecodeAtCommandStringToListEdit(AtCommands["GT3"], TrackingProfile1));
                AList.Add("Trk3c", ProcessingData.DecodeAtCommandStringToListEdit(AtCommands["GT3"], TrackingProfile2));
            }

            //Tracking Profile 4
            if (AtCommands.ContainsKey("GT4"))
            {
                AList.Add("Trk4a", ProcessingData.DecodeAtCommandStringToListEdit(AtCommands["GT4"], TrackingProfile0));
                AList.Add("Trk4b", ProcessingData.DecodeAtCommandStringToListEdit(AtCommands["GT4"], TrackingProfile1));
                AList.Add("Trk4c", ProcessingData.DecodeAtCommandStringToListEdit(AtCommands["GT4"], TrackingProfile2));
            }

            //Tracking Profile 5
            if (AtCommands.ContainsKey("GT5"))
            {
                AList.Add("Trk5a", ProcessingData.DecodeAtCommandStringToListEdit(AtCommands["GT5"], TrackingProfile0));
                AList.Add("Trk5b", ProcessingData.DecodeAtCommandStringToListEdit(AtCommands["GT5"], TrackingProfile1));
                AList.Add("Trk5c", ProcessingData.DecodeAtCommandStringToListEdit(AtCommands["GT5"], TrackingProfile2));
            }

            //Tracking Profile 6
            if (AtCommands.ContainsKey("GT6"))
            {
                AList.Add("Trk6a", ProcessingData.DecodeAtCommandStringToListEdit(AtCommands["GT6"], TrackingProfile0));
                AList.Add("Trk6b", ProcessingData.DecodeAtCommandStringToListEdit(AtCommands["GT6"], TrackingProfile1));
                AList.Add("Trk6c", ProcessingData.DecodeAtCommandStringToListEdit(AtCommands["GT6"], TrackingProfile2));
            }

            //Tracking Profile 7
            if (AtCommands.ContainsKey("GT7"))
            {
                AList.Add("Trk7a", ProcessingData.DecodeAtCommandStringToListEdit(AtCommands["GT7"], TrackingProfile0));
                AList.Add("Trk7b", ProcessingData.DecodeAtCommandStringToListEdit(AtCommands["GT7"], TrackingProfile1));
                AList.Add("Trk7c", ProcessingData.DecodeAtCommandStringToListEdit(AtCommands["GT7"], TrackingProfile2));
            }

            //Tracking Profile 8
            if (AtCommands.ContainsKey("GT8"))
            {
                AList.Add("Trk8a", ProcessingData.DecodeAtCommandStringToListEdit(AtCommands["GT8"], TrackingProfile0));
                AList.Add("Trk8b", ProcessingData.DecodeAtCommandStringToListEdit(AtCommands["GT8"], TrackingProfile1));
                AList.Add("Trk8c", ProcessingData.DecodeAtCommandStringToListEdit(AtCommands["GT8"], TrackingProfile2));
            }

            //Tracking Profile 9

            if (AtCommands.ContainsKey("GT9"))
            {
                AList.Add("Trk9a", ProcessingData.DecodeAtCommandStringToListEdit(AtCommands["GT9"], TrackingProfile0));
                AList.Add("Trk9b", ProcessingData.DecodeAtCommandStringToListEdit(AtCommands["GT9"], TrackingProfile1));
                AList.Add("Trk9c", ProcessingData.DecodeAtCommandStringToListEdit(AtCommands["GT9"], TrackingProfile2));
            }

            //Tracking Profile 10
            if (AtCommands.ContainsKey("GT10"))
            {
                AList.Add("Trk10a", ProcessingData.DecodeAtCommandStringToListEdit(AtCommands["GT10"], TrackingProfile0));
                AList.Add("Trk10b", ProcessingData.DecodeAtCommandStringToListEdit(AtCommands["GT10"], TrackingProfile1));
                AList.Add("Trk10c", ProcessingData.DecodeAtCommandStringToListEdit(AtCommands["GT10"], TrackingProfile2));
            }

            //Tracking Profile 11
            if (AtCommands.ContainsKey("GT11"))
            {
                AList.Add("Trk11a", ProcessingData.DecodeAtCommandStringToListEdit(AtCommands["GT11"], TrackingProfile0));
                AList.Add("Trk11b", ProcessingData.DecodeAtCommandStringToListEdit(AtCommands["GT11"], TrackingProfile1));
                AList.Add("Trk11c", ProcessingData.DecodeAtCommandStringToListEdit(AtCommands["GT11"], TrackingProfile2));
            }

            // General Profile 0
            if (AtCommands.ContainsKey("G0"))
            {
                // G0 and G1 each give four General tables, built from GeneralProfile0 through
                // GeneralProfile3.
                AList.Add("General0a", ProcessingData.DecodeAtCommandStringToListEdit(AtCommands["G0"], GeneralProfile0));
                AList.Add("General0b", ProcessingData.DecodeAtCommandStringToListEdit(AtCommands["G0"], GeneralProfile1));
                AList.Add("General0c", ProcessingData.DecodeAtCommandStringToListEdit(AtCommands["G0"], GeneralProfile2));
                AList.Add("General0d", ProcessingData.DecodeAtCommandStringToListEdit(AtCommands["G0"], GeneralProfile3));
            }

            // General Profile 1
            if (AtCommands.ContainsKey("G1"))
            {
                AList.Add("General1a", ProcessingData.DecodeAtCommandStringToListEdit(AtCommands["G1"], GeneralProfile0));
                AList.Add("General1b", ProcessingData.DecodeAtCommandStringToListEdit(AtCommands["G1"], GeneralProfile1));
                AList.Add("General1c", ProcessingData.DecodeAtCommandStringToListEdit(AtCommands["G1"], GeneralProfile2));
                AList.Add("General1d", ProcessingData.DecodeAtCommandStringToListEdit(AtCommands["G1"], GeneralProfile3));
            }

            // Contains YProfile plus only the tables whose source keys were found.
            return AList;
        }
        //Return Encryption Command if it is present.
        public Dictionary<string, string> RetriveEncryptionCommand()
        {
            // Returns the instance's own dictionary. It fills only when CheckEnc passes in a
            // Retrive call, which empties it first.
            return Encryptioncommand;
        }
    }
}
