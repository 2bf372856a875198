/*
 * Reads an LP modem's settings into tables of AT command names and values, either from a text dump
 * or from a stored settings string. GetATCommandList cuts stored profile 0 out of the dump and
 * splits it by five command lists. RetriveATCommandList takes every table from the "Other" entry
 * that ProcessingData.LoadVariablesone yields. The number set through modemUsed adds a sixth
 * table, Generalf, for 13 or 27, so it must be set before either method is called.
 */
using System.Collections.Generic;

namespace Ixretec.ModemDetails
{
    public class Modem_LP
    {
        /// <summary>
        /// Starts at 0, which matches neither 13 nor 27, so no Generalf table is built until
        /// modemUsed sets it.
        /// </summary>
        private int modemused;
        // Method to indicate modem being used.
        public void modemUsed(int m)
        {
            // Any int is accepted; only 13 and 27 change the output.
            modemused = m;
        }


        // List of all The AT Commands and their cooresponding values: 
        private static Dictionary<string, Dictionary<string, string>> ListofDictionary_AtCommands = new Dictionary<string, Dictionary<string, string>>();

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

        // LP AT Commands: 

        // //General Profile 0
        public string[] TrackingProfile0 = new string[] { "^TBR", "^TTKT", "^TBRE", "^TTKTE", "^TBRT", "^TTKTT", "+PG", "^MSB" };

        // Tracking Profile 0
        public string[] TrackingProfile1 = new string[] { "^ERF", "^MSA", "^TBRA", "^TTKTA", "^TBREA", "^TTKTEA", "^TBRTA", "^TTKTTA", "^MSE" };

        // Tracking Profile 1
        public string[] TrackingProfile2 = new string[] { "^SPSR", "^SPSRT", "^SPSRE", "^BIGR", "^MSW", "^LEDS" };

        // Tracking Profile 2
        public string[] TrackingProfile3 = new string[] { "^SSI", "^DLTRK", "^RMF", "^TRF" };

        // Tracking Profile 3
        public string[] TrackingProfile4 = new string[] { "^CAL", "^CALT", "^CALE", "^GAO", "^START", "^IPS" };

        // Other
        public string[] TrackingProfile5 = new string[] { "^RUP", "^ID" };
        /// <summary>
        /// Read only by RetriveATCommandList, which merges it with TrackingProfile5 into the Other
        /// table.
        /// </summary>
        public string[] TrackingProfile6 = new string[] { "^S0", "^S1", "^S2", "^S3" };



        // Other (Conditional)
        public string[] TrackingProfile1_2 = new string[] { "^EST" };
        /// <summary>
        /// Used for Generalf when the modem number is 27; TrackingProfile1_2 is used for 13.
        /// </summary>
        public string[] TrackingProfile1_4 = new string[] { "+PNAV" };

        /// <summary>
        /// One per instance, emptied at the start of each RetriveATCommandList call.
        /// </summary>
        private Dictionary<string, string> Encryptioncommand = new Dictionary<string, string>();


