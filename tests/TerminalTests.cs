using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace SatTerm.Tests
{
    // The modem stand-in (stubs/modem/modem.py) for the tests: its serial side linked as COM7 in the
    // working folder (opened with stubs/ptyshim preloaded, as .ci/run does), its USB side listed in
    // ./usb-devices.txt.
    public class ModemStandIn : IDisposable
    {
        private readonly Process modem;

        public ModemStandIn()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "stubs", "modem", "modem.py")))
                dir = Path.GetDirectoryName(dir.TrimEnd('/'));
            modem = Process.Start(new ProcessStartInfo("python3",
                "\"" + Path.Combine(dir, "stubs", "modem", "modem.py") + "\" --dir . --com COM7 --usb USB7 --bt-port 0")
            { UseShellExecute = false, WorkingDirectory = Environment.CurrentDirectory, RedirectStandardOutput = true });
            modem.StandardOutput.ReadLine();
        }

        public void Dispose()
        {
            modem.Kill();
            modem.WaitForExit();
        }
    }

    // The main window as Program.Main starts it, talking to the modem stand-in.
    public partial class TerminalTests : IClassFixture<ModemStandIn>
    {
        private static readonly string Folder = Environment.CurrentDirectory;

        // All window work runs on one STA thread, as in the program.
        private static readonly BlockingCollection<Action> work = new BlockingCollection<Action>();
        private static readonly Thread ui = StartUi();
        private static Thread StartUi()
        {
            var t = new Thread(() =>
            {
                var target = new Control();
                target.CreateControl();
                uiContext = new UiContext(target);
                // Between tests the thread keeps handling its messages: under Mono the WinForms
                // synchronization context posts every thread's work to the first thread that made a
                // control, which may be this one.
                while (true)
                {
                    Action a;
                    if (work.TryTake(out a, 20))
                        a();
                    else
                        Application.DoEvents();
                }
            }) { IsBackground = true };
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            return t;
        }

        // Work the window posts to its thread (a BackgroundWorker's completion) comes to this
        // thread, not to the first thread that made a control, which Mono's WinForms context uses.
        private static SynchronizationContext uiContext;
        private class UiContext : SynchronizationContext
        {
            private readonly Control target;
            public UiContext(Control target) { this.target = target; }
            public override void Post(SendOrPostCallback d, object state) { target.BeginInvoke(d, state); }
            public override void Send(SendOrPostCallback d, object state) { target.Invoke(d, state); }
        }

        // A message box the program shows is answered with its first button; its text is reported
        // with a failure.
        private static void OnUi(Action test)
        {
            Exception failure = null;
            var messages = new System.Collections.Generic.List<string>();
            var done = new ManualResetEventSlim();
            work.Add(() =>
            {
                var dismiss = new System.Windows.Forms.Timer { Interval = 100 };
                dismiss.Tick += (s, e) =>
                {
                    List<Form> boxes;
                    // A form of another thread (the splash) may come or go while the list is read;
                    // the next tick reads it again.
                    try { boxes = Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList(); }
                    catch (InvalidOperationException) { return; }
                    foreach (Form f in boxes)
                    {
                        messages.Add(f.Text + ": " + f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                        f.Controls.OfType<Button>().First().PerformClick();
                    }
                };
                dismiss.Start();
                try { test(); }
                catch (Exception e) { failure = e; }
                finally { dismiss.Stop(); done.Set(); }
            });
            done.Wait();
            if (failure != null)
                throw new Exception(failure.Message + " " + string.Join("; ", messages), failure);
        }

        // The main window as Main creates it, loaded; the default session of an earlier test is removed.
        private static TerminalScreen_Form Start(string sessionFile = "")
        {
            // A window left open by a failed test would read the modem's replies too.
            if (Program.terminalScreenForm != null && !Program.terminalScreenForm.IsDisposed)
                Close(Program.terminalScreenForm);
            File.Delete(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Session", "default.ssf"));
            Program.settingsFileArgument = sessionFile;
            Program.CreateWindows();
            TerminalScreen_Form main = Program.terminalScreenForm;
            main.Show();
            Pump(() => true);
            return main;
        }

        private static void Close(TerminalScreen_Form main)
        {
            if (!main.IsDisposed)
            {
                Get<ToolStripMenuItem>(main, "AutoSave_ToolStripMenuItem").Checked = false;
                main.Close();
            }
            // The program has one main window for its life: closing it marks the program as
            // exiting, and the USB link's packets are for it alone. The next window starts afresh.
            Program.exitApplication = false;
            Program.ixretec_usb.PacketReadCompleted -= (Ixretec.Usb.PacketReadCompletedEventHandler)Delegate.CreateDelegate(
                typeof(Ixretec.Usb.PacketReadCompletedEventHandler), main, "OnIxretecUsbPacketReadCompleted");
        }

        private static void Pump(Func<bool> until, int ms = 5000)
        {
            var watch = Stopwatch.StartNew();
            do
            {
                Application.DoEvents();
                Thread.Sleep(10);
            } while (!until() && watch.ElapsedMilliseconds < ms);
            Application.DoEvents();
        }

        private static T Get<T>(object o, string field)
        {
            return (T)o.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(o);
        }

        private static object Call(object o, string method, params object[] args)
        {
            return o.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(o, args);
        }

        private static void Menu(TerminalScreen_Form main, string handler)
        {
            Call(main, handler, main, EventArgs.Empty);
        }

        private static void Type(TerminalScreen_Form main, string keys)
        {
            foreach (char c in keys)
                Call(main, "Serial_TextBox_KeyPress", main.Serial_TextBox, new KeyPressEventArgs(c));
        }

        private static string Screen(TerminalScreen_Form main)
        {
            return main.Serial_TextBox.Text.Replace("\r", "");
        }

        // Options > Properties > Set Port Properties: the port and settings chosen there.
        private static void ChoosePort(TerminalScreen_Form main, string port, Action<PortPropertiesForm> settings = null)
        {
            SynchronizationContext.SetSynchronizationContext(uiContext);
            Menu(main, "SetPortProperties_Click");
            PortPropertiesForm form = Program.PortPropertiesForm;
            form.ComComboBox.SelectedItem = port;
            settings?.Invoke(form);
            Find<Button>(form, "OK_Button").PerformClick();
            Pump(() => main.DisconnectStatus_Text.Text == "Connected");
        }

        private static T Find<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        [Fact]
        public void StartupShowsTheMainWindowWithDefaultsOrTheSessionFile()
        {
            OnUi(() =>
            {
                TerminalScreen_Form main = Start();
                Assert.Equal(Program.CommonSat.CurrentVer(), main.Text);
                Assert.Equal("USB", main.PortStatus_Text.Text);
                Assert.Equal("SHOUT nano", main.modemcomboBox.Text);
                Assert.Equal(19200, main.Display_SerialPort.BaudRate);
                Close(main);

                string file = Path.Combine(Folder, "startup.ssf");
                File.WriteAllLines(file, new[] { "ComPort=COM7", "Settings=9600,Even,7,Two", "FlowType=None", "ModemType=9602_LP", "VerType=LP1Q3", "Echo=ON" });
                main = Start(file);
                Assert.Equal("COM7", main.PortStatus_Text.Text);
                Assert.Equal(9600, main.Display_SerialPort.BaudRate);
                Assert.Equal(Parity.Even, main.Display_SerialPort.Parity);
                Assert.Equal(StopBits.Two, main.Display_SerialPort.StopBits);
                Assert.Equal("9602-LP/A 1.3.0", main.modemcomboBox.Text);
                Assert.True(Get<ToolStripMenuItem>(main, "EchoLocally_ToolStripMenuItem").Checked);
                // Options > Connect opens the session's port.
                Menu(main, "ConnectToolStripMenuItem_Click");
                Assert.Equal("COM7", main.Display_SerialPort.PortName);
                Assert.True(main.Display_SerialPort.IsOpen);
                Close(main);
            });
        }

        [Fact]
        public void PortPropertiesListsTheScannedPortsAndSetsTheChosenSettings()
        {
            OnUi(() =>
            {
                TerminalScreen_Form main = Start();
                ChoosePort(main, "COM7", form =>
                {
                    Assert.Contains("USB", form.ComComboBox.Items.Cast<string>());
                    Find<ComboBox>(form, "Baud_ComboBox").Text = "9600";
                    Find<ComboBox>(form, "Parity_ComboBox").SelectedItem = "Odd";
                    Find<ComboBox>(form, "StopBits_ComboBox").SelectedItem = "2";
                    Find<ComboBox>(form, "Handshake_ComboBox").SelectedItem = "Hardware";
                });
                Assert.Equal("COM7", main.Display_SerialPort.PortName);
                Assert.Equal(9600, main.Display_SerialPort.BaudRate);
                Assert.Equal(Parity.Odd, main.Display_SerialPort.Parity);
                Assert.Equal(StopBits.Two, main.Display_SerialPort.StopBits);
                Assert.Equal(Handshake.RequestToSend, main.Display_SerialPort.Handshake);
                // OK frees the controls the window disabled while it was open.
                Assert.True(main.connectWhenPresentCheckBox.Enabled);
                Close(main);
            });
        }

        [Fact]
        public void ConnectsAndDisconnectsOverSerialAndUsb()
        {
            OnUi(() =>
            {
                TerminalScreen_Form main = Start();
                // The default session's port is USB: Options > Connect, Port Properties never opened.
                Menu(main, "ConnectToolStripMenuItem_Click");
                Pump(() => main.DisconnectStatus_Text.Text == "Connected");
                Assert.True(Program.ixretec_usb.Connected());
                Assert.Equal("Current USB Connection: SHOUT ts", Get<Label>(main, "Usb_TextBox").Text);
                Menu(main, "DisconnectToolStripMenuItem_Click");

                ChoosePort(main, "COM7");
                Assert.True(main.Display_SerialPort.IsOpen);
                Menu(main, "Disconnect_SpeedButton_Click");
                Assert.False(main.Display_SerialPort.IsOpen);
                Assert.Equal("Disconnected", main.DisconnectStatus_Text.Text);

                ChoosePort(main, "USB");
                Assert.True(Program.ixretec_usb.Connected());
                Assert.Equal("Current USB Connection: SHOUT ts", Get<Label>(main, "Usb_TextBox").Text);
                Type(main, "ATI\r");
                Pump(() => Screen(main).Contains("OK"));
                Assert.Contains("ATI\n2400\n\nOK", Screen(main));
                // Line Levels shows DTR and RTS as the connect set them; a DTR click leaves RTS.
                Menu(main, "LineLevels_ToolStripMenuItem_Click");
                Pump(() => main.OwnedForms.OfType<LineLevel>().Any(f => f.Visible));
                LineLevel lines = main.OwnedForms.OfType<LineLevel>().Last(f => f.Visible);
                Assert.True(lines.DTRhigh_button.Checked && lines.RTSHigh_button.Checked);
                lines.DTRlow_button.Checked = true;
                Assert.True(Get<bool>(main, "rts"));
                lines.Close();
                Menu(main, "DisconnectToolStripMenuItem_Click");
                Assert.False(Program.ixretec_usb.Connected());
                Assert.Equal("Disconnected", main.DisconnectStatus_Text.Text);
                Close(main);
            });
        }

        [Fact]
        public void DeviceTypeFromTheMenuOrTheModelBox()
        {
            OnUi(() =>
            {
                TerminalScreen_Form main = Start();
                Menu(main, "Shout_ts_1_0_ToolStripMenuItem_Click");
                Assert.Equal(new object[] { "Shout", "G1Ts", 16 }, new object[] { main.modemType, main.verType, main.ModemVer });
                Assert.True(Get<ToolStripMenuItem>(main, "Shout_ts_1_0_ToolStripMenuItem").Checked);
                Assert.False(Get<ToolStripMenuItem>(main, "Shout_nano_ToolStripMenuItem").Checked);
                Assert.Equal("SHOUT ts < 2.0.0", main.modemcomboBox.Text);

                main.modemcomboBox.SelectedIndex = main.modemcomboBox.FindStringExact("9602-LP/A 1.3.0");
                Assert.Equal(new object[] { "9602_LP", "LP1Q3", 15 }, new object[] { main.modemType, main.verType, main.MVer });
                Close(main);
            });
        }

        [Fact]
        public void TypedCommandGoesToTheModemAndItsReplyIsShown()
        {
            OnUi(() =>
            {
                TerminalScreen_Form main = Start();
                ChoosePort(main, "COM7");
                Type(main, "ATI\r");
                Pump(() => Screen(main).Contains("OK"));
                Assert.Equal("ATI\n2400\n\nOK\n", Screen(main));

                // A backspace from the modem takes one character off the screen, once.
                main.Serial_TextBox.Text = "ATI";
                Get<StringBuilder>(main, "ToAddText").Append("\b");
                Menu(main, "TextLoad_Timer_Tick");
                Menu(main, "TextLoad_Timer_Tick");
                Assert.Equal("AT", Screen(main));

                // Replies reach the transactions the program queues on the same link.
                string log = null;
                Program.dataSerializer.TransactionCompleted += (s, e) => log = e.Log;
                Program.dataSerializer.RequestTransaction("AT+CGSN\r", "\r\nOK\r\n|\r\nERROR\r\n", 5000, "Imei");
                Pump(() => log != null);
                Assert.Contains("300234010000000", log);
                Close(main);
            });
        }

        [Fact]
        public void CopyPasteSelectAllClearEchoAndTimestamp()
        {
            OnUi(() =>
            {
                TerminalScreen_Form main = Start();
                ChoosePort(main, "COM7");
                Type(main, "ATI\r");
                Pump(() => Screen(main).Contains("OK"));

                Menu(main, "selectAllToolStripMenuItem_Click");
                Assert.Equal(Screen(main), main.Serial_TextBox.SelectedText.Replace("\r", ""));
                Menu(main, "CopyToolStripMenuItem_Click");
                Assert.Contains("2400", Clipboard.GetText());

                Menu(main, "Clear_Button_Click");
                Assert.Equal("", main.Serial_TextBox.Text);

                // Paste sends the clipboard to the modem.
                Clipboard.SetText("AT+CGMI\r");
                Menu(main, "PasteToolStripMenuItem_Click");
                Pump(() => Screen(main).Contains("OK"));
                Assert.Contains("AT+CGMI\n", Screen(main));

                // With the modem's echo off, typed characters show only with local echo.
                Type(main, "ATE0\r");
                Pump(() => Screen(main).EndsWith("OK\n") && Screen(main).Contains("ATE0"));
                Menu(main, "Clear_Button_Click");
                Get<ToolStripMenuItem>(main, "EchoLocally_ToolStripMenuItem").Checked = true;
                Menu(main, "EchoLocally_ToolStripMenuItem_Click");
                Menu(main, "TimeStamp_ToolStripMenuItem_Click");
                Type(main, "ATE1\r");
                Pump(() => Screen(main).Contains("OK"));
                Assert.Matches(@"^\n\d\d.\d\d.\d{4} \d\d:\d\d:\d\d.\d{3}[^:\n]*: ATE1\n\n\d\d.\d\d.\d{4} [^\n]*: OK", Screen(main));
                Close(main);
            });
        }

        [Fact]
        public void LineLevelsShowTheModemLinesAndSetDtrAndRts()
        {
            OnUi(() =>
            {
                TerminalScreen_Form main = Start();
                ChoosePort(main, "COM7");
                Menu(main, "LineLevels_ToolStripMenuItem_Click");
                LineLevel lines = main.OwnedForms.OfType<LineLevel>().Last();
                Assert.Equal(new[] { "True", "True", "False" }, new[] { lines.CTS_TextBox.Text, lines.DSR_TextBox.Text, lines.CD_TextBox.Text });
                lines.DTRlow_button.Checked = true;
                lines.RTSLow_button.Checked = true;
                Assert.False(main.Display_SerialPort.DtrEnable);
                Assert.False(main.Display_SerialPort.RtsEnable);
                lines.DTRhigh_button.Checked = true;
                Assert.True(main.Display_SerialPort.DtrEnable);
                lines.Close();
                Close(main);
            });
        }

        [Fact]
        public void RingIsAnsweredAndTheCallHungUp()
        {
            OnUi(() =>
            {
                TerminalScreen_Form main = Start();
                ChoosePort(main, "COM7");
                Menu(main, "A3LA_RS_ToolStripMenuItem_Click");
                Menu(main, "answerImmediately_ToolStripMenuItem_Click");
                // The ring window is modal: Disconnect is chosen as soon as it shows.
                var choose = new System.Windows.Forms.Timer { Interval = 50 };
                choose.Tick += (s, e) =>
                {
                    Ring_Form ring = Application.OpenForms.OfType<Ring_Form>().FirstOrDefault();
                    if (ring != null)
                        Find<Button>(ring, "Disconnect_Button").PerformClick();
                };
                choose.Start();
                File.WriteAllText(Path.Combine(Folder, "modem-control"), "RING\n");
                Pump(() => Screen(main).Contains("ATH0"), 10000);
                choose.Stop();
                Assert.Contains("RING\n", Screen(main));
                Assert.Contains("ATA\n", Screen(main));
                Assert.Contains("ATH0", Screen(main));
                Close(main);
            });
        }

        [Fact]
        public void SessionIsSavedOpenedAndSavedOnExit()
        {
            OnUi(() =>
            {
                TerminalScreen_Form main = Start();
                ChoosePort(main, "COM7", form => Find<ComboBox>(form, "Baud_ComboBox").Text = "4800");
                Menu(main, "Hawkeye_6500_ToolStripMenuItem_Click");
                // A land number typed without '(' comes back as typed.
                main.SetDialingProperties_Click(main, EventArgs.Empty);
                DialingProperties_Form dialing = main.OwnedForms.OfType<DialingProperties_Form>().Last();
                Find<TextBox>(dialing, "CountryCode_TextBox").Text = "44";
                Find<TextBox>(dialing, "Phone_TextBox").Text = "2079460000";
                Find<Button>(dialing, "OK_Button").PerformClick();
                string file = Path.Combine(Folder, "saved.ssf");
                main.Session_SaveFileDialog.FileName = file;
                Call(main, "Session_SaveFileDialog_FileOk", main, new CancelEventArgs());

                Menu(main, "Shout_nano_ToolStripMenuItem_Click");
                main.Session_OpenFileDialog.FileName = file;
                Call(main, "Session_OpenFileDialog_FileOk", main, new CancelEventArgs());
                Assert.Equal(new object[] { "Hawkeye", "6500", "COM7", 4800 },
                    new object[] { main.modemType, main.verType, main.PortStatus_Text.Text, main.Display_SerialPort.BaudRate });
                main.SetDialingProperties_Click(main, EventArgs.Empty);
                dialing = main.OwnedForms.OfType<DialingProperties_Form>().Last();
                Assert.Equal(new[] { "44", "2079460000" },
                    new[] { Find<TextBox>(dialing, "CountryCode_TextBox").Text, Find<TextBox>(dialing, "Phone_TextBox").Text });
                dialing.Close();

                // Exit closes the port and, with Autosave on, keeps the session as the default,
                // with Display SMS Immediately unticked.
                Get<ToolStripMenuItem>(main, "AutoSave_ToolStripMenuItem").Checked = true;
                Get<ToolStripMenuItem>(main, "DisplaySMSImmediately_ToolStripMenuItem").Checked = false;
                Menu(main, "DisplaySMSImmediately_ToolStripMenuItem_Click");
                ChoosePort(main, "COM7");
                Menu(main, "exitToolStripMenuItem_Click");
                Assert.True(main.IsDisposed);
                Assert.False(main.Display_SerialPort.IsOpen);
                Assert.True(Program.exitApplication);
                Close(main);
                var session = new Session_Files();
                Assert.Equal(1, session.ReadSessionFileContent(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Session", "default.ssf")));
                Assert.Equal("Hawkeye", session.getModemType());
                Assert.Equal("OFF", session.getImmediateSMSType());
            });
        }

        [Fact]
        public void TerminalTextIsLoggedAndSaved()
        {
            OnUi(() =>
            {
                TerminalScreen_Form main = Start();
                ChoosePort(main, "COM7");
                string log = Path.Combine(Folder, "terminal.log"), saved = Path.Combine(Folder, "terminal.txt");
                // Log to file: the first click asks for the file, which the log timer then appends to.
                File.Delete(log);
                var answer = FileDialogs.Answer(Get<SaveFileDialog>(main, "SaveFileTextDialog"), log);
                Menu(main, "LogtoFile_ToolStripMenuItem_Click");
                answer.Stop();
                Type(main, "ATI\r");
                Pump(() => File.Exists(log) && File.ReadAllText(log).Contains("OK"), 5000);
                Assert.Contains("2400", File.ReadAllText(log));

                Get<SaveFileDialog>(main, "SaveFileTextOnceDialog").FileName = saved;
                Call(main, "SaveFileTextOnceDialog_FileOk", main, new CancelEventArgs());
                Assert.Equal(Screen(main), File.ReadAllText(saved).Replace("\r", ""));
                Close(main);
            });
        }

        [Fact]
        public void SessionFileRoundTripAndUnreadableFiles()
        {
            string file = Path.Combine(Folder, "Session Test", "round.ssf");
            var session = new Session_Files();
            session.set_com_port("COM7");
            session.set_settings("9600,Odd,8,One");
            session.set_call_type("+1(555)123-4567");
            session.setTimeStampType("ON");
            session.WriteSessionFile(file);

            var read = new Session_Files();
            Assert.Equal(1, read.ReadSessionFileContent(file));
            Assert.Equal(new[] { "COM7", "9600,Odd,8,One", "+1(555)123-4567", "ON", "" },
                new[] { read.get_com_port(), read.get_settings(), read.get_call_type(), read.GetTimestamp(), read.getModemType() });

            // A missing file, a folder and a file without port settings are no session; the
            // settings read before stay.
            Assert.Equal(0, read.ReadSessionFileContent(Path.Combine(Folder, "missing.ssf")));
            Assert.Equal(0, read.ReadSessionFileContent(Folder));
            File.WriteAllText(file, "not a session\n");
            Assert.Equal(0, read.ReadSessionFileContent(file));
            Assert.Equal("COM7", read.get_com_port());
        }
    }
}
