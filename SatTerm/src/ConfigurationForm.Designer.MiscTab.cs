/*
 * Lays out and configures the general-settings panels and the Encryption tab's controls, and
 * attaches their event handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Management;
using System.Windows.Forms;

namespace SatTerm
{
    public partial class ConfigurationForm : Form
    {
        /// <summary>
        /// Creates no controls, so every field it touches must already be constructed, or the first
        /// access throws NullReferenceException.
        /// </summary>
        private void InitializeComponentPart7()
        {
            this.MeshEnable_Yes_RadioButton.TabStop = true;
            this.MeshEnable_Yes_RadioButton.Text = "Enable";
            this.MeshEnable_Yes_RadioButton.UseVisualStyleBackColor = true;
            // Map_Panel
            this.Map_Panel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Map_Panel.Controls.Add(this.MAPPin_TextBox);
            this.Map_Panel.Controls.Add(this.richTextBox3);
            this.Map_Panel.Location = new System.Drawing.Point(625, 44);
            this.Map_Panel.Name = "Map_Panel";
            this.Map_Panel.Size = new System.Drawing.Size(224, 48);
            this.Map_Panel.TabIndex = 43;
            // MAPPin_TextBox
            this.MAPPin_TextBox.Location = new System.Drawing.Point(124, 12);
            this.MAPPin_TextBox.MaxLength = 4;
            this.MAPPin_TextBox.Name = "MAPPin_TextBox";
            this.MAPPin_TextBox.PasswordChar = '*';
            this.MAPPin_TextBox.Size = new System.Drawing.Size(71, 20);
            this.MAPPin_TextBox.TabIndex = 6;
            // richTextBox3
            this.richTextBox3.BackColor = System.Drawing.SystemColors.Control;
            this.richTextBox3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBox3.Location = new System.Drawing.Point(3, 9);
            this.richTextBox3.Name = "richTextBox3";
            this.richTextBox3.ReadOnly = true;
            this.richTextBox3.Size = new System.Drawing.Size(91, 26);
            this.richTextBox3.TabIndex = 4;
            this.richTextBox3.TabStop = false;
            this.richTextBox3.Text = "MAP PIN \nOnly 4 Digits";
            // AclpinChange_Button
            this.AclpinChange_Button.Location = new System.Drawing.Point(743, 203);
            this.AclpinChange_Button.Name = "AclpinChange_Button";
            this.AclpinChange_Button.Size = new System.Drawing.Size(75, 23);
            this.AclpinChange_Button.TabIndex = 80;
            this.AclpinChange_Button.Text = "Change";
            this.AclpinChange_Button.UseVisualStyleBackColor = true;
            this.AclpinChange_Button.Click += new System.EventHandler(this.AclpinChange_Button_Click);
            // AltitudePanel
            this.AltitudePanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.AltitudePanel.Controls.Add(this.AltitudeBox);
            this.AltitudePanel.Controls.Add(this.panel40);
            this.AltitudePanel.Controls.Add(this.textBox85);
            this.AltitudePanel.Controls.Add(this.textBox84);
            this.AltitudePanel.Location = new System.Drawing.Point(339, 189);
            this.AltitudePanel.Name = "AltitudePanel";
            this.AltitudePanel.Size = new System.Drawing.Size(330, 97);
            this.AltitudePanel.TabIndex = 79;
            // AltitudeBox
            this.AltitudeBox.Location = new System.Drawing.Point(144, 32);
            this.AltitudeBox.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.AltitudeBox.Minimum = new decimal(new int[] {
            10000,
            0,
            0,
            -2147483648});
            this.AltitudeBox.Name = "AltitudeBox";
            this.AltitudeBox.Size = new System.Drawing.Size(81, 20);
            this.AltitudeBox.TabIndex = 13;
            this.AltitudeBox.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            // panel40
            this.panel40.Controls.Add(this.ABLOEnable_RadioButton);
            this.panel40.Controls.Add(this.ABLODiable_RadioButton);
            this.panel40.Location = new System.Drawing.Point(133, 0);
            this.panel40.Name = "panel40";
            this.panel40.Size = new System.Drawing.Size(154, 22);
            this.panel40.TabIndex = 42;
            // ABLOEnable_RadioButton
            this.ABLOEnable_RadioButton.AutoSize = true;
            this.ABLOEnable_RadioButton.Location = new System.Drawing.Point(11, 2);
            this.ABLOEnable_RadioButton.Name = "ABLOEnable_RadioButton";
            this.ABLOEnable_RadioButton.Size = new System.Drawing.Size(58, 17);
            this.ABLOEnable_RadioButton.TabIndex = 9;
            this.ABLOEnable_RadioButton.TabStop = true;
            this.ABLOEnable_RadioButton.Text = "Enable";
            this.ABLOEnable_RadioButton.UseVisualStyleBackColor = true;
            // ABLODiable_RadioButton
            this.ABLODiable_RadioButton.AutoSize = true;
            this.ABLODiable_RadioButton.Location = new System.Drawing.Point(93, 2);
            this.ABLODiable_RadioButton.Name = "ABLODiable_RadioButton";
            this.ABLODiable_RadioButton.Size = new System.Drawing.Size(60, 17);
            this.ABLODiable_RadioButton.TabIndex = 10;
            this.ABLODiable_RadioButton.TabStop = true;
            this.ABLODiable_RadioButton.Text = "Disable";
            this.ABLODiable_RadioButton.UseVisualStyleBackColor = true;
            // textBox85
            this.textBox85.BackColor = System.Drawing.SystemColors.Control;
            this.textBox85.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox85.Location = new System.Drawing.Point(230, 35);
            this.textBox85.Name = "textBox85";
            this.textBox85.ReadOnly = true;
            this.textBox85.Size = new System.Drawing.Size(79, 13);
            this.textBox85.TabIndex = 13;
            this.textBox85.TabStop = false;
            this.textBox85.Text = "(-10000-100000)";
            // textBox84
            this.textBox84.BackColor = System.Drawing.SystemColors.Control;
            this.textBox84.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox84.Location = new System.Drawing.Point(1, 2);
            this.textBox84.Multiline = true;
            this.textBox84.Name = "textBox84";
            this.textBox84.ReadOnly = true;
            this.textBox84.Size = new System.Drawing.Size(131, 33);
            this.textBox84.TabIndex = 4;
            this.textBox84.TabStop = false;
            this.textBox84.Text = "Altitude Based Primary Link Override ";
            // BaseStation_Panel
            this.BaseStation_Panel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.BaseStation_Panel.Controls.Add(this.label106);
            this.BaseStation_Panel.Controls.Add(this.BaseStEnable_RadioButton);
            this.BaseStation_Panel.Controls.Add(this.BaseStDisable_RadioButton);
            this.BaseStation_Panel.Location = new System.Drawing.Point(505, 153);
            this.BaseStation_Panel.Name = "BaseStation_Panel";
            this.BaseStation_Panel.Size = new System.Drawing.Size(330, 36);
            this.BaseStation_Panel.TabIndex = 43;
            // label106
            this.label106.AutoSize = true;
            this.label106.Location = new System.Drawing.Point(3, 8);
            this.label106.Name = "label106";
            this.label106.Size = new System.Drawing.Size(123, 13);
            this.label106.TabIndex = 7;
            this.label106.Text = "Base Station Low Power";
            // BaseStEnable_RadioButton
            this.BaseStEnable_RadioButton.AutoSize = true;
            this.BaseStEnable_RadioButton.Location = new System.Drawing.Point(232, 7);
            this.BaseStEnable_RadioButton.Name = "BaseStEnable_RadioButton";
            this.BaseStEnable_RadioButton.Size = new System.Drawing.Size(58, 17);
            this.BaseStEnable_RadioButton.TabIndex = 6;
            this.BaseStEnable_RadioButton.TabStop = true;
            this.BaseStEnable_RadioButton.Text = "Enable";
            this.BaseStEnable_RadioButton.UseVisualStyleBackColor = true;
            // BaseStDisable_RadioButton
            this.BaseStDisable_RadioButton.AutoSize = true;
            this.BaseStDisable_RadioButton.Location = new System.Drawing.Point(144, 7);
            this.BaseStDisable_RadioButton.Name = "BaseStDisable_RadioButton";
            this.BaseStDisable_RadioButton.Size = new System.Drawing.Size(60, 17);
            this.BaseStDisable_RadioButton.TabIndex = 5;
            this.BaseStDisable_RadioButton.TabStop = true;
            this.BaseStDisable_RadioButton.Text = "Disable";
            this.BaseStDisable_RadioButton.UseVisualStyleBackColor = true;
            // ACL_Panel
            this.ACL_Panel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ACL_Panel.Controls.Add(this.OKAclPin_Button);
            this.ACL_Panel.Controls.Add(this.ACLPin_TextBox);
            this.ACL_Panel.Controls.Add(this.AclPinText);
            this.ACL_Panel.Location = new System.Drawing.Point(615, 101);
            this.ACL_Panel.Name = "ACL_Panel";
            this.ACL_Panel.Size = new System.Drawing.Size(224, 48);
            this.ACL_Panel.TabIndex = 42;
            // OKAclPin_Button
            this.OKAclPin_Button.Location = new System.Drawing.Point(181, 12);
            this.OKAclPin_Button.Name = "OKAclPin_Button";
            this.OKAclPin_Button.Size = new System.Drawing.Size(36, 23);
            this.OKAclPin_Button.TabIndex = 7;
            this.OKAclPin_Button.Text = "OK";
            this.OKAclPin_Button.UseVisualStyleBackColor = true;
            this.OKAclPin_Button.Click += new System.EventHandler(this.OKAclPin_Button_Click);
            // ACLPin_TextBox
            this.ACLPin_TextBox.Location = new System.Drawing.Point(124, 12);
            this.ACLPin_TextBox.MaxLength = 4;
            this.ACLPin_TextBox.Name = "ACLPin_TextBox";
            this.ACLPin_TextBox.PasswordChar = '*';
            this.ACLPin_TextBox.Size = new System.Drawing.Size(71, 20);
            this.ACLPin_TextBox.TabIndex = 6;
            this.ACLPin_TextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ACLPin_TextBox_KeyPress);
            // AclPinText
            this.AclPinText.BackColor = System.Drawing.SystemColors.Control;
            this.AclPinText.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.AclPinText.Location = new System.Drawing.Point(3, 9);
            this.AclPinText.Name = "AclPinText";
            this.AclPinText.ReadOnly = true;
            this.AclPinText.Size = new System.Drawing.Size(91, 26);
            this.AclPinText.TabIndex = 4;
            this.AclPinText.TabStop = false;
            this.AclPinText.Text = "ACL PIN \nOnly 4 Digits";
            // RmtUptTCk_Panel
            this.RmtUptTCk_Panel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.RmtUptTCk_Panel.Controls.Add(this.RmtUpDisb_RadioButton);
            this.RmtUptTCk_Panel.Controls.Add(this.textBox88);
            this.RmtUptTCk_Panel.Controls.Add(this.RmtUpEnb_RadioButton);
            this.RmtUptTCk_Panel.Location = new System.Drawing.Point(339, 5);
            this.RmtUptTCk_Panel.Name = "RmtUptTCk_Panel";
            this.RmtUptTCk_Panel.Size = new System.Drawing.Size(347, 37);
            this.RmtUptTCk_Panel.TabIndex = 41;
            // RmtUpDisb_RadioButton
            this.RmtUpDisb_RadioButton.AutoSize = true;
            this.RmtUpDisb_RadioButton.Location = new System.Drawing.Point(230, 9);
            this.RmtUpDisb_RadioButton.Name = "RmtUpDisb_RadioButton";
            this.RmtUpDisb_RadioButton.Size = new System.Drawing.Size(60, 17);
            this.RmtUpDisb_RadioButton.TabIndex = 10;
            this.RmtUpDisb_RadioButton.TabStop = true;
            this.RmtUpDisb_RadioButton.Text = "Disable";
            this.RmtUpDisb_RadioButton.UseVisualStyleBackColor = true;
            // textBox88
            this.textBox88.BackColor = System.Drawing.SystemColors.Control;
            this.textBox88.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox88.Location = new System.Drawing.Point(6, 5);
            this.textBox88.Multiline = true;
            this.textBox88.Name = "textBox88";
            this.textBox88.ReadOnly = true;
            this.textBox88.Size = new System.Drawing.Size(124, 26);
            this.textBox88.TabIndex = 4;
            this.textBox88.TabStop = false;
            this.textBox88.Text = "Remote Update Time Check";
            // RmtUpEnb_RadioButton
            this.RmtUpEnb_RadioButton.AutoSize = true;
            this.RmtUpEnb_RadioButton.Location = new System.Drawing.Point(144, 9);
            this.RmtUpEnb_RadioButton.Name = "RmtUpEnb_RadioButton";
            this.RmtUpEnb_RadioButton.Size = new System.Drawing.Size(58, 17);
            this.RmtUpEnb_RadioButton.TabIndex = 9;
            this.RmtUpEnb_RadioButton.TabStop = true;
            this.RmtUpEnb_RadioButton.Text = "Enable";
            this.RmtUpEnb_RadioButton.UseVisualStyleBackColor = true;
            // EmerReptCriPanel
            this.EmerReptCriPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EmerReptCriPanel.Controls.Add(this.Ack_RadioButton);
            this.EmerReptCriPanel.Controls.Add(this.NoAck_RadioButton);
            this.EmerReptCriPanel.Controls.Add(this.textBox86);
            this.EmerReptCriPanel.Location = new System.Drawing.Point(4, 13);
            this.EmerReptCriPanel.Name = "EmerReptCriPanel";
            this.EmerReptCriPanel.Size = new System.Drawing.Size(330, 36);
            this.EmerReptCriPanel.TabIndex = 25;
            // Ack_RadioButton
            this.Ack_RadioButton.AutoSize = true;
            this.Ack_RadioButton.Location = new System.Drawing.Point(228, 6);
            this.Ack_RadioButton.Name = "Ack_RadioButton";
            this.Ack_RadioButton.Size = new System.Drawing.Size(90, 17);
            this.Ack_RadioButton.TabIndex = 8;
            this.Ack_RadioButton.TabStop = true;
            this.Ack_RadioButton.Text = "Acknowledge";
            this.Ack_RadioButton.UseVisualStyleBackColor = true;
            // NoAck_RadioButton
            this.NoAck_RadioButton.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.NoAck_RadioButton.AutoSize = true;
            this.NoAck_RadioButton.Location = new System.Drawing.Point(117, 6);
            this.NoAck_RadioButton.Name = "NoAck_RadioButton";
            this.NoAck_RadioButton.Size = new System.Drawing.Size(105, 17);
            this.NoAck_RadioButton.TabIndex = 7;
            this.NoAck_RadioButton.TabStop = true;
            this.NoAck_RadioButton.Text = "Successful Send";
            this.NoAck_RadioButton.UseVisualStyleBackColor = true;
            // textBox86
            this.textBox86.BackColor = System.Drawing.SystemColors.Control;
            this.textBox86.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox86.Location = new System.Drawing.Point(3, 3);
            this.textBox86.Multiline = true;
            this.textBox86.Name = "textBox86";
            this.textBox86.ReadOnly = true;
            this.textBox86.Size = new System.Drawing.Size(113, 27);
            this.textBox86.TabIndex = 4;
            this.textBox86.TabStop = false;
            this.textBox86.Text = "Emergency Reported Criteria";
            // PUPT_Panel
            this.PUPT_Panel.Controls.Add(this.textBox72);
            this.PUPT_Panel.Controls.Add(this.PUPT_numericUpDow);
            this.PUPT_Panel.Controls.Add(this.textBox73);
            this.PUPT_Panel.Location = new System.Drawing.Point(339, 44);
            this.PUPT_Panel.Name = "PUPT_Panel";
            this.PUPT_Panel.Size = new System.Drawing.Size(291, 38);
            this.PUPT_Panel.TabIndex = 27;
            // textBox72
            this.textBox72.BackColor = System.Drawing.SystemColors.Control;
            this.textBox72.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox72.Location = new System.Drawing.Point(205, 11);
            this.textBox72.Name = "textBox72";
            this.textBox72.ReadOnly = true;
            this.textBox72.Size = new System.Drawing.Size(75, 13);
            this.textBox72.TabIndex = 9;
            this.textBox72.Text = "(15-255) sec.";
            // PUPT_numericUpDow
            this.PUPT_numericUpDow.Location = new System.Drawing.Point(146, 9);
            this.PUPT_numericUpDow.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.PUPT_numericUpDow.Minimum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.PUPT_numericUpDow.Name = "PUPT_numericUpDow";
            this.PUPT_numericUpDow.Size = new System.Drawing.Size(54, 20);
            this.PUPT_numericUpDow.TabIndex = 5;
            this.PUPT_numericUpDow.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            // textBox73
            this.textBox73.BackColor = System.Drawing.SystemColors.Control;
            this.textBox73.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox73.Location = new System.Drawing.Point(3, 10);
            this.textBox73.Multiline = true;
            this.textBox73.Name = "textBox73";
            this.textBox73.ReadOnly = true;
            this.textBox73.Size = new System.Drawing.Size(136, 20);
            this.textBox73.TabIndex = 4;
            this.textBox73.TabStop = false;
            this.textBox73.Text = "Allowed GPS Aquisition Time";
            // ETP_Panel
            this.ETP_Panel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ETP_Panel.Controls.Add(this.ETP_ComboBox);
            this.ETP_Panel.Controls.Add(this.textBox65);
            this.ETP_Panel.Location = new System.Drawing.Point(352, 363);
            this.ETP_Panel.Name = "ETP_Panel";
            this.ETP_Panel.Size = new System.Drawing.Size(330, 36);
            this.ETP_Panel.TabIndex = 39;
            // ETP_ComboBox
            this.ETP_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ETP_ComboBox.FormattingEnabled = true;
            this.ETP_ComboBox.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11"});
            this.ETP_ComboBox.Location = new System.Drawing.Point(148, 7);
            this.ETP_ComboBox.Name = "ETP_ComboBox";
            this.ETP_ComboBox.Size = new System.Drawing.Size(98, 21);
            this.ETP_ComboBox.TabIndex = 5;
            // textBox65
            this.textBox65.BackColor = System.Drawing.SystemColors.Control;
            this.textBox65.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox65.Location = new System.Drawing.Point(3, 11);
            this.textBox65.Name = "textBox65";
            this.textBox65.ReadOnly = true;
            this.textBox65.Size = new System.Drawing.Size(133, 13);
            this.textBox65.TabIndex = 4;
            this.textBox65.TabStop = false;
            this.textBox65.Text = "Emergency Tracking Profile";
            // TTP_Panel
            this.TTP_Panel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.TTP_Panel.Controls.Add(this.TTP_ComboBox);
            this.TTP_Panel.Controls.Add(this.textBox64);
            this.TTP_Panel.Location = new System.Drawing.Point(352, 321);
            this.TTP_Panel.Name = "TTP_Panel";
            this.TTP_Panel.Size = new System.Drawing.Size(330, 36);
            this.TTP_Panel.TabIndex = 38;
            // TTP_ComboBox
            this.TTP_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TTP_ComboBox.FormattingEnabled = true;
            this.TTP_ComboBox.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11"});
            this.TTP_ComboBox.Location = new System.Drawing.Point(148, 6);
            this.TTP_ComboBox.Name = "TTP_ComboBox";
            this.TTP_ComboBox.Size = new System.Drawing.Size(98, 21);
            this.TTP_ComboBox.TabIndex = 5;
            // textBox64
            this.textBox64.BackColor = System.Drawing.SystemColors.Control;
            this.textBox64.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox64.Location = new System.Drawing.Point(3, 11);
            this.textBox64.Name = "textBox64";
            this.textBox64.ReadOnly = true;
            this.textBox64.Size = new System.Drawing.Size(116, 13);
            this.textBox64.TabIndex = 4;
            this.textBox64.TabStop = false;
            this.textBox64.Text = "Test Tracking Profile";
            // NTP_Panel
            this.NTP_Panel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.NTP_Panel.Controls.Add(this.NTP_ComboBox);
            this.NTP_Panel.Controls.Add(this.textBox63);
            this.NTP_Panel.Location = new System.Drawing.Point(352, 279);
            this.NTP_Panel.Name = "NTP_Panel";
            this.NTP_Panel.Size = new System.Drawing.Size(330, 36);
            this.NTP_Panel.TabIndex = 37;
            // NTP_ComboBox
            this.NTP_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.NTP_ComboBox.FormattingEnabled = true;
            this.NTP_ComboBox.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11"});
            this.NTP_ComboBox.Location = new System.Drawing.Point(148, 7);
            this.NTP_ComboBox.Name = "NTP_ComboBox";
            this.NTP_ComboBox.Size = new System.Drawing.Size(98, 21);
            this.NTP_ComboBox.TabIndex = 5;
            // textBox63
            this.textBox63.BackColor = System.Drawing.SystemColors.Control;
            this.textBox63.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox63.Location = new System.Drawing.Point(3, 11);
            this.textBox63.Name = "textBox63";
            this.textBox63.ReadOnly = true;
            this.textBox63.Size = new System.Drawing.Size(116, 13);
            this.textBox63.TabIndex = 4;
            this.textBox63.TabStop = false;
            this.textBox63.Text = "Normal Tracking Profile";
            // PowerState_Panel
            this.PowerState_Panel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PowerState_Panel.Controls.Add(this.PowerstateOff_RadioButton);
            this.PowerState_Panel.Controls.Add(this.textBox50);
            this.PowerState_Panel.Controls.Add(this.PowerstateOn_RadioButton);
            this.PowerState_Panel.Location = new System.Drawing.Point(4, 366);
            this.PowerState_Panel.Name = "PowerState_Panel";
            this.PowerState_Panel.Size = new System.Drawing.Size(330, 37);
            this.PowerState_Panel.TabIndex = 36;
            // PowerstateOff_RadioButton
            this.PowerstateOff_RadioButton.AutoSize = true;
            this.PowerstateOff_RadioButton.Location = new System.Drawing.Point(220, 10);
            this.PowerstateOff_RadioButton.Name = "PowerstateOff_RadioButton";
            this.PowerstateOff_RadioButton.Size = new System.Drawing.Size(39, 17);
            this.PowerstateOff_RadioButton.TabIndex = 10;
            this.PowerstateOff_RadioButton.TabStop = true;
            this.PowerstateOff_RadioButton.Text = "Off";
            this.PowerstateOff_RadioButton.UseVisualStyleBackColor = true;
            // textBox50
            this.textBox50.BackColor = System.Drawing.SystemColors.Control;
            this.textBox50.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox50.Location = new System.Drawing.Point(6, 12);
            this.textBox50.Name = "textBox50";
            this.textBox50.ReadOnly = true;
            this.textBox50.Size = new System.Drawing.Size(92, 13);
            this.textBox50.TabIndex = 4;
            this.textBox50.TabStop = false;
            this.textBox50.Text = "Initial Power State";
            // PowerstateOn_RadioButton
            this.PowerstateOn_RadioButton.AutoSize = true;
            this.PowerstateOn_RadioButton.Location = new System.Drawing.Point(136, 10);
            this.PowerstateOn_RadioButton.Name = "PowerstateOn_RadioButton";
            this.PowerstateOn_RadioButton.Size = new System.Drawing.Size(39, 17);
            this.PowerstateOn_RadioButton.TabIndex = 9;
            this.PowerstateOn_RadioButton.TabStop = true;
            this.PowerstateOn_RadioButton.Text = "On";
            this.PowerstateOn_RadioButton.UseVisualStyleBackColor = true;
            // Startup_Panel
            this.Startup_Panel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Startup_Panel.Controls.Add(this.StartInfoNo_RadioButton);
            this.Startup_Panel.Controls.Add(this.textBox31);
            this.Startup_Panel.Controls.Add(this.StartInfoYes_RadioButton);
            this.Startup_Panel.Location = new System.Drawing.Point(3, 323);
            this.Startup_Panel.Name = "Startup_Panel";
            this.Startup_Panel.Size = new System.Drawing.Size(330, 37);
            this.Startup_Panel.TabIndex = 35;
            // StartInfoNo_RadioButton
            this.StartInfoNo_RadioButton.AutoSize = true;
            this.StartInfoNo_RadioButton.Location = new System.Drawing.Point(220, 10);
            this.StartInfoNo_RadioButton.Name = "StartInfoNo_RadioButton";
            this.StartInfoNo_RadioButton.Size = new System.Drawing.Size(47, 17);
            this.StartInfoNo_RadioButton.TabIndex = 10;
            this.StartInfoNo_RadioButton.TabStop = true;
            this.StartInfoNo_RadioButton.Text = "Hide";
            this.StartInfoNo_RadioButton.UseVisualStyleBackColor = true;
            // textBox31
            this.textBox31.BackColor = System.Drawing.SystemColors.Control;
            this.textBox31.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox31.Location = new System.Drawing.Point(6, 12);
            this.textBox31.Name = "textBox31";
            this.textBox31.ReadOnly = true;
            this.textBox31.Size = new System.Drawing.Size(92, 13);
            this.textBox31.TabIndex = 4;
            this.textBox31.TabStop = false;
            this.textBox31.Text = "Startup Information";
            // StartInfoYes_RadioButton
            this.StartInfoYes_RadioButton.AutoSize = true;
            this.StartInfoYes_RadioButton.Location = new System.Drawing.Point(136, 10);
            this.StartInfoYes_RadioButton.Name = "StartInfoYes_RadioButton";
            this.StartInfoYes_RadioButton.Size = new System.Drawing.Size(52, 17);
            this.StartInfoYes_RadioButton.TabIndex = 9;
            this.StartInfoYes_RadioButton.TabStop = true;
            this.StartInfoYes_RadioButton.Text = "Show";
            this.StartInfoYes_RadioButton.UseVisualStyleBackColor = true;
            // SMSRU_Panel
            this.SMSRU_Panel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.SMSRU_Panel.Controls.Add(this.SMSruNo_RadioButton);
            this.SMSRU_Panel.Controls.Add(this.textBox30);
            this.SMSRU_Panel.Controls.Add(this.SMSruYes_RadioButton);
            this.SMSRU_Panel.Location = new System.Drawing.Point(3, 280);
            this.SMSRU_Panel.Name = "SMSRU_Panel";
            this.SMSRU_Panel.Size = new System.Drawing.Size(330, 37);
            this.SMSRU_Panel.TabIndex = 34;
            // SMSruNo_RadioButton
            this.SMSruNo_RadioButton.AutoSize = true;
            this.SMSruNo_RadioButton.Location = new System.Drawing.Point(216, 10);
            this.SMSruNo_RadioButton.Name = "SMSruNo_RadioButton";
            this.SMSruNo_RadioButton.Size = new System.Drawing.Size(60, 17);
            this.SMSruNo_RadioButton.TabIndex = 10;
            this.SMSruNo_RadioButton.TabStop = true;
            this.SMSruNo_RadioButton.Text = "Disable";
            this.SMSruNo_RadioButton.UseVisualStyleBackColor = true;
            // textBox30
            this.textBox30.BackColor = System.Drawing.SystemColors.Control;
            this.textBox30.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox30.Location = new System.Drawing.Point(6, 12);
            this.textBox30.Name = "textBox30";
            this.textBox30.ReadOnly = true;
            this.textBox30.Size = new System.Drawing.Size(111, 13);
            this.textBox30.TabIndex = 4;
            this.textBox30.TabStop = false;
            this.textBox30.Text = "SMS Remote Update";
            // SMSruYes_RadioButton
            this.SMSruYes_RadioButton.AutoSize = true;
            this.SMSruYes_RadioButton.Location = new System.Drawing.Point(139, 10);
            this.SMSruYes_RadioButton.Name = "SMSruYes_RadioButton";
            this.SMSruYes_RadioButton.Size = new System.Drawing.Size(58, 17);
            this.SMSruYes_RadioButton.TabIndex = 9;
            this.SMSruYes_RadioButton.TabStop = true;
            this.SMSruYes_RadioButton.Text = "Enable";
            this.SMSruYes_RadioButton.UseVisualStyleBackColor = true;
            // IridiumPanel
            this.IridiumPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.IridiumPanel.Controls.Add(this.IridiumNo_RadioButton);
            this.IridiumPanel.Controls.Add(this.textBox13);
            this.IridiumPanel.Controls.Add(this.IridiumYes_RadioButton);
            this.IridiumPanel.Location = new System.Drawing.Point(3, 235);
            this.IridiumPanel.Name = "IridiumPanel";
            this.IridiumPanel.Size = new System.Drawing.Size(330, 37);
            this.IridiumPanel.TabIndex = 27;
            // IridiumNo_RadioButton
            this.IridiumNo_RadioButton.AutoSize = true;
            this.IridiumNo_RadioButton.Location = new System.Drawing.Point(216, 8);
            this.IridiumNo_RadioButton.Name = "IridiumNo_RadioButton";
            this.IridiumNo_RadioButton.Size = new System.Drawing.Size(39, 17);
            this.IridiumNo_RadioButton.TabIndex = 10;
            this.IridiumNo_RadioButton.TabStop = true;
            this.IridiumNo_RadioButton.Text = "No";
            this.IridiumNo_RadioButton.UseVisualStyleBackColor = true;
            // textBox13
            this.textBox13.BackColor = System.Drawing.SystemColors.Control;
            this.textBox13.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox13.Location = new System.Drawing.Point(3, 12);
            this.textBox13.Name = "textBox13";
            this.textBox13.ReadOnly = true;
            this.textBox13.Size = new System.Drawing.Size(59, 13);
            this.textBox13.TabIndex = 4;
            this.textBox13.TabStop = false;
            this.textBox13.Text = "Iridium GPS";
            // IridiumYes_RadioButton
            this.IridiumYes_RadioButton.AutoSize = true;
            this.IridiumYes_RadioButton.Location = new System.Drawing.Point(139, 8);
            this.IridiumYes_RadioButton.Name = "IridiumYes_RadioButton";
            this.IridiumYes_RadioButton.Size = new System.Drawing.Size(43, 17);
            this.IridiumYes_RadioButton.TabIndex = 9;
            this.IridiumYes_RadioButton.TabStop = true;
            this.IridiumYes_RadioButton.Text = "Yes";
            this.IridiumYes_RadioButton.UseVisualStyleBackColor = true;
            // MailBoxCk_Panel
            this.MailBoxCk_Panel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MailBoxCk_Panel.Controls.Add(this.textBox12);
            this.MailBoxCk_Panel.Controls.Add(this.MBXCHK_numericupdown);
            this.MailBoxCk_Panel.Controls.Add(this.textBox1);
            this.MailBoxCk_Panel.Location = new System.Drawing.Point(3, 190);
            this.MailBoxCk_Panel.Name = "MailBoxCk_Panel";
            this.MailBoxCk_Panel.Size = new System.Drawing.Size(330, 40);
            this.MailBoxCk_Panel.TabIndex = 26;
            // textBox12
            this.textBox12.BackColor = System.Drawing.SystemColors.Control;
            this.textBox12.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox12.Location = new System.Drawing.Point(199, 11);
            this.textBox12.Name = "textBox12";
            this.textBox12.ReadOnly = true;
            this.textBox12.Size = new System.Drawing.Size(53, 13);
            this.textBox12.TabIndex = 9;
            this.textBox12.TabStop = false;
            this.textBox12.Text = "(0-50)";
            // MBXCHK_numericupdown
            this.MBXCHK_numericupdown.Location = new System.Drawing.Point(139, 9);
            this.MBXCHK_numericupdown.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.MBXCHK_numericupdown.Name = "MBXCHK_numericupdown";
            this.MBXCHK_numericupdown.Size = new System.Drawing.Size(54, 20);
            this.MBXCHK_numericupdown.TabIndex = 5;
            // textBox1
            this.textBox1.BackColor = System.Drawing.SystemColors.Control;
            this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox1.Location = new System.Drawing.Point(3, 11);
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(131, 13);
            this.textBox1.TabIndex = 4;
            this.textBox1.TabStop = false;
            this.textBox1.Text = "Number of MailBox Checks";
            // DateFormat_Panel
            this.DateFormat_Panel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DateFormat_Panel.Controls.Add(this.DateFormatComboBox);
            this.DateFormat_Panel.Controls.Add(this.textBox7);
            this.DateFormat_Panel.Location = new System.Drawing.Point(3, 146);
            this.DateFormat_Panel.Name = "DateFormat_Panel";
            this.DateFormat_Panel.Size = new System.Drawing.Size(330, 36);
            this.DateFormat_Panel.TabIndex = 25;
            // DateFormatComboBox
            this.DateFormatComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DateFormatComboBox.FormattingEnabled = true;
            this.DateFormatComboBox.Items.AddRange(new object[] {
            "DD-mmm-YY",
            "DD/MM/YY",
            "DD-MM-YY",
            "DD.MM.YY",
            "MM/DD/YY",
            "YY-MM-DD"});
            this.DateFormatComboBox.Location = new System.Drawing.Point(136, 8);
            this.DateFormatComboBox.Name = "DateFormatComboBox";
            this.DateFormatComboBox.Size = new System.Drawing.Size(97, 21);
            this.DateFormatComboBox.TabIndex = 5;
            // textBox7
            this.textBox7.BackColor = System.Drawing.SystemColors.Control;
            this.textBox7.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox7.Location = new System.Drawing.Point(3, 11);
            this.textBox7.Name = "textBox7";
            this.textBox7.ReadOnly = true;
            this.textBox7.Size = new System.Drawing.Size(59, 13);
            this.textBox7.TabIndex = 4;
            this.textBox7.TabStop = false;
            this.textBox7.Text = "Date Format";
            // TimeFormat_Panel
            this.TimeFormat_Panel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.TimeFormat_Panel.Controls.Add(this.AMPMRadioButton);
            this.TimeFormat_Panel.Controls.Add(this.HoursRadioButton);
            this.TimeFormat_Panel.Controls.Add(this.textBox8);
            this.TimeFormat_Panel.Location = new System.Drawing.Point(3, 100);
            this.TimeFormat_Panel.Name = "TimeFormat_Panel";
            this.TimeFormat_Panel.Size = new System.Drawing.Size(330, 36);
            this.TimeFormat_Panel.TabIndex = 24;
            // AMPMRadioButton
            this.AMPMRadioButton.AutoSize = true;
            this.AMPMRadioButton.Location = new System.Drawing.Point(210, 7);
            this.AMPMRadioButton.Name = "AMPMRadioButton";
            this.AMPMRadioButton.Size = new System.Drawing.Size(62, 17);
            this.AMPMRadioButton.TabIndex = 8;
            this.AMPMRadioButton.TabStop = true;
            this.AMPMRadioButton.Text = "AM/PM";
            this.AMPMRadioButton.UseVisualStyleBackColor = true;
            // HoursRadioButton
            this.HoursRadioButton.AutoSize = true;
            this.HoursRadioButton.Location = new System.Drawing.Point(139, 8);
            this.HoursRadioButton.Name = "HoursRadioButton";
            this.HoursRadioButton.Size = new System.Drawing.Size(53, 17);
            this.HoursRadioButton.TabIndex = 7;
            this.HoursRadioButton.TabStop = true;
            this.HoursRadioButton.Text = "Hours";
            this.HoursRadioButton.UseVisualStyleBackColor = true;
            // textBox8
            this.textBox8.BackColor = System.Drawing.SystemColors.Control;
            this.textBox8.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox8.Location = new System.Drawing.Point(3, 12);
            this.textBox8.Name = "textBox8";
            this.textBox8.ReadOnly = true;
            this.textBox8.Size = new System.Drawing.Size(59, 13);
            this.textBox8.TabIndex = 4;
            this.textBox8.TabStop = false;
            this.textBox8.Text = "Time Format";
            // TimeZone_Panel
            this.TimeZone_Panel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.TimeZone_Panel.Controls.Add(this.TimeZoneComboBox);
            this.TimeZone_Panel.Controls.Add(this.textBox3);
            this.TimeZone_Panel.Controls.Add(this.textBox5);
            this.TimeZone_Panel.Location = new System.Drawing.Point(3, 55);
            this.TimeZone_Panel.Name = "TimeZone_Panel";
            this.TimeZone_Panel.Size = new System.Drawing.Size(330, 36);
            this.TimeZone_Panel.TabIndex = 23;
            // TimeZoneComboBox
            this.TimeZoneComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TimeZoneComboBox.FormattingEnabled = true;
            this.TimeZoneComboBox.Items.AddRange(new object[] {
            "-14.0",
            "-13.5",
            "-13.0",
            "-12.5",
            "-12.0",
            "-11.5",
            "-11.0",
            "-10.5",
            "-10.0",
            "-9.5",
            "-9.0",
            "-8.5",
            "-8.0",
            "-7.5",
            "-7.0",
            "-6.5",
            "-6.0",
            "-5.5",
            "-5.0",
            "-4.5",
            "-4.0",
            "-3.5",
            "-3.0",
            "-2.5",
            "-2.0",
            "-1.5",
            "-1.0",
            "0.0",
            "+0.5",
            "+1.0",
            "+1.5",
            "+2.0",
            "+2.5",
            "+3.0",
            "+3.5",
            "+4.0",
            "+4.5",
            "+5.0",
            "+5.5",
            "+6.0",
            "+6.5",
            "+7.0",
            "+7.5",
            "+8.0",
            "+8.5",
            "+9.0",
            "+9.5",
            "+10.0",
            "+10.5",
            "+11.0",
            "+11.5",
            "+12.0",
            "+12.5",
            "+13.0",
            "+13.5",
            "+14.0"});
            this.TimeZoneComboBox.Location = new System.Drawing.Point(134, 8);
            this.TimeZoneComboBox.Name = "TimeZoneComboBox";
            this.TimeZoneComboBox.Size = new System.Drawing.Size(76, 21);
            this.TimeZoneComboBox.TabIndex = 9;
            // textBox3
            this.textBox3.BackColor = System.Drawing.SystemColors.Control;
            this.textBox3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox3.Location = new System.Drawing.Point(216, 12);
            this.textBox3.Name = "textBox3";
            this.textBox3.ReadOnly = true;
            this.textBox3.Size = new System.Drawing.Size(79, 13);
            this.textBox3.TabIndex = 8;
            this.textBox3.TabStop = false;
            this.textBox3.Text = "(-14.0 to 14.0)";
            // textBox5
            this.textBox5.BackColor = System.Drawing.SystemColors.Control;
            this.textBox5.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox5.Location = new System.Drawing.Point(3, 12);
            this.textBox5.Name = "textBox5";
            this.textBox5.ReadOnly = true;
            this.textBox5.Size = new System.Drawing.Size(59, 13);
            this.textBox5.TabIndex = 4;
            this.textBox5.TabStop = false;
            this.textBox5.Text = "Time Zone";
            // PUPDTBR_Frame
            this.PUPDTBR_Frame.AutoScroll = true;
            this.PUPDTBR_Frame.Location = new System.Drawing.Point(337, 91);
            this.PUPDTBR_Frame.Name = "PUPDTBR_Frame";
            this.PUPDTBR_Frame.Size = new System.Drawing.Size(280, 92);
            this.PUPDTBR_Frame.TabIndex = 40;
            // Encryption_Tab
            this.Encryption_Tab.AutoScroll = true;
            this.Encryption_Tab.BackColor = System.Drawing.Color.Transparent;
            this.Encryption_Tab.Controls.Add(this.ADCL_Panel);
            this.Encryption_Tab.Controls.Add(this.ADC_Panel);
            this.Encryption_Tab.Controls.Add(this.STLPM_Panel);
            this.Encryption_Tab.Controls.Add(this.STLAON_Panel);
            this.Encryption_Tab.Controls.Add(this.ShockPanel);
            this.Encryption_Tab.Controls.Add(this.encryptionDATAP2_Label);
            this.Encryption_Tab.Controls.Add(this.encryptionDATAP1_Label);
            this.Encryption_Tab.Controls.Add(this.encryptionSMSP2_Label);
            this.Encryption_Tab.Controls.Add(this.encryptionSMSP1_Label);
            this.Encryption_Tab.Controls.Add(this.encryptionSBDP2_Label);
            this.Encryption_Tab.Controls.Add(this.encryptionSBDP1_Label);
            this.Encryption_Tab.Location = new System.Drawing.Point(4, 22);
            this.Encryption_Tab.Name = "Encryption_Tab";
            this.Encryption_Tab.Size = new System.Drawing.Size(842, 428);
            this.Encryption_Tab.TabIndex = 2;
            this.Encryption_Tab.Text = "Encryption";
            this.Encryption_Tab.UseVisualStyleBackColor = true;
            // ADCL_Panel
            this.ADCL_Panel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ADCL_Panel.Controls.Add(this.textBox132);
            this.ADCL_Panel.Controls.Add(this.ADCLogOff_RadioButton);
            this.ADCL_Panel.Controls.Add(this.textBox130);
            this.ADCL_Panel.Controls.Add(this.ADCLogOn_RadioButton);
            this.ADCL_Panel.Controls.Add(this.ADCData_NumericUpDown);
            this.ADCL_Panel.Controls.Add(this.textBox131);
            this.ADCL_Panel.Location = new System.Drawing.Point(296, 345);
            this.ADCL_Panel.Name = "ADCL_Panel";
            this.ADCL_Panel.Size = new System.Drawing.Size(330, 44);
            this.ADCL_Panel.TabIndex = 85;
            // textBox132
            this.textBox132.BackColor = System.Drawing.SystemColors.Control;
            this.textBox132.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox132.Location = new System.Drawing.Point(128, 13);
            this.textBox132.Name = "textBox132";
            this.textBox132.ReadOnly = true;
            this.textBox132.Size = new System.Drawing.Size(61, 13);
            this.textBox132.TabIndex = 14;
            this.textBox132.TabStop = false;
            this.textBox132.Text = "Sample Rate";
            // ADCLogOff_RadioButton
            this.ADCLogOff_RadioButton.AutoSize = true;
            this.ADCLogOff_RadioButton.Location = new System.Drawing.Point(76, 21);
            this.ADCLogOff_RadioButton.Name = "ADCLogOff_RadioButton";
            this.ADCLogOff_RadioButton.Size = new System.Drawing.Size(39, 17);
            this.ADCLogOff_RadioButton.TabIndex = 13;
            this.ADCLogOff_RadioButton.TabStop = true;
            this.ADCLogOff_RadioButton.Text = "Off";
            this.ADCLogOff_RadioButton.UseVisualStyleBackColor = true;
            // textBox130
            this.textBox130.BackColor = System.Drawing.SystemColors.Control;
            this.textBox130.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox130.Location = new System.Drawing.Point(250, 14);
            this.textBox130.Name = "textBox130";
            this.textBox130.ReadOnly = true;
            this.textBox130.Size = new System.Drawing.Size(74, 13);
            this.textBox130.TabIndex = 10;
            this.textBox130.Text = "(1-100 per sec)";
            // ADCLogOn_RadioButton
            this.ADCLogOn_RadioButton.AutoSize = true;
            this.ADCLogOn_RadioButton.Location = new System.Drawing.Point(76, 3);
            this.ADCLogOn_RadioButton.Name = "ADCLogOn_RadioButton";
            this.ADCLogOn_RadioButton.Size = new System.Drawing.Size(39, 17);
            this.ADCLogOn_RadioButton.TabIndex = 12;
            this.ADCLogOn_RadioButton.TabStop = true;
            this.ADCLogOn_RadioButton.Text = "On";
            this.ADCLogOn_RadioButton.UseVisualStyleBackColor = true;
            // ADCData_NumericUpDown
            this.ADCData_NumericUpDown.Location = new System.Drawing.Point(195, 10);
            this.ADCData_NumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.ADCData_NumericUpDown.Name = "ADCData_NumericUpDown";
            this.ADCData_NumericUpDown.Size = new System.Drawing.Size(50, 20);
            this.ADCData_NumericUpDown.TabIndex = 5;
            this.ADCData_NumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // textBox131
            this.textBox131.BackColor = System.Drawing.SystemColors.Control;
            this.textBox131.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox131.Location = new System.Drawing.Point(4, 13);
            this.textBox131.Name = "textBox131";
            this.textBox131.ReadOnly = true;
            this.textBox131.Size = new System.Drawing.Size(74, 13);
            this.textBox131.TabIndex = 4;
            this.textBox131.TabStop = false;
            this.textBox131.Text = "ADC Logging ";
            // ADC_Panel
            this.ADC_Panel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ADC_Panel.Controls.Add(this.textBox127);
            this.ADC_Panel.Controls.Add(this.Ch4panel);
            this.ADC_Panel.Controls.Add(this.Ch2panel);
            this.ADC_Panel.Controls.Add(this.Ch3panel);
            this.ADC_Panel.Controls.Add(this.Ch1panel);
            this.ADC_Panel.Location = new System.Drawing.Point(296, 251);
            this.ADC_Panel.Name = "ADC_Panel";
            this.ADC_Panel.Size = new System.Drawing.Size(330, 93);
            this.ADC_Panel.TabIndex = 84;
            // textBox127
            this.textBox127.BackColor = System.Drawing.SystemColors.Control;
            this.textBox127.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox127.Location = new System.Drawing.Point(5, 8);
            this.textBox127.Name = "textBox127";
            this.textBox127.ReadOnly = true;
            this.textBox127.Size = new System.Drawing.Size(73, 13);
            this.textBox127.TabIndex = 31;
            this.textBox127.TabStop = false;
            this.textBox127.Text = "ADC Channels";
            // Ch4panel
            this.Ch4panel.Controls.Add(this.ADC4On_RadioButton);
            this.Ch4panel.Controls.Add(this.ADC4Off_RadioButton);
            this.Ch4panel.Controls.Add(this.textBox125);
            this.Ch4panel.Location = new System.Drawing.Point(112, 66);
            this.Ch4panel.Name = "Ch4panel";
            this.Ch4panel.Size = new System.Drawing.Size(201, 23);
            this.Ch4panel.TabIndex = 30;
            // ADC4On_RadioButton
            this.ADC4On_RadioButton.AutoSize = true;
            this.ADC4On_RadioButton.Location = new System.Drawing.Point(82, 3);
            this.ADC4On_RadioButton.Name = "ADC4On_RadioButton";
            this.ADC4On_RadioButton.Size = new System.Drawing.Size(39, 17);
            this.ADC4On_RadioButton.TabIndex = 14;
            this.ADC4On_RadioButton.TabStop = true;
            this.ADC4On_RadioButton.Text = "On";
            this.ADC4On_RadioButton.UseVisualStyleBackColor = true;
            // ADC4Off_RadioButton
            this.ADC4Off_RadioButton.AutoSize = true;
            this.ADC4Off_RadioButton.Location = new System.Drawing.Point(156, 3);
            this.ADC4Off_RadioButton.Name = "ADC4Off_RadioButton";
            this.ADC4Off_RadioButton.Size = new System.Drawing.Size(39, 17);
            this.ADC4Off_RadioButton.TabIndex = 13;
            this.ADC4Off_RadioButton.TabStop = true;
            this.ADC4Off_RadioButton.Text = "Off";
            this.ADC4Off_RadioButton.UseVisualStyleBackColor = true;
            // textBox125
            this.textBox125.BackColor = System.Drawing.SystemColors.Control;
            this.textBox125.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox125.Location = new System.Drawing.Point(22, 5);
            this.textBox125.Name = "textBox125";
            this.textBox125.ReadOnly = true;
            this.textBox125.Size = new System.Drawing.Size(32, 13);
            this.textBox125.TabIndex = 0;
            this.textBox125.TabStop = false;
            this.textBox125.Text = "Ch4";
            // Ch2panel
            this.Ch2panel.Controls.Add(this.ADC2On_RadioButton);
            this.Ch2panel.Controls.Add(this.ADC2Off_RadioButton);
            this.Ch2panel.Controls.Add(this.textBox123);
            this.Ch2panel.Location = new System.Drawing.Point(112, 22);
            this.Ch2panel.Name = "Ch2panel";
            this.Ch2panel.Size = new System.Drawing.Size(201, 23);
            this.Ch2panel.TabIndex = 28;
            // ADC2On_RadioButton
            this.ADC2On_RadioButton.AutoSize = true;
            this.ADC2On_RadioButton.Location = new System.Drawing.Point(82, 3);
            this.ADC2On_RadioButton.Name = "ADC2On_RadioButton";
            this.ADC2On_RadioButton.Size = new System.Drawing.Size(39, 17);
            this.ADC2On_RadioButton.TabIndex = 14;
            this.ADC2On_RadioButton.TabStop = true;
            this.ADC2On_RadioButton.Text = "On";
            this.ADC2On_RadioButton.UseVisualStyleBackColor = true;
            // ADC2Off_RadioButton
            this.ADC2Off_RadioButton.AutoSize = true;
            this.ADC2Off_RadioButton.Location = new System.Drawing.Point(156, 3);
            this.ADC2Off_RadioButton.Name = "ADC2Off_RadioButton";
            this.ADC2Off_RadioButton.Size = new System.Drawing.Size(39, 17);
            this.ADC2Off_RadioButton.TabIndex = 13;
            this.ADC2Off_RadioButton.TabStop = true;
            this.ADC2Off_RadioButton.Text = "Off";
            this.ADC2Off_RadioButton.UseVisualStyleBackColor = true;
            // textBox123
            this.textBox123.BackColor = System.Drawing.SystemColors.Control;
            this.textBox123.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox123.Location = new System.Drawing.Point(22, 5);
            this.textBox123.Name = "textBox123";
            this.textBox123.ReadOnly = true;
            this.textBox123.Size = new System.Drawing.Size(32, 13);
            this.textBox123.TabIndex = 0;
            this.textBox123.TabStop = false;
            this.textBox123.Text = "Ch2";
            // Ch3panel
            this.Ch3panel.Controls.Add(this.ADC3Off_RadioButton);
            this.Ch3panel.Controls.Add(this.ADC3On_RadioButton);
            this.Ch3panel.Controls.Add(this.textBox126);
            this.Ch3panel.Location = new System.Drawing.Point(112, 44);
            this.Ch3panel.Name = "Ch3panel";
            this.Ch3panel.Size = new System.Drawing.Size(201, 23);
            this.Ch3panel.TabIndex = 29;
            // ADC3Off_RadioButton
            this.ADC3Off_RadioButton.AutoSize = true;
            this.ADC3Off_RadioButton.Location = new System.Drawing.Point(156, 3);
            this.ADC3Off_RadioButton.Name = "ADC3Off_RadioButton";
            this.ADC3Off_RadioButton.Size = new System.Drawing.Size(39, 17);
            this.ADC3Off_RadioButton.TabIndex = 11;
            this.ADC3Off_RadioButton.TabStop = true;
            this.ADC3Off_RadioButton.Text = "Off";
            this.ADC3Off_RadioButton.UseVisualStyleBackColor = true;
            // ADC3On_RadioButton
            this.ADC3On_RadioButton.AutoSize = true;
            this.ADC3On_RadioButton.Location = new System.Drawing.Point(82, 3);
            this.ADC3On_RadioButton.Name = "ADC3On_RadioButton";
            this.ADC3On_RadioButton.Size = new System.Drawing.Size(39, 17);
            this.ADC3On_RadioButton.TabIndex = 10;
            this.ADC3On_RadioButton.TabStop = true;
            this.ADC3On_RadioButton.Text = "On";
            this.ADC3On_RadioButton.UseVisualStyleBackColor = true;
            // textBox126
            this.textBox126.BackColor = System.Drawing.SystemColors.Control;
            this.textBox126.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox126.Location = new System.Drawing.Point(22, 5);
            this.textBox126.Name = "textBox126";
            this.textBox126.ReadOnly = true;
            this.textBox126.Size = new System.Drawing.Size(32, 13);
            this.textBox126.TabIndex = 0;
            this.textBox126.TabStop = false;
            this.textBox126.Text = "Ch3";
            // Ch1panel
            this.Ch1panel.Controls.Add(this.ADC1Off_RadioButton);
            this.Ch1panel.Controls.Add(this.ADC1On_RadioButton);
            this.Ch1panel.Controls.Add(this.textBox124);
            this.Ch1panel.Location = new System.Drawing.Point(112, 0);
            this.Ch1panel.Name = "Ch1panel";
            this.Ch1panel.Size = new System.Drawing.Size(201, 23);
            this.Ch1panel.TabIndex = 27;
            // ADC1Off_RadioButton
            this.ADC1Off_RadioButton.AutoSize = true;
            this.ADC1Off_RadioButton.Location = new System.Drawing.Point(156, 3);
            this.ADC1Off_RadioButton.Name = "ADC1Off_RadioButton";
            this.ADC1Off_RadioButton.Size = new System.Drawing.Size(39, 17);
            this.ADC1Off_RadioButton.TabIndex = 11;
            this.ADC1Off_RadioButton.TabStop = true;
            this.ADC1Off_RadioButton.Text = "Off";
            this.ADC1Off_RadioButton.UseVisualStyleBackColor = true;
            // ADC1On_RadioButton
            this.ADC1On_RadioButton.AutoSize = true;
            this.ADC1On_RadioButton.Location = new System.Drawing.Point(82, 3);
            this.ADC1On_RadioButton.Name = "ADC1On_RadioButton";
            this.ADC1On_RadioButton.Size = new System.Drawing.Size(39, 17);
            this.ADC1On_RadioButton.TabIndex = 10;
            this.ADC1On_RadioButton.TabStop = true;
            this.ADC1On_RadioButton.Text = "On";
            this.ADC1On_RadioButton.UseVisualStyleBackColor = true;
            // textBox124
            this.textBox124.BackColor = System.Drawing.SystemColors.Control;
            this.textBox124.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox124.Location = new System.Drawing.Point(22, 5);
            this.textBox124.Name = "textBox124";
            this.textBox124.ReadOnly = true;
            this.textBox124.Size = new System.Drawing.Size(32, 13);
            this.textBox124.TabIndex = 0;
            this.textBox124.TabStop = false;
            this.textBox124.Text = "Ch1";
            // STLPM_Panel
            this.STLPM_Panel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.STLPM_Panel.Controls.Add(this.STLPM_ComboBox);
            this.STLPM_Panel.Controls.Add(this.textBox118);
            this.STLPM_Panel.Location = new System.Drawing.Point(296, 14);
            this.STLPM_Panel.Name = "STLPM_Panel";
            this.STLPM_Panel.Size = new System.Drawing.Size(330, 35);
            this.STLPM_Panel.TabIndex = 83;
            // STLPM_ComboBox
            this.STLPM_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.STLPM_ComboBox.FormattingEnabled = true;
            this.STLPM_ComboBox.Items.AddRange(new object[] {
            "Static",
            "Pseudo-Static",
            "Dynamic"});
            this.STLPM_ComboBox.Location = new System.Drawing.Point(129, 5);
            this.STLPM_ComboBox.Name = "STLPM_ComboBox";
            this.STLPM_ComboBox.Size = new System.Drawing.Size(118, 21);
            this.STLPM_ComboBox.TabIndex = 4;
            // textBox118
            this.textBox118.BackColor = System.Drawing.SystemColors.Control;
            this.textBox118.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox118.Location = new System.Drawing.Point(5, 7);
            this.textBox118.Name = "textBox118";
            this.textBox118.ReadOnly = true;
            this.textBox118.Size = new System.Drawing.Size(105, 13);
            this.textBox118.TabIndex = 2;
            this.textBox118.TabStop = false;
            this.textBox118.Text = "AltNav Position Mode ";
            // STLAON_Panel
            this.STLAON_Panel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.STLAON_Panel.Controls.Add(this.STLAONDis_RadioButton);
            this.STLAON_Panel.Controls.Add(this.AltNav_TextBox);
            this.STLAON_Panel.Controls.Add(this.STLAONEn_RadioButton);
            this.STLAON_Panel.Location = new System.Drawing.Point(296, 211);
            this.STLAON_Panel.Name = "STLAON_Panel";
            this.STLAON_Panel.Size = new System.Drawing.Size(330, 33);
            this.STLAON_Panel.TabIndex = 81;
            // STLAONDis_RadioButton
            this.STLAONDis_RadioButton.AutoSize = true;
            this.STLAONDis_RadioButton.Location = new System.Drawing.Point(206, 6);
            this.STLAONDis_RadioButton.Name = "STLAONDis_RadioButton";
            this.STLAONDis_RadioButton.Size = new System.Drawing.Size(39, 17);
            this.STLAONDis_RadioButton.TabIndex = 10;
            this.STLAONDis_RadioButton.TabStop = true;
            this.STLAONDis_RadioButton.Text = "No";
            this.STLAONDis_RadioButton.UseVisualStyleBackColor = true;
            // AltNav_TextBox
            this.AltNav_TextBox.BackColor = System.Drawing.SystemColors.Control;
            this.AltNav_TextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.AltNav_TextBox.Location = new System.Drawing.Point(5, 8);
            this.AltNav_TextBox.Name = "AltNav_TextBox";
            this.AltNav_TextBox.ReadOnly = true;
            this.AltNav_TextBox.Size = new System.Drawing.Size(90, 13);
            this.AltNav_TextBox.TabIndex = 4;
            this.AltNav_TextBox.TabStop = false;
            this.AltNav_TextBox.Text = "AltNav Always On";
            // STLAONEn_RadioButton
            this.STLAONEn_RadioButton.AutoSize = true;
            this.STLAONEn_RadioButton.Location = new System.Drawing.Point(126, 6);
            this.STLAONEn_RadioButton.Name = "STLAONEn_RadioButton";
            this.STLAONEn_RadioButton.Size = new System.Drawing.Size(43, 17);
            this.STLAONEn_RadioButton.TabIndex = 9;
            this.STLAONEn_RadioButton.TabStop = true;
            this.STLAONEn_RadioButton.Text = "Yes";
            this.STLAONEn_RadioButton.UseVisualStyleBackColor = true;
            // ShockPanel
            this.ShockPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ShockPanel.Controls.Add(this.G3panel);
            this.ShockPanel.Controls.Add(this.SDPanel);
            this.ShockPanel.Controls.Add(this.Gpanel);
            this.ShockPanel.Controls.Add(this.label74);
            this.ShockPanel.Controls.Add(this.label69);
            this.ShockPanel.Controls.Add(this.Xlabel);
            this.ShockPanel.Controls.Add(this.ShPanel);
            this.ShockPanel.Controls.Add(this.label73);
            this.ShockPanel.Location = new System.Drawing.Point(296, 96);
            this.ShockPanel.Name = "ShockPanel";
            this.ShockPanel.Size = new System.Drawing.Size(326, 113);
            this.ShockPanel.TabIndex = 80;
            // G3panel
            this.G3panel.Controls.Add(this.ShDisCheckBox);
            this.G3panel.Controls.Add(this.label97);
            this.G3panel.Controls.Add(this.Sh_NumericUpDown);
            this.G3panel.Controls.Add(this.label96);
            this.G3panel.Location = new System.Drawing.Point(230, 8);
            this.G3panel.Name = "G3panel";
            this.G3panel.Size = new System.Drawing.Size(161, 21);
            this.G3panel.TabIndex = 4;
            // ShDisCheckBox
            this.ShDisCheckBox.AutoSize = true;
            this.ShDisCheckBox.Location = new System.Drawing.Point(2, 2);
            this.ShDisCheckBox.Name = "ShDisCheckBox";
            this.ShDisCheckBox.Size = new System.Drawing.Size(61, 17);
            this.ShDisCheckBox.TabIndex = 92;
            this.ShDisCheckBox.Text = "Disable";
            this.ShDisCheckBox.UseVisualStyleBackColor = true;
            this.ShDisCheckBox.CheckedChanged += new System.EventHandler(this.ShDisCheckBox_CheckedChanged);
            // label97
            this.label97.AutoSize = true;
            this.label97.Location = new System.Drawing.Point(132, 4);
            this.label97.Name = "label97";
            this.label97.Size = new System.Drawing.Size(20, 13);
            this.label97.TabIndex = 94;
            this.label97.Text = "g\'s";
            // Sh_NumericUpDown
            this.Sh_NumericUpDown.AccessibleName = "";
            this.Sh_NumericUpDown.BackColor = System.Drawing.SystemColors.Window;
            this.Sh_NumericUpDown.Location = new System.Drawing.Point(66, 0);
            this.Sh_NumericUpDown.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.Sh_NumericUpDown.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.Sh_NumericUpDown.Name = "Sh_NumericUpDown";
            this.Sh_NumericUpDown.Size = new System.Drawing.Size(59, 20);
            this.Sh_NumericUpDown.TabIndex = 93;
            this.Sh_NumericUpDown.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // label96
            this.label96.AutoSize = true;
            this.label96.Location = new System.Drawing.Point(132, 4);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(20, 13);
            this.label96.TabIndex = 91;
            this.label96.Text = "g\'s";
            // SDPanel
            this.SDPanel.Controls.Add(this.XDisCheckBox);
            this.SDPanel.Controls.Add(this.label70);
            this.SDPanel.Controls.Add(this.YDisCheckBox);
            this.SDPanel.Controls.Add(this.label68);
            this.SDPanel.Controls.Add(this.ZDisCheckBox);
            this.SDPanel.Controls.Add(this.label63);
            this.SDPanel.Controls.Add(this.XaxisNumericUpDown);
            this.SDPanel.Controls.Add(this.ZaxisNumericUpDown);
            this.SDPanel.Controls.Add(this.YaxisNumericUpDown);
            this.SDPanel.Location = new System.Drawing.Point(66, 33);
            this.SDPanel.Name = "SDPanel";
            this.SDPanel.Size = new System.Drawing.Size(153, 74);
            this.SDPanel.TabIndex = 86;
            // XDisCheckBox
            this.XDisCheckBox.AutoSize = true;
            this.XDisCheckBox.Location = new System.Drawing.Point(0, 3);
            this.XDisCheckBox.Name = "XDisCheckBox";
            this.XDisCheckBox.Size = new System.Drawing.Size(61, 17);
            this.XDisCheckBox.TabIndex = 74;
            this.XDisCheckBox.Text = "Disable";
            this.XDisCheckBox.UseVisualStyleBackColor = true;
            this.XDisCheckBox.CheckedChanged += new System.EventHandler(this.XDisCheckBox_CheckedChanged);
            // label70
            this.label70.AutoSize = true;
            this.label70.Location = new System.Drawing.Point(130, 52);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(20, 13);
            this.label70.TabIndex = 90;
            this.label70.Text = "g\'s";
            // YDisCheckBox
            this.YDisCheckBox.AutoSize = true;
            this.YDisCheckBox.Location = new System.Drawing.Point(1, 25);
            this.YDisCheckBox.Name = "YDisCheckBox";
            this.YDisCheckBox.Size = new System.Drawing.Size(61, 17);
            this.YDisCheckBox.TabIndex = 75;
            this.YDisCheckBox.Text = "Disable";
            this.YDisCheckBox.UseVisualStyleBackColor = true;
            this.YDisCheckBox.CheckedChanged += new System.EventHandler(this.YDisCheckBox_CheckedChanged);
            // label68
            this.label68.AutoSize = true;
            this.label68.Location = new System.Drawing.Point(130, 28);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(20, 13);
            this.label68.TabIndex = 89;
            this.label68.Text = "g\'s";
            // ZDisCheckBox
            this.ZDisCheckBox.AutoSize = true;
            this.ZDisCheckBox.Location = new System.Drawing.Point(1, 47);
            this.ZDisCheckBox.Name = "ZDisCheckBox";
            this.ZDisCheckBox.Size = new System.Drawing.Size(61, 17);
            this.ZDisCheckBox.TabIndex = 76;
            this.ZDisCheckBox.Text = "Disable";
            this.ZDisCheckBox.UseVisualStyleBackColor = true;
            this.ZDisCheckBox.CheckedChanged += new System.EventHandler(this.ZDisCheckBox_CheckedChanged);
            // label63
            this.label63.AutoSize = true;
            this.label63.Location = new System.Drawing.Point(130, 6);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(20, 13);
            this.label63.TabIndex = 88;
            this.label63.Text = "g\'s";
            // XaxisNumericUpDown
            this.XaxisNumericUpDown.AccessibleName = "";
            this.XaxisNumericUpDown.BackColor = System.Drawing.SystemColors.Window;
            this.XaxisNumericUpDown.Location = new System.Drawing.Point(61, 2);
            this.XaxisNumericUpDown.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.XaxisNumericUpDown.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.XaxisNumericUpDown.Name = "XaxisNumericUpDown";
            this.XaxisNumericUpDown.Size = new System.Drawing.Size(59, 20);
            this.XaxisNumericUpDown.TabIndex = 85;
            this.XaxisNumericUpDown.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // ZaxisNumericUpDown
            this.ZaxisNumericUpDown.AccessibleName = "";
            this.ZaxisNumericUpDown.BackColor = System.Drawing.SystemColors.Window;
            this.ZaxisNumericUpDown.Location = new System.Drawing.Point(62, 48);
            this.ZaxisNumericUpDown.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.ZaxisNumericUpDown.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.ZaxisNumericUpDown.Name = "ZaxisNumericUpDown";
            this.ZaxisNumericUpDown.Size = new System.Drawing.Size(59, 20);
            this.ZaxisNumericUpDown.TabIndex = 87;
            this.ZaxisNumericUpDown.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // YaxisNumericUpDown
            this.YaxisNumericUpDown.AccessibleName = "";
            this.YaxisNumericUpDown.BackColor = System.Drawing.SystemColors.Window;
            this.YaxisNumericUpDown.Location = new System.Drawing.Point(62, 25);
            this.YaxisNumericUpDown.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.YaxisNumericUpDown.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.YaxisNumericUpDown.Name = "YaxisNumericUpDown";
            this.YaxisNumericUpDown.Size = new System.Drawing.Size(59, 20);
            this.YaxisNumericUpDown.TabIndex = 86;
            this.YaxisNumericUpDown.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // Gpanel
            this.Gpanel.Controls.Add(this.panel81);
            this.Gpanel.Controls.Add(this.panel80);
            this.Gpanel.Controls.Add(this.panel79);
            this.Gpanel.Location = new System.Drawing.Point(230, 32);
            this.Gpanel.Name = "Gpanel";
            this.Gpanel.Size = new System.Drawing.Size(147, 74);
            this.Gpanel.TabIndex = 91;
            // panel81
            this.panel81.Controls.Add(this.ZyesRadioButton);
            this.panel81.Controls.Add(this.ZnoRadioButton);
            this.panel81.Location = new System.Drawing.Point(2, 48);
            this.panel81.Name = "panel81";
            this.panel81.Size = new System.Drawing.Size(137, 21);
            this.panel81.TabIndex = 86;
            // ZyesRadioButton
            this.ZyesRadioButton.AutoSize = true;
            this.ZyesRadioButton.Location = new System.Drawing.Point(3, 1);
            this.ZyesRadioButton.Name = "ZyesRadioButton";
            this.ZyesRadioButton.Size = new System.Drawing.Size(43, 17);
            this.ZyesRadioButton.TabIndex = 6;
            this.ZyesRadioButton.TabStop = true;
            this.ZyesRadioButton.Text = "Yes";
            this.ZyesRadioButton.UseVisualStyleBackColor = true;
            // ZnoRadioButton
            this.ZnoRadioButton.AutoSize = true;
            this.ZnoRadioButton.Location = new System.Drawing.Point(64, 0);
            this.ZnoRadioButton.Name = "ZnoRadioButton";
            this.ZnoRadioButton.Size = new System.Drawing.Size(39, 17);
            this.ZnoRadioButton.TabIndex = 7;
            this.ZnoRadioButton.TabStop = true;
            this.ZnoRadioButton.Text = "No";
            this.ZnoRadioButton.UseVisualStyleBackColor = true;
            // panel80
            this.panel80.Controls.Add(this.YyesRadioButton);
            this.panel80.Controls.Add(this.YnoRadioButton);
            this.panel80.Location = new System.Drawing.Point(2, 24);
            this.panel80.Name = "panel80";
            this.panel80.Size = new System.Drawing.Size(137, 21);
            this.panel80.TabIndex = 86;
            // YyesRadioButton
            this.YyesRadioButton.AutoSize = true;
            this.YyesRadioButton.Location = new System.Drawing.Point(3, 1);
            this.YyesRadioButton.Name = "YyesRadioButton";
            this.YyesRadioButton.Size = new System.Drawing.Size(43, 17);
            this.YyesRadioButton.TabIndex = 4;
        }
    }
}
