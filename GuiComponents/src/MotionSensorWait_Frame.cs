using System;
using System.Windows.Forms;

namespace GuiComponents
{
    /// <summary>
    /// Motion sensor wait row (AT^MSW) of the interval page's Motion tab. The host form moves it
    /// and its parts about, and reads the minutes from msw_CSpinEdit.
    /// </summary>
    public class MotionSensorWait_Frame : System.Windows.Forms.UserControl
    {
        private System.ComponentModel.IContainer components;
        public System.Windows.Forms.TextBox cal0Motion_StaticText;
        public System.Windows.Forms.Panel MSW_Panel;
        public System.Windows.Forms.TextBox msw_TextBox;
        public System.Windows.Forms.NumericUpDown msw_CSpinEdit;
        public System.Windows.Forms.TextBox msw_StaticText;

        public MotionSensorWait_Frame()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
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
            this.cal0Motion_StaticText = new System.Windows.Forms.TextBox();
            this.MSW_Panel = new System.Windows.Forms.Panel();
            this.msw_TextBox = new System.Windows.Forms.TextBox();
            this.msw_CSpinEdit = new System.Windows.Forms.NumericUpDown();
            this.msw_StaticText = new System.Windows.Forms.TextBox();
            this.MSW_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.msw_CSpinEdit)).BeginInit();
            this.SuspendLayout();
            // 
            // cal0Motion_StaticText
            // 
            this.cal0Motion_StaticText.BackColor = System.Drawing.SystemColors.Control;
            this.cal0Motion_StaticText.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.cal0Motion_StaticText.Location = new System.Drawing.Point(3, 3);
            this.cal0Motion_StaticText.Name = "cal0Motion_StaticText";
            this.cal0Motion_StaticText.ReadOnly = true;
            this.cal0Motion_StaticText.Size = new System.Drawing.Size(150, 13);
            this.cal0Motion_StaticText.TabIndex = 2;
            this.cal0Motion_StaticText.TabStop = false;
            this.cal0Motion_StaticText.Text = "Motion";
            // 
            // MSW_Panel
            // 
            this.MSW_Panel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MSW_Panel.Controls.Add(this.msw_TextBox);
            this.MSW_Panel.Controls.Add(this.msw_CSpinEdit);
            this.MSW_Panel.Controls.Add(this.msw_StaticText);
            this.MSW_Panel.Location = new System.Drawing.Point(0, 19);
            this.MSW_Panel.Name = "MSW_Panel";
            this.MSW_Panel.Size = new System.Drawing.Size(276, 35);
            this.MSW_Panel.TabIndex = 0;
            // 
            // msw_TextBox
            // 
            this.msw_TextBox.BackColor = System.Drawing.SystemColors.Control;
            this.msw_TextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.msw_TextBox.Location = new System.Drawing.Point(7, 7);
            this.msw_TextBox.Name = "msw_TextBox";
            this.msw_TextBox.ReadOnly = true;
            this.msw_TextBox.Size = new System.Drawing.Size(118, 13);
            this.msw_TextBox.TabIndex = 2;
            this.msw_TextBox.TabStop = false;
            this.msw_TextBox.Text = "Motion Sensor Wait";
            // 
            // msw_CSpinEdit
            // 
            this.msw_CSpinEdit.Location = new System.Drawing.Point(130, 5);
            this.msw_CSpinEdit.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.msw_CSpinEdit.Name = "msw_CSpinEdit";
            this.msw_CSpinEdit.Size = new System.Drawing.Size(49, 20);
            this.msw_CSpinEdit.TabIndex = 0;
            // 
            // msw_StaticText
            // 
            this.msw_StaticText.BackColor = System.Drawing.SystemColors.Control;
            this.msw_StaticText.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.msw_StaticText.Location = new System.Drawing.Point(185, 7);
            this.msw_StaticText.Name = "msw_StaticText";
            this.msw_StaticText.ReadOnly = true;
            this.msw_StaticText.Size = new System.Drawing.Size(64, 13);
            this.msw_StaticText.TabIndex = 1;
            this.msw_StaticText.TabStop = false;
            this.msw_StaticText.Text = "(0-60) min.";
            // 
            // MotionSensorWait_Frame
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.cal0Motion_StaticText);
            this.Controls.Add(this.MSW_Panel);
            this.Name = "MotionSensorWait_Frame";
            this.Size = new System.Drawing.Size(280, 56);
            this.MSW_Panel.ResumeLayout(false);
            this.MSW_Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.msw_CSpinEdit)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
