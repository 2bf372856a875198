/*
 * Turns a modem's profile listing, or a saved settings text, into dictionaries keyed first by
 * section name and then by command name. GetATCommandList cuts the listing into slices at its
 * profile headers, passing one CurrentIndex through every cut, and splits each slice using one of
 * the command-name arrays below. RetriveATCommandList takes named variables from the settings text
 * and splits them using the same arrays. Both methods use the same section keys, such as General0a
 * or Trk3a. Encryption data found in the settings text is kept per instance and returned by
 * RetriveEncryptionCommand.
 */
using System.Collections.Generic;

namespace Ixretec.ModemDetails
{
    public class Sand_Dollar100
    {
        /// <summary>
        /// Holds the single name Y, which both methods also write as a literal key inside the
        /// YProfile section.
        /// </summary>
        public string[] YProfile = (new[] { "Y" });
        /// <summary>
        /// The one name list used for all twelve tracking sections: stored profiles 0 to 11 in a
        /// listing, and GT0 to GT11 in settings text.
        /// </summary>
        public string[] TrackingProfile0 = (new[] {
        "^TBR", "^TTKT", "^BIGR", "^DFR", "^GFCF", "^SPSR"});
        /// <summary>
        /// Names for the a section of each general profile; GeneralProfile1, 2 and 3 supply the b,
        /// c and d sections from the same slice or variable.
        /// </summary>
        public string[] GeneralProfile0 = (new[] {
        "^START", "^TRKE", "^DLTRK", "^LEDS", "^NVD"});   
        /// <summary>
        /// Holds the last three names of GeneralProfile0; GeneralProfile0a below holds its first
        /// two.
        /// </summary>
        public string[] GeneralProfile0b = (new[] {
        "^DLTRK", "^LEDS", "^NVD"});
        public string[] GeneralProfile0a = (new[] {
        "^START", "^TRKE"});
        public string[] GeneralProfile1 = (new[] {
        "^COTT"});
        public string[] GeneralProfile2 = (new[] {
        "^COTG"});
		/// <summary>
		/// Names for the d sections, General0d and General1d.
		/// </summary>
		public string[] GeneralProfile3 = (new[] {
        "^NAVS", "^TPN", "+PNAV", "^NAVAUG"});
        /// <summary>
        /// Used only for the Other section built by RetriveATCommandList.
        /// </summary>
        public string[] IDProfile = (new[] { "^ID" });

        /// <summary>
        /// Static, so it holds the result of the latest GetATCommandList call made by any instance.
        /// </summary>
        static Dictionary<string, Dictionary<string, string>> ListofDictionary_AtCommands = new Dictionary<string, Dictionary<string, string>>();
        /// <summary>
        /// Emptied by each RetriveATCommandList call and filled only when the settings text carries
        /// encryption.
        /// </summary>
        Dictionary<string, string> Encryptioncommand = new Dictionary<string, string>();

