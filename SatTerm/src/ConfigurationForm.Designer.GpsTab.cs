namespace SatTerm
{
    partial class ConfigurationForm
    {
        private void InitializeComponentPart5()
        {
            //
            // textBox156
            //
            this.textBox156.Location = new System.Drawing.Point(15, 3);
            this.textBox156.Name = "textBox156";
            this.textBox156.ReadOnly = true;
            this.textBox156.Size = new System.Drawing.Size(153, 13);
            this.textBox156.TabIndex = 4;
            this.textBox156.TabStop = false;
            this.textBox156.Text = "Navigation streaming settings";

            //
            // LS_Panel
            //
            this.LS_Panel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LS_Panel.Controls.Add(this.label102);
            this.LS_Panel.Controls.Add(this.LS_NumericUpDown);
            this.LS_Panel.Controls.Add(this.label103);
            this.LS_Panel.Location = new System.Drawing.Point(429, 240);
            this.LS_Panel.Name = "LS_Panel";
            this.LS_Panel.Size = new System.Drawing.Size(347, 38);
            this.LS_Panel.TabIndex = 81;

            //
            // label102
            //
            this.label102.AutoSize = true;
            this.label102.Location = new System.Drawing.Point(217, 9);
            this.label102.Name = "label102";
            this.label102.Size = new System.Drawing.Size(83, 13);
            this.label102.TabIndex = 2;
            this.label102.Text = "(0-255) seconds";

            //
            // LS_NumericUpDown
            //
            this.LS_NumericUpDown.Location = new System.Drawing.Point(130, 7);
            this.LS_NumericUpDown.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.LS_NumericUpDown.Name = "LS_NumericUpDown";
            this.LS_NumericUpDown.Size = new System.Drawing.Size(75, 20);
            this.LS_NumericUpDown.TabIndex = 1;
            this.LS_NumericUpDown.Value = new decimal(new int[] { 0, 0, 0, 0 });

            //
            // label103
            //
            this.label103.AutoSize = true;
            this.label103.Location = new System.Drawing.Point(13, 9);
            this.label103.Name = "label103";
            this.label103.Size = new System.Drawing.Size(109, 13);
            this.label103.TabIndex = 0;
            this.label103.Text = "Leap seconds value: ";

            //
            // COT_Panel
            //
            this.COT_Panel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.COT_Panel.Controls.Add(this.textBox137);
            this.COT_Panel.Controls.Add(this.COT_type_TextBox);
            this.COT_Panel.Controls.Add(this.textBox144);
            this.COT_Panel.Controls.Add(this.textBox142);
            this.COT_Panel.Controls.Add(this.textBox141);
            this.COT_Panel.Controls.Add(this.COT_role_TextBox);
            this.COT_Panel.Controls.Add(this.textBox140);
            this.COT_Panel.Controls.Add(this.COT_name_TextBox);
            this.COT_Panel.Controls.Add(this.textBox138);
            this.COT_Panel.Controls.Add(this.textBox139);
            this.COT_Panel.Location = new System.Drawing.Point(429, 143);
            this.COT_Panel.Name = "COT_Panel";
            this.COT_Panel.Size = new System.Drawing.Size(347, 94);
            this.COT_Panel.TabIndex = 80;

            //
            // textBox137
            //
            this.textBox137.BackColor = System.Drawing.SystemColors.Control;
            this.textBox137.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox137.Location = new System.Drawing.Point(55, 68);
            this.textBox137.Name = "textBox137";
            this.textBox137.ReadOnly = true;
            this.textBox137.Size = new System.Drawing.Size(32, 13);
            this.textBox137.TabIndex = 19;
            this.textBox137.TabStop = false;
            this.textBox137.Text = "Type";

            //
            // COT_type_TextBox
            //
            this.COT_type_TextBox.Location = new System.Drawing.Point(93, 65);
            this.COT_type_TextBox.MaxLength = 20;
            this.COT_type_TextBox.Name = "COT_type_TextBox";
            this.COT_type_TextBox.Size = new System.Drawing.Size(189, 20);
            this.COT_type_TextBox.TabIndex = 18;
            this.COT_type_TextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.COT_type_TextBox_KeyPress);

            //
            // textBox144
            //
            this.textBox144.BackColor = System.Drawing.SystemColors.Control;
            this.textBox144.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox144.Location = new System.Drawing.Point(288, 68);
            this.textBox144.Name = "textBox144";
            this.textBox144.ReadOnly = true;
            this.textBox144.Size = new System.Drawing.Size(42, 13);
            this.textBox144.TabIndex = 17;
            this.textBox144.TabStop = false;
            this.textBox144.Text = "(1 - 15)";

            //
            // textBox142
            //
            this.textBox142.BackColor = System.Drawing.SystemColors.Control;
            this.textBox142.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox142.Location = new System.Drawing.Point(55, 43);
            this.textBox142.Name = "textBox142";
            this.textBox142.ReadOnly = true;
            this.textBox142.Size = new System.Drawing.Size(32, 13);
            this.textBox142.TabIndex = 16;
            this.textBox142.TabStop = false;
            this.textBox142.Text = "Role";

            //
            // textBox141
            //
            this.textBox141.BackColor = System.Drawing.SystemColors.Control;
            this.textBox141.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox141.Location = new System.Drawing.Point(54, 19);
            this.textBox141.Name = "textBox141";
            this.textBox141.ReadOnly = true;
            this.textBox141.Size = new System.Drawing.Size(33, 13);
            this.textBox141.TabIndex = 15;
            this.textBox141.TabStop = false;
            this.textBox141.Text = "Name";

            //
            // COT_role_TextBox
            //
            this.COT_role_TextBox.Location = new System.Drawing.Point(93, 40);
            this.COT_role_TextBox.MaxLength = 20;
            this.COT_role_TextBox.Name = "COT_role_TextBox";
            this.COT_role_TextBox.Size = new System.Drawing.Size(189, 20);
            this.COT_role_TextBox.TabIndex = 14;

            //
            // textBox140
            //
            this.textBox140.BackColor = System.Drawing.SystemColors.Control;
            this.textBox140.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox140.Location = new System.Drawing.Point(288, 43);
            this.textBox140.Name = "textBox140";
            this.textBox140.ReadOnly = true;
            this.textBox140.Size = new System.Drawing.Size(42, 13);
            this.textBox140.TabIndex = 13;
            this.textBox140.TabStop = false;
            this.textBox140.Text = "(0 - 30)";

            //
            // COT_name_TextBox
            //
            this.COT_name_TextBox.Location = new System.Drawing.Point(93, 16);
            this.COT_name_TextBox.MaxLength = 20;
            this.COT_name_TextBox.Name = "COT_name_TextBox";
            this.COT_name_TextBox.Size = new System.Drawing.Size(189, 20);
            this.COT_name_TextBox.TabIndex = 11;

            //
            // textBox138
            //
            this.textBox138.BackColor = System.Drawing.SystemColors.Control;
            this.textBox138.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox138.Location = new System.Drawing.Point(288, 19);
            this.textBox138.Name = "textBox138";
            this.textBox138.ReadOnly = true;
            this.textBox138.Size = new System.Drawing.Size(42, 13);
            this.textBox138.TabIndex = 10;
            this.textBox138.TabStop = false;
            this.textBox138.Text = "(0 - 30)";

            //
            // textBox139
            //
            this.textBox139.BackColor = System.Drawing.SystemColors.Control;
            this.textBox139.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox139.Location = new System.Drawing.Point(15, 3);
            this.textBox139.Name = "textBox139";
            this.textBox139.ReadOnly = true;
            this.textBox139.Size = new System.Drawing.Size(84, 13);
            this.textBox139.TabIndex = 4;
            this.textBox139.TabStop = false;
            this.textBox139.Text = "Cursor on target";

            //
            // GPS_Panel
            //
            this.GPS_Panel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.GPS_Panel.Controls.Add(this.GPS_ComboBox);
            this.GPS_Panel.Controls.Add(this.textBox116);
            this.GPS_Panel.Location = new System.Drawing.Point(429, 11);
            this.GPS_Panel.Name = "GPS_Panel";
            this.GPS_Panel.Size = new System.Drawing.Size(347, 43);
            this.GPS_Panel.TabIndex = 79;

            //
            // GPS_ComboBox
            //
            this.GPS_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.GPS_ComboBox.FormattingEnabled = true;
            this.GPS_ComboBox.Location = new System.Drawing.Point(130, 9);
            this.GPS_ComboBox.Name = "GPS_ComboBox";
            this.GPS_ComboBox.Size = new System.Drawing.Size(113, 21);
            this.GPS_ComboBox.TabIndex = 0;

            //
            // textBox116
            //
            this.textBox116.BackColor = System.Drawing.SystemColors.Control;
            this.textBox116.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox116.Location = new System.Drawing.Point(14, 12);
            this.textBox116.Name = "textBox116";
            this.textBox116.ReadOnly = true;
            this.textBox116.Size = new System.Drawing.Size(64, 13);
            this.textBox116.TabIndex = 4;
            this.textBox116.TabStop = false;
            this.textBox116.Text = "GPS Source";

            //
            // GNS_Panel
            //
            this.GNS_Panel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.GNS_Panel.Controls.Add(this.panel78);
            this.GNS_Panel.Controls.Add(this.panel77);
            this.GNS_Panel.Controls.Add(this.panel49);
            this.GNS_Panel.Location = new System.Drawing.Point(429, 56);
            this.GNS_Panel.Name = "GNS_Panel";
            this.GNS_Panel.Size = new System.Drawing.Size(347, 84);
            this.GNS_Panel.TabIndex = 78;

            //
            // panel78
            //
            this.panel78.Controls.Add(this.label95);
            this.panel78.Controls.Add(this.SBASY_RadioButton);
            this.panel78.Controls.Add(this.SBASN_RadioButton);
            this.panel78.Location = new System.Drawing.Point(6, 53);
            this.panel78.Name = "panel78";
            this.panel78.Size = new System.Drawing.Size(334, 26);
            this.panel78.TabIndex = 46;

            //
            // label95
            //
            this.label95.AccessibleName = "calLable_StaticText";
            this.label95.AutoSize = true;
            this.label95.Location = new System.Drawing.Point(2, 6);
            this.label95.Name = "label95";
            this.label95.Size = new System.Drawing.Size(35, 13);
            this.label95.TabIndex = 0;
            this.label95.Text = "SBAS";

            //
            // SBASY_RadioButton
            //
            this.SBASY_RadioButton.AutoSize = true;
            this.SBASY_RadioButton.Location = new System.Drawing.Point(120, 4);
            this.SBASY_RadioButton.Name = "SBASY_RadioButton";
            this.SBASY_RadioButton.Size = new System.Drawing.Size(43, 17);
            this.SBASY_RadioButton.TabIndex = 12;
            this.SBASY_RadioButton.TabStop = true;
            this.SBASY_RadioButton.Text = "Yes";
            this.SBASY_RadioButton.UseVisualStyleBackColor = true;

            //
            // SBASN_RadioButton
            //
            this.SBASN_RadioButton.AutoSize = true;
            this.SBASN_RadioButton.Location = new System.Drawing.Point(223, 6);
            this.SBASN_RadioButton.Name = "SBASN_RadioButton";
            this.SBASN_RadioButton.Size = new System.Drawing.Size(39, 17);
            this.SBASN_RadioButton.TabIndex = 13;
            this.SBASN_RadioButton.TabStop = true;
            this.SBASN_RadioButton.Text = "No";
            this.SBASN_RadioButton.UseVisualStyleBackColor = true;

            //
            // panel77
            //
            this.panel77.Controls.Add(this.label94);
            this.panel77.Controls.Add(this.GLOY_RadioButton);
            this.panel77.Controls.Add(this.GLON_RadioButton);
            this.panel77.Location = new System.Drawing.Point(6, 27);
            this.panel77.Name = "panel77";
            this.panel77.Size = new System.Drawing.Size(334, 26);
            this.panel77.TabIndex = 45;

            //
            // label94
            //
            this.label94.AccessibleName = "calLable_StaticText";
            this.label94.AutoSize = true;
            this.label94.Location = new System.Drawing.Point(2, 6);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(58, 13);
            this.label94.TabIndex = 0;
            this.label94.Text = "GLONASS";

            //
            // GLOY_RadioButton
            //
            this.GLOY_RadioButton.AutoSize = true;
            this.GLOY_RadioButton.Location = new System.Drawing.Point(120, 4);
            this.GLOY_RadioButton.Name = "GLOY_RadioButton";
            this.GLOY_RadioButton.Size = new System.Drawing.Size(43, 17);
            this.GLOY_RadioButton.TabIndex = 12;
            this.GLOY_RadioButton.TabStop = true;
            this.GLOY_RadioButton.Text = "Yes";
            this.GLOY_RadioButton.UseVisualStyleBackColor = true;

            //
            // GLON_RadioButton
            //
            this.GLON_RadioButton.AutoSize = true;
            this.GLON_RadioButton.Location = new System.Drawing.Point(223, 4);
            this.GLON_RadioButton.Name = "GLON_RadioButton";
            this.GLON_RadioButton.Size = new System.Drawing.Size(39, 17);
            this.GLON_RadioButton.TabIndex = 13;
            this.GLON_RadioButton.TabStop = true;
            this.GLON_RadioButton.Text = "No";
            this.GLON_RadioButton.UseVisualStyleBackColor = true;

            //
            // panel49
            //
            this.panel49.Controls.Add(this.label93);
            this.panel49.Controls.Add(this.GPSY_RadioButton);
            this.panel49.Controls.Add(this.GPSN_RadioButton);
            this.panel49.Location = new System.Drawing.Point(6, 1);
            this.panel49.Name = "panel49";
            this.panel49.Size = new System.Drawing.Size(334, 26);
            this.panel49.TabIndex = 44;

            //
            // label93
            //
            this.label93.AccessibleName = "calLable_StaticText";
            this.label93.AutoSize = true;
            this.label93.Location = new System.Drawing.Point(2, 6);
            this.label93.Name = "label93";
            this.label93.Size = new System.Drawing.Size(29, 13);
            this.label93.TabIndex = 0;
            this.label93.Text = "GPS";

            //
            // GPSY_RadioButton
            //
            this.GPSY_RadioButton.AutoSize = true;
            this.GPSY_RadioButton.Location = new System.Drawing.Point(121, 4);
            this.GPSY_RadioButton.Name = "GPSY_RadioButton";
            this.GPSY_RadioButton.Size = new System.Drawing.Size(43, 17);
            this.GPSY_RadioButton.TabIndex = 12;
            this.GPSY_RadioButton.TabStop = true;
            this.GPSY_RadioButton.Text = "Yes";
            this.GPSY_RadioButton.UseVisualStyleBackColor = true;

            //
            // GPSN_RadioButton
            //
            this.GPSN_RadioButton.AutoSize = true;
            this.GPSN_RadioButton.Location = new System.Drawing.Point(223, 4);
            this.GPSN_RadioButton.Name = "GPSN_RadioButton";
            this.GPSN_RadioButton.Size = new System.Drawing.Size(39, 17);
            this.GPSN_RadioButton.TabIndex = 13;
            this.GPSN_RadioButton.TabStop = true;
            this.GPSN_RadioButton.Text = "No";
            this.GPSN_RadioButton.UseVisualStyleBackColor = true;

            //
            // PNAV_Panel
            //
            this.PNAV_Panel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PNAV_Panel.Controls.Add(this.PNAV_ComboBox);
            this.PNAV_Panel.Controls.Add(this.textBox92);
            this.PNAV_Panel.Location = new System.Drawing.Point(3, 58);
            this.PNAV_Panel.Name = "PNAV_Panel";
            this.PNAV_Panel.Size = new System.Drawing.Size(347, 43);
            this.PNAV_Panel.TabIndex = 77;

            //
            // PNAV_ComboBox
            //
            this.PNAV_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PNAV_ComboBox.FormattingEnabled = true;
            this.PNAV_ComboBox.Items.AddRange(new object[] {
            "Portable",
            "Stationary",
            "Pedestrian",
            "Automotive",
            "Sea",
            "Airborne with < 1g Accelaration",
            "Airborne with < 2g Accelaration",
            "Airborne with < 4g Accelaration"});
            this.PNAV_ComboBox.Location = new System.Drawing.Point(130, 9);
            this.PNAV_ComboBox.Name = "PNAV_ComboBox";
            this.PNAV_ComboBox.Size = new System.Drawing.Size(170, 21);
            this.PNAV_ComboBox.TabIndex = 0;

            //
            // textBox92
            //
            this.textBox92.BackColor = System.Drawing.SystemColors.Control;
            this.textBox92.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox92.Location = new System.Drawing.Point(14, 12);
            this.textBox92.Name = "textBox92";
            this.textBox92.ReadOnly = true;
            this.textBox92.Size = new System.Drawing.Size(82, 13);
            this.textBox92.TabIndex = 4;
            this.textBox92.TabStop = false;
            this.textBox92.Text = "Position Model ";

            //
            // ICV_Panel
            //
            this.ICV_Panel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ICV_Panel.Controls.Add(this.label62);
            this.ICV_Panel.Controls.Add(this.label61);
            this.ICV_Panel.Controls.Add(this.ICV_NumericUpDown);
            this.ICV_Panel.Location = new System.Drawing.Point(3, 12);
            this.ICV_Panel.Name = "ICV_Panel";
            this.ICV_Panel.Size = new System.Drawing.Size(347, 36);
            this.ICV_Panel.TabIndex = 76;

            //
            // label62
            //
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(11, 11);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(104, 13);
            this.label62.TabIndex = 0;
            this.label62.Text = "Invalid Course Value";

            //
            // label61
            //
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(188, 11);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(47, 13);
            this.label61.TabIndex = 75;
            this.label61.Text = "Degrees";

            //
            // ICV_NumericUpDown
            //
            this.ICV_NumericUpDown.AccessibleName = "";
            this.ICV_NumericUpDown.BackColor = System.Drawing.SystemColors.Window;
            this.ICV_NumericUpDown.Location = new System.Drawing.Point(133, 7);
            this.ICV_NumericUpDown.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.ICV_NumericUpDown.Name = "ICV_NumericUpDown";
            this.ICV_NumericUpDown.Size = new System.Drawing.Size(52, 20);
            this.ICV_NumericUpDown.TabIndex = 0;

            //
            // PG_Panel
            //
            this.PG_Panel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PG_Panel.Controls.Add(this.PPVT_CheckBox);
            this.PG_Panel.Controls.Add(this.PANAV_CheckBox);
            this.PG_Panel.Controls.Add(this.CD_ComboBox);
            this.PG_Panel.Controls.Add(this.ZDA8_CheckBox);
            this.PG_Panel.Controls.Add(this.Mode_ComboBox);
            this.PG_Panel.Controls.Add(this.VTG7_CheckBox);
            this.PG_Panel.Controls.Add(this.Rate_NumericUpDown);
            this.PG_Panel.Controls.Add(this.PUBB_CheckBox);
            this.PG_Panel.Controls.Add(this.CD_TextBox);
            this.PG_Panel.Controls.Add(this.PUBA_CheckBox);
            this.PG_Panel.Controls.Add(this.Mode_textBox);
            this.PG_Panel.Controls.Add(this.RMC6_CheckBox);
            this.PG_Panel.Controls.Add(this.Rate_textBox);
            this.PG_Panel.Controls.Add(this.GLL2_CheckBox);
            this.PG_Panel.Controls.Add(this.raterange_textBox);
            this.PG_Panel.Controls.Add(this.GGA1_CheckBox);
            this.PG_Panel.Controls.Add(this.textBox51);
            this.PG_Panel.Location = new System.Drawing.Point(3, 113);
            this.PG_Panel.Name = "PG_Panel";
            this.PG_Panel.Size = new System.Drawing.Size(347, 280);
            this.PG_Panel.TabIndex = 28;

            //
            // PPVT_CheckBox
            //
            this.PPVT_CheckBox.AutoSize = true;
            this.PPVT_CheckBox.Location = new System.Drawing.Point(133, 187);
            this.PPVT_CheckBox.Name = "PPVT_CheckBox";
            this.PPVT_CheckBox.Size = new System.Drawing.Size(71, 17);
            this.PPVT_CheckBox.TabIndex = 22;
            this.PPVT_CheckBox.Text = "PPVT (D)";
            this.PPVT_CheckBox.UseVisualStyleBackColor = true;

            //
            // PANAV_CheckBox
            //
            this.PANAV_CheckBox.AutoSize = true;
            this.PANAV_CheckBox.Location = new System.Drawing.Point(133, 164);
            this.PANAV_CheckBox.Name = "PANAV_CheckBox";
            this.PANAV_CheckBox.Size = new System.Drawing.Size(78, 17);
            this.PANAV_CheckBox.TabIndex = 21;
            this.PANAV_CheckBox.Text = "PANAV (C)";
            this.PANAV_CheckBox.UseVisualStyleBackColor = true;

            //
            // CD_ComboBox
            //
            this.CD_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CD_ComboBox.FormattingEnabled = true;
            this.CD_ComboBox.Items.AddRange(new object[] {
            "Off",
            "CD Low",
            "CD High",
            "CD Low or CD High"});
            this.CD_ComboBox.Location = new System.Drawing.Point(87, 14);
            this.CD_ComboBox.Name = "CD_ComboBox";
            this.CD_ComboBox.Size = new System.Drawing.Size(172, 21);
            this.CD_ComboBox.TabIndex = 0;

            //
            // ZDA8_CheckBox
            //
            this.ZDA8_CheckBox.AutoSize = true;
            this.ZDA8_CheckBox.Location = new System.Drawing.Point(14, 213);
            this.ZDA8_CheckBox.Name = "ZDA8_CheckBox";
            this.ZDA8_CheckBox.Size = new System.Drawing.Size(63, 17);
            this.ZDA8_CheckBox.TabIndex = 7;
            this.ZDA8_CheckBox.Text = "ZDA (8)";
            this.ZDA8_CheckBox.UseVisualStyleBackColor = true;

            //
            // Mode_ComboBox
            //
            this.Mode_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Mode_ComboBox.FormattingEnabled = true;
            this.Mode_ComboBox.Items.AddRange(new object[] {
            "Command Mode",
            "Tracking Mode",
            "Tracking and Command Mode"});
            this.Mode_ComboBox.Location = new System.Drawing.Point(87, 48);
            this.Mode_ComboBox.Name = "Mode_ComboBox";
            this.Mode_ComboBox.Size = new System.Drawing.Size(172, 21);
            this.Mode_ComboBox.TabIndex = 1;

            //
            // VTG7_CheckBox
            //
            this.VTG7_CheckBox.AutoSize = true;
            this.VTG7_CheckBox.Location = new System.Drawing.Point(14, 190);
            this.VTG7_CheckBox.Name = "VTG7_CheckBox";
            this.VTG7_CheckBox.Size = new System.Drawing.Size(63, 17);
            this.VTG7_CheckBox.TabIndex = 6;
            this.VTG7_CheckBox.Text = "VTG (7)";
            this.VTG7_CheckBox.UseVisualStyleBackColor = true;

            //
            // Rate_NumericUpDown
            //
            this.Rate_NumericUpDown.Location = new System.Drawing.Point(87, 78);
            this.Rate_NumericUpDown.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.Rate_NumericUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.Rate_NumericUpDown.Name = "Rate_NumericUpDown";
            this.Rate_NumericUpDown.Size = new System.Drawing.Size(65, 20);
            this.Rate_NumericUpDown.TabIndex = 2;
            this.Rate_NumericUpDown.Value = new decimal(new int[] { 1, 0, 0, 0 });

            //
            // PUBB_CheckBox
            //
            this.PUBB_CheckBox.AutoSize = true;
            this.PUBB_CheckBox.Location = new System.Drawing.Point(14, 259);
            this.PUBB_CheckBox.Name = "PUBB_CheckBox";
            this.PUBB_CheckBox.Size = new System.Drawing.Size(179, 17);
            this.PUBB_CheckBox.TabIndex = 9;
            this.PUBB_CheckBox.Text = "PUBX,01(B): UTM Position Data";
            this.PUBB_CheckBox.UseVisualStyleBackColor = true;

            //
            // CD_TextBox
            //
            this.CD_TextBox.BackColor = System.Drawing.SystemColors.Control;
            this.CD_TextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.CD_TextBox.Location = new System.Drawing.Point(14, 17);
            this.CD_TextBox.Multiline = true;
            this.CD_TextBox.Name = "CD_TextBox";
            this.CD_TextBox.ReadOnly = true;
            this.CD_TextBox.Size = new System.Drawing.Size(71, 31);
            this.CD_TextBox.TabIndex = 11;
            this.CD_TextBox.TabStop = false;
            this.CD_TextBox.Text = "Carrier Detect Level";

            //
            // PUBA_CheckBox
            //
            this.PUBA_CheckBox.AutoSize = true;
            this.PUBA_CheckBox.Location = new System.Drawing.Point(14, 236);
            this.PUBA_CheckBox.Name = "PUBA_CheckBox";
            this.PUBA_CheckBox.Size = new System.Drawing.Size(270, 17);
            this.PUBA_CheckBox.TabIndex = 8;
            this.PUBA_CheckBox.Text = "PUBX,00(A): Latitude && Longitude (Vertical Velocity)";
            this.PUBA_CheckBox.UseVisualStyleBackColor = true;

            //
            // Mode_textBox
            //
            this.Mode_textBox.BackColor = System.Drawing.SystemColors.Control;
            this.Mode_textBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Mode_textBox.Location = new System.Drawing.Point(14, 51);
            this.Mode_textBox.Name = "Mode_textBox";
            this.Mode_textBox.ReadOnly = true;
            this.Mode_textBox.Size = new System.Drawing.Size(41, 13);
            this.Mode_textBox.TabIndex = 15;
            this.Mode_textBox.TabStop = false;
            this.Mode_textBox.Text = "Mode";

            //
            // RMC6_CheckBox
            //
            this.RMC6_CheckBox.AutoSize = true;
            this.RMC6_CheckBox.Location = new System.Drawing.Point(14, 166);
            this.RMC6_CheckBox.Name = "RMC6_CheckBox";
            this.RMC6_CheckBox.Size = new System.Drawing.Size(65, 17);
            this.RMC6_CheckBox.TabIndex = 5;
            this.RMC6_CheckBox.Text = "RMC (6)";
            this.RMC6_CheckBox.UseVisualStyleBackColor = true;

            //
            // Rate_textBox
            //
            this.Rate_textBox.BackColor = System.Drawing.SystemColors.Control;
            this.Rate_textBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Rate_textBox.Location = new System.Drawing.Point(15, 80);
            this.Rate_textBox.Name = "Rate_textBox";
            this.Rate_textBox.ReadOnly = true;
            this.Rate_textBox.Size = new System.Drawing.Size(41, 13);
            this.Rate_textBox.TabIndex = 17;
            this.Rate_textBox.TabStop = false;
            this.Rate_textBox.Text = "Rate";

            //
            // GLL2_CheckBox
            //
            this.GLL2_CheckBox.AutoSize = true;
            this.GLL2_CheckBox.Location = new System.Drawing.Point(14, 143);
            this.GLL2_CheckBox.Name = "GLL2_CheckBox";
            this.GLL2_CheckBox.Size = new System.Drawing.Size(61, 17);
            this.GLL2_CheckBox.TabIndex = 4;
            this.GLL2_CheckBox.Text = "GLL (2)";
            this.GLL2_CheckBox.UseVisualStyleBackColor = true;

            //
            // raterange_textBox
            //
            this.raterange_textBox.BackColor = System.Drawing.SystemColors.Control;
            this.raterange_textBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.raterange_textBox.Location = new System.Drawing.Point(154, 81);
            this.raterange_textBox.Name = "raterange_textBox";
            this.raterange_textBox.ReadOnly = true;
            this.raterange_textBox.Size = new System.Drawing.Size(53, 13);
            this.raterange_textBox.TabIndex = 19;
            this.raterange_textBox.TabStop = false;
            this.raterange_textBox.Text = "(1-10) sec.";

            //
            // GGA1_CheckBox
            //
            this.GGA1_CheckBox.AutoSize = true;
            this.GGA1_CheckBox.Location = new System.Drawing.Point(14, 120);
            this.GGA1_CheckBox.Name = "GGA1_CheckBox";
            this.GGA1_CheckBox.Size = new System.Drawing.Size(64, 17);
            this.GGA1_CheckBox.TabIndex = 3;
            this.GGA1_CheckBox.Text = "GGA (1)";
            this.GGA1_CheckBox.UseVisualStyleBackColor = true;

            //
            // textBox51
            //
            this.textBox51.BackColor = System.Drawing.SystemColors.Control;
            this.textBox51.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox51.Location = new System.Drawing.Point(14, 104);
            this.textBox51.Multiline = true;
            this.textBox51.Name = "textBox51";
            this.textBox51.ReadOnly = true;
            this.textBox51.Size = new System.Drawing.Size(261, 20);
            this.textBox51.TabIndex = 20;
            this.textBox51.TabStop = false;
            this.textBox51.Text = "Message:  List of the NMEA and ublox messages are ";

            //
            // pnlBeiDou
            //
            this.pnlBeiDou.Controls.Add(this.lblBeiDou);
            this.pnlBeiDou.Controls.Add(this.BeiDouY_RadioButton);
            this.pnlBeiDou.Controls.Add(this.BeiDouN_RadioButton);
            this.pnlBeiDou.Location = new System.Drawing.Point(6, 79);
            this.pnlBeiDou.Name = "pnlBeiDou";
            this.pnlBeiDou.Size = new System.Drawing.Size(334, 26);
            this.pnlBeiDou.TabIndex = 47;

            //
            // lblBeiDou
            //
            this.lblBeiDou.AccessibleName = "calLable_StaticText";
            this.lblBeiDou.AutoSize = true;
            this.lblBeiDou.Location = new System.Drawing.Point(2, 6);
            this.lblBeiDou.Name = "lblBeiDou";
            this.lblBeiDou.Size = new System.Drawing.Size(48, 13);
            this.lblBeiDou.TabIndex = 0;
            this.lblBeiDou.Text = "BEIDOU";

            //
            // BeiDouY_RadioButton
            //
            this.BeiDouY_RadioButton.AutoSize = true;
            this.BeiDouY_RadioButton.Location = new System.Drawing.Point(120, 4);
            this.BeiDouY_RadioButton.Name = "BeiDouY_RadioButton";
            this.BeiDouY_RadioButton.Size = new System.Drawing.Size(43, 17);
            this.BeiDouY_RadioButton.TabIndex = 12;
            this.BeiDouY_RadioButton.TabStop = true;
            this.BeiDouY_RadioButton.Text = "Yes";
            this.BeiDouY_RadioButton.UseVisualStyleBackColor = true;

            //
            // BeiDouN_RadioButton
            //
            this.BeiDouN_RadioButton.AutoSize = true;
            this.BeiDouN_RadioButton.Location = new System.Drawing.Point(223, 6);
            this.BeiDouN_RadioButton.Name = "BeiDouN_RadioButton";
            this.BeiDouN_RadioButton.Size = new System.Drawing.Size(39, 17);
            this.BeiDouN_RadioButton.TabIndex = 13;
            this.BeiDouN_RadioButton.TabStop = true;
            this.BeiDouN_RadioButton.Text = "No";
            this.BeiDouN_RadioButton.UseVisualStyleBackColor = true;

            //
            // pnlGalileo
            //
            this.pnlGalileo.Controls.Add(this.lblGalileo);
            this.pnlGalileo.Controls.Add(this.GalileoY_RadioButton);
            this.pnlGalileo.Controls.Add(this.GalileoN_RadioButton);
            this.pnlGalileo.Location = new System.Drawing.Point(6, 105);
            this.pnlGalileo.Name = "pnlGalileo";
            this.pnlGalileo.Size = new System.Drawing.Size(334, 26);
            this.pnlGalileo.TabIndex = 47;

            //
            // lblGalileo
            //
            this.lblGalileo.AccessibleName = "calLable_StaticText";
            this.lblGalileo.AutoSize = true;
            this.lblGalileo.Location = new System.Drawing.Point(2, 6);
            this.lblGalileo.Name = "lblGalileo";
            this.lblGalileo.Size = new System.Drawing.Size(52, 13);
            this.lblGalileo.TabIndex = 0;
            this.lblGalileo.Text = "GALILEO";

            //
            // GalileoY_RadioButton
            //
            this.GalileoY_RadioButton.AutoSize = true;
            this.GalileoY_RadioButton.Location = new System.Drawing.Point(120, 4);
            this.GalileoY_RadioButton.Name = "GalileoY_RadioButton";
            this.GalileoY_RadioButton.Size = new System.Drawing.Size(43, 17);
            this.GalileoY_RadioButton.TabIndex = 12;
            this.GalileoY_RadioButton.TabStop = true;
            this.GalileoY_RadioButton.Text = "Yes";
            this.GalileoY_RadioButton.UseVisualStyleBackColor = true;

            //
            // GalileoN_RadioButton
            //
            this.GalileoN_RadioButton.AutoSize = true;
            this.GalileoN_RadioButton.Location = new System.Drawing.Point(223, 6);
            this.GalileoN_RadioButton.Name = "GalileoN_RadioButton";
            this.GalileoN_RadioButton.Size = new System.Drawing.Size(39, 17);
            this.GalileoN_RadioButton.TabIndex = 13;
            this.GalileoN_RadioButton.TabStop = true;
            this.GalileoN_RadioButton.Text = "No";
            this.GalileoN_RadioButton.UseVisualStyleBackColor = true;

            //
            // pnlQzss
            //
            this.pnlQzss.Controls.Add(this.lblQzss);
            this.pnlQzss.Controls.Add(this.QzssY_RadioButton);
            this.pnlQzss.Controls.Add(this.QzssN_RadioButton);
            this.pnlQzss.Location = new System.Drawing.Point(6, 131);
            this.pnlQzss.Name = "pnlQzss";
            this.pnlQzss.Size = new System.Drawing.Size(334, 26);
            this.pnlQzss.TabIndex = 47;

            //
            // lblQzss
            //
            this.lblQzss.AccessibleName = "calLable_StaticText";
            this.lblQzss.AutoSize = true;
            this.lblQzss.Location = new System.Drawing.Point(2, 6);
            this.lblQzss.Name = "lblQzss";
            this.lblQzss.Size = new System.Drawing.Size(36, 13);
            this.lblQzss.TabIndex = 0;
            this.lblQzss.Text = "QZSS";

            //
            // QzssY_RadioButton
            //
            this.QzssY_RadioButton.AutoSize = true;
            this.QzssY_RadioButton.Location = new System.Drawing.Point(120, 4);
            this.QzssY_RadioButton.Name = "QzssY_RadioButton";
            this.QzssY_RadioButton.Size = new System.Drawing.Size(43, 17);
            this.QzssY_RadioButton.TabIndex = 12;
            this.QzssY_RadioButton.TabStop = true;
            this.QzssY_RadioButton.Text = "Yes";
            this.QzssY_RadioButton.UseVisualStyleBackColor = true;

            //
            // QzssN_RadioButton
            //
            this.QzssN_RadioButton.AutoSize = true;
            this.QzssN_RadioButton.Location = new System.Drawing.Point(223, 6);
            this.QzssN_RadioButton.Name = "QzssN_RadioButton";
            this.QzssN_RadioButton.Size = new System.Drawing.Size(39, 17);
            this.QzssN_RadioButton.TabIndex = 13;
            this.QzssN_RadioButton.TabStop = true;
            this.QzssN_RadioButton.Text = "No";
            this.QzssN_RadioButton.UseVisualStyleBackColor = true;

            //
            // pnlImes
            //
            this.pnlImes.Controls.Add(this.lblImes);
            this.pnlImes.Controls.Add(this.ImesY_RadioButton);
            this.pnlImes.Controls.Add(this.ImesN_RadioButton);
            this.pnlImes.Location = new System.Drawing.Point(6, 157);
            this.pnlImes.Name = "pnlImes";
            this.pnlImes.Size = new System.Drawing.Size(334, 26);
            this.pnlImes.TabIndex = 47;

            //
            // lblImes
            //
            this.lblImes.AccessibleName = "calLable_StaticText";
            this.lblImes.AutoSize = true;
            this.lblImes.Location = new System.Drawing.Point(2, 6);
            this.lblImes.Name = "lblImes";
            this.lblImes.Size = new System.Drawing.Size(33, 13);
            this.lblImes.TabIndex = 0;
            this.lblImes.Text = "IMES";

            //
            // ImesY_RadioButton
            //
            this.ImesY_RadioButton.AutoSize = true;
            this.ImesY_RadioButton.Location = new System.Drawing.Point(120, 4);
            this.ImesY_RadioButton.Name = "ImesY_RadioButton";
            this.ImesY_RadioButton.Size = new System.Drawing.Size(43, 17);
            this.ImesY_RadioButton.TabIndex = 12;
            this.ImesY_RadioButton.TabStop = true;
            this.ImesY_RadioButton.Text = "Yes";
            this.ImesY_RadioButton.UseVisualStyleBackColor = true;

            //
            // ImesN_RadioButton
            //
            this.ImesN_RadioButton.AutoSize = true;
            this.ImesN_RadioButton.Location = new System.Drawing.Point(223, 6);
            this.ImesN_RadioButton.Name = "ImesN_RadioButton";
            this.ImesN_RadioButton.Size = new System.Drawing.Size(39, 17);
            this.ImesN_RadioButton.TabIndex = 13;
            this.ImesN_RadioButton.TabStop = true;
            this.ImesN_RadioButton.Text = "No";
            this.ImesN_RadioButton.UseVisualStyleBackColor = true;

            //
            // PKTS_Tab
            //
            this.PKTS_Tab.AutoScroll = true;
            this.PKTS_Tab.BackColor = System.Drawing.Color.Transparent;
            this.PKTS_Tab.Controls.Add(this.panel25);
            this.PKTS_Tab.Controls.Add(this.panel24);
            this.PKTS_Tab.Controls.Add(this.panel23);
            this.PKTS_Tab.Controls.Add(this.panel22);
            this.PKTS_Tab.Location = new System.Drawing.Point(4, 22);
            this.PKTS_Tab.Name = "PKTS_Tab";
            this.PKTS_Tab.Size = new System.Drawing.Size(842, 428);
            this.PKTS_Tab.TabIndex = 8;
            this.PKTS_Tab.Text = "Packets";
            this.PKTS_Tab.UseVisualStyleBackColor = true;

            //
            // panel25
            //
            this.panel25.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel25.Controls.Add(this.textBox46);
            this.panel25.Controls.Add(this.Pktth_NumericUpDown);
            this.panel25.Controls.Add(this.textBox39);
            this.panel25.Location = new System.Drawing.Point(3, 153);
            this.panel25.Name = "panel25";
            this.panel25.Size = new System.Drawing.Size(330, 41);
            this.panel25.TabIndex = 33;

            //
            // textBox46
            //
            this.textBox46.BackColor = System.Drawing.SystemColors.Control;
            this.textBox46.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox46.Location = new System.Drawing.Point(260, 10);
            this.textBox46.Name = "textBox46";
            this.textBox46.ReadOnly = true;
            this.textBox46.Size = new System.Drawing.Size(53, 13);
            this.textBox46.TabIndex = 11;
            this.textBox46.Text = "(1 - 112)";

            //
            // Pktth_NumericUpDown
            //
            this.Pktth_NumericUpDown.Location = new System.Drawing.Point(189, 6);
            this.Pktth_NumericUpDown.Maximum = new decimal(new int[] { 112, 0, 0, 0 });
            this.Pktth_NumericUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.Pktth_NumericUpDown.Name = "Pktth_NumericUpDown";
            this.Pktth_NumericUpDown.Size = new System.Drawing.Size(65, 20);
            this.Pktth_NumericUpDown.TabIndex = 6;
            this.Pktth_NumericUpDown.Value = new decimal(new int[] { 1, 0, 0, 0 });

            //
            // textBox39
            //
            this.textBox39.BackColor = System.Drawing.SystemColors.Control;
            this.textBox39.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox39.Location = new System.Drawing.Point(4, 13);
            this.textBox39.Name = "textBox39";
            this.textBox39.ReadOnly = true;
            this.textBox39.Size = new System.Drawing.Size(129, 13);
            this.textBox39.TabIndex = 4;
            this.textBox39.TabStop = false;
            this.textBox39.Text = "Packets Send Threshold";

            //
            // panel24
            //
            this.panel24.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel24.Controls.Add(this.textBox45);
            this.panel24.Controls.Add(this.Pktrs_NumericUpDown);
            this.panel24.Controls.Add(this.textBox38);
            this.panel24.Location = new System.Drawing.Point(4, 106);
            this.panel24.Name = "panel24";
            this.panel24.Size = new System.Drawing.Size(330, 41);
            this.panel24.TabIndex = 32;

            //
            // textBox45
            //
            this.textBox45.BackColor = System.Drawing.SystemColors.Control;
            this.textBox45.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox45.Location = new System.Drawing.Point(259, 10);
            this.textBox45.Name = "textBox45";
            this.textBox45.ReadOnly = true;
            this.textBox45.Size = new System.Drawing.Size(53, 13);
            this.textBox45.TabIndex = 10;
            this.textBox45.Text = "(1 - 200)";

            //
            // Pktrs_NumericUpDown
            //
            this.Pktrs_NumericUpDown.Location = new System.Drawing.Point(188, 6);
            this.Pktrs_NumericUpDown.Maximum = new decimal(new int[] { 200, 0, 0, 0 });
            this.Pktrs_NumericUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.Pktrs_NumericUpDown.Name = "Pktrs_NumericUpDown";
            this.Pktrs_NumericUpDown.Size = new System.Drawing.Size(65, 20);
            this.Pktrs_NumericUpDown.TabIndex = 6;
            this.Pktrs_NumericUpDown.Value = new decimal(new int[] { 1, 0, 0, 0 });

            //
            // textBox38
            //
            this.textBox38.BackColor = System.Drawing.SystemColors.Control;
            this.textBox38.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox38.Location = new System.Drawing.Point(4, 13);
            this.textBox38.Name = "textBox38";
            this.textBox38.ReadOnly = true;
            this.textBox38.Size = new System.Drawing.Size(116, 13);
            this.textBox38.TabIndex = 4;
            this.textBox38.TabStop = false;
            this.textBox38.Text = "Packets Resend Timer";

            //
            // panel23
            //
            this.panel23.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel23.Controls.Add(this.textBox44);
            this.panel23.Controls.Add(this.Pkts_NumericUpDown);
            this.panel23.Controls.Add(this.textBox37);
            this.panel23.Location = new System.Drawing.Point(3, 59);
            this.panel23.Name = "panel23";
            this.panel23.Size = new System.Drawing.Size(330, 41);
            this.panel23.TabIndex = 31;

            //
            // textBox44
            //
            this.textBox44.BackColor = System.Drawing.SystemColors.Control;
            this.textBox44.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox44.Location = new System.Drawing.Point(260, 15);
            this.textBox44.Name = "textBox44";
            this.textBox44.ReadOnly = true;
            this.textBox44.Size = new System.Drawing.Size(53, 13);
            this.textBox44.TabIndex = 10;
            this.textBox44.Text = "(1 - 600)";

            //
            // Pkts_NumericUpDown
            //
            this.Pkts_NumericUpDown.Location = new System.Drawing.Point(189, 11);
            this.Pkts_NumericUpDown.Maximum = new decimal(new int[] { 600, 0, 0, 0 });
            this.Pkts_NumericUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.Pkts_NumericUpDown.Name = "Pkts_NumericUpDown";
            this.Pkts_NumericUpDown.Size = new System.Drawing.Size(65, 20);
            this.Pkts_NumericUpDown.TabIndex = 5;
            this.Pkts_NumericUpDown.Value = new decimal(new int[] { 1, 0, 0, 0 });

            //
            // textBox37
            //
            this.textBox37.BackColor = System.Drawing.SystemColors.Control;
            this.textBox37.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox37.Location = new System.Drawing.Point(4, 13);
            this.textBox37.Name = "textBox37";
            this.textBox37.ReadOnly = true;
            this.textBox37.Size = new System.Drawing.Size(106, 13);
            this.textBox37.TabIndex = 4;
            this.textBox37.TabStop = false;
            this.textBox37.Text = "Packets Send Timer";

            //
            // panel22
            //
            this.panel22.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel22.Controls.Add(this.PKTSon_RadioButton);
            this.panel22.Controls.Add(this.PKTSoff_RadioButton);
            this.panel22.Controls.Add(this.textBox36);
            this.panel22.Location = new System.Drawing.Point(3, 15);
            this.panel22.Name = "panel22";
            this.panel22.Size = new System.Drawing.Size(330, 38);
            this.panel22.TabIndex = 30;

            //
            // PKTSon_RadioButton
            //
            this.PKTSon_RadioButton.AutoSize = true;
            this.PKTSon_RadioButton.Location = new System.Drawing.Point(258, 11);
            this.PKTSon_RadioButton.Name = "PKTSon_RadioButton";
            this.PKTSon_RadioButton.Size = new System.Drawing.Size(39, 17);
            this.PKTSon_RadioButton.TabIndex = 6;
            this.PKTSon_RadioButton.TabStop = true;
            this.PKTSon_RadioButton.Text = "On";
            this.PKTSon_RadioButton.UseVisualStyleBackColor = true;

            //
            // PKTSoff_RadioButton
            //
            this.PKTSoff_RadioButton.AutoSize = true;
            this.PKTSoff_RadioButton.Location = new System.Drawing.Point(189, 11);
            this.PKTSoff_RadioButton.Name = "PKTSoff_RadioButton";
            this.PKTSoff_RadioButton.Size = new System.Drawing.Size(39, 17);
            this.PKTSoff_RadioButton.TabIndex = 5;
            this.PKTSoff_RadioButton.TabStop = true;
            this.PKTSoff_RadioButton.Text = "Off";
            this.PKTSoff_RadioButton.UseVisualStyleBackColor = true;

            //
            // textBox36
            //
            this.textBox36.BackColor = System.Drawing.SystemColors.Control;
            this.textBox36.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox36.Location = new System.Drawing.Point(4, 13);
            this.textBox36.Name = "textBox36";
            this.textBox36.ReadOnly = true;
            this.textBox36.Size = new System.Drawing.Size(74, 13);
            this.textBox36.TabIndex = 4;
            this.textBox36.TabStop = false;
            this.textBox36.Text = "Use Packets";

            //
            // MPT_Tab
            //
            this.MPT_Tab.AutoScroll = true;
            this.MPT_Tab.BackColor = System.Drawing.Color.Transparent;
            this.MPT_Tab.Controls.Add(this.panel21);
            this.MPT_Tab.Controls.Add(this.panel20);
            this.MPT_Tab.Controls.Add(this.panel19);
            this.MPT_Tab.Controls.Add(this.panel18);
            this.MPT_Tab.Location = new System.Drawing.Point(4, 22);
            this.MPT_Tab.Name = "MPT_Tab";
            this.MPT_Tab.Size = new System.Drawing.Size(842, 428);
            this.MPT_Tab.TabIndex = 7;
            this.MPT_Tab.Text = "Modem Power Toggle";
            this.MPT_Tab.UseVisualStyleBackColor = true;

            //
            // panel21
            //
            this.panel21.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel21.Controls.Add(this.MPTFRON_RadioButton);
            this.panel21.Controls.Add(this.MPTFROFF_RadioButton);
            this.panel21.Controls.Add(this.textBox35);
            this.panel21.Location = new System.Drawing.Point(4, 179);
            this.panel21.Name = "panel21";
            this.panel21.Size = new System.Drawing.Size(330, 48);
            this.panel21.TabIndex = 32;

            //
            // MPTFRON_RadioButton
            //
            this.MPTFRON_RadioButton.AutoSize = true;
            this.MPTFRON_RadioButton.Location = new System.Drawing.Point(258, 19);
            this.MPTFRON_RadioButton.Name = "MPTFRON_RadioButton";
            this.MPTFRON_RadioButton.Size = new System.Drawing.Size(39, 17);
            this.MPTFRON_RadioButton.TabIndex = 6;
            this.MPTFRON_RadioButton.TabStop = true;
            this.MPTFRON_RadioButton.Text = "On";
            this.MPTFRON_RadioButton.UseVisualStyleBackColor = true;

            //
            // MPTFROFF_RadioButton
            //
            this.MPTFROFF_RadioButton.AutoSize = true;
            this.MPTFROFF_RadioButton.Location = new System.Drawing.Point(189, 19);
            this.MPTFROFF_RadioButton.Name = "MPTFROFF_RadioButton";
            this.MPTFROFF_RadioButton.Size = new System.Drawing.Size(39, 17);
            this.MPTFROFF_RadioButton.TabIndex = 5;
            this.MPTFROFF_RadioButton.TabStop = true;
            this.MPTFROFF_RadioButton.Text = "Off";
            this.MPTFROFF_RadioButton.UseVisualStyleBackColor = true;

            //
            // textBox35
            //
            this.textBox35.BackColor = System.Drawing.SystemColors.Control;
            this.textBox35.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox35.Location = new System.Drawing.Point(4, 9);
            this.textBox35.Multiline = true;
            this.textBox35.Name = "textBox35";
            this.textBox35.ReadOnly = true;
            this.textBox35.Size = new System.Drawing.Size(141, 27);
            this.textBox35.TabIndex = 4;
            this.textBox35.TabStop = false;
            this.textBox35.Text = "Modem Power Toggle Forced Registration";

            //
            // panel20
            //
            this.panel20.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel20.Controls.Add(this.MPTFPON_RadioButton);
            this.panel20.Controls.Add(this.MPTFPOFF_RadioButton);
            this.panel20.Controls.Add(this.textBox34);
            this.panel20.Location = new System.Drawing.Point(3, 125);
            this.panel20.Name = "panel20";
            this.panel20.Size = new System.Drawing.Size(330, 48);
            this.panel20.TabIndex = 31;

            //
            // MPTFPON_RadioButton
            //
            this.MPTFPON_RadioButton.AutoSize = true;
            this.MPTFPON_RadioButton.Location = new System.Drawing.Point(258, 19);
            this.MPTFPON_RadioButton.Name = "MPTFPON_RadioButton";
            this.MPTFPON_RadioButton.Size = new System.Drawing.Size(39, 17);
            this.MPTFPON_RadioButton.TabIndex = 6;
            this.MPTFPON_RadioButton.TabStop = true;
            this.MPTFPON_RadioButton.Text = "On";
            this.MPTFPON_RadioButton.UseVisualStyleBackColor = true;

            //
            // MPTFPOFF_RadioButton
            //
            this.MPTFPOFF_RadioButton.AutoSize = true;
            this.MPTFPOFF_RadioButton.Location = new System.Drawing.Point(189, 19);
            this.MPTFPOFF_RadioButton.Name = "MPTFPOFF_RadioButton";
            this.MPTFPOFF_RadioButton.Size = new System.Drawing.Size(39, 17);
            this.MPTFPOFF_RadioButton.TabIndex = 5;
            this.MPTFPOFF_RadioButton.TabStop = true;
            this.MPTFPOFF_RadioButton.Text = "Off";
            this.MPTFPOFF_RadioButton.UseVisualStyleBackColor = true;

            //
            // textBox34
            //
            this.textBox34.BackColor = System.Drawing.SystemColors.Control;
            this.textBox34.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox34.Location = new System.Drawing.Point(4, 9);
            this.textBox34.Multiline = true;
            this.textBox34.Name = "textBox34";
            this.textBox34.ReadOnly = true;
            this.textBox34.Size = new System.Drawing.Size(141, 27);
            this.textBox34.TabIndex = 4;
            this.textBox34.TabStop = false;
            this.textBox34.Text = "Modem Power Toggle Forced Power up ";

            //
            // panel19
            //
            this.panel19.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel19.Controls.Add(this.MPTNCON_RadioButton);
            this.panel19.Controls.Add(this.MPTNCOFF_RadioButton);
            this.panel19.Controls.Add(this.textBox33);
            this.panel19.Location = new System.Drawing.Point(3, 71);
            this.panel19.Name = "panel19";
            this.panel19.Size = new System.Drawing.Size(330, 48);
            this.panel19.TabIndex = 30;

            //
            // MPTNCON_RadioButton
            //
            this.MPTNCON_RadioButton.AutoSize = true;
            this.MPTNCON_RadioButton.Location = new System.Drawing.Point(258, 19);
            this.MPTNCON_RadioButton.Name = "MPTNCON_RadioButton";
            this.MPTNCON_RadioButton.Size = new System.Drawing.Size(39, 17);
            this.MPTNCON_RadioButton.TabIndex = 6;
            this.MPTNCON_RadioButton.TabStop = true;
            this.MPTNCON_RadioButton.Text = "On";
            this.MPTNCON_RadioButton.UseVisualStyleBackColor = true;

            //
            // MPTNCOFF_RadioButton
            //
            this.MPTNCOFF_RadioButton.AutoSize = true;
            this.MPTNCOFF_RadioButton.Location = new System.Drawing.Point(189, 19);
            this.MPTNCOFF_RadioButton.Name = "MPTNCOFF_RadioButton";
            this.MPTNCOFF_RadioButton.Size = new System.Drawing.Size(39, 17);
            this.MPTNCOFF_RadioButton.TabIndex = 5;
            this.MPTNCOFF_RadioButton.TabStop = true;
            this.MPTNCOFF_RadioButton.Text = "Off";
            this.MPTNCOFF_RadioButton.UseVisualStyleBackColor = true;

            //
            // textBox33
            //
            this.textBox33.BackColor = System.Drawing.SystemColors.Control;
            this.textBox33.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox33.Location = new System.Drawing.Point(4, 9);
            this.textBox33.Multiline = true;
            this.textBox33.Name = "textBox33";
            this.textBox33.ReadOnly = true;
            this.textBox33.Size = new System.Drawing.Size(141, 27);
            this.textBox33.TabIndex = 4;
            this.textBox33.TabStop = false;
            this.textBox33.Text = "Modem Power Toggle not in Data Connection";

            //
            // panel18
            //
            this.panel18.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel18.Controls.Add(this.MPTDCON_RadioButton);
            this.panel18.Controls.Add(this.MPTDCOFF_RadioButton);
            this.panel18.Controls.Add(this.textBox32);
            this.panel18.Location = new System.Drawing.Point(3, 17);
            this.panel18.Name = "panel18";
            this.panel18.Size = new System.Drawing.Size(330, 48);
            this.panel18.TabIndex = 29;

            //
            // MPTDCON_RadioButton
            //
            this.MPTDCON_RadioButton.AutoSize = true;
            this.MPTDCON_RadioButton.Location = new System.Drawing.Point(258, 19);
            this.MPTDCON_RadioButton.Name = "MPTDCON_RadioButton";
            this.MPTDCON_RadioButton.Size = new System.Drawing.Size(39, 17);
            this.MPTDCON_RadioButton.TabIndex = 6;
            this.MPTDCON_RadioButton.TabStop = true;
            this.MPTDCON_RadioButton.Text = "On";
            this.MPTDCON_RadioButton.UseVisualStyleBackColor = true;

            //
            // MPTDCOFF_RadioButton
            //
            this.MPTDCOFF_RadioButton.AutoSize = true;
            this.MPTDCOFF_RadioButton.Location = new System.Drawing.Point(190, 19);
            this.MPTDCOFF_RadioButton.Name = "MPTDCOFF_RadioButton";
            this.MPTDCOFF_RadioButton.Size = new System.Drawing.Size(39, 17);
            this.MPTDCOFF_RadioButton.TabIndex = 5;
            this.MPTDCOFF_RadioButton.TabStop = true;
            this.MPTDCOFF_RadioButton.Text = "Off";
            this.MPTDCOFF_RadioButton.UseVisualStyleBackColor = true;

            //
            // textBox32
            //
            this.textBox32.BackColor = System.Drawing.SystemColors.Control;
            this.textBox32.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox32.Location = new System.Drawing.Point(4, 9);
            this.textBox32.Multiline = true;
            this.textBox32.Name = "textBox32";
            this.textBox32.ReadOnly = true;
            this.textBox32.Size = new System.Drawing.Size(141, 27);
            this.textBox32.TabIndex = 4;
            this.textBox32.TabStop = false;
            this.textBox32.Text = "Modem Power Toggle Data Connection";

            //
            // Tracking_Tab
            //
            this.Tracking_Tab.BackColor = System.Drawing.Color.Transparent;
            this.Tracking_Tab.Controls.Add(this.MBXCHKE_Panel);
            this.Tracking_Tab.Controls.Add(this.EEQR_Panel);
            this.Tracking_Tab.Controls.Add(this.TRKPS_Panel);
            this.Tracking_Tab.Controls.Add(this.BIGR_GSM_Panel);
            this.Tracking_Tab.Controls.Add(this.QRR_Panel);
            this.Tracking_Tab.Controls.Add(this.QFR_Panel);
            this.Tracking_Tab.Controls.Add(this.SMSII_Panel);
            this.Tracking_Tab.Controls.Add(this.LogRptMax_Panel);
            this.Tracking_Tab.Controls.Add(this.PhCode_numericUpDown);
            this.Tracking_Tab.Controls.Add(this.SMSType_Panel);
            this.Tracking_Tab.Controls.Add(this.TRF_Panel);
            this.Tracking_Tab.Controls.Add(this.Datalog_Panel);
            this.Tracking_Tab.Controls.Add(this.SMSVP_Panel);
            this.Tracking_Tab.Controls.Add(this.DCD_Panel);
            this.Tracking_Tab.Controls.Add(this.SMSD_Panel);
            this.Tracking_Tab.Controls.Add(this.Trkm_Panel);
            this.Tracking_Tab.Controls.Add(this.SamePlaceSkipRep_Frame_In_Config);
            this.Tracking_Tab.Location = new System.Drawing.Point(4, 22);
            this.Tracking_Tab.Name = "Tracking_Tab";
            this.Tracking_Tab.Size = new System.Drawing.Size(842, 428);
            this.Tracking_Tab.TabIndex = 6;
            this.Tracking_Tab.Text = "Tracking";
            this.Tracking_Tab.UseVisualStyleBackColor = true;

            //
            // MBXCHKE_Panel
            //
            this.MBXCHKE_Panel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MBXCHKE_Panel.Controls.Add(this.MBXCHKEN_RadioButton);
            this.MBXCHKE_Panel.Controls.Add(this.textBox136);
            this.MBXCHKE_Panel.Controls.Add(this.MBXCHKEY_RadioButton);
            this.MBXCHKE_Panel.Location = new System.Drawing.Point(509, 30);
            this.MBXCHKE_Panel.Name = "MBXCHKE_Panel";
            this.MBXCHKE_Panel.Size = new System.Drawing.Size(330, 37);
            this.MBXCHKE_Panel.TabIndex = 42;

            //
            // MBXCHKEN_RadioButton
            //
            this.MBXCHKEN_RadioButton.AutoSize = true;
            this.MBXCHKEN_RadioButton.Location = new System.Drawing.Point(230, 11);
            this.MBXCHKEN_RadioButton.Name = "MBXCHKEN_RadioButton";
            this.MBXCHKEN_RadioButton.Size = new System.Drawing.Size(39, 17);
            this.MBXCHKEN_RadioButton.TabIndex = 10;
            this.MBXCHKEN_RadioButton.TabStop = true;
            this.MBXCHKEN_RadioButton.Text = "No";
            this.MBXCHKEN_RadioButton.UseVisualStyleBackColor = true;

            //
            // textBox136
            //
            this.textBox136.BackColor = System.Drawing.SystemColors.Control;
            this.textBox136.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox136.Location = new System.Drawing.Point(3, 13);
            this.textBox136.Name = "textBox136";
            this.textBox136.ReadOnly = true;
            this.textBox136.Size = new System.Drawing.Size(123, 13);
            this.textBox136.TabIndex = 4;
            this.textBox136.TabStop = false;
            this.textBox136.Text = "Mailbox Check Enabled";

            //
            // MBXCHKEY_RadioButton
            //
            this.MBXCHKEY_RadioButton.AutoSize = true;
            this.MBXCHKEY_RadioButton.Location = new System.Drawing.Point(148, 11);
            this.MBXCHKEY_RadioButton.Name = "MBXCHKEY_RadioButton";
            this.MBXCHKEY_RadioButton.Size = new System.Drawing.Size(43, 17);
            this.MBXCHKEY_RadioButton.TabIndex = 9;
            this.MBXCHKEY_RadioButton.TabStop = true;
            this.MBXCHKEY_RadioButton.Text = "Yes";
            this.MBXCHKEY_RadioButton.UseVisualStyleBackColor = true;

            //
            // EEQR_Panel
            //
            this.EEQR_Panel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EEQR_Panel.Controls.Add(this.EEQRNo_RadioButton);
            this.EEQR_Panel.Controls.Add(this.textBox135);
            this.EEQR_Panel.Controls.Add(this.EEQRYes_RadioButton);
            this.EEQR_Panel.Location = new System.Drawing.Point(345, 366);
            this.EEQR_Panel.Name = "EEQR_Panel";
            this.EEQR_Panel.Size = new System.Drawing.Size(330, 37);
            this.EEQR_Panel.TabIndex = 34;

            //
            // EEQRNo_RadioButton
            //
            this.EEQRNo_RadioButton.AutoSize = true;
            this.EEQRNo_RadioButton.Location = new System.Drawing.Point(251, 9);
            this.EEQRNo_RadioButton.Name = "EEQRNo_RadioButton";
            this.EEQRNo_RadioButton.Size = new System.Drawing.Size(39, 17);
            this.EEQRNo_RadioButton.TabIndex = 10;
            this.EEQRNo_RadioButton.TabStop = true;
            this.EEQRNo_RadioButton.Text = "No";
            this.EEQRNo_RadioButton.UseVisualStyleBackColor = true;

            //
            // textBox135
            //
            this.textBox135.BackColor = System.Drawing.SystemColors.Control;
            this.textBox135.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox135.Location = new System.Drawing.Point(3, 12);
            this.textBox135.Name = "textBox135";
            this.textBox135.ReadOnly = true;
            this.textBox135.Size = new System.Drawing.Size(159, 13);
            this.textBox135.TabIndex = 4;
            this.textBox135.TabStop = false;
            this.textBox135.Text = "Emergency Exit Queue Report";

            //
            // EEQRYes_RadioButton
            //
            this.EEQRYes_RadioButton.AutoSize = true;
            this.EEQRYes_RadioButton.Location = new System.Drawing.Point(169, 9);
            this.EEQRYes_RadioButton.Name = "EEQRYes_RadioButton";
            this.EEQRYes_RadioButton.Size = new System.Drawing.Size(43, 17);
            this.EEQRYes_RadioButton.TabIndex = 9;
            this.EEQRYes_RadioButton.TabStop = true;
            this.EEQRYes_RadioButton.Text = "Yes";
            this.EEQRYes_RadioButton.UseVisualStyleBackColor = true;

            //
            // TRKPS_Panel
            //
            this.TRKPS_Panel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.TRKPS_Panel.Controls.Add(this.TRKPS_ComboBox);
            this.TRKPS_Panel.Controls.Add(this.textBox111);
            this.TRKPS_Panel.Location = new System.Drawing.Point(341, 112);
            this.TRKPS_Panel.Name = "TRKPS_Panel";
            this.TRKPS_Panel.Size = new System.Drawing.Size(269, 41);
            this.TRKPS_Panel.TabIndex = 40;

            //
            // TRKPS_ComboBox
            //
            this.TRKPS_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TRKPS_ComboBox.FormattingEnabled = true;
            this.TRKPS_ComboBox.Items.AddRange(new object[] {
            "GPS only",
            "AltNav only",
            "GPS and AltNav both stays on"});
            this.TRKPS_ComboBox.Location = new System.Drawing.Point(129, 7);
            this.TRKPS_ComboBox.Name = "TRKPS_ComboBox";
            this.TRKPS_ComboBox.Size = new System.Drawing.Size(108, 21);
            this.TRKPS_ComboBox.TabIndex = 4;

            //
            // textBox111
            //
            this.textBox111.BackColor = System.Drawing.SystemColors.Control;
            this.textBox111.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox111.Location = new System.Drawing.Point(3, 12);
            this.textBox111.Name = "textBox111";
            this.textBox111.ReadOnly = true;
            this.textBox111.Size = new System.Drawing.Size(124, 13);
            this.textBox111.TabIndex = 2;
            this.textBox111.TabStop = false;
            this.textBox111.Text = "Tracking Position Source ";

            //
            // BIGR_GSM_Panel
            //
            this.BIGR_GSM_Panel.Controls.Add(this.BigrGsmNo_Radiobutton);
            this.BIGR_GSM_Panel.Controls.Add(this.BigrGsmYes_Radiobutton);
            this.BIGR_GSM_Panel.Location = new System.Drawing.Point(343, 37);
            this.BIGR_GSM_Panel.Name = "BIGR_GSM_Panel";
            this.BIGR_GSM_Panel.Size = new System.Drawing.Size(133, 21);
            this.BIGR_GSM_Panel.TabIndex = 37;

            //
            // BigrGsmNo_Radiobutton
            //
            this.BigrGsmNo_Radiobutton.AutoSize = true;
            this.BigrGsmNo_Radiobutton.Location = new System.Drawing.Point(85, 2);
            this.BigrGsmNo_Radiobutton.Name = "BigrGsmNo_Radiobutton";
            this.BigrGsmNo_Radiobutton.Size = new System.Drawing.Size(39, 17);
            this.BigrGsmNo_Radiobutton.TabIndex = 36;
            this.BigrGsmNo_Radiobutton.TabStop = true;
            this.BigrGsmNo_Radiobutton.Text = "No";
            this.BigrGsmNo_Radiobutton.UseVisualStyleBackColor = true;

            //
            // BigrGsmYes_Radiobutton
            //
            this.BigrGsmYes_Radiobutton.AutoSize = true;
            this.BigrGsmYes_Radiobutton.Location = new System.Drawing.Point(13, 2);
            this.BigrGsmYes_Radiobutton.Name = "BigrGsmYes_Radiobutton";
            this.BigrGsmYes_Radiobutton.Size = new System.Drawing.Size(43, 17);
            this.BigrGsmYes_Radiobutton.TabIndex = 12;
            this.BigrGsmYes_Radiobutton.TabStop = true;
            this.BigrGsmYes_Radiobutton.Text = "Yes";
            this.BigrGsmYes_Radiobutton.UseVisualStyleBackColor = true;

            //
            // QRR_Panel
            //
            this.QRR_Panel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.QRR_Panel.Controls.Add(this.LbrNo_RadioButton);
            this.QRR_Panel.Controls.Add(this.LbrYes_RadioButton);
            this.QRR_Panel.Controls.Add(this.textBox66);
            this.QRR_Panel.Location = new System.Drawing.Point(340, 197);
            this.QRR_Panel.Name = "QRR_Panel";
            this.QRR_Panel.Size = new System.Drawing.Size(276, 38);
            this.QRR_Panel.TabIndex = 36;

            //
            // LbrNo_RadioButton
            //
            this.LbrNo_RadioButton.AutoSize = true;
            this.LbrNo_RadioButton.Location = new System.Drawing.Point(205, 9);
            this.LbrNo_RadioButton.Name = "LbrNo_RadioButton";
            this.LbrNo_RadioButton.Size = new System.Drawing.Size(39, 17);
            this.LbrNo_RadioButton.TabIndex = 6;
            this.LbrNo_RadioButton.TabStop = true;
            this.LbrNo_RadioButton.Text = "No";
            this.LbrNo_RadioButton.UseVisualStyleBackColor = true;

            //
            // LbrYes_RadioButton
            //
            this.LbrYes_RadioButton.AutoSize = true;
            this.LbrYes_RadioButton.Location = new System.Drawing.Point(135, 9);
            this.LbrYes_RadioButton.Name = "LbrYes_RadioButton";
            this.LbrYes_RadioButton.Size = new System.Drawing.Size(43, 17);
            this.LbrYes_RadioButton.TabIndex = 5;
            this.LbrYes_RadioButton.TabStop = true;
            this.LbrYes_RadioButton.Text = "Yes";
            this.LbrYes_RadioButton.UseVisualStyleBackColor = true;

            //
            // textBox66
            //
            this.textBox66.BackColor = System.Drawing.SystemColors.Control;
            this.textBox66.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox66.Location = new System.Drawing.Point(3, 11);
            this.textBox66.Name = "textBox66";
            this.textBox66.ReadOnly = true;
            this.textBox66.Size = new System.Drawing.Size(124, 13);
            this.textBox66.TabIndex = 1;
            this.textBox66.TabStop = false;
            this.textBox66.Text = "Queue Restricted Reports";

            //
            // QFR_Panel
            //
            this.QFR_Panel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.QFR_Panel.Controls.Add(this.LogFailedN_RadioButton);
            this.QFR_Panel.Controls.Add(this.textBox70);
            this.QFR_Panel.Controls.Add(this.LogFailedY_RadioButton);
            this.QFR_Panel.Location = new System.Drawing.Point(341, 150);
            this.QFR_Panel.Name = "QFR_Panel";
            this.QFR_Panel.Size = new System.Drawing.Size(276, 37);
            this.QFR_Panel.TabIndex = 37;

            //
            // LogFailedN_RadioButton
            //
            this.LogFailedN_RadioButton.AutoSize = true;
            this.LogFailedN_RadioButton.Location = new System.Drawing.Point(205, 10);
            this.LogFailedN_RadioButton.Name = "LogFailedN_RadioButton";
            this.LogFailedN_RadioButton.Size = new System.Drawing.Size(39, 17);
            this.LogFailedN_RadioButton.TabIndex = 10;
            this.LogFailedN_RadioButton.TabStop = true;
            this.LogFailedN_RadioButton.Text = "No";
            this.LogFailedN_RadioButton.UseVisualStyleBackColor = true;

            //
            // textBox70
            //
            this.textBox70.BackColor = System.Drawing.SystemColors.Control;
            this.textBox70.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox70.Location = new System.Drawing.Point(3, 12);
            this.textBox70.Name = "textBox70";
            this.textBox70.ReadOnly = true;
            this.textBox70.Size = new System.Drawing.Size(106, 13);
            this.textBox70.TabIndex = 4;
            this.textBox70.TabStop = false;
            this.textBox70.Text = "Queue Failed Reports";

            //
            // LogFailedY_RadioButton
            //
            this.LogFailedY_RadioButton.AutoSize = true;
            this.LogFailedY_RadioButton.Location = new System.Drawing.Point(133, 10);
            this.LogFailedY_RadioButton.Name = "LogFailedY_RadioButton";
            this.LogFailedY_RadioButton.Size = new System.Drawing.Size(43, 17);
            this.LogFailedY_RadioButton.TabIndex = 9;
            this.LogFailedY_RadioButton.TabStop = true;
            this.LogFailedY_RadioButton.Text = "Yes";
            this.LogFailedY_RadioButton.UseVisualStyleBackColor = true;

            //
            // SMSII_Panel
            //
            this.SMSII_Panel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.SMSII_Panel.Controls.Add(this.ImeiN_RadioButton);
            this.SMSII_Panel.Controls.Add(this.textBox71);
            this.SMSII_Panel.Controls.Add(this.ImeiY_RadioButton);
            this.SMSII_Panel.Location = new System.Drawing.Point(4, 361);
            this.SMSII_Panel.Name = "SMSII_Panel";
            this.SMSII_Panel.Size = new System.Drawing.Size(330, 37);
        }
    }
}
