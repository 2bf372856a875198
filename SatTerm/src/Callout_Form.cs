using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Ixretec.ConfigFromFile;

namespace SatTerm
{
    /// <summary>
    /// The call-out window (Program.calloutinfo). It lists the call-outs read with AT^COR, one a
    /// record: index, mode, time of day (hh:mm). A call-out is added with AT^COA=mode,time,
    /// removed with AT^COD=index, and all are erased with AT^COE; after each change the main
    /// window reads the list again (calloutReload). The window is kept and hides when closed.
    /// </summary>
    public class Callout_Form : Form
    {
        private System.ComponentModel.IContainer components;
        private ListView Callout_ListView;
        private ColumnHeader Index_Column;
        private ColumnHeader Mode_Column;
        private ColumnHeader Time_Column;
        private Label Mode_Label;
        private ComboBox Mode_ComboBox;
        private Label Time_Label;
        private TextBox Time_TextBox;
        private Button Add_Button;
        private Button Delete_Button;
        private Button EraseAll_Button;
        private Button Close_Button;
        private Label Status_Label;

        private string[] modes = { "IRIDIUM SBD", "Cellular SMS", "MANAGED" };

        public Callout_Form()
        {
            InitializeComponent();
        }

        #region Public methods

        /// <summary>
        /// Picks the modes by the model in the reply to ATI3: GSM and 3G models name them IRIDIUM,
        /// Cellular and MANAGED; SHOUT nano models call out over Iridium only.
        /// </summary>
        public void SelectModemtype(string log)
        {
            string model = log ?? "";
            if (model.IndexOf("GSM", StringComparison.OrdinalIgnoreCase) != -1 || model.IndexOf("3G") != -1)
                modes = new[] { "IRIDIUM", "Cellular", "MANAGED" };
            else if (model.IndexOf("nano", StringComparison.OrdinalIgnoreCase) != -1)
                modes = new[] { "IRIDIUM" };
            else
                modes = new[] { "IRIDIUM SBD", "Cellular SMS", "MANAGED" };
            Mode_ComboBox.Items.Clear();
            Mode_ComboBox.Items.AddRange(modes);
            Mode_ComboBox.SelectedIndex = 0;
        }

        /// <summary>The call-out records read from the modem.</summary>
        public void LoadCallOutHelper(List<string> records)
        {
            Callout_ListView.Items.Clear();
            foreach (string record in records ?? new List<string>())
            {
                string[] f = DataLogRecords.Fields(record, 3);
                int mode;
                string modeName = int.TryParse(f[1], out mode) && mode >= 0 && mode < modes.Length ? modes[mode] : f[1];
                Callout_ListView.Items.Add(new ListViewItem(new[] { f[0], modeName, f[2] }));
            }
            Status_Label.Text = "Call-outs: " + Callout_ListView.Items.Count;
            SetBusy(false);
        }

        #endregion

        #region Checks and commands

        /// <summary>The AT^COA command for the mode and time entered, or an error text.</summary>
        internal string AddCommand(out string command)
        {
            command = "";
            DateTime time;
            if (!DateTime.TryParseExact(Time_TextBox.Text.Trim(), "HH:mm", CultureInfo.InvariantCulture, DateTimeStyles.None, out time))
                return "Enter the call-out time as hh:mm, from 00:00 to 23:59.";
            if (Mode_ComboBox.SelectedIndex < 0)
                return "Choose a call-out mode.";
            command = "AT^COA=" + Mode_ComboBox.SelectedIndex + "," + time.ToString("HH:mm", CultureInfo.InvariantCulture) + "\r";
            return "";
        }

        private void Send(string command)
        {
            SetBusy(true);
            Program.dataSerializer.TransactionCompleted += OnDataSerializerTransactionCompleted_Callout;
            Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 5000, "CalloutSet");
        }

        /// <summary>A change the modem took is followed by a new read of the list.</summary>
        private void OnDataSerializerTransactionCompleted_Callout(object sender, DataSerializer.TransactionCompletedEventArgs e)
        {
            if (e.TransactionID != "CalloutSet")
                return;
            Program.dataSerializer.TransactionCompleted -= OnDataSerializerTransactionCompleted_Callout;
            if (e.Result == DataSerializer.TransactionResult.COMPLETED)
            {
                Program.terminalScreenForm.calloutReload();
            }
            else
            {
                SetBusy(false);
                Status_Label.Text = e.Result == DataSerializer.TransactionResult.TIMEOUT ? "The modem did not answer." : "Error from modem.";
            }
        }

        private void SetBusy(bool busy)
        {
            Add_Button.Enabled = !busy;
            Delete_Button.Enabled = !busy;
            EraseAll_Button.Enabled = !busy;
        }

        #endregion

        #region Form Events

        private void Add_Button_Click(object sender, EventArgs e)
        {
            string command;
            string error = AddCommand(out command);
            if (error != "")
            {
                MessageBox.Show(error, "Error");
                return;
            }
            Send(command);
        }

        private void Delete_Button_Click(object sender, EventArgs e)
        {
            if (Callout_ListView.SelectedItems.Count == 0)
            {
                MessageBox.Show("Select the call-out to delete.", "Error");
                return;
            }
            Send("AT^COD=" + Callout_ListView.SelectedItems[0].Text + "\r");
        }

