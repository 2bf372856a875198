using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using GuiComponents;
using Ixretec.ConfigFromFile;
using Ixretec.ModemDetails;
using Ixretec.UsbDeviceMonitor;
using Xunit;

namespace SatTerm.Tests
{
    /// <summary>
    /// The configuration window's jobs through the program's own classes: the modem's settings
    /// read into the window for its model and written back, saved to a file and configured from
    /// it, and the refusals on the way. The modem answers through the program's DataSerializer.
    /// </summary>
    [Collection("WinForms")]
    public class ConfigurationTests : IDisposable
    {
        private readonly List<string> sent = new List<string>();
        private readonly Control sync = new Control();
        private string answer = "OK";
        // Replies to single commands (without their CR), in place of answer; OK follows each.
        private readonly Dictionary<string, string> replies = new Dictionary<string, string>();

        public ConfigurationTests()
        {
            sync.CreateControl();
            Program.terminalScreenForm = new TerminalScreen_Form();
            // The splash closes itself once the main window counts as loaded; its thread is waited
            // for, so that only this thread works with windows (two would hang Mono's now and then).
            typeof(TerminalScreen_Form).GetField("TSCloseintroscreen", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(Program.terminalScreenForm, true);
            ((System.Threading.Thread)typeof(TerminalScreen_Form).GetField("threadObj", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Program.terminalScreenForm)).Join(10000);
            if (Program.DisplayViewMessage == null)
            {
                Program.DisplayViewMessage = new DisplayMessage();
            }
            Program.terminalScreenForm.IsPortConnected = true;
            Program.terminalScreenForm.configFromWindow = true;
            Program.dataSerializer = new DataSerializer(b => sent.Add(Encoding.GetEncoding(1252).GetString(b)), sync);
            SecureConfigCodec.GetSignature(new byte[] { 0x73, 0x6E, 0x63, 0x66 });
        }

        public void Dispose()
        {
            sync.Dispose();
        }

        /// <summary>The modem echoes each command and answers it, until the write has ended.</summary>
        private void ModemAnswers()
        {
            for (int i = 0; i < sent.Count; i++)
            {
                string reply;
                Program.dataSerializer.ProcessReceivedData(sent[i] + "\r\n" + (replies.TryGetValue(sent[i].TrimEnd('\r'), out reply) ? reply + "\r\n\r\nOK" : answer) + "\r\n");
            }
        }

        private static string Profile(int n, string entries)
        {
            return "\r\nSTORED PROFILE " + n + ":\r\n\r\n" + entries + "\r\n";
        }

        private static ConfigurationForm Open(int modemVer, Dictionary<string, Dictionary<string, string>> groups)
        {
            ConfigurationForm form = new ConfigurationForm();
            Program.configuration = form;
            form.ValueUpdateFromTerminScr_Dict(modemVer, groups);
            form.changeFormForVersion(true);
            form.configureButtonState(true);
            form.LoadConfigureForm();
            return form;
        }

        private static object Call(ConfigurationForm form, string method, params object[] args)
        {
            return typeof(ConfigurationForm).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(form, args);
        }

        private static T Control<T>(ConfigurationForm form, string name)
        {
            return (T)typeof(ConfigurationForm).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
        }

        private List<string> Configure(ConfigurationForm form)
        {
            sent.Clear();
            Call(form, "Config_Button_Click", form, EventArgs.Empty);
            ModemAnswers();
            return sent.ToList();
        }

        /// <summary>SHOUT ts V1.0: one stored profile, read from AT&amp;V.</summary>
        private static ConfigurationForm OpenShoutTS1()
        {
            string dump = "AT&V\r\r\nACTIVE PROFILE:\r\n\r\nE1 Q0 V1 *S0 *G0\r\n"
                + Profile(0, "^TBR:15.0 ^TTKT:5 ^TBRE:5.0 ^TTKTE:5 +PG:0 ^MSB:0 ^ERF:0 ^MSA:0 ^TBRA:15.0 ^TTKTA:5 ^TBREA:5.0 ^TTKTEA:5 ^MSE:0"
                    + " ^SPSR:0 ^SPSRE:0 ^BIGR:0 ^MSW:0 ^MSWE:0 ^TZ:0 ^MBXCHK:0 ^LCC:0 ^LEDS:1 ^DLTRK:0 ^CAL:0 ^CALE:0 ^DF:0 ^TF:0 ^LCB:0 ^IGPS:0")
                + Profile(1, "^TBR:15.0") + "\r\nOK\r\n";
            return Open(16, new Modem_ShoutTS1().GetATCommandList(dump));
        }

        /// <summary>SHOUT ts V2.0: two general and twelve tracking profiles, read from AT&amp;Y?&amp;V&amp;VT,
        /// and the identifier and remote update as the terminal window stores their replies.</summary>
        private static ConfigurationForm OpenShoutTS2()
        {
            string general = "^GAO:0 ^START:0 ^DF:0 ^TF:0 ^LCB:0 ^TRKE:1 ^MSB:5,10 ^MSE:5 ^TPN:2 ^TPE:3 +PG:0,1,5 ^DLTRK:0 ^ERQM:10 ^LEDS:1,1,1"
                + " ^SSR:0 ^SSI:1 ^TZ:0 ^MBXCHK:0 ^MBXCHKE:0 ^LCC:50 ^MSR:0,0 ^RMF:5 ^MNDN:0,30,0 ^MNDNTD:30 ^MNDNA:0 ^RUTC:0 ^ICV:0 +PNAV:0";
            string dump = "AT&Y?&V&VT\r\r\n1\r\n\r\nACTIVE PROFILE:\r\n\r\n^GAO:0\r\n" + Profile(0, general) + Profile(1, general)
                + "\r\nACTIVE PROFILE:\r\n\r\n^TBR:15.0\r\n";
            for (int n = 0; n < 12; n++)
            {
                dump += Profile(n, "^TBR:15.0 ^TTKT:0,5 ^TBRA:15.0 ^TTKTA:0,5 ^BIGR:0 ^MSA:0 ^RF:0 ^ERQ:0,0 ^SPSR:0 ^LNK:0 ^GFCF:0,0 ^DFR:0 ^DFRA:0 ^UAMS:0");
            }
            Dictionary<string, Dictionary<string, string>> groups = new Modem_ShoutTS2().GetATCommandList_tsone(dump + "\r\nOK\r\n");
            groups.Add("Other", new Dictionary<string, string>
            {
                { "^ID", "AT^ID?\r\r\n^ID:1,\"TRUCK 7\"\r\n\r\nOK" },
                { "^RUP", "AT^RUP?\r\r\n^RUP:12345678\r\n\r\nOK" },
            });
            return Open(22, groups);
        }

        [Fact]
        public void WritesTheSettingsChosenForASingleProfileModel()
        {
            ConfigurationForm form = OpenShoutTS1();
            // The model's own layout, with no profile type to choose: TBR is set on the Interval tab.
            Assert.Contains(form.Interval_Tab, form.Configuration_TabControl.TabPages.Cast<TabPage>());
            Control<IntervalState_PageControl>(form, "intervalState_PageControlNormal").TBR_Frame_LP2.tbrJustMinutes_CSpinEdit.Value = 30;
            Control<ComboBox>(form, "DateFormatComboBox").SelectedIndex = 2;
            Control<RadioButton>(form, "HoursRadioButton").Checked = true;

            List<string> commands = Configure(form);

            Assert.Equal(5, commands.Count);
            Assert.Equal("AT^TBR=30.0^TTKT=5^TBRE=5.0^TTKTE=5+PG=0^MSB=0\r", commands[0]);
            Assert.Equal("AT^CAL=0^CALE=0^DF=2^TF=1^LCB=0^IGPS=0&W0\r", commands[4]);
            Assert.False(form.ConfiginProgress);
            Assert.True(form.Config_Button.Enabled);
        }

        [Fact]
        public void WritesTheSettingsChosenForAModelWithGeneralAndTrackingProfiles()
        {
            ConfigurationForm form = OpenShoutTS2();
            Control<RadioButton>(form, "LP_GAO_Radio_Yes").Checked = true;
            // Delayed first report of the normal state's tracking profile (^TPN:2).
            Control<RadioButton>(form, "DFREnab_RadioButton").Checked = true;

            List<string> commands = Configure(form);

            Assert.Equal(35, commands.Count);
            Assert.Equal("AT^RUP='12345678'\r", commands[0]);
            Assert.Equal("ATZ0^ID=1,\"TRUCK 7\"&W0Z1^ID=1,\"TRUCK 7\"&W1Z0\r", commands[1]);
            // Both stored general profiles take the window's settings.
            Assert.Equal(2, commands.Count(c => c == "AT^GAO=1^START=0^DF=0^TF=0^LCB=0^TRKE=1\r"));
            Assert.Equal("AT^LNK=0^GFCF=0,0^DFR=1^DFRA=0^UAMS=0&WT2\r", commands[10 + 2 * 2 + 1]);
            Assert.Equal("AT^LNK=0^GFCF=0,0^DFR=0^DFRA=0^UAMS=0&WT5\r", commands[10 + 2 * 5 + 1]);
            // The emergency state's profile (^TPE:3) goes through the window's Emergency page.
            Assert.Equal("AT^TBR=15.0^TTKT=0,5^TBRA=15.0^TTKTA=0,5^BIGR=0^MSA=0^RF=0^ERQ=0,0^SPSR=0\r", commands[10 + 2 * 3]);
            Assert.Equal("AT^LNK=0^GFCF=0,0^DFR=0^DFRA=0^UAMS=0&WT3\r", commands[10 + 2 * 3 + 1]);
            Assert.Equal("AT&Y1\r", commands[34]);
        }

        /// <summary>
        /// Options &gt; Configure Window on a SHOUT ts V1.3: the profile, the configuration password
        /// and the PINs are read into the window. A changed Lock PIN is sent with the one read as
        /// the old PIN and, once the modem took it, the next change sends it as the old one.
        /// </summary>
        [Fact]
        public void ShoutTs13WindowReadsThePinsAndChangesTheLockPinFromTheOneSet()
        {
            Program.configuration = new ConfigurationForm();
            replies["ATE1V1Q0I3"] = "SHOUT ts V1.3.0";
            replies["AT&Y?&V"] = "0\r\n\r\nACTIVE PROFILE:\r\n\r\nE1 Q0 V1 *S0 *G0\r\n" + Profile(0, "^TBR:15.0 ^TTKT:5 +PG:0 ^LEDS:1 ^CAL:0") + Profile(1, "^TBR:15.0");
            replies["AT^RMF?"] = "^RMF:0";
            replies["AT^RUP?"] = "^RUP:0";
            replies["AT^UE?"] = "^UE:0\r\nEncryption Currently Disabled\r\nSet to be Disabled Next Power Cycle";
            replies["AT^CPASS?"] = "^PASS:config01";
            replies["AT^LOCKPIN?"] = "^LOCKPIN:1234";
            replies["AT^ACLSET=?"] = "^ACLSET: [16 character HEX number]\r\n0000000000000001 Configuration by SMS";
            replies["AT^ACLSET?"] = "^ACLSET:\"0000000000000003\"";
            replies["AT^ACLPIN?"] = "^ACLPIN:5678";
            Program.terminalScreenForm.configWindowHelper();
            ModemAnswers();
            ConfigurationForm form = Program.configuration;
            try
            {
                Assert.Equal(new[] { "config01", "1234", "5678" }, new[] { "CPassword_Edit", "LockPin_Edit", "ACLPin_TextBox" }.Select(n => Control<TextBox>(form, n).Text));
                Func<string, List<string>> changeLockPin = pin =>
                {
                    Timer timer = new Timer { Interval = 50, Enabled = true };
                    timer.Tick += (s, e) =>
                    {
                        PasswordPinControl dialog = Application.OpenForms.OfType<PasswordPinControl>().FirstOrDefault();
                        if (dialog != null)
                        {
                            timer.Dispose();
                            dialog.newPassword_Edit.Text = dialog.newPassword2_Edit.Text = pin;
                            typeof(PasswordPinControl).GetMethod("Ok_Button_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(dialog, new object[] { dialog, EventArgs.Empty });
                        }
                    };
                    Call(form, "LockpinChange_Button_Click", form, EventArgs.Empty);
                    return Configure(form);
                };
                List<string> first = changeLockPin("4321");
                Assert.Equal(new[] { "AT^CPASS='config01','config01'\r", "AT^ACLPIN='5678','5678'\r", "AT^LOCKPIN='1234','4321'\r", "AT^ACLSET=\"0000000000000003\",'5678'\r" }, first.Take(4));
                Assert.Contains("AT^LOCKPIN='4321','9876'\r", changeLockPin("9876"));

                // The layout applied again to the open window keeps its pages.
                string[] pages = form.Configuration_TabControl.TabPages.Cast<TabPage>().Select(p => p.Text).ToArray();
                form.changeFormForVersion(true);
                Assert.Equal(pages, form.Configuration_TabControl.TabPages.Cast<TabPage>().Select(p => p.Text));
            }
            finally
            {
                form.Close();
            }
        }

        /// <summary>
        /// A saved file, normal or secure, read back by Configure from File writes what the
        /// window's Configure writes (the file keeps no power-up profile).
        /// </summary>
        [Theory]
        [InlineData(22, false)]
        [InlineData(28, true)]
        public void SavedFileConfiguresTheModemAsTheWindowDoes(int modemVer, bool secure)
        {
            ConfigurationForm form;
            if (secure)
            {
                string dump = Profile(0, "^TBR:15.0 ^TTKT:5 +PG:0 ^MBXCHK:0 ^LCC:0 ^ERF:0 ^SFTKY:0 ^AUDM:0 ^DLTRK:0 ^SPSR:0 ^BIGR:0 ^LEDS:1 ^TZ:0 ^CAL:0 ^DF:0 ^TF:0 ^LCB:0")
                    + Profile(1, "") + "\r\nOK\r\n";
                form = Open(28, new Modem_ShoutNanoTs().GetATCommandList(dump));
                // The PINs and the password are entered on the model's Security and ACL tabs.
                Assert.Subset(new HashSet<TabPage>(form.Configuration_TabControl.TabPages.Cast<TabPage>()),
                    new HashSet<TabPage> { form.Encryption_Tab, Control<TabPage>(form, "Icon_Tab") });
                form.UpdatePins(new Dictionary<string, string> { { "^CPASS", "'conf1234'" }, { "^LOCKPIN", "'1234'" }, { "^ACLPIN", "'5678'" } });
                Control<ComboBox>(form, "SaveAs_ComboBox").SelectedIndex = 1;
            }
            else
            {
                form = OpenShoutTS2();
            }
            List<string> fromWindow = Configure(form);
            if (!secure)
            {
                fromWindow.RemoveAt(fromWindow.Count - 1);
            }
            string path = Path.GetTempFileName();
            try
            {
                Assert.True((bool)Call(form, "SaveConfigurationFile", path));
                byte[] bytes = File.ReadAllBytes(path);
                Assert.Equal(secure, SecureConfigCodec.IsSecure(bytes));

                IxretecFile ixretec = new IxretecFile();
                string contents = ixretec.checkBytesSecure(bytes, ixretec.findModemName(ixretec.convertBytetoString(bytes)));
                sent.Clear();
                Assert.Equal(0, Program.configuration.configureFileInitial(contents, modemVer, ixretec.getTypeForNum(modemVer)));
                ModemAnswers();
                Assert.Equal(fromWindow, sent);
            }
            finally
            {
                File.Delete(path);
            }
        }

        /// <summary>
        /// Configure from File over USB with the device in use and a device since unplugged
        /// ticked: the modem is identified, the file chosen in the dialog is written to it, the
        /// unplugged one is passed over, and the run ends with the results window and the main
        /// window's menus given back.
        /// </summary>
        [Fact]
        public void ConfigureFromFileOverUsbConfiguresTheDeviceInUseAndGivesBackTheMenus()
        {
            TerminalScreen_Form main = Program.terminalScreenForm;
            Action<string, object> set = (field, value) => typeof(TerminalScreen_Form).GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(main, value);
            Action<string> devices = list =>
            {
                File.WriteAllText("usb-devices.txt", list);
                try
                {
                    set("deviceMonitor", new IxretecUsbDeviceMonitor());
                }
                finally
                {
                    File.Delete("usb-devices.txt");
                }
            };
            devices("USB9|SHOUT ts\nUSB8|SHOUT gone\n");
            if (Program.PortPropertiesForm == null)
            {
                Program.PortPropertiesForm = new PortPropertiesForm();
            }
            // The file dialog opens in the program's Configure folder for the model; a missing one
            // makes Mono's dialog fall back to a folder that may not exist either, and stop there.
            main.EXE_PATH = Path.Combine(Path.GetTempPath(), "satterm-" + Guid.NewGuid().ToString("N"));
            string folder = Path.Combine(main.EXE_PATH, "Configure", new IxretecFile().getTypeForNum(16));
            Directory.CreateDirectory(folder);
            string path = Path.Combine(folder, "shout-ts.ncf");
            Assert.True((bool)Call(OpenShoutTS1(), "SaveConfigurationFile", path));
            set("Deviceinuse", "SHOUT ts");
            main.Com_Port = "USB";
            typeof(TerminalScreen_Form).GetMethod("configureFromFileToolStripMenuItem_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(main, new object[] { main, EventArgs.Empty });
            sent.Clear();
            // The device in use is ticked to begin with; the other one, ticked too, is unplugged,
            // and the same file is to serve both.
            MultipleUSBForm units = Application.OpenForms.OfType<MultipleUSBForm>().Single();
            Func<string, object> part = name => typeof(MultipleUSBForm).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(units);
            ((CheckedListBox)part("devices_CheckedListBox")).SetItemChecked(1, true);
            ((CheckBox)part("sameFile_CheckBox")).Checked = true;
            devices("USB9|SHOUT ts\n");
            units.Open_Button.PerformClick();

            // The file dialog is answered with the file; the modem then takes what is written.
            FileDialog dialog = (FileDialog)typeof(TerminalScreen_Form).GetField("Configure_OpenFileDialog", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(main);
            Timer timer = FileDialogs.Answer(dialog, path);
            replies["+++ATE1V1Q0I3"] = "SHOUT ts V1.0.0";
            try
            {
                ModemAnswers();
            }
            finally
            {
                timer.Dispose();
                Directory.Delete(main.EXE_PATH, true);
            }
            Assert.Equal("+++ATE1V1Q0I3\r", sent[0]);
            Assert.Equal("AT^TBR=15.0^TTKT=5^TBRE=5.0^TTKTE=5+PG=0^MSB=0\r", sent[1]);
            Form results = Application.OpenForms.OfType<MultipleResultForm>().Single();
            ListViewItem row = results.Controls.OfType<ListView>().Single().Items.Cast<ListViewItem>().Single();
            results.Close();
            Assert.Equal(new[] { "SHOUT ts", "Successful" }, new[] { row.Text, row.SubItems[1].Text });
            Assert.True(main.menuStrip1.Enabled);
        }

        /// <summary>
        /// Edit Configuration File opens the window for the model that the file's first line
        /// names, a secure file's too, with the file's settings.
        /// </summary>
        [Fact]
        public void EditConfigurationFileOpensTheWindowForTheFilesModel()
        {
            TerminalScreen_Form main = Program.terminalScreenForm;
            Program.configuration = new ConfigurationForm();
            FileDialog dialog = (FileDialog)typeof(TerminalScreen_Form).GetField("Configure_OpenFileDialog", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(main);
            dialog.FileName = Path.GetTempFileName();
            Action<byte[]> edit = file =>
            {
                File.WriteAllBytes(dialog.FileName, file);
                Program.EditConfigFileFlg = true;
                typeof(TerminalScreen_Form).GetMethod("Configure_OpenFileDialog_FileOk", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(main, new object[] { main, new System.ComponentModel.CancelEventArgs() });
            };
            try
            {
                // A Bluetooth power setting without a comma has no power time.
                edit(Encoding.UTF8.GetBytes("SHOUT ns V1_1\r\nAT^MSB=0^BTPWR=1^DLTRK=0&W0\r\nFalse\r\n"));
                Assert.Equal(45, Program.configuration.ModemVerToProcess);
                Assert.False(Control<bool>(Program.configuration, "BTPowerWithTime"));
                Program.configuration.Close();

                edit(SecureConfigCodec.Encode("SHOUT ts V1_0\r\nAT^TBR=45.0^TTKT=5^CAL=0&W0\r\nFalse\r\n", "SNCF_PASSWORD_PLACEHOLDER"));
                Assert.Equal(16, Program.configuration.ModemVerToProcess);
                Assert.Equal("45.0", Program.configuration.TBRNormal);
                Program.configuration.Close();
            }
            finally
            {
                File.Delete(dialog.FileName);
            }
        }

        [Fact]
        public void RefusesAFileOfAnotherModelAndStopsAtTheModemsError()
        {
            ConfigurationForm form = OpenShoutTS2();
            string path = Path.GetTempFileName();
            try
            {
                Call(form, "SaveConfigurationFile", path);
                sent.Clear();
                Assert.Equal(-1, form.configureFileInitial(File.ReadAllText(path), 16, "SHOUT ts V1_0"));
                Assert.Empty(sent);
            }
            finally
            {
                File.Delete(path);
            }

            form = OpenShoutTS1();
            answer = "ERROR";
            List<string> commands = Configure(form);
            Assert.Single(commands);
            Assert.False(form.ConfiginProgress);
            Assert.True(form.Config_Button.Enabled);
        }
    }
}
