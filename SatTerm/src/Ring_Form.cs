using System;
using System.Drawing;
using System.Windows.Forms;

namespace SatTerm
{
	/// <summary>
	/// Modal notice shown by the terminal when the modem rings and the call has been answered with
	/// ATA ("Answer immediately"). Disconnect asks the terminal to hang up (+++ then ATH0); Close
	/// only dismisses the notice and leaves the call up.
	/// </summary>
	public class Ring_Form : System.Windows.Forms.Form
	{
		public delegate void OnDisconnectSelected(Object parentForm);
		public event OnDisconnectSelected OnSelectingDisconnect;

		private System.Windows.Forms.Label Ring_Label;
		public System.Windows.Forms.Button Disconnect_Button;
		public System.Windows.Forms.Button Close_Button;

		public Ring_Form()
		{
			InitializeComponent();
		}

		private void Disconnect_Button_Click(object sender, EventArgs e)
		{
			if (OnSelectingDisconnect != null)
			{
				OnSelectingDisconnect(this);
			}
			this.Close();
		}

		private void Close_Button_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.Ring_Label = new System.Windows.Forms.Label();
			this.Disconnect_Button = new System.Windows.Forms.Button();
			this.Close_Button = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// Ring_Label
			// 
			this.Ring_Label.Location = new System.Drawing.Point(12, 12);
			this.Ring_Label.Name = "Ring_Label";
			this.Ring_Label.Size = new System.Drawing.Size(260, 40);
			this.Ring_Label.TabIndex = 0;
			this.Ring_Label.Text = "Incoming call answered.\nPress Disconnect to hang up.";
			// 
			// Disconnect_Button
			// 
			this.Disconnect_Button.Location = new System.Drawing.Point(50, 62);
			this.Disconnect_Button.Name = "Disconnect_Button";
			this.Disconnect_Button.Size = new System.Drawing.Size(80, 23);
			this.Disconnect_Button.TabIndex = 1;
			this.Disconnect_Button.Text = "Disconnect";
			this.Disconnect_Button.UseVisualStyleBackColor = true;
			this.Disconnect_Button.Click += new System.EventHandler(this.Disconnect_Button_Click);
			// 
			// Close_Button
			// 
			this.Close_Button.Location = new System.Drawing.Point(154, 62);
			this.Close_Button.Name = "Close_Button";
			this.Close_Button.Size = new System.Drawing.Size(80, 23);
			this.Close_Button.TabIndex = 2;
			this.Close_Button.Text = "Close";
			this.Close_Button.UseVisualStyleBackColor = true;
			this.Close_Button.Click += new System.EventHandler(this.Close_Button_Click);
			// 
			// Ring_Form
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(284, 97);
			this.Controls.Add(this.Close_Button);
			this.Controls.Add(this.Disconnect_Button);
			this.Controls.Add(this.Ring_Label);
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
