/*
 * Reads a modem's settings over a chain of AT-command transactions, collects the replies into
 * grouped dictionaries, and hands them to the configuration window. It also covers closing and
 * reopening that window, reading the IMEI for the address-book quick-configure path, and clearing
 * the address book and canned messages on the server and on the device. Each completion handler
 * matches e.TransactionID, stores the reply in ToAddcommands, and requests the next command under
 * a new tag, so the order of steps lives in the tags. A group is filed into AtCommand under its
 * name and ToAddcommands is then replaced for the next group. The last step unsubscribes the
 * handler and calls CommonOpenwindow, which passes AtCommand and ModemVer to
 * Program.configuration.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using Ixretec.ConfigFromFile;
using Ixretec.Nws.WebServiceProxy;

namespace SatTerm
{
    public partial class TerminalScreen_Form : Form
    {
        #region Configuration reads

        #region 103-120

        /// <summary>
        /// Completion handler for the read chain that includes a GSMSIM step. The order is ID, RUP,
        /// UE (filed as "Other"), GSMSIM, UPSD (filed as "UPSD_UCSD"), ACLSET=?, ACLSET? and ACLPIN
        /// (both filed as "ACL"), and then the window opens. Each case reads only the current reply
        /// and issues the next request, so a new step is added by giving it its own tag and
        /// pointing the previous case at it.
        /// </summary>
        private void OnDataSerializerTransactionCompleted_Shout3G100(object sender, Ixretec.ConfigFromFile.DataSerializer.TransactionCompletedEventArgs e)
        {
            // A Fail result ends the chain: the handler detaches itself so no later completion
            // comes back here, then reports the error.
            if (e.Result == (int)Ixretec.ConfigFromFile.DataSerializer.TransactionResult.Fail)
            {
                // This works even though it builds a new delegate, because delegates compare equal
                // when they point at the same method on the same instance.
                Program.dataSerializer.TransactionCompleted -= new Ixretec.ConfigFromFile.DataSerializer.TransactionCompletedEventHandler(OnDataSerializerTransactionCompleted_Shout3G100);
                ErrorMessageFromMainForm();
            }
            else if (e.Result == (int)Ixretec.ConfigFromFile.DataSerializer.TransactionResult.Error || e.Result == (int)Ixretec.ConfigFromFile.DataSerializer.TransactionResult.Timeout)
            {
                // An Error or Timeout result is followed up only for the tag 9603G, which is
                // resent as AT+UPSD=0 under the tag 9603UPSD. Error or Timeout on any other tag
                // leaves the chain where it is.
                if (e.TransactionID == "9603G")
                {
                    command = "AT+UPSD=0\r";
                    Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 5 * 1000, "9603UPSD");

                }
            }
            else if (ConfigError == false)
            {
                // Once the catch below sets ConfigError, later completions skip this whole branch.
                // Nothing in this handler sets ConfigError back to false.
                try
                {

                    // The first two reads pass 500 as the third argument to RequestTransaction.
                    // Later steps pass 5 * 1000 or 30 * 1000.
                    switch (e.TransactionID)
                    {
                        case "SHOUTId":
                            ToAddcommands.Add("^ID", e.Log.Trim());
                            command = "AT^RUP?\r";
                            Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 500, "SHOUTRup");
                            break;

                        case "SHOUTRup":
                            ToAddcommands.Add("^RUP", e.Log.Trim());
                            command = "AT^UE?\r";
                            Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 500, "SHOUTUe");
                            break;

                        case "SHOUTUe":
                            // GetUe fills ToAddcommands by reference, on top of the ^ID and ^RUP
                            // entries already there, so all three end up in one "Other" group.
                            Ixretec.ModemDetails.ProcessingData.GetUe(e.Log, ref ToAddcommands);
                            AtCommand.Add("Other", ToAddcommands);
                            // The group object now belongs to AtCommand, so a fresh dictionary is
                            // needed. Adding to the old one would change the stored group.
                            ToAddcommands = new Dictionary<string, string>();

                            command = "AT^GSMSIM=?\r";
                            Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 5 * 1000, "SHOUTGSMSIM");
                            break;

                        case "SHOUTGSMSIM":
                            ToAddcommands.Add("GSMSIM", e.Log.Trim());
                            AtCommand.Add("GSMSIM", ToAddcommands);
                            ToAddcommands = new Dictionary<string, string>();

                            command = "AT*G1+UPSD=0\r";
                            // The UPSD read is given 30 * 1000, the longest wait in this chain.
                            Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 30 * 1000, "SHOUTUPSD");
                            break;

                        case "SHOUTUPSD":
                            Ixretec.ModemDetails.ProcessingData.GetUpsd(e.Log, ref ToAddcommands);
                            AtCommand.Add("UPSD_UCSD", ToAddcommands);
                            ToAddcommands = new Dictionary<string, string>();
                            command = "AT^ACLSET=?\r";
                            Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 5 * 1000, "SHOUTAclSet");
                            break;

                        case "SHOUTAclSet":
                            Ixretec.ModemDetails.ProcessingData.GetAclSet(e.Log, ref ToAddcommands);
                            AtCommand.Add("ACLSET=", ToAddcommands);
                            ToAddcommands = new Dictionary<string, string>();

                            command = "AT^ACLSET?\r";
                            Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 5 * 1000, "SHOUTAclSet1");
                            break;

                        case "SHOUTAclSet1":
                            ToAddcommands.Add("^ACLSET", e.Log.Trim());

                            command = "AT^ACLPIN?\r";
                            Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 5 * 1000, "SHOUTAclPin");
                            break;

                        case "SHOUTAclPin":
                            ToAddcommands.Add("^ACLPIN", e.Log.Trim());
                            AtCommand.Add("ACL", ToAddcommands);
                            ToAddcommands = new Dictionary<string, string>();

                            // Files the *S and *G values found in toholddata as the "Extra" group
                            // before AtCommand is handed to the configuration window.
                            TogetGandS();
                            // Detaching comes before CommonOpenwindow, so completions from
                            // whatever the configuration window sends do not come back into this
                            // chain.
                            Program.dataSerializer.TransactionCompleted -= new Ixretec.ConfigFromFile.DataSerializer.TransactionCompletedEventHandler(OnDataSerializerTransactionCompleted_Shout3G100);
                            CommonOpenwindow(ModemVer, true, false);
                            break;

                    }

                }
                catch
                {
                    // Any exception in a step, including Dictionary.Add throwing on a key that is
                    // already present, stops the chain. It detaches the handler, sets ConfigError
                    // and returns the terminal to its post-window state.
                    Program.dataSerializer.TransactionCompleted -= new Ixretec.ConfigFromFile.DataSerializer.TransactionCompletedEventHandler(OnDataSerializerTransactionCompleted_Shout3G100);
                    ConfigError = true;
                    System.Windows.Forms.MessageBox.Show("Please try again.", "Error");
                    CommonAfterClosingWindow();
                }
            }
        }

        #endregion

        #region gsm 110

        /// <summary>
        /// Same chain as the 3G handler above, without the GSMSIM step and without the
        /// Error/Timeout follow-up. The UPSD step queries both UPSD and UCSD and is parsed with
        /// GetUpsdUcsd.
        /// </summary>
        private void OnDataSerializerTransactionCompleted_ShoutGSM110(object sender, Ixretec.ConfigFromFile.DataSerializer.TransactionCompletedEventArgs e)
        {
            if (e.Result == (int)Ixretec.ConfigFromFile.DataSerializer.TransactionResult.Fail)
            {
                Program.dataSerializer.TransactionCompleted -= new Ixretec.ConfigFromFile.DataSerializer.TransactionCompletedEventHandler(OnDataSerializerTransactionCompleted_ShoutGSM110);
                ErrorMessageFromMainForm();

            }
            else if (ConfigError == false)
            {
                try
                {

                    switch (e.TransactionID)
                    {
                        case "SHOUTId":
                            ToAddcommands.Add("^ID", e.Log.Trim());
                            command = "AT^RUP?\r";
                            Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 500, "SHOUTRup");
                            break;

                        case "SHOUTRup":
                            ToAddcommands.Add("^RUP", e.Log.Trim());
                            command = "AT^UE?\r";
                            Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 500, "SHOUTUe");
                            break;

                        case "SHOUTUe":
                            Ixretec.ModemDetails.ProcessingData.GetUe(e.Log, ref ToAddcommands);
                            AtCommand.Add("Other", ToAddcommands);
                            ToAddcommands = new Dictionary<string, string>();

                            // Asks for the UPSD and UCSD values together, and GetUpsdUcsd below
                            // parses both from the one reply.
                            command = "AT*G1+UPSD=0+UCSD=0\r";
                            Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 30 * 1000, "SHOUTUPSD");
                            break;

                        case "SHOUTUPSD":
                            Ixretec.ModemDetails.ProcessingData.GetUpsdUcsd(e.Log, ref ToAddcommands);
                            AtCommand.Add("UPSD_UCSD", ToAddcommands);
                            ToAddcommands = new Dictionary<string, string>();
                            command = "AT^ACLSET=?\r";
                            Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 5 * 1000, "SHOUTAclSet");
                            break;

                        case "SHOUTAclSet":
                            Ixretec.ModemDetails.ProcessingData.GetAclSet(e.Log, ref ToAddcommands);
                            AtCommand.Add("ACLSET=", ToAddcommands);
                            ToAddcommands = new Dictionary<string, string>();

                            command = "AT^ACLSET?\r";
                            Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 5 * 1000, "SHOUTAclSet1");
                            break;

                        case "SHOUTAclSet1":
                            ToAddcommands.Add("^ACLSET", e.Log.Trim());
                            command = "AT^ACLPIN?\r";
                            Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 5 * 1000, "SHOUTAclPin");
                            break;

                        case "SHOUTAclPin":
                            ToAddcommands.Add("^ACLPIN", e.Log.Trim());
                            AtCommand.Add("ACL", ToAddcommands);
                            ToAddcommands = new Dictionary<string, string>();

                            TogetGandS();
                            Program.dataSerializer.TransactionCompleted -= new Ixretec.ConfigFromFile.DataSerializer.TransactionCompletedEventHandler(OnDataSerializerTransactionCompleted_ShoutGSM110);
                            CommonOpenwindow(ModemVer, true, false);
                            break;

                    }

                }
                catch
                {
                    Program.dataSerializer.TransactionCompleted -= new Ixretec.ConfigFromFile.DataSerializer.TransactionCompletedEventHandler(OnDataSerializerTransactionCompleted_ShoutGSM110);
                    ConfigError = true;
                    System.Windows.Forms.MessageBox.Show("Please try again.", "Error");
                    CommonAfterClosingWindow();
                }
            }
        }
        #endregion
        #region gsm100
        /// <summary>
        /// Two-pass read chain. The pass that starts at SHOUT1ICV collects ^ICV, +PNAV, *S and *G
        /// into "General1e". Then ATZ0 starts a second pass that fills "General0e" with the same
        /// keys. After that come ID, RUP, UE ("Other") and UPSD/UCSD ("UPSD_UCSD"), and the window
        /// opens. This handler has no try/catch and does not check ConfigError, so an exception in
        /// a step is not caught here.
        /// </summary>
        private void OnDataSerializerTransactionCompleted_ShoutGSM100(object sender, Ixretec.ConfigFromFile.DataSerializer.TransactionCompletedEventArgs e)
        {
            if (e.Result == (int)Ixretec.ConfigFromFile.DataSerializer.TransactionResult.Fail)
            {
                Program.dataSerializer.TransactionCompleted -= new Ixretec.ConfigFromFile.DataSerializer.TransactionCompletedEventHandler(OnDataSerializerTransactionCompleted_ShoutGSM100);
                ErrorMessageFromMainForm();

            }
            else if (e.Result == (int)Ixretec.ConfigFromFile.DataSerializer.TransactionResult.Error)
            {
                // For the two ICV tags an Error result still moves on to the ^ICV? query, so both
                // passes go on even when the starting command reports ERROR. Error on any other
                // tag stops the chain.
                switch (e.TransactionID)
                {
                    case "SHOUT1ICV":
                        command = "AT^ICV?\r";
                        // The ICV reads also accept "LBT FAILURE" as an ending, next to OK and
                        // ERROR.
                        Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n|\r\nLBT FAILURE\r\n", 30 * 1000, "SHOUTZ1ICV");
                        break;
                    case "SHOUT0ICV":
                        command = "AT^ICV?\r";
                        Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n|\r\nLBT FAILURE\r\n", 30 * 1000, "SHOUTZ0ICV");
                        break;
                }
            }
            else
            {
                switch (e.TransactionID)
                {

                    case "SHOUT1ICV":
                        command = "AT^ICV?\r";
                        Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n|\r\nLBT FAILURE\r\n", 30 * 1000, "SHOUTZ1ICV");
                        break;
                    case "SHOUTZ1ICV":
                        // An empty reply is stored as "0", so the ^ICV key is always present in
                        // each General group.
                        if (e.Log != "")  {
                          ToAddcommands.Add("^ICV", e.Log.Trim());
                        }
                        else
                        {
                            ToAddcommands.Add("^ICV", "0");
                        }
                        command = "AT+PNAV?\r";
                        Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 30 * 1000, "SHOUTZ1PNAV");
                        break;
                    case "SHOUTZ1PNAV":
                        // Findstringinstring is given the trimmed reply and the "+PNAV:" prefix,
                        // and its result is what gets stored for +PNAV.
                        ToAddcommands.Add("+PNAV", Program.CommonSat.Findstringinstring(e.Log.Trim(), "+PNAV:"));
                        command = "AT*S?\r";
                        Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 5 * 1000, "SHOUT*1S");
                        break;
                    case "SHOUT*1S":
                        ToAddcommands.Add("*S", e.Log.Trim());
                        command = "AT*G?\r";
                        Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 5 * 1000, "SHOUT*1G");
                        break;
                    case "SHOUT*1G":
                        ToAddcommands.Add("*G", e.Log.Trim());
                        // Ends the first pass. The same four keys are reused in the next pass, so
                        // ToAddcommands has to be fresh before ^ICV is added again, or
                        // Dictionary.Add would throw on the duplicate key.
                        AtCommand.Add("General1e", ToAddcommands);
                        ToAddcommands = new Dictionary<string, string>();

                        // ATZ0 is tagged SHOUT0ICV, so its completion goes to the case that starts
                        // the second pass with the same ICV, PNAV, *S and *G reads.
                        command = "ATZ0\r";
                        Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n|\r\nLBT FAILURE\r\n", 30 * 1000, "SHOUT0ICV");
                        break;
                    case "SHOUT0ICV":
                        command = "AT^ICV?\r";
                        Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n|\r\nLBT FAILURE\r\n", 30 * 1000, "SHOUTZ0ICV");
                        break;
                    case "SHOUTZ0ICV":
                        if (e.Log != "") {
                            ToAddcommands.Add("^ICV", e.Log.Trim());
                        }
                        else
                        {
                            ToAddcommands.Add("^ICV", "0");
                        }
                        command = "AT+PNAV?\r";
                        Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 30 * 1000, "SHOUTZ0PNAV");
                        break;
                    case "SHOUTZ0PNAV":
                        ToAddcommands.Add("+PNAV", Program.CommonSat.Findstringinstring(e.Log.Trim(), "+PNAV:"));
                        command = "AT*S?\r";
                        Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 5 * 1000, "SHOUT*0S");
                        break;
                    case "SHOUT*0S":
                        ToAddcommands.Add("*S", e.Log.Trim());
                        command = "AT*G?\r";
                        Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 5 * 1000, "SHOUT*0G");
                        break;
                    case "SHOUT*0G":
                        ToAddcommands.Add("*G", e.Log.Trim());
                        AtCommand.Add("General0e", ToAddcommands);
                        ToAddcommands = new Dictionary<string, string>();

                        command = "AT^ID?\r";
                        // After both General groups are stored, the chain joins the common
                        // ID/RUP/UE steps, here with 5 * 1000 instead of 500.
                        Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 5 * 1000, "SHOUTId");
                        break;

                    case "SHOUTId":
                        ToAddcommands.Add("^ID", e.Log.Trim());
                        command = "AT^RUP?\r";
                        Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 5 * 1000, "SHOUTRup");
                        break;

                    case "SHOUTRup":
                        ToAddcommands.Add("^RUP", e.Log.Trim());
                        command = "AT^UE?\r";
                        Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 5 * 1000, "SHOUTUe");
                        break;

                    case "SHOUTUe":
                        Ixretec.ModemDetails.ProcessingData.GetUe(e.Log, ref ToAddcommands);
                        AtCommand.Add("Other", ToAddcommands);
                        ToAddcommands = new Dictionary<string, string>();

                        command = "AT*G1+UPSD=0+UCSD=0\r";
                        Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 30 * 1000, "SHOUTUPSD");
                        break;

                    // Last step: files UPSD_UCSD, detaches, and opens the window. Unlike the other
                    // chains it does not call TogetGandS, so no "Extra" group is added here.
                    case "SHOUTUPSD":
                        Ixretec.ModemDetails.ProcessingData.GetUpsdUcsd(e.Log, ref ToAddcommands);
                        AtCommand.Add("UPSD_UCSD", ToAddcommands);
                        Program.dataSerializer.TransactionCompleted -= new Ixretec.ConfigFromFile.DataSerializer.TransactionCompletedEventHandler(OnDataSerializerTransactionCompleted_ShoutGSM100);
                        CommonOpenwindow(ModemVer, true, false);
                        break;
                }
            }
        }

        #endregion

        #region BansheeWindow
        /// <summary>
        /// Read chain for the Banshee window. The order is PUPD, ID, RUP, UE ("Other"), then
        /// UPSD/UCSD ("UPSD_UCSD"), then TogetGandS and the window opens.
        /// </summary>
        private void OnDataSerializerTransactionCompleted_BansheeWindow(object sender, Ixretec.ConfigFromFile.DataSerializer.TransactionCompletedEventArgs e)
        {
            if (e.Result == (int)Ixretec.ConfigFromFile.DataSerializer.TransactionResult.Fail)
            {
                Program.dataSerializer.TransactionCompleted -= new Ixretec.ConfigFromFile.DataSerializer.TransactionCompletedEventHandler(OnDataSerializerTransactionCompleted_BansheeWindow);
                ErrorMessageFromMainForm();

            }
            else if (e.Result == (int)Ixretec.ConfigFromFile.DataSerializer.TransactionResult.Error)
            {
                // An Error on the UPSD step ends the chain the same way a success does, so the
                // window still opens with whatever UPSD/UCSD data the reply holds.
                if (e.TransactionID == "BANSHEEUPSD")
                {
                    // An empty log skips parsing, but an empty "UPSD_UCSD" group is still filed,
                    // so the key is always present for the configuration window.
                    if (e.Log.ToString() != "")
                    {
                        Ixretec.ModemDetails.ProcessingData.GetUpsdUcsd(e.Log, ref ToAddcommands);
                    }
                    AtCommand.Add("UPSD_UCSD", ToAddcommands);
                    ToAddcommands = new Dictionary<string, string>();

                    TogetGandS();
                    Program.dataSerializer.TransactionCompleted -= new Ixretec.ConfigFromFile.DataSerializer.TransactionCompletedEventHandler(OnDataSerializerTransactionCompleted_BansheeWindow);

                    CommonOpenwindow(ModemVer, true, false);
                }
            }
            else
            {
                switch (e.TransactionID)
                {
                    case "BANSHEEPupd":
                        ToAddcommands.Add("^PUPD", Program.CommonSat.Findstringinstring(e.Log.Trim(), "^PUPD:"));
                        command = "AT^ID?\r";
                        Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 5 * 1000, "BANSHEEId");
                        break;

                    case "BANSHEEId":
                        ToAddcommands.Add("^ID", e.Log.Trim());
                        command = "AT^RUP?\r";
                        Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 5 * 1000, "BANSHEERup");
                        break;

                    case "BANSHEERup":
                        ToAddcommands.Add("^RUP", e.Log.Trim());
                        command = "AT^UE?\r";
                        Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 5 * 1000, "BANSHEEUe");
                        break;

                    case "BANSHEEUe":
                        Ixretec.ModemDetails.ProcessingData.GetUe(e.Log, ref ToAddcommands);
                        AtCommand.Add("Other", ToAddcommands);
                        ToAddcommands = new Dictionary<string, string>();

                        command = "AT*G1+UPSD=0+UCSD=0\r";
                        // Besides OK and ERROR, this UPSD request also ends on "GSM FAILURE". That
                        // pattern has no surrounding CR/LF, unlike the others.
                        Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n|GSM FAILURE", 30 * 1000, "BANSHEEUPSD");
                        break;

                    case "BANSHEEUPSD":

                        if (e.Log.ToString() != "")
                        {
                            Ixretec.ModemDetails.ProcessingData.GetUpsdUcsd(e.Log, ref ToAddcommands);
                        }
                        AtCommand.Add("UPSD_UCSD", ToAddcommands);
                        ToAddcommands = new Dictionary<string, string>();

                        TogetGandS();
                        Program.dataSerializer.TransactionCompleted -= new Ixretec.ConfigFromFile.DataSerializer.TransactionCompletedEventHandler(OnDataSerializerTransactionCompleted_BansheeWindow);

                        CommonOpenwindow(ModemVer, true, false);
                        break;

                }
            }
        }
        #endregion BansheeWindow
        #endregion



        #region Methods


        /// <summary>
        /// Pulls the one-character *S and *G values that follow "ACTIVE PROFILE:" in toholddata and
        /// files them, with the rest of ToAddcommands, as the "Extra" group. If toholddata has no
        /// such header or no *S after it, nothing is filed.
        /// </summary>
        private void TogetGandS()
        {
            // Both the *S and the *G search start at the header, so values from earlier in the
            // text are ignored. For example, in "ACTIVE PROFILE: ... *S1 ... *G0", S is "1" and G
            // is "0".
            if (toholddata.IndexOf("ACTIVE PROFILE:", 0) != -1)
            {
                int j = toholddata.IndexOf("ACTIVE PROFILE:", 0);
                if (j != -1)
                {
                    if (toholddata.IndexOf("*S", j) != -1)
                    {
                        int start1 = toholddata.IndexOf("*S", j);
                        // The value is the single character right after the two-character token,
                        // taken with Substring(start + 2, 1).
                        string SStatus = toholddata.Substring(start1 + 2, 1);
                        int start2 = toholddata.IndexOf("*G", j);
                        // The existence check above covers only *S. The *G index is used as
                        // IndexOf returns it.
                        string GStatus = toholddata.Substring(start2 + 2, 1);
                        ToAddcommands.Add("*S", SStatus);
                        ToAddcommands.Add("*G", GStatus);
                        // AtCommand.Add throws if "Extra" is already present, so this can run only
                        // once per filled AtCommand. helpCloseTerminalscr empties AtCommand.
                        AtCommand.Add("Extra", ToAddcommands);
                    }
                }
            }
        }

        /// <summary>
        /// Same as TogetGandS but takes only the *S value.
        /// </summary>
        private void TogetS()
        {
            if (toholddata.IndexOf("ACTIVE PROFILE:", 0) != -1)
            {
                int j = toholddata.IndexOf("ACTIVE PROFILE:", 0);
                if (j != -1)
                {
                    if (toholddata.IndexOf("*S", j) != -1)
                    {
                        int start1 = toholddata.IndexOf("*S",j);
                        string SStatus = toholddata.Substring(start1 + 2, 1);
                        ToAddcommands.Add("*S", SStatus);
                        AtCommand.Add("Extra", ToAddcommands);
                    }
                }
            }
        }



        #endregion

        public void EncyClosemessage()
        {
            System.Windows.Forms.MessageBox.Show("Encryption is not enabled in the device.", "Warning");
        }


        public void CloseMessage() //From ConfigirationForm, closes the terminal screen after update
        {

            if (configFromWindow == false) //is TerminalScreen_Form
            {
                if (Com_Port == "USB") //Indicates if the modem is a multiple device update
                {
                    multipleResultSucc("Successful"); //Sets the final comments
                }
                else
                {
                    UpdateMessage("Update Made\nSuccess", false);
                    CommonAfterClosingWindow();
                }
            }
            else   //Indicates this is configurationForm, this actually handles the slection before is the Terminalscreen
            {
                UpdateMessage("Update Made\nSuccess", false);
                // In configuration-form mode, PinsTaken runs only when a configuration form
                // exists, before any multi-device window is closed.
                if (Program.configuration != null)
                {
                    Program.configuration.PinsTaken();
                }
                if (Com_Port == "USB")
                {
                    CloseMultipleUBS();
                }
            }


            //Regardless of modem, this updates the config button, once config window is closed
            if (Program.configuration != null)
            {
                Program.configuration.ConfigButtonUpdate();
            }
        }

        /// <summary>
        /// Closes the multi-device window. When called off the UI thread it re-invokes itself
        /// through Invoke, so Close always runs on the form's thread.
        /// </summary>
        public void CloseMultipleUBS()
        {
            if (this.InvokeRequired)
            {
                SetSimpleCallback tempv = new SetSimpleCallback(CloseMultipleUBS);
                this.Invoke(tempv);
            }
            else
            {
                if (multipleUSB != null)
                {
                    multipleUSB.Close();
                }
            }

        }




        #region Configuration File
        /*************************************/
        /********Config File Section**********/
        /*************************************/

        private void toUseIfSingleFileIsChecked(string contentsofFiletoRead)
        {
            // configureFileInitial is given the file contents, ModemVer and modemname, and any
            // non-zero return is treated as a failed load.
            if (Program.configuration.configureFileInitial(contentsofFiletoRead, ModemVer, modemname) != 0)
            {
                if (MultipleUSBDictonary != null)
                {
                    // In multi-device mode the failure is recorded against the current device
                    // instead of shown, and the run moves on. Dictionary.Add throws if Deviceinuse
                    // already has an entry.
                    MultipleUSBDictonary.Add(Deviceinuse, "Failed");
                    // The next port is processed while any remain. Otherwise the multi-device list
                    // is cleared.
                    if (ListOfSelectedports.Count() > 0)
                    {
                        NextinList();
                    }
                    else
                    {
                        ClearMultipleUSBlist();
                    }
                }
                else
                {
                    MessageBox.Show("Error Loading Configuration File", "Error");
                }

            }
        }
        #endregion
        /// <summary>
        /// Hands the collected AtCommand and MV to the configuration window and opens it.
        /// ConfigButton sets the button state and visibility. Updateconfigcomp also pushes
        /// encryption and PIN data and is stored in Program.UpdateConfigComp.
        /// </summary>
        private void CommonOpenwindow(int MV, bool ConfigButton, bool Updateconfigcomp)
        {
            // Only one configuration window at a time. IsConfigFormOpen is set in ConfigFromWindow
            // and updated from the window's close event.
            if (IsConfigFormOpen == false)
            {
                //Pass to Configuration window what the  values have been grabbed
                Program.configuration.ValueUpdateFromTerminScr_Dict(MV, AtCommand);
                Program.configuration.changeFormForVersion(ConfigButton);

                if (Updateconfigcomp)   //Updates the encrxyption and pins code  //This does new keys
                {
                    Program.configuration.UpdateEncryptionPins(ency);
                    // PIN data is sent only for ModemVer 28 or 29. A non-secure device gets the
                    // PIN itself and a secure one gets the PIN flags, and findSecurity always
                    // follows with the secure flag.
                    if ((ModemVer == 28) || (ModemVer == 29))
                    {
                        if (secure == false)
                        {
                            Program.configuration.UpdatePins(pin);
                        }
                        else
                        {
                            Program.configuration.UpdatePinFlags(pinflag);
                        }
                        Program.configuration.findSecurity(secure);
                    }
                }

                // ResendText is cleared before the window opens, and the catch in ConfigFromWindow
                // clears it too.
                ResendText = "";
                Program.configuration.configureButtonState(ConfigButton);
                Program.configuration.Config_Button.Visible = ConfigButton;
                Program.UpdateConfigComp = Updateconfigcomp;
                // ConfigFromWindow runs synchronously, through Invoke when needed, so
                // configWindowclicked is reset only after the window has been loaded and shown or
                // the open has failed.
                ConfigFromWindow(); //Opens the configuration window
                configWindowclicked = false;

            }
            else
            {
                MessageBox.Show("Please close Configuration form to open a new form.", "Warning");
            }
        }

        /// <summary>
        /// Opens the configuration window on the UI thread. When called from another thread it
        /// re-invokes itself through Invoke.
        /// </summary>
        private void ConfigFromWindow()
        {
            if (this.InvokeRequired)
            {
                ConfigFile_Open tempv = new ConfigFile_Open(ConfigFromWindow);
                this.Invoke(tempv);
            }
            else
            {
                try
                {
                    // Set before anything that can throw, so a second CommonOpenwindow is refused
                    // while this one is running.
                    IsConfigFormOpen = true;

                    TerminalStringSend();

                    // These subscriptions attach to the current Program.configuration instance.
                    // helpCloseTerminalscr replaces that instance, so every open subscribes again
                    // on the new form.
                    Program.configuration.ConfigFormCloseUpdated += configuration_ConfigFormCloseUpdated;
                    Program.configuration.UpdateEncryptionString += changeEncrySetting_OnUpdateEncryptionStringChange;
                    Program.configuration.OnUpdateATCommand += configuration_OnUpdateATCommand;
                    Program.configuration.ConfigToTerminalValueUpdated += ConfigToTerminal_ValueUpdated;
                    Program.configuration.UniqueModemSHOUT_ts_215(ts215);
                    Program.configuration.UniqueModemRTL(rtlnew);
                    // The ts215 and rtlnew flags are passed in before LoadConfigureForm.
                    // helpCloseTerminalscr resets both to false.
                    Program.configuration.LoadConfigureForm();
                    if (!Program.configuration.Visible)
                    {
                        Program.configuration.Show(this);
                    }
                }
                catch (Exception)
                {
                    // On any failure the form instance is dropped and a new ConfigurationForm is
                    // built in its place, so the next open starts from a clean form. The terminal
                    // is then returned to its post-window state.
                    Program.configuration = null;
                    if (Program.configuration == null)
                    {
                        Program.configuration = new ConfigurationForm();
                    }
                    CommonAfterClosingWindow();
                    MessageBox.Show("Please try to open Configuration window again.", "Alert");
                    ResendText = "";
                }
            }
        }

        #region Configuration window events
        /// <summary>
        /// Raised by the configuration window when it closes. IsConfigFormOpen takes the state the
        /// event reports, and then the terminal-side cleanup runs.
        /// </summary>
        private void configuration_ConfigFormCloseUpdated(object sender, ConfigFormCloseEventArgs e)
        {
            IsConfigFormOpen = e.FormState;

            helpCloseTerminalscr();

        }
       
        /// <summary>
        /// Runs on the UI thread. It resets the flags the read chains and the window use, empties
        /// AtCommand so the next chain can Add its groups again, and builds a new
        /// ConfigurationForm.
        /// </summary>
        private void helpCloseTerminalscr()
        {
            if (this.InvokeRequired)
            {
                ConfigFile_Open tempv = new ConfigFile_Open(helpCloseTerminalscr);
                this.Invoke(tempv);
            }
            else
            {
                Program.EditConfigFileFlg = false;
                Program.UpdateConfigComp = true;
                ts215 = false;
                rtlnew = false;
                ConfigWinInProgressFlg = false;
                // Emptying AtCommand here is what lets the next read chain add "Other",
                // "UPSD_UCSD", "Extra" and the other groups again without Dictionary.Add throwing.
                AtCommand.Clear();
                CommonAfterClosingWindow();
                this.BringToFront();
                // Replacing the form also drops the event subscriptions made on the old instance.
                Program.configuration = null;
                Program.configuration = new ConfigurationForm();
            }

        }
        #endregion
        #region Address book and canned messages: add, delete and clear
        
        /// <summary>
        /// Stores the flag that tells whether the configuration window is still in progress.
        /// </summary>
        public void ConfigWinCloInProgress(bool s)
        {
            ConfigWinInProgressFlg = s;
        }

        /// <summary>
        /// Starts the quick-configure path. It stores the address-book and canned-message choices
        /// and the server credentials, then asks the device for its serial number with "+++AT+GSN".
        /// OnDataSerializerTransactionCompleted_AddressLoadGSN receives the reply.
        /// </summary>
        public void QuickConfigure(string file, string usename, string pass1, bool addressbook_flg, bool canned_flg)
        {
            Quick_Address = addressbook_flg;
            Quick_CannedMessage = canned_flg;
            filetoread = file;
            username = usename;
            pass = pass1;
            command = "+++AT+GSN\r";
            // Besides OK and ERROR, this request also ends on the "COMMAND MODE: Ready for Input"
            // banner.
            Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n|\r\nCOMMAND MODE: Ready for Input\r\n", 20 * 1000, "Count");
            Program.dataSerializer.TransactionCompleted += new Ixretec.ConfigFromFile.DataSerializer.TransactionCompletedEventHandler(OnDataSerializerTransactionCompleted_AddressLoadGSN);
        }

        /// <summary>
        /// One-shot handler: it detaches first, then passes the IMEI read from the log to test.
        /// </summary>
        private void OnDataSerializerTransactionCompleted_AddressLoadGSN(object sender, Ixretec.ConfigFromFile.DataSerializer.TransactionCompletedEventArgs e)
        {
            // Detaching as the first step means each QuickConfigure call gets exactly one
            // completion here.
            Program.dataSerializer.TransactionCompleted -= new Ixretec.ConfigFromFile.DataSerializer.TransactionCompletedEventHandler(OnDataSerializerTransactionCompleted_AddressLoadGSN);
            if (e.Result == (int)Ixretec.ConfigFromFile.DataSerializer.TransactionResult.Fail)
            {
                MessageBox.Show("Error making update. Please try later.", "Error", MessageBoxButtons.OK);
                AddToAddBook_Flag = false;
                Delete_Flag = false;
                Refresh_Flag = false;
            }
            // Only FileNotFound stops the IMEI step. A Fail result shows the error, clears the
            // three flags, and still goes on to test with whatever the log holds.
            if (e.Result != (int)Ixretec.ConfigFromFile.DataSerializer.TransactionResult.FileNotFound)
            {
                test(ReadIMEINumber(e.Log.ToString()));
            }
        }


        /// <summary>
        /// Returns the first 15 digits found after the "AT+GSN\r" echo, or "" when the text
        /// contains "LBT Off" or fewer than 15 digits follow.
        /// </summary>
        private string ReadIMEINumber(string text)
        {
            string imeiValue = "";
            int gsnLocation = text.IndexOf("AT+GSN\r");
            int i = 0;
            bool b = false;
            char ID = ' ';
            string sb = "";

            // When "LBT Off" appears anywhere in the text, the result is "" whether or not digits
            // are present.
            if (text.IndexOf("LBT Off", 0) != -1)
            {
                return imeiValue = "";
            }
            // The scan starts just past the 7-character echo. If the echo is missing, IndexOf
            // returns -1 and the scan starts at index 6.
            for (i = (gsnLocation + 7); (i < text.Length); i++)
            {
                ID = text[i];
                // b turns true at the first character that is neither CR nor LF. After that,
                // leading line breaks no longer matter.
                if (((b == false) && (ID != '\r')) && (ID != '\n'))
                {
                    b = true;
                }
                // Non-digits after that point are skipped without resetting sb, so digits split by
                // other characters are joined together.
                if (((b == true) && (ID >= '0')) && (ID <= '9'))
                {
                    sb += ID.ToString();
                    // Returns as soon as 15 digits are collected. For
                    // "AT+GSN\r\r\n123456789012345\r\nOK" the scan starts at the CR, skips CR and
                    // LF, and returns "123456789012345" at the fifteenth digit.
                    if (sb.Length == 15)
                    {
                        imeiValue = sb;
                        return imeiValue;
                    }
                }
            }
            // Reached when fewer than 15 digits were found, so imeiValue is still "".
            return imeiValue;
        }


        /// <summary>
        /// After a Yes confirmation, clears the address book on the server for imei and then erases
        /// it on the device with AT^MABE. The local list is cleared in the completion handler.
        /// </summary>
        private void ClearAddressBook()
        {
                      
            if (MessageBox.Show("You are about to clear the Address Book.\n Press Yes to go ahead or No to Cancel"
                                , "Message", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                // The "U" user name skips the server call and counts as success. Any other user
                // goes through DeviceConfigurationAgent with the stored username, pass and
                // webIPAddress.
                if (CommonUsername != "U")  //Other Clients
                {
                    DeviceConfigurationAgent ws = new DeviceConfigurationAgent();

                    // A new AuthHeader is built on each call from the credentials that
                    // QuickConfigure stored.
                    authHeader = new Ixretec.Nws.WebServiceProxy.AuthHeader();
                    authHeader.Username = username;
                    authHeader.Password = pass;
                    ws.Authentication = authHeader;
                    ws.ServiceAddress = webIPAddress;
                    try
                    {
                        success =ws.ClearAddressBook(imei);
                    }
                    catch (Exception)
                    {
                        success = false;
                        MessageBox.Show("Could not clear Address Book from server", "Error");
                    }
                }
                else
                 {
                    // With the server skipped, the device-side erase below always runs.
                    success = true;
                }

                // The device erase is requested only after the server reports success. Its
                // completion is handled by OnDataSerializerTransactionCompleted_AddressLoadClear.
                if (success)
                {
                    command = "AT^MABE\r";
                    Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 5 * 1000, "Count");
                    Program.dataSerializer.TransactionCompleted += new Ixretec.ConfigFromFile.DataSerializer.TransactionCompletedEventHandler(OnDataSerializerTransactionCompleted_AddressLoadClear);
                }

                if (!success)
                {
                    success = false;
                    MessageBox.Show("Could not Clear Address Book from server", "Error");
                    return;
                }
            }
            else
            {
                Quick_Address = false;
                return;
            }
        }        

        /// <summary>
        /// One-shot handler for the device erase. It detaches, reports a Fail, and unless the
        /// result is FileNotFound clears the local address book and refreshes it with
        /// Handle_AddressBook.
        /// </summary>
        private void OnDataSerializerTransactionCompleted_AddressLoadClear(object sender, Ixretec.ConfigFromFile.DataSerializer.TransactionCompletedEventArgs e)
        {
            Program.dataSerializer.TransactionCompleted -= new Ixretec.ConfigFromFile.DataSerializer.TransactionCompletedEventHandler(OnDataSerializerTransactionCompleted_AddressLoadClear);
            if (e.Result == (int)Ixretec.ConfigFromFile.DataSerializer.TransactionResult.Fail)
            {
                MessageBox.Show("Could not Clear Address Book from server", "Error");
            }
            // A Fail result also reaches this block, so the local list is cleared even after the
            // failure message.
            if (e.Result != (int)Ixretec.ConfigFromFile.DataSerializer.TransactionResult.FileNotFound)
            {
                Address_Book.ClearOutAddressBook();
                Handle_AddressBook();
            }
        }
        /// <summary>
        /// Same flow as ClearAddressBook, for canned messages. It calls ClearCannedMessages on the
        /// server, then sends AT^MCME to the device. Choosing No sets Quick_CannedMessage to false.
        /// </summary>
        private void ClearCannedMessages()
        {

            if (MessageBox.Show("You are about to clear all the Canned messages\n Press Yes to go ahead or No to Cancel"
                                , "Message", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {


                // As with the address book, "U" skips the server and counts as success.
                if (CommonUsername != "U")  //Other Clients
                {
                    DeviceConfigurationAgent ws = new DeviceConfigurationAgent();

                    authHeader = new Ixretec.Nws.WebServiceProxy.AuthHeader();
                    authHeader.Username = username;
                    authHeader.Password = pass;
                    ws.Authentication = authHeader;
                    ws.ServiceAddress = webIPAddress;
                    try
                    {
                        success = ws.ClearCannedMessages(imei);
                    }
                    catch (Exception)
                    {
                        success = false;
                        MessageBox.Show("Could not clear Canned Messages from server", "Error");
                    }
                }
                else
                {
                    success = true;
                }

                if (success)
                {
                    // OnDataSerializerTransactionCompleted_CannedLoadClear is attached to handle
                    // this erase's completion.
                    command = "AT^MCME\r";
                    Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 5 * 1000, "Count");
                    Program.dataSerializer.TransactionCompleted += new Ixretec.ConfigFromFile.DataSerializer.TransactionCompletedEventHandler(OnDataSerializerTransactionCompleted_CannedLoadClear);

                }

                if (!success)
                {
                    success = false;
                    MessageBox.Show("Could Not Clear Canned Messages from server", "Error");
                    return;
                }
            }

            else
            {
                Quick_CannedMessage = false;
                return;
            }


        }


        #endregion
    }
}
