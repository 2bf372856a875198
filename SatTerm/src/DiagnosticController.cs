using System;
using System.Collections.Generic;
using Ixretec.ConfigFromFile;

namespace SatTerm
{
    /// <summary>
    /// Runs the modem queries of the diagnostics window (Program.DC).
    /// <para>Opening: ATI3 (with "+++" first), then AT*G? for the diagnostic mode; a modem that
    /// answers ERROR has none, and the main window says which firmware it needs. *G is set to 1 when
    /// it was 0 (CurrentGForDiag records that it was already on), and Iridium is switched on with
    /// AT*S1 when AT*S? gives 0 (ChangeIridiumForDiag), so closing the window can undo both. Then
    /// the window opens.</para>
    /// <para>SBD test: AT+SBDWT=text, AT+SBDIX, and AT+SBDRT when a message came in. Cell
    /// information: AT+COPS=3,2 and AT+COPS? (MCC and MNC), AT+CREG=2 and AT+CREG? (LAC and cell
    /// id), AT+CNUM (the modem's own number).</para>
    /// </summary>
    public class DiagnosticController
    {
        private const string Replies = "\r\nOK\r\n|\r\nERROR\r\n";
        private const int Timeout = 20000;

        /// <summary>The model named in the reply to ATI3.</summary>
        internal string ModemName = "";
        private string testMessage = "";
        private Queue<string[]> cellSteps = new Queue<string[]>();

        #region Opening

        public void OpenDiagnostic()
        {
            Program.dataSerializer.TransactionCompleted += OnDataSerializerTransactionCompleted_OpenDiagnosticWindow;
            Program.dataSerializer.RequestTransaction("+++ATE1V1Q0I3\r",
                "\r\nOK\r\n|\r\nERROR\r\n|\r\nCOMMAND MODE: Ready for Input\r\n|\r\nCOMMAND MODE\r\n", 180000,
                Program.terminalScreenForm.connectionType == "Nun" ? "ATI3" : "SwMode");
        }

        public void OnDataSerializerTransactionCompleted_OpenDiagnosticWindow(object sender, DataSerializer.TransactionCompletedEventArgs e)
        {
            TerminalScreen_Form main = Program.terminalScreenForm;
            if (e.Result == DataSerializer.TransactionResult.TIMEOUT)
            {
                main.error2();
                return;
            }
            if (e.Result == DataSerializer.TransactionResult.ERROR && e.TransactionID == "GMode")
            {
                Program.dataSerializer.TransactionCompleted -= OnDataSerializerTransactionCompleted_OpenDiagnosticWindow;
                main.helpMessage(ModemName);
                return;
            }
            if (e.Result > DataSerializer.TransactionResult.ERROR && (e.TransactionID == "ATI3" || e.TransactionID == "SwMode"))
            {
                // A command-mode banner came first; ask for the model again without the escape.
                Program.dataSerializer.RequestTransaction("ATE1V1Q0I3\r", Replies, 180000, e.TransactionID);
                return;
            }
            if (e.Result != DataSerializer.TransactionResult.COMPLETED)
            {
                main.error1();
                return;
            }
            switch (e.TransactionID)
            {
                case "ATI3":
                case "SwMode":
                    ModemName = ReplyLine(e.Log, "ATE1V1Q0I3");
                    Program.dataSerializer.RequestTransaction("AT*G?\r", Replies, Timeout, "GMode");
                    break;
                case "GMode":
                    main.CurrentGForDiag = ReplyLine(e.Log, "AT*G?").EndsWith("1");
                    if (main.CurrentGForDiag)
                        Program.dataSerializer.RequestTransaction("AT*S?\r", Replies, Timeout, "SMode");
                    else
                        Program.dataSerializer.RequestTransaction("AT*G1\r", Replies, Timeout, "GOn");
                    break;
                case "GOn":
                    Program.dataSerializer.RequestTransaction("AT*S?\r", Replies, Timeout, "SMode");
                    break;
                case "SMode":
                    if (ReplyLine(e.Log, "AT*S?").EndsWith("0"))
                    {
                        main.ChangeIridiumForDiag = true;
                        Program.dataSerializer.RequestTransaction("AT*S1\r", Replies, Timeout, "SOn");
                    }
                    else
                    {
                        Open();
                    }
                    break;
                case "SOn":
                    Open();
                    break;
            }
        }

