/*
 * Builds the text of a saved configuration file for each modem model, and moves TBR interval
 * strings between the form's interval frames. Each File builder first calls a model-specific
 * generateGeneralProfile method, then reads the form's shared string fields (GeneralProfToStore,
 * Idstring, PLS, PLST) in a fixed order, ending each with CRLF. It finishes with an encryption
 * block, usually from Encryptioncommon, and for some models an ACLSET section. The line order is
 * the file layout, so reordering the concatenations changes the file format. The TBR properties
 * choose a frame by ModemVerToProcess and the checked calibration radio button, and share the
 * to_return field.
 */
using System;
using System.IO;
using System.Dynamic;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Security.Principal;

namespace SatTerm{
	public partial class ConfigurationForm : Form {
		/// <summary>
		/// Produces 34 lines before the encryption block: the general profile, Idstring, PLS0a-d,
		/// PLS1a-d, then the a/b pairs PLST0 through PLST11 (24 lines).
		/// </summary>
		private string File9603_AN()
		{
			string data = "";
			// The generator runs before any field is read, so whatever it sets on these fields is
			// what gets written; calling it after the concatenation would write the earlier
			// values.
			generateGeneralProfile_9603_AN ();
			// Concatenating a null string yields an empty string in C#, so a null field still
			// produces an empty CRLF-terminated line and the line positions stay fixed.
			data = data + GeneralProfToStore + "\r\n";
			data = data + Idstring + "\r\n";
			data = data + PLS0a + "\r\n";
			data = data + PLS0b + "\r\n";
			data = data + PLS0c + "\r\n";
			data = data + PLS0d + "\r\n";
			data = data + PLS1a + "\r\n";
			data = data + PLS1b + "\r\n";
			data = data + PLS1c + "\r\n";
			data = data + PLS1d + "\r\n";
			data = data + PLST0a + "\r\n";
			data = data + PLST0b + "\r\n";
			data = data + PLST1a + "\r\n";
			data = data + PLST1b + "\r\n";
			data = data + PLST2a + "\r\n";
			data = data + PLST2b + "\r\n";
			data = data + PLST3a + "\r\n";
			data = data + PLST3b + "\r\n";
			data = data + PLST4a + "\r\n";
			data = data + PLST4b + "\r\n";
			data = data + PLST5a + "\r\n";
			data = data + PLST5b + "\r\n";
			data = data + PLST6a + "\r\n";
			data = data + PLST6b + "\r\n";
			data = data + PLST7a + "\r\n";
			data = data + PLST7b + "\r\n";
			data = data + PLST8a + "\r\n";
			data = data + PLST8b + "\r\n";
			data = data + PLST9a + "\r\n";
			data = data + PLST9b + "\r\n";
			data = data + PLST10a + "\r\n";
			data = data + PLST10b + "\r\n";
			data = data + PLST11a + "\r\n";
			data = data + PLST11b + "\r\n";
			data += Encryptioncommon ();
			return data;
		}
		/// <summary>
		/// Same layout as File9603_AN, but adds four UPSD/UCSD lines after the general profile and
		/// a fifth entry (e) to both PLS0 and PLS1, giving 40 lines before encryption.
		/// </summary>
		private string File9602_GSM_V1_2_0()
		{
			string data = "";
			generateGeneralProfile_9602_GSM_V1_2_0();
			data = data + GeneralProfToStore + "\r\n";
			data = data + UPSD1string + "\r\n";
			data = data + UPSDstring + "\r\n";
			data = data + UCSD1string + "\r\n";
			data = data + UCSDstring + "\r\n";
			data = data + Idstring + "\r\n";
			data = data + PLS0a + "\r\n";
			data = data + PLS0b + "\r\n";
			data = data + PLS0c + "\r\n";
			data = data + PLS0d + "\r\n";
			data = data + PLS0e + "\r\n";
			data = data + PLS1a + "\r\n";
			data = data + PLS1b + "\r\n";
			data = data + PLS1c + "\r\n";
			data = data + PLS1d + "\r\n";
			data = data + PLS1e + "\r\n";
			data = data + PLST0a + "\r\n";
			data = data + PLST0b + "\r\n";
			data = data + PLST1a + "\r\n";
			data = data + PLST1b + "\r\n";
			data = data + PLST2a + "\r\n";
			data = data + PLST2b + "\r\n";
			data = data + PLST3a + "\r\n";
			data = data + PLST3b + "\r\n";
			data = data + PLST4a + "\r\n";
			data = data + PLST4b + "\r\n";
			data = data + PLST5a + "\r\n";
			data = data + PLST5b + "\r\n";
			data = data + PLST6a + "\r\n";
			data = data + PLST6b + "\r\n";
			data = data + PLST7a + "\r\n";
			data = data + PLST7b + "\r\n";
			data = data + PLST8a + "\r\n";
			data = data + PLST8b + "\r\n";
			data = data + PLST9a + "\r\n";
			data = data + PLST9b + "\r\n";
			data = data + PLST10a + "\r\n";
			data = data + PLST10b + "\r\n";
			data = data + PLST11a + "\r\n";
			data = data + PLST11b + "\r\n";
			data += Encryptioncommon ();
			return data;
		}
		/// <summary>
		/// Returns an empty string when ListACL has no entries. Otherwise it writes a blank
		/// separator line, the ACLSET header, and one line per entry from its ToString. With two
		/// entries A and B the result is "\r\n^ACLSET: ...\r\nA\r\nB\r\n".
		/// </summary>
		private string ACLCommon()
		{
			string data = "";
			if (ListACL.Count != 0) {
				data += "\r\n";
				data += "^ACLSET: [16 character HEX number]";
				data += "\r\n";
				for (int i = 0; i < ListACL.Count();  i++) {
					data += ListACL [i].ToString ();
					data += "\r\n";
				}
			}
			return data;
		}
		/// <summary>
		/// When Save is false the block is just "False". When Save is true it starts with
		/// FlgToUseEncFromFl as "True" or "False". Only "True" adds the password and encryption
		/// lines, each with trailing whitespace trimmed. Example: Save true with the flag false
		/// gives "False\r\n", the same text as Save false.
		/// </summary>
		private string Encryptioncommon()
		{
			string data = "";
			if (Save) {
				data += FlgToUseEncFromFl.ToString ();
				if (FlgToUseEncFromFl) {
					data += "\r\n";
					data += PLSTPW.TrimEnd (); data += "\r\n";
					data += PLSTZ.TrimEnd (); data += "\r\n";
					data += PLSTE1.TrimEnd (); data += "\r\n";
					data += PLSTE2.TrimEnd (); data += "\r\n";
					// PLSTD1 and PLSTD2 are written together or not at all; only PLSTD1 is tested,
					// so PLSTD2 must be non-null whenever PLSTD1 has text, or TrimEnd throws.
					if (PLSTD1 != null && PLSTD1 != "") {
						data += PLSTD1.TrimEnd (); data += "\r\n";
						data += PLSTD2.TrimEnd (); data += "\r\n";
					}
					// PLSTUE gets no CRLF of its own; the CRLF appended after the if/else ends it
					// and also ends the lone "False" line.
					data += PLSTUE.TrimEnd ();
				}
			} else {
				data += "False";
			}
			// This single CRLF means the block always ends a line, which lets a caller append an
			// ACLSET section right after it.
			data += "\r\n";
			return data;
		}
		/// <summary>
		/// This layout has no general profile line and no Idstring: just PLS0a-d and the encryption
		/// block. Ecryption_setting runs before the generator.
		/// </summary>
		private string FileSHOUT_Nano()
		{
			string data = "";
			Ecryption_setting ();
			generateGeneralProfile_SHOUT_Nano ();
			data = data + PLS0a + "\r\n";
			data = data + PLS0b + "\r\n";
			data = data + PLS0c + "\r\n";
			data = data + PLS0d + "\r\n";
			data += Encryptioncommon ();
			return data;
		}
		/// <summary>
		/// Identical line layout to File9602_GSM_V1_2_0; only the profile generator differs.
		/// </summary>
		private string File9602_GSM_V1_3_0()
		{
			string data = "";
			generateGeneralProfile_9602_GSM_V1_3_0();
			data = data + GeneralProfToStore + "\r\n";
			data = data + UPSD1string + "\r\n";
			data = data + UPSDstring + "\r\n";
			data = data + UCSD1string + "\r\n";
			data = data + UCSDstring + "\r\n";
			data = data + Idstring + "\r\n";
			data = data + PLS0a + "\r\n";
			data = data + PLS0b + "\r\n";
			data = data + PLS0c + "\r\n";
			data = data + PLS0d + "\r\n";
			data = data + PLS0e + "\r\n";
			data = data + PLS1a + "\r\n";
			data = data + PLS1b + "\r\n";
			data = data + PLS1c + "\r\n";
			data = data + PLS1d + "\r\n";
			data = data + PLS1e + "\r\n";
			data = data + PLST0a + "\r\n";
			data = data + PLST0b + "\r\n";
			data = data + PLST1a + "\r\n";
			data = data + PLST1b + "\r\n";
			data = data + PLST2a + "\r\n";
			data = data + PLST2b + "\r\n";
			data = data + PLST3a + "\r\n";
			data = data + PLST3b + "\r\n";
			data = data + PLST4a + "\r\n";
			data = data + PLST4b + "\r\n";
			data = data + PLST5a + "\r\n";
			data = data + PLST5b + "\r\n";
			data = data + PLST6a + "\r\n";
			data = data + PLST6b + "\r\n";
			data = data + PLST7a + "\r\n";
			data = data + PLST7b + "\r\n";
			data = data + PLST8a + "\r\n";
			data = data + PLST8b + "\r\n";
			data = data + PLST9a + "\r\n";
			data = data + PLST9b + "\r\n";
			data = data + PLST10a + "\r\n";
			data = data + PLST10b + "\r\n";
			data = data + PLST11a + "\r\n";
			data = data + PLST11b + "\r\n";
			data += Encryptioncommon ();

			return data;
		}
		/// <summary>
		/// Writes PLS0a-e, then calls Ecryption_setting only after the PLS lines are built. It
		/// still runs before Encryptioncommon, so anything it sets is seen by the encryption block.
		/// </summary>
		private string FileSHOUT_TS_V1_0_0()
		{
			string data = "";
			generateGeneralProfile_SHOUT_TS_V1_0_0();
			data = data + PLS0a + "\r\n";
			data = data + PLS0b + "\r\n";
			data = data + PLS0c + "\r\n";
			data = data + PLS0d + "\r\n";
			data = data + PLS0e + "\r\n";
			Ecryption_setting ();
			data += Encryptioncommon ();
			return data;
		}
		/// <summary>
		/// Returns an empty string when checkflg_save() is false. Otherwise it writes four
		/// generated lines (Cpass, Aclpin, Lockpin, Aclset) and PLS0a-e. It then builds its own
		/// encryption block in place of Encryptioncommon, followed by the ACLSET dictionary
		/// section.
		/// </summary>
		private string FileSHOUT_Nano1_5_0()
		{
			string data = "";
			// Ecryption_setting is called before the generated lines and the profile so that later
			// code reads its results; everything below depends on this branch.
			if (checkflg_save ()) {
				Ecryption_setting ();
				data += generateCpass (); data += "\r\n";
				data += generateAclpin (); data += "\r\n";
				data += generateLockpin (); data += "\r\n";
				data += generateAclset (); data += "\r\n";
				// The profile generator runs after the four generate* lines are appended, so those
				// lines do not depend on what this generator sets.
				generateGeneralProfile_SHOUT_Nano1_5_0();
				data = data + PLS0a + "\r\n";
				data = data + PLS0b + "\r\n";
				data = data + PLS0c + "\r\n";
				data = data + PLS0d + "\r\n";
				data = data + PLS0e + "\r\n";
				// When values came from a secure file and Save is set, no encryption text is added
				// here. Answering Yes only calls ChangeEncryption_help; its effect is not appended
				// to data, and this branch adds no CRLF.
				if (valuefromfile && isFileSecure && Save) {
					if (MessageBox.Show ("Do you wish to enter the encryption password to save encryption details?\n If the password is not entered, encryption will not be saved", "Error", MessageBoxButtons.YesNo) == DialogResult.Yes) {
						ChangeEncryption_help ();
					}
				}else {
					if (Save) {
						// Unlike Encryptioncommon, when Save is true and the flag is false nothing
						// is written except the CRLF below. The result is an empty line rather
						// than "False".
						if (FlgToUseEncFromFl) {
							data += FlgToUseEncFromFl.ToString ();
							data += "\r\n";
							data += PLSTPW.TrimEnd (); data += "\r\n";
							data += PLSTZ.TrimEnd (); data += "\r\n";
							data += PLSTE1.TrimEnd (); data += "\r\n";
							data += PLSTE2.TrimEnd (); data += "\r\n";
							if (PLSTD1 != null && PLSTD1 != "") {
								data += PLSTD1.TrimEnd (); data += "\r\n";
								data += PLSTD2.TrimEnd (); data += "\r\n";
							}
							// PLSTUE must contain "&W0"; if it lacks even that, j is -1 and Remove
							// throws ArgumentOutOfRangeException. If the "&W0,'" form is already
							// present, the string is written unchanged apart from trimming.
							if (PLSTUE.IndexOf ("&W0,'") == -1) {
								int j = PLSTUE.IndexOf ("&W0", 0);
								// Everything from the first "&W0" to the end is dropped. Example:
								// "AT+X&W0" gives j=4 and leaves "AT+X". The Insert at index 4
								// therefore appends generateEndEnc() to what remains, and no
								// TrimEnd is applied on this path.
								string newnuminfovar = PLSTUE.Remove (j, PLSTUE.Length - j);
								data += newnuminfovar.Insert (j, generateEndEnc ());
							} else {
								data += PLSTUE.TrimEnd ();
							}

						}
					} else {
						data += "False";
					}
					data += "\r\n";
				}
				// Each dictionary entry becomes "key value" on its own line, in the dictionary's
				// enumeration order. Unlike ACLCommon there is no leading blank line, because the
				// encryption text above already ended with CRLF.
				if (ACLSET_Dict.Count != 0) {
					data += "^ACLSET: [16 character HEX number]";
					data += "\r\n";
					foreach (KeyValuePair<string, string> kvp in ACLSET_Dict) {
						data += kvp.Key + " " + kvp.Value;
						data += "\r\n";
					}
				}
				// Choosing index 1 sets the dialog's default name to ".sncf". The filter's pattern
				// is "*.*", so every file is listed even though the label names *.sncf.
				if (SaveAs_ComboBox.SelectedIndex == 1) {
					Save_FileDialog.FileName = ".sncf";
					Save_FileDialog.Filter = "Secure DalleRex Configuration File(*.sncf)|*.*";
				}
			}
			return data;
		}
		/// <summary>
		/// Uses the same 34-line layout as File9603_AN, then appends the ACLSET section after the
		/// encryption block, when ACLSET_Dict has entries.
		/// </summary>
		private string FileSHOUT_TS_V2_0_0()
		{
			string data = "";
			generateGeneralProfile_SHOUT_TS_V2_0_0();
			data = data + GeneralProfToStore + "\r\n";
			data = data + Idstring + "\r\n";
			data = data + PLS0a + "\r\n";
			data = data + PLS0b + "\r\n";
			data = data + PLS0c + "\r\n";
			data = data + PLS0d + "\r\n";
			data = data + PLS1a + "\r\n";
			data = data + PLS1b + "\r\n";
			data = data + PLS1c + "\r\n";
			data = data + PLS1d + "\r\n";
			data = data + PLST0a + "\r\n";
			data = data + PLST0b + "\r\n";
			data = data + PLST1a + "\r\n";
			data = data + PLST1b + "\r\n";
			data = data + PLST2a + "\r\n";
			data = data + PLST2b + "\r\n";
			data = data + PLST3a + "\r\n";
			data = data + PLST3b + "\r\n";
			data = data + PLST4a + "\r\n";
			data = data + PLST4b + "\r\n";
			data = data + PLST5a + "\r\n";
			data = data + PLST5b + "\r\n";
			data = data + PLST6a + "\r\n";
			data = data + PLST6b + "\r\n";
			data = data + PLST7a + "\r\n";
			data = data + PLST7b + "\r\n";
			data = data + PLST8a + "\r\n";
			data = data + PLST8b + "\r\n";
			data = data + PLST9a + "\r\n";
			data = data + PLST9b + "\r\n";
			data = data + PLST10a + "\r\n";
			data = data + PLST10b + "\r\n";
			data = data + PLST11a + "\r\n";
			data = data + PLST11b + "\r\n";
			data += Encryptioncommon ();
			// An empty dictionary adds nothing, so the file then ends with the encryption block's
			// CRLF.
			if (ACLSET_Dict.Count != 0) {
				data += "^ACLSET: [16 character HEX number]";
				data += "\r\n";
				foreach (KeyValuePair<string, string> kvp in ACLSET_Dict) {
					data += kvp.Key + " " + kvp.Value;
					data += "\r\n";
				}
			}
			return data;
		}
		/// <summary>
		/// Same layout and ACLSET handling as FileSHOUT_TS_V2_0_0; only the profile generator
		/// differs.
		/// </summary>
		private string FileSHOUT_TS_1S_V1_0_0()
		{
			string data = "";
			generateGeneralProfile_SHOUT_TS_1S_V1_0_0();
			data = data + GeneralProfToStore + "\r\n";
			data = data + Idstring + "\r\n";
			data = data + PLS0a + "\r\n";
			data = data + PLS0b + "\r\n";
			data = data + PLS0c + "\r\n";
			data = data + PLS0d + "\r\n";
			data = data + PLS1a + "\r\n";
			data = data + PLS1b + "\r\n";
			data = data + PLS1c + "\r\n";
			data = data + PLS1d + "\r\n";
			data = data + PLST0a + "\r\n";
			data = data + PLST0b + "\r\n";
			data = data + PLST1a + "\r\n";
			data = data + PLST1b + "\r\n";
			data = data + PLST2a + "\r\n";
			data = data + PLST2b + "\r\n";
			data = data + PLST3a + "\r\n";
			data = data + PLST3b + "\r\n";
			data = data + PLST4a + "\r\n";
			data = data + PLST4b + "\r\n";
			data = data + PLST5a + "\r\n";
			data = data + PLST5b + "\r\n";
			data = data + PLST6a + "\r\n";
			data = data + PLST6b + "\r\n";
			data = data + PLST7a + "\r\n";
			data = data + PLST7b + "\r\n";
			data = data + PLST8a + "\r\n";
			data = data + PLST8b + "\r\n";
			data = data + PLST9a + "\r\n";
			data = data + PLST9b + "\r\n";
			data = data + PLST10a + "\r\n";
			data = data + PLST10b + "\r\n";
			data = data + PLST11a + "\r\n";
			data = data + PLST11b + "\r\n";
			data += Encryptioncommon ();
			if (ACLSET_Dict.Count != 0) {
				data += "^ACLSET: [16 character HEX number]";
				data += "\r\n";
				foreach (KeyValuePair<string, string> kvp in ACLSET_Dict) {
					data += kvp.Key + " " + kvp.Value;
					data += "\r\n";
				}
			}
			return data;
		}
		/// <summary>
		/// Same layout and ACLSET handling as FileSHOUT_TS_V2_0_0, with its own generator.
		/// </summary>
		private string FileSHOUT_TSSA_V1_0_0()
		{
			string data = "";
			generateGeneralProfile_SHOUT_TSSA_V1_0_0();
			data = data + GeneralProfToStore + "\r\n";
			data = data + Idstring + "\r\n";
			data = data + PLS0a + "\r\n";
			data = data + PLS0b + "\r\n";
			data = data + PLS0c + "\r\n";
			data = data + PLS0d + "\r\n";
			data = data + PLS1a + "\r\n";
			data = data + PLS1b + "\r\n";
			data = data + PLS1c + "\r\n";
			data = data + PLS1d + "\r\n";
			data = data + PLST0a + "\r\n";
			data = data + PLST0b + "\r\n";
			data = data + PLST1a + "\r\n";
			data = data + PLST1b + "\r\n";
			data = data + PLST2a + "\r\n";
			data = data + PLST2b + "\r\n";
			data = data + PLST3a + "\r\n";
			data = data + PLST3b + "\r\n";
			data = data + PLST4a + "\r\n";
			data = data + PLST4b + "\r\n";
			data = data + PLST5a + "\r\n";
			data = data + PLST5b + "\r\n";
			data = data + PLST6a + "\r\n";
			data = data + PLST6b + "\r\n";
			data = data + PLST7a + "\r\n";
			data = data + PLST7b + "\r\n";
			data = data + PLST8a + "\r\n";
			data = data + PLST8b + "\r\n";
			data = data + PLST9a + "\r\n";
			data = data + PLST9b + "\r\n";
			data = data + PLST10a + "\r\n";
			data = data + PLST10b + "\r\n";
			data = data + PLST11a + "\r\n";
			data = data + PLST11b + "\r\n";
			data += Encryptioncommon ();
			if (ACLSET_Dict.Count != 0) {
				data += "^ACLSET: [16 character HEX number]";
				data += "\r\n";
				foreach (KeyValuePair<string, string> kvp in ACLSET_Dict) {
					data = data + kvp.Key + " " + kvp.Value;
					data += "\r\n";
				}
			}
			return data;
		}	
		/// <summary>
		/// Same layout and ACLSET handling as FileSHOUT_TS_V2_0_0, with the One generator.
		/// </summary>
		private string FileSHOUT_TS_ONE_V1_0_0()
		{
			string data = "";
			generateGeneralProfile_SHOUT_TS_One_V1_0_0();
			data = data + GeneralProfToStore + "\r\n";
			data = data + Idstring + "\r\n";
			data = data + PLS0a + "\r\n";
			data = data + PLS0b + "\r\n";
			data = data + PLS0c + "\r\n";
			data = data + PLS0d + "\r\n";
			data = data + PLS1a + "\r\n";
			data = data + PLS1b + "\r\n";
			data = data + PLS1c + "\r\n";
			data = data + PLS1d + "\r\n";
			data = data + PLST0a + "\r\n";
			data = data + PLST0b + "\r\n";
			data = data + PLST1a + "\r\n";
			data = data + PLST1b + "\r\n";
			data = data + PLST2a + "\r\n";
			data = data + PLST2b + "\r\n";
			data = data + PLST3a + "\r\n";
			data = data + PLST3b + "\r\n";
			data = data + PLST4a + "\r\n";
			data = data + PLST4b + "\r\n";
			data = data + PLST5a + "\r\n";
			data = data + PLST5b + "\r\n";
			data = data + PLST6a + "\r\n";
			data = data + PLST6b + "\r\n";
			data = data + PLST7a + "\r\n";
			data = data + PLST7b + "\r\n";
			data = data + PLST8a + "\r\n";
			data = data + PLST8b + "\r\n";
			data = data + PLST9a + "\r\n";
			data = data + PLST9b + "\r\n";
			data = data + PLST10a + "\r\n";
			data = data + PLST10b + "\r\n";
			data = data + PLST11a + "\r\n";
			data = data + PLST11b + "\r\n";
			data += Encryptioncommon ();
			if (ACLSET_Dict.Count != 0) {
				data += "^ACLSET: [16 character HEX number]";
				data += "\r\n";
				foreach (KeyValuePair<string, string> kvp in ACLSET_Dict) {
					data += kvp.Key + " " + kvp.Value;
					data += "\r\n";
				}
			}
			return data;
		}
		/// <summary>
		/// Has only the a and b entries of PLS0 and PLS1, giving 30 lines before encryption: the
		/// profile, Idstring, 4 PLS lines and 24 PLST lines.
		/// </summary>
		private string File9603_AB_V1_0_0()
		{
			string data = "";
			// ModemVerToProcess 45 selects the V1_1_0 generator, and every other value the V1_0_0
			// one. The written line layout is the same for both.
			if (ModemVerToProcess == 45) {
				generateGeneralProfile_SHOUT_ns_V1_1_0();
			} else {
				generateGeneralProfile_SHOUT_ns_V1_0_0();
			}
			data = data + GeneralProfToStore + "\r\n";
			data = data + Idstring + "\r\n";
			data = data + PLS0a + "\r\n";
			data = data + PLS0b + "\r\n";
			data = data + PLS1a + "\r\n";
			data = data + PLS1b + "\r\n";
			data = data + PLST0a + "\r\n";
			data = data + PLST0b + "\r\n";
			data = data + PLST1a + "\r\n";
			data = data + PLST1b + "\r\n";
			data = data + PLST2a + "\r\n";
			data = data + PLST2b + "\r\n";
			data = data + PLST3a + "\r\n";
			data = data + PLST3b + "\r\n";
			data = data + PLST4a + "\r\n";
			data = data + PLST4b + "\r\n";
			data = data + PLST5a + "\r\n";
			data = data + PLST5b + "\r\n";
			data = data + PLST6a + "\r\n";
			data = data + PLST6b + "\r\n";
			data = data + PLST7a + "\r\n";
			data = data + PLST7b + "\r\n";
			data = data + PLST8a + "\r\n";
			data = data + PLST8b + "\r\n";
			data = data + PLST9a + "\r\n";
			data = data + PLST9b + "\r\n";
			data = data + PLST10a + "\r\n";
			data = data + PLST10b + "\r\n";
			data = data + PLST11a + "\r\n";
			data = data + PLST11b + "\r\n";
			data += Encryptioncommon ();
			return data;
		}
		/// <summary>
		/// Same 30-line layout as File9603_AB_V1_0_0, with the nano100 generator.
		/// </summary>
		private string FileSHOUT_nano100_V1_0_0()
		{
			string data = "";
			generateGeneralProfile_SHOUT_nano100_V1_0_0();
			data = data + GeneralProfToStore + "\r\n";
			data = data + Idstring + "\r\n";
			data = data + PLS0a + "\r\n";
			data = data + PLS0b + "\r\n";
			data = data + PLS1a + "\r\n";
			data = data + PLS1b + "\r\n";
			data = data + PLST0a + "\r\n";
			data = data + PLST0b + "\r\n";
			data = data + PLST1a + "\r\n";
			data = data + PLST1b + "\r\n";
			data = data + PLST2a + "\r\n";
			data = data + PLST2b + "\r\n";
			data = data + PLST3a + "\r\n";
			data = data + PLST3b + "\r\n";
			data = data + PLST4a + "\r\n";
			data = data + PLST4b + "\r\n";
			data = data + PLST5a + "\r\n";
			data = data + PLST5b + "\r\n";
			data = data + PLST6a + "\r\n";
			data = data + PLST6b + "\r\n";
			data = data + PLST7a + "\r\n";
			data = data + PLST7b + "\r\n";
			data = data + PLST8a + "\r\n";
			data = data + PLST8b + "\r\n";
			data = data + PLST9a + "\r\n";
			data = data + PLST9b + "\r\n";
			data = data + PLST10a + "\r\n";
			data = data + PLST10b + "\r\n";
			data = data + PLST11a + "\r\n";
			data = data + PLST11b + "\r\n";
			data += Encryptioncommon ();
			return data;
		}
		/// <summary>
		/// Same 30-line layout as File9603_AB_V1_0_0, with the nano200 generator.
		/// </summary>
		private string FileSHOUT_nano200_V1_0_0()
		{
			string data = "";
			generateGeneralProfile_SHOUT_nano200_V1_0_0();
			data = data + GeneralProfToStore + "\r\n";
			data = data + Idstring + "\r\n";
			data = data + PLS0a + "\r\n";
			data = data + PLS0b + "\r\n";
			data = data + PLS1a + "\r\n";
			data = data + PLS1b + "\r\n";
			data = data + PLST0a + "\r\n";
			data = data + PLST0b + "\r\n";
			data = data + PLST1a + "\r\n";
			data = data + PLST1b + "\r\n";
			data = data + PLST2a + "\r\n";
			data = data + PLST2b + "\r\n";
			data = data + PLST3a + "\r\n";
			data = data + PLST3b + "\r\n";
			data = data + PLST4a + "\r\n";
			data = data + PLST4b + "\r\n";
			data = data + PLST5a + "\r\n";
			data = data + PLST5b + "\r\n";
			data = data + PLST6a + "\r\n";
			data = data + PLST6b + "\r\n";
			data = data + PLST7a + "\r\n";
			data = data + PLST7b + "\r\n";
			data = data + PLST8a + "\r\n";
			data = data + PLST8b + "\r\n";
			data = data + PLST9a + "\r\n";
			data = data + PLST9b + "\r\n";
			data = data + PLST10a + "\r\n";
			data = data + PLST10b + "\r\n";
			data = data + PLST11a + "\r\n";
			data = data + PLST11b + "\r\n";
			data += Encryptioncommon ();
			return data;
		}
		/// <summary>
		/// Same 30-line layout as File9603_AB_V1_0_0, with the Hawkeye generator.
		/// </summary>
		private string FileSHOUT_Hawkeye_V1_1_0()
		{
			string data = "";
			generateGeneralProfile_Hawkeye_V1_1_0();
			data = data + GeneralProfToStore + "\r\n";
			data = data + Idstring + "\r\n";
			data = data + PLS0a + "\r\n";
			data = data + PLS0b + "\r\n";
			data = data + PLS1a + "\r\n";
			data = data + PLS1b + "\r\n";
			data = data + PLST0a + "\r\n";
			data = data + PLST0b + "\r\n";
			data = data + PLST1a + "\r\n";
			data = data + PLST1b + "\r\n";
			data = data + PLST2a + "\r\n";
			data = data + PLST2b + "\r\n";
			data = data + PLST3a + "\r\n";
			data = data + PLST3b + "\r\n";
			data = data + PLST4a + "\r\n";
			data = data + PLST4b + "\r\n";
			data = data + PLST5a + "\r\n";
			data = data + PLST5b + "\r\n";
			data = data + PLST6a + "\r\n";
			data = data + PLST6b + "\r\n";
			data = data + PLST7a + "\r\n";
			data = data + PLST7b + "\r\n";
			data = data + PLST8a + "\r\n";
			data = data + PLST8b + "\r\n";
			data = data + PLST9a + "\r\n";
			data = data + PLST9b + "\r\n";
			data = data + PLST10a + "\r\n";
			data = data + PLST10b + "\r\n";
			data = data + PLST11a + "\r\n";
			data = data + PLST11b + "\r\n";
			data += Encryptioncommon ();
			return data;
		}
		/// <summary>
		/// After PLS0a-b and PLS1a-b, writes only the "a" member of PLST pairs 0, 6, 8, 9, 10 and
		/// 11. That is 12 lines before encryption.
		/// </summary>
		private string FileSarlink()
        {
			string data = "";
			generateGeneralProfile_SARLINK();
			data = data + GeneralProfToStore + "\r\n";
			data = data + Idstring + "\r\n";
			data = data + PLS0a + "\r\n";
			data = data + PLS0b + "\r\n";
			data = data + PLS1a + "\r\n";
			data = data + PLS1b + "\r\n";
			data = data + PLST0a + "\r\n";
			data = data + PLST6a + "\r\n";
			data = data + PLST8a + "\r\n";
			data = data + PLST9a + "\r\n";
			data = data + PLST10a + "\r\n";
			data = data + PLST11a + "\r\n";
			data += Encryptioncommon ();
			return data;
		}
		/// <summary>
		/// No general profile line is written even though a generator runs. The file starts at
		/// Idstring, then PLS0a-d, PLS1a-d, and the "a" member of each PLST pair 0 to 11, for 21
		/// lines.
		/// </summary>
		private string FileSandDollar_V1_0_0()
		{
			string data = "";
			generateGeneralProfile_SANDDOLLAR();
			data = data + Idstring + "\r\n";
			data = data + PLS0a + "\r\n";
			data = data + PLS0b + "\r\n";
			data = data + PLS0c + "\r\n";
			data = data + PLS0d + "\r\n";
			data = data + PLS1a + "\r\n";
			data = data + PLS1b + "\r\n";
			data = data + PLS1c + "\r\n";
			data = data + PLS1d + "\r\n";
			data = data + PLST0a + "\r\n";
			data = data + PLST1a + "\r\n";
			data = data + PLST2a + "\r\n";
			data = data + PLST3a + "\r\n";
			data = data + PLST4a + "\r\n";
			data = data + PLST5a + "\r\n";
			data = data + PLST6a + "\r\n";
			data = data + PLST7a + "\r\n";
			data = data + PLST8a + "\r\n";
			data = data + PLST9a + "\r\n";
			data = data + PLST10a + "\r\n";
			data = data + PLST11a + "\r\n";
			data += Encryptioncommon ();
			return data;
		}
		/// <summary>
		/// Returns true for exactly the 14 version codes listed, and false for any other value.
		/// TBRNormal uses it to send these versions to the standard interval frame.
		/// </summary>
		private bool CheckShout()
		{
			if (ModemVerToProcess == 38 || ModemVerToProcess == 23 || ModemVerToProcess == 22 
				|| ModemVerToProcess == 49 || ModemVerToProcess == 33 || ModemVerToProcess == 37 
				|| ModemVerToProcess == 41 || ModemVerToProcess == 42 || ModemVerToProcess == 43 
				|| ModemVerToProcess == 46 || ModemVerToProcess == 30 || ModemVerToProcess == 45 
				|| ModemVerToProcess == 48 || ModemVerToProcess == 52) {
				return true;
			}
			return false;
		}
		/// <summary>
		/// The getter tries sources in order. Version 10 reads TBR_Frame_In_Config, and the listed
		/// versions read TBR_Frame_Standard. Any other version falls back to the checked radio
		/// button: calYes reads Standard, calNo reads LP2 and calMoving reads LP0.
		/// </summary>
		public string TBRNormal{
			get{
				if (ModemVerToProcess == 10) {
					// The assignment inside the return also stores the result in to_return, which
					// the final fallback returns.
					return to_return = TBR_Frame_In_Config.getTBRString ();
				} else if (ModemVerToProcess == 18 || ModemVerToProcess == 21 || ModemVerToProcess == 14 || ModemVerToProcess == 17 || CheckShout() || ModemVerToProcess == 31 || ModemVerToProcess == 34 || ModemVerToProcess == 36 || ModemVerToProcess == 35 || ModemVerToProcess == 47) {
					return to_return = intervalState_PageControlNormal.TBR_Frame_Standard.getTBRString ();
				} else if (intervalState_PageControlNormal.calYes_RadioButton.Checked) {
					return to_return = intervalState_PageControlNormal.TBR_Frame_Standard.getTBRString ();
				} else if (intervalState_PageControlNormal.calNo_RadioButton.Checked) {
					return to_return = intervalState_PageControlNormal.TBR_Frame_LP2.getTBRString ();
				} else if (intervalState_PageControlNormal.calMoving_RadioButton.Checked) {
					return to_return = intervalState_PageControlNormal.TBR_Frame_LP0.getTBRString ();
				}
				// Reached only when no radio button is checked. It returns to_return as last set
				// by any TBR getter, including TBRTest or TBREmer, so the value may come from
				// another page.
				return to_return;
			}
			set{
				// Only the text before the first comma is used: "60,120" sets 60. Text with no
				// comma is used whole.
				string[] split = value.Split (',');
				if (ModemVerToProcess == 10) {
					TBR_Frame_In_Config.setTBRString (split [0]);
				} else if (ModemVerToProcess == 18 || ModemVerToProcess == 21 || CheckShout() || ModemVerToProcess == 14 || ModemVerToProcess == 17|| ModemVerToProcess == 31|| ModemVerToProcess == 34|| ModemVerToProcess == 36|| ModemVerToProcess == 35 || ModemVerToProcess == 47) {
					// These versions use only the standard frame, so only it is updated.
					intervalState_PageControlNormal.TBR_Frame_Standard.setTBRString (split [0]);
				} else {
					// For other versions all three frames get the same value. Whichever radio
					// button is checked later, the getter reads that value back.
					intervalState_PageControlNormal.TBR_Frame_Standard.setTBRString (split [0]);
					intervalState_PageControlNormal.TBR_Frame_LP2.setTBRString (split [0]);
					intervalState_PageControlNormal.TBR_Frame_LP0.setTBRString (split [0]);
				}
			}
		}
		/// <summary>
		/// Passes the string to and from cal1StandardTssa unchanged, with no comma splitting or
		/// version checks.
		/// </summary>
		public string TBRNormaltssa{
			get{
				return intervalState_PageControlNormal.cal1StandardTssa.getTBRString();
			}
			set{
				intervalState_PageControlNormal.cal1StandardTssa.setTBRString(value);
			}
		}
		public string TBRSand_Dollar{
			get{
				// The text is the NumericUpDown's decimal value formatted with the current
				// culture.
				return TBRSeconds_NumericUpDown.Value.ToString();
			}
			set{
				// Convert.ToDecimal throws FormatException for non-numeric text. The
				// NumericUpDown.Value setter throws ArgumentOutOfRangeException for values outside
				// the control's Minimum..Maximum.
				TBRSeconds_NumericUpDown.Value = (Convert.ToDecimal (value));
			}
		}
		/// <summary>
		/// Unlike TBRNormal there is no version branch: the checked radio button on the test page
		/// alone picks Standard, LP2 or LP0.
		/// </summary>
		public string TBRTest{
			get{
				if (intervalState_PageControlTest.calYes_RadioButton.Checked) {
					to_return = intervalState_PageControlTest.TBR_Frame_Standard.getTBRString ();
				} else if (intervalState_PageControlTest.calNo_RadioButton.Checked) {
					to_return = intervalState_PageControlTest.TBR_Frame_LP2.getTBRString ();
				} else if (intervalState_PageControlTest.calMoving_RadioButton.Checked) {
					to_return = intervalState_PageControlTest.TBR_Frame_LP0.getTBRString ();
				}
				// If no radio button is checked, this returns to_return as left by the last TBR
				// getter, which may belong to another page.
				return to_return;
			}
			set{
				// Only the text before the first comma is kept, and it is written to all three
				// test-page frames so any radio choice reads it back.
				string[] split = value.Split (',');
				intervalState_PageControlTest.TBR_Frame_Standard.setTBRString (split [0]);
				intervalState_PageControlTest.TBR_Frame_LP2.setTBRString (split [0]);
				intervalState_PageControlTest.TBR_Frame_LP0.setTBRString (split [0]);
			}
		}
		/// <summary>
		/// Same selection as TBRTest, but reads and writes the frames of
		/// intervalState_PageControlEmer.
		/// </summary>
		public string TBREmer{
			get{
				if (intervalState_PageControlEmer.calYes_RadioButton.Checked) {
					to_return = intervalState_PageControlEmer.TBR_Frame_Standard.getTBRString ();
				} else if (intervalState_PageControlEmer.calNo_RadioButton.Checked) {
					to_return = intervalState_PageControlEmer.TBR_Frame_LP2.getTBRString ();
				} else if (intervalState_PageControlEmer.calMoving_RadioButton.Checked) {
					to_return = intervalState_PageControlEmer.TBR_Frame_LP0.getTBRString ();
				}
				return to_return;
			}
			set{
				// As in TBRTest, only the part before the first comma is used, and all three
				// frames receive the same value.
				string[] split = value.Split (',');
				intervalState_PageControlEmer.TBR_Frame_Standard.setTBRString (split [0]);
				intervalState_PageControlEmer.TBR_Frame_LP2.setTBRString (split [0]);
				intervalState_PageControlEmer.TBR_Frame_LP0.setTBRString (split [0]);
			}
		}
	}
}
