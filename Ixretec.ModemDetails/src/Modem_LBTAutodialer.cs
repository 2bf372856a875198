using System.Collections.Generic;

namespace Ixretec.ModemDetails
{
    /// <summary>
    /// Reads only stored profile 0 into one "General" table. Profile1 and Profile2 are declared but
    /// not read in this method.
    /// </summary>
    public class Modem_LBTAutodialer
    {

        // Structure for Setting Options 
        class SettingOptions
        {
            public SettingOptions(string commandName, string functionName)
            {
                this.CommandName = commandName;
                this.FunctionName = functionName;
            }
            public string CommandName { get; set; }
            public string FunctionName { get; set; }
        }

        //Command Lists
        // Autodialer Profile 0 (General) AT Commands
        public string[] Profile = new string[] { "^AD", "^ADA", "^ADD", "^ADP", "^ADR" };
        // Autodialer Profile 1
        public string[] Profile1 = new string[] { "^ADI" };
        // Autodialer Profile 2 - Diagnostic Mode
        public string[] Profile2 = new string[] { "^ADS" };

        //Data Profile
        public Dictionary<string, Dictionary<string, string>> GetATCommandList(string WholeStr)
        {

            // Each call builds its own table, so a result an earlier call returned is left
            // untouched and the Add of "General" never meets an existing key.
            Dictionary<string, Dictionary<string, string>> ListofDictionary_AtCommands = new Dictionary<string, Dictionary<string, string>>();
            int index = 0;

            //Profile0
            string AtProfile = ProcessingData.ToDecodeAtCommand("STORED PROFILE 0:\r\n\r\n", "STORED PROFILE 1:\r\n\r\n", false, WholeStr, ref index);
            // Only the text between the "STORED PROFILE 0:" and "STORED PROFILE 1:" headers is
            // decoded, against the five commands in Profile.
            ListofDictionary_AtCommands.Add("General", ProcessingData.DecodeAtCommandStringToList(AtProfile, Profile));

            return ListofDictionary_AtCommands;
        }
    }
}
