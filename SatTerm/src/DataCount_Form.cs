using System;
using System.Drawing;
using System.Windows.Forms;

namespace SatTerm
{
    /// <summary>
    /// Data log point count window (Program.DataCount). It shows how many points the modem holds
    /// and asks how many of the newest to read, and for ALTM, Sand Dollar and PUCK models from
    /// which source; "Save All" reads every source into CSV and KML files instead. It is kept for
    /// the whole run and hides when closed.
    /// </summary>
    public class DataCount_Form : Form
    {
        private System.ComponentModel.IContainer components;
        private Label Count_Label;
        private Label Points_Label;
        private NumericUpDown Points_NumericUpDown;
        private Label Source_Label;
        private ComboBox Source_ComboBox;
        private Button OK_Button;
        private Button SaveAll_Button;
        private Button Cancel_Button;

        private string modemName = "";
        private int count;
        /// <summary>The AT^DLR source number of each Source_ComboBox item.</summary>
        private int[] sources = new int[0];
        /// <summary>Set when OK or Save All hands the read to the main window, so closing does not end it.</summary>
        private bool started;

        public DataCount_Form()
        {
            InitializeComponent();
        }

        #region Public methods

        /// <summary>The model name, the first line of the reply to ATI3.</summary>
        public void ModemUsed(string name)
        {
            modemName = name ?? "";
        }

        /// <summary>The number of points the modem reported.</summary>
        public void CounttoDisplay(string points)
        {
            int.TryParse(points, out count);
            Count_Label.Text = "Points in data log: " + count;
        }

        /// <summary>
        /// Sets the window up for the model: the source list for ALTM, Sand Dollar and PUCK models
        /// (the only ones Save All works for), and all points as the default.
        /// </summary>
        public void HelpLoad()
        {
            started = false;
            Points_NumericUpDown.Minimum = 1;
            Points_NumericUpDown.Maximum = Math.Max(count, 1);
            Points_NumericUpDown.Value = Points_NumericUpDown.Maximum;

            Source_ComboBox.Items.Clear();
            if (modemName.IndexOf("PUCK") != -1)
            {
                Source_ComboBox.Items.AddRange(new object[] { "AltNav", "Neon", "GNSS1", "GNSS2", "GNSS3" });
                sources = new[] { 1, 2, 4, 8, 16 };
            }
            else if (modemName.IndexOf("ALTM") != -1 || modemName.IndexOf("Sand Dollar") != -1)
            {
                Source_ComboBox.Items.AddRange(new object[] { "AltNav", "GPS", "AltNavRaw" });
                sources = new[] { 1, 2, 4 };
            }
            else
            {
                sources = new int[0];
            }
            bool bySource = sources.Length > 0;
            Source_Label.Visible = bySource;
            Source_ComboBox.Visible = bySource;
            SaveAll_Button.Visible = bySource;
            if (bySource)
                Source_ComboBox.SelectedIndex = 0;
        }

        #endregion

        #region Form Events

        /// <summary>The number of points must be a whole number from 1 to the count.</summary>
        private bool CheckPoints()
        {
            if (count < 1 || Points_NumericUpDown.Value < 1 || Points_NumericUpDown.Value > count)
            {
                MessageBox.Show("Enter a number of points from 1 to " + count + ".", "Error");
                return false;
            }
            return true;
        }

        private void OK_Button_Click(object sender, EventArgs e)
        {
            if (!CheckPoints())
                return;
            decimal m = Points_NumericUpDown.Value;
            started = true;
            Hide();
            if (modemName.IndexOf("Hawkeye") != -1)
                Program.terminalScreenForm.DataLogStartHawkeye(m);
            else if (sources.Length > 0)
                Program.terminalScreenForm.DataLogStartSD(m, sources[Source_ComboBox.SelectedIndex]);
            else
                Program.terminalScreenForm.DataLogStartRegular(m);
        }

