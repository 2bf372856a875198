/*
 * Turns modem text into groups of AT command settings, each group a dictionary keyed by a fixed
 * label such as "Generala". GetATCommandList cuts the stored-profile-0 section out of a raw dump
 * and decodes it with ProcessingData against each public command list. RetriveATCommandList
 * instead splits a saved string into named variables and decodes the "Other" variable with the
 * same lists and labels. It also refills the instance's encryption-command dictionary, which
 * RetriveEncryptionCommand hands out, so that call should come after a load.
 */
using System.Collections.Generic;

namespace Ixretec.ModemDetails
{
	public class Modem_SD
	{
		private int modemused;
		public void modemUsed(int m)
		{
			modemused = m;
		}

		//[AT Command] ClassificationItem,"Other" is a section
		public string[] TrackingProfile0 = new string[] { "^TBR", "^TTKT", "^TBRE", "^TTKTE", "^TBRT", "^TTKTT", "+PG", "^MSB" };
		/// <summary>
		/// Each array is one group of command names. The label a group's results get comes from
		/// where the array is used below, not from its name; for example, TrackingProfile1 ends up
		/// under "Generalb".
		/// </summary>
		public string[] TrackingProfile1 = new string[] { "^ERF", "^MSA", "^TBRA", "^TTKTA", "^TBREA", "^TTKTEA", "^TBRTA", "^TTKTTA", "^MSE" };
		public string[] TrackingProfile2 = new string[] { "^SPSR", "^SPSRT", "^SPSRE", "^BIGR", "^MSW" };
		public string[] TrackingProfile3 = new string[] { "^SSI", "^DLTRK", "^RMF", "^TRF", "^SHOCK" };
		public string[] TrackingProfile4 = new string[] { "^CAL", "^CALT", "^CALE", "^GAO", "^START", "^IPS" };
		public string[] TrackingProfile5 = new string[] { "^RUP", "^ID" };
		public string[] TrackingProfile1_2 = new string[] { "^EST" };
		public string[] TrackingProfile1_4 = new string[] { "+PNAV" };

		/// <summary>
		/// RetriveEncryptionCommand returns this same instance, so a dictionary a caller got
		/// earlier is cleared and refilled by the next RetriveATCommandList.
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
		/// Static and shared by all instances. It is made new on every GetATCommandList call, so a
		/// result returned earlier is left as it was.
		/// </summary>
		static Dictionary<string, Dictionary<string, string>> ListofDictionary_AtCommands = new Dictionary<string, Dictionary<string, string>>();

		public Dictionary<string, Dictionary<string, string>> GetATCommandList(string WholeStr)
		{
			ListofDictionary_AtCommands = new Dictionary<string, Dictionary<string, string>>();

			// Starts at 0 and is handed by ref to ToDecodeAtCommand, which may move it.
			int SectionIndexCount = 0;
			string SectionStr = "";

			//AT Setup - General Stored Profile 
			SectionStr = ProcessingData.ToDecodeAtCommand("STORED PROFILE 0:\r\n\r\n", "STORED PROFILE 1:\r\n\r\n", false, WholeStr, ref SectionIndexCount);

			// All six groups come from the same profile-0 text; only the command list differs.
			// Dictionary.Add throws on a repeated key, so each label here must stay unique.
			ListofDictionary_AtCommands.Add("Generala", ProcessingData.DecodeAtCommandStringToList(SectionStr, TrackingProfile0));
			ListofDictionary_AtCommands.Add("Generalb", ProcessingData.DecodeAtCommandStringToList(SectionStr, TrackingProfile1));
			ListofDictionary_AtCommands.Add("Generalc", ProcessingData.DecodeAtCommandStringToList(SectionStr, TrackingProfile2));
			ListofDictionary_AtCommands.Add("Generald", ProcessingData.DecodeAtCommandStringToList(SectionStr, TrackingProfile3));
			ListofDictionary_AtCommands.Add("Generale", ProcessingData.DecodeAtCommandStringToList(SectionStr, TrackingProfile4));
			ListofDictionary_AtCommands.Add("Generalf", ProcessingData.DecodeAtCommandStringToList(SectionStr, TrackingProfile1_4));

			return ListofDictionary_AtCommands;
		}

		public Dictionary<string, Dictionary<string, string>> RetriveATCommandList(string s)
		{
			Dictionary<string, Dictionary<string, string>> ListofDictionary_profile = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> Variables = new Dictionary<string, string>();
			Dictionary<string, string> Dictionary_AtCommands = new Dictionary<string, string>();

			//Retrive string s into Command Profiles
			ProcessingData.LoadVariablesone(s, ref Variables);
			//LoadEncVariable
			Encryptioncommand.Clear();
			// Encryption commands are loaded only when CheckEnc finds them in s; otherwise the
			// dictionary stays empty after the Clear above.
			if (ProcessingData.CheckEnc(s))
			{
				ProcessingData.LoadEncVariable(s, ref Encryptioncommand);
			}

			//Other 
			if (Variables.ContainsKey("Other"))
			{
				// Without an "Other" variable the method returns an empty dictionary. With it, the
				// six groups use the Edit decoder under the same labels GetATCommandList uses, so
				// both methods give the same layout.
				ListofDictionary_profile.Add("Generala", ProcessingData.DecodeAtCommandStringToListEdit(Variables["Other"], TrackingProfile0));
				ListofDictionary_profile.Add("Generalb", ProcessingData.DecodeAtCommandStringToListEdit(Variables["Other"], TrackingProfile1));
				ListofDictionary_profile.Add("Generalc", ProcessingData.DecodeAtCommandStringToListEdit(Variables["Other"], TrackingProfile2));
				ListofDictionary_profile.Add("Generald", ProcessingData.DecodeAtCommandStringToListEdit(Variables["Other"], TrackingProfile3));
				ListofDictionary_profile.Add("Generale", ProcessingData.DecodeAtCommandStringToListEdit(Variables["Other"], TrackingProfile4));
				ListofDictionary_profile.Add("Generalf", ProcessingData.DecodeAtCommandStringToListEdit(Variables["Other"], TrackingProfile1_4));

				// TrackingProfile5 results are written straight into Dictionary_AtCommands, which
				// then gets the three fixed ^UE entries and is stored as the "Other" group.
				ProcessingData.DecodeAtCommandStringToListEditref(Variables["Other"], TrackingProfile5, ref Dictionary_AtCommands);

				// These entries are added whenever "Other" exists; Add throws if the decode step
				// above already put one of these keys in.
				Dictionary_AtCommands.Add("^UE-1", "1");
				Dictionary_AtCommands.Add("^UE-2", "Encryption Currently Enabled");
				Dictionary_AtCommands.Add("^UE-3", "Set to be Enabled Next Power Cycle");

				ListofDictionary_profile.Add("Other", Dictionary_AtCommands);
			}

			return ListofDictionary_profile;
		}

		public Dictionary<string, string> RetriveEncryptionCommand()
		{
			return Encryptioncommand;
		}
	}
}
