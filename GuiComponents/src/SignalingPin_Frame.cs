using System;
using System.Windows.Forms;

namespace GuiComponents
{
    /// <summary>
    /// Signaling pin panel of the configuration window. The window only places and shows or hides it;
    /// no setting is read or written through it.
    /// </summary>
    public class SignalingPin_Frame : System.Windows.Forms.UserControl
    {
        private System.ComponentModel.IContainer components;
        public System.Windows.Forms.TextBox signalingPinTitle_StaticText;

        public SignalingPin_Frame()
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
            this.signalingPinTitle_StaticText = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // signalingPinTitle_StaticText
            // 
            this.signalingPinTitle_StaticText.BackColor = System.Drawing.SystemColors.Control;
            this.signalingPinTitle_StaticText.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.signalingPinTitle_StaticText.Location = new System.Drawing.Point(3, 3);
            this.signalingPinTitle_StaticText.Name = "signalingPinTitle_StaticText";
            this.signalingPinTitle_StaticText.ReadOnly = true;
            this.signalingPinTitle_StaticText.Size = new System.Drawing.Size(150, 13);
            this.signalingPinTitle_StaticText.TabIndex = 0;
            this.signalingPinTitle_StaticText.TabStop = false;
            this.signalingPinTitle_StaticText.Text = "Signaling Pin";
            // 
            // SignalingPin_Frame
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.signalingPinTitle_StaticText);
            this.Name = "SignalingPin_Frame";
            this.Size = new System.Drawing.Size(574, 44);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
