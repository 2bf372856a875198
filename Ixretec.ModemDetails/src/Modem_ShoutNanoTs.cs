/*
 * Turns modem settings text into a dictionary of command groups. Each group is decoded from the
 * input using one of the public command-name arrays and stored under a fixed key such as
 * "Generala". GetATCommandList reads a stored-profile section of raw text, while
 * RetriveATCommandList parses a settings string and also fills the instance's PIN, PIN-flag and
 * encryption dictionaries. Each RetriveATCommandList call replaces or clears those three, so the
 * Retrive getters return whatever the most recent call left, and the two PIN getters return null
 * before any call. The GetATCommandList result lives in a static field shared by all instances.
 */
using System.Collections.Generic;

namespace Ixretec.ModemDetails
{
    public class Modem_ShoutNanoTs
    {
        /// <summary>
        /// Holds one flag per PIN command key: "0" when the decoded value is exactly ",", otherwise
        /// "1". It is replaced with a new dictionary on each RetriveATCommandList call.
        /// </summary>
        private Dictionary<string, string> PinFlag_Dict;
        /// <summary>
        /// Holds the decoded value per PIN command key from both the ^CPASS/^LOCKPIN group and the
        /// ^ACLPIN group. A key repeated across the two groups makes Add throw ArgumentException.
        /// </summary>
        private Dictionary<string, string> Pin_Dict;

        /// <summary>
        /// Cuts the text between the profile-0 and profile-1 headers out of WholeStr, then decodes
        /// that one slice four times, once per profile array, under keys Generala to Generald.
        /// </summary>
        public Dictionary<string, Dictionary<string, string>> GetATCommandList(string WholeStr)
        {
            // The result field is static and made new here, so a later call leaves a dictionary
            // an earlier caller may still hold.
            ListofDictionary_AtCommands = new Dictionary<string, Dictionary<string, string>>();
            // The search starts at the beginning of WholeStr; the call may move this index through
            // ref, but nothing reads it afterwards.
            int indexToStartAtCommand = 0;
            string trackingAtCommands = string.Empty;
            trackingAtCommands = ProcessingData.ToDecodeAtCommand("STORED PROFILE 0:\r\n\r\n",
             "STORED PROFILE 1:\r\n\r\n", false,
             WholeStr, ref indexToStartAtCommand);
            ListofDictionary_AtCommands.Add("Generala",
            ProcessingData.DecodeAtCommandStringToList(trackingAtCommands, TrackingProfile0));
            ListofDictionary_AtCommands.Add("Generalb",
            ProcessingData.DecodeAtCommandStringToList(trackingAtCommands, TrackingProfile1));
            ListofDictionary_AtCommands.Add("Generalc",
            ProcessingData.DecodeAtCommandStringToList(trackingAtCommands, TrackingProfile2));
            ListofDictionary_AtCommands.Add("Generald",
            ProcessingData.DecodeAtCommandStringToList(trackingAtCommands, TrackingProfile3));
            return ListofDictionary_AtCommands;
        }