        private void Open()
        {
            Program.dataSerializer.TransactionCompleted -= OnDataSerializerTransactionCompleted_OpenDiagnosticWindow;
            if (Program.terminalScreenForm.Com_Port == "USB")
                Program.ixretec_usb.PacketReadCompleted += Program.Diagnostic.OnIxretecUsbPacketReadCompleted;
            Program.terminalScreenForm.CommonBeforeOpeningWindow();
            Program.terminalScreenForm.openDiag();
        }

        /// <summary>Ends whatever query sequence runs: opening, an SBD test or the cell information.</summary>
        public void Stop_Command()
        {
            Program.dataSerializer.TransactionCompleted -= OnDataSerializerTransactionCompleted_OpenDiagnosticWindow;
            Program.dataSerializer.TransactionCompleted -= OnDataSerializerTransactionCompleted_Diagnostics;
            cellSteps.Clear();
            Program.Diagnostic.backtonormal();
        }

        #endregion

        #region Tests

        /// <summary>Writes text as the SBD message and starts a session.</summary>
        internal void RunSbdTest(string text)
        {
            testMessage = text;
            Program.dataSerializer.TransactionCompleted -= OnDataSerializerTransactionCompleted_Diagnostics;
            Program.dataSerializer.TransactionCompleted += OnDataSerializerTransactionCompleted_Diagnostics;
            Program.dataSerializer.RequestTransaction("AT+SBDWT=" + text + "\r", Replies, Timeout, "DiagWrite");
        }

        /// <summary>Reads the cell the modem is on.</summary>
        internal void RunCellInfo()
        {
            cellSteps = new Queue<string[]>(new[]
            {
                new[] { "AT+COPS=3,2\r", "CellFormat" }, new[] { "AT+COPS?\r", "CellOperator" },
                new[] { "AT+CREG=2\r", "CellFormat" }, new[] { "AT+CREG?\r", "CellRegistration" },
                new[] { "AT+CNUM\r", "CellNumber" }
            });
            Program.dataSerializer.TransactionCompleted -= OnDataSerializerTransactionCompleted_Diagnostics;
            Program.dataSerializer.TransactionCompleted += OnDataSerializerTransactionCompleted_Diagnostics;
            NextCellStep();
        }

        private void NextCellStep()
        {
            if (cellSteps.Count == 0)
            {
                Program.dataSerializer.TransactionCompleted -= OnDataSerializerTransactionCompleted_Diagnostics;
                Program.Diagnostic.backtonormal();
                return;
            }
            string[] step = cellSteps.Dequeue();
            Program.dataSerializer.RequestTransaction(step[0], Replies, Timeout, step[1]);
        }

