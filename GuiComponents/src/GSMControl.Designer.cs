namespace GuiComponents
{
    partial class GSMControl
    {
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;



		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.GSM_PageControl = new System.Windows.Forms.TabControl();
			this.PktSwData_TabSheet = new System.Windows.Forms.TabPage();
			this.PktClear_Button = new System.Windows.Forms.Button();
			this.Auth_ComboBox = new System.Windows.Forms.ComboBox();
			this.PassPkt_CheckBox = new System.Windows.Forms.CheckBox();
			this.PassPkt_TextBox = new System.Windows.Forms.TextBox();
			this.PasswordTextBox = new System.Windows.Forms.TextBox();
			this.IPAdd_TextBox = new System.Windows.Forms.TextBox();
			this.IpaddTextBox = new System.Windows.Forms.TextBox();
			this.AuthTextBox = new System.Windows.Forms.TextBox();
			this.textBox17 = new System.Windows.Forms.TextBox();
			this.DSN2Pkt_TextBox = new System.Windows.Forms.TextBox();
			this.DSN2TextBox = new System.Windows.Forms.TextBox();
			this.DSN1Pkt_TextBox = new System.Windows.Forms.TextBox();
			this.DSN1TextBox = new System.Windows.Forms.TextBox();
			this.UserPkt_TextBox = new System.Windows.Forms.TextBox();
			this.UsernameTextBox = new System.Windows.Forms.TextBox();
			this.APN_TextBox = new System.Windows.Forms.TextBox();
			this.textBox2 = new System.Windows.Forms.TextBox();
			this.CktSwData_TabSheet = new System.Windows.Forms.TabPage();
			this.CktClear_Button = new System.Windows.Forms.Button();
			this.CallType_ComboBox = new System.Windows.Forms.ComboBox();
			this.PassCkt_CheckBox = new System.Windows.Forms.CheckBox();
			this.PassCkt_TextBox = new System.Windows.Forms.TextBox();
			this.textBox8 = new System.Windows.Forms.TextBox();
			this.DSN2Ckt_TextBox = new System.Windows.Forms.TextBox();
			this.textBox13 = new System.Windows.Forms.TextBox();
			this.DSN1Ckt_TextBox = new System.Windows.Forms.TextBox();
			this.textBox15 = new System.Windows.Forms.TextBox();
			this.UserCkt_TextBox = new System.Windows.Forms.TextBox();
			this.textBox7 = new System.Windows.Forms.TextBox();
			this.textBox5 = new System.Windows.Forms.TextBox();
			this.textBox78 = new System.Windows.Forms.TextBox();
			this.PhNumber_TextBox = new System.Windows.Forms.TextBox();
			this.textBox79 = new System.Windows.Forms.TextBox();
			this.GSM_PageControl.SuspendLayout();
			this.PktSwData_TabSheet.SuspendLayout();
			this.CktSwData_TabSheet.SuspendLayout();
			this.SuspendLayout();
			// 
			// GSM_PageControl
			// 
			this.GSM_PageControl.AccessibleName = "";
			this.GSM_PageControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
			this.GSM_PageControl.Controls.Add(this.PktSwData_TabSheet);
			this.GSM_PageControl.Controls.Add(this.CktSwData_TabSheet);
			this.GSM_PageControl.Location = new System.Drawing.Point(6, 3);
			this.GSM_PageControl.Name = "GSM_PageControl";
			this.GSM_PageControl.SelectedIndex = 0;
			this.GSM_PageControl.Size = new System.Drawing.Size(289, 296);
			this.GSM_PageControl.TabIndex = 0;
			this.GSM_PageControl.TabStop = false;
			// 
			// PktSwData_TabSheet
			// 
			this.PktSwData_TabSheet.AutoScroll = true;
			this.PktSwData_TabSheet.BackColor = System.Drawing.SystemColors.Control;
			this.PktSwData_TabSheet.Controls.Add(this.PktClear_Button);
			this.PktSwData_TabSheet.Controls.Add(this.Auth_ComboBox);
			this.PktSwData_TabSheet.Controls.Add(this.PassPkt_CheckBox);
			this.PktSwData_TabSheet.Controls.Add(this.PassPkt_TextBox);
			this.PktSwData_TabSheet.Controls.Add(this.PasswordTextBox);
			this.PktSwData_TabSheet.Controls.Add(this.IPAdd_TextBox);
			this.PktSwData_TabSheet.Controls.Add(this.IpaddTextBox);
			this.PktSwData_TabSheet.Controls.Add(this.AuthTextBox);
			this.PktSwData_TabSheet.Controls.Add(this.textBox17);
			this.PktSwData_TabSheet.Controls.Add(this.DSN2Pkt_TextBox);
			this.PktSwData_TabSheet.Controls.Add(this.DSN2TextBox);
			this.PktSwData_TabSheet.Controls.Add(this.DSN1Pkt_TextBox);
			this.PktSwData_TabSheet.Controls.Add(this.DSN1TextBox);
			this.PktSwData_TabSheet.Controls.Add(this.UserPkt_TextBox);
			this.PktSwData_TabSheet.Controls.Add(this.UsernameTextBox);
			this.PktSwData_TabSheet.Controls.Add(this.APN_TextBox);
			this.PktSwData_TabSheet.Controls.Add(this.textBox2);
			this.PktSwData_TabSheet.Location = new System.Drawing.Point(4, 22);
			this.PktSwData_TabSheet.Name = "PktSwData_TabSheet";
			this.PktSwData_TabSheet.Size = new System.Drawing.Size(281, 270);
			this.PktSwData_TabSheet.TabIndex = 2;
			this.PktSwData_TabSheet.Text = "Packet Switched";
			// 
			// PktClear_Button
			// 
			this.PktClear_Button.Location = new System.Drawing.Point(10, 235);
			this.PktClear_Button.Name = "PktClear_Button";
			this.PktClear_Button.Size = new System.Drawing.Size(131, 23);
			this.PktClear_Button.TabIndex = 8;
			this.PktClear_Button.Text = "Clear Packet Information";
			this.PktClear_Button.UseVisualStyleBackColor = true;
			this.PktClear_Button.Click += new System.EventHandler(this.PktClear_Button_Click);
			// 
			// Auth_ComboBox
			// 
			this.Auth_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Auth_ComboBox.FormattingEnabled = true;
			this.Auth_ComboBox.Items.AddRange(new object[] {
            "None",
            "PAP",
            "CHAP"});
			this.Auth_ComboBox.Location = new System.Drawing.Point(103, 167);
			this.Auth_ComboBox.Name = "Auth_ComboBox";
			this.Auth_ComboBox.Size = new System.Drawing.Size(66, 21);
			this.Auth_ComboBox.TabIndex = 6;
			// 
			// PassPkt_CheckBox
			// 
			this.PassPkt_CheckBox.AutoSize = true;
			this.PassPkt_CheckBox.Location = new System.Drawing.Point(81, 77);
			this.PassPkt_CheckBox.Name = "PassPkt_CheckBox";
			this.PassPkt_CheckBox.Size = new System.Drawing.Size(15, 14);
			this.PassPkt_CheckBox.TabIndex = 2;
			this.PassPkt_CheckBox.UseVisualStyleBackColor = true;
			this.PassPkt_CheckBox.CheckedChanged += new System.EventHandler(this.PassPkt_CheckBox_CheckedChanged);
			// 
			// PassPkt_TextBox
			// 
			this.PassPkt_TextBox.Location = new System.Drawing.Point(102, 74);
			this.PassPkt_TextBox.MaxLength = 30;
			this.PassPkt_TextBox.Name = "PassPkt_TextBox";
			this.PassPkt_TextBox.PasswordChar = '*';
			this.PassPkt_TextBox.Size = new System.Drawing.Size(142, 20);
			this.PassPkt_TextBox.TabIndex = 3;
			// 
			// PasswordTextBox
			// 
			this.PasswordTextBox.BackColor = System.Drawing.SystemColors.Control;
			this.PasswordTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.PasswordTextBox.Location = new System.Drawing.Point(10, 77);
			this.PasswordTextBox.Name = "PasswordTextBox";
			this.PasswordTextBox.ReadOnly = true;
			this.PasswordTextBox.Size = new System.Drawing.Size(58, 13);
			this.PasswordTextBox.TabIndex = 4;
			this.PasswordTextBox.TabStop = false;
			this.PasswordTextBox.Text = "Password";
			// 
			// IPAdd_TextBox
			// 
			this.IPAdd_TextBox.Location = new System.Drawing.Point(102, 198);
			this.IPAdd_TextBox.Name = "IPAdd_TextBox";
			this.IPAdd_TextBox.Size = new System.Drawing.Size(142, 20);
			this.IPAdd_TextBox.TabIndex = 7;
			// 
			// IpaddTextBox
			// 
			this.IpaddTextBox.BackColor = System.Drawing.SystemColors.Control;
			this.IpaddTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.IpaddTextBox.Location = new System.Drawing.Point(10, 201);
			this.IpaddTextBox.Name = "IpaddTextBox";
			this.IpaddTextBox.ReadOnly = true;
			this.IpaddTextBox.Size = new System.Drawing.Size(58, 13);
			this.IpaddTextBox.TabIndex = 14;
			this.IpaddTextBox.TabStop = false;
			this.IpaddTextBox.Text = "IP Address";
			// 
			// AuthTextBox
			// 
			this.AuthTextBox.BackColor = System.Drawing.SystemColors.Control;
			this.AuthTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.AuthTextBox.Location = new System.Drawing.Point(10, 172);
			this.AuthTextBox.Name = "AuthTextBox";
			this.AuthTextBox.ReadOnly = true;
			this.AuthTextBox.Size = new System.Drawing.Size(74, 13);
			this.AuthTextBox.TabIndex = 11;
			this.AuthTextBox.TabStop = false;
			this.AuthTextBox.Text = "Authentication";
			// 
			// textBox17
			// 
			this.textBox17.BackColor = System.Drawing.SystemColors.Control;
			this.textBox17.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textBox17.Location = new System.Drawing.Point(175, 172);
			this.textBox17.Name = "textBox17";
			this.textBox17.Size = new System.Drawing.Size(34, 13);
			this.textBox17.TabIndex = 13;
			this.textBox17.TabStop = false;
			this.textBox17.Text = "(0 - 2) ";
			// 
			// DSN2Pkt_TextBox
			// 
			this.DSN2Pkt_TextBox.Location = new System.Drawing.Point(102, 141);
			this.DSN2Pkt_TextBox.Name = "DSN2Pkt_TextBox";
			this.DSN2Pkt_TextBox.Size = new System.Drawing.Size(142, 20);
			this.DSN2Pkt_TextBox.TabIndex = 5;
			// 
			// DSN2TextBox
			// 
			this.DSN2TextBox.BackColor = System.Drawing.SystemColors.Control;
			this.DSN2TextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.DSN2TextBox.Location = new System.Drawing.Point(10, 144);
			this.DSN2TextBox.Name = "DSN2TextBox";
			this.DSN2TextBox.ReadOnly = true;
			this.DSN2TextBox.Size = new System.Drawing.Size(58, 13);
			this.DSN2TextBox.TabIndex = 9;
			this.DSN2TextBox.TabStop = false;
			this.DSN2TextBox.Text = "DNS2";
			// 
			// DSN1Pkt_TextBox
			// 
			this.DSN1Pkt_TextBox.Location = new System.Drawing.Point(102, 107);
			this.DSN1Pkt_TextBox.Name = "DSN1Pkt_TextBox";
			this.DSN1Pkt_TextBox.Size = new System.Drawing.Size(142, 20);
			this.DSN1Pkt_TextBox.TabIndex = 4;
			// 
			// DSN1TextBox
			// 
			this.DSN1TextBox.BackColor = System.Drawing.SystemColors.Control;
			this.DSN1TextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.DSN1TextBox.Location = new System.Drawing.Point(10, 110);
			this.DSN1TextBox.Name = "DSN1TextBox";
			this.DSN1TextBox.ReadOnly = true;
			this.DSN1TextBox.Size = new System.Drawing.Size(58, 13);
			this.DSN1TextBox.TabIndex = 7;
			this.DSN1TextBox.TabStop = false;
			this.DSN1TextBox.Text = "DNS1";
			// 
			// UserPkt_TextBox
			// 
			this.UserPkt_TextBox.Location = new System.Drawing.Point(103, 41);
			this.UserPkt_TextBox.MaxLength = 30;
			this.UserPkt_TextBox.Name = "UserPkt_TextBox";
			this.UserPkt_TextBox.Size = new System.Drawing.Size(141, 20);
			this.UserPkt_TextBox.TabIndex = 1;
			// 
			// UsernameTextBox
			// 
			this.UsernameTextBox.BackColor = System.Drawing.SystemColors.Control;
			this.UsernameTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.UsernameTextBox.Location = new System.Drawing.Point(10, 44);
			this.UsernameTextBox.Name = "UsernameTextBox";
			this.UsernameTextBox.ReadOnly = true;
			this.UsernameTextBox.Size = new System.Drawing.Size(58, 13);
			this.UsernameTextBox.TabIndex = 2;
			this.UsernameTextBox.TabStop = false;
			this.UsernameTextBox.Text = "Username";
			// 
			// APN_TextBox
			// 
			this.APN_TextBox.Location = new System.Drawing.Point(102, 9);
			this.APN_TextBox.MaxLength = 100;
			this.APN_TextBox.Name = "APN_TextBox";
			this.APN_TextBox.Size = new System.Drawing.Size(142, 20);
			this.APN_TextBox.TabIndex = 0;
			// 
			// textBox2
			// 
			this.textBox2.BackColor = System.Drawing.SystemColors.Control;
			this.textBox2.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textBox2.Location = new System.Drawing.Point(10, 12);
			this.textBox2.Name = "textBox2";
			this.textBox2.ReadOnly = true;
			this.textBox2.Size = new System.Drawing.Size(30, 13);
			this.textBox2.TabIndex = 0;
			this.textBox2.TabStop = false;
			this.textBox2.Text = "APN";
			// 
			// CktSwData_TabSheet
			// 
			this.CktSwData_TabSheet.AutoScroll = true;
			this.CktSwData_TabSheet.BackColor = System.Drawing.SystemColors.Control;
			this.CktSwData_TabSheet.Controls.Add(this.CktClear_Button);
			this.CktSwData_TabSheet.Controls.Add(this.CallType_ComboBox);
			this.CktSwData_TabSheet.Controls.Add(this.PassCkt_CheckBox);
			this.CktSwData_TabSheet.Controls.Add(this.PassCkt_TextBox);
			this.CktSwData_TabSheet.Controls.Add(this.textBox8);
			this.CktSwData_TabSheet.Controls.Add(this.DSN2Ckt_TextBox);
			this.CktSwData_TabSheet.Controls.Add(this.textBox13);
			this.CktSwData_TabSheet.Controls.Add(this.DSN1Ckt_TextBox);
			this.CktSwData_TabSheet.Controls.Add(this.textBox15);
			this.CktSwData_TabSheet.Controls.Add(this.UserCkt_TextBox);
			this.CktSwData_TabSheet.Controls.Add(this.textBox7);
			this.CktSwData_TabSheet.Controls.Add(this.textBox5);
			this.CktSwData_TabSheet.Controls.Add(this.textBox78);
			this.CktSwData_TabSheet.Controls.Add(this.PhNumber_TextBox);
			this.CktSwData_TabSheet.Controls.Add(this.textBox79);
			this.CktSwData_TabSheet.Location = new System.Drawing.Point(4, 22);
			this.CktSwData_TabSheet.Name = "CktSwData_TabSheet";
			this.CktSwData_TabSheet.Size = new System.Drawing.Size(281, 270);
			this.CktSwData_TabSheet.TabIndex = 3;
			this.CktSwData_TabSheet.Text = "Circuit Switched";
			// 
			// CktClear_Button
			// 
			this.CktClear_Button.Location = new System.Drawing.Point(10, 235);
			this.CktClear_Button.Name = "CktClear_Button";
			this.CktClear_Button.Size = new System.Drawing.Size(131, 23);
			this.CktClear_Button.TabIndex = 7;
			this.CktClear_Button.Text = "Clear Circuit Information";
			this.CktClear_Button.UseVisualStyleBackColor = true;
			this.CktClear_Button.Click += new System.EventHandler(this.CktClear_Button_Click);
			// 
			// CallType_ComboBox
			// 
			this.CallType_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CallType_ComboBox.FormattingEnabled = true;
			this.CallType_ComboBox.Items.AddRange(new object[] {
            "Analog",
            "ISDN"});
			this.CallType_ComboBox.Location = new System.Drawing.Point(114, 46);
			this.CallType_ComboBox.Name = "CallType_ComboBox";
			this.CallType_ComboBox.Size = new System.Drawing.Size(72, 21);
			this.CallType_ComboBox.TabIndex = 1;
			// 
			// PassCkt_CheckBox
			// 
			this.PassCkt_CheckBox.AutoSize = true;
			this.PassCkt_CheckBox.Location = new System.Drawing.Point(92, 121);
			this.PassCkt_CheckBox.Name = "PassCkt_CheckBox";
			this.PassCkt_CheckBox.Size = new System.Drawing.Size(15, 14);
			this.PassCkt_CheckBox.TabIndex = 3;
			this.PassCkt_CheckBox.UseVisualStyleBackColor = true;
			this.PassCkt_CheckBox.CheckedChanged += new System.EventHandler(this.PassCkt_CheckBox_CheckedChanged);
			// 
			// PassCkt_TextBox
			// 
			this.PassCkt_TextBox.Location = new System.Drawing.Point(114, 118);
			this.PassCkt_TextBox.MaxLength = 12;
			this.PassCkt_TextBox.Name = "PassCkt_TextBox";
			this.PassCkt_TextBox.PasswordChar = '*';
			this.PassCkt_TextBox.Size = new System.Drawing.Size(142, 20);
			this.PassCkt_TextBox.TabIndex = 4;
			// 
			// textBox8
			// 
			this.textBox8.BackColor = System.Drawing.SystemColors.Control;
			this.textBox8.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textBox8.Location = new System.Drawing.Point(10, 121);
			this.textBox8.Name = "textBox8";
			this.textBox8.ReadOnly = true;
			this.textBox8.Size = new System.Drawing.Size(58, 13);
			this.textBox8.TabIndex = 7;
			this.textBox8.TabStop = false;
			this.textBox8.Text = "Password";
			// 
			// DSN2Ckt_TextBox
			// 
			this.DSN2Ckt_TextBox.Location = new System.Drawing.Point(114, 190);
			this.DSN2Ckt_TextBox.Name = "DSN2Ckt_TextBox";
			this.DSN2Ckt_TextBox.Size = new System.Drawing.Size(142, 20);
			this.DSN2Ckt_TextBox.TabIndex = 6;
			// 
			// textBox13
			// 
			this.textBox13.BackColor = System.Drawing.SystemColors.Control;
			this.textBox13.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textBox13.Location = new System.Drawing.Point(10, 193);
			this.textBox13.Name = "textBox13";
			this.textBox13.ReadOnly = true;
			this.textBox13.Size = new System.Drawing.Size(58, 13);
			this.textBox13.TabIndex = 12;
			this.textBox13.TabStop = false;
			this.textBox13.Text = "DNS2";
			// 
			// DSN1Ckt_TextBox
			// 
			this.DSN1Ckt_TextBox.Location = new System.Drawing.Point(114, 153);
			this.DSN1Ckt_TextBox.Name = "DSN1Ckt_TextBox";
			this.DSN1Ckt_TextBox.Size = new System.Drawing.Size(142, 20);
			this.DSN1Ckt_TextBox.TabIndex = 5;
			// 
			// textBox15
			// 
			this.textBox15.BackColor = System.Drawing.SystemColors.Control;
			this.textBox15.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textBox15.Location = new System.Drawing.Point(10, 156);
			this.textBox15.Name = "textBox15";
			this.textBox15.ReadOnly = true;
			this.textBox15.Size = new System.Drawing.Size(58, 13);
			this.textBox15.TabIndex = 10;
			this.textBox15.TabStop = false;
			this.textBox15.Text = "DNS1";
			// 
			// UserCkt_TextBox
			// 
			this.UserCkt_TextBox.Location = new System.Drawing.Point(115, 82);
			this.UserCkt_TextBox.MaxLength = 12;
			this.UserCkt_TextBox.Name = "UserCkt_TextBox";
			this.UserCkt_TextBox.Size = new System.Drawing.Size(141, 20);
			this.UserCkt_TextBox.TabIndex = 2;
			// 
			// textBox7
			// 
			this.textBox7.BackColor = System.Drawing.SystemColors.Control;
			this.textBox7.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textBox7.Location = new System.Drawing.Point(10, 85);
			this.textBox7.Name = "textBox7";
			this.textBox7.ReadOnly = true;
			this.textBox7.Size = new System.Drawing.Size(58, 13);
			this.textBox7.TabIndex = 5;
			this.textBox7.TabStop = false;
			this.textBox7.Text = "Username";
			// 
			// textBox5
			// 
			this.textBox5.BackColor = System.Drawing.SystemColors.Control;
			this.textBox5.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textBox5.Location = new System.Drawing.Point(10, 49);
			this.textBox5.Name = "textBox5";
			this.textBox5.ReadOnly = true;
			this.textBox5.Size = new System.Drawing.Size(64, 13);
			this.textBox5.TabIndex = 2;
			this.textBox5.TabStop = false;
			this.textBox5.Text = "Call Type";
			// 
			// textBox78
			// 
			this.textBox78.BackColor = System.Drawing.SystemColors.Control;
			this.textBox78.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textBox78.Location = new System.Drawing.Point(193, 49);
			this.textBox78.Name = "textBox78";
			this.textBox78.Size = new System.Drawing.Size(34, 13);
			this.textBox78.TabIndex = 4;
			this.textBox78.TabStop = false;
			this.textBox78.Text = "(0 - 1) ";
			// 
			// PhNumber_TextBox
			// 
			this.PhNumber_TextBox.Location = new System.Drawing.Point(114, 13);
			this.PhNumber_TextBox.MaxLength = 20;
			this.PhNumber_TextBox.Name = "PhNumber_TextBox";
			this.PhNumber_TextBox.Size = new System.Drawing.Size(142, 20);
			this.PhNumber_TextBox.TabIndex = 0;
			// 
			// textBox79
			// 
			this.textBox79.BackColor = System.Drawing.SystemColors.Control;
			this.textBox79.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textBox79.Location = new System.Drawing.Point(10, 16);
			this.textBox79.Name = "textBox79";
			this.textBox79.ReadOnly = true;
			this.textBox79.Size = new System.Drawing.Size(81, 13);
			this.textBox79.TabIndex = 0;
			this.textBox79.TabStop = false;
			this.textBox79.Text = "Phone Number";
			// 
			// GSMControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.GSM_PageControl);
			this.Name = "GSMControl";
			this.Size = new System.Drawing.Size(298, 302);
			this.GSM_PageControl.ResumeLayout(false);
			this.PktSwData_TabSheet.ResumeLayout(false);
			this.PktSwData_TabSheet.PerformLayout();
			this.CktSwData_TabSheet.ResumeLayout(false);
			this.CktSwData_TabSheet.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion

		public System.Windows.Forms.TabPage PktSwData_TabSheet;
		public System.Windows.Forms.TabPage CktSwData_TabSheet;
		public System.Windows.Forms.TextBox textBox2;
		public System.Windows.Forms.TextBox textBox79;
		public System.Windows.Forms.TextBox UsernameTextBox;
		public System.Windows.Forms.TextBox textBox7;
		public System.Windows.Forms.TextBox textBox5;
		public System.Windows.Forms.TextBox textBox78;
		public System.Windows.Forms.TextBox AuthTextBox;
		public System.Windows.Forms.TextBox textBox17;
		public System.Windows.Forms.TextBox DSN2TextBox;
		public System.Windows.Forms.TextBox DSN1TextBox;
		public System.Windows.Forms.TextBox textBox13;
		public System.Windows.Forms.TextBox textBox15;
		public System.Windows.Forms.TextBox IpaddTextBox;
		public System.Windows.Forms.TextBox APN_TextBox;



		public System.Windows.Forms.TextBox UserPkt_TextBox;
		public System.Windows.Forms.TextBox DSN2Pkt_TextBox;
		public System.Windows.Forms.TextBox DSN1Pkt_TextBox;
		public System.Windows.Forms.TextBox IPAdd_TextBox;
		public System.Windows.Forms.TextBox PhNumber_TextBox;
		public System.Windows.Forms.TextBox UserCkt_TextBox;
		public System.Windows.Forms.TextBox DSN2Ckt_TextBox;
		public System.Windows.Forms.TextBox DSN1Ckt_TextBox;
		public System.Windows.Forms.CheckBox PassPkt_CheckBox;
		public System.Windows.Forms.TextBox PassPkt_TextBox;
		public System.Windows.Forms.TextBox PasswordTextBox;
		public System.Windows.Forms.CheckBox PassCkt_CheckBox;
		public System.Windows.Forms.TextBox PassCkt_TextBox;
		public System.Windows.Forms.TextBox textBox8;
		public System.Windows.Forms.ComboBox CallType_ComboBox;
		public System.Windows.Forms.ComboBox Auth_ComboBox;
		public System.Windows.Forms.TabControl GSM_PageControl;
		public System.Windows.Forms.Button PktClear_Button;
		public System.Windows.Forms.Button CktClear_Button;
    }
}
