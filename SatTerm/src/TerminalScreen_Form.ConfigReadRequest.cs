/*
 * Builds the configuration query for the selected modem model and starts one transaction on the
 * shared Program.dataSerializer. The method first replaces the AtCommand and ToAddcommands
 * dictionaries and subscribes OnDataSerializerTransactionCompleted_ConfigureWindow to
 * TransactionCompleted. It then picks a branch from ModemUsed, stores the AT query in the command
 * field, and calls RequestTransaction with the query, the expected reply endings, a timeout and a
 * model tag. The reply arrives later through that handler, not as a return value. A model with no
 * branch gets a warning dialog and goes straight to CommonAfterClosingWindow.
 */
namespace SatTerm
{
    using System;

    public partial class TerminalScreen_Form : System.Windows.Forms.Form
    {
        /// <summary>
        /// Method sets up the required command/response to modem. Also, it sends the request call for data reception.
        /// </summary>
        private void ToSend_dataSerializer()
        {
            /* initialize the constructor */
            AtCommand = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
            // Both dictionaries are new on every call, so entries from an earlier read are dropped
            // before the new request is made.
            ToAddcommands = new System.Collections.Generic.Dictionary<string, string>();

            /* Registers the object with a delegate that gets called when each transaction is complete. */
            Program.dataSerializer.TransactionCompleted +=
                new Ixretec.ConfigFromFile.DataSerializer.TransactionCompletedEventHandler(OnDataSerializerTransactionCompleted_ConfigureWindow);
            // The handler is subscribed above before any request is issued, so a listener already
            // exists when the transaction completes. Each branch below differs only in query text,
            // timeout and tag.
            if (ModemUsed == MODEM_VERSION.MODEM_SHOUT_nano || ModemUsed == MODEM_VERSION.MODEM_SHOUT_nano_V1_4_3)
            {
                // The query is kept in the form's command field as well as being sent.
                command = "AT&Y?&V\r";
                // The second argument lists the two reply endings, an OK line or an ERROR line,
                // separated by "|". The last argument is a tag naming the model family, and models
                // that share a branch share one tag.
                Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 30000, "nano");
                return;
            }
            else if (ModemUsed == MODEM_VERSION.MODEM_SHOUT_TS_V1_3_0 || ModemUsed == MODEM_VERSION.MODEM_SHOUT_nano_V1_5_0)
            {
                command = "AT&Y?&V\r";
                // Two models from different lines, TS_V1_3_0 and nano_V1_5_0, are grouped here and
                // share one combined tag.
                Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 30000, "nano_V1_5_0_TS_V1_3_0");
                return;
            }
            else if (ModemUsed == MODEM_VERSION.MODEM_SHOUT_TS_V1_0_0
                || ModemUsed == MODEM_VERSION.MODEM_SHOUT_TS_V1_2_3 || ModemUsed == MODEM_VERSION.MODEM_SHOUT_V2_0_2)
            {
                command = "AT&Y?&V\r";
                Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 30000, "TS_V1_0_0_nano_SH_V2_0_2");
                return;
            }
            else if (ModemUsed == MODEM_VERSION.MODEM_SHOUT_GSM_V1_0_0)
            {
                // GSM and later models add &VT to the query, so one transaction returns an extra
                // block of settings beyond &Y? and &V.
                command = "AT&Y?&V&VT\r";
                Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 30000, "SHOUT_GSM_V1_0_0");
                return;
            }
            else if (ModemUsed == MODEM_VERSION.MODEM_SHOUT_GSM_V1_1_0)
            {
                command = "AT&Y?&V&VT\r";
                Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 30000, "SHOUT_GSM_V1_1_0");
                return;
            }
            else if (ModemUsed == MODEM_VERSION.MODEM_SHOUT_3G_V1_0_0)
            {
                command = "AT&Y?&V&VT\r";
                Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 30000, "SHOUT_3G_V1_0_0");
                return;
            }
            else if (ModemUsed == MODEM_VERSION.MODEM_SHOUT_TS_V2_0_0 ||
                ModemUsed == MODEM_VERSION.MODEM_SHOUT_MCC_V1_0_0)
            {
                command = "AT&Y?&V&VT\r";
                // MCC_V1_0_0 is sent under the TS_V2_0_0 tag, so it is handled like that model.
                Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 30000, "SHOUT_TS_V2_0_0");
                return;
            }
            else if (ModemUsed == MODEM_VERSION.MODEM_SHOUT_TS_1S_1_0_0)
            {
                command = "AT&Y?&V&VT\r";
                Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 30000, $"SHOUT_TS_1S_V1_0_0");
                return;
            }
            else if (ModemUsed == MODEM_VERSION.MODEM_SHOUT_TSSA_1_0_0 || ModemUsed == MODEM_VERSION.MODEM_SHOUT_TSMA_1_0_0 || ModemUsed == MODEM_VERSION.MODEM_SHOUT_TSA_1_0_0)
            {
                command = "AT&Y?&V&VT\r";
                // TSMA and TSA are sent under the TSSA tag.
                Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 30000, $"SHOUT_TSSA_V1_0_0");
                return;
            }
            else if (ModemUsed == MODEM_VERSION.MODEM_SHOUT_TSM_1_0_0)
            {
                command = "AT&Y?&V&VT\r";
                Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 30000, $"SHOUT_TSM_V1_0_0");
                return;
            }
            else if (ModemUsed == MODEM_VERSION.MODEM_SHOUT_TS_One_V1_0_0)
            {
                command = "AT&Y?&V&VT\r";
                Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 30000, $"SHOUT_TS_ONE_V1_0_0");
                return;
            }
            else if (ModemUsed == MODEM_VERSION.MODEM_A3LA_XGS)
            {
                // This model chains several caret and +SBDDSC queries after &Y?&V in a single
                // line, so every answer comes back in one reply before the final OK.
                command = "AT&Y?&V^ID?^RUP?+SBDDSC?^UDATAE?^USBDE?^USMSE?\r";
                Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 30000, "A3LA_XGS");
                return;
            }
            else if (ModemUsed == MODEM_VERSION.MODEM_9602_SD_V1_0)
            {
                command = "AT&Y?&V\r";
                Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 30000, "SD_V1_0_0");
                return;
            }
            else if (ModemUsed == MODEM_VERSION.MODEM_9602_LP_V1_2_0 || ModemUsed == MODEM_VERSION.MODEM_9602_LP_V1_3_0 || ModemUsed == MODEM_VERSION.MODEM_9602_LP_V1_4_1)
            {
                command = "AT&Y?&V\r";
                // The three LP revisions share one query and one combined tag.
                Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 30000, $"LP_V1_2_0_LP_V1_3_0_LP_V1_4_1");
                return;
            }
            else if (ModemUsed == MODEM_VERSION.MODEM_BANSHEE_V1_3_0)
            {
                command = "AT&Y?&V&VT\r";
                Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 30000, "BANSHEE_V1_3_0");
                return;
            }
            else if (ModemUsed == MODEM_VERSION.MODEM_9602_GSM_V1_2_0)
            {
                command = "AT&Y?&V&VT\r";
                Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 30000, "9602_GSM_V1_2_0");
                return;
            }
            else if (ModemUsed == MODEM_VERSION.MODEM_9602_GSM_V1_3_0)
            {
                command = "AT&Y?&V&VT\r";
                Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 30000, "9602_GSM_V1_3_0");
                return;
            }
            else if (ModemUsed == MODEM_VERSION.MODEM_ALTM_Gen2)
            {
                // ALTM Gen2 adds ^TRKE=? to the usual &VT query.
                command = "AT&Y?&V&VT^TRKE=?\r";
                Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 30000, $"ALTM_Gen2");
                return;
            }
            else if (ModemUsed == MODEM_VERSION.MODEM_BANSHEE_3G_V1_0_0 || ModemUsed == MODEM_VERSION.MODEM_9603_3G_V1_0_0)
            {
                command = "AT&Y?&V&VT\r";
                // BANSHEE_3G_V1_0_0 is sent under the 9603_3G tag.
                Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 30000, "9603_3G_V1_0_0");
                return;
            }
            else if (ModemUsed == MODEM_VERSION.MODEM_9603_RTL_V1_0_0)
            {
                command = "AT&Y?&V&VT\r";
                Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 30000, "9603_RTL_V1_0_0");
                return;
            }
            else if (ModemUsed == MODEM_VERSION.MODEM_9603_AN_V1_0_0)
            {
                command = "AT&Y?&V&VT\r";
                Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 30000, "9603_AN_V1_0_0");
                return;
            }
            else if (ModemUsed == MODEM_VERSION.MODEM_9602_LP_V2_0_0 || ModemUsed == MODEM_VERSION.MODEM_SHOUT_ns_V1_0_0)
            {
                // ATV1 first selects verbose result codes, so the modem answers with the OK or
                // ERROR text that the reply endings match. The timeout here is 6000, one fifth of
                // the usual 30000.
                command = "ATV1&Y?&V&VT\r";
                // The tag covers both LP_V2_0_0 and SHOUT_ns_V1_0_0.
                Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 6000, "LP_V2_0_0_AB_V1_0_0");
                return;
            }
            else if (ModemUsed == MODEM_VERSION.MODEM_SHOUT_ns_V1_1_0)
            {
                command = "ATV1&Y?&V&VT\r";
                Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 6000, "SHOUT_ns_V1_1_0");
                return;
            }
            else if (ModemUsed == MODEM_VERSION.MODEM_SHOUT_nano100_V1_0_0)
            {
                command = "ATV1&Y?&V&VT\r";
                // The nano100 and nano200 use 300000, ten times the usual timeout.
                Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 300000, "SHOUT_nano100_V1_0_0");
                return;
            }
            else if (ModemUsed == MODEM_VERSION.MODEM_SHOUT_nano200_V1_0_0)
            {
                command = "ATV1&Y?&V&VT\r";
                Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 300000, "SHOUT_nano200_V1_0_0");
                return;
            }

            else if (ModemUsed == MODEM_VERSION.MODEM_HAWKEYE_6500)
            {
                String ModemVer;
                ModemVer = $"Hawkeye_";
                // The base query has no carriage return yet; the inner branch completes it.
                command = "ATV1&Y?&V";
                // The outer condition already fixed ModemUsed to MODEM_HAWKEYE_6500, so this block
                // always runs. The tag becomes "Hawkeye_" + "6500" = "Hawkeye_6500".
                if (ModemUsed == MODEM_VERSION.MODEM_HAWKEYE_6500)
                {
                    ModemVer = $"{ModemVer}6500";
                    command = $"{command}&VT\r";
                    // Appending "&VT\r" and then "\r" gives "ATV1&Y?&V&VT\r\r", so this query ends
                    // with two carriage returns, unlike the other branches.
                    command = $"{command}\r";
                }
                // Like the nano100 and nano200, this model uses the 300000 timeout.
                Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 300000, $"{ModemVer}");
                return;
            }

            else if (ModemUsed == MODEM_VERSION.MODEM_A3LA_XM || ModemUsed == MODEM_VERSION.MODEM_A3LA_XG || ModemUsed == MODEM_VERSION.MODEM_A3LA_RM || ModemUsed == MODEM_VERSION.MODEM_A3LA_RG)
            {
                // The four A3LA variants add ^UE? and share the XM_XG_RM_RG tag.
                command = "AT&Y?&V^UE?\r";
                Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 30000, "XM_XG_RM_RG");
                return;
            }
            else if (ModemUsed == MODEM_VERSION.MODEM_SARLINK)
            {
                command = "AT&Y?&V&VT\r";
                Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 30000, "SARLINK");
                return;
            }
            else
            {
                // No transaction is requested on this path, so the handler subscribed above
                // receives nothing from this call. MessageBox.Show is modal, so
                // CommonAfterClosingWindow runs only after the user dismisses the warning.
                System.Windows.Forms.MessageBox.Show("Modem not supported.", "Warning");
                CommonAfterClosingWindow();
            }
        }
    }
}
