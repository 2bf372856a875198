using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace SatTerm
{
    /// <summary>
    /// Dialing properties: the SIM type (commercial "CIV" or government "GOV") and the number the
    /// modem dials. A commercial SIM calls a land number, kept as "+country(number)" in CallType
    /// ("+country number" when the number does not start with '('), or a satellite phone number
    /// (LandOrSat "Land" or "Sate"). A government SIM calls through the gateway's dialing
    /// sequences; the dialing hint window (DialingHint_Form) collects the
    /// parts and this window puts the sequence's prefix in front (00696 DSN, 00697 FTS, 00698 ILD
    /// and INMARSAT, 00 Iridium to Iridium, 00699 local PSTN and toll-free). The hint window also
    /// looks up the country code of a land number.
    /// </summary>
    public class DialingProperties_Form : Form
    {
        public delegate void OnDialingPropertiesChangeHandler(object parentForm, TransferDialingProperties tdp);

        public delegate void OnDialingPropertiesClosed(object parentForm, FormClosedEventArgs e);

        /// <summary>Raised with every value when OK is pressed with valid input.</summary>
        public event OnDialingPropertiesChangeHandler OnUpdateDialingProperties;

        public event OnDialingPropertiesClosed OnUpdateDialingPropertiesClosed;

        private System.ComponentModel.IContainer components;
        private GroupBox Sim_GroupBox;
        private RadioButton CIV_RadioButton;
        private RadioButton GOV_RadioButton;
        private GroupBox Civil_GroupBox;
        private RadioButton Land_RadioButton;
        private RadioButton Sat_RadioButton;
        private Label Country_Label;
        private TextBox CountryCode_TextBox;
        private Button FindCountry_Button;
        private Label Phone_Label;
        private TextBox Phone_TextBox;
        private Label Satellite_Label;
        private TextBox Satellite_TextBox;
        private GroupBox Gov_GroupBox;
        private Label CallType_Label;
        private ComboBox GovCallType_ComboBox;
        private Button Hint_Button;
        private Label GovNumber_Label;
        private TextBox GovNumber_TextBox;
        private Button OK_Button;
        private Button Cancel_Button;

        /// <summary>The gateway prefix of each government call type, in GovCallType_ComboBox order
        /// (the hint window's call types 1 to 7).</summary>
        private static readonly string[] GovPrefixes = { "00696", "00697", "00698", "00", "00698", "00699", "006991800" };
        /// <summary>The most digits the modem dials, the prefix included.</summary>
        private const int MaxDigits = 20;

        public DialingProperties_Form(string SimType, string PhoneNumber, string SatellitePhoneNumber, string GovDialingNum,
                                      string LandOrSat, string CountryCode, string CallType)
        {
            InitializeComponent();
            GOV_RadioButton.Checked = SimType == "GOV";
            CIV_RadioButton.Checked = !GOV_RadioButton.Checked;
            Sat_RadioButton.Checked = LandOrSat == "Sate";
            Land_RadioButton.Checked = !Sat_RadioButton.Checked;
            CountryCode_TextBox.Text = CountryCode;
            Phone_TextBox.Text = PhoneNumber;
            Satellite_TextBox.Text = SatellitePhoneNumber;
            GovNumber_TextBox.Text = GovDialingNum;
            GovCallType_ComboBox.SelectedIndex = 0;
            UpdateEnabled();
        }

        #region Checks

        /// <summary>
        /// The values OK reports, or an error text. A land number needs a country code of 1 to 3
        /// digits and a number of 4 to 15 digits (spaces, '(', ')' and '-' allowed between them);
        /// a satellite number 8 to 15 digits after an optional '+'; a government number only
        /// digits, 3 to 20 of them.
        /// </summary>
        internal string CheckInput(out TransferDialingProperties values)
        {
            values = null;
            string simType = GOV_RadioButton.Checked ? "GOV" : "CIV";
            string landOrSat = Sat_RadioButton.Checked ? "Sate" : "Land";
            string countryCode = CountryCode_TextBox.Text.Trim();
            string phone = Phone_TextBox.Text.Trim();
            string satellite = Satellite_TextBox.Text.Trim();
            string gov = GovNumber_TextBox.Text.Trim();
            string callType = "+" + countryCode + (phone.StartsWith("(") ? "" : " ") + phone;

            if (simType == "GOV")
            {
                if (gov.Length < 3 || gov.Length > MaxDigits || !gov.All(char.IsDigit))
                    return "The government dialing number must be 3 to " + MaxDigits + " digits.";
            }
            else if (landOrSat == "Land")
            {
                if (countryCode.Length < 1 || countryCode.Length > 3 || !countryCode.All(char.IsDigit))
                    return "The country code must be 1 to 3 digits.";
                int digits = phone.Count(char.IsDigit);
                if (digits < 4 || digits > 15 || !phone.All(c => char.IsDigit(c) || " ()-".IndexOf(c) != -1))
                    return "The phone number must be 4 to 15 digits; spaces, brackets and '-' may separate them.";
            }
            else
            {
                string digits = satellite.StartsWith("+") ? satellite.Substring(1) : satellite;
                if (digits.Length < 8 || digits.Length > 15 || !digits.All(char.IsDigit))
                    return "The satellite phone number must be 8 to 15 digits.";
            }
            values = new TransferDialingProperties(simType, phone, satellite, gov, landOrSat, countryCode, callType);
            return "";
        }

        private void UpdateEnabled()
        {
            Civil_GroupBox.Enabled = CIV_RadioButton.Checked;
            Gov_GroupBox.Enabled = GOV_RadioButton.Checked;
            CountryCode_TextBox.Enabled = Land_RadioButton.Checked;
            FindCountry_Button.Enabled = Land_RadioButton.Checked;
            Phone_TextBox.Enabled = Land_RadioButton.Checked;
            Satellite_TextBox.Enabled = Sat_RadioButton.Checked;
        }

        #endregion

        #region Dialing hint

        /// <summary>Opens the hint window for a call type: 0 the country list, 1 to 7 the government ones.</summary>
        private void ShowHint(int callType)
        {
            DialingHint_Form hint = new DialingHint_Form(callType);
            if (callType == 0)
                hint.CountryCodeValueUpdated += Hint_CountryCodeValueUpdated;
            else
                hint.CountryCodeValueUpdated += Hint_GovNumberValueUpdated;
            hint.Show(this);
        }

        private void Hint_CountryCodeValueUpdated(object sender, CountryCodeValueUpdatedEventArgs e)
        {
            if (!string.IsNullOrEmpty(e.NewCountryCode))
                CountryCode_TextBox.Text = e.NewCountryCode;
        }

        /// <summary>The gateway prefix, then the parts the hint window collected in dialing order.</summary>
        private void Hint_GovNumberValueUpdated(object sender, CountryCodeValueUpdatedEventArgs e)
        {
            GovNumber_TextBox.Text = GovPrefixes[GovCallType_ComboBox.SelectedIndex]
                + e.NewCountryCode + e.NewAreaCode + e.NewCityNumber + e.NewPhNumber;
        }

        #endregion

        #region Form Events

        private void Radio_CheckedChanged(object sender, EventArgs e)
        {
            UpdateEnabled();
        }

        private void FindCountry_Button_Click(object sender, EventArgs e)
        {
            ShowHint(0);
        }

        private void Hint_Button_Click(object sender, EventArgs e)
        {
            ShowHint(GovCallType_ComboBox.SelectedIndex + 1);
        }

        private void OK_Button_Click(object sender, EventArgs e)
        {
            TransferDialingProperties values;
            string error = CheckInput(out values);
            if (error != "")
            {
                MessageBox.Show(error, "Error");
                return;
            }
            if (OnUpdateDialingProperties != null)
                OnUpdateDialingProperties(this, values);
            Close();
        }

        private void Cancel_Button_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void DialingProperties_Form_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (OnUpdateDialingPropertiesClosed != null)
                OnUpdateDialingPropertiesClosed(this, e);
        }

        #endregion

        #region Base implementation

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Sim_GroupBox = new GroupBox();
            this.CIV_RadioButton = new RadioButton();
            this.GOV_RadioButton = new RadioButton();
            this.Civil_GroupBox = new GroupBox();
            this.Land_RadioButton = new RadioButton();
            this.Sat_RadioButton = new RadioButton();
            this.Country_Label = new Label();
            this.CountryCode_TextBox = new TextBox();
            this.FindCountry_Button = new Button();
            this.Phone_Label = new Label();
            this.Phone_TextBox = new TextBox();
            this.Satellite_Label = new Label();
            this.Satellite_TextBox = new TextBox();
            this.Gov_GroupBox = new GroupBox();
            this.CallType_Label = new Label();
            this.GovCallType_ComboBox = new ComboBox();
            this.Hint_Button = new Button();
            this.GovNumber_Label = new Label();
            this.GovNumber_TextBox = new TextBox();
            this.OK_Button = new Button();
            this.Cancel_Button = new Button();
            this.Sim_GroupBox.SuspendLayout();
            this.Civil_GroupBox.SuspendLayout();
            this.Gov_GroupBox.SuspendLayout();
            this.SuspendLayout();
            // Sim_GroupBox
            this.CIV_RadioButton.AutoSize = true;
            this.CIV_RadioButton.Location = new Point(10, 20);
            this.CIV_RadioButton.Name = "CIV_RadioButton";
            this.CIV_RadioButton.Text = "Commercial (CIV)";
            this.CIV_RadioButton.CheckedChanged += new EventHandler(this.Radio_CheckedChanged);
            this.GOV_RadioButton.AutoSize = true;
            this.GOV_RadioButton.Location = new Point(160, 20);
            this.GOV_RadioButton.Name = "GOV_RadioButton";
            this.GOV_RadioButton.Text = "Government (GOV)";
            this.GOV_RadioButton.CheckedChanged += new EventHandler(this.Radio_CheckedChanged);
            this.Sim_GroupBox.Controls.Add(this.CIV_RadioButton);
            this.Sim_GroupBox.Controls.Add(this.GOV_RadioButton);
            this.Sim_GroupBox.Location = new Point(8, 8);
            this.Sim_GroupBox.Name = "Sim_GroupBox";
            this.Sim_GroupBox.Size = new Size(340, 48);
            this.Sim_GroupBox.Text = "SIM Type";
            // Civil_GroupBox
            this.Land_RadioButton.AutoSize = true;
            this.Land_RadioButton.Location = new Point(10, 20);
            this.Land_RadioButton.Name = "Land_RadioButton";
            this.Land_RadioButton.Text = "Land number";
            this.Land_RadioButton.CheckedChanged += new EventHandler(this.Radio_CheckedChanged);
            this.Sat_RadioButton.AutoSize = true;
            this.Sat_RadioButton.Location = new Point(160, 20);
            this.Sat_RadioButton.Name = "Sat_RadioButton";
            this.Sat_RadioButton.Text = "Satellite phone number";
            this.Sat_RadioButton.CheckedChanged += new EventHandler(this.Radio_CheckedChanged);
            this.Country_Label.AutoSize = true;
            this.Country_Label.Location = new Point(10, 50);
            this.Country_Label.Name = "Country_Label";
            this.Country_Label.Text = "Country code: +";
            this.CountryCode_TextBox.Location = new Point(110, 47);
            this.CountryCode_TextBox.MaxLength = 3;
            this.CountryCode_TextBox.Name = "CountryCode_TextBox";
            this.CountryCode_TextBox.Size = new Size(40, 20);
            this.FindCountry_Button.Location = new Point(160, 45);
            this.FindCountry_Button.Name = "FindCountry_Button";
            this.FindCountry_Button.Size = new Size(90, 23);
            this.FindCountry_Button.Text = "Find Country...";
            this.FindCountry_Button.Click += new EventHandler(this.FindCountry_Button_Click);
            this.Phone_Label.AutoSize = true;
            this.Phone_Label.Location = new Point(10, 78);
            this.Phone_Label.Name = "Phone_Label";
            this.Phone_Label.Text = "Phone number:";
            this.Phone_TextBox.Location = new Point(110, 75);
            this.Phone_TextBox.MaxLength = 24;
            this.Phone_TextBox.Name = "Phone_TextBox";
            this.Phone_TextBox.Size = new Size(140, 20);
            this.Satellite_Label.AutoSize = true;
            this.Satellite_Label.Location = new Point(10, 106);
            this.Satellite_Label.Name = "Satellite_Label";
            this.Satellite_Label.Text = "Satellite number:";
            this.Satellite_TextBox.Location = new Point(110, 103);
            this.Satellite_TextBox.MaxLength = 16;
            this.Satellite_TextBox.Name = "Satellite_TextBox";
            this.Satellite_TextBox.Size = new Size(140, 20);
            this.Civil_GroupBox.Controls.Add(this.Land_RadioButton);
            this.Civil_GroupBox.Controls.Add(this.Sat_RadioButton);
            this.Civil_GroupBox.Controls.Add(this.Country_Label);
            this.Civil_GroupBox.Controls.Add(this.CountryCode_TextBox);
            this.Civil_GroupBox.Controls.Add(this.FindCountry_Button);
            this.Civil_GroupBox.Controls.Add(this.Phone_Label);
            this.Civil_GroupBox.Controls.Add(this.Phone_TextBox);
            this.Civil_GroupBox.Controls.Add(this.Satellite_Label);
            this.Civil_GroupBox.Controls.Add(this.Satellite_TextBox);
            this.Civil_GroupBox.Location = new Point(8, 62);
            this.Civil_GroupBox.Name = "Civil_GroupBox";
            this.Civil_GroupBox.Size = new Size(340, 134);
            this.Civil_GroupBox.Text = "Commercial Number";
            // Gov_GroupBox
            this.CallType_Label.AutoSize = true;
            this.CallType_Label.Location = new Point(10, 23);
            this.CallType_Label.Name = "CallType_Label";
            this.CallType_Label.Text = "Call type:";
            this.GovCallType_ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.GovCallType_ComboBox.Items.AddRange(new object[] { "DSN", "FTS", "ILD", "ISU to ISU", "ISU to INMARSAT", "Local PSTN", "Toll-free" });
            this.GovCallType_ComboBox.Location = new Point(110, 20);
            this.GovCallType_ComboBox.Name = "GovCallType_ComboBox";
            this.GovCallType_ComboBox.Size = new Size(120, 21);
            this.Hint_Button.Location = new Point(236, 18);
            this.Hint_Button.Name = "Hint_Button";
            this.Hint_Button.Size = new Size(95, 23);
            this.Hint_Button.Text = "Dialing Hint...";
            this.Hint_Button.Click += new EventHandler(this.Hint_Button_Click);
            this.GovNumber_Label.AutoSize = true;
            this.GovNumber_Label.Location = new Point(10, 52);
            this.GovNumber_Label.Name = "GovNumber_Label";
            this.GovNumber_Label.Text = "Dialing number:";
            this.GovNumber_TextBox.Location = new Point(110, 49);
            this.GovNumber_TextBox.MaxLength = MaxDigits;
            this.GovNumber_TextBox.Name = "GovNumber_TextBox";
            this.GovNumber_TextBox.Size = new Size(160, 20);
            this.Gov_GroupBox.Controls.Add(this.CallType_Label);
            this.Gov_GroupBox.Controls.Add(this.GovCallType_ComboBox);
            this.Gov_GroupBox.Controls.Add(this.Hint_Button);
            this.Gov_GroupBox.Controls.Add(this.GovNumber_Label);
            this.Gov_GroupBox.Controls.Add(this.GovNumber_TextBox);
            this.Gov_GroupBox.Location = new Point(8, 202);
            this.Gov_GroupBox.Name = "Gov_GroupBox";
            this.Gov_GroupBox.Size = new Size(340, 80);
            this.Gov_GroupBox.Text = "Government Number";
            // OK_Button
            this.OK_Button.Location = new Point(192, 290);
            this.OK_Button.Name = "OK_Button";
            this.OK_Button.Size = new Size(75, 23);
            this.OK_Button.Text = "OK";
            this.OK_Button.Click += new EventHandler(this.OK_Button_Click);
            // Cancel_Button
            this.Cancel_Button.Location = new Point(273, 290);
            this.Cancel_Button.Name = "Cancel_Button";
            this.Cancel_Button.Size = new Size(75, 23);
            this.Cancel_Button.Text = "Cancel";
            this.Cancel_Button.Click += new EventHandler(this.Cancel_Button_Click);
            // DialingProperties_Form
            this.AcceptButton = this.OK_Button;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.Cancel_Button;
            this.ClientSize = new Size(356, 321);
            this.Controls.Add(this.Sim_GroupBox);
            this.Controls.Add(this.Civil_GroupBox);
            this.Controls.Add(this.Gov_GroupBox);
            this.Controls.Add(this.OK_Button);
            this.Controls.Add(this.Cancel_Button);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DialingProperties_Form";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Dialing Properties";
            this.FormClosed += new FormClosedEventHandler(this.DialingProperties_Form_FormClosed);
            this.Sim_GroupBox.ResumeLayout(false);
            this.Sim_GroupBox.PerformLayout();
            this.Civil_GroupBox.ResumeLayout(false);
            this.Civil_GroupBox.PerformLayout();
            this.Gov_GroupBox.ResumeLayout(false);
            this.Gov_GroupBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
