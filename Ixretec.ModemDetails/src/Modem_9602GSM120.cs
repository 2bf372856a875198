/*
 * Turns a modem's AT-command profile text into a two-level dictionary. Outer keys name a group
 * such as "YProfile", "General0a" or "Trk5c", and each inner dictionary holds the commands found
 * for that group. GetATCommandList cuts a raw modem response into sections between marker strings
 * with ProcessingData.ToDecodeAtCommand, then filters each section through the public command
 * arrays. RetriveATCommandList does the same for settings text that ProcessingData.LoadVariables
 * splits into keyed sections, and it also refills the encryption dictionary that
 * RetriveEncryptionCommand hands out. The first method's result lives in a static field shared by
 * every instance, while the second builds a local result.
 */
using System.Collections.Generic;
using System.Linq;

namespace Ixretec.ModemDetails
{
    /// <summary>
    /// 9602ModemDetail class to parse and create hierarchy Dictionaries.
    /// </summary>
    public class Modem_9602GSM120
    {
        #region GetHardwareDetails
        /// <summary>
        /// Parses the AT command profiles from the modem response
        /// </summary>
        /// <returns>Dictionary of AT command values grouped by profile</returns>
        public Dictionary<string, Dictionary<string, string>> GetATCommandList(string WholeStr)
        {
            // DictionaryData is the working inner dictionary for the Y and General "a" groups. It
            // is filled, stored in the result, then replaced before the next group, so stored
            // groups never share one object.
            Dictionary<string, string> DictionaryData = new Dictionary<string, string>();
            // A new dictionary is needed because the field still holds the previous parse.
            // Without it, the first Add of an existing key such as "YProfile" would throw
            // ArgumentException, and the previous result would change.
            ListofDictionary_AtCommands = new Dictionary<string, Dictionary<string, string>>();
            // IndexVal starts at 0 and is passed by ref to every ToDecodeAtCommand call in this
            // method, so any value the helper leaves in it carries into the next call; the calls
            // have to stay in this order.
            int IndexVal = new int();
            // The first section runs from a line break up to the active-profile header and becomes
            // the single "Y" entry of the "YProfile" group.
            string AtValue = ProcessingData.ToDecodeAtCommand("\r\n", "ACTIVE PROFILE:\r\n\r\n", false, WholeStr, ref IndexVal);
            // Unlike every later section, this value is stored without checking for "-1", so
            // "YProfile" is always in the result, and holds "-1" when the helper returns that.
            DictionaryData.Add("Y", AtValue);
            ListofDictionary_AtCommands.Add("YProfile", DictionaryData);

            DictionaryData = new Dictionary<string, string>();
            // A result of "-1" marks a section that was not found; the block is then skipped and
            // none of the General 0 keys appear in the result.
            AtValue = ProcessingData.ToDecodeAtCommand("STORED PROFILE 0:\r\n\r\n", "STORED PROFILE 1:\r\n\r\n", false, WholeStr, ref IndexVal);
            if (AtValue != "-1")
            {
                //General
                //General 0a
                ProcessingData.DecodeAtCommandStringToListRef(AtValue, GeneralProfile1, ref DictionaryData);
                // Both filter arrays write into the same DictionaryData, so "General0a" combines
                // GeneralProfile1 (^GAO, ^START, ^IPS) with GeneralProfile5 (^GSMTCPD, ^TRKSMSE).
                // The "b", "c" and "d" groups each get a new dictionary from the helper instead.
                ProcessingData.DecodeAtCommandStringToListRef(AtValue, GeneralProfile5, ref DictionaryData);
                ListofDictionary_AtCommands.Add("General0a", DictionaryData);
                //General 0b
                ListofDictionary_AtCommands.Add("General0b", ProcessingData.DecodeAtCommandStringToList(AtValue, GeneralProfile2));
                //General 0c
                ListofDictionary_AtCommands.Add("General0c", ProcessingData.DecodeAtCommandStringToList(AtValue, GeneralProfile3));
                //General 0d
                ListofDictionary_AtCommands.Add("General0d", ProcessingData.DecodeAtCommandStringToList(AtValue, GeneralProfile4));
            }

            // A fresh dictionary keeps General1a from being the object already stored as
            // General0a; without it the profile 1 commands would be written into the profile 0
            // group.
            DictionaryData = new Dictionary<string, string>();
            // Here stored profile 1 ends at the active-profile header, while the tracking pass
            // below pairs the same start marker with "STORED PROFILE 2". Profile 1 is checked on
            // its own, so it can appear in the result without profile 0, and the reverse.
            AtValue = ProcessingData.ToDecodeAtCommand("STORED PROFILE 1:\r\n\r\n", "ACTIVE PROFILE:\r\n\r\n", false, WholeStr, ref IndexVal);
            if (AtValue != "-1")
            {
                //General
                //General 1a
                ProcessingData.DecodeAtCommandStringToListRef(AtValue, GeneralProfile1, ref DictionaryData);
                ProcessingData.DecodeAtCommandStringToListRef(AtValue, GeneralProfile5, ref DictionaryData);
                ListofDictionary_AtCommands.Add("General1a", DictionaryData);
                //General 1b
                ListofDictionary_AtCommands.Add("General1b", ProcessingData.DecodeAtCommandStringToList(AtValue, GeneralProfile2));
                //General 1c
                ListofDictionary_AtCommands.Add("General1c", ProcessingData.DecodeAtCommandStringToList(AtValue, GeneralProfile3));
                //General 1d
                ListofDictionary_AtCommands.Add("General1d", ProcessingData.DecodeAtCommandStringToList(AtValue, GeneralProfile4));
            }


            // This result is overwritten on the next line without being read, so the call matters
            // only for what it leaves in IndexVal.
            AtValue = ProcessingData.ToDecodeAtCommand("ACTIVE PROFILE:\r\n\r\n", "STORED PROFILE 0:\r\n\r\n", false, WholeStr, ref IndexVal);
            // These arguments match the General 0 call above except for IndexVal, so only the
            // value carried in IndexVal can make this call return a different section from that
            // one.
            AtValue = ProcessingData.ToDecodeAtCommand("STORED PROFILE 0:\r\n\r\n", "STORED PROFILE 1:\r\n\r\n", false, WholeStr, ref IndexVal);
            // Each tracking section is split three ways with the same arrays: TrackingProfile0
            // into the "a" group, TrackingProfile1 into "b" and TrackingProfile2 (only ^CAL) into
            // "c". For section 0 the keys are Trk0a, Trk0b and Trk0c.
            if (AtValue != "-1")
            {
                //Tracking 0
                //Tracking 0a
                ListofDictionary_AtCommands.Add("Trk0a", ProcessingData.DecodeAtCommandStringToList(AtValue, TrackingProfile0));
                //Tracking 0b
                ListofDictionary_AtCommands.Add("Trk0b", ProcessingData.DecodeAtCommandStringToList(AtValue, TrackingProfile1));
                //Tracking 0c
                ListofDictionary_AtCommands.Add("Trk0c", ProcessingData.DecodeAtCommandStringToList(AtValue, TrackingProfile2));
            }
            // Tracking section n is the text between the "STORED PROFILE n" header and the "STORED
            // PROFILE n+1" header; this one runs from header 1 to header 2 and fills Trk1a to
            // Trk1c.
            AtValue = ProcessingData.ToDecodeAtCommand("STORED PROFILE 1:\r\n\r\n", "STORED PROFILE 2:\r\n\r\n", false, WholeStr, ref IndexVal);
            if (AtValue != "-1")
            {
                //Tracking 1
                //Tracking 1a
                ListofDictionary_AtCommands.Add("Trk1a", ProcessingData.DecodeAtCommandStringToList(AtValue, TrackingProfile0));
                //Tracking 1b
                ListofDictionary_AtCommands.Add("Trk1b", ProcessingData.DecodeAtCommandStringToList(AtValue, TrackingProfile1));
                //Tracking 1c
                ListofDictionary_AtCommands.Add("Trk1c", ProcessingData.DecodeAtCommandStringToList(AtValue, TrackingProfile2));
            }
            AtValue = ProcessingData.ToDecodeAtCommand("STORED PROFILE 2:\r\n\r\n", "STORED PROFILE 3:\r\n\r\n", false, WholeStr, ref IndexVal);
            if (AtValue != "-1")
            {
                //Tracking 2
                //Tracking 2a
                ListofDictionary_AtCommands.Add("Trk2a", ProcessingData.DecodeAtCommandStringToList(AtValue, TrackingProfile0));
                //Tracking 2b
                ListofDictionary_AtCommands.Add("Trk2b", ProcessingData.DecodeAtCommandStringToList(AtValue, TrackingProfile1));
                //Tracking 2c
                ListofDictionary_AtCommands.Add("Trk2c", ProcessingData.DecodeAtCommandStringToList(AtValue, TrackingProfile2));
            }
            // The ten repetitions below differ only in the header numbers and the key prefix, so a
            // change to how one section is split has to be repeated in every block.
            AtValue = ProcessingData.ToDecodeAtCommand("STORED PROFILE 3:\r\n\r\n", "STORED PROFILE 4:\r\n\r\n", false, WholeStr, ref IndexVal);
            if (AtValue != "-1")
            {
                //Tracking 3
                //Tracking 3a
                ListofDictionary_AtCommands.Add("Trk3a", ProcessingData.DecodeAtCommandStringToList(AtValue, TrackingProfile0));
                //Tracking 3b
                ListofDictionary_AtCommands.Add("Trk3b", ProcessingData.DecodeAtCommandStringToList(AtValue, TrackingProfile1));
                //Tracking 3c
                ListofDictionary_AtCommands.Add("Trk3c", ProcessingData.DecodeAtCommandStringToList(AtValue, TrackingProfile2));
            }
            AtValue = ProcessingData.ToDecodeAtCommand("STORED PROFILE 4:\r\n\r\n", "STORED PROFILE 5:\r\n\r\n", false, WholeStr, ref IndexVal);
            if (AtValue != "-1")
            {
                //Tracking 4
                //Tracking 4a
                ListofDictionary_AtCommands.Add("Trk4a", ProcessingData.DecodeAtCommandStringToList(AtValue, TrackingProfile0));
                //Tracking 4b
                ListofDictionary_AtCommands.Add("Trk4b", ProcessingData.DecodeAtCommandStringToList(AtValue, TrackingProfile1));
                //Tracking 4c
                ListofDictionary_AtCommands.Add("Trk4c", ProcessingData.DecodeAtCommandStringToList(AtValue, TrackingProfile2));
            }
            // A missing section drops only its own three keys; the sections after it are still
            // searched and added.
            AtValue = ProcessingData.ToDecodeAtCommand("STORED PROFILE 5:\r\n\r\n", "STORED PROFILE 6:\r\n\r\n", false, WholeStr, ref IndexVal);
            if (AtValue != "-1")
            {
                //Tracking 5
                //Tracking 5a
                ListofDictionary_AtCommands.Add("Trk5a", ProcessingData.DecodeAtCommandStringToList(AtValue, TrackingProfile0));
                //Tracking 5b
                ListofDictionary_AtCommands.Add("Trk5b", ProcessingData.DecodeAtCommandStringToList(AtValue, TrackingProfile1));
                //Tracking 5c
                ListofDictionary_AtCommands.Add("Trk5c", ProcessingData.DecodeAtCommandStringToList(AtValue, TrackingProfile2));
            }
            AtValue = ProcessingData.ToDecodeAtCommand("STORED PROFILE 6:\r\n\r\n", "STORED PROFILE 7:\r\n\r\n", false, WholeStr, ref IndexVal);
            if (AtValue != "-1")
            {
                //Tracking 6
                //Tracking 6a
                ListofDictionary_AtCommands.Add("Trk6a", ProcessingData.DecodeAtCommandStringToList(AtValue, TrackingProfile0));
                //Tracking 6b
                ListofDictionary_AtCommands.Add("Trk6b", ProcessingData.DecodeAtCommandStringToList(AtValue, TrackingProfile1));
                //Tracking 6c
                ListofDictionary_AtCommands.Add("Trk6c", ProcessingData.DecodeAtCommandStringToList(AtValue, TrackingProfile2));
            }
            AtValue = ProcessingData.ToDecodeAtCommand("STORED PROFILE 7:\r\n\r\n", "STORED PROFILE 8:\r\n\r\n", false, WholeStr, ref IndexVal);
            if (AtValue != "-1")
            {
                //Tracking 7
                //Tracking 7a
                ListofDictionary_AtCommands.Add("Trk7a", ProcessingData.DecodeAtCommandStringToList(AtValue, TrackingProfile0));
                //Tracking 7b
                ListofDictionary_AtCommands.Add("Trk7b", ProcessingData.DecodeAtCommandStringToList(AtValue, TrackingProfile1));
                //Tracking 7c
                ListofDictionary_AtCommands.Add("Trk7c", ProcessingData.DecodeAtCommandStringToList(AtValue, TrackingProfile2));
            }
            // The marker and key numbers must move together: section 8 reads from header 8 to
            // header 9 and stores Trk8a to Trk8c.
            AtValue = ProcessingData.ToDecodeAtCommand("STORED PROFILE 8:\r\n\r\n", "STORED PROFILE 9:\r\n\r\n", false, WholeStr, ref IndexVal);
            if (AtValue != "-1")
            {
                //Tracking 8
                //Tracking 8a
                ListofDictionary_AtCommands.Add("Trk8a", ProcessingData.DecodeAtCommandStringToList(AtValue, TrackingProfile0));
                //Tracking 8b
                ListofDictionary_AtCommands.Add("Trk8b", ProcessingData.DecodeAtCommandStringToList(AtValue, TrackingProfile1));
                //Tracking 8c
                ListofDictionary_AtCommands.Add("Trk8c", ProcessingData.DecodeAtCommandStringToList(AtValue, TrackingProfile2));
            }
            AtValue = ProcessingData.ToDecodeAtCommand("STORED PROFILE 9:\r\n\r\n", "STORED PROFILE 10:\r\n\r\n", false, WholeStr, ref IndexVal);
            if (AtValue != "-1")
            {
                //Tracking 9
                //Tracking 9a
                ListofDictionary_AtCommands.Add("Trk9a", ProcessingData.DecodeAtCommandStringToList(AtValue, TrackingProfile0));
                //Tracking 9b
                ListofDictionary_AtCommands.Add("Trk9b", ProcessingData.DecodeAtCommandStringToList(AtValue, TrackingProfile1));
                //Tracking 9c
                ListofDictionary_AtCommands.Add("Trk9c", ProcessingData.DecodeAtCommandStringToList(AtValue, TrackingProfile2));
            }
            // Each marker ends with a colon, so "STORED PROFILE 1:" is not a prefix of "STORED
            // PROFILE 10:" and "STORED PROFILE 11:", and the two-digit headers cannot be mistaken
            // for the one-digit ones.
            AtValue = ProcessingData.ToDecodeAtCommand("STORED PROFILE 10:\r\n\r\n", "STORED PROFILE 11:\r\n\r\n", false, WholeStr, ref IndexVal);
            if (AtValue != "-1")
            {
                //Tracking 10
                //Tracking 10a
                ListofDictionary_AtCommands.Add("Trk10a", ProcessingData.DecodeAtCommandStringToList(AtValue, TrackingProfile0));
                //Tracking 10b
                ListofDictionary_AtCommands.Add("Trk10b", ProcessingData.DecodeAtCommandStringToList(AtValue, TrackingProfile1));
                //Tracking 10c
                ListofDictionary_AtCommands.Add("Trk10c", ProcessingData.DecodeAtCommandStringToList(AtValue, TrackingProfile2));
            }
            // The last section has no following header, so it ends at "^RF" instead. This is the
            // only call in the method that passes true as the third argument.
            AtValue = ProcessingData.ToDecodeAtCommand("STORED PROFILE 11:\r\n\r\n", "^RF", true, WholeStr, ref IndexVal);
            if (AtValue != "-1")
            {
                //Tracking 11
                //Tracking 11a
                ListofDictionary_AtCommands.Add("Trk11a", ProcessingData.DecodeAtCommandStringToList(AtValue, TrackingProfile0));
                //Tracking 11b
                ListofDictionary_AtCommands.Add("Trk11b", ProcessingData.DecodeAtCommandStringToList(AtValue, TrackingProfile1));
                //Tracking 11c
                ListofDictionary_AtCommands.Add("Trk11c", ProcessingData.DecodeAtCommandStringToList(AtValue, TrackingProfile2));
            }

            // The method returns the static field itself, made new by this call.
            return ListofDictionary_AtCommands;
        }
        /// <summary>
        /// Retrieve the AT Command values from the given settings text
        /// </summary>
        /// <returns>Dictionary of AT command values grouped by profile</returns>
        public Dictionary<string, Dictionary<string, string>> RetriveATCommandList(string s)
        {
            #region Main settings
            // This local has the same name as the static field and hides it, so the method builds
            // and returns its own dictionary and leaves the shared result of GetATCommandList
            // untouched.
            Dictionary<string, Dictionary<string, string>> ListofDictionary_AtCommands = new Dictionary<string, Dictionary<string, string>>();
            // ListofTemp receives the keyed sections from LoadVariables. The method looks up
            // "Other", "GT0" to "GT11", "G0" and "G1" in it and skips any key that is missing.
            Dictionary<string, string> ListofTemp = new Dictionary<string, string>();
            // ListofTemp1 collects the "Other" group.
            Dictionary<string, string> ListofTemp1 = new Dictionary<string, string>();
            // ListofTemp3 and ListofTemp4 hold the "General0" and "General1" groups. Each is used
            // in a single branch, so they never need resetting.
            Dictionary<string, string> ListofTemp3 = new Dictionary<string, string>();
            Dictionary<string, string> ListofTemp4 = new Dictionary<string, string>();
            // ListofTemp2 first collects "UPSD_UCSD" and is then replaced twice, once for each
            // General "a" group.
            Dictionary<string, string> ListofTemp2 = new Dictionary<string, string>();
            Dictionary<string, string> ListofDictionaryTemp = new Dictionary<string, string>();

            // LoadVariables fills ListofTemp through ref before any lookup. Every later step reads
            // only from it, apart from the encryption check on s.
            ProcessingData.LoadVariables(s, ref ListofTemp);
            // Encryptioncommand is emptied, then filled only when CheckEnc succeeds.
            Encryptioncommand.Clear();
            // When CheckEnc is false, Encryptioncommand stays empty, so loading text without
            // encryption data wipes what an earlier load had put there.
            if (ProcessingData.CheckEnc(s))
            {
                ProcessingData.LoadEncVariable(s, ref Encryptioncommand);
            }
            #endregion

            #region Decoding of AT Commands
            //Profile Y
            ListofDictionaryTemp.Add("Y", "0");
            // The settings path decodes no Y section, so "YProfile" is always added with the fixed
            // value "0", unlike GetATCommandList, which takes it from the response.
            ListofDictionary_AtCommands.Add("YProfile", ListofDictionaryTemp);


            //Other profile
            if (ListofTemp.ContainsKey("Other"))
            {

                //Part 1
                ProcessingData.DecodeAtCommandStringToListEditref(ListofTemp["Other"], OtherProfile1_UPSD, ref ListofTemp2);
                // All four UPSD/UCSD arrays write into ListofTemp2 in this order and merge into
                // one "UPSD_UCSD" group. Splitting them into separate arrays changes only which
                // filters are applied, not where the results go.
                ProcessingData.DecodeAtCommandStringToListEditref(ListofTemp["Other"], OtherProfile_UPSD, ref ListofTemp2);
                ProcessingData.DecodeAtCommandStringToListEditref(ListofTemp["Other"], OtherProfile1_UCSD, ref ListofTemp2);
                ProcessingData.DecodeAtCommandStringToListEditref(ListofTemp["Other"], OtherProfile_UCSD, ref ListofTemp2);

                // From here ListofTemp2 is owned by the result under "UPSD_UCSD", which is why the
                // variable is given a new dictionary before the General blocks reuse it.
                ListofDictionary_AtCommands.Add("UPSD_UCSD", ListofTemp2);

                //Part2
                ProcessingData.DecodeAtCommandStringToListEditref(ListofTemp["Other"], OtherProfile, ref ListofTemp1);
                // The ^PUPD, ^RUP and ^ID results are merged into ListofTemp1 along with the
                // OtherProfile results just before.
                ProcessingData.DecodeAtCommandStringToListEditref(ListofTemp["Other"], IDProfile, ref ListofTemp1);
                // Three fixed "^UE" entries follow the decoded ones. Dictionary.Add throws
                // ArgumentException if a decode call has already put one of these keys in
                // ListofTemp1.
                ListofTemp1.Add("^UE-1", "1");

                // These two entries hold display text, not command values read from s.
                ListofTemp1.Add("^UE-2", "Encryption Currently Enabled");
                ListofTemp1.Add("^UE-3", "Set to be Enabled Next Power Cycle");

                ListofDictionary_AtCommands.Add("Other", ListofTemp1);
            }



            //Tracking profile 0
            if (ListofTemp.ContainsKey("GT0"))
            {
                // Tracking sections from the settings text are split with the same three arrays as
                // in GetATCommandList, through the Edit variants of the decode helpers, and they
                // produce the same Trk keys.
                ListofDictionary_AtCommands.Add("Trk0a", ProcessingData.DecodeAtCommandStringToListEdit(ListofTemp["GT0"], TrackingProfile0));
                ListofDictionary_AtCommands.Add("Trk0b", ProcessingData.DecodeAtCommandStringToListEdit(ListofTemp["GT0"], TrackingProfile1));
                ListofDictionary_AtCommands.Add("Trk0c", ProcessingData.DecodeAtCommandStringToListEdit(ListofTemp["GT0"], TrackingProfile2));
            }

            //Tracking profile 1
            if (ListofTemp.ContainsKey("GT1"))
            {
                ListofDictionary_AtCommands.Add("Trk1a", ProcessingData.DecodeAtCommandStringToListEdit(ListofTemp["GT1"], TrackingProfile0));
                ListofDictionary_AtCommands.Add("Trk1b", ProcessingData.DecodeAtCommandStringToListEdit(ListofTemp["GT1"], TrackingProfile1));
                ListofDictionary_AtCommands.Add("Trk1c", ProcessingData.DecodeAtCommandStringToListEdit(ListofTemp["GT1"], TrackingProfile2));
            }

            //Tracking profile 2
            if (ListofTemp.ContainsKey("GT2"))
            {
                ListofDictionary_AtCommands.Add("Trk2a", ProcessingData.DecodeAtCommandStringToListEdit(ListofTemp["GT2"], TrackingProfile0));
                ListofDictionary_AtCommands.Add("Trk2b", ProcessingData.DecodeAtCommandStringToListEdit(ListofTemp["GT2"], TrackingProfile1));
                ListofDictionary_AtCommands.Add("Trk2c", ProcessingData.DecodeAtCommandStringToListEdit(ListofTemp["GT2"], TrackingProfile2));
            }
            //Tracking profile 3
            if (ListofTemp.ContainsKey("GT3"))
            {
                ListofDictionary_AtCommands.Add("Trk3a", ProcessingData.DecodeAtCommandStringToListEdit(ListofTemp["GT3"], TrackingProfile0));
                ListofDictionary_AtCommands.Add("Trk3b", ProcessingData.DecodeAtCommandStringToListEdit(ListofTemp["GT3"], TrackingProfile1));
                ListofDictionary_AtCommands.Add("Trk3c", ProcessingData.DecodeAtCommandStringToListEdit(ListofTemp["GT3"], TrackingProfile2));
            }
            //Tracking profile 4
            if (ListofTemp.ContainsKey("GT4"))
            {
                ListofDictionary_AtCommands.Add("Trk4a", ProcessingData.DecodeAtCommandStringToListEdit(ListofTemp["GT4"], TrackingProfile0));
                ListofDictionary_AtCommands.Add("Trk4b", ProcessingData.DecodeAtCommandStringToListEdit(ListofTemp["GT4"], TrackingProfile1));
                ListofDictionary_AtCommands.Add("Trk4c", ProcessingData.DecodeAtCommandStringToListEdit(ListofTemp["GT4"], TrackingProfile2));
            }
            //Tracking profile 5
            if (ListofTemp.ContainsKey("GT5"))
            {
                ListofDictionary_AtCommands.Add("Trk5a", ProcessingData.DecodeAtCommandStringToListEdit(ListofTemp["GT5"], TrackingProfile0));
                ListofDictionary_AtCommands.Add("Trk5b", ProcessingData.DecodeAtCommandStringToListEdit(ListofTemp["GT5"], TrackingProfile1));
                ListofDictionary_AtCommands.Add("Trk5c", ProcessingData.DecodeAtCommandStringToListEdit(ListofTemp["GT5"], TrackingProfile2));
            }
            //Tracking profile 6
            if (ListofTemp.ContainsKey("GT6"))
            {
                ListofDictionary_AtCommands.Add("Trk6a", ProcessingData.DecodeAtCommandStringToListEdit(ListofTemp["GT6"], TrackingProfile0));
                ListofDictionary_AtCommands.Add("Trk6b", ProcessingData.DecodeAtCommandStringToListEdit(ListofTemp["GT6"], TrackingProfile1));
                ListofDictionary_AtCommands.Add("Trk6c", ProcessingData.DecodeAtCommandStringToListEdit(ListofTemp["GT6"], TrackingProfile2));
            }
            //Tracking profile 7
            if (ListofTemp.ContainsKey("GT7"))
            {
                ListofDictionary_AtCommands.Add("Trk7a", ProcessingData.DecodeAtCommandStringToListEdit(ListofTemp["GT7"], TrackingProfile0));
                ListofDictionary_AtCommands.Add("Trk7b", ProcessingData.DecodeAtCommandStringToListEdit(ListofTemp["GT7"], TrackingProfile1));
                ListofDictionary_AtCommands.Add("Trk7c", ProcessingData.DecodeAtCommandStringToListEdit(ListofTemp["GT7"], TrackingProfile2));
            }
            //Tracking profile 8
            if (ListofTemp.ContainsKey("GT8"))
            {
                ListofDictionary_AtCommands.Add("Trk8a", ProcessingData.DecodeAtCommandStringToListEdit(ListofTemp["GT8"], TrackingProfile0));
                ListofDictionary_AtCommands.Add("Trk8b", ProcessingData.DecodeAtCommandStringToListEdit(ListofTemp["GT8"], TrackingProfile1));
                ListofDictionary_AtCommands.Add("Trk8c", ProcessingData.DecodeAtCommandStringToListEdit(ListofTemp["GT8"], TrackingProfile2));
            }
            //Tracking profile 9
            if (ListofTemp.ContainsKey("GT9"))
            {
                ListofDictionary_AtCommands.Add("Trk9a", ProcessingData.DecodeAtCommandStringToListEdit(ListofTemp["GT9"], TrackingProfile0));
                ListofDictionary_AtCommands.Add("Trk9b", ProcessingData.DecodeAtCommandStringToListEdit(ListofTemp["GT9"], TrackingProfile1));
                ListofDictionary_AtCommands.Add("Trk9c", ProcessingData.DecodeAtCommandStringToListEdit(ListofTemp["GT9"], TrackingProfile2));
            }
            //Tracking profile 10
            if (ListofTemp.ContainsKey("GT10"))
            {
                ListofDictionary_AtCommands.Add("Trk10a", ProcessingData.DecodeAtCommandStringToListEdit(ListofTemp["GT10"], TrackingProfile0));
                ListofDictionary_AtCommands.Add("Trk10b", ProcessingData.DecodeAtCommandStringToListEdit(ListofTemp["GT10"], TrackingProfile1));
                ListofDictionary_AtCommands.Add("Trk10c", ProcessingData.DecodeAtCommandStringToListEdit(ListofTemp["GT10"], TrackingProfile2));
            }
            //Tracking profile 11
            if (ListofTemp.ContainsKey("GT11"))
            {
                ListofDictionary_AtCommands.Add("Trk11a", ProcessingData.DecodeAtCommandStringToListEdit(ListofTemp["GT11"], TrackingProfile0));
                ListofDictionary_AtCommands.Add("Trk11b", ProcessingData.DecodeAtCommandStringToListEdit(ListofTemp["GT11"], TrackingProfile1));
                ListofDictionary_AtCommands.Add("Trk11c", ProcessingData.DecodeAtCommandStringToListEdit(ListofTemp["GT11"], TrackingProfile2));
            }

            //General profile
            //Load all general profile to dictionary 
            ListofTemp2 = new Dictionary<string, string>();
            // ListofTemp2 was replaced just above because the old object is already stored as
            // "UPSD_UCSD"; reusing it would add the General 0a commands to that group.
            if (ListofTemp.ContainsKey("G0"))
            {

                //General
                //General 0a
                ProcessingData.DecodeAtCommandStringToListEditref(ListofTemp["G0"], GeneralProfile1, ref ListofTemp2);
                // As in GetATCommandList, GeneralProfile1 and GeneralProfile5 merge into one
                // "General0a" dictionary.
                ProcessingData.DecodeAtCommandStringToListEditref(ListofTemp["G0"], GeneralProfile5, ref ListofTemp2);
                ListofDictionary_AtCommands.Add("General0a", ListofTemp2);
                //General 0b
                ListofDictionary_AtCommands.Add("General0b", ProcessingData.DecodeAtCommandStringToListEdit(ListofTemp["G0"], GeneralProfile2));
                //General 0c
                ListofDictionary_AtCommands.Add("General0c", ProcessingData.DecodeAtCommandStringToListEdit(ListofTemp["G0"], GeneralProfile3));
                //General 0d
                ListofDictionary_AtCommands.Add("General0d", ProcessingData.DecodeAtCommandStringToListEdit(ListofTemp["G0"], GeneralProfile4));

                // "General0" is a group that only this settings path produces: GeneralProfile6
                // (*S, *G) and Extra (^ICV, +PNAV, ^S0 to ^S3) merge into ListofTemp3.
                ProcessingData.DecodeAtCommandStringToListEditref(ListofTemp["G0"], GeneralProfile6, ref ListofTemp3);
                ProcessingData.DecodeAtCommandStringToListEditref(ListofTemp["G0"], Extra, ref ListofTemp3);
                ListofDictionary_AtCommands.Add("General0", ListofTemp3);


            }
            // Another new dictionary keeps General1a from being the object stored as General0a. It
            // is made even when G0 was missing and the previous dictionary was never stored.
            ListofTemp2 = new Dictionary<string, string>();
            if (ListofTemp.ContainsKey("G1"))
            {
                //General 
                //General 1a
                ProcessingData.DecodeAtCommandStringToListEditref(ListofTemp["G1"], GeneralProfile1, ref ListofTemp2);
                ProcessingData.DecodeAtCommandStringToListEditref(ListofTemp["G1"], GeneralProfile5, ref ListofTemp2);
                ListofDictionary_AtCommands.Add("General1a", ListofTemp2);
                //General 1b
                ListofDictionary_AtCommands.Add("General1b", ProcessingData.DecodeAtCommandStringToListEdit(ListofTemp["G1"], GeneralProfile2));
                //General 1c
                ListofDictionary_AtCommands.Add("General1c", ProcessingData.DecodeAtCommandStringToListEdit(ListofTemp["G1"], GeneralProfile3));
                //General 1d
                ListofDictionary_AtCommands.Add("General1d", ProcessingData.DecodeAtCommandStringToListEdit(ListofTemp["G1"], GeneralProfile4));

                // ListofTemp4 does for profile 1 what ListofTemp3 did for profile 0; using
                // ListofTemp3 again would put both profiles into one object stored under two keys.
                ProcessingData.DecodeAtCommandStringToListEditref(ListofTemp["G1"], GeneralProfile6, ref ListofTemp4);
                ProcessingData.DecodeAtCommandStringToListEditref(ListofTemp["G1"], Extra, ref ListofTemp4);
                ListofDictionary_AtCommands.Add("General1", ListofTemp4);


            }

            #endregion

            // The result holds only the groups whose sections were present in s, plus "YProfile",
            // which is always added.
            return ListofDictionary_AtCommands;
        }
        /// <summary>
        /// Retrive encryption command status from last updated file
        /// </summary>
        /// <returns></returns>
        public Dictionary<string, string> RetriveEncryptionCommand()
        {
            // The same object is returned each time, not a copy. The next RetriveATCommandList
            // call clears it and refills it, so a caller holding it sees those changes.
            return Encryptioncommand;
        }
        #endregion

