using System;
using System.Drawing;
using System.Windows.Forms;

namespace SatTerm
{
    /// <summary>
    /// Shown when the configuration window is closed while a command it sent to the modem is
    /// still waiting for its answer. The window stays open; it can be closed once the answer has
    /// come.
    /// </summary>
    public class CMDWarning_Form : Form
    {
        private Label message_Label;
        private Button ok_Button;

        public CMDWarning_Form()
        {
            InitializeComponent();
        }

        private void ok_Button_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void InitializeComponent()
        {
            this.message_Label = new Label();
            this.ok_Button = new Button();
            this.SuspendLayout();
            // 
            // message_Label
            // 
            this.message_Label.Location = new Point(12, 12);
            this.message_Label.Name = "message_Label";
            this.message_Label.Size = new Size(270, 45);
            this.message_Label.TabIndex = 0;
            this.message_Label.Text = "A command is still waiting for the modem's answer. Please wait for it before closing the configuration window.";
            // 
            // ok_Button
            // 
            this.ok_Button.Location = new Point(110, 65);
            this.ok_Button.Name = "ok_Button";
            this.ok_Button.Size = new Size(75, 23);
            this.ok_Button.TabIndex = 1;
            this.ok_Button.Text = "OK";
            this.ok_Button.UseVisualStyleBackColor = true;
            this.ok_Button.Click += new EventHandler(this.ok_Button_Click);
            // 
            // CMDWarning_Form
            // 
            this.AcceptButton = this.ok_Button;
            this.ClientSize = new Size(294, 100);
            this.Controls.Add(this.message_Label);
            this.Controls.Add(this.ok_Button);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CMDWarning_Form";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Warning";
            this.ResumeLayout(false);
        }
    }
}
