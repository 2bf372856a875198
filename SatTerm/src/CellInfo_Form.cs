/*
 * Shows read-only cell details (MCC, MNC, LAC, cell ID, mobile) in borderless text boxes, which
 * other code fills through the public fields. Closing is turned into hiding, so one instance can
 * be shown again with its contents intact until the program exits or the owner form closes.
 */
using System;

namespace SatTerm
{
	/// <summary>
	/// Summary description for CellInfo_Form.
	/// </summary>
	public class CellInfo_Form : System.Windows.Forms.Form
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		public System.Windows.Forms.TextBox Mobile_textBox;
		private System.Windows.Forms.Label Mobile_label;
		public System.Windows.Forms.TextBox CellID_textBox;
		private System.Windows.Forms.Label Cell_label;
		public System.Windows.Forms.TextBox LAC_textBox;
		private System.Windows.Forms.Label LAC_label;
		public System.Windows.Forms.TextBox MNC_textBox;
		private System.Windows.Forms.Label MNC_label;
		public System.Windows.Forms.TextBox MCC_textBox;
		private System.Windows.Forms.Label MCC_label;
		private System.Windows.Forms.Button Close_Button;

		public CellInfo_Form()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CellInfo_Form));
			this.Mobile_textBox = new System.Windows.Forms.TextBox();
			this.Mobile_label = new System.Windows.Forms.Label();
			this.CellID_textBox = new System.Windows.Forms.TextBox();
			this.Cell_label = new System.Windows.Forms.Label();
			this.LAC_textBox = new System.Windows.Forms.TextBox();
			this.LAC_label = new System.Windows.Forms.Label();
			this.MNC_textBox = new System.Windows.Forms.TextBox();
			this.MNC_label = new System.Windows.Forms.Label();
			this.MCC_textBox = new System.Windows.Forms.TextBox();
			this.MCC_label = new System.Windows.Forms.Label();
			this.Close_Button = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// Mobile_textBox
			// 
			this.Mobile_textBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.Mobile_textBox.Location = new System.Drawing.Point(72, 83);
			this.Mobile_textBox.Name = "Mobile_textBox";
			this.Mobile_textBox.ReadOnly = true;
			this.Mobile_textBox.Size = new System.Drawing.Size(106, 13);
			this.Mobile_textBox.TabIndex = 4;
			// 
			// Mobile_label
			// 
			this.Mobile_label.AutoSize = true;
			this.Mobile_label.Location = new System.Drawing.Point(27, 82);
			this.Mobile_label.Name = "Mobile_label";
			this.Mobile_label.Size = new System.Drawing.Size(41, 13);
			this.Mobile_label.TabIndex = 100;
			this.Mobile_label.Text = "Mobile:";
			// 
			// CellID_textBox
			// 
			this.CellID_textBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.CellID_textBox.Location = new System.Drawing.Point(72, 64);
			this.CellID_textBox.Name = "CellID_textBox";
			this.CellID_textBox.ReadOnly = true;
			this.CellID_textBox.Size = new System.Drawing.Size(108, 13);
			this.CellID_textBox.TabIndex = 0;
			// 
			// Cell_label
			// 
			this.Cell_label.AutoSize = true;
			this.Cell_label.Location = new System.Drawing.Point(28, 63);
			this.Cell_label.Name = "Cell_label";
			this.Cell_label.Size = new System.Drawing.Size(41, 13);
			this.Cell_label.TabIndex = 94;
			this.Cell_label.Text = "Cell ID:";
			// 
			// LAC_textBox
			// 
			this.LAC_textBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.LAC_textBox.Location = new System.Drawing.Point(72, 45);
			this.LAC_textBox.Name = "LAC_textBox";
			this.LAC_textBox.ReadOnly = true;
			this.LAC_textBox.Size = new System.Drawing.Size(71, 13);
			this.LAC_textBox.TabIndex = 3;
			// 
			// LAC_label
			// 
			this.LAC_label.AutoSize = true;
			this.LAC_label.Location = new System.Drawing.Point(28, 45);
			this.LAC_label.Name = "LAC_label";
			this.LAC_label.Size = new System.Drawing.Size(30, 13);
			this.LAC_label.TabIndex = 92;
			this.LAC_label.Text = "LAC:";
			// 
			// MNC_textBox
			// 
			this.MNC_textBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.MNC_textBox.Location = new System.Drawing.Point(72, 27);
			this.MNC_textBox.Name = "MNC_textBox";
			this.MNC_textBox.ReadOnly = true;
			this.MNC_textBox.Size = new System.Drawing.Size(71, 13);
			this.MNC_textBox.TabIndex = 2;
			// 
			// MNC_label
			// 
			this.MNC_label.AutoSize = true;
			this.MNC_label.Location = new System.Drawing.Point(28, 27);
			this.MNC_label.Name = "MNC_label";
			this.MNC_label.Size = new System.Drawing.Size(34, 13);
			this.MNC_label.TabIndex = 90;
			this.MNC_label.Text = "MNC:";
			// 
			// MCC_textBox
			// 
			this.MCC_textBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.MCC_textBox.Location = new System.Drawing.Point(73, 8);
			this.MCC_textBox.Name = "MCC_textBox";
			this.MCC_textBox.ReadOnly = true;
			this.MCC_textBox.Size = new System.Drawing.Size(71, 13);
			this.MCC_textBox.TabIndex = 1;
			// 
			// MCC_label
			// 
			this.MCC_label.AutoSize = true;
			this.MCC_label.Location = new System.Drawing.Point(29, 9);
			this.MCC_label.Name = "MCC_label";
			this.MCC_label.Size = new System.Drawing.Size(33, 13);
			this.MCC_label.TabIndex = 88;
			this.MCC_label.Text = "MCC:";
			// 
			// Close_Button
			// 
			this.Close_Button.Location = new System.Drawing.Point(86, 102);
			this.Close_Button.Name = "Close_Button";
			this.Close_Button.Size = new System.Drawing.Size(75, 23);
			this.Close_Button.TabIndex = 0;
			this.Close_Button.Text = "Close";
			this.Close_Button.UseVisualStyleBackColor = true;
			this.Close_Button.Click += new System.EventHandler(this.Close_Button_Click);
			// 
			// CellInfo_Form
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(259, 134);
			this.Controls.Add(this.Mobile_textBox);
			this.Controls.Add(this.Close_Button);
			this.Controls.Add(this.Mobile_label);
			this.Controls.Add(this.CellID_textBox);
			this.Controls.Add(this.MNC_label);
			this.Controls.Add(this.Cell_label);
			this.Controls.Add(this.MCC_label);
			this.Controls.Add(this.LAC_textBox);
			this.Controls.Add(this.MCC_textBox);
			this.Controls.Add(this.LAC_label);
			this.Controls.Add(this.MNC_textBox);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "CellInfo_Form";
			this.Text = "Cell Information";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CellInfo_Form_FormClosing);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		private void Close_Button_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void CellInfo_Form_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			// Resets the window to its outer size on every close attempt, including the ones that
			// only hide it.
			this.Size = new System.Drawing.Size(275, 173);
			// Only the program-wide exit flag or the owner form closing lets this form really
			// close.
			if (Program.exitApplication || e.CloseReason == System.Windows.Forms.CloseReason.FormOwnerClosing)
			{
				e.Cancel = false;
			}
			else
			{
				// Cancelling keeps the instance alive, and hiding makes the Close button and the
				// title-bar close act the same.
				e.Cancel = true;
				this.Hide();
			}
		}
	}
}
