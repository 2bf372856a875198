using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Ixretec.ConfigFromFile;
using Windows10PluginInterface;
using Xunit;

namespace SatTerm.Tests
{
    public class TrackingTests
    {
        // The modem on the main window's Bluetooth link: each command line written gets its
        // scripted answer (echo, text, OK; "!" answers ERROR), delivered when the test pumps.
        private class Modem : IBluetoothLEDevice
        {
            public readonly List<string> Written = new List<string>();
            public readonly Dictionary<string, string> Replies = new Dictionary<string, string>();
            private readonly Queue<string> pending = new Queue<string>();
            public event EventHandler<DataReceivedEventArgs> DataReceived;
            public string Id { get { return "modem"; } }
            public Task ConnectAsync() { return Task.CompletedTask; }
            public Task DisconnectAsync() { return Task.CompletedTask; }
            public Task<BluetoothWriteResult> WriteAsync(byte[] data)
            {
                string text = Encoding.GetEncoding(1252).GetString(data);
                Written.Add(text);
                string body;
                if (text.EndsWith("\r"))
                {
                    Replies.TryGetValue(text.Replace("+++", "").Trim(), out body);
                    pending.Enqueue(text + (body == "!" ? "\r\nERROR\r\n" : (string.IsNullOrEmpty(body) ? "" : "\r\n" + body + "\r\n") + "\r\nOK\r\n"));
                }
                return Task.FromResult(BluetoothWriteResult.Success);
            }
            public void Send(string text) { pending.Enqueue(text); }
            public void Pump(Func<bool> until = null)
            {
                // As under Application.Run, awaits in the windows come back to this thread (Mono's
                // own context posts to the thread that first made one, which may be another test's).
                SynchronizationContext.SetSynchronizationContext(new UiContext());
                for (int i = 0; i < 200 || until != null && !until() && i < 2000; i++)
                {
                    Application.DoEvents();
                    Action posted;
                    while (UiContext.Posted.TryDequeue(out posted))
                        posted();
                    Thread.Sleep(5);
                    if (pending.Count > 0)
                        DataReceived?.Invoke(this, new DataReceivedEventArgs(Encoding.GetEncoding(1252).GetBytes(pending.Dequeue())));
                }
            }
        }

        // All window work runs on one thread, as in the program, since the shared windows live on.
        private static readonly BlockingCollection<Action> work = new BlockingCollection<Action>();
        private static readonly Thread ui = StartUi();
        private static Thread StartUi()
        {
            var t = new Thread(() => { foreach (Action a in work.GetConsumingEnumerable()) a(); }) { IsBackground = true };
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            return t;
        }
        private class UiContext : SynchronizationContext
        {
            public static readonly ConcurrentQueue<Action> Posted = new ConcurrentQueue<Action>();
            public override void Post(SendOrPostCallback d, object state) { Posted.Enqueue(() => d(state)); }
        }