        #region Setup Files
        /// <summary>
        /// Filter commands for profile General 0a and 1a
        /// </summary>
        public string[] GeneralProfile1 = new[] { "^GAO", "^START", "^IPS" };
        /// <summary>
        /// Filter commands for profile General 0b and 1b
        /// </summary>
        public string[] GeneralProfile2 = new[] { "^MSB", "^MSE", "^MSW", "^TPN", "^TPT", "^TPE",
												  "+PG", "^SSR", "^SSI" };
        /// <summary>
        /// Filter commands for profile General 0c and 1c
        /// </summary>
        public string[] GeneralProfile3 = new[] { "^TRKSMSD", "^DLTRK", "^ERQM", "^RMF", "^PUPT", "^EOP", "^LEDS", "^MSR" };
        /// <summary>
        /// Filter commands for profile General 0d and 1d
        /// </summary>
        public string[] GeneralProfile4 = new[] { "^GSMSM", "^GSMTCPCT", "^TRKSMSII", "^RUTC", "^TRKSMSVP", "^GSMTCPTO"};
        /// <summary>
        /// Filter commands for profile General 0a and 1a
        /// </summary>
        public string[] GeneralProfile5= new[] { "^GSMTCPD", "^TRKSMSE" };
        
        /// <summary>
        /// Filter commands for profile General 0 and 1
        /// </summary>
        public string[] GeneralProfile6 = new[] { "*S", "*G"};
        /// <summary>
        /// Filter commands for profile Tracking 0a, 1a, 2a, 3a, 4a, 5a, 6a, 7a, 8a, 9a, 10a, and 11a
        /// </summary>
        public string[] TrackingProfile0 = new[] { "^TBR", "^TTKT", "^TBRA", "^TTKTA", "^RF", "^ERQ","^SPSR" };
        /// <summary>
        /// Filter commands for profile Tracking 0b, 1b, 2b, 3b, 4b, 5b, 6b, 7b, 8b, 9b, 10b, and 11b
        /// </summary>
        public string[] TrackingProfile1 = new[] { "^LNK", "^LNKSWT", "^BIGR", "^MSA", "^GFCF", "^DFR", "^DFRA" };
        /// <summary>
        /// Filter commands for profile Tracking 0c, 1c, 2c, 3c, 4c, 5c, 6c, 7c, 8c, 9c, 10c, and 11c
        /// </summary>
        public string[] TrackingProfile2 = new[] { "^CAL" };
        /// <summary>
        /// Filter commands for profile Other
        /// </summary>
        public string[] OtherProfile = new[] { "^PUPD", "^RUP"};
        /// <summary>
        /// Filter commands for profile Other
        /// </summary>
        public string[] IDProfile = new[] { "^ID" };
        /// <summary>
        /// Filter commands for profile Y
        /// </summary>
        public string[] YProfile = new[] { "Y" };
        /// <summary>
        /// Each filter string carries the command together with its first two parameters, for
        /// example "+UPSD=0,1,". This array and the next both feed the "UPSD_UCSD" group, and only
        /// RetriveATCommandList reads them.
        /// </summary>
        public string[] OtherProfile1_UPSD = new[] { "+UPSD=0,1,", "+UPSD=0,4," };
        public string[] OtherProfile_UPSD = new[] { "+UPSD=0,2,", "+UPSD=0,3,", "+UPSD=0,5,", "+UPSD=0,6,", "+UPSD=0,7," };
        /// <summary>
        /// The UCSD filters follow the same pattern and are decoded into "UPSD_UCSD" after the UPSD
        /// ones.
        /// </summary>
        public string[] OtherProfile1_UCSD = new[] { "+UCSD=0,0,", "+UCSD=0,1," };
        public string[] OtherProfile_UCSD = new[] { "+UCSD=0,2,", "+UCSD=0,3,", "+UCSD=0,4,", "+UCSD=0,5," };
        /// <summary>
        /// Extra is merged with GeneralProfile6 into the "General0" and "General1" groups;
        /// GetATCommandList does not read it.
        /// </summary>
        public string[] Extra = new[] { "^ICV","+PNAV","^S0","^S1","^S2","^S3" };
      