        private void SaveAll_Button_Click(object sender, EventArgs e)
        {
            if (!CheckPoints())
                return;
            started = true;
            Hide();
            Program.terminalScreenForm.DataLogSaveAll(Points_NumericUpDown.Value);
        }

        private void Cancel_Button_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>Closing only hides the window; unless a read was started, the menus come back.</summary>
        private void DataCount_Form_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (Program.exitApplication || e.CloseReason == CloseReason.FormOwnerClosing)
                return;
            e.Cancel = true;
            Hide();
            if (!started)
                Program.terminalScreenForm.DataLogMenuStatus();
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
            this.Count_Label = new Label();
            this.Points_Label = new Label();
            this.Points_NumericUpDown = new NumericUpDown();
            this.Source_Label = new Label();
            this.Source_ComboBox = new ComboBox();
            this.OK_Button = new Button();
            this.SaveAll_Button = new Button();
            this.Cancel_Button = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.Points_NumericUpDown)).BeginInit();
            this.SuspendLayout();
            // Count_Label
            this.Count_Label.AutoSize = true;
            this.Count_Label.Location = new Point(12, 12);
            this.Count_Label.Name = "Count_Label";
            this.Count_Label.Text = "Points in data log: 0";
            // Points_Label
            this.Points_Label.AutoSize = true;
            this.Points_Label.Location = new Point(12, 42);
            this.Points_Label.Name = "Points_Label";
            this.Points_Label.Text = "Points to read:";
            // Points_NumericUpDown
            this.Points_NumericUpDown.Location = new Point(110, 40);
            this.Points_NumericUpDown.Name = "Points_NumericUpDown";
            this.Points_NumericUpDown.Size = new Size(90, 20);
            this.Points_NumericUpDown.TabIndex = 0;
            // Source_Label
            this.Source_Label.AutoSize = true;
            this.Source_Label.Location = new Point(12, 72);
            this.Source_Label.Name = "Source_Label";
            this.Source_Label.Text = "Source:";
            // Source_ComboBox
            this.Source_ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Source_ComboBox.Location = new Point(110, 69);
            this.Source_ComboBox.Name = "Source_ComboBox";
            this.Source_ComboBox.Size = new Size(90, 21);
            this.Source_ComboBox.TabIndex = 1;
            // OK_Button
            this.OK_Button.Location = new Point(12, 104);
            this.OK_Button.Name = "OK_Button";
            this.OK_Button.Size = new Size(75, 23);
            this.OK_Button.TabIndex = 2;
            this.OK_Button.Text = "OK";
            this.OK_Button.Click += new EventHandler(this.OK_Button_Click);
            // SaveAll_Button
            this.SaveAll_Button.Location = new Point(93, 104);
            this.SaveAll_Button.Name = "SaveAll_Button";
            this.SaveAll_Button.Size = new Size(75, 23);
            this.SaveAll_Button.TabIndex = 3;
            this.SaveAll_Button.Text = "Save All...";
            this.SaveAll_Button.Click += new EventHandler(this.SaveAll_Button_Click);
            // Cancel_Button
            this.Cancel_Button.Location = new Point(174, 104);
            this.Cancel_Button.Name = "Cancel_Button";
            this.Cancel_Button.Size = new Size(75, 23);
            this.Cancel_Button.TabIndex = 4;
            this.Cancel_Button.Text = "Cancel";
            this.Cancel_Button.Click += new EventHandler(this.Cancel_Button_Click);
            // DataCount_Form
            this.AcceptButton = this.OK_Button;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(262, 139);
            this.Controls.Add(this.Count_Label);
            this.Controls.Add(this.Points_Label);
            this.Controls.Add(this.Points_NumericUpDown);
            this.Controls.Add(this.Source_Label);
            this.Controls.Add(this.Source_ComboBox);
            this.Controls.Add(this.OK_Button);
            this.Controls.Add(this.SaveAll_Button);
            this.Controls.Add(this.Cancel_Button);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DataCount_Form";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Data Log";
            this.FormClosing += new FormClosingEventHandler(this.DataCount_Form_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.Points_NumericUpDown)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
