using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace SatTerm
{
    /// <summary>
    /// Options > Properties > Set Dialing Properties: the SIM type (civil or government), whether
    /// calls go to a land line or a satellite phone, the country code and numbers. OK hands the
    /// values to the main window, which keeps them in the session file; the call string is
    /// "+" country code and phone number, for example "+1(000)000-0000".
    /// </summary>
    public class DialingProperties_Form : System.Windows.Forms.Form
    {
        public delegate void OnDialingPropertiesChangeHandler(Object parentForm, TransferDialingProperties tdp);
        public delegate void OnDialingPropertiesClosed(Object parentForm, FormClosedEventArgs e);

        /// <summary>Raised by OK with the values entered.</summary>
        public event OnDialingPropertiesChangeHandler OnUpdateDialingProperties;

        /// <summary>Raised when the window has closed.</summary>
        public event OnDialingPropertiesClosed OnUpdateDialingPropertiesClosed;

        private IContainer components;
        private System.Windows.Forms.Label SimType_Label;
        private System.Windows.Forms.ComboBox SimType_ComboBox;
        private System.Windows.Forms.RadioButton Land_RadioButton;
        private System.Windows.Forms.RadioButton Satellite_RadioButton;
        private System.Windows.Forms.Label CountryCode_Label;
        private System.Windows.Forms.TextBox CountryCode_TextBox;
        private System.Windows.Forms.Button CountryHint_Button;
        private System.Windows.Forms.Label Phone_Label;
        private System.Windows.Forms.TextBox Phone_TextBox;
        private System.Windows.Forms.Label Satellite_Label;
        private System.Windows.Forms.TextBox Satellite_TextBox;
        private System.Windows.Forms.Label Gov_Label;
        private System.Windows.Forms.TextBox Gov_TextBox;
        private System.Windows.Forms.Button OK_Button;
        private System.Windows.Forms.Button Cancel_Button;

        public DialingProperties_Form(string simType, string phoneNumber, string satellitePhoneNumber, string govDialingNum,
                                      string landOrSat, string countryCode, string callType)
        {
            InitializeComponent();
            SimType_ComboBox.SelectedItem = simType == "GOV" ? "GOV" : "CIV";
            Land_RadioButton.Checked = landOrSat != "Sate";
            Satellite_RadioButton.Checked = landOrSat == "Sate";
            CountryCode_TextBox.Text = countryCode;
            Phone_TextBox.Text = phoneNumber;
            Satellite_TextBox.Text = satellitePhoneNumber;
            Gov_TextBox.Text = govDialingNum;
            ShowChoices();
        }

        #region Event Processing

        private void Choice_Changed(object sender, EventArgs e)
        {
            ShowChoices();
        }

        /// <summary>
        /// The land line entries are used for land calls, the satellite number for satellite calls,
        /// and the government dialing number only with a government SIM.
        /// </summary>
        private void ShowChoices()
        {
            CountryCode_TextBox.Enabled = Land_RadioButton.Checked;
            CountryHint_Button.Enabled = Land_RadioButton.Checked;
            Phone_TextBox.Enabled = Land_RadioButton.Checked;
            Satellite_TextBox.Enabled = Satellite_RadioButton.Checked;
            Gov_TextBox.Enabled = (string)SimType_ComboBox.SelectedItem == "GOV";
        }

        /// <summary>
        /// Opens the dialing hint on its country list; the code chosen there fills the country code.
        /// </summary>
        private void CountryHint_Button_Click(object sender, EventArgs e)
        {
            DialingHint_Form hint = new DialingHint_Form(0);
            hint.CountryCodeValueUpdated += delegate (object s, CountryCodeValueUpdatedEventArgs a)
            {
                if (!string.IsNullOrEmpty(a.NewCountryCode))
                {
                    CountryCode_TextBox.Text = a.NewCountryCode;
                }
            };
            hint.ShowDialog(this);
        }

        private void OK_Button_Click(object sender, EventArgs e)
        {
            string countryCode = CountryCode_TextBox.Text.Trim();
            string phoneNumber = Phone_TextBox.Text.Trim();
            if (OnUpdateDialingProperties != null)
            {
                OnUpdateDialingProperties(this, new TransferDialingProperties((string)SimType_ComboBox.SelectedItem, phoneNumber,
                    Satellite_TextBox.Text.Trim(), Gov_TextBox.Text.Trim(), Land_RadioButton.Checked ? "Land" : "Sate",
                    countryCode, "+" + countryCode + phoneNumber));
            }
            Close();
        }

        private void Cancel_Button_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void DialingProperties_Form_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (OnUpdateDialingPropertiesClosed != null)
            {
                OnUpdateDialingPropertiesClosed(this, e);
            }
        }

        #endregion

        #region Base implementation

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private static System.Windows.Forms.Label NewLabel(string name, string text, int y)
        {
            System.Windows.Forms.Label label = new System.Windows.Forms.Label();
            label.AutoSize = true;
            label.Location = new System.Drawing.Point(12, y + 3);
            label.Name = name;
            label.Text = text;
            return label;
        }

        private static System.Windows.Forms.TextBox NewTextBox(string name, int y, int width)
        {
            System.Windows.Forms.TextBox textBox = new System.Windows.Forms.TextBox();
            textBox.Location = new System.Drawing.Point(150, y);
            textBox.Name = name;
            textBox.Size = new System.Drawing.Size(width, 20);
            return textBox;
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.SimType_Label = NewLabel("SimType_Label", "SIM type:", 12);
            this.SimType_ComboBox = new System.Windows.Forms.ComboBox();
            this.Land_RadioButton = new System.Windows.Forms.RadioButton();
            this.Satellite_RadioButton = new System.Windows.Forms.RadioButton();
            this.CountryCode_Label = NewLabel("CountryCode_Label", "Country code:", 68);
            this.CountryCode_TextBox = NewTextBox("CountryCode_TextBox", 68, 60);
            this.CountryHint_Button = new System.Windows.Forms.Button();
            this.Phone_Label = NewLabel("Phone_Label", "Phone number:", 96);
            this.Phone_TextBox = NewTextBox("Phone_TextBox", 96, 150);
            this.Satellite_Label = NewLabel("Satellite_Label", "Satellite phone number:", 124);
            this.Satellite_TextBox = NewTextBox("Satellite_TextBox", 124, 150);
            this.Gov_Label = NewLabel("Gov_Label", "Government dialing number:", 152);
            this.Gov_TextBox = NewTextBox("Gov_TextBox", 152, 150);
            this.OK_Button = new System.Windows.Forms.Button();
            this.Cancel_Button = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // SimType_ComboBox
            // 
            this.SimType_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SimType_ComboBox.Items.AddRange(new object[] { "CIV", "GOV" });
            this.SimType_ComboBox.Location = new System.Drawing.Point(150, 12);
            this.SimType_ComboBox.Name = "SimType_ComboBox";
            this.SimType_ComboBox.Size = new System.Drawing.Size(80, 21);
            this.SimType_ComboBox.SelectedIndexChanged += new System.EventHandler(this.Choice_Changed);
            // 
            // Land_RadioButton
            // 
            this.Land_RadioButton.AutoSize = true;
            this.Land_RadioButton.Location = new System.Drawing.Point(15, 42);
            this.Land_RadioButton.Name = "Land_RadioButton";
            this.Land_RadioButton.Text = "Land line";
            this.Land_RadioButton.CheckedChanged += new System.EventHandler(this.Choice_Changed);
            // 
            // Satellite_RadioButton
            // 
            this.Satellite_RadioButton.AutoSize = true;
            this.Satellite_RadioButton.Location = new System.Drawing.Point(150, 42);
            this.Satellite_RadioButton.Name = "Satellite_RadioButton";
            this.Satellite_RadioButton.Text = "Satellite phone";
            this.Satellite_RadioButton.CheckedChanged += new System.EventHandler(this.Choice_Changed);
            // 
            // CountryHint_Button
            // 
            this.CountryHint_Button.Location = new System.Drawing.Point(215, 67);
            this.CountryHint_Button.Name = "CountryHint_Button";
            this.CountryHint_Button.Size = new System.Drawing.Size(30, 22);
            this.CountryHint_Button.Text = "...";
            this.CountryHint_Button.UseVisualStyleBackColor = true;
            this.CountryHint_Button.Click += new System.EventHandler(this.CountryHint_Button_Click);
            // 
            // OK_Button
            // 
            this.OK_Button.Location = new System.Drawing.Point(144, 186);
            this.OK_Button.Name = "OK_Button";
            this.OK_Button.Size = new System.Drawing.Size(75, 23);
            this.OK_Button.Text = "OK";
            this.OK_Button.UseVisualStyleBackColor = true;
            this.OK_Button.Click += new System.EventHandler(this.OK_Button_Click);
            // 
            // Cancel_Button
            // 
            this.Cancel_Button.Location = new System.Drawing.Point(225, 186);
            this.Cancel_Button.Name = "Cancel_Button";
            this.Cancel_Button.Size = new System.Drawing.Size(75, 23);
            this.Cancel_Button.Text = "Cancel";
            this.Cancel_Button.UseVisualStyleBackColor = true;
            this.Cancel_Button.Click += new System.EventHandler(this.Cancel_Button_Click);
            // 
            // DialingProperties_Form
            // 
            this.AcceptButton = this.OK_Button;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.Cancel_Button;
            this.ClientSize = new System.Drawing.Size(312, 221);
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.SimType_Label, this.SimType_ComboBox, this.Land_RadioButton, this.Satellite_RadioButton,
                this.CountryCode_Label, this.CountryCode_TextBox, this.CountryHint_Button, this.Phone_Label, this.Phone_TextBox,
                this.Satellite_Label, this.Satellite_TextBox, this.Gov_Label, this.Gov_TextBox, this.OK_Button, this.Cancel_Button });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DialingProperties_Form";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Dialing Properties";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.DialingProperties_Form_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
