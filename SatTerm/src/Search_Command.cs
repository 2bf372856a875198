using System;
using System.Linq;
using System.Windows.Forms;

namespace SatTerm
{
    /// <summary>
    /// Command Help → Search (and F1): finds the commands of the model in use by their text and
    /// opens the chosen one in the AT command help window, as its menu entry would. The list
    /// searched is the main window's helpDictionary, filled by Helpmenu_Helper before the window
    /// is shown.
    /// </summary>
    public partial class Search_Command : Form
    {
        public Search_Command()
        {
            InitializeComponent();
            FormClosing += (s, e) =>
            {
                // The main window keeps this window for the next search, so a close only hides it.
                if (e.CloseReason == CloseReason.UserClosing)
                {
                    e.Cancel = true;
                    Hide();
                }
            };
            VisibleChanged += (s, e) =>
            {
                if (Visible)
                {
                    Search_Button_Click(this, EventArgs.Empty);
                }
            };
        }

        private TerminalScreen_Form MainWindow
        {
            get { return Owner as TerminalScreen_Form ?? Program.terminalScreenForm; }
        }

        /// <summary>
        /// Lists every command whose name holds the text typed, whatever its case; an empty text
        /// lists them all.
        /// </summary>
        private void Search_Button_Click(object sender, EventArgs e)
        {
            string text = Search_TextBox.Text.Trim();
            Commands_ListBox.BeginUpdate();
            Commands_ListBox.Items.Clear();
            if (MainWindow != null && MainWindow.helpDictionary != null)
            {
                Commands_ListBox.Items.AddRange(MainWindow.helpDictionary.Keys
                    .Where(k => k.IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0).ToArray<object>());
            }
            Commands_ListBox.EndUpdate();
            if (Commands_ListBox.Items.Count > 0)
            {
                Commands_ListBox.SelectedIndex = 0;
                Result_Label.Text = Commands_ListBox.Items.Count + " command(s) found";
            }
            else
            {
                Result_Label.Text = "No command found";
            }
        }

        /// <summary>
        /// Opens the help of the command chosen in the list.
        /// </summary>
        private void Open_Button_Click(object sender, EventArgs e)
        {
            string key = Commands_ListBox.SelectedItem as string;
            if (key != null && MainWindow.helpDictionary.TryGetValue(key, out TerminalScreen_Form.HelpStruct help))
            {
                help.MD(help.MI, EventArgs.Empty);
            }
        }
    }
}
