using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Ixretec.ConfigFromFile;

namespace SatTerm
{
    /// <summary>
    /// The owner (user) information window (Program.User): name, street, city, state, zip,
    /// country and phone as the modem keeps them in ^MUSNM, ^MUSAST, ^MUSACI, ^MUSASA, ^MUSAZP,
    /// ^MUSACO and ^MUSPN. "Send" writes the fields back in one command. The window is kept for
    /// the whole run and hides when closed.
    /// </summary>
    public class UserInfo_Form : Form
    {
        private System.ComponentModel.IContainer components;
        private TextBox[] Value_TextBoxes;
        private Label[] Value_Labels;
        private Button Send_Button;
        private Button Close_Button;
        private Label Status_Label;

        /// <summary>The modem's commands in the order of the text boxes, with their labels and lengths.</summary>
        private static readonly string[] Commands = { "^MUSNM", "^MUSAST", "^MUSACI", "^MUSASA", "^MUSAZP", "^MUSACO", "^MUSPN" };
        private static readonly string[] Captions = { "Name:", "Street:", "City:", "State:", "Zip:", "Country:", "Phone:" };
        private static readonly int[] MaxLengths = { 40, 40, 30, 30, 10, 30, 20 };
        private const int PhoneIndex = 6;

        public UserInfo_Form()
        {
            InitializeComponent();
        }

        #region Public methods

        /// <summary>
        /// Fills the boxes from the replies the main window collected, keyed by command; each reply
        /// holds a line "^MUSNM:value", the value possibly in quotes.
        /// </summary>
        public void Changesetting(Dictionary<string, string> replies)
        {
            for (int i = 0; i < Commands.Length; i++)
            {
                string reply;
                Value_TextBoxes[i].Text = replies != null && replies.TryGetValue(Commands[i], out reply) ? ReplyValue(Commands[i], reply) : "";
            }
            Status_Label.Text = "";
            Send_Button.Enabled = true;
        }

        #endregion

        #region Checks and commands

        private static string ReplyValue(string command, string reply)
        {
            foreach (string line in reply.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string l = line.Trim();
                if (l.StartsWith(command + ":", StringComparison.Ordinal))
                {
                    string value = l.Substring(command.Length + 1).Trim();
                    if (value.Length >= 2 && (value[0] == '"' || value[0] == '\'') && value[value.Length - 1] == value[0])
                        value = value.Substring(1, value.Length - 2);
                    return value;
                }
            }
            return "";
        }

        /// <summary>
        /// The command that writes every field, or an error text: no field may hold a quote mark,
        /// and the phone number holds only digits, spaces and + - ( ).
        /// </summary>
        internal string SendCommand(out string command)
        {
            command = "AT";
            for (int i = 0; i < Commands.Length; i++)
            {
                string value = Value_TextBoxes[i].Text.Trim();
                if (value.IndexOfAny(new[] { '"', '\'' }) != -1)
                    return Captions[i].TrimEnd(':') + " may not hold quote marks.";
                if (i == PhoneIndex)
                {
                    foreach (char c in value)
                    {
                        if (!char.IsDigit(c) && "+-() ".IndexOf(c) == -1)
                            return "Phone may hold only digits, spaces and + - ( ).";
                    }
                }
                command += Commands[i] + "=\"" + value + "\"";
            }
            command += "\r";
            return "";
        }

        private void OnDataSerializerTransactionCompleted_UserInfo(object sender, DataSerializer.TransactionCompletedEventArgs e)
        {
            if (e.TransactionID != "UserInfoSet")
                return;
            Program.dataSerializer.TransactionCompleted -= OnDataSerializerTransactionCompleted_UserInfo;
            Send_Button.Enabled = true;
            if (e.Result == DataSerializer.TransactionResult.COMPLETED)
                Status_Label.Text = "User information sent.";
            else if (e.Result == DataSerializer.TransactionResult.TIMEOUT)
                Status_Label.Text = "The modem did not answer.";
            else
                Status_Label.Text = "Error from modem.";
        }

        #endregion

        #region Form Events

        private void Send_Button_Click(object sender, EventArgs e)
        {
            string command;
            string error = SendCommand(out command);
            if (error != "")
            {
                MessageBox.Show(error, "Error");
                return;
            }
            Send_Button.Enabled = false;
            Status_Label.Text = "Sending...";
            Program.dataSerializer.TransactionCompleted += OnDataSerializerTransactionCompleted_UserInfo;
            Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 10000, "UserInfoSet");
        }

        private void Close_Button_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>Closing hides the window and gives the menus back.</summary>
        private void UserInfo_Form_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (Program.exitApplication || e.CloseReason == CloseReason.FormOwnerClosing)
                return;
            e.Cancel = true;
            Hide();
            Program.dataSerializer.TransactionCompleted -= OnDataSerializerTransactionCompleted_UserInfo;
            Program.terminalScreenForm.IsUserFormOpen = false;
            Program.terminalScreenForm.CommonAfterClosingWindow();
        }

        #endregion

        #region Base implementation

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Value_TextBoxes = new TextBox[Commands.Length];
            this.Value_Labels = new Label[Commands.Length];
            this.Send_Button = new Button();
            this.Close_Button = new Button();
            this.Status_Label = new Label();
            this.SuspendLayout();
            for (int i = 0; i < Commands.Length; i++)
            {
                this.Value_Labels[i] = new Label();
                this.Value_Labels[i].AutoSize = true;
                this.Value_Labels[i].Location = new Point(12, 15 + 26 * i);
                this.Value_Labels[i].Name = "Value_Label" + i;
                this.Value_Labels[i].Text = Captions[i];
                this.Value_TextBoxes[i] = new TextBox();
                this.Value_TextBoxes[i].Location = new Point(70, 12 + 26 * i);
                this.Value_TextBoxes[i].MaxLength = MaxLengths[i];
                this.Value_TextBoxes[i].Name = "Value_TextBox" + i;
                this.Value_TextBoxes[i].Size = new Size(220, 20);
                this.Value_TextBoxes[i].TabIndex = i;
                this.Controls.Add(this.Value_Labels[i]);
                this.Controls.Add(this.Value_TextBoxes[i]);
            }
            // Send_Button
            this.Send_Button.Location = new Point(134, 196);
            this.Send_Button.Name = "Send_Button";
            this.Send_Button.Size = new Size(75, 23);
            this.Send_Button.TabIndex = Commands.Length;
            this.Send_Button.Text = "Send";
            this.Send_Button.Click += new EventHandler(this.Send_Button_Click);
            // Close_Button
            this.Close_Button.Location = new Point(215, 196);
            this.Close_Button.Name = "Close_Button";
            this.Close_Button.Size = new Size(75, 23);
            this.Close_Button.TabIndex = Commands.Length + 1;
            this.Close_Button.Text = "Close";
            this.Close_Button.Click += new EventHandler(this.Close_Button_Click);
            // Status_Label
            this.Status_Label.AutoSize = true;
            this.Status_Label.Location = new Point(12, 228);
            this.Status_Label.Name = "Status_Label";
            // UserInfo_Form
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(302, 250);
            this.Controls.Add(this.Send_Button);
            this.Controls.Add(this.Close_Button);
            this.Controls.Add(this.Status_Label);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UserInfo_Form";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "User Information";
            this.FormClosing += new FormClosingEventHandler(this.UserInfo_Form_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
