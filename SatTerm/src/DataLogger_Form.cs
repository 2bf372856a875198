using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace SatTerm
{
    /// <summary>
    /// Shows the data log records read from the modem (Program.Datalog). The DatalogUpdateValue
    /// methods keep the records; HelpLoadform or HelpLoadByATCom then lays them out in the rows of
    /// the model's record type. Closing the window tells the main window, which drops it.
    /// </summary>
    public class DataLogger_Form : Form
    {
        private System.ComponentModel.IContainer components;
        private TabControl Log_TabControl;
        private Label Count_Label;
        private Button Close_Button;

        private List<string> records = new List<string>();

        public DataLogger_Form()
        {
            InitializeComponent();
        }

        #region Public methods

        /// <summary>Records of the generic, 9603-AN and Hawkeye logs.</summary>
        public void DatalogUpdateValue(List<string> values)
        {
            records = values ?? new List<string>();
        }

        /// <summary>Records of the ALTM and Sand Dollar logs.</summary>
        public void DatalogUpdateValueSD(List<string> values)
        {
            records = values ?? new List<string>();
        }

        /// <summary>Records of the PUCK log.</summary>
        public void DatalogUpdateValuePuck(List<string> values)
        {
            records = values ?? new List<string>();
        }

        /// <summary>Lays the records out by the model's reply to ATI3; ALTM models have their own rows.</summary>
        public void HelpLoadByATCom(string modemType)
        {
            if (modemType != null && modemType.IndexOf("ALTM") != -1)
                ShowRows("ALTM", records.Select(r => DataLogRecords.ToALTM(DataLogRecords.Fields(r, DataLogRecords.ALTMFields))).ToList());
            else
                HelpLoadform(0);
        }

        /// <summary>
        /// Lays the records out by model number: 40 Sand Dollar, 44 PUCK, 47 9603-AN (one tab per
        /// section), 50 and 51 Hawkeye diagnostic records, any other the generic data point.
        /// </summary>
        public void HelpLoadform(int modemVer)
        {
            switch (modemVer)
            {
                case 40:
                    ShowRows("Data Log", records.Select(r => DataLogRecords.ToSD(DataLogRecords.Fields(r, DataLogRecords.SDFields))).ToList());
                    break;
                case 44:
                    ShowRows("Data Log", records.Select(r => DataLogRecords.ToPUCK(DataLogRecords.Fields(r, DataLogRecords.PUCKFields))).ToList());
                    break;
                case 47:
                    List<DataBindingAN> entries = records.Select(r => DataLogRecords.ToAN(DataLogRecords.Fields(r, DataLogRecords.ANFields))).ToList();
                    Log_TabControl.TabPages.Clear();
                    AddPage("ALTM", entries.Select(x => x.ALTM).ToList());
                    AddPage("GNSS", entries.Select(x => x.GNSS).ToList());
                    AddPage("Snapshot", entries.Select(x => x.SnapShot).ToList());
                    AddPage("Debug", entries.Select(x => x.Debug).ToList());
                    Count_Label.Text = "Records: " + entries.Count;
                    break;
                case 50:
                case 51:
                    ShowRows("Diagnostic Log", records.Select(DataLogRecords.ToHawkeye).ToList());
                    break;
                default:
                    ShowRows("Data Log", records.Select(r => DataLogRecords.ToPoint(DataLogRecords.Fields(r, DataLogRecords.PointFields))).ToList());
                    break;
            }
        }

        #endregion

        #region Helpers

        private void ShowRows<T>(string title, List<T> rows)
        {
            Log_TabControl.TabPages.Clear();
            AddPage(title, rows);
            Count_Label.Text = "Records: " + rows.Count;
        }

        private void AddPage<T>(string title, List<T> rows)
        {
            DataGridView grid = new DataGridView();
            grid.Dock = DockStyle.Fill;
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.RowHeadersVisible = false;
            grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            grid.DataSource = new BindingSource { DataSource = rows };
            TabPage page = new TabPage(title);
            page.Controls.Add(grid);
            Log_TabControl.TabPages.Add(page);
        }

        #endregion

        #region Form Events

        private void Close_Button_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void DataLogger_Form_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (!Program.exitApplication)
                Program.terminalScreenForm.datalogtonull();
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
            this.Log_TabControl = new TabControl();
            this.Count_Label = new Label();
            this.Close_Button = new Button();
            this.SuspendLayout();
            // Log_TabControl
            this.Log_TabControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.Log_TabControl.Location = new Point(8, 8);
            this.Log_TabControl.Name = "Log_TabControl";
            this.Log_TabControl.Size = new Size(776, 400);
            this.Log_TabControl.TabIndex = 0;
            // Count_Label
            this.Count_Label.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.Count_Label.AutoSize = true;
            this.Count_Label.Location = new Point(8, 422);
            this.Count_Label.Name = "Count_Label";
            this.Count_Label.TabIndex = 1;
            this.Count_Label.Text = "Records: 0";
            // Close_Button
            this.Close_Button.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.Close_Button.Location = new Point(709, 416);
            this.Close_Button.Name = "Close_Button";
            this.Close_Button.Size = new Size(75, 23);
            this.Close_Button.TabIndex = 2;
            this.Close_Button.Text = "Close";
            this.Close_Button.Click += new EventHandler(this.Close_Button_Click);
            // DataLogger_Form
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(792, 448);
            this.Controls.Add(this.Log_TabControl);
            this.Controls.Add(this.Count_Label);
            this.Controls.Add(this.Close_Button);
            this.MinimumSize = new Size(400, 200);
            this.Name = "DataLogger_Form";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Tracking Log";
            this.FormClosed += new FormClosedEventHandler(this.DataLogger_Form_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
