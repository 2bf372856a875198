using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace SatTerm
{
	/// <summary>
	/// Entry dialog of the address book: adds a new contact (row -1) or edits the contact of the
	/// given row. The values are checked here and handed back with UpdateEventArgs (add) or
	/// EditUpdateEventArgs (edit); closing reports whether something was saved.
	/// </summary>
	public class AddAddress_Form : System.Windows.Forms.Form
	{
		public delegate void AddressAddedEventHandler(object sender, UpdateEventArgs e);
		public event AddressAddedEventHandler AddressAdded;
		public delegate void AddressEditedEventHandler(object sender, EditUpdateEventArgs e);
		public event AddressEditedEventHandler AddressEdited;
		public delegate void AddFormCloseEventHandler(object sender, AddFormCloseEventArgs e);
		public event AddFormCloseEventHandler AddFormClosed;
		public delegate void EditFormCloseEventHandler(object sender, EditFormCloseEventArgs e);
		public event EditFormCloseEventHandler EditFormClosed;

		/// <summary>Short codes are stored as 16-bit numbers.</summary>
		public const int MaxShortCode = 32767;

		private int row;
		private List<int> usedShortCodes;
		private bool saved;

		private System.Windows.Forms.Label ShortCode_Label;
		public System.Windows.Forms.TextBox ShortCode_TextBox;
		private System.Windows.Forms.Label Name_Label;
		public System.Windows.Forms.TextBox Name_TextBox;
		private System.Windows.Forms.Label Phone_Label;
		public System.Windows.Forms.TextBox Phone_TextBox;
		private System.Windows.Forms.Label Email_Label;
		public System.Windows.Forms.TextBox Email_TextBox;
		private System.Windows.Forms.Label Location_Label;
		public System.Windows.Forms.TextBox Location_TextBox;
		private System.Windows.Forms.Label Group_Label;
		public System.Windows.Forms.TextBox Group_TextBox;
		public System.Windows.Forms.Button OK_Button;
		private System.Windows.Forms.Button Cancel_Button;

		/// <param name="usedShortCodes">the short codes of the other contacts</param>
		/// <param name="row">the grid row edited, or -1 to add a contact</param>
		public AddAddress_Form(List<int> usedShortCodes, int row, string shortCode, string name, string phone,
			string email, string location, string group, bool groupVisible)
		{
			InitializeComponent();
			this.usedShortCodes = usedShortCodes;
			this.row = row;
			ShortCode_TextBox.Text = shortCode;
			Name_TextBox.Text = name;
			Phone_TextBox.Text = phone;
			Email_TextBox.Text = email;
			Location_TextBox.Text = location;
			Group_TextBox.Text = group;
			Group_Label.Visible = groupVisible;
			Group_TextBox.Visible = groupVisible;
			Text = (row == -1) ? "Add Address" : "Edit Address";
		}

		/// <summary>
		/// The short code must be a number from 0 to 32767 that no other contact uses, the name
		/// must not be empty, and no field may hold a double quote, which ends a field in the
		/// modem command.
		/// </summary>
		private void OK_Button_Click(object sender, EventArgs e)
		{
			int shortCode;
			string code = ShortCode_TextBox.Text.Trim();
			string[] fields = { Name_TextBox.Text, Phone_TextBox.Text, Email_TextBox.Text, Location_TextBox.Text, Group_TextBox.Text };
			if (code == "")
			{
				MessageBox.Show("Please enter a short code.", "Error");
			}
			else if (!int.TryParse(code, out shortCode) || shortCode < 0 || shortCode > MaxShortCode)
			{
				MessageBox.Show("The short code must be a number from 0 to " + MaxShortCode + ".", "Error");
			}
			else if (usedShortCodes.Contains(shortCode))
			{
				MessageBox.Show("Short code " + shortCode + " is already used.", "Error");
			}
			else if (Name_TextBox.Text.Trim() == "")
			{
				MessageBox.Show("Please enter a name.", "Error");
			}
			else if (Array.Exists(fields, f => f.IndexOf('"') != -1))
			{
				MessageBox.Show("The entries must not contain double quotes.", "Error");
			}
			else
			{
				saved = true;
				if (row == -1)
				{
					if (AddressAdded != null)
						AddressAdded(this, new UpdateEventArgs(Name_TextBox.Text.Trim(), Phone_TextBox.Text.Trim(), Email_TextBox.Text.Trim(),
							Location_TextBox.Text.Trim(), shortCode.ToString(), row, Group_TextBox.Text.Trim()));
				}
				else
				{
					if (AddressEdited != null)
						AddressEdited(this, new EditUpdateEventArgs(Name_TextBox.Text.Trim(), Phone_TextBox.Text.Trim(), Email_TextBox.Text.Trim(),
							Location_TextBox.Text.Trim(), shortCode.ToString(), row, Group_TextBox.Text.Trim()));
				}
				this.Close();
			}
		}

		private void Cancel_Button_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void AddAddress_Form_FormClosed(object sender, FormClosedEventArgs e)
		{
			if (row == -1)
			{
				if (AddFormClosed != null)
					AddFormClosed(this, new AddFormCloseEventArgs(saved));
			}
			else if (EditFormClosed != null)
			{
				EditFormClosed(this, new EditFormCloseEventArgs(saved));
			}
		}

		#region Windows Form Designer generated code
		private Label NewLabel(string text, int y)
		{
			Label label = new Label();
			label.AutoSize = true;
			label.Location = new System.Drawing.Point(12, y + 3);
			label.Text = text;
			return label;
		}

		private TextBox NewTextBox(int y, int tabIndex)
		{
			TextBox box = new TextBox();
			box.Location = new System.Drawing.Point(90, y);
			box.Size = new System.Drawing.Size(220, 20);
			box.TabIndex = tabIndex;
			return box;
		}

		private void InitializeComponent()
		{
			this.ShortCode_Label = NewLabel("Short Code", 12);
			this.ShortCode_TextBox = NewTextBox(12, 0);
			this.Name_Label = NewLabel("Name", 38);
			this.Name_TextBox = NewTextBox(38, 1);
			this.Phone_Label = NewLabel("Phone", 64);
			this.Phone_TextBox = NewTextBox(64, 2);
			this.Email_Label = NewLabel("Email", 90);
			this.Email_TextBox = NewTextBox(90, 3);
			this.Location_Label = NewLabel("Location", 116);
			this.Location_TextBox = NewTextBox(116, 4);
			this.Group_Label = NewLabel("Group", 142);
			this.Group_TextBox = NewTextBox(142, 5);
			this.OK_Button = new System.Windows.Forms.Button();
			this.Cancel_Button = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// OK_Button
			// 
			this.OK_Button.Location = new System.Drawing.Point(90, 176);
			this.OK_Button.Name = "OK_Button";
			this.OK_Button.Size = new System.Drawing.Size(75, 23);
			this.OK_Button.TabIndex = 6;
			this.OK_Button.Text = "OK";
			this.OK_Button.UseVisualStyleBackColor = true;
			this.OK_Button.Click += new System.EventHandler(this.OK_Button_Click);
			// 
			// Cancel_Button
			// 
			this.Cancel_Button.Location = new System.Drawing.Point(180, 176);
			this.Cancel_Button.Name = "Cancel_Button";
			this.Cancel_Button.Size = new System.Drawing.Size(75, 23);
			this.Cancel_Button.TabIndex = 7;
			this.Cancel_Button.Text = "Cancel";
			this.Cancel_Button.UseVisualStyleBackColor = true;
			this.Cancel_Button.Click += new System.EventHandler(this.Cancel_Button_Click);
			// 
			// AddAddress_Form
			// 
			this.AcceptButton = this.OK_Button;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.CancelButton = this.Cancel_Button;
			this.ClientSize = new System.Drawing.Size(324, 211);
			this.Controls.AddRange(new Control[] { this.ShortCode_Label, this.ShortCode_TextBox, this.Name_Label, this.Name_TextBox,
				this.Phone_Label, this.Phone_TextBox, this.Email_Label, this.Email_TextBox, this.Location_Label, this.Location_TextBox,
				this.Group_Label, this.Group_TextBox, this.OK_Button, this.Cancel_Button });
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "AddAddress_Form";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.AddAddress_Form_FormClosed);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
