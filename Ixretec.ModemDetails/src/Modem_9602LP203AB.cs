/*
 * Turns modem configuration text into nested dictionaries keyed by section name, where each inner
 * dictionary maps an AT command name from one of the fixed string arrays to a value.
 * GetATCommandList and GetATCommandListShout1_1_0 cut one whole text into pieces between profile
 * headers with ProcessingData.ToDecodeAtCommand, passing a single index by ref through every cut,
 * and decode each piece against the arrays. RetriveATCommandList and
 * RetriveATCommandList_Shoutns1_1 instead load named sections from a string through
 * ProcessingData.LoadVariables, decode only the sections present, and refill the encryption
 * command dictionary that RetriveEncryptionCommand returns. The Mfftb flag, set through IsMfftb,
 * picks the second general command array in the two methods without Shout in their names, so it
 * must be set before they run.
 */
using System.Collections.Generic;

namespace Ixretec.ModemDetails
{
    /// <summary>
    /// Holds the command name arrays for this modem, the flag that changes one of them, and the
    /// per-instance encryption commands. The two Get methods and the two Retrive methods produce
    /// outer keys of the same form, so results from either path line up key for key.
    /// </summary>
    public class Modem_9602LP203AB
    {
        /// <summary>
        /// Defaults to false, which makes GetATCommandList and RetriveATCommandList decode the "b"
        /// general groups with GeneralProfile1. When true they use GeneralProfileMfftb1 instead.
        /// The two Shout methods never read it.
        /// </summary>
        private bool Mfftb;
        /// <summary>
        /// Only stores the flag. It takes effect on the next GetATCommandList or
        /// RetriveATCommandList call and stays set for every later call on this instance until
        /// changed again.
        /// </summary>
        public void IsMfftb(bool flg)
        {
            Mfftb = flg;
        }

        /// <summary>
        /// Holds the one key "Y", the same key that every list method writes inside its "YProfile"
        /// entry.
        /// </summary>
        public string[] YProfile = { "Y" };

        /// <summary>
        /// Each general array names the commands one decode call looks for, and its results go
        /// under one key group: this array under General0a and General1a. "^BTPWR" here is also the
        /// key of the fixed "Bluetooth" entry that RetriveATCommandList adds.
        /// </summary>
        public string[] GeneralProfile0 = { "^MSB", "^MSE", "^MSW", "^TPN", "^TPE", "+PG", "^BTPWR","^DLTRK","+PNAV"};
        /// <summary>
        /// Nine names for the "b" groups when Mfftb is false. Every Shout method uses this array
        /// whatever the flag holds.
        /// </summary>
        public string[] GeneralProfile1 = { "^PUPT", "^SSR", "^SSI", "^RUTC", "^MSR", "^ICV", "^LEDS", "^ERQM", "^RMF" };
        /// <summary>
        /// The same as GeneralProfile1 without "^LEDS": eight names. Used for the "b" groups only
        /// when Mfftb is true, so with the flag set a "^LEDS" value is never looked up in General0b
        /// or General1b.
        /// </summary>
        public string[] GeneralProfileMfftb1 = { "^PUPT", "^SSR", "^SSI", "^RUTC", "^MSR", "^ICV", "^ERQM", "^RMF" };
        /// <summary>
        /// Names for the "c" groups: General0c and General1c.
        /// </summary>
        public string[] GeneralProfile2 = { "^GAO", "^START", "^TRKE" };
        /// <summary>
        /// Read only by the two Shout methods, which add it as the "d" groups General0d and
        /// General1d. The other two methods produce no "d" key.
        /// </summary>
        public string[] GeneralProfile3 = { "^BTPASSEN" };

        /// <summary>
        /// The three tracking arrays are applied to each of the twelve tracking profiles, and their
        /// results become the a, b and c keys, for example Trk4a, Trk4b and Trk4c for profile 4.
        /// "^RF" here is also the end marker of the last cut in both Get methods.
        /// </summary>
        public string[] TrackingProfile0 = { "^TBR", "^TTKT", "^TBRA", "^TTKTA", "^BIGR", "^MSA", "^RF" , "^ERQ" };
        public string[] TrackingProfile1 = { "^SPSR", "^LNK", "^GFCF", "^DFR", "^DFRA", "^UAMS" };
        public string[] TrackingProfile2 = { "^CAL" };
        /// <summary>
        /// OtherProfile1, OtherProfile and IDProfile are decoded in that order into one shared
        /// dictionary for the "Other" entry, so that entry mixes "^RUP", "^PUPD" and "^ID" values
        /// with fixed "^UE" entries.
        /// </summary>
        public string[] OtherProfile = { "^PUPD" };
        public string[] OtherProfile1 = { "^RUP" };
        public string[] IDProfile = { "^ID"};
        /// <summary>
        /// Holds one name, "^BTPWR", which also appears in GeneralProfile0.
        /// </summary>
        public string[] Extra = { "^BTPWR" };

        /// <summary>
        /// This field is static, so every instance shares it. Each Get call puts a new dictionary
        /// in it, fills and returns it. A result kept from an earlier call does not change when
        /// the next Get call runs, on any instance.
        /// </summary>
        private static Dictionary<string, Dictionary<string, string>> ListofDictionary_AtCommands = new Dictionary<string, Dictionary<string, string>>();
        /// <summary>
        /// Per instance, unlike the static list above. Both Retrive methods clear and may refill
        /// this same object, and RetriveEncryptionCommand returns the object itself rather than a
        /// copy made here.
        /// </summary>
        private Dictionary<string, string> Encryptioncommand = new Dictionary<string, string>();

   /// <summary>
   /// Pairs a command name with a function name. Both properties stay settable after construction.
   /// </summary>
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