        private static void OnUi(Action<Modem, TerminalScreen_Form, List<string>> test)
        {
            Exception failure = null;
            var done = new ManualResetEventSlim();
            work.Add(() =>
            {
                var messages = new List<string>();
                // Message boxes are answered with their first button, and their text kept.
                var dismiss = new System.Windows.Forms.Timer { Interval = 50 };
                dismiss.Tick += (s, e) =>
                {
                    List<Form> boxes;
                    // A form of another thread (the splash) may come or go while the list is read;
                    // the next tick reads it again.
                    try { boxes = Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList(); }
                    catch (InvalidOperationException) { return; }
                    foreach (Form f in boxes)
                    {
                        messages.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                        f.Controls.OfType<Button>().First().PerformClick();
                    }
                };
                dismiss.Start();
                try
                {
                    var modem = new Modem();
                    var main = new TerminalScreen_Form();
                    Program.terminalScreenForm = main;
                    // The splash closes as Load closes it; its own message loop would take X events.
                    var intro = (Form)typeof(TerminalScreen_Form).GetField("introscr", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(main);
                    typeof(TerminalScreen_Form).GetField("TSCloseintroscreen", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(main, true);
                    SpinWait.SpinUntil(() => intro.IsHandleCreated, 10000);
                    intro.Invoke(new MethodInvoker(intro.Close));
                    IntPtr handle = main.Handle;
                    main.Com_Port = "BT";
                    main.NotificationFlg = true;
                    main.UpdateCurrentBtDevice(modem);
                    main.IsPortConnected = true;
                    Program.dataSerializer = new DataSerializer(x => main.WriteBT_APPData(x), main);
                    test(modem, main, messages);
                    // The shared windows stay for the next test; the rest goes with the main window.
                    foreach (Form f in main.OwnedForms)
                        f.Owner = null;
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                        f.Hide();
                    main.Dispose();
                }
                catch (Exception e) { failure = e; }
                finally { dismiss.Stop(); done.Set(); }
            });
            done.Wait();
            if (failure != null)
                throw new Exception(failure.Message, failure);
        }

        private static void Menu(TerminalScreen_Form main, string handler)
        {
            typeof(TerminalScreen_Form).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(main, new object[] { main, EventArgs.Empty });
        }
        private static T Find<T>(Control form, string name) where T : Control { return (T)form.Controls.Find(name, true)[0]; }
        private static void Click(Control form, string name) { Find<Button>(form, name).PerformClick(); }
        private static T Owned<T>(Form owner) where T : Form { return owner.OwnedForms.OfType<T>().Last(f => f.Visible); }

        private const string Ident = "SHOUT ts V1.0.0";

        // Data log: the count window opens with the modem's count and, for an ALTM model, its
        // sources; OK reads that many points of the chosen source and shows them, a row a record.
        [Fact]
        public void DataLogIsReadAndShown()
        {
            OnUi((modem, main, messages) =>
            {
                modem.Replies["ATE1V1Q0I3"] = "ALTM Gen2 V1.0.0";
                modem.Replies["AT^UE?"] = "^UE:0";
                modem.Replies["AT^DLR?"] = "^DLR:2";
                modem.Replies["AT^DLR=2,0,2"] = "^DLR:01/02/24,10:00:00,45.1,-75.2,1,8,100,0.5,90\r\n^DLR:01/02/24,10:05:00,45.2,-75.3,1,7,101,0.4,91";
                Menu(main, "DataLog_ToolStripMenuItem_Click");
                modem.Pump();
                Assert.True(Program.DataCount.Visible);
                Assert.Equal(2, Find<NumericUpDown>(Program.DataCount, "Points_NumericUpDown").Value);
                Find<ComboBox>(Program.DataCount, "Source_ComboBox").SelectedItem = "GPS";
                Click(Program.DataCount, "OK_Button");
                modem.Pump(() => Program.Datalog != null && Program.Datalog.Visible);
                DataGridView grid = (DataGridView)Find<TabControl>(Program.Datalog, "Log_TabControl").TabPages[0].Controls[0];
                Assert.Equal(2, grid.Rows.Count);
                Assert.Equal("-75.3", grid.Rows[1].Cells["Lng"].Value);
                Program.Datalog.Close();
                Assert.Null(Program.Datalog);
            });
        }

        // Save All: the records of one source become CSV rows and KML points; a record with the
        // wrong field count stops the chain.
        [Fact]
        public void ExportWritesCsvRowsAndKmlPointsForTwoRecords()
        {
            string file = Path.Combine(Path.GetTempPath(), "track" + Guid.NewGuid().ToString("N"));
            var export = new DataLogExport();
            Assert.False(export.ReadDataALTM(new List<string> { "01/02/24,10:00:00,45.1,-75.2,1,8,100,0.5,90", "01/02/24,10:05:00,45.2,-75.3,1,7,101,0.4,91" }));
            Assert.False(export.WriteCSVFileALTM(file + ".csv"));
            Assert.False(export.WriteKMLFileALTM(file + ".kml"));
            Assert.Equal(new[] { "Date,Time,Lat,Lng,FixQuality,SatellitesUsed,MSL,GroundSpeed,Course",
                "01/02/24,10:00:00,45.1,-75.2,1,8,100,0.5,90", "01/02/24,10:05:00,45.2,-75.3,1,7,101,0.4,91" }, File.ReadAllLines(file + ".csv"));
            string kml = File.ReadAllText(file + ".kml");
            Assert.Contains("<coordinates>-75.2,45.1,100</coordinates>", kml);
            Assert.Contains("<coordinates>-75.2,45.1,100 -75.3,45.2,101</coordinates>", kml);
            Assert.True(export.ReadDataALTM(new List<string> { "01/02/24,10:00:00,45.1" }));
            File.Delete(file + ".csv");
            File.Delete(file + ".kml");
        }

        // Waypoints: the header line names the columns, each further line is a waypoint.
        [Fact]
        public void WaypointsAreShown()
        {
            OnUi((modem, main, messages) =>
            {
                modem.Replies["ATE1V1Q0^WPR"] = "^WPR:Index,Lat,Lng\r\n^WPR:1,45.1,-75.2\r\n^WPR:2,45.2,-75.3";
                Menu(main, "WayPoint_ToolStripMenuItem_Click");
                modem.Pump();
                DataGridView grid = Find<DataGridView>(Program.WayPoint, "WayPoint_DataGridView");
                Assert.Equal(new[] { "Index", "Lat", "Lng" }, grid.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText));
                Assert.Equal("45.2", grid.Rows[1].Cells[1].Value);
                Program.WayPoint.Close();
                Assert.True(main.checkToOpenForm());
            });
        }

        // Geofences: read, shown, written back as erase and add commands; wrong rows are refused.
        // The icon upload sends the picture in blocks and hands the unit's id to the window, twice.
        [Fact]
        public void GeofencesAreReadWrittenAndAnIconUploaded()
        {
            OnUi((modem, main, messages) =>
            {
                modem.Replies["ATE1V1Q0I3"] = Ident;
                modem.Replies["AT+GSN"] = "300234010000000";
                modem.Replies["AT^GFR"] = "^GFR:HOME,3,2,45,-75,45.1,-75,45.1,-75.1";
                main.GetGeofencpoints();
                modem.Pump();
                Geofence_Form geo = Program.geoinfo;
                Assert.Contains("300234010000000", Find<Label>(geo, "Modem_Label").Text);
                DataGridView grid = Find<DataGridView>(geo, "Geofence_DataGridView");
                Assert.Equal("45 -75; 45.1 -75; 45.1 -75.1", grid.Rows[0].Cells[5].Value);
                Click(geo, "Write_Button");
                modem.Pump();
                Assert.Equal(new[] { "AT^GFE\r", "AT^GFS=HOME,3,2\r", "AT^GFAP=45,-75\r", "AT^GFAP=45.1,-75\r", "AT^GFAP=45.1,-75.1\r", "AT^GFF\r", "AT^GFR\r" },
                    modem.Written.Skip(modem.Written.IndexOf("AT^GFE\r")));
                var commands = new List<string>();
                grid.Rows[0].Cells[4].Value = "12";
                Assert.Equal("Profile of geofence HOME must be 0 to 11.", geo.BuildCommands(commands));
                grid.Rows[0].Cells[4].Value = "2";
                grid.Rows[0].Cells[5].Value = "45 -75; 95 -75; 45.1 -75.1";
                Assert.StartsWith("Point \"95 -75\"", geo.BuildCommands(commands));

                main.UpdateTerminalScr = false;
                foreach (string id in new[] { "7", "8" })
                {
                    modem.Written.Clear();
                    // The second list names no icon: the picture given is still sent once.
                    Program.sm.SetImageList(id == "7" ? new Dictionary<short, string> { { 0, "icon" } } : new Dictionary<short, string>());
                    Program.sm.Imagetosend(new Bitmap(2, 2));
                    Program.sm.Start();
                    modem.Pump();
                    Program.sm.geofenceIconLoader("\r\nREADY\r\n");
                    Program.sm.geofenceIconLoader("\r\nIMAGEID " + id + "\r\n\r\nOK\r\n");
                    Assert.Equal("AT^LOADICON=0,2,2\r", modem.Written[1]);
                    Assert.Equal(4, modem.Written.Count(w => w.Length == 2));
                    Assert.Equal("Icon ID: " + id, Find<Label>(geo, "Icon_Label").Text);
                }
                // An OK without an id stops the upload once, not again on later replies.
                int stops = 0;
                StateMachine.AbruptStopEventCompletHandler count = (s, e) => stops++;
                Program.sm.AbruptStopCompleteUpdated += count;
                Program.sm.Start();
                modem.Pump();
                Program.sm.geofenceIconLoader("\r\nREADY\r\n");
                Program.sm.geofenceIconLoader("\r\nOK\r\n");
                Program.sm.geofenceIconLoader("\r\nRING\r\n");
                Program.sm.AbruptStopCompleteUpdated -= count;
                Assert.Equal(1, stops);
                geo.Close();
                Assert.True(main.UpdateTerminalScr && main.checkToOpenForm());
            });
        }

        // Call-outs: the list is read; a new one is added and the list read again; a wrong time is refused.
        [Fact]
        public void CalloutsAreListedAndAdded()
        {
            OnUi((modem, main, messages) =>
            {
                modem.Replies["ATE1V1Q0I3"] = Ident;
                modem.Replies["AT^COR"] = "^COR:0,0,08:30";
                main.CalloutShoutcut();
                modem.Pump();
                ListView list = Find<ListView>(Program.calloutinfo, "Callout_ListView");
                Assert.Equal("IRIDIUM SBD", list.Items[0].SubItems[1].Text);
                TextBox time = Find<TextBox>(Program.calloutinfo, "Time_TextBox");
                time.Text = "24:00";
                string command;
                Assert.StartsWith("Enter the call-out time as hh:mm", Program.calloutinfo.AddCommand(out command));
                time.Text = "09:15";
                modem.Replies["AT^COR"] = "^COR:0,0,08:30\r\n^COR:1,0,09:15";
                Click(Program.calloutinfo, "Add_Button");
                modem.Pump();
                Assert.Contains("AT^COA=0,09:15\r", modem.Written);
                Assert.Equal(2, list.Items.Count);
                Program.calloutinfo.Close();
                Assert.True(main.checkToOpenForm());
            });
        }

        // User information: the seven fields are read into the window and sent back in one command.
        [Fact]
        public void UserInformationIsReadAndSent()
        {
            OnUi((modem, main, messages) =>
            {
                string[] names = { "^MUSNM", "^MUSAST", "^MUSACI", "^MUSASA", "^MUSAZP", "^MUSACO", "^MUSPN" };
                string[] values = { "Ann Lee", "1 Main St", "Ottawa", "ON", "K1A0B1", "Canada", "+1 613 555 0100" };
                for (int i = 0; i < names.Length; i++)
                    modem.Replies[(i == 0 ? "ATE1V1Q0" : "AT") + names[i] + "?"] = names[i] + ":\"" + values[i] + "\"";
                Menu(main, "UserInfo_ToolStripMenuItem_Click");
                modem.Pump();
                Assert.Equal("Ottawa", Find<TextBox>(Program.User, "Value_TextBox2").Text);
                Click(Program.User, "Send_Button");
                modem.Pump();
                Assert.Equal("AT" + string.Concat(names.Select((n, i) => n + "=\"" + values[i] + "\"")) + "\r", modem.Written.Last());
                Find<TextBox>(Program.User, "Value_TextBox6").Text = "555-CALL";
                string command;
                Assert.Equal("Phone may hold only digits, spaces and + - ( ).", Program.User.SendCommand(out command));
                Program.User.Close();
            });
        }

        // Diagnostics: opening turns the diagnostic mode and Iridium on; the SBD test and the cell
        // information fill the window; closing turns Iridium off again.
        [Fact]
        public void DiagnosticsRunSbdTestAndCellInformation()
        {
            OnUi((modem, main, messages) =>
            {
                modem.Replies["ATE1V1Q0I3"] = Ident;
                modem.Replies["AT*G?"] = "*G:0";
                modem.Replies["AT*S?"] = "*S:0";
                modem.Replies["AT+SBDIX"] = "+SBDIX: 0, 4, 1, 2, 5, 0";
                modem.Replies["AT+SBDRT"] = "+SBDRT:\r\nhello";
                modem.Replies["AT+COPS?"] = "+COPS: 0,2,\"310410\"";
                modem.Replies["AT+CREG?"] = "+CREG: 2,1,\"00C3\",\"1A2B\"";
                modem.Replies["AT+CNUM"] = "+CNUM: \"\",\"+15551234567\",145";
                Menu(main, "Diagnostics_ToolStripMenuItem_Click");
                modem.Pump();
                Diagnostic_Form diag = Program.Diagnostic;
                Assert.True(diag.Visible);
                Assert.Contains("AT*G1\r", modem.Written);
                Click(diag, "SendTest_Button");
                modem.Pump();
                Assert.Equal("hello", diag.Iridium.SBDMessageRead_TextBox.Text);
                Assert.Equal("5", diag.Iridium.MTLength_TextBox.Text);
                Click(diag, "CellInfo_Button");
                modem.Pump();
                CellInfo_Form cell = Owned<CellInfo_Form>(diag);
                Assert.Equal(new[] { "310", "410", "00C3", "1A2B", "+15551234567" },
                    new[] { cell.MCC_textBox.Text, cell.MNC_textBox.Text, cell.LAC_textBox.Text, cell.CellID_textBox.Text, cell.Mobile_textBox.Text });
                Find<TextBox>(diag, "Message_TextBox").Text = "";
                Assert.StartsWith("Enter a test message", diag.CheckMessage());
                diag.Close();
                modem.Pump();
                Assert.Equal("+++AT*S0\r", modem.Written.Last());
            });
        }

        // Dialing properties: the hint window looks the country code up by country; OK hands the
        // number to the main window; a wrong number is refused.
        [Fact]
        public void DialingPropertiesTakeTheCountryCodeFromTheHint()
        {
            OnUi((modem, main, messages) =>
            {
                main.SetDialingProperties_Click(main, EventArgs.Empty);
                DialingProperties_Form dialing = Owned<DialingProperties_Form>(main);
                Click(dialing, "FindCountry_Button");
                DialingHint_Form hint = Owned<DialingHint_Form>(dialing);
                ComboBox countries = Find<ComboBox>(hint, "Dialing_comboBox");
                countries.SelectedIndex = countries.Items.IndexOf("Thailand(66)");
                Click(hint, "Done_Button");
                Assert.Equal("66", Find<TextBox>(dialing, "CountryCode_TextBox").Text);
                TextBox phone = Find<TextBox>(dialing, "Phone_TextBox");
                phone.Text = "12";
                TransferDialingProperties values;
                Assert.StartsWith("The phone number must be 4 to 15 digits", dialing.CheckInput(out values));
                phone.Text = "(2)555-0100";
                Click(dialing, "OK_Button");
                Assert.Equal("+66(2)555-0100", typeof(TerminalScreen_Form).GetField("CallType", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(main));
            });
        }

        // Encryption on an A3LA: the settings window sends the ^UE profile command, and the crypto
        // officer password is changed from it; a short password is refused.
        [Fact]
        public void EncryptionSettingsAndCryptoOfficerPasswordAreSent()
        {
            OnUi((modem, main, messages) =>
            {
                modem.Replies["ATE1V1Q0I3"] = "A3LA-RM V1.0.0";
                typeof(TerminalScreen_Form).GetMethod("FindModemType", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(main, null);
                modem.Pump();
                ChangeEncryptionSetting_Form encryption = Owned<ChangeEncryptionSetting_Form>(main);
                TextBox password = Find<TextBox>(encryption, "CryptoOfficerPassword_Edit");
                password.Text = "short";
                Click(encryption, "Send_Button");
                Assert.Equal("Crypto Officer Password must be at least 8 characters long.", messages.Last());
                password.Text = "pass'word";
                Find<RadioButton>(encryption, "UseEncryption_RadioButton").Checked = true;
                Click(encryption, "Send_Button");
                modem.Pump();
                Assert.Equal("ATZ0^UE='pass\\'word',1&W0Z1^UE='pass\\'word',1&W1\r", modem.Written.Last());
                Assert.Equal("Update made", messages.Last());
                Click(encryption, "changeCOPassword_Button");
                ChangeCryptoOfficePassword_Form officer = Owned<ChangeCryptoOfficePassword_Form>(encryption);
                officer.newPassword_Edit.Text = officer.newPassword2_Edit.Text = "newpass12";
                Click(officer, "Send_Button");
                modem.Pump();
                Assert.Equal("AT^CCOP='temp password','newpass12'\r", modem.Written.Last());
                Assert.Equal("Crypto Officer Password changed", messages.Last());
            });
        }

        // Pin I/O: the pins are read into the window, outputs set, auto refresh asks for reports,
        // and a report updates the inputs.
        [Fact]
        public void PinWindowReadsSetsAndRefreshes()
        {
            OnUi((modem, main, messages) =>
            {
                modem.Replies["ATE1V1Q0I3"] = Ident;
                modem.Replies["ATE1V1Q0^P?"] = "Out Pins=1,0\r\nIn Pins=0,1,0,0";
                main.PinIO_Shortcut();
                modem.Pump();
                PinIO_Form pins = Owned<PinIO_Form>(main);
                Assert.True(Find<CheckBox>(pins, "O0_CheckBox").Checked);
                Assert.Equal(Color.Blue, Find<Panel>(pins, "I1_Panel").BackColor);
                Find<CheckBox>(pins, "O1_CheckBox").Checked = true;
                Click(pins, "PinSend_Button");
                modem.Pump();
                Assert.Contains("AT^P0=1^P1=1^P2=0^P3=0^P4=0^P5=0\r", modem.Written);
                Find<CheckBox>(pins, "PinAutoRefresh_CheckBox").Checked = true;
                modem.Pump();
                Assert.Contains("AT^PR=1\r", modem.Written);
                modem.Send("\r\n^PV:0,1,0,0,1\r\n");
                modem.Pump();
                Assert.Equal(Color.Blue, Find<Panel>(pins, "I0_Panel").BackColor);
                Assert.Equal(Color.White, Find<Panel>(pins, "I1_Panel").BackColor);
                pins.Close();
            });
        }

        // About SatTerm opens once at a time; closing it allows the next.
        [Fact]
        public void AboutWindowOpensOnceAtATime()
        {
            OnUi((modem, main, messages) =>
            {
                Menu(main, "versionToolStripMenuItem_Click");
                Information_Form about = Owned<Information_Form>(main);
                Assert.True(main.InfoFormVisible);
                Assert.StartsWith("Version ", Find<Label>(about, "Version_Label").Text);
                about.Close();
                Assert.False(main.InfoFormVisible);
            });
        }
    }
}