        public void OnDataSerializerTransactionCompleted_Diagnostics(object sender, DataSerializer.TransactionCompletedEventArgs e)
        {
            Diagnostic_Form form = Program.Diagnostic;
            if (e.TransactionID.StartsWith("Cell", StringComparison.Ordinal))
            {
                if (e.Result != DataSerializer.TransactionResult.COMPLETED)
                {
                    cellSteps.Clear();
                    form.ShowStatus(e.Result == DataSerializer.TransactionResult.TIMEOUT ? "The modem did not answer." : "Cell information is not available.");
                    NextCellStep();
                    return;
                }
                string[] f = Fields(ReplyLine(e.Log, "AT+C"));
                if (e.TransactionID == "CellOperator" && f.Length >= 3 && f[2].Length >= 5)
                    form.ShowCellOperator(f[2].Substring(0, 3), f[2].Substring(3));
                else if (e.TransactionID == "CellRegistration" && f.Length >= 4)
                    form.ShowCellRegistration(f[2], f[3]);
                else if (e.TransactionID == "CellNumber" && f.Length >= 2)
                    form.ShowCellNumber(f[1]);
                NextCellStep();
                return;
            }
            if (!e.TransactionID.StartsWith("Diag", StringComparison.Ordinal))
                return;
            if (e.Result != DataSerializer.TransactionResult.COMPLETED)
            {
                Program.dataSerializer.TransactionCompleted -= OnDataSerializerTransactionCompleted_Diagnostics;
                form.ShowStatus(e.Result == DataSerializer.TransactionResult.TIMEOUT ? "The modem did not answer." : "Error from modem.");
                form.backtonormal();
                return;
            }
            switch (e.TransactionID)
            {
                case "DiagWrite":
                    form.Iridium.SBDMessageWrite_TextBox.Text = "Message written (" + testMessage.Length + " bytes)";
                    form.ShowStatus("Sending...");
                    Program.dataSerializer.RequestTransaction("AT+SBDIX\r", Replies, 120000, "DiagSession");
                    break;
                case "DiagSession":
                    // +SBDIX: MO status, MOMSN, MT status, MTMSN, MT length, MT queued
                    string[] s = Fields(ReplyLine(e.Log, "AT+SBDIX"));
                    if (s.Length < 6)
                    {
                        form.ShowStatus("No session result.");
                        Stop_Command();
                        return;
                    }
                    int mo, mt;
                    int.TryParse(s[0], out mo);
                    int.TryParse(s[2], out mt);
                    form.Iridium.MOStatus_TextBox.Text = s[0] + (mo <= 4 ? ": message sent (MOMSN " + s[1] + ")" : ": message not sent");
                    form.Iridium.MTStatus_TextBox.Text = s[2] + (mt == 0 ? ": no message waiting" : mt == 1 ? ": message received (MTMSN " + s[3] + ")" : ": error checking the mailbox");
                    form.Iridium.MTLength_TextBox.Text = s[4];
                    if (mt == 1)
                    {
                        Program.dataSerializer.RequestTransaction("AT+SBDRT\r", Replies, Timeout, "DiagRead");
                    }
                    else
                    {
                        Program.dataSerializer.TransactionCompleted -= OnDataSerializerTransactionCompleted_Diagnostics;
                        form.ShowStatus(s.Length > 5 ? "Messages queued: " + s[5] : "");
                        form.backtonormal();
                    }
                    break;
                case "DiagRead":
                    Program.dataSerializer.TransactionCompleted -= OnDataSerializerTransactionCompleted_Diagnostics;
                    form.Iridium.SBDMessageRead_TextBox.Text = SbdText(e.Log);
                    form.ShowStatus("");
                    form.backtonormal();
                    break;
            }
        }

        #endregion

        #region Reply parsing

        /// <summary>The first line of the reply that is neither the echo nor OK.</summary>
        private static string ReplyLine(string log, string echo)
        {
            foreach (string line in (log ?? "").Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string l = line.Trim();
                if (l.Length > 0 && !l.StartsWith(echo, StringComparison.OrdinalIgnoreCase) && !l.StartsWith("+++") && l != "OK")
                    return l;
            }
            return "";
        }

        /// <summary>"+CREG: 2,1,"00C3","1A2B"" as 2, 1, 00C3, 1A2B.</summary>
        private static string[] Fields(string line)
        {
            int colon = line.IndexOf(':');
            string body = colon == -1 ? line : line.Substring(colon + 1);
            string[] f = body.Split(',');
            for (int i = 0; i < f.Length; i++)
                f[i] = f[i].Trim().Trim('"');
            return f;
        }

        /// <summary>The text after the "+SBDRT:" line, up to the final OK.</summary>
        private static string SbdText(string log)
        {
            int at = (log ?? "").IndexOf("+SBDRT:", StringComparison.Ordinal);
            if (at == -1)
                return "";
            string text = log.Substring(at + "+SBDRT:".Length);
            int ok = text.LastIndexOf("\r\nOK\r\n", StringComparison.Ordinal);
            if (ok != -1)
                text = text.Substring(0, ok);
            return text.Trim();
        }

        #endregion
    }
}
