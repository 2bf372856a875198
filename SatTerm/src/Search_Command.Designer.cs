namespace SatTerm
{
    partial class Search_Command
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
            this.Find_Label = new System.Windows.Forms.Label();
            this.Search_TextBox = new System.Windows.Forms.TextBox();
            this.Search_Button = new System.Windows.Forms.Button();
            this.Commands_ListBox = new System.Windows.Forms.ListBox();
            this.Result_Label = new System.Windows.Forms.Label();
            this.Open_Button = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // Find_Label
            // 
            this.Find_Label.AutoSize = true;
            this.Find_Label.Location = new System.Drawing.Point(12, 15);
            this.Find_Label.Name = "Find_Label";
            this.Find_Label.TabIndex = 0;
            this.Find_Label.Text = "Command:";
            // 
            // Search_TextBox
            // 
            this.Search_TextBox.Location = new System.Drawing.Point(75, 12);
            this.Search_TextBox.Name = "Search_TextBox";
            this.Search_TextBox.Size = new System.Drawing.Size(150, 20);
            this.Search_TextBox.TabIndex = 1;
            // 
            // Search_Button
            // 
            this.Search_Button.Location = new System.Drawing.Point(235, 10);
            this.Search_Button.Name = "Search_Button";
            this.Search_Button.Size = new System.Drawing.Size(75, 23);
            this.Search_Button.TabIndex = 2;
            this.Search_Button.Text = "Search";
            this.Search_Button.UseVisualStyleBackColor = true;
            this.Search_Button.Click += new System.EventHandler(this.Search_Button_Click);
            // 
            // Commands_ListBox
            // 
            this.Commands_ListBox.FormattingEnabled = true;
            this.Commands_ListBox.Location = new System.Drawing.Point(15, 42);
            this.Commands_ListBox.Name = "Commands_ListBox";
            this.Commands_ListBox.Size = new System.Drawing.Size(295, 199);
            this.Commands_ListBox.TabIndex = 3;
            this.Commands_ListBox.DoubleClick += new System.EventHandler(this.Open_Button_Click);
            // 
            // Result_Label
            // 
            this.Result_Label.AutoSize = true;
            this.Result_Label.Location = new System.Drawing.Point(12, 254);
            this.Result_Label.Name = "Result_Label";
            this.Result_Label.TabIndex = 4;
            // 
            // Open_Button
            // 
            this.Open_Button.Location = new System.Drawing.Point(235, 249);
            this.Open_Button.Name = "Open_Button";
            this.Open_Button.Size = new System.Drawing.Size(75, 23);
            this.Open_Button.TabIndex = 5;
            this.Open_Button.Text = "Open";
            this.Open_Button.UseVisualStyleBackColor = true;
            this.Open_Button.Click += new System.EventHandler(this.Open_Button_Click);
            // 
            // Search_Command
            // 
            this.AcceptButton = this.Search_Button;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(324, 284);
            this.Controls.Add(this.Find_Label);
            this.Controls.Add(this.Search_TextBox);
            this.Controls.Add(this.Search_Button);
            this.Controls.Add(this.Commands_ListBox);
            this.Controls.Add(this.Result_Label);
            this.Controls.Add(this.Open_Button);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Search_Command";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Search AT Command";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label Find_Label;
        public System.Windows.Forms.TextBox Search_TextBox;
        public System.Windows.Forms.Button Search_Button;
        public System.Windows.Forms.ListBox Commands_ListBox;
        public System.Windows.Forms.Label Result_Label;
        public System.Windows.Forms.Button Open_Button;
    }
}
