namespace SatTerm
{
    partial class DialingHint_Form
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DialingHint_Form));
            this.Tollfree_Panel = new System.Windows.Forms.GroupBox();
            this.Dial_TextBox = new System.Windows.Forms.RichTextBox();
            this.HintPhone_TextBox = new System.Windows.Forms.TextBox();
            this.Country_Panel = new System.Windows.Forms.GroupBox();
            this.Dialing_comboBox = new System.Windows.Forms.ComboBox();
            this.Done_Button = new System.Windows.Forms.Button();
            this.PSTN_Panel = new System.Windows.Forms.GroupBox();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.INMARSAT_Panel = new System.Windows.Forms.GroupBox();
            this.WA_RadioButton = new System.Windows.Forms.RadioButton();
            this.IO_RadioButton = new System.Windows.Forms.RadioButton();
            this.Pacific_RadioButton = new System.Windows.Forms.RadioButton();
            this.EA_RadioButton = new System.Windows.Forms.RadioButton();
            this.richTextBox2 = new System.Windows.Forms.RichTextBox();
            this.ISU_Panel = new System.Windows.Forms.GroupBox();
            this.richTextBox3 = new System.Windows.Forms.RichTextBox();
            this.ILD_Panel = new System.Windows.Forms.GroupBox();
            this.City_TextBox = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.ILD_comboBox = new System.Windows.Forms.ComboBox();
            this.richTextBox4 = new System.Windows.Forms.RichTextBox();
            this.FTS_Panel = new System.Windows.Forms.GroupBox();
            this.Area_TextBox = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.richTextBox5 = new System.Windows.Forms.RichTextBox();
            this.DSN_Panel = new System.Windows.Forms.GroupBox();
            this.Canada_RadioButton = new System.Windows.Forms.RadioButton();
            this.Asia_RadioButton = new System.Windows.Forms.RadioButton();
            this.Europe_RadioButton = new System.Windows.Forms.RadioButton();
            this.Alaska_RadioButton = new System.Windows.Forms.RadioButton();
            this.DSNPacific_RadioButton = new System.Windows.Forms.RadioButton();
            this.Caribean_RadioButton = new System.Windows.Forms.RadioButton();
            this.conus_RadioButton = new System.Windows.Forms.RadioButton();
            this.richTextBox6 = new System.Windows.Forms.RichTextBox();
            this.HintPhone_Label = new System.Windows.Forms.Label();
            this.Tollfree_Panel.SuspendLayout();
            this.Country_Panel.SuspendLayout();
            this.PSTN_Panel.SuspendLayout();
            this.INMARSAT_Panel.SuspendLayout();
            this.ISU_Panel.SuspendLayout();
            this.ILD_Panel.SuspendLayout();
            this.FTS_Panel.SuspendLayout();
            this.DSN_Panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // Tollfree_Panel
            // 
            this.Tollfree_Panel.Controls.Add(this.Dial_TextBox);
            this.Tollfree_Panel.Location = new System.Drawing.Point(325, 12);
            this.Tollfree_Panel.Name = "Tollfree_Panel";
            this.Tollfree_Panel.Size = new System.Drawing.Size(272, 197);
            this.Tollfree_Panel.TabIndex = 0;
            this.Tollfree_Panel.TabStop = false;
            this.Tollfree_Panel.Text = "Dialing Hints";
            // 
            // Dial_TextBox
            // 
            this.Dial_TextBox.BackColor = System.Drawing.SystemColors.Control;
            this.Dial_TextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Dial_TextBox.Location = new System.Drawing.Point(6, 19);
            this.Dial_TextBox.Name = "Dial_TextBox";
            this.Dial_TextBox.Size = new System.Drawing.Size(260, 109);
            this.Dial_TextBox.TabIndex = 0;
            this.Dial_TextBox.Text = "<1-800 toll-free>\n\nDialing Sequence\n00699-1-800-(7-digits)\n\nRemarks\nAlso for 1-877" +
    ",1-888 numbers\n";
            // 
            // HintPhone_TextBox
            // 
            this.HintPhone_TextBox.Location = new System.Drawing.Point(124, 214);
            this.HintPhone_TextBox.MaxLength = 7;
            this.HintPhone_TextBox.Name = "HintPhone_TextBox";
            this.HintPhone_TextBox.Size = new System.Drawing.Size(100, 20);
            this.HintPhone_TextBox.TabIndex = 1;
            this.HintPhone_TextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.HintPhone_TextBox_KeyPress);
            // 
            // Country_Panel
            // 
            this.Country_Panel.Controls.Add(this.Dialing_comboBox);
            this.Country_Panel.Location = new System.Drawing.Point(320, 291);
            this.Country_Panel.Name = "Country_Panel";
            this.Country_Panel.Size = new System.Drawing.Size(272, 197);
            this.Country_Panel.TabIndex = 1;
            this.Country_Panel.TabStop = false;
            this.Country_Panel.Text = "Country/Region Code";
            // 
            // Dialing_comboBox
            // 
            this.Dialing_comboBox.FormattingEnabled = true;
            this.Dialing_comboBox.Items.AddRange(new object[] {
            "Afghanistan (93)",
            "Albania(355)",
            "Algeria(213)",
            "American Samoa(684)",
            "Andorra(376)",
            "Angola(244)",
            "Anguilla(264)",
            "Antarctica(672)",
            "Antigua and Barbuda(268)",
            "Argentina(54)",
            "Armenia(374)",
            "Aruba(297)",
            "Ascension Island(247)",
            "Australia(61)",
            "Austria(43)",
            "Azerbaijan(994)",
            "Bahamas(242)",
            "Bahrain(973)",
            "Bangladesh(880)",
            "Barbados(246)",
            "Barbuda(268)",
            "Belarus(375)",
            "Belgium(32)",
            "Belize(501)",
            "Benin(229)",
            "Bermuda(441)",
            "Bhutan(975)",
            "Bolivia(591)",
            "Bosnia and Herzegovina(387)",
            "Botswana\t(267)",
            "Brazil(55)",
            "British Virgin Islands(284)",
            "Brunei Darussalam(673)",
            "Bulgaria(359)",
            "Burkina Faso(226)",
            "Burma(Mayanmar)(95)",
            "Burundi(257)",
            "Cambodia\t(855)",
            "Cameroon(237)",
            "Canada(1)",
            "Cape Verde(238)",
            "Cayman Islands(345)",
            "Central African Republic(236)",
            "Chad(235)",
            "Chatham Island(NZ)(64)",
            "Chile(56)",
            "China(86)",
            "Christmas Isl.(672)",
            "Cocos-Keeling Isl.(61)",
            "Colombia(57)",
            "Comoros(269)",
            "Congo(242)",
            "Congo, Dem. Rep. Of (Former Zaire)(243)",
            "Cook Islands(682)",
            "Costa Rica(506)",
            "Croatia(385)",
            "Cuba(53)",
            "Cuba(Guantanamo Bay)(5399)",
            "Cyprus(357)",
            "Czech Republic(420)",
            "Denmark(45)",
            "Diego Garcia(246)",
            "Djibouti(253)",
            "Dominica(767)",
            "Dominican Republic(809)",
            "Easter Island(56)",
            "Ecuador(593)",
            "Egypt(20)",
            "El Salvador(503)",
            "Equatorial Guinea(240)",
            "Eritrea(291)",
            "Estonia(372)",
            "Ethiopia(251)",
            "Faroe Islands(298)",
            "Falkland Islands(500)",
            "Fiji(679)",
            "Finland(358)",
            "France(33)",
            "French Antilles(596)",
            "French Guiana(594)",
            "French Polynesia(689)",
            "Gabon(241)",
            "Gambia(220)",
            "Georgia(995)",
            "Germany(49)",
            "Ghana(233)",
            "Gibraltar(350)",
            "Greece(30)",
            "Greenland(299)",
            "Grenadar(473)",
            "Guadeloupe(590)",
            "Guam(671)",
            "Guantanamo Bay(5399)",
            "Guatemala(502)",
            "Guinea-Bissau(245)",
            "Guinea(224)",
            "Guyana(592)",
            "Haiti(509)",
            "Honduras(504)",
            "Hong Kong(852)",
            "Hungary(36)",
            "Iceland(354)",
            "India(91)",
            "Indonesia(62)",
            "Iran(98)",
            "Iraq(964)",
            "Ireland(353)",
            "Israel(972)",
            "Italy(39)",
            "Ivory Coast(225)",
            "Jamaica(876)",
            "Japan(81)",
            "Jordan(962)",
            "Kazakhstan(7)",
            "Kenya(254)",
            "Kiribat(686)",
            "Korea(North)(850)",
            "Korea(South)(82)",
            "Kuwait(965)",
            "Kyrgyzstan(996)",
            "Laos(856)",
            "Latvia(371)",
            "Lebanon(961)",
            "Lesotho(266)",
            "Liberia(231)",
            "Libya(218)",
            "Liechtenstein(41)",
            "Lithuania(370)",
            "Luxembourg(352)",
            "Macau(853)",
            "Macedonia(389)",
            "Madagascar(261)",
            "Malawi(265)",
            "Malaysia(60)",
            "Maldives(960)",
            "Mali(223)",
            "Malta(356)",
            "Marshall Islands(692)",
            "Martinique(596)",
            "Mauritania(222)",
            "Mauritius(\t230)",
            "Mayotte(269)",
            "Mexico(52)",
            "Micronesia(691)",
            "Midway Island(808)",
            "Moldova(373)",
            "Monaco(377)",
            "Mongolia(\t976)",
            "Montserrat(664)",
            "Morocco(212)",
            "Mozambique(258)",
            "Myanmar (95)",
            "Namibia(264)",
            "Nauru(674)",
            "Nepal(977)",
            "Netherlands(31)",
            "Netherlands Antilles(599)",
            "Nevis(869)",
            "New Caledonia(687)",
            "New Zealand(64)",
            "Nicaragua(505)",
            "Niger(227)",
            "Nigeria(234)",
            "Niue(683)",
            "Norfolk Island(672)",
            "North Korea(850)",
            "Norway(47)",
            "Oman(968)",
            "Pakistan(92)",
            "Palau(680)",
            "Panama(507)",
            "Papua New Guinea(\t675)",
            "Paraguay(595)",
            "Peru(51)",
            "Philippines(63)",
            "Poland(48)",
            "Portugal(351)",
            "Puerto Rico(787)",
            "Qatar(974)",
            "Reunion(262)",
            "Romania(40)",
            "Rota Island(670)",
            "Russia(7)",
            "Rwanda(250)",
            "St. Helena(290)",
            "St. Kitts and Nevis(869)",
            "St. Lucia(758)",
            "St. Pierre and Miquelon(508)",
            "St. Vincent and the Grenadines(809)",
            "Saipan Island(670)",
            "San Marino(378)",
            "Sao Tome and Principe(239)",
            "Saudi Arabia(966)",
            "Senegal(221)",
            "Serbia(381)",
            "Seychelles(248)",
            "Sierra Leone(232)",
            "Singapore(65)",
            "Slovakia(421)",
            "Slovenia(386)",
            "Solomon Islands(677)",
            "Somalia(252)",
            "South Africa(27)",
            "South Korea(82)",
            "Spain(34)",
            "Sri Lanka(\t94)",
            "Sudan(249)",
            "Suriname(597)",
            "Swaziland(268)",
            "Sweden(46)",
            "Switzerland(41)",
            "Syria(963)",
            "Taiwan(886)",
            "Tinian Island(670)",
            "Tajikistan(7)",
            "Tanzania(255)",
            "Thailand(66)",
            "Togo(228)",
            "Tokelau(690)",
            "Tonga(676)",
            "Trinidad and Tobago(868)",
            "Tunisia(216)",
            "Turkey(90)",
            "Turkmenistan(993)",
            "Turks and Caicos Islands(649)",
            "Tuvalu(688)",
            "Uganda(256)",
            "Ukraine(380)",
            "United Arab Emirates(971)",
            "United Kingdom(44)",
            "USA(1)",
            "US Virgin ISl.(1)",
            "Uruguay(598)",
            "Uzbekistan(7)",
            "Vanuatu (678)",
            "Vatican(379)",
            "Venezuela(58)",
            "Vietnam(84)",
            "Wake Island(808)",
            "Wallis and Futuna Islands(681)",
            "Weatern Samoa(685)",
            "Yemen(967)",
            "Yugoslavia(381)",
            "Zambia(260)",
            "Zimbabwe(263)"});
            this.Dialing_comboBox.Location = new System.Drawing.Point(6, 41);
            this.Dialing_comboBox.Name = "Dialing_comboBox";
            this.Dialing_comboBox.Size = new System.Drawing.Size(240, 21);
            this.Dialing_comboBox.TabIndex = 45;
            this.Dialing_comboBox.Text = "-------Select a country name ---------------------------";
            // 
            // Done_Button
            // 
            this.Done_Button.Location = new System.Drawing.Point(91, 249);
            this.Done_Button.Name = "Done_Button";
            this.Done_Button.Size = new System.Drawing.Size(75, 23);
            this.Done_Button.TabIndex = 1;
            this.Done_Button.Text = "Done";
            this.Done_Button.UseVisualStyleBackColor = true;
            this.Done_Button.Click += new System.EventHandler(this.Done_Button_Click);
            // 
            // PSTN_Panel
            // 
            this.PSTN_Panel.Controls.Add(this.richTextBox1);
            this.PSTN_Panel.Location = new System.Drawing.Point(641, 12);
            this.PSTN_Panel.Name = "PSTN_Panel";
            this.PSTN_Panel.Size = new System.Drawing.Size(272, 197);
            this.PSTN_Panel.TabIndex = 2;
            this.PSTN_Panel.TabStop = false;
            this.PSTN_Panel.Text = "Dialing Hints";
            // 
            // richTextBox1
            // 
            this.richTextBox1.BackColor = System.Drawing.SystemColors.Control;
            this.richTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBox1.Location = new System.Drawing.Point(12, 19);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new System.Drawing.Size(242, 117);
            this.richTextBox1.TabIndex = 0;
            this.richTextBox1.Text = "<Local PSTN>\n\nDialing Sequence\n00699-(7-digits local commercial number)\n\nRemarks" +
    "\nProvides central local acess to Oahu, Hawaii PSTN only\n";
            // 
            // INMARSAT_Panel
            // 
            this.INMARSAT_Panel.Controls.Add(this.WA_RadioButton);
            this.INMARSAT_Panel.Controls.Add(this.IO_RadioButton);
            this.INMARSAT_Panel.Controls.Add(this.Pacific_RadioButton);
            this.INMARSAT_Panel.Controls.Add(this.EA_RadioButton);
            this.INMARSAT_Panel.Controls.Add(this.richTextBox2);
            this.INMARSAT_Panel.Location = new System.Drawing.Point(15, 291);
            this.INMARSAT_Panel.Name = "INMARSAT_Panel";
            this.INMARSAT_Panel.Size = new System.Drawing.Size(273, 197);
            this.INMARSAT_Panel.TabIndex = 3;
            this.INMARSAT_Panel.TabStop = false;
            this.INMARSAT_Panel.Text = "Dialing Hints";
            // 
            // WA_RadioButton
            // 
            this.WA_RadioButton.AutoSize = true;
            this.WA_RadioButton.Location = new System.Drawing.Point(123, 119);
            this.WA_RadioButton.Name = "WA_RadioButton";
            this.WA_RadioButton.Size = new System.Drawing.Size(109, 17);
            this.WA_RadioButton.TabIndex = 4;
            this.WA_RadioButton.TabStop = true;
            this.WA_RadioButton.Text = "874-West Atlantic";
            this.WA_RadioButton.UseVisualStyleBackColor = true;
            // 
            // IO_RadioButton
            // 
            this.IO_RadioButton.AutoSize = true;
            this.IO_RadioButton.Location = new System.Drawing.Point(12, 119);
            this.IO_RadioButton.Name = "IO_RadioButton";
            this.IO_RadioButton.Size = new System.Drawing.Size(110, 17);
            this.IO_RadioButton.TabIndex = 3;
            this.IO_RadioButton.TabStop = true;
            this.IO_RadioButton.Text = "873-Indian Ocean";
            this.IO_RadioButton.UseVisualStyleBackColor = true;
            // 
            // Pacific_RadioButton
            // 
            this.Pacific_RadioButton.AutoSize = true;
            this.Pacific_RadioButton.Location = new System.Drawing.Point(123, 96);
            this.Pacific_RadioButton.Name = "Pacific_RadioButton";
            this.Pacific_RadioButton.Size = new System.Drawing.Size(78, 17);
            this.Pacific_RadioButton.TabIndex = 2;
            this.Pacific_RadioButton.TabStop = true;
            this.Pacific_RadioButton.Text = "872-Pacific";
            this.Pacific_RadioButton.UseVisualStyleBackColor = true;
            // 
            // EA_RadioButton
            // 
            this.EA_RadioButton.AutoSize = true;
            this.EA_RadioButton.Location = new System.Drawing.Point(12, 96);
            this.EA_RadioButton.Name = "EA_RadioButton";
            this.EA_RadioButton.Size = new System.Drawing.Size(105, 17);
            this.EA_RadioButton.TabIndex = 1;
            this.EA_RadioButton.TabStop = true;
            this.EA_RadioButton.Text = "871-East Atlantic";
            this.EA_RadioButton.UseVisualStyleBackColor = true;
            // 
            // richTextBox2
            // 
            this.richTextBox2.BackColor = System.Drawing.SystemColors.Control;
            this.richTextBox2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBox2.Location = new System.Drawing.Point(12, 19);
            this.richTextBox2.Name = "richTextBox2";
            this.richTextBox2.Size = new System.Drawing.Size(242, 71);
            this.richTextBox2.TabIndex = 0;
            this.richTextBox2.Text = "<ISU to INMARSAT>\nDialing Sequence\n00698-(INMARSAT Ocean region Code)+(Suscriber " +
    "number)\nRemarks:";
            // 
            // ISU_Panel
            // 
            this.ISU_Panel.Controls.Add(this.richTextBox3);
            this.ISU_Panel.Location = new System.Drawing.Point(17, 495);
            this.ISU_Panel.Name = "ISU_Panel";
            this.ISU_Panel.Size = new System.Drawing.Size(271, 197);
            this.ISU_Panel.TabIndex = 4;
            this.ISU_Panel.TabStop = false;
            this.ISU_Panel.Text = "Dialing Hints";
            // 
            // richTextBox3
            // 
            this.richTextBox3.BackColor = System.Drawing.SystemColors.Control;
            this.richTextBox3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBox3.Location = new System.Drawing.Point(12, 19);
            this.richTextBox3.Name = "richTextBox3";
            this.richTextBox3.Size = new System.Drawing.Size(233, 104);
            this.richTextBox3.TabIndex = 0;
            this.richTextBox3.Text = "<ISU to ISU>\n\nDialing Sequence\n00- Iridium Phone Numbers\n\nRemarks\nCalls betewwm" +
    " two Iridium Satellite modems with DOD SIM\'s";
            // 
            // ILD_Panel
            // 
            this.ILD_Panel.Controls.Add(this.City_TextBox);
            this.ILD_Panel.Controls.Add(this.label2);
            this.ILD_Panel.Controls.Add(this.ILD_comboBox);
            this.ILD_Panel.Controls.Add(this.richTextBox4);
            this.ILD_Panel.Location = new System.Drawing.Point(653, 291);
            this.ILD_Panel.Name = "ILD_Panel";
            this.ILD_Panel.Size = new System.Drawing.Size(273, 197);
            this.ILD_Panel.TabIndex = 5;
            this.ILD_Panel.TabStop = false;
            this.ILD_Panel.Text = "Dialing Hints";
            // 
            // City_TextBox
            // 
            this.City_TextBox.Location = new System.Drawing.Point(185, 163);
            this.City_TextBox.MaxLength = 3;
            this.City_TextBox.Name = "City_TextBox";
            this.City_TextBox.Size = new System.Drawing.Size(54, 20);
            this.City_TextBox.TabIndex = 48;
            this.City_TextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.City_TextBox_KeyPress);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 166);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(173, 13);
            this.label2.TabIndex = 47;
            this.label2.Text = "Enter Destination code / City code:";
            // 
            // ILD_comboBox
            // 
            this.ILD_comboBox.FormattingEnabled = true;
            this.ILD_comboBox.Items.AddRange(new object[] {
            "Afghanistan (93)",
            "Albania(355)",
            "Algeria(213)",
            "American Samoa(684)",
            "Andorra(376)",
            "Angola(244)",
            "Anguilla(264)",
            "Antarctica(672)",
            "Antigua and Barbuda(268)",
            "Argentina(54)",
            "Armenia(374)",
            "Aruba(297)",
            "Ascension Island(247)",
            "Australia(61)",
            "Austria(43)",
            "Azerbaijan(994)",
            "Bahamas(242)",
            "Bahrain(973)",
            "Bangladesh(880)",
            "Barbados(246)",
            "Barbuda(268)",
            "Belarus(375)",
            "Belgium(32)",
            "Belize(501)",
            "Benin(229)",
            "Bermuda(441)",
            "Bhutan(975)",
            "Bolivia(591)",
            "Bosnia and Herzegovina(387)",
            "Botswana\t(267)",
            "Brazil(55)",
            "British Virgin Islands(284)",
            "Brunei Darussalam(673)",
            "Bulgaria(359)",
            "Burkina Faso(226)",
            "Burma(Mayanmar)(95)",
            "Burundi(257)",
            "Cambodia\t(855)",
            "Cameroon(237)",
            "Canada(1)",
            "Cape Verde(238)",
            "Cayman Islands(345)",
            "Central African Republic(236)",
            "Chad(235)",
            "Chatham Island(NZ)(64)",
            "Chile(56)",
            "China(86)",
            "Christmas Isl.(672)",
            "Cocos-Keeling Isl.(61)",
            "Colombia(57)",
            "Comoros(269)",
            "Congo(242)",
            "Congo, Dem. Rep. Of (Former Zaire)(243)",
            "Cook Islands(682)",
            "Costa Rica(506)",
            "Croatia(385)",
            "Cuba(53)",
            "Cuba(Guantanamo Bay)(5399)",
            "Cyprus(357)",
            "Czech Republic(420)",
            "Denmark(45)",
            "Diego Garcia(246)",
            "Djibouti(253)",
            "Dominica(767)",
            "Dominican Republic(809)",
            "Easter Island(56)",
            "Ecuador(593)",
            "Egypt(20)",
            "El Salvador(503)",
            "Equatorial Guinea(240)",
            "Eritrea(291)",
            "Estonia(372)",
            "Ethiopia(251)",
            "Faroe Islands(298)",
            "Falkland Islands(500)",
            "Fiji(679)",
            "Finland(358)",
            "France(33)",
            "French Antilles(596)",
            "French Guiana(594)",
            "French Polynesia(689)",
            "Gabon(241)",
            "Gambia(220)",
            "Georgia(995)",
            "Germany(49)",
            "Ghana(233)",
            "Gibraltar(350)",
            "Greece(30)",
            "Greenland(299)",
            "Grenadar(473)",
            "Guadeloupe(590)",
            "Guam(671)",
            "Guantanamo Bay(5399)",
            "Guatemala(502)",
            "Guinea-Bissau(245)",
            "Guinea(224)",
            "Guyana(592)",
            "Haiti(509)",
            "Honduras(504)",
            "Hong Kong(852)",
            "Hungary(36)",
            "Iceland(354)",
            "India(91)",
            "Indonesia(62)",
            "Iran(98)",
            "Iraq(964)",
            "Ireland(353)",
            "Israel(972)",
            "Italy(39)",
            "Ivory Coast(225)",
            "Jamaica(876)",
            "Japan(81)",
            "Jordan(962)",
            "Kazakhstan(7)",
            "Kenya(254)",
            "Kiribat(686)",
            "Korea(North)(850)",
            "Korea(South)(82)",
            "Kuwait(965)",
            "Kyrgyzstan(996)",
            "Laos(856)",
            "Latvia(371)",
            "Lebanon(961)",
            "Lesotho(266)",
            "Liberia(231)",
            "Libya(218)",
            "Liechtenstein(41)",
            "Lithuania(370)",
            "Luxembourg(352)",
            "Macau(853)",
            "Macedonia(389)",
            "Madagascar(261)",
            "Malawi(265)",
            "Malaysia(60)",
            "Maldives(960)",
            "Mali(223)",
            "Malta(356)",
            "Marshall Islands(692)",
            "Martinique(596)",
            "Mauritania(222)",
            "Mauritius(\t230)",
            "Mayotte(269)",
            "Mexico(52)",
            "Micronesia(691)",
            "Midway Island(808)",
            "Moldova(373)",
            "Monaco(377)",
            "Mongolia(\t976)",
            "Montserrat(664)",
            "Morocco(212)",
            "Mozambique(258)",
            "Myanmar (95)",
            "Namibia(264)",
            "Nauru(674)",
            "Nepal(977)",
            "Netherlands(31)",
            "Netherlands Antilles(599)",
            "Nevis(869)",
            "New Caledonia(687)",
            "New Zealand(64)",
            "Nicaragua(505)",
            "Niger(227)",
            "Nigeria(234)",
            "Niue(683)",
            "Norfolk Island(672)",
            "North Korea(850)",
            "Norway(47)",
            "Oman(968)",
            "Pakistan(92)",
            "Palau(680)",
            "Panama(507)",
            "Papua New Guinea(\t675)",
            "Paraguay(595)",
            "Peru(51)",
            "Philippines(63)",
            "Poland(48)",
            "Portugal(351)",
            "Puerto Rico(787)",
            "Qatar(974)",
            "Reunion(262)",
            "Romania(40)",
            "Rota Island(670)",
            "Russia(7)",
            "Rwanda(250)",
            "St. Helena(290)",
            "St. Kitts and Nevis(869)",
            "St. Lucia(758)",
            "St. Pierre and Miquelon(508)",
            "St. Vincent and the Grenadines(809)",
            "Saipan Island(670)",
            "San Marino(378)",
            "Sao Tome and Principe(239)",
            "Saudi Arabia(966)",
            "Senegal(221)",
            "Serbia(381)",
            "Seychelles(248)",
            "Sierra Leone(232)",
            "Singapore(65)",
            "Slovakia(421)",
            "Slovenia(386)",
            "Solomon Islands(677)",
            "Somalia(252)",
            "South Africa(27)",
            "South Korea(82)",
            "Spain(34)",
            "Sri Lanka(\t94)",
            "Sudan(249)",
            "Suriname(597)",
            "Swaziland(268)",
            "Sweden(46)",
            "Switzerland(41)",
            "Syria(963)",
            "Taiwan(886)",
            "Tinian Island(670)",
            "Tajikistan(7)",
            "Tanzania(255)",
            "Thailand(66)",
            "Togo(228)",
            "Tokelau(690)",
            "Tonga(676)",
            "Trinidad and Tobago(868)",
            "Tunisia(216)",
            "Turkey(90)",
            "Turkmenistan(993)",
            "Turks and Caicos Islands(649)",
            "Tuvalu(688)",
            "Uganda(256)",
            "Ukraine(380)",
            "United Arab Emirates(971)",
            "United Kingdom(44)",
            "USA(1)",
            "US Virgin ISl.(1)",
            "Uruguay(598)",
            "Uzbekistan(7)",
            "Vanuatu (678)",
            "Vatican(379)",
            "Venezuela(58)",
            "Vietnam(84)",
            "Wake Island(808)",
            "Wallis and Futuna Islands(681)",
            "Weatern Samoa(685)",
            "Yemen(967)",
            "Yugoslavia(381)",
            "Zambia(260)",
            "Zimbabwe(263)"});
            this.ILD_comboBox.Location = new System.Drawing.Point(12, 130);
            this.ILD_comboBox.Name = "ILD_comboBox";
            this.ILD_comboBox.Size = new System.Drawing.Size(179, 21);
            this.ILD_comboBox.TabIndex = 46;
            this.ILD_comboBox.Text = "-------Select a country name ---------------------------";
            // 
            // richTextBox4
            // 
            this.richTextBox4.BackColor = System.Drawing.SystemColors.Control;
            this.richTextBox4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBox4.Location = new System.Drawing.Point(12, 19);
            this.richTextBox4.Name = "richTextBox4";
            this.richTextBox4.Size = new System.Drawing.Size(255, 105);
            this.richTextBox4.TabIndex = 0;
            this.richTextBox4.Text = "<ISU to Iridium Long Distance(ILD)>\nDialing Sequence\n00698-(Country Code)-(Natio" +
    "ixretec DestinationCode or City Code)-(Suscriber Number)\n\nRemarks\nISU allowes maxiu" +
    "m 20 dialing digits including the \"00698\"";
            // 
            // FTS_Panel
            // 
            this.FTS_Panel.Controls.Add(this.Area_TextBox);
            this.FTS_Panel.Controls.Add(this.label3);
            this.FTS_Panel.Controls.Add(this.richTextBox5);
            this.FTS_Panel.Location = new System.Drawing.Point(15, 12);
            this.FTS_Panel.Name = "FTS_Panel";
            this.FTS_Panel.Size = new System.Drawing.Size(273, 197);
            this.FTS_Panel.TabIndex = 6;
            this.FTS_Panel.TabStop = false;
            this.FTS_Panel.Text = "Dialing Hints";
            // 
            // Area_TextBox
            // 
            this.Area_TextBox.Location = new System.Drawing.Point(136, 160);
            this.Area_TextBox.MaxLength = 3;
            this.Area_TextBox.Name = "Area_TextBox";
            this.Area_TextBox.Size = new System.Drawing.Size(79, 20);
            this.Area_TextBox.TabIndex = 50;
            this.Area_TextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Area_TextBox_KeyPress);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(20, 163);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(110, 13);
            this.label3.TabIndex = 48;
            this.label3.Text = "Enter U.S. area code:";
            // 
            // richTextBox5
            // 
            this.richTextBox5.BackColor = System.Drawing.SystemColors.Control;
            this.richTextBox5.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBox5.Location = new System.Drawing.Point(12, 19);
            this.richTextBox5.Name = "richTextBox5";
            this.richTextBox5.Size = new System.Drawing.Size(248, 121);
            this.richTextBox5.TabIndex = 0;
            this.richTextBox5.Text = "<ISU to FTS>\n\nDialing Sequence\n00697-(U.S. area code) - (7-digits commercial US nu" +
    "mber)\n\nRemarks:\nDo NOT dial a \"1\" before the area code";
            // 
            // DSN_Panel
            // 
            this.DSN_Panel.Controls.Add(this.Canada_RadioButton);
            this.DSN_Panel.Controls.Add(this.Asia_RadioButton);
            this.DSN_Panel.Controls.Add(this.Europe_RadioButton);
            this.DSN_Panel.Controls.Add(this.Alaska_RadioButton);
            this.DSN_Panel.Controls.Add(this.DSNPacific_RadioButton);
            this.DSN_Panel.Controls.Add(this.Caribean_RadioButton);
            this.DSN_Panel.Controls.Add(this.conus_RadioButton);
            this.DSN_Panel.Controls.Add(this.richTextBox6);
            this.DSN_Panel.Location = new System.Drawing.Point(326, 505);
            this.DSN_Panel.Name = "DSN_Panel";
            this.DSN_Panel.Size = new System.Drawing.Size(273, 197);
            this.DSN_Panel.TabIndex = 7;
            this.DSN_Panel.TabStop = false;
            this.DSN_Panel.Text = "Dialing Hints";
            // 
            // Canada_RadioButton
            // 
            this.Canada_RadioButton.AutoSize = true;
            this.Canada_RadioButton.Location = new System.Drawing.Point(188, 153);
            this.Canada_RadioButton.Name = "Canada_RadioButton";
            this.Canada_RadioButton.Size = new System.Drawing.Size(83, 17);
            this.Canada_RadioButton.TabIndex = 12;
            this.Canada_RadioButton.TabStop = true;
            this.Canada_RadioButton.Text = "319 Canada";
            this.Canada_RadioButton.UseVisualStyleBackColor = true;
            // 
            // Asia_RadioButton
            // 
            this.Asia_RadioButton.AutoSize = true;
            this.Asia_RadioButton.Location = new System.Drawing.Point(12, 174);
            this.Asia_RadioButton.Name = "Asia_RadioButton";
            this.Asia_RadioButton.Size = new System.Drawing.Size(122, 17);
            this.Asia_RadioButton.TabIndex = 10;
            this.Asia_RadioButton.TabStop = true;
            this.Asia_RadioButton.Text = "318 SouthWest Asia";
            this.Asia_RadioButton.UseVisualStyleBackColor = true;
            // 
            // Europe_RadioButton
            // 
            this.Europe_RadioButton.AutoSize = true;
            this.Europe_RadioButton.Location = new System.Drawing.Point(188, 130);
            this.Europe_RadioButton.Name = "Europe_RadioButton";
            this.Europe_RadioButton.Size = new System.Drawing.Size(80, 17);
            this.Europe_RadioButton.TabIndex = 9;
            this.Europe_RadioButton.TabStop = true;
            this.Europe_RadioButton.Text = "314 Europe";
            this.Europe_RadioButton.UseVisualStyleBackColor = true;
            // 
            // Alaska_RadioButton
            // 
            this.Alaska_RadioButton.AutoSize = true;
            this.Alaska_RadioButton.Location = new System.Drawing.Point(94, 153);
            this.Alaska_RadioButton.Name = "Alaska_RadioButton";
            this.Alaska_RadioButton.Size = new System.Drawing.Size(78, 17);
            this.Alaska_RadioButton.TabIndex = 8;
            this.Alaska_RadioButton.TabStop = true;
            this.Alaska_RadioButton.Text = "317 Alaska";
            this.Alaska_RadioButton.UseVisualStyleBackColor = true;
            // 
            // DSNPacific_RadioButton
            // 
            this.DSNPacific_RadioButton.AutoSize = true;
            this.DSNPacific_RadioButton.Location = new System.Drawing.Point(12, 153);
            this.DSNPacific_RadioButton.Name = "DSNPacific_RadioButton";
            this.DSNPacific_RadioButton.Size = new System.Drawing.Size(78, 17);
            this.DSNPacific_RadioButton.TabIndex = 7;
            this.DSNPacific_RadioButton.TabStop = true;
            this.DSNPacific_RadioButton.Text = "315 Pacific";
            this.DSNPacific_RadioButton.UseVisualStyleBackColor = true;
            // 
            // Caribean_RadioButton
            // 
            this.Caribean_RadioButton.AutoSize = true;
            this.Caribean_RadioButton.Location = new System.Drawing.Point(94, 130);
            this.Caribean_RadioButton.Name = "Caribean_RadioButton";
            this.Caribean_RadioButton.Size = new System.Drawing.Size(94, 17);
            this.Caribean_RadioButton.TabIndex = 6;
            this.Caribean_RadioButton.TabStop = true;
            this.Caribean_RadioButton.Text = "313 Caribbean";
            this.Caribean_RadioButton.UseVisualStyleBackColor = true;
            // 
            // conus_RadioButton
            // 
            this.conus_RadioButton.AutoSize = true;
            this.conus_RadioButton.Location = new System.Drawing.Point(12, 130);
            this.conus_RadioButton.Name = "conus_RadioButton";
            this.conus_RadioButton.Size = new System.Drawing.Size(76, 17);
            this.conus_RadioButton.TabIndex = 5;
            this.conus_RadioButton.TabStop = true;
            this.conus_RadioButton.Text = "312 Conus";
            this.conus_RadioButton.UseVisualStyleBackColor = true;
            // 
            // richTextBox6
            // 
            this.richTextBox6.BackColor = System.Drawing.SystemColors.Control;
            this.richTextBox6.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBox6.Location = new System.Drawing.Point(12, 19);
            this.richTextBox6.Name = "richTextBox6";
            this.richTextBox6.Size = new System.Drawing.Size(242, 105);
            this.richTextBox6.TabIndex = 0;
            this.richTextBox6.Text = "<ISU to DSN>\n\nDialing Sequence\n00696- (DSN area code,see Remarks) - ( DSN 7-digits)" +
    "\n\nRemarks\nSelect DSN area code:";
            // 
            // HintPhone_Label
            // 
            this.HintPhone_Label.AutoSize = true;
            this.HintPhone_Label.Location = new System.Drawing.Point(12, 215);
            this.HintPhone_Label.Name = "HintPhone_Label";
            this.HintPhone_Label.Size = new System.Drawing.Size(112, 13);
            this.HintPhone_Label.TabIndex = 8;
            this.HintPhone_Label.Text = "Enter 7- digit numbers:";
            // 
            // DialingHint_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1012, 704);
            this.Controls.Add(this.HintPhone_Label);
            this.Controls.Add(this.ILD_Panel);
            this.Controls.Add(this.ISU_Panel);
            this.Controls.Add(this.INMARSAT_Panel);
            this.Controls.Add(this.FTS_Panel);
            this.Controls.Add(this.PSTN_Panel);
            this.Controls.Add(this.Country_Panel);
            this.Controls.Add(this.DSN_Panel);
            this.Controls.Add(this.Tollfree_Panel);
            this.Controls.Add(this.HintPhone_TextBox);
            this.Controls.Add(this.Done_Button);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DialingHint_Form";
            this.ShowInTaskbar = false;
            this.Text = "Hint";
            this.TopMost = true;
            this.Tollfree_Panel.ResumeLayout(false);
            this.Country_Panel.ResumeLayout(false);
            this.PSTN_Panel.ResumeLayout(false);
            this.INMARSAT_Panel.ResumeLayout(false);
            this.INMARSAT_Panel.PerformLayout();
            this.ISU_Panel.ResumeLayout(false);
            this.ILD_Panel.ResumeLayout(false);
            this.ILD_Panel.PerformLayout();
            this.FTS_Panel.ResumeLayout(false);
            this.FTS_Panel.PerformLayout();
            this.DSN_Panel.ResumeLayout(false);
            this.DSN_Panel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox Tollfree_Panel;
        private System.Windows.Forms.RichTextBox Dial_TextBox;
        private System.Windows.Forms.GroupBox Country_Panel;
        private System.Windows.Forms.ComboBox Dialing_comboBox;
        private System.Windows.Forms.Button Done_Button;
        private System.Windows.Forms.GroupBox PSTN_Panel;
        private System.Windows.Forms.RichTextBox richTextBox1;
        private System.Windows.Forms.GroupBox INMARSAT_Panel;
        private System.Windows.Forms.GroupBox ISU_Panel;
        private System.Windows.Forms.GroupBox ILD_Panel;
        private System.Windows.Forms.GroupBox FTS_Panel;
        private System.Windows.Forms.GroupBox DSN_Panel;
        private System.Windows.Forms.RichTextBox richTextBox6;
        private System.Windows.Forms.RichTextBox richTextBox5;
        private System.Windows.Forms.RichTextBox richTextBox4;
        private System.Windows.Forms.RichTextBox richTextBox3;
        private System.Windows.Forms.RichTextBox richTextBox2;
        private System.Windows.Forms.TextBox HintPhone_TextBox;
        private System.Windows.Forms.RadioButton WA_RadioButton;
        private System.Windows.Forms.RadioButton IO_RadioButton;
        private System.Windows.Forms.RadioButton Pacific_RadioButton;
        private System.Windows.Forms.RadioButton EA_RadioButton;
        private System.Windows.Forms.Label HintPhone_Label;
        private System.Windows.Forms.ComboBox ILD_comboBox;
        private System.Windows.Forms.TextBox City_TextBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox Area_TextBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.RadioButton Canada_RadioButton;
        private System.Windows.Forms.RadioButton Asia_RadioButton;
        private System.Windows.Forms.RadioButton Europe_RadioButton;
        private System.Windows.Forms.RadioButton Alaska_RadioButton;
        private System.Windows.Forms.RadioButton DSNPacific_RadioButton;
        private System.Windows.Forms.RadioButton Caribean_RadioButton;
        private System.Windows.Forms.RadioButton conus_RadioButton;
    }
}
