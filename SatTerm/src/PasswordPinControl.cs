/*
 * A Windows Forms dialog collects an old value, a new value and its re-entry for one of three
 * credential kinds, chosen by a window-type string, then passes them to a caller-supplied
 * delegate. The four-argument constructor stores the length limit and kind and prefills the boxes.
 * The Load handler then relabels the form and applies the limit. The OK handler validates the
 * input and invokes OnPasswordchange before closing, while key-press handlers filter characters
 * according to the limit.
 */
using System.Windows.Forms;
using System;

namespace SatTerm
{
    public class PasswordPinControl : Form
    {
        /// <summary>
        /// Receives the window-type string first, then the old value, then the new value.
        /// </summary>
        public delegate void PasswordDelegate(string s, string oldpassword, string newpassword);

        /// <summary>
        /// Used both as each box's MaxLength and as the switch for key filtering, where 8 allows
        /// most characters and any other value allows digits only.
        /// </summary>
        private int maxlength;
        private string windowtype;
        /// <summary>
        /// Must be assigned before OK is clicked, because the click handler invokes it directly.
        /// </summary>
        public PasswordDelegate OnPasswordchange;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button Close_Button;
        private System.Windows.Forms.Button Ok_Button;
        public System.Windows.Forms.TextBox newPassword2_Edit;
        public System.Windows.Forms.TextBox newPassword_Edit;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.TextBox oldPassword_Edit;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox Note_Textbox;
        private System.Windows.Forms.Label label3;
        
        public PasswordPinControl(int max, string window, string oldp, string newp)
        {
            InitializeComponent();
            maxlength = max;
            windowtype = window;            
            oldPassword_Edit.Text = oldp;
            newPassword_Edit.Text = newp;
            newPassword2_Edit.Text = newp;
        }

        /// <summary>
        /// Leaves maxlength at 0 and windowtype null, so Load matches no case and the key filters
        /// accept digits only.
        /// </summary>
        public PasswordPinControl()
        {
            InitializeComponent();
        }

        private void PasswordPinControl_Load(object sender, EventArgs e)
        {
            switch (windowtype)
            {
                case "Aclpin":
                    this.Text = "Change ACL PIN";
                    label1.Text = "Old Pin";
                    label2.Text = "New Pin";
                    // For the ACL PIN on modem versions other than 28 and 29, the old-PIN row is
                    // hidden and the new and re-entry rows move up into the first two row
                    // positions (y 12 and 48).
                    if ((Program.configuration.ModemVerToProcess != 28) && (Program.configuration.ModemVerToProcess != 29))
                    {
                        label1.Visible = false;
                        oldPassword_Edit.Visible = false;
                        newPassword_Edit.Location = new System.Drawing.Point(90, 12);
                        newPassword2_Edit.Location = new System.Drawing.Point(90, 48);
                        label2.Location = new System.Drawing.Point(12, 15);
                        label3.Location = new System.Drawing.Point(12, 51);
                    }
                    break;
                case "Lockpin":
                    this.Text = "Change Lock PIN";
                    label1.Text = "Old Pin";
                    label2.Text = "New Pin";
                    break;
                case "Cpass":
                    this.Text = "Change Configuration Password";
                    label1.Text = "Old Password";
                    label2.Text = "New Password";
                    break;
            }
            // Runs after the switch for every kind, unknown ones included, so it always replaces
            // the designer's limit of 16.
            oldPassword_Edit.MaxLength = maxlength;
            newPassword_Edit.MaxLength = maxlength;
            newPassword2_Edit.MaxLength = maxlength;

        }        

        private void Ok_Button_Click(object sender, EventArgs e)
        {
            if (windowtype == "Cpass")
            {
                // Only for the configuration password: a non-empty value shorter than maxlength is
                // rejected, while an empty one passes; with a limit of 8, "abc" fails and "" is
                // accepted.
                if (newPassword_Edit.Text.Length > 0 && newPassword_Edit.Text.Length < maxlength)
                {
                    MessageBox.Show("New password must be " + maxlength.ToString() + " characters long.", "Error");
                    return;
                }
                if (oldPassword_Edit.Text.Length > 0 && oldPassword_Edit.Text.Length < maxlength)
                {
                    System.Windows.Forms.MessageBox.Show("Old password must be " + maxlength.ToString() + " characters long.", "Error");
                    return;
                }
            }
            // Applies to every kind; two empty new values match and pass, which the note text
            // describes as disabling the PIN.
            if ((newPassword_Edit.Text != newPassword2_Edit.Text))
            {
                    MessageBox.Show("New password and re-entry do not match.", "Error");
                    return;
            }
            // Sends the re-entry text, which the check above has shown equals the new value.
            OnPasswordchange(windowtype, oldPassword_Edit.Text, newPassword2_Edit.Text);
            Close();
        }
    
        private void Close_Button_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void oldPassword_Edit_KeyPress(object sender, KeyPressEventArgs e)
        {
            // With a limit of 8 only space is blocked; otherwise anything but a digit or backspace
            // (character code 8) is blocked.
            if (maxlength == 8)
                e.Handled = (e.KeyChar == ' ');
            else
                e.Handled = (((!char.IsDigit(e.KeyChar) && (e.KeyChar != 8))) || (e.KeyChar == ' '));
        }

