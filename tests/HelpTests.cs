using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using Windows10PluginInterface;
using Xunit;

namespace SatTerm.Tests
{
    public class HelpTests
    {
        // The modem link as the main window writes to it when connected over Bluetooth.
        private class Link : IBluetoothLEDevice
        {
            public readonly List<string> Written = new List<string>();
            public event EventHandler<DataReceivedEventArgs> DataReceived { add { } remove { } }
            public string Id { get { return "link"; } }
            public Task ConnectAsync() { return Task.CompletedTask; }
            public Task DisconnectAsync() { return Task.CompletedTask; }
            public Task<BluetoothWriteResult> WriteAsync(byte[] data)
            {
                Written.Add(Encoding.UTF8.GetString(data));
                return Task.FromResult(BluetoothWriteResult.Success);
            }
        }

        private static TerminalScreen_Form MainWindow(Link link)
        {
            var main = new TerminalScreen_Form();
            Program.terminalScreenForm = main;
            main.ATcommand_Path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ATCommands");
            main.helpDictionary = new SortedDictionary<string, TerminalScreen_Form.HelpStruct>();
            main.Com_Port = "BT";
            main.NotificationFlg = true;
            main.UpdateCurrentBtDevice(link);
            return main;
        }

        // A help entry shows its inputs and page; Send puts the command with the chosen value on the
        // link, Read and Test their stored forms.
        [Fact]
        public void HelpEntryShowsInputsAndPageAndSendsTheChosenValue()
        {
            var link = new Link();
            TerminalScreen_Form main = MainWindow(link);
            main.modemType = "9602_LP";
            main.ATTBR_Function();
            ATHelp_Form help = Program.ATHelpForm;
            Assert.True(help.decimalDown.Visible && help.Never_CheckBox.Visible && !help.ATValue_NumericUpDown.Visible);
            Assert.Equal(10080, help.decimalDown.Maximum);
            Assert.Contains("AT^TBR: Time Between Reports", help.ATHelp_webBrowser.Text);

            help.decimalDown.Value = 30.5m;
            help.Send_Button.PerformClick();
            help.Never_CheckBox.Checked = true;
            help.Send_Button.PerformClick();
            help.Read_Button.PerformClick();
            help.Test_Button.PerformClick();
            Assert.Equal(new[] { "AT^TBR=30.5\r", "AT^TBR=0\r", "AT^TBR?\r", "AT^TBR=?\r" }, link.Written);
            // An entry without a read form offers no Read, which would send the last entry's.
            typeof(TerminalScreen_Form).GetMethod("NmeaPanav08_Button_Click", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(main, new object[] { main, EventArgs.Empty });
            Assert.False(help.Read_Button.Visible);

            // The next entry starts from a clean window: only its own inputs show.
            main.ATGSNB_Function();
            Assert.False(help.decimalDown.Visible || help.Read_Button.Visible);
            help.Send_Button.PerformClick();
            Assert.Equal("AT+GSN\r", link.Written[4]);

            // A caret command's value follows its "=", and each entry sends its own command.
            main.ATCarrMODRST_Function();
            help.ATValue_NumericUpDown.Value = 1;
            help.Send_Button.PerformClick();
            typeof(TerminalScreen_Form).GetMethod("ATMSSD_Button_Click", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(main, new object[] { main, EventArgs.Empty });
            help.ATValue_NumericUpDown.Value = 5;
            help.Send_Button.PerformClick();
            Assert.Equal(new[] { "AT^MODRST=1\r", "AT^MSSD=5\r" }, link.Written.Skip(5));
        }

        // The Command Help entries shown, by the groups shown.
        private static ToolStripMenuItem[] MenuEntries(TerminalScreen_Form main, out string[] groups)
        {
            ToolStripMenuItem[] shown = main.menuStrip1.Items.OfType<ToolStripMenuItem>().First(m => m.Text == "Command Help")
                .DropDownItems.OfType<ToolStripMenuItem>().Where(g => g.HasDropDownItems && g.Available).ToArray();
            groups = shown.Select(g => g.Text).ToArray();
            return shown.SelectMany(g => g.DropDownItems.OfType<ToolStripMenuItem>().Where(i => i.Available)).ToArray();
        }

        // Choosing a model in the model box fits Command Help to it: a model with its own list shows only
        // that list, another the whole menu; Search offers what the menu shows.
        private static void ChooseModel(TerminalScreen_Form main, string model)
        {
            main.modemcomboBox.SelectedIndex = main.modemcomboBox.FindStringExact(model);
            main.Helpmenu_Helper(main.modemType);
            string[] groups;
            ToolStripMenuItem[] entries = MenuEntries(main, out groups);
            Assert.Equal(entries.Select(i => i.Text).Distinct().OrderBy(t => t), main.helpDictionary.Values.Select(h => h.MI.Text).Distinct().OrderBy(t => t));
            Assert.Equal(model == "ALTM" ? 7 : 24, groups.Length);
            Assert.Equal(model != "ALTM", groups.Contains("Cellular Commands"));
            // What the designer hides stays hidden, in the menu and in Search.
            Assert.Equal(model == "ALTM" ? 16 : 74, entries.Count(i => i.OwnerItem.Text == "AT^Commands"));
            Assert.DoesNotContain(main.helpDictionary.Keys, k => k == "AT^NAVAUG" || k == "AT^NVD");
        }

        // Search lists the model's commands holding the text typed, none for an unknown one, and opens
        // the chosen one as its menu entry does.
        [Fact]
        public void SearchFindsCommandsByTextAndOpensTheChosenOne()
        {
            TerminalScreen_Form main = MainWindow(new Link());
            main.modemcomboBox.Items.AddRange(main.GetModemNameRange());
            ChooseModel(main, "ALTM");
            ChooseModel(main, "SHOUT ts < 2.0.0");
            var search = new Search_Command();
            search.Show(main);

            search.Search_TextBox.Text = "at^tbr";
            search.Search_Button.PerformClick();
            Assert.Contains("AT^TBR", search.Commands_ListBox.Items.Cast<string>().ToArray());

            search.Commands_ListBox.SelectedItem = "AT^TBRE";
            search.Open_Button.PerformClick();
            Assert.Contains("AT^TBRE: Emergency Time Between Reports", Program.ATHelpForm.ATHelp_webBrowser.Text);

            search.Search_TextBox.Text = "AT+NOPE";
            search.Search_Button.PerformClick();
            Assert.Empty(search.Commands_ListBox.Items.Cast<string>().ToArray());
            Assert.Equal("No command found", search.Result_Label.Text);
        }
    }
}
