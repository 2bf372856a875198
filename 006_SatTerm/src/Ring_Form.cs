using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace SatTerm
{
    /// <summary>
    /// Shown when the terminal has answered an incoming call (RING, answered with ATA).
    /// Disconnect hangs the call up through OnSelectingDisconnect; Close just closes the window.
    /// </summary>
    public class Ring_Form : System.Windows.Forms.Form
    {
        public delegate void OnDisconnectSelected(Object parentForm);

        /// <summary>Raised when the user chooses to hang up the call.</summary>
        public event OnDisconnectSelected OnSelectingDisconnect;

        private IContainer components;
        private System.Windows.Forms.Label Ring_Label;
        private System.Windows.Forms.Button Disconnect_Button;
        private System.Windows.Forms.Button Close_Button;

        public Ring_Form()
        {
            InitializeComponent();
        }

        #region Event Processing

        private void Disconnect_Button_Click(object sender, EventArgs e)
        {
            if (OnSelectingDisconnect != null)
            {
                OnSelectingDisconnect(this);
            }
            Close();
        }

        private void Close_Button_Click(object sender, EventArgs e)
        {
            Close();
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

        private void InitializeComponent()
        {
            this.components = new Container();
            this.Ring_Label = new System.Windows.Forms.Label();
            this.Disconnect_Button = new System.Windows.Forms.Button();
            this.Close_Button = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // Ring_Label
            // 
            this.Ring_Label.Location = new System.Drawing.Point(12, 15);
            this.Ring_Label.Name = "Ring_Label";
            this.Ring_Label.Size = new System.Drawing.Size(236, 34);
            this.Ring_Label.Text = "Incoming call answered.";
            this.Ring_Label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Disconnect_Button
            // 
            this.Disconnect_Button.Location = new System.Drawing.Point(45, 60);
            this.Disconnect_Button.Name = "Disconnect_Button";
            this.Disconnect_Button.Size = new System.Drawing.Size(80, 23);
            this.Disconnect_Button.TabIndex = 0;
            this.Disconnect_Button.Text = "Disconnect";
            this.Disconnect_Button.UseVisualStyleBackColor = true;
            this.Disconnect_Button.Click += new System.EventHandler(this.Disconnect_Button_Click);
            // 
            // Close_Button
            // 
            this.Close_Button.Location = new System.Drawing.Point(135, 60);
            this.Close_Button.Name = "Close_Button";
            this.Close_Button.Size = new System.Drawing.Size(80, 23);
            this.Close_Button.TabIndex = 1;
            this.Close_Button.Text = "Close";
            this.Close_Button.UseVisualStyleBackColor = true;
            this.Close_Button.Click += new System.EventHandler(this.Close_Button_Click);
            // 
            // Ring_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(260, 95);
            this.Controls.Add(this.Ring_Label);
            this.Controls.Add(this.Disconnect_Button);
            this.Controls.Add(this.Close_Button);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Ring_Form";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Ring";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