        /// <summary>
        /// Uses the same filter as the old-value box, so all three fields accept identical
        /// characters.
        /// </summary>
        private void newPassword_Edit_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (maxlength == 8)
                e.Handled = (e.KeyChar == ' ');
            else
                e.Handled = (((!char.IsDigit(e.KeyChar) && (e.KeyChar != 8))) || (e.KeyChar == ' '));
        }

        private void newPassword2_Edit_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (maxlength == 8)
                e.Handled = (e.KeyChar == ' ');
            else
                e.Handled = (((!char.IsDigit(e.KeyChar) && (e.KeyChar != 8))) || (e.KeyChar == ' '));
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container is only disposed on an explicit Dispose call, not during
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PasswordPinControl));
            this.Close_Button = new System.Windows.Forms.Button();
            this.Ok_Button = new System.Windows.Forms.Button();
            this.newPassword2_Edit = new System.Windows.Forms.TextBox();
            this.newPassword_Edit = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.oldPassword_Edit = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.Note_Textbox = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // Close_Button
            // 
            this.Close_Button.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Close_Button.Location = new System.Drawing.Point(171, 100);
            this.Close_Button.Name = "Close_Button";
            this.Close_Button.Size = new System.Drawing.Size(78, 21);
            this.Close_Button.TabIndex = 16;
            this.Close_Button.Text = "Close";
            this.Close_Button.UseVisualStyleBackColor = true;
            this.Close_Button.Click += new System.EventHandler(this.Close_Button_Click);
            // 
            // Ok_Button
            // 
            this.Ok_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Ok_Button.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ok_Button.Location = new System.Drawing.Point(51, 100);
            this.Ok_Button.Name = "Ok_Button";
            this.Ok_Button.Size = new System.Drawing.Size(68, 21);
            this.Ok_Button.TabIndex = 15;
            this.Ok_Button.Text = "OK";
            this.Ok_Button.UseVisualStyleBackColor = true;
            this.Ok_Button.Click += new System.EventHandler(this.Ok_Button_Click);
            // 
            // newPassword2_Edit
            // 
            this.newPassword2_Edit.Location = new System.Drawing.Point(90, 74);
            this.newPassword2_Edit.MaxLength = 16;
            this.newPassword2_Edit.Name = "newPassword2_Edit";
            this.newPassword2_Edit.PasswordChar = '*';
            this.newPassword2_Edit.Size = new System.Drawing.Size(194, 20);
            this.newPassword2_Edit.TabIndex = 14;
            this.newPassword2_Edit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.newPassword2_Edit_KeyPress);
            // 
            // newPassword_Edit
            // 
            this.newPassword_Edit.Location = new System.Drawing.Point(90, 48);
            this.newPassword_Edit.MaxLength = 16;
            this.newPassword_Edit.Name = "newPassword_Edit";
            this.newPassword_Edit.PasswordChar = '*';
            this.newPassword_Edit.Size = new System.Drawing.Size(194, 20);
            this.newPassword_Edit.TabIndex = 13;
            this.newPassword_Edit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.newPassword_Edit_KeyPress);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 51);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(50, 13);
            this.label2.TabIndex = 12;
            this.label2.Text = "Enter Pin";
            // 
            // oldPassword_Edit
            // 
            this.oldPassword_Edit.Location = new System.Drawing.Point(90, 12);
            this.oldPassword_Edit.MaxLength = 16;
            this.oldPassword_Edit.Name = "oldPassword_Edit";
            this.oldPassword_Edit.PasswordChar = '*';
            this.oldPassword_Edit.Size = new System.Drawing.Size(194, 20);
            this.oldPassword_Edit.TabIndex = 11;
            this.oldPassword_Edit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.oldPassword_Edit_KeyPress);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 13);
            this.label1.TabIndex = 10;
            this.label1.Text = "Old Pin";
            // 
            // Note_Textbox
            // 
            this.Note_Textbox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Note_Textbox.Location = new System.Drawing.Point(15, 127);
            this.Note_Textbox.MaxLength = 16;
            this.Note_Textbox.Name = "Note_Textbox";
            this.Note_Textbox.ReadOnly = true;
            this.Note_Textbox.Size = new System.Drawing.Size(194, 13);
            this.Note_Textbox.TabIndex = 17;
            this.Note_Textbox.Text = "To disable pin leave new password blank";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 77);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(67, 13);
            this.label3.TabIndex = 18;
            this.label3.Text = "Re-Enter Pin";
            // 
            // PasswordPinControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(296, 144);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.Note_Textbox);
            this.Controls.Add(this.Close_Button);
            this.Controls.Add(this.Ok_Button);
            this.Controls.Add(this.newPassword2_Edit);
            this.Controls.Add(this.newPassword_Edit);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.oldPassword_Edit);
            this.Controls.Add(this.label1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "PasswordPinControl";
            this.Text = "Change Password";
            this.Load += new System.EventHandler(this.PasswordPinControl_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
