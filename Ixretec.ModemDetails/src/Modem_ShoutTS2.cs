/*
 * Turns modem configuration text into maps from section names to dictionaries of AT command tags,
 * for four model variants and one shared reader. Each GetATCommandList_* method walks one text
 * dump through a fixed order of headings. It passes a single position by ref through every
 * ProcessingData.ToDecodeAtCommand call and splits each section by the public tag arrays. Each
 * Retrive method lets ProcessingData.LoadVariables split its input into named parts and builds
 * only the sections whose part exists. The Retrive methods also reload the encryption dictionary
 * that RetriveEncryptionCommand returns. Get results sit in one static map shared by all
 * instances, while Retrive results are new per call.
 */
using System;
using System.Collections.Generic;

namespace Ixretec.ModemDetails
{
    /// <summary>
    /// The model variants differ only in their general groups. tssA merges ^GPS into group a and
    /// adds group e from GeneralProfileAltNav, tsM and ts1s merge ^GPS without a group e, and tsone
    /// builds plain groups a to d. Every Get variant reads the same 12 stored tracking sections.
    /// Every Retrive method handles the GT0 to GT11, Other and ACLSET= parts the same way, except
    /// that RetriveATCommandList builds no "MAP" entry.
    /// </summary>
    public class Modem_ShoutTS2
   {
       #region "Declare Constants and Variables"       
       /// <summary>
       /// Static, so one map is shared by every instance and every model variant. Each
       /// GetATCommandList_* method puts a new dictionary in it and hands that back. A result kept
       /// from an earlier call is therefore left as it was by the next Get call on any instance.
       /// The new dictionary at the start of each Get method is also what keeps the Add calls from
       /// throwing on keys left by the previous run.
       /// </summary>
       static Dictionary<string, Dictionary<string, string>> ListofDictionary_AtCommands = new Dictionary<string, Dictionary<string, string>>();

       /// <summary>
       /// Pairs a command name with a function name, both given to the constructor. The properties
       /// keep public setters, so either value can be changed after construction. The class is
       /// nested and private, so only Modem_ShoutTS2 can create it.
       /// </summary>
       class SettingOptions
       {                  
           public SettingOptions(string commandName, string functionName)
           {
               CommandName = commandName;
               FunctionName = functionName;
           }               
           
           public string CommandName
           {
               get;
               set;
           }
           
           public string FunctionName
           {
               get;
               set;
           }
        }
        #region "profiles"
        /// <summary>
        /// The methods here write the profile key "YProfile" and the entry key "Y" as literals
        /// instead of reading this array, so editing it leaves their output keys unchanged.
        /// </summary>
        public string[] YProfile = new string[] { "Y" };
        /// <summary>
        /// Each tag array names the AT command tags that one decoded dictionary should hold, and is
        /// passed as the second argument of a DecodeAtCommandStringToList* call. They are public,
        /// writable instance arrays, so editing one on an instance changes every later decode on
        /// that instance. These six tags feed group a, General0a and General1a.
        /// </summary>
        public string[] GeneralProfile1 = new string[] { "^GAO", "^START", "^DF", "^TF", "^LCB", "^TRKE" };
        /// <summary>
        /// Eight tags for group b, General0b and General1b. Every variant decodes this group, in
        /// both Get and Retrive.
        /// </summary>
        public string[] GeneralProfile2 = new string[] { "^MSB", "^MSE", "^TPN", "^TPE", "+PG", "^DLTRK", "^ERQM", "^LEDS" };
        /// <summary>
        /// Seven tags for group c, General0c and General1c, decoded by every variant.
        /// </summary>
        public string[] GeneralProfile3 = new string[] { "^SSR", "^SSI", "^TZ", "^MBXCHK", "^MBXCHKE", "^LCC", "^MSR" };
        /// <summary>
        /// Seven tags for group d, General0d and General1d. This is the last general group for tsM,
        /// ts1s, tsone and RetriveATCommandList.
        /// </summary>
        public string[] GeneralProfile4 = new string[] { "^RMF", "^MNDN", "^MNDNTD", "^MNDNA", "^RUTC", "^ICV", "+PNAV" };
        /// <summary>
        /// The single tag ^GPS never becomes a group of its own. tssA, tsM and ts1s decode it
        /// separately and copy it into the group a dictionary of the same stored profile. tsone and
        /// RetriveATCommandList do not decode it at all.
        /// </summary>
        public string[] GeneralProfile5 = new string[] { "^GPS" };
        /// <summary>
        /// Decoded only by the tssA methods, into General0e and General1e. No other variant builds
        /// an "e" key.
        /// </summary>
        public string[] GeneralProfileAltNav = new string[] { "^PPSE", "^NAVGEO", "^NAVT" };
        /// <summary>
        /// Nine tags for each Trk{n}a dictionary. ^RF is also the end marker of the last stored
        /// tracking section in every Get method.
        /// </summary>
        public string[] TrackingProfile0 = new string[] { "^TBR", "^TTKT", "^TBRA", "^TTKTA", "^BIGR", "^MSA", "^RF", "^ERQ", "^SPSR" };
        /// <summary>
        /// Four tags for each Trk{n}b dictionary.
        /// </summary>
        public string[] TrackingProfile1 = new string[] { "^LNK", "^GFCF", "^DFR","^DFRA" };
        /// <summary>
        /// One tag for each Trk{n}c dictionary. Twelve stored tracking sections times these three
        /// arrays give the 36 Trk entries that every Get method adds.
        /// </summary>
        public string[] TrackingProfile2 = new string[] { "^UAMS" };
        /// <summary>
        /// ^RUP and the ^ID tag of IDProfile are both decoded into the one otherLocalist, stored as
        /// "Other" by the Retrive methods.
        /// </summary>
        public string[] OtherProfile = new string[] { "^RUP" };
        public string[] IDProfile = new string[] { "^ID" };
        /// <summary>
        /// ^ACLSET and the ^ACLPIN tag of OtherACLPin share the "ACL" dictionary. The separate
        /// "ACLSET=" entry comes from GetAclSetFile, not from these tags.
        /// </summary>
        public string[] OtherACLSet = new string[] { "^ACLSET" };
        public string[] OtherACLPin = new string[] { "^ACLPIN"};
        /// <summary>
        /// Decoded into the "MAP" dictionary by the four model Retrive methods only.
        /// RetriveATCommandList never uses this array.
        /// </summary>
        public string[] OtherMAPPin = new string[] { "^MAPPIN" };

        /// <summary>
        /// Starts empty for each instance. The model Retrive methods swap in a new dictionary on
        /// every call, while RetriveATCommandList clears this same object in place.
        /// RetriveEncryptionCommand returns whichever object the field holds at that moment.
        /// </summary>
        private Dictionary<string, string> Encryptioncommand = new Dictionary<string, string>();
        #endregion        
        

        #endregion

