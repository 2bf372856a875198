using System;
using System.Windows.Forms;

namespace GuiComponents
{
    /// <summary>
    /// Buffer send report panel of the configuration window. The window only places and shows or
    /// hides it; no setting is read or written through it.
    /// </summary>
    public class BufferSendReport_Frame : System.Windows.Forms.UserControl
    {
        private System.ComponentModel.IContainer components;
        public System.Windows.Forms.TextBox bsrTitle_StaticText;

        public BufferSendReport_Frame()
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
            this.bsrTitle_StaticText = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // bsrTitle_StaticText
            // 
            this.bsrTitle_StaticText.BackColor = System.Drawing.SystemColors.Control;
            this.bsrTitle_StaticText.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.bsrTitle_StaticText.Location = new System.Drawing.Point(3, 3);
            this.bsrTitle_StaticText.Name = "bsrTitle_StaticText";
            this.bsrTitle_StaticText.ReadOnly = true;
            this.bsrTitle_StaticText.Size = new System.Drawing.Size(150, 13);
            this.bsrTitle_StaticText.TabIndex = 0;
            this.bsrTitle_StaticText.TabStop = false;
            this.bsrTitle_StaticText.Text = "Buffer Send Report";
            // 
            // BufferSendReport_Frame
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.bsrTitle_StaticText);
            this.Name = "BufferSendReport_Frame";
            this.Size = new System.Drawing.Size(574, 43);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
