using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace SatTerm
{
    /// <summary>
    /// The shared AT command help window (Program.ATHelpForm / Program.ATHelpSend). The main
    /// window's AT…_Function methods call Help_Form, turn on and place the inputs their command
    /// needs, open the command's page with ATCommand_Show and store the command text. Send, Read
    /// and Test send that text, Send with the values of the inputs shown, to the modem through
    /// the main window; the modem's reply shows in the main window's terminal.
    /// </summary>
    public partial class ATHelp_Form : Form
    {
        /// <summary>
        /// The designer state of every tool control, put back by Help_Form before each command.
        /// </summary>
        private readonly List<Action> designerState = new List<Action>();

        /// <summary>
        /// The binary SBD message waiting for the modem's READY after AT+SBDWB=n.
        /// </summary>
        private byte[] sbdMessage;
        private Timer sbdTimer;

        public ATHelp_Form()
        {
            InitializeComponent();
            foreach (Control c in Toolpanel.Controls)
            {
                KeepDesignerState(c);
            }
            Point webLocation = ATHelp_webBrowser.Location;
            Size webSize = ATHelp_webBrowser.Size;
            designerState.Add(() => { Toolpanel.Visible = true; ATHelp_webBrowser.Location = webLocation; ATHelp_webBrowser.Size = webSize; });

            Address_checkBox.CheckedChanged += (s, e) => EnableSearchFields();
            Search_CheckBox.CheckedChanged += (s, e) => EnableSearchFields();
            IndexSearch_CheckBox.CheckedChanged += (s, e) => EnableSearchFields();
            FormClosing += (s, e) =>
            {
                // The window is kept for the next command; only the program's exit closes it.
                if (e.CloseReason == CloseReason.UserClosing)
                {
                    e.Cancel = true;
                    Hide();
                }
            };
        }

        private void KeepDesignerState(Control c)
        {
            Point location = c.Location;
            Size size = c.Size;
            string text = c.Text;
            designerState.Add(() =>
            {
                c.Visible = false;
                // The buttons keep their state: the main window turns them off while another
                // window owns the modem link (CommonBeforeOpeningWindow / CommonAfterClosingWindow).
                if (!(c is Button))
                {
                    c.Enabled = true;
                }
                c.Location = location;
                c.Size = size;
                if (!(c is NumericUpDown || c is ComboBox))
                {
                    c.Text = text;
                }
            });
            if (c is NumericUpDown nud)
            {
                decimal min = nud.Minimum, max = nud.Maximum, value = nud.Value, inc = nud.Increment;
                int places = nud.DecimalPlaces;
                designerState.Add(() =>
                {
                    nud.DecimalPlaces = places;
                    nud.Increment = inc;
                    nud.Maximum = decimal.MaxValue;
                    nud.Minimum = min;
                    nud.Maximum = max;
                    nud.Value = value;
                });
            }
            else if (c is ComboBox cb)
            {
                designerState.Add(() => cb.Items.Clear());
            }
            else if (c is MaskedTextBox mtb)
            {
                string mask = mtb.Mask;
                designerState.Add(() => { mtb.Mask = mask; mtb.Text = text; });
            }
            else if (c is TextBox tb)
            {
                bool readOnly = tb.ReadOnly;
                int maxLength = tb.MaxLength;
                BorderStyle border = tb.BorderStyle;
                designerState.Add(() => { tb.ReadOnly = readOnly; tb.MaxLength = maxLength; tb.BorderStyle = border; });
            }
            else if (c is CheckBox chk)
            {
                designerState.Add(() => chk.Checked = false);
            }
            else if (c is RadioButton rb)
            {
                designerState.Add(() => rb.Checked = false);
            }
            else if (c is Panel)
            {
                foreach (RadioButton inner in c.Controls.OfType<RadioButton>())
                {
                    designerState.Add(() => inner.Checked = false);
                }
            }
        }

        /// <summary>
        /// Prepares the window for the next command: every input and button is hidden and gets
        /// back its designer place, size, caption, limits and value.
        /// </summary>
        public void Help_Form()
        {
            foreach (Action restore in designerState)
            {
                restore();
            }
            ATHelp_webBrowser.Clear();
        }

        /// <summary>
        /// Shows the page of the command at address (a file under the ATCommands folder) and
        /// brings the window up.
        /// </summary>
        public void ATCommand_Show(string address)
        {
            string path = address.Replace('\\', Path.DirectorySeparatorChar);
            Text = "AT Command Help - " + Path.GetFileNameWithoutExtension(path);
            ATHelp_webBrowser.Text = File.Exists(path) ? PageText(File.ReadAllText(path)) : "No help page found: " + address;
            if (!Visible)
            {
                Show(Program.terminalScreenForm);
            }
            BringToFront();
        }

        /// <summary>
        /// The readable text of an HTML page: block ends become line ends, tags go, entities are
        /// decoded.
        /// </summary>
        private static string PageText(string html)
        {
            string text = Regex.Replace(html, @"<(script|style|head)[^>]*>.*?</\1>", "", RegexOptions.Singleline | RegexOptions.IgnoreCase);
            text = Regex.Replace(text, @"\s+", " ");
            text = Regex.Replace(text, @"<(br|/p|/h\d|/li|/tr|/div|/pre)\s*/?>", "\n", RegexOptions.IgnoreCase);
            text = Regex.Replace(text, "<[^>]*>", "");
            text = WebUtility.HtmlDecode(text);
            return string.Join(Environment.NewLine, text.Split('\n').Select(l => l.Trim()).Where(l => l.Length > 0));
        }

        private void Send_Button_Click(object sender, EventArgs e)
        {
            SendToModem(Program.terminalScreenForm.ATCommand_SUsed() + Parameters());
        }

        private void Set_Button_Click(object sender, EventArgs e)
        {
            SendToModem(Program.terminalScreenForm.ATCommand_SUsed() + Parameters());
        }

        private void Read_Button_Click(object sender, EventArgs e)
        {
            SendToModem(Program.terminalScreenForm.ATCommand_ReadUsed());
        }

        private void Test_Button_Click(object sender, EventArgs e)
        {
            SendToModem(Program.terminalScreenForm.ATCommand_TestUsed());
        }

        /// <summary>
        /// AT+SBDWB: announces the length of the text in textBox5, then, once the modem had time
        /// to answer READY, writes its bytes followed by the two-byte checksum.
        /// </summary>
        private void SBD_button_Click(object sender, EventArgs e)
        {
            sbdMessage = Encoding.UTF8.GetBytes(textBox5.Text);
            SendToModem(Program.terminalScreenForm.ATCommand_SUsed() + "=" + sbdMessage.Length);
            if (sbdTimer == null)
            {
                sbdTimer = new Timer { Interval = 1000 };
                sbdTimer.Tick += (s, a) =>
                {
                    sbdTimer.Stop();
                    int sum = sbdMessage.Sum(b => (int)b);
                    Program.terminalScreenForm.SendToUnitByte(sbdMessage.Concat(new[] { (byte)(sum >> 8), (byte)sum }).ToArray());
                };
            }
            sbdTimer.Start();
        }

        /// <summary>
        /// Writes a command line to the modem through the main window's link. "A/" and the escape
        /// "+++" go without a line end: the modem acts on them as typed.
        /// </summary>
        private static void SendToModem(string command)
        {
            if (string.IsNullOrEmpty(command))
            {
                return;
            }
            if (command != "A/" && command != "+++")
            {
                command += "\r";
            }
            Program.terminalScreenForm.SendToUnitByte(Encoding.UTF8.GetBytes(command));
        }

        /// <summary>
        /// The values of the inputs shown, in reading order (row by row, left to right), joined by
        /// commas. A check box without caption in front of fields turns those fields of its row on
        /// or off; the option boxes (Never, all addresses, search options) change other fields and
        /// give no value themselves.
        /// </summary>
        public string Parameters()
        {
            List<Control> shown = Toolpanel.Controls.Cast<Control>()
                .Where(c => c.Visible && c.Enabled && !(c is Label) && !(c is Button) && c != textBox5
                    && c != Address_checkBox && c != Search_CheckBox && c != IndexSearch_CheckBox && c != Never_CheckBox
                    && !(c is TextBox && ((TextBox)c).ReadOnly))
                .OrderBy(c => c.Top).ToList();
            List<string> values = new List<string>();
            int row = 0;
            while (row < shown.Count)
            {
                int top = shown[row].Top;
                List<Control> line = shown.Skip(row).TakeWhile(c => c.Top - top <= 10).OrderBy(c => c.Left).ToList();
                row += line.Count;
                bool include = true;
                bool radiosDone = false;
                foreach (Control c in line)
                {
                    if (c is CheckBox box && box.Text.Length == 0)
                    {
                        include = box.Checked;
                        continue;
                    }
                    if (!include)
                    {
                        continue;
                    }
                    if (c is RadioButton)
                    {
                        // G_RB and I_RB are one choice: it is given once, where the first shows.
                        if (radiosDone)
                        {
                            continue;
                        }
                        radiosDone = true;
                        RadioButton chosen = line.OfType<RadioButton>().FirstOrDefault(r => r.Checked);
                        if (chosen != null)
                        {
                            values.Add((string)chosen.Tag);
                        }
                        continue;
                    }
                    values.Add(ValueOf(c));
                }
            }
            return string.Join(",", values);
        }

        private string ValueOf(Control c)
        {
            if (c == decimalDown && Never_CheckBox.Visible && Never_CheckBox.Checked)
            {
                return "0";
            }
            if (c is NumericUpDown nud)
            {
                return nud.Value == decimal.Truncate(nud.Value)
                    ? decimal.Truncate(nud.Value).ToString(CultureInfo.InvariantCulture)
                    : nud.Value.ToString("F" + nud.DecimalPlaces, CultureInfo.InvariantCulture);
            }
            if (c is ComboBox cb)
            {
                // A number or a quoted string is sent as shown; a named choice is sent as its
                // place in the list.
                string item = Convert.ToString(cb.SelectedItem) ?? "";
                return double.TryParse(item, NumberStyles.Float, CultureInfo.InvariantCulture, out _) || item.StartsWith("\"")
                    ? item : cb.SelectedIndex.ToString(CultureInfo.InvariantCulture);
            }
            if (c is CheckBox chk)
            {
                return chk.Checked ? "1" : "0";
            }
            if (c is Panel)
            {
                RadioButton chosen = c.Controls.OfType<RadioButton>().FirstOrDefault(r => r.Checked);
                return chosen == null ? "" : (string)chosen.Tag;
            }
            return c.Text;
        }

        /// <summary>
        /// "To retrieve all addresses" leaves out every search field; the two search options leave
        /// out the short code (c) or the index (i) field.
        /// </summary>
        private void EnableSearchFields()
        {
            bool all = Address_checkBox.Visible && Address_checkBox.Checked;
            foreach (Control c in Toolpanel.Controls)
            {
                if (c is NumericUpDown || (c is TextBox && !((TextBox)c).ReadOnly && c != textBox5))
                {
                    c.Enabled = !all;
                }
            }
            if (!all && Search_CheckBox.Visible)
            {
                ATValue_NumericUpDown.Enabled = Search_CheckBox.Checked;
            }
            if (!all && IndexSearch_CheckBox.Visible)
            {
                ATvValue_NumericUpDown.Enabled = IndexSearch_CheckBox.Checked;
            }
        }
    }
}