        /// <summary>
        /// Reads a whole text, cut between profile headers, into the shared static field and
        /// returns that field. The first piece is stored raw under YProfile. Stored profiles 0 and
        /// 1 before the second "ACTIVE PROFILE:" become General0 and General1 groups. The second
        /// run of stored profiles 0 through 11 becomes Trk0 through Trk11 groups. Every key is
        /// added with Add and is distinct within this method, so a repeat key can only come from a
        /// change to this code.
        /// </summary>
        public Dictionary<string, Dictionary<string, string>> GetATCommandList(string WholeStr)
        {
            Dictionary<string, string> Values = new Dictionary<string, string>();
            // Dictionary.Add throws ArgumentException on a key that already exists. A new
            // dictionary lets the method run more than once.
            ListofDictionary_AtCommands = new Dictionary<string, Dictionary<string, string>>();
            // Passed by ref to every ToDecodeAtCommand call below, so each cut can start from
            // where the one before left it. The calls therefore depend on their order: moving,
            // adding or removing one shifts where every later header is searched for.
            int DataIndexLoc = 0;
            // Takes the text from the first line break up to the first "ACTIVE PROFILE:" header,
            // followed by its blank line.
            string DataString = ProcessingData.ToDecodeAtCommand("\r\n", "ACTIVE PROFILE:\r\n\r\n", false, WholeStr, ref DataIndexLoc);

            // Kept as raw text without decoding, as the single "Y" value of the "YProfile" entry.
            Values.Add("Y", DataString);
            ListofDictionary_AtCommands.Add("YProfile", Values);
            
            Values = new Dictionary<string, string>();
            // The first pair of stored profile headers. Its text is decoded three times, once for
            // each general array, into General0a, General0b and General0c.
            DataString = ProcessingData.ToDecodeAtCommand("STORED PROFILE 0:\r\n\r\n", "STORED PROFILE 1:\r\n\r\n", false, WholeStr, ref DataIndexLoc);
            ListofDictionary_AtCommands.Add("General0a", ProcessingData.DecodeAtCommandStringToList(DataString, GeneralProfile0));
            // The flag changes only the "b" group. The "a" and "c" groups use the same arrays
            // either way.
            if (Mfftb)
            {
                ListofDictionary_AtCommands.Add("General0b", ProcessingData.DecodeAtCommandStringToList(DataString, GeneralProfileMfftb1));
            }
            else
            {
                ListofDictionary_AtCommands.Add("General0b", ProcessingData.DecodeAtCommandStringToList(DataString, GeneralProfile1));
            }
            ListofDictionary_AtCommands.Add("General0c", ProcessingData.DecodeAtCommandStringToList(DataString, GeneralProfile2));
            
            // Stored profile 1 of the general run ends at the second "ACTIVE PROFILE:" header, not
            // at a "STORED PROFILE 2:" header. This makes the dump expected here one with only two
            // general stored profiles.
            DataString = ProcessingData.ToDecodeAtCommand("STORED PROFILE 1:\r\n\r\n", "ACTIVE PROFILE:\r\n\r\n", false, WholeStr, ref DataIndexLoc);
            ListofDictionary_AtCommands.Add("General1a", ProcessingData.DecodeAtCommandStringToList(DataString, GeneralProfile0));
            if (Mfftb)
            {
                ListofDictionary_AtCommands.Add("General1b", ProcessingData.DecodeAtCommandStringToList(DataString, GeneralProfileMfftb1));
            }
            else
            {
                ListofDictionary_AtCommands.Add("General1b", ProcessingData.DecodeAtCommandStringToList(DataString, GeneralProfile1));
            }
            ListofDictionary_AtCommands.Add("General1c", ProcessingData.DecodeAtCommandStringToList(DataString, GeneralProfile2));

            // The text from this call is replaced by the next line before any use. The call acts
            // only through DataIndexLoc, which it gets by ref. The next line asks for "STORED
            // PROFILE 0:" again, and that request comes after this one.
            DataString = ProcessingData.ToDecodeAtCommand("ACTIVE PROFILE:\r\n\r\n", "STORED PROFILE 0:\r\n\r\n", false, WholeStr, ref DataIndexLoc);
            // From here on each stored profile is decoded with the three tracking arrays. The
            // headers are the same strings as in the general run, so only the ref index position
            // separates tracking profile 0 from general profile 0.
            DataString = ProcessingData.ToDecodeAtCommand("STORED PROFILE 0:\r\n\r\n", "STORED PROFILE 1:\r\n\r\n", false, WholeStr, ref DataIndexLoc);
            ListofDictionary_AtCommands.Add("Trk0a", ProcessingData.DecodeAtCommandStringToList(DataString, TrackingProfile0));
            ListofDictionary_AtCommands.Add("Trk0b", ProcessingData.DecodeAtCommandStringToList(DataString, TrackingProfile1));
            ListofDictionary_AtCommands.Add("Trk0c", ProcessingData.DecodeAtCommandStringToList(DataString, TrackingProfile2));

            // Tracking profiles 1 to 10 each run from their own header to the header numbered one
            // higher. For example, profile 1 gives Trk1a, Trk1b and Trk1c from the text between
            // "STORED PROFILE 1:" and "STORED PROFILE 2:".
            DataString = ProcessingData.ToDecodeAtCommand("STORED PROFILE 1:\r\n\r\n", "STORED PROFILE 2:\r\n\r\n", false, WholeStr, ref DataIndexLoc);
            ListofDictionary_AtCommands.Add("Trk1a", ProcessingData.DecodeAtCommandStringToList(DataString, TrackingProfile0));
            ListofDictionary_AtCommands.Add("Trk1b", ProcessingData.DecodeAtCommandStringToList(DataString, TrackingProfile1));
            ListofDictionary_AtCommands.Add("Trk1c", ProcessingData.DecodeAtCommandStringToList(DataString, TrackingProfile2));

            // Profile 2, between headers 2 and 3, gives Trk2a, Trk2b and Trk2c.
            DataString = ProcessingData.ToDecodeAtCommand("STORED PROFILE 2:\r\n\r\n", "STORED PROFILE 3:\r\n\r\n", false, WholeStr, ref DataIndexLoc);
            ListofDictionary_AtCommands.Add("Trk2a", ProcessingData.DecodeAtCommandStringToList(DataString, TrackingProfile0));
            ListofDictionary_AtCommands.Add("Trk2b", ProcessingData.DecodeAtCommandStringToList(DataString, TrackingProfile1));
            ListofDictionary_AtCommands.Add("Trk2c", ProcessingData.DecodeAtCommandStringToList(DataString, TrackingProfile2));

            // Profile 3, between headers 3 and 4.
            DataString = ProcessingData.ToDecodeAtCommand("STORED PROFILE 3:\r\n\r\n", "STORED PROFILE 4:\r\n\r\n", false, WholeStr, ref DataIndexLoc);
            ListofDictionary_AtCommands.Add("Trk3a", ProcessingData.DecodeAtCommandStringToList(DataString, TrackingProfile0));
            ListofDictionary_AtCommands.Add("Trk3b", ProcessingData.DecodeAtCommandStringToList(DataString, TrackingProfile1));
            ListofDictionary_AtCommands.Add("Trk3c", ProcessingData.DecodeAtCommandStringToList(DataString, TrackingProfile2));

            // Profile 4, between headers 4 and 5.
            DataString = ProcessingData.ToDecodeAtCommand("STORED PROFILE 4:\r\n\r\n", "STORED PROFILE 5:\r\n\r\n", false, WholeStr, ref DataIndexLoc);
            ListofDictionary_AtCommands.Add("Trk4a", ProcessingData.DecodeAtCommandStringToList(DataString, TrackingProfile0));
            ListofDictionary_AtCommands.Add("Trk4b", ProcessingData.DecodeAtCommandStringToList(DataString, TrackingProfile1));
            ListofDictionary_AtCommands.Add("Trk4c", ProcessingData.DecodeAtCommandStringToList(DataString, TrackingProfile2));

            // Profile 5, between headers 5 and 6.
            DataString = ProcessingData.ToDecodeAtCommand("STORED PROFILE 5:\r\n\r\n", "STORED PROFILE 6:\r\n\r\n", false, WholeStr, ref DataIndexLoc);
            ListofDictionary_AtCommands.Add("Trk5a", ProcessingData.DecodeAtCommandStringToList(DataString, TrackingProfile0));
            ListofDictionary_AtCommands.Add("Trk5b", ProcessingData.DecodeAtCommandStringToList(DataString, TrackingProfile1));
            ListofDictionary_AtCommands.Add("Trk5c", ProcessingData.DecodeAtCommandStringToList(DataString, TrackingProfile2));

            // Profile 6, between headers 6 and 7.
            DataString = ProcessingData.ToDecodeAtCommand("STORED PROFILE 6:\r\n\r\n", "STORED PROFILE 7:\r\n\r\n", false, WholeStr, ref DataIndexLoc);
            ListofDictionary_AtCommands.Add("Trk6a", ProcessingData.DecodeAtCommandStringToList(DataString, TrackingProfile0));
            ListofDictionary_AtCommands.Add("Trk6b", ProcessingData.DecodeAtCommandStringToList(DataString, TrackingProfile1));
            ListofDictionary_AtCommands.Add("Trk6c", ProcessingData.DecodeAtCommandStringToList(DataString, TrackingProfile2));

            // Profile 7, between headers 7 and 8.
            DataString = ProcessingData.ToDecodeAtCommand("STORED PROFILE 7:\r\n\r\n", "STORED PROFILE 8:\r\n\r\n", false, WholeStr, ref DataIndexLoc);
            ListofDictionary_AtCommands.Add("Trk7a", ProcessingData.DecodeAtCommandStringToList(DataString, TrackingProfile0));
            ListofDictionary_AtCommands.Add("Trk7b", ProcessingData.DecodeAtCommandStringToList(DataString, TrackingProfile1));
            ListofDictionary_AtCommands.Add("Trk7c", ProcessingData.DecodeAtCommandStringToList(DataString, TrackingProfile2));

            // Profile 8, between headers 8 and 9.
            DataString = ProcessingData.ToDecodeAtCommand("STORED PROFILE 8:\r\n\r\n", "STORED PROFILE 9:\r\n\r\n", false, WholeStr, ref DataIndexLoc);
            ListofDictionary_AtCommands.Add("Trk8a", ProcessingData.DecodeAtCommandStringToList(DataString, TrackingProfile0));
            ListofDictionary_AtCommands.Add("Trk8b", ProcessingData.DecodeAtCommandStringToList(DataString, TrackingProfile1));
            ListofDictionary_AtCommands.Add("Trk8c", ProcessingData.DecodeAtCommandStringToList(DataString, TrackingProfile2));

            // Profile 9, between headers 9 and 10.
            DataString = ProcessingData.ToDecodeAtCommand("STORED PROFILE 9:\r\n\r\n", "STORED PROFILE 10:\r\n\r\n", false, WholeStr, ref DataIndexLoc);
            ListofDictionary_AtCommands.Add("Trk9a", ProcessingData.DecodeAtCommandStringToList(DataString, TrackingProfile0));
            ListofDictionary_AtCommands.Add("Trk9b", ProcessingData.DecodeAtCommandStringToList(DataString, TrackingProfile1));
            ListofDictionary_AtCommands.Add("Trk9c", ProcessingData.DecodeAtCommandStringToList(DataString, TrackingProfile2));

            // Profile 10 ends at the header for 11, the last numbered header searched for.
            DataString = ProcessingData.ToDecodeAtCommand("STORED PROFILE 10:\r\n\r\n", "STORED PROFILE 11:\r\n\r\n", false, WholeStr, ref DataIndexLoc);
            ListofDictionary_AtCommands.Add("Trk10a", ProcessingData.DecodeAtCommandStringToList(DataString, TrackingProfile0));
            ListofDictionary_AtCommands.Add("Trk10b", ProcessingData.DecodeAtCommandStringToList(DataString, TrackingProfile1));
            ListofDictionary_AtCommands.Add("Trk10c", ProcessingData.DecodeAtCommandStringToList(DataString, TrackingProfile2));

            // The last profile ends at the text "^RF" rather than at a header, and this is the
            // only call in the method that passes true as the third argument. "^RF" is also a
            // TrackingProfile0 name.
            DataString = ProcessingData.ToDecodeAtCommand("STORED PROFILE 11:\r\n\r\n", "^RF", true, WholeStr, ref DataIndexLoc);
            ListofDictionary_AtCommands.Add("Trk11a", ProcessingData.DecodeAtCommandStringToList(DataString, TrackingProfile0));
            ListofDictionary_AtCommands.Add("Trk11b", ProcessingData.DecodeAtCommandStringToList(DataString, TrackingProfile1));
            ListofDictionary_AtCommands.Add("Trk11c", ProcessingData.DecodeAtCommandStringToList(DataString, TrackingProfile2));

            // Returns the static field itself. Changes a caller makes to this dictionary are
            // changes to the field, until the next Get call on any instance puts a new dictionary
            // there.
            return ListofDictionary_AtCommands;
        }

