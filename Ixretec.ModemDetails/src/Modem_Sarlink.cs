/*
 * Reads modem text into groups of AT command settings keyed by labels such as "General0a" or
 * "Trk6a". GetATCommandList walks a raw dump section by section. Each ToDecodeAtCommand call gets
 * start and end markers plus the shared SectionIndexCount by ref, and the text it returns is
 * decoded against one of the public command lists. RetriveATCommandList builds the same labels
 * from a saved string instead, taking each group from a named variable (G0, G1, GT0 and so on) and
 * adding it only if that variable exists. It also refills the encryption-command dictionary that
 * RetriveEncryptionCommand returns.
 */
using System.Collections.Generic;

namespace Ixretec.ModemDetails
{
	public class Modem_Sarlink
	{
		//[AT Command] ClassificationItem,"Other" is a section
		public string[] YProfile = new string[] { "Y" };
		/// <summary>
		/// GeneralProfile1 to 3 split the general commands into three groups. Each group is decoded
		/// from stored profiles 0 and 1, giving the a, b and c labels.
		/// </summary>
		public string[] GeneralProfile1 = new string[] { "^DLTRK", "^LEDS", "^RMF", "^SSR", "^SSI", "^TPN", "+PG", "^TZ", "^MBXCHK" };
		public string[] GeneralProfile2 = new string[] { "^DF", "^TF", "^START", "^LCB", "^TRKE" };
		public string[] GeneralProfile3 = new string[] { "^MBXCHKE", "^LCC", "^RUTC", "^ICV", "+PNAV" };
		/// <summary>
		/// One list serves every tracking profile read: numbers 0, 6, 8, 9, 10 and 11.
		/// </summary>
		public string[] TrackingProfile0 = new string[] { "^TBR", "^TTKT", "^BIGR", "^RF", "^SPSR", "^DFR" };
		/// <summary>
		/// OtherProfile and IDProfile are decoded only by RetriveATCommandList, and both go into
		/// the "Other" group.
		/// </summary>
		public string[] OtherProfile = new string[] { "^RUP" };
		public string[] IDProfile = new string[] { "^ID" };