        private void EraseAll_Button_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Erase all call-outs?", "Call-outs", MessageBoxButtons.YesNo) == DialogResult.Yes)
                Send("AT^COE\r");
        }

        private void Close_Button_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>Closing hides the window and gives the menus back.</summary>
        private void Callout_Form_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (Program.exitApplication || e.CloseReason == CloseReason.FormOwnerClosing)
                return;
            e.Cancel = true;
            Hide();
            Program.dataSerializer.TransactionCompleted -= OnDataSerializerTransactionCompleted_Callout;
            SetBusy(false);
            Program.terminalScreenForm.flagrest();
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
            this.Callout_ListView = new ListView();
            this.Index_Column = new ColumnHeader();
            this.Mode_Column = new ColumnHeader();
            this.Time_Column = new ColumnHeader();
            this.Mode_Label = new Label();
            this.Mode_ComboBox = new ComboBox();
            this.Time_Label = new Label();
            this.Time_TextBox = new TextBox();
            this.Add_Button = new Button();
            this.Delete_Button = new Button();
            this.EraseAll_Button = new Button();
            this.Close_Button = new Button();
            this.Status_Label = new Label();
            this.SuspendLayout();
            // Callout_ListView
            this.Index_Column.Text = "Index";
            this.Index_Column.Width = 50;
            this.Mode_Column.Text = "Mode";
            this.Mode_Column.Width = 120;
            this.Time_Column.Text = "Time";
            this.Time_Column.Width = 70;
            this.Callout_ListView.Columns.AddRange(new ColumnHeader[] { this.Index_Column, this.Mode_Column, this.Time_Column });
            this.Callout_ListView.FullRowSelect = true;
            this.Callout_ListView.HideSelection = false;
            this.Callout_ListView.Location = new Point(8, 8);
            this.Callout_ListView.MultiSelect = false;
            this.Callout_ListView.Name = "Callout_ListView";
            this.Callout_ListView.Size = new Size(260, 160);
            this.Callout_ListView.TabIndex = 0;
            this.Callout_ListView.View = View.Details;
            // Mode_Label
            this.Mode_Label.AutoSize = true;
            this.Mode_Label.Location = new Point(8, 181);
            this.Mode_Label.Name = "Mode_Label";
            this.Mode_Label.Text = "Mode:";
            // Mode_ComboBox
            this.Mode_ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Mode_ComboBox.Location = new Point(50, 178);
            this.Mode_ComboBox.Name = "Mode_ComboBox";
            this.Mode_ComboBox.Size = new Size(110, 21);
            this.Mode_ComboBox.TabIndex = 1;
            // Time_Label
            this.Time_Label.AutoSize = true;
            this.Time_Label.Location = new Point(168, 181);
            this.Time_Label.Name = "Time_Label";
            this.Time_Label.Text = "Time:";
            // Time_TextBox
            this.Time_TextBox.Location = new Point(208, 178);
            this.Time_TextBox.MaxLength = 5;
            this.Time_TextBox.Name = "Time_TextBox";
            this.Time_TextBox.Size = new Size(60, 20);
            this.Time_TextBox.TabIndex = 2;
            this.Time_TextBox.Text = "00:00";
            // Buttons
            this.Add_Button.Location = new Point(8, 210);
            this.Add_Button.Name = "Add_Button";
            this.Add_Button.Size = new Size(60, 23);
            this.Add_Button.TabIndex = 3;
            this.Add_Button.Text = "Add";
            this.Add_Button.Click += new EventHandler(this.Add_Button_Click);
            this.Delete_Button.Location = new Point(74, 210);
            this.Delete_Button.Name = "Delete_Button";
            this.Delete_Button.Size = new Size(60, 23);
            this.Delete_Button.TabIndex = 4;
            this.Delete_Button.Text = "Delete";
            this.Delete_Button.Click += new EventHandler(this.Delete_Button_Click);
            this.EraseAll_Button.Location = new Point(140, 210);
            this.EraseAll_Button.Name = "EraseAll_Button";
            this.EraseAll_Button.Size = new Size(64, 23);
            this.EraseAll_Button.TabIndex = 5;
            this.EraseAll_Button.Text = "Erase All";
            this.EraseAll_Button.Click += new EventHandler(this.EraseAll_Button_Click);
            this.Close_Button.Location = new Point(210, 210);
            this.Close_Button.Name = "Close_Button";
            this.Close_Button.Size = new Size(58, 23);
            this.Close_Button.TabIndex = 6;
            this.Close_Button.Text = "Close";
            this.Close_Button.Click += new EventHandler(this.Close_Button_Click);
            // Status_Label
            this.Status_Label.AutoSize = true;
            this.Status_Label.Location = new Point(8, 242);
            this.Status_Label.Name = "Status_Label";
            // Callout_Form
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(276, 262);
            this.Controls.Add(this.Callout_ListView);
            this.Controls.Add(this.Mode_Label);
            this.Controls.Add(this.Mode_ComboBox);
            this.Controls.Add(this.Time_Label);
            this.Controls.Add(this.Time_TextBox);
            this.Controls.Add(this.Add_Button);
            this.Controls.Add(this.Delete_Button);
            this.Controls.Add(this.EraseAll_Button);
            this.Controls.Add(this.Close_Button);
            this.Controls.Add(this.Status_Label);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Callout_Form";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Call-outs";
            this.FormClosing += new FormClosingEventHandler(this.Callout_Form_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