        /// <summary>
        /// Follows the same cuts and header order as GetATCommandList, with two differences. The
        /// "b" general groups always use GeneralProfile1, so Mfftb has no effect here. Each general
        /// profile also gets a "d" group decoded with GeneralProfile3, which gives General0d and
        /// General1d. It writes to the same static field, so its result replaces, in that field,
        /// any result GetATCommandList left there.
        /// </summary>
        public Dictionary<string, Dictionary<string, string>> GetATCommandListShout1_1_0(string WholeStr)
        {
            Dictionary<string, string> Values = new Dictionary<string, string>();
            // Dictionary.Add throws ArgumentException on a duplicate key, and this field is the
            // same static one GetATCommandList fills. It gets a new dictionary first so the method
            // can run again.
            ListofDictionary_AtCommands = new Dictionary<string, Dictionary<string, string>>();
            int DataIndexLoc = 0;
            string DataString = ProcessingData.ToDecodeAtCommand("\r\n", "ACTIVE PROFILE:\r\n\r\n", false, WholeStr, ref DataIndexLoc);

            Values.Add("Y", DataString);
            ListofDictionary_AtCommands.Add("YProfile", Values);

            // General profile 0 gets four groups here, a to d, against three in GetATCommandList.
            Values = new Dictionary<string, string>();
            DataString = ProcessingData.ToDecodeAtCommand("STORED PROFILE 0:\r\n\r\n", "STORED PROFILE 1:\r\n\r\n", false, WholeStr, ref DataIndexLoc);
            ListofDictionary_AtCommands.Add("General0a", ProcessingData.DecodeAtCommandStringToList(DataString, GeneralProfile0));
            ListofDictionary_AtCommands.Add("General0b", ProcessingData.DecodeAtCommandStringToList(DataString, GeneralProfile1));
            ListofDictionary_AtCommands.Add("General0c", ProcessingData.DecodeAtCommandStringToList(DataString, GeneralProfile2));
            ListofDictionary_AtCommands.Add("General0d", ProcessingData.DecodeAtCommandStringToList(DataString, GeneralProfile3));

            // As in GetATCommandList, general profile 1 ends at the second "ACTIVE PROFILE:"
            // header.
            DataString = ProcessingData.ToDecodeAtCommand("STORED PROFILE 1:\r\n\r\n", "ACTIVE PROFILE:\r\n\r\n", false, WholeStr, ref DataIndexLoc);
            ListofDictionary_AtCommands.Add("General1a", ProcessingData.DecodeAtCommandStringToList(DataString, GeneralProfile0));
            ListofDictionary_AtCommands.Add("General1b", ProcessingData.DecodeAtCommandStringToList(DataString, GeneralProfile1));
            ListofDictionary_AtCommands.Add("General1c", ProcessingData.DecodeAtCommandStringToList(DataString, GeneralProfile2));
            ListofDictionary_AtCommands.Add("General1d", ProcessingData.DecodeAtCommandStringToList(DataString, GeneralProfile3));

            // As in GetATCommandList, this text is overwritten at once. The call matters only
            // through the ref index it passes to the next cut.
            DataString = ProcessingData.ToDecodeAtCommand("ACTIVE PROFILE:\r\n\r\n", "STORED PROFILE 0:\r\n\r\n", false, WholeStr, ref DataIndexLoc);
            DataString = ProcessingData.ToDecodeAtCommand("STORED PROFILE 0:\r\n\r\n", "STORED PROFILE 1:\r\n\r\n", false, WholeStr, ref DataIndexLoc);
            // The tracking groups below match GetATCommandList exactly: twelve profiles, three
            // groups each, from Trk0a to Trk11c.
            ListofDictionary_AtCommands.Add("Trk0a", ProcessingData.DecodeAtCommandStringToList(DataString, TrackingProfile0));
            ListofDictionary_AtCommands.Add("Trk0b", ProcessingData.DecodeAtCommandStringToList(DataString, TrackingProfile1));
            ListofDictionary_AtCommands.Add("Trk0c", ProcessingData.DecodeAtCommandStringToList(DataString, TrackingProfile2));

            DataString = ProcessingData.ToDecodeAtCommand("STORED PROFILE 1:\r\n\r\n", "STORED PROFILE 2:\r\n\r\n", false, WholeStr, ref DataIndexLoc);
            ListofDictionary_AtCommands.Add("Trk1a", ProcessingData.DecodeAtCommandStringToList(DataString, TrackingProfile0));
            ListofDictionary_AtCommands.Add("Trk1b", ProcessingData.DecodeAtCommandStringToList(DataString, TrackingProfile1));
            ListofDictionary_AtCommands.Add("Trk1c", ProcessingData.DecodeAtCommandStringToList(DataString, TrackingProfile2));

            DataString = ProcessingData.ToDecodeAtCommand("STORED PROFILE 2:\r\n\r\n", "STORED PROFILE 3:\r\n\r\n", false, WholeStr, ref DataIndexLoc);
            ListofDictionary_AtCommands.Add("Trk2a", ProcessingData.DecodeAtCommandStringToList(DataString, TrackingProfile0));
            ListofDictionary_AtCommands.Add("Trk2b", ProcessingData.DecodeAtCommandStringToList(DataString, TrackingProfile1));
            ListofDictionary_AtCommands.Add("Trk2c", ProcessingData.DecodeAtCommandStringToList(DataString, TrackingProfile2));

            DataString = ProcessingData.ToDecodeAtCommand("STORED PROFILE 3:\r\n\r\n", "STORED PROFILE 4:\r\n\r\n", false, WholeStr, ref DataIndexLoc);
            ListofDictionary_AtCommands.Add("Trk3a", ProcessingData.DecodeAtCommandStringToList(DataString, TrackingProfile0));
            ListofDictionary_AtCommands.Add("Trk3b", ProcessingData.DecodeAtCommandStringToList(DataString, TrackingProfile1));
            ListofDictionary_AtCommands.Add("Trk3c", ProcessingData.DecodeAtCommandStringToList(DataString, TrackingProfile2));

            DataString = ProcessingData.ToDecodeAtCommand("STORED PROFILE 4:\r\n\r\n", "STORED PROFILE 5:\r\n\r\n", false, WholeStr, ref DataIndexLoc);
            ListofDictionary_AtCommands.Add("Trk4a", ProcessingData.DecodeAtCommandStringToList(DataString, TrackingProfile0));
            ListofDictionary_AtCommands.Add("Trk4b", ProcessingData.DecodeAtCommandStringToList(DataString, TrackingProfile1));
            ListofDictionary_AtCommands.Add("Trk4c", ProcessingData.DecodeAtCommandStringToList(DataString, TrackingProfile2));

            DataString = ProcessingData.ToDecodeAtCommand("STORED PROFILE 5:\r\n\r\n", "STORED PROFILE 6:\r\n\r\n", false, WholeStr, ref DataIndexLoc);
            ListofDictionary_AtCommands.Add("Trk5a", ProcessingData.DecodeAtCommandStringToList(DataString, TrackingProfile0));
            ListofDictionary_AtCommands.Add("Trk5b", ProcessingData.DecodeAtCommandStringToList(DataString, TrackingProfile1));
            ListofDictionary_AtCommands.Add("Trk5c", ProcessingData.DecodeAtCommandStringToList(DataString, TrackingProfile2));

            DataString = ProcessingData.ToDecodeAtCommand("STORED PROFILE 6:\r\n\r\n", "STORED PROFILE 7:\r\n\r\n", false, WholeStr, ref DataIndexLoc);
            ListofDictionary_AtCommands.Add("Trk6a", ProcessingData.DecodeAtCommandStringToList(DataString, TrackingProfile0));
            ListofDictionary_AtCommands.Add("Trk6b", ProcessingData.DecodeAtCommandStringToList(DataString, TrackingProfile1));
            ListofDictionary_AtCommands.Add("Trk6c", ProcessingData.DecodeAtCommandStringToList(DataString, TrackingProfile2));

            DataString = ProcessingData.ToDecodeAtCommand("STORED PROFILE 7:\r\n\r\n", "STORED PROFILE 8:\r\n\r\n", false, WholeStr, ref DataIndexLoc);
            ListofDictionary_AtCommands.Add("Trk7a", ProcessingData.DecodeAtCommandStringToList(DataString, TrackingProfile0));
            ListofDictionary_AtCommands.Add("Trk7b", ProcessingData.DecodeAtCommandStringToList(DataString, TrackingProfile1));
            ListofDictionary_AtCommands.Add("Trk7c", ProcessingData.DecodeAtCommandStringToList(DataString, TrackingProfile2));

            DataString = ProcessingData.ToDecodeAtCommand("STORED PROFILE 8:\r\n\r\n", "STORED PROFILE 9:\r\n\r\n", false, WholeStr, ref DataIndexLoc);
            ListofDictionary_AtCommands.Add("Trk8a", ProcessingData.DecodeAtCommandStringToList(DataString, TrackingProfile0));
            ListofDictionary_AtCommands.Add("Trk8b", ProcessingData.DecodeAtCommandStringToList(DataString, TrackingProfile1));
            ListofDictionary_AtCommands.Add("Trk8c", ProcessingData.DecodeAtCommandStringToList(DataString, TrackingProfile2));

            DataString = ProcessingData.ToDecodeAtCommand("STORED PROFILE 9:\r\n\r\n", "STORED PROFILE 10:\r\n\r\n", false, WholeStr, ref DataIndexLoc);
            ListofDictionary_AtCommands.Add("Trk9a", ProcessingData.DecodeAtCommandStringToList(DataString, TrackingProfile0));
            ListofDictionary_AtCommands.Add("Trk9b", ProcessingData.DecodeAtCommandStringToList(DataString, TrackingProfile1));
            ListofDictionary_AtCommands.Add("Trk9c", ProcessingData.DecodeAtCommandStringToList(DataString, TrackingProfile2));

            DataString = ProcessingData.ToDecodeAtCommand("STORED PROFILE 10:\r\n\r\n", "STORED PROFILE 11:\r\n\r\n", false, WholeStr, ref DataIndexLoc);
            ListofDictionary_AtCommands.Add("Trk10a", ProcessingData.DecodeAtCommandStringToList(DataString, TrackingProfile0));
            ListofDictionary_AtCommands.Add("Trk10b", ProcessingData.DecodeAtCommandStringToList(DataString, TrackingProfile1));
            ListofDictionary_AtCommands.Add("Trk10c", ProcessingData.DecodeAtCommandStringToList(DataString, TrackingProfile2));

            // As in GetATCommandList, the last tracking profile ends at "^RF" and passes true.
            DataString = ProcessingData.ToDecodeAtCommand("STORED PROFILE 11:\r\n\r\n", "^RF", true, WholeStr, ref DataIndexLoc);
            ListofDictionary_AtCommands.Add("Trk11a", ProcessingData.DecodeAtCommandStringToList(DataString, TrackingProfile0));
            ListofDictionary_AtCommands.Add("Trk11b", ProcessingData.DecodeAtCommandStringToList(DataString, TrackingProfile1));
            ListofDictionary_AtCommands.Add("Trk11c", ProcessingData.DecodeAtCommandStringToList(DataString, TrackingProfile2));

            // Returns the shared static field, with the same aliasing as in GetATCommandList.
            return ListofDictionary_AtCommands;
        }

