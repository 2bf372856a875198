using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace SatTerm
{
	/// <summary>
	/// Entry dialog of the canned (fixed) messages: adds a message (row -1) or edits the message of
	/// the given row. The values are checked here and handed back with FixedMessageEventArgs, which
	/// also carries the index and short code the row had before; closing reports whether something
	/// was saved.
	/// </summary>
	public class AddFixedMessage_Form : System.Windows.Forms.Form
	{
		public delegate void FixedMessageSavedEventHandler(object sender, FixedMessageEventArgs e);
		public event FixedMessageSavedEventHandler FixedMessageSaved;
		public delegate void FixedFormCloseEventHandler(object sender, FixedFormCloseEventArgs e);
		public event FixedFormCloseEventHandler FixedFormClosed;

		private int row;
		private int oldIndex;
		private string oldShortCode;
		private List<int> usedIndexes;
		private List<int> usedShortCodes;
		private bool saved;

		private System.Windows.Forms.Label Index_Label;
		public System.Windows.Forms.TextBox Index_TextBox;
		private System.Windows.Forms.Label ShortCode_Label;
		public System.Windows.Forms.TextBox ShortCode_TextBox;
		private System.Windows.Forms.Label Label_Label;
		public System.Windows.Forms.TextBox Label_TextBox;
		private System.Windows.Forms.Label Message_Label;
		public System.Windows.Forms.TextBox Message_TextBox;
		public System.Windows.Forms.Button OK_Button;
		private System.Windows.Forms.Button Cancel_Button;

		/// <param name="usedIndexes">the indexes of the other messages</param>
		/// <param name="usedShortCodes">the short codes of the other messages</param>
		/// <param name="row">the grid row edited, or -1 to add a message</param>
		public AddFixedMessage_Form(List<int> usedIndexes, List<int> usedShortCodes, int row, string index, string shortCode,
			string label, string message)
		{
			InitializeComponent();
			this.usedIndexes = usedIndexes;
			this.usedShortCodes = usedShortCodes;
			this.row = row;
			int.TryParse(index, out oldIndex);
			oldShortCode = shortCode;
			Index_TextBox.Text = index;
			ShortCode_TextBox.Text = shortCode;
			Label_TextBox.Text = label;
			Message_TextBox.Text = message;
			Text = (row == -1) ? "Add Canned Message" : "Edit Canned Message";
		}

		/// <summary>
		/// The index must be a number no other message uses; the short code a number that no other
		/// message uses, except 0, which means none; label and message must not be empty, and no
		/// field may hold a double quote, which ends a field in the modem command.
		/// </summary>
		private void OK_Button_Click(object sender, EventArgs e)
		{
			int index;
			int shortCode;
			if (!int.TryParse(Index_TextBox.Text.Trim(), out index) || index < 0)
			{
				MessageBox.Show("The index must be a number of 0 or more.", "Error");
			}
			else if (usedIndexes.Contains(index))
			{
				MessageBox.Show("Index " + index + " is already used.", "Error");
			}
			else if (!int.TryParse(ShortCode_TextBox.Text.Trim(), out shortCode) || shortCode < 0)
			{
				MessageBox.Show("The short code must be a number of 0 or more.", "Error");
			}
			else if (shortCode != 0 && usedShortCodes.Contains(shortCode))
			{
				MessageBox.Show("Short code " + shortCode + " is already used.", "Error");
			}
			else if (Label_TextBox.Text.Trim() == "" || Message_TextBox.Text.Trim() == "")
			{
				MessageBox.Show("Please enter a label and a message.", "Error");
			}
			else if (Label_TextBox.Text.IndexOf('"') != -1 || Message_TextBox.Text.IndexOf('"') != -1)
			{
				MessageBox.Show("The label and message must not contain double quotes.", "Error");
			}
			else
			{
				saved = true;
				if (FixedMessageSaved != null)
				{
					FixedMessageSaved(this, new FixedMessageEventArgs(index, shortCode.ToString(), Message_TextBox.Text.Trim(),
						Label_TextBox.Text.Trim(), row, (row == -1) ? index : oldIndex, (row == -1) ? shortCode.ToString() : oldShortCode));
				}
				this.Close();
			}
		}

		private void Cancel_Button_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void AddFixedMessage_Form_FormClosed(object sender, FormClosedEventArgs e)
		{
			if (FixedFormClosed != null)
			{
				FixedFormClosed(this, new FixedFormCloseEventArgs(saved));
			}
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.Index_Label = new System.Windows.Forms.Label();
			this.Index_TextBox = new System.Windows.Forms.TextBox();
			this.ShortCode_Label = new System.Windows.Forms.Label();
			this.ShortCode_TextBox = new System.Windows.Forms.TextBox();
			this.Label_Label = new System.Windows.Forms.Label();
			this.Label_TextBox = new System.Windows.Forms.TextBox();
			this.Message_Label = new System.Windows.Forms.Label();
			this.Message_TextBox = new System.Windows.Forms.TextBox();
			this.OK_Button = new System.Windows.Forms.Button();
			this.Cancel_Button = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// Index_Label / Index_TextBox
			// 
			this.Index_Label.AutoSize = true;
			this.Index_Label.Location = new System.Drawing.Point(12, 15);
			this.Index_Label.Text = "Index";
			this.Index_TextBox.Location = new System.Drawing.Point(90, 12);
			this.Index_TextBox.Name = "Index_TextBox";
			this.Index_TextBox.Size = new System.Drawing.Size(60, 20);
			this.Index_TextBox.TabIndex = 0;
			// 
			// ShortCode_Label / ShortCode_TextBox
			// 
			this.ShortCode_Label.AutoSize = true;
			this.ShortCode_Label.Location = new System.Drawing.Point(170, 15);
			this.ShortCode_Label.Text = "Short Code";
			this.ShortCode_TextBox.Location = new System.Drawing.Point(240, 12);
			this.ShortCode_TextBox.Name = "ShortCode_TextBox";
			this.ShortCode_TextBox.Size = new System.Drawing.Size(70, 20);
			this.ShortCode_TextBox.TabIndex = 1;
			// 
			// Label_Label / Label_TextBox
			// 
			this.Label_Label.AutoSize = true;
			this.Label_Label.Location = new System.Drawing.Point(12, 41);
			this.Label_Label.Text = "Label";
			this.Label_TextBox.Location = new System.Drawing.Point(90, 38);
			this.Label_TextBox.Name = "Label_TextBox";
			this.Label_TextBox.Size = new System.Drawing.Size(220, 20);
			this.Label_TextBox.TabIndex = 2;
			// 
			// Message_Label / Message_TextBox
			// 
			this.Message_Label.AutoSize = true;
			this.Message_Label.Location = new System.Drawing.Point(12, 67);
			this.Message_Label.Text = "Message";
			this.Message_TextBox.Location = new System.Drawing.Point(90, 64);
			this.Message_TextBox.Multiline = true;
			this.Message_TextBox.Name = "Message_TextBox";
			this.Message_TextBox.Size = new System.Drawing.Size(220, 60);
			this.Message_TextBox.TabIndex = 3;
			// 
			// OK_Button
			// 
			this.OK_Button.Location = new System.Drawing.Point(90, 134);
			this.OK_Button.Name = "OK_Button";
			this.OK_Button.Size = new System.Drawing.Size(75, 23);
			this.OK_Button.TabIndex = 4;
			this.OK_Button.Text = "OK";
			this.OK_Button.UseVisualStyleBackColor = true;
			this.OK_Button.Click += new System.EventHandler(this.OK_Button_Click);
			// 
			// Cancel_Button
			// 
			this.Cancel_Button.Location = new System.Drawing.Point(180, 134);
			this.Cancel_Button.Name = "Cancel_Button";
			this.Cancel_Button.Size = new System.Drawing.Size(75, 23);
			this.Cancel_Button.TabIndex = 5;
			this.Cancel_Button.Text = "Cancel";
			this.Cancel_Button.UseVisualStyleBackColor = true;
			this.Cancel_Button.Click += new System.EventHandler(this.Cancel_Button_Click);
			// 
			// AddFixedMessage_Form
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.CancelButton = this.Cancel_Button;
			this.ClientSize = new System.Drawing.Size(324, 169);
			this.Controls.AddRange(new Control[] { this.Index_Label, this.Index_TextBox, this.ShortCode_Label, this.ShortCode_TextBox,
				this.Label_Label, this.Label_TextBox, this.Message_Label, this.Message_TextBox, this.OK_Button, this.Cancel_Button });
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "AddFixedMessage_Form";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.AddFixedMessage_Form_FormClosed);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
