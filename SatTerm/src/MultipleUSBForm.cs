using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace SatTerm
{
    /// <summary>
    /// Configure from File with several USB modems attached: the user ticks the devices to
    /// configure. Each device is configured in turn; with "Use the same file for all" ticked,
    /// the file chosen for the first device is used for the others as well.
    /// </summary>
    public class MultipleUSBForm : Form
    {
        public delegate void SendList(List<string> data);
        public delegate void FindModem();

        /// <summary>
        /// The ticked devices, when more than the one in use is to be configured.
        /// </summary>
        public event SendList sendselected;
        /// <summary>
        /// Only the device in use is to be configured.
        /// </summary>
        public event FindModem findmodem;

        private Label devices_Label;
        private CheckedListBox devices_CheckedListBox;
        private CheckBox sameFile_CheckBox;
        private Label file_Label;
        public TextBox File_TextBox;
        public Button Open_Button;
        public Button Cancel_Button;

        private readonly string deviceInUse;

        public MultipleUSBForm(List<string> ports, string deviceinuse)
        {
            InitializeComponent();
            deviceInUse = deviceinuse;
            foreach (string port in ports)
            {
                // The device in use is ticked to begin with.
                devices_CheckedListBox.Items.Add(port, port == deviceinuse);
            }
        }

        /// <summary>
        /// True once a file has been chosen for the first device and the same file is to be used
        /// for the rest.
        /// </summary>
        public bool IsCheckBoxChecked()
        {
            return sameFile_CheckBox.Checked && File_TextBox.Text != "";
        }

        private void Open_Button_Click(object sender, EventArgs e)
        {
            List<string> selected = devices_CheckedListBox.CheckedItems.Cast<object>().Select(o => o.ToString()).ToList();
            if (selected.Count == 0)
            {
                MessageBox.Show("Please select at least one device.", "Warning");
                return;
            }
            Open_Button.Enabled = false;
            Cancel_Button.Enabled = false;
            if (selected.Count == 1 && selected[0] == deviceInUse)
            {
                if (findmodem != null)
                {
                    findmodem();
                }
            }
            else if (sendselected != null)
            {
                sendselected(selected);
            }
        }

        private void Cancel_Button_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void InitializeComponent()
        {
            this.devices_Label = new Label();
            this.devices_CheckedListBox = new CheckedListBox();
            this.sameFile_CheckBox = new CheckBox();
            this.file_Label = new Label();
            this.File_TextBox = new TextBox();
            this.Open_Button = new Button();
            this.Cancel_Button = new Button();
            this.SuspendLayout();
            // 
            // devices_Label
            // 
            this.devices_Label.AutoSize = true;
            this.devices_Label.Location = new Point(12, 9);
            this.devices_Label.Name = "devices_Label";
            this.devices_Label.Text = "USB devices to configure:";
            // 
            // devices_CheckedListBox
            // 
            this.devices_CheckedListBox.CheckOnClick = true;
            this.devices_CheckedListBox.Location = new Point(12, 28);
            this.devices_CheckedListBox.Name = "devices_CheckedListBox";
            this.devices_CheckedListBox.Size = new Size(330, 124);
            this.devices_CheckedListBox.TabIndex = 0;
            // 
            // sameFile_CheckBox
            // 
            this.sameFile_CheckBox.AutoSize = true;
            this.sameFile_CheckBox.Location = new Point(12, 160);
            this.sameFile_CheckBox.Name = "sameFile_CheckBox";
            this.sameFile_CheckBox.TabIndex = 1;
            this.sameFile_CheckBox.Text = "Use the same file for all";
            // 
            // file_Label
            // 
            this.file_Label.AutoSize = true;
            this.file_Label.Location = new Point(12, 188);
            this.file_Label.Name = "file_Label";
            this.file_Label.Text = "File:";
            // 
            // File_TextBox
            // 
            this.File_TextBox.Location = new Point(45, 185);
            this.File_TextBox.Name = "File_TextBox";
            this.File_TextBox.ReadOnly = true;
            this.File_TextBox.Size = new Size(297, 20);
            this.File_TextBox.TabIndex = 2;
            // 
            // Open_Button
            // 
            this.Open_Button.Location = new Point(186, 215);
            this.Open_Button.Name = "Open_Button";
            this.Open_Button.Size = new Size(75, 23);
            this.Open_Button.TabIndex = 3;
            this.Open_Button.Text = "Open";
            this.Open_Button.UseVisualStyleBackColor = true;
            this.Open_Button.Click += new EventHandler(this.Open_Button_Click);
            // 
            // Cancel_Button
            // 
            this.Cancel_Button.Location = new Point(267, 215);
            this.Cancel_Button.Name = "Cancel_Button";
            this.Cancel_Button.Size = new Size(75, 23);
            this.Cancel_Button.TabIndex = 4;
            this.Cancel_Button.Text = "Cancel";
            this.Cancel_Button.UseVisualStyleBackColor = true;
            this.Cancel_Button.Click += new EventHandler(this.Cancel_Button_Click);
            // 
            // MultipleUSBForm
            // 
            this.ClientSize = new Size(354, 250);
            this.Controls.Add(this.devices_Label);
            this.Controls.Add(this.devices_CheckedListBox);
            this.Controls.Add(this.sameFile_CheckBox);
            this.Controls.Add(this.file_Label);
            this.Controls.Add(this.File_TextBox);
            this.Controls.Add(this.Open_Button);
            this.Controls.Add(this.Cancel_Button);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MultipleUSBForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Configure from File";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
