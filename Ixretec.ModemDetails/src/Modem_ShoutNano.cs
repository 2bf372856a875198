/*
 * Handles a second device type whose dump has one stored profile. GetATCommandList cuts the
 * "STORED PROFILE 0" section out of a text dump and decodes it against four command arrays into
 * the groups "Generala" to "Generald". RetriveATCommandList decodes the "Other" block loaded from
 * its input against the same arrays under the same keys, and adds an "Other" group with fixed
 * entries, so both results can be compared group by group. As in the GSM110 class, encryption
 * values are kept on the instance and read back with RetriveEncryptionCommand once
 * RetriveATCommandList has run.
 */
using System.Collections.Generic;


namespace Ixretec.ModemDetails
{
    public class Modem_ShoutNano
    {
        // Tracking Profile List
        public string[] TrackingProfile0 = new string[] { "^TBR", "^TTKT", "^TBRE", "^TTKTE", "+PG", "^MBXCHK", "^LCC" };
        /// <summary>
        /// Each of the first four arrays becomes one group, lettered by array index; for example,
        /// TrackingProfile2 fills "Generalc" in both methods.
        /// </summary>
        public string[] TrackingProfile1 = new string[] { "^ERF", "^TBRA", "^TTKTA", "^TBREA", "^TTKTEA", "^DLTRK", "^LEDS", "^TZ" };
        public string[] TrackingProfile2 = new string[] { "^SPSR", "^SPSRE", "^BIGR", "^MSA", "^MSB", "^MSE", "^MSW", "^MSWE" };
        public string[] TrackingProfile3 = new string[] { "^CAL", "^CALE", "^DF", "^TF", "^LCB", "^IGPS" };

        // Infinite Option
        public string[] TrackingProfile4 = new string[] { "^RMF" };
       
        public Modem_ShoutNano()
        {
        }
        // ATCommand List
        static Dictionary<string, Dictionary<string, string>> ListofDictionary_AtCommands = new Dictionary<string,Dictionary<string,string>>();

        /// <summary>
        /// Reads only the stored profile 0 section, from the start of WholeStr, so each completed
        /// call yields exactly four groups and no "YProfile" group.
        /// </summary>
        public Dictionary<string, Dictionary<string, string>> GetATCommandList(string WholeStr)
        {
            // Grab WholeStr De-composing and extract Atcommands of multiple modes.
            int pointer = 0;
            // This field is static here as well, so all instances share it, and each call
            // makes it new before adding to it again.
            ListofDictionary_AtCommands = new Dictionary<string, Dictionary<string, string>>();


            /// Storage Profile 0
            string StorageProfile0Str = ProcessingData.ToDecodeAtCommand("STORED PROFILE 0:\r\n\r\n", "STORED PROFILE 1:\r\n\r\n", false, WholeStr, ref pointer);
            ListofDictionary_AtCommands.Add("Generala", ProcessingData.DecodeAtCommandStringToList(StorageProfile0Str, TrackingProfile0));
            ListofDictionary_AtCommands.Add("Generalb", ProcessingData.DecodeAtCommandStringToList(StorageProfile0Str, TrackingProfile1));
            ListofDictionary_AtCommands.Add("Generalc", ProcessingData.DecodeAtCommandStringToList(StorageProfile0Str, TrackingProfile2));
            ListofDictionary_AtCommands.Add("Generald", ProcessingData.DecodeAtCommandStringToList(StorageProfile0Str, TrackingProfile3));

            return ListofDictionary_AtCommands;
        }


        // Used for comparing ACList(list of Existing options in modem) vs 
        // Audit file(available commands for device will have more commands)
        public Dictionary<string, Dictionary<string, string>> RetriveATCommandList(string s)
        {
            Dictionary<string, Dictionary<string, string>> atCommands = new Dictionary<string, Dictionary<string, string>>();
            Dictionary<string, string> dir_Hex = new Dictionary<string, string>();
            Dictionary<string, string> ListofDictionary1 = new Dictionary<string, string>();

            // Here LoadVariablesone, not LoadVariables, fills dir_Hex, and only its "Other" block
            // is read. If that block is absent, the result is empty.
            ProcessingData.LoadVariablesone(s, ref dir_Hex);
            Encryptioncommand.Clear();
            if (ProcessingData.CheckEnc(s))
            {
                ProcessingData.LoadEncVariable(s, ref Encryptioncommand);
            }


            if (dir_Hex.ContainsKey("Other"))
            {                 
                atCommands.Add("Generala", ProcessingData.DecodeAtCommandStringToListEdit(dir_Hex["Other"], TrackingProfile0));   
                atCommands.Add("Generalb", ProcessingData.DecodeAtCommandStringToListEdit(dir_Hex["Other"], TrackingProfile1));  
                atCommands.Add("Generalc", ProcessingData.DecodeAtCommandStringToListEdit(dir_Hex["Other"], TrackingProfile2));
                atCommands.Add("Generald", ProcessingData.DecodeAtCommandStringToListEdit(dir_Hex["Other"], TrackingProfile3));
                // The ^RMF matches share the "Other" group with the fixed entries below.
                // Dictionary.Add throws if the decoding already produced one of those names.
                ProcessingData.DecodeAtCommandStringToListEditref(dir_Hex["Other"], TrackingProfile4, ref ListofDictionary1);
                ListofDictionary1.Add("^RMF=", "(1-7)");
                ListofDictionary1.Add("^UE-1", "1");
                ListofDictionary1.Add("^UE-2", "Encryption Currently Enabled");
                ListofDictionary1.Add("^UE-3", "Set to be Enabled Next Power Cycle");
                atCommands.Add("Other", ListofDictionary1);

            }
            return atCommands;
        }

        /// <summary>
        /// Returns the same dictionary object that RetriveATCommandList clears and refills on each
        /// call on this instance.
        /// </summary>
        public Dictionary<string, string> RetriveEncryptionCommand()
        {
            return Encryptioncommand;
        }
        Dictionary<string, string> Encryptioncommand = new Dictionary<string, string>();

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
    }
}