        public Dictionary<string, Dictionary<string, string>> RetriveATCommandList(string s)
        {
            Dictionary<string, Dictionary<string, string>> ListofDictionary_AtCommands = new Dictionary<string, Dictionary<string, string>>();
            Dictionary<string, string> AtCommandDictionary = new Dictionary<string, string>();
            Dictionary<string, string> ReadCommandDictionary = new Dictionary<string, string>();
            Dictionary<string, string> ACLSetCommandDictionary = new Dictionary<string, string>();
            Dictionary<string, string> ACLPINCommandDictionary = new Dictionary<string, string>();
            PinFlag_Dict = new Dictionary<string, string>();
            Pin_Dict = new Dictionary<string, string>();
            // Only the "Other" and "ACLSET=" keys of AtCommandDictionary are read below. A missing
            // key just skips its block, so the returned dictionary can be empty.
            ProcessingData.LoadVariable_Nano_TS(s, ref AtCommandDictionary);
            // The instance field is emptied, then encryption settings are loaded into it only when
            // the check passes.
            Encryptioncommand.Clear();
            if (ProcessingData.CheckEnc(s))
            {
                ProcessingData.LoadEncVariable(s, ref Encryptioncommand);
            }
            if (AtCommandDictionary.ContainsKey("Other"))
            {

                ListofDictionary_AtCommands.Add("Generala",
               ProcessingData.DecodeAtCommandStringToListEdit(AtCommandDictionary["Other"], TrackingProfile0));//use encrypt way
                ListofDictionary_AtCommands.Add("Generalb",
            ProcessingData.DecodeAtCommandStringToListEdit(AtCommandDictionary["Other"], TrackingProfile1));
                ListofDictionary_AtCommands.Add("Generalc",
            ProcessingData.DecodeAtCommandStringToListEdit(AtCommandDictionary["Other"], TrackingProfile2));
                ListofDictionary_AtCommands.Add("Generald",
            ProcessingData.DecodeAtCommandStringToListEdit(AtCommandDictionary["Other"], TrackingProfile3));

                // Decodes the ^CPASS/^LOCKPIN group and mirrors each entry into Pin_Dict and
                // PinFlag_Dict. For example, a value of "," gives flag "0", and a value of
                // "1234,1" gives flag "1".
                ProcessingData.DecodeAtCommandStringToListEditref(AtCommandDictionary["Other"], Pin, ref ReadCommandDictionary);
                foreach (KeyValuePair<string, string> entry in ReadCommandDictionary)
                {
                    Pin_Dict.Add(entry.Key, entry.Value);
                    if (entry.Value == ",")
                    {
                        PinFlag_Dict.Add(entry.Key, "0");
                    }
                    else
                    {
                        PinFlag_Dict.Add(entry.Key, "1");
                    }
                }
                // The same dictionary that already holds the PIN entries is passed again for the
                // ^RMF/^RUP group and then returned as "Other". Add on the fixed ^UE keys throws
                // if the decode already produced any of them.
                ProcessingData.DecodeAtCommandStringToListEditref(AtCommandDictionary["Other"], Extra, ref ReadCommandDictionary);
                ReadCommandDictionary.Add("^UE-1", "1");
                ReadCommandDictionary.Add("^UE-2", "Encryption Currently Enabled");
                ReadCommandDictionary.Add("^UE-3", "Set to be Enabled Next Power Cycle");
                ListofDictionary_AtCommands.Add("Other", ReadCommandDictionary);


                // Repeats the PIN mirroring for ^ACLPIN into the same Pin_Dict and PinFlag_Dict.
                // ^ACLSET is then decoded into the same dictionary, which becomes the "ACL" group.
                ProcessingData.DecodeAtCommandStringToListEditref(AtCommandDictionary["Other"], OtherACLPin, ref ACLSetCommandDictionary);
                foreach (KeyValuePair<string, string> entry in ACLSetCommandDictionary)
                {
                    Pin_Dict.Add(entry.Key, entry.Value);
                    if (entry.Value == ",")
                    {
                        PinFlag_Dict.Add(entry.Key, "0");
                    }
                    else
                    {
                        PinFlag_Dict.Add(entry.Key, "1");
                    }
                }
                ProcessingData.DecodeAtCommandStringToListEditref(AtCommandDictionary["Other"], OtherACLSet, ref ACLSetCommandDictionary);
                ListofDictionary_AtCommands.Add("ACL", ACLSetCommandDictionary);


            }

            // This check is independent of "Other", so an "ACLSET=" group is returned even when no
            // "Other" entry exists.
            if (AtCommandDictionary.ContainsKey("ACLSET="))
            {
                ProcessingData.GetAclSetFile(AtCommandDictionary["ACLSET="], ref ACLPINCommandDictionary);
                ListofDictionary_AtCommands.Add("ACLSET=", ACLPINCommandDictionary);
            }
            return ListofDictionary_AtCommands;
        }
        /// <summary>
        /// Returns the live instance dictionary, not a copy, so the next RetriveATCommandList call
        /// clears and refills what the caller holds.
        /// </summary>
        public Dictionary<string, string> RetriveEncryptionCommand()
        {
            return Encryptioncommand;
        }
        public Dictionary<string, string> RetriveHelpPinflag()
        {
            return PinFlag_Dict;
        }
        public Dictionary<string, string> RetriveHelpPin()
        {
            return Pin_Dict;
        }

        //Use Settings File for Tracking
        public string[]
            TrackingProfile0 =
            new string[] { "^TBR",
"^TTKT",
"^TBRE",
"^TTKTE",
"+PG",
"^MBXCHK",
"^LCC" };

        /// <summary>
        /// Each profile array decides which decoded commands land under its Generala to Generald
        /// key. Both parse methods use these arrays, so editing one changes the output of both.
        /// </summary>
        public string[]
            TrackingProfile1 =
            new string[] { "^ERF",
"^SFTKY",
"^AUDM",
"^BREV",
"^GPSACC",
"^MUTE",
"^TRKE",
"^DLTRK" };

        public string[]
          TrackingProfile2 =
          new string[] { "^SPSR",
"^SPSRE",
"^BIGR",
"^LEDS",
"^TZ" };

        public string[]
          TrackingProfile3 =
          new string[] { "^CAL",
"^CALE",
"^DF",
"^TF",
"^LCB",
"^IGPS" };

        public string[]
         Extra =
         new string[] { "^RMF",
"^RUP" };

        /// <summary>
        /// Entries decoded with these names, and with ^ACLPIN, also feed the PIN getters, not only
        /// a result group.
        /// </summary>
        public string[]
        Pin =
        new string[] {
"^CPASS",
"^LOCKPIN" };
        public string[]
        OtherACLSet =
       new string[] {
"^ACLSET" 
};

        public string[]
        OtherACLPin =
       new string[] {
"^ACLPIN" };

        private Dictionary<string, string> Encryptioncommand = new Dictionary<string, string>();

        /// <summary>
        /// Shared by every instance and reassigned by each GetATCommandList call.
        /// </summary>
        private static Dictionary<string, Dictionary<string, string>> ListofDictionary_AtCommands = new Dictionary<string, Dictionary<string, string>>();
        private class SettingOptions
        {
            public SettingOptions(string commandName, string functionName)
            {
                this.CommandName = commandName;
                this.FunctionName = functionName;
            }
            public string CommandName { get; set; }
            public string FunctionName { get; set; }
        }
    }
}
