/*
 * Reads a modem's settings through a chain of AT commands and groups the replies for display, with
 * one chain per modem family. Each handler listens for completed transactions on
 * Program.dataSerializer and uses the completed TransactionID to pick the step to run. A step
 * stores the trimmed reply in the shared ToAddcommands dictionary and requests the next command
 * under the next ID, so the IDs carry the order from step to step. Finished groups are filed into
 * AtCommand under a group name, and ToAddcommands is then replaced. The final step unsubscribes
 * the handler and calls CommonOpenwindow(ModemVer, true, false).
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Win32;
using System.IO.Compression;
using Ixretec.ModemDetails;

namespace SatTerm
{
    partial class TerminalScreen_Form
    {
        #region 9603

        /// <summary>
        /// Chain order: AT^GSMSIM? (General1), ATZ0, AT^GSMSIM? again (General0), then PUPD, ID,
        /// RUP and UE (Other), GSMSIM test (GSMSIM), AT*G1, and AT+UPSD=0 (UPSD_UCSD). The first
        /// transaction must carry ID "9603GSM1", since no step here requests it.
        /// </summary>
        private void OnDataSerializerTransactionCompleted_9603_RTL(object sender, Ixretec.ConfigFromFile.DataSerializer.TransactionCompletedEventArgs e)
        {
            // Result 1 stops the chain: the handler detaches before showing the error, so a later
            // completion cannot run another step.
            if (e.Result == 1)//Modemtimeout
            {
                // Removing a newly built delegate works because delegates compare equal when they
                // share a method and target, so this detaches the handler added for this form.
                Program.dataSerializer.TransactionCompleted -= new Ixretec.ConfigFromFile.DataSerializer.TransactionCompletedEventHandler(OnDataSerializerTransactionCompleted_9603_RTL);
                ErrorMessageFromMainForm();
            }
            else if (e.Result == 2 || e.Result == 3)
            {
                // Results 2 and 3 only move the chain on from these three IDs, and the step's
                // reply is not stored. Any other ID finishing with 2 or 3 matches no case, so no
                // further command is sent and the handler stays subscribed.
                switch (e.TransactionID)
                {
                    case "9603GSM1":
                        command = "AT^GSMSIM?\r";
                        Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 5000, "9603Save1");
                        break;
                    case "9603GSM0":
                        command = "AT^GSMSIM?\r";
                        Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 5000, "9603Save0");
                        break;
                    case "9603G":
                        command = "AT+UPSD=0\r";
                        // On this path the UPSD read gets 5000 ms, while the normal path gives it
                        // 50000 ms.
                        Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 5000, "9603UPSD");
                        break;
                }
            }
            else
            {
                // The normal path for every result other than 1, 2 or 3: each case stores the
                // reply of the step named by the ID and then sends the next command.
                switch (e.TransactionID)
                {
                    case "9603GSM1":
                        command = "AT^GSMSIM?\r";
                        Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 5000, "9603Save1");
                        break;
                    case "9603Save1":

                        // An empty reply is stored as "0", so the ^GSMSIM key is always present in
                        // General1.
                        if (e.Log != "")
                        {
                            ToAddcommands.Add("^GSMSIM", Program.CommonSat.RemoveString("^GSMSIM:", e.Log.Trim()));
                        }
                        else
                        {
                            ToAddcommands.Add("^GSMSIM", "0");
                        }
                        // AtCommand keeps a reference to this dictionary. Putting a new one in the
                        // field keeps later keys out of General1. It also stops the second ^GSMSIM
                        // Add under General0 from throwing, since Dictionary.Add rejects a
                        // duplicate key.
                        AtCommand.Add("General1", ToAddcommands);
                        ToAddcommands = new Dictionary<string, string>();

                        // ATZ0 gets 30000 ms and also ends on an LBT FAILURE reply. The ID
                        // "9603GSM0" makes the next step repeat the GSMSIM query, so General1 and
                        // General0 hold the readings taken before and after ATZ0.
                        command = "ATZ0\r";
                        Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n|\r\nLBT FAILURE\r\n", 30000, "9603GSM0");
                        break;
                    case "9603GSM0":
                        command = "AT^GSMSIM?\r";
                        Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 5000, "9603Save0");
                        break;
                    case "9603Save0":

                        // Same rule as General1: with no reply the stored value is "0".
                        if (e.Log != "")
                        {
                            ToAddcommands.Add("^GSMSIM", Program.CommonSat.RemoveString("^GSMSIM:", e.Log.Trim()));
                        }
                        else
                        {
                            ToAddcommands.Add("^GSMSIM", "0");
                        }
                        AtCommand.Add("General0", ToAddcommands);
                        ToAddcommands = new Dictionary<string, string>();

                        // ToAddcommands is fresh from the previous step, so PUPD, ID, RUP and UE
                        // all gather into one dictionary that the UE step files as Other.
                        command = "AT^PUPD?\r";
                        Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 5000, "9603Pupd");
                        break;
                    case "9603Pupd":
                        ToAddcommands.Add("^PUPD", Program.CommonSat.Findstringinstring(e.Log.Trim(), "^PUPD:"));

                        command = "AT^ID?\r";
                        Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 5000, "9603Id");
                        break;
                    case "9603Id":
                        ToAddcommands.Add("^ID", e.Log.Trim());

                        command = "AT^RUP?\r";
                        Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 5000, "9603Rup");
                        break;
                    case "9603Rup":
                        ToAddcommands.Add("^RUP", e.Log.Trim());

                        command = "AT^UE?\r";
                        Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 5000, "9603Ue");
                        break;
                    case "9603Ue":
                        // GetUe takes the dictionary by ref and writes the UE fields into it, so
                        // the Add on the next line files what it added.
                        ProcessingData.GetUe(e.Log, ref ToAddcommands);
                        AtCommand.Add("Other", ToAddcommands);
                        ToAddcommands = new Dictionary<string, string>();

                        // The "=?" form is the AT test form, which lists allowed values, not the
                        // current one. Its whole trimmed reply goes into its own GSMSIM group.
                        command = "AT^GSMSIM=?\r";
                        Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 5000, "9603GSMSIM");
                        break;
                    case "9603GSMSIM":
                        ToAddcommands.Add("GSMSIM", e.Log.Trim());
                        AtCommand.Add("GSMSIM", ToAddcommands);
                        ToAddcommands = new Dictionary<string, string>();

                        command = "AT*G1\r";
                        // AT*G1 may take up to 1200000 ms, or 20 minutes, by far the longest wait
                        // in this file. Its accepted endings include LBT FAILURE and GSM FAILURE
                        // as well as OK and ERROR.
                        Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n|\r\r\nLBT FAILURE\r\n|\r\r\nGSM FAILURE\r\n", 1200000, "9603G");
                        break;
                    case "9603G":
                        command = "AT+UPSD=0\r";
                        // The UPSD read after AT*G1 waits up to 50000 ms.
                        Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 50000, "9603UPSD");
                        break;
                    case "9603UPSD":
                        // When the reply contains "GSM Off", GetUpsd is skipped and UPSD_UCSD is
                        // filed as an empty dictionary, so the group still exists for the window.
                        if (e.Log.IndexOf("GSM Off") == -1)
                        {
                            ProcessingData.GetUpsd(e.Log, ref ToAddcommands);
                        }
                        AtCommand.Add("UPSD_UCSD", ToAddcommands);
                        ToAddcommands = new Dictionary<string, string>();

                        // TogetGandS runs after all groups are filed and before the handler
                        // detaches.
                        TogetGandS();

                        Program.dataSerializer.TransactionCompleted -= new Ixretec.ConfigFromFile.DataSerializer.TransactionCompletedEventHandler(OnDataSerializerTransactionCompleted_9603_RTL);
                        // The window opens only after the handler has detached, so the chain
                        // cannot run again for any transaction the window sends.
                        CommonOpenwindow(ModemVer, true, false);
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Shorter chain: PUPD, ID, RUP, ALTMGUESS and UE all go into one Other group, and it
        /// starts at ID "9603Pupd". Unlike the RTL chain, results 2 and 3 take the normal path
        /// here.
        /// </summary>
        private void OnDataSerializerTransactionCompleted_9603_AN(object sender, Ixretec.ConfigFromFile.DataSerializer.TransactionCompletedEventArgs e)
        {
            if (e.Result == 1)//Modemtimeout
            {
                Program.dataSerializer.TransactionCompleted -= new Ixretec.ConfigFromFile.DataSerializer.TransactionCompletedEventHandler(OnDataSerializerTransactionCompleted_9603_AN);
                ErrorMessageFromMainForm();
            }
            else
            {
                switch (e.TransactionID)
                {
                    case "9603Pupd":
                        ToAddcommands.Add("^PUPD", Program.CommonSat.Findstringinstring(e.Log.Trim(), "^PUPD:"));

                        command = "AT^ID?\r";
                        Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 5000, "9603Id");
                        break;
                    case "9603Id":
                        ToAddcommands.Add("^ID", e.Log.Trim());

                        command = "AT^RUP?\r";
                        Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 5000, "9603Rup");
                        break;
                    case "9603Rup":
                        ToAddcommands.Add("^RUP", e.Log.Trim());

                        // The ALTMGUESS reply is parsed by GetALTMGuess into the same dictionary
                        // before UE is read, so Other holds both.
                        command = "AT^ALTMGUESS?\r";
                        Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 5000, "9603altm");
                        break;
                    case "9603altm":
                        ProcessingData.GetALTMGuess(e.Log, ref ToAddcommands);

                        command = "AT^UE?\r";
                        Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 5000, "9603Ue");
                        break;
                    case "9603Ue":
                        ProcessingData.GetUe(e.Log, ref ToAddcommands);
                        AtCommand.Add("Other", ToAddcommands);
                        ToAddcommands = new Dictionary<string, string>();

                        // This chain calls TogetS, not TogetGandS, before it detaches and opens
                        // the window.
                        TogetS();

                        Program.dataSerializer.TransactionCompleted -= new Ixretec.ConfigFromFile.DataSerializer.TransactionCompletedEventHandler(OnDataSerializerTransactionCompleted_9603_AN);
                        CommonOpenwindow(ModemVer, true, false);
                        break;
                }
            }
        }

        /// <summary>
        /// Runs UE, RUP and then ID, starting at ID "Ue", and files all three into Other.
        /// </summary>
        private void OnDataSerializerTransactionCompleted_SD(object sender, Ixretec.ConfigFromFile.DataSerializer.TransactionCompletedEventArgs e)
        {
            if (e.Result == 1)//Modemtimeout
            {
                Program.dataSerializer.TransactionCompleted -= new Ixretec.ConfigFromFile.DataSerializer.TransactionCompletedEventHandler(OnDataSerializerTransactionCompleted_SD);
                ErrorMessageFromMainForm();
            }
            else
            {
                switch (e.TransactionID)
                {
                    case "Ue":
                        // GetUe writes its keys first, and the RUP and ID replies are added to the
                        // same dictionary afterwards.
                        ProcessingData.GetUe(e.Log, ref ToAddcommands);

                        command = "AT^RUP?\r";
                        Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 5000, "Rup");
                        break;
                    case "Rup":
                        ToAddcommands.Add("^RUP", e.Log.Trim());

                        command = "AT^ID?\r";
                        Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 5000, "Id");
                        break;
                    case "Id":
                        ToAddcommands.Add("^ID", e.Log.Trim());
                        // The last step files Other without replacing ToAddcommands, so the field
                        // still points at the dictionary now held in AtCommand.
                        AtCommand.Add("Other", ToAddcommands);

                        Program.dataSerializer.TransactionCompleted -= new Ixretec.ConfigFromFile.DataSerializer.TransactionCompletedEventHandler(OnDataSerializerTransactionCompleted_SD);
                        CommonOpenwindow(ModemVer, true, false);
                        break;
                }
            }
        }
        #endregion 9603

        #region Laplander
        /// <summary>
        /// Reads S0 to S3, then UE, RUP and ID, all into one Other group, starting at ID "S0". Its
        /// later IDs are the same strings the SD chain uses.
        /// </summary>
        private void OnDataSerializerTransactionCompleted_LP(object sender, Ixretec.ConfigFromFile.DataSerializer.TransactionCompletedEventArgs e)
        {
            if (e.Result == 1)//Modemtimeout
            {
                Program.dataSerializer.TransactionCompleted -= new Ixretec.ConfigFromFile.DataSerializer.TransactionCompletedEventHandler(OnDataSerializerTransactionCompleted_LP);
                ErrorMessageFromMainForm();
            }
            else
            {
                switch (e.TransactionID)
                {
                    case "S0":
                        // Each register is stored under its own ^S key with the reply trimmed and
                        // not parsed further.
                        ToAddcommands.Add("^S0", e.Log.Trim());

                        command = "AT^S1?\r";
                        Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 5000, "S1");
                        break;
                    case "S1":
                        ToAddcommands.Add("^S1", e.Log.Trim());

                        command = "AT^S2?\r";
                        Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 5000, "S2");
                        break;
                    case "S2":
                        ToAddcommands.Add("^S2", e.Log.Trim());

                        command = "AT^S3?\r";
                        Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 5000, "S3");
                        break;
                    case "S3":
                        ToAddcommands.Add("^S3", e.Log.Trim());

                        command = "AT^UE?\r";
                        Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 5000, "Ue");
                        break;
                    case "Ue":
                        ProcessingData.GetUe(e.Log, ref ToAddcommands);

                        command = "AT^RUP?\r";
                        Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 5000, "Rup");
                        break;
                    case "Rup":
                        ToAddcommands.Add("^RUP", e.Log.Trim());

                        command = "AT^ID?\r";
                        Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 5000, "Id");
                        break;
                    case "Id":
                        ToAddcommands.Add("^ID", e.Log.Trim());
                        AtCommand.Add("Other", ToAddcommands);

                        Program.dataSerializer.TransactionCompleted -= new Ixretec.ConfigFromFile.DataSerializer.TransactionCompletedEventHandler(OnDataSerializerTransactionCompleted_LP);
                        CommonOpenwindow(ModemVer, true, false);
                        break;
                }
            }
        }
        #endregion Laplander

        #region ShoutTS
        /// <summary>
        /// Reads RMF, UE, RUP and ID into Other, starting at ID "SHOUTRMF", and makes no further
        /// request afterwards.
        /// </summary>
        private void OnDataSerializerTransactionCompleted_ShoutTS1(object sender, Ixretec.ConfigFromFile.DataSerializer.TransactionCompletedEventArgs e)
        {
            if (e.Result == 1)//Modemtimeout
            {
                Program.dataSerializer.TransactionCompleted -= new Ixretec.ConfigFromFile.DataSerializer.TransactionCompletedEventHandler(OnDataSerializerTransactionCompleted_ShoutTS1);
                ErrorMessageFromMainForm();
            }
            else
            {
                switch (e.TransactionID)
                {
                    case "SHOUTRMF":
                        ToAddcommands.Add("^RMF", e.Log.Trim());

                        command = "AT^UE?\r";
                        Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 5000, "SHOUTUe");
                        break;
                    case "SHOUTUe":
                        ProcessingData.GetUe(e.Log, ref ToAddcommands);

                        command = "AT^RUP?\r";
                        Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 5000, "SHOUTRup");
                        break;
                    case "SHOUTRup":
                        ToAddcommands.Add("^RUP", e.Log.Trim());

                        command = "AT^ID?\r";
                        Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 5000, "SHOUTId");
                        break;
                    case "SHOUTId":
                        ToAddcommands.Add("^ID", e.Log.Trim());
                        AtCommand.Add("Other", ToAddcommands);

                        Program.dataSerializer.TransactionCompleted -= new Ixretec.ConfigFromFile.DataSerializer.TransactionCompletedEventHandler(OnDataSerializerTransactionCompleted_ShoutTS1);
                        CommonOpenwindow(ModemVer, true, false);
                        break;
                }
            }
        }

        /// <summary>
        /// Reads ID, RUP and UE into Other, then the ACLSET range, the ACLSET value and ACLPIN. It
        /// starts at "SHOUTId" and ends with TogetGandS.
        /// </summary>
        private void OnDataSerializerTransactionCompleted_ShoutTS2(object sender, Ixretec.ConfigFromFile.DataSerializer.TransactionCompletedEventArgs e)
        {
            if (e.Result == 1)//Modemtimeout
            {
                Program.dataSerializer.TransactionCompleted -= new Ixretec.ConfigFromFile.DataSerializer.TransactionCompletedEventHandler(OnDataSerializerTransactionCompleted_ShoutTS2);
                ErrorMessageFromMainForm();
            }
            else
            {
                switch (e.TransactionID)
                {
                    case "SHOUTId":
                        ToAddcommands.Add("^ID", e.Log.Trim());

                        command = "AT^RUP?\r";
                        Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 5000, "SHOUTRup");
                        break;
                    case "SHOUTRup":
                        ToAddcommands.Add("^RUP", e.Log.Trim());

                        command = "AT^UE?\r";
                        Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 5000, "SHOUTUe");
                        break;
                    case "SHOUTUe":
                        ProcessingData.GetUe(e.Log, ref ToAddcommands);
                        AtCommand.Add("Other", ToAddcommands);
                        ToAddcommands = new Dictionary<string, string>();

                        // AT^ACLSET=? asks for the allowed settings. GetAclSet parses them into
                        // the ACLSET= group, kept apart from the current value read next.
                        command = "AT^ACLSET=?\r";
                        Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 5000, "SHOUTAclSet");
                        break;
                    case "SHOUTAclSet":
                        ProcessingData.GetAclSet(e.Log, ref ToAddcommands);
                        AtCommand.Add("ACLSET=", ToAddcommands);
                        ToAddcommands = new Dictionary<string, string>();

                        command = "AT^ACLSET?\r";
                        Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 5000, "SHOUTAclSet1");
                        break;
                    case "SHOUTAclSet1":
                        // The current ACLSET value and ACLPIN are gathered into a fresh dictionary
                        // and filed together as ACL.
                        ToAddcommands.Add("^ACLSET", e.Log.Trim());

                        command = "AT^ACLPIN?\r";
                        Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 5000, "SHOUTAclPin");
                        break;
                    case "SHOUTAclPin":
                        ToAddcommands.Add("^ACLPIN", e.Log.Trim());
                        AtCommand.Add("ACL", ToAddcommands);
                        ToAddcommands = new Dictionary<string, string>();

                        TogetGandS();

                        Program.dataSerializer.TransactionCompleted -= new Ixretec.ConfigFromFile.DataSerializer.TransactionCompletedEventHandler(OnDataSerializerTransactionCompleted_ShoutTS2);
                        CommonOpenwindow(ModemVer, true, false);
                        break;
                }
            }
        }
        #endregion ShoutTS

        #region ShoutTS v1
        /// <summary>
        /// Same steps as ShoutTS2, then one more MAPPIN read filed as MAP after TogetGandS.
        /// </summary>
        private void OnDataSerializerTransactionCompleted_ShoutTSOne(object sender, Ixretec.ConfigFromFile.DataSerializer.TransactionCompletedEventArgs e)
        {
            if (e.Result == 1)//Modemtimeout
            {
                Program.dataSerializer.TransactionCompleted -= new Ixretec.ConfigFromFile.DataSerializer.TransactionCompletedEventHandler(OnDataSerializerTransactionCompleted_ShoutTSOne);
                ErrorMessageFromMainForm();
            }
            else
            {
                switch (e.TransactionID)
                {
                    case "SHOUTId":
                        ToAddcommands.Add("^ID", e.Log.Trim());

                        command = "AT^RUP?\r";
                        Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 5000, "SHOUTRup");
                        break;
                    case "SHOUTRup":
                        ToAddcommands.Add("^RUP", e.Log.Trim());

                        command = "AT^UE?\r";
                        Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 5000, "SHOUTUe");
                        break;
                    case "SHOUTUe":
                        ProcessingData.GetUe(e.Log, ref ToAddcommands);
                        AtCommand.Add("Other", ToAddcommands);
                        ToAddcommands = new Dictionary<string, string>();

                        command = "AT^ACLSET=?\r";
                        Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 5000, "SHOUTAclSet");
                        break;
                    case "SHOUTAclSet":
                        ProcessingData.GetAclSet(e.Log, ref ToAddcommands);
                        AtCommand.Add("ACLSET=", ToAddcommands);
                        ToAddcommands = new Dictionary<string, string>();

                        command = "AT^ACLSET?\r";
                        Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 5000, "SHOUTAclSet1");
                        break;
                    case "SHOUTAclSet1":
                        ToAddcommands.Add("^ACLSET", e.Log.Trim());

                        command = "AT^ACLPIN?\r";
                        Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 5000, "SHOUTAclPin");
                        break;
                    case "SHOUTAclPin":
                        ToAddcommands.Add("^ACLPIN", e.Log.Trim());
                        AtCommand.Add("ACL", ToAddcommands);
                        ToAddcommands = new Dictionary<string, string>();

                        TogetGandS();
                        // ToAddcommands is replaced again after TogetGandS, so the MAPPIN step
                        // starts from an empty dictionary whatever that call left in the field.
                        ToAddcommands = new Dictionary<string, string>();

                        command = "AT^MAPPIN?\r";
                        Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 5000, "SHOUTMappin");
                        break;
                    case "SHOUTMappin":
                        ToAddcommands.Add("^MAPPIN", e.Log.Trim());
                        // MAP is the last group. The field is not replaced here because the chain
                        // ends at this step.
                        AtCommand.Add("MAP", ToAddcommands);

                        Program.dataSerializer.TransactionCompleted -= new Ixretec.ConfigFromFile.DataSerializer.TransactionCompletedEventHandler(OnDataSerializerTransactionCompleted_ShoutTSOne);
                        CommonOpenwindow(ModemVer, true, false);
                        break;
                }
            }
        }

        /// <summary>
        /// Same order as ShoutTSOne, but RUP, UE and both ACLSET reads get 15000 ms each. ACLPIN
        /// and MAPPIN keep 5000 ms.
        /// </summary>
        private void OnDataSerializerTransactionCompleted_ShoutTSSA(object sender, Ixretec.ConfigFromFile.DataSerializer.TransactionCompletedEventArgs e)
        {
            if (e.Result == 1)//Modemtimeout
            {
                Program.dataSerializer.TransactionCompleted -= new Ixretec.ConfigFromFile.DataSerializer.TransactionCompletedEventHandler(OnDataSerializerTransactionCompleted_ShoutTSSA);
                ErrorMessageFromMainForm();
            }
            else
            {
                switch (e.TransactionID)
                {
                    case "SHOUTId":
                        ToAddcommands.Add("^ID", e.Log.Trim());

                        command = "AT^RUP?\r";
                        Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 15000, "SHOUTRup");
                        break;
                    case "SHOUTRup":
                        ToAddcommands.Add("^RUP", e.Log.Trim());

                        command = "AT^UE?\r";
                        Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 15000, "SHOUTUe");
                        break;
                    case "SHOUTUe":
                        ProcessingData.GetUe(e.Log, ref ToAddcommands);
                        // Other is filed here without replacing the field. The next step swaps in
                        // a new dictionary before GetAclSet writes, so Other is not touched.
                        AtCommand.Add("Other", ToAddcommands);

                        command = "AT^ACLSET=?\r";
                        Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 15000, "SHOUTAclSet");
                        break;
                    case "SHOUTAclSet":
                        // This swap must come before GetAclSet, or the ACLSET= keys would land in
                        // the dictionary already filed as Other.
                        ToAddcommands = new Dictionary<string, string>();

                        ProcessingData.GetAclSet(e.Log, ref ToAddcommands);
                        AtCommand.Add("ACLSET=", ToAddcommands);
                        ToAddcommands = new Dictionary<string, string>();

                        command = "AT^ACLSET?\r";
                        Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 15000, "SHOUTAclSet1");
                        break;
                    case "SHOUTAclSet1":
                        ToAddcommands.Add("^ACLSET", e.Log.Trim());

                        command = "AT^ACLPIN?\r";
                        Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 5000, "SHOUTAclPin");
                        break;
                    case "SHOUTAclPin":
                        ToAddcommands.Add("^ACLPIN", e.Log.Trim());
                        AtCommand.Add("ACL", ToAddcommands);
                        ToAddcommands = new Dictionary<string, string>();

                        TogetGandS();
                        ToAddcommands = new Dictionary<string, string>();

                        command = "AT^MAPPIN?\r";
                        Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 5000, "SHOUTMappin");
                        break;
                    case "SHOUTMappin":
                        ToAddcommands.Add("^MAPPIN", e.Log.Trim());
                        AtCommand.Add("MAP", ToAddcommands);

                        Program.dataSerializer.TransactionCompleted -= new Ixretec.ConfigFromFile.DataSerializer.TransactionCompletedEventHandler(OnDataSerializerTransactionCompleted_ShoutTSSA);
                        CommonOpenwindow(ModemVer, true, false);
                        break;
                }
            }
        }
        #endregion ShoutTS v10,v14

        #region SandDollar v10 or v14
        /// <summary>
        /// Reads ID and UE into Other, starting at ID "SHOUTId", then runs TogetGandS. Steps run
        /// inside a try block that ends the chain on any exception.
        /// </summary>
        private void OnDataSerializerTransactionCompleted_SandDollar100(object sender, Ixretec.ConfigFromFile.DataSerializer.TransactionCompletedEventArgs e)
        {
            if (e.Result == 1)//Modemtimeout
            {
                Program.dataSerializer.TransactionCompleted -= new Ixretec.ConfigFromFile.DataSerializer.TransactionCompletedEventHandler(OnDataSerializerTransactionCompleted_SandDollar100);
                ErrorMessageFromMainForm();
            }
            else
            {
                // Results 2 and 3 are ignored here: no step runs and the handler stays attached
                // for the next completion.
                if (e.Result != 2 && e.Result != 3)
                {
                    // Once ConfigError is set, every later completion that reaches this handler is
                    // skipped.
                    if (!ConfigError)
                    {
                        try
                        {
                            switch (e.TransactionID)
                            {
                                case "SHOUTId":
                                    ToAddcommands.Add("^ID", e.Log.Trim());

                                    command = "AT^UE?\r";
                                    // This step allows 5000 ms, as the UE step does in the other
                                    // chains in this file.
                                    Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 5000, "SHOUTUe");
                                    break;
                                case "SHOUTUe":
                                    ProcessingData.GetUe(e.Log, ref ToAddcommands);
                                    AtCommand.Add("Other", ToAddcommands);
                                    ToAddcommands = new Dictionary<string, string>();

                                    TogetGandS();

                                    Program.dataSerializer.TransactionCompleted -= new Ixretec.ConfigFromFile.DataSerializer.TransactionCompletedEventHandler(OnDataSerializerTransactionCompleted_SandDollar100);
                                    CommonOpenwindow(ModemVer, true, false);
                                    break;
                            }
                        }
                        catch
                        {
                            // On any exception the handler detaches first, so the failed chain
                            // cannot go on. ConfigError is then set and the user is asked to try
                            // again.
                            Program.dataSerializer.TransactionCompleted -= new Ixretec.ConfigFromFile.DataSerializer.TransactionCompletedEventHandler(OnDataSerializerTransactionCompleted_SandDollar100);

                            ConfigError = true;
                            MessageBox.Show("Please try again.", "Error");
                            // CommonAfterClosingWindow runs in place of CommonOpenwindow, so no
                            // window opens for a chain that failed.
                            CommonAfterClosingWindow();
                        }

                    }
                }
            }
        }
        #endregion SandDollar v10 or v14
    }
}
