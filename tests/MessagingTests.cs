using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml.Serialization;
using Ixretec.ConfigFromFile;
using Ixretec.Nws.WebServiceProxy;
using Windows10PluginInterface;
using Xunit;

// Mono's window system is not safe for windows on two threads at once, and several test classes
// make windows: the classes run one after the other.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SatTerm.Tests
{
    /// <summary>
    /// The messaging windows opened from the main window as the user opens them, with the modem
    /// on the main window's Bluetooth link.
    /// </summary>
    public class MessagingTests
    {
        private static readonly Encoding Latin = Encoding.GetEncoding(1252);
        private const string Imei = "300234010000000";

        // Each command line written gets its echo and what Answer gives for it (the command
        // without "+++" and CR; null: no answer); Send queues unsolicited text. Text arrives when
        // the test pumps.
        private class Modem : IBluetoothLEDevice
        {
            public readonly List<string> Written = new List<string>();
            public Func<string, string> Answer = command => Ok("");
            private readonly Queue<string> pending = new Queue<string>();
            public event EventHandler<DataReceivedEventArgs> DataReceived;
            public string Id { get { return "modem"; } }
            public Task ConnectAsync() { return Task.CompletedTask; }
            public Task DisconnectAsync() { return Task.CompletedTask; }
            public Task<BluetoothWriteResult> WriteAsync(byte[] data)
            {
                string text = Latin.GetString(data);
                Written.Add(text);
                string answer = text.EndsWith("\r") ? Answer(text.Replace("+++", "").Trim()) : null;
                if (answer != null)
                    pending.Enqueue(text + answer);
                return Task.FromResult(BluetoothWriteResult.Success);
            }
            public void Send(string text) { pending.Enqueue(text); }
            public void Pump()
            {
                for (int i = 0; i < 200; i++)
                {
                    Application.DoEvents();
                    if (pending.Count > 0)
                        DataReceived?.Invoke(this, new DataReceivedEventArgs(Latin.GetBytes(pending.Dequeue())));
                }
            }
        }

        private static string Ok(string body)
        {
            return (body == "" ? "" : "\r\n" + body + "\r\n") + "\r\nOK\r\n";
        }

        // The windows live on one thread, as in the program.
        private static readonly BlockingCollection<Action> work = new BlockingCollection<Action>();
        private static readonly Thread ui = StartUi();
        private static Thread StartUi()
        {
            var t = new Thread(() => { foreach (Action a in work.GetConsumingEnumerable()) a(); }) { IsBackground = true };
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            return t;
        }

        // Runs test on the UI thread with a connected main window; message boxes are answered with
        // their first button and their text kept.
        private static void OnUi(Action<Modem, TerminalScreen_Form, List<string>> test)
        {
            Exception failure = null;
            var done = new ManualResetEventSlim();
            work.Add(() =>
            {
                var messages = new List<string>();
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
                TerminalScreen_Form main = null;
                try
                {
                    var modem = new Modem();
                    Program.CreateWindows();
                    main = Program.terminalScreenForm;
                    // The splash closes itself once the main window counts as loaded; its thread
                    // is waited for, so that only this thread works with windows.
                    typeof(TerminalScreen_Form).GetField("TSCloseintroscreen", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(main, true);
                    ((Thread)typeof(TerminalScreen_Form).GetField("threadObj", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(main)).Join(10000);
                    IntPtr handle = main.Handle;
                    main.Com_Port = "BT";
                    main.NotificationFlg = true;
                    main.UpdateCurrentBtDevice(modem);
                    main.IsPortConnected = true;
                    Program.dataSerializer = new DataSerializer(x => main.WriteBT_APPData(x), main);
                    test(modem, main, messages);
                }
                catch (Exception e) { failure = e; }
                finally
                {
                    dismiss.Stop();
                    foreach (Form f in main.OwnedForms)
                        f.Dispose();
                    main.Dispose();
                    done.Set();
                }
            });
            done.Wait();
            if (failure != null)
                throw new Exception(failure.Message, failure);
        }

        private static void Menu(TerminalScreen_Form main, string handler)
        {
            typeof(TerminalScreen_Form).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public)
                .Invoke(main, new object[] { main, EventArgs.Empty });
        }
        private static T Field<T>(TerminalScreen_Form main, string name)
        {
            return (T)typeof(TerminalScreen_Form).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(main);
        }
        private static T Owned<T>(Form owner) where T : Form { return owner.OwnedForms.OfType<T>().Last(f => f.Visible); }
        private static string[] Row(DataGridView grid, int row)
        {
            return grid.Rows[row].Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.Value)).ToArray();
        }

        // Runs action; the first dialog of type T it opens gets fill.
        private static void WhenShown<T>(Action<T> fill, Action action) where T : Form
        {
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                T dialog = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (dialog != null)
                {
                    timer.Stop();
                    fill(dialog);
                }
            };
            timer.Start();
            action();
            timer.Dispose();
        }

        // A web service store of its own (a folder named by a file: address).
        private static string NewStore()
        {
            return new Uri(Path.Combine(Path.GetTempPath(), "satterm-nws-" + Guid.NewGuid().ToString("N"))).AbsoluteUri;
        }
        private static List<T> Stored<T>(string store, string file)
        {
            using (FileStream stream = File.OpenRead(Path.Combine(new Uri(store).LocalPath, Imei, file)))
                return (List<T>)new XmlSerializer(typeof(List<T>)).Deserialize(stream);
        }

        // The modem's address book or canned messages: AT^xxxM=... stores a record under its
        // first or second field, AT^xxxE erases, AT^xxxR lists.
        private static Func<string, string> Book(string kind, int key, SortedDictionary<int, string> book)
        {
            return command =>
            {
                if (command == "ATE1V1Q0I3") return Ok("SHOUT ts V1.0.0");
                if (command == "AT+GSN") return Ok(Imei);
                if (command == "AT^" + kind + "E") book.Clear();
                if (command.StartsWith("AT^" + kind + "M="))
                    book[int.Parse(command.Substring(8).Split(',')[key])] = command.Substring(8);
                if (command == "AT^" + kind + "R")
                    return string.Concat(book.Values.Select(r => "\r\n^" + kind + "R:" + r + "\r\n")) + "\r\nOK\r\n";
                return Ok("");
            };
        }

        [Fact]
        public void SmsIsSentAndANewMessageIsShownAtOnce()
        {
            OnUi((modem, main, messages) =>
            {
                main.modemType = "A3LARS";
                Field<ToolStripMenuItem>(main, "DisplaySMSImmediately_ToolStripMenuItem").Checked = true;
                modem.Answer = c => c == "AT+CMGR=3" ? Ok("+CMGR: \"REC UNREAD\",\"+15559876\",,\"24/01/02,10:00:00+00\"\r\nSee you") : Ok("");
                Menu(main, "viewSMSWindowToolStripMenuItem_Click");
                SMSMessageWindow_Form sms = Owned<SMSMessageWindow_Form>(main);
                Assert.Equal("AT+CMGF=1\r", modem.Written.Last());

                sms.Number_TextBox.Text = "+15551234";
                sms.Message_TextBox.Text = "Hello";
                sms.Send_Button.PerformClick();
                Assert.Equal("AT+CMGS=\"+15551234\"\rHello\x1A", modem.Written.Last());
                modem.Send("\r\n> Hello\x1A\r\n+CMGS: 7\r\n\r\nOK\r\n");
                modem.Pump();
                Assert.Contains("reference 7", sms.Status_Label.Text);

                modem.Send("\r\n+CMTI: \"SM\",3\r\n");
                modem.Pump();
                Assert.Equal("AT+CMGR=3\r", modem.Written.Last());
                Assert.Equal(new[] { "3", "+15559876", "24/01/02,10:00:00+00", "See you" }, Row(sms.Received_DataGridView, 0));

                // Checking lists every message when all are asked for.
                modem.Answer = c => Ok("+CMGL: 3,\"REC READ\",\"+15559876\",,\"24/01/02,10:00:00+00\"\r\nSee you\r\n\r\n"
                    + "+CMGL: 4,\"REC UNREAD\",\"+15550000\",,\"24/01/02,11:00:00+00\"\r\nTwo\r\nlines");
                sms.ForceAllRel_CheckBox.Checked = true;
                sms.Check_Button.PerformClick();
                modem.Pump();
                Assert.Equal("AT+CMGL=\"ALL\"\r", modem.Written.Last());
                Assert.Equal(new[] { "4", "+15550000", "24/01/02,11:00:00+00", "Two\nlines" }, Row(sms.Received_DataGridView, 1));
                sms.Close();
                Assert.True(main.checkToOpenForm());

                // Opened again with Update SMS Window ticked, the new window checks by itself.
                Field<ToolStripMenuItem>(main, "CheckSMSAutomatically_ToolStripMenuItem").Checked = true;
                Menu(main, "viewSMSWindowToolStripMenuItem_Click");
                sms = Owned<SMSMessageWindow_Form>(main);
                sms.RequestSMS_Timer.Interval = 100;
                DateTime end = DateTime.Now.AddSeconds(5);
                while (modem.Written.Last() != "AT+CMGL=\"ALL\"\r" && DateTime.Now < end)
                    modem.Pump();
                Assert.Equal("AT+CMGL=\"ALL\"\r", modem.Written.Last());
                Assert.False(sms.Check_Button.Enabled);
                sms.Close();
                Assert.Empty(messages);
            });
        }

        [Theory]
        [InlineData("", "Hi", "Please enter the phone number")]
        [InlineData("555-1234", "Hi", "phone number is not valid")]
        [InlineData("+15551234", "", "Please enter a message")]
        [InlineData("+15551234", null, "too long")]
        public void SmsInputErrorsAreShownAndNothingIsSent(string number, string message, string error)
        {
            OnUi((modem, main, messages) =>
            {
                Menu(main, "viewSMSWindowToolStripMenuItem_Click");
                SMSMessageWindow_Form sms = Owned<SMSMessageWindow_Form>(main);
                sms.Number_TextBox.Text = number;
                sms.Message_TextBox.Text = message ?? new string('x', SMSMessageWindow_Form.MaxMessageLength + 1);
                sms.Send_Button.PerformClick();
                Assert.Contains(error, messages.Single());
                Assert.Equal(new[] { "AT+CMGF=1\r" }, modem.Written);
            });
        }

        [Fact]
        public void SbdMessageIsSentAndMessagesWaitingAreRead()
        {
            OnUi((modem, main, messages) =>
            {
                modem.Answer = c =>
                    c == "ATE1V1Q0I3" ? Ok("SHOUT ts V1.0.0")
                    : c == "AT+SBDWB=5" ? "\r\nREADY\r\n"
                    : c == "AT+SBDIX" || c == "AT+SBDIXA" ? Ok("+SBDIX: 0, 1, 1, 1, 2, 0")
                    : c == "AT+SBDRB" ? "\0\x02Hi\0\xB1\r\nOK\r\n"
                    : Ok("0");
                Menu(main, "viewSBDWindowToolStripMenuItem_Click");
                modem.Pump();
                SBDMessageWindow_Form sbd = Program.SBDmessagewindow;
                Assert.True(sbd.Visible);

                sbd.Message_TextBox.Text = "Hello";
                sbd.Send_Button.PerformClick();
                modem.Pump();
                int write = modem.Written.IndexOf("AT+SBDWB=5\r");
                Assert.Equal("Hello\x01\xF4", modem.Written[write + 1]);
                modem.Send("\r\n0\r\n\r\nOK\r\n");
                modem.Pump();
                Assert.Equal(new[] { "AT+SBDIX\r", "AT+SBDRB\r" }, modem.Written.Skip(write + 2));
                Assert.Equal("", sbd.Message_TextBox.Text);
                Assert.EndsWith("  Hi\r\n", sbd.Received_TextBox.Text);

                // A ring alert clears the outgoing buffer and answers with a session.
                modem.Send("\r\nSBDRING\r\n");
                modem.Pump();
                Assert.Equal(new[] { "AT+SBDD0\r", "AT+SBDIXA\r", "AT+SBDRB\r" }, modem.Written.Skip(write + 4));

                // Closing hides the shared window; opened again, it sends each command once.
                sbd.Close();
                Assert.True(main.checkToOpenForm());
                Menu(main, "viewSBDWindowToolStripMenuItem_Click");
                modem.Pump();
                int count = modem.Written.Count;
                sbd.Check_Button.PerformClick();
                modem.Pump();
                Assert.Equal(new[] { "AT+SBDD0\r", "AT+SBDIX\r", "AT+SBDRB\r" }, modem.Written.Skip(count));
                sbd.Close();
                Assert.Empty(messages);
            });
        }

        [Theory]
        [InlineData(0, "Please enter a message")]
        [InlineData(SBDMessageWindow_Form.MaxMessageLength + 1, "too long")]
        public void SbdInputErrorsAreShownAndNothingIsSent(int length, string error)
        {
            OnUi((modem, main, messages) =>
            {
                SBDMessageWindow_Form sbd = Program.SBDmessagewindow;
                main.OpenSBDWindow();
                sbd.Message_TextBox.Text = new string('x', length);
                sbd.Send_Button.PerformClick();
                Assert.Contains(error, messages.Single());
                Assert.Empty(modem.Written);
                sbd.Close();
            });
        }

        // The ring window as OnSerialRing shows it: Disconnect hangs up (+++, then ATH0 once).
        [Fact]
        public void RingWindowDisconnectHangsUpOnce()
        {
            OnUi((modem, main, messages) =>
            {
                var ring = new Ring_Form();
                ring.OnSelectingDisconnect += (Ring_Form.OnDisconnectSelected)Delegate.CreateDelegate(typeof(Ring_Form.OnDisconnectSelected), main,
                    typeof(TerminalScreen_Form).GetMethod("rf_OnSelectingDisconnect", BindingFlags.NonPublic | BindingFlags.Instance));
                WhenShown<Ring_Form>(r => r.Disconnect_Button.PerformClick(), () => ring.ShowDialog());
                DateTime end = DateTime.Now.AddSeconds(4);
                while (DateTime.Now < end)
                    Application.DoEvents();
                Assert.Equal(new[] { "+++", "ATH0\r" }, modem.Written);
            });
        }

        [Fact]
        public void AddressBookIsReadEditedWrittenAndUploaded()
        {
            OnUi((modem, main, messages) =>
            {
                string store = NewStore();
                main.Changewebservice(store);
                var book = new SortedDictionary<int, string> { { 1, "1,\"Ann\",\"ann@x.org\",\"+1555\",\"Home\"" } };
                modem.Answer = Book("MAB", 0, book);
                Menu(main, "ViewAddressBook_ToolStripMenuItem_Click");
                modem.Pump();
                AddressForm window = Owned<AddressForm>(main);
                Assert.Equal(new[] { "1", "Ann", "+1555", "ann@x.org", "Home", "" }, Row(window.Address_DataGridView, 0));

                WhenShown<AddAddress_Form>(add =>
                {
                    add.ShortCode_TextBox.Text = "300";
                    add.Name_TextBox.Text = "Bob";
                    add.Email_TextBox.Text = "bob@x.org";
                    add.OK_Button.PerformClick();
                }, () => window.Add_button.PerformClick());
                window.Write_button.PerformClick();
                modem.Pump();
                Assert.Equal(new[] { "1,\"Ann\",\"ann@x.org\",\"+1555\",\"Home\"", "300,\"Bob\",\"bob@x.org\",\"\",\"\"" }, book.Values);
                window.Read_button.PerformClick();
                modem.Pump();
                Assert.Equal(new[] { "300", "Bob", "", "bob@x.org", "", "" }, Row(window.Address_DataGridView, 1));

                window.User_TextBox.Text = "tester";
                window.WebUpload_button.PerformClick();
                AddressEntry ann = Stored<AddressEntry>(store, "AddressBook.xml").Single();
                Assert.Equal(new object[] { 1, "Ann", "ann@x.org" }, new object[] { ann.ShortCode, ann.Name, ann.Address });
                Assert.Contains("short codes of 256 or more", window.Status_Label.Text);
                window.Close();
                Assert.True(main.checkToOpenForm());
                Assert.Empty(messages);
            });
        }

        [Theory]
        [InlineData("", "Ann", "Please enter a short code")]
        [InlineData("x1", "Ann", "must be a number from 0 to 32767")]
        [InlineData("1", "Ann", "Short code 1 is already used")]
        [InlineData("3", " ", "Please enter a name")]
        [InlineData("3", "A\"nn", "must not contain double quotes")]
        public void AddressEntryErrorsAreShownAndNothingIsAdded(string shortCode, string name, string error)
        {
            OnUi((modem, main, messages) =>
            {
                modem.Answer = Book("MAB", 0, new SortedDictionary<int, string> { { 1, "1,\"Ann\",\"\",\"\",\"\"" } });
                Menu(main, "ViewAddressBook_ToolStripMenuItem_Click");
                modem.Pump();
                AddressForm window = Owned<AddressForm>(main);
                bool stayedOpen = false;
                WhenShown<AddAddress_Form>(add =>
                {
                    add.ShortCode_TextBox.Text = shortCode;
                    add.Name_TextBox.Text = name;
                    add.OK_Button.PerformClick();
                    stayedOpen = add.Visible;
                    add.Close();
                }, () => window.Add_button.PerformClick());
                Assert.True(stayedOpen);
                Assert.Contains(error, messages.Single());
                Assert.Equal(1, window.Address_DataGridView.Rows.Count);
            });
        }

        [Fact]
        public void CannedMessagesAreReadEditedWrittenAndUploaded()
        {
            OnUi((modem, main, messages) =>
            {
                string store = NewStore();
                main.Changewebservice(store);
                var book = new SortedDictionary<int, string> { { 1, "5,1,\"Hi\",\"Hello there\"" } };
                modem.Answer = Book("MCM", 1, book);
                Menu(main, "ViewCannedMessage_ToolStripMenuItem_Click");
                modem.Pump();
                Fixed_Message_Form window = Owned<Fixed_Message_Form>(main);
                Assert.Equal(new[] { "1", "5", "Hi", "Hello there" }, Row(window.FixedMessage_DataGridView, 0));

                WhenShown<AddFixedMessage_Form>(add =>
                {
                    add.ShortCode_TextBox.Text = "6";
                    add.Label_TextBox.Text = "Bye";
                    add.Message_TextBox.Text = "Goodbye";
                    add.OK_Button.PerformClick();
                }, () => window.Add_button.PerformClick());
                window.Write_button.PerformClick();
                DateTime end = DateTime.Now.AddSeconds(5);
                while (!window.Write_button.Enabled && DateTime.Now < end)
                    modem.Pump();
                Assert.Equal(new[] { "6,0,\"Bye\",\"Goodbye\"", "5,1,\"Hi\",\"Hello there\"" }, book.Values);

                window.User_TextBox.Text = "tester";
                window.WebUpload_button.PerformClick();
                Assert.Equal(new[] { "5 Hi", "6 Bye" }, Stored<CannedMessageEntry>(store, "CannedMessages.xml").Select(m => m.ShortCode + " " + m.Text));
                window.Close();
                Assert.True(main.checkToOpenForm());
                Assert.Empty(messages);
            });
        }

        [Theory]
        [InlineData("x", "6", "index must be a number")]
        [InlineData("1", "6", "Index 1 is already used")]
        [InlineData("2", "5", "Short code 5 is already used")]
        public void CannedMessageEntryErrorsAreShownAndNothingIsAdded(string index, string shortCode, string error)
        {
            OnUi((modem, main, messages) =>
            {
                modem.Answer = Book("MCM", 1, new SortedDictionary<int, string> { { 1, "5,1,\"Hi\",\"Hello there\"" } });
                Menu(main, "ViewCannedMessage_ToolStripMenuItem_Click");
                modem.Pump();
                Fixed_Message_Form window = Owned<Fixed_Message_Form>(main);
                bool stayedOpen = false;
                WhenShown<AddFixedMessage_Form>(add =>
                {
                    add.Index_TextBox.Text = index;
                    add.ShortCode_TextBox.Text = shortCode;
                    add.Label_TextBox.Text = "Bye";
                    add.Message_TextBox.Text = "Goodbye";
                    add.OK_Button.PerformClick();
                    stayedOpen = add.Visible;
                    add.Close();
                }, () => window.Add_button.PerformClick());
                Assert.True(stayedOpen);
                Assert.Contains(error, messages.Single());
                Assert.Equal(1, window.FixedMessage_DataGridView.Rows.Count);
            });
        }

        // Load File hands the file to the main window, which clears the unit and the web service
        // (after asking) and loads both, one entry after the other, showing each in the window.
        [Fact]
        public void FilesAreLoadedIntoTheUnitAndTheWebService()
        {
            OnUi((modem, main, messages) =>
            {
                string store = NewStore();
                main.Changewebservice(store);
                main.PasswordUsername("tester", "secret", false);
                string file = Path.GetTempFileName();
                var book = new SortedDictionary<int, string> { { 9, "9,\"Old\",\"\",\"\",\"\"" } };
                modem.Answer = Book("MAB", 0, book);
                Menu(main, "ViewAddressBook_ToolStripMenuItem_Click");
                modem.Pump();
                AddressForm window = Owned<AddressForm>(main);
                File.WriteAllLines(file, new[] { "AT^MABM=1,\"Ann\",\"ann@x.org\",\"+1555\",\"Home\"", "AT^MABM=2,\"Bob\",\"bob@x.org\",\"\",\"\"" });
                window.ToCallAddressCannedFunction(file, "tester", "secret", true, false);
                modem.Pump();
                Assert.Contains("You are about to clear the Address Book", messages[0]);
                Assert.Equal(new[] { "1,\"Ann\",\"ann@x.org\",\"+1555\",\"Home\"", "2,\"Bob\",\"bob@x.org\",\"\",\"\"" }, book.Values);
                Assert.Equal(new[] { "2", "Bob", "", "bob@x.org", "", "" }, Row(window.Address_DataGridView, 1));
                Assert.Equal(new[] { "Ann", "Bob" }, Stored<AddressEntry>(store, "AddressBook.xml").Select(a => a.Name));
                window.Close();

                var canned = new SortedDictionary<int, string>();
                modem.Answer = Book("MCM", 1, canned);
                Menu(main, "ViewCannedMessage_ToolStripMenuItem_Click");
                modem.Pump();
                Fixed_Message_Form fixedWindow = Owned<Fixed_Message_Form>(main);
                // Braces are plain text, and a blank line between records is passed over.
                File.WriteAllLines(file, new[] { "AT^MCMM=5,1,\"Hi\",\"Hello {there}\"", "", "AT^MCMM=6,2,\"Bye\",\"See you\"" });
                fixedWindow.ToCallAddressCannedFunction(file, "tester", "secret", false, true);
                modem.Pump();
                Assert.Equal(new[] { "5,1,\"Hi\",\"Hello {there}\"", "6,2,\"Bye\",\"See you\"" }, canned.Values);
                Assert.Equal(new[] { "1", "5", "Hi", "Hello {there}" }, Row(fixedWindow.FixedMessage_DataGridView, 0));
                Assert.Equal(new[] { "5 Hi", "6 Bye" }, Stored<CannedMessageEntry>(store, "CannedMessages.xml").Select(m => m.ShortCode + " " + m.Text));
                fixedWindow.Close();
                Assert.Equal(2, messages.Count(m => m.StartsWith("You are about to clear")));
                Assert.Equal(2, messages.Count);
                File.Delete(file);
            });
        }

        [Fact]
        public void WebServiceAddressIsChangedAndCheckedFirst()
        {
            OnUi((modem, main, messages) =>
            {
                Menu(main, "SetWebService_Click");
                ChangeWebService_Form change = Owned<ChangeWebService_Form>(main);
                Assert.Equal(main.Loadwebservice(), change.WebService_TextBox.Text);
                foreach (string wrong in new[] { " ", "nws.example" })
                {
                    change.WebService_TextBox.Text = wrong;
                    change.OK_Button.PerformClick();
                }
                Assert.Equal(new[] { "Please enter the web service address.", "The web service address is not valid." }, messages);
                change.WebService_TextBox.Text = "https://other.example/Nws/";
                change.OK_Button.PerformClick();
                Assert.Equal("https://other.example/Nws/", main.Loadwebservice());
                Assert.True(change.IsDisposed);
            });
        }
    }
}
