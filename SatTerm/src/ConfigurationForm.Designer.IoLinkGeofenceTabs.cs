using System.Windows.Forms;

namespace SatTerm
{
    public partial class ConfigurationForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Continues the designer statements of Part2: it finishes STL_Activation_Panel, then sets up
        /// the password, callable and stored-profile panels, the Link, Geofence and I/O tab pages with
        /// their panels, and the 3G S3 and S2 pin panels. Part4 goes on from S2_3GLatchingRB.
        /// </summary>
        private void InitializeComponentPart3()
        {
            this.STL_Activation_Panel.TabIndex = 20;
            // 
            // STLA_Edit
            // 
            this.STLA_Edit.Location = new System.Drawing.Point(127, 9);
            this.STLA_Edit.Name = "STLA_Edit";
            this.STLA_Edit.Size = new System.Drawing.Size(130, 20);
            this.STLA_Edit.TabIndex = 1;
            // 
            // STLA_Text_Title
            // 
            this.STLA_Text_Title.BackColor = System.Drawing.SystemColors.Control;
            this.STLA_Text_Title.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.STLA_Text_Title.Location = new System.Drawing.Point(5, 10);
            this.STLA_Text_Title.Name = "STLA_Text_Title";
            this.STLA_Text_Title.ReadOnly = true;
            this.STLA_Text_Title.Size = new System.Drawing.Size(118, 20);
            this.STLA_Text_Title.TabIndex = 0;
            this.STLA_Text_Title.TabStop = false;
            this.STLA_Text_Title.Text = "STL Activation";
            // 
            // STLA_Include_In_Update
            // 
            this.STLA_Include_In_Update.AutoSize = true;
            this.STLA_Include_In_Update.Location = new System.Drawing.Point(127, 27);
            this.STLA_Include_In_Update.Name = "STLA_Include_In_Update";
            this.STLA_Include_In_Update.Size = new System.Drawing.Size(110, 17);
            this.STLA_Include_In_Update.TabIndex = 2;
            this.STLA_Include_In_Update.Text = "Include in Update";
            this.STLA_Include_In_Update.UseVisualStyleBackColor = true;
            // 
            // LP_Password_Panel
            // 
            this.LP_Password_Panel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LP_Password_Panel.Controls.Add(this.RUP_Edit);
            this.LP_Password_Panel.Controls.Add(this.RUP_Text_Title);
            this.LP_Password_Panel.Location = new System.Drawing.Point(306, 308);
            this.LP_Password_Panel.Name = "LP_Password_Panel";
            this.LP_Password_Panel.Size = new System.Drawing.Size(269, 36);
            this.LP_Password_Panel.TabIndex = 21;
            // 
            // RUP_Edit
            // 
            this.RUP_Edit.Location = new System.Drawing.Point(149, 7);
            this.RUP_Edit.Name = "RUP_Edit";
            this.RUP_Edit.Size = new System.Drawing.Size(110, 20);
            this.RUP_Edit.TabIndex = 1;
            // 
            // RUP_Text_Title
            // 
            this.RUP_Text_Title.BackColor = System.Drawing.SystemColors.Control;
            this.RUP_Text_Title.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.RUP_Text_Title.Location = new System.Drawing.Point(5, 3);
            this.RUP_Text_Title.Name = "RUP_Text_Title";
            this.RUP_Text_Title.ReadOnly = true;
            this.RUP_Text_Title.Size = new System.Drawing.Size(138, 28);
            this.RUP_Text_Title.TabIndex = 0;
            this.RUP_Text_Title.TabStop = false;
            this.RUP_Text_Title.Text = "Remote Update Password";
            // 
            // calYes_RadioButton
            // 
            this.calYes_RadioButton.AccessibleName = "calYes_RadioButton";
            this.calYes_RadioButton.AutoSize = true;
            this.calYes_RadioButton.Location = new System.Drawing.Point(147, 3);
            this.calYes_RadioButton.Name = "calYes_RadioButton";
            this.calYes_RadioButton.Size = new System.Drawing.Size(43, 17);
            this.calYes_RadioButton.TabIndex = 1;
            this.calYes_RadioButton.TabStop = true;
            this.calYes_RadioButton.Text = "Yes";
            this.calYes_RadioButton.UseVisualStyleBackColor = true;
            // 
            // calLable_StaticText
            // 
            this.calLable_StaticText.AccessibleName = "calLable_StaticText";
            this.calLable_StaticText.AutoSize = true;
            this.calLable_StaticText.Location = new System.Drawing.Point(3, 5);
            this.calLable_StaticText.Name = "calLable_StaticText";
            this.calLable_StaticText.Size = new System.Drawing.Size(52, 13);
            this.calLable_StaticText.TabIndex = 0;
            this.calLable_StaticText.Text = "Callable";
            // 
            // calNo_RadioButton
            // 
            this.calNo_RadioButton.AccessibleName = "calNo_RadioButton";
            this.calNo_RadioButton.AutoSize = true;
            this.calNo_RadioButton.Location = new System.Drawing.Point(212, 3);
            this.calNo_RadioButton.Name = "calNo_RadioButton";
            this.calNo_RadioButton.Size = new System.Drawing.Size(39, 17);
            this.calNo_RadioButton.TabIndex = 2;
            this.calNo_RadioButton.TabStop = true;
            this.calNo_RadioButton.Text = "No";
            this.calNo_RadioButton.UseVisualStyleBackColor = true;
            // 
            // Cal_Panel
            // 
            this.Cal_Panel.AccessibleName = "cal_Panel";
            this.Cal_Panel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Cal_Panel.Controls.Add(this.calNo_RadioButton);
            this.Cal_Panel.Controls.Add(this.calLable_StaticText);
            this.Cal_Panel.Controls.Add(this.calYes_RadioButton);
            this.Cal_Panel.Location = new System.Drawing.Point(306, 350);
            this.Cal_Panel.Name = "Cal_Panel";
            this.Cal_Panel.Size = new System.Drawing.Size(269, 27);
            this.Cal_Panel.TabIndex = 22;
            // 
            // mswIntervalUpdate_Timer
            // 
            this.mswIntervalUpdate_Timer.Interval = 1000;
            // 
            // Save_FileDialog
            // 
            this.Save_FileDialog.DefaultExt = "ncf";
            this.Save_FileDialog.FileName = ".ncf";
            this.Save_FileDialog.Filter = "DalleRex Configuration File(*.ncf)|*.*";
            // 
            // SP_Panel
            // 
            this.SP_Panel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.SP_Panel.Controls.Add(this.label18);
            this.SP_Panel.Controls.Add(this.StoreProfile_ComboBox);
            this.SP_Panel.Location = new System.Drawing.Point(1087, 128);
            this.SP_Panel.Name = "SP_Panel";
            this.SP_Panel.Size = new System.Drawing.Size(187, 40);
            this.SP_Panel.TabIndex = 5;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(3, 12);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(88, 13);
            this.label18.TabIndex = 2;
            this.label18.Text = "Stored Profile";
            // 
            // StoreProfile_ComboBox
            // 
            this.StoreProfile_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.StoreProfile_ComboBox.FormattingEnabled = true;
            this.StoreProfile_ComboBox.Items.AddRange(new object[] {
            "0",
            "1"});
            this.StoreProfile_ComboBox.Location = new System.Drawing.Point(87, 8);
            this.StoreProfile_ComboBox.Name = "StoreProfile_ComboBox";
            this.StoreProfile_ComboBox.Size = new System.Drawing.Size(93, 21);
            this.StoreProfile_ComboBox.TabIndex = 1;
            // 
            // panel5
            // 
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel5.Controls.Add(this.numericUpDown1);
            this.panel5.Controls.Add(this.textBox2);
            this.panel5.Location = new System.Drawing.Point(307, 174);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(269, 36);
            this.panel5.TabIndex = 0;
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.Location = new System.Drawing.Point(133, 8);
            this.numericUpDown1.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new System.Drawing.Size(49, 20);
            this.numericUpDown1.TabIndex = 1;
            // 
            // textBox2
            // 
            this.textBox2.BackColor = System.Drawing.SystemColors.Control;
            this.textBox2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox2.Location = new System.Drawing.Point(3, 10);
            this.textBox2.Name = "textBox2";
            this.textBox2.ReadOnly = true;
            this.textBox2.Size = new System.Drawing.Size(124, 13);
            this.textBox2.TabIndex = 0;
            this.textBox2.TabStop = false;
            this.textBox2.Text = "Emergency Report Flood";
            // 
            // panel6
            // 
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel6.Controls.Add(this.comboBox1);
            this.panel6.Controls.Add(this.textBox4);
            this.panel6.Location = new System.Drawing.Point(307, 127);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(269, 41);
            this.panel6.TabIndex = 0;
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(129, 7);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(127, 21);
            this.comboBox1.TabIndex = 1;
            // 
            // textBox4
            // 
            this.textBox4.BackColor = System.Drawing.SystemColors.Control;
            this.textBox4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox4.Location = new System.Drawing.Point(3, 12);
            this.textBox4.Name = "textBox4";
            this.textBox4.ReadOnly = true;
            this.textBox4.Size = new System.Drawing.Size(124, 13);
            this.textBox4.TabIndex = 0;
            this.textBox4.TabStop = false;
            this.textBox4.Text = "Remote Message Format";
            // 
            // panel12
            // 
            this.panel12.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel12.Controls.Add(this.radioButton1);
            this.panel12.Controls.Add(this.radioButton2);
            this.panel12.Controls.Add(this.textBox9);
            this.panel12.Location = new System.Drawing.Point(306, 45);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(269, 36);
            this.panel12.TabIndex = 0;
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Location = new System.Drawing.Point(212, 7);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(39, 17);
            this.radioButton1.TabIndex = 2;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "No";
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(147, 7);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(43, 17);
            this.radioButton2.TabIndex = 1;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "Yes";
            this.radioButton2.UseVisualStyleBackColor = true;
            // 
            // textBox9
            // 
            this.textBox9.BackColor = System.Drawing.SystemColors.Control;
            this.textBox9.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox9.Location = new System.Drawing.Point(3, 9);
            this.textBox9.Name = "textBox9";
            this.textBox9.ReadOnly = true;
            this.textBox9.Size = new System.Drawing.Size(124, 13);
            this.textBox9.TabIndex = 0;
            this.textBox9.TabStop = false;
            this.textBox9.Text = "Test Message Displayed";
            // 
            // panel13
            // 
            this.panel13.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel13.Controls.Add(this.comboBox2);
            this.panel13.Controls.Add(this.textBox10);
            this.panel13.Location = new System.Drawing.Point(306, 84);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(269, 38);
            this.panel13.TabIndex = 0;
            // 
            // comboBox2
            // 
            this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Location = new System.Drawing.Point(109, 6);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(153, 21);
            this.comboBox2.TabIndex = 2;
            // 
            // textBox10
            // 
            this.textBox10.BackColor = System.Drawing.SystemColors.Control;
            this.textBox10.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox10.Location = new System.Drawing.Point(3, 9);
            this.textBox10.Name = "textBox10";
            this.textBox10.ReadOnly = true;
            this.textBox10.Size = new System.Drawing.Size(115, 13);
            this.textBox10.TabIndex = 1;
            this.textBox10.TabStop = false;
            this.textBox10.Text = "Block Invalid Reports";
            // 
            // textBox11
            // 
            this.textBox11.BackColor = System.Drawing.SystemColors.Control;
            this.textBox11.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox11.Location = new System.Drawing.Point(3, 7);
            this.textBox11.Name = "textBox11";
            this.textBox11.ReadOnly = true;
            this.textBox11.Size = new System.Drawing.Size(85, 13);
            this.textBox11.TabIndex = 1;
            this.textBox11.TabStop = false;
            this.textBox11.Text = "GPS Always ON";
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.Location = new System.Drawing.Point(212, 5);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(39, 17);
            this.radioButton3.TabIndex = 2;
            this.radioButton3.TabStop = true;
            this.radioButton3.Text = "No";
            this.radioButton3.UseVisualStyleBackColor = true;
            // 
            // radioButton4
            // 
            this.radioButton4.AutoSize = true;
            this.radioButton4.Location = new System.Drawing.Point(147, 5);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new System.Drawing.Size(43, 17);
            this.radioButton4.TabIndex = 1;
            this.radioButton4.TabStop = true;
            this.radioButton4.Text = "Yes";
            this.radioButton4.UseVisualStyleBackColor = true;
            // 
            // textBox21
            // 
            this.textBox21.BackColor = System.Drawing.SystemColors.Control;
            this.textBox21.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox21.Location = new System.Drawing.Point(5, 12);
            this.textBox21.Name = "textBox21";
            this.textBox21.ReadOnly = true;
            this.textBox21.Size = new System.Drawing.Size(82, 13);
            this.textBox21.TabIndex = 4;
            this.textBox21.TabStop = false;
            this.textBox21.Text = "Start-Up Mode";
            // 
            // radioButton7
            // 
            this.radioButton7.AutoSize = true;
            this.radioButton7.Location = new System.Drawing.Point(196, 9);
            this.radioButton7.Name = "radioButton7";
            this.radioButton7.Size = new System.Drawing.Size(67, 17);
            this.radioButton7.TabIndex = 5;
            this.radioButton7.TabStop = true;
            this.radioButton7.Text = "Tracking";
            this.radioButton7.UseVisualStyleBackColor = true;
            // 
            // textBox27
            // 
            this.textBox27.BackColor = System.Drawing.SystemColors.Control;
            this.textBox27.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox27.Location = new System.Drawing.Point(3, 9);
            this.textBox27.Name = "textBox27";
            this.textBox27.ReadOnly = true;
            this.textBox27.Size = new System.Drawing.Size(124, 13);
            this.textBox27.TabIndex = 0;
            this.textBox27.TabStop = false;
            this.textBox27.Text = "Test Message Displayed";
            // 
            // radioButton8
            // 
            this.radioButton8.AutoSize = true;
            this.radioButton8.Location = new System.Drawing.Point(212, 7);
            this.radioButton8.Name = "radioButton8";
            this.radioButton8.Size = new System.Drawing.Size(39, 17);
            this.radioButton8.TabIndex = 6;
            this.radioButton8.TabStop = true;
            this.radioButton8.Text = "No";
            this.radioButton8.UseVisualStyleBackColor = true;
            // 
            // radioButton11
            // 
            this.radioButton11.AutoSize = true;
            this.radioButton11.Location = new System.Drawing.Point(107, 9);
            this.radioButton11.Name = "radioButton11";
            this.radioButton11.Size = new System.Drawing.Size(72, 17);
            this.radioButton11.TabIndex = 4;
            this.radioButton11.TabStop = true;
            this.radioButton11.Text = "Command";
            this.radioButton11.UseVisualStyleBackColor = true;
            // 
            // textBox29
            // 
            this.textBox29.BackColor = System.Drawing.SystemColors.Control;
            this.textBox29.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox29.Location = new System.Drawing.Point(3, 7);
            this.textBox29.Name = "textBox29";
            this.textBox29.ReadOnly = true;
            this.textBox29.Size = new System.Drawing.Size(85, 13);
            this.textBox29.TabIndex = 1;
            this.textBox29.TabStop = false;
            this.textBox29.Text = "GPS Always ON";
            // 
            // radioButton12
            // 
            this.radioButton12.AutoSize = true;
            this.radioButton12.Location = new System.Drawing.Point(147, 5);
            this.radioButton12.Name = "radioButton12";
            this.radioButton12.Size = new System.Drawing.Size(43, 17);
            this.radioButton12.TabIndex = 1;
            this.radioButton12.TabStop = true;
            this.radioButton12.Text = "Yes";
            this.radioButton12.UseVisualStyleBackColor = true;
            // 
            // panel17
            // 
            this.panel17.Controls.Add(this.radioButton5);
            this.panel17.Controls.Add(this.panel26);
            this.panel17.Controls.Add(this.radioButton14);
            this.panel17.Controls.Add(this.label17);
            this.panel17.Location = new System.Drawing.Point(33, 83);
            this.panel17.Name = "panel17";
            this.panel17.Size = new System.Drawing.Size(200, 21);
            this.panel17.TabIndex = 4;
            // 
            // radioButton5
            // 
            this.radioButton5.AutoSize = true;
            this.radioButton5.Location = new System.Drawing.Point(156, 2);
            this.radioButton5.Name = "radioButton5";
            this.radioButton5.Size = new System.Drawing.Size(39, 17);
            this.radioButton5.TabIndex = 4;
            this.radioButton5.TabStop = true;
            this.radioButton5.Text = "No";
            this.radioButton5.UseVisualStyleBackColor = true;
            // 
            // panel26
            // 
            this.panel26.Controls.Add(this.radioButton6);
            this.panel26.Controls.Add(this.panel27);
            this.panel26.Controls.Add(this.radioButton13);
            this.panel26.Controls.Add(this.label16);
            this.panel26.Location = new System.Drawing.Point(0, 0);
            this.panel26.Name = "panel26";
            this.panel26.Size = new System.Drawing.Size(200, 21);
            this.panel26.TabIndex = 4;
            // 
            // radioButton6
            // 
            this.radioButton6.AutoSize = true;
            this.radioButton6.Location = new System.Drawing.Point(156, 2);
            this.radioButton6.Name = "radioButton6";
            this.radioButton6.Size = new System.Drawing.Size(39, 17);
            this.radioButton6.TabIndex = 3;
            this.radioButton6.TabStop = true;
            this.radioButton6.Text = "No";
            this.radioButton6.UseVisualStyleBackColor = true;
            // 
            // panel27
            // 
            this.panel27.Controls.Add(this.radioButton9);
            this.panel27.Controls.Add(this.radioButton10);
            this.panel27.Controls.Add(this.label11);
            this.panel27.Location = new System.Drawing.Point(0, 0);
            this.panel27.Name = "panel27";
            this.panel27.Size = new System.Drawing.Size(200, 21);
            this.panel27.TabIndex = 3;
            // 
            // radioButton9
            // 
            this.radioButton9.AutoSize = true;
            this.radioButton9.Location = new System.Drawing.Point(156, 2);
            this.radioButton9.Name = "radioButton9";
            this.radioButton9.Size = new System.Drawing.Size(39, 17);
            this.radioButton9.TabIndex = 2;
            this.radioButton9.TabStop = true;
            this.radioButton9.Text = "No";
            this.radioButton9.UseVisualStyleBackColor = true;
            // 
            // radioButton10
            // 
            this.radioButton10.AutoSize = true;
            this.radioButton10.Location = new System.Drawing.Point(76, 2);
            this.radioButton10.Name = "radioButton10";
            this.radioButton10.Size = new System.Drawing.Size(43, 17);
            this.radioButton10.TabIndex = 1;
            this.radioButton10.TabStop = true;
            this.radioButton10.Text = "Yes";
            this.radioButton10.UseVisualStyleBackColor = true;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(4, 4);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(40, 13);
            this.label11.TabIndex = 0;
            this.label11.Text = "Normal";
            // 
            // radioButton13
            // 
            this.radioButton13.AutoSize = true;
            this.radioButton13.Location = new System.Drawing.Point(76, 3);
            this.radioButton13.Name = "radioButton13";
            this.radioButton13.Size = new System.Drawing.Size(43, 17);
            this.radioButton13.TabIndex = 2;
            this.radioButton13.TabStop = true;
            this.radioButton13.Text = "Yes";
            this.radioButton13.UseVisualStyleBackColor = true;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(3, 4);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(28, 13);
            this.label16.TabIndex = 1;
            this.label16.Text = "Test";
            // 
            // radioButton14
            // 
            this.radioButton14.AutoSize = true;
            this.radioButton14.Location = new System.Drawing.Point(77, 2);
            this.radioButton14.Name = "radioButton14";
            this.radioButton14.Size = new System.Drawing.Size(43, 17);
            this.radioButton14.TabIndex = 3;
            this.radioButton14.TabStop = true;
            this.radioButton14.Text = "Yes";
            this.radioButton14.UseVisualStyleBackColor = true;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(4, 4);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(58, 13);
            this.label17.TabIndex = 1;
            this.label17.Text = "Emergency";
            // 
            // comboBox3
            // 
            this.comboBox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox3.FormattingEnabled = true;
            this.comboBox3.Items.AddRange(new object[] {
            "No Blocking",
            "All Modes",
            "Tracking and Test Modes",
            "Tracking and Emergency Modes",
            "Only Tracking Mode"});
            this.comboBox3.Location = new System.Drawing.Point(109, 6);
            this.comboBox3.Name = "comboBox3";
            this.comboBox3.Size = new System.Drawing.Size(153, 21);
            this.comboBox3.TabIndex = 2;
            // 
            // textBox58
            // 
            this.textBox58.BackColor = System.Drawing.SystemColors.Control;
            this.textBox58.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox58.Location = new System.Drawing.Point(3, 9);
            this.textBox58.Name = "textBox58";
            this.textBox58.ReadOnly = true;
            this.textBox58.Size = new System.Drawing.Size(115, 13);
            this.textBox58.TabIndex = 1;
            this.textBox58.TabStop = false;
            this.textBox58.Text = "Block Invalid Reports";
            // 
            // Link_Tab
            // 
            this.Link_Tab.AutoScroll = true;
            this.Link_Tab.Controls.Add(this.AudioMute_Panel);
            this.Link_Tab.Controls.Add(this.Mute_Panel);
            this.Link_Tab.Controls.Add(this.SftKeyPanel);
            this.Link_Tab.Controls.Add(this.LinkSigStrPanel);
            this.Link_Tab.Controls.Add(this.tbrSec_Frame);
            this.Link_Tab.Controls.Add(this.Normal_Link_Frame);
            this.Link_Tab.Location = new System.Drawing.Point(4, 22);
            this.Link_Tab.Name = "Link_Tab";
            this.Link_Tab.Padding = new System.Windows.Forms.Padding(3);
            this.Link_Tab.Size = new System.Drawing.Size(842, 428);
            this.Link_Tab.TabIndex = 12;
            this.Link_Tab.Text = "Link";
            this.Link_Tab.UseVisualStyleBackColor = true;
            // 
            // AudioMute_Panel
            // 
            this.AudioMute_Panel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.AudioMute_Panel.Controls.Add(this.AudioFq_ComboBox);
            this.AudioMute_Panel.Controls.Add(this.AudioTn_ComboBox);
            this.AudioMute_Panel.Controls.Add(this.textBox105);
            this.AudioMute_Panel.Controls.Add(this.textBox104);
            this.AudioMute_Panel.Controls.Add(this.AudioMuteOff_RadioButton);
            this.AudioMute_Panel.Controls.Add(this.textBox103);
            this.AudioMute_Panel.Controls.Add(this.AudioMuteOn_RadioButton);
            this.AudioMute_Panel.Location = new System.Drawing.Point(360, 9);
            this.AudioMute_Panel.Name = "AudioMute_Panel";
            this.AudioMute_Panel.Size = new System.Drawing.Size(347, 60);
            this.AudioMute_Panel.TabIndex = 3;
            // 
            // AudioFq_ComboBox
            // 
            this.AudioFq_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AudioFq_ComboBox.FormattingEnabled = true;
            this.AudioFq_ComboBox.Items.AddRange(new object[] {
            "Low",
            "Medium",
            "High"});
            this.AudioFq_ComboBox.Location = new System.Drawing.Point(246, 32);
            this.AudioFq_ComboBox.Name = "AudioFq_ComboBox";
            this.AudioFq_ComboBox.Size = new System.Drawing.Size(90, 21);
            this.AudioFq_ComboBox.TabIndex = 6;
            // 
            // AudioTn_ComboBox
            // 
            this.AudioTn_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AudioTn_ComboBox.FormattingEnabled = true;
            this.AudioTn_ComboBox.Items.AddRange(new object[] {
            "Tone 1",
            "Tone 2",
            "Tone 3",
            "Tone 4",
            "Tone 5",
            "Tone 6"});
            this.AudioTn_ComboBox.Location = new System.Drawing.Point(71, 32);
            this.AudioTn_ComboBox.Name = "AudioTn_ComboBox";
            this.AudioTn_ComboBox.Size = new System.Drawing.Size(90, 21);
            this.AudioTn_ComboBox.TabIndex = 4;
            // 
            // textBox105
            // 
            this.textBox105.BackColor = System.Drawing.SystemColors.Control;
            this.textBox105.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox105.Location = new System.Drawing.Point(180, 35);
            this.textBox105.Name = "textBox105";
            this.textBox105.ReadOnly = true;
            this.textBox105.Size = new System.Drawing.Size(60, 13);
            this.textBox105.TabIndex = 5;
            this.textBox105.TabStop = false;
            this.textBox105.Text = "Frequency";
            // 
            // textBox104
            // 
            this.textBox104.BackColor = System.Drawing.SystemColors.Control;
            this.textBox104.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox104.Location = new System.Drawing.Point(3, 35);
            this.textBox104.Name = "textBox104";
            this.textBox104.ReadOnly = true;
            this.textBox104.Size = new System.Drawing.Size(60, 13);
            this.textBox104.TabIndex = 3;
            this.textBox104.TabStop = false;
            this.textBox104.Text = "Tone";
            // 
            // AudioMuteOff_RadioButton
            // 
            this.AudioMuteOff_RadioButton.AutoSize = true;
            this.AudioMuteOff_RadioButton.Location = new System.Drawing.Point(212, 7);
            this.AudioMuteOff_RadioButton.Name = "AudioMuteOff_RadioButton";
            this.AudioMuteOff_RadioButton.Size = new System.Drawing.Size(39, 17);
            this.AudioMuteOff_RadioButton.TabIndex = 2;
            this.AudioMuteOff_RadioButton.TabStop = true;
            this.AudioMuteOff_RadioButton.Text = "Off";
            this.AudioMuteOff_RadioButton.UseVisualStyleBackColor = true;
            // 
            // textBox103
            // 
            this.textBox103.BackColor = System.Drawing.SystemColors.Control;
            this.textBox103.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox103.Location = new System.Drawing.Point(3, 9);
            this.textBox103.Name = "textBox103";
            this.textBox103.ReadOnly = true;
            this.textBox103.Size = new System.Drawing.Size(124, 13);
            this.textBox103.TabIndex = 0;
            this.textBox103.TabStop = false;
            this.textBox103.Text = "Audio Mute";
            // 
            // AudioMuteOn_RadioButton
            // 
            this.AudioMuteOn_RadioButton.AutoSize = true;
            this.AudioMuteOn_RadioButton.Location = new System.Drawing.Point(147, 7);
            this.AudioMuteOn_RadioButton.Name = "AudioMuteOn_RadioButton";
            this.AudioMuteOn_RadioButton.Size = new System.Drawing.Size(39, 17);
            this.AudioMuteOn_RadioButton.TabIndex = 1;
            this.AudioMuteOn_RadioButton.TabStop = true;
            this.AudioMuteOn_RadioButton.Text = "On";
            this.AudioMuteOn_RadioButton.UseVisualStyleBackColor = true;
            // 
            // Mute_Panel
            // 
            this.Mute_Panel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Mute_Panel.Controls.Add(this.MuteallOff_RadioButton);
            this.Mute_Panel.Controls.Add(this.textBox102);
            this.Mute_Panel.Controls.Add(this.MuteallOn_RadioButton);
            this.Mute_Panel.Location = new System.Drawing.Point(360, 75);
            this.Mute_Panel.Name = "Mute_Panel";
            this.Mute_Panel.Size = new System.Drawing.Size(347, 36);
            this.Mute_Panel.TabIndex = 4;
            // 
            // MuteallOff_RadioButton
            // 
            this.MuteallOff_RadioButton.AutoSize = true;
            this.MuteallOff_RadioButton.Location = new System.Drawing.Point(212, 7);
            this.MuteallOff_RadioButton.Name = "MuteallOff_RadioButton";
            this.MuteallOff_RadioButton.Size = new System.Drawing.Size(39, 17);
            this.MuteallOff_RadioButton.TabIndex = 2;
            this.MuteallOff_RadioButton.TabStop = true;
            this.MuteallOff_RadioButton.Text = "Off";
            this.MuteallOff_RadioButton.UseVisualStyleBackColor = true;
            // 
            // textBox102
            // 
            this.textBox102.BackColor = System.Drawing.SystemColors.Control;
            this.textBox102.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox102.Location = new System.Drawing.Point(3, 9);
            this.textBox102.Name = "textBox102";
            this.textBox102.ReadOnly = true;
            this.textBox102.Size = new System.Drawing.Size(124, 13);
            this.textBox102.TabIndex = 0;
            this.textBox102.TabStop = false;
            this.textBox102.Text = "Mute All";
            // 
            // MuteallOn_RadioButton
            // 
            this.MuteallOn_RadioButton.AutoSize = true;
            this.MuteallOn_RadioButton.Location = new System.Drawing.Point(147, 7);
            this.MuteallOn_RadioButton.Name = "MuteallOn_RadioButton";
            this.MuteallOn_RadioButton.Size = new System.Drawing.Size(39, 17);
            this.MuteallOn_RadioButton.TabIndex = 1;
            this.MuteallOn_RadioButton.TabStop = true;
            this.MuteallOn_RadioButton.Text = "On";
            this.MuteallOn_RadioButton.UseVisualStyleBackColor = true;
            // 
            // SftKeyPanel
            // 
            this.SftKeyPanel.Controls.Add(this.panel39);
            this.SftKeyPanel.Controls.Add(this.LinkA_Panel);
            this.SftKeyPanel.Location = new System.Drawing.Point(360, 117);
            this.SftKeyPanel.Name = "SftKeyPanel";
            this.SftKeyPanel.Size = new System.Drawing.Size(347, 62);
            this.SftKeyPanel.TabIndex = 5;
            // 
            // panel39
            // 
            this.panel39.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel39.Controls.Add(this.WaypointOn_RadioButton);
            this.panel39.Controls.Add(this.WaypointOff_RadioButton);
            this.panel39.Controls.Add(this.textBox96);
            this.panel39.Location = new System.Drawing.Point(0, 0);
            this.panel39.Name = "panel39";
            this.panel39.Size = new System.Drawing.Size(347, 29);
            this.panel39.TabIndex = 0;
            // 
            // WaypointOn_RadioButton
            // 
            this.WaypointOn_RadioButton.AutoSize = true;
            this.WaypointOn_RadioButton.Location = new System.Drawing.Point(147, 5);
            this.WaypointOn_RadioButton.Name = "WaypointOn_RadioButton";
            this.WaypointOn_RadioButton.Size = new System.Drawing.Size(39, 17);
            this.WaypointOn_RadioButton.TabIndex = 1;
            this.WaypointOn_RadioButton.TabStop = true;
            this.WaypointOn_RadioButton.Text = "On";
            this.WaypointOn_RadioButton.UseVisualStyleBackColor = true;
            // 
            // WaypointOff_RadioButton
            // 
            this.WaypointOff_RadioButton.AutoSize = true;
            this.WaypointOff_RadioButton.Location = new System.Drawing.Point(212, 5);
            this.WaypointOff_RadioButton.Name = "WaypointOff_RadioButton";
            this.WaypointOff_RadioButton.Size = new System.Drawing.Size(39, 17);
            this.WaypointOff_RadioButton.TabIndex = 2;
            this.WaypointOff_RadioButton.TabStop = true;
            this.WaypointOff_RadioButton.Text = "Off";
            this.WaypointOff_RadioButton.UseVisualStyleBackColor = true;
            // 
            // textBox96
            // 
            this.textBox96.BackColor = System.Drawing.SystemColors.Control;
            this.textBox96.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox96.Location = new System.Drawing.Point(3, 7);
            this.textBox96.Name = "textBox96";
            this.textBox96.ReadOnly = true;
            this.textBox96.Size = new System.Drawing.Size(124, 13);
            this.textBox96.TabIndex = 0;
            this.textBox96.TabStop = false;
            this.textBox96.Text = "Waypoint Soft Key";
            // 
            // LinkA_Panel
            // 
            this.LinkA_Panel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LinkA_Panel.Controls.Add(this.CheckinOff_RadioButton);
            this.LinkA_Panel.Controls.Add(this.CheckinOn_RadioButton);
            this.LinkA_Panel.Controls.Add(this.textBox95);
            this.LinkA_Panel.Location = new System.Drawing.Point(0, 31);
            this.LinkA_Panel.Name = "LinkA_Panel";
            this.LinkA_Panel.Size = new System.Drawing.Size(347, 29);
            this.LinkA_Panel.TabIndex = 1;
            // 
            // CheckinOff_RadioButton
            // 
            this.CheckinOff_RadioButton.AutoSize = true;
            this.CheckinOff_RadioButton.Location = new System.Drawing.Point(212, 5);
            this.CheckinOff_RadioButton.Name = "CheckinOff_RadioButton";
            this.CheckinOff_RadioButton.Size = new System.Drawing.Size(39, 17);
            this.CheckinOff_RadioButton.TabIndex = 2;
            this.CheckinOff_RadioButton.TabStop = true;
            this.CheckinOff_RadioButton.Text = "Off";
            this.CheckinOff_RadioButton.UseVisualStyleBackColor = true;
            // 
            // CheckinOn_RadioButton
            // 
            this.CheckinOn_RadioButton.AutoSize = true;
            this.CheckinOn_RadioButton.Location = new System.Drawing.Point(147, 5);
            this.CheckinOn_RadioButton.Name = "CheckinOn_RadioButton";
            this.CheckinOn_RadioButton.Size = new System.Drawing.Size(39, 17);
            this.CheckinOn_RadioButton.TabIndex = 1;
            this.CheckinOn_RadioButton.TabStop = true;
            this.CheckinOn_RadioButton.Text = "On";
            this.CheckinOn_RadioButton.UseVisualStyleBackColor = true;
            // 
            // textBox95
            // 
            this.textBox95.BackColor = System.Drawing.SystemColors.Control;
            this.textBox95.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox95.Location = new System.Drawing.Point(3, 7);
            this.textBox95.Name = "textBox95";
            this.textBox95.ReadOnly = true;
            this.textBox95.Size = new System.Drawing.Size(124, 13);
            this.textBox95.TabIndex = 0;
            this.textBox95.TabStop = false;
            this.textBox95.Text = "Check-in Soft Key";
            // 
            // LinkSigStrPanel
            // 
            this.LinkSigStrPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LinkSigStrPanel.Controls.Add(this.label2);
            this.LinkSigStrPanel.Controls.Add(this.Signalstr_ComboBox);
            this.LinkSigStrPanel.Location = new System.Drawing.Point(3, 110);
            this.LinkSigStrPanel.Name = "LinkSigStrPanel";
            this.LinkSigStrPanel.Size = new System.Drawing.Size(347, 35);
            this.LinkSigStrPanel.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(154, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Signal Strength Threshold";
            // 
            // Signalstr_ComboBox
            // 
            this.Signalstr_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Signalstr_ComboBox.FormattingEnabled = true;
            this.Signalstr_ComboBox.Items.AddRange(new object[] {
            "Disabled",
            "0",
            "1",
            "2",
            "3",
            "4",
            "5"});
            this.Signalstr_ComboBox.Location = new System.Drawing.Point(186, 6);
            this.Signalstr_ComboBox.Name = "Signalstr_ComboBox";
            this.Signalstr_ComboBox.Size = new System.Drawing.Size(80, 21);
            this.Signalstr_ComboBox.TabIndex = 1;
            // 
            // tbrSec_Frame
            // 
            this.tbrSec_Frame.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tbrSec_Frame.Location = new System.Drawing.Point(2, 9);
            this.tbrSec_Frame.Name = "tbrSec_Frame";
            this.tbrSec_Frame.Size = new System.Drawing.Size(348, 94);
            this.tbrSec_Frame.TabIndex = 1;
            // 
            // Normal_Link_Frame
            // 
            this.Normal_Link_Frame.Location = new System.Drawing.Point(3, 3);
            this.Normal_Link_Frame.Name = "Normal_Link_Frame";
            this.Normal_Link_Frame.Size = new System.Drawing.Size(315, 290);
            this.Normal_Link_Frame.TabIndex = 0;
            // 
            // Geofence_Tab
            // 
            this.Geofence_Tab.AutoScroll = true;
            this.Geofence_Tab.Controls.Add(this.GeofenceCFNormal_Frame);
            this.Geofence_Tab.Controls.Add(this.Pwrupdelay_frame);
            this.Geofence_Tab.Controls.Add(this.GeofenceEmer_Frame);
            this.Geofence_Tab.Controls.Add(this.GeofenceTest_Frame);
            this.Geofence_Tab.Controls.Add(this.GeofenceNormal_Frame);
            this.Geofence_Tab.Location = new System.Drawing.Point(4, 22);
            this.Geofence_Tab.Name = "Geofence_Tab";
            this.Geofence_Tab.Padding = new System.Windows.Forms.Padding(3);
            this.Geofence_Tab.Size = new System.Drawing.Size(842, 428);
            this.Geofence_Tab.TabIndex = 11;
            this.Geofence_Tab.Text = "Geofence";
            this.Geofence_Tab.UseVisualStyleBackColor = true;
            // 
            // GeofenceCFNormal_Frame
            // 
            this.GeofenceCFNormal_Frame.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.GeofenceCFNormal_Frame.Controls.Add(this.textBox74);
            this.GeofenceCFNormal_Frame.Controls.Add(this.GFCF_NumericUpDown);
            this.GeofenceCFNormal_Frame.Controls.Add(this.textBox75);
            this.GeofenceCFNormal_Frame.Location = new System.Drawing.Point(3, 107);
            this.GeofenceCFNormal_Frame.Name = "GeofenceCFNormal_Frame";
            this.GeofenceCFNormal_Frame.Size = new System.Drawing.Size(300, 30);
            this.GeofenceCFNormal_Frame.TabIndex = 1;
            // 
            // textBox74
            // 
            this.textBox74.BackColor = System.Drawing.SystemColors.Control;
            this.textBox74.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox74.Location = new System.Drawing.Point(3, 8);
            this.textBox74.Name = "textBox74";
            this.textBox74.ReadOnly = true;
            this.textBox74.Size = new System.Drawing.Size(124, 13);
            this.textBox74.TabIndex = 0;
            this.textBox74.TabStop = false;
            this.textBox74.Text = "Number of Checks";
            // 
            // GFCF_NumericUpDown
            // 
            this.GFCF_NumericUpDown.Location = new System.Drawing.Point(133, 5);
            this.GFCF_NumericUpDown.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.GFCF_NumericUpDown.Minimum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.GFCF_NumericUpDown.Name = "GFCF_NumericUpDown";
            this.GFCF_NumericUpDown.Size = new System.Drawing.Size(49, 20);
            this.GFCF_NumericUpDown.TabIndex = 1;
            this.GFCF_NumericUpDown.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            // 
            // textBox75
            // 
            this.textBox75.BackColor = System.Drawing.SystemColors.Control;
            this.textBox75.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox75.Location = new System.Drawing.Point(188, 8);
            this.textBox75.Name = "textBox75";
            this.textBox75.ReadOnly = true;
            this.textBox75.Size = new System.Drawing.Size(60, 13);
            this.textBox75.TabIndex = 2;
            this.textBox75.TabStop = false;
            this.textBox75.Text = "(15-255)";
            // 
            // Pwrupdelay_frame
            // 
            this.Pwrupdelay_frame.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Pwrupdelay_frame.Controls.Add(this.DateTimePicker);
            this.Pwrupdelay_frame.Controls.Add(this.PwrDlyNo_RadioButton);
            this.Pwrupdelay_frame.Controls.Add(this.PwrDlyYes_RadioButton);
            this.Pwrupdelay_frame.Controls.Add(this.textBox55);
            this.Pwrupdelay_frame.Location = new System.Drawing.Point(3, 339);
            this.Pwrupdelay_frame.Name = "Pwrupdelay_frame";
            this.Pwrupdelay_frame.Size = new System.Drawing.Size(347, 60);
            this.Pwrupdelay_frame.TabIndex = 4;
            // 
            // DateTimePicker
            // 
            this.DateTimePicker.CustomFormat = "yyyy/MM/dd HH:mm:ss";
            this.DateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DateTimePicker.Location = new System.Drawing.Point(147, 30);
            this.DateTimePicker.Name = "DateTimePicker";
            this.DateTimePicker.Size = new System.Drawing.Size(150, 20);
            this.DateTimePicker.TabIndex = 3;
            // 
            // PwrDlyNo_RadioButton
            // 
            this.PwrDlyNo_RadioButton.AutoSize = true;
            this.PwrDlyNo_RadioButton.Location = new System.Drawing.Point(212, 7);
            this.PwrDlyNo_RadioButton.Name = "PwrDlyNo_RadioButton";
            this.PwrDlyNo_RadioButton.Size = new System.Drawing.Size(39, 17);
            this.PwrDlyNo_RadioButton.TabIndex = 2;
            this.PwrDlyNo_RadioButton.TabStop = true;
            this.PwrDlyNo_RadioButton.Text = "No";
            this.PwrDlyNo_RadioButton.UseVisualStyleBackColor = true;
            // 
            // PwrDlyYes_RadioButton
            // 
            this.PwrDlyYes_RadioButton.AutoSize = true;
            this.PwrDlyYes_RadioButton.Location = new System.Drawing.Point(147, 7);
            this.PwrDlyYes_RadioButton.Name = "PwrDlyYes_RadioButton";
            this.PwrDlyYes_RadioButton.Size = new System.Drawing.Size(43, 17);
            this.PwrDlyYes_RadioButton.TabIndex = 1;
            this.PwrDlyYes_RadioButton.TabStop = true;
            this.PwrDlyYes_RadioButton.Text = "Yes";
            this.PwrDlyYes_RadioButton.UseVisualStyleBackColor = true;
            // 
            // textBox55
            // 
            this.textBox55.BackColor = System.Drawing.SystemColors.Control;
            this.textBox55.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox55.Location = new System.Drawing.Point(3, 9);
            this.textBox55.Name = "textBox55";
            this.textBox55.ReadOnly = true;
            this.textBox55.Size = new System.Drawing.Size(124, 13);
            this.textBox55.TabIndex = 0;
            this.textBox55.TabStop = false;
            this.textBox55.Text = "Power Up Delay";
            // 
            // GeofenceEmer_Frame
            // 
            this.GeofenceEmer_Frame.Location = new System.Drawing.Point(3, 241);
            this.GeofenceEmer_Frame.Name = "GeofenceEmer_Frame";
            this.GeofenceEmer_Frame.Size = new System.Drawing.Size(347, 94);
            this.GeofenceEmer_Frame.TabIndex = 3;
            // 
            // GeofenceTest_Frame
            // 
            this.GeofenceTest_Frame.Location = new System.Drawing.Point(3, 143);
            this.GeofenceTest_Frame.Name = "GeofenceTest_Frame";
            this.GeofenceTest_Frame.Size = new System.Drawing.Size(347, 94);
            this.GeofenceTest_Frame.TabIndex = 2;
            // 
            // GeofenceNormal_Frame
            // 
            this.GeofenceNormal_Frame.Location = new System.Drawing.Point(3, 9);
            this.GeofenceNormal_Frame.Name = "GeofenceNormal_Frame";
            this.GeofenceNormal_Frame.Size = new System.Drawing.Size(347, 94);
            this.GeofenceNormal_Frame.TabIndex = 0;
            // 
            // IO_Tab
            // 
            this.IO_Tab.AutoScroll = true;
            this.IO_Tab.Controls.Add(this.S_3Gpanel);
            this.IO_Tab.Controls.Add(this.EmerOutputPin_Panel);
            this.IO_Tab.Controls.Add(this.S3_Panel);
            this.IO_Tab.Controls.Add(this.S1_Panel);
            this.IO_Tab.Controls.Add(this.S2_Panel);
            this.IO_Tab.Controls.Add(this.S0_Panel);
            this.IO_Tab.Controls.Add(this.EmerSw_Panel);
            this.IO_Tab.Location = new System.Drawing.Point(4, 22);
            this.IO_Tab.Name = "IO_Tab";
            this.IO_Tab.Padding = new System.Windows.Forms.Padding(3);
            this.IO_Tab.Size = new System.Drawing.Size(842, 428);
            this.IO_Tab.TabIndex = 10;
            this.IO_Tab.Text = "I/O";
            this.IO_Tab.UseVisualStyleBackColor = true;
            // 
            // S_3Gpanel
            // 
            this.S_3Gpanel.Controls.Add(this.S3_3GPanel);
            this.S_3Gpanel.Controls.Add(this.S2_3GPanel);
            this.S_3Gpanel.Controls.Add(this.S1_3GPanel);
            this.S_3Gpanel.Controls.Add(this.S0_3GPanel);
            this.S_3Gpanel.Location = new System.Drawing.Point(3, 13);
            this.S_3Gpanel.Name = "S_3Gpanel";
            this.S_3Gpanel.Size = new System.Drawing.Size(418, 412);
            this.S_3Gpanel.TabIndex = 0;
            // 
            // S3_3GPanel
            // 
            this.S3_3GPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left));
            this.S3_3GPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.S3_3GPanel.Controls.Add(this.panel61);
            this.S3_3GPanel.Controls.Add(this.S3GenPanel);
            this.S3_3GPanel.Controls.Add(this.S3_3GComboBox);
            this.S3_3GPanel.Controls.Add(this.textBox109);
            this.S3_3GPanel.Location = new System.Drawing.Point(0, 312);
            this.S3_3GPanel.Name = "S3_3GPanel";
            this.S3_3GPanel.Size = new System.Drawing.Size(414, 98);
            this.S3_3GPanel.TabIndex = 47;
            // 
            // panel61
            // 
            this.panel61.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel61.Controls.Add(this.label92);
            this.panel61.Controls.Add(this.S3_3GLowRB);
            this.panel61.Controls.Add(this.S3_3GHighRB);
            this.panel61.Location = new System.Drawing.Point(172, 9);
            this.panel61.Name = "panel61";
            this.panel61.Size = new System.Drawing.Size(232, 22);
            this.panel61.TabIndex = 55;
            // 
            // label92
            // 
            this.label92.AccessibleName = "calLable_StaticText";
            this.label92.AutoSize = true;
            this.label92.Location = new System.Drawing.Point(5, 2);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(82, 13);
            this.label92.TabIndex = 0;
            this.label92.Text = "State/Pull up";
            // 
            // S3_3GLowRB
            // 
            this.S3_3GLowRB.AutoSize = true;
            this.S3_3GLowRB.Location = new System.Drawing.Point(77, 0);
            this.S3_3GLowRB.Name = "S3_3GLowRB";
            this.S3_3GLowRB.Size = new System.Drawing.Size(45, 17);
            this.S3_3GLowRB.TabIndex = 12;
            this.S3_3GLowRB.TabStop = true;
            this.S3_3GLowRB.Text = "Low";
            this.S3_3GLowRB.UseVisualStyleBackColor = true;
            // 
            // S3_3GHighRB
            // 
            this.S3_3GHighRB.AutoSize = true;
            this.S3_3GHighRB.Location = new System.Drawing.Point(151, 0);
            this.S3_3GHighRB.Name = "S3_3GHighRB";
            this.S3_3GHighRB.Size = new System.Drawing.Size(47, 17);
            this.S3_3GHighRB.TabIndex = 13;
            this.S3_3GHighRB.TabStop = true;
            this.S3_3GHighRB.Text = "High";
            this.S3_3GHighRB.UseVisualStyleBackColor = true;
            // 
            // S3GenPanel
            // 
            this.S3GenPanel.Controls.Add(this.panel63);
            this.S3GenPanel.Controls.Add(this.panel65);
            this.S3GenPanel.Controls.Add(this.panel62);
            this.S3GenPanel.Controls.Add(this.panel64);
            this.S3GenPanel.Location = new System.Drawing.Point(2, 37);
            this.S3GenPanel.Name = "S3GenPanel";
            this.S3GenPanel.Size = new System.Drawing.Size(405, 53);
            this.S3GenPanel.TabIndex = 49;
            // 
            // panel63
            // 
            this.panel63.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel63.Controls.Add(this.label83);
            this.panel63.Controls.Add(this.S3_3GFallingYRB);
            this.panel63.Controls.Add(this.S3_3GFallingNRB);
            this.panel63.Location = new System.Drawing.Point(3, 2);
            this.panel63.Name = "panel63";
            this.panel63.Size = new System.Drawing.Size(164, 22);
            this.panel63.TabIndex = 43;
            // 
            // label83
            // 
            this.label83.AccessibleName = "calLable_StaticText";
            this.label83.AutoSize = true;
            this.label83.Location = new System.Drawing.Point(2, 3);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(46, 13);
            this.label83.TabIndex = 0;
            this.label83.Text = "Falling";
            // 
            // S3_3GFallingYRB
            // 
            this.S3_3GFallingYRB.AutoSize = true;
            this.S3_3GFallingYRB.Location = new System.Drawing.Point(51, 1);
            this.S3_3GFallingYRB.Name = "S3_3GFallingYRB";
            this.S3_3GFallingYRB.Size = new System.Drawing.Size(43, 17);
            this.S3_3GFallingYRB.TabIndex = 12;
            this.S3_3GFallingYRB.TabStop = true;
            this.S3_3GFallingYRB.Text = "Yes";
            this.S3_3GFallingYRB.UseVisualStyleBackColor = true;
            // 
            // S3_3GFallingNRB
            // 
            this.S3_3GFallingNRB.AutoSize = true;
            this.S3_3GFallingNRB.Location = new System.Drawing.Point(112, 1);
            this.S3_3GFallingNRB.Name = "S3_3GFallingNRB";
            this.S3_3GFallingNRB.Size = new System.Drawing.Size(39, 17);
            this.S3_3GFallingNRB.TabIndex = 13;
            this.S3_3GFallingNRB.TabStop = true;
            this.S3_3GFallingNRB.Text = "No";
            this.S3_3GFallingNRB.UseVisualStyleBackColor = true;
            // 
            // panel65
            // 
            this.panel65.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel65.Controls.Add(this.label85);
            this.panel65.Controls.Add(this.S3_3GEnabledRB);
            this.panel65.Controls.Add(this.S3_3GDisabledRB);
            this.panel65.Location = new System.Drawing.Point(170, 27);
            this.panel65.Name = "panel65";
            this.panel65.Size = new System.Drawing.Size(232, 22);
            this.panel65.TabIndex = 48;
            // 
            // label85
            // 
            this.label85.AccessibleName = "calLable_StaticText";
            this.label85.AutoSize = true;
            this.label85.Location = new System.Drawing.Point(7, 3);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(46, 13);
            this.label85.TabIndex = 0;
            this.label85.Text = "Turn On";
            // 
            // S3_3GEnabledRB
            // 
            this.S3_3GEnabledRB.AutoSize = true;
            this.S3_3GEnabledRB.Location = new System.Drawing.Point(76, 0);
            this.S3_3GEnabledRB.Name = "S3_3GEnabledRB";
            this.S3_3GEnabledRB.Size = new System.Drawing.Size(58, 17);
            this.S3_3GEnabledRB.TabIndex = 12;
            this.S3_3GEnabledRB.TabStop = true;
            this.S3_3GEnabledRB.Text = "Enable";
            this.S3_3GEnabledRB.UseVisualStyleBackColor = true;
            // 
            // S3_3GDisabledRB
            // 
            this.S3_3GDisabledRB.AutoSize = true;
            this.S3_3GDisabledRB.Location = new System.Drawing.Point(151, 0);
            this.S3_3GDisabledRB.Name = "S3_3GDisabledRB";
            this.S3_3GDisabledRB.Size = new System.Drawing.Size(60, 17);
            this.S3_3GDisabledRB.TabIndex = 13;
            this.S3_3GDisabledRB.TabStop = true;
            this.S3_3GDisabledRB.Text = "Disable";
            this.S3_3GDisabledRB.UseVisualStyleBackColor = true;
            // 
            // panel62
            // 
            this.panel62.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel62.Controls.Add(this.label82);
            this.panel62.Controls.Add(this.S3_3GMomentaryRB);
            this.panel62.Controls.Add(this.S3_3GLatchingRB);
            this.panel62.Location = new System.Drawing.Point(170, 2);
            this.panel62.Name = "panel62";
            this.panel62.Size = new System.Drawing.Size(232, 22);
            this.panel62.TabIndex = 48;
            // 
            // label82
            // 
            this.label82.AccessibleName = "calLable_StaticText";
            this.label82.AutoSize = true;
            this.label82.Location = new System.Drawing.Point(8, 4);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(70, 13);
            this.label82.TabIndex = 0;
            this.label82.Text = "Switch Type";
            // 
            // S3_3GMomentaryRB
            // 
            this.S3_3GMomentaryRB.AutoSize = true;
            this.S3_3GMomentaryRB.Location = new System.Drawing.Point(151, 0);
            this.S3_3GMomentaryRB.Name = "S3_3GMomentaryRB";
            this.S3_3GMomentaryRB.Size = new System.Drawing.Size(77, 17);
            this.S3_3GMomentaryRB.TabIndex = 12;
            this.S3_3GMomentaryRB.TabStop = true;
            this.S3_3GMomentaryRB.Text = "Momentary";
            this.S3_3GMomentaryRB.UseVisualStyleBackColor = true;
            // 
            // S3_3GLatchingRB
            // 
            this.S3_3GLatchingRB.AutoSize = true;
            this.S3_3GLatchingRB.Location = new System.Drawing.Point(76, 1);
            this.S3_3GLatchingRB.Name = "S3_3GLatchingRB";
            this.S3_3GLatchingRB.Size = new System.Drawing.Size(66, 17);
            this.S3_3GLatchingRB.TabIndex = 13;
            this.S3_3GLatchingRB.TabStop = true;
            this.S3_3GLatchingRB.Text = "Latching";
            this.S3_3GLatchingRB.UseVisualStyleBackColor = true;
            // 
            // panel64
            // 
            this.panel64.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel64.Controls.Add(this.label84);
            this.panel64.Controls.Add(this.S3_3GRisingYRB);
            this.panel64.Controls.Add(this.S3_3GRisingNRB);
            this.panel64.Location = new System.Drawing.Point(3, 27);
            this.panel64.Name = "panel64";
            this.panel64.Size = new System.Drawing.Size(164, 22);
            this.panel64.TabIndex = 43;
            // 
            // label84
            // 
            this.label84.AccessibleName = "calLable_StaticText";
            this.label84.AutoSize = true;
            this.label84.Location = new System.Drawing.Point(3, 2);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(40, 13);
            this.label84.TabIndex = 0;
            this.label84.Text = "Rising";
            // 
            // S3_3GRisingYRB
            // 
            this.S3_3GRisingYRB.AutoSize = true;
            this.S3_3GRisingYRB.Location = new System.Drawing.Point(51, 0);
            this.S3_3GRisingYRB.Name = "S3_3GRisingYRB";
            this.S3_3GRisingYRB.Size = new System.Drawing.Size(43, 17);
            this.S3_3GRisingYRB.TabIndex = 9;
            this.S3_3GRisingYRB.TabStop = true;
            this.S3_3GRisingYRB.Text = "Yes";
            this.S3_3GRisingYRB.UseVisualStyleBackColor = true;
            // 
            // S3_3GRisingNRB
            // 
            this.S3_3GRisingNRB.AutoSize = true;
            this.S3_3GRisingNRB.Location = new System.Drawing.Point(112, 0);
            this.S3_3GRisingNRB.Name = "S3_3GRisingNRB";
            this.S3_3GRisingNRB.Size = new System.Drawing.Size(39, 17);
            this.S3_3GRisingNRB.TabIndex = 10;
            this.S3_3GRisingNRB.TabStop = true;
            this.S3_3GRisingNRB.Text = "No";
            this.S3_3GRisingNRB.UseVisualStyleBackColor = true;
            // 
            // S3_3GComboBox
            // 
            this.S3_3GComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.S3_3GComboBox.FormattingEnabled = true;
            this.S3_3GComboBox.Items.AddRange(new object[] {
            "General Input",
            "Emergency",
            "Test"});
            this.S3_3GComboBox.Location = new System.Drawing.Point(31, 10);
            this.S3_3GComboBox.Name = "S3_3GComboBox";
            this.S3_3GComboBox.Size = new System.Drawing.Size(116, 21);
            this.S3_3GComboBox.TabIndex = 18;
            // 
            // textBox109
            // 
            this.textBox109.BackColor = System.Drawing.SystemColors.Control;
            this.textBox109.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox109.Location = new System.Drawing.Point(5, 13);
            this.textBox109.Name = "textBox109";
            this.textBox109.ReadOnly = true;
            this.textBox109.Size = new System.Drawing.Size(20, 13);
            this.textBox109.TabIndex = 4;
            this.textBox109.TabStop = false;
            this.textBox109.Text = "S3";
            // 
            // S2_3GPanel
            // 
            this.S2_3GPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left));
            this.S2_3GPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.S2_3GPanel.Controls.Add(this.panel57);
            this.S2_3GPanel.Controls.Add(this.S2GenPanel);
            this.S2_3GPanel.Controls.Add(this.S2_3GComboBox);
            this.S2_3GPanel.Controls.Add(this.textBox108);
            this.S2_3GPanel.Location = new System.Drawing.Point(0, 208);
            this.S2_3GPanel.Name = "S2_3GPanel";
            this.S2_3GPanel.Size = new System.Drawing.Size(414, 98);
            this.S2_3GPanel.TabIndex = 48;
            // 
            // panel57
            // 
            this.panel57.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel57.Controls.Add(this.label91);
            this.panel57.Controls.Add(this.S2_3GLowRB);
            this.panel57.Controls.Add(this.S2_3GHighRB);
            this.panel57.Location = new System.Drawing.Point(172, 9);
            this.panel57.Name = "panel57";
            this.panel57.Size = new System.Drawing.Size(232, 22);
            this.panel57.TabIndex = 55;
            // 
            // label91
            // 
            this.label91.AccessibleName = "calLable_StaticText";
            this.label91.AutoSize = true;
            this.label91.Location = new System.Drawing.Point(5, 2);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(82, 13);
            this.label91.TabIndex = 0;
            this.label91.Text = "State/Pull up";
            // 
            // S2_3GLowRB
            // 
            this.S2_3GLowRB.AutoSize = true;
            this.S2_3GLowRB.Location = new System.Drawing.Point(77, 0);
            this.S2_3GLowRB.Name = "S2_3GLowRB";
            this.S2_3GLowRB.Size = new System.Drawing.Size(45, 17);
            this.S2_3GLowRB.TabIndex = 12;
            this.S2_3GLowRB.TabStop = true;
            this.S2_3GLowRB.Text = "Low";
            this.S2_3GLowRB.UseVisualStyleBackColor = true;
            // 
            // S2_3GHighRB
            // 
            this.S2_3GHighRB.AutoSize = true;
            this.S2_3GHighRB.Location = new System.Drawing.Point(151, 0);
            this.S2_3GHighRB.Name = "S2_3GHighRB";
            this.S2_3GHighRB.Size = new System.Drawing.Size(47, 17);
            this.S2_3GHighRB.TabIndex = 13;
            this.S2_3GHighRB.TabStop = true;
            this.S2_3GHighRB.Text = "High";
            this.S2_3GHighRB.UseVisualStyleBackColor = true;
            // 
            // S2GenPanel
            // 
            this.S2GenPanel.Controls.Add(this.panel59);
            this.S2GenPanel.Controls.Add(this.panel66);
            this.S2GenPanel.Controls.Add(this.panel58);
            this.S2GenPanel.Controls.Add(this.panel60);
            this.S2GenPanel.Location = new System.Drawing.Point(2, 37);
            this.S2GenPanel.Name = "S2GenPanel";
            this.S2GenPanel.Size = new System.Drawing.Size(405, 53);
            this.S2GenPanel.TabIndex = 49;
            // 
            // panel59
            // 
            this.panel59.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel59.Controls.Add(this.label80);
            this.panel59.Controls.Add(this.S2_3GFallingYRB);
            this.panel59.Controls.Add(this.S2_3GFallingNRB);
            this.panel59.Location = new System.Drawing.Point(3, 2);
            this.panel59.Name = "panel59";
            this.panel59.Size = new System.Drawing.Size(164, 22);
            this.panel59.TabIndex = 43;
            // 
            // label80
            // 
            this.label80.AccessibleName = "calLable_StaticText";
            this.label80.AutoSize = true;
            this.label80.Location = new System.Drawing.Point(2, 3);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(46, 13);
            this.label80.TabIndex = 0;
            this.label80.Text = "Falling";
            // 
            // S2_3GFallingYRB
            // 
            this.S2_3GFallingYRB.AutoSize = true;
            this.S2_3GFallingYRB.Location = new System.Drawing.Point(51, 1);
            this.S2_3GFallingYRB.Name = "S2_3GFallingYRB";
            this.S2_3GFallingYRB.Size = new System.Drawing.Size(43, 17);
            this.S2_3GFallingYRB.TabIndex = 12;
            this.S2_3GFallingYRB.TabStop = true;
            this.S2_3GFallingYRB.Text = "Yes";
            this.S2_3GFallingYRB.UseVisualStyleBackColor = true;
            // 
            // S2_3GFallingNRB
            // 
            this.S2_3GFallingNRB.AutoSize = true;
            this.S2_3GFallingNRB.Location = new System.Drawing.Point(112, 1);
            this.S2_3GFallingNRB.Name = "S2_3GFallingNRB";
            this.S2_3GFallingNRB.Size = new System.Drawing.Size(39, 17);
            this.S2_3GFallingNRB.TabIndex = 13;
            this.S2_3GFallingNRB.TabStop = true;
            this.S2_3GFallingNRB.Text = "No";
            this.S2_3GFallingNRB.UseVisualStyleBackColor = true;
            // 
            // panel66
            // 
            this.panel66.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel66.Controls.Add(this.label86);
            this.panel66.Controls.Add(this.S2_3GEnabledRB);
            this.panel66.Controls.Add(this.S2_3GDisabledRB);
            this.panel66.Location = new System.Drawing.Point(170, 27);
            this.panel66.Name = "panel66";
            this.panel66.Size = new System.Drawing.Size(232, 22);
            this.panel66.TabIndex = 48;
            // 
            // label86
            // 
            this.label86.AccessibleName = "calLable_StaticText";
            this.label86.AutoSize = true;
            this.label86.Location = new System.Drawing.Point(7, 3);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(46, 13);
            this.label86.TabIndex = 0;
            this.label86.Text = "Turn On";
            // 
            // S2_3GEnabledRB
            // 
            this.S2_3GEnabledRB.AutoSize = true;
            this.S2_3GEnabledRB.Location = new System.Drawing.Point(76, 0);
            this.S2_3GEnabledRB.Name = "S2_3GEnabledRB";
            this.S2_3GEnabledRB.Size = new System.Drawing.Size(58, 17);
            this.S2_3GEnabledRB.TabIndex = 12;
            this.S2_3GEnabledRB.TabStop = true;
            this.S2_3GEnabledRB.Text = "Enable";
            this.S2_3GEnabledRB.UseVisualStyleBackColor = true;
            // 
            // S2_3GDisabledRB
            // 
            this.S2_3GDisabledRB.AutoSize = true;
            this.S2_3GDisabledRB.Location = new System.Drawing.Point(151, 0);
            this.S2_3GDisabledRB.Name = "S2_3GDisabledRB";
            this.S2_3GDisabledRB.Size = new System.Drawing.Size(60, 17);
            this.S2_3GDisabledRB.TabIndex = 13;
            this.S2_3GDisabledRB.TabStop = true;
            this.S2_3GDisabledRB.Text = "Disable";
            this.S2_3GDisabledRB.UseVisualStyleBackColor = true;
            // 
            // panel58
            // 
            this.panel58.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel58.Controls.Add(this.label79);
            this.panel58.Controls.Add(this.S2_3GMomentaryRB);
            this.panel58.Controls.Add(this.S2_3GLatchingRB);
            this.panel58.Location = new System.Drawing.Point(170, 2);
            this.panel58.Name = "panel58";
            this.panel58.Size = new System.Drawing.Size(232, 22);
            this.panel58.TabIndex = 48;
            // 
            // label79
            // 
            this.label79.AccessibleName = "calLable_StaticText";
            this.label79.AutoSize = true;
            this.label79.Location = new System.Drawing.Point(8, 4);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(70, 13);
            this.label79.TabIndex = 0;
            this.label79.Text = "Switch Type";
            // 
            // S2_3GMomentaryRB
            // 
            this.S2_3GMomentaryRB.AutoSize = true;
            this.S2_3GMomentaryRB.Location = new System.Drawing.Point(151, 0);
            this.S2_3GMomentaryRB.Name = "S2_3GMomentaryRB";
            this.S2_3GMomentaryRB.Size = new System.Drawing.Size(77, 17);
            this.S2_3GMomentaryRB.TabIndex = 12;
            this.S2_3GMomentaryRB.TabStop = true;
            this.S2_3GMomentaryRB.Text = "Momentary";
            this.S2_3GMomentaryRB.UseVisualStyleBackColor = true;
            // 
            // S2_3GLatchingRB
            // 
            this.S2_3GLatchingRB.AutoSize = true;
            this.S2_3GLatchingRB.Location = new System.Drawing.Point(76, 1);
            this.S2_3GLatchingRB.Name = "S2_3GLatchingRB";
            this.S2_3GLatchingRB.Size = new System.Drawing.Size(66, 17);
            this.S2_3GLatchingRB.TabIndex = 13;
        }
    }
}