        /// <summary>
        /// Pairs a command name with a function name; both properties stay writable after
        /// construction.
        /// </summary>
        private class SettingOptions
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
		/// <summary>
		/// Expects the headers in WholeStr in this order: a line break, ACTIVE PROFILE, STORED
		/// PROFILE 0 and 1, ACTIVE PROFILE again, STORED PROFILE 0 to 11, then ^TRKE:. Each profile
		/// header must be followed by a blank line. This method only chooses the slices and the
		/// name list for each one; ProcessingData does the actual splitting.
		/// </summary>
		public Dictionary<string, Dictionary<string, string>> GetATCommandList(string WholeStr)
        {
            // YProfile is the only section whose value is the raw slice itself, the text up to the
            // first ACTIVE PROFILE header, rather than decoded pairs.
            Dictionary<string, string> Data = new Dictionary<string, string>();
            // The result field is static, so every instance shares it; each call makes it new and
            // leaves the one returned by the previous call.
            ListofDictionary_AtCommands = new Dictionary<string, Dictionary<string, string>>();
            // Passed by reference to every ToDecodeAtCommand call, so each call receives the value
            // the previous one left. This makes the calls order dependent: moving or removing one
            // can change the slice every later call gets.
            int CurrentIndex = 0;
            string sr;

            sr = ProcessingData.ToDecodeAtCommand("\r\n", "ACTIVE PROFILE:\r\n\r\n", false, WholeStr, ref CurrentIndex);
            Data.Add("Y", sr);
            ListofDictionary_AtCommands.Add("YProfile", Data);

            // One slice is decoded four times, once with each general name list, so stored profile
            // 0 yields General0a to General0d.
            sr = ProcessingData.ToDecodeAtCommand("STORED PROFILE 0:\r\n\r\n", "STORED PROFILE 1:\r\n\r\n", false, WholeStr, ref CurrentIndex);
            ListofDictionary_AtCommands.Add("General0a", ProcessingData.DecodeAtCommandStringToList(sr, GeneralProfile0));
            ListofDictionary_AtCommands.Add("General0b", ProcessingData.DecodeAtCommandStringToList(sr, GeneralProfile1));//COTT
            ListofDictionary_AtCommands.Add("General0c", ProcessingData.DecodeAtCommandStringToList(sr, GeneralProfile2));
            ListofDictionary_AtCommands.Add("General0d", ProcessingData.DecodeAtCommandStringToList(sr, GeneralProfile3));
            // Unlike stored profile 0, this general slice ends at the second ACTIVE PROFILE header
            // rather than at the next stored profile.
            sr = ProcessingData.ToDecodeAtCommand("STORED PROFILE 1:\r\n\r\n", "ACTIVE PROFILE:\r\n\r\n", false, WholeStr, ref CurrentIndex);
            ListofDictionary_AtCommands.Add("General1a", ProcessingData.DecodeAtCommandStringToList(sr, GeneralProfile0));
            ListofDictionary_AtCommands.Add("General1b", ProcessingData.DecodeAtCommandStringToList(sr, GeneralProfile1));
            ListofDictionary_AtCommands.Add("General1c", ProcessingData.DecodeAtCommandStringToList(sr, GeneralProfile2));
            ListofDictionary_AtCommands.Add("General1d", ProcessingData.DecodeAtCommandStringToList(sr, GeneralProfile3));

            // The text returned here is replaced on the next line before it is used. The call
            // counts only through the CurrentIndex it leaves, and it separates the general reads
            // above from the tracking reads below, which look for the same STORED PROFILE 0 and 1
            // headers again.
            sr = ProcessingData.ToDecodeAtCommand("ACTIVE PROFILE:\r\n\r\n", "STORED PROFILE 0:\r\n\r\n", false, WholeStr, ref CurrentIndex);
            sr = ProcessingData.ToDecodeAtCommand("STORED PROFILE 0:\r\n\r\n", "STORED PROFILE 1:\r\n\r\n", false, WholeStr, ref CurrentIndex);
            // Each stored profile n in this second block becomes section Trkna; for example, the
            // slice between STORED PROFILE 3 and STORED PROFILE 4 becomes Trk3a.
            ListofDictionary_AtCommands.Add("Trk0a", ProcessingData.DecodeAtCommandStringToList(sr, TrackingProfile0));
            sr = ProcessingData.ToDecodeAtCommand("STORED PROFILE 1:\r\n\r\n", "STORED PROFILE 2:\r\n\r\n", false, WholeStr, ref CurrentIndex);
            ListofDictionary_AtCommands.Add("Trk1a", ProcessingData.DecodeAtCommandStringToList(sr, TrackingProfile0));

            sr = ProcessingData.ToDecodeAtCommand("STORED PROFILE 2:\r\n\r\n", "STORED PROFILE 3:\r\n\r\n", false, WholeStr, ref CurrentIndex);
            ListofDictionary_AtCommands.Add("Trk2a", ProcessingData.DecodeAtCommandStringToList(sr, TrackingProfile0));

            sr = ProcessingData.ToDecodeAtCommand("STORED PROFILE 3:\r\n\r\n", "STORED PROFILE 4:\r\n\r\n", false, WholeStr, ref CurrentIndex);
            ListofDictionary_AtCommands.Add("Trk3a", ProcessingData.DecodeAtCommandStringToList(sr, TrackingProfile0));
            sr = ProcessingData.ToDecodeAtCommand("STORED PROFILE 4:\r\n\r\n", "STORED PROFILE 5:\r\n\r\n", false, WholeStr, ref CurrentIndex);
            ListofDictionary_AtCommands.Add("Trk4a", ProcessingData.DecodeAtCommandStringToList(sr, TrackingProfile0));

            sr = ProcessingData.ToDecodeAtCommand("STORED PROFILE 5:\r\n\r\n", "STORED PROFILE 6:\r\n\r\n", false, WholeStr, ref CurrentIndex);
            ListofDictionary_AtCommands.Add("Trk5a", ProcessingData.DecodeAtCommandStringToList(sr, TrackingProfile0));
            sr = ProcessingData.ToDecodeAtCommand("STORED PROFILE 6:\r\n\r\n", "STORED PROFILE 7:\r\n\r\n", false, WholeStr, ref CurrentIndex);
            ListofDictionary_AtCommands.Add("Trk6a", ProcessingData.DecodeAtCommandStringToList(sr, TrackingProfile0));

            sr = ProcessingData.ToDecodeAtCommand("STORED PROFILE 7:\r\n\r\n", "STORED PROFILE 8:\r\n\r\n", false, WholeStr, ref CurrentIndex);
            ListofDictionary_AtCommands.Add("Trk7a", ProcessingData.DecodeAtCommandStringToList(sr, TrackingProfile0));
            sr = ProcessingData.ToDecodeAtCommand("STORED PROFILE 8:\r\n\r\n", "STORED PROFILE 9:\r\n\r\n", false, WholeStr, ref CurrentIndex);
            ListofDictionary_AtCommands.Add("Trk8a", ProcessingData.DecodeAtCommandStringToList(sr, TrackingProfile0));

            sr = ProcessingData.ToDecodeAtCommand("STORED PROFILE 9:\r\n\r\n", "STORED PROFILE 10:\r\n\r\n", false, WholeStr, ref CurrentIndex);
            ListofDictionary_AtCommands.Add("Trk9a", ProcessingData.DecodeAtCommandStringToList(sr, TrackingProfile0));
            sr = ProcessingData.ToDecodeAtCommand("STORED PROFILE 10:\r\n\r\n", "STORED PROFILE 11:\r\n\r\n", false, WholeStr, ref CurrentIndex);
            ListofDictionary_AtCommands.Add("Trk10a", ProcessingData.DecodeAtCommandStringToList(sr, TrackingProfile0));

            // The last slice ends at ^TRKE: rather than at a profile header. This is the only call
            // that passes true as the flag argument; every other call passes false.
            sr = ProcessingData.ToDecodeAtCommand("STORED PROFILE 11:\r\n\r\n", "^TRKE:", true, WholeStr, ref CurrentIndex);
            ListofDictionary_AtCommands.Add("Trk11a", ProcessingData.DecodeAtCommandStringToList(sr, TrackingProfile0));

            return ListofDictionary_AtCommands;
        }



