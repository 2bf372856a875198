/*
 * Turns modem profile text into nested dictionaries of command values, grouped under keys such as
 * YProfile, General0a to General1d and Trk0a to Trk11c. GetATCommandList cuts one full text into
 * sections between fixed profile markers, passing a single length counter by ref through the calls
 * in order, and decodes each section against the public command-name arrays. RetriveATCommandList
 * builds the same group keys from text that ProcessingData.LoadVariables splits into named
 * sections. It also adds UPSD_UCSD and Other groups and loads an encryption command into an
 * instance dictionary that RetriveEncryptionCommand returns. ProcessingData does the cutting and
 * decoding, while this class chooses the sections, the command lists and the group keys.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO.Ports;

namespace Ixretec.ModemDetails
{
    /// <summary>
    /// Holds two kinds of state: the static group dictionary, filled by GetATCommandList, and the
    /// per-object Encryptioncommand dictionary, filled by RetriveATCommandList. The command-name
    /// arrays are public and writable, and both methods read them at call time.
    /// </summary>
    public class Modem_Banshee
    {

        /// <summary>
        /// Pairs a command name with a function name. Both properties are set by the constructor
        /// and can be changed later.
        /// </summary>
        private class SettingOptions
        {
            public string CommandName { get; set; }
            public string FunctionName { get; set; }

            public SettingOptions(string commandName, string functionName)
            {
                CommandName = commandName;
                FunctionName = functionName;
            }
        }

        /// <summary>
        /// Together with GeneralProfile5, this list fills the "a" group of each general profile
        /// (General0a and General1a) in both methods. Both lists write into one shared dictionary.
        /// </summary>
        public string[] GeneralProfile1 = {
            "*S", "*G", "^GAO", "^START", "^IPS"
        };

        public string[] YProfile = {
            "Y"
        };

        /// <summary>
        /// Fills the "b" group of each general profile. When the profile 0 text contains ^MSMCR,
        /// the FBI entries are added to the same group.
        /// </summary>
        public string[] GeneralProfile2 = {
            "^MSB", "^MSE", "^MSW", "^TPN", "^TPT", "^TPE", "+PG", "^DLTRK", "^ERQM", "^LEDS"
        };

        /// <summary>
        /// Fills the "c" group of each general profile, General0c and General1c, in both methods.
        /// </summary>
        public string[] GeneralProfile3 = {
            "^TRKSMSVP", "^TRKSMSII", "^SSR", "^SSI", "^GSMSM", "^GSMTCPCT", "^GSMTCPTO",
            "^ABLO", "^ERC", "^EOP", "^RUTC", "^MSR"
        };

        /// <summary>
        /// Fills the "d" group of each general profile, General0d and General1d, in both methods.
        /// </summary>
        public string[] GeneralProfile4 = {
            "^S0", "^S1", "^S2", "^S3", "^RMF", "^PUPT", "^TRKSMSD", "^EBSLP", "^ICV", "+PNAV"
        };

        /// <summary>
        /// Decoded right after GeneralProfile1 into the same dictionary, so its entries end up in
        /// the "a" group and not in a group of their own.
        /// </summary>
        public string[] GeneralProfile5 = {
          "^GSMTCPD", "^TRKSMSE"
        };

        /// <summary>
        /// Added to a "b" group only when ^MSMCR is found. The test at parse time uses
        /// ProcessingData.Lookforindata, and the test in RetriveATCommandList uses a substring
        /// check on the G0 text.
        /// </summary>
        public string[] FBI = {
            "^MSMCR", "^EEQR"
        };


        /// <summary>
        /// Each tracking section, numbered 0 to 11, is split into three groups with the same three
        /// lists. This list fills Trk{n}a, TrackingProfile1 fills Trk{n}b and TrackingProfile2
        /// fills Trk{n}c.
        /// </summary>
        public string[] TrackingProfile0 = {
            "^TBR", "^TTKT", "^TBRA", "^TTKTA", "^BIGR", "^MSA", "^RF", "^ERQ", "^SPSR"
        };

        /// <summary>
        /// Its last entry, ^DFRA, is also the end marker for the profile 11 section in
        /// GetATCommandList. Editing this list does not move that marker.
        /// </summary>
        public string[] TrackingProfile1 = {
            "^LNK", "^LNKSWT", "^GFCF", "^UAMS", "^DFR", "^DFRA"
        };

        public string[] TrackingProfile2 = {
            "^CAL"
        };

        /// <summary>
        /// Read only by RetriveATCommandList. With IDProfile, it fills the "Other" group from the
        /// saved "Other" section.
        /// </summary>
        public string[] OtherProfile = {
            "^PUPD", "^RUP"
        };

        public string[] IDProfile = {
            "^ID"
        };

        /// <summary>
        /// The four UPSD/UCSD arrays are decoded one after another into a single dictionary, in the
        /// order 1_UPSD, UPSD, 1_UCSD, UCSD, which becomes the UPSD_UCSD group. Each entry is a
        /// command prefix with two leading comma-separated values, so one command yields several
        /// separate entries.
        /// </summary>
        public string[] OtherProfile1_UPSD = {
            "+UPSD=0,1,", "+UPSD=0,4,"
        };

        public string[] OtherProfile_UPSD = {
            "+UPSD=0,2,", "+UPSD=0,3,", "+UPSD=0,5,", "+UPSD=0,6,", "+UPSD=0,7,"
        };

        public string[] OtherProfile1_UCSD = {
            "+UCSD=0,0,", "+UCSD=0,1,"
        };

        public string[] OtherProfile_UCSD = {
            "+UCSD=0,2,", "+UCSD=0,3,", "+UCSD=0,4,", "+UCSD=0,5,"
        };

        /// <summary>
        /// Per-object store for the encryption command. RetriveATCommandList clears it at the start
        /// of each call and fills it only when ProcessingData.CheckEnc accepts the input.
        /// RetriveEncryptionCommand hands out this same instance, so a later clear also empties
        /// what an earlier caller holds.
        /// </summary>
        private Dictionary<string, string> Encryptioncommand = new Dictionary<string, string>();

        /// <summary>
        /// This field is shared by every Modem_Banshee object and gets a new dictionary at the start
        /// of each GetATCommandList call. A dictionary returned by an earlier call is therefore left
        /// as it was by the next call, and each Add would throw ArgumentException if a group key
        /// were added twice in one pass.
        /// </summary>
        private static Dictionary<string, Dictionary<string, string>> ListofDictionary_AtCommands = new Dictionary<string, Dictionary<string, string>>();



        /// <summary>
        /// Parses a full profile text into 45 groups: YProfile, General0a to General0d, General1a
        /// to General1d and Trk0a to Trk11c, three per tracking section. Every Add is
        /// unconditional, and General0b and General1b are added on either branch, so a run that
        /// completes returns all 45 keys. Each section comes from ToDecodeAtCommand with a start
        /// marker, an end marker and WholeStrLength by ref. Sections are read strictly in the order
        /// written below.
        /// </summary>
        public Dictionary<string, Dictionary<string, string>> GetATCommandList(string WholeStr)
        {

            // This local is reassigned before each "a" group. Each dictionary instance becomes
            // owned by the group it is added to.
            Dictionary<string, string> ProfileListDict = new Dictionary<string, string>();
            ListofDictionary_AtCommands = new Dictionary<string, Dictionary<string, string>>();

            // Starts at 0. The same variable goes by ref into every ToDecodeAtCommand call below,
            // so any value a call leaves in it is what the next call receives.
            int WholeStrLength = 0;


            // Y
            String ActiveProfileATCMD = ProcessingData.ToDecodeAtCommand("\r\n",      //Starting Point derived from
                "ACTIVE PROFILE:\r\n\r\n",      //Ending Delimiter - Start String to serve as part of Ending detection
                false,
                WholeStr,
                ref WholeStrLength);           //Keep track of Length and remove piece we have already verified
            // The whole text between the two markers becomes the single entry "Y". It is not
            // decoded against a command list.
            ProfileListDict.Add("Y", ActiveProfileATCMD);
            ListofDictionary_AtCommands.Add("YProfile", ProfileListDict);

            // A new dictionary is needed here because the previous one now belongs to the YProfile
            // group. Adding to it would put the general settings under YProfile.
            ProfileListDict = new Dictionary<string, string>();
            // This section runs from the STORED PROFILE 0 marker to the STORED PROFILE 1 marker
            // and supplies the General0 groups.
            String ATCMD = ProcessingData.ToDecodeAtCommand("STORED PROFILE 0:\r\n\r\n",      //Starting Point derived from
                "STORED PROFILE 1:\r\n\r\n",      //Ending Delimiter - Start String to serve as part of Ending detection
                false,
                WholeStr,
                ref WholeStrLength);           //Keep track of Length and remove piece we have already verified
            // Both lists are decoded into one dictionary through ref. After these two calls,
            // General0a holds entries from GeneralProfile1 followed by GeneralProfile5.
            ProcessingData.DecodeAtCommandStringToListRef(ATCMD, GeneralProfile1, ref ProfileListDict);
            ProcessingData.DecodeAtCommandStringToListRef(ATCMD, GeneralProfile5, ref ProfileListDict);
            ListofDictionary_AtCommands.Add("General0a", ProfileListDict);

            // Decided once from the profile 0 section. The same result chooses the shape of both
            // General0b and General1b, so both profiles always get the same kind of "b" group.
            String FBIE = ProcessingData.Lookforindata("^MSMCR", ATCMD);
            if (FBIE != "")
            {
                // A separate dictionary is used because ProfileListDict already belongs to
                // General0a. Here FBI entries are decoded first and GeneralProfile2 entries after
                // them.
                Dictionary<string, string> ProfileListDict2 = new Dictionary<string, string>();
                ProcessingData.DecodeAtCommandStringToListRef(ATCMD, FBI, ref ProfileListDict2);
                ProcessingData.DecodeAtCommandStringToListRef(ATCMD, GeneralProfile2, ref ProfileListDict2);
                ListofDictionary_AtCommands.Add("General0b", ProfileListDict2);
            }
            else
            {
                ListofDictionary_AtCommands.Add("General0b", ProcessingData.DecodeAtCommandStringToList(ATCMD, GeneralProfile2));
            }
            ListofDictionary_AtCommands.Add("General0c", ProcessingData.DecodeAtCommandStringToList(ATCMD, GeneralProfile3));
            ListofDictionary_AtCommands.Add("General0d", ProcessingData.DecodeAtCommandStringToList(ATCMD, GeneralProfile4));



            // A new instance is needed again, since the old one is General0a. Reusing it would
            // merge profile 1's "a" values into profile 0's group.
            ProfileListDict = new Dictionary<string, string>();
            // Profile 1's section ends where the ACTIVE PROFILE marker begins, and it supplies the
            // General1 groups.
            ATCMD = ProcessingData.ToDecodeAtCommand("STORED PROFILE 1:\r\n\r\n",      //Starting Point derived from
                "ACTIVE PROFILE:\r\n\r\n",      //Ending Delimiter - Start String to serve as part of Ending detection
                false,
                WholeStr,
                ref WholeStrLength);           //Keep track of Length and remove piece we have already verified
            ProcessingData.DecodeAtCommandStringToListRef(ATCMD, GeneralProfile1, ref ProfileListDict);
            ProcessingData.DecodeAtCommandStringToListRef(ATCMD, GeneralProfile5, ref ProfileListDict);
            ListofDictionary_AtCommands.Add("General1a", ProfileListDict);

            if (FBIE != "")
            {
                Dictionary<string, string> ProfileListDict2 = new Dictionary<string, string>();
                ProcessingData.DecodeAtCommandStringToListRef(ATCMD, FBI, ref ProfileListDict2);
                ProcessingData.DecodeAtCommandStringToListRef(ATCMD, GeneralProfile2, ref ProfileListDict2);
                ListofDictionary_AtCommands.Add("General1b", ProfileListDict2);
            }
            else
            {
                ListofDictionary_AtCommands.Add("General1b", ProcessingData.DecodeAtCommandStringToList(ATCMD, GeneralProfile2));
            }
            ListofDictionary_AtCommands.Add("General1c", ProcessingData.DecodeAtCommandStringToList(ATCMD, GeneralProfile3));
            ListofDictionary_AtCommands.Add("General1d", ProcessingData.DecodeAtCommandStringToList(ATCMD, GeneralProfile4));



            // Within this method, the text returned here is overwritten by the next call. Its
            // effect on later steps therefore comes only through WholeStrLength.
            ATCMD = ProcessingData.ToDecodeAtCommand("ACTIVE PROFILE:\r\n\r\n",      //Starting Point derived from
                "STORED PROFILE 0:\r\n\r\n",      //Ending Delimiter - Start String to serve as part of Ending detection
                false,
                WholeStr,
                ref WholeStrLength);           //Keep track of Length and remove piece we have already verified
            // These calls pass the same marker strings as the general sections above. The only
            // argument that differs is WholeStrLength, carried in by ref. Reordering or removing
            // any call changes what the later calls receive.
            ATCMD = ProcessingData.ToDecodeAtCommand("STORED PROFILE 0:\r\n\r\n",      //Starting Point derived from
                "STORED PROFILE 1:\r\n\r\n",      //Ending Delimiter - Start String to serve as part of Ending detection
                false,
                WholeStr,
                ref WholeStrLength);           //Keep track of Length and remove piece we have already verified
            // For a section opened by STORED PROFILE n, the three groups are named Trk{n}a,
            // Trk{n}b and Trk{n}c. Here n is 0.
            ListofDictionary_AtCommands.Add("Trk0a", ProcessingData.DecodeAtCommandStringToList(ATCMD, TrackingProfile0));
            ListofDictionary_AtCommands.Add("Trk0b", ProcessingData.DecodeAtCommandStringToList(ATCMD, TrackingProfile1));
            ListofDictionary_AtCommands.Add("Trk0c", ProcessingData.DecodeAtCommandStringToList(ATCMD, TrackingProfile2));

            // The pattern repeats with each section running from marker n to marker n+1. For
            // example, the section from STORED PROFILE 1 to STORED PROFILE 2 fills Trk1a to Trk1c.
            ATCMD = ProcessingData.ToDecodeAtCommand("STORED PROFILE 1:\r\n\r\n",      //Starting Point derived from
                "STORED PROFILE 2:\r\n\r\n",      //Ending Delimiter - Start String to serve as part of Ending detection
                false,
                WholeStr,
                ref WholeStrLength);           //Keep track of Length and remove piece we have already verified
            ListofDictionary_AtCommands.Add("Trk1a", ProcessingData.DecodeAtCommandStringToList(ATCMD, TrackingProfile0));
            ListofDictionary_AtCommands.Add("Trk1b", ProcessingData.DecodeAtCommandStringToList(ATCMD, TrackingProfile1));
            ListofDictionary_AtCommands.Add("Trk1c", ProcessingData.DecodeAtCommandStringToList(ATCMD, TrackingProfile2));

            ATCMD = ProcessingData.ToDecodeAtCommand("STORED PROFILE 2:\r\n\r\n",      //Starting Point derived from
                "STORED PROFILE 3:\r\n\r\n",      //Ending Delimiter - Start String to serve as part of Ending detection
                false,
                WholeStr,
                ref WholeStrLength);           //Keep track of Length and remove piece we have already verified
            ListofDictionary_AtCommands.Add("Trk2a", ProcessingData.DecodeAtCommandStringToList(ATCMD, TrackingProfile0));
            ListofDictionary_AtCommands.Add("Trk2b", ProcessingData.DecodeAtCommandStringToList(ATCMD, TrackingProfile1));
            ListofDictionary_AtCommands.Add("Trk2c", ProcessingData.DecodeAtCommandStringToList(ATCMD, TrackingProfile2));

            // The section from STORED PROFILE 3 to STORED PROFILE 4 fills Trk3a, Trk3b and Trk3c.
            ATCMD = ProcessingData.ToDecodeAtCommand("STORED PROFILE 3:\r\n\r\n",      //Starting Point derived from
                "STORED PROFILE 4:\r\n\r\n",      //Ending Delimiter - Start String to serve as part of Ending detection
                false,
                WholeStr,
                ref WholeStrLength);           //Keep track of Length and remove piece we have already verified
            ListofDictionary_AtCommands.Add("Trk3a", ProcessingData.DecodeAtCommandStringToList(ATCMD, TrackingProfile0));
            ListofDictionary_AtCommands.Add("Trk3b", ProcessingData.DecodeAtCommandStringToList(ATCMD, TrackingProfile1));
            ListofDictionary_AtCommands.Add("Trk3c", ProcessingData.DecodeAtCommandStringToList(ATCMD, TrackingProfile2));

            ATCMD = ProcessingData.ToDecodeAtCommand("STORED PROFILE 4:\r\n\r\n",      //Starting Point derived from
                "STORED PROFILE 5:\r\n\r\n",      //Ending Delimiter - Start String to serve as part of Ending detection
                false,
                WholeStr,
                ref WholeStrLength);           //Keep track of Length and remove piece we have already verified
            ListofDictionary_AtCommands.Add("Trk4a", ProcessingData.DecodeAtCommandStringToList(ATCMD, TrackingProfile0));
            ListofDictionary_AtCommands.Add("Trk4b", ProcessingData.DecodeAtCommandStringToList(ATCMD, TrackingProfile1));
            ListofDictionary_AtCommands.Add("Trk4c", ProcessingData.DecodeAtCommandStringToList(ATCMD, TrackingProfile2));

            ATCMD = ProcessingData.ToDecodeAtCommand("STORED PROFILE 5:\r\n\r\n",      //Starting Point derived from
                "STORED PROFILE 6:\r\n\r\n",      //Ending Delimiter - Start String to serve as part of Ending detection
                false,
                WholeStr,
                ref WholeStrLength);           //Keep track of Length and remove piece we have already verified
            ListofDictionary_AtCommands.Add("Trk5a", ProcessingData.DecodeAtCommandStringToList(ATCMD, TrackingProfile0));
            ListofDictionary_AtCommands.Add("Trk5b", ProcessingData.DecodeAtCommandStringToList(ATCMD, TrackingProfile1));
            ListofDictionary_AtCommands.Add("Trk5c", ProcessingData.DecodeAtCommandStringToList(ATCMD, TrackingProfile2));

            ATCMD = ProcessingData.ToDecodeAtCommand("STORED PROFILE 6:\r\n\r\n",      //Starting Point derived from
                "STORED PROFILE 7:\r\n\r\n",      //Ending Delimiter - Start String to serve as part of Ending detection
                false,
                WholeStr,
                ref WholeStrLength);           //Keep track of Length and remove piece we have already verified
            ListofDictionary_AtCommands.Add("Trk6a", ProcessingData.DecodeAtCommandStringToList(ATCMD, TrackingProfile0));
            ListofDictionary_AtCommands.Add("Trk6b", ProcessingData.DecodeAtCommandStringToList(ATCMD, TrackingProfile1));
            ListofDictionary_AtCommands.Add("Trk6c", ProcessingData.DecodeAtCommandStringToList(ATCMD, TrackingProfile2));

            ATCMD = ProcessingData.ToDecodeAtCommand("STORED PROFILE 7:\r\n\r\n",      //Starting Point derived from
                "STORED PROFILE 8:\r\n\r\n",      //Ending Delimiter - Start String to serve as part of Ending detection
                false,
                WholeStr,
                ref WholeStrLength);           //Keep track of Length and remove piece we have already verified
            ListofDictionary_AtCommands.Add("Trk7a", ProcessingData.DecodeAtCommandStringToList(ATCMD, TrackingProfile0));
            ListofDictionary_AtCommands.Add("Trk7b", ProcessingData.DecodeAtCommandStringToList(ATCMD, TrackingProfile1));
            ListofDictionary_AtCommands.Add("Trk7c", ProcessingData.DecodeAtCommandStringToList(ATCMD, TrackingProfile2));

            ATCMD = ProcessingData.ToDecodeAtCommand("STORED PROFILE 8:\r\n\r\n",      //Starting Point derived from
                "STORED PROFILE 9:\r\n\r\n",      //Ending Delimiter - Start String to serve as part of Ending detection
                false,
                WholeStr,
                ref WholeStrLength);           //Keep track of Length and remove piece we have already verified
            ListofDictionary_AtCommands.Add("Trk8a", ProcessingData.DecodeAtCommandStringToList(ATCMD, TrackingProfile0));
            ListofDictionary_AtCommands.Add("Trk8b", ProcessingData.DecodeAtCommandStringToList(ATCMD, TrackingProfile1));
            ListofDictionary_AtCommands.Add("Trk8c", ProcessingData.DecodeAtCommandStringToList(ATCMD, TrackingProfile2));

            ATCMD = ProcessingData.ToDecodeAtCommand("STORED PROFILE 9:\r\n\r\n",      //Starting Point derived from
                "STORED PROFILE 10:\r\n\r\n",      //Ending Delimiter - Start String to serve as part of Ending detection
                false,
                WholeStr,
                ref WholeStrLength);           //Keep track of Length and remove piece we have already verified
            ListofDictionary_AtCommands.Add("Trk9a", ProcessingData.DecodeAtCommandStringToList(ATCMD, TrackingProfile0));
            ListofDictionary_AtCommands.Add("Trk9b", ProcessingData.DecodeAtCommandStringToList(ATCMD, TrackingProfile1));
            ListofDictionary_AtCommands.Add("Trk9c", ProcessingData.DecodeAtCommandStringToList(ATCMD, TrackingProfile2));

            // The numbered markers reach 11 here. Because the marker text is matched as written,
            // "STORED PROFILE 1:" and "STORED PROFILE 10:" remain distinct strings, since the
            // colon follows the full number.
            ATCMD = ProcessingData.ToDecodeAtCommand("STORED PROFILE 10:\r\n\r\n",      //Starting Point derived from
                "STORED PROFILE 11:\r\n\r\n",      //Ending Delimiter - Start String to serve as part of Ending detection
                false,
                WholeStr,
                ref WholeStrLength);           //Keep track of Length and remove piece we have already verified

            ListofDictionary_AtCommands.Add("Trk10a", ProcessingData.DecodeAtCommandStringToList(ATCMD, TrackingProfile0));
            ListofDictionary_AtCommands.Add("Trk10b", ProcessingData.DecodeAtCommandStringToList(ATCMD, TrackingProfile1));
            ListofDictionary_AtCommands.Add("Trk10c", ProcessingData.DecodeAtCommandStringToList(ATCMD, TrackingProfile2));

            // Profile 11 has no later STORED PROFILE marker, so its end is given as ^DFRA. This is
            // the only ToDecodeAtCommand call in the method that passes true instead of false.
            ATCMD = ProcessingData.ToDecodeAtCommand("STORED PROFILE 11:\r\n\r\n",      //Starting Point derived from
                "^DFRA",            //Ending Delimiter - Start String to serve as part of Ending detection
                true,
                WholeStr,
                ref WholeStrLength);           //Keep track of Length and remove piece we have already verified
            ListofDictionary_AtCommands.Add("Trk11a", ProcessingData.DecodeAtCommandStringToList(ATCMD, TrackingProfile0));
            ListofDictionary_AtCommands.Add("Trk11b", ProcessingData.DecodeAtCommandStringToList(ATCMD, TrackingProfile1));
            ListofDictionary_AtCommands.Add("Trk11c", ProcessingData.DecodeAtCommandStringToList(ATCMD, TrackingProfile2));



            // Returns the static field itself, so the caller holds the same dictionary that this
            // method just filled.
            return ListofDictionary_AtCommands;

        }


        /// <summary>
        /// Rebuilds the same group keys from text split by ProcessingData.LoadVariables into
        /// sections. The keys checked are "Other", "GT0" to "GT11", "G0" and "G1". YProfile is
        /// always added, and every other group appears only if its section key was loaded. For
        /// example, text holding only G0 and GT3 gives YProfile, Trk3a to Trk3c and General0a to
        /// General0d, which is 8 groups. Decoding uses the Edit variants of ProcessingData's
        /// methods.
        /// </summary>
        public Dictionary<string, Dictionary<string, string>> RetriveATCommandList(string s)
        {

            Dictionary<string, Dictionary<string, string>> ListofDictionary = new Dictionary<string, Dictionary<string, string>>();
            Dictionary<string, string> DictionaryForTransfer = new Dictionary<string, string>();
            Dictionary<string, string> DictionaryForOther = new Dictionary<string, string>();
            // Collects all four UPSD/UCSD lists so that they form one UPSD_UCSD group.
            Dictionary<string, string> DictionaryForUDConfig = new Dictionary<string, string>();
            Dictionary<string, string> DictionaryForYProfile = new Dictionary<string, string>();


            ProcessingData.LoadVariables(s, ref DictionaryForTransfer);
            // Get Q command if in file.
            Encryptioncommand.Clear();
            if (ProcessingData.CheckEnc(s))
            {
                ProcessingData.LoadEncVariable(s,ref Encryptioncommand);
            }

            // The YProfile group is added unconditionally, so it is present even when
            // LoadVariables finds no sections at all.
            DictionaryForYProfile.Add("Y", "0"); // Add Y because it's not in file.
            ListofDictionary.Add("YProfile", DictionaryForYProfile);

            // The Other section feeds two groups: UPSD_UCSD, and Other built from OtherProfile and
            // IDProfile.
            if (DictionaryForTransfer.ContainsKey("Other"))
            {
                ProcessingData.DecodeAtCommandStringToListEditref(DictionaryForTransfer["Other"], OtherProfile1_UPSD, ref DictionaryForUDConfig);
                ProcessingData.DecodeAtCommandStringToListEditref(DictionaryForTransfer["Other"], OtherProfile_UPSD, ref DictionaryForUDConfig);
                ProcessingData.DecodeAtCommandStringToListEditref(DictionaryForTransfer["Other"], OtherProfile1_UCSD, ref DictionaryForUDConfig);
                ProcessingData.DecodeAtCommandStringToListEditref(DictionaryForTransfer["Other"], OtherProfile_UCSD, ref DictionaryForUDConfig);
                ListofDictionary.Add("UPSD_UCSD", DictionaryForUDConfig);

                ProcessingData.DecodeAtCommandStringToListEditref(DictionaryForTransfer["Other"], OtherProfile, ref DictionaryForOther);
                ProcessingData.DecodeAtCommandStringToListEditref(DictionaryForTransfer["Other"], IDProfile, ref DictionaryForOther);
                // These three fixed entries are added with Add after decoding. Every "Other" group
                // therefore carries them whatever the text says.
                DictionaryForOther.Add("^UE-1", "1");
                DictionaryForOther.Add("^UE-2", "Encryption Currently Enabled");
                DictionaryForOther.Add("^UE-3", "Set to be Enabled Next Power Cycle");
                
                ListofDictionary.Add("Other", DictionaryForOther);

            }

            // Each GT key is tested on its own, so a gap is allowed. GT2 can be missing while GT3
            // is present, giving Trk3a to Trk3c without any Trk2 groups.
            if (DictionaryForTransfer.ContainsKey("GT0"))
            {
                ListofDictionary.Add("Trk0a", ProcessingData.DecodeAtCommandStringToListEdit(DictionaryForTransfer["GT0"], TrackingProfile0));
                ListofDictionary.Add("Trk0b", ProcessingData.DecodeAtCommandStringToListEdit(DictionaryForTransfer["GT0"], TrackingProfile1));
                ListofDictionary.Add("Trk0c", ProcessingData.DecodeAtCommandStringToListEdit(DictionaryForTransfer["GT0"], TrackingProfile2));
            }
            if (DictionaryForTransfer.ContainsKey("GT1"))
            {
                ListofDictionary.Add("Trk1a", ProcessingData.DecodeAtCommandStringToListEdit(DictionaryForTransfer["GT1"], TrackingProfile0));
                ListofDictionary.Add("Trk1b", ProcessingData.DecodeAtCommandStringToListEdit(DictionaryForTransfer["GT1"], TrackingProfile1));
                ListofDictionary.Add("Trk1c", ProcessingData.DecodeAtCommandStringToListEdit(DictionaryForTransfer["GT1"], TrackingProfile2));
            }
            if (DictionaryForTransfer.ContainsKey("GT2"))
            {
                ListofDictionary.Add("Trk2a", ProcessingData.DecodeAtCommandStringToListEdit(DictionaryForTransfer["GT2"], TrackingProfile0));
                ListofDictionary.Add("Trk2b", ProcessingData.DecodeAtCommandStringToListEdit(DictionaryForTransfer["GT2"], TrackingProfile1));
                ListofDictionary.Add("Trk2c", ProcessingData.DecodeAtCommandStringToListEdit(DictionaryForTransfer["GT2"], TrackingProfile2));
            }
            if (DictionaryForTransfer.ContainsKey("GT3"))
            {
                ListofDictionary.Add("Trk3a", ProcessingData.DecodeAtCommandStringToListEdit(DictionaryForTransfer["GT3"], TrackingProfile0));
                ListofDictionary.Add("Trk3b", ProcessingData.DecodeAtCommandStringToListEdit(DictionaryForTransfer["GT3"], TrackingProfile1));
                ListofDictionary.Add("Trk3c", ProcessingData.DecodeAtCommandStringToListEdit(DictionaryForTransfer["GT3"], TrackingProfile2));
            }
            if (DictionaryForTransfer.ContainsKey("GT4"))
            {
                ListofDictionary.Add("Trk4a", ProcessingData.DecodeAtCommandStringToListEdit(DictionaryForTransfer["GT4"], TrackingProfile0));
                ListofDictionary.Add("Trk4b", ProcessingData.DecodeAtCommandStringToListEdit(DictionaryForTransfer["GT4"], TrackingProfile1));
                ListofDictionary.Add("Trk4c", ProcessingData.DecodeAtCommandStringToListEdit(DictionaryForTransfer["GT4"], TrackingProfile2));
            }
            if (DictionaryForTransfer.ContainsKey("GT5"))
            {
                ListofDictionary.Add("Trk5a", ProcessingData.DecodeAtCommandStringToListEdit(DictionaryForTransfer["GT5"], TrackingProfile0));
                ListofDictionary.Add("Trk5b", ProcessingData.DecodeAtCommandStringToListEdit(DictionaryForTransfer["GT5"], TrackingProfile1));
                ListofDictionary.Add("Trk5c", ProcessingData.DecodeAtCommandStringToListEdit(DictionaryForTransfer["GT5"], TrackingProfile2));
            }
            if (DictionaryForTransfer.ContainsKey("GT6"))
            {
                ListofDictionary.Add("Trk6a", ProcessingData.DecodeAtCommandStringToListEdit(DictionaryForTransfer["GT6"], TrackingProfile0));
                ListofDictionary.Add("Trk6b", ProcessingData.DecodeAtCommandStringToListEdit(DictionaryForTransfer["GT6"], TrackingProfile1));
                ListofDictionary.Add("Trk6c", ProcessingData.DecodeAtCommandStringToListEdit(DictionaryForTransfer["GT6"], TrackingProfile2));
            }
            if (DictionaryForTransfer.ContainsKey("GT7"))
            {
                ListofDictionary.Add("Trk7a", ProcessingData.DecodeAtCommandStringToListEdit(DictionaryForTransfer["GT7"], TrackingProfile0));
                ListofDictionary.Add("Trk7b", ProcessingData.DecodeAtCommandStringToListEdit(DictionaryForTransfer["GT7"], TrackingProfile1));
                ListofDictionary.Add("Trk7c", ProcessingData.DecodeAtCommandStringToListEdit(DictionaryForTransfer["GT7"], TrackingProfile2));
            }
            if (DictionaryForTransfer.ContainsKey("GT8"))
            {
                ListofDictionary.Add("Trk8a", ProcessingData.DecodeAtCommandStringToListEdit(DictionaryForTransfer["GT8"], TrackingProfile0));
                ListofDictionary.Add("Trk8b", ProcessingData.DecodeAtCommandStringToListEdit(DictionaryForTransfer["GT8"], TrackingProfile1));
                ListofDictionary.Add("Trk8c", ProcessingData.DecodeAtCommandStringToListEdit(DictionaryForTransfer["GT8"], TrackingProfile2));
            }
            if (DictionaryForTransfer.ContainsKey("GT9"))
            {
                ListofDictionary.Add("Trk9a", ProcessingData.DecodeAtCommandStringToListEdit(DictionaryForTransfer["GT9"], TrackingProfile0));
                ListofDictionary.Add("Trk9b", ProcessingData.DecodeAtCommandStringToListEdit(DictionaryForTransfer["GT9"], TrackingProfile1));
                ListofDictionary.Add("Trk9c", ProcessingData.DecodeAtCommandStringToListEdit(DictionaryForTransfer["GT9"], TrackingProfile2));
            }
            if (DictionaryForTransfer.ContainsKey("GT10"))
            {
                ListofDictionary.Add("Trk10a", ProcessingData.DecodeAtCommandStringToListEdit(DictionaryForTransfer["GT10"], TrackingProfile0));
                ListofDictionary.Add("Trk10b", ProcessingData.DecodeAtCommandStringToListEdit(DictionaryForTransfer["GT10"], TrackingProfile1));
                ListofDictionary.Add("Trk10c", ProcessingData.DecodeAtCommandStringToListEdit(DictionaryForTransfer["GT10"], TrackingProfile2));
            }
            if (DictionaryForTransfer.ContainsKey("GT11"))
            {
                ListofDictionary.Add("Trk11a", ProcessingData.DecodeAtCommandStringToListEdit(DictionaryForTransfer["GT11"], TrackingProfile0));
                ListofDictionary.Add("Trk11b", ProcessingData.DecodeAtCommandStringToListEdit(DictionaryForTransfer["GT11"], TrackingProfile1));
                ListofDictionary.Add("Trk11c", ProcessingData.DecodeAtCommandStringToListEdit(DictionaryForTransfer["GT11"], TrackingProfile2));
            }


            // Reassigned because the previous instance now belongs to the Other group. Without
            // this step, General0a would be decoded into that same dictionary.
            DictionaryForOther = new Dictionary<string,string>();
            if (DictionaryForTransfer.ContainsKey("G0"))
            {
                ProcessingData.DecodeAtCommandStringToListEditref(DictionaryForTransfer["G0"], GeneralProfile1, ref DictionaryForOther);
                ProcessingData.DecodeAtCommandStringToListEditref(DictionaryForTransfer["G0"], GeneralProfile5, ref DictionaryForOther);
                ListofDictionary.Add("General0a", DictionaryForOther);

                // This is a plain substring check on the whole G0 text. Here GeneralProfile2
                // entries are decoded before FBI entries, the reverse of the order used in
                // GetATCommandList.
                if (DictionaryForTransfer["G0"].Contains("^MSMCR"))
                {
                    Dictionary<string, string> DictionaryFBI = new Dictionary<string, string>();
                    ProcessingData.DecodeAtCommandStringToListEditref(DictionaryForTransfer["G0"], GeneralProfile2, ref DictionaryFBI);
                    ProcessingData.DecodeAtCommandStringToListEditref(DictionaryForTransfer["G0"], FBI, ref DictionaryFBI);
                    ListofDictionary.Add("General0b", DictionaryFBI);
                }
                else
                {
                    ListofDictionary.Add("General0b", ProcessingData.DecodeAtCommandStringToListEdit(DictionaryForTransfer["G0"], GeneralProfile2));
                }

                ListofDictionary.Add("General0c", ProcessingData.DecodeAtCommandStringToListEdit(DictionaryForTransfer["G0"], GeneralProfile3));
                ListofDictionary.Add("General0d", ProcessingData.DecodeAtCommandStringToListEdit(DictionaryForTransfer["G0"], GeneralProfile4));

            }

            // A new instance is needed once more, because the previous one belongs to General0a.
            DictionaryForOther = new Dictionary<string,string>();
            if (DictionaryForTransfer.ContainsKey("G1"))
            {
                ProcessingData.DecodeAtCommandStringToListEditref(DictionaryForTransfer["G1"], GeneralProfile1, ref DictionaryForOther);
                ProcessingData.DecodeAtCommandStringToListEditref(DictionaryForTransfer["G1"], GeneralProfile5, ref DictionaryForOther);
                ListofDictionary.Add("General1a", DictionaryForOther);

                // The choice for General1b is made from the G0 text, not the G1 text.
                // GetATCommandList does the same when it reuses the profile 0 result for profile
                // 1.
                if (DictionaryForTransfer["G0"].Contains("^MSMCR"))
                {
                    Dictionary<string, string> DictionaryFBI = new Dictionary<string, string>();
                    ProcessingData.DecodeAtCommandStringToListEditref(DictionaryForTransfer["G1"], GeneralProfile2, ref DictionaryFBI);
                    ProcessingData.DecodeAtCommandStringToListEditref(DictionaryForTransfer["G1"], FBI, ref DictionaryFBI);
                    ListofDictionary.Add("General1b", DictionaryFBI);
                }
                else
                {
                    ListofDictionary.Add("General1b", ProcessingData.DecodeAtCommandStringToListEdit(DictionaryForTransfer["G1"], GeneralProfile2));
                }

                ListofDictionary.Add("General1c", ProcessingData.DecodeAtCommandStringToListEdit(DictionaryForTransfer["G1"], GeneralProfile3));
                ListofDictionary.Add("General1d", ProcessingData.DecodeAtCommandStringToListEdit(DictionaryForTransfer["G1"], GeneralProfile4));


            }

            // Returns a new dictionary on each call. Unlike GetATCommandList, it holds no shared
            // static state.
            return ListofDictionary;
        }

  
        /// <summary>
        /// Returns the Encryptioncommand instance itself. It is empty until RetriveATCommandList
        /// has run on this object with input that CheckEnc accepts, so call RetriveATCommandList
        /// first.
        /// </summary>
        public Dictionary<string, string> RetriveEncryptionCommand()
        {


            return Encryptioncommand;
        }

    }






}