        #endregion

        #region Private Variables and Class
        /// <summary>
        /// This field belongs to the instance, unlike the static result above. It holds what
        /// the last settings-file load put into it, and RetriveEncryptionCommand returns this same
        /// object rather than a copy.
        /// </summary>
        Dictionary<string, string> Encryptioncommand = new Dictionary<string, string>();
        /// <summary>
        /// This field is static, so every instance shares one result field. GetATCommandList
        /// makes a new dictionary in it on each call, so a dictionary returned by an earlier
        /// call, from any instance, is left as it was.
        /// </summary>
        private static Dictionary<string, Dictionary<string, string>> ListofDictionary_AtCommands = new Dictionary<string, Dictionary<string, string>>();

        /// <summary>
        /// Class to contain command name and function name.
        /// </summary>
        private class SettingOptions 
        {
            /// <summary>
            /// This is a constructor for class 
            /// </summary>
            /// <param name="commandName">AT Command name</param>
            /// <param name="functionName">Processing function name</param>
            public SettingOptions(string commandName, string functionName)
            {
                // The constructor only stores both names. Neither is checked, so null or empty
                // strings are kept as given.
                this.CommandName = commandName;
                this.FunctionName = functionName;
            }
            /// <summary>
            /// Return the value of Command Name
            /// </summary>
            public string CommandName { get; set; }
            /// <summary>
            /// Return the value of Function Name
            /// </summary>
            public string FunctionName { get; set; }
        }
        #endregion
    }
}