        #region "tssA"
        /// <summary>
        /// Parses one tssA text dump into 47 named dictionaries: YProfile, General0a to General0e,
        /// General1a to General1e, and Trk0a to Trk11c (12 sections times 3). The reads depend on
        /// order. The headings "STORED PROFILE 0:" and "STORED PROFILE 1:" are searched for twice
        /// with the same arguments apart from startfrom, once for the general block and once for
        /// the tracking block. Only the position left by the calls in between can make those two
        /// reads differ.
        /// </summary>
        public Dictionary<string, Dictionary<string, string>> GetATCommandList_tssA(string WholeStr)
        {
            //Declare Local Object
            Dictionary<string, string> GeneralList = new Dictionary<string, string>();
            Dictionary<string, string> GeneralProfileL0a = new Dictionary<string, string>();
            Dictionary<string, string> GeneralProfileL1a = new Dictionary<string, string>();
            // "Y"
            ListofDictionary_AtCommands = new Dictionary<string, Dictionary<string, string>>();
            // The one cursor for every read in this method. It is passed by ref each time and
            // never reset here, so whatever value one read leaves becomes the starting state of
            // the next. Moving or inserting a read changes what all later reads receive.
            int startfrom = 0;
            // The text between the first "\r\n" and the "ACTIVE PROFILE:" heading is stored whole
            // as the value of "Y". It is not split by any tag array.
            string Strcheck = ProcessingData.ToDecodeAtCommand("\r\n", "ACTIVE PROFILE:\r\n\r\n", false, WholeStr, ref startfrom);
            GeneralList.Add("Y", Strcheck);
            ListofDictionary_AtCommands.Add("YProfile", GeneralList);

            //"General profiles"
            //stored 0
            GeneralList = new Dictionary<string, string>();
            // The general block's stored profile 0 runs to the next "STORED PROFILE 1:" heading.
            // The same Strcheck text is then decoded once per tag array, so each group dictionary
            // is a separate view of the one section.
            Strcheck = ProcessingData.ToDecodeAtCommand("STORED PROFILE 0:\r\n\r\n", "STORED PROFILE 1:\r\n\r\n", false, WholeStr, ref startfrom);
            // ^GPS is decoded on its own first, then copied into the group a dictionary by the
            // loop below.
            Dictionary<string, string> L0gpsGrp = ProcessingData.DecodeAtCommandStringToList(Strcheck, GeneralProfile5);
            GeneralProfileL0a = ProcessingData.DecodeAtCommandStringToList(Strcheck, GeneralProfile1);
            // The indexer assignment replaces a value whose key already exists instead of throwing
            // as Add would. For example, if GeneralProfile1 decodes to {^GAO: x} and
            // GeneralProfile5 to {^GPS: y}, General0a ends as {^GAO: x, ^GPS: y}.
            foreach (KeyValuePair<string, string> kvp in L0gpsGrp)
            {
                GeneralProfileL0a[kvp.Key] = kvp.Value;
            }
            // Keys follow General{profile}{group}. Group letters a to d follow GeneralProfile1 to
            // GeneralProfile4, and e follows GeneralProfileAltNav. The merged dictionary is stored
            // under "a".
            ListofDictionary_AtCommands.Add("General0a", GeneralProfileL0a);
            ListofDictionary_AtCommands.Add("General0b", ProcessingData.DecodeAtCommandStringToList(Strcheck, GeneralProfile2));
            ListofDictionary_AtCommands.Add("General0c", ProcessingData.DecodeAtCommandStringToList(Strcheck, GeneralProfile3));
            ListofDictionary_AtCommands.Add("General0d", ProcessingData.DecodeAtCommandStringToList(Strcheck, GeneralProfile4));
            // Group e exists only in tssA output. tsM, ts1s and tsone stop at General0d for this
            // profile.
            ListofDictionary_AtCommands.Add("General0e", ProcessingData.DecodeAtCommandStringToList(Strcheck, GeneralProfileAltNav));
            //stored 1
            Strcheck = ProcessingData.ToDecodeAtCommand("STORED PROFILE 1:\r\n\r\n", "ACTIVE PROFILE:\r\n\r\n", false, WholeStr, ref startfrom);
            // The general block's stored profile 1 ends at the "ACTIVE PROFILE:" heading that
            // opens the tracking block. Its ^GPS value is merged into General1a the same way as
            // for profile 0.
            Dictionary<string, string> L1gpsGrp = ProcessingData.DecodeAtCommandStringToList(Strcheck, GeneralProfile5);
            GeneralProfileL1a = ProcessingData.DecodeAtCommandStringToList(Strcheck, GeneralProfile1);
            foreach (KeyValuePair<string, string> kvp1 in L1gpsGrp)
            {
                GeneralProfileL1a[kvp1.Key] = kvp1.Value;
            }
            // General1a to General1e mirror the profile 0 keys with 1 in place of 0, so the whole
            // general block adds ten entries in tssA.
            ListofDictionary_AtCommands.Add("General1a", GeneralProfileL1a);
            ListofDictionary_AtCommands.Add("General1b", ProcessingData.DecodeAtCommandStringToList(Strcheck, GeneralProfile2));
            ListofDictionary_AtCommands.Add("General1c", ProcessingData.DecodeAtCommandStringToList(Strcheck, GeneralProfile3));
            ListofDictionary_AtCommands.Add("General1d", ProcessingData.DecodeAtCommandStringToList(Strcheck, GeneralProfile4));
            ListofDictionary_AtCommands.Add("General1e", ProcessingData.DecodeAtCommandStringToList(Strcheck, GeneralProfileAltNav));

            //Tracking Profile
            //active
            Strcheck = ProcessingData.ToDecodeAtCommand("ACTIVE PROFILE:\r\n\r\n", "STORED PROFILE 0:\r\n\r\n", false, WholeStr, ref startfrom);

            // stored 0
            Strcheck = ProcessingData.ToDecodeAtCommand("STORED PROFILE 0:\r\n\r\n", "STORED PROFILE 1:\r\n\r\n", false, WholeStr, ref startfrom);
            // Just before this, the tracking block's ACTIVE PROFILE section is read into Strcheck
            // and overwritten at once by the stored 0 read. Within this method, all that earlier
            // read leaves behind is the value of startfrom. The stored 0 read repeats the general
            // stored 0 arguments, so it relies on that position being past the general block.
            ListofDictionary_AtCommands.Add("Trk0a", ProcessingData.DecodeAtCommandStringToList(Strcheck, TrackingProfile0));
            ListofDictionary_AtCommands.Add("Trk0b", ProcessingData.DecodeAtCommandStringToList(Strcheck, TrackingProfile1));
            // Trk0c holds only what the ^UAMS tag array selects from section 0.
            ListofDictionary_AtCommands.Add("Trk0c", ProcessingData.DecodeAtCommandStringToList(Strcheck, TrackingProfile2));
            // stored 1
            Strcheck = ProcessingData.ToDecodeAtCommand("STORED PROFILE 1:\r\n\r\n", "STORED PROFILE 2:\r\n\r\n", false, WholeStr, ref startfrom);
            // Each stored tracking section n is bounded by the heading for n+1 and split into the
            // same three groups. The keys embed n, so section 1 gives Trk1a, Trk1b and Trk1c.
            ListofDictionary_AtCommands.Add("Trk1a", ProcessingData.DecodeAtCommandStringToList(Strcheck, TrackingProfile0));
            ListofDictionary_AtCommands.Add("Trk1b", ProcessingData.DecodeAtCommandStringToList(Strcheck, TrackingProfile1));
            ListofDictionary_AtCommands.Add("Trk1c", ProcessingData.DecodeAtCommandStringToList(Strcheck, TrackingProfile2));
            // stored 2
            Strcheck = ProcessingData.ToDecodeAtCommand("STORED PROFILE 2:\r\n\r\n", "STORED PROFILE 3:\r\n\r\n", false, WholeStr, ref startfrom);
            // Section 2 runs from "STORED PROFILE 2:" to "STORED PROFILE 3:". The numbers must
            // stay consecutive, because each section's end heading is the next section's start
            // heading.
            ListofDictionary_AtCommands.Add("Trk2a", ProcessingData.DecodeAtCommandStringToList(Strcheck, TrackingProfile0));
            ListofDictionary_AtCommands.Add("Trk2b", ProcessingData.DecodeAtCommandStringToList(Strcheck, TrackingProfile1));
            ListofDictionary_AtCommands.Add("Trk2c", ProcessingData.DecodeAtCommandStringToList(Strcheck, TrackingProfile2));
            // stored 3
            Strcheck = ProcessingData.ToDecodeAtCommand("STORED PROFILE 3:\r\n\r\n", "STORED PROFILE 4:\r\n\r\n", false, WholeStr, ref startfrom);
            ListofDictionary_AtCommands.Add("Trk3a", ProcessingData.DecodeAtCommandStringToList(Strcheck, TrackingProfile0));
            ListofDictionary_AtCommands.Add("Trk3b", ProcessingData.DecodeAtCommandStringToList(Strcheck, TrackingProfile1));
            ListofDictionary_AtCommands.Add("Trk3c", ProcessingData.DecodeAtCommandStringToList(Strcheck, TrackingProfile2));
            // stored 4
            Strcheck = ProcessingData.ToDecodeAtCommand("STORED PROFILE 4:\r\n\r\n", "STORED PROFILE 5:\r\n\r\n", false, WholeStr, ref startfrom);
            // Sections 4 to 9 repeat the same pattern. Adding the three keys for a section uses
            // Add, so each section number may appear only once in this method.
            ListofDictionary_AtCommands.Add("Trk4a", ProcessingData.DecodeAtCommandStringToList(Strcheck, TrackingProfile0));
            ListofDictionary_AtCommands.Add("Trk4b", ProcessingData.DecodeAtCommandStringToList(Strcheck, TrackingProfile1));
            ListofDictionary_AtCommands.Add("Trk4c", ProcessingData.DecodeAtCommandStringToList(Strcheck, TrackingProfile2));
            // stored 5
            Strcheck = ProcessingData.ToDecodeAtCommand("STORED PROFILE 5:\r\n\r\n", "STORED PROFILE 6:\r\n\r\n", false, WholeStr, ref startfrom);
            ListofDictionary_AtCommands.Add("Trk5a", ProcessingData.DecodeAtCommandStringToList(Strcheck, TrackingProfile0));
            ListofDictionary_AtCommands.Add("Trk5b", ProcessingData.DecodeAtCommandStringToList(Strcheck, TrackingProfile1));
            ListofDictionary_AtCommands.Add("Trk5c", ProcessingData.DecodeAtCommandStringToList(Strcheck, TrackingProfile2));
            // stored 6
            Strcheck = ProcessingData.ToDecodeAtCommand("STORED PROFILE 6:\r\n\r\n", "STORED PROFILE 7:\r\n\r\n", false, WholeStr, ref startfrom);
            ListofDictionary_AtCommands.Add("Trk6a", ProcessingData.DecodeAtCommandStringToList(Strcheck, TrackingProfile0));
            ListofDictionary_AtCommands.Add("Trk6b", ProcessingData.DecodeAtCommandStringToList(Strcheck, TrackingProfile1));
            ListofDictionary_AtCommands.Add("Trk6c", ProcessingData.DecodeAtCommandStringToList(Strcheck, TrackingProfile2));
            // stored 7
            Strcheck = ProcessingData.ToDecodeAtCommand("STORED PROFILE 7:\r\n\r\n", "STORED PROFILE 8:\r\n\r\n", false, WholeStr, ref startfrom);
            // The text between "STORED PROFILE 7:" and "STORED PROFILE 8:" ends up split across
            // Trk7a, Trk7b and Trk7c.
            ListofDictionary_AtCommands.Add("Trk7a", ProcessingData.DecodeAtCommandStringToList(Strcheck, TrackingProfile0));
            ListofDictionary_AtCommands.Add("Trk7b", ProcessingData.DecodeAtCommandStringToList(Strcheck, TrackingProfile1));
            ListofDictionary_AtCommands.Add("Trk7c", ProcessingData.DecodeAtCommandStringToList(Strcheck, TrackingProfile2));
            // stored 8
            Strcheck = ProcessingData.ToDecodeAtCommand("STORED PROFILE 8:\r\n\r\n", "STORED PROFILE 9:\r\n\r\n", false, WholeStr, ref startfrom);
            ListofDictionary_AtCommands.Add("Trk8a", ProcessingData.DecodeAtCommandStringToList(Strcheck, TrackingProfile0));
            ListofDictionary_AtCommands.Add("Trk8b", ProcessingData.DecodeAtCommandStringToList(Strcheck, TrackingProfile1));
            ListofDictionary_AtCommands.Add("Trk8c", ProcessingData.DecodeAtCommandStringToList(Strcheck, TrackingProfile2));
            // stored 9
            Strcheck = ProcessingData.ToDecodeAtCommand("STORED PROFILE 9:\r\n\r\n", "STORED PROFILE 10:\r\n\r\n", false, WholeStr, ref startfrom);
            ListofDictionary_AtCommands.Add("Trk9a", ProcessingData.DecodeAtCommandStringToList(Strcheck, TrackingProfile0));
            ListofDictionary_AtCommands.Add("Trk9b", ProcessingData.DecodeAtCommandStringToList(Strcheck, TrackingProfile1));
            ListofDictionary_AtCommands.Add("Trk9c", ProcessingData.DecodeAtCommandStringToList(Strcheck, TrackingProfile2));
            // stored 10
            Strcheck = ProcessingData.ToDecodeAtCommand("STORED PROFILE 10:\r\n\r\n", "STORED PROFILE 11:\r\n\r\n", false, WholeStr, ref startfrom);
            // The colon after each number means the text "STORED PROFILE 1:" does not occur inside
            // "STORED PROFILE 10:" or "STORED PROFILE 11:". The one-digit and two-digit headings
            // stay distinct as plain text.
            ListofDictionary_AtCommands.Add("Trk10a", ProcessingData.DecodeAtCommandStringToList(Strcheck, TrackingProfile0));
            ListofDictionary_AtCommands.Add("Trk10b", ProcessingData.DecodeAtCommandStringToList(Strcheck, TrackingProfile1));
            ListofDictionary_AtCommands.Add("Trk10c", ProcessingData.DecodeAtCommandStringToList(Strcheck, TrackingProfile2));
            // stored 11
            Strcheck = ProcessingData.ToDecodeAtCommand("STORED PROFILE 11:\r\n\r\n", "^RF", true, WholeStr, ref startfrom);
            // The last section has no following heading, so it ends at the "^RF" tag. It is the
            // only read in the method that passes true as the third argument.
            ListofDictionary_AtCommands.Add("Trk11a", ProcessingData.DecodeAtCommandStringToList(Strcheck, TrackingProfile0));
            ListofDictionary_AtCommands.Add("Trk11b", ProcessingData.DecodeAtCommandStringToList(Strcheck, TrackingProfile1));
            ListofDictionary_AtCommands.Add("Trk11c", ProcessingData.DecodeAtCommandStringToList(Strcheck, TrackingProfile2));
            // This returns the static map itself. The next Get call of any variant makes a new
            // one.
            return ListofDictionary_AtCommands;
        }
        /// <summary>
        /// Builds the tssA profile map from input s, which ProcessingData.LoadVariables splits into
        /// named parts. Unlike the Get method, it returns a new local map and adds a section only
        /// when its part exists. With parts G0 and GT3 only, the result holds YProfile, Trk3a to
        /// Trk3c and General0a to General0e, nine entries. Callers must check keys before indexing.
        /// As a side effect, it replaces the instance's encryption dictionary.
        /// </summary>
        public Dictionary<string, Dictionary<string, string>> RetriveATCommandList_tssA(string s)
        {
            //Declare Local Object
            Dictionary<string, Dictionary<string, string>> ListofProfiles = new Dictionary<string, Dictionary<string, string>>();
            // Filled by LoadVariables through ref. The code below checks the keys "Other",
            // "ACLSET=", "GT0" to "GT11", "G0" and "G1", and ignores any other key.
            Dictionary<string, string> userList = new Dictionary<string, string>();
            Dictionary<string, string> aclSetLocalist = new Dictionary<string, string>();
            Dictionary<string, string> aclSetLocalist1 = new Dictionary<string, string>();
            Dictionary<string, string> macSetLocalist1 = new Dictionary<string, string>();
            Dictionary<string, string> otherLocalist = new Dictionary<string, string>();
            Dictionary<string, string> listfornone = new Dictionary<string, string>();
            Dictionary<string, string> GeneralProfile0 = new Dictionary<string, string>();
            Dictionary<string, string> GeneralProfileG1 = new Dictionary<string, string>();

            //User Part

            ProcessingData.LoadVariables(s, ref userList);
            // Encrypted values go into a fresh dictionary, read later through
            // RetriveEncryptionCommand; it stays empty when CheckEnc is false. A new dictionary is
            // made so values from a previously loaded file cannot mix with this one. A reference
            // handed out earlier by RetriveEncryptionCommand keeps the old contents.
            Encryptioncommand = new Dictionary<string, string>();
            // CheckEnc and LoadEncVariable receive the whole input s, not a part taken from
            // userList.
            if (ProcessingData.CheckEnc(s))
            {
                ProcessingData.LoadEncVariable(s, ref Encryptioncommand);
            }
            // Y
            listfornone.Add("Y", "0");
            // Added unconditionally, so every result holds at least YProfile. Its value is the
            // fixed "0", not read from s, and it is the only entry when s yields none of the
            // checked parts.
            ListofProfiles.Add("YProfile", listfornone);


            // One "Other" part feeds three result entries: "Other" from ^RUP and ^ID, "ACL" from
            // ^ACLSET and ^ACLPIN, and "MAP" from ^MAPPIN. All three are added together or not at
            // all.
            if (userList.ContainsKey("Other"))
            {
                // The Editref form adds into the dictionary passed by ref. That is how the tags of
                // two arrays end up in the one otherLocalist.
                ProcessingData.DecodeAtCommandStringToListEditref(userList["Other"], OtherProfile, ref otherLocalist);
                ProcessingData.DecodeAtCommandStringToListEditref(userList["Other"], IDProfile, ref otherLocalist);
                // Three fixed ^UE-* entries are appended with Add, which throws ArgumentException
                // if a decode above already put the same key in otherLocalist. Their values are
                // constants here and do not depend on s.
                otherLocalist.Add("^UE-1", "1");
                otherLocalist.Add("^UE-2", "Encryption Currently Enabled");
                otherLocalist.Add("^UE-3", "Set to be Enabled Next Power Cycle");
                ListofProfiles.Add("Other", otherLocalist);
                // Both ACL tag arrays write into aclSetLocalist1, a different dictionary from
                // aclSetLocalist used for the "ACLSET=" part below.
                ProcessingData.DecodeAtCommandStringToListEditref(userList["Other"], OtherACLSet, ref aclSetLocalist1);
                ProcessingData.DecodeAtCommandStringToListEditref(userList["Other"], OtherACLPin, ref aclSetLocalist1);
                ListofProfiles.Add("ACL", aclSetLocalist1);
                // macSetLocalist1 gets only the ^MAPPIN decode and is stored under "MAP".
                ProcessingData.DecodeAtCommandStringToListEditref(userList["Other"], OtherMAPPin, ref macSetLocalist1);
                ListofProfiles.Add("MAP", macSetLocalist1);                
            }
            // The part key includes the "=" sign. Its text goes to GetAclSetFile, which fills
            // aclSetLocalist by ref, and the result is stored under the same "ACLSET=" key.
            if (userList.ContainsKey("ACLSET="))
            {
                ProcessingData.GetAclSetFile(userList["ACLSET="], ref aclSetLocalist);
                ListofProfiles.Add("ACLSET=", aclSetLocalist);
            }
            
            // Create Tracking profiles
            if (userList.ContainsKey("GT0"))
            {
                // Each GTn part gives the same three tracking groups that the Get method builds
                // for stored section n, using DecodeAtCommandStringToListEdit on the part text.
                // Part GT0 becomes Trk0a, Trk0b and Trk0c.
                ListofProfiles.Add("Trk0a", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT0"], TrackingProfile0));
                ListofProfiles.Add("Trk0b", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT0"], TrackingProfile1));
                ListofProfiles.Add("Trk0c", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT0"], TrackingProfile2));
            }
            if (userList.ContainsKey("GT1"))
            {
                ListofProfiles.Add("Trk1a", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT1"], TrackingProfile0));
                ListofProfiles.Add("Trk1b", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT1"], TrackingProfile1));
                ListofProfiles.Add("Trk1c", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT1"], TrackingProfile2));
            }
            if (userList.ContainsKey("GT2"))
            {
                ListofProfiles.Add("Trk2a", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT2"], TrackingProfile0));
                ListofProfiles.Add("Trk2b", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT2"], TrackingProfile1));
                ListofProfiles.Add("Trk2c", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT2"], TrackingProfile2));
            }
            if (userList.ContainsKey("GT3"))
            {
                // Each part is checked on its own, so gaps are allowed. With GT3 present and GT2
                // absent, Trk3a to Trk3c exist but Trk2a to Trk2c do not.
                ListofProfiles.Add("Trk3a", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT3"], TrackingProfile0));
                ListofProfiles.Add("Trk3b", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT3"], TrackingProfile1));
                ListofProfiles.Add("Trk3c", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT3"], TrackingProfile2));
            }
            if (userList.ContainsKey("GT4"))
            {
                ListofProfiles.Add("Trk4a", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT4"], TrackingProfile0));
                ListofProfiles.Add("Trk4b", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT4"], TrackingProfile1));
                ListofProfiles.Add("Trk4c", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT4"], TrackingProfile2));
            }
            if (userList.ContainsKey("GT5"))
            {
                ListofProfiles.Add("Trk5a", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT5"], TrackingProfile0));
                ListofProfiles.Add("Trk5b", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT5"], TrackingProfile1));
                ListofProfiles.Add("Trk5c", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT5"], TrackingProfile2));
            }
            if (userList.ContainsKey("GT6"))
            {
                ListofProfiles.Add("Trk6a", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT6"], TrackingProfile0));
                ListofProfiles.Add("Trk6b", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT6"], TrackingProfile1));
                ListofProfiles.Add("Trk6c", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT6"], TrackingProfile2));
            }
            if (userList.ContainsKey("GT7"))
            {
                // GT7 decodes into Trk7a to Trk7c. The key strings differ between the part name
                // and the result name, so renaming one side does not rename the other.
                ListofProfiles.Add("Trk7a", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT7"], TrackingProfile0));
                ListofProfiles.Add("Trk7b", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT7"], TrackingProfile1));
                ListofProfiles.Add("Trk7c", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT7"], TrackingProfile2));
            }
            if (userList.ContainsKey("GT8"))
            {
                ListofProfiles.Add("Trk8a", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT8"], TrackingProfile0));
                ListofProfiles.Add("Trk8b", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT8"], TrackingProfile1));
                ListofProfiles.Add("Trk8c", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT8"], TrackingProfile2));
            }
            if (userList.ContainsKey("GT9"))
            {
                ListofProfiles.Add("Trk9a", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT9"], TrackingProfile0));
                ListofProfiles.Add("Trk9b", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT9"], TrackingProfile1));
                ListofProfiles.Add("Trk9c", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT9"], TrackingProfile2));
            }
            if (userList.ContainsKey("GT10"))
            {
                ListofProfiles.Add("Trk10a", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT10"], TrackingProfile0));
                ListofProfiles.Add("Trk10b", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT10"], TrackingProfile1));
                ListofProfiles.Add("Trk10c", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT10"], TrackingProfile2));
            }
            // GT11 is the highest tracking part checked. A GT12 part in userList would be ignored.
            if (userList.ContainsKey("GT11"))
            {
                ListofProfiles.Add("Trk11a", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT11"], TrackingProfile0));
                ListofProfiles.Add("Trk11b", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT11"], TrackingProfile1));
                ListofProfiles.Add("Trk11c", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT11"], TrackingProfile2));
            }
            //create general profiles

            if (userList.ContainsKey("G0"))
            {
                // As in GetATCommandList_tssA, ^GPS is decoded alone and merged into group a by
                // indexer assignment, so a clashing key replaces a value instead of throwing.
                Dictionary<string, string> GpsGrp0 = ProcessingData.DecodeAtCommandStringToListEdit(userList["G0"], GeneralProfile5);
                GeneralProfile0 = ProcessingData.DecodeAtCommandStringToListEdit(userList["G0"], GeneralProfile1);
                foreach (KeyValuePair<string, string> kvp in GpsGrp0)
                {
                    GeneralProfile0[kvp.Key] = kvp.Value;
                }
                // Part G0 yields General0a to General0e. tssA is the only variant whose Retrive
                // method adds group e.
                ListofProfiles.Add("General0a", GeneralProfile0);
                ListofProfiles.Add("General0b", ProcessingData.DecodeAtCommandStringToListEdit(userList["G0"], GeneralProfile2));
                ListofProfiles.Add("General0c", ProcessingData.DecodeAtCommandStringToListEdit(userList["G0"], GeneralProfile3));
                ListofProfiles.Add("General0d", ProcessingData.DecodeAtCommandStringToListEdit(userList["G0"], GeneralProfile4));
                ListofProfiles.Add("General0e", ProcessingData.DecodeAtCommandStringToListEdit(userList["G0"], GeneralProfileAltNav));
            }
            // Part G1 mirrors G0 into General1a to General1e, with its own ^GPS merge into
            // General1a.
            if (userList.ContainsKey("G1"))
            {
                Dictionary<string, string> GpsGrp1 = ProcessingData.DecodeAtCommandStringToListEdit(userList["G1"], GeneralProfile5);
                GeneralProfileG1 = ProcessingData.DecodeAtCommandStringToListEdit(userList["G1"], GeneralProfile1);
                foreach (KeyValuePair<string, string> kvp in GpsGrp1)
                {
                    GeneralProfileG1[kvp.Key] = kvp.Value;
                }
                ListofProfiles.Add("General1a", GeneralProfileG1);
                ListofProfiles.Add("General1b", ProcessingData.DecodeAtCommandStringToListEdit(userList["G1"], GeneralProfile2));
                ListofProfiles.Add("General1c", ProcessingData.DecodeAtCommandStringToListEdit(userList["G1"], GeneralProfile3));
                ListofProfiles.Add("General1d", ProcessingData.DecodeAtCommandStringToListEdit(userList["G1"], GeneralProfile4));
                ListofProfiles.Add("General1e", ProcessingData.DecodeAtCommandStringToListEdit(userList["G1"], GeneralProfileAltNav));
            }
            // The outer map is created in this call and is not the static map used by the Get
            // methods, so a later Get or Retrive call does not replace it.
            return ListofProfiles;
        }
        #endregion

        #region "tsM"
        /// <summary>
        /// Walks the dump like GetATCommandList_tssA, including the ^GPS merge, but reads no group
        /// e. The result has 45 entries: YProfile, General0a to General0d, General1a to General1d
        /// and Trk0a to Trk11c.
        /// </summary>
        public Dictionary<string, Dictionary<string, string>> GetATCommandList_tsM(string WholeStr)
        {
            //Declare Local Object
            Dictionary<string, string> GeneralList = new Dictionary<string, string>();
            Dictionary<string, string> GeneralProfileL0a = new Dictionary<string, string>();
            Dictionary<string, string> GeneralProfileL1a = new Dictionary<string, string>();
            // "Y"
            ListofDictionary_AtCommands = new Dictionary<string, Dictionary<string, string>>();
            int startfrom = 0;
            // startfrom is 0 at the start of each call, so the read position carries nothing from
            // one call to the next.
            string Strcheck = ProcessingData.ToDecodeAtCommand("\r\n", "ACTIVE PROFILE:\r\n\r\n", false, WholeStr, ref startfrom);
            GeneralList.Add("Y", Strcheck);
            ListofDictionary_AtCommands.Add("YProfile", GeneralList);

            //"General profiles"
            //stored 0
            GeneralList = new Dictionary<string, string>();
            // The tsM general stored profile 0. GeneralProfileAltNav is not decoded in this
            // variant, so no General0e key is made.
            Strcheck = ProcessingData.ToDecodeAtCommand("STORED PROFILE 0:\r\n\r\n", "STORED PROFILE 1:\r\n\r\n", false, WholeStr, ref startfrom);
            Dictionary<string, string> L0gpsGrp = ProcessingData.DecodeAtCommandStringToList(Strcheck, GeneralProfile5);
            GeneralProfileL0a = ProcessingData.DecodeAtCommandStringToList(Strcheck, GeneralProfile1);
            foreach (KeyValuePair<string, string> kvp in L0gpsGrp)
            {
                GeneralProfileL0a[kvp.Key] = kvp.Value;
            }
            ListofDictionary_AtCommands.Add("General0a", GeneralProfileL0a);
            ListofDictionary_AtCommands.Add("General0b", ProcessingData.DecodeAtCommandStringToList(Strcheck, GeneralProfile2));
            ListofDictionary_AtCommands.Add("General0c", ProcessingData.DecodeAtCommandStringToList(Strcheck, GeneralProfile3));
            // General0d is the last general group for tsM, so the general block adds eight entries
            // here against ten in tssA.
            ListofDictionary_AtCommands.Add("General0d", ProcessingData.DecodeAtCommandStringToList(Strcheck, GeneralProfile4));
            //stored 1
            Strcheck = ProcessingData.ToDecodeAtCommand("STORED PROFILE 1:\r\n\r\n", "ACTIVE PROFILE:\r\n\r\n", false, WholeStr, ref startfrom);
            // Stored profile 1 ends at "ACTIVE PROFILE:" as in tssA, and its ^GPS value is merged
            // into General1a by the loop below.
            Dictionary<string, string> L1gpsGrp = ProcessingData.DecodeAtCommandStringToList(Strcheck, GeneralProfile5);
            GeneralProfileL1a = ProcessingData.DecodeAtCommandStringToList(Strcheck, GeneralProfile1);
            foreach (KeyValuePair<string, string> kvp1 in L1gpsGrp)
            {
                GeneralProfileL1a[kvp1.Key] = kvp1.Value;
            }
            ListofDictionary_AtCommands.Add("General1a", GeneralProfileL1a);
            ListofDictionary_AtCommands.Add("General1b", ProcessingData.DecodeAtCommandStringToList(Strcheck, GeneralProfile2));
            ListofDictionary_AtCommands.Add("General1c", ProcessingData.DecodeAtCommandStringToList(Strcheck, GeneralProfile3));
            ListofDictionary_AtCommands.Add("General1d", ProcessingData.DecodeAtCommandStringToList(Strcheck, GeneralProfile4));

            //Tracking Profile
            //active
            Strcheck = ProcessingData.ToDecodeAtCommand("ACTIVE PROFILE:\r\n\r\n", "STORED PROFILE 0:\r\n\r\n", false, WholeStr, ref startfrom);

            // stored 0
            Strcheck = ProcessingData.ToDecodeAtCommand("STORED PROFILE 0:\r\n\r\n", "STORED PROFILE 1:\r\n\r\n", false, WholeStr, ref startfrom);
            // As in tssA, the ACTIVE PROFILE text read just before is replaced in Strcheck without
            // being decoded. This read repeats the general stored 0 arguments and relies on
            // startfrom having moved on.
            ListofDictionary_AtCommands.Add("Trk0a", ProcessingData.DecodeAtCommandStringToList(Strcheck, TrackingProfile0));
            ListofDictionary_AtCommands.Add("Trk0b", ProcessingData.DecodeAtCommandStringToList(Strcheck, TrackingProfile1));
            ListofDictionary_AtCommands.Add("Trk0c", ProcessingData.DecodeAtCommandStringToList(Strcheck, TrackingProfile2));
            // stored 1
            Strcheck = ProcessingData.ToDecodeAtCommand("STORED PROFILE 1:\r\n\r\n", "STORED PROFILE 2:\r\n\r\n", false, WholeStr, ref startfrom);
            ListofDictionary_AtCommands.Add("Trk1a", ProcessingData.DecodeAtCommandStringToList(Strcheck, TrackingProfile0));
            ListofDictionary_AtCommands.Add("Trk1b", ProcessingData.DecodeAtCommandStringToList(Strcheck, TrackingProfile1));
            ListofDictionary_AtCommands.Add("Trk1c", ProcessingData.DecodeAtCommandStringToList(Strcheck, TrackingProfile2));
            // stored 2
            Strcheck = ProcessingData.ToDecodeAtCommand("STORED PROFILE 2:\r\n\r\n", "STORED PROFILE 3:\r\n\r\n", false, WholeStr, ref startfrom);
            ListofDictionary_AtCommands.Add("Trk2a", ProcessingData.DecodeAtCommandStringToList(Strcheck, TrackingProfile0));
            ListofDictionary_AtCommands.Add("Trk2b", ProcessingData.DecodeAtCommandStringToList(Strcheck, TrackingProfile1));
            ListofDictionary_AtCommands.Add("Trk2c", ProcessingData.DecodeAtCommandStringToList(Strcheck, TrackingProfile2));
            // stored 3
            Strcheck = ProcessingData.ToDecodeAtCommand("STORED PROFILE 3:\r\n\r\n", "STORED PROFILE 4:\r\n\r\n", false, WholeStr, ref startfrom);
            ListofDictionary_AtCommands.Add("Trk3a", ProcessingData.DecodeAtCommandStringToList(Strcheck, TrackingProfile0));
            ListofDictionary_AtCommands.Add("Trk3b", ProcessingData.DecodeAtCommandStringToList(Strcheck, TrackingProfile1));
            ListofDictionary_AtCommands.Add("Trk3c", ProcessingData.DecodeAtCommandStringToList(Strcheck, TrackingProfile2));
            // stored 4
            Strcheck = ProcessingData.ToDecodeAtCommand("STORED PROFILE 4:\r\n\r\n", "STORED PROFILE 5:\r\n\r\n", false, WholeStr, ref startfrom);
            // Section 4 runs from "STORED PROFILE 4:" to "STORED PROFILE 5:" and fills Trk4a,
            // Trk4b and Trk4c.
            ListofDictionary_AtCommands.Add("Trk4a", ProcessingData.DecodeAtCommandStringToList(Strcheck, TrackingProfile0));
            ListofDictionary_AtCommands.Add("Trk4b", ProcessingData.DecodeAtCommandStringToList(Strcheck, TrackingProfile1));
            ListofDictionary_AtCommands.Add("Trk4c", ProcessingData.DecodeAtCommandStringToList(Strcheck, TrackingProfile2));
            // stored 5
            Strcheck = ProcessingData.ToDecodeAtCommand("STORED PROFILE 5:\r\n\r\n", "STORED PROFILE 6:\r\n\r\n", false, WholeStr, ref startfrom);
            ListofDictionary_AtCommands.Add("Trk5a", ProcessingData.DecodeAtCommandStringToList(Strcheck, TrackingProfile0));
            ListofDictionary_AtCommands.Add("Trk5b", ProcessingData.DecodeAtCommandStringToList(Strcheck, TrackingProfile1));
            ListofDictionary_AtCommands.Add("Trk5c", ProcessingData.DecodeAtCommandStringToList(Strcheck, TrackingProfile2));
            // stored 6
            Strcheck = ProcessingData.ToDecodeAtCommand("STORED PROFILE 6:\r\n\r\n", "STORED PROFILE 7:\r\n\r\n", false, WholeStr, ref startfrom);
            ListofDictionary_AtCommands.Add("Trk6a", ProcessingData.DecodeAtCommandStringToList(Strcheck, TrackingProfile0));
            ListofDictionary_AtCommands.Add("Trk6b", ProcessingData.DecodeAtCommandStringToList(Strcheck, TrackingProfile1));
            ListofDictionary_AtCommands.Add("Trk6c", ProcessingData.DecodeAtCommandStringToList(Strcheck, TrackingProfile2));
            // stored 7
            Strcheck = ProcessingData.ToDecodeAtCommand("STORED PROFILE 7:\r\n\r\n", "STORED PROFILE 8:\r\n\r\n", false, WholeStr, ref startfrom);
            // All twelve tracking sections use Add on the static map that this call created fresh,
            // so the keys Trk0a to Trk11c cannot clash with a previous run.
            ListofDictionary_AtCommands.Add("Trk7a", ProcessingData.DecodeAtCommandStringToList(Strcheck, TrackingProfile0));
            ListofDictionary_AtCommands.Add("Trk7b", ProcessingData.DecodeAtCommandStringToList(Strcheck, TrackingProfile1));
            ListofDictionary_AtCommands.Add("Trk7c", ProcessingData.DecodeAtCommandStringToList(Strcheck, TrackingProfile2));
            // stored 8
            Strcheck = ProcessingData.ToDecodeAtCommand("STORED PROFILE 8:\r\n\r\n", "STORED PROFILE 9:\r\n\r\n", false, WholeStr, ref startfrom);
            ListofDictionary_AtCommands.Add("Trk8a", ProcessingData.DecodeAtCommandStringToList(Strcheck, TrackingProfile0));
            ListofDictionary_AtCommands.Add("Trk8b", ProcessingData.DecodeAtCommandStringToList(Strcheck, TrackingProfile1));
            ListofDictionary_AtCommands.Add("Trk8c", ProcessingData.DecodeAtCommandStringToList(Strcheck, TrackingProfile2));
            // stored 9
            Strcheck = ProcessingData.ToDecodeAtCommand("STORED PROFILE 9:\r\n\r\n", "STORED PROFILE 10:\r\n\r\n", false, WholeStr, ref startfrom);
            ListofDictionary_AtCommands.Add("Trk9a", ProcessingData.DecodeAtCommandStringToList(Strcheck, TrackingProfile0));
            ListofDictionary_AtCommands.Add("Trk9b", ProcessingData.DecodeAtCommandStringToList(Strcheck, TrackingProfile1));
            ListofDictionary_AtCommands.Add("Trk9c", ProcessingData.DecodeAtCommandStringToList(Strcheck, TrackingProfile2));
            // stored 10
            Strcheck = ProcessingData.ToDecodeAtCommand("STORED PROFILE 10:\r\n\r\n", "STORED PROFILE 11:\r\n\r\n", false, WholeStr, ref startfrom);
            ListofDictionary_AtCommands.Add("Trk10a", ProcessingData.DecodeAtCommandStringToList(Strcheck, TrackingProfile0));
            ListofDictionary_AtCommands.Add("Trk10b", ProcessingData.DecodeAtCommandStringToList(Strcheck, TrackingProfile1));
            ListofDictionary_AtCommands.Add("Trk10c", ProcessingData.DecodeAtCommandStringToList(Strcheck, TrackingProfile2));
            // stored 11
            Strcheck = ProcessingData.ToDecodeAtCommand("STORED PROFILE 11:\r\n\r\n", "^RF", true, WholeStr, ref startfrom);
            // Section 11 ends at the "^RF" tag with the true flag, as in every Get variant.
            ListofDictionary_AtCommands.Add("Trk11a", ProcessingData.DecodeAtCommandStringToList(Strcheck, TrackingProfile0));
            ListofDictionary_AtCommands.Add("Trk11b", ProcessingData.DecodeAtCommandStringToList(Strcheck, TrackingProfile1));
            ListofDictionary_AtCommands.Add("Trk11c", ProcessingData.DecodeAtCommandStringToList(Strcheck, TrackingProfile2));
            // This returns the static map, not a copy. The next Get call makes a new one.
            return ListofDictionary_AtCommands;
        }
        /// <summary>
        /// Matches RetriveATCommandList_tssA except that General0e and General1e are never added.
        /// Part G0 yields General0a to General0d, with ^GPS merged into General0a.
        /// </summary>
        public Dictionary<string, Dictionary<string, string>> RetriveATCommandList_tsM(string s)
        {
            //Declare Local Object
            Dictionary<string, Dictionary<string, string>> ListofProfiles = new Dictionary<string, Dictionary<string, string>>();
            Dictionary<string, string> userList = new Dictionary<string, string>();
            Dictionary<string, string> aclSetLocalist = new Dictionary<string, string>();
            Dictionary<string, string> aclSetLocalist1 = new Dictionary<string, string>();
            Dictionary<string, string> macSetLocalist1 = new Dictionary<string, string>();
            Dictionary<string, string> otherLocalist = new Dictionary<string, string>();
            Dictionary<string, string> listfornone = new Dictionary<string, string>();
            Dictionary<string, string> GeneralProfile0 = new Dictionary<string, string>();
            Dictionary<string, string> GeneralProfileG1 = new Dictionary<string, string>();

            //User Part

            ProcessingData.LoadVariables(s, ref userList);
            // The encryption values are replaced on every load, and are filled only from a file
            // that passes CheckEnc.
            Encryptioncommand = new Dictionary<string, string>();
            // CheckEnc looks at the whole input. When it returns false, Encryptioncommand stays
            // the empty dictionary made just above.
            if (ProcessingData.CheckEnc(s))
            {
                ProcessingData.LoadEncVariable(s, ref Encryptioncommand);
            }
            // Y
            listfornone.Add("Y", "0");
            ListofProfiles.Add("YProfile", listfornone);


            // The "Other" part produces the "Other", "ACL" and "MAP" entries together, as in tssA.
            if (userList.ContainsKey("Other"))
            {
                ProcessingData.DecodeAtCommandStringToListEditref(userList["Other"], OtherProfile, ref otherLocalist);
                ProcessingData.DecodeAtCommandStringToListEditref(userList["Other"], IDProfile, ref otherLocalist);
                // These ^UE-* values are constants. Add throws if a decode above already produced
                // any of these three keys.
                otherLocalist.Add("^UE-1", "1");
                otherLocalist.Add("^UE-2", "Encryption Currently Enabled");
                otherLocalist.Add("^UE-3", "Set to be Enabled Next Power Cycle");
                ListofProfiles.Add("Other", otherLocalist);
                ProcessingData.DecodeAtCommandStringToListEditref(userList["Other"], OtherACLSet, ref aclSetLocalist1);
                ProcessingData.DecodeAtCommandStringToListEditref(userList["Other"], OtherACLPin, ref aclSetLocalist1);
                ListofProfiles.Add("ACL", aclSetLocalist1);
                ProcessingData.DecodeAtCommandStringToListEditref(userList["Other"], OtherMAPPin, ref macSetLocalist1);
                ListofProfiles.Add("MAP", macSetLocalist1);
            }
            // GetAclSetFile fills aclSetLocalist by ref. Only the "ACLSET=" part reaches it, not
            // the "Other" part.
            if (userList.ContainsKey("ACLSET="))
            {
                ProcessingData.GetAclSetFile(userList["ACLSET="], ref aclSetLocalist);
                ListofProfiles.Add("ACLSET=", aclSetLocalist);
            }

            // Create Tracking profiles
            if (userList.ContainsKey("GT0"))
            {
                // GT0 to GT11 map to Trk0 to Trk11 exactly as in tssA. Each key is added at most
                // once, because each block checks a different part.
                ListofProfiles.Add("Trk0a", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT0"], TrackingProfile0));
                ListofProfiles.Add("Trk0b", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT0"], TrackingProfile1));
                ListofProfiles.Add("Trk0c", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT0"], TrackingProfile2));
            }
            if (userList.ContainsKey("GT1"))
            {
                ListofProfiles.Add("Trk1a", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT1"], TrackingProfile0));
                ListofProfiles.Add("Trk1b", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT1"], TrackingProfile1));
                ListofProfiles.Add("Trk1c", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT1"], TrackingProfile2));
            }
            if (userList.ContainsKey("GT2"))
            {
                ListofProfiles.Add("Trk2a", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT2"], TrackingProfile0));
                ListofProfiles.Add("Trk2b", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT2"], TrackingProfile1));
                ListofProfiles.Add("Trk2c", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT2"], TrackingProfile2));
            }
            if (userList.ContainsKey("GT3"))
            {
                ListofProfiles.Add("Trk3a", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT3"], TrackingProfile0));
                ListofProfiles.Add("Trk3b", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT3"], TrackingProfile1));
                ListofProfiles.Add("Trk3c", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT3"], TrackingProfile2));
            }
            if (userList.ContainsKey("GT4"))
            {
                ListofProfiles.Add("Trk4a", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT4"], TrackingProfile0));
                ListofProfiles.Add("Trk4b", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT4"], TrackingProfile1));
                ListofProfiles.Add("Trk4c", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT4"], TrackingProfile2));
            }
            if (userList.ContainsKey("GT5"))
            {
                // With a GT5 part, the three Trk5 keys appear. Without one, none of them do,
                // unlike the Get result where all 36 tracking keys are present.
                ListofProfiles.Add("Trk5a", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT5"], TrackingProfile0));
                ListofProfiles.Add("Trk5b", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT5"], TrackingProfile1));
                ListofProfiles.Add("Trk5c", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT5"], TrackingProfile2));
            }
            if (userList.ContainsKey("GT6"))
            {
                ListofProfiles.Add("Trk6a", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT6"], TrackingProfile0));
                ListofProfiles.Add("Trk6b", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT6"], TrackingProfile1));
                ListofProfiles.Add("Trk6c", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT6"], TrackingProfile2));
            }
            if (userList.ContainsKey("GT7"))
            {
                ListofProfiles.Add("Trk7a", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT7"], TrackingProfile0));
                ListofProfiles.Add("Trk7b", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT7"], TrackingProfile1));
                ListofProfiles.Add("Trk7c", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT7"], TrackingProfile2));
            }
            if (userList.ContainsKey("GT8"))
            {
                ListofProfiles.Add("Trk8a", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT8"], TrackingProfile0));
                ListofProfiles.Add("Trk8b", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT8"], TrackingProfile1));
                ListofProfiles.Add("Trk8c", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT8"], TrackingProfile2));
            }
            if (userList.ContainsKey("GT9"))
            {
                ListofProfiles.Add("Trk9a", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT9"], TrackingProfile0));
                ListofProfiles.Add("Trk9b", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT9"], TrackingProfile1));
                ListofProfiles.Add("Trk9c", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT9"], TrackingProfile2));
            }
            if (userList.ContainsKey("GT10"))
            {
                ListofProfiles.Add("Trk10a", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT10"], TrackingProfile0));
                ListofProfiles.Add("Trk10b", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT10"], TrackingProfile1));
                ListofProfiles.Add("Trk10c", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT10"], TrackingProfile2));
            }
            if (userList.ContainsKey("GT11"))
            {
                ListofProfiles.Add("Trk11a", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT11"], TrackingProfile0));
                ListofProfiles.Add("Trk11b", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT11"], TrackingProfile1));
                ListofProfiles.Add("Trk11c", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT11"], TrackingProfile2));
            }
            //create general profiles

            if (userList.ContainsKey("G0"))
            {
                // The ^GPS decode and merge match tssA. Only the absence of group e sets tsM
                // apart.
                Dictionary<string, string> GpsGrp0 = ProcessingData.DecodeAtCommandStringToListEdit(userList["G0"], GeneralProfile5);
                GeneralProfile0 = ProcessingData.DecodeAtCommandStringToListEdit(userList["G0"], GeneralProfile1);
                foreach (KeyValuePair<string, string> kvp in GpsGrp0)
                {
                    GeneralProfile0[kvp.Key] = kvp.Value;
                }
                ListofProfiles.Add("General0a", GeneralProfile0);
                ListofProfiles.Add("General0b", ProcessingData.DecodeAtCommandStringToListEdit(userList["G0"], GeneralProfile2));
                ListofProfiles.Add("General0c", ProcessingData.DecodeAtCommandStringToListEdit(userList["G0"], GeneralProfile3));
                // General0d closes the G0 groups for tsM.
                ListofProfiles.Add("General0d", ProcessingData.DecodeAtCommandStringToListEdit(userList["G0"], GeneralProfile4));
            }
            if (userList.ContainsKey("G1"))
            {
                Dictionary<string, string> GpsGrp1 = ProcessingData.DecodeAtCommandStringToListEdit(userList["G1"], GeneralProfile5);
                GeneralProfileG1 = ProcessingData.DecodeAtCommandStringToListEdit(userList["G1"], GeneralProfile1);
                foreach (KeyValuePair<string, string> kvp in GpsGrp1)
                {
                    GeneralProfileG1[kvp.Key] = kvp.Value;
                }
                ListofProfiles.Add("General1a", GeneralProfileG1);
                ListofProfiles.Add("General1b", ProcessingData.DecodeAtCommandStringToListEdit(userList["G1"], GeneralProfile2));
                ListofProfiles.Add("General1c", ProcessingData.DecodeAtCommandStringToListEdit(userList["G1"], GeneralProfile3));
                // General1d closes the G1 groups. A G1 part therefore adds four entries, against
                // five in tssA.
                ListofProfiles.Add("General1d", ProcessingData.DecodeAtCommandStringToListEdit(userList["G1"], GeneralProfile4));
            }
            // A new map per call. Its entry count depends on which parts s contains, from 1
            // (YProfile only) up to 1 + 3 + 1 + 36 + 8 = 49 when Other, ACLSET=, all GT parts, G0
            // and G1 are present.
            return ListofProfiles;
        }
        #endregion

        #region "ts1s"
        /// <summary>
        /// Step for step the same as GetATCommandList_tsM: ^GPS merged into group a, no group e,
        /// and 45 entries from the same ordered reads.
        /// </summary>
        public Dictionary<string, Dictionary<string, string>> GetATCommandList_ts1s(string WholeStr)
        {
            //Declare Local Object
            Dictionary<string, string> GeneralList = new Dictionary<string, string>();
            Dictionary<string, string> GeneralProfileL0a = new Dictionary<string, string>();
            Dictionary<string, string> GeneralProfileL1a = new Dictionary<string, string>();
            // "Y"
            ListofDictionary_AtCommands = new Dictionary<string, Dictionary<string, string>>();
            int startfrom = 0;
            // The first read starts at position 0 and takes the text up to "ACTIVE PROFILE:" as
            // the "Y" value.
            string Strcheck = ProcessingData.ToDecodeAtCommand("\r\n", "ACTIVE PROFILE:\r\n\r\n", false, WholeStr, ref startfrom);
            GeneralList.Add("Y", Strcheck);
            ListofDictionary_AtCommands.Add("YProfile", GeneralList);

            //"General profiles"
            //stored 0
            GeneralList = new Dictionary<string, string>();
            // The general block's stored profile 0 for ts1s, decoded into groups a to d.
            Strcheck = ProcessingData.ToDecodeAtCommand("STORED PROFILE 0:\r\n\r\n", "STORED PROFILE 1:\r\n\r\n", false, WholeStr, ref startfrom);
            Dictionary<string, string> L0gpsGrp = ProcessingData.DecodeAtCommandStringToList(Strcheck, GeneralProfile5);
            GeneralProfileL0a = ProcessingData.DecodeAtCommandStringToList(Strcheck, GeneralProfile1);
            foreach (KeyValuePair<string, string> kvp in L0gpsGrp)
            {
                GeneralProfileL0a[kvp.Key] = kvp.Value;
            }
            // General0a holds the GeneralProfile1 tags plus any ^GPS copied in by the loop above.
            ListofDictionary_AtCommands.Add("General0a", GeneralProfileL0a);
            ListofDictionary_AtCommands.Add("General0b", ProcessingData.DecodeAtCommandStringToList(Strcheck, GeneralProfile2));
            ListofDictionary_AtCommands.Add("General0c", ProcessingData.DecodeAtCommandStringToList(Strcheck, GeneralProfile3));
            // No GeneralProfileAltNav decode follows, so ts1s has no group e.
            ListofDictionary_AtCommands.Add("General0d", ProcessingData.DecodeAtCommandStringToList(Strcheck, GeneralProfile4));
            //stored 1
            Strcheck = ProcessingData.ToDecodeAtCommand("STORED PROFILE 1:\r\n\r\n", "ACTIVE PROFILE:\r\n\r\n", false, WholeStr, ref startfrom);
            Dictionary<string, string> L1gpsGrp = ProcessingData.DecodeAtCommandStringToList(Strcheck, GeneralProfile5);
            GeneralProfileL1a = ProcessingData.DecodeAtCommandStringToList(Strcheck, GeneralProfile1);
            foreach (KeyValuePair<string, string> kvp1 in L1gpsGrp)
            {
                GeneralProfileL1a[kvp1.Key] = kvp1.Value;
            }
            ListofDictionary_AtCommands.Add("General1a", GeneralProfileL1a);
            ListofDictionary_AtCommands.Add("General1b", ProcessingData.DecodeAtCommandStringToList(Strcheck, GeneralProfile2));
            ListofDictionary_AtCommands.Add("General1c", ProcessingData.DecodeAtCommandStringToList(Strcheck, GeneralProfile3));
            // General1d ends the general block. The next reads enter the tracking block through
            // the ACTIVE PROFILE heading.
            ListofDictionary_AtCommands.Add("General1d", ProcessingData.DecodeAtCommandStringToList(Strcheck, GeneralProfile4));

            //Tracking Profile
            //active
            Strcheck = ProcessingData.ToDecodeAtCommand("ACTIVE PROFILE:\r\n\r\n", "STORED PROFILE 0:\r\n\r\n", false, WholeStr, ref startfrom);

            // stored 0
            Strcheck = ProcessingData.ToDecodeAtCommand("STORED PROFILE 0:\r\n\r\n", "STORED PROFILE 1:\r\n\r\n", false, WholeStr, ref startfrom);
            // The stored 0 tracking read comes after the discarded ACTIVE PROFILE read. Its
            // arguments repeat the general stored 0 read, so only startfrom tells them apart.
            ListofDictionary_AtCommands.Add("Trk0a", ProcessingData.DecodeAtCommandStringToList(Strcheck, TrackingProfile0));
            ListofDictionary_AtCommands.Add("Trk0b", ProcessingData.DecodeAtCommandStringToList(Strcheck, TrackingProfile1));
            ListofDictionary_AtCommands.Add("Trk0c", ProcessingData.DecodeAtCommandStringToList(Strcheck, TrackingProfile2));
            // stored 1
            Strcheck = ProcessingData.ToDecodeAtCommand("STORED PROFILE 1:\r\n\r\n", "STORED PROFILE 2:\r\n\r\n", false, WholeStr, ref startfrom);
            ListofDictionary_AtCommands.Add("Trk1a", ProcessingData.DecodeAtCommandStringToList(Strcheck, TrackingProfile0));
            ListofDictionary_AtCommands.Add("Trk1b", ProcessingData.DecodeAtCommandStringToList(Strcheck, TrackingProfile1));
            ListofDictionary_AtCommands.Add("Trk1c", ProcessingData.DecodeAtCommandStringToList(Strcheck, TrackingProfile2));
            // stored 2
            Strcheck = ProcessingData.ToDecodeAtCommand("STORED PROFILE 2:\r\n\r\n", "STORED PROFILE 3:\r\n\r\n", false, WholeStr, ref startfrom);
            ListofDictionary_AtCommands.Add("Trk2a", ProcessingData.DecodeAtCommandStringToList(Strcheck, TrackingProfile0));
            ListofDictionary_AtCommands.Add("Trk2b", ProcessingData.DecodeAtCommandStringToList(Strcheck, TrackingProfile1));
            ListofDictionary_AtCommands.Add("Trk2c", ProcessingData.DecodeAtCommandStringToList(Strcheck, TrackingProfile2));
            // stored 3
            Strcheck = ProcessingData.ToDecodeAtCommand("STORED PROFILE 3:\r\n\r\n", "STORED PROFILE 4:\r\n\r\n", false, WholeStr, ref startfrom);
            ListofDictionary_AtCommands.Add("Trk3a", ProcessingData.DecodeAtCommandStringToList(Strcheck, TrackingProfile0));
            ListofDictionary_AtCommands.Add("Trk3b", ProcessingData.DecodeAtCommandStringToList(Strcheck, TrackingProfile1));
            ListofDictionary_AtCommands.Add("Trk3c", ProcessingData.DecodeAtCommandStringToList(Strcheck, TrackingProfile2));
            // stored 4
            Strcheck = ProcessingData.ToDecodeAtCommand("STORED PROFILE 4:\r\n\r\n", "STORED PROFILE 5:\r\n\r\n", false, WholeStr, ref startfrom);
            ListofDictionary_AtCommands.Add("Trk4a", ProcessingData.DecodeAtCommandStringToList(Strcheck, TrackingProfile0));
            ListofDictionary_AtCommands.Add("Trk4b", ProcessingData.DecodeAtCommandStringToList(Strcheck, TrackingProfile1));
            ListofDictionary_AtCommands.Add("Trk4c", ProcessingData.DecodeAtCommandStringToList(Strcheck, TrackingProfile2));
            // stored 5
            Strcheck = ProcessingData.ToDecodeAtCommand("STORED PROFILE 5:\r\n\r\n", "STORED PROFILE 6:\r\n\r\n", false, WholeStr, ref startfrom);
            // Section 5 runs from "STORED PROFILE 5:" to "STORED PROFILE 6:" into Trk5a to Trk5c.
            ListofDictionary_AtCommands.Add("Trk5a", ProcessingData.DecodeAtCommandStringToList(Strcheck, TrackingProfile0));
            ListofDictionary_AtCommands.Add("Trk5b", ProcessingData.DecodeAtCommandStringToList(Strcheck, TrackingProfile1));
            ListofDictionary_AtCommands.Add("Trk5c", ProcessingData.DecodeAtCommandStringToList(Strcheck, TrackingProfile2));
            // stored 6
            Strcheck = ProcessingData.ToDecodeAtCommand("STORED PROFILE 6:\r\n\r\n", "STORED PROFILE 7:\r\n\r\n", false, WholeStr, ref startfrom);
            ListofDictionary_AtCommands.Add("Trk6a", ProcessingData.DecodeAtCommandStringToList(Strcheck, TrackingProfile0));
            ListofDictionary_AtCommands.Add("Trk6b", ProcessingData.DecodeAtCommandStringToList(Strcheck, TrackingProfile1));
            ListofDictionary_AtCommands.Add("Trk6c", ProcessingData.DecodeAtCommandStringToList(Strcheck, TrackingProfile2));
            // stored 7
            Strcheck = ProcessingData.ToDecodeAtCommand("STORED PROFILE 7:\r\n\r\n", "STORED PROFILE 8:\r\n\r\n", false, WholeStr, ref startfrom);
            ListofDictionary_AtCommands.Add("Trk7a", ProcessingData.DecodeAtCommandStringToList(Strcheck, TrackingProfile0));
            ListofDictionary_AtCommands.Add("Trk7b", ProcessingData.DecodeAtCommandStringToList(Strcheck, TrackingProfile1));
            ListofDictionary_AtCommands.Add("Trk7c", ProcessingData.DecodeAtCommandStringToList(Strcheck, TrackingProfile2));
            // stored 8
            Strcheck = ProcessingData.ToDecodeAtCommand("STORED PROFILE 8:\r\n\r\n", "STORED PROFILE 9:\r\n\r\n", false, WholeStr, ref startfrom);
            ListofDictionary_AtCommands.Add("Trk8a", ProcessingData.DecodeAtCommandStringToList(Strcheck, TrackingProfile0));
            ListofDictionary_AtCommands.Add("Trk8b", ProcessingData.DecodeAtCommandStringToList(Strcheck, TrackingProfile1));
            ListofDictionary_AtCommands.Add("Trk8c", ProcessingData.DecodeAtCommandStringToList(Strcheck, TrackingProfile2));
            // stored 9
            Strcheck = ProcessingData.ToDecodeAtCommand("STORED PROFILE 9:\r\n\r\n", "STORED PROFILE 10:\r\n\r\n", false, WholeStr, ref startfrom);
            ListofDictionary_AtCommands.Add("Trk9a", ProcessingData.DecodeAtCommandStringToList(Strcheck, TrackingProfile0));
            ListofDictionary_AtCommands.Add("Trk9b", ProcessingData.DecodeAtCommandStringToList(Strcheck, TrackingProfile1));
            ListofDictionary_AtCommands.Add("Trk9c", ProcessingData.DecodeAtCommandStringToList(Strcheck, TrackingProfile2));
            // stored 10
            Strcheck = ProcessingData.ToDecodeAtCommand("STORED PROFILE 10:\r\n\r\n", "STORED PROFILE 11:\r\n\r\n", false, WholeStr, ref startfrom);
            // Section 10 ends at the two-digit "STORED PROFILE 11:" heading.
            ListofDictionary_AtCommands.Add("Trk10a", ProcessingData.DecodeAtCommandStringToList(Strcheck, TrackingProfile0));
            ListofDictionary_AtCommands.Add("Trk10b", ProcessingData.DecodeAtCommandStringToList(Strcheck, TrackingProfile1));
            ListofDictionary_AtCommands.Add("Trk10c", ProcessingData.DecodeAtCommandStringToList(Strcheck, TrackingProfile2));
            // stored 11
            Strcheck = ProcessingData.ToDecodeAtCommand("STORED PROFILE 11:\r\n\r\n", "^RF", true, WholeStr, ref startfrom);
            // The last section's end is the "^RF" tag, the only read here with the flag set to
            // true.
            ListofDictionary_AtCommands.Add("Trk11a", ProcessingData.DecodeAtCommandStringToList(Strcheck, TrackingProfile0));
            ListofDictionary_AtCommands.Add("Trk11b", ProcessingData.DecodeAtCommandStringToList(Strcheck, TrackingProfile1));
            ListofDictionary_AtCommands.Add("Trk11c", ProcessingData.DecodeAtCommandStringToList(Strcheck, TrackingProfile2));
            // The returned object is the one the static field holds. Any caller that changes it
            // changes what the field holds until the next Get call.
            return ListofDictionary_AtCommands;
        }
        /// <summary>
        /// Matches RetriveATCommandList_tsM: ^GPS merged into group a, four groups per general
        /// profile, and Other, ACL, MAP and ACLSET= entries when their parts are present.
        /// </summary>
        public Dictionary<string, Dictionary<string, string>> RetriveATCommandList_ts1s(string s)
        {
            //Declare Local Object
            Dictionary<string, Dictionary<string, string>> ListofProfiles = new Dictionary<string, Dictionary<string, string>>();
            Dictionary<string, string> userList = new Dictionary<string, string>();
            Dictionary<string, string> aclSetLocalist = new Dictionary<string, string>();
            Dictionary<string, string> aclSetLocalist1 = new Dictionary<string, string>();
            Dictionary<string, string> macSetLocalist1 = new Dictionary<string, string>();
            Dictionary<string, string> otherLocalist = new Dictionary<string, string>();
            Dictionary<string, string> listfornone = new Dictionary<string, string>();
            Dictionary<string, string> GeneralProfile0 = new Dictionary<string, string>();
            Dictionary<string, string> GeneralProfileG1 = new Dictionary<string, string>();

            //User Part

            ProcessingData.LoadVariables(s, ref userList);
            // Encryption values are replaced on every load. A file without them leaves none.
            Encryptioncommand = new Dictionary<string, string>();
            // The encryption dictionary is filled only when CheckEnc passes on the whole input.
            // Otherwise it stays the empty one created above.
            if (ProcessingData.CheckEnc(s))
            {
                ProcessingData.LoadEncVariable(s, ref Encryptioncommand);
            }
            // Y
            listfornone.Add("Y", "0");
            ListofProfiles.Add("YProfile", listfornone);


            // A single "Other" part gives "Other", "ACL" and "MAP" entries, as in the other model
            // Retrive methods.
            if (userList.ContainsKey("Other"))
            {
                ProcessingData.DecodeAtCommandStringToListEditref(userList["Other"], OtherProfile, ref otherLocalist);
                ProcessingData.DecodeAtCommandStringToListEditref(userList["Other"], IDProfile, ref otherLocalist);
                otherLocalist.Add("^UE-1", "1");
                otherLocalist.Add("^UE-2", "Encryption Currently Enabled");
                otherLocalist.Add("^UE-3", "Set to be Enabled Next Power Cycle");
                ListofProfiles.Add("Other", otherLocalist);
                ProcessingData.DecodeAtCommandStringToListEditref(userList["Other"], OtherACLSet, ref aclSetLocalist1);
                ProcessingData.DecodeAtCommandStringToListEditref(userList["Other"], OtherACLPin, ref aclSetLocalist1);
                ListofProfiles.Add("ACL", aclSetLocalist1);
                ProcessingData.DecodeAtCommandStringToListEditref(userList["Other"], OtherMAPPin, ref macSetLocalist1);
                ListofProfiles.Add("MAP", macSetLocalist1);
            }
            if (userList.ContainsKey("ACLSET="))
            {
                // GetAclSetFile receives only the "ACLSET=" part text and fills aclSetLocalist
                // through ref.
                ProcessingData.GetAclSetFile(userList["ACLSET="], ref aclSetLocalist);
                ListofProfiles.Add("ACLSET=", aclSetLocalist);
            }

            // Create Tracking profiles
            if (userList.ContainsKey("GT0"))
            {
                // Part GT0 decodes into Trk0a to Trk0c with the Edit decoder. Later GT parts
                // follow the same pattern.
                ListofProfiles.Add("Trk0a", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT0"], TrackingProfile0));
                ListofProfiles.Add("Trk0b", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT0"], TrackingProfile1));
                ListofProfiles.Add("Trk0c", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT0"], TrackingProfile2));
            }
            if (userList.ContainsKey("GT1"))
            {
                ListofProfiles.Add("Trk1a", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT1"], TrackingProfile0));
                ListofProfiles.Add("Trk1b", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT1"], TrackingProfile1));
                ListofProfiles.Add("Trk1c", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT1"], TrackingProfile2));
            }
            if (userList.ContainsKey("GT2"))
            {
                ListofProfiles.Add("Trk2a", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT2"], TrackingProfile0));
                ListofProfiles.Add("Trk2b", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT2"], TrackingProfile1));
                ListofProfiles.Add("Trk2c", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT2"], TrackingProfile2));
            }
            if (userList.ContainsKey("GT3"))
            {
                ListofProfiles.Add("Trk3a", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT3"], TrackingProfile0));
                ListofProfiles.Add("Trk3b", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT3"], TrackingProfile1));
                ListofProfiles.Add("Trk3c", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT3"], TrackingProfile2));
            }
            if (userList.ContainsKey("GT4"))
            {
                ListofProfiles.Add("Trk4a", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT4"], TrackingProfile0));
                ListofProfiles.Add("Trk4b", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT4"], TrackingProfile1));
                ListofProfiles.Add("Trk4c", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT4"], TrackingProfile2));
            }
            if (userList.ContainsKey("GT5"))
            {
                // The GT5 part fills Trk5a to Trk5c. An absent GT5 leaves those keys out of the
                // result.
                ListofProfiles.Add("Trk5a", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT5"], TrackingProfile0));
                ListofProfiles.Add("Trk5b", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT5"], TrackingProfile1));
                ListofProfiles.Add("Trk5c", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT5"], TrackingProfile2));
            }
            if (userList.ContainsKey("GT6"))
            {
                ListofProfiles.Add("Trk6a", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT6"], TrackingProfile0));
                ListofProfiles.Add("Trk6b", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT6"], TrackingProfile1));
                ListofProfiles.Add("Trk6c", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT6"], TrackingProfile2));
            }
            if (userList.ContainsKey("GT7"))
            {
                ListofProfiles.Add("Trk7a", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT7"], TrackingProfile0));
                ListofProfiles.Add("Trk7b", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT7"], TrackingProfile1));
                ListofProfiles.Add("Trk7c", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT7"], TrackingProfile2));
            }
            if (userList.ContainsKey("GT8"))
            {
                ListofProfiles.Add("Trk8a", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT8"], TrackingProfile0));
                ListofProfiles.Add("Trk8b", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT8"], TrackingProfile1));
                ListofProfiles.Add("Trk8c", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT8"], TrackingProfile2));
            }
            if (userList.ContainsKey("GT9"))
            {
                ListofProfiles.Add("Trk9a", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT9"], TrackingProfile0));
                ListofProfiles.Add("Trk9b", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT9"], TrackingProfile1));
                ListofProfiles.Add("Trk9c", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT9"], TrackingProfile2));
            }
            if (userList.ContainsKey("GT10"))
            {
                ListofProfiles.Add("Trk10a", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT10"], TrackingProfile0));
                ListofProfiles.Add("Trk10b", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT10"], TrackingProfile1));
                ListofProfiles.Add("Trk10c", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT10"], TrackingProfile2));
            }
            if (userList.ContainsKey("GT11"))
            {
                // GT11 is the last tracking part checked.
                ListofProfiles.Add("Trk11a", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT11"], TrackingProfile0));
                ListofProfiles.Add("Trk11b", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT11"], TrackingProfile1));
                ListofProfiles.Add("Trk11c", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT11"], TrackingProfile2));
            }
            //create general profiles

            if (userList.ContainsKey("G0"))
            {
                // ^GPS is decoded first and merged into General0a by indexer, so a duplicate key
                // overwrites instead of throwing.
                Dictionary<string, string> GpsGrp0 = ProcessingData.DecodeAtCommandStringToListEdit(userList["G0"], GeneralProfile5);
                GeneralProfile0 = ProcessingData.DecodeAtCommandStringToListEdit(userList["G0"], GeneralProfile1);
                foreach (KeyValuePair<string, string> kvp in GpsGrp0)
                {
                    GeneralProfile0[kvp.Key] = kvp.Value;
                }
                ListofProfiles.Add("General0a", GeneralProfile0);
                ListofProfiles.Add("General0b", ProcessingData.DecodeAtCommandStringToListEdit(userList["G0"], GeneralProfile2));
                ListofProfiles.Add("General0c", ProcessingData.DecodeAtCommandStringToListEdit(userList["G0"], GeneralProfile3));
                ListofProfiles.Add("General0d", ProcessingData.DecodeAtCommandStringToListEdit(userList["G0"], GeneralProfile4));
            }
            if (userList.ContainsKey("G1"))
            {
                // The G1 part follows the same ^GPS merge into General1a.
                Dictionary<string, string> GpsGrp1 = ProcessingData.DecodeAtCommandStringToListEdit(userList["G1"], GeneralProfile5);
                GeneralProfileG1 = ProcessingData.DecodeAtCommandStringToListEdit(userList["G1"], GeneralProfile1);
                foreach (KeyValuePair<string, string> kvp in GpsGrp1)
                {
                    GeneralProfileG1[kvp.Key] = kvp.Value;
                }
                ListofProfiles.Add("General1a", GeneralProfileG1);
                ListofProfiles.Add("General1b", ProcessingData.DecodeAtCommandStringToListEdit(userList["G1"], GeneralProfile2));
                ListofProfiles.Add("General1c", ProcessingData.DecodeAtCommandStringToListEdit(userList["G1"], GeneralProfile3));
                ListofProfiles.Add("General1d", ProcessingData.DecodeAtCommandStringToListEdit(userList["G1"], GeneralProfile4));
            }
            // A new outer map for each call, independent of the static Get map.
            return ListofProfiles;
        }
        #endregion

        #region "tsone"
        /// <summary>
        /// The plainest Get variant: no ^GPS decode and no group e. It still makes the same ordered
        /// reads and yields 45 entries, YProfile plus eight general and 36 tracking dictionaries.
        /// </summary>
        public Dictionary<string, Dictionary<string, string>> GetATCommandList_tsone(string WholeStr)
        {
            //Declare Local Object
            Dictionary<string, string> GeneralList = new Dictionary<string, string>();
            // "Y"
            ListofDictionary_AtCommands = new Dictionary<string, Dictionary<string, string>>();
            int startfrom = 0;
            // The first read takes the text up to "ACTIVE PROFILE:" as the "Y" value, starting
            // from position 0.
            string Strcheck = ProcessingData.ToDecodeAtCommand("\r\n", "ACTIVE PROFILE:\r\n\r\n", false, WholeStr, ref startfrom);
            GeneralList.Add("Y", Strcheck);
            ListofDictionary_AtCommands.Add("YProfile", GeneralList);

            //"General profiles"
            //stored 0
            GeneralList = new Dictionary<string, string>();
            Strcheck = ProcessingData.ToDecodeAtCommand("STORED PROFILE 0:\r\n\r\n", "STORED PROFILE 1:\r\n\r\n", false, WholeStr, ref startfrom);
            // In tsone, General0a is GeneralProfile1 decoded directly, without the ^GPS entry that
            // tssA, tsM and ts1s add.
            ListofDictionary_AtCommands.Add("General0a", ProcessingData.DecodeAtCommandStringToList(Strcheck, GeneralProfile1));
            ListofDictionary_AtCommands.Add("General0b", ProcessingData.DecodeAtCommandStringToList(Strcheck, GeneralProfile2));
            ListofDictionary_AtCommands.Add("General0c", ProcessingData.DecodeAtCommandStringToList(Strcheck, GeneralProfile3));
            ListofDictionary_AtCommands.Add("General0d", ProcessingData.DecodeAtCommandStringToList(Strcheck, GeneralProfile4));
            //stored 1
            Strcheck = ProcessingData.ToDecodeAtCommand("STORED PROFILE 1:\r\n\r\n", "ACTIVE PROFILE:\r\n\r\n", false, WholeStr, ref startfrom);
            // The general block's stored profile 1 ends at "ACTIVE PROFILE:", and General1a is
            // again the plain GeneralProfile1 decode.
            ListofDictionary_AtCommands.Add("General1a", ProcessingData.DecodeAtCommandStringToList(Strcheck, GeneralProfile1));
            ListofDictionary_AtCommands.Add("General1b", ProcessingData.DecodeAtCommandStringToList(Strcheck, GeneralProfile2));
            ListofDictionary_AtCommands.Add("General1c", ProcessingData.DecodeAtCommandStringToList(Strcheck, GeneralProfile3));
            // General1d closes the general block. The reads then cross into the tracking block.
            ListofDictionary_AtCommands.Add("General1d", ProcessingData.DecodeAtCommandStringToList(Strcheck, GeneralProfile4));

            //Tracking Profile
            //active
            Strcheck = ProcessingData.ToDecodeAtCommand("ACTIVE PROFILE:\r\n\r\n", "STORED PROFILE 0:\r\n\r\n", false, WholeStr, ref startfrom);

            // stored 0
            Strcheck = ProcessingData.ToDecodeAtCommand("STORED PROFILE 0:\r\n\r\n", "STORED PROFILE 1:\r\n\r\n", false, WholeStr, ref startfrom);
            // The ACTIVE PROFILE text read just before is overwritten without being decoded. This
            // stored 0 read relies on startfrom being past the general block, since its arguments
            // repeat the earlier one.
            ListofDictionary_AtCommands.Add("Trk0a", ProcessingData.DecodeAtCommandStringToList(Strcheck, TrackingProfile0));
            ListofDictionary_AtCommands.Add("Trk0b", ProcessingData.DecodeAtCommandStringToList(Strcheck, TrackingProfile1));
            ListofDictionary_AtCommands.Add("Trk0c", ProcessingData.DecodeAtCommandStringToList(Strcheck, TrackingProfile2));
            // stored 1
            Strcheck = ProcessingData.ToDecodeAtCommand("STORED PROFILE 1:\r\n\r\n", "STORED PROFILE 2:\r\n\r\n", false, WholeStr, ref startfrom);
            ListofDictionary_AtCommands.Add("Trk1a", ProcessingData.DecodeAtCommandStringToList(Strcheck, TrackingProfile0));
            ListofDictionary_AtCommands.Add("Trk1b", ProcessingData.DecodeAtCommandStringToList(Strcheck, TrackingProfile1));
            ListofDictionary_AtCommands.Add("Trk1c", ProcessingData.DecodeAtCommandStringToList(Strcheck, TrackingProfile2));
            // stored 2
            Strcheck = ProcessingData.ToDecodeAtCommand("STORED PROFILE 2:\r\n\r\n", "STORED PROFILE 3:\r\n\r\n", false, WholeStr, ref startfrom);
            ListofDictionary_AtCommands.Add("Trk2a", ProcessingData.DecodeAtCommandStringToList(Strcheck, TrackingProfile0));
            ListofDictionary_AtCommands.Add("Trk2b", ProcessingData.DecodeAtCommandStringToList(Strcheck, TrackingProfile1));
            ListofDictionary_AtCommands.Add("Trk2c", ProcessingData.DecodeAtCommandStringToList(Strcheck, TrackingProfile2));
            // stored 3
            Strcheck = ProcessingData.ToDecodeAtCommand("STORED PROFILE 3:\r\n\r\n", "STORED PROFILE 4:\r\n\r\n", false, WholeStr, ref startfrom);
            ListofDictionary_AtCommands.Add("Trk3a", ProcessingData.DecodeAtCommandStringToList(Strcheck, TrackingProfile0));
            ListofDictionary_AtCommands.Add("Trk3b", ProcessingData.DecodeAtCommandStringToList(Strcheck, TrackingProfile1));
            ListofDictionary_AtCommands.Add("Trk3c", ProcessingData.DecodeAtCommandStringToList(Strcheck, TrackingProfile2));
            // stored 4
            Strcheck = ProcessingData.ToDecodeAtCommand("STORED PROFILE 4:\r\n\r\n", "STORED PROFILE 5:\r\n\r\n", false, WholeStr, ref startfrom);
            ListofDictionary_AtCommands.Add("Trk4a", ProcessingData.DecodeAtCommandStringToList(Strcheck, TrackingProfile0));
            ListofDictionary_AtCommands.Add("Trk4b", ProcessingData.DecodeAtCommandStringToList(Strcheck, TrackingProfile1));
            ListofDictionary_AtCommands.Add("Trk4c", ProcessingData.DecodeAtCommandStringToList(Strcheck, TrackingProfile2));
            // stored 5
            Strcheck = ProcessingData.ToDecodeAtCommand("STORED PROFILE 5:\r\n\r\n", "STORED PROFILE 6:\r\n\r\n", false, WholeStr, ref startfrom);
            // Section 5 runs from "STORED PROFILE 5:" to "STORED PROFILE 6:" and fills Trk5a to
            // Trk5c.
            ListofDictionary_AtCommands.Add("Trk5a", ProcessingData.DecodeAtCommandStringToList(Strcheck, TrackingProfile0));
            ListofDictionary_AtCommands.Add("Trk5b", ProcessingData.DecodeAtCommandStringToList(Strcheck, TrackingProfile1));
            ListofDictionary_AtCommands.Add("Trk5c", ProcessingData.DecodeAtCommandStringToList(Strcheck, TrackingProfile2));
            // stored 6
            Strcheck = ProcessingData.ToDecodeAtCommand("STORED PROFILE 6:\r\n\r\n", "STORED PROFILE 7:\r\n\r\n", false, WholeStr, ref startfrom);
            ListofDictionary_AtCommands.Add("Trk6a", ProcessingData.DecodeAtCommandStringToList(Strcheck, TrackingProfile0));
            ListofDictionary_AtCommands.Add("Trk6b", ProcessingData.DecodeAtCommandStringToList(Strcheck, TrackingProfile1));
            ListofDictionary_AtCommands.Add("Trk6c", ProcessingData.DecodeAtCommandStringToList(Strcheck, TrackingProfile2));
            // stored 7
            Strcheck = ProcessingData.ToDecodeAtCommand("STORED PROFILE 7:\r\n\r\n", "STORED PROFILE 8:\r\n\r\n", false, WholeStr, ref startfrom);
            ListofDictionary_AtCommands.Add("Trk7a", ProcessingData.DecodeAtCommandStringToList(Strcheck, TrackingProfile0));
            ListofDictionary_AtCommands.Add("Trk7b", ProcessingData.DecodeAtCommandStringToList(Strcheck, TrackingProfile1));
            ListofDictionary_AtCommands.Add("Trk7c", ProcessingData.DecodeAtCommandStringToList(Strcheck, TrackingProfile2));
            // stored 8
            Strcheck = ProcessingData.ToDecodeAtCommand("STORED PROFILE 8:\r\n\r\n", "STORED PROFILE 9:\r\n\r\n", false, WholeStr, ref startfrom);
            ListofDictionary_AtCommands.Add("Trk8a", ProcessingData.DecodeAtCommandStringToList(Strcheck, TrackingProfile0));
            ListofDictionary_AtCommands.Add("Trk8b", ProcessingData.DecodeAtCommandStringToList(Strcheck, TrackingProfile1));
            ListofDictionary_AtCommands.Add("Trk8c", ProcessingData.DecodeAtCommandStringToList(Strcheck, TrackingProfile2));
            // stored 9
            Strcheck = ProcessingData.ToDecodeAtCommand("STORED PROFILE 9:\r\n\r\n", "STORED PROFILE 10:\r\n\r\n", false, WholeStr, ref startfrom);
            ListofDictionary_AtCommands.Add("Trk9a", ProcessingData.DecodeAtCommandStringToList(Strcheck, TrackingProfile0));
            ListofDictionary_AtCommands.Add("Trk9b", ProcessingData.DecodeAtCommandStringToList(Strcheck, TrackingProfile1));
            ListofDictionary_AtCommands.Add("Trk9c", ProcessingData.DecodeAtCommandStringToList(Strcheck, TrackingProfile2));
            // stored 10
            Strcheck = ProcessingData.ToDecodeAtCommand("STORED PROFILE 10:\r\n\r\n", "STORED PROFILE 11:\r\n\r\n", false, WholeStr, ref startfrom);
            ListofDictionary_AtCommands.Add("Trk10a", ProcessingData.DecodeAtCommandStringToList(Strcheck, TrackingProfile0));
            ListofDictionary_AtCommands.Add("Trk10b", ProcessingData.DecodeAtCommandStringToList(Strcheck, TrackingProfile1));
            ListofDictionary_AtCommands.Add("Trk10c", ProcessingData.DecodeAtCommandStringToList(Strcheck, TrackingProfile2));
            // stored 11
            Strcheck = ProcessingData.ToDecodeAtCommand("STORED PROFILE 11:\r\n\r\n", "^RF", true, WholeStr, ref startfrom);
            // Section 11 ends at "^RF" with the true flag, as in every Get variant.
            ListofDictionary_AtCommands.Add("Trk11a", ProcessingData.DecodeAtCommandStringToList(Strcheck, TrackingProfile0));
            ListofDictionary_AtCommands.Add("Trk11b", ProcessingData.DecodeAtCommandStringToList(Strcheck, TrackingProfile1));
            ListofDictionary_AtCommands.Add("Trk11c", ProcessingData.DecodeAtCommandStringToList(Strcheck, TrackingProfile2));
            // This returns the static map. A later Get call on any instance makes a new one.
            return ListofDictionary_AtCommands;
        }
        /// <summary>
        /// Builds the tsone map from parts of s. There is no ^GPS merge and no group e, but the
        /// "Other", "ACL", "MAP" and "ACLSET=" entries are built as in the other model Retrive
        /// methods.
        /// </summary>
        public Dictionary<string, Dictionary<string, string>> RetriveATCommandList_tsone(string s)
        {
            //Declare Local Object
            Dictionary<string, Dictionary<string, string>> ListofProfiles = new Dictionary<string, Dictionary<string, string>>();
            Dictionary<string, string> userList = new Dictionary<string, string>();
            Dictionary<string, string> aclSetLocalist = new Dictionary<string, string>();
            Dictionary<string, string> aclSetLocalist1 = new Dictionary<string, string>();
            Dictionary<string, string> macSetLocalist1 = new Dictionary<string, string>();
            Dictionary<string, string> otherLocalist = new Dictionary<string, string>();
            Dictionary<string, string> listfornone = new Dictionary<string, string>();

            //User Part

            ProcessingData.LoadVariables(s, ref userList);
            // As in the other model readers, the encryption dictionary is swapped for a new one,
            // filled only when CheckEnc is true.
            Encryptioncommand = new Dictionary<string, string>();
            // CheckEnc is given the whole input s. If it fails, the new Encryptioncommand stays
            // empty.
            if (ProcessingData.CheckEnc(s))
            {
                ProcessingData.LoadEncVariable(s, ref Encryptioncommand);
            }
            // Y
            listfornone.Add("Y", "0");
            ListofProfiles.Add("YProfile", listfornone);


            // A present "Other" part yields "Other", "ACL" and "MAP" entries together.
            if (userList.ContainsKey("Other"))
            {
                ProcessingData.DecodeAtCommandStringToListEditref(userList["Other"], OtherProfile, ref otherLocalist);
                ProcessingData.DecodeAtCommandStringToListEditref(userList["Other"], IDProfile, ref otherLocalist);
                otherLocalist.Add("^UE-1", "1");
                otherLocalist.Add("^UE-2", "Encryption Currently Enabled");
                otherLocalist.Add("^UE-3", "Set to be Enabled Next Power Cycle");
                ListofProfiles.Add("Other", otherLocalist);
                ProcessingData.DecodeAtCommandStringToListEditref(userList["Other"], OtherACLSet, ref aclSetLocalist1);
                ProcessingData.DecodeAtCommandStringToListEditref(userList["Other"], OtherACLPin, ref aclSetLocalist1);
                ListofProfiles.Add("ACL", aclSetLocalist1);
                ProcessingData.DecodeAtCommandStringToListEditref(userList["Other"], OtherMAPPin, ref macSetLocalist1);
                ListofProfiles.Add("MAP", macSetLocalist1);
            }
            if (userList.ContainsKey("ACLSET="))
            {
                ProcessingData.GetAclSetFile(userList["ACLSET="], ref aclSetLocalist);
                ListofProfiles.Add("ACLSET=", aclSetLocalist);
            }

            // Create Tracking profiles
            if (userList.ContainsKey("GT0"))
            {
                // Part GT0 fills Trk0a to Trk0c, and each GT part is handled on its own.
                ListofProfiles.Add("Trk0a", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT0"], TrackingProfile0));
                ListofProfiles.Add("Trk0b", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT0"], TrackingProfile1));
                ListofProfiles.Add("Trk0c", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT0"], TrackingProfile2));
            }
            if (userList.ContainsKey("GT1"))
            {
                ListofProfiles.Add("Trk1a", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT1"], TrackingProfile0));
                ListofProfiles.Add("Trk1b", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT1"], TrackingProfile1));
                ListofProfiles.Add("Trk1c", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT1"], TrackingProfile2));
            }
            if (userList.ContainsKey("GT2"))
            {
                ListofProfiles.Add("Trk2a", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT2"], TrackingProfile0));
                ListofProfiles.Add("Trk2b", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT2"], TrackingProfile1));
                ListofProfiles.Add("Trk2c", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT2"], TrackingProfile2));
            }
            if (userList.ContainsKey("GT3"))
            {
                ListofProfiles.Add("Trk3a", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT3"], TrackingProfile0));
                ListofProfiles.Add("Trk3b", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT3"], TrackingProfile1));
                ListofProfiles.Add("Trk3c", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT3"], TrackingProfile2));
            }
            if (userList.ContainsKey("GT4"))
            {
                ListofProfiles.Add("Trk4a", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT4"], TrackingProfile0));
                ListofProfiles.Add("Trk4b", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT4"], TrackingProfile1));
                ListofProfiles.Add("Trk4c", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT4"], TrackingProfile2));
            }
            if (userList.ContainsKey("GT5"))
            {
                ListofProfiles.Add("Trk5a", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT5"], TrackingProfile0));
                ListofProfiles.Add("Trk5b", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT5"], TrackingProfile1));
                ListofProfiles.Add("Trk5c", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT5"], TrackingProfile2));
            }
            if (userList.ContainsKey("GT6"))
            {
                ListofProfiles.Add("Trk6a", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT6"], TrackingProfile0));
                ListofProfiles.Add("Trk6b", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT6"], TrackingProfile1));
                ListofProfiles.Add("Trk6c", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT6"], TrackingProfile2));
            }
            if (userList.ContainsKey("GT7"))
            {
                ListofProfiles.Add("Trk7a", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT7"], TrackingProfile0));
                ListofProfiles.Add("Trk7b", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT7"], TrackingProfile1));
                ListofProfiles.Add("Trk7c", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT7"], TrackingProfile2));
            }
            if (userList.ContainsKey("GT8"))
            {
                // GT8 decodes into Trk8a to Trk8c only when present.
                ListofProfiles.Add("Trk8a", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT8"], TrackingProfile0));
                ListofProfiles.Add("Trk8b", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT8"], TrackingProfile1));
                ListofProfiles.Add("Trk8c", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT8"], TrackingProfile2));
            }
            if (userList.ContainsKey("GT9"))
            {
                ListofProfiles.Add("Trk9a", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT9"], TrackingProfile0));
                ListofProfiles.Add("Trk9b", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT9"], TrackingProfile1));
                ListofProfiles.Add("Trk9c", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT9"], TrackingProfile2));
            }
            if (userList.ContainsKey("GT10"))
            {
                ListofProfiles.Add("Trk10a", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT10"], TrackingProfile0));
                ListofProfiles.Add("Trk10b", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT10"], TrackingProfile1));
                ListofProfiles.Add("Trk10c", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT10"], TrackingProfile2));
            }
            if (userList.ContainsKey("GT11"))
            {
                ListofProfiles.Add("Trk11a", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT11"], TrackingProfile0));
                ListofProfiles.Add("Trk11b", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT11"], TrackingProfile1));
                ListofProfiles.Add("Trk11c", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT11"], TrackingProfile2));
            }
            //create general profiles

            if (userList.ContainsKey("G0"))
            {
                // General0a here is the plain GeneralProfile1 decode of part G0, with no ^GPS
                // merge.
                ListofProfiles.Add("General0a", ProcessingData.DecodeAtCommandStringToListEdit(userList["G0"], GeneralProfile1));
                ListofProfiles.Add("General0b", ProcessingData.DecodeAtCommandStringToListEdit(userList["G0"], GeneralProfile2));
                ListofProfiles.Add("General0c", ProcessingData.DecodeAtCommandStringToListEdit(userList["G0"], GeneralProfile3));
                ListofProfiles.Add("General0d", ProcessingData.DecodeAtCommandStringToListEdit(userList["G0"], GeneralProfile4));
            }
            // Part G1 gives General1a to General1d in the same way as G0.
            if (userList.ContainsKey("G1"))
            {
                ListofProfiles.Add("General1a", ProcessingData.DecodeAtCommandStringToListEdit(userList["G1"], GeneralProfile1));
                ListofProfiles.Add("General1b", ProcessingData.DecodeAtCommandStringToListEdit(userList["G1"], GeneralProfile2));
                ListofProfiles.Add("General1c", ProcessingData.DecodeAtCommandStringToListEdit(userList["G1"], GeneralProfile3));
                ListofProfiles.Add("General1d", ProcessingData.DecodeAtCommandStringToListEdit(userList["G1"], GeneralProfile4));
            }
            // A new outer map per call, so its entry count depends only on the parts found in s.
            return ListofProfiles;
        }
        #endregion

        #region "Retrv common"

        /// <summary>
        /// Model-independent reader. It builds the same sections as RetriveATCommandList_tsone
        /// except "MAP", and it empties the existing encryption dictionary instead of replacing it.
        /// For an input with parts Other and G0 only, the result holds YProfile, Other, ACL and
        /// General0a to General0d, seven entries.
        /// </summary>
        public Dictionary<string, Dictionary<string, string>> RetriveATCommandList(string s)
        {
            //Declare Local Object
            Dictionary<string, Dictionary<string, string>> ListofProfiles = new Dictionary<string, Dictionary<string, string>>();
            Dictionary<string, string> userList = new Dictionary<string, string>();
            Dictionary<string, string> aclSetLocalist = new Dictionary<string, string>();
            Dictionary<string, string> aclSetLocalist1 = new Dictionary<string, string>();
            Dictionary<string, string> otherLocalist = new Dictionary<string, string>();
            Dictionary<string, string> listfornone = new Dictionary<string, string>();

            //User Part

            ProcessingData.LoadVariables(s, ref userList);
            // Clear empties the field's current object, which is also any dictionary a caller got
            // earlier from RetriveEncryptionCommand. Such a caller sees its contents vanish, and
            // they stay empty when CheckEnc fails.
            Encryptioncommand.Clear();
            if (ProcessingData.CheckEnc(s))
            {
                // Unlike the model methods, no new dictionary is made before loading. The existing
                // one, emptied above, is handed to LoadEncVariable by ref.
                ProcessingData.LoadEncVariable(s, ref Encryptioncommand);
            }
            // Y
            listfornone.Add("Y", "0");
            ListofProfiles.Add("YProfile", listfornone);


            // The "Other" part gives only the "Other" and "ACL" entries here.
            if (userList.ContainsKey("Other"))
            {
                ProcessingData.DecodeAtCommandStringToListEditref(userList["Other"], OtherProfile, ref otherLocalist);
                ProcessingData.DecodeAtCommandStringToListEditref(userList["Other"], IDProfile, ref otherLocalist);
                otherLocalist.Add("^UE-1", "1");
                otherLocalist.Add("^UE-2", "Encryption Currently Enabled");
                otherLocalist.Add("^UE-3", "Set to be Enabled Next Power Cycle");
                ListofProfiles.Add("Other", otherLocalist);
                ProcessingData.DecodeAtCommandStringToListEditref(userList["Other"], OtherACLSet, ref aclSetLocalist1);
                ProcessingData.DecodeAtCommandStringToListEditref(userList["Other"], OtherACLPin, ref aclSetLocalist1);
                // No decode with OtherMAPPin follows, so this method's result never contains a
                // "MAP" key.
                ListofProfiles.Add("ACL", aclSetLocalist1);
            }
            if (userList.ContainsKey("ACLSET="))
            {
                // GetAclSetFile fills aclSetLocalist through ref from the "ACLSET=" part, as in
                // the model methods.
                ProcessingData.GetAclSetFile(userList["ACLSET="], ref aclSetLocalist);
                ListofProfiles.Add("ACLSET=", aclSetLocalist);
            }

            // Create Tracking profiles
            if (userList.ContainsKey("GT0"))
            {
                // The tracking parts GT0 to GT11 map to Trk0a to Trk11c exactly as in the model
                // Retrive methods.
                ListofProfiles.Add("Trk0a", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT0"], TrackingProfile0));
                ListofProfiles.Add("Trk0b", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT0"], TrackingProfile1));
                ListofProfiles.Add("Trk0c", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT0"], TrackingProfile2));
            }
            if (userList.ContainsKey("GT1"))
            {
                ListofProfiles.Add("Trk1a", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT1"], TrackingProfile0));
                ListofProfiles.Add("Trk1b", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT1"], TrackingProfile1));
                ListofProfiles.Add("Trk1c", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT1"], TrackingProfile2));
            }
            if (userList.ContainsKey("GT2"))
            {
                ListofProfiles.Add("Trk2a", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT2"], TrackingProfile0));
                ListofProfiles.Add("Trk2b", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT2"], TrackingProfile1));
                ListofProfiles.Add("Trk2c", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT2"], TrackingProfile2));
            }
            if (userList.ContainsKey("GT3"))
            {
                ListofProfiles.Add("Trk3a", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT3"], TrackingProfile0));
                ListofProfiles.Add("Trk3b", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT3"], TrackingProfile1));
                ListofProfiles.Add("Trk3c", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT3"], TrackingProfile2));
            }
            if (userList.ContainsKey("GT4"))
            {
                ListofProfiles.Add("Trk4a", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT4"], TrackingProfile0));
                ListofProfiles.Add("Trk4b", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT4"], TrackingProfile1));
                ListofProfiles.Add("Trk4c", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT4"], TrackingProfile2));
            }
            if (userList.ContainsKey("GT5"))
            {
                ListofProfiles.Add("Trk5a", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT5"], TrackingProfile0));
                ListofProfiles.Add("Trk5b", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT5"], TrackingProfile1));
                ListofProfiles.Add("Trk5c", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT5"], TrackingProfile2));
            }
            if (userList.ContainsKey("GT6"))
            {
                ListofProfiles.Add("Trk6a", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT6"], TrackingProfile0));
                ListofProfiles.Add("Trk6b", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT6"], TrackingProfile1));
                ListofProfiles.Add("Trk6c", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT6"], TrackingProfile2));
            }
            if (userList.ContainsKey("GT7"))
            {
                ListofProfiles.Add("Trk7a", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT7"], TrackingProfile0));
                ListofProfiles.Add("Trk7b", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT7"], TrackingProfile1));
                ListofProfiles.Add("Trk7c", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT7"], TrackingProfile2));
            }
            // Part GT8 fills Trk8a to Trk8c, and an absent part leaves them out.
            if (userList.ContainsKey("GT8"))
            {
                ListofProfiles.Add("Trk8a", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT8"], TrackingProfile0));
                ListofProfiles.Add("Trk8b", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT8"], TrackingProfile1));
                ListofProfiles.Add("Trk8c", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT8"], TrackingProfile2));
            }
            if (userList.ContainsKey("GT9"))
            {
                ListofProfiles.Add("Trk9a", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT9"], TrackingProfile0));
                ListofProfiles.Add("Trk9b", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT9"], TrackingProfile1));
                ListofProfiles.Add("Trk9c", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT9"], TrackingProfile2));
            }
            if (userList.ContainsKey("GT10"))
            {
                ListofProfiles.Add("Trk10a", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT10"], TrackingProfile0));
                ListofProfiles.Add("Trk10b", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT10"], TrackingProfile1));
                ListofProfiles.Add("Trk10c", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT10"], TrackingProfile2));
            }
            if (userList.ContainsKey("GT11"))
            {
                ListofProfiles.Add("Trk11a", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT11"], TrackingProfile0));
                ListofProfiles.Add("Trk11b", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT11"], TrackingProfile1));
                ListofProfiles.Add("Trk11c", ProcessingData.DecodeAtCommandStringToListEdit(userList["GT11"], TrackingProfile2));
            }
            //create general profiles

            if (userList.ContainsKey("G0"))
            {
                // The general groups match tsone: GeneralProfile1 to GeneralProfile4, with no ^GPS
                // merge and no group e.
                ListofProfiles.Add("General0a", ProcessingData.DecodeAtCommandStringToListEdit(userList["G0"], GeneralProfile1));
                ListofProfiles.Add("General0b", ProcessingData.DecodeAtCommandStringToListEdit(userList["G0"], GeneralProfile2));
                ListofProfiles.Add("General0c", ProcessingData.DecodeAtCommandStringToListEdit(userList["G0"], GeneralProfile3));
                ListofProfiles.Add("General0d", ProcessingData.DecodeAtCommandStringToListEdit(userList["G0"], GeneralProfile4));
            }
            // Part G1 fills General1a to General1d.
            if (userList.ContainsKey("G1"))
            {
                ListofProfiles.Add("General1a", ProcessingData.DecodeAtCommandStringToListEdit(userList["G1"], GeneralProfile1));
                ListofProfiles.Add("General1b", ProcessingData.DecodeAtCommandStringToListEdit(userList["G1"], GeneralProfile2));
                ListofProfiles.Add("General1c", ProcessingData.DecodeAtCommandStringToListEdit(userList["G1"], GeneralProfile3));
                ListofProfiles.Add("General1d", ProcessingData.DecodeAtCommandStringToListEdit(userList["G1"], GeneralProfile4));
            }
            // A new outer map for each call. The only state this method changes on the instance is
            // Encryptioncommand.
            return ListofProfiles;
        }
        /// <summary>
        /// This returns the field itself. A model Retrive call replaces the field, so a
        /// reference taken earlier keeps the older values. RetriveATCommandList instead
        /// passes this same object to LoadEncVariable. It is empty until a loaded file passes
        /// CheckEnc.
        /// </summary>
        public Dictionary<string, string> RetriveEncryptionCommand()
        {
            // No copy is made. A caller that adds or removes entries changes what later callers on
            // this instance see, until a model Retrive call replaces the field.
            return Encryptioncommand;
        }
        #endregion
   }
}
