using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace SatTerm
{
    /// <summary>
    /// Help > About SatTerm: the program's name and version. The main window opens it once at a
    /// time (InfoFormVisible); closing it clears that flag again.
    /// </summary>
    public class Information_Form : System.Windows.Forms.Form
    {
        private IContainer components;
        private System.Windows.Forms.Label Name_Label;
        private System.Windows.Forms.Label Version_Label;
        private System.Windows.Forms.Button OK_Button;

        public Information_Form()
        {
            InitializeComponent();
            Version_Label.Text = Program.CommonSat.CurrentVer();
        }

        #region Event Processing

        private void OK_Button_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Information_Form_FormClosed(object sender, FormClosedEventArgs e)
        {
            TerminalScreen_Form main = Owner as TerminalScreen_Form;
            if (main != null)
            {
                main.InfoFormVisible = false;
            }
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
            this.Name_Label = new System.Windows.Forms.Label();
            this.Version_Label = new System.Windows.Forms.Label();
            this.OK_Button = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // Name_Label
            // 
            this.Name_Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.Name_Label.Location = new System.Drawing.Point(12, 15);
            this.Name_Label.Name = "Name_Label";
            this.Name_Label.Size = new System.Drawing.Size(256, 24);
            this.Name_Label.Text = "SatTerm";
            this.Name_Label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Version_Label
            // 
            this.Version_Label.Location = new System.Drawing.Point(12, 45);
            this.Version_Label.Name = "Version_Label";
            this.Version_Label.Size = new System.Drawing.Size(256, 20);
            this.Version_Label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // OK_Button
            // 
            this.OK_Button.Location = new System.Drawing.Point(102, 78);
            this.OK_Button.Name = "OK_Button";
            this.OK_Button.Size = new System.Drawing.Size(75, 23);
            this.OK_Button.TabIndex = 0;
            this.OK_Button.Text = "OK";
            this.OK_Button.UseVisualStyleBackColor = true;
            this.OK_Button.Click += new System.EventHandler(this.OK_Button_Click);
            // 
            // Information_Form
            // 
            this.AcceptButton = this.OK_Button;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(280, 113);
            this.Controls.Add(this.Name_Label);
            this.Controls.Add(this.Version_Label);
            this.Controls.Add(this.OK_Button);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Information_Form";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "About SatTerm";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Information_Form_FormClosed);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
