/*
 * Turns text read from a modem into named groups of AT command values, and also builds the same
 * group layout from a second, variable-based text. GetATCommandList cuts a raw dump into sections
 * with ProcessingData.ToDecodeAtCommand, threading one EndIndex through every cut, then splits
 * each section against the command-name arrays declared as fields, keying the groups with names
 * such as "General0a" or "Trk5c". RetriveATCommandList reads named variables with
 * ProcessingData.LoadVariables and decodes only the groups whose variable is present. As a side
 * effect it refills the Encryptioncommand field that RetriveEncryptionCommand hands back. The
 * general and tracking arrays serve both methods, so changing one changes what both return.
 */
using System.Collections.Generic;

namespace Ixretec.ModemDetails
{
    public class Modem_9602GSM130
    {
        /// <summary>
        /// Static, so every instance shares this one field. GetATCommandList replaces it with a new
        /// dictionary on each call and returns it, and RetriveATCommandList never touches it.
        /// </summary>
        private static Dictionary<string,Dictionary<string,string>>
        ListofDictionary_AtCommands = new Dictionary<string, Dictionary<string, string>>();


        public string[] YProfile = { "Y" };

        /// <summary>
        /// GeneralProfile1 through GeneralProfile5 each give one general group, suffixes a to e.
        /// GeneralProfile6 has no group of its own: it is decoded into the same dictionary as
        /// GeneralProfile1, so its commands appear in the 'a' group.
        /// </summary>
        public string[] GeneralProfile1 = { "*S", "*G", "^GAO", "^START", "^IPS", "^TRKE" };

        public string[] GeneralProfile2 = { "^MSB", "^MSE", "^MSW", "^TPN", "^TPT", "^TPE", "+PG", "^SSR", "^SSI" };

        public string[] GeneralProfile3 = { "^DLTRK", "^ERQM", "^RMF", "^PUPT", "^EOP" };

        public string[] GeneralProfile4 = { "^TRKSMSD", "^LEDS", "^S0", "^S1", "^S2", "^S3" };

        public string[] GeneralProfile5 = { "^GSMSM", "^GSMTCPCT", "+PNAV", "^TRKSMSII", "^RUTC", "^MSR", "^ICV", "^TRKSMSVP", "^GSMTCPTO" };

        public string[] GeneralProfile6 = { "^GSMTCPD", "^TRKSMSE" };

        /// <summary>
        /// The three tracking arrays are applied to each of the twelve tracking sections, giving
        /// groups TrkNa, TrkNb and TrkNc for N from 0 to 11. A command added to one of these arrays
        /// shows up in all twelve sections, in both methods.
        /// </summary>
        public string[] TrackingProfile0 = { "^TBR", "^TTKT", "^TBRA", "^TTKTA","^RF","^ERQ","^SPSR","^UAMS" };

        public string[] TrackingProfile1 = { "^LNK", "^LNKSWT", "^BIGR", "^MSA","^GFCF", "^DFR", "^DFRA" };

        public string[] TrackingProfile2 = { "^CAL" };

        /// <summary>
        /// OtherProfile and IDProfile are decoded into the single "Other" group, and only by
        /// RetriveATCommandList; GetATCommandList never reads them.
        /// </summary>
        public string[] OtherProfile = { "^PUPD", "^RUP" };

        public string[] IDProfile = { "^ID" };

        /// <summary>
        /// Unlike the other arrays, the four UPSD and UCSD arrays hold a command with its leading
        /// parameters and a trailing comma. RetriveATCommandList decodes all four into one
        /// "UPSD_UCSD" group, so the split between the "1" and plain arrays does not show in the
        /// result.
        /// </summary>
        public string[] OtherProfile1_UPSD = { "+UPSD=0,1,", "+UPSD=0,4," };

        public string[] OtherProfile_UPSD = { "+UPSD=0,2,", "+UPSD=0,3,", "+UPSD=0,5,", "+UPSD=0,6,", "+UPSD=0,7," };