		/// <summary>
		/// Emptied on each load and filled only when the dump holds encryption commands.
		/// </summary>
		private Dictionary<string, string> Encryptioncommand = new Dictionary<string, string>();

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
		/// Static, so every instance shares it, and each call to GetATCommandList makes it new
		/// and fills it. A caller that keeps the returned dictionary does not see it change on the
		/// next call from any instance.
		/// </summary>
		static Dictionary<string, Dictionary<string, string>> ListofDictionary_AtCommands = new Dictionary<string, Dictionary<string, string>>();
		/// <summary>
		/// Markers are searched in sequence, with SectionIndexCount carried by ref from one call to
		/// the next. Reordering or dropping a call may change the text later calls receive.
		/// </summary>
		public Dictionary<string, Dictionary<string, string>> GetATCommandList(string WholeStr)
		{
			// Holds only the raw Y section. It is replaced after being stored, so the "YProfile"
			// group keeps its own instance.
			Dictionary<string, string> Dictionary_AtCommands = new Dictionary<string, string>();
			ListofDictionary_AtCommands = new Dictionary<string, Dictionary<string, string>>();

			int SectionIndexCount = 0;
			string SectionStr;
			//AT YProfile
			SectionStr = ProcessingData.ToDecodeAtCommand("\r\n", "ACTIVE PROFILE:\r\n\r\n", false, WholeStr, ref SectionIndexCount);
			// The Y value is the text ToDecodeAtCommand returns between the CRLF marker and the
			// ACTIVE PROFILE marker, stored as is without decoding.
			Dictionary_AtCommands.Add("Y", SectionStr);
			ListofDictionary_AtCommands.Add("YProfile", Dictionary_AtCommands);

			Dictionary_AtCommands = new Dictionary<string, string>();

			//AT Setup - General Stored Profile 
			SectionStr = ProcessingData.ToDecodeAtCommand("STORED PROFILE 0:\r\n\r\n", "STORED PROFILE 1:\r\n\r\n", false, WholeStr, ref SectionIndexCount);
			// Stored profile 0 is decoded three times, once for each general list.
			ListofDictionary_AtCommands.Add("General0a", ProcessingData.DecodeAtCommandStringToList(SectionStr, GeneralProfile1));
			ListofDictionary_AtCommands.Add("General0b", ProcessingData.DecodeAtCommandStringToList(SectionStr, GeneralProfile2));
			ListofDictionary_AtCommands.Add("General0c", ProcessingData.DecodeAtCommandStringToList(SectionStr, GeneralProfile3));

			// Profile 1's section ends at the ACTIVE PROFILE marker rather than at STORED PROFILE
			// 2.
			SectionStr = ProcessingData.ToDecodeAtCommand("STORED PROFILE 1:\r\n\r\n", "ACTIVE PROFILE:\r\n\r\n", false, WholeStr, ref SectionIndexCount);
			ListofDictionary_AtCommands.Add("General1a", ProcessingData.DecodeAtCommandStringToList(SectionStr, GeneralProfile1));
			ListofDictionary_AtCommands.Add("General1b", ProcessingData.DecodeAtCommandStringToList(SectionStr, GeneralProfile2));
			ListofDictionary_AtCommands.Add("General1c", ProcessingData.DecodeAtCommandStringToList(SectionStr, GeneralProfile3));

			//AT Setup - Tracking Stored Profile 
			SectionStr = ProcessingData.ToDecodeAtCommand("ACTIVE PROFILE:\r\n\r\n", "STORED PROFILE 0:\r\n\r\n", false, WholeStr, ref SectionIndexCount);
			// SectionStr is overwritten here, so "Trk0a" comes from stored profile 0 cut a second
			// time, using whatever SectionIndexCount the active-profile call left.
			SectionStr = ProcessingData.ToDecodeAtCommand("STORED PROFILE 0:\r\n\r\n", "STORED PROFILE 1:\r\n\r\n", false, WholeStr, ref SectionIndexCount);
			ListofDictionary_AtCommands.Add("Trk0a", ProcessingData.DecodeAtCommandStringToList(SectionStr, TrackingProfile0));

			// Tracking labels follow the stored profile numbers, e.g. profile 6 goes to "Trk6a";
			// profiles 7 and up to 5 other than 0 are only used as end markers.
			SectionStr = ProcessingData.ToDecodeAtCommand("STORED PROFILE 6:\r\n\r\n", "STORED PROFILE 7:\r\n\r\n", false, WholeStr, ref SectionIndexCount);
			ListofDictionary_AtCommands.Add("Trk6a", ProcessingData.DecodeAtCommandStringToList(SectionStr, TrackingProfile0));

			SectionStr = ProcessingData.ToDecodeAtCommand("STORED PROFILE 8:\r\n\r\n", "STORED PROFILE 9:\r\n\r\n", false, WholeStr, ref SectionIndexCount);
			ListofDictionary_AtCommands.Add("Trk8a", ProcessingData.DecodeAtCommandStringToList(SectionStr, TrackingProfile0));

			SectionStr = ProcessingData.ToDecodeAtCommand("STORED PROFILE 9:\r\n\r\n", "STORED PROFILE 10:\r\n\r\n", false, WholeStr, ref SectionIndexCount);
			ListofDictionary_AtCommands.Add("Trk9a", ProcessingData.DecodeAtCommandStringToList(SectionStr, TrackingProfile0));

			SectionStr = ProcessingData.ToDecodeAtCommand("STORED PROFILE 10:\r\n\r\n", "STORED PROFILE 11:\r\n\r\n", false, WholeStr, ref SectionIndexCount);
			ListofDictionary_AtCommands.Add("Trk10a", ProcessingData.DecodeAtCommandStringToList(SectionStr, TrackingProfile0));
			// Profile 11 has no following profile marker, so its section ends at "^RF". This is
			// the only call that passes true.
			SectionStr = ProcessingData.ToDecodeAtCommand("STORED PROFILE 11:\r\n\r\n", "^RF", true, WholeStr, ref SectionIndexCount);
			ListofDictionary_AtCommands.Add("Trk11a", ProcessingData.DecodeAtCommandStringToList(SectionStr, TrackingProfile0));

			//Return List of Dictionary
			return ListofDictionary_AtCommands;

		}
		/// <summary>
		/// Builds the labelled groups from a saved string rather than a raw dump. The result holds
		/// only the labels whose variables were present, so callers should check keys and not
		/// assume every label exists.
		/// </summary>
		public Dictionary<string, Dictionary<string, string>> RetriveATCommandList(string s)
		{
			Dictionary<string, Dictionary<string, string>> ListofDictionary_profile = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> Variables = new Dictionary<string, string>();
			Dictionary<string, string> Dictionary_AtCommands1 = new Dictionary<string, string>();
			Dictionary<string, string> OEList = new Dictionary<string, string>();
			Dictionary<string, string> YClassABDic = new Dictionary<string, string>();

			//Retrive string s into Command Profiles
			ProcessingData.LoadVariablesrandom(s, ref Variables);
			//LoadEncVariable
			Encryptioncommand.Clear();
			// The Clear above runs first, so a string without encryption commands leaves no
			// entries from an earlier load.
			if (ProcessingData.CheckEnc(s))
			{
				ProcessingData.LoadEncVariable(s, ref Encryptioncommand);
			}

			// "YProfile" is always in the result and is fixed to "0". GetATCommandList instead
			// stores the raw Y section there.
			YClassABDic.Add("Y", "0");
			ListofDictionary_profile.Add("YProfile", YClassABDic);

			//Direct Commands
			if (Variables.ContainsKey("Other"))
			{
				// Both lists write into the same Dictionary_AtCommands1, so ^RUP and ^ID results
				// end up together under "Other".
				ProcessingData.DecodeAtCommandStringToListEditref(Variables["Other"], OtherProfile, ref Dictionary_AtCommands1);
				ProcessingData.DecodeAtCommandStringToListEditref(Variables["Other"], IDProfile, ref Dictionary_AtCommands1);        //^ID

				if (OEList.Count > 0)
				{
					Dictionary_AtCommands1.Add("^UE-1", "1");
					Dictionary_AtCommands1.Add("^UE-2", "Encryption Currently Enabled");
					Dictionary_AtCommands1.Add("^UE-3", "Set to be Enabled Next Power Cycle");
				}

				ListofDictionary_profile.Add("Other", Dictionary_AtCommands1);
			}
			// Each tracking group is added only when its GT variable exists. A missing variable
			// leaves that label out instead of adding an empty group.
			if (Variables.ContainsKey("GT0"))
			{
				ListofDictionary_profile.Add("Trk0a", ProcessingData.DecodeAtCommandStringToListEdit(Variables["GT0"], TrackingProfile0));
			}

			if (Variables.ContainsKey("GT6"))
			{
				ListofDictionary_profile.Add("Trk6a", ProcessingData.DecodeAtCommandStringToListEdit(Variables["GT6"], TrackingProfile0));
			}

			if (Variables.ContainsKey("GT8"))
			{
				ListofDictionary_profile.Add("Trk8a", ProcessingData.DecodeAtCommandStringToListEdit(Variables["GT8"], TrackingProfile0));
			}

			if (Variables.ContainsKey("GT9"))
			{
				ListofDictionary_profile.Add("Trk9a", ProcessingData.DecodeAtCommandStringToListEdit(Variables["GT9"], TrackingProfile0));
			}

			if (Variables.ContainsKey("GT10"))
			{
				ListofDictionary_profile.Add("Trk10a", ProcessingData.DecodeAtCommandStringToListEdit(Variables["GT10"], TrackingProfile0));
			}

			if (Variables.ContainsKey("GT11"))
			{
				ListofDictionary_profile.Add("Trk11a", ProcessingData.DecodeAtCommandStringToListEdit(Variables["GT11"], TrackingProfile0));
			}

			// G0 and G1 each fill the three general labels, matching the layout GetATCommandList
			// produces from stored profiles 0 and 1.
			if (Variables.ContainsKey("G0"))
			{
				ListofDictionary_profile.Add("General0a", ProcessingData.DecodeAtCommandStringToListEdit(Variables["G0"], GeneralProfile1));
				ListofDictionary_profile.Add("General0b", ProcessingData.DecodeAtCommandStringToListEdit(Variables["G0"], GeneralProfile2));
				ListofDictionary_profile.Add("General0c", ProcessingData.DecodeAtCommandStringToListEdit(Variables["G0"], GeneralProfile3));
			}

			if (Variables.ContainsKey("G1"))
			{
				ListofDictionary_profile.Add("General1a", ProcessingData.DecodeAtCommandStringToListEdit(Variables["G1"], GeneralProfile1));
				ListofDictionary_profile.Add("General1b", ProcessingData.DecodeAtCommandStringToListEdit(Variables["G1"], GeneralProfile2));
				ListofDictionary_profile.Add("General1c", ProcessingData.DecodeAtCommandStringToListEdit(Variables["G1"], GeneralProfile3));
			}

			return ListofDictionary_profile;
		}

		/// <summary>
		/// Returns the live field instance, not a copy, so the next RetriveATCommandList call
		/// clears and refills a dictionary obtained here.
		/// </summary>
		public Dictionary<string, string> RetriveEncryptionCommand()
		{
			return Encryptioncommand;
		}
	}
}
