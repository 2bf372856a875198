/*
 * A small dialog that asks for a pairing PIN, passes the typed text to
 * Program.PortPropertiesForm.setpin and then closes. Pressing Enter in the box does the same as
 * clicking OK. Its window class carries a style flag that disables the title-bar close button.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SatTerm
{
    public class KeyPassForm : Form
    {
        const int CP_NOCLOSE_BUTTON = 0x200;

        private IContainer components;
        private Label label1;
        private TextBox pinEntryTextBox;
        private Button okButton;

		public KeyPassForm()
        {
            InitializeComponent();
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            Program.PortPropertiesForm.setpin(pinEntryTextBox.Text);
            this.Close();
        }

        private void KeyPassForm_Load(object sender, EventArgs e)
        {
            // Emptied on each load, so a PIN typed before does not reappear.
            pinEntryTextBox.Text = "";
            this.BringToFront();
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams myCp = base.CreateParams;
                // OR keeps every base class style and only adds the no-close flag.
                myCp.ClassStyle = myCp.ClassStyle | CP_NOCLOSE_BUTTON;
                return myCp;
            }
        }

        private void KeyPassForm_Shown(object sender, EventArgs e)
        {
            pinEntryTextBox.Focus();
        }

        private void pinEntryTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // Enter arrives as '\r' and is routed through the OK handler; the null event args
                // are never read there.
                okButton_Click(this, null);
            }
        }

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(KeyPassForm));
            this.label1 = new Label();
            this.pinEntryTextBox = new TextBox();
            this.okButton = new Button();
            this.SuspendLayout();
            // label1
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new Point(18, 18);
            this.label1.Name = "label1";
            this.label1.Size = new Size(335, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = "Please enter the PIN shown on the device you're pairing with";
            // pinEntryTextBox
            this.pinEntryTextBox.Location = new Point(101, 50);
            this.pinEntryTextBox.Name = "pinEntryTextBox";
            this.pinEntryTextBox.Size = new Size(115, 20);
            this.pinEntryTextBox.TabIndex = 0;
            this.pinEntryTextBox.KeyPress += new KeyPressEventHandler(this.pinEntryTextBox_KeyPress);
            // okButton
            this.okButton.Location = new Point(120, 91);
            this.okButton.Name = "okButton";
            this.okButton.Size = new Size(75, 23);
            this.okButton.TabIndex = 1;
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new EventHandler(this.okButton_Click);
            // KeyPassForm
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(372, 126);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.pinEntryTextBox);
            this.Controls.Add(this.label1);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "KeyPassForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Key Pass";
            this.Load += new EventHandler(this.KeyPassForm_Load);
            this.Shown += new EventHandler(this.KeyPassForm_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
