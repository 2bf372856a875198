/*
 * Sends an AT^CCOP command with the old and new passwords through the shared
 * Program.dataSerializer and reports the reply. Send checks the boxes, builds the command,
 * requests a transaction and then subscribes a handler that removes itself when
 * TransactionCompleted fires. On failure the handler shows the text that follows the echoed
 * command; on success it confirms and closes the form. Pw_visible is set on Load and cleared on
 * Close or FormClosed, and formvisible returns it.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Ixretec.ConfigFromFile;

namespace SatTerm
{
	/// <summary>
	/// Summary description for ChangeCryptoOfficePassword_Form.
	/// </summary>
	public class ChangeCryptoOfficePassword_Form : System.Windows.Forms.Form
	{
		/// <summary>
		/// Holds the last command built by Send, without the trailing carriage return.
		/// </summary>
		private string configurationCommandString;
		public  bool Pw_visible;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button default_BitBtn;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Button Send_Button;
		private System.Windows.Forms.Button Close_Button;
		public System.Windows.Forms.TextBox oldPassword_Edit;
		public System.Windows.Forms.TextBox newPassword_Edit;
		public System.Windows.Forms.TextBox newPassword2_Edit;

		public ChangeCryptoOfficePassword_Form()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		private void Send_Button_Click(object sender, System.EventArgs e)
		{
			// Each box also has MaxLength 16, so accepted passwords are 8 to 16 characters; the
			// re-entry box is checked only by the match test below.
			if       (oldPassword_Edit.Text.Length  < 8
				|| newPassword_Edit.Text.Length < 8)
			{
				MessageBox.Show("Passwords must be at least 8 characters long.", "Error");
			}
			else if(newPassword_Edit.Text != newPassword2_Edit.Text)
			{
				MessageBox.Show("New password and re-entry do not match.", "Error");
			}
			else if(oldPassword_Edit.Text.IndexOfAny(new char[] { '\'', '\r', '\n' }) != -1
				|| newPassword_Edit.Text.IndexOfAny(new char[] { '\'', '\r', '\n' }) != -1)
			{
				MessageBox.Show("Passwords must not contain quotes or line breaks.", "Error");
			}
			else
			{
				// Example: old "abcdefgh" and new "12345678" give AT^CCOP='abcdefgh','12345678'.
				configurationCommandString  = "AT^CCOP='" 
					+ oldPassword_Edit.Text 
					+ "','"
					+ newPassword_Edit.Text
					+ "'"; 

				// The reply pattern lists the OK and ERROR lines as alternatives, and the ID "end"
				// is what the handler checks for success.
				Program.dataSerializer.RequestTransaction(configurationCommandString + "\r", "\r\nOK\r\n|\r\nERROR\r\n", 5000, "end");
				// Set up handler to process response from Data Serializer
				Program.dataSerializer.TransactionCompleted += new DataSerializer.TransactionCompletedEventHandler(this.OnDataSerializerTransactionCompleted_CRYPTO_OFFICER_PASSWORD);
			}
		}

		private void OnDataSerializerTransactionCompleted_CRYPTO_OFFICER_PASSWORD(object sender, DataSerializer.TransactionCompletedEventArgs e)
		{
			// Remove handler since event has been handled
			Program.dataSerializer.TransactionCompleted -= new DataSerializer.TransactionCompletedEventHandler(this.OnDataSerializerTransactionCompleted_CRYPTO_OFFICER_PASSWORD);

			// Any other Result, or 0 with another ID, is ignored and the form stays open.
			if (e.Result == 1)
				// Transaction was not completed successfully because of some error
			{
				string response = e.Log.ToString();

				// Get the error string that follows the echoed command
				if (response.IndexOf("\'\r\r\n") != -1)
				{
					int prefixLength = "\'\r\r\n".Length;
					// Takes everything after the first quote-CR-CR-LF marker; for example, a log
					// ending in "'\r\r\nERROR\r\n" gives "ERROR" once trimmed.
					string messageString = response.Substring(response.IndexOf("\'\r\r\n") + prefixLength, response.Length - (response.IndexOf("\'\r\r\n") + prefixLength));
					messageString = messageString.Trim();	// Remove leading and trailing whitespaces
					MessageBox.Show(messageString, "Error", MessageBoxButtons.OK);
				}
			}
			else if (e.Result == 0 && e.TransactionID == "end")
			{
				MessageBox.Show("Crypto Officer Password changed", "Success", MessageBoxButtons.OK);
				this.Close();
			}
		}

		
		private void default_BitBtn_Click(object sender, EventArgs e)
		{
            // Puts back the same fixed text that the Load handler places in the old-password box.
            oldPassword_Edit.Text = "temp password";
		}

		private void ChangeCryptoOfficePassword_Form_Load(object sender, EventArgs e)
		{
			oldPassword_Edit.Text = "temp password";
			newPassword_Edit.Text = "";
			newPassword2_Edit.Text = "";
			Pw_visible = true;
		}

		public bool formvisible()
		{
			return Pw_visible;
		}

		private void Close_Button_Click(object sender, EventArgs e)
		{
			Pw_visible = false;
			this.Close();
		}

		private void ChangeCryptoOfficePassword_Form_FormClosed(object sender, FormClosedEventArgs e)
		{
			Pw_visible = false;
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChangeCryptoOfficePassword_Form));
			this.oldPassword_Edit = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.default_BitBtn = new System.Windows.Forms.Button();
			this.newPassword_Edit = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.newPassword2_Edit = new System.Windows.Forms.TextBox();
			this.Send_Button = new System.Windows.Forms.Button();
			this.Close_Button = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// oldPassword_Edit
			// 
            this.oldPassword_Edit.Location = new System.Drawing.Point(90, 12);
            this.oldPassword_Edit.MaxLength = 16;
			this.oldPassword_Edit.Name = "oldPassword_Edit";
            this.oldPassword_Edit.PasswordChar = '*';
			this.oldPassword_Edit.Size = new System.Drawing.Size(194, 20);
			this.oldPassword_Edit.TabIndex = 3;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 15);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(72, 13);
			this.label1.TabIndex = 2;
			this.label1.Text = "Old Password";
			// 
			// default_BitBtn
			// 
            this.default_BitBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.default_BitBtn.Location = new System.Drawing.Point(24, 31);
			this.default_BitBtn.Name = "default_BitBtn";
			this.default_BitBtn.Size = new System.Drawing.Size(50, 20);
			this.default_BitBtn.TabIndex = 4;
			this.default_BitBtn.Text = "Default";
			this.default_BitBtn.UseVisualStyleBackColor = true;
            this.default_BitBtn.Click += new System.EventHandler(this.default_BitBtn_Click);
			// 
			// newPassword_Edit
			// 
            this.newPassword_Edit.Location = new System.Drawing.Point(90, 48);
            this.newPassword_Edit.MaxLength = 16;
			this.newPassword_Edit.Name = "newPassword_Edit";
			this.newPassword_Edit.PasswordChar = '*';
            this.newPassword_Edit.Size = new System.Drawing.Size(194, 20);
			this.newPassword_Edit.TabIndex = 6;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(12, 65);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(78, 13);
			this.label2.TabIndex = 5;
			this.label2.Text = "New Password";
			// 
			// newPassword2_Edit
			// 
            this.newPassword2_Edit.Location = new System.Drawing.Point(90, 74);
            this.newPassword2_Edit.MaxLength = 16;
			this.newPassword2_Edit.Name = "newPassword2_Edit";
			this.newPassword2_Edit.PasswordChar = '*';
			this.newPassword2_Edit.Size = new System.Drawing.Size(194, 20);
			this.newPassword2_Edit.TabIndex = 7;
			// 
			// Send_Button
			// 
            this.Send_Button.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Send_Button.Location = new System.Drawing.Point(51, 100);
			this.Send_Button.Name = "Send_Button";
			this.Send_Button.Size = new System.Drawing.Size(68, 21);
			this.Send_Button.TabIndex = 8;
			this.Send_Button.Text = "Send";
			this.Send_Button.UseVisualStyleBackColor = true;
			this.Send_Button.Click += new System.EventHandler(this.Send_Button_Click);
			// 
			// Close_Button
			// 
            this.Close_Button.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Close_Button.Location = new System.Drawing.Point(171, 100);
			this.Close_Button.Name = "Close_Button";
			this.Close_Button.Size = new System.Drawing.Size(78, 21);
			this.Close_Button.TabIndex = 9;
			this.Close_Button.Text = "Close";
			this.Close_Button.UseVisualStyleBackColor = true;
			this.Close_Button.Click += new System.EventHandler(this.Close_Button_Click);
			// 
			// ChangeCryptoOfficePassword_Form
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(296, 133);
			this.Controls.Add(this.Close_Button);
			this.Controls.Add(this.Send_Button);
			this.Controls.Add(this.newPassword2_Edit);
			this.Controls.Add(this.newPassword_Edit);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.default_BitBtn);
			this.Controls.Add(this.oldPassword_Edit);
			this.Controls.Add(this.label1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "ChangeCryptoOfficePassword_Form";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Change Crypto Officer Password";
			this.Load += new System.EventHandler(this.ChangeCryptoOfficePassword_Form_Load);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ChangeCryptoOfficePassword_Form_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();
		}
		#endregion
	}
}
