using System;
using System.Windows.Forms;

namespace GuiComponents
{
    /// <summary>
    /// Time-to-keep-trying panel, the sibling of TBR_Frame for AT^TTKT. One whole-minute field
    /// holds the interval that getTTKTString returns. Callers change the field's Minimum and
    /// Maximum per model, and the setter clamps to whatever range is set at the time.
    /// </summary>
    public class TTKT_Frame : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Holds the last string returned by the getter, and ttktMinutes the last value read.
        /// </summary>
        public String to_return;
        public int ttktMinutes;
        private System.ComponentModel.IContainer components;
        public System.Windows.Forms.Panel ttkt_Panel;
        public System.Windows.Forms.TextBox ttktTitle_StaticText;
        public System.Windows.Forms.NumericUpDown ttktMinutes_CSpinEdit;
        public System.Windows.Forms.TextBox ttktMin_StaticText;

        public TTKT_Frame()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// Returns the whole minutes, e.g. "18". Convert.ToInt32 rounds half to even, and the
        /// rounded value is written back so the field shows what was returned.
        /// </summary>
        public String getTTKTString()
        {
            ttktMinutes = Convert.ToInt32(ttktMinutes_CSpinEdit.Value);
            ttktMinutes_CSpinEdit.Value = ttktMinutes;

            return to_return = Convert.ToString(ttktMinutes);
        }

        /// <summary>
        /// Parsed as en-US with any number style. Values outside the field's range are clamped,
        /// because NumericUpDown.Value throws outside Minimum..Maximum. A null or unparsable
        /// string gives 0, which becomes the Minimum when that is above 0.
        /// </summary>
        public void setTTKTString(String LoadValue)
        {
            decimal myDecimal;
            Decimal.TryParse(LoadValue, System.Globalization.NumberStyles.Any, new System.Globalization.CultureInfo("en-US", false), out myDecimal);

            if (myDecimal > ttktMinutes_CSpinEdit.Maximum)
                ttktMinutes_CSpinEdit.Value = ttktMinutes_CSpinEdit.Maximum;
            else if (myDecimal < ttktMinutes_CSpinEdit.Minimum)
                ttktMinutes_CSpinEdit.Value = ttktMinutes_CSpinEdit.Minimum;
            else
                ttktMinutes_CSpinEdit.Value = myDecimal;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.ttkt_Panel = new System.Windows.Forms.Panel();
            this.ttktTitle_StaticText = new System.Windows.Forms.TextBox();
            this.ttktMinutes_CSpinEdit = new System.Windows.Forms.NumericUpDown();
            this.ttktMin_StaticText = new System.Windows.Forms.TextBox();
            this.ttkt_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ttktMinutes_CSpinEdit)).BeginInit();
            this.SuspendLayout();
            // 
            // ttkt_Panel
            // 
            this.ttkt_Panel.AccessibleName = "ttkt_Panel";
            this.ttkt_Panel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ttkt_Panel.Controls.Add(this.ttktTitle_StaticText);
            this.ttkt_Panel.Controls.Add(this.ttktMinutes_CSpinEdit);
            this.ttkt_Panel.Controls.Add(this.ttktMin_StaticText);
            this.ttkt_Panel.Location = new System.Drawing.Point(0, 0);
            this.ttkt_Panel.Name = "ttkt_Panel";
            this.ttkt_Panel.Size = new System.Drawing.Size(276, 92);
            this.ttkt_Panel.TabIndex = 3;
            // 
            // ttktTitle_StaticText
            // 
            this.ttktTitle_StaticText.AccessibleName = "ttktTitle_StaticText";
            this.ttktTitle_StaticText.BackColor = System.Drawing.SystemColors.Control;
            this.ttktTitle_StaticText.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ttktTitle_StaticText.Location = new System.Drawing.Point(3, 3);
            this.ttktTitle_StaticText.Name = "ttktTitle_StaticText";
            this.ttktTitle_StaticText.ReadOnly = true;
            this.ttktTitle_StaticText.Size = new System.Drawing.Size(160, 13);
            this.ttktTitle_StaticText.TabIndex = 65;
            this.ttktTitle_StaticText.TabStop = false;
            this.ttktTitle_StaticText.Text = "Time To Keep Trying";
            // 
            // ttktMinutes_CSpinEdit
            // 
            this.ttktMinutes_CSpinEdit.Location = new System.Drawing.Point(15, 49);
            this.ttktMinutes_CSpinEdit.Maximum = new decimal(new int[] {
            32767,
            0,
            0,
            0});
            this.ttktMinutes_CSpinEdit.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.ttktMinutes_CSpinEdit.Name = "ttktMinutes_CSpinEdit";
            this.ttktMinutes_CSpinEdit.Size = new System.Drawing.Size(65, 20);
            this.ttktMinutes_CSpinEdit.TabIndex = 0;
            this.ttktMinutes_CSpinEdit.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // ttktMin_StaticText
            // 
            this.ttktMin_StaticText.AccessibleName = "ttktMin_StaticText";
            this.ttktMin_StaticText.BackColor = System.Drawing.SystemColors.Control;
            this.ttktMin_StaticText.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ttktMin_StaticText.Location = new System.Drawing.Point(84, 52);
            this.ttktMin_StaticText.Name = "ttktMin_StaticText";
            this.ttktMin_StaticText.ReadOnly = true;
            this.ttktMin_StaticText.Size = new System.Drawing.Size(40, 13);
            this.ttktMin_StaticText.TabIndex = 71;
            this.ttktMin_StaticText.TabStop = false;
            this.ttktMin_StaticText.Text = "min.";
            // 
            // TTKT_Frame
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.ttkt_Panel);
            this.Name = "TTKT_Frame";
            this.Size = new System.Drawing.Size(280, 92);
            this.ttkt_Panel.ResumeLayout(false);
            this.ttkt_Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ttktMinutes_CSpinEdit)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
