namespace SatTerm
{
    partial class About_Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.About_Label = new System.Windows.Forms.Label();
            this.OK_Button = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // About_Label
            // 
            this.About_Label.Location = new System.Drawing.Point(12, 12);
            this.About_Label.Name = "About_Label";
            this.About_Label.Size = new System.Drawing.Size(360, 110);
            this.About_Label.TabIndex = 0;
            this.About_Label.Text = "Command Help lists the AT commands of the device type chosen under Options. " +
    "Choosing a command opens its help page with the values it takes; Send, Read and Test " +
    "send the command to the connected modem, whose reply shows in the terminal.\r\n\r\n" +
    "Search (F1) finds a command by its name.";
            // 
            // OK_Button
            // 
            this.OK_Button.Location = new System.Drawing.Point(297, 130);
            this.OK_Button.Name = "OK_Button";
            this.OK_Button.Size = new System.Drawing.Size(75, 23);
            this.OK_Button.TabIndex = 1;
            this.OK_Button.Text = "OK";
            this.OK_Button.UseVisualStyleBackColor = true;
            this.OK_Button.Click += new System.EventHandler(this.OK_Button_Click);
            // 
            // About_Form
            // 
            this.AcceptButton = this.OK_Button;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 165);
            this.Controls.Add(this.About_Label);
            this.Controls.Add(this.OK_Button);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "About_Form";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "About Command Help";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label About_Label;
        private System.Windows.Forms.Button OK_Button;
    }
}
