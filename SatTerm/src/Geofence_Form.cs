using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Ixretec.ConfigFromFile;
using Ixretec.ModemDetails;

namespace SatTerm
{
    /// <summary>
    /// The geofence window (Program.geoinfo). It lists the geofences read with AT^GFR, one a
    /// record: id, options (1 enabled, 2 arrive notice, 4 depart notice), profile, then the
    /// points as latitude, longitude pairs. "Write to Modem" erases the modem's geofences (AT^GFE)
    /// and adds every listed one again (AT^GFS, one AT^GFAP a point, AT^GFF), then reads them back.
    /// "Upload Icon" sends a picture to the unit through Program.sm; the id the unit gives it comes
    /// back through ImageId. The window is kept for the whole run and hides when closed.
    /// </summary>
    public class Geofence_Form : Form
    {
        private System.ComponentModel.IContainer components;
        private DataGridView Geofence_DataGridView;
        private DataGridViewTextBoxColumn Id_Column;
        private DataGridViewCheckBoxColumn Enabled_Column;
        private DataGridViewCheckBoxColumn Arrive_Column;
        private DataGridViewCheckBoxColumn Depart_Column;
        private DataGridViewTextBoxColumn Profile_Column;
        private DataGridViewTextBoxColumn Points_Column;
        private Label Modem_Label;
        private Label Status_Label;
        private Label Icon_Label;
        private Button Write_Button;
        private Button Delete_Button;
        private Button EraseAll_Button;
        private Button UploadIcon_Button;
        private Button Close_Button;
        private OpenFileDialog Icon_OpenFileDialog;

        private const int IdMaxLength = 8;
        private const int MaxProfile = 11;
        private const int MinPoints = 3;

        private string modemName = "";
        private string imei = "";
        private List<string> geofences = new List<string>();
        private Queue<string> toSend = new Queue<string>();

        public Geofence_Form()
        {
            InitializeComponent();
        }

        #region Public methods

        /// <summary>The reply to ATI3; its first line names the model.</summary>
        public void ModemUsed(string log)
        {
            modemName = FirstLine(log, "ATE1V1Q0I3");
        }

        /// <summary>The reply to AT+GSN.</summary>
        public void IMEIUsed(string log)
        {
            imei = FirstLine(log, "AT+GSN");
        }

        /// <summary>Forgets the last read, the pending commands and the last icon id.</summary>
        public void Clearflags()
        {
            geofences = new List<string>();
            toSend.Clear();
            Icon_Label.Text = "Icon ID:";
            Status_Label.Text = "";
        }

        /// <summary>The geofence records read from the modem.</summary>
        public void LoadGeoFormHelper(List<string> records)
        {
            geofences = records ?? new List<string>();
        }

        /// <summary>Shows the modem and the geofences last loaded.</summary>
        public void ChangeSettings()
        {
            Modem_Label.Text = "Modem: " + modemName + "    IMEI: " + imei;
            Geofence_DataGridView.Rows.Clear();
            foreach (string record in geofences)
            {
                string[] f = DataLogRecords.Fields(record);
                if (f.Length < 3)
                    continue;
                int options;
                int.TryParse(f[1], out options);
                StringBuilder points = new StringBuilder();
                for (int i = 3; i + 1 < f.Length; i += 2)
                {
                    if (points.Length > 0)
                        points.Append("; ");
                    points.Append(f[i]).Append(' ').Append(f[i + 1]);
                }
                Geofence_DataGridView.Rows.Add(f[0], (options & 1) != 0, (options & 2) != 0, (options & 4) != 0, f[2], points.ToString());
            }
        }

        /// <summary>The id the unit gave the icon just uploaded.</summary>
        public void ImageId(string id)
        {
            Icon_Label.Text = "Icon ID: " + id.Trim();
        }

        #endregion

        #region Checks and commands