        public string[] OtherProfile1_UCSD = { "+UCSD=0,0,", "+UCSD=0,1," };

        public string[] OtherProfile_UCSD = { "+UCSD=0,2,", "+UCSD=0,3,", "+UCSD=0,4,", "+UCSD=0,5,"  };
  
        /// <summary>
        /// Belongs to each instance, unlike the static group map. RetriveEncryptionCommand hands it
        /// out by reference, so a later RetriveATCommandList call on the same instance clears and
        /// refills a dictionary that a caller may still hold.
        /// </summary>
        Dictionary<string, string> Encryptioncommand = new Dictionary<string, string>(); 

        /// <summary>
        /// Pairs a command name with a function name. The constructor sets both, and both stay
        /// publicly settable.
        /// </summary>
        private class SettingOptions
        {
            public string CommandName { get; set; }
            public string FunctionName { get; set; }

            public SettingOptions(string commandName, string functionName)
            {
                this.CommandName = commandName;
                this.FunctionName = functionName;
            }
        }
        
        /// <summary>
        /// Cuts the dump into its sections and decodes each one into named command groups. The
        /// returned object is the static ListofDictionary_AtCommands, made new by each call, so
        /// callers that keep the result do not see it change.
        /// </summary>
        public Dictionary<string, Dictionary<string, string>> GetATCommandList(string WholeStr)
        {

            // Command2val collects one group at a time. A fresh one is made before each group that
            // is built with the ref decoders; otherwise the next group's decoding would change a
            // dictionary already added to the result.
            Dictionary<string, string> Command2val = new Dictionary<string, string>();
            // A new dictionary is required because every group below is inserted with Add.
            // Dictionary.Add throws on a key that already exists, so a second call would fail on
            // "YProfile" without this.
            ListofDictionary_AtCommands = new Dictionary<string, Dictionary<string, string>>();
              

            // EndIndex starts at zero and is passed by ref to every ToDecodeAtCommand call below,
            // so each cut receives whatever value the previous cut left. Reordering or removing a
            // cut can change what every later cut returns.
            int EndIndex=0;
            string datarequired;

            // The text delimited by the "\r\n" marker and the ACTIVE PROFILE header is kept whole
            // as the single value of "Y", rather than split against a command list.
            datarequired = ProcessingData.ToDecodeAtCommand("\r\n", "ACTIVE PROFILE:\r\n\r\n", false, WholeStr, ref EndIndex);
            Command2val.Add("Y", datarequired);
            ListofDictionary_AtCommands.Add("YProfile", Command2val);

           
            // Without this new dictionary, the General 'a' decoding would write into the
            // dictionary already stored under "YProfile".
            Command2val = new Dictionary<string, string>();
            // General profile 0 is the text between the STORED PROFILE 0 and STORED PROFILE 1
            // headers. Its 'a' group merges the GeneralProfile1 and GeneralProfile6 commands,
            // while groups b to e each come from one array.
            datarequired = ProcessingData.ToDecodeAtCommand("STORED PROFILE 0:\r\n\r\n", "STORED PROFILE 1:\r\n\r\n", false, WholeStr, ref EndIndex);
            ProcessingData.DecodeAtCommandStringToListRef(datarequired, GeneralProfile1, ref Command2val);
            ProcessingData.DecodeAtCommandStringToListRef(datarequired, GeneralProfile6, ref Command2val);
            ListofDictionary_AtCommands.Add("General0a", Command2val);
            ListofDictionary_AtCommands.Add("General0b", ProcessingData.DecodeAtCommandStringToList(datarequired, GeneralProfile2));
            ListofDictionary_AtCommands.Add("General0c", ProcessingData.DecodeAtCommandStringToList(datarequired, GeneralProfile3));
            ListofDictionary_AtCommands.Add("General0d", ProcessingData.DecodeAtCommandStringToList(datarequired, GeneralProfile4));
            ListofDictionary_AtCommands.Add("General0e", ProcessingData.DecodeAtCommandStringToList(datarequired, GeneralProfile5));

            // General1a needs its own dictionary; reusing the previous one would merge profile 1
            // values into General0a.
            Command2val = new Dictionary<string, string>();
            // This span ends at an ACTIVE PROFILE header, not at another STORED PROFILE header as
            // the profile 0 span does.
            datarequired = ProcessingData.ToDecodeAtCommand("STORED PROFILE 1:\r\n\r\n", "ACTIVE PROFILE:\r\n\r\n", false, WholeStr, ref EndIndex);
            ProcessingData.DecodeAtCommandStringToListRef(datarequired, GeneralProfile1, ref Command2val);
            ProcessingData.DecodeAtCommandStringToListRef(datarequired, GeneralProfile6, ref Command2val);
            ListofDictionary_AtCommands.Add("General1a", Command2val);
            ListofDictionary_AtCommands.Add("General1b", ProcessingData.DecodeAtCommandStringToList(datarequired, GeneralProfile2));
            ListofDictionary_AtCommands.Add("General1c", ProcessingData.DecodeAtCommandStringToList(datarequired, GeneralProfile3));
            ListofDictionary_AtCommands.Add("General1d", ProcessingData.DecodeAtCommandStringToList(datarequired, GeneralProfile4));
            ListofDictionary_AtCommands.Add("General1e", ProcessingData.DecodeAtCommandStringToList(datarequired, GeneralProfile5));
           
            //        STORED PROFILE 0: (0)
            datarequired = ProcessingData.ToDecodeAtCommand("ACTIVE PROFILE:\r\n\r\n", "STORED PROFILE 0:\r\n\r\n", false, WholeStr, ref EndIndex);

            //STORED PROFILE 1: (1)
            datarequired = ProcessingData.ToDecodeAtCommand("STORED PROFILE 0:\r\n\r\n", "STORED PROFILE 1:\r\n\r\n", false, WholeStr, ref EndIndex);
            // Tracking group N is decoded from the span that starts at the STORED PROFILE N header
            // and ends at the STORED PROFILE N+1 header; for example, Trk3 comes from the span
            // between headers 3 and 4.
            ListofDictionary_AtCommands.Add("Trk0a", ProcessingData.DecodeAtCommandStringToList(datarequired, TrackingProfile0));
            ListofDictionary_AtCommands.Add("Trk0b", ProcessingData.DecodeAtCommandStringToList(datarequired, TrackingProfile1));
            ListofDictionary_AtCommands.Add("Trk0c", ProcessingData.DecodeAtCommandStringToList(datarequired, TrackingProfile2));

            //STORED PROFILE 2: (2)
            datarequired = ProcessingData.ToDecodeAtCommand("STORED PROFILE 1:\r\n\r\n", "STORED PROFILE 2:\r\n\r\n", false, WholeStr, ref EndIndex);
            ListofDictionary_AtCommands.Add("Trk1a", ProcessingData.DecodeAtCommandStringToList(datarequired, TrackingProfile0));
            ListofDictionary_AtCommands.Add("Trk1b", ProcessingData.DecodeAtCommandStringToList(datarequired, TrackingProfile1));
            ListofDictionary_AtCommands.Add("Trk1c", ProcessingData.DecodeAtCommandStringToList(datarequired, TrackingProfile2));
          

            //STORED PROFILE 3: (3)
            datarequired = ProcessingData.ToDecodeAtCommand("STORED PROFILE 2:\r\n\r\n", "STORED PROFILE 3:\r\n\r\n", false, WholeStr, ref EndIndex);
            ListofDictionary_AtCommands.Add("Trk2a", ProcessingData.DecodeAtCommandStringToList(datarequired, TrackingProfile0));
            ListofDictionary_AtCommands.Add("Trk2b", ProcessingData.DecodeAtCommandStringToList(datarequired, TrackingProfile1));
            ListofDictionary_AtCommands.Add("Trk2c", ProcessingData.DecodeAtCommandStringToList(datarequired, TrackingProfile2));

            //STORED PROFILE 4: (4)
            datarequired = ProcessingData.ToDecodeAtCommand("STORED PROFILE 3:\r\n\r\n", "STORED PROFILE 4:\r\n\r\n", false, WholeStr, ref EndIndex);
            ListofDictionary_AtCommands.Add("Trk3a", ProcessingData.DecodeAtCommandStringToList(datarequired, TrackingProfile0));
            ListofDictionary_AtCommands.Add("Trk3b", ProcessingData.DecodeAtCommandStringToList(datarequired, TrackingProfile1));
            ListofDictionary_AtCommands.Add("Trk3c", ProcessingData.DecodeAtCommandStringToList(datarequired, TrackingProfile2));

            //STORED PROFILE 5: (5)
            datarequired = ProcessingData.ToDecodeAtCommand("STORED PROFILE 4:\r\n\r\n", "STORED PROFILE 5:\r\n\r\n", false, WholeStr, ref EndIndex);
            ListofDictionary_AtCommands.Add("Trk4a", ProcessingData.DecodeAtCommandStringToList(datarequired, TrackingProfile0));
            ListofDictionary_AtCommands.Add("Trk4b", ProcessingData.DecodeAtCommandStringToList(datarequired, TrackingProfile1));
            ListofDictionary_AtCommands.Add("Trk4c", ProcessingData.DecodeAtCommandStringToList(datarequired, TrackingProfile2));

            //STORED PROFILE 6: (6)
            datarequired = ProcessingData.ToDecodeAtCommand("STORED PROFILE 5:\r\n\r\n", "STORED PROFILE 6:\r\n\r\n", false, WholeStr, ref EndIndex);
            ListofDictionary_AtCommands.Add("Trk5a", ProcessingData.DecodeAtCommandStringToList(datarequired, TrackingProfile0));
            ListofDictionary_AtCommands.Add("Trk5b", ProcessingData.DecodeAtCommandStringToList(datarequired, TrackingProfile1));
            ListofDictionary_AtCommands.Add("Trk5c", ProcessingData.DecodeAtCommandStringToList(datarequired, TrackingProfile2));

            //STORED PROFILE 7: (7)
            datarequired = ProcessingData.ToDecodeAtCommand("STORED PROFILE 6:\r\n\r\n", "STORED PROFILE 7:\r\n\r\n", false, WholeStr, ref EndIndex);
            ListofDictionary_AtCommands.Add("Trk6a", ProcessingData.DecodeAtCommandStringToList(datarequired, TrackingProfile0));
            ListofDictionary_AtCommands.Add("Trk6b", ProcessingData.DecodeAtCommandStringToList(datarequired, TrackingProfile1));
            ListofDictionary_AtCommands.Add("Trk6c", ProcessingData.DecodeAtCommandStringToList(datarequired, TrackingProfile2));

            //STORED PROFILE 8: (8)
            datarequired = ProcessingData.ToDecodeAtCommand("STORED PROFILE 7:\r\n\r\n", "STORED PROFILE 8:\r\n\r\n", false, WholeStr, ref EndIndex);
            ListofDictionary_AtCommands.Add("Trk7a", ProcessingData.DecodeAtCommandStringToList(datarequired, TrackingProfile0));
            ListofDictionary_AtCommands.Add("Trk7b", ProcessingData.DecodeAtCommandStringToList(datarequired, TrackingProfile1));
            ListofDictionary_AtCommands.Add("Trk7c", ProcessingData.DecodeAtCommandStringToList(datarequired, TrackingProfile2));

            //STORED PROFILE 9: (9)
            datarequired = ProcessingData.ToDecodeAtCommand("STORED PROFILE 8:\r\n\r\n", "STORED PROFILE 9:\r\n\r\n", false, WholeStr, ref EndIndex);
            ListofDictionary_AtCommands.Add("Trk8a", ProcessingData.DecodeAtCommandStringToList(datarequired, TrackingProfile0));
            ListofDictionary_AtCommands.Add("Trk8b", ProcessingData.DecodeAtCommandStringToList(datarequired, TrackingProfile1));
            ListofDictionary_AtCommands.Add("Trk8c", ProcessingData.DecodeAtCommandStringToList(datarequired, TrackingProfile2));

            //STORED PROFILE 10: (10)
            datarequired = ProcessingData.ToDecodeAtCommand("STORED PROFILE 9:\r\n\r\n", "STORED PROFILE 10:\r\n\r\n", false, WholeStr, ref EndIndex);
            ListofDictionary_AtCommands.Add("Trk9a", ProcessingData.DecodeAtCommandStringToList(datarequired, TrackingProfile0));
            ListofDictionary_AtCommands.Add("Trk9b", ProcessingData.DecodeAtCommandStringToList(datarequired, TrackingProfile1));
            ListofDictionary_AtCommands.Add("Trk9c", ProcessingData.DecodeAtCommandStringToList(datarequired, TrackingProfile2));

            //STORED PROFILE 11: (11)
            datarequired = ProcessingData.ToDecodeAtCommand("STORED PROFILE 10:\r\n\r\n", "STORED PROFILE 11:\r\n\r\n", false, WholeStr, ref EndIndex);
            ListofDictionary_AtCommands.Add("Trk10a", ProcessingData.DecodeAtCommandStringToList(datarequired, TrackingProfile0));
            ListofDictionary_AtCommands.Add("Trk10b", ProcessingData.DecodeAtCommandStringToList(datarequired, TrackingProfile1));
            ListofDictionary_AtCommands.Add("Trk10c", ProcessingData.DecodeAtCommandStringToList(datarequired, TrackingProfile2));

            //RF command (12)
            datarequired = ProcessingData.ToDecodeAtCommand("STORED PROFILE 11:\r\n\r\n", "^RF", true, WholeStr, ref EndIndex);
            ListofDictionary_AtCommands.Add("Trk11a", ProcessingData.DecodeAtCommandStringToList(datarequired, TrackingProfile0));
            ListofDictionary_AtCommands.Add("Trk11b", ProcessingData.DecodeAtCommandStringToList(datarequired, TrackingProfile1));
            ListofDictionary_AtCommands.Add("Trk11c", ProcessingData.DecodeAtCommandStringToList(datarequired, TrackingProfile2));

            // The caller receives the static field itself. On a normal return it holds 47 groups:
            // YProfile, ten General groups and 36 tracking groups.
            return ListofDictionary_AtCommands;
        }