        /// <summary>
        /// Builds the same section layout from settings text s instead of from a modem listing. A
        /// section appears only when its variable was found, so if LoadVariables supplies none of
        /// the names checked below, the result holds only YProfile.
        /// </summary>
        public Dictionary<string, Dictionary<string, string>> RetriveATCommandList(string s)
        {
            // A new local dictionary on every call, so Add cannot collide with an earlier call's
            // keys; unlike GetATCommandList, the result is not kept in a field.
            Dictionary<string, Dictionary<string, string>> ListofDictionary_AtCommands_Edited = new Dictionary<string, Dictionary<string, string>>();
            Dictionary<string, string> dataVariables = new Dictionary<string, string>();
            Dictionary<string, string> Data1 = new Dictionary<string, string>();
            Dictionary<string, string> dictionaryEditYprofile = new Dictionary<string, string>();

            // Fills dataVariables; the keys read below are Other, GT0 to GT11, G0 and G1.
            ProcessingData.LoadVariables(s, ref dataVariables);
            Encryptioncommand.Clear();
            if (ProcessingData.CheckEnc(s))
            {
                ProcessingData.LoadEncVariable(s, ref Encryptioncommand);
            }
            // Fixed at "0" rather than read from s, unlike GetATCommandList, which stores the
            // listing's own text under Y.
            dictionaryEditYprofile.Add("Y", "0");
            ListofDictionary_AtCommands_Edited.Add("YProfile", dictionaryEditYprofile);
            if (dataVariables.ContainsKey("Other"))
            {
                // The decoder fills Data1 through ref, and the two entries below are then added on
                // top. Dictionary.Add throws an ArgumentException if the decoder already put
                // either key there.
                ProcessingData.DecodeAtCommandStringToListEditref(dataVariables["Other"], IDProfile, ref Data1);
                // Both fixed entries are added whenever Other exists, whatever CheckEnc returned
                // above.
                Data1.Add("^UE-1", "1");
                Data1.Add("^UE-2", "Encryption Currently Enabled");
                ListofDictionary_AtCommands_Edited.Add("Other", Data1);

            }
            // Each variable GTn maps to section Trkna; for example, GT3 becomes Trk3a, matching
            // stored profile 3 in GetATCommandList.
            if (dataVariables.ContainsKey("GT0"))
            {
                ListofDictionary_AtCommands_Edited.Add("Trk0a", ProcessingData.DecodeAtCommandStringToListEdit(dataVariables["GT0"], TrackingProfile0));
            }
            if (dataVariables.ContainsKey("GT1"))
            {
                ListofDictionary_AtCommands_Edited.Add("Trk1a", ProcessingData.DecodeAtCommandStringToListEdit(dataVariables["GT1"], TrackingProfile0));
            }
            if (dataVariables.ContainsKey("GT2"))
            {
                ListofDictionary_AtCommands_Edited.Add("Trk2a", ProcessingData.DecodeAtCommandStringToListEdit(dataVariables["GT2"], TrackingProfile0));
            }
            if (dataVariables.ContainsKey("GT3"))
            {
                ListofDictionary_AtCommands_Edited.Add("Trk3a", ProcessingData.DecodeAtCommandStringToListEdit(dataVariables["GT3"], TrackingProfile0));
            }
            if (dataVariables.ContainsKey("GT4"))
            {
                ListofDictionary_AtCommands_Edited.Add("Trk4a", ProcessingData.DecodeAtCommandStringToListEdit(dataVariables["GT4"], TrackingProfile0));
            }
            if (dataVariables.ContainsKey("GT5"))
            {
                ListofDictionary_AtCommands_Edited.Add("Trk5a", ProcessingData.DecodeAtCommandStringToListEdit(dataVariables["GT5"], TrackingProfile0));
            }
            if (dataVariables.ContainsKey("GT6"))
            {
                ListofDictionary_AtCommands_Edited.Add("Trk6a", ProcessingData.DecodeAtCommandStringToListEdit(dataVariables["GT6"], TrackingProfile0));
            }
            if (dataVariables.ContainsKey("GT7"))
            {
                ListofDictionary_AtCommands_Edited.Add("Trk7a", ProcessingData.DecodeAtCommandStringToListEdit(dataVariables["GT7"], TrackingProfile0));
            }
            if (dataVariables.ContainsKey("GT8"))
            {
                ListofDictionary_AtCommands_Edited.Add("Trk8a", ProcessingData.DecodeAtCommandStringToListEdit(dataVariables["GT8"], TrackingProfile0));
            }
            if (dataVariables.ContainsKey("GT9"))
            {
                ListofDictionary_AtCommands_Edited.Add("Trk9a", ProcessingData.DecodeAtCommandStringToListEdit(dataVariables["GT9"], TrackingProfile0));
            }
            if (dataVariables.ContainsKey("GT10"))
            {
                ListofDictionary_AtCommands_Edited.Add("Trk10a", ProcessingData.DecodeAtCommandStringToListEdit(dataVariables["GT10"], TrackingProfile0));
            }
            if (dataVariables.ContainsKey("GT11"))
            {
                ListofDictionary_AtCommands_Edited.Add("Trk11a", ProcessingData.DecodeAtCommandStringToListEdit(dataVariables["GT11"], TrackingProfile0));
            }
            // Like the stored profile 0 slice, one G0 string is decoded four times, once with each
            // general name list.
            if (dataVariables.ContainsKey("G0"))
            {
                ListofDictionary_AtCommands_Edited.Add("General0a", ProcessingData.DecodeAtCommandStringToListEdit(dataVariables["G0"], GeneralProfile0));
                ListofDictionary_AtCommands_Edited.Add("General0b", ProcessingData.DecodeAtCommandStringToListEdit(dataVariables["G0"], GeneralProfile1));
                ListofDictionary_AtCommands_Edited.Add("General0c", ProcessingData.DecodeAtCommandStringToListEdit(dataVariables["G0"], GeneralProfile2));
                ListofDictionary_AtCommands_Edited.Add("General0d", ProcessingData.DecodeAtCommandStringToListEdit(dataVariables["G0"], GeneralProfile3));
            }
            if (dataVariables.ContainsKey("G1"))
            {
                ListofDictionary_AtCommands_Edited.Add("General1a", ProcessingData.DecodeAtCommandStringToListEdit(dataVariables["G1"], GeneralProfile0));
                ListofDictionary_AtCommands_Edited.Add("General1b", ProcessingData.DecodeAtCommandStringToListEdit(dataVariables["G1"], GeneralProfile1));
                ListofDictionary_AtCommands_Edited.Add("General1c", ProcessingData.DecodeAtCommandStringToListEdit(dataVariables["G1"], GeneralProfile2));
                ListofDictionary_AtCommands_Edited.Add("General1d", ProcessingData.DecodeAtCommandStringToListEdit(dataVariables["G1"], GeneralProfile3));//NAVS
            }

            return ListofDictionary_AtCommands_Edited;
        }
        /// <summary>
        /// Returns the field itself, not a copy, so the next RetriveATCommandList call clears and
        /// refills the very dictionary a caller may still hold.
        /// </summary>
        public Dictionary<string, string> RetriveEncryptionCommand()
        {
            return Encryptioncommand;
        }
    }
}