        /// <summary>
        /// The commands that write the listed geofences, or an error text when a row is wrong: an
        /// id of 1 to 8 characters without commas or quotes, not used twice; a profile of 0 to 11;
        /// at least 3 points, each "latitude longitude" with latitude -90 to 90 and longitude
        /// -180 to 180, separated by ';'.
        /// </summary>
        internal string BuildCommands(List<string> commands)
        {
            commands.Clear();
            commands.Add("AT^GFE\r");
            HashSet<string> ids = new HashSet<string>();
            foreach (DataGridViewRow row in Geofence_DataGridView.Rows)
            {
                if (row.IsNewRow)
                    continue;
                string id = Convert.ToString(row.Cells[Id_Column.Index].Value).Trim();
                if (id.Length == 0 || id.Length > IdMaxLength || id.IndexOfAny(new[] { ',', '"', '\'' }) != -1)
                    return "Geofence id must be 1 to " + IdMaxLength + " characters, without commas or quotes.";
                if (!ids.Add(id))
                    return "Geofence id " + id + " is used twice.";
                int profile;
                if (!int.TryParse(Convert.ToString(row.Cells[Profile_Column.Index].Value), out profile) || profile < 0 || profile > MaxProfile)
                    return "Profile of geofence " + id + " must be 0 to " + MaxProfile + ".";
                List<string> points = new List<string>();
                foreach (string point in Convert.ToString(row.Cells[Points_Column.Index].Value).Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    string[] ll = point.Split(new[] { ' ', ',' }, StringSplitOptions.RemoveEmptyEntries);
                    double lat, lng;
                    if (ll.Length != 2 || !DataLogRecords.Number(ll[0], out lat) || !DataLogRecords.Number(ll[1], out lng)
                        || lat < -90 || lat > 90 || lng < -180 || lng > 180)
                        return "Point \"" + point.Trim() + "\" of geofence " + id + " is not a latitude (-90 to 90) and longitude (-180 to 180).";
                    points.Add(string.Format(CultureInfo.InvariantCulture, "AT^GFAP={0},{1}\r", lat, lng));
                }
                if (points.Count < MinPoints)
                    return "Geofence " + id + " needs at least " + MinPoints + " points.";
                int options = (Checked(row, Enabled_Column) ? 1 : 0) | (Checked(row, Arrive_Column) ? 2 : 0) | (Checked(row, Depart_Column) ? 4 : 0);
                commands.Add("AT^GFS=" + id + "," + options + "," + profile + "\r");
                commands.AddRange(points);
                commands.Add("AT^GFF\r");
            }
            return "";
        }

        private static bool Checked(DataGridViewRow row, DataGridViewColumn column)
        {
            return row.Cells[column.Index].Value is bool && (bool)row.Cells[column.Index].Value;
        }

        private static string FirstLine(string log, string echo)
        {
            foreach (string line in (log ?? "").Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string l = line.Trim();
                if (l.Length > 0 && l.IndexOf(echo, StringComparison.OrdinalIgnoreCase) == -1 && l != "OK")
                    return l;
            }
            return "";
        }

        private void SetBusy(bool busy, string status)
        {
            Write_Button.Enabled = !busy;
            Delete_Button.Enabled = !busy;
            EraseAll_Button.Enabled = !busy;
            UploadIcon_Button.Enabled = !busy;
            Status_Label.Text = status;
        }

        #endregion

        #region Form Events

        private void Write_Button_Click(object sender, EventArgs e)
        {
            List<string> commands = new List<string>();
            string error = BuildCommands(commands);
            if (error != "")
            {
                MessageBox.Show(error, "Error");
                return;
            }
            toSend = new Queue<string>(commands);
            SetBusy(true, "Writing geofences...");
            Program.terminalScreenForm.GeoResend();
            Program.dataSerializer.TransactionCompleted += OnDataSerializerTransactionCompleted_Geofence;
            Program.dataSerializer.RequestTransaction(toSend.Dequeue(), "\r\nOK\r\n|\r\nERROR\r\n", 5000, "GeoWrite");
        }

        /// <summary>
        /// Sends the queued commands one at a time; after the last one the geofences are read back.
        /// An error or a timeout stops the write.
        /// </summary>
        private void OnDataSerializerTransactionCompleted_Geofence(object sender, DataSerializer.TransactionCompletedEventArgs e)
        {
            if (e.TransactionID != "GeoWrite" && e.TransactionID != "GeoRead")
                return;
            if (e.Result != DataSerializer.TransactionResult.COMPLETED)
            {
                Program.dataSerializer.TransactionCompleted -= OnDataSerializerTransactionCompleted_Geofence;
                toSend.Clear();
                SetBusy(false, e.Result == DataSerializer.TransactionResult.TIMEOUT ? "The modem did not answer." : "Error from modem.");
                return;
            }
            if (e.TransactionID == "GeoWrite")
            {
                if (toSend.Count > 0)
                    Program.dataSerializer.RequestTransaction(toSend.Dequeue(), "\r\nOK\r\n|\r\nERROR\r\n", 5000, "GeoWrite");
                else
                    Program.dataSerializer.RequestTransaction("AT^GFR\r", "\r\nOK\r\n|\r\nERROR\r\n", 5000, "GeoRead");
                return;
            }
            Program.dataSerializer.TransactionCompleted -= OnDataSerializerTransactionCompleted_Geofence;
            LoadGeoFormHelper(ProcessingData.Geofence_Store(e.Log));
            ChangeSettings();
            SetBusy(false, "Geofences written.");
        }

