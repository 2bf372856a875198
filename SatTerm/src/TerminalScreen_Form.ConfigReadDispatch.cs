/*
 * Reads a modem's settings as a chain of AT-command transactions on the shared
 * Program.dataSerializer, where each finished transaction raises TransactionCompleted. The
 * configure-window handler gets the reply to the first query and picks the modem model from the
 * transaction ID. It then builds the form's AtCommand collection from the reply log with that
 * model's helper, sends one follow-up query and attaches the model's own handler. Each model
 * handler stays attached across its steps, switches on the transaction ID it gave the previous
 * request, stores the reply in ToAddcommands and requests the next query. On its last step, or on
 * an error reply, it detaches itself and either opens the window through CommonOpenwindow or shows
 * the error. The fields command, AtCommand, ToAddcommands and toholddata hold the state between
 * replies.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Ixretec.ConfigFromFile;
using Ixretec.ModemDetails;
using Ixretec.CharUtilities;

namespace SatTerm
{
    public partial class TerminalScreen_Form : Form
    {

        /// <summary>
        /// Result 1 marks an error reply and -1 a timeout, and each ends the chain here with a
        /// message. Result 0 starts the model-specific reading. Any other value leaves this handler
        /// detached with nothing further requested.
        /// </summary>
        void OnDataSerializerTransactionCompleted_ConfigureWindow(object sender,
            Ixretec.ConfigFromFile.DataSerializer.TransactionCompletedEventArgs e)
        {
           
            // Detached first so that the completion of the request issued below goes only to the
            // model handler attached with it. The nano100 and nano200 branches attach this handler
            // again to receive their follow-up reply.
            Program.dataSerializer.TransactionCompleted -= OnDataSerializerTransactionCompleted_ConfigureWindow;
            if (e.Result == 1)
            {
                // An error reply to the first query stops here, and no model handler is attached.
                ErrorMessageFromMainForm();
                return;
            }

            if (e.Result == -1)
            {
                TimeoutMessageFromMainForm();
                return;
            }

            if (e.Result == 0)
            {
                // Runs for every successful reply, the Modem_Type case included, before any model
                // handling.
                CommonBeforeOpeningWindow();

                // The transaction ID names the model and firmware combination. An ID that matches
                // no case does nothing after CommonBeforeOpeningWindow and leaves no handler
                // attached.
                switch (e.TransactionID)
                {
                    

                    case "nano":

                        // Each case follows the same pattern. It builds AtCommand from the reply
                        // log with the model's helper, sends one query, and attaches the handler
                        // that continues from that query's transaction ID, which must match a case
                        // label in that handler.
                        AtCommand = Program.ShoutNa.GetATCommandList(e.Log);
                        command = "AT^RMF?" + "\r";
                        // The second argument joins the OK and ERROR reply endings with a vertical
                        // bar. 5000 is the wait used by most queries in this file.
                        Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 5000, "SHOUTRMF");
                        Program.dataSerializer.TransactionCompleted += OnDataSerializerTransactionCompleted_ShoutNano;
                        break;

                    case "nano_V1_5_0_TS_V1_3_0":
                        AtCommand = Program.ShoutNaTS.GetATCommandList(e.Log);
                        command = "AT^RMF?" + "\r";
                        Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 5000, "SHOUTRMF");
                        Program.dataSerializer.TransactionCompleted += OnDataSerializerTransactionCompleted_ShoutNanoTS13;
                        break;

                    case ("LP_V1_2_0_LP_V1_3_0_LP_V1_4_1"):
                        // The LP helper is given ModemVer before GetATCommandList is called; no
                        // other case does this.
                        Program.LP.modemUsed(ModemVer);
                        AtCommand = Program.LP.GetATCommandList(e.Log);
                        command = "AT^S0?\r";
                        Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 5000,
                            "Id");
                        Program.dataSerializer.TransactionCompleted += OnDataSerializerTransactionCompleted_LP;
                        break;

                    case "SARLINK":
                        AtCommand = Program.Sarlink.GetATCommandList(e.Log);
                        command = "AT^ID?\r";
                        Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 5000, "id");
                        Program.dataSerializer.TransactionCompleted += OnDataSerializerTransactionCompleted_Sarlink;
                        break;

                    case ("SHOUT_GSM_V1_0_0"):
                            AtCommand = Program.ShoutGSM100.GetATCommandList(e.Log);
                            command = "ATZ1" + "\r";
                            // ATZ1 gets a third ending, LBT FAILURE, and a wait of 30000 rather
                            // than 5000. The 9602 1.2.0 case and the 9603 3G and RTL cases use the
                            // same pair.
                            Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n|\r\nLBT FAILURE\r\n", 30000, "SHOUT1ICV");
                            Program.dataSerializer.TransactionCompleted += OnDataSerializerTransactionCompleted_ShoutGSM100;
                      
                        break;
                    case "SHOUT_TS_1S_V1_0_0":
                        // toholddata keeps the raw reply log for the cases that set it; the other
                        // cases leave its previous value in place.
                        toholddata = e.Log;
                        // The ShoutTS2 helper serves five cases through different list builders.
                        // TS 1S and TS ONE share the ShoutTSOne handler, TSM and TSSA share
                        // ShoutTSSA, and TS V2 has its own handler.
                        AtCommand = Program.ShoutTS2.GetATCommandList_ts1s(e.Log);
                        command = "AT^ID?" + "\r";
                        //for SHOUT TS 
                        Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 5000, "SHOUTId");
                        Program.dataSerializer.TransactionCompleted += OnDataSerializerTransactionCompleted_ShoutTSOne;
                        break;
                    case "SHOUT_TSM_V1_0_0":
                        toholddata = e.Log;
                        AtCommand = Program.ShoutTS2.GetATCommandList_tsM(e.Log);
                        command = "AT^ID?" + "\r";
                        //for SHOUT TS 
                        Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 5000, "SHOUTId");
                        Program.dataSerializer.TransactionCompleted += OnDataSerializerTransactionCompleted_ShoutTSSA;
                        break;
                    case "SHOUT_TSSA_V1_0_0":
                        toholddata = e.Log;
                        AtCommand = Program.ShoutTS2.GetATCommandList_tssA(e.Log);
                        command = "AT^ID?" + "\r";
                        //for SHOUT TS 
                        Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 5000, "SHOUTId");
                        Program.dataSerializer.TransactionCompleted += OnDataSerializerTransactionCompleted_ShoutTSSA;
                        break;
                    // This case uses the ShoutTS1 helper and starts with ^RMF, as the nano cases
                    // do.
                    case ("TS_V1_0_0_nano_SH_V2_0_2"):
                        AtCommand = Program.ShoutTS1.GetATCommandList(e.Log);
                        command = "AT^RMF?" + "\r";
                        Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 5000, "SHOUTRMF");
                        Program.dataSerializer.TransactionCompleted += OnDataSerializerTransactionCompleted_ShoutTS1;
                        break;
                    case ("SHOUT_TS_ONE_V1_0_0"):


                        toholddata = e.Log;
                        AtCommand = Program.ShoutTS2.GetATCommandList_tsone(e.Log);
                        command = "AT^ID?" + "\r";
                        //for SHOUT TS 
                        Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 5000, "SHOUTId");
                        Program.dataSerializer.TransactionCompleted += OnDataSerializerTransactionCompleted_ShoutTSOne;
                        break;
                    case "SHOUT_TS_V2_0_0":
                        toholddata = e.Log;
                        // Same list builder as SHOUT_TS_ONE_V1_0_0, but completions go to the
                        // ShoutTS2 handler instead of ShoutTSOne.
                        AtCommand = Program.ShoutTS2.GetATCommandList_tsone(e.Log);
                        command = "AT^ID?" + "\r";
                        //for SHOUT TS 
                        Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 5000, "SHOUTId");
                        Program.dataSerializer.TransactionCompleted += OnDataSerializerTransactionCompleted_ShoutTS2;
                        break;
                    case ("SHOUT_GSM_V1_1_0"):
                        toholddata = e.Log;
                        AtCommand = Program.ShoutGSM110.GetATCommandList(e.Log);
                        command = "AT^ID?" + "\r";
                        Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 5000, "SHOUTId");
                        Program.dataSerializer.TransactionCompleted += OnDataSerializerTransactionCompleted_ShoutGSM110;
                        break;
                    case ("SHOUT_3G_V1_0_0"):

                        toholddata = e.Log;
                        AtCommand = Program.Shout3G100.GetATCommandList(e.Log);
                        command = "AT^ID?" + "\r";
                        Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 5000, "SHOUTId");
                        Program.dataSerializer.TransactionCompleted += OnDataSerializerTransactionCompleted_Shout3G100;
                        break;
                    case ("ALTM_Gen2"):
                        toholddata = e.Log;
                        AtCommand = Program.SandDollar100.GetATCommandList(e.Log);
                        command = "AT^ID?" + "\r";
                        Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 5000, "SHOUTId");
                        Program.dataSerializer.TransactionCompleted += OnDataSerializerTransactionCompleted_SandDollar100;
                        break;
                    case ("SD_V1_0_0"):
                        // The SD chain starts at ^UE under transaction ID Ue.
                        AtCommand = Program.SD.GetATCommandList(e.Log);
                        command = "AT^UE?" + "\r";
                        Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 5000, "Ue");
                        Program.dataSerializer.TransactionCompleted += OnDataSerializerTransactionCompleted_SD;
                        break;
                  
                        
                   
                        
                    case ("9602_GSM_V1_2_0"):
                        AtCommand = Program.GSM9602_120.GetATCommandList(e.Log);
                        command = "ATZ1" + "\r";
                        Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n|\r\nLBT FAILURE\r\n", 30000, "SHOUT1ICV");
                        Program.dataSerializer.TransactionCompleted += OnDataSerializerTransactionCompleted_9602GSM120;
                        break;
                    
                    case "9602_GSM_V1_3_0":
                        // 9602 1.3.0 starts with ^PUPD under ID Pupd, while 9602 1.2.0 above
                        // starts with ATZ1 and the longer wait.
                        AtCommand = Program.GSM9602_130.GetATCommandList(e.Log);
                        command = "AT^PUPD?" + "\r";
                        Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 5000, "Pupd");
                        Program.dataSerializer.TransactionCompleted += OnDataSerializerTransactionCompleted_9602GSM130;
                        break;
                    case "9603_3G_V1_0_0":
                        toholddata = e.Log;
                        AtCommand = Program.M9603_3G.GetATCommandList(e.Log);
                        command = "ATZ1" + "\r";
                        // The 3G and RTL cases both use transaction ID 9603GSM1 and differ only in
                        // helper and handler.
                        Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n|\r\nLBT FAILURE\r\n", 30000, "9603GSM1");
                        Program.dataSerializer.TransactionCompleted += OnDataSerializerTransactionCompleted_9603_3G;
                        break;
                    case "9603_RTL_V1_0_0":
                        toholddata = e.Log;
                        AtCommand = Program.M9603_RTL.GetATCommandList(e.Log);
                        command = "ATZ1" + "\r";
                        Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n|\r\nLBT FAILURE\r\n", 30000, "9603GSM1");
                        Program.dataSerializer.TransactionCompleted += OnDataSerializerTransactionCompleted_9603_RTL;
                        break;
                    case "9603_AN_V1_0_0":
                        toholddata = e.Log;
                        AtCommand = Program.M9603_AN.GetATCommandList(e.Log);
                        command = "AT^PUPD?" + "\r";
                        Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 5000, "9603Pupd");
                        Program.dataSerializer.TransactionCompleted += OnDataSerializerTransactionCompleted_9603_AN;
                        break;
                    case "BANSHEE_V1_3_0":
                        toholddata = e.Log;
                        AtCommand = Program.Banshee_modem.GetATCommandList(e.Log);
                        command = "AT^PUPD?" + "\r";
                        Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 5000, "BANSHEEPupd");
                        Program.dataSerializer.TransactionCompleted += OnDataSerializerTransactionCompleted_BansheeWindow;

                        break;
                    
                    case "LP_V2_0_0_AB_V1_0_0":
                        // LP2NS builds the list both here and for SHOUT_ns_V1_1_0, through
                        // different methods. Both chains start with ^PUPD under ID Pupd.
                        AtCommand = Program.LP2NS.GetATCommandList(e.Log);
                        command = "AT^PUPD?" + "\r";
                        Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 5000, "Pupd");
                        Program.dataSerializer.TransactionCompleted += OnDataSerializerTransactionCompleted_LP2AB;
                      

                        break;
                    case "SHOUT_ns_V1_1_0":
                        AtCommand = Program.LP2NS.GetATCommandListShout1_1_0(e.Log);
                        command = "AT^PUPD?" + "\r";
                        Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 5000, "Pupd");
                        Program.dataSerializer.TransactionCompleted += OnDataSerializerTransactionCompleted_SHOUTns_1_1_0;
                      

                        break;
                    case "SHOUT_nano100_V1_0_0":
                        // When the reply contains "SHOUT nano 100", the settings are queried again
                        // with ATV1&Y?&V&VT under this same transaction ID, and this handler is
                        // attached again so the next reply lands back in this case. The command
                        // list is built only from a reply that lacks that text.
                        if (e.Log.IndexOf("SHOUT nano 100") == -1)
                            {
                            AtCommand = Program.Shoutnano100.GetATCommandListShoutnano100_1_0_0(e.Log);
                            command = "AT^PUPD?" + "\r";
                            Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 5000,
                                "Pupd");
                            Program.dataSerializer.TransactionCompleted +=
                                OnDataSerializerTransactionCompleted_SHOUTnano100_1_0_0;
                        }
                              else
                            {
                                command = "ATV1&Y?&V&VT" + "\r";
                                Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 30000,
                                    "SHOUT_nano100_V1_0_0");
                                Program.dataSerializer.TransactionCompleted +=
                                    OnDataSerializerTransactionCompleted_ConfigureWindow;
                            }

                        break;
                    case "SHOUT_nano200_V1_0_0":
                        // Same two-step handling as the nano100 case, keyed on the text "SHOUT
                        // nano 200".
                        if (e.Log.IndexOf("SHOUT nano 200") == -1)
                            {
                            AtCommand = Program.Shoutnano200.GetATCommandListShoutnano200_1_0_0(e.Log);
                            command = "AT^PUPD?" + "\r";
                            Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 5000,
                                "Pupd");
                            Program.dataSerializer.TransactionCompleted +=
                                OnDataSerializerTransactionCompleted_SHOUTnano200_1_0_0;
                        }
                            else
                            {
                                command = "ATV1&Y?&V&VT" + "\r";
                                Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 30000,
                                    "SHOUT_nano200_V1_0_0");
                                Program.dataSerializer.TransactionCompleted +=
                                    OnDataSerializerTransactionCompleted_ConfigureWindow;
                            }
                        break;
                    case "Hawkeye_6500":
                        // "Hawkeye_" is eight characters, so Substring(8) leaves the variant
                        // number: "Hawkeye_6500" gives "6500" and "Hawkeye_7500" gives "7500".
                        Program.Hawkeye.Variant = e.TransactionID.Substring(8);
                        AtCommand = Program.Hawkeye.GetATCommandListHawkeye_1_1_0(e.Log);
                        // The 6500 enters the shared Hawkeye handler at its first step and walks
                        // Rup, Ue, Gnss, Btpwr and Id.
                        command = "AT^RUP?\r";
                        Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 5000, "Rup");
                        Program.dataSerializer.TransactionCompleted +=
                            OnDataSerializerTransactionCompleted_Hawkeye_1_1_0;
                        break;
                    case "Hawkeye_7500":
                        Program.Hawkeye.Variant = e.TransactionID.Substring(8);
                        AtCommand = Program.Hawkeye.GetATCommandListHawkeye_1_1_0(e.Log);
                        // The 7500 enters that handler at its Btpwr step, so its chain is only
                        // Btpwr then Id, and the ^RUP, ^UE and ^GNSS queries are never sent.
                        command = "AT^BTPWR?\r";
                        Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 5000, "Btpwr");
                        Program.dataSerializer.TransactionCompleted +=
                            OnDataSerializerTransactionCompleted_Hawkeye_1_1_0;
                        break;
                    case "Modem_Type":
                        // This reply answers the modem-type query, so that handler is detached
                        // here too. configFromWindow then decides whether the settings are sent
                        // from the window or read from a file.
                        Program.dataSerializer.TransactionCompleted -= OnDataSerializerTransactionCompleted_ModemType;
                        if (configFromWindow)
                        {
                            ToSend_dataSerializer();
                        }
                        else
                        {
                            ConfigFromFile();
                        }

                        break;

                }
            }

        }
        /// <summary>
        /// Continues the Sarlink chain id, Rup, Ue, with each step keyed by the ID given to the
        /// previous request. The handler stays attached between steps and detaches only when the
        /// window opens or an error is shown.
        /// </summary>
        void OnDataSerializerTransactionCompleted_Sarlink(object sender, Ixretec.ConfigFromFile.DataSerializer.TransactionCompletedEventArgs e)
        {
            if (e.Result == 1)
            {
                // An error reply to the final ^UE query is tolerated: the window still opens with
                // what ^ID and ^RUP gathered.
                if (e.TransactionID == "Ue")
                {
                    Program.dataSerializer.TransactionCompleted -= OnDataSerializerTransactionCompleted_Sarlink;
                    CommonOpenwindow(ModemVer, true, false);
                    return;
                }

                Program.dataSerializer.TransactionCompleted -= OnDataSerializerTransactionCompleted_Sarlink;
                ErrorMessageFromMainForm();
                return;
                
            }

            switch (e.TransactionID)
            {
                case "id":
                    // Add throws if the key is already present, so this step relies on
                    // ToAddcommands not holding ^ID when the chain starts.
                    ToAddcommands.Add("^ID", e.Log.Trim());
                    command = "AT^RUP?"+ "\r";
                    Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 5000,
                        "Rup");
                    break;
                case "Rup":
                    ToAddcommands.Add("^RUP", e.Log.Trim());
                    // The "Other" group is attached to AtCommand before the ^UE reply is parsed,
                    // and ProcessingData.GetUe then receives ToAddcommands by ref.
                    AtCommand.Add("Other", ToAddcommands);
                    command = "AT^UE?" + "\r";
                    Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 5000,
                        "Ue");
                        break;
                case "Ue":
                    ProcessingData.GetUe(e.Log, ref ToAddcommands);
                    // Detached before CommonOpenwindow so that later completions are not routed
                    // into this chain.
                    Program.dataSerializer.TransactionCompleted -= OnDataSerializerTransactionCompleted_Sarlink;
                    CommonOpenwindow(ModemVer, true, false);

                        break;


            }


        }
        /// <summary>
        /// Runs the LP 2.0 / AB chain Pupd, Ue, Rup, Id, Btpr. It fills an "Other" group and then a
        /// separate "Bluetooth" group before opening the window. Unlike the Sarlink handler, every
        /// error reply ends the chain with an error message.
        /// </summary>
        void OnDataSerializerTransactionCompleted_LP2AB(object sender,
          Ixretec.ConfigFromFile.DataSerializer.TransactionCompletedEventArgs e)
        {
            if (e.Result == 1)
            {

                Program.dataSerializer.TransactionCompleted -= OnDataSerializerTransactionCompleted_LP2AB;
                ErrorMessageFromMainForm();
                return;

            }
            switch (e.TransactionID)
            {
                case "Pupd":
                    // Only the value that Findstringinstring takes from around the ^PUPD: marker
                    // is stored, not the whole trimmed reply.
                    ToAddcommands.Add("^PUPD", Program.CommonSat.Findstringinstring(e.Log.Trim(), "^PUPD:"));
                    command = "AT^UE?" + "\r";
                    Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 5000, "Ue");
                    break;
                case "Ue":
                    ProcessingData.GetUe(e.Log, ref ToAddcommands);
                    command = "AT^RUP?\r";
                    Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 5000,
                        "Rup");

                    break;
                case "Rup":
                    ToAddcommands.Add("^RUP", e.Log.Trim());
                    command = "AT^ID?"+"\r";
                    Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 5000,
                        "Id");

                    break;
                case "Id":
                    ToAddcommands.Add("^ID", e.Log.Trim());
                    AtCommand.Add("Other", ToAddcommands);
                    // A fresh dictionary is needed because the old one is now held under "Other".
                    // Reusing it would put ^BTPWR into that group as well, and both groups would
                    // share one object.
                    ToAddcommands = new Dictionary<string, string>();
                    command = "AT^BTPWR?\r";
                    Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 5000,
                        "Btpr");
                    break;
                case "Btpr":
                    ToAddcommands.Add("^BTPWR", Program.CommonSat.Findstringinstring(e.Log.Trim(), "^BTPWR:"));
                    // The Bluetooth group holds only ^BTPWR, added to the dictionary made at the
                    // Id step.
                    AtCommand.Add("Bluetooth", ToAddcommands);
                    Program.dataSerializer.TransactionCompleted -= OnDataSerializerTransactionCompleted_LP2AB;
                    CommonOpenwindow(ModemVer, true,false);

                    break;
            }

            
        }
        /// <summary>
        /// Runs the SHOUT ns 1.1.0 chain Pupd, Ue, Rup, Btpr, Id. The ^BTPWR reply is not stored
        /// here; it only sets the configuration's Bluetooth power flag. All gathered values go into
        /// one "Other" group when ^ID arrives.
        /// </summary>
        void OnDataSerializerTransactionCompleted_SHOUTns_1_1_0(object sender,
            Ixretec.ConfigFromFile.DataSerializer.TransactionCompletedEventArgs e)
        {
            if (e.Result == 1)
            {

                Program.dataSerializer.TransactionCompleted -= OnDataSerializerTransactionCompleted_SHOUTns_1_1_0;
                ErrorMessageFromMainForm();
                return;

            }
            switch (e.TransactionID)
            {
                case "Pupd":
                    ToAddcommands.Add("^PUPD", Program.CommonSat.Findstringinstring(e.Log.Trim(), "^PUPD:"));
                    command = "AT^UE?" + "\r";
                    Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 5000, "Ue");
                    break;
                case "Ue":
                    ProcessingData.GetUe(e.Log, ref ToAddcommands);
                    command = "AT^RUP?\r";
                    Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 5000,
                        "Rup");

                    break;
                case "Rup":
                    ToAddcommands.Add("^RUP", e.Log.Trim());
                    command = "AT^BTPWR?\r";
                    Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 5000,
                        "Btpr");

                    break;
                case "Btpr":
                    // A comma anywhere in the trimmed reply sets the flag true, and no comma sets
                    // it false. For example, a reply with two comma-separated fields gives true
                    // and a single value gives false.
                    if ((e.Log.Trim()).IndexOf(",") != -1)
                    { Program.configuration.UpdateBtpowerFlag(true); }
                    else
                        Program.configuration.UpdateBtpowerFlag(false);
                    command = "AT^ID?" + "\r";
                    Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 5000,
                        "Id");
                    break;
                case "Id":
                    ToAddcommands.Add("^ID", e.Log.Trim());
                    AtCommand.Add("Other", ToAddcommands);
                    // Detached on the last step so that completions of later transactions no
                    // longer enter this switch.
                    Program.dataSerializer.TransactionCompleted -= OnDataSerializerTransactionCompleted_SHOUTns_1_1_0;

                    CommonOpenwindow(ModemVer, true, false);

                    break;
            }
                      
        }
        /// <summary>
        /// Shared by both Hawkeye variants. The entry step chosen in the configure-window handler
        /// decides how much of the Rup, Ue, Gnss, Btpwr, Id chain runs. Gathered values are stored
        /// as "Other" when ^ID arrives, and then the handler detaches and opens the window.
        /// </summary>
        void OnDataSerializerTransactionCompleted_Hawkeye_1_1_0(object sender,
          Ixretec.ConfigFromFile.DataSerializer.TransactionCompletedEventArgs e)
        {
            if (e.Result == 1)
            {

                Program.dataSerializer.TransactionCompleted -= OnDataSerializerTransactionCompleted_Hawkeye_1_1_0;
                ErrorMessageFromMainForm();
                return;

            }
            switch (e.TransactionID)
            {
                case "Rup":
                    ToAddcommands.Add("^RUP", e.Log.Trim());
                    command = "AT^UE?" + "\r";
                    Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 5000, "Ue");
                    break;
                case "Ue":
                    ProcessingData.GetUe(e.Log, ref ToAddcommands);
                    command = "AT^GNSS?\r" + "\r";
                    Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 5000,
                        "Gnss");

                    break;
                case "Gnss":
                    // The whole trimmed ^GNSS reply is stored, unlike ^PUPD and ^BTPWR elsewhere,
                    // which go through Findstringinstring.
                    ToAddcommands.Add("^GNSS", e.Log.Trim());
                    command = "AT^BTPWR?\r";
                    Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 5000,
                        "Btpwr");

                    break;
                case "Btpwr":
                    // Same comma test as the SHOUT ns handler: the flag is true only when the
                    // trimmed ^BTPWR reply contains a comma. The reply itself is not added to
                    // ToAddcommands.
                    if ((e.Log.Trim()).IndexOf(",") != -1)
                    { Program.configuration.UpdateBtpowerFlag(true); }
                    else
                        Program.configuration.UpdateBtpowerFlag(false);
                    command = "AT^ID?" + "\r";
                    Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 5000,
                        "Id");
                    break;
                case "Id":
                    ToAddcommands.Add("^ID", e.Log.Trim());
                    // On the 7500 path this handler adds only ^ID to ToAddcommands before storing
                    // it as "Other".
                    AtCommand.Add("Other", ToAddcommands);
                    Program.dataSerializer.TransactionCompleted -= OnDataSerializerTransactionCompleted_Hawkeye_1_1_0;

                    // CommonOpenwindow gets ModemVer with the same two flags, true then false, at
                    // the end of every chain in this file.
                    CommonOpenwindow(ModemVer, true, false);

                    break;
            }

        }
    }
}
