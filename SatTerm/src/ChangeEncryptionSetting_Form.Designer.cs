namespace SatTerm
{
    partial class ChangeEncryptionSetting_Form
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChangeEncryptionSetting_Form));
            this.label1 = new System.Windows.Forms.Label();
            this.CryptoOfficerPassword_Edit = new System.Windows.Forms.TextBox();
            this.changeCOPassword_Button = new System.Windows.Forms.Button();
            this.useEncryption_Radiogroup = new System.Windows.Forms.GroupBox();
            this.NOEncryption_RadioButton = new System.Windows.Forms.RadioButton();
            this.UseEncryption_RadioButton = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.updateEKey_CheckBox = new System.Windows.Forms.CheckBox();
            this.updateDKey_CheckBox = new System.Windows.Forms.CheckBox();
            this.decryptionKey2_MaskEdit = new System.Windows.Forms.MaskedTextBox();
            this.decryptionKey1_MaskEdit = new System.Windows.Forms.MaskedTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.Close_Button = new System.Windows.Forms.Button();
            this.Send_Button = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.encryptionKey2_MaskEdit = new System.Windows.Forms.MaskedTextBox();
            this.encryptionKey1_MaskEdit = new System.Windows.Forms.MaskedTextBox();
            this.SMSEncry_checkBox = new System.Windows.Forms.CheckBox();
            this.SBDEncry_checkBox = new System.Windows.Forms.CheckBox();
            this.DataEncry_checkBox = new System.Windows.Forms.CheckBox();
            this.SaveCheckBox = new System.Windows.Forms.CheckBox();
            this.KZ_Button = new System.Windows.Forms.Button();
            this.ConfigSaveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.ShowEncy_Button = new System.Windows.Forms.Button();
            this.ShowEnc_Label = new System.Windows.Forms.Label();
            this.useEncryption_Radiogroup.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 23);
            this.label1.TabIndex = 0;
            // 
            // CryptoOfficerPassword_Edit
            // 
            this.CryptoOfficerPassword_Edit.Location = new System.Drawing.Point(32, 34);
            this.CryptoOfficerPassword_Edit.MaxLength = 16;
            this.CryptoOfficerPassword_Edit.Name = "CryptoOfficerPassword_Edit";
            this.CryptoOfficerPassword_Edit.PasswordChar = '*';
            this.CryptoOfficerPassword_Edit.Size = new System.Drawing.Size(215, 20);
            this.CryptoOfficerPassword_Edit.TabIndex = 0;
            this.CryptoOfficerPassword_Edit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CryptoOfficerPassword_Edit_KeyPress);
            // 
            // changeCOPassword_Button
            // 
            this.changeCOPassword_Button.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.changeCOPassword_Button.Location = new System.Drawing.Point(256, 31);
            this.changeCOPassword_Button.Name = "changeCOPassword_Button";
            this.changeCOPassword_Button.Size = new System.Drawing.Size(75, 23);
            this.changeCOPassword_Button.TabIndex = 1;
            this.changeCOPassword_Button.Text = "Change";
            this.changeCOPassword_Button.UseVisualStyleBackColor = true;
            this.changeCOPassword_Button.Click += new System.EventHandler(this.changeCOPassword_Button_Click);
            // 
            // useEncryption_Radiogroup
            // 
            this.useEncryption_Radiogroup.Controls.Add(this.NOEncryption_RadioButton);
            this.useEncryption_Radiogroup.Controls.Add(this.UseEncryption_RadioButton);
            this.useEncryption_Radiogroup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.useEncryption_Radiogroup.Location = new System.Drawing.Point(32, 60);
            this.useEncryption_Radiogroup.Name = "useEncryption_Radiogroup";
            this.useEncryption_Radiogroup.Size = new System.Drawing.Size(172, 45);
            this.useEncryption_Radiogroup.TabIndex = 3;
            this.useEncryption_Radiogroup.TabStop = false;
            this.useEncryption_Radiogroup.Text = "Use Encryption";
            // 
            // NOEncryption_RadioButton
            // 
            this.NOEncryption_RadioButton.AutoSize = true;
            this.NOEncryption_RadioButton.Location = new System.Drawing.Point(80, 18);
            this.NOEncryption_RadioButton.Name = "NOEncryption_RadioButton";
            this.NOEncryption_RadioButton.Size = new System.Drawing.Size(81, 17);
            this.NOEncryption_RadioButton.TabIndex = 1;
            this.NOEncryption_RadioButton.TabStop = true;
            this.NOEncryption_RadioButton.Text = "Do Not Use";
            this.NOEncryption_RadioButton.UseVisualStyleBackColor = true;
            // 
            // UseEncryption_RadioButton
            // 
            this.UseEncryption_RadioButton.AutoSize = true;
            this.UseEncryption_RadioButton.Location = new System.Drawing.Point(7, 18);
            this.UseEncryption_RadioButton.Name = "UseEncryption_RadioButton";
            this.UseEncryption_RadioButton.Size = new System.Drawing.Size(44, 17);
            this.UseEncryption_RadioButton.TabIndex = 0;
            this.UseEncryption_RadioButton.TabStop = true;
            this.UseEncryption_RadioButton.Text = "Use";
            this.UseEncryption_RadioButton.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(228, 82);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(286, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "Note: Keys must be entered before Encryption can be used";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(29, 117);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(92, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "Encryption Key";
            // 
            // updateEKey_CheckBox
            // 
            this.updateEKey_CheckBox.AutoSize = true;
            this.updateEKey_CheckBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.updateEKey_CheckBox.Location = new System.Drawing.Point(11, 149);
            this.updateEKey_CheckBox.Name = "updateEKey_CheckBox";
            this.updateEKey_CheckBox.Size = new System.Drawing.Size(15, 14);
            this.updateEKey_CheckBox.TabIndex = 3;
            this.updateEKey_CheckBox.UseVisualStyleBackColor = true;
            this.updateEKey_CheckBox.CheckedChanged += new System.EventHandler(this.updateEKey_CheckBox_CheckedChanged);
            // 
            // updateDKey_CheckBox
            // 
            this.updateDKey_CheckBox.AutoSize = true;
            this.updateDKey_CheckBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.updateDKey_CheckBox.Location = new System.Drawing.Point(11, 219);
            this.updateDKey_CheckBox.Name = "updateDKey_CheckBox";
            this.updateDKey_CheckBox.Size = new System.Drawing.Size(15, 14);
            this.updateDKey_CheckBox.TabIndex = 6;
            this.updateDKey_CheckBox.UseVisualStyleBackColor = true;
            this.updateDKey_CheckBox.CheckedChanged += new System.EventHandler(this.updateDKey_CheckBox_CheckedChanged);
            // 
            // decryptionKey2_MaskEdit
            // 
            this.decryptionKey2_MaskEdit.AccessibleName = "decryptionKey2_MaskEdit";
            this.decryptionKey2_MaskEdit.Location = new System.Drawing.Point(32, 229);
            this.decryptionKey2_MaskEdit.Mask = "CC CC CC CC CC CC CC CC CC CC CC CC CC CC CC CC CC CC CC CC CC CC CC CC CC CC CC CC CC CC CC CC";
            this.decryptionKey2_MaskEdit.Name = "decryptionKey2_MaskEdit";
            this.decryptionKey2_MaskEdit.Size = new System.Drawing.Size(675, 20);
            this.decryptionKey2_MaskEdit.TabIndex = 8;
            this.decryptionKey2_MaskEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.decryptionKey2_MaskEdit_KeyDown);
            this.decryptionKey2_MaskEdit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.decryptionKey22_MaskEdit);
            // 
            // decryptionKey1_MaskEdit
            // 
            this.decryptionKey1_MaskEdit.AccessibleName = "decryptionKey1_MaskEdit";
            this.decryptionKey1_MaskEdit.Location = new System.Drawing.Point(32, 203);
            this.decryptionKey1_MaskEdit.Mask = "CC CC CC CC CC CC CC CC CC CC CC CC CC CC CC CC CC CC CC CC CC CC CC CC CC CC CC CC CC CC CC CC";
            this.decryptionKey1_MaskEdit.Name = "decryptionKey1_MaskEdit";
            this.decryptionKey1_MaskEdit.Size = new System.Drawing.Size(675, 20);
            this.decryptionKey1_MaskEdit.TabIndex = 7;
            this.decryptionKey1_MaskEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.decryptionKey1_MaskEdit_KeyDown);
            this.decryptionKey1_MaskEdit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.decryptionKey11_MaskEdit);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(29, 187);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(93, 13);
            this.label4.TabIndex = 10;
            this.label4.Text = "Decryption Key";
            // 
            // Close_Button
            // 
            this.Close_Button.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Close_Button.Location = new System.Drawing.Point(284, 255);
            this.Close_Button.Name = "Close_Button";
            this.Close_Button.Size = new System.Drawing.Size(78, 21);
            this.Close_Button.TabIndex = 11;
            this.Close_Button.Text = "Close";
            this.Close_Button.UseVisualStyleBackColor = true;
            this.Close_Button.Click += new System.EventHandler(this.Close_Button_Click);
            // 
            // Send_Button
            // 
            this.Send_Button.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Send_Button.Location = new System.Drawing.Point(192, 255);
            this.Send_Button.Name = "Send_Button";
            this.Send_Button.Size = new System.Drawing.Size(68, 21);
            this.Send_Button.TabIndex = 10;
            this.Send_Button.Text = "Send";
            this.Send_Button.UseVisualStyleBackColor = true;
            this.Send_Button.Click += new System.EventHandler(this.Send_Button_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(30, 9);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(143, 13);
            this.label5.TabIndex = 0;
            this.label5.Text = "Crypto Officer Password";
            // 
            // encryptionKey2_MaskEdit
            // 
            this.encryptionKey2_MaskEdit.AccessibleName = "";
            this.encryptionKey2_MaskEdit.Location = new System.Drawing.Point(32, 159);
            this.encryptionKey2_MaskEdit.Mask = "CC CC CC CC CC CC CC CC CC CC CC CC CC CC CC CC CC CC CC CC CC CC CC CC CC CC CC CC CC CC CC CC";
            this.encryptionKey2_MaskEdit.Name = "encryptionKey2_MaskEdit";
            this.encryptionKey2_MaskEdit.Size = new System.Drawing.Size(675, 20);
            this.encryptionKey2_MaskEdit.TabIndex = 5;
            this.encryptionKey2_MaskEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.encryptionKey2_MaskEdit_KeyDown);
            this.encryptionKey2_MaskEdit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.encryptionKey22_MaskEdit_KeyPress);
            // 
            // encryptionKey1_MaskEdit
            // 
            this.encryptionKey1_MaskEdit.AccessibleName = "";
            this.encryptionKey1_MaskEdit.Location = new System.Drawing.Point(32, 133);
            this.encryptionKey1_MaskEdit.Mask = "CC CC CC CC CC CC CC CC CC CC CC CC CC CC CC CC CC CC CC CC CC CC CC CC CC CC CC CC CC CC CC CC";
            this.encryptionKey1_MaskEdit.Name = "encryptionKey1_MaskEdit";
            this.encryptionKey1_MaskEdit.Size = new System.Drawing.Size(675, 20);
            this.encryptionKey1_MaskEdit.TabIndex = 4;
            this.encryptionKey1_MaskEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.encryptionKey1_MaskEdit_KeyDown);
            this.encryptionKey1_MaskEdit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ecryptionKey11_MaskEdit);
            // 
            // SMSEncry_checkBox
            // 
            this.SMSEncry_checkBox.AutoSize = true;
            this.SMSEncry_checkBox.Location = new System.Drawing.Point(11, 258);
            this.SMSEncry_checkBox.Name = "SMSEncry_checkBox";
            this.SMSEncry_checkBox.Size = new System.Drawing.Size(142, 17);
            this.SMSEncry_checkBox.TabIndex = 9;
            this.SMSEncry_checkBox.Text = "Use SMS Encryption";
            this.SMSEncry_checkBox.UseVisualStyleBackColor = true;
            // 
            // SBDEncry_checkBox
            // 
            this.SBDEncry_checkBox.AutoSize = true;
            this.SBDEncry_checkBox.Location = new System.Drawing.Point(463, 12);
            this.SBDEncry_checkBox.Name = "SBDEncry_checkBox";
            this.SBDEncry_checkBox.Size = new System.Drawing.Size(141, 17);
            this.SBDEncry_checkBox.TabIndex = 12;
            this.SBDEncry_checkBox.Text = "Use SBD Encryption";
            this.SBDEncry_checkBox.UseVisualStyleBackColor = true;
            // 
            // DataEncry_checkBox
            // 
            this.DataEncry_checkBox.AutoSize = true;
            this.DataEncry_checkBox.Location = new System.Drawing.Point(463, 37);
            this.DataEncry_checkBox.Name = "DataEncry_checkBox";
            this.DataEncry_checkBox.Size = new System.Drawing.Size(143, 17);
            this.DataEncry_checkBox.TabIndex = 13;
            this.DataEncry_checkBox.Text = "Use Data Encryption";
            this.DataEncry_checkBox.UseVisualStyleBackColor = true;
            // 
            // SaveCheckBox
            // 
            this.SaveCheckBox.AutoSize = true;
            this.SaveCheckBox.Location = new System.Drawing.Point(503, 258);
            this.SaveCheckBox.Name = "SaveCheckBox";
            this.SaveCheckBox.Size = new System.Drawing.Size(181, 17);
            this.SaveCheckBox.TabIndex = 14;
            this.SaveCheckBox.Text = "Include in configuration file";
            this.SaveCheckBox.UseVisualStyleBackColor = true;
            this.SaveCheckBox.CheckedChanged += new System.EventHandler(this.SaveCheckBox_CheckedChanged);
            // 
            // KZ_Button
            // 
            this.KZ_Button.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KZ_Button.Location = new System.Drawing.Point(389, 255);
            this.KZ_Button.Name = "KZ_Button";
            this.KZ_Button.Size = new System.Drawing.Size(78, 21);
            this.KZ_Button.TabIndex = 15;
            this.KZ_Button.Text = "Zeroize";
            this.KZ_Button.UseVisualStyleBackColor = true;
            this.KZ_Button.Click += new System.EventHandler(this.KZ_Button_Click);
            // 
            // ConfigSaveFileDialog
            // 
            this.ConfigSaveFileDialog.DefaultExt = "*.ncf";
            this.ConfigSaveFileDialog.FileName = "*.ncf";
            this.ConfigSaveFileDialog.Filter = "IXRETEC Research Configuration File(*.ncf)|*.*";
            this.ConfigSaveFileDialog.FileOk += new System.ComponentModel.CancelEventHandler(this.ConfigSaveFileDialog_FileOk);
            // 
            // ShowEncy_Button
            // 
            this.ShowEncy_Button.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ShowEncy_Button.Location = new System.Drawing.Point(256, 6);
            this.ShowEncy_Button.Name = "ShowEncy_Button";
            this.ShowEncy_Button.Size = new System.Drawing.Size(123, 23);
            this.ShowEncy_Button.TabIndex = 16;
            this.ShowEncy_Button.Text = "Show Encryption Keys";
            this.ShowEncy_Button.UseVisualStyleBackColor = true;
            this.ShowEncy_Button.Click += new System.EventHandler(this.ShowEncy_Button_Click);
            // 
            // ShowEnc_Label
            // 
            this.ShowEnc_Label.AutoSize = true;
            this.ShowEnc_Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ShowEnc_Label.Location = new System.Drawing.Point(398, 38);
            this.ShowEnc_Label.Name = "ShowEnc_Label";
            this.ShowEnc_Label.Size = new System.Drawing.Size(0, 13);
            this.ShowEnc_Label.TabIndex = 17;
            // 
            // ChangeEncryptionSetting_Form
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(713, 283);
            this.Controls.Add(this.ShowEnc_Label);
            this.Controls.Add(this.ShowEncy_Button);
            this.Controls.Add(this.KZ_Button);
            this.Controls.Add(this.SaveCheckBox);
            this.Controls.Add(this.DataEncry_checkBox);
            this.Controls.Add(this.SBDEncry_checkBox);
            this.Controls.Add(this.SMSEncry_checkBox);
            this.Controls.Add(this.encryptionKey2_MaskEdit);
            this.Controls.Add(this.encryptionKey1_MaskEdit);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.Close_Button);
            this.Controls.Add(this.Send_Button);
            this.Controls.Add(this.updateDKey_CheckBox);
            this.Controls.Add(this.decryptionKey2_MaskEdit);
            this.Controls.Add(this.decryptionKey1_MaskEdit);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.updateEKey_CheckBox);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.useEncryption_Radiogroup);
            this.Controls.Add(this.changeCOPassword_Button);
            this.Controls.Add(this.CryptoOfficerPassword_Edit);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ChangeEncryptionSetting_Form";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Change Encryption Settings";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ChangeEncryptionSetting_Form_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ChangeEncryptionSetting_Form_FormClosed);
            this.Load += new System.EventHandler(this.ChangeEncryptionSetting_Form_Load);
            this.useEncryption_Radiogroup.ResumeLayout(false);
            this.useEncryption_Radiogroup.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox useEncryption_Radiogroup;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.TextBox CryptoOfficerPassword_Edit;
        public System.Windows.Forms.Button changeCOPassword_Button;
        public System.Windows.Forms.RadioButton NOEncryption_RadioButton;
        public System.Windows.Forms.RadioButton UseEncryption_RadioButton;
        public System.Windows.Forms.CheckBox updateEKey_CheckBox;
        public System.Windows.Forms.CheckBox updateDKey_CheckBox;
        public System.Windows.Forms.MaskedTextBox decryptionKey2_MaskEdit;
        public System.Windows.Forms.MaskedTextBox decryptionKey1_MaskEdit;
        private System.Windows.Forms.Button Close_Button;
        private System.Windows.Forms.Button Send_Button;
        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.MaskedTextBox encryptionKey2_MaskEdit;
        public System.Windows.Forms.MaskedTextBox encryptionKey1_MaskEdit;
        private System.Windows.Forms.CheckBox SMSEncry_checkBox;
        private System.Windows.Forms.CheckBox SBDEncry_checkBox;
        private System.Windows.Forms.CheckBox DataEncry_checkBox;
        private System.Windows.Forms.CheckBox SaveCheckBox;
        private System.Windows.Forms.Button KZ_Button;
        private System.Windows.Forms.SaveFileDialog ConfigSaveFileDialog;
        private System.Windows.Forms.Button ShowEncy_Button;
        private System.Windows.Forms.Label ShowEnc_Label;
    }
}
