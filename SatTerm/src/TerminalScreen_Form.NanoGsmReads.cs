/*
 * Runs a fixed sequence of modem AT queries for each modem type, one transaction at a time, and
 * uses the completed transaction ID as the state that picks the next command. Each handler takes
 * the response log, stores the parsed values in the shared ToAddcommands dictionary and requests
 * the next command under a new ID. Finished groups are stored in AtCommand under section keys such
 * as "Other", "General1" or "ACL". ToAddcommands is replaced between groups so that each group
 * starts empty. None of the handlers requests its own first transaction, so the caller must
 * subscribe the handler to TransactionCompleted and send that first command. A chain ends either
 * on a result of 1, where the handler unsubscribes and shows an error, or on its last step, where
 * it unsubscribes and calls CommonOpenwindow.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Ixretec.ConfigFromFile;
using Ixretec.ModemDetails;


namespace SatTerm
{
	public partial class TerminalScreen_Form : Form
	{

		/// <summary>
		/// Handles a four-step chain in the order Pupd, Ue, Rup, Id. All four results go into the
		/// same ToAddcommands dictionary without a reset, and the whole set is stored once under
		/// "Other" when the Id step completes.
		/// </summary>
		private void OnDataSerializerTransactionCompleted_SHOUTnano100_1_0_0(object sender, DataSerializer.TransactionCompletedEventArgs e)
		{
			// Only a result of 1 counts as failure here; any other result value goes through the
			// switch as a success. The handler unsubscribes before the error message, so no later
			// completion can continue this chain.
			if (e.Result == 1)
			{
				Program.dataSerializer.TransactionCompleted -= OnDataSerializerTransactionCompleted_SHOUTnano100_1_0_0;
				ErrorMessageFromMainForm();
				return;
			}

			string transactionID = e.TransactionID;
			switch (transactionID)
			{
			case "Pupd":
				// The "^PUPD:" marker is passed to Findstringinstring together with the trimmed
				// log, and whatever that returns is stored under "^PUPD".
				ToAddcommands.Add("^PUPD", Program.CommonSat.Findstringinstring(e.Log.Trim(), "^PUPD:"));
				command = "AT^UE?\r";
				Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 5000, "Ue");
				return;
			case "Ue":
				// GetUe receives ToAddcommands by ref, so it works on the same dictionary the
				// other steps fill. The next step adds to whatever dictionary GetUe leaves in the
				// field.
				ProcessingData.GetUe(e.Log, ref ToAddcommands);
				command = "AT^RUP?\r";
				Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 5000, "Rup");
				return;
			case "Rup":
				ToAddcommands.Add("^RUP", e.Log.Trim());
				command = "AT^ID?\r";
				Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 5000, "Id");
				return;
			case "Id":
				ToAddcommands.Add("^ID", e.Log.Trim());
				// Closing step: the group is stored, the handler removes itself, and only then is
				// the window opened. Because it has already unsubscribed, an unknown ID arriving
				// later falls through the switch without any effect.
				AtCommand.Add("Other", ToAddcommands);
				Program.dataSerializer.TransactionCompleted -= OnDataSerializerTransactionCompleted_SHOUTnano100_1_0_0;
				CommonOpenwindow(ModemVer, true, false);
				break;
			}
		}

		/// <summary>
		/// Runs the same sequence and storage as the nano100 handler. It exists as a separate
		/// method so that the -= lines remove the delegate that was actually subscribed.
		/// </summary>
		private void OnDataSerializerTransactionCompleted_SHOUTnano200_1_0_0(object sender, DataSerializer.TransactionCompletedEventArgs e)
		{
			if (e.Result == 1)
			{
				Program.dataSerializer.TransactionCompleted -= OnDataSerializerTransactionCompleted_SHOUTnano200_1_0_0;
				ErrorMessageFromMainForm();
				return;
			}
			
			string transactionID = e.TransactionID;
			switch (transactionID)
			{
			case "Pupd":
				ToAddcommands.Add("^PUPD", Program.CommonSat.Findstringinstring(e.Log.Trim(), "^PUPD:"));
				command = "AT^UE?\r";
				Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 5000, "Ue");
				return;
			case "Ue":
				ProcessingData.GetUe(e.Log, ref ToAddcommands);
				command = "AT^RUP?\r";
				Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 5000, "Rup");
				return;
			case "Rup":
				ToAddcommands.Add("^RUP", e.Log.Trim());
				command = "AT^ID?\r";
				Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 5000, "Id");
				return;
			case "Id":
				ToAddcommands.Add("^ID", e.Log.Trim());
				AtCommand.Add("Other", ToAddcommands);
				Program.dataSerializer.TransactionCompleted -= OnDataSerializerTransactionCompleted_SHOUTnano200_1_0_0;
				CommonOpenwindow(ModemVer, true, false);
				break;
			}
		}

		/// <summary>
		/// Handles the chain SHOUTRMF, Rmf?, Ue and stores all three results under "Other" when the
		/// Ue step completes.
		/// </summary>
		private void OnDataSerializerTransactionCompleted_ShoutNano(object sender, DataSerializer.TransactionCompletedEventArgs e)
		{
			if (e.Result == 1)
			{
				Program.dataSerializer.TransactionCompleted -= OnDataSerializerTransactionCompleted_ShoutNano;
				ErrorMessageFromMainForm();
				return;
			}
			
			string transactionID = e.TransactionID;
			switch (transactionID)
			{
			case "SHOUTRMF":
				ToAddcommands.Add("^RMF", Program.CommonSat.Findstringinstring(e.Log.Trim(), "^RMF:"));
				command = "AT^RMF=?\r";
				Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 5000, "Rmf?");
				return;
			case "Rmf?":
				// The response to the test form "AT^RMF=?" is stored under "^RMF=", next to the
				// read value under "^RMF". Both are located with the same "^RMF:" marker.
				ToAddcommands.Add("^RMF=", Program.CommonSat.Findstringinstring(e.Log.Trim(), "^RMF:"));
				command = "AT^UE?\r";
				Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 5000, "Ue");
				return;
			case "Ue":
				ProcessingData.GetUe(e.Log, ref ToAddcommands);
				AtCommand.Add("Other", ToAddcommands);
				Program.dataSerializer.TransactionCompleted -= OnDataSerializerTransactionCompleted_ShoutNano;
				CommonOpenwindow(ModemVer, true, false);
				break;
			}
		}

		/// <summary>
		/// Runs the longest nano chain, which fills three groups in order. "Other" gets RMF, RUP,
		/// UE, CPASS and LOCKPIN. "ACLSET=" gets the output of GetAclSet for the test command.
		/// "ACL" gets the ACLSET read and ACLPIN.
		/// </summary>
		private void OnDataSerializerTransactionCompleted_ShoutNanoTS13(object sender, DataSerializer.TransactionCompletedEventArgs e)
		{
			if (e.Result == 1)
			{
				Program.dataSerializer.TransactionCompleted -= OnDataSerializerTransactionCompleted_ShoutNanoTS13;
				ErrorMessageFromMainForm();
				return;
			}
			
			string transactionID = e.TransactionID;
			switch (transactionID)
			{
			case "SHOUTRMF":
				ToAddcommands.Add("^RMF", Program.CommonSat.Findstringinstring(e.Log.Trim(), "^RMF:"));
				command = "AT^RUP?\r";
				Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 5000, "Rup");
				return;
			case "Rup":
				ToAddcommands.Add("^RUP", e.Log.Trim());
				command = "AT^UE?\r";
				Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 5000, "Ue");
				return;
			case "Ue":
				ProcessingData.GetUe(e.Log, ref ToAddcommands);
				command = "AT^CPASS?\r";
				Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 5000, "Cpass");
				return;
			case "Cpass":
				// The value is stored under the key "^CPASS", but the response is searched with
				// the "^PASS:" marker.
				ToAddcommands.Add("^CPASS", Program.CommonSat.Findstringinstring(e.Log.Trim(), "^PASS:"));
				command = "AT^LOCKPIN?\r";
				Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 5000, "Lpin");
				return;
			case "Lpin":
				ToAddcommands.Add("^LOCKPIN", Program.CommonSat.Findstringinstring(e.Log.Trim(), "^LOCKPIN:"));
				AtCommand.Add("Other", ToAddcommands);
				// A new dictionary is created here so the "Other" group just stored keeps only its
				// own entries, and the ACL results start in an empty dictionary.
				ToAddcommands = new Dictionary<string, string>();
				command = "AT^ACLSET=?\r";
				Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 5000, "SHOUTAclSet");
				return;
			case "SHOUTAclSet":
				// GetAclSet fills the fresh dictionary by ref. The result is stored as "ACLSET=",
				// then the field is replaced again before the ACLSET read.
				ProcessingData.GetAclSet(e.Log, ref ToAddcommands);
				AtCommand.Add("ACLSET=", ToAddcommands);
				ToAddcommands = new Dictionary<string, string>();
				command = "AT^ACLSET?\r";
				Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 5000, "SHOUTAclSet1");
				return;
			case "SHOUTAclSet1":
				ToAddcommands.Add("^ACLSET", e.Log.Trim());
				command = "AT^ACLPIN?\r";
				Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 5000, "SHOUTAclPin");
				return;
			case "SHOUTAclPin":
				ToAddcommands.Add("^ACLPIN", Program.CommonSat.Findstringinstring(e.Log.Trim(), "^ACLPIN:"));
				AtCommand.Add("ACL", ToAddcommands);
				Program.dataSerializer.TransactionCompleted -= OnDataSerializerTransactionCompleted_ShoutNanoTS13;
				CommonOpenwindow(ModemVer, true, false);
				break;
			}
		}

		/// <summary>
		/// Handles the chain Pupd, SHOUTId, SHOUTRup, SHOUTUe and stores those results under
		/// "Other". It then sends one combined command whose response GetUpsdUcsd parses into the
		/// "UPSD_UCSD" group.
		/// </summary>
		private void OnDataSerializerTransactionCompleted_9602GSM130(object sender, DataSerializer.TransactionCompletedEventArgs e)
		{
			if (e.Result == 1)
			{
				Program.dataSerializer.TransactionCompleted -= OnDataSerializerTransactionCompleted_9602GSM130;
				ErrorMessageFromMainForm();
				return;
			}
			
			string transactionID = e.TransactionID;
			switch (transactionID)
			{
			case "Pupd":
				ToAddcommands.Add("^PUPD", Program.CommonSat.Findstringinstring(e.Log.Trim(), "^PUPD:"));
				command = "AT^ID?\r";
				Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 5000, "SHOUTId");
				return;
			case "SHOUTId":
				ToAddcommands.Add("^ID", e.Log.Trim());
				command = "AT^RUP?\r";
				Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 5000, "SHOUTRup");
				return;
			case "SHOUTRup":
				ToAddcommands.Add("^RUP", e.Log.Trim());
				command = "AT^UE?\r";
				Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 5000, "SHOUTUe");
				return;
			case "SHOUTUe":
				ProcessingData.GetUe(e.Log, ref ToAddcommands);
				AtCommand.Add("Other", ToAddcommands);
				ToAddcommands = new Dictionary<string, string>();
				// This combined command gets a timeout of 30000, compared with 5000 for the single
				// queries before it.
				command = "AT*G1+UPSD=0+UCSD=0\r";
				Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 30000, "SHOUTUPSD");
				return;
			case "SHOUTUPSD":
				ProcessingData.GetUpsdUcsd(e.Log, ref ToAddcommands);
				AtCommand.Add("UPSD_UCSD", ToAddcommands);
				Program.dataSerializer.TransactionCompleted -= OnDataSerializerTransactionCompleted_9602GSM130;
				CommonOpenwindow(ModemVer, true, false);
				break;
			}
		}

		/// <summary>
		/// Reads the same set of values in two rounds: ICV, PNAV, S0 to S3, *S and *G. The first
		/// round starts from the completion of "SHOUT1ICV" and is stored under "General1". The
		/// handler then sends ATZ0, and the second round is stored under "General0". After that it
		/// follows the same Pupd to SHOUTUPSD path as the 9602GSM130 handler.
		/// </summary>
		private void OnDataSerializerTransactionCompleted_9602GSM120(object sender, DataSerializer.TransactionCompletedEventArgs e)
		{
			if (e.Result == 1)
			{
				Program.dataSerializer.TransactionCompleted -= OnDataSerializerTransactionCompleted_9602GSM120;
				ErrorMessageFromMainForm();
				return;
			}
			// A result of 2 is still accepted for the two transactions that expect "LBT FAILURE":
			// both go on to query AT^ICV? as if they had succeeded. For any other ID, a result of
			// 2 returns without a further request and without unsubscribing.
			if (e.Result == 2)
			{
				string transactionID = e.TransactionID;
				if (transactionID == "SHOUT1ICV")
				{
					command = "AT^ICV?\r";
					Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n|\r\nLBT FAILURE\r\n", 30000, "SHOUTZ1ICV");
				}
				else if (transactionID == "SHOUT0ICV")
				{
					command = "AT^ICV?\r";
					Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n|\r\nLBT FAILURE\r\n", 30000, "SHOUTZ0ICV");
				}
				return;
			}
			string transactionID2 = e.TransactionID;
			switch (transactionID2)
			{
			case "SHOUT1ICV":
				command = "AT^ICV?\r";
				Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n|\r\nLBT FAILURE\r\n", 30000, "SHOUTZ1ICV");
				return;
			case "SHOUTZ1ICV":
				// An empty log is stored as "0" instead of an empty string. For example, an ICV
				// query that returns nothing records "^ICV" = "0".
				if (e.Log != "")
				{
					ToAddcommands.Add("^ICV", e.Log.Trim());
				}
				else
				{
					ToAddcommands.Add("^ICV", "0");
				}
				command = "AT+PNAV?\r";
				Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 30000, "SHOUTZ1PNAV");
				return;
			case "SHOUTZ1PNAV":
				// Unlike the S-register queries that follow, the PNAV query uses the longer
				// timeout of 30000.
				ToAddcommands.Add("+PNAV", Program.CommonSat.Findstringinstring(e.Log.Trim(), "+PNAV:"));
				command = "AT^S0?\r";
				Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 5000, "*1S0");
				return;
			case "*1S0":
				ToAddcommands.Add("^S0", e.Log.Trim());
				command = "AT^S1?\r";
				Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 5000, "*1S1");
				return;
			case "*1S1":
				ToAddcommands.Add("^S1", e.Log.Trim());
				command = "AT^S2?\r";
				Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 5000, "*1S2");
				return;
			case "*1S2":
				ToAddcommands.Add("^S2", e.Log.Trim());
				command = "AT^S3?\r";
				Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 5000, "*1S3");
				return;
			case "*1S3":
				ToAddcommands.Add("^S3", e.Log.Trim());
				command = "AT*S?\r";
				Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 5000, "SHOUT*1S");
				return;
			case "SHOUT*1S":
				ToAddcommands.Add("*S", e.Log.Trim());
				command = "AT*G?\r";
				Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 5000, "SHOUT*1G");
				return;
			case "SHOUT*1G":
				ToAddcommands.Add("*G", e.Log.Trim());
				AtCommand.Add("General1", ToAddcommands);
				// This reset lets the second round add "^ICV", "+PNAV", "^S0" and the other keys
				// again. Adding them to the dictionary still stored as "General1" would throw on
				// duplicate keys.
				ToAddcommands = new Dictionary<string, string>();
				command = "ATZ0\r";
				// ATZ0 accepts "LBT FAILURE" as an extra ending and uses the 30000 timeout. Its
				// completion, including a result of 2, leads to the ICV query for the General0
				// round.
				Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n|\r\nLBT FAILURE\r\n", 30000, "SHOUT0ICV");
				return;
			case "SHOUT0ICV":
				command = "AT^ICV?\r";
				Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n|\r\nLBT FAILURE\r\n", 30000, "SHOUTZ0ICV");
				return;
			case "SHOUTZ0ICV":
				if (e.Log != "")
				{
					ToAddcommands.Add("^ICV", e.Log.Trim());
				}
				else
				{
					ToAddcommands.Add("^ICV", "0");
				}
				command = "AT+PNAV?\r";
				Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 30000, "SHOUTZ0PNAV");
				return;
			case "SHOUTZ0PNAV":
				ToAddcommands.Add("+PNAV", Program.CommonSat.Findstringinstring(e.Log.Trim(), "+PNAV:"));
				command = "AT^S0?\r";
				Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 5000, "*0S0");
				return;
			case "*0S0":
				ToAddcommands.Add("^S0", e.Log.Trim());
				command = "AT^S1?\r";
				Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 5000, "*0S1");
				return;
			case "*0S1":
				ToAddcommands.Add("^S1", e.Log.Trim());
				command = "AT^S2?\r";
				Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 5000, "*0S2");
				return;
			case "*0S2":
				ToAddcommands.Add("^S2", e.Log.Trim());
				command = "AT^S3?\r";
				Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 5000, "*0S3");
				return;
			case "*0S3":
				ToAddcommands.Add("^S3", e.Log.Trim());
				command = "AT*S?\r";
				Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 5000, "SHOUT*0S");
				return;
			case "SHOUT*0S":
				ToAddcommands.Add("*S", e.Log.Trim());
				command = "AT*G?\r";
				Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 5000, "SHOUT*0G");
				return;
			case "SHOUT*0G":
				ToAddcommands.Add("*G", e.Log.Trim());
				// With "General0" stored, the rest of the chain matches the 9602GSM130 handler,
				// with transaction IDs that match those used there.
				AtCommand.Add("General0", ToAddcommands);
				ToAddcommands = new Dictionary<string, string>();
				command = "AT^PUPD?\r";
				Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 5000, "Pupd");
				return;
			case "Pupd":
				ToAddcommands.Add("^PUPD", Program.CommonSat.Findstringinstring(e.Log.Trim(), "^PUPD:"));
				command = "AT^ID?\r";
				Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 5000, "SHOUTId");
				return;
			case "SHOUTId":
				ToAddcommands.Add("^ID", e.Log.Trim());
				command = "AT^RUP?\r";
				Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 5000, "SHOUTRup");
				return;
			case "SHOUTRup":
				ToAddcommands.Add("^RUP", e.Log.Trim());
				command = "AT^UE?\r";
				Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 5000, "SHOUTUe");
				return;
			case "SHOUTUe":
				ProcessingData.GetUe(e.Log, ref ToAddcommands);
				AtCommand.Add("Other", ToAddcommands);
				// A reset is needed before the combined UPSD/UCSD command so that GetUpsdUcsd
				// fills its own group instead of the "Other" dictionary.
				ToAddcommands = new Dictionary<string, string>();
				command = "AT*G1+UPSD=0+UCSD=0\r";
				Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 30000, "SHOUTUPSD");
				return;
			case "SHOUTUPSD":
				ProcessingData.GetUpsdUcsd(e.Log, ref ToAddcommands);
				AtCommand.Add("UPSD_UCSD", ToAddcommands);
				Program.dataSerializer.TransactionCompleted -= OnDataSerializerTransactionCompleted_9602GSM120;
				CommonOpenwindow(ModemVer, true, false);
				break;
			}
		}

		/// <summary>
		/// Reads ^GSMSIM in two rounds, "General1" and then "General0" after ATZ0. It then stores
		/// PUPD, ID, RUP and UE under "Other" and the GSMSIM test response under "GSMSIM". Next it
		/// sends AT*G1 with a very long timeout, followed by AT+UPSD=0, whose parsed result goes
		/// under "UPSD_UCSD" before TogetGandS runs and the window opens.
		/// </summary>
		private void OnDataSerializerTransactionCompleted_9603_3G(object sender, DataSerializer.TransactionCompletedEventArgs e)
		{
			if (e.Result == 1)
			{
				Program.dataSerializer.TransactionCompleted -= OnDataSerializerTransactionCompleted_9603_3G;
				ErrorMessageFromMainForm();
				return;
			}

			// Results 2 and 3 both continue the chain for the three IDs listed. 9603GSM0 and 9603G
			// are the transactions whose expected endings include failure texts. For any other ID,
			// these results return without a further request and without unsubscribing.
			if (e.Result == 2 || e.Result == 3)
			{
				string transactionID = e.TransactionID;
				if (transactionID == "9603GSM1")
				{
					command = "AT^GSMSIM?\r";
					Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 5000, "9603Save1");
				}
				else if (transactionID == "9603GSM0")
				{
					command = "AT^GSMSIM?\r";
					Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 5000, "9603Save0");
				}
				else if (transactionID == "9603G")
				{
					command = "AT+UPSD=0\r";
					Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 5000, "9603UPSD");
				}
				return;
			}
			string transactionID2 = e.TransactionID;
			switch (transactionID2)
			{
			case "9603GSM1":
				command = "AT^GSMSIM?\r";
				Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 5000, "9603Save1");
				return;
			case "9603Save1":
				if (e.Log != "")
				{
					// A non-empty log is passed through RemoveString with the "^GSMSIM:" marker
					// before it is stored. An empty log records "0", the same as the ICV handling
					// in the 9602 chain.
					ToAddcommands.Add("^GSMSIM", ProcessingData.RemoveString("^GSMSIM:", e.Log.Trim()));
				}
				else
				{
					ToAddcommands.Add("^GSMSIM", "0");
				}
				// Storing this group and replacing the dictionary lets the General0 round reuse
				// the "^GSMSIM" key without a duplicate-key error.
				AtCommand.Add("General1", ToAddcommands);
				ToAddcommands = new Dictionary<string, string>();
				command = "ATZ0\r";
				Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n|\r\nLBT FAILURE\r\n", 30000, "9603GSM0");
				return;
			case "9603GSM0":
				command = "AT^GSMSIM?\r";
				Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 5000, "9603Save0");
				return;
			case "9603Save0":
				if (e.Log != "")
				{
					ToAddcommands.Add("^GSMSIM", ProcessingData.RemoveString("^GSMSIM:", e.Log.Trim()));
				}
				else
				{
					ToAddcommands.Add("^GSMSIM", "0");
				}
				AtCommand.Add("General0", ToAddcommands);
				ToAddcommands = new Dictionary<string, string>();
				command = "AT^PUPD?\r";
				Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 5000, "9603Pupd");
				return;
			case "9603Pupd":
				ToAddcommands.Add("^PUPD", Program.CommonSat.Findstringinstring(e.Log.Trim(), "^PUPD:"));
				command = "AT^ID?\r";
				Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 5000, "9603Id");
				return;
			case "9603Id":
				ToAddcommands.Add("^ID", e.Log.Trim());
				command = "AT^RUP?\r";
				Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 5000, "9603Rup");
				return;
			case "9603Rup":
				ToAddcommands.Add("^RUP", e.Log.Trim());
				command = "AT^UE?\r";
				Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 5000, "9603Ue");
				return;
			case "9603Ue":
				ProcessingData.GetUe(e.Log, ref ToAddcommands);
				AtCommand.Add("Other", ToAddcommands);
				ToAddcommands = new Dictionary<string, string>();
				command = "AT^GSMSIM=?\r";
				Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 5000, "9603GSMSIM");
				return;
			case "9603GSMSIM":
				// The test response is stored raw under "GSMSIM", with no caret in the key, as the
				// only entry of its own group.
				ToAddcommands.Add("GSMSIM", e.Log.Trim());
				AtCommand.Add("GSMSIM", ToAddcommands);
				ToAddcommands = new Dictionary<string, string>();
				command = "AT*G1\r";
				// AT*G1 uses a timeout of 1200000, which is 240 times the 5000 used for the plain
				// queries. Its ending list adds "LBT FAILURE" and "GSM FAILURE" alternatives, each
				// preceded by "\r\r\n", and both can arrive as results 2 or 3.
				Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n|\r\r\nLBT FAILURE\r\n|\r\r\nGSM FAILURE\r\n", 1200000, "9603G");
				return;
			case "9603G":
				command = "AT+UPSD=0\r";
				Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 5000, "9603UPSD");
				return;
			case "9603UPSD":
				// When the log contains "GSM Off", GetUpsd is skipped. The empty dictionary is
				// still stored under "UPSD_UCSD", so that key is present either way.
				if (e.Log.IndexOf("GSM Off") == -1)
				{
					ProcessingData.GetUpsd(e.Log, ref ToAddcommands);
				}

				AtCommand.Add("UPSD_UCSD", ToAddcommands);
				ToAddcommands = new Dictionary<string, string>();
				// TogetGandS is called while this handler is still subscribed, and before the
				// window opens.
				TogetGandS();
				Program.dataSerializer.TransactionCompleted -= OnDataSerializerTransactionCompleted_9603_3G;
				CommonOpenwindow(ModemVer, true, false);
				break;
			}
		}
	}
}
