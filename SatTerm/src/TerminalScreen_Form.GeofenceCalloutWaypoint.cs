/*
 * Drives the modem command sequences behind the geofence, callout, waypoint and data log features.
 * Each is a chain of AT transactions on the shared Program.dataSerializer. The callout, waypoint
 * and data log entry points send the first command and attach a TransactionCompleted handler. Each
 * handler switches on e.Result and e.TransactionID and sends the next command under a new
 * transaction ID. It detaches when the chain gives up or, for geofence, callout and waypoint, when
 * the window opens. Timeout retries share timesToKeepTryingConfiguration against
 * MAX_TIMES_TO_SEND, while open-window flags with CommonBeforeOpeningWindow and
 * CommonAfterClosingWindow bracket each child window's life.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Ixretec.ConfigFromFile;
using Ixretec.UsbDeviceMonitor;

namespace SatTerm
{
    public partial class TerminalScreen_Form : Form
    {
        #region Geofence Menu Items

        /// <summary>
        /// Handles replies for the geofence chain: Command_Mode, then ATI3 (the model goes to
        /// geoinfo), then Imei via AT+GSN. While the IMEI reply contains LBT, the chain detours
        /// through AT*S1 as Imeitry. It ends at Count (AT^GFR), whose parsed reply loads and opens
        /// the geofence window.
        /// </summary>
        void OnDataSerializerTransactionCompleted_GeofenceLog(object sender, DataSerializer.TransactionCompletedEventArgs e)
        {
            if (e.Result == 1) //cancel
            {
                // Detaching on cancel ends the chain; later completions no longer reach this
                // handler.
                Program.dataSerializer.TransactionCompleted -= new DataSerializer.TransactionCompletedEventHandler(OnDataSerializerTransactionCompleted_GeofenceLog);
                ErrorMessageFromMainForm();

            }
            else if (e.Result == -1)  //time out
            {
                // Set only for timeouts of IDs with no retry path here (Imei, Imeitry, Count or
                // any other); those clear the form's flags and detach without a timeout message.
                bool flg = false;
                switch (e.TransactionID)
                {
                    case "Command_Mode":
                        // Each timeout adds one to timesToKeepTryingConfiguration until it equals
                        // MAX_TIMES_TO_SEND. Starting from 0 with a limit of 3, three resends are
                        // made and the fourth timeout detaches and shows the timeout message.
                        if ((int)TERMINAL_FORM_CONSTANTS.MAX_TIMES_TO_SEND == timesToKeepTryingConfiguration)
                        {
                            Program.dataSerializer.TransactionCompleted -= new DataSerializer.TransactionCompletedEventHandler(OnDataSerializerTransactionCompleted_GeofenceLog);
                            TimeoutMessageFromMainForm();
                        }
                        else
                        {
                            timesToKeepTryingConfiguration++;

                            // The retry re-enters command mode under the same Command_Mode ID, so
                            // a later success still continues to ATI3.
                            command = "+++AT" + "\r" + "\r";
                            Program.dataSerializer.RequestTransaction(
                             command,
                             "\r\nOK\r\n|\r\nERROR\r\n|\r\nOK\r\n|\r\nOK\r\n|\r\nCOMMAND MODE: Ready for Input\r\n|\r\nCOMMAND MODE\r\n",
                             100000,
                             "Command_Mode");
                        }
                        break;

                    case "ATI3":
                        // Uses the same counter as Command_Mode, so timeouts on both steps add up
                        // against one limit.
                        if ((int)TERMINAL_FORM_CONSTANTS.MAX_TIMES_TO_SEND == timesToKeepTryingConfiguration)
                        {
                            Program.dataSerializer.TransactionCompleted -= new DataSerializer.TransactionCompletedEventHandler(OnDataSerializerTransactionCompleted_GeofenceLog);
                            TimeoutMessageFromMainForm();
                        }
                        else
                        {
                            timesToKeepTryingConfiguration++;

                            command = "ATE1V1Q0I3" + "\r";
                            Program.dataSerializer.RequestTransaction(
                             command,
                             "\r\nOK\r\n|\r\nERROR\r\n",
                             100000,
                             "ATI3");
                        }
                        break;

                    default:
                        flg = true;
                        break;

            }
                if (flg)
                {
                    Clear_Flags();
                    Program.dataSerializer.TransactionCompleted -= new DataSerializer.TransactionCompletedEventHandler(OnDataSerializerTransactionCompleted_GeofenceLog);
            }
        }
            else if (e.Result == 2 || e.Result == 3)  // junk or echo
            {
                // Junk or echo ends the geofence chain here, unlike the callout and data log
                // handlers, which resend ATI3.
                Program.dataSerializer.TransactionCompleted -= new DataSerializer.TransactionCompletedEventHandler(OnDataSerializerTransactionCompleted_GeofenceLog);
                UpdateMessage("Iridium faliure.\nError", false);
            }
            else if (e.Result == 4 || e.Result == 5)  // Repeat count tiemout
            {
                // No counter is touched and the handler stays attached, so ATI3 is resent as often
                // as these results occur. A later success continues from the ATI3 step.
                command = "ATE1V1Q0I3" + "\r";
                Program.dataSerializer.RequestTransaction(
                 command,
                "\r\nOK\r\n|\r\nERROR\r\n",
                 100000,
                 "ATI3");

            }
            else
            { 
            if (e.Result == 0)  // Successful
            {
                // Any successful reply marks the port as connected again before the step switch.
                IsPortDisConnected = false;
                switch (e.TransactionID)
                {
                    case "Command_Mode":
                        // Command mode was reached, so the model is queried next, here allowed
                        // 300000 ms rather than the 100000 ms of the retries.
                        command = "ATE1V1Q0I3" + "\r";
                        Program.dataSerializer.RequestTransaction(
                         command,
                         "\r\nOK\r\n|\r\nERROR\r\n",
                         300000,"ATI3");
                        break;

                    case "ATI3":

                        // The whole ATI3 log text, unparsed, goes to geoinfo.ModemUsed before the
                        // IMEI is asked for.
                        Program.geoinfo.ModemUsed(e.Log.ToString());                     
                        command = "AT+GSN" + "\r";
                        Program.dataSerializer.RequestTransaction(
                            command,
                            "\r\nOK\r\n|\r\nERROR\r\n",
                            3000,
                            "Imei");
                        break;
                    case "Imei":

                        // A reply containing LBT is not taken as an IMEI. Any other reply is
                        // stored as the IMEI, and the stored geofences are read with AT^GFR under
                        // the Count ID.
                        if (e.Log.ToString().IndexOf("LBT") == -1)
                        {

                            Program.geoinfo.IMEIUsed(e.Log.ToString());
                            command = "+++AT^GFR" + "\r";
                            Program.dataSerializer.RequestTransaction(
                                command,
                                "\r\nOK\r\n|\r\nERROR\r\n",
                                3000,
                                "Count");


                        }
                        else
                        {

                            // Recorded so CheckIridium later sends AT*S0. The AT*S1 reply may also
                            // end with LBT FAILURE, and its success leads straight back to AT+GSN.
                            ChangeIridiumForGeo = true;
                            command = "AT*S1" + "\r";
                            Program.dataSerializer.RequestTransaction(
                                command,
                                "\r\nOK\r\n|\r\nERROR\r\n|\r\nLBT FAILURE\r\n",
                                30000,
                                "Imeitry");

                          
                        }
                        break;

                    // Whatever AT*S1 returned, the IMEI is asked for again. This Imei/Imeitry loop
                    // has no counter and ends only when a reply lacks LBT or a transaction does
                    // not succeed.
                    case "Imeitry":
                        command = "AT+GSN" + "\r";
                        Program.dataSerializer.RequestTransaction(
                            command,
                            "\r\nOK\r\n|\r\nERROR\r\n",
                            3000,
                            "Imei");
                        break;

                    // Parsed geofence data is loaded between geoinfo.Clearflags and
                    // ChangeSettings. The handler detaches before Show, so events raised from then
                    // on no longer reach it.
                    case "Count":
                    Program.geoinfo.Clearflags();
                    Program.geoinfo.LoadGeoFormHelper(Ixretec.ModemDetails.ProcessingData.Geofence_Store(e.Log));
                    Program.geoinfo.ChangeSettings();
                    CommonBeforeOpeningWindow();
                    ResendText = "";

                    IsGeofencwindowOpen = true;
                    Program.dataSerializer.TransactionCompleted -= new DataSerializer.TransactionCompletedEventHandler(OnDataSerializerTransactionCompleted_GeofenceLog);

                    Program.geoinfo.Show(this);
                    break;




                }

            }
        }
        }
            /// <summary>
            /// Undoes the open state set by the Count step: clears the geofence flag and ResendText
            /// and runs the shared after-closing work.
            /// </summary>
            public void GeoFlag()
        {
            IsGeofencwindowOpen = false;
            ResendText = "";
            CommonAfterClosingWindow();
        }
        /// <summary>
        /// Only clears ResendText; window flags are left as they are.
        /// </summary>
        public void GeoResend()
        {
            ResendText = "";
        }
        #endregion

        #region Six Before Connect Change Back to Settings to Detect 
        /// <summary>
        /// Acts only while the port is connected and after an LBT detour set ChangeIridiumForGeo.
        /// The flag is cleared first so AT*S0 goes out once. Its reply, under ID Count, is handled
        /// by OnDataSerializerTransactionCompleted_ChangeS.
        /// </summary>
        public void CheckIridium()
        {

            if (IsPortConnected && ChangeIridiumForGeo)
            {
                ChangeIridiumForGeo = false;
                command = "AT*S0" + "\r";
                Program.dataSerializer.RequestTransaction(
                    command,
                    "\r\nOK\r\n|\r\nERROR\r\n",
                    2000,
                    "Count");
                Program.dataSerializer.TransactionCompleted += new DataSerializer.TransactionCompletedEventHandler(OnDataSerializerTransactionCompleted_ChangeS);

            }

        }
        #endregion

        #region Callout Menu Item

        /// <summary>
        /// Menu entry point; the logic sits in the public CalloutShoutcut so it can also be called
        /// without the menu.
        /// </summary>
        private void CallOut_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CalloutShoutcut();
        }
        /// <summary>
        /// Starts the callout chain only when the port is connected and checkToOpenForm allows it;
        /// otherwise a warning is shown and nothing is sent. Resetting the counter gives the ATI3
        /// step a full retry budget.
        /// </summary>
        public void CalloutShoutcut()
        {
            if (IsPortConnected)
            {
                if (checkToOpenForm())
                {

                    timesToKeepTryingConfiguration = 0;
                    IsCalloutOpen = true;
                    // +++ and the ATI3 query go out on one line, so one transaction covers both.
                    // The accepted endings include OK, ERROR and the command-mode banners.
                    command = "+++ATE1V1Q0I3" + "\r" + "\r";
                    Program.dataSerializer.RequestTransaction(
                        command,
                        "\r\nOK\r\n|\r\nERROR\r\n|\r\nCOMMAND MODE: Ready for Input\r\n|\r\nCOMMAND MODE\r\n",
                        100000,
                        "ATI3");
                    Program.dataSerializer.TransactionCompleted += new DataSerializer.TransactionCompletedEventHandler(OnDataSerializerTransactionCompleted_CallLog);


                    }

                else
                {
                    MessageBox.Show("Please wait for modem to respond.", "Warning");
                }


            }
            else
            {
                MessageBox.Show("Modem is not Connected.", "Warning");
            }

        }

        /// <summary>
        /// Handles the callout chain: ATI3 selects the modem type, then AT^COR under Count loads
        /// and shows the callout window. Its result checks are separate ifs, so result 4 or 5
        /// matches none of them, sends nothing and leaves the handler attached.
        /// </summary>
        void OnDataSerializerTransactionCompleted_CallLog(object sender, DataSerializer.TransactionCompletedEventArgs e)
        {
            if (e.Result == 1) //cancel
            {
                Program.dataSerializer.TransactionCompleted -= new DataSerializer.TransactionCompletedEventHandler(OnDataSerializerTransactionCompleted_CallLog);
                ErrorMessageFromMainForm();
                
            }
            // Only ATI3 timeouts are retried; a timeout on Count clears flags and detaches without
            // a message.
            if (e.Result == -1) //time out
            {
                bool flg = false;
                switch (e.TransactionID)
                {
                    
                    case "ATI3":
                        if ((int)TERMINAL_FORM_CONSTANTS.MAX_TIMES_TO_SEND == timesToKeepTryingConfiguration)
                        {
                            Program.dataSerializer.TransactionCompleted -= new DataSerializer.TransactionCompletedEventHandler(OnDataSerializerTransactionCompleted_CallLog);
                            TimeoutMessageFromMainForm();
                        }
                        else
                        {
                            timesToKeepTryingConfiguration++;
                            // The retry keeps +++ but accepts only OK or ERROR as the reply end,
                            // not the command-mode banners.
                            command = "+++ATE1V1Q0I3" + "\r";
                            Program.dataSerializer.RequestTransaction(
                             command,
                             "\r\nOK\r\n|\r\nERROR\r\n",
                             100000,
                             "ATI3");
                        }
                        break;
                    default:
                        flg = true;
                        break;
                }
                if (flg)
                {
                    Clear_Flags();
                    Program.dataSerializer.TransactionCompleted -= new DataSerializer.TransactionCompletedEventHandler(OnDataSerializerTransactionCompleted_CallLog);
                }
            }
            if (e.Result == 2 || e.Result == 3)  // junk or echo
            {
                // Resent without +++ and without counting, whatever step produced the junk, so the
                // chain restarts at ATI3.
                command = "ATE1V1Q0I3" + "\r";
                Program.dataSerializer.RequestTransaction(
                 command,
                "\r\nOK\r\n|\r\nERROR\r\n",
                 100000,
                 "ATI3");
            }
            
            if (e.Result == 0)  // Successful
            {
                IsPortDisConnected = false;
                switch (e.TransactionID)
                {

                    case "ATI3":
                        // The raw ATI3 log sets the modem type in calloutinfo before its settings
                        // are read.
                        Program.calloutinfo.SelectModemtype(e.Log.ToString());
                        command = "+++AT^COR" + "\r";
                        Program.dataSerializer.RequestTransaction(
                            command,
                            "\r\nOK\r\n|\r\nERROR\r\n",
                            3000,
                            "Count");
                        break;

                    // The callout form is loaded and brought forward every time, but Show runs
                    // only if it is not already visible. This lets calloutReload refresh an open
                    // window without a second Show.
                    case "Count":
                        Program.calloutinfo.LoadCallOutHelper(Ixretec.ModemDetails.ProcessingData.Callout_Store(e.Log));
                        Program.calloutinfo.BringToFront();
                        Program.dataSerializer.TransactionCompleted -= new DataSerializer.TransactionCompletedEventHandler(OnDataSerializerTransactionCompleted_CallLog);
                        CommonBeforeOpeningWindow();
                        if (!(Program.calloutinfo.Visible == true))
                        {
                            Program.calloutinfo.Show(this);

                        }

                        break;
                }
            }

        }
        /// <summary>
        /// Re-reads the callout settings by reattaching the handler and going straight to the Count
        /// step with AT^COR, skipping the ATI3 model query; the Count case detaches again.
        /// </summary>
        public void calloutReload()
        {
            Program.dataSerializer.TransactionCompleted += new DataSerializer.TransactionCompletedEventHandler(OnDataSerializerTransactionCompleted_CallLog);
            command = "+++AT^COR" + "\r";
            Program.dataSerializer.RequestTransaction(
                command,
                "\r\nOK\r\n|\r\nERROR\r\n",
                3000,
                "Count");
        }
        /// <summary>
        /// Clears the open flag set by CalloutShoutcut and runs the shared after-closing work.
        /// </summary>
        public void flagrest()
        {
            IsCalloutOpen = false;
            CommonAfterClosingWindow();
        }

        #endregion

        #region WayPoint
        /// <summary>
        /// Waypoints need no model query: the first send combines +++ with the ^WPR read under ID
        /// Count. +CME ERROR is accepted as a reply end besides OK, ERROR and the command-mode
        /// banners.
        /// </summary>
        private void WayPoint_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (IsPortConnected)
            {
                if (checkToOpenForm())
                {
                    timesToKeepTryingConfiguration = 0;
                    command = "+++ATE1V1Q0^WPR" + "\r";
                    Program.dataSerializer.RequestTransaction(
                        command,
                        "\r\nOK\r\n|\r\nERROR\r\n|\r\nCOMMAND MODE: Ready for Input\r\n|\r\nCOMMAND MODE\r\n|+CME ERROR",
                        3000,
                        "Count");

                    Program.dataSerializer.TransactionCompleted += new DataSerializer.TransactionCompletedEventHandler(OnDataSerializerTransactionCompleted_WaypointLog);
                }
                else
                {
                    MessageBox.Show("Please wait for modem to respond.", "Warning");
                }
            }
            else
            {
                MessageBox.Show("Modem is not Connected.", "Warning");
            }
        }
        
        /// <summary>
        /// Handles the single-step waypoint read. Result 2 or 3 on Count resends ^WPR without +++
        /// and without counting, and result 4 detaches with an error. Result 0 parses the points
        /// and opens the window.
        /// </summary>
        void OnDataSerializerTransactionCompleted_WaypointLog(object sender, DataSerializer.TransactionCompletedEventArgs e)
        {
            if (e.Result == 1) //cancel
            {
                Program.dataSerializer.TransactionCompleted -= new DataSerializer.TransactionCompletedEventHandler(OnDataSerializerTransactionCompleted_WaypointLog);
                ErrorMessageFromMainForm();

            }
            else if (e.Result == -1) //time out
            {
                // Timeout retries allow 6000 ms, double the first send's 3000 ms.
                if ((int)TERMINAL_FORM_CONSTANTS.MAX_TIMES_TO_SEND == timesToKeepTryingConfiguration)
                {
                    Program.dataSerializer.TransactionCompleted -= new DataSerializer.TransactionCompletedEventHandler(OnDataSerializerTransactionCompleted_WaypointLog);
                    TimeoutMessageFromMainForm();
                }
                else
                {
                    timesToKeepTryingConfiguration++;
                    command = "+++ATE1V1Q0^WPR" + "\r";
                    Program.dataSerializer.RequestTransaction(
                        command,
                        "\r\nOK\r\n|\r\nERROR\r\n|\r\nCOMMAND MODE: Ready for Input\r\n|\r\nCOMMAND MODE\r\n|+CME ERROR",
                        6000,
                        "Count");
                }
            }
            // This if starts a new chain of checks, so after a cancel or timeout the final else
            // still runs; its Result == 0 test keeps it from doing anything.
            if (e.Result == 2 || e.Result == 3)  //echo or junk
            {
                switch (e.TransactionID)
                {
                case "Count":
                        command = "ATE1V1Q0^WPR"+ "\r";
                    Program.dataSerializer.RequestTransaction(
                        command,
                        "\r\nOK\r\n|\r\nERROR\r\n|\r\nCOMMAND MODE: Ready for Input\r\n|\r\nCOMMAND MODE\r\n|+CME ERROR",
                        6000,
                        "Count");
                    break;
                }
            }
            else if (e.Result == 4)  // Repeat count tiemout
            {
                Program.dataSerializer.TransactionCompleted -= new DataSerializer.TransactionCompletedEventHandler(OnDataSerializerTransactionCompleted_WaypointLog);
                ErrorMessageFromMainForm();

            }
            else 
            {
                // Result 5 also reaches this else and does nothing, leaving the handler attached.
                if (e.Result == 0)  // Successful
                {
                    IsPortDisConnected = false;
                    switch (e.TransactionID)
                    {
                        case "Count":
                            List<string> val = new List<string>();
                            // A fresh WayPoint_Form replaces Program.WayPoint on every successful
                            // read, even when no points are found and it is never shown.
                            Program.WayPoint = new WayPoint_Form();
                            Program.dataSerializer.TransactionCompleted -= new DataSerializer.TransactionCompletedEventHandler(OnDataSerializerTransactionCompleted_WaypointLog);
                            val = Ixretec.ModemDetails.ProcessingData.WayPoint_Store(e.Log);
                        // A parsed list of 0 or 1 entries gives the no-points message; 2 or more
                        // fill the form and open it.
                        if (val.Count() <= 1)
                        {

                            IsWaypointwindowOpen = false;
                            UpdateMessage("No points to display\nMessage", false);

                        }
                        else
                        {
                            Program.WayPoint.DatalogUpdateValue(val);
                            WayPoint_WindowShow();
                        }
                            break;

                    }
                }
            }

        }
        /// <summary>
        /// Marshals onto the UI thread through Invoke, reusing the parameterless ConfigFile_Open
        /// delegate type. It then opens the waypoint window only if the flag says it is not already
        /// open.
        /// </summary>
        private void WayPoint_WindowShow()
        {
            // InvokeRequired required compares the thread ID of the
            // calling thread to the thread ID of the creating thread.
            // If these threads are different, it returns true.
            if (this.InvokeRequired)
            {
                ConfigFile_Open d = new ConfigFile_Open(WayPoint_WindowShow);
                this.Invoke(d, new object[] { });
            }
            else
            {
                if (IsWaypointwindowOpen != true)
                {
                    CommonBeforeOpeningWindow();
                    IsWaypointwindowOpen = true;
                    // Subscribed on the new form instance each time it is shown, so that form's
                    // close event reaches WayPointFormCloseUpdated and resets the flag.
                    Program.WayPoint.WayPointFormCloseUpdated += new WayPoint_Form.WayPointFormCloseEventHandler(WayPointFormCloseUpdated);
                    Program.WayPoint.HelpLoadform();
                    Program.WayPoint.Show(this);
                }

            }

        }
        /// <summary>
        /// The flag takes the state the form reports in e.FormState rather than being forced to
        /// false.
        /// </summary>
        void WayPointFormCloseUpdated(object sender, WayPointCloseEventArgs e)
        {
            IsWaypointwindowOpen = e.FormState;
            CommonAfterClosingWindow();
        }
        #endregion

        #region Data log

        /// <summary>
        /// Starts the data log chain with a bare +++AT under Modem_Type_Find, allowing 300000 ms;
        /// the model is queried only after command mode answers.
        /// </summary>
        private void DataLog_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (IsPortConnected)
            {
                if (checkToOpenForm())
                {
                    timesToKeepTryingConfiguration = 0;
                    Program.dataSerializer.RequestTransaction(
                        "+++AT" + "\r",
                        "\r\nOK\r\n|\r\nERROR\r\n|\r\nCOMMAND MODE: Ready for Input\r\n|\r\nCOMMAND MODE\r\n",
                        300000,
                    "Modem_Type_Find");
                    Program.dataSerializer.TransactionCompleted += new DataSerializer.TransactionCompletedEventHandler(OnDataSerializerTransactionCompleted_DataLogCount);

                }
                else
                {
                    MessageBox.Show("Please wait for modem to respond.", "Warning");
                }
            }
            else
            {
                MessageBox.Show("Modem is not Connected.", "Warning");
            }
        }
        /// <summary>
        /// Handles the data log chain: Modem_Type_Find, then ATI3 until Foundflg is true after
        /// FindModemUsed. A model-specific count query follows (the ^UE? check, ^DIAGLR? or ^DLR?),
        /// and an integer count opens the count window.
        /// </summary>
        void OnDataSerializerTransactionCompleted_DataLogCount(object sender, DataSerializer.TransactionCompletedEventArgs e)
        {
            if (e.Result == 1) //cancel
            {
                Program.dataSerializer.TransactionCompleted -= new DataSerializer.TransactionCompletedEventHandler(OnDataSerializerTransactionCompleted_DataLogCount);
                ErrorMessageFromMainForm();

            }
            else if (e.Result == -1)  //time out
            {
                // A timeout on any step retries with +++ATE1V1Q0I3 under ATI3, so a late timeout
                // restarts the chain from the model query.
                if ((int)TERMINAL_FORM_CONSTANTS.MAX_TIMES_TO_SEND == timesToKeepTryingConfiguration)
                {
                    Program.dataSerializer.TransactionCompleted -= new DataSerializer.TransactionCompletedEventHandler(OnDataSerializerTransactionCompleted_DataLogCount);
                    TimeoutMessageFromMainForm();
                }
                else
                {
                    timesToKeepTryingConfiguration++;


                    command = "+++ATE1V1Q0I3" + "\r";
                    Program.dataSerializer.RequestTransaction(
                        command,
                        "\r\nOK\r\n|\r\nERROR\r\n|\r\nCOMMAND MODE: Ready for Input\r\n|\r\nCOMMAND MODE\r\n",
                        100000,
                    "ATI3");
                }
            }
                // A separate check from the ones above; junk or echo resends ATI3 without +++ and
                // without counting, allowing 180000 ms.
                if (e.Result == 2 || e.Result == 3)  // echo or junk
                {

                    command = "ATE1V1Q0I3" + "\r";
                    Program.dataSerializer.RequestTransaction(
                        command,
                        "\r\nOK\r\n|\r\nERROR\r\n",
                        180000,
                        "ATI3");
                }
            
            if (e.Result == 0)  // Successful
                {
                    // Each success resets the counter, so every later step gets a full timeout
                    // budget.
                    timesToKeepTryingConfiguration = 0;
                    switch (e.TransactionID)
                    {
                    case "Modem_Type_Find":
                        command = "ATE1V1Q0I3" + "\r";
                        Program.dataSerializer.RequestTransaction(
                            command,
                            "\r\nOK\r\n|\r\nERROR\r\n",
                            300000,
                            "ATI3");
                        break;
                    case "ATI3":
                        FindModemUsed(e.Log);
                    // While Foundflg stays false, ATI3 is resent with no count. The counter is
                    // reset on each success, so this loop ends only on a found model or a failed
                    // transaction.
                    if (!Foundflg)
                    {
                        command = "ATE1V1Q0I3" + "\r";
                        Program.dataSerializer.RequestTransaction(
                            command,
                            "\r\nOK\r\n|\r\nERROR\r\n",
                            180000,
                            "ATI3");
                    }
                    else
                    {
                        // The first non-blank line of the ATI3 reply after the echoed command is
                        // taken as the model name, e.g. "\r\n Hawkeye X\r\nOK" gives "Hawkeye X".
                        Program.DataCount.ModemUsed(e.Log.ToString().Replace("ATE1V1Q0I3", "").TrimStart(new char[] { '\r', '\n', ' ' }).Split(new char[] { '\r' })[0]);
                        // The full ATI3 log is kept in modTypeFromATComm, and substring checks
                        // pick the count command. Sand Dollar V, PUCK and ALTM first ask AT^UE?;
                        // Hawkeye uses AT^DIAGLR? under HCount; any other model uses AT^DLR? under
                        // Count. A log naming both PUCK and Hawkeye takes the AT^UE? path because
                        // that test comes first.
                        modTypeFromATComm = e.Log.ToString();
                        if (modTypeFromATComm.IndexOf("Sand Dollar V") != -1 || modTypeFromATComm.IndexOf("PUCK") != -1 || modTypeFromATComm.IndexOf("ALTM") != -1)
                        {
                            command = "AT^UE?" + "\r";
                            Program.dataSerializer.RequestTransaction(
                                command,
                                "\r\nOK\r\n|\r\nERROR\r\n",
                                300000,
                                "CheckUeCount");
                        }
                        else if (modTypeFromATComm.IndexOf("Hawkeye") != -1)
                        {
                            command = "AT^DIAGLR?" + "\r";
                            Program.dataSerializer.RequestTransaction(
                                 command,
                                "\r\nOK\r\n|\r\nERROR\r\n",
                                300000,
                                "HCount");
                        }
                        else
                        {
                            command = "AT^DLR?" + "\r";
                            Program.dataSerializer.RequestTransaction(
                                command,
                                "\r\nOK\r\n|\r\nERROR\r\n",
                                300000,
                                "Count");
                        }
                    }
                        break;

                    case "HCount":
                        // Lookforform extracts the text to parse. If it holds no colon, IndexOf
                        // gives -1, the Substring starts at 0 and the whole text must parse as an
                        // integer.
                        Datacount = Ixretec.ModemDetails.ProcessingData.Lookforform("?", e.Log);
                        // Only a count that parses as an integer (the text after "^DIAGLR:") opens
                        // the count window; anything else re-sends AT^DIAGLR? with a 9 second
                        // timeout, with no limit on repeats.
                        if (int.TryParse(Datacount.Substring(Datacount.IndexOf(":") + 1), out int HStates))
                        {

                            // The parsed value is not used further here; Datacount keeps the
                            // looked-up text.
                            DataLog_CountShow();
                        }
                        else
                        {
                            command = "AT^DIAGLR?" + "\r";
                            Program.dataSerializer.RequestTransaction(
                                 command,
                                "\r\nOK\r\n|\r\nERROR\r\n",
                                9000,
                                "HCount");
                        }
                        break;

                    case "Count":
                        // Parsed exactly as in the HCount step.
                        Datacount = Ixretec.ModemDetails.ProcessingData.Lookforform("?", e.Log);
                        // Same rule as the Hawkeye path: the count must parse as an integer,
                        // otherwise AT^DLR? is sent again with no cap on how often this loops.
                        if (int.TryParse(Datacount.Substring(Datacount.IndexOf(":") + 1), out int states))
                        {

                            DataLog_CountShow();
                        }
                        else
                        {
                            command = "AT^DLR?" + "\r";
                            Program.dataSerializer.RequestTransaction(
                                command,
                                "\r\nOK\r\n|\r\nERROR\r\n",
                                9000,
                                "Count");
                        }
                        break;


                    case "CheckUeCount":
                        // A reply without ^UE:1 moves on to the AT^DLR? count. One containing it
                        // detaches the handler and stops the chain with the encrypted message.
                        if (e.Log.ToString().IndexOf("^UE:1") == -1)
                        {

                            command = "AT^DLR?" + "\r";
                            Program.dataSerializer.RequestTransaction(
                                command,
                                "\r\nOK\r\n|\r\nERROR\r\n",
                                3000,
                                "Count");
                        }
                        else
                        {
                            Program.dataSerializer.TransactionCompleted -= new DataSerializer.TransactionCompletedEventHandler(OnDataSerializerTransactionCompleted_DataLogCount);

                            MessageBox.Show("Data Log is encrypted.");
                        }
                        break;

                }
                }
            

        }

        #endregion
    }
}
