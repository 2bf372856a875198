using System;
using System.Drawing;
using System.Windows.Forms;

namespace SatTerm
{
	/// <summary>
	/// Options → Properties → Set Web Service: shows the web-service address the address book and
	/// canned-message uploads use, and stores a new one in the terminal (Changewebservice). The
	/// address is kept in the session file with the other settings.
	/// </summary>
	public class ChangeWebService_Form : System.Windows.Forms.Form
	{
		/// <summary>The address the terminal uses when no session file gives one.</summary>
		private const string DefaultWebService = "https://nws.example/NwsWebService/";

		private System.Windows.Forms.Label WebService_Label;
		public System.Windows.Forms.TextBox WebService_TextBox;
		public System.Windows.Forms.Button OK_Button;
		private System.Windows.Forms.Button Default_Button;
		private System.Windows.Forms.Button Cancel_Button;

		public ChangeWebService_Form()
		{
			InitializeComponent();
		}

		private void ChangeWebService_Form_Load(object sender, EventArgs e)
		{
			WebService_TextBox.Text = Program.terminalScreenForm.Loadwebservice();
		}

		/// <summary>
		/// The address must be an absolute URI (http, https or file) or a full local path; on
		/// this platform a full path also reads as a file URI.
		/// </summary>
		private void OK_Button_Click(object sender, EventArgs e)
		{
			string address = WebService_TextBox.Text.Trim();
			Uri uri;
			if (address == "")
			{
				MessageBox.Show("Please enter the web service address.", "Error");
			}
			else if (!Uri.TryCreate(address, UriKind.Absolute, out uri)
				|| (uri.Scheme != Uri.UriSchemeHttp && uri.Scheme != Uri.UriSchemeHttps && !uri.IsFile))
			{
				MessageBox.Show("The web service address is not valid.", "Error");
			}
			else
			{
				Program.terminalScreenForm.Changewebservice(address);
				this.Close();
			}
		}

		private void Default_Button_Click(object sender, EventArgs e)
		{
			WebService_TextBox.Text = DefaultWebService;
		}

		private void Cancel_Button_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.WebService_Label = new System.Windows.Forms.Label();
			this.WebService_TextBox = new System.Windows.Forms.TextBox();
			this.OK_Button = new System.Windows.Forms.Button();
			this.Default_Button = new System.Windows.Forms.Button();
			this.Cancel_Button = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// WebService_Label
			// 
			this.WebService_Label.AutoSize = true;
			this.WebService_Label.Location = new System.Drawing.Point(12, 15);
			this.WebService_Label.Name = "WebService_Label";
			this.WebService_Label.Size = new System.Drawing.Size(120, 13);
			this.WebService_Label.TabIndex = 0;
			this.WebService_Label.Text = "Web Service Address";
			// 
			// WebService_TextBox
			// 
			this.WebService_TextBox.Location = new System.Drawing.Point(15, 34);
			this.WebService_TextBox.Name = "WebService_TextBox";
			this.WebService_TextBox.Size = new System.Drawing.Size(340, 20);
			this.WebService_TextBox.TabIndex = 1;
			// 
			// OK_Button
			// 
			this.OK_Button.Location = new System.Drawing.Point(60, 66);
			this.OK_Button.Name = "OK_Button";
			this.OK_Button.Size = new System.Drawing.Size(75, 23);
			this.OK_Button.TabIndex = 2;
			this.OK_Button.Text = "OK";
			this.OK_Button.UseVisualStyleBackColor = true;
			this.OK_Button.Click += new System.EventHandler(this.OK_Button_Click);
			// 
			// Default_Button
			// 
			this.Default_Button.Location = new System.Drawing.Point(147, 66);
			this.Default_Button.Name = "Default_Button";
			this.Default_Button.Size = new System.Drawing.Size(75, 23);
			this.Default_Button.TabIndex = 3;
			this.Default_Button.Text = "Default";
			this.Default_Button.UseVisualStyleBackColor = true;
			this.Default_Button.Click += new System.EventHandler(this.Default_Button_Click);
			// 
			// Cancel_Button
			// 
			this.Cancel_Button.Location = new System.Drawing.Point(234, 66);
			this.Cancel_Button.Name = "Cancel_Button";
			this.Cancel_Button.Size = new System.Drawing.Size(75, 23);
			this.Cancel_Button.TabIndex = 4;
			this.Cancel_Button.Text = "Cancel";
			this.Cancel_Button.UseVisualStyleBackColor = true;
			this.Cancel_Button.Click += new System.EventHandler(this.Cancel_Button_Click);
			// 
			// ChangeWebService_Form
			// 
			this.AcceptButton = this.OK_Button;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.CancelButton = this.Cancel_Button;
			this.ClientSize = new System.Drawing.Size(370, 101);
			this.Controls.Add(this.Cancel_Button);
			this.Controls.Add(this.Default_Button);
			this.Controls.Add(this.OK_Button);
			this.Controls.Add(this.WebService_TextBox);
			this.Controls.Add(this.WebService_Label);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ChangeWebService_Form";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Set Web Service";
			this.Load += new System.EventHandler(this.ChangeWebService_Form_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
