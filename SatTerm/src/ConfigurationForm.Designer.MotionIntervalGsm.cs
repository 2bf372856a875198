/*
 * Sets positions, value limits and defaults of configuration controls, and nests them into their
 * tab panels.
 */
using System;
using System.Windows.Forms;

namespace SatTerm
{
    public partial class ConfigurationForm : System.Windows.Forms.Form
    {
        private void InitializeComponentPart8()
        {
            YyesRadioButton.TabStop = true;
            YyesRadioButton.Text = "Yes";
            YyesRadioButton.UseVisualStyleBackColor = true;
            // 
            // YnoRadioButton
            // 
            YnoRadioButton.AutoSize = true;
            YnoRadioButton.Location = new System.Drawing.Point(62, 0);
            YnoRadioButton.Name = "YnoRadioButton";
            YnoRadioButton.Size = new System.Drawing.Size(39, 17);
            YnoRadioButton.TabIndex = 5;
            YnoRadioButton.TabStop = true;
            YnoRadioButton.Text = "No";
            YnoRadioButton.UseVisualStyleBackColor = true;
            // 
            // panel79
            // 
            panel79.Controls.Add(this.XyesRadioButton);
            panel79.Controls.Add(this.XnoRadioButton);
            panel79.Location = new System.Drawing.Point(2, 2);
            panel79.Name = "panel79";
            panel79.Size = new System.Drawing.Size(137, 21);
            panel79.TabIndex = 92;
            // 
            // XyesRadioButton
            // 
            XyesRadioButton.AutoSize = true;
            XyesRadioButton.Location = new System.Drawing.Point(3, 1);
            XyesRadioButton.Name = "XyesRadioButton";
            XyesRadioButton.Size = new System.Drawing.Size(43, 17);
            XyesRadioButton.TabIndex = 2;
            XyesRadioButton.TabStop = true;
            XyesRadioButton.Text = "Yes";
            XyesRadioButton.UseVisualStyleBackColor = true;
            // 
            // XnoRadioButton
            // 
            XnoRadioButton.AutoSize = true;
            XnoRadioButton.Location = new System.Drawing.Point(62, 0);
            XnoRadioButton.Name = "XnoRadioButton";
            XnoRadioButton.Size = new System.Drawing.Size(39, 17);
            XnoRadioButton.TabIndex = 3;
            XnoRadioButton.TabStop = true;
            XnoRadioButton.Text = "No";
            XnoRadioButton.UseVisualStyleBackColor = true;
            // 
            // label74
            // 
            label74.AutoSize = true;
            label74.Location = new System.Drawing.Point(18, 84);
            label74.Name = "label74";
            label74.Size = new System.Drawing.Size(36, 13);
            label74.TabIndex = 84;
            label74.Text = "Z Axis";
            // 
            // label69
            // 
            label69.AutoSize = true;
            label69.Location = new System.Drawing.Point(18, 60);
            label69.Name = "label69";
            label69.Size = new System.Drawing.Size(36, 13);
            label69.TabIndex = 83;
            label69.Text = "Y Axis";
            // 
            // Xlabel
            // 
            Xlabel.AutoSize = true;
            Xlabel.Location = new System.Drawing.Point(18, 38);
            Xlabel.Name = "Xlabel";
            Xlabel.Size = new System.Drawing.Size(36, 13);
            Xlabel.TabIndex = 0;
            Xlabel.Text = "X Axis";
            // 
            // ShPanel
            // 
            ShPanel.Controls.Add(this.ShockDis_RadioButton);
            ShPanel.Controls.Add(this.ShockEn_RadioButton);
            ShPanel.Location = new System.Drawing.Point(65, 7);
            ShPanel.Name = "ShPanel";
            ShPanel.Size = new System.Drawing.Size(154, 21);
            ShPanel.TabIndex = 3;
            // 
            // ShockDis_RadioButton
            // 
            ShockDis_RadioButton.AutoSize = true;
            ShockDis_RadioButton.Location = new System.Drawing.Point(75, 2);
            ShockDis_RadioButton.Name = "ShockDis_RadioButton";
            ShockDis_RadioButton.Size = new System.Drawing.Size(66, 17);
            ShockDis_RadioButton.TabIndex = 1;
            ShockDis_RadioButton.TabStop = true;
            ShockDis_RadioButton.Text = "Disabled";
            ShockDis_RadioButton.UseVisualStyleBackColor = true;
            // 
            // ShockEn_RadioButton
            // 
            ShockEn_RadioButton.AutoSize = true;
            ShockEn_RadioButton.Location = new System.Drawing.Point(2, 2);
            ShockEn_RadioButton.Name = "ShockEn_RadioButton";
            ShockEn_RadioButton.Size = new System.Drawing.Size(64, 17);
            ShockEn_RadioButton.TabIndex = 0;
            ShockEn_RadioButton.TabStop = true;
            ShockEn_RadioButton.Text = "Enabled";
            ShockEn_RadioButton.UseVisualStyleBackColor = true;
            // 
            // label73
            // 
            label73.AutoSize = true;
            label73.Location = new System.Drawing.Point(16, 12);
            label73.Name = "label73";
            label73.Size = new System.Drawing.Size(38, 13);
            label73.TabIndex = 0;
            label73.Text = "Shock";
            // 
            // encryptionDATAP2_Label
            // 
            encryptionDATAP2_Label.BackColor = System.Drawing.SystemColors.Control;
            encryptionDATAP2_Label.BorderStyle = System.Windows.Forms.BorderStyle.None;
            encryptionDATAP2_Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            encryptionDATAP2_Label.Location = new System.Drawing.Point(28, 290);
            encryptionDATAP2_Label.Name = "encryptionDATAP2_Label";
            encryptionDATAP2_Label.Size = new System.Drawing.Size(204, 13);
            encryptionDATAP2_Label.TabIndex = 78;
            encryptionDATAP2_Label.Text = "textBox22";
            // 
            // encryptionDATAP1_Label
            // 
            encryptionDATAP1_Label.BackColor = System.Drawing.SystemColors.Control;
            encryptionDATAP1_Label.BorderStyle = System.Windows.Forms.BorderStyle.None;
            encryptionDATAP1_Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            encryptionDATAP1_Label.Location = new System.Drawing.Point(28, 277);
            encryptionDATAP1_Label.Name = "encryptionDATAP1_Label";
            encryptionDATAP1_Label.Size = new System.Drawing.Size(204, 13);
            encryptionDATAP1_Label.TabIndex = 79;
            encryptionDATAP1_Label.Text = "textBox23";
            // 
            // encryptionSMSP2_Label
            // 
            encryptionSMSP2_Label.BackColor = System.Drawing.SystemColors.Control;
            encryptionSMSP2_Label.BorderStyle = System.Windows.Forms.BorderStyle.None;
            encryptionSMSP2_Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            encryptionSMSP2_Label.Location = new System.Drawing.Point(28, 227);
            encryptionSMSP2_Label.Name = "encryptionSMSP2_Label";
            encryptionSMSP2_Label.Size = new System.Drawing.Size(204, 13);
            encryptionSMSP2_Label.TabIndex = 76;
            encryptionSMSP2_Label.Text = "textBox22";
            // 
            // encryptionSMSP1_Label
            // 
            encryptionSMSP1_Label.BackColor = System.Drawing.SystemColors.Control;
            encryptionSMSP1_Label.BorderStyle = System.Windows.Forms.BorderStyle.None;
            encryptionSMSP1_Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            encryptionSMSP1_Label.Location = new System.Drawing.Point(28, 214);
            encryptionSMSP1_Label.Name = "encryptionSMSP1_Label";
            encryptionSMSP1_Label.Size = new System.Drawing.Size(204, 13);
            encryptionSMSP1_Label.TabIndex = 77;
            encryptionSMSP1_Label.Text = "textBox23";
            // 
            // encryptionSBDP2_Label
            // 
            encryptionSBDP2_Label.BackColor = System.Drawing.SystemColors.Control;
            encryptionSBDP2_Label.BorderStyle = System.Windows.Forms.BorderStyle.None;
            encryptionSBDP2_Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            encryptionSBDP2_Label.Location = new System.Drawing.Point(28, 167);
            encryptionSBDP2_Label.Name = "encryptionSBDP2_Label";
            encryptionSBDP2_Label.Size = new System.Drawing.Size(204, 13);
            encryptionSBDP2_Label.TabIndex = 74;
            encryptionSBDP2_Label.Text = "textBox20";
            // 
            // encryptionSBDP1_Label
            // 
            encryptionSBDP1_Label.BackColor = System.Drawing.SystemColors.Control;
            encryptionSBDP1_Label.BorderStyle = System.Windows.Forms.BorderStyle.None;
            encryptionSBDP1_Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            encryptionSBDP1_Label.Location = new System.Drawing.Point(28, 154);
            encryptionSBDP1_Label.Name = "encryptionSBDP1_Label";
            encryptionSBDP1_Label.Size = new System.Drawing.Size(204, 13);
            encryptionSBDP1_Label.TabIndex = 75;
            encryptionSBDP1_Label.Text = "textBox21";
            // 
            // Motion_Tab
            // 
            Motion_Tab.AutoScroll = true;
            Motion_Tab.BackColor = System.Drawing.Color.Transparent;
            Motion_Tab.Controls.Add(this.MSMCR_Panel);
            Motion_Tab.Controls.Add(this.ManDown_Panel);
            Motion_Tab.Controls.Add(this.MotionSenRpt_Panel);
            Motion_Tab.Controls.Add(this.msbDuration_Panel);
            Motion_Tab.Location = new System.Drawing.Point(4, 22);
            Motion_Tab.Name = "Motion_Tab";
            Motion_Tab.Padding = new System.Windows.Forms.Padding(3);
            Motion_Tab.Size = new System.Drawing.Size(842, 428);
            Motion_Tab.TabIndex = 1;
            Motion_Tab.Text = "Motion";
            Motion_Tab.UseVisualStyleBackColor = true;
            // 
            // MSMCR_Panel
            // 
            MSMCR_Panel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            MSMCR_Panel.Controls.Add(this.MSMCRNo_RadioButton);
            MSMCR_Panel.Controls.Add(this.textBox134);
            MSMCR_Panel.Controls.Add(this.MSMCRYes_RadioButton);
            MSMCR_Panel.Location = new System.Drawing.Point(9, 315);
            MSMCR_Panel.Name = "MSMCR_Panel";
            MSMCR_Panel.Size = new System.Drawing.Size(344, 37);
            MSMCR_Panel.TabIndex = 28;
            // 
            // MSMCRNo_RadioButton
            // 
            MSMCRNo_RadioButton.AutoSize = true;
            MSMCRNo_RadioButton.Location = new System.Drawing.Point(261, 8);
            MSMCRNo_RadioButton.Name = "MSMCRNo_RadioButton";
            MSMCRNo_RadioButton.Size = new System.Drawing.Size(39, 17);
            MSMCRNo_RadioButton.TabIndex = 10;
            MSMCRNo_RadioButton.TabStop = true;
            MSMCRNo_RadioButton.Text = "No";
            MSMCRNo_RadioButton.UseVisualStyleBackColor = true;
            // 
            // textBox134
            // 
            textBox134.BackColor = System.Drawing.SystemColors.Control;
            textBox134.BorderStyle = System.Windows.Forms.BorderStyle.None;
            textBox134.Location = new System.Drawing.Point(3, 12);
            textBox134.Name = "textBox134";
            textBox134.ReadOnly = true;
            textBox134.Size = new System.Drawing.Size(143, 13);
            textBox134.TabIndex = 4;
            textBox134.TabStop = false;
            textBox134.Text = "Reset Motion Mode Change:";
            // 
            // MSMCRYes_RadioButton
            // 
            MSMCRYes_RadioButton.AutoSize = true;
            MSMCRYes_RadioButton.Location = new System.Drawing.Point(193, 8);
            MSMCRYes_RadioButton.Name = "MSMCRYes_RadioButton";
            MSMCRYes_RadioButton.Size = new System.Drawing.Size(43, 17);
            MSMCRYes_RadioButton.TabIndex = 9;
            MSMCRYes_RadioButton.TabStop = true;
            MSMCRYes_RadioButton.Text = "Yes";
            MSMCRYes_RadioButton.UseVisualStyleBackColor = true;
            // 
            // ManDown_Panel
            // 
            ManDown_Panel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            ManDown_Panel.Controls.Add(this.Shrill_RadioButton);
            ManDown_Panel.Controls.Add(this.Siren_RadioButton);
            ManDown_Panel.Controls.Add(this.SOS_RadioButton);
            ManDown_Panel.Controls.Add(this.label35);
            ManDown_Panel.Controls.Add(this.label34);
            ManDown_Panel.Controls.Add(this.TimeDur_NumericUpDown);
            ManDown_Panel.Controls.Add(this.StartEmerRept_CheckBox);
            ManDown_Panel.Controls.Add(this.StartEmer_CheckBox);
            ManDown_Panel.Controls.Add(this.LA_CheckBox);
            ManDown_Panel.Controls.Add(this.label33);
            ManDown_Panel.Controls.Add(this.label32);
            ManDown_Panel.Controls.Add(this.CountDown_NumericUpDown);
            ManDown_Panel.Controls.Add(this.label30);
            ManDown_Panel.Controls.Add(this.panel28);
            ManDown_Panel.Controls.Add(this.label29);
            ManDown_Panel.Controls.Add(this.label31);
            ManDown_Panel.Location = new System.Drawing.Point(430, 118);
            ManDown_Panel.Name = "ManDown_Panel";
            ManDown_Panel.Size = new System.Drawing.Size(347, 197);
            ManDown_Panel.TabIndex = 11;
            // 
            // Shrill_RadioButton
            // 
            Shrill_RadioButton.AutoSize = true;
            Shrill_RadioButton.Location = new System.Drawing.Point(296, 166);
            Shrill_RadioButton.Name = "Shrill_RadioButton";
            Shrill_RadioButton.Size = new System.Drawing.Size(47, 17);
            Shrill_RadioButton.TabIndex = 82;
            Shrill_RadioButton.TabStop = true;
            Shrill_RadioButton.Text = "Shrill";
            Shrill_RadioButton.UseVisualStyleBackColor = true;
            // 
            // Siren_RadioButton
            // 
            Siren_RadioButton.AutoSize = true;
            Siren_RadioButton.Location = new System.Drawing.Point(235, 166);
            Siren_RadioButton.Name = "Siren_RadioButton";
            Siren_RadioButton.Size = new System.Drawing.Size(49, 17);
            Siren_RadioButton.TabIndex = 81;
            Siren_RadioButton.TabStop = true;
            Siren_RadioButton.Text = "Siren";
            Siren_RadioButton.UseVisualStyleBackColor = true;
            // 
            // SOS_RadioButton
            // 
            SOS_RadioButton.AutoSize = true;
            SOS_RadioButton.Location = new System.Drawing.Point(165, 166);
            SOS_RadioButton.Name = "SOS_RadioButton";
            SOS_RadioButton.Size = new System.Drawing.Size(53, 17);
            SOS_RadioButton.TabIndex = 80;
            SOS_RadioButton.TabStop = true;
            SOS_RadioButton.Text = "S.O.S";
            SOS_RadioButton.UseVisualStyleBackColor = true;
            // 
            // label35
            // 
            label35.AutoSize = true;
            label35.Location = new System.Drawing.Point(2, 168);
            label35.Name = "label35";
            label35.Size = new System.Drawing.Size(67, 13);
            label35.TabIndex = 0;
            label35.Text = "Locator Alert";
            // 
            // label34
            // 
            label34.AutoSize = true;
            label34.Location = new System.Drawing.Point(227, 141);
            label34.Name = "label34";
            label34.Size = new System.Drawing.Size(27, 13);
            label34.TabIndex = 0;
            label34.Text = "sec.";
            // 
            // TimeDur_NumericUpDown
            // 
            TimeDur_NumericUpDown.AccessibleName = "";
            TimeDur_NumericUpDown.BackColor = System.Drawing.SystemColors.Window;
            TimeDur_NumericUpDown.Location = new System.Drawing.Point(165, 137);
            TimeDur_NumericUpDown.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            TimeDur_NumericUpDown.Name = "TimeDur_NumericUpDown";
            TimeDur_NumericUpDown.Size = new System.Drawing.Size(61, 20);
            TimeDur_NumericUpDown.TabIndex = 77;
            // 
            // StartEmerRept_CheckBox
            // 
            StartEmerRept_CheckBox.AutoSize = true;
            StartEmerRept_CheckBox.Location = new System.Drawing.Point(165, 111);
            StartEmerRept_CheckBox.Name = "StartEmerRept_CheckBox";
            StartEmerRept_CheckBox.Size = new System.Drawing.Size(136, 17);
            StartEmerRept_CheckBox.TabIndex = 76;
            StartEmerRept_CheckBox.Text = "Send Mandown Report";
            StartEmerRept_CheckBox.UseVisualStyleBackColor = true;
            // 
            // StartEmer_CheckBox
            // 
            StartEmer_CheckBox.AutoSize = true;
            StartEmer_CheckBox.Location = new System.Drawing.Point(165, 90);
            StartEmer_CheckBox.Name = "StartEmer_CheckBox";
            StartEmer_CheckBox.Size = new System.Drawing.Size(104, 17);
            StartEmer_CheckBox.TabIndex = 75;
            StartEmer_CheckBox.Text = "Start Emergency";
            StartEmer_CheckBox.UseVisualStyleBackColor = true;
            // 
            // LA_CheckBox
            // 
            LA_CheckBox.AutoSize = true;
            LA_CheckBox.Location = new System.Drawing.Point(165, 70);
            LA_CheckBox.Name = "LA_CheckBox";
            LA_CheckBox.Size = new System.Drawing.Size(86, 17);
            LA_CheckBox.TabIndex = 74;
            LA_CheckBox.Text = "Locator Alert";
            LA_CheckBox.UseVisualStyleBackColor = true;
            // 
            // label33
            // 
            label33.AutoSize = true;
            label33.Location = new System.Drawing.Point(2, 71);
            label33.Name = "label33";
            label33.Size = new System.Drawing.Size(33, 13);
            label33.TabIndex = 0;
            label33.Text = "Alerts";
            // 
            // label32
            // 
            label32.AutoSize = true;
            label32.Location = new System.Drawing.Point(228, 41);
            label32.Name = "label32";
            label32.Size = new System.Drawing.Size(27, 13);
            label32.TabIndex = 0;
            label32.Text = "sec.";
            // 
            // CountDown_NumericUpDown
            // 
            CountDown_NumericUpDown.AccessibleName = "";
            CountDown_NumericUpDown.BackColor = System.Drawing.SystemColors.Window;
            CountDown_NumericUpDown.Location = new System.Drawing.Point(165, 37);
            CountDown_NumericUpDown.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            CountDown_NumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            CountDown_NumericUpDown.Name = "CountDown_NumericUpDown";
            CountDown_NumericUpDown.Size = new System.Drawing.Size(61, 20);
            CountDown_NumericUpDown.TabIndex = 71;
            CountDown_NumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label30
            // 
            label30.AutoSize = true;
            label30.Location = new System.Drawing.Point(2, 41);
            label30.Name = "label30";
            label30.Size = new System.Drawing.Size(109, 13);
            label30.TabIndex = 0;
            label30.Text = "Count Down Duration";
            // 
            // panel28
            // 
            panel28.Controls.Add(this.MnDnDisb_RadioButton);
            panel28.Controls.Add(this.MnDnEnb_RadioButton);
            panel28.Location = new System.Drawing.Point(159, 8);
            panel28.Name = "panel28";
            panel28.Size = new System.Drawing.Size(149, 21);
            panel28.TabIndex = 3;
            // 
            // MnDnDisb_RadioButton
            // 
            MnDnDisb_RadioButton.AutoSize = true;
            MnDnDisb_RadioButton.Location = new System.Drawing.Point(77, 1);
            MnDnDisb_RadioButton.Name = "MnDnDisb_RadioButton";
            MnDnDisb_RadioButton.Size = new System.Drawing.Size(66, 17);
            MnDnDisb_RadioButton.TabIndex = 1;
            MnDnDisb_RadioButton.TabStop = true;
            MnDnDisb_RadioButton.Text = "Disabled";
            MnDnDisb_RadioButton.UseVisualStyleBackColor = true;
            // 
            // MnDnEnb_RadioButton
            // 
            MnDnEnb_RadioButton.AutoSize = true;
            MnDnEnb_RadioButton.Location = new System.Drawing.Point(6, 2);
            MnDnEnb_RadioButton.Name = "MnDnEnb_RadioButton";
            MnDnEnb_RadioButton.Size = new System.Drawing.Size(64, 17);
            MnDnEnb_RadioButton.TabIndex = 0;
            MnDnEnb_RadioButton.TabStop = true;
            MnDnEnb_RadioButton.Text = "Enabled";
            MnDnEnb_RadioButton.UseVisualStyleBackColor = true;
            // 
            // label29
            // 
            label29.AutoSize = true;
            label29.Location = new System.Drawing.Point(2, 139);
            label29.Name = "label29";
            label29.Size = new System.Drawing.Size(104, 13);
            label29.TabIndex = 0;
            label29.Text = "Time Down Duration";
            // 
            // label31
            // 
            label31.AutoSize = true;
            label31.Location = new System.Drawing.Point(2, 13);
            label31.Name = "label31";
            label31.Size = new System.Drawing.Size(62, 13);
            label31.TabIndex = 0;
            label31.Text = "Man Down ";
            // 
            // MotionSenRpt_Panel
            // 
            MotionSenRpt_Panel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            MotionSenRpt_Panel.Controls.Add(this.panel16);
            MotionSenRpt_Panel.Controls.Add(this.panel4);
            MotionSenRpt_Panel.Controls.Add(this.label26);
            MotionSenRpt_Panel.Controls.Add(this.label4);
            MotionSenRpt_Panel.Controls.Add(this.label3);
            MotionSenRpt_Panel.Location = new System.Drawing.Point(9, 222);
            MotionSenRpt_Panel.Name = "MotionSenRpt_Panel";
            MotionSenRpt_Panel.Size = new System.Drawing.Size(347, 81);
            MotionSenRpt_Panel.TabIndex = 10;
            // 
            // panel16
            // 
            panel16.Controls.Add(this.RptNStop_RadioButton);
            panel16.Controls.Add(this.RptYStop_RadioButton);
            panel16.Location = new System.Drawing.Point(176, 51);
            panel16.Name = "panel16";
            panel16.Size = new System.Drawing.Size(149, 21);
            panel16.TabIndex = 4;
            // 
            // RptNStop_RadioButton
            // 
            RptNStop_RadioButton.AutoSize = true;
            RptNStop_RadioButton.Location = new System.Drawing.Point(90, 1);
            RptNStop_RadioButton.Name = "RptNStop_RadioButton";
            RptNStop_RadioButton.Size = new System.Drawing.Size(39, 17);
            RptNStop_RadioButton.TabIndex = 2;
            RptNStop_RadioButton.TabStop = true;
            RptNStop_RadioButton.Text = "No";
            RptNStop_RadioButton.UseVisualStyleBackColor = true;
            // 
            // RptYStop_RadioButton
            // 
            RptYStop_RadioButton.AutoSize = true;
            RptYStop_RadioButton.Location = new System.Drawing.Point(19, 2);
            RptYStop_RadioButton.Name = "RptYStop_RadioButton";
            RptYStop_RadioButton.Size = new System.Drawing.Size(43, 17);
            RptYStop_RadioButton.TabIndex = 1;
            RptYStop_RadioButton.TabStop = true;
            RptYStop_RadioButton.Text = "Yes";
            RptYStop_RadioButton.UseVisualStyleBackColor = true;
            // 
            // panel4
            // 
            panel4.Controls.Add(this.RptNStart_RadioButton);
            panel4.Controls.Add(this.RptYStart_RadioButton);
            panel4.Location = new System.Drawing.Point(176, 24);
            panel4.Name = "panel4";
            panel4.Size = new System.Drawing.Size(149, 21);
            panel4.TabIndex = 3;
            // 
            // RptNStart_RadioButton
            // 
            RptNStart_RadioButton.AutoSize = true;
            RptNStart_RadioButton.Location = new System.Drawing.Point(90, 1);
            RptNStart_RadioButton.Name = "RptNStart_RadioButton";
            RptNStart_RadioButton.Size = new System.Drawing.Size(39, 17);
            RptNStart_RadioButton.TabIndex = 1;
            RptNStart_RadioButton.TabStop = true;
            RptNStart_RadioButton.Text = "No";
            RptNStart_RadioButton.UseVisualStyleBackColor = true;
            // 
            // RptYStart_RadioButton
            // 
            RptYStart_RadioButton.AutoSize = true;
            RptYStart_RadioButton.Location = new System.Drawing.Point(19, 2);
            RptYStart_RadioButton.Name = "RptYStart_RadioButton";
            RptYStart_RadioButton.Size = new System.Drawing.Size(43, 17);
            RptYStart_RadioButton.TabIndex = 0;
            RptYStart_RadioButton.TabStop = true;
            RptYStart_RadioButton.Text = "Yes";
            RptYStart_RadioButton.UseVisualStyleBackColor = true;
            // 
            // label26
            // 
            label26.AutoSize = true;
            label26.Location = new System.Drawing.Point(2, 54);
            label26.Name = "label26";
            label26.Size = new System.Drawing.Size(114, 13);
            label26.TabIndex = 0;
            label26.Text = "Report on Motion Stop";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(2, 32);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(114, 13);
            label4.TabIndex = 0;
            label4.Text = "Report on Motion Start";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(0, 8);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(124, 13);
            label3.TabIndex = 0;
            label3.Text = "Motion Sensor Reporting";
            // 
            // msbDuration_Panel
            // 
            msbDuration_Panel.Controls.Add(this.label24);
            msbDuration_Panel.Controls.Add(this.label23);
            msbDuration_Panel.Controls.Add(this.msbDuration_CSpinEdit);
            msbDuration_Panel.Location = new System.Drawing.Point(9, 101);
            msbDuration_Panel.Name = "msbDuration_Panel";
            msbDuration_Panel.Size = new System.Drawing.Size(249, 34);
            msbDuration_Panel.TabIndex = 9;
            // 
            // label24
            // 
            label24.AutoSize = true;
            label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label24.Location = new System.Drawing.Point(3, 9);
            label24.Name = "label24";
            label24.Size = new System.Drawing.Size(89, 13);
            label24.TabIndex = 0;
            label24.Text = "Window Duration";
            // 
            // label23
            // 
            label23.AutoSize = true;
            label23.Location = new System.Drawing.Point(157, 9);
            label23.Name = "label23";
            label23.Size = new System.Drawing.Size(57, 13);
            label23.TabIndex = 0;
            label23.Text = "(1-60) sec.";
            // 
            // msbDuration_CSpinEdit
            // 
            msbDuration_CSpinEdit.Location = new System.Drawing.Point(99, 7);
            msbDuration_CSpinEdit.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            msbDuration_CSpinEdit.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            msbDuration_CSpinEdit.Name = "msbDuration_CSpinEdit";
            msbDuration_CSpinEdit.Size = new System.Drawing.Size(49, 20);
            msbDuration_CSpinEdit.TabIndex = 8;
            msbDuration_CSpinEdit.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // Interval_Tab
            // 
            Interval_Tab.AutoScroll = true;
            Interval_Tab.BackColor = System.Drawing.Color.Transparent;
            Interval_Tab.Controls.Add(this.PwrAlwOn_Panel);
            Interval_Tab.Controls.Add(this.BlueTooth_Panel);
            Interval_Tab.Controls.Add(this.TTTKTSeconds_Panel);
            Interval_Tab.Controls.Add(this.TBRSeconds_Panel);
            Interval_Tab.Controls.Add(this.UAIM_Panel);
            Interval_Tab.Controls.Add(this.DFRA_Panel);
            Interval_Tab.Controls.Add(this.DFR_Panel);
            Interval_Tab.Location = new System.Drawing.Point(4, 22);
            Interval_Tab.Name = "Interval_Tab";
            Interval_Tab.Padding = new System.Windows.Forms.Padding(3);
            Interval_Tab.Size = new System.Drawing.Size(842, 428);
            Interval_Tab.TabIndex = 5;
            Interval_Tab.Text = "Interval";
            Interval_Tab.UseVisualStyleBackColor = true;
            // 
            // PwrAlwOn_Panel
            // 
            PwrAlwOn_Panel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            PwrAlwOn_Panel.Controls.Add(this.PwonNTO_RadioButton);
            PwrAlwOn_Panel.Controls.Add(this.label107);
            PwrAlwOn_Panel.Controls.Add(this.PwDelay_ComboBox);
            PwrAlwOn_Panel.Controls.Add(this.textBox145);
            PwrAlwOn_Panel.Controls.Add(this.Pwon_RadioButton);
            PwrAlwOn_Panel.Controls.Add(this.Pwoff_RadioButton);
            PwrAlwOn_Panel.Controls.Add(this.textBox146);
            PwrAlwOn_Panel.Location = new System.Drawing.Point(340, 283);
            PwrAlwOn_Panel.Name = "PwrAlwOn_Panel";
            PwrAlwOn_Panel.Size = new System.Drawing.Size(330, 69);
            PwrAlwOn_Panel.TabIndex = 75;
            // 
            // PwonNTO_RadioButton
            // 
            PwonNTO_RadioButton.AutoSize = true;
            PwonNTO_RadioButton.Location = new System.Drawing.Point(214, 9);
            PwonNTO_RadioButton.Name = "PwonNTO_RadioButton";
            PwonNTO_RadioButton.Size = new System.Drawing.Size(116, 17);
            PwonNTO_RadioButton.TabIndex = 16;
            PwonNTO_RadioButton.TabStop = true;
            PwonNTO_RadioButton.Text = "Enable No Timeout";
            PwonNTO_RadioButton.UseVisualStyleBackColor = true;
            // 
            // label107
            // 
            label107.AutoSize = true;
            label107.Location = new System.Drawing.Point(152, 43);
            label107.Name = "label107";
            label107.Size = new System.Drawing.Size(73, 13);
            label107.TabIndex = 15;
            label107.Text = "(0-10) minutes";
            // 
            // PwDelay_ComboBox
            // 
            PwDelay_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            PwDelay_ComboBox.FormattingEnabled = true;
            PwDelay_ComboBox.ItemHeight = 13;
            PwDelay_ComboBox.Items.AddRange(new object[] {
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
            "10"});
            PwDelay_ComboBox.Location = new System.Drawing.Point(96, 40);
            PwDelay_ComboBox.Name = "PwDelay_ComboBox";
            PwDelay_ComboBox.Size = new System.Drawing.Size(45, 21);
            PwDelay_ComboBox.TabIndex = 14;
            // 
            // textBox145
            // 
            textBox145.BackColor = System.Drawing.SystemColors.Control;
            textBox145.BorderStyle = System.Windows.Forms.BorderStyle.None;
            textBox145.Location = new System.Drawing.Point(3, 43);
            textBox145.Name = "textBox145";
            textBox145.ReadOnly = true;
            textBox145.Size = new System.Drawing.Size(74, 13);
            textBox145.TabIndex = 13;
            textBox145.TabStop = false;
            textBox145.Text = "Power Delay";
            // 
            // Pwon_RadioButton
            // 
            Pwon_RadioButton.AutoSize = true;
            Pwon_RadioButton.Location = new System.Drawing.Point(96, 9);
            Pwon_RadioButton.Name = "Pwon_RadioButton";
            Pwon_RadioButton.Size = new System.Drawing.Size(58, 17);
            Pwon_RadioButton.TabIndex = 12;
            Pwon_RadioButton.TabStop = true;
            Pwon_RadioButton.Text = "Enable";
            Pwon_RadioButton.UseVisualStyleBackColor = true;
            // 
            // Pwoff_RadioButton
            // 
            Pwoff_RadioButton.AutoSize = true;
            Pwoff_RadioButton.Location = new System.Drawing.Point(155, 9);
            Pwoff_RadioButton.Name = "Pwoff_RadioButton";
            Pwoff_RadioButton.Size = new System.Drawing.Size(60, 17);
            Pwoff_RadioButton.TabIndex = 11;
            Pwoff_RadioButton.TabStop = true;
            Pwoff_RadioButton.Text = "Disable";
            Pwoff_RadioButton.UseVisualStyleBackColor = true;
            // 
            // textBox146
            // 
            textBox146.BackColor = System.Drawing.SystemColors.Control;
            textBox146.BorderStyle = System.Windows.Forms.BorderStyle.None;
            textBox146.Location = new System.Drawing.Point(3, 11);
            textBox146.Name = "textBox146";
            textBox146.ReadOnly = true;
            textBox146.Size = new System.Drawing.Size(80, 13);
            textBox146.TabIndex = 4;
            textBox146.TabStop = false;
            textBox146.Text = "Power Mode";
            // 
            // BlueTooth_Panel
            // 
            BlueTooth_Panel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            BlueTooth_Panel.Controls.Add(this.delaylabel);
            BlueTooth_Panel.Controls.Add(this.BTtime_ComboBox);
            BlueTooth_Panel.Controls.Add(this.BTPowerTime);
            BlueTooth_Panel.Controls.Add(this.BToff_RadioButton);
            BlueTooth_Panel.Controls.Add(this.BTon_RadioButton);
            BlueTooth_Panel.Controls.Add(this.textBox91);
            BlueTooth_Panel.Location = new System.Drawing.Point(340, 220);
            BlueTooth_Panel.Name = "BlueTooth_Panel";
            BlueTooth_Panel.Size = new System.Drawing.Size(330, 57);
            BlueTooth_Panel.TabIndex = 74;
            // 
            // MeshEnable_Panel
            // 
            MeshEnable_Panel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            MeshEnable_Panel.Controls.Add(this.MeshEnable_No_RadioButton);
            MeshEnable_Panel.Controls.Add(this.MeshEnable_Yes_RadioButton);
            MeshEnable_Panel.Controls.Add(this.MeshEnable_textBox);
            MeshEnable_Panel.Location = new System.Drawing.Point(340, 220);
            MeshEnable_Panel.Name = "MeshEnable_Panel";
            MeshEnable_Panel.Size = new System.Drawing.Size(330, 57);
            // 
            // delaylabel
            // 
            delaylabel.AutoSize = true;
            delaylabel.Location = new System.Drawing.Point(193, 32);
            delaylabel.Name = "delaylabel";
            delaylabel.Size = new System.Drawing.Size(73, 13);
            delaylabel.TabIndex = 15;
            delaylabel.Text = "(0-10) minutes";
            // 
            // BTtime_ComboBox
            // 
            BTtime_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            BTtime_ComboBox.FormattingEnabled = true;
            BTtime_ComboBox.ItemHeight = 13;
            BTtime_ComboBox.Items.AddRange(new object[] {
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
            "10"});
            BTtime_ComboBox.Location = new System.Drawing.Point(145, 28);
            BTtime_ComboBox.Name = "BTtime_ComboBox";
            BTtime_ComboBox.Size = new System.Drawing.Size(45, 21);
            BTtime_ComboBox.TabIndex = 14;
            // 
            // BTPowerTime
            // 
            BTPowerTime.BackColor = System.Drawing.SystemColors.Control;
            BTPowerTime.BorderStyle = System.Windows.Forms.BorderStyle.None;
            BTPowerTime.Location = new System.Drawing.Point(51, 32);
            BTPowerTime.Name = "BTPowerTime";
            BTPowerTime.ReadOnly = true;
            BTPowerTime.Size = new System.Drawing.Size(32, 13);
            BTPowerTime.TabIndex = 13;
            BTPowerTime.TabStop = false;
            BTPowerTime.Text = "Delay";
            // 
            // BToff_RadioButton
            // 
            BToff_RadioButton.AutoSize = true;
            BToff_RadioButton.Location = new System.Drawing.Point(230, 9);
            BToff_RadioButton.Name = "BToff_RadioButton";
            BToff_RadioButton.Size = new System.Drawing.Size(39, 17);
            BToff_RadioButton.TabIndex = 12;
            BToff_RadioButton.TabStop = true;
            BToff_RadioButton.Text = "Off";
            BToff_RadioButton.UseVisualStyleBackColor = true;
            // 
            // BTon_RadioButton
            // 
            BTon_RadioButton.AutoSize = true;
            BTon_RadioButton.Location = new System.Drawing.Point(145, 9);
            BTon_RadioButton.Name = "BTon_RadioButton";
            BTon_RadioButton.Size = new System.Drawing.Size(39, 17);
            BTon_RadioButton.TabIndex = 11;
            BTon_RadioButton.TabStop = true;
            BTon_RadioButton.Text = "On";
            BTon_RadioButton.UseVisualStyleBackColor = true;
            // 
            // textBox91
            // 
            textBox91.BackColor = System.Drawing.SystemColors.Control;
            textBox91.BorderStyle = System.Windows.Forms.BorderStyle.None;
            textBox91.Location = new System.Drawing.Point(3, 11);
            textBox91.Name = "textBox91";
            textBox91.ReadOnly = true;
            textBox91.Size = new System.Drawing.Size(89, 13);
            textBox91.TabIndex = 4;
            textBox91.TabStop = false;
            textBox91.Text = "Bluetooth Power";
            // 
            // TTTKTSeconds_Panel
            // 
            TTTKTSeconds_Panel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            TTTKTSeconds_Panel.Controls.Add(this.label98);
            TTTKTSeconds_Panel.Controls.Add(this.TTKTSeconds_NumericUpDown);
            TTTKTSeconds_Panel.Controls.Add(this.label99);
            TTTKTSeconds_Panel.Location = new System.Drawing.Point(341, 165);
            TTTKTSeconds_Panel.Name = "TTTKTSeconds_Panel";
            TTTKTSeconds_Panel.Size = new System.Drawing.Size(290, 38);
            TTTKTSeconds_Panel.TabIndex = 73;
            // 
            // label98
            // 
            label98.AutoSize = true;
            label98.Location = new System.Drawing.Point(136, 10);
            label98.Name = "label98";
            label98.Size = new System.Drawing.Size(95, 13);
            label98.TabIndex = 2;
            label98.Text = "(0-64800) seconds";
            // 
            // TTKTSeconds_NumericUpDown
            // 
            TTKTSeconds_NumericUpDown.Location = new System.Drawing.Point(62, 7);
            TTKTSeconds_NumericUpDown.Maximum = new decimal(new int[] {
            64800,
            0,
            0,
            0});
            TTKTSeconds_NumericUpDown.Name = "TTKTSeconds_NumericUpDown";
            TTKTSeconds_NumericUpDown.Size = new System.Drawing.Size(73, 20);
            TTKTSeconds_NumericUpDown.TabIndex = 1;
            TTKTSeconds_NumericUpDown.Value = new decimal(new int[] {
            64800,
            0,
            0,
            0});
            // 
            // label99
            // 
            label99.AutoSize = true;
            label99.Location = new System.Drawing.Point(5, 9);
            label99.Name = "label99";
            label99.Size = new System.Drawing.Size(41, 13);
            label99.TabIndex = 0;
            label99.Text = "TTKT: ";
            // 
            // TBRSeconds_Panel
            // 
            TBRSeconds_Panel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            TBRSeconds_Panel.Controls.Add(this.label100);
            TBRSeconds_Panel.Controls.Add(this.TBRSeconds_NumericUpDown);
            TBRSeconds_Panel.Controls.Add(this.label101);
            TBRSeconds_Panel.Location = new System.Drawing.Point(341, 116);
            TBRSeconds_Panel.Name = "TBRSeconds_Panel";
            TBRSeconds_Panel.Size = new System.Drawing.Size(290, 38);
            TBRSeconds_Panel.TabIndex = 72;
            // 
            // label100
            // 
            label100.AutoSize = true;
            label100.Location = new System.Drawing.Point(136, 10);
            label100.Name = "label100";
            label100.Size = new System.Drawing.Size(101, 13);
            label100.TabIndex = 2;
            label100.Text = "(0-604800) seconds";
            // 
            // TBRSeconds_NumericUpDown
            // 
            TBRSeconds_NumericUpDown.Location = new System.Drawing.Point(62, 7);
            TBRSeconds_NumericUpDown.Maximum = new decimal(new int[] {
            604800,
            0,
            0,
            0});
            TBRSeconds_NumericUpDown.Name = "TBRSeconds_NumericUpDown";
            TBRSeconds_NumericUpDown.Size = new System.Drawing.Size(73, 20);
            TBRSeconds_NumericUpDown.TabIndex = 1;
            TBRSeconds_NumericUpDown.Value = new decimal(new int[] {
            604800,
            0,
            0,
            0});
            // 
            // label101
            // 
            label101.AutoSize = true;
            label101.Location = new System.Drawing.Point(5, 9);
            label101.Name = "label101";
            label101.Size = new System.Drawing.Size(35, 13);
            label101.TabIndex = 0;
            label101.Text = "TBR: ";
            // 
            // UAIM_Panel
            // 
            UAIM_Panel.AccessibleName = "";
            UAIM_Panel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            UAIM_Panel.Controls.Add(this.UAIMDisb_RadioButton);
            UAIM_Panel.Controls.Add(this.label36);
            UAIM_Panel.Controls.Add(this.UAIMEnab_RadioButton);
            UAIM_Panel.Location = new System.Drawing.Point(340, 79);
            UAIM_Panel.Name = "UAIM_Panel";
            UAIM_Panel.Size = new System.Drawing.Size(276, 25);
            UAIM_Panel.TabIndex = 71;
            // 
            // UAIMDisb_RadioButton
            // 
            UAIMDisb_RadioButton.AccessibleName = "calNo_RadioButton";
            UAIMDisb_RadioButton.AutoSize = true;
            UAIMDisb_RadioButton.Location = new System.Drawing.Point(225, 2);
            UAIMDisb_RadioButton.Name = "UAIMDisb_RadioButton";
            UAIMDisb_RadioButton.Size = new System.Drawing.Size(39, 17);
            UAIMDisb_RadioButton.TabIndex = 2;
            UAIMDisb_RadioButton.Text = "No";
            UAIMDisb_RadioButton.UseVisualStyleBackColor = true;
            UAIMDisb_RadioButton.CheckedChanged += new System.EventHandler(UAIMDisb_RadioButton_CheckedChanged);
            // 
            // label36
            // 
            label36.AccessibleName = "calLable_StaticText";
            label36.AutoSize = true;
            label36.Location = new System.Drawing.Point(3, 4);
            label36.Name = "label36";
            label36.Size = new System.Drawing.Size(159, 13);
            label36.TabIndex = 0;
            label36.Text = "Use Alternate Interval for Motion";
            // 
            // UAIMEnab_RadioButton
            // 
            UAIMEnab_RadioButton.AccessibleName = "calYes_RadioButton";
            UAIMEnab_RadioButton.AutoSize = true;
            UAIMEnab_RadioButton.Location = new System.Drawing.Point(172, 3);
            UAIMEnab_RadioButton.Name = "UAIMEnab_RadioButton";
            UAIMEnab_RadioButton.Size = new System.Drawing.Size(43, 17);
            UAIMEnab_RadioButton.TabIndex = 0;
            UAIMEnab_RadioButton.Text = "Yes";
            UAIMEnab_RadioButton.UseVisualStyleBackColor = true;
            UAIMEnab_RadioButton.CheckedChanged += new System.EventHandler(UAIMEnab_RadioButton_CheckedChanged);
            // 
            // DFRA_Panel
            // 
            DFRA_Panel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            DFRA_Panel.Controls.Add(this.DFRADisab_RadioButton);
            DFRA_Panel.Controls.Add(this.DFRAEnab_RadioButton);
            DFRA_Panel.Controls.Add(this.label28);
            DFRA_Panel.Location = new System.Drawing.Point(341, 46);
            DFRA_Panel.Name = "DFRA_Panel";
            DFRA_Panel.Size = new System.Drawing.Size(296, 27);
            DFRA_Panel.TabIndex = 2;
            // 
            // DFRADisab_RadioButton
            // 
            DFRADisab_RadioButton.AutoSize = true;
            DFRADisab_RadioButton.Location = new System.Drawing.Point(213, 3);
            DFRADisab_RadioButton.Name = "DFRADisab_RadioButton";
            DFRADisab_RadioButton.Size = new System.Drawing.Size(60, 17);
            DFRADisab_RadioButton.TabIndex = 3;
            DFRADisab_RadioButton.TabStop = true;
            DFRADisab_RadioButton.Text = "Disable";
            DFRADisab_RadioButton.UseVisualStyleBackColor = true;
            // 
            // DFRAEnab_RadioButton
            // 
            DFRAEnab_RadioButton.AutoSize = true;
            DFRAEnab_RadioButton.Location = new System.Drawing.Point(147, 3);
            DFRAEnab_RadioButton.Name = "DFRAEnab_RadioButton";
            DFRAEnab_RadioButton.Size = new System.Drawing.Size(58, 17);
            DFRAEnab_RadioButton.TabIndex = 2;
            DFRAEnab_RadioButton.TabStop = true;
            DFRAEnab_RadioButton.Text = "Enable";
            DFRAEnab_RadioButton.UseVisualStyleBackColor = true;
            // 
            // label28
            // 
            label28.AutoSize = true;
            label28.Location = new System.Drawing.Point(3, 5);
            label28.Name = "label28";
            label28.Size = new System.Drawing.Size(103, 13);
            label28.TabIndex = 0;
            label28.Text = "Delayed First Report";
            // 
            // DFR_Panel
            // 
            DFR_Panel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            DFR_Panel.Controls.Add(this.DFRDisab_RadioButton);
            DFR_Panel.Controls.Add(this.DFREnab_RadioButton);
            DFR_Panel.Controls.Add(this.label27);
            DFR_Panel.Location = new System.Drawing.Point(341, 13);
            DFR_Panel.Name = "DFR_Panel";
            DFR_Panel.Size = new System.Drawing.Size(296, 27);
            DFR_Panel.TabIndex = 1;
            // 
            // DFRDisab_RadioButton
            // 
            DFRDisab_RadioButton.AutoSize = true;
            DFRDisab_RadioButton.Location = new System.Drawing.Point(213, 3);
            DFRDisab_RadioButton.Name = "DFRDisab_RadioButton";
            DFRDisab_RadioButton.Size = new System.Drawing.Size(60, 17);
            DFRDisab_RadioButton.TabIndex = 2;
            DFRDisab_RadioButton.TabStop = true;
            DFRDisab_RadioButton.Text = "Disable";
            DFRDisab_RadioButton.UseVisualStyleBackColor = true;
            // 
            // DFREnab_RadioButton
            // 
            DFREnab_RadioButton.AutoSize = true;
            DFREnab_RadioButton.Location = new System.Drawing.Point(147, 3);
            DFREnab_RadioButton.Name = "DFREnab_RadioButton";
            DFREnab_RadioButton.Size = new System.Drawing.Size(58, 17);
            DFREnab_RadioButton.TabIndex = 1;
            DFREnab_RadioButton.TabStop = true;
            DFREnab_RadioButton.Text = "Enable";
            DFREnab_RadioButton.UseVisualStyleBackColor = true;
            // 
            // label27
            // 
            label27.AutoSize = true;
            label27.Location = new System.Drawing.Point(3, 5);
            label27.Name = "label27";
            label27.Size = new System.Drawing.Size(103, 13);
            label27.TabIndex = 0;
            label27.Text = "Delayed First Report";
            // 
            // Configuration_TabControl
            // 
            Configuration_TabControl.AccessibleName = "Configuration_TabControl";
            Configuration_TabControl.Controls.Add(this.Interval_Tab);
            Configuration_TabControl.Controls.Add(this.Motion_Tab);
            Configuration_TabControl.Controls.Add(this.Encryption_Tab);
            Configuration_TabControl.Controls.Add(this.Misc_Tab);
            Configuration_TabControl.Controls.Add(this.Display_Tab);
            Configuration_TabControl.Controls.Add(this.Tracking_Tab);
            Configuration_TabControl.Controls.Add(this.MPT_Tab);
            Configuration_TabControl.Controls.Add(this.PKTS_Tab);
            Configuration_TabControl.Controls.Add(this.PG_Tab);
            Configuration_TabControl.Controls.Add(this.IO_Tab);
            Configuration_TabControl.Controls.Add(this.Geofence_Tab);
            Configuration_TabControl.Controls.Add(this.Link_Tab);
            Configuration_TabControl.Controls.Add(this.GSM_Tab);
            Configuration_TabControl.Controls.Add(this.Icon_Tab);
            Configuration_TabControl.Controls.Add(this.AltM_Tab);
            Configuration_TabControl.Controls.Add(this.Radios_Tab);
            Configuration_TabControl.Location = new System.Drawing.Point(581, 240);
            Configuration_TabControl.Name = "Configuration_TabControl";
            Configuration_TabControl.SelectedIndex = 0;
            Configuration_TabControl.Size = new System.Drawing.Size(850, 454);
            Configuration_TabControl.SizeMode = System.Windows.Forms.TabSizeMode.FillToRight;
            Configuration_TabControl.TabIndex = 0;
            Configuration_TabControl.SelectedIndexChanged += new System.EventHandler(Configuration_TabControl_SelectedIndexChanged);
            // 
            // GSM_Tab
            // 
            GSM_Tab.AutoScroll = true;
            GSM_Tab.Controls.Add(this.NOUPSD_RichTextBox);
            GSM_Tab.Controls.Add(this.GsmSim_Panel);
            GSM_Tab.Controls.Add(this.SMS_Label);
            GSM_Tab.Controls.Add(this.GSMTCPTimeOut_Panel);
            GSM_Tab.Controls.Add(this.GSMTCPDest_Panel);
            GSM_Tab.Controls.Add(this.GSMTCP_Panel);
            GSM_Tab.Controls.Add(this.GSMSendMethod_Panel);
            GSM_Tab.Controls.Add(this.GSMControl_InConfig);
            GSM_Tab.Location = new System.Drawing.Point(4, 22);
            GSM_Tab.Name = "GSM_Tab";
            GSM_Tab.Size = new System.Drawing.Size(842, 428);
            GSM_Tab.TabIndex = 13;
            GSM_Tab.Text = "Cellular";
            GSM_Tab.UseVisualStyleBackColor = true;
            // 
            // NOUPSD_RichTextBox
            // 
            NOUPSD_RichTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            NOUPSD_RichTextBox.Location = new System.Drawing.Point(20, 18);
            NOUPSD_RichTextBox.Name = "NOUPSD_RichTextBox";
            NOUPSD_RichTextBox.ReadOnly = true;
            NOUPSD_RichTextBox.Size = new System.Drawing.Size(309, 96);
            NOUPSD_RichTextBox.TabIndex = 39;
            NOUPSD_RichTextBox.Text = "";
            // 
            // GsmSim_Panel
            // 
            GsmSim_Panel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            GsmSim_Panel.Controls.Add(this.textBox133);
            GsmSim_Panel.Controls.Add(this.TechPref_ComboBox);
            GsmSim_Panel.Controls.Add(this.Tech_ComboBox);
            GsmSim_Panel.Controls.Add(this.textBox110);
            GsmSim_Panel.Location = new System.Drawing.Point(3, 202);
            GsmSim_Panel.Name = "GsmSim_Panel";
            GsmSim_Panel.Size = new System.Drawing.Size(328, 37);
            GsmSim_Panel.TabIndex = 38;
            // 
            // textBox133
            // 
            textBox133.BackColor = System.Drawing.SystemColors.Control;
            textBox133.BorderStyle = System.Windows.Forms.BorderStyle.None;
            textBox133.Location = new System.Drawing.Point(145, 9);
            textBox133.Name = "textBox133";
            textBox133.ReadOnly = true;
            textBox133.Size = new System.Drawing.Size(85, 13);
            textBox133.TabIndex = 5;
            textBox133.TabStop = false;
            textBox133.Text = "Preferred Network";
            // 
            // TechPref_ComboBox
            // 
            TechPref_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            TechPref_ComboBox.FormattingEnabled = true;
            TechPref_ComboBox.Items.AddRange(new object[] {
            "2G",
            "3G",
            "LTE "});
            TechPref_ComboBox.Location = new System.Drawing.Point(235, 6);
            TechPref_ComboBox.Name = "TechPref_ComboBox";
            TechPref_ComboBox.Size = new System.Drawing.Size(59, 21);
            TechPref_ComboBox.TabIndex = 4;
            // 
            // Tech_ComboBox
            // 
            Tech_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            Tech_ComboBox.FormattingEnabled = true;
            Tech_ComboBox.Items.AddRange(new object[] {
            "2G",
            "2G/3G",
            "3G",
            "LTE",
            "2G/3G/LTE",
            "2G/LTE",
            "3G/LTE"});
            Tech_ComboBox.Location = new System.Drawing.Point(38, 6);
            Tech_ComboBox.Name = "Tech_ComboBox";
            Tech_ComboBox.Size = new System.Drawing.Size(91, 21);
            Tech_ComboBox.TabIndex = 3;
            // 
            // textBox110
            // 
            textBox110.BackColor = System.Drawing.SystemColors.Control;
            textBox110.BorderStyle = System.Windows.Forms.BorderStyle.None;
            textBox110.Location = new System.Drawing.Point(4, 9);
            textBox110.Name = "textBox110";
            textBox110.ReadOnly = true;
            textBox110.Size = new System.Drawing.Size(30, 13);
            textBox110.TabIndex = 1;
            textBox110.TabStop = false;
            textBox110.Text = "Mode";
            // 
            // SMS_Label
            // 
            SMS_Label.AutoSize = true;
            SMS_Label.Location = new System.Drawing.Point(353, 12);
            SMS_Label.Name = "SMS_Label";
            SMS_Label.Size = new System.Drawing.Size(66, 13);
            SMS_Label.TabIndex = 0;
            SMS_Label.Text = "SMS Setting";
            // 
            // GSMTCPTimeOut_Panel
            // 
            GSMTCPTimeOut_Panel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            GSMTCPTimeOut_Panel.Controls.Add(this.TCP_Label);
            GSMTCPTimeOut_Panel.Controls.Add(this.textBox80);
            GSMTCPTimeOut_Panel.Controls.Add(this.Inactivity_NumericUpDown);
            GSMTCPTimeOut_Panel.Controls.Add(this.textBox83);
            GSMTCPTimeOut_Panel.Controls.Add(this.textBox81);
            GSMTCPTimeOut_Panel.Controls.Add(this.Closing_NumericUpDown);
            GSMTCPTimeOut_Panel.Controls.Add(this.textBox82);
            GSMTCPTimeOut_Panel.Location = new System.Drawing.Point(3, 286);
            GSMTCPTimeOut_Panel.Name = "GSMTCPTimeOut_Panel";
            GSMTCPTimeOut_Panel.Size = new System.Drawing.Size(330, 74);
            GSMTCPTimeOut_Panel.TabIndex = 37;
            // 
            // TCP_Label
            // 
            TCP_Label.AutoSize = true;
            TCP_Label.Location = new System.Drawing.Point(3, 5);
            TCP_Label.Name = "TCP_Label";
            TCP_Label.Size = new System.Drawing.Size(64, 13);
            TCP_Label.TabIndex = 0;
            TCP_Label.Text = "TCP Setting";
            // 
            // textBox80
            // 
            textBox80.BackColor = System.Drawing.SystemColors.Control;
            textBox80.BorderStyle = System.Windows.Forms.BorderStyle.None;
            textBox80.Location = new System.Drawing.Point(236, 28);
            textBox80.Name = "textBox80";
            textBox80.Size = new System.Drawing.Size(65, 13);
            textBox80.TabIndex = 10;
            textBox80.Text = "(0 - 255) sec.";
            // 
            // Inactivity_NumericUpDown
            // 
            Inactivity_NumericUpDown.Location = new System.Drawing.Point(157, 26);
            Inactivity_NumericUpDown.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            Inactivity_NumericUpDown.Name = "Inactivity_NumericUpDown";
            Inactivity_NumericUpDown.Size = new System.Drawing.Size(67, 20);
            Inactivity_NumericUpDown.TabIndex = 9;
            Inactivity_NumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // textBox83
            // 
            textBox83.BackColor = System.Drawing.SystemColors.Control;
            textBox83.BorderStyle = System.Windows.Forms.BorderStyle.None;
            textBox83.Location = new System.Drawing.Point(6, 52);
            textBox83.Name = "textBox83";
            textBox83.ReadOnly = true;
            textBox83.Size = new System.Drawing.Size(88, 13);
            textBox83.TabIndex = 0;
            textBox83.TabStop = false;
            textBox83.Text = "Closing Time out";
            // 
            // textBox81
            // 
            textBox81.BackColor = System.Drawing.SystemColors.Control;
            textBox81.BorderStyle = System.Windows.Forms.BorderStyle.None;
            textBox81.Location = new System.Drawing.Point(236, 52);
            textBox81.Name = "textBox81";
            textBox81.Size = new System.Drawing.Size(65, 13);
            textBox81.TabIndex = 5;
            textBox81.Text = "(0 - 255) sec.";
            // 
            // Closing_NumericUpDown
            // 
            Closing_NumericUpDown.Location = new System.Drawing.Point(157, 50);
            Closing_NumericUpDown.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            Closing_NumericUpDown.Name = "Closing_NumericUpDown";
            Closing_NumericUpDown.Size = new System.Drawing.Size(67, 20);
            Closing_NumericUpDown.TabIndex = 4;
            Closing_NumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // textBox82
            // 
            textBox82.BackColor = System.Drawing.SystemColors.Control;
            textBox82.BorderStyle = System.Windows.Forms.BorderStyle.None;
            textBox82.Location = new System.Drawing.Point(6, 28);
            textBox82.Name = "textBox82";
            textBox82.ReadOnly = true;
            textBox82.Size = new System.Drawing.Size(88, 13);
            textBox82.TabIndex = 0;
            textBox82.TabStop = false;
            textBox82.Text = "Inactivity Tme out";
            // 
            // GSMTCPDest_Panel
            // 
            GSMTCPDest_Panel.Controls.Add(this.IPAddress_TextBox);
            GSMTCPDest_Panel.Controls.Add(this.textBox78);
            GSMTCPDest_Panel.Controls.Add(this.Port_NumericUpDown);
            GSMTCPDest_Panel.Controls.Add(this.textBox79);
            GSMTCPDest_Panel.Location = new System.Drawing.Point(339, 302);
            GSMTCPDest_Panel.Name = "GSMTCPDest_Panel";
            GSMTCPDest_Panel.Size = new System.Drawing.Size(324, 56);
            GSMTCPDest_Panel.TabIndex = 35;
            // 
            // IPAddress_TextBox
            // 
            IPAddress_TextBox.Location = new System.Drawing.Point(75, 18);
            IPAddress_TextBox.Name = "IPAddress_TextBox";
            IPAddress_TextBox.Size = new System.Drawing.Size(106, 20);
            IPAddress_TextBox.TabIndex = 7;
            // 
            // textBox78
            // 
            textBox78.BackColor = System.Drawing.SystemColors.Control;
            textBox78.BorderStyle = System.Windows.Forms.BorderStyle.None;
            textBox78.Location = new System.Drawing.Point(260, 21);
            textBox78.Name = "textBox78";
            textBox78.Size = new System.Drawing.Size(52, 13);
            textBox78.TabIndex = 5;
            textBox78.TabStop = false;
            textBox78.Text = "(1 - 65535) ";
            // 
            // Port_NumericUpDown
            // 
            Port_NumericUpDown.Location = new System.Drawing.Point(187, 18);
            Port_NumericUpDown.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            Port_NumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            Port_NumericUpDown.Name = "Port_NumericUpDown";
            Port_NumericUpDown.Size = new System.Drawing.Size(67, 20);
            Port_NumericUpDown.TabIndex = 4;
            Port_NumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // textBox79
            // 
            textBox79.BackColor = System.Drawing.SystemColors.Control;
            textBox79.BorderStyle = System.Windows.Forms.BorderStyle.None;
            textBox79.Location = new System.Drawing.Point(3, 21);
            textBox79.Name = "textBox79";
            textBox79.ReadOnly = true;
            textBox79.Size = new System.Drawing.Size(58, 13);
            textBox79.TabIndex = 0;
            textBox79.TabStop = false;
            textBox79.Text = "IP Address";
            // 
            // GSMTCP_Panel
            // 
            GSMTCP_Panel.Controls.Add(this.CktSw_RadioButton);
            GSMTCP_Panel.Controls.Add(this.textBox77);
            GSMTCP_Panel.Controls.Add(this.PktSwRadioButton);
            GSMTCP_Panel.Location = new System.Drawing.Point(6, 366);
            GSMTCP_Panel.Name = "GSMTCP_Panel";
            GSMTCP_Panel.Size = new System.Drawing.Size(325, 46);
            GSMTCP_Panel.TabIndex = 29;
            // 
            // CktSw_RadioButton
            // 
            CktSw_RadioButton.AutoSize = true;
            CktSw_RadioButton.Location = new System.Drawing.Point(222, 16);
            CktSw_RadioButton.Name = "CktSw_RadioButton";
            CktSw_RadioButton.Size = new System.Drawing.Size(101, 17);
            CktSw_RadioButton.TabIndex = 10;
            CktSw_RadioButton.TabStop = true;
            CktSw_RadioButton.Text = "Circuit Swtiched";
            CktSw_RadioButton.UseVisualStyleBackColor = true;
            // 
            // textBox77
            // 
            textBox77.BackColor = System.Drawing.SystemColors.Control;
            textBox77.BorderStyle = System.Windows.Forms.BorderStyle.None;
            textBox77.Location = new System.Drawing.Point(3, 18);
            textBox77.Name = "textBox77";
            textBox77.ReadOnly = true;
            textBox77.Size = new System.Drawing.Size(111, 13);
            textBox77.TabIndex = 0;
            textBox77.TabStop = false;
            textBox77.Text = "TCP Connection Type";
            // 
            // PktSwRadioButton
            // 
            PktSwRadioButton.AutoSize = true;
            PktSwRadioButton.Location = new System.Drawing.Point(116, 16);
            PktSwRadioButton.Name = "PktSwRadioButton";
            PktSwRadioButton.Size = new System.Drawing.Size(106, 17);
            PktSwRadioButton.TabIndex = 9;
            PktSwRadioButton.TabStop = true;
            PktSwRadioButton.Text = "Packet Swtiched";
            PktSwRadioButton.UseVisualStyleBackColor = true;
            // 
            // GSMSendMethod_Panel
            // 
            GSMSendMethod_Panel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            GSMSendMethod_Panel.Controls.Add(this.TCPRadioButton);
            GSMSendMethod_Panel.Controls.Add(this.textBox76);
            GSMSendMethod_Panel.Controls.Add(this.SMSRadioButton);
            GSMSendMethod_Panel.Location = new System.Drawing.Point(3, 245);
            GSMSendMethod_Panel.Name = "GSMSendMethod_Panel";
            GSMSendMethod_Panel.Size = new System.Drawing.Size(330, 39);
            GSMSendMethod_Panel.TabIndex = 28;
            // 
            // TCPRadioButton
            // 
            TCPRadioButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            TCPRadioButton.AutoSize = true;
            TCPRadioButton.Location = new System.Drawing.Point(243, 8);
            TCPRadioButton.Name = "TCPRadioButton";
            TCPRadioButton.Size = new System.Drawing.Size(46, 17);
            TCPRadioButton.TabIndex = 10;
            TCPRadioButton.TabStop = true;
            TCPRadioButton.Text = "TCP";
            TCPRadioButton.UseVisualStyleBackColor = true;
            TCPRadioButton.CheckedChanged += new System.EventHandler(TCPRadioButton_CheckedChanged);
            // 
            // textBox76
            // 
            textBox76.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            textBox76.BackColor = System.Drawing.SystemColors.Control;
            textBox76.BorderStyle = System.Windows.Forms.BorderStyle.None;
            textBox76.Location = new System.Drawing.Point(3, 12);
            textBox76.Name = "textBox76";
            textBox76.ReadOnly = true;
            textBox76.Size = new System.Drawing.Size(112, 13);
            textBox76.TabIndex = 4;
            textBox76.TabStop = false;
            textBox76.Text = "Cellular Send Method";
            // 
            // SMSRadioButton
            // 
            SMSRadioButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            SMSRadioButton.AutoSize = true;
            SMSRadioButton.Location = new System.Drawing.Point(155, 8);
            SMSRadioButton.Name = "SMSRadioButton";
            SMSRadioButton.Size = new System.Drawing.Size(89, 17);
            SMSRadioButton.TabIndex = 9;
            SMSRadioButton.TabStop = true;
            SMSRadioButton.Text = "SMS (default)";
            SMSRadioButton.UseVisualStyleBackColor = true;
            SMSRadioButton.CheckedChanged += new System.EventHandler(SMSRadioButton_CheckedChanged);
            // 
            // GSMControl_InConfig
            // 
            GSMControl_InConfig.Location = new System.Drawing.Point(339, 25);
            GSMControl_InConfig.Name = "GSMControl_InConfig";
            GSMControl_InConfig.Size = new System.Drawing.Size(299, 278);
            GSMControl_InConfig.TabIndex = 36;
            // 
            // Icon_Tab
            // 
            Icon_Tab.AutoScroll = true;
            Icon_Tab.Controls.Add(this.LockPin_Panel);
            Icon_Tab.Controls.Add(this.CPass_Panel);
            Icon_Tab.Controls.Add(this.ManDown_CheckBox);
            Icon_Tab.Controls.Add(this.WaypointsList_CheckBox);
            Icon_Tab.Controls.Add(this.Utilities_CheckBox);
            Icon_Tab.Controls.Add(this.UserInfo_CheckBox);
            Icon_Tab.Controls.Add(this.UnitInfo_CheckBox);
            Icon_Tab.Controls.Add(this.TrackingFormat_CheckBox);
            Icon_Tab.Controls.Add(this.TimeDate_CheckBox);
            Icon_Tab.Controls.Add(this.Texting_CheckBox);
            Icon_Tab.Controls.Add(this.Tracking_CheckBox);
            Icon_Tab.Controls.Add(this.Statistics_CheckBox);
            Icon_Tab.Controls.Add(this.TestReport_CheckBox);
            Icon_Tab.Controls.Add(this.SmsRouting_CheckBox);
            Icon_Tab.Controls.Add(this.MessagingSentBox_CheckBox);
            Icon_Tab.Controls.Add(this.Settings_CheckBox);
            Icon_Tab.Controls.Add(this.Search_CheckBox);
            Icon_Tab.Controls.Add(this.QueueRestricted_CheckBox);
            Icon_Tab.Controls.Add(this.MessagingOutboxCheckBox);
            Icon_Tab.Controls.Add(this.c);
            Icon_Tab.Controls.Add(this.ChangeReportRate_CheckBox);
        }
    }
}
