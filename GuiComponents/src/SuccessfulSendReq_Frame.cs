using System;
using System.Windows.Forms;

namespace Successful_Send_Required
{
    /// <summary>
    /// Successful send required panel (AT^SSR). The three choices share ssr_RadioPanel, so only
    /// one can be checked; none starts checked. The buttons stand for the values 0, 1 and 2.
    /// </summary>
    public class SuccessfulSendReq_Frame : System.Windows.Forms.UserControl
    {
        private System.ComponentModel.IContainer components;
        public System.Windows.Forms.Label ssr_StaticLabel;
        public System.Windows.Forms.Panel ssr_RadioPanel;
        public System.Windows.Forms.RadioButton ssr0_RadioButton;
        public System.Windows.Forms.RadioButton ssr1_RadioButton;
        public System.Windows.Forms.RadioButton ssr2_RadioButton;

        public SuccessfulSendReq_Frame()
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
            this.ssr_StaticLabel = new System.Windows.Forms.Label();
            this.ssr_RadioPanel = new System.Windows.Forms.Panel();
            this.ssr0_RadioButton = new System.Windows.Forms.RadioButton();
            this.ssr1_RadioButton = new System.Windows.Forms.RadioButton();
            this.ssr2_RadioButton = new System.Windows.Forms.RadioButton();
            this.ssr_RadioPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // ssr_StaticLabel
            // 
            this.ssr_StaticLabel.AutoSize = true;
            this.ssr_StaticLabel.Location = new System.Drawing.Point(4, 20);
            this.ssr_StaticLabel.Name = "ssr_StaticLabel";
            this.ssr_StaticLabel.Size = new System.Drawing.Size(132, 13);
            this.ssr_StaticLabel.TabIndex = 0;
            this.ssr_StaticLabel.Text = "Successful Send Required";
            // 
            // ssr_RadioPanel
            // 
            this.ssr_RadioPanel.Controls.Add(this.ssr0_RadioButton);
            this.ssr_RadioPanel.Controls.Add(this.ssr1_RadioButton);
            this.ssr_RadioPanel.Controls.Add(this.ssr2_RadioButton);
            this.ssr_RadioPanel.Location = new System.Drawing.Point(150, 12);
            this.ssr_RadioPanel.Name = "ssr_RadioPanel";
            this.ssr_RadioPanel.Size = new System.Drawing.Size(400, 30);
            this.ssr_RadioPanel.TabIndex = 1;
            // 
            // ssr0_RadioButton
            // 
            this.ssr0_RadioButton.AutoSize = true;
            this.ssr0_RadioButton.Location = new System.Drawing.Point(7, 5);
            this.ssr0_RadioButton.Name = "ssr0_RadioButton";
            this.ssr0_RadioButton.Size = new System.Drawing.Size(39, 17);
            this.ssr0_RadioButton.TabIndex = 0;
            this.ssr0_RadioButton.Text = "Off";
            this.ssr0_RadioButton.UseVisualStyleBackColor = true;
            // 
            // ssr1_RadioButton
            // 
            this.ssr1_RadioButton.AutoSize = true;
            this.ssr1_RadioButton.Location = new System.Drawing.Point(80, 5);
            this.ssr1_RadioButton.Name = "ssr1_RadioButton";
            this.ssr1_RadioButton.Size = new System.Drawing.Size(127, 17);
            this.ssr1_RadioButton.TabIndex = 1;
            this.ssr1_RadioButton.Text = "At Least One Attempt";
            this.ssr1_RadioButton.UseVisualStyleBackColor = true;
            // 
            // ssr2_RadioButton
            // 
            this.ssr2_RadioButton.AutoSize = true;
            this.ssr2_RadioButton.Location = new System.Drawing.Point(240, 5);
            this.ssr2_RadioButton.Name = "ssr2_RadioButton";
            this.ssr2_RadioButton.Size = new System.Drawing.Size(66, 17);
            this.ssr2_RadioButton.TabIndex = 2;
            this.ssr2_RadioButton.Text = "Success";
            this.ssr2_RadioButton.UseVisualStyleBackColor = true;
            // 
            // SuccessfulSendReq_Frame
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.ssr_StaticLabel);
            this.Controls.Add(this.ssr_RadioPanel);
            this.Name = "SuccessfulSendReq_Frame";
            this.Size = new System.Drawing.Size(574, 57);
            this.ssr_RadioPanel.ResumeLayout(false);
            this.ssr_RadioPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