        /// <summary>
        /// Builds a new dictionary on each call from a string whose named sections
        /// ProcessingData.LoadVariables extracts. It decodes only the sections present. Each
        /// section key maps to outer keys: "Other" to Other, GT0 to GT11 to Trk0 to Trk11, and G0
        /// and G1 to General0 and General1. Decoding uses the Edit decoders rather than the plain
        /// ones the Get methods use. For example, a string with only G0 and GT3 sections gives
        /// YProfile, Trk3a to Trk3c, General0a to General0c and Bluetooth, and no Other or Trk0
        /// key.
        /// </summary>
        public Dictionary<string, Dictionary<string, string>> RetriveATCommandList(string s)
        {
            // A local result, so unlike the Get methods this does not touch the static field, and
            // results from earlier calls stay separate.
            Dictionary<string, Dictionary<string, string>> ListofDictionary_AtCommands_ref = new Dictionary<string, Dictionary<string, string>>();
            Dictionary<string, string> reftVar = new Dictionary<string, string>();
            Dictionary<string, string> ForOther = new Dictionary<string, string>();
            Dictionary<string, string> Values = new Dictionary<string, string>();
            Dictionary<string, string> TempK = new Dictionary<string, string>();
            // Fills reftVar with the section texts whose keys are checked below. A section absent
            // from the string simply leaves its outer keys out of the result.
            ProcessingData.LoadVariables(s, ref reftVar);

            // Encryptioncommand is emptied, then loaded only when the file carries encryption
            // commands.
            Encryptioncommand.Clear();
            if (ProcessingData.CheckEnc(s) == true)
            {
                ProcessingData.LoadEncVariable(s, ref Encryptioncommand);
            }

            // Holds "0" whatever the input string holds, unlike the Get methods, which store raw
            // text under "Y".
            Values.Add("Y", "0");
            ListofDictionary_AtCommands_ref.Add("YProfile", Values);

            // The "Other" section is decoded three times into the one ForOther dictionary, through
            // the ref overload that adds to an existing dictionary rather than returning a new
            // one.
            if (reftVar.ContainsKey("Other"))
            {
                ProcessingData.DecodeAtCommandStringToListEditref(reftVar["Other"], OtherProfile1, ref ForOther);
                ProcessingData.DecodeAtCommandStringToListEditref(reftVar["Other"], OtherProfile, ref ForOther);
                ProcessingData.DecodeAtCommandStringToListEditref(reftVar["Other"], IDProfile, ref ForOther);
                // These three entries are fixed text added after decoding, so they appear whenever
                // an "Other" section exists, whatever it contains. Add throws ArgumentException if
                // a key is already present.
                ForOther.Add("^UE-1", "1");
                ForOther.Add("^UE-2", "Encryption Currently Enabled");
                ForOther.Add("^UE-3", "Set to be Enabled Next Power Cycle");

                // Added only here, so without an "Other" section the result has no Other key at
                // all.
                ListofDictionary_AtCommands_ref.Add("Other", ForOther);
            }

            // Each GT section is decoded three times with the three tracking arrays, the same
            // arrays and suffixes GetATCommandList uses, so Trk0a here and there is built against
            // the same names.
            if (reftVar.ContainsKey("GT0"))
            {
                ListofDictionary_AtCommands_ref.Add("Trk0a", ProcessingData.DecodeAtCommandStringToListEdit(reftVar["GT0"], TrackingProfile0));
                ListofDictionary_AtCommands_ref.Add("Trk0b", ProcessingData.DecodeAtCommandStringToListEdit(reftVar["GT0"], TrackingProfile1));
                ListofDictionary_AtCommands_ref.Add("Trk0c", ProcessingData.DecodeAtCommandStringToListEdit(reftVar["GT0"], TrackingProfile2));
            }

            // GT1 to GT11 follow the same pattern. Each test is separate, so gaps are allowed: a
            // string with GT0 and GT2 but no GT1 gives Trk0 and Trk2 groups only.
            if (reftVar.ContainsKey("GT1"))
            {
                ListofDictionary_AtCommands_ref.Add("Trk1a", ProcessingData.DecodeAtCommandStringToListEdit(reftVar["GT1"], TrackingProfile0));
                ListofDictionary_AtCommands_ref.Add("Trk1b", ProcessingData.DecodeAtCommandStringToListEdit(reftVar["GT1"], TrackingProfile1));
                ListofDictionary_AtCommands_ref.Add("Trk1c", ProcessingData.DecodeAtCommandStringToListEdit(reftVar["GT1"], TrackingProfile2));

            }

            // GT2 gives Trk2a, Trk2b and Trk2c.
            if (reftVar.ContainsKey("GT2"))
            {

                ListofDictionary_AtCommands_ref.Add("Trk2a", ProcessingData.DecodeAtCommandStringToListEdit(reftVar["GT2"], TrackingProfile0));
                ListofDictionary_AtCommands_ref.Add("Trk2b", ProcessingData.DecodeAtCommandStringToListEdit(reftVar["GT2"], TrackingProfile1));
                ListofDictionary_AtCommands_ref.Add("Trk2c", ProcessingData.DecodeAtCommandStringToListEdit(reftVar["GT2"], TrackingProfile2));
            }

            // GT3 gives the Trk3 groups.
            if (reftVar.ContainsKey("GT3"))
            {

                ListofDictionary_AtCommands_ref.Add("Trk3a", ProcessingData.DecodeAtCommandStringToListEdit(reftVar["GT3"], TrackingProfile0));
                ListofDictionary_AtCommands_ref.Add("Trk3b", ProcessingData.DecodeAtCommandStringToListEdit(reftVar["GT3"], TrackingProfile1));
                ListofDictionary_AtCommands_ref.Add("Trk3c", ProcessingData.DecodeAtCommandStringToListEdit(reftVar["GT3"], TrackingProfile2));
            }

            // GT4 gives the Trk4 groups.
            if (reftVar.ContainsKey("GT4"))
            {

                ListofDictionary_AtCommands_ref.Add("Trk4a", ProcessingData.DecodeAtCommandStringToListEdit(reftVar["GT4"], TrackingProfile0));
                ListofDictionary_AtCommands_ref.Add("Trk4b", ProcessingData.DecodeAtCommandStringToListEdit(reftVar["GT4"], TrackingProfile1));
                ListofDictionary_AtCommands_ref.Add("Trk4c", ProcessingData.DecodeAtCommandStringToListEdit(reftVar["GT4"], TrackingProfile2));
            }

            // GT5 gives the Trk5 groups.
            if (reftVar.ContainsKey("GT5"))
            {

                ListofDictionary_AtCommands_ref.Add("Trk5a", ProcessingData.DecodeAtCommandStringToListEdit(reftVar["GT5"], TrackingProfile0));
                ListofDictionary_AtCommands_ref.Add("Trk5b", ProcessingData.DecodeAtCommandStringToListEdit(reftVar["GT5"], TrackingProfile1));
                ListofDictionary_AtCommands_ref.Add("Trk5c", ProcessingData.DecodeAtCommandStringToListEdit(reftVar["GT5"], TrackingProfile2));
            }

            // GT6 gives the Trk6 groups.
            if (reftVar.ContainsKey("GT6"))
            {

                ListofDictionary_AtCommands_ref.Add("Trk6a", ProcessingData.DecodeAtCommandStringToListEdit(reftVar["GT6"], TrackingProfile0));
                ListofDictionary_AtCommands_ref.Add("Trk6b", ProcessingData.DecodeAtCommandStringToListEdit(reftVar["GT6"], TrackingProfile1));
                ListofDictionary_AtCommands_ref.Add("Trk6c", ProcessingData.DecodeAtCommandStringToListEdit(reftVar["GT6"], TrackingProfile2));
            }

            // GT7 gives the Trk7 groups.
            if (reftVar.ContainsKey("GT7"))
            {

                ListofDictionary_AtCommands_ref.Add("Trk7a", ProcessingData.DecodeAtCommandStringToListEdit(reftVar["GT7"], TrackingProfile0));
                ListofDictionary_AtCommands_ref.Add("Trk7b", ProcessingData.DecodeAtCommandStringToListEdit(reftVar["GT7"], TrackingProfile1));
                ListofDictionary_AtCommands_ref.Add("Trk7c", ProcessingData.DecodeAtCommandStringToListEdit(reftVar["GT7"], TrackingProfile2));
            }

            // GT8 gives the Trk8 groups.
            if (reftVar.ContainsKey("GT8"))
            {

                ListofDictionary_AtCommands_ref.Add("Trk8a", ProcessingData.DecodeAtCommandStringToListEdit(reftVar["GT8"], TrackingProfile0));
                ListofDictionary_AtCommands_ref.Add("Trk8b", ProcessingData.DecodeAtCommandStringToListEdit(reftVar["GT8"], TrackingProfile1));
                ListofDictionary_AtCommands_ref.Add("Trk8c", ProcessingData.DecodeAtCommandStringToListEdit(reftVar["GT8"], TrackingProfile2));
            }

            // GT9 gives the Trk9 groups.
            if (reftVar.ContainsKey("GT9"))
            {

                ListofDictionary_AtCommands_ref.Add("Trk9a", ProcessingData.DecodeAtCommandStringToListEdit(reftVar["GT9"], TrackingProfile0));
                ListofDictionary_AtCommands_ref.Add("Trk9b", ProcessingData.DecodeAtCommandStringToListEdit(reftVar["GT9"], TrackingProfile1));
                ListofDictionary_AtCommands_ref.Add("Trk9c", ProcessingData.DecodeAtCommandStringToListEdit(reftVar["GT9"], TrackingProfile2));
            }

            // GT10 gives the Trk10 groups.
            if (reftVar.ContainsKey("GT10"))
            {

                ListofDictionary_AtCommands_ref.Add("Trk10a", ProcessingData.DecodeAtCommandStringToListEdit(reftVar["GT10"], TrackingProfile0));
                ListofDictionary_AtCommands_ref.Add("Trk10b", ProcessingData.DecodeAtCommandStringToListEdit(reftVar["GT10"], TrackingProfile1));
                ListofDictionary_AtCommands_ref.Add("Trk10c", ProcessingData.DecodeAtCommandStringToListEdit(reftVar["GT10"], TrackingProfile2));
            }

            // GT11 is the highest tracking section checked. A GT12 key in reftVar would be
            // ignored.
            if (reftVar.ContainsKey("GT11"))
            {

                ListofDictionary_AtCommands_ref.Add("Trk11a", ProcessingData.DecodeAtCommandStringToListEdit(reftVar["GT11"], TrackingProfile0));
                ListofDictionary_AtCommands_ref.Add("Trk11b", ProcessingData.DecodeAtCommandStringToListEdit(reftVar["GT11"], TrackingProfile1));
                ListofDictionary_AtCommands_ref.Add("Trk11c", ProcessingData.DecodeAtCommandStringToListEdit(reftVar["GT11"], TrackingProfile2));
            }

            // The general sections come after the tracking ones here, the reverse of the Get
            // methods. Dictionary enumeration order of the result can follow insertion order, so
            // loops over it see Trk keys first.
            if (reftVar.ContainsKey("G0"))
            {

                ListofDictionary_AtCommands_ref.Add("General0a", ProcessingData.DecodeAtCommandStringToListEdit(reftVar["G0"], GeneralProfile0));
                // Same flag choice as GetATCommandList, so the flag must match between parsing a
                // dump and loading a string for the "b" groups to hold the same names.
                if (Mfftb)
                {
                    ListofDictionary_AtCommands_ref.Add("General0b", ProcessingData.DecodeAtCommandStringToListEdit(reftVar["G0"], GeneralProfileMfftb1));
                }
                else
                {
                    ListofDictionary_AtCommands_ref.Add("General0b", ProcessingData.DecodeAtCommandStringToListEdit(reftVar["G0"], GeneralProfile1));
                }

                ListofDictionary_AtCommands_ref.Add("General0c", ProcessingData.DecodeAtCommandStringToListEdit(reftVar["G0"], GeneralProfile2));
            }

            // G1 gives General1a to General1c with the same flag rule as G0.
            if (reftVar.ContainsKey("G1"))
            {

                ListofDictionary_AtCommands_ref.Add("General1a", ProcessingData.DecodeAtCommandStringToListEdit(reftVar["G1"], GeneralProfile0));
                if (Mfftb)
                {
                    ListofDictionary_AtCommands_ref.Add("General1b", ProcessingData.DecodeAtCommandStringToListEdit(reftVar["G1"], GeneralProfileMfftb1));
                }
                else
                {
                    ListofDictionary_AtCommands_ref.Add("General1b", ProcessingData.DecodeAtCommandStringToListEdit(reftVar["G1"], GeneralProfile1));
                }
                ListofDictionary_AtCommands_ref.Add("General1c", ProcessingData.DecodeAtCommandStringToListEdit(reftVar["G1"], GeneralProfile2));
            }

            // Added on every call with the fixed value "1", whatever the input string holds.
            // Neither Get method produces a Bluetooth key.
            TempK.Add("^BTPWR", "1");
            ListofDictionary_AtCommands_ref.Add("Bluetooth", TempK);

            return ListofDictionary_AtCommands_ref;
        }

