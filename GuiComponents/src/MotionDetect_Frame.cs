/*
 * Edits three motion settings: minutes of motion before waking, a sensitivity from 1 to 26, and
 * minutes of calm that end motion. Each Get method rounds its spin-edit value to an integer,
 * writes the rounded value back and returns it as a string. The first pair is joined with a comma.
 * Each Set method parses a string under en-US rules and clamps it into the spin edit's range
 * before assigning it. LabelSetBoldColon changes the caption font by copying it from one of two
 * hidden labels.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace GuiComponents
{
    public class MotionDetect_Frame : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Holds the string most recently returned by either Get method; both methods overwrite it.
        /// </summary>
        public String to_return;
        public int msbMin;
        public int msbSensitivity;
        public int mseMin;
        private System.ComponentModel.IContainer components;
        public System.Windows.Forms.Panel msBeginEnd_Panel;
        public System.Windows.Forms.TextBox msbSen_TextBox;
        public System.Windows.Forms.NumericUpDown msbSensitivity_CSpinEdit;
        public System.Windows.Forms.RichTextBox msSen_Label;
        public System.Windows.Forms.TextBox msMin_TextBox;
        public System.Windows.Forms.NumericUpDown msbMin_CSpinEdit;
        public System.Windows.Forms.RichTextBox ms_TextBox;
        public System.Windows.Forms.TextBox textBox2;
        public System.Windows.Forms.Panel mse_Panel;
        public System.Windows.Forms.TextBox textBox5;
        public System.Windows.Forms.NumericUpDown mseMin_CSpinEdit;
        public System.Windows.Forms.RichTextBox richTextBox4;
        /// <summary>
        /// Never shown; it serves only as the source of the regular font for LabelSetBoldColon.
        /// </summary>
        private System.Windows.Forms.Label CopyRegular_Label;
        private System.Windows.Forms.Label CopyBold_Label;

        public MotionDetect_Frame()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }
        public String MotionDetectGet()
        {
            // Convert.ToInt32 on a decimal rounds half to even, so a fractional value left by
            // MotionDetectSet, such as 2.5, becomes 2. Writing it back keeps the control showing
            // the value that is returned.
            msbMin = Convert.ToInt32(msbMin_CSpinEdit.Value);
            msbMin_CSpinEdit.Value = msbMin;

            msbSensitivity = Convert.ToInt32(msbSensitivity_CSpinEdit.Value);
            msbSensitivity_CSpinEdit.Value = msbSensitivity;

            // For example, 5 minutes and sensitivity 12 give "5,12".
            return to_return = Convert.ToString(msbMin) + "," + Convert.ToString(msbSensitivity);

        }
        public void MotionDetectSet(String LoadValue, String LoadValue1)
        {
            decimal myDecimal;
            // The TryParse result is ignored, so unparsable text leaves 0, which the clamp below
            // raises to Minimum. The en-US culture makes "." the decimal point whatever the
            // machine's culture is.
            Decimal.TryParse(LoadValue, System.Globalization.NumberStyles.Any, new System.Globalization.CultureInfo("en-US", false), out myDecimal);

            // The limit of 60 equals the designer Maximum; assigning a value outside
            // Minimum..Maximum would throw. For example, "75" becomes 60 and "-3" becomes 0.
            if (myDecimal > 60)
                msbMin_CSpinEdit.Value = 60;
            else if (myDecimal < msbMin_CSpinEdit.Minimum)
                msbMin_CSpinEdit.Value = msbMin_CSpinEdit.Minimum;
            else
                msbMin_CSpinEdit.Value = myDecimal;
            Decimal.TryParse(LoadValue1, System.Globalization.NumberStyles.Any, new System.Globalization.CultureInfo("en-US", false), out myDecimal);
            // The limit of 26 matches the sensitivity Maximum, and the lower clamp uses Minimum 1.
            // For example, "30" becomes 26, while "0" or bad text becomes 1.
            if (myDecimal > 26)
            {
                msbSensitivity_CSpinEdit.Value = 26;

            }
            else if (myDecimal < msbSensitivity_CSpinEdit.Minimum)
                msbSensitivity_CSpinEdit.Value = msbSensitivity_CSpinEdit.Minimum;
            else
                msbSensitivity_CSpinEdit.Value = myDecimal;

        }

        //A Minutes of Motion
        //B Sensitivity 

        public String MotionSensorCalmGet()
        {
            mseMin = Convert.ToInt32(mseMin_CSpinEdit.Value);
            mseMin_CSpinEdit.Value = mseMin;

            // The value was just set from an int, so the decimal has no fractional digits; for
            // example, 15 gives "15".
            return to_return = Convert.ToString(mseMin_CSpinEdit.Value);

        }
        public void MotionSensorCalmSet(String LoadValue)
        {
            decimal myDecimal;
            Decimal.TryParse(LoadValue, System.Globalization.NumberStyles.Any, new System.Globalization.CultureInfo("en-US", false), out myDecimal);

            // This spin edit's Minimum is 1, so "0" becomes 1 and "90" becomes 60.
            if (myDecimal > 60)
                mseMin_CSpinEdit.Value = 60;
            else if (myDecimal < mseMin_CSpinEdit.Minimum)
                mseMin_CSpinEdit.Value = mseMin_CSpinEdit.Minimum;
            else
                mseMin_CSpinEdit.Value = myDecimal;
        }
        /// <summary>
        /// Both branches set the same text; only the font changes, taken from the hidden bold or
        /// regular label.
        /// </summary>
        public void LabelSetBoldColon(bool isBoldColon)
        {
            if (isBoldColon == true)
            {
                textBox2.Font = CopyBold_Label.Font;
                textBox2.Text = "Motion Detect";
            }
            else
            {
                textBox2.Font = CopyRegular_Label.Font;
                textBox2.Text = "Motion Detect";
            }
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
            this.msBeginEnd_Panel = new System.Windows.Forms.Panel();
            this.msbSen_TextBox = new System.Windows.Forms.TextBox();
            this.msbSensitivity_CSpinEdit = new System.Windows.Forms.NumericUpDown();
            this.msSen_Label = new System.Windows.Forms.RichTextBox();
            this.msMin_TextBox = new System.Windows.Forms.TextBox();
            this.msbMin_CSpinEdit = new System.Windows.Forms.NumericUpDown();
            this.ms_TextBox = new System.Windows.Forms.RichTextBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.mse_Panel = new System.Windows.Forms.Panel();
            this.textBox5 = new System.Windows.Forms.TextBox();
            this.mseMin_CSpinEdit = new System.Windows.Forms.NumericUpDown();
            this.richTextBox4 = new System.Windows.Forms.RichTextBox();
            this.CopyRegular_Label = new System.Windows.Forms.Label();
            this.CopyBold_Label = new System.Windows.Forms.Label();
            this.msBeginEnd_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.msbSensitivity_CSpinEdit).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.msbMin_CSpinEdit).BeginInit();
            this.mse_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.mseMin_CSpinEdit).BeginInit();
            this.SuspendLayout();
            // 
            // msBeginEnd_Panel
            // 
            this.msBeginEnd_Panel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.msBeginEnd_Panel.Controls.Add(this.msbSen_TextBox);
            this.msBeginEnd_Panel.Controls.Add(this.msbSensitivity_CSpinEdit);
            this.msBeginEnd_Panel.Controls.Add(this.msSen_Label);
            this.msBeginEnd_Panel.Controls.Add(this.msMin_TextBox);
            this.msBeginEnd_Panel.Controls.Add(this.msbMin_CSpinEdit);
            this.msBeginEnd_Panel.Controls.Add(this.ms_TextBox);
            this.msBeginEnd_Panel.Location = new System.Drawing.Point(0xc, 0x11);
            this.msBeginEnd_Panel.Name = "msBeginEnd_Panel";
            this.msBeginEnd_Panel.Size = new System.Drawing.Size(0x135, 0x2d);
            this.msBeginEnd_Panel.TabIndex = 0xa;
            // 
            // msbSen_TextBox
            // 
            this.msbSen_TextBox.AcceptsReturn = true;
            this.msbSen_TextBox.BackColor = System.Drawing.SystemColors.Control;
            this.msbSen_TextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.msbSen_TextBox.Location = new System.Drawing.Point(0x72, 0x17);
            this.msbSen_TextBox.Name = "msbSen_TextBox";
            this.msbSen_TextBox.ReadOnly = true;
            this.msbSen_TextBox.Size = new System.Drawing.Size(0xb4, 0xd);
            this.msbSen_TextBox.TabIndex = 0xa;
            this.msbSen_TextBox.TabStop = false;
            this.msbSen_TextBox.Text = "(1-26) Where 26 requires most motion";
            // 
            // msbSensitivity_CSpinEdit
            // 
            this.msbSensitivity_CSpinEdit.AutoSize = true;
            this.msbSensitivity_CSpinEdit.Location = new System.Drawing.Point(0x3d, 0x13);
            this.msbSensitivity_CSpinEdit.Maximum = new decimal(new int[] { 26, 0, 0, 0 });
            this.msbSensitivity_CSpinEdit.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.msbSensitivity_CSpinEdit.Name = "msbSensitivity_CSpinEdit";
            this.msbSensitivity_CSpinEdit.Size = new System.Drawing.Size(0x31, 0x14);
            this.msbSensitivity_CSpinEdit.TabIndex = 0x1;
            this.msbSensitivity_CSpinEdit.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // msSen_Label
            // 
            this.msSen_Label.BackColor = System.Drawing.SystemColors.Control;
            this.msSen_Label.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.msSen_Label.Location = new System.Drawing.Point(0x4, 0x16);
            this.msSen_Label.Name = "msSen_Label";
            this.msSen_Label.ReadOnly = true;
            this.msSen_Label.Size = new System.Drawing.Size(0x34, 0x11);
            this.msSen_Label.TabIndex = 0x8;
            this.msSen_Label.TabStop = false;
            this.msSen_Label.Text = "Sensitivity";
            // 
            // msMin_TextBox
            // 
            this.msMin_TextBox.BackColor = System.Drawing.SystemColors.Control;
            this.msMin_TextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.msMin_TextBox.Location = new System.Drawing.Point(0xdc, 0x7);
            this.msMin_TextBox.Name = "msMin_TextBox";
            this.msMin_TextBox.ReadOnly = true;
            this.msMin_TextBox.Size = new System.Drawing.Size(0x4a, 0xd);
            this.msMin_TextBox.TabIndex = 0x7;
            this.msMin_TextBox.TabStop = false;
            this.msMin_TextBox.Text = "(0-60) min.";
            // 
            // msbMin_CSpinEdit
            // 
            this.msbMin_CSpinEdit.AutoSize = true;
            this.msbMin_CSpinEdit.Location = new System.Drawing.Point(0xa9, 0x3);
            this.msbMin_CSpinEdit.Maximum = new decimal(new int[] { 60, 0, 0, 0 });
            this.msbMin_CSpinEdit.Name = "msbMin_CSpinEdit";
            this.msbMin_CSpinEdit.Size = new System.Drawing.Size(0x31, 0x14);
            this.msbMin_CSpinEdit.TabIndex = 0x0;
            this.msbMin_CSpinEdit.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // ms_TextBox
            // 
            this.ms_TextBox.BackColor = System.Drawing.SystemColors.Control;
            this.ms_TextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ms_TextBox.Location = new System.Drawing.Point(0x3, 0x5);
            this.ms_TextBox.Name = "ms_TextBox";
            this.ms_TextBox.ReadOnly = true;
            this.ms_TextBox.Size = new System.Drawing.Size(0xa9, 0x11);
            this.ms_TextBox.TabIndex = 0x7;
            this.ms_TextBox.TabStop = false;
            this.ms_TextBox.Text = "Minutes Of Motion Before Waking ";
            // 
            // textBox2
            // 
            this.textBox2.BackColor = System.Drawing.SystemColors.Control;
            this.textBox2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox2.Location = new System.Drawing.Point(0xc, 0x3);
            this.textBox2.Name = "textBox2";
            this.textBox2.ReadOnly = true;
            this.textBox2.Size = new System.Drawing.Size(0x84, 0xd);
            this.textBox2.TabIndex = 0x9;
            this.textBox2.TabStop = false;
            this.textBox2.Text = "Motion Detect";
            // 
            // mse_Panel
            // 
            this.mse_Panel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.mse_Panel.Controls.Add(this.textBox5);
            this.mse_Panel.Controls.Add(this.mseMin_CSpinEdit);
            this.mse_Panel.Controls.Add(this.richTextBox4);
            this.mse_Panel.Location = new System.Drawing.Point(0x147, 0x11);
            this.mse_Panel.Name = "mse_Panel";
            this.mse_Panel.Size = new System.Drawing.Size(0xe8, 0x2d);
            this.mse_Panel.TabIndex = 0xb;
            // 
            // textBox5
            // 
            this.textBox5.BackColor = System.Drawing.SystemColors.Control;
            this.textBox5.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox5.Location = new System.Drawing.Point(0x3a, 0x15);
            this.textBox5.Name = "textBox5";
            this.textBox5.ReadOnly = true;
            this.textBox5.Size = new System.Drawing.Size(0x3f, 0xd);
            this.textBox5.TabIndex = 0xb;
            this.textBox5.TabStop = false;
            this.textBox5.Text = "(1-60) min.";
            // 
            // mseMin_CSpinEdit
            // 
            this.mseMin_CSpinEdit.AutoSize = true;
            this.mseMin_CSpinEdit.Location = new System.Drawing.Point(0x4, 0x12);
            this.mseMin_CSpinEdit.Maximum = new decimal(new int[] { 60, 0, 0, 0 });
            this.mseMin_CSpinEdit.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.mseMin_CSpinEdit.Name = "mseMin_CSpinEdit";
            this.mseMin_CSpinEdit.Size = new System.Drawing.Size(0x31, 0x14);
            this.mseMin_CSpinEdit.TabIndex = 0x0;
            this.mseMin_CSpinEdit.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // richTextBox4
            // 
            this.richTextBox4.BackColor = System.Drawing.SystemColors.Control;
            this.richTextBox4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBox4.Location = new System.Drawing.Point(0x3, 0x3);
            this.richTextBox4.Name = "richTextBox4";
            this.richTextBox4.ReadOnly = true;
            this.richTextBox4.Size = new System.Drawing.Size(0x9e, 0x11);
            this.richTextBox4.TabIndex = 0x8;
            this.richTextBox4.TabStop = false;
            this.richTextBox4.Text = "Minutes Of Calm to End Motion";
            // 
            // CopyRegular_Label
            // 
            this.CopyRegular_Label.AutoSize = true;
            this.CopyRegular_Label.Location = new System.Drawing.Point(0xf5, 0x3);
            this.CopyRegular_Label.Name = "CopyRegular_Label";
            this.CopyRegular_Label.Size = new System.Drawing.Size(0x23, 0xd);
            this.CopyRegular_Label.TabIndex = 0xd;
            this.CopyRegular_Label.Text = "label1";
            this.CopyRegular_Label.Visible = false;
            // 
            // CopyBold_Label
            // 
            this.CopyBold_Label.AutoSize = true;
            this.CopyBold_Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CopyBold_Label.Location = new System.Drawing.Point(0xcc, 0x5);
            this.CopyBold_Label.Name = "CopyBold_Label";
            this.CopyBold_Label.Size = new System.Drawing.Size(0x29, 0xd);
            this.CopyBold_Label.TabIndex = 0xc;
            this.CopyBold_Label.Text = "label1";
            this.CopyBold_Label.Visible = false;
            // 
            // MotionDetect_Frame
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.CopyRegular_Label);
            this.Controls.Add(this.CopyBold_Label);
            this.Controls.Add(this.mse_Panel);
            this.Controls.Add(this.msBeginEnd_Panel);
            this.Controls.Add(this.textBox2);
            this.Name = "MotionDetect_Frame";
            this.Size = new System.Drawing.Size(0x237, 0x4a);
            this.msBeginEnd_Panel.ResumeLayout(false);
            this.msBeginEnd_Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.msbSensitivity_CSpinEdit).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.msbMin_CSpinEdit).EndInit();
            this.mse_Panel.ResumeLayout(false);
            this.mse_Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.mseMin_CSpinEdit).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
