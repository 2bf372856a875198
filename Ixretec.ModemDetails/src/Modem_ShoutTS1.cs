/*
 * Turns modem settings text into a dictionary of command groups, using five profile arrays for
 * keys Generala to Generale and a sixth for the "Other" group. GetATCommandList decodes the
 * stored-profile-0 section of raw text, while RetriveATCommandList decodes a parsed settings
 * string and refreshes the instance's encryption dictionary. Both methods build a fresh result on
 * each call, and only the encryption dictionary persists between calls.
 */
using System.Collections.Generic;

namespace Ixretec.ModemDetails
{
    public class Modem_ShoutTS1
    {

        /// <summary>
        /// Slices WholeStr once between the profile-0 and profile-1 headers, then decodes that same
        /// slice with each of the five profile arrays.
        /// </summary>
        public Dictionary<string, Dictionary<string, string>> GetATCommandList(string WholeStr)
        {
            // Each call builds and returns its own dictionary.
            Dictionary<string, Dictionary<string, string>> ListofDictionary_AtCommands = new Dictionary<string, Dictionary<string, string>>();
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
            ListofDictionary_AtCommands.Add("Generale",
            ProcessingData.DecodeAtCommandStringToList(trackingAtCommands, TrackingProfile4));
            return ListofDictionary_AtCommands;
        }

        public Dictionary<string, Dictionary<string, string>> RetriveATCommandList(string s)
        {
            // Each call builds and returns its own dictionary.
            Dictionary<string, Dictionary<string, string>> ListofDictionary_AtCommands = new Dictionary<string, Dictionary<string, string>>();
            Dictionary<string, string> AtCommandDictionary = new Dictionary<string, string>();
            Dictionary<string, string> ReadCommandDictionary = new Dictionary<string, string>();
            // Only the "Other" key of the loaded dictionary is used. Without it the method returns
            // an empty dictionary, though the encryption settings are still refreshed.
            ProcessingData.LoadVariablesone(s, ref AtCommandDictionary);
            // Cleared before the check so that a settings string without encryption leaves the
            // dictionary empty instead of holding the previous call's values.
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
                ListofDictionary_AtCommands.Add("Generale",
           ProcessingData.DecodeAtCommandStringToListEdit(AtCommandDictionary["Other"], TrackingProfile4));

                // Only ^RMF is decoded from the input; the five entries added after it are fixed
                // values. Add throws if the decode already produced any of their keys.
                ProcessingData.DecodeAtCommandStringToListEditref(AtCommandDictionary["Other"], TrackingProfile5, ref ReadCommandDictionary);
                ReadCommandDictionary.Add("^RUP", "12345678");
                ReadCommandDictionary.Add("^ID", "0,temp id");
                ReadCommandDictionary.Add("^UE-1", "1");
                ReadCommandDictionary.Add("^UE-2", "Encryption Currently Enabled");
                ReadCommandDictionary.Add("^UE-3", "Set to be Enabled Next Power Cycle");
                ListofDictionary_AtCommands.Add("Other", ReadCommandDictionary);
            }
            return ListofDictionary_AtCommands;
        }

        /// <summary>
        /// Returns the live instance dictionary, so a later RetriveATCommandList call clears and
        /// refills what the caller holds.
        /// </summary>
        public Dictionary<string, string> RetriveEncryptionCommand()
        {
            return Encryptioncommand;
        }

        //Use Settings File for Tracking
        public string[]
            TrackingProfile0 =
            new string[] { "^TBR",
"^TTKT",
"^TBRE",
"^TTKTE",
"+PG",
"^MSB" };

        /// <summary>
        /// Changing any profile array changes the group contents returned by both parse methods,
        /// since both decode with the same arrays.
        /// </summary>
        public string[]
            TrackingProfile1 =
            new string[] { "^ERF",
"^MSA",
"^TBRA",
"^TTKTA",
"^TBREA",
"^TTKTEA",
"^MSE" };

        public string[]
          TrackingProfile2 =
          new string[] { "^SPSR",
"^SPSRE",
"^BIGR",
"^MSW",
"^MSWE" 
};

        public string[]
          TrackingProfile3 =
          new string[] { "^TZ",
"^MBXCHK",
"^LCC",
"^LEDS",
"^DLTRK" };

        public string[]
          TrackingProfile4 =
          new string[] { "^CAL",
"^CALE",
"^DF",
"^TF",
"^LCB",
"^IGPS" };

        /// <summary>
        /// Used only by RetriveATCommandList, where its entries go into the "Other" group.
        /// </summary>
        public string[]
           TrackingProfile5 =
           new string[] { "^RMF" };
        private Dictionary<string, string> Encryptioncommand = new Dictionary<string, string>();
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
