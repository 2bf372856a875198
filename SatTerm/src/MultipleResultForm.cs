using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace SatTerm
{
    /// <summary>
    /// The outcome of configuring several USB modems from a file: one row per device with
    /// "Successful" or "Failed".
    /// </summary>
    public class MultipleResultForm : Form
    {
        private ListView result_ListView;
        private ColumnHeader device_Column;
        private ColumnHeader result_Column;
        private Button ok_Button;

        public MultipleResultForm(Dictionary<string, string> results)
        {
            InitializeComponent();
            foreach (KeyValuePair<string, string> result in results)
            {
                ListViewItem row = new ListViewItem(result.Key);
                row.SubItems.Add(result.Value);
                result_ListView.Items.Add(row);
            }
        }

        private void ok_Button_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void InitializeComponent()
        {
            this.result_ListView = new ListView();
            this.device_Column = new ColumnHeader();
            this.result_Column = new ColumnHeader();
            this.ok_Button = new Button();
            this.SuspendLayout();
            // 
            // result_ListView
            // 
            this.result_ListView.Columns.AddRange(new ColumnHeader[] { this.device_Column, this.result_Column });
            this.result_ListView.FullRowSelect = true;
            this.result_ListView.Location = new Point(12, 12);
            this.result_ListView.Name = "result_ListView";
            this.result_ListView.Size = new Size(340, 180);
            this.result_ListView.TabIndex = 0;
            this.result_ListView.View = View.Details;
            this.device_Column.Text = "Device";
            this.device_Column.Width = 230;
            this.result_Column.Text = "Result";
            this.result_Column.Width = 100;
            // 
            // ok_Button
            // 
            this.ok_Button.Location = new Point(145, 200);
            this.ok_Button.Name = "ok_Button";
            this.ok_Button.Size = new Size(75, 23);
            this.ok_Button.TabIndex = 1;
            this.ok_Button.Text = "OK";
            this.ok_Button.UseVisualStyleBackColor = true;
            this.ok_Button.Click += new EventHandler(this.ok_Button_Click);
            // 
            // MultipleResultForm
            // 
            this.AcceptButton = this.ok_Button;
            this.ClientSize = new Size(364, 235);
            this.Controls.Add(this.result_ListView);
            this.Controls.Add(this.ok_Button);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MultipleResultForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Configuration Results";
            this.ResumeLayout(false);
        }
    }
}
