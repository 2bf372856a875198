using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace SatTerm
{
    /// <summary>
    /// Options > Set Web Service: the address of the web service that the address book and
    /// canned messages are uploaded to. It shows the address in use and OK stores the new one
    /// (it is kept in the session file).
    /// </summary>
    public class ChangeWebService_Form : System.Windows.Forms.Form
    {
        private IContainer components;
        private System.Windows.Forms.Label Address_Label;
        private System.Windows.Forms.TextBox Address_TextBox;
        private System.Windows.Forms.Button OK_Button;
        private System.Windows.Forms.Button Cancel_Button;

        public ChangeWebService_Form()
        {
            InitializeComponent();
        }

        #region Event Processing

        private void ChangeWebService_Form_Load(object sender, EventArgs e)
        {
            Address_TextBox.Text = Program.terminalScreenForm.Loadwebservice();
        }

        private void OK_Button_Click(object sender, EventArgs e)
        {
            Program.terminalScreenForm.Changewebservice(Address_TextBox.Text.Trim());
            Close();
        }

        private void Cancel_Button_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion

        #region Base implementation

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.Address_Label = new System.Windows.Forms.Label();
            this.Address_TextBox = new System.Windows.Forms.TextBox();
            this.OK_Button = new System.Windows.Forms.Button();
            this.Cancel_Button = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // Address_Label
            // 
            this.Address_Label.AutoSize = true;
            this.Address_Label.Location = new System.Drawing.Point(12, 15);
            this.Address_Label.Name = "Address_Label";
            this.Address_Label.Text = "Web service address:";
            // 
            // Address_TextBox
            // 
            this.Address_TextBox.Location = new System.Drawing.Point(12, 35);
            this.Address_TextBox.Name = "Address_TextBox";
            this.Address_TextBox.Size = new System.Drawing.Size(336, 20);
            this.Address_TextBox.TabIndex = 0;
            // 
            // OK_Button
            // 
            this.OK_Button.Location = new System.Drawing.Point(192, 68);
            this.OK_Button.Name = "OK_Button";
            this.OK_Button.Size = new System.Drawing.Size(75, 23);
            this.OK_Button.TabIndex = 1;
            this.OK_Button.Text = "OK";
            this.OK_Button.UseVisualStyleBackColor = true;
            this.OK_Button.Click += new System.EventHandler(this.OK_Button_Click);
            // 
            // Cancel_Button
            // 
            this.Cancel_Button.Location = new System.Drawing.Point(273, 68);
            this.Cancel_Button.Name = "Cancel_Button";
            this.Cancel_Button.Size = new System.Drawing.Size(75, 23);
            this.Cancel_Button.TabIndex = 2;
            this.Cancel_Button.Text = "Cancel";
            this.Cancel_Button.UseVisualStyleBackColor = true;
            this.Cancel_Button.Click += new System.EventHandler(this.Cancel_Button_Click);
            // 
            // ChangeWebService_Form
            // 
            this.AcceptButton = this.OK_Button;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.Cancel_Button;
            this.ClientSize = new System.Drawing.Size(360, 103);
            this.Controls.Add(this.Address_Label);
            this.Controls.Add(this.Address_TextBox);
            this.Controls.Add(this.OK_Button);
            this.Controls.Add(this.Cancel_Button);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ChangeWebService_Form";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Set Web Service";
            this.Load += new System.EventHandler(this.ChangeWebService_Form_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
