using System;
using System.Windows.Forms;

namespace GuiComponents
{
    /// <summary>
    /// Same-place skip-report panel (AT^SPSR) of the configuration window. The window only moves it
    /// between tabs and shows or hides it; no setting is read or written through it.
    /// </summary>
    public class SamePlaceSkipRep_Frame : System.Windows.Forms.UserControl
    {
        private System.ComponentModel.IContainer components;
        public System.Windows.Forms.TextBox spsrTitle_StaticText;

        public SamePlaceSkipRep_Frame()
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
            this.spsrTitle_StaticText = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // spsrTitle_StaticText
            // 
            this.spsrTitle_StaticText.BackColor = System.Drawing.SystemColors.Control;
            this.spsrTitle_StaticText.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.spsrTitle_StaticText.Location = new System.Drawing.Point(3, 3);
            this.spsrTitle_StaticText.Name = "spsrTitle_StaticText";
            this.spsrTitle_StaticText.ReadOnly = true;
            this.spsrTitle_StaticText.Size = new System.Drawing.Size(180, 13);
            this.spsrTitle_StaticText.TabIndex = 0;
            this.spsrTitle_StaticText.TabStop = false;
            this.spsrTitle_StaticText.Text = "Same Place, Skip Report";
            // 
            // SamePlaceSkipRep_Frame
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.spsrTitle_StaticText);
            this.Name = "SamePlaceSkipRep_Frame";
            this.Size = new System.Drawing.Size(347, 121);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