        /// <summary>
        /// Same section handling as RetriveATCommandList, with three differences: it never reads
        /// Mfftb and always uses GeneralProfile1, it adds General0d and General1d from
        /// GeneralProfile3, and it adds no Bluetooth entry.
        /// </summary>
        public Dictionary<string, Dictionary<string, string>> RetriveATCommandList_Shoutns1_1(string s)
        {
            Dictionary<string, Dictionary<string, string>> ListofDictionary_AtCommands_ref = new Dictionary<string, Dictionary<string, string>>();
            Dictionary<string, string> reftVar = new Dictionary<string, string>();
            Dictionary<string, string> ForOther = new Dictionary<string, string>();
            Dictionary<string, string> TempK = new Dictionary<string, string>();
            ProcessingData.LoadVariables(s, ref reftVar);

            // Same clear and conditional reload as in RetriveATCommandList, on the same instance
            // dictionary. Whichever Retrive method ran last decides what RetriveEncryptionCommand
            // returns.
            Encryptioncommand.Clear();
            if (ProcessingData.CheckEnc(s) == true)
            {
                ProcessingData.LoadEncVariable(s, ref Encryptioncommand);
            }

            // TempK holds the fixed "Y" value of "0" here, since this method has no separate
            // Bluetooth dictionary.
            TempK.Add("Y", "0");
            ListofDictionary_AtCommands_ref.Add("YProfile", TempK);

            // The "Other" handling matches RetriveATCommandList, including the three fixed "^UE"
            // entries.
            if (reftVar.ContainsKey("Other"))
            {
                ProcessingData.DecodeAtCommandStringToListEditref(reftVar["Other"], OtherProfile1, ref ForOther);
                ProcessingData.DecodeAtCommandStringToListEditref(reftVar["Other"], OtherProfile, ref ForOther);
                ProcessingData.DecodeAtCommandStringToListEditref(reftVar["Other"], IDProfile, ref ForOther);
                ForOther.Add("^UE-1", "1");
                ForOther.Add("^UE-2", "Encryption Currently Enabled");
                ForOther.Add("^UE-3", "Set to be Enabled Next Power Cycle");
                ListofDictionary_AtCommands_ref.Add("Other", ForOther);
            }

            // The tracking sections match RetriveATCommandList: each GT key present adds its three
            // Trk groups.
            if (reftVar.ContainsKey("GT0"))
            {
                ListofDictionary_AtCommands_ref.Add("Trk0a", ProcessingData.DecodeAtCommandStringToListEdit(reftVar["GT0"], TrackingProfile0));
                ListofDictionary_AtCommands_ref.Add("Trk0b", ProcessingData.DecodeAtCommandStringToListEdit(reftVar["GT0"], TrackingProfile1));
                ListofDictionary_AtCommands_ref.Add("Trk0c", ProcessingData.DecodeAtCommandStringToListEdit(reftVar["GT0"], TrackingProfile2));
            }

            if (reftVar.ContainsKey("GT1"))
            {
                ListofDictionary_AtCommands_ref.Add("Trk1a", ProcessingData.DecodeAtCommandStringToListEdit(reftVar["GT1"], TrackingProfile0));
                ListofDictionary_AtCommands_ref.Add("Trk1b", ProcessingData.DecodeAtCommandStringToListEdit(reftVar["GT1"], TrackingProfile1));
                ListofDictionary_AtCommands_ref.Add("Trk1c", ProcessingData.DecodeAtCommandStringToListEdit(reftVar["GT1"], TrackingProfile2));
            }

            if (reftVar.ContainsKey("GT2"))
            {
                ListofDictionary_AtCommands_ref.Add("Trk2a", ProcessingData.DecodeAtCommandStringToListEdit(reftVar["GT2"], TrackingProfile0));
                ListofDictionary_AtCommands_ref.Add("Trk2b", ProcessingData.DecodeAtCommandStringToListEdit(reftVar["GT2"], TrackingProfile1));
                ListofDictionary_AtCommands_ref.Add("Trk2c", ProcessingData.DecodeAtCommandStringToListEdit(reftVar["GT2"], TrackingProfile2));
            }

            if (reftVar.ContainsKey("GT3"))
            {
                ListofDictionary_AtCommands_ref.Add("Trk3a", ProcessingData.DecodeAtCommandStringToListEdit(reftVar["GT3"], TrackingProfile0));
                ListofDictionary_AtCommands_ref.Add("Trk3b", ProcessingData.DecodeAtCommandStringToListEdit(reftVar["GT3"], TrackingProfile1));
                ListofDictionary_AtCommands_ref.Add("Trk3c", ProcessingData.DecodeAtCommandStringToListEdit(reftVar["GT3"], TrackingProfile2));
            }

            if (reftVar.ContainsKey("GT4"))
            {
                ListofDictionary_AtCommands_ref.Add("Trk4a", ProcessingData.DecodeAtCommandStringToListEdit(reftVar["GT4"], TrackingProfile0));
                ListofDictionary_AtCommands_ref.Add("Trk4b", ProcessingData.DecodeAtCommandStringToListEdit(reftVar["GT4"], TrackingProfile1));
                ListofDictionary_AtCommands_ref.Add("Trk4c", ProcessingData.DecodeAtCommandStringToListEdit(reftVar["GT4"], TrackingProfile2));
            }

            if (reftVar.ContainsKey("GT5"))
            {
                ListofDictionary_AtCommands_ref.Add("Trk5a", ProcessingData.DecodeAtCommandStringToListEdit(reftVar["GT5"], TrackingProfile0));
                ListofDictionary_AtCommands_ref.Add("Trk5b", ProcessingData.DecodeAtCommandStringToListEdit(reftVar["GT5"], TrackingProfile1));
                ListofDictionary_AtCommands_ref.Add("Trk5c", ProcessingData.DecodeAtCommandStringToListEdit(reftVar["GT5"], TrackingProfile2));
            }

            if (reftVar.ContainsKey("GT6"))
            {
                ListofDictionary_AtCommands_ref.Add("Trk6a", ProcessingData.DecodeAtCommandStringToListEdit(reftVar["GT6"], TrackingProfile0));
                ListofDictionary_AtCommands_ref.Add("Trk6b", ProcessingData.DecodeAtCommandStringToListEdit(reftVar["GT6"], TrackingProfile1));
                ListofDictionary_AtCommands_ref.Add("Trk6c", ProcessingData.DecodeAtCommandStringToListEdit(reftVar["GT6"], TrackingProfile2));
            }

            if (reftVar.ContainsKey("GT7"))
            {
                ListofDictionary_AtCommands_ref.Add("Trk7a", ProcessingData.DecodeAtCommandStringToListEdit(reftVar["GT7"], TrackingProfile0));
                ListofDictionary_AtCommands_ref.Add("Trk7b", ProcessingData.DecodeAtCommandStringToListEdit(reftVar["GT7"], TrackingProfile1));
                ListofDictionary_AtCommands_ref.Add("Trk7c", ProcessingData.DecodeAtCommandStringToListEdit(reftVar["GT7"], TrackingProfile2));
            }

            if (reftVar.ContainsKey("GT8"))
            {
                ListofDictionary_AtCommands_ref.Add("Trk8a", ProcessingData.DecodeAtCommandStringToListEdit(reftVar["GT8"], TrackingProfile0));
                ListofDictionary_AtCommands_ref.Add("Trk8b", ProcessingData.DecodeAtCommandStringToListEdit(reftVar["GT8"], TrackingProfile1));
                ListofDictionary_AtCommands_ref.Add("Trk8c", ProcessingData.DecodeAtCommandStringToListEdit(reftVar["GT8"], TrackingProfile2));
            }

            if (reftVar.ContainsKey("GT9"))
            {
                ListofDictionary_AtCommands_ref.Add("Trk9a", ProcessingData.DecodeAtCommandStringToListEdit(reftVar["GT9"], TrackingProfile0));
                ListofDictionary_AtCommands_ref.Add("Trk9b", ProcessingData.DecodeAtCommandStringToListEdit(reftVar["GT9"], TrackingProfile1));
                ListofDictionary_AtCommands_ref.Add("Trk9c", ProcessingData.DecodeAtCommandStringToListEdit(reftVar["GT9"], TrackingProfile2));
            }

            if (reftVar.ContainsKey("GT10"))
            {
                ListofDictionary_AtCommands_ref.Add("Trk10a", ProcessingData.DecodeAtCommandStringToListEdit(reftVar["GT10"], TrackingProfile0));
                ListofDictionary_AtCommands_ref.Add("Trk10b", ProcessingData.DecodeAtCommandStringToListEdit(reftVar["GT10"], TrackingProfile1));
                ListofDictionary_AtCommands_ref.Add("Trk10c", ProcessingData.DecodeAtCommandStringToListEdit(reftVar["GT10"], TrackingProfile2));
            }

            if (reftVar.ContainsKey("GT11"))
            {
                ListofDictionary_AtCommands_ref.Add("Trk11a", ProcessingData.DecodeAtCommandStringToListEdit(reftVar["GT11"], TrackingProfile0));
                ListofDictionary_AtCommands_ref.Add("Trk11b", ProcessingData.DecodeAtCommandStringToListEdit(reftVar["GT11"], TrackingProfile1));
                ListofDictionary_AtCommands_ref.Add("Trk11c", ProcessingData.DecodeAtCommandStringToListEdit(reftVar["GT11"], TrackingProfile2));
            }

            // Four groups per general section. GeneralProfile3 gives the "d" group, matching the
            // keys GetATCommandListShout1_1_0 produces.
            if (reftVar.ContainsKey("G0"))
            {
                ListofDictionary_AtCommands_ref.Add("General0a", ProcessingData.DecodeAtCommandStringToListEdit(reftVar["G0"], GeneralProfile0));
                ListofDictionary_AtCommands_ref.Add("General0b", ProcessingData.DecodeAtCommandStringToListEdit(reftVar["G0"], GeneralProfile1));
                ListofDictionary_AtCommands_ref.Add("General0c", ProcessingData.DecodeAtCommandStringToListEdit(reftVar["G0"], GeneralProfile2));
                ListofDictionary_AtCommands_ref.Add("General0d", ProcessingData.DecodeAtCommandStringToListEdit(reftVar["G0"], GeneralProfile3));
            }

            // G1 likewise gives four groups, General1a to General1d.
            if (reftVar.ContainsKey("G1"))
            {
                ListofDictionary_AtCommands_ref.Add("General1a", ProcessingData.DecodeAtCommandStringToListEdit(reftVar["G1"], GeneralProfile0));
                ListofDictionary_AtCommands_ref.Add("General1b", ProcessingData.DecodeAtCommandStringToListEdit(reftVar["G1"], GeneralProfile1));
                ListofDictionary_AtCommands_ref.Add("General1c", ProcessingData.DecodeAtCommandStringToListEdit(reftVar["G1"], GeneralProfile2));
                ListofDictionary_AtCommands_ref.Add("General1d", ProcessingData.DecodeAtCommandStringToListEdit(reftVar["G1"], GeneralProfile3));
            }

            // Has no Bluetooth key, unlike RetriveATCommandList.
            return ListofDictionary_AtCommands_ref;
        }

        /// <summary>
        /// Returns the instance's own dictionary, which is empty until a Retrive method loads it. A
        /// later Retrive call clears and refills the same object, so a reference taken earlier
        /// shows the new contents rather than the old ones.
        /// </summary>
        public Dictionary<string, string> RetriveEncryptionCommand()
        {
            return Encryptioncommand;
        }
    }
}