        //LP Data Profile
        public Dictionary<string, Dictionary<string, string>> GetATCommandList(string WholeStr)
        {

            // Shared static field, made new on each call, so a returned reference is left as it
            // was by the next call.
            ListofDictionary_AtCommands = new Dictionary<string, Dictionary<string, string>>();
            // Passed by ref to the single cut, which reads only stored profile 0, up to the stored
            // profile 1 header.
            int index = 0;

            // LP-Mobile Profile 0
            string AtProfile = ProcessingData.ToDecodeAtCommand("STORED PROFILE 0:\r\n\r\n", "STORED PROFILE 1:\r\n\r\n", false, WholeStr, ref index);
            // One section text and five lists: TrackingProfile0 through TrackingProfile4 become
            // Generala through Generale.
            ListofDictionary_AtCommands.Add("Generala", ProcessingData.DecodeAtCommandStringToList(AtProfile, TrackingProfile0));

            ListofDictionary_AtCommands.Add("Generalb", ProcessingData.DecodeAtCommandStringToList(AtProfile, TrackingProfile1));

            ListofDictionary_AtCommands.Add("Generalc", ProcessingData.DecodeAtCommandStringToList(AtProfile, TrackingProfile2));

            ListofDictionary_AtCommands.Add("Generald", ProcessingData.DecodeAtCommandStringToList(AtProfile, TrackingProfile3));

            ListofDictionary_AtCommands.Add("Generale", ProcessingData.DecodeAtCommandStringToList(AtProfile, TrackingProfile4));
            // 13 and 27 exclude each other, so Generalf is added at most once and Add cannot meet
            // an existing key.
            if (modemused == 13)
            {

                ListofDictionary_AtCommands.Add("Generalf", ProcessingData.DecodeAtCommandStringToList(AtProfile, TrackingProfile1_2));
            }
            if (modemused == 27)
            {

                ListofDictionary_AtCommands.Add("Generalf", ProcessingData.DecodeAtCommandStringToList(AtProfile, TrackingProfile1_4));
            }



            return ListofDictionary_AtCommands;
        }
        public Dictionary<string, Dictionary<string, string>> RetriveATCommandList(string s)
        {
            // New on each call. Tables are added only when the loaded string has an "Other" entry;
            // otherwise an empty table is returned.
            Dictionary<string, Dictionary<string, string>> AList = new Dictionary<string, Dictionary<string, string>>();
            Dictionary<string, string> AtCommands = new Dictionary<string, string>();
            Dictionary<string, string> AList_LPOther = new Dictionary<string, string>();
            //General Profile 0
            ProcessingData.LoadVariablesone(s, ref AtCommands);
            // Emptied first so that a string without an encryption command does not leave the
            // previous call's entry behind.
            Encryptioncommand.Clear();
            if (ProcessingData.CheckEnc(s))
                ProcessingData.LoadEncVariable(s, ref Encryptioncommand);

            if (AtCommands.ContainsKey("Other"))
            {
                AList.Add("Generala", ProcessingData.DecodeAtCommandStringToListEdit(AtCommands["Other"], TrackingProfile0));

                AList.Add("Generalb", ProcessingData.DecodeAtCommandStringToListEdit(AtCommands["Other"], TrackingProfile1));

                AList.Add("Generalc", ProcessingData.DecodeAtCommandStringToListEdit(AtCommands["Other"], TrackingProfile2));

                AList.Add("Generald", ProcessingData.DecodeAtCommandStringToListEdit(AtCommands["Other"], TrackingProfile3));

                AList.Add("Generale", ProcessingData.DecodeAtCommandStringToListEdit(AtCommands["Other"], TrackingProfile4));

                // TrackingProfile5 and TrackingProfile6 decode by ref into one table, which then
                // gets the three ^UE rows.
                ProcessingData.DecodeAtCommandStringToListEditref(AtCommands["Other"], TrackingProfile5, ref AList_LPOther);
                ProcessingData.DecodeAtCommandStringToListEditref(AtCommands["Other"], TrackingProfile6, ref AList_LPOther);
                // Special case for Encryption commands: Dodge an exception if no AddRow is done to AList_LEPNGOther
                AList_LPOther.Add("^UE-1", "1");
                AList_LPOther.Add("^UE-2", "Encryption Currently Enabled");
                AList_LPOther.Add("^UE-3", "Set to be Enabled Next Power Cycle");
                AList.Add("Other", AList_LPOther);

                // Same choice as in GetATCommandList: 13 gives ^EST, 27 gives +PNAV, and any other
                // value gives no Generalf.
                if (modemused == 13)
                {

                    AList.Add("Generalf", ProcessingData.DecodeAtCommandStringToListEdit(AtCommands["Other"], TrackingProfile1_2));
                }
                if (modemused == 27)
                {

                    AList.Add("Generalf", ProcessingData.DecodeAtCommandStringToListEdit(AtCommands["Other"], TrackingProfile1_4));
                }


            }


            return AList;
        }
        //Return Encryption Command if it is present.
        public Dictionary<string, string> RetriveEncryptionCommand()
        {
            return Encryptioncommand;
        }
    }
}