        /// <summary>
        /// Builds the group keys GetATCommandList uses, plus UPSD_UCSD and Other, from text that
        /// LoadVariables splits into named variables. A group is built only when its variable is
        /// present: "Other" gives UPSD_UCSD and Other, "GT0" to "GT11" give the tracking groups,
        /// and "G0" and "G1" give the general ones. YProfile is always present with Y set to "0",
        /// so when no variables are found the result holds just that one group.
        /// </summary>
        public Dictionary<string, Dictionary<string, string>> RetriveATCommandList( string s)
        {
            Dictionary<string,Dictionary<string,string>> Var_Profile = new Dictionary<string, Dictionary<string,string>>();
            Dictionary<string, string> Variables= new Dictionary<string,string>();

            Dictionary<string, string> Other = new Dictionary<string, string>();
            // Command2val first collects the UPSD_UCSD group. It is replaced before the general
            // groups so that General0a does not receive those entries.
            Dictionary<string, string> Command2val = new Dictionary<string, string>();

            // Y is fixed to "0" here, whatever s contains.
            Other.Add("Y", "0");
            Var_Profile.Add("YProfile", Other);
            // Other is renewed so that the "Y" entry just stored under YProfile does not also end
            // up in the Other group.
            Other = new Dictionary<string, string>();
            // Variables is filled through ref, and every later step reads from it by key. A key
            // that LoadVariables does not produce just leaves its groups out of the result,
            // because each block first checks ContainsKey.
            ProcessingData.LoadVariables(s, ref Variables);
            // Encryptioncommand is an instance field and is filled only when CheckEnc reports
            // encryption in s. It is emptied first, so nothing an earlier call loaded is
            // returned by RetriveEncryptionCommand.
            Encryptioncommand.Clear();
            if (ProcessingData.CheckEnc(s))
            {
                // The field is passed by ref, so the loader writes straight into the dictionary
                // that RetriveEncryptionCommand returns.
                ProcessingData.LoadEncVariable(s, ref Encryptioncommand);
            }
            
            //Other
            if (Variables.ContainsKey("Other"))
            {

                // All four UPSD and UCSD arrays are decoded from the same Other variable into one
                // dictionary, so their commands share the UPSD_UCSD group.
                ProcessingData.DecodeAtCommandStringToListEditref(Variables["Other"], OtherProfile1_UPSD, ref Command2val);
                ProcessingData.DecodeAtCommandStringToListEditref(Variables["Other"], OtherProfile_UPSD, ref Command2val);
                ProcessingData.DecodeAtCommandStringToListEditref(Variables["Other"], OtherProfile1_UCSD, ref Command2val);
                ProcessingData.DecodeAtCommandStringToListEditref(Variables["Other"], OtherProfile_UCSD, ref Command2val);

                Var_Profile.Add("UPSD_UCSD", Command2val);

                // Other and ID commands share the "Other" group. Other was renewed earlier, so it
                // starts empty here.
                ProcessingData.DecodeAtCommandStringToListEditref(Variables["Other"], OtherProfile, ref Other);
                ProcessingData.DecodeAtCommandStringToListEditref(Variables["Other"], IDProfile, ref Other);
                //Added Encryption status To the data
                Other.Add("^UE-1", "1");
                // The ^UE entries carry fixed values, set whatever s holds and whatever CheckEnc
                // returned. Add throws if decoding has already produced one of these keys.
                Other.Add("^UE-2", "Encryption Currently Enabled");
                Other.Add("^UE-3", "Set to be Enabled Next Power Cycle");
                Var_Profile.Add("Other", Other);
            }
            //Tracking

            #region input
            if (Variables.ContainsKey("GT0"))
            {
                // Each GTn variable, n from 0 to 11, feeds Trkna, Trknb and Trknc through the Edit
                // decoders, where GetATCommandList uses the plain ones. A missing GTn leaves those
                // three keys out of the result rather than adding them empty.
                Var_Profile.Add("Trk0a", ProcessingData.DecodeAtCommandStringToListEdit(Variables["GT0"], TrackingProfile0));
                Var_Profile.Add("Trk0b", ProcessingData.DecodeAtCommandStringToListEdit(Variables["GT0"], TrackingProfile1));
                Var_Profile.Add("Trk0c", ProcessingData.DecodeAtCommandStringToListEdit(Variables["GT0"], TrackingProfile2));
            }
            if (Variables.ContainsKey("GT1"))
            {
                Var_Profile.Add("Trk1a", ProcessingData.DecodeAtCommandStringToListEdit(Variables["GT1"], TrackingProfile0));
                Var_Profile.Add("Trk1b", ProcessingData.DecodeAtCommandStringToListEdit(Variables["GT1"], TrackingProfile1));
                Var_Profile.Add("Trk1c", ProcessingData.DecodeAtCommandStringToListEdit(Variables["GT1"], TrackingProfile2));
            }
            if (Variables.ContainsKey("GT2"))
            {
                Var_Profile.Add("Trk2a", ProcessingData.DecodeAtCommandStringToListEdit(Variables["GT2"], TrackingProfile0));
                Var_Profile.Add("Trk2b", ProcessingData.DecodeAtCommandStringToListEdit(Variables["GT2"], TrackingProfile1));
                Var_Profile.Add("Trk2c", ProcessingData.DecodeAtCommandStringToListEdit(Variables["GT2"], TrackingProfile2));
            }
            if (Variables.ContainsKey("GT3"))
            {
                Var_Profile.Add("Trk3a", ProcessingData.DecodeAtCommandStringToListEdit(Variables["GT3"], TrackingProfile0));
                Var_Profile.Add("Trk3b", ProcessingData.DecodeAtCommandStringToListEdit(Variables["GT3"], TrackingProfile1));
                Var_Profile.Add("Trk3c", ProcessingData.DecodeAtCommandStringToListEdit(Variables["GT3"], TrackingProfile2));
            }
            if (Variables.ContainsKey("GT4"))
            {
                Var_Profile.Add("Trk4a", ProcessingData.DecodeAtCommandStringToListEdit(Variables["GT4"], TrackingProfile0));
                Var_Profile.Add("Trk4b", ProcessingData.DecodeAtCommandStringToListEdit(Variables["GT4"], TrackingProfile1));
                Var_Profile.Add("Trk4c", ProcessingData.DecodeAtCommandStringToListEdit(Variables["GT4"], TrackingProfile2));
            }
            if (Variables.ContainsKey("GT5"))
            {
                Var_Profile.Add("Trk5a", ProcessingData.DecodeAtCommandStringToListEdit(Variables["GT5"], TrackingProfile0));
                Var_Profile.Add("Trk5b", ProcessingData.DecodeAtCommandStringToListEdit(Variables["GT5"], TrackingProfile1));
                Var_Profile.Add("Trk5c", ProcessingData.DecodeAtCommandStringToListEdit(Variables["GT5"], TrackingProfile2));
            }
            if (Variables.ContainsKey("GT6"))
            {
                Var_Profile.Add("Trk6a", ProcessingData.DecodeAtCommandStringToListEdit(Variables["GT6"], TrackingProfile0));
                Var_Profile.Add("Trk6b", ProcessingData.DecodeAtCommandStringToListEdit(Variables["GT6"], TrackingProfile1));
                Var_Profile.Add("Trk6c", ProcessingData.DecodeAtCommandStringToListEdit(Variables["GT6"], TrackingProfile2));
            }
            if (Variables.ContainsKey("GT7"))
            {
                Var_Profile.Add("Trk7a", ProcessingData.DecodeAtCommandStringToListEdit(Variables["GT7"], TrackingProfile0));
                Var_Profile.Add("Trk7b", ProcessingData.DecodeAtCommandStringToListEdit(Variables["GT7"], TrackingProfile1));
                Var_Profile.Add("Trk7c", ProcessingData.DecodeAtCommandStringToListEdit(Variables["GT7"], TrackingProfile2));
            }
            if (Variables.ContainsKey("GT8"))
            {
                Var_Profile.Add("Trk8a", ProcessingData.DecodeAtCommandStringToListEdit(Variables["GT8"], TrackingProfile0));
                Var_Profile.Add("Trk8b", ProcessingData.DecodeAtCommandStringToListEdit(Variables["GT8"], TrackingProfile1));
                Var_Profile.Add("Trk8c", ProcessingData.DecodeAtCommandStringToListEdit(Variables["GT8"], TrackingProfile2));
            }
            if (Variables.ContainsKey("GT9"))
            {
                Var_Profile.Add("Trk9a", ProcessingData.DecodeAtCommandStringToListEdit(Variables["GT9"], TrackingProfile0));
                Var_Profile.Add("Trk9b", ProcessingData.DecodeAtCommandStringToListEdit(Variables["GT9"], TrackingProfile1));
                Var_Profile.Add("Trk9c", ProcessingData.DecodeAtCommandStringToListEdit(Variables["GT9"], TrackingProfile2));
            }
            if (Variables.ContainsKey("GT10"))
            {
                Var_Profile.Add("Trk10a", ProcessingData.DecodeAtCommandStringToListEdit(Variables["GT10"], TrackingProfile0));
                Var_Profile.Add("Trk10b", ProcessingData.DecodeAtCommandStringToListEdit(Variables["GT10"], TrackingProfile1));
                Var_Profile.Add("Trk10c", ProcessingData.DecodeAtCommandStringToListEdit(Variables["GT10"], TrackingProfile2));
            }
            if (Variables.ContainsKey("GT11"))
            {
                Var_Profile.Add("Trk11a", ProcessingData.DecodeAtCommandStringToListEdit(Variables["GT11"], TrackingProfile0));
                Var_Profile.Add("Trk11b", ProcessingData.DecodeAtCommandStringToListEdit(Variables["GT11"], TrackingProfile1));
                Var_Profile.Add("Trk11c", ProcessingData.DecodeAtCommandStringToListEdit(Variables["GT11"], TrackingProfile2));
            }

            //General (z=1,2 [0, 1])
            //General0a
            Command2val = new Dictionary<string, string>();
            // G0 gives General0a to General0e. As in GetATCommandList, the 'a' group merges
            // GeneralProfile1 and GeneralProfile6 into one dictionary through ref.
            if (Variables.ContainsKey("G0"))
            {
                ProcessingData.DecodeAtCommandStringToListEditref(Variables["G0"], GeneralProfile1, ref Command2val);
                ProcessingData.DecodeAtCommandStringToListEditref(Variables["G0"], GeneralProfile6, ref Command2val);
                Var_Profile.Add("General0a", Command2val);
                Var_Profile.Add("General0b", ProcessingData.DecodeAtCommandStringToListEdit(Variables["G0"], GeneralProfile2));
                Var_Profile.Add("General0c", ProcessingData.DecodeAtCommandStringToListEdit(Variables["G0"], GeneralProfile3));
                Var_Profile.Add("General0d", ProcessingData.DecodeAtCommandStringToListEdit(Variables["G0"], GeneralProfile4));
                Var_Profile.Add("General0e", ProcessingData.DecodeAtCommandStringToListEdit(Variables["G0"], GeneralProfile5));
            }
            //General1a
            Command2val = new Dictionary<string, string>();
            // Command2val was renewed just above even when G0 is absent, so General1a never shares
            // a dictionary with General0a.
            if (Variables.ContainsKey("G1"))
            {
                ProcessingData.DecodeAtCommandStringToListEditref(Variables["G1"], GeneralProfile1, ref Command2val);
                ProcessingData.DecodeAtCommandStringToListEditref(Variables["G1"], GeneralProfile6, ref Command2val);
                Var_Profile.Add("General1a", Command2val);
                Var_Profile.Add("General1b", ProcessingData.DecodeAtCommandStringToListEdit(Variables["G1"], GeneralProfile2));
                Var_Profile.Add("General1c", ProcessingData.DecodeAtCommandStringToListEdit(Variables["G1"], GeneralProfile3));
                Var_Profile.Add("General1d", ProcessingData.DecodeAtCommandStringToListEdit(Variables["G1"], GeneralProfile4));
                Var_Profile.Add("General1e", ProcessingData.DecodeAtCommandStringToListEdit(Variables["G1"], GeneralProfile5));
            }
            #endregion


            // Var_Profile is a new dictionary on every call, unlike the static map
            // GetATCommandList returns.
            return Var_Profile;
        }
        /// <summary>
        /// Returns the field itself, not a copy. It is empty before any RetriveATCommandList call;
        /// afterwards it holds what the latest call on this instance loaded, or nothing when
        /// CheckEnc returned false.
        /// </summary>
        public Dictionary<string, string> RetriveEncryptionCommand()
        {
            return Encryptioncommand;
        }

    }
}
