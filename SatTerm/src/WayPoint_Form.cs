using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace SatTerm
{
    /// <summary>
    /// Shows the waypoints read with AT^WPR (Program.WayPoint). The first line of the reply names
    /// the columns, each further line is one waypoint; all are comma separated.
    /// </summary>
    public class WayPoint_Form : Form
    {
        public delegate void WayPointFormCloseEventHandler(object sender, WayPointCloseEventArgs e);

        /// <summary>Raised when the window closes; FormState is false then.</summary>
        public event WayPointFormCloseEventHandler WayPointFormCloseUpdated;

        private System.ComponentModel.IContainer components;
        private DataGridView WayPoint_DataGridView;
        private Label Count_Label;
        private Button Close_Button;

        private List<string> lines = new List<string>();

        public WayPoint_Form()
        {
            InitializeComponent();
        }

        #region Public methods

        /// <summary>The reply's lines, header first.</summary>
        public void DatalogUpdateValue(List<string> values)
        {
            lines = values ?? new List<string>();
        }

        /// <summary>Fills the grid: a column per header field, a row per waypoint.</summary>
        public void HelpLoadform()
        {
            WayPoint_DataGridView.Rows.Clear();
            WayPoint_DataGridView.Columns.Clear();
            if (lines.Count == 0)
                return;
            foreach (string name in DataLogRecords.Fields(lines[0]))
                WayPoint_DataGridView.Columns.Add(name, name);
            int columns = WayPoint_DataGridView.Columns.Count;
            for (int i = 1; i < lines.Count; i++)
                WayPoint_DataGridView.Rows.Add(DataLogRecords.Fields(lines[i], columns).Take(columns).ToArray());
            Count_Label.Text = "Waypoints: " + (lines.Count - 1);
        }

        #endregion

        #region Form Events

        private void Close_Button_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void WayPoint_Form_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (WayPointFormCloseUpdated != null && !Program.exitApplication)
                WayPointFormCloseUpdated(this, new WayPointCloseEventArgs(false));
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
            this.WayPoint_DataGridView = new DataGridView();
            this.Count_Label = new Label();
            this.Close_Button = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.WayPoint_DataGridView)).BeginInit();
            this.SuspendLayout();
            // WayPoint_DataGridView
            this.WayPoint_DataGridView.AllowUserToAddRows = false;
            this.WayPoint_DataGridView.AllowUserToDeleteRows = false;
            this.WayPoint_DataGridView.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.WayPoint_DataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            this.WayPoint_DataGridView.Location = new Point(8, 8);
            this.WayPoint_DataGridView.Name = "WayPoint_DataGridView";
            this.WayPoint_DataGridView.ReadOnly = true;
            this.WayPoint_DataGridView.RowHeadersVisible = false;
            this.WayPoint_DataGridView.Size = new Size(520, 260);
            this.WayPoint_DataGridView.TabIndex = 0;
            // Count_Label
            this.Count_Label.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.Count_Label.AutoSize = true;
            this.Count_Label.Location = new Point(8, 282);
            this.Count_Label.Name = "Count_Label";
            this.Count_Label.Text = "Waypoints: 0";
            // Close_Button
            this.Close_Button.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.Close_Button.Location = new Point(453, 276);
            this.Close_Button.Name = "Close_Button";
            this.Close_Button.Size = new Size(75, 23);
            this.Close_Button.TabIndex = 1;
            this.Close_Button.Text = "Close";
            this.Close_Button.Click += new EventHandler(this.Close_Button_Click);
            // WayPoint_Form
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(536, 308);
            this.Controls.Add(this.WayPoint_DataGridView);
            this.Controls.Add(this.Count_Label);
            this.Controls.Add(this.Close_Button);
            this.Name = "WayPoint_Form";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Waypoints";
            this.FormClosed += new FormClosedEventHandler(this.WayPoint_Form_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.WayPoint_DataGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }

    /// <summary>Carries whether the waypoint window is still open.</summary>
    public class WayPointCloseEventArgs : EventArgs
    {
        public WayPointCloseEventArgs(bool formState)
        {
            FormState = formState;
        }

        public bool FormState { get; private set; }
    }
}
