namespace SatTerm
{
    partial class ATHelp_Form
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
            this.Toolpanel = new System.Windows.Forms.Panel();
            this.ATn_Label = new System.Windows.Forms.Label();
            this.ATValue_NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.ATv_Label = new System.Windows.Forms.Label();
            this.ATvValue_NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.ATd_Label = new System.Windows.Forms.Label();
            this.ATdValue_NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.ATg_Label = new System.Windows.Forms.Label();
            this.ATgValue_NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.ATs_Label = new System.Windows.Forms.Label();
            this.ATsValue_NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.ATc_Label = new System.Windows.Forms.Label();
            this.ATcValue_NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.ATa_Label = new System.Windows.Forms.Label();
            this.ATaValue_NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.ATe_Label = new System.Windows.Forms.Label();
            this.ATeValue_NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.ATf_Label = new System.Windows.Forms.Label();
            this.ATfValue_NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.ATnTTK_Label = new System.Windows.Forms.Label();
            this.ATnValueTTK_NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.ATvTTK_Label = new System.Windows.Forms.Label();
            this.ATvValueTTK_NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.GSM_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.decimalDown = new System.Windows.Forms.NumericUpDown();
            this.Never_CheckBox = new System.Windows.Forms.CheckBox();
            this.ATValue_ComboBox = new System.Windows.Forms.ComboBox();
            this.ATvValue_ComboBox = new System.Windows.Forms.ComboBox();
            this.TextBox = new System.Windows.Forms.TextBox();
            this.TextBox1 = new System.Windows.Forms.TextBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.textBox5 = new System.Windows.Forms.TextBox();
            this.textBox6 = new System.Windows.Forms.TextBox();
            this.Time_maskedTextBox = new System.Windows.Forms.MaskedTextBox();
            this.Password_label = new System.Windows.Forms.Label();
            this.Password_TextBox = new System.Windows.Forms.TextBox();
            this.Old_TextBox = new System.Windows.Forms.TextBox();
            this.New_TextBox = new System.Windows.Forms.TextBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.checkBox4 = new System.Windows.Forms.CheckBox();
            this.checkBox5 = new System.Windows.Forms.CheckBox();
            this.checkBox6 = new System.Windows.Forms.CheckBox();
            this.checkBox7 = new System.Windows.Forms.CheckBox();
            this.Address_checkBox = new System.Windows.Forms.CheckBox();
            this.Search_CheckBox = new System.Windows.Forms.CheckBox();
            this.IndexSearch_CheckBox = new System.Windows.Forms.CheckBox();
            this.I_RB = new System.Windows.Forms.RadioButton();
            this.G_RB = new System.Windows.Forms.RadioButton();
            this.GPS_Panel = new System.Windows.Forms.Panel();
            this.Glonass_Panel = new System.Windows.Forms.Panel();
            this.Sbas_Panel = new System.Windows.Forms.Panel();
            this.Send_Button = new System.Windows.Forms.Button();
            this.Read_Button = new System.Windows.Forms.Button();
            this.Test_Button = new System.Windows.Forms.Button();
            this.Set_Button = new System.Windows.Forms.Button();
            this.SBD_button = new System.Windows.Forms.Button();
            this.GPS_Label = new System.Windows.Forms.Label();
            this.GPSY_RadioButton = new System.Windows.Forms.RadioButton();
            this.GPSN_RadioButton = new System.Windows.Forms.RadioButton();
            this.Glonass_Label = new System.Windows.Forms.Label();
            this.GloY_RradioButton = new System.Windows.Forms.RadioButton();
            this.GloN_RadioButton = new System.Windows.Forms.RadioButton();
            this.Sbas_Label = new System.Windows.Forms.Label();
            this.SbasY_RadioButton = new System.Windows.Forms.RadioButton();
            this.SbasN_RadioButton = new System.Windows.Forms.RadioButton();
            this.ATHelp_webBrowser = new System.Windows.Forms.RichTextBox();
            this.Toolpanel.SuspendLayout();
            this.GPS_Panel.SuspendLayout();
            this.Glonass_Panel.SuspendLayout();
            this.Sbas_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ATValue_NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ATvValue_NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ATdValue_NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ATgValue_NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ATsValue_NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ATcValue_NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ATaValue_NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ATeValue_NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ATfValue_NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ATnValueTTK_NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ATvValueTTK_NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GSM_numericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.decimalDown)).BeginInit();
            this.SuspendLayout();
            // 
            // Toolpanel
            // 
            this.Toolpanel.Controls.Add(this.ATn_Label);
            this.Toolpanel.Controls.Add(this.ATValue_NumericUpDown);
            this.Toolpanel.Controls.Add(this.ATv_Label);
            this.Toolpanel.Controls.Add(this.ATvValue_NumericUpDown);
            this.Toolpanel.Controls.Add(this.ATd_Label);
            this.Toolpanel.Controls.Add(this.ATdValue_NumericUpDown);
            this.Toolpanel.Controls.Add(this.ATg_Label);
            this.Toolpanel.Controls.Add(this.ATgValue_NumericUpDown);
            this.Toolpanel.Controls.Add(this.ATs_Label);
            this.Toolpanel.Controls.Add(this.ATsValue_NumericUpDown);
            this.Toolpanel.Controls.Add(this.ATc_Label);
            this.Toolpanel.Controls.Add(this.ATcValue_NumericUpDown);
            this.Toolpanel.Controls.Add(this.ATa_Label);
            this.Toolpanel.Controls.Add(this.ATaValue_NumericUpDown);
            this.Toolpanel.Controls.Add(this.ATe_Label);
            this.Toolpanel.Controls.Add(this.ATeValue_NumericUpDown);
            this.Toolpanel.Controls.Add(this.ATf_Label);
            this.Toolpanel.Controls.Add(this.ATfValue_NumericUpDown);
            this.Toolpanel.Controls.Add(this.ATnTTK_Label);
            this.Toolpanel.Controls.Add(this.ATnValueTTK_NumericUpDown);
            this.Toolpanel.Controls.Add(this.ATvTTK_Label);
            this.Toolpanel.Controls.Add(this.ATvValueTTK_NumericUpDown);
            this.Toolpanel.Controls.Add(this.GSM_numericUpDown);
            this.Toolpanel.Controls.Add(this.decimalDown);
            this.Toolpanel.Controls.Add(this.Never_CheckBox);
            this.Toolpanel.Controls.Add(this.ATValue_ComboBox);
            this.Toolpanel.Controls.Add(this.ATvValue_ComboBox);
            this.Toolpanel.Controls.Add(this.TextBox);
            this.Toolpanel.Controls.Add(this.TextBox1);
            this.Toolpanel.Controls.Add(this.textBox2);
            this.Toolpanel.Controls.Add(this.textBox3);
            this.Toolpanel.Controls.Add(this.textBox4);
            this.Toolpanel.Controls.Add(this.textBox5);
            this.Toolpanel.Controls.Add(this.textBox6);
            this.Toolpanel.Controls.Add(this.Time_maskedTextBox);
            this.Toolpanel.Controls.Add(this.Password_label);
            this.Toolpanel.Controls.Add(this.Password_TextBox);
            this.Toolpanel.Controls.Add(this.Old_TextBox);
            this.Toolpanel.Controls.Add(this.New_TextBox);
            this.Toolpanel.Controls.Add(this.checkBox1);
            this.Toolpanel.Controls.Add(this.checkBox2);
            this.Toolpanel.Controls.Add(this.checkBox3);
            this.Toolpanel.Controls.Add(this.checkBox4);
            this.Toolpanel.Controls.Add(this.checkBox5);
            this.Toolpanel.Controls.Add(this.checkBox6);
            this.Toolpanel.Controls.Add(this.checkBox7);
            this.Toolpanel.Controls.Add(this.Address_checkBox);
            this.Toolpanel.Controls.Add(this.Search_CheckBox);
            this.Toolpanel.Controls.Add(this.IndexSearch_CheckBox);
            this.Toolpanel.Controls.Add(this.I_RB);
            this.Toolpanel.Controls.Add(this.G_RB);
            this.Toolpanel.Controls.Add(this.GPS_Panel);
            this.Toolpanel.Controls.Add(this.Glonass_Panel);
            this.Toolpanel.Controls.Add(this.Sbas_Panel);
            this.Toolpanel.Controls.Add(this.Send_Button);
            this.Toolpanel.Controls.Add(this.Read_Button);
            this.Toolpanel.Controls.Add(this.Test_Button);
            this.Toolpanel.Controls.Add(this.Set_Button);
            this.Toolpanel.Controls.Add(this.SBD_button);
            this.Toolpanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.Toolpanel.Location = new System.Drawing.Point(0, 0);
            this.Toolpanel.Name = "Toolpanel";
            this.Toolpanel.Size = new System.Drawing.Size(797, 95);
            this.Toolpanel.TabIndex = 0;
            // 
            // ATn_Label
            // 
            this.ATn_Label.AutoSize = true;
            this.ATn_Label.Text = "n=";
            this.ATn_Label.Location = new System.Drawing.Point(67, 33);
            this.ATn_Label.Name = "ATn_Label";
            this.ATn_Label.TabIndex = 1;
            this.ATn_Label.Visible = false;
            // 
            // ATValue_NumericUpDown
            // 
            this.ATValue_NumericUpDown.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.ATValue_NumericUpDown.Location = new System.Drawing.Point(88, 31);
            this.ATValue_NumericUpDown.Name = "ATValue_NumericUpDown";
            this.ATValue_NumericUpDown.Size = new System.Drawing.Size(45, 20);
            this.ATValue_NumericUpDown.TabIndex = 2;
            this.ATValue_NumericUpDown.Visible = false;
            // 
            // ATv_Label
            // 
            this.ATv_Label.AutoSize = true;
            this.ATv_Label.Text = "v=";
            this.ATv_Label.Location = new System.Drawing.Point(137, 33);
            this.ATv_Label.Name = "ATv_Label";
            this.ATv_Label.TabIndex = 3;
            this.ATv_Label.Visible = false;
            // 
            // ATvValue_NumericUpDown
            // 
            this.ATvValue_NumericUpDown.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.ATvValue_NumericUpDown.Location = new System.Drawing.Point(161, 31);
            this.ATvValue_NumericUpDown.Name = "ATvValue_NumericUpDown";
            this.ATvValue_NumericUpDown.Size = new System.Drawing.Size(45, 20);
            this.ATvValue_NumericUpDown.TabIndex = 4;
            this.ATvValue_NumericUpDown.Visible = false;
            // 
            // ATd_Label
            // 
            this.ATd_Label.AutoSize = true;
            this.ATd_Label.Text = "d=";
            this.ATd_Label.Location = new System.Drawing.Point(216, 33);
            this.ATd_Label.Name = "ATd_Label";
            this.ATd_Label.TabIndex = 5;
            this.ATd_Label.Visible = false;
            // 
            // ATdValue_NumericUpDown
            // 
            this.ATdValue_NumericUpDown.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.ATdValue_NumericUpDown.Location = new System.Drawing.Point(239, 31);
            this.ATdValue_NumericUpDown.Name = "ATdValue_NumericUpDown";
            this.ATdValue_NumericUpDown.Size = new System.Drawing.Size(45, 20);
            this.ATdValue_NumericUpDown.TabIndex = 6;
            this.ATdValue_NumericUpDown.Visible = false;
            // 
            // ATg_Label
            // 
            this.ATg_Label.AutoSize = true;
            this.ATg_Label.Text = "g=";
            this.ATg_Label.Location = new System.Drawing.Point(295, 33);
            this.ATg_Label.Name = "ATg_Label";
            this.ATg_Label.TabIndex = 7;
            this.ATg_Label.Visible = false;
            // 
            // ATgValue_NumericUpDown
            // 
            this.ATgValue_NumericUpDown.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.ATgValue_NumericUpDown.Location = new System.Drawing.Point(315, 31);
            this.ATgValue_NumericUpDown.Name = "ATgValue_NumericUpDown";
            this.ATgValue_NumericUpDown.Size = new System.Drawing.Size(45, 20);
            this.ATgValue_NumericUpDown.TabIndex = 8;
            this.ATgValue_NumericUpDown.Visible = false;
            // 
            // ATs_Label
            // 
            this.ATs_Label.AutoSize = true;
            this.ATs_Label.Text = "s=";
            this.ATs_Label.Location = new System.Drawing.Point(62, 59);
            this.ATs_Label.Name = "ATs_Label";
            this.ATs_Label.TabIndex = 9;
            this.ATs_Label.Visible = false;
            // 
            // ATsValue_NumericUpDown
            // 
            this.ATsValue_NumericUpDown.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.ATsValue_NumericUpDown.Location = new System.Drawing.Point(88, 54);
            this.ATsValue_NumericUpDown.Name = "ATsValue_NumericUpDown";
            this.ATsValue_NumericUpDown.Size = new System.Drawing.Size(45, 20);
            this.ATsValue_NumericUpDown.TabIndex = 10;
            this.ATsValue_NumericUpDown.Visible = false;
            // 
            // ATc_Label
            // 
            this.ATc_Label.AutoSize = true;
            this.ATc_Label.Text = "c=";
            this.ATc_Label.Location = new System.Drawing.Point(130, 59);
            this.ATc_Label.Name = "ATc_Label";
            this.ATc_Label.TabIndex = 11;
            this.ATc_Label.Visible = false;
            // 
            // ATcValue_NumericUpDown
            // 
            this.ATcValue_NumericUpDown.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.ATcValue_NumericUpDown.Location = new System.Drawing.Point(160, 54);
            this.ATcValue_NumericUpDown.Name = "ATcValue_NumericUpDown";
            this.ATcValue_NumericUpDown.Size = new System.Drawing.Size(45, 20);
            this.ATcValue_NumericUpDown.TabIndex = 12;
            this.ATcValue_NumericUpDown.Visible = false;
            // 
            // ATa_Label
            // 
            this.ATa_Label.AutoSize = true;
            this.ATa_Label.Text = "a=";
            this.ATa_Label.Location = new System.Drawing.Point(260, 59);
            this.ATa_Label.Name = "ATa_Label";
            this.ATa_Label.TabIndex = 13;
            this.ATa_Label.Visible = false;
            // 
            // ATaValue_NumericUpDown
            // 
            this.ATaValue_NumericUpDown.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.ATaValue_NumericUpDown.Location = new System.Drawing.Point(290, 54);
            this.ATaValue_NumericUpDown.Name = "ATaValue_NumericUpDown";
            this.ATaValue_NumericUpDown.Size = new System.Drawing.Size(45, 20);
            this.ATaValue_NumericUpDown.TabIndex = 14;
            this.ATaValue_NumericUpDown.Visible = false;
            // 
            // ATe_Label
            // 
            this.ATe_Label.AutoSize = true;
            this.ATe_Label.Text = "e=";
            this.ATe_Label.Location = new System.Drawing.Point(330, 60);
            this.ATe_Label.Name = "ATe_Label";
            this.ATe_Label.TabIndex = 15;
            this.ATe_Label.Visible = false;
            // 
            // ATeValue_NumericUpDown
            // 
            this.ATeValue_NumericUpDown.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.ATeValue_NumericUpDown.Location = new System.Drawing.Point(356, 57);
            this.ATeValue_NumericUpDown.Name = "ATeValue_NumericUpDown";
            this.ATeValue_NumericUpDown.Size = new System.Drawing.Size(45, 20);
            this.ATeValue_NumericUpDown.TabIndex = 16;
            this.ATeValue_NumericUpDown.Visible = false;
            // 
            // ATf_Label
            // 
            this.ATf_Label.AutoSize = true;
            this.ATf_Label.Text = "f=";
            this.ATf_Label.Location = new System.Drawing.Point(402, 40);
            this.ATf_Label.Name = "ATf_Label";
            this.ATf_Label.TabIndex = 17;
            this.ATf_Label.Visible = false;
            // 
            // ATfValue_NumericUpDown
            // 
            this.ATfValue_NumericUpDown.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.ATfValue_NumericUpDown.Location = new System.Drawing.Point(455, 37);
            this.ATfValue_NumericUpDown.Name = "ATfValue_NumericUpDown";
            this.ATfValue_NumericUpDown.Size = new System.Drawing.Size(45, 20);
            this.ATfValue_NumericUpDown.TabIndex = 18;
            this.ATfValue_NumericUpDown.Visible = false;
            // 
            // ATnTTK_Label
            // 
            this.ATnTTK_Label.AutoSize = true;
            this.ATnTTK_Label.Text = "n=";
            this.ATnTTK_Label.Location = new System.Drawing.Point(67, 33);
            this.ATnTTK_Label.Name = "ATnTTK_Label";
            this.ATnTTK_Label.TabIndex = 19;
            this.ATnTTK_Label.Visible = false;
            // 
            // ATnValueTTK_NumericUpDown
            // 
            this.ATnValueTTK_NumericUpDown.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            this.ATnValueTTK_NumericUpDown.Location = new System.Drawing.Point(88, 31);
            this.ATnValueTTK_NumericUpDown.Name = "ATnValueTTK_NumericUpDown";
            this.ATnValueTTK_NumericUpDown.Size = new System.Drawing.Size(45, 20);
            this.ATnValueTTK_NumericUpDown.TabIndex = 20;
            this.ATnValueTTK_NumericUpDown.Visible = false;
            // 
            // ATvTTK_Label
            // 
            this.ATvTTK_Label.AutoSize = true;
            this.ATvTTK_Label.Text = "v=";
            this.ATvTTK_Label.Location = new System.Drawing.Point(137, 33);
            this.ATvTTK_Label.Name = "ATvTTK_Label";
            this.ATvTTK_Label.TabIndex = 21;
            this.ATvTTK_Label.Visible = false;
            // 
            // ATvValueTTK_NumericUpDown
            // 
            this.ATvValueTTK_NumericUpDown.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.ATvValueTTK_NumericUpDown.Location = new System.Drawing.Point(161, 31);
            this.ATvValueTTK_NumericUpDown.Name = "ATvValueTTK_NumericUpDown";
            this.ATvValueTTK_NumericUpDown.Size = new System.Drawing.Size(55, 20);
            this.ATvValueTTK_NumericUpDown.TabIndex = 22;
            this.ATvValueTTK_NumericUpDown.Visible = false;
            // 
            // GSM_numericUpDown
            // 
            this.GSM_numericUpDown.Maximum = new decimal(new int[] { 3, 0, 0, 0 });
            this.GSM_numericUpDown.Location = new System.Drawing.Point(88, 31);
            this.GSM_numericUpDown.Name = "GSM_numericUpDown";
            this.GSM_numericUpDown.Size = new System.Drawing.Size(37, 20);
            this.GSM_numericUpDown.TabIndex = 23;
            this.GSM_numericUpDown.Visible = false;
            // 
            // decimalDown
            // 
            this.decimalDown.Maximum = new decimal(new int[] { 10080, 0, 0, 0 });
            this.decimalDown.DecimalPlaces = 1;
            this.decimalDown.Increment = new decimal(new int[] { 5, 0, 0, 65536 });
            this.decimalDown.Location = new System.Drawing.Point(88, 31);
            this.decimalDown.Name = "decimalDown";
            this.decimalDown.Size = new System.Drawing.Size(52, 20);
            this.decimalDown.TabIndex = 24;
            this.decimalDown.Visible = false;
            // 
            // Never_CheckBox
            // 
            this.Never_CheckBox.AutoSize = true;
            this.Never_CheckBox.Text = "Never";
            this.Never_CheckBox.UseVisualStyleBackColor = true;
            this.Never_CheckBox.Location = new System.Drawing.Point(142, 33);
            this.Never_CheckBox.Name = "Never_CheckBox";
            this.Never_CheckBox.TabIndex = 25;
            this.Never_CheckBox.Visible = false;
            // 
            // ATValue_ComboBox
            // 
            this.ATValue_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ATValue_ComboBox.FormattingEnabled = true;
            this.ATValue_ComboBox.Location = new System.Drawing.Point(88, 31);
            this.ATValue_ComboBox.Name = "ATValue_ComboBox";
            this.ATValue_ComboBox.Size = new System.Drawing.Size(70, 21);
            this.ATValue_ComboBox.TabIndex = 26;
            this.ATValue_ComboBox.Visible = false;
            // 
            // ATvValue_ComboBox
            // 
            this.ATvValue_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ATvValue_ComboBox.FormattingEnabled = true;
            this.ATvValue_ComboBox.Location = new System.Drawing.Point(161, 31);
            this.ATvValue_ComboBox.Name = "ATvValue_ComboBox";
            this.ATvValue_ComboBox.Size = new System.Drawing.Size(56, 21);
            this.ATvValue_ComboBox.TabIndex = 27;
            this.ATvValue_ComboBox.Visible = false;
            // 
            // TextBox
            // 
            this.TextBox.Location = new System.Drawing.Point(88, 31);
            this.TextBox.Name = "TextBox";
            this.TextBox.Size = new System.Drawing.Size(95, 20);
            this.TextBox.TabIndex = 28;
            this.TextBox.Visible = false;
            // 
            // TextBox1
            // 
            this.TextBox1.Location = new System.Drawing.Point(88, 57);
            this.TextBox1.Name = "TextBox1";
            this.TextBox1.Size = new System.Drawing.Size(95, 20);
            this.TextBox1.TabIndex = 29;
            this.TextBox1.Visible = false;
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(175, 33);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(90, 20);
            this.textBox2.TabIndex = 30;
            this.textBox2.Visible = false;
            // 
            // textBox3
            // 
            this.textBox3.Location = new System.Drawing.Point(295, 57);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(90, 20);
            this.textBox3.TabIndex = 31;
            this.textBox3.Visible = false;
            // 
            // textBox4
            // 
            this.textBox4.Location = new System.Drawing.Point(295, 33);
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new System.Drawing.Size(90, 20);
            this.textBox4.TabIndex = 32;
            this.textBox4.Visible = false;
            // 
            // textBox5
            // 
            this.textBox5.Location = new System.Drawing.Point(15, 15);
            this.textBox5.Name = "textBox5";
            this.textBox5.Size = new System.Drawing.Size(450, 20);
            this.textBox5.TabIndex = 33;
            this.textBox5.Visible = false;
            // 
            // textBox6
            // 
            this.textBox6.Location = new System.Drawing.Point(475, 2);
            this.textBox6.Name = "textBox6";
            this.textBox6.Size = new System.Drawing.Size(100, 20);
            this.textBox6.TabIndex = 34;
            this.textBox6.Visible = false;
            // 
            // Time_maskedTextBox
            // 
            this.Time_maskedTextBox.Mask = "00:00";
            this.Time_maskedTextBox.Location = new System.Drawing.Point(238, 31);
            this.Time_maskedTextBox.Name = "Time_maskedTextBox";
            this.Time_maskedTextBox.Size = new System.Drawing.Size(60, 20);
            this.Time_maskedTextBox.TabIndex = 35;
            this.Time_maskedTextBox.Visible = false;
            // 
            // Password_label
            // 
            this.Password_label.AutoSize = true;
            this.Password_label.Text = "pw=";
            this.Password_label.Location = new System.Drawing.Point(137, 33);
            this.Password_label.Name = "Password_label";
            this.Password_label.TabIndex = 36;
            this.Password_label.Visible = false;
            // 
            // Password_TextBox
            // 
            this.Password_TextBox.PasswordChar = '*';
            this.Password_TextBox.Location = new System.Drawing.Point(165, 31);
            this.Password_TextBox.Name = "Password_TextBox";
            this.Password_TextBox.Size = new System.Drawing.Size(90, 20);
            this.Password_TextBox.TabIndex = 37;
            this.Password_TextBox.Visible = false;
            // 
            // Old_TextBox
            // 
            this.Old_TextBox.MaxLength = 8;
            this.Old_TextBox.Location = new System.Drawing.Point(88, 31);
            this.Old_TextBox.Name = "Old_TextBox";
            this.Old_TextBox.Size = new System.Drawing.Size(60, 20);
            this.Old_TextBox.TabIndex = 38;
            this.Old_TextBox.Visible = false;
            // 
            // New_TextBox
            // 
            this.New_TextBox.MaxLength = 8;
            this.New_TextBox.Location = new System.Drawing.Point(190, 31);
            this.New_TextBox.Name = "New_TextBox";
            this.New_TextBox.Size = new System.Drawing.Size(60, 20);
            this.New_TextBox.TabIndex = 39;
            this.New_TextBox.Visible = false;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Text = "";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.Location = new System.Drawing.Point(137, 33);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.TabIndex = 40;
            this.checkBox1.Visible = false;
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Text = "";
            this.checkBox2.UseVisualStyleBackColor = true;
            this.checkBox2.Location = new System.Drawing.Point(70, 55);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.TabIndex = 41;
            this.checkBox2.Visible = false;
            // 
            // checkBox3
            // 
            this.checkBox3.AutoSize = true;
            this.checkBox3.Text = "";
            this.checkBox3.UseVisualStyleBackColor = true;
            this.checkBox3.Location = new System.Drawing.Point(230, 71);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.TabIndex = 42;
            this.checkBox3.Visible = false;
            // 
            // checkBox4
            // 
            this.checkBox4.AutoSize = true;
            this.checkBox4.Text = "";
            this.checkBox4.UseVisualStyleBackColor = true;
            this.checkBox4.Location = new System.Drawing.Point(265, 6);
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.TabIndex = 43;
            this.checkBox4.Visible = false;
            // 
            // checkBox5
            // 
            this.checkBox5.AutoSize = true;
            this.checkBox5.Text = "";
            this.checkBox5.UseVisualStyleBackColor = true;
            this.checkBox5.Location = new System.Drawing.Point(265, 36);
            this.checkBox5.Name = "checkBox5";
            this.checkBox5.TabIndex = 44;
            this.checkBox5.Visible = false;
            // 
            // checkBox6
            // 
            this.checkBox6.AutoSize = true;
            this.checkBox6.Text = "";
            this.checkBox6.UseVisualStyleBackColor = true;
            this.checkBox6.Location = new System.Drawing.Point(90, 36);
            this.checkBox6.Name = "checkBox6";
            this.checkBox6.TabIndex = 45;
            this.checkBox6.Visible = false;
            // 
            // checkBox7
            // 
            this.checkBox7.AutoSize = true;
            this.checkBox7.Text = "";
            this.checkBox7.UseVisualStyleBackColor = true;
            this.checkBox7.Location = new System.Drawing.Point(410, 6);
            this.checkBox7.Name = "checkBox7";
            this.checkBox7.TabIndex = 46;
            this.checkBox7.Visible = false;
            // 
            // Address_checkBox
            // 
            this.Address_checkBox.AutoSize = true;
            this.Address_checkBox.Text = "To retrieve all addresses";
            this.Address_checkBox.UseVisualStyleBackColor = true;
            this.Address_checkBox.Location = new System.Drawing.Point(15, 59);
            this.Address_checkBox.Name = "Address_checkBox";
            this.Address_checkBox.TabIndex = 47;
            this.Address_checkBox.Visible = false;
            // 
            // Search_CheckBox
            // 
            this.Search_CheckBox.AutoSize = true;
            this.Search_CheckBox.Text = "Include short code in search";
            this.Search_CheckBox.UseVisualStyleBackColor = true;
            this.Search_CheckBox.Location = new System.Drawing.Point(74, 7);
            this.Search_CheckBox.Name = "Search_CheckBox";
            this.Search_CheckBox.TabIndex = 48;
            this.Search_CheckBox.Visible = false;
            // 
            // IndexSearch_CheckBox
            // 
            this.IndexSearch_CheckBox.AutoSize = true;
            this.IndexSearch_CheckBox.Text = "Include index in search";
            this.IndexSearch_CheckBox.UseVisualStyleBackColor = true;
            this.IndexSearch_CheckBox.Location = new System.Drawing.Point(140, 57);
            this.IndexSearch_CheckBox.Name = "IndexSearch_CheckBox";
            this.IndexSearch_CheckBox.TabIndex = 49;
            this.IndexSearch_CheckBox.Visible = false;
            // 
            // I_RB
            // 
            this.I_RB.AutoSize = true;
            this.I_RB.Text = "Iridium";
            this.I_RB.Tag = "1";
            this.I_RB.UseVisualStyleBackColor = true;
            this.I_RB.Location = new System.Drawing.Point(151, 33);
            this.I_RB.Name = "I_RB";
            this.I_RB.TabIndex = 50;
            this.I_RB.Visible = false;
            // 
            // G_RB
            // 
            this.G_RB.AutoSize = true;
            this.G_RB.Text = "GSM";
            this.G_RB.Tag = "0";
            this.G_RB.UseVisualStyleBackColor = true;
            this.G_RB.Location = new System.Drawing.Point(210, 33);
            this.G_RB.Name = "G_RB";
            this.G_RB.TabIndex = 51;
            this.G_RB.Visible = false;
            // 
            // GPS_Panel
            // 
            this.GPS_Panel.Controls.Add(this.GPS_Label);
            this.GPS_Panel.Controls.Add(this.GPSY_RadioButton);
            this.GPS_Panel.Controls.Add(this.GPSN_RadioButton);
            this.GPS_Panel.Location = new System.Drawing.Point(88, 11);
            this.GPS_Panel.Name = "GPS_Panel";
            this.GPS_Panel.Size = new System.Drawing.Size(170, 20);
            this.GPS_Panel.TabIndex = 52;
            this.GPS_Panel.Visible = false;
            // 
            // Glonass_Panel
            // 
            this.Glonass_Panel.Controls.Add(this.Glonass_Label);
            this.Glonass_Panel.Controls.Add(this.GloY_RradioButton);
            this.Glonass_Panel.Controls.Add(this.GloN_RadioButton);
            this.Glonass_Panel.Location = new System.Drawing.Point(88, 31);
            this.Glonass_Panel.Name = "Glonass_Panel";
            this.Glonass_Panel.Size = new System.Drawing.Size(170, 20);
            this.Glonass_Panel.TabIndex = 53;
            this.Glonass_Panel.Visible = false;
            // 
            // Sbas_Panel
            // 
            this.Sbas_Panel.Controls.Add(this.Sbas_Label);
            this.Sbas_Panel.Controls.Add(this.SbasY_RadioButton);
            this.Sbas_Panel.Controls.Add(this.SbasN_RadioButton);
            this.Sbas_Panel.Location = new System.Drawing.Point(88, 51);
            this.Sbas_Panel.Name = "Sbas_Panel";
            this.Sbas_Panel.Size = new System.Drawing.Size(170, 20);
            this.Sbas_Panel.TabIndex = 54;
            this.Sbas_Panel.Visible = false;
            // 
            // Send_Button
            // 
            this.Send_Button.Text = "Send";
            this.Send_Button.UseVisualStyleBackColor = true;
            this.Send_Button.Location = new System.Drawing.Point(610, 5);
            this.Send_Button.Name = "Send_Button";
            this.Send_Button.Size = new System.Drawing.Size(75, 23);
            this.Send_Button.TabIndex = 55;
            this.Send_Button.Visible = false;
            this.Send_Button.Click += new System.EventHandler(this.Send_Button_Click);
            // 
            // Read_Button
            // 
            this.Read_Button.Text = "Read";
            this.Read_Button.UseVisualStyleBackColor = true;
            this.Read_Button.Location = new System.Drawing.Point(610, 33);
            this.Read_Button.Name = "Read_Button";
            this.Read_Button.Size = new System.Drawing.Size(75, 23);
            this.Read_Button.TabIndex = 56;
            this.Read_Button.Visible = false;
            this.Read_Button.Click += new System.EventHandler(this.Read_Button_Click);
            // 
            // Test_Button
            // 
            this.Test_Button.Text = "Test";
            this.Test_Button.UseVisualStyleBackColor = true;
            this.Test_Button.Location = new System.Drawing.Point(610, 61);
            this.Test_Button.Name = "Test_Button";
            this.Test_Button.Size = new System.Drawing.Size(75, 23);
            this.Test_Button.TabIndex = 57;
            this.Test_Button.Visible = false;
            this.Test_Button.Click += new System.EventHandler(this.Test_Button_Click);
            // 
            // Set_Button
            // 
            this.Set_Button.Text = "Set";
            this.Set_Button.UseVisualStyleBackColor = true;
            this.Set_Button.Location = new System.Drawing.Point(690, 5);
            this.Set_Button.Name = "Set_Button";
            this.Set_Button.Size = new System.Drawing.Size(75, 23);
            this.Set_Button.TabIndex = 58;
            this.Set_Button.Visible = false;
            this.Set_Button.Click += new System.EventHandler(this.Set_Button_Click);
            // 
            // SBD_button
            // 
            this.SBD_button.Text = "Send Binary";
            this.SBD_button.UseVisualStyleBackColor = true;
            this.SBD_button.Location = new System.Drawing.Point(15, 32);
            this.SBD_button.Name = "SBD_button";
            this.SBD_button.Size = new System.Drawing.Size(116, 23);
            this.SBD_button.TabIndex = 59;
            this.SBD_button.Visible = false;
            this.SBD_button.Click += new System.EventHandler(this.SBD_button_Click);
            // 
            // GPS_Label
            // 
            this.GPS_Label.AutoSize = true;
            this.GPS_Label.Text = "GPS";
            this.GPS_Label.Location = new System.Drawing.Point(0, 3);
            this.GPS_Label.Name = "GPS_Label";
            this.GPS_Label.TabIndex = 60;
            // 
            // GPSY_RadioButton
            // 
            this.GPSY_RadioButton.AutoSize = true;
            this.GPSY_RadioButton.Text = "Yes";
            this.GPSY_RadioButton.Tag = "1";
            this.GPSY_RadioButton.UseVisualStyleBackColor = true;
            this.GPSY_RadioButton.Location = new System.Drawing.Point(70, 1);
            this.GPSY_RadioButton.Name = "GPSY_RadioButton";
            this.GPSY_RadioButton.TabIndex = 61;
            // 
            // GPSN_RadioButton
            // 
            this.GPSN_RadioButton.AutoSize = true;
            this.GPSN_RadioButton.Text = "No";
            this.GPSN_RadioButton.Tag = "0";
            this.GPSN_RadioButton.UseVisualStyleBackColor = true;
            this.GPSN_RadioButton.Location = new System.Drawing.Point(120, 1);
            this.GPSN_RadioButton.Name = "GPSN_RadioButton";
            this.GPSN_RadioButton.TabIndex = 62;
            // 
            // Glonass_Label
            // 
            this.Glonass_Label.AutoSize = true;
            this.Glonass_Label.Text = "GLONASS";
            this.Glonass_Label.Location = new System.Drawing.Point(0, 3);
            this.Glonass_Label.Name = "Glonass_Label";
            this.Glonass_Label.TabIndex = 63;
            // 
            // GloY_RradioButton
            // 
            this.GloY_RradioButton.AutoSize = true;
            this.GloY_RradioButton.Text = "Yes";
            this.GloY_RradioButton.Tag = "1";
            this.GloY_RradioButton.UseVisualStyleBackColor = true;
            this.GloY_RradioButton.Location = new System.Drawing.Point(70, 1);
            this.GloY_RradioButton.Name = "GloY_RradioButton";
            this.GloY_RradioButton.TabIndex = 64;
            // 
            // GloN_RadioButton
            // 
            this.GloN_RadioButton.AutoSize = true;
            this.GloN_RadioButton.Text = "No";
            this.GloN_RadioButton.Tag = "0";
            this.GloN_RadioButton.UseVisualStyleBackColor = true;
            this.GloN_RadioButton.Location = new System.Drawing.Point(120, 1);
            this.GloN_RadioButton.Name = "GloN_RadioButton";
            this.GloN_RadioButton.TabIndex = 65;
            // 
            // Sbas_Label
            // 
            this.Sbas_Label.AutoSize = true;
            this.Sbas_Label.Text = "SBAS";
            this.Sbas_Label.Location = new System.Drawing.Point(0, 3);
            this.Sbas_Label.Name = "Sbas_Label";
            this.Sbas_Label.TabIndex = 66;
            // 
            // SbasY_RadioButton
            // 
            this.SbasY_RadioButton.AutoSize = true;
            this.SbasY_RadioButton.Text = "Yes";
            this.SbasY_RadioButton.Tag = "1";
            this.SbasY_RadioButton.UseVisualStyleBackColor = true;
            this.SbasY_RadioButton.Location = new System.Drawing.Point(70, 1);
            this.SbasY_RadioButton.Name = "SbasY_RadioButton";
            this.SbasY_RadioButton.TabIndex = 67;
            // 
            // SbasN_RadioButton
            // 
            this.SbasN_RadioButton.AutoSize = true;
            this.SbasN_RadioButton.Text = "No";
            this.SbasN_RadioButton.Tag = "0";
            this.SbasN_RadioButton.UseVisualStyleBackColor = true;
            this.SbasN_RadioButton.Location = new System.Drawing.Point(120, 1);
            this.SbasN_RadioButton.Name = "SbasN_RadioButton";
            this.SbasN_RadioButton.TabIndex = 68;
            // 
            // ATHelp_webBrowser
            // 
            this.ATHelp_webBrowser.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ATHelp_webBrowser.BackColor = System.Drawing.SystemColors.Window;
            this.ATHelp_webBrowser.Location = new System.Drawing.Point(2, 97);
            this.ATHelp_webBrowser.Name = "ATHelp_webBrowser";
            this.ATHelp_webBrowser.ReadOnly = true;
            this.ATHelp_webBrowser.Size = new System.Drawing.Size(793, 295);
            this.ATHelp_webBrowser.TabIndex = 69;
            this.ATHelp_webBrowser.Text = "";
            // 
            // ATHelp_Form
            // 
            // The help set-ups place the inputs at fixed pixel points, so the window is not scaled.
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(797, 394);
            this.Controls.Add(this.ATHelp_webBrowser);
            this.Controls.Add(this.Toolpanel);
            this.Name = "ATHelp_Form";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "AT Command Help";
            ((System.ComponentModel.ISupportInitialize)(this.ATValue_NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ATvValue_NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ATdValue_NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ATgValue_NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ATsValue_NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ATcValue_NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ATaValue_NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ATeValue_NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ATfValue_NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ATnValueTTK_NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ATvValueTTK_NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GSM_numericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.decimalDown)).EndInit();
            this.GPS_Panel.ResumeLayout(false);
            this.GPS_Panel.PerformLayout();
            this.Glonass_Panel.ResumeLayout(false);
            this.Glonass_Panel.PerformLayout();
            this.Sbas_Panel.ResumeLayout(false);
            this.Sbas_Panel.PerformLayout();
            this.Toolpanel.ResumeLayout(false);
            this.Toolpanel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.Panel Toolpanel;
        public System.Windows.Forms.Label ATn_Label;
        public System.Windows.Forms.NumericUpDown ATValue_NumericUpDown;
        public System.Windows.Forms.Label ATv_Label;
        public System.Windows.Forms.NumericUpDown ATvValue_NumericUpDown;
        public System.Windows.Forms.Label ATd_Label;
        public System.Windows.Forms.NumericUpDown ATdValue_NumericUpDown;
        public System.Windows.Forms.Label ATg_Label;
        public System.Windows.Forms.NumericUpDown ATgValue_NumericUpDown;
        public System.Windows.Forms.Label ATs_Label;
        public System.Windows.Forms.NumericUpDown ATsValue_NumericUpDown;
        public System.Windows.Forms.Label ATc_Label;
        public System.Windows.Forms.NumericUpDown ATcValue_NumericUpDown;
        public System.Windows.Forms.Label ATa_Label;
        public System.Windows.Forms.NumericUpDown ATaValue_NumericUpDown;
        public System.Windows.Forms.Label ATe_Label;
        public System.Windows.Forms.NumericUpDown ATeValue_NumericUpDown;
        public System.Windows.Forms.Label ATf_Label;
        public System.Windows.Forms.NumericUpDown ATfValue_NumericUpDown;
        public System.Windows.Forms.Label ATnTTK_Label;
        public System.Windows.Forms.NumericUpDown ATnValueTTK_NumericUpDown;
        public System.Windows.Forms.Label ATvTTK_Label;
        public System.Windows.Forms.NumericUpDown ATvValueTTK_NumericUpDown;
        public System.Windows.Forms.NumericUpDown GSM_numericUpDown;
        public System.Windows.Forms.NumericUpDown decimalDown;
        public System.Windows.Forms.CheckBox Never_CheckBox;
        public System.Windows.Forms.ComboBox ATValue_ComboBox;
        public System.Windows.Forms.ComboBox ATvValue_ComboBox;
        public System.Windows.Forms.TextBox TextBox;
        public System.Windows.Forms.TextBox TextBox1;
        public System.Windows.Forms.TextBox textBox2;
        public System.Windows.Forms.TextBox textBox3;
        public System.Windows.Forms.TextBox textBox4;
        public System.Windows.Forms.TextBox textBox5;
        public System.Windows.Forms.TextBox textBox6;
        public System.Windows.Forms.MaskedTextBox Time_maskedTextBox;
        public System.Windows.Forms.Label Password_label;
        public System.Windows.Forms.TextBox Password_TextBox;
        public System.Windows.Forms.TextBox Old_TextBox;
        public System.Windows.Forms.TextBox New_TextBox;
        public System.Windows.Forms.CheckBox checkBox1;
        public System.Windows.Forms.CheckBox checkBox2;
        public System.Windows.Forms.CheckBox checkBox3;
        public System.Windows.Forms.CheckBox checkBox4;
        public System.Windows.Forms.CheckBox checkBox5;
        public System.Windows.Forms.CheckBox checkBox6;
        public System.Windows.Forms.CheckBox checkBox7;
        public System.Windows.Forms.CheckBox Address_checkBox;
        public System.Windows.Forms.CheckBox Search_CheckBox;
        public System.Windows.Forms.CheckBox IndexSearch_CheckBox;
        public System.Windows.Forms.RadioButton I_RB;
        public System.Windows.Forms.RadioButton G_RB;
        public System.Windows.Forms.Panel GPS_Panel;
        public System.Windows.Forms.Panel Glonass_Panel;
        public System.Windows.Forms.Panel Sbas_Panel;
        public System.Windows.Forms.Button Send_Button;
        public System.Windows.Forms.Button Read_Button;
        public System.Windows.Forms.Button Test_Button;
        public System.Windows.Forms.Button Set_Button;
        public System.Windows.Forms.Button SBD_button;
        private System.Windows.Forms.Label GPS_Label;
        public System.Windows.Forms.RadioButton GPSY_RadioButton;
        private System.Windows.Forms.RadioButton GPSN_RadioButton;
        private System.Windows.Forms.Label Glonass_Label;
        public System.Windows.Forms.RadioButton GloY_RradioButton;
        private System.Windows.Forms.RadioButton GloN_RadioButton;
        private System.Windows.Forms.Label Sbas_Label;
        public System.Windows.Forms.RadioButton SbasY_RadioButton;
        private System.Windows.Forms.RadioButton SbasN_RadioButton;
        public System.Windows.Forms.RichTextBox ATHelp_webBrowser;
    }
}
