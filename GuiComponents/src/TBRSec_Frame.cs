using System;
using System.Windows.Forms;

namespace GuiComponents
{
    /// <summary>
    /// TBR_Frame with an extra seconds field, for intervals sent as "minutes,seconds" such as the
    /// link switch time. The interval itself is read and loaded through getTBRString and
    /// setTBRString; the seconds go through getSecondstring and setSecondsString.
    /// </summary>
    public class TBRSec_Frame : TBR_Frame
    {
        /// <summary>
        /// Holds the last seconds value read by getSecondstring.
        /// </summary>
        public int tbrSeconds;
        public System.Windows.Forms.NumericUpDown tbrSeconds_CSpinEdit;
        public System.Windows.Forms.TextBox tbrSec_StaticText;

        public TBRSec_Frame()
        {
            // The base constructor has already built tbr_Panel, so the seconds controls can be
            // added to it here.
            InitializeComponent();
        }

        /// <summary>
        /// Continuous and Never carry no interval, so the seconds are shown only in Hour/Min and
        /// Minutes modes, like the minute fields of the base frame.
        /// </summary>
        private void tbrSeconds_RadioButton_CheckedChanged(object sender, System.EventArgs e)
        {
            bool interval = tbrHoursMin_RadioButton.Checked || tbrMinutes_RadioButton.Checked;
            tbrSeconds_CSpinEdit.Visible = interval;
            tbrSec_StaticText.Visible = interval;
        }

        /// <summary>
        /// Returns the whole seconds, e.g. "30". The rounded value is written back so the field
        /// shows what was returned.
        /// </summary>
        public string getSecondstring()
        {
            tbrSeconds = Convert.ToInt32(tbrSeconds_CSpinEdit.Value);
            tbrSeconds_CSpinEdit.Value = tbrSeconds;

            return Convert.ToString(tbrSeconds);
        }

        /// <summary>
        /// Parsed as en-US with any number style and clamped to 0..59, because NumericUpDown.Value
        /// throws outside its range. A null or unparsable string gives 0.
        /// </summary>
        public void setSecondsString(string LoadValue)
        {
            decimal myDecimal;
            Decimal.TryParse(LoadValue, System.Globalization.NumberStyles.Any, new System.Globalization.CultureInfo("en-US", false), out myDecimal);

            if (myDecimal > tbrSeconds_CSpinEdit.Maximum)
                tbrSeconds_CSpinEdit.Value = tbrSeconds_CSpinEdit.Maximum;
            else if (myDecimal < tbrSeconds_CSpinEdit.Minimum)
                tbrSeconds_CSpinEdit.Value = tbrSeconds_CSpinEdit.Minimum;
            else
                tbrSeconds_CSpinEdit.Value = myDecimal;
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tbrSeconds_CSpinEdit = new System.Windows.Forms.NumericUpDown();
            this.tbrSec_StaticText = new System.Windows.Forms.TextBox();
            this.tbr_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbrSeconds_CSpinEdit)).BeginInit();
            this.SuspendLayout();
            // 
            // tbr_Panel
            // 
            this.tbr_Panel.Controls.Add(this.tbrSeconds_CSpinEdit);
            this.tbr_Panel.Controls.Add(this.tbrSec_StaticText);
            this.tbr_Panel.Size = new System.Drawing.Size(348, 94);
            // 
            // tbrSeconds_CSpinEdit
            // 
            this.tbrSeconds_CSpinEdit.Location = new System.Drawing.Point(270, 49);
            this.tbrSeconds_CSpinEdit.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.tbrSeconds_CSpinEdit.Name = "tbrSeconds_CSpinEdit";
            this.tbrSeconds_CSpinEdit.Size = new System.Drawing.Size(40, 20);
            this.tbrSeconds_CSpinEdit.TabIndex = 7;
            this.tbrSeconds_CSpinEdit.Visible = false;
            // 
            // tbrSec_StaticText
            // 
            this.tbrSec_StaticText.AccessibleName = "tbrSec_StaticText";
            this.tbrSec_StaticText.BackColor = System.Drawing.SystemColors.Control;
            this.tbrSec_StaticText.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbrSec_StaticText.Location = new System.Drawing.Point(313, 52);
            this.tbrSec_StaticText.Name = "tbrSec_StaticText";
            this.tbrSec_StaticText.ReadOnly = true;
            this.tbrSec_StaticText.Size = new System.Drawing.Size(30, 13);
            this.tbrSec_StaticText.TabIndex = 77;
            this.tbrSec_StaticText.TabStop = false;
            this.tbrSec_StaticText.Text = "sec.";
            this.tbrSec_StaticText.Visible = false;
            this.tbrContinuous_RadioButton.CheckedChanged += new System.EventHandler(this.tbrSeconds_RadioButton_CheckedChanged);
            this.tbrnever_RadioButton.CheckedChanged += new System.EventHandler(this.tbrSeconds_RadioButton_CheckedChanged);
            this.tbrHoursMin_RadioButton.CheckedChanged += new System.EventHandler(this.tbrSeconds_RadioButton_CheckedChanged);
            this.tbrMinutes_RadioButton.CheckedChanged += new System.EventHandler(this.tbrSeconds_RadioButton_CheckedChanged);
            // 
            // TBRSec_Frame
            // 
            this.Name = "TBRSec_Frame";
            this.Size = new System.Drawing.Size(348, 94);
            ((System.ComponentModel.ISupportInitialize)(this.tbrSeconds_CSpinEdit)).EndInit();
            this.tbr_Panel.ResumeLayout(false);
            this.tbr_Panel.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