        private void Delete_Button_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in Geofence_DataGridView.SelectedRows)
            {
                if (!row.IsNewRow)
                    Geofence_DataGridView.Rows.Remove(row);
            }
        }

        private void EraseAll_Button_Click(object sender, EventArgs e)
        {
            Geofence_DataGridView.Rows.Clear();
        }

        /// <summary>
        /// Sends a picture of at most 128 by 128 pixels. While it goes, the main window gives the
        /// modem's replies to the icon loader instead of the terminal.
        /// </summary>
        private void UploadIcon_Button_Click(object sender, EventArgs e)
        {
            if (Icon_OpenFileDialog.ShowDialog(this) != DialogResult.OK)
                return;
            Bitmap icon;
            try
            {
                icon = new Bitmap(Icon_OpenFileDialog.FileName);
            }
            catch (ArgumentException)
            {
                MessageBox.Show("The file is not a picture.", "Error");
                return;
            }
            if (icon.Width > 128 || icon.Height > 128)
            {
                MessageBox.Show("The icon must be at most 128 by 128 pixels.", "Error");
                return;
            }
            Program.sm.SetImageList(new Dictionary<short, string> { { 0, Icon_OpenFileDialog.FileName } });
            Program.sm.Imagetosend(icon);
            SetBusy(true, "Uploading icon...");
            Program.sm.CompleteUpdated += IconLoader_CompleteUpdated;
            Program.sm.ErrorCompleteUpdated += IconLoader_ErrorCompleteUpdated;
            Program.sm.AbruptStopCompleteUpdated += IconLoader_ErrorCompleteUpdated;
            Program.terminalScreenForm.UpdateTerminalScr = false;
            Program.sm.Start();
        }

        private void IconLoader_CompleteUpdated(object sender, EventArgs e)
        {
            EndIconUpload("Icon uploaded.");
        }

        private void IconLoader_ErrorCompleteUpdated(object sender, EventArgs e)
        {
            EndIconUpload("Icon upload failed.");
        }

        /// <summary>Stops the icon loader and gives the modem's replies back to the terminal.</summary>
        private void EndIconUpload(string status)
        {
            Program.sm.CompleteUpdated -= IconLoader_CompleteUpdated;
            Program.sm.ErrorCompleteUpdated -= IconLoader_ErrorCompleteUpdated;
            Program.sm.AbruptStopCompleteUpdated -= IconLoader_ErrorCompleteUpdated;
            Program.sm.iconState = StateMachine.IconLoadState.Initial;
            Program.terminalScreenForm.UpdateTerminalScr = true;
            SetBusy(false, status);
        }

        private void Close_Button_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>Closing hides the window and gives the modem and the menus back.</summary>
        private void Geofence_Form_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (Program.exitApplication || e.CloseReason == CloseReason.FormOwnerClosing)
                return;
            e.Cancel = true;
            Hide();
            Program.dataSerializer.TransactionCompleted -= OnDataSerializerTransactionCompleted_Geofence;
            EndIconUpload("");
            Program.terminalScreenForm.CheckIridium();
            Program.terminalScreenForm.GeoFlag();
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
            this.Geofence_DataGridView = new DataGridView();
            this.Id_Column = new DataGridViewTextBoxColumn();
            this.Enabled_Column = new DataGridViewCheckBoxColumn();
            this.Arrive_Column = new DataGridViewCheckBoxColumn();
            this.Depart_Column = new DataGridViewCheckBoxColumn();
            this.Profile_Column = new DataGridViewTextBoxColumn();
            this.Points_Column = new DataGridViewTextBoxColumn();
            this.Modem_Label = new Label();
            this.Status_Label = new Label();
            this.Icon_Label = new Label();
            this.Write_Button = new Button();
            this.Delete_Button = new Button();
            this.EraseAll_Button = new Button();
            this.UploadIcon_Button = new Button();
            this.Close_Button = new Button();
            this.Icon_OpenFileDialog = new OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.Geofence_DataGridView)).BeginInit();
            this.SuspendLayout();
            // Columns
            this.Id_Column.HeaderText = "ID";
            this.Id_Column.MaxInputLength = IdMaxLength;
            this.Id_Column.Name = "Id_Column";
            this.Id_Column.Width = 70;
            this.Enabled_Column.HeaderText = "Enabled";
            this.Enabled_Column.Name = "Enabled_Column";
            this.Enabled_Column.Width = 55;
            this.Arrive_Column.HeaderText = "Arrive";
            this.Arrive_Column.Name = "Arrive_Column";
            this.Arrive_Column.Width = 50;
            this.Depart_Column.HeaderText = "Depart";
            this.Depart_Column.Name = "Depart_Column";
            this.Depart_Column.Width = 50;
            this.Profile_Column.HeaderText = "Profile";
            this.Profile_Column.Name = "Profile_Column";
            this.Profile_Column.Width = 50;
            this.Points_Column.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.Points_Column.HeaderText = "Points (latitude longitude; ...)";
            this.Points_Column.Name = "Points_Column";
            // Geofence_DataGridView
            this.Geofence_DataGridView.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.Geofence_DataGridView.Columns.AddRange(new DataGridViewColumn[] { this.Id_Column, this.Enabled_Column, this.Arrive_Column, this.Depart_Column, this.Profile_Column, this.Points_Column });
            this.Geofence_DataGridView.Location = new Point(8, 30);
            this.Geofence_DataGridView.Name = "Geofence_DataGridView";
            this.Geofence_DataGridView.RowHeadersWidth = 24;
            this.Geofence_DataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.Geofence_DataGridView.Size = new Size(616, 240);
            this.Geofence_DataGridView.TabIndex = 0;
            // Modem_Label
            this.Modem_Label.AutoSize = true;
            this.Modem_Label.Location = new Point(8, 9);
            this.Modem_Label.Name = "Modem_Label";
            this.Modem_Label.Text = "Modem:";
            // Status_Label
            this.Status_Label.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.Status_Label.AutoSize = true;
            this.Status_Label.Location = new Point(8, 311);
            this.Status_Label.Name = "Status_Label";
            // Icon_Label
            this.Icon_Label.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.Icon_Label.AutoSize = true;
            this.Icon_Label.Location = new Point(420, 311);
            this.Icon_Label.Name = "Icon_Label";
            this.Icon_Label.Text = "Icon ID:";
            // Buttons
            this.Write_Button.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.Write_Button.Location = new Point(8, 278);
            this.Write_Button.Name = "Write_Button";
            this.Write_Button.Size = new Size(110, 23);
            this.Write_Button.TabIndex = 1;
            this.Write_Button.Text = "Write to Modem";
            this.Write_Button.Click += new EventHandler(this.Write_Button_Click);
            this.Delete_Button.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.Delete_Button.Location = new Point(124, 278);
            this.Delete_Button.Name = "Delete_Button";
            this.Delete_Button.Size = new Size(95, 23);
            this.Delete_Button.TabIndex = 2;
            this.Delete_Button.Text = "Delete Selected";
            this.Delete_Button.Click += new EventHandler(this.Delete_Button_Click);
            this.EraseAll_Button.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.EraseAll_Button.Location = new Point(225, 278);
            this.EraseAll_Button.Name = "EraseAll_Button";
            this.EraseAll_Button.Size = new Size(75, 23);
            this.EraseAll_Button.TabIndex = 3;
            this.EraseAll_Button.Text = "Erase All";
            this.EraseAll_Button.Click += new EventHandler(this.EraseAll_Button_Click);
            this.UploadIcon_Button.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.UploadIcon_Button.Location = new Point(306, 278);
            this.UploadIcon_Button.Name = "UploadIcon_Button";
            this.UploadIcon_Button.Size = new Size(95, 23);
            this.UploadIcon_Button.TabIndex = 4;
            this.UploadIcon_Button.Text = "Upload Icon...";
            this.UploadIcon_Button.Click += new EventHandler(this.UploadIcon_Button_Click);
            this.Close_Button.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.Close_Button.Location = new Point(549, 278);
            this.Close_Button.Name = "Close_Button";
            this.Close_Button.Size = new Size(75, 23);
            this.Close_Button.TabIndex = 5;
            this.Close_Button.Text = "Close";
            this.Close_Button.Click += new EventHandler(this.Close_Button_Click);
            // Icon_OpenFileDialog
            this.Icon_OpenFileDialog.Filter = "Pictures (*.bmp;*.png)|*.bmp;*.png|All files (*.*)|*.*";
            this.Icon_OpenFileDialog.Title = "Geofence icon";
            // Geofence_Form
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(632, 333);
            this.Controls.Add(this.Modem_Label);
            this.Controls.Add(this.Geofence_DataGridView);
            this.Controls.Add(this.Write_Button);
            this.Controls.Add(this.Delete_Button);
            this.Controls.Add(this.EraseAll_Button);
            this.Controls.Add(this.UploadIcon_Button);
            this.Controls.Add(this.Close_Button);
            this.Controls.Add(this.Status_Label);
            this.Controls.Add(this.Icon_Label);
            this.MinimumSize = new Size(500, 250);
            this.Name = "Geofence_Form";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Geofences";
            this.FormClosing += new FormClosingEventHandler(this.Geofence_Form_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.Geofence_DataGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
