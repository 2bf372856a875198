using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Ixretec.ConfigFromFile;
using Ixretec.ModemDetails;
using Ixretec.Nws.WebServiceProxy;

namespace SatTerm
{
	/// <summary>
	/// Address book window. The terminal fills it from the unit (AT^MABR) before showing it, and
	/// from a file through ToCallAddressCannedFunction (QuickConfigure), which clears the unit and
	/// the web service and loads both. Here the contacts are added, edited and deleted, read again
	/// from the unit, written to the unit (AT^MABE, then AT^MABM for each contact), saved to a file
	/// of AT^MABM lines, and uploaded to the web service for the unit's IMEI.
	/// Contact fields are kept as the modem stores them; the unit takes
	/// AT^MABM=code,"name","email","phone","location"[,"group"].
	/// </summary>
	public class AddressForm : System.Windows.Forms.Form
	{
		#region delegates
		/// <summary>QuickConfigure(file, user, password, address book, canned messages).</summary>
		public delegate void HelpConfigureDelegate(string file, string username, string password, bool addressbook, bool canned);
		public HelpConfigureDelegate ToCallAddressCannedFunction;

		public delegate void AddressBookFormCloseEventHandler(object sender, AddressBookFormCloseEventArgs e);
		public event AddressBookFormCloseEventHandler AddressFormCloseUpdated;
		#endregion delegates

		/// <summary>Only short codes below this are kept by the web service.</summary>
		public const int ServerShortCodeLimit = 256;

		private string webIPAddress;
		private bool admin;
		private string imei = "";
		private bool groupVisible;
		// What the unit holds, by short code: read from it, or written to it by this window or by
		// the terminal's file load (ToUpdateUnitConfig).
		private Dictionary<int, AddressValue> unitEntries = new Dictionary<int, AddressValue>();
		private List<string> writeCommands = new List<string>();
		private int writeIndex;

		private System.Windows.Forms.Label IMEI_Label;
		public System.Windows.Forms.DataGridView Address_DataGridView;
		private System.Windows.Forms.DataGridViewTextBoxColumn ShortCode_Column;
		private System.Windows.Forms.DataGridViewTextBoxColumn Name_Column;
		private System.Windows.Forms.DataGridViewTextBoxColumn Phone_Column;
		private System.Windows.Forms.DataGridViewTextBoxColumn Email_Column;
		private System.Windows.Forms.DataGridViewTextBoxColumn Location_Column;
		private System.Windows.Forms.DataGridViewTextBoxColumn Group_Column;
		public System.Windows.Forms.Button Add_button;
		public System.Windows.Forms.Button Edit_button;
		public System.Windows.Forms.Button Delete_button;
		public System.Windows.Forms.Button Read_button;
		public System.Windows.Forms.Button Write_button;
		public System.Windows.Forms.Button LoadFile_button;
		public System.Windows.Forms.Button SaveFile_button;
		private System.Windows.Forms.Label User_Label;
		public System.Windows.Forms.TextBox User_TextBox;
		private System.Windows.Forms.Label Password_Label;
		public System.Windows.Forms.TextBox Password_TextBox;
		public System.Windows.Forms.Button WebUpload_button;
		private System.Windows.Forms.Button Close_button;
		public System.Windows.Forms.Label Status_Label;
		public System.Windows.Forms.OpenFileDialog Address_OpenFileDialog;
		public System.Windows.Forms.SaveFileDialog Address_SaveFileDialog;

		/// <summary>
		/// The web service address and login of the terminal; user "U" is the terminal's "no web
		/// service" login, so the user boxes stay empty for it.
		/// </summary>
		public AddressForm(string webIPAddress, string username, string password, bool admin)
		{
			InitializeComponent();
			this.webIPAddress = webIPAddress;
			this.admin = admin;
			if (username != "U")
			{
				User_TextBox.Text = username;
				Password_TextBox.Text = password;
			}
		}

		public string UnitIMEINum
		{
			get { return imei; }
			set
			{
				imei = value;
				IMEI_Label.Text = "IMEI: " + value;
			}
		}

		#region called by the terminal
		/// <summary>The ATI3 reply tells whether the model keeps a group for each contact.</summary>
		public void ModemtypeUsed(string modemReply)
		{
			groupVisible = Program.CommonSat.ShouldGroupbeVisible(modemReply);
			Group_Column.Visible = groupVisible;
		}

		/// <summary>Shows the unit's address book: the ^MABR records code,"name","email","phone","location"[,"group"].</summary>
		public void AB_ValueUpdated(List<string> records)
		{
			Address_DataGridView.Rows.Clear();
			unitEntries.Clear();
			foreach (string record in records)
			{
				List<string> f = SplitRecord(record);
				int shortCode;
				if (f.Count < 5 || !int.TryParse(f[0], out shortCode))
				{
					continue;
				}
				string group = (f.Count > 5) ? f[5] : "";
				Address_DataGridView.Rows.Add(f[0], f[1], f[3], f[2], f[4], group);
				ToUpdateUnitConfig(shortCode, f[1], f[3], f[2], f[4], group);
			}
			Status_Label.Text = Address_DataGridView.Rows.Count + " contacts in the unit.";
		}

		/// <summary>The unit's address book was erased (AT^MABE).</summary>
		public void ClearOutAddressBook()
		{
			Address_DataGridView.Rows.Clear();
			unitEntries.Clear();
		}

		/// <summary>Records a contact as written to the unit.</summary>
		public void ToUpdateUnitConfig(int shortCode, string name, string phone, string email, string location, string group)
		{
			AddressValue value = new AddressValue();
			value.UpdateShortCodeField(shortCode);
			value.UpdateNameField(name);
			value.UpdatePhoneField(phone);
			value.UpdateAddressField(email);
			value.UpdateLocationField(location);
			value.UpdateGroupField(group);
			unitEntries[shortCode] = value;
		}
		#endregion

		#region records
		/// <summary>
		/// Splits code,"a","b" into its fields without the quotes. Text inside quotes is kept as it
		/// is, a backslash escape included, so it can be written back unchanged.
		/// </summary>
		public static List<string> SplitRecord(string record)
		{
			List<string> fields = new List<string>();
			StringBuilder field = new StringBuilder();
			bool quoted = false;
			for (int i = 0; i < record.Length; i++)
			{
				char c = record[i];
				if (quoted)
				{
					if (c == '\\' && i + 1 < record.Length)
					{
						field.Append(c).Append(record[++i]);
					}
					else if (c == '"')
					{
						quoted = false;
					}
					else
					{
						field.Append(c);
					}
				}
				else if (c == '"')
				{
					quoted = true;
				}
				else if (c == ',')
				{
					fields.Add(field.ToString().Trim());
					field.Length = 0;
				}
				else
				{
					field.Append(c);
				}
			}
			fields.Add(field.ToString().Trim());
			return fields;
		}

		private static string Cell(DataGridViewRow row, int column)
		{
			return Convert.ToString(row.Cells[column].Value);
		}

		/// <summary>AT^MABM for one grid row, without the CR; the group only when the model keeps groups.</summary>
		private string WriteCommand(DataGridViewRow row)
		{
			string command = "AT^MABM=" + Cell(row, 0) + ",\"" + Cell(row, 1) + "\",\"" + Cell(row, 3) + "\",\""
				+ Cell(row, 2) + "\",\"" + Cell(row, 4) + "\"";
			if (groupVisible && Cell(row, 5) != "")
			{
				command += ",\"" + Cell(row, 5) + "\"";
			}
			return command;
		}

		private List<int> ShortCodesExcept(int except)
		{
			List<int> codes = new List<int>();
			foreach (DataGridViewRow row in Address_DataGridView.Rows)
			{
				if (row.Index != except)
					codes.Add(Convert.ToInt32(Cell(row, 0)));
			}
			return codes;
		}

		/// <summary>True when the grid holds exactly what the unit holds.</summary>
		private bool MatchesUnit()
		{
			if (Address_DataGridView.Rows.Count != unitEntries.Count)
				return false;
			foreach (DataGridViewRow row in Address_DataGridView.Rows)
			{
				AddressValue value;
				if (!unitEntries.TryGetValue(Convert.ToInt32(Cell(row, 0)), out value)
					|| value.NameField != Cell(row, 1) || value.PhoneField != Cell(row, 2) || value.AddressField != Cell(row, 3)
					|| value.LocationField != Cell(row, 4) || value.GroupField != Cell(row, 5))
					return false;
			}
			return true;
		}
		#endregion

		#region editing
		private void Add_button_Click(object sender, EventArgs e)
		{
			List<int> used = ShortCodesExcept(-1);
			int free = 0;
			while (used.Contains(free))
				free++;
			AddAddress_Form add = new AddAddress_Form(used, -1, free.ToString(), "", "", "", "", "", groupVisible);
			add.AddressAdded += Add_AddressAdded;
			add.ShowDialog(this);
		}

		private void Add_AddressAdded(object sender, UpdateEventArgs e)
		{
			Address_DataGridView.Rows.Add(e.NewShtCode, e.Newname, e.Newphone, e.Newemail, e.Newlocation, e.NewAddgroup);
			Status_Label.Text = "Contact " + e.NewShtCode + " added; not yet written to the unit.";
		}

		private void Edit_button_Click(object sender, EventArgs e)
		{
			DataGridViewRow row = Address_DataGridView.CurrentRow;
			if (row == null)
			{
				MessageBox.Show("Please select a contact.", "Error");
				return;
			}
			AddAddress_Form edit = new AddAddress_Form(ShortCodesExcept(row.Index), row.Index, Cell(row, 0), Cell(row, 1),
				Cell(row, 2), Cell(row, 3), Cell(row, 4), Cell(row, 5), groupVisible);
			edit.AddressEdited += Edit_AddressEdited;
			edit.ShowDialog(this);
		}

		private void Edit_AddressEdited(object sender, EditUpdateEventArgs e)
		{
			Address_DataGridView.Rows[e.NewRow].SetValues(e.NewShCode, e.Newname, e.Newphone, e.Newemail, e.Newlocation, e.NewGroup);
			Status_Label.Text = "Contact " + e.NewShCode + " changed; not yet written to the unit.";
		}

		private void Delete_button_Click(object sender, EventArgs e)
		{
			DataGridViewRow row = Address_DataGridView.CurrentRow;
			if (row == null)
			{
				MessageBox.Show("Please select a contact.", "Error");
				return;
			}
			Status_Label.Text = "Contact " + Cell(row, 0) + " deleted; not yet written to the unit.";
			Address_DataGridView.Rows.Remove(row);
		}
		#endregion

		#region unit
		private void Read_button_Click(object sender, EventArgs e)
		{
			Status_Label.Text = "Reading the address book from the unit...";
			Program.dataSerializer.TransactionCompleted += OnDataSerializerTransactionCompleted_ABRead;
			Program.dataSerializer.RequestTransaction("AT^MABR\r", "\r\nOK\r\n|\r\nERROR\r\n|+CME ERROR", 10000, "ABRead");
		}

		private void OnDataSerializerTransactionCompleted_ABRead(object sender, DataSerializer.TransactionCompletedEventArgs e)
		{
			if (e.TransactionID != "ABRead")
				return;
			Program.dataSerializer.TransactionCompleted -= OnDataSerializerTransactionCompleted_ABRead;
			if (e.Result == DataSerializer.TransactionResult.COMPLETED)
			{
				AB_ValueUpdated(ProcessingData.Address_Store(e.Log.Trim()));
			}
			else
			{
				Status_Label.Text = "";
				MessageBox.Show("Could not read the address book from the unit.", "Error");
			}
		}

		/// <summary>The unit's book is erased and every contact written, one command after the other.</summary>
		private void Write_button_Click(object sender, EventArgs e)
		{
			writeCommands.Clear();
			writeCommands.Add("AT^MABE\r");
			foreach (DataGridViewRow row in Address_DataGridView.Rows)
			{
				writeCommands.Add(WriteCommand(row) + "\r");
			}
			writeIndex = 0;
			Status_Label.Text = "Writing the address book to the unit...";
			Program.dataSerializer.TransactionCompleted += OnDataSerializerTransactionCompleted_ABWrite;
			Program.dataSerializer.RequestTransaction(writeCommands[0], "\r\nOK\r\n|\r\nERROR\r\n", 5000, "ABWrite");
		}

		private void OnDataSerializerTransactionCompleted_ABWrite(object sender, DataSerializer.TransactionCompletedEventArgs e)
		{
			if (e.TransactionID != "ABWrite")
				return;
			if (e.Result != DataSerializer.TransactionResult.COMPLETED)
			{
				Program.dataSerializer.TransactionCompleted -= OnDataSerializerTransactionCompleted_ABWrite;
				Status_Label.Text = "";
				MessageBox.Show("Could not write the address book to the unit.", "Error");
				return;
			}
			writeIndex++;
			if (writeIndex < writeCommands.Count)
			{
				Program.dataSerializer.RequestTransaction(writeCommands[writeIndex], "\r\nOK\r\n|\r\nERROR\r\n", 5000, "ABWrite");
				return;
			}
			Program.dataSerializer.TransactionCompleted -= OnDataSerializerTransactionCompleted_ABWrite;
			unitEntries.Clear();
			foreach (DataGridViewRow row in Address_DataGridView.Rows)
			{
				ToUpdateUnitConfig(Convert.ToInt32(Cell(row, 0)), Cell(row, 1), Cell(row, 2), Cell(row, 3), Cell(row, 4), Cell(row, 5));
			}
			Status_Label.Text = "Address book written to the unit (" + Address_DataGridView.Rows.Count + " contacts).";
		}
		#endregion

		#region files and web service
		/// <summary>
		/// The terminal loads the file into the unit and, for a web service login, into the web
		/// service; the login typed here becomes the terminal's login first.
		/// </summary>
		private void LoadFile_button_Click(object sender, EventArgs e)
		{
			if (Address_OpenFileDialog.ShowDialog(this) != DialogResult.OK)
				return;
			if (User_TextBox.Text.Trim() != "")
			{
				Program.terminalScreenForm.PasswordUsername(User_TextBox.Text.Trim(), Password_TextBox.Text, admin);
			}
			if (ToCallAddressCannedFunction != null)
			{
				ToCallAddressCannedFunction(Address_OpenFileDialog.FileName, User_TextBox.Text.Trim(), Password_TextBox.Text, true, false);
			}
		}

		private void SaveFile_button_Click(object sender, EventArgs e)
		{
			if (Address_SaveFileDialog.ShowDialog(this) != DialogResult.OK)
				return;
			List<string> lines = new List<string>();
			foreach (DataGridViewRow row in Address_DataGridView.Rows)
			{
				lines.Add(WriteCommand(row));
			}
			File.WriteAllLines(Address_SaveFileDialog.FileName, lines.ToArray());
			Status_Label.Text = "Address book saved to " + Path.GetFileName(Address_SaveFileDialog.FileName) + ".";
		}

		/// <summary>
		/// Replaces the web service's address book of this IMEI with the contacts shown: name and
		/// e-mail address, for short codes below 256.
		/// </summary>
		private void WebUpload_button_Click(object sender, EventArgs e)
		{
			if (User_TextBox.Text.Trim() == "")
			{
				MessageBox.Show("Please enter the web service user name and password.", "Error");
				return;
			}
			if (imei.Length != 15)
			{
				MessageBox.Show("Could Not Read IMEI Number", "Error");
				return;
			}
			DeviceConfigurationAgent ws = new DeviceConfigurationAgent();
			AuthHeader header = new AuthHeader();
			header.Username = User_TextBox.Text.Trim();
			header.Password = Password_TextBox.Text;
			ws.Authentication = header;
			ws.ServiceAddress = webIPAddress;
			int uploaded = 0;
			int skipped = 0;
			bool success;
			try
			{
				success = ws.ClearAddressBook(imei);
				foreach (DataGridViewRow row in Address_DataGridView.Rows)
				{
					AddressEntry entry = new AddressEntry();
					entry.ShortCode = Convert.ToInt32(Cell(row, 0));
					entry.Name = Cell(row, 1);
					entry.Address = Cell(row, 3);
					if (entry.ShortCode >= ServerShortCodeLimit)
					{
						skipped++;
					}
					else if (success && ws.UpsertAddressBookEntry(imei, entry))
					{
						uploaded++;
					}
					else
					{
						success = false;
					}
				}
			}
			catch (Exception)
			{
				success = false;
			}
			if (!success)
			{
				MessageBox.Show("Could not update the Address Book on the server.", "Error");
				return;
			}
			Status_Label.Text = uploaded + " contacts uploaded to the web service"
				+ (skipped > 0 ? "; " + skipped + " with short codes of 256 or more are not kept there." : ".");
		}
		#endregion

		private void Close_button_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void AddressForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (e.CloseReason == CloseReason.UserClosing && !MatchesUnit()
				&& MessageBox.Show("The address book has changes that were not written to the unit.\nClose anyway?", "Message",
					MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
			{
				e.Cancel = true;
			}
		}

		/// <summary>The terminal is told first, then switches the modem back (AT*S0) if it set AT*S1 on opening.</summary>
		private void AddressForm_FormClosed(object sender, FormClosedEventArgs e)
		{
			if (AddressFormCloseUpdated != null)
			{
				AddressFormCloseUpdated(this, new AddressBookFormCloseEventArgs(false));
			}
			Program.terminalScreenForm.CheckAddClosed(true);
		}

		#region Windows Form Designer generated code
		private Button NewButton(string name, string text, int x, int y, int width, EventHandler click)
		{
			Button button = new Button();
			button.Location = new System.Drawing.Point(x, y);
			button.Name = name;
			button.Size = new System.Drawing.Size(width, 23);
			button.Text = text;
			button.UseVisualStyleBackColor = true;
			button.Click += click;
			return button;
		}

		private DataGridViewTextBoxColumn NewColumn(string name, string header, int width)
		{
			DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
			column.HeaderText = header;
			column.Name = name;
			column.Width = width;
			return column;
		}

		private void InitializeComponent()
		{
			this.IMEI_Label = new System.Windows.Forms.Label();
			this.Address_DataGridView = new System.Windows.Forms.DataGridView();
			this.ShortCode_Column = NewColumn("ShortCode_Column", "Short Code", 70);
			this.Name_Column = NewColumn("Name_Column", "Name", 120);
			this.Phone_Column = NewColumn("Phone_Column", "Phone", 100);
			this.Email_Column = NewColumn("Email_Column", "Email", 140);
			this.Location_Column = NewColumn("Location_Column", "Location", 100);
			this.Group_Column = NewColumn("Group_Column", "Group", 70);
			this.Add_button = NewButton("Add_button", "Add", 12, 270, 75, this.Add_button_Click);
			this.Edit_button = NewButton("Edit_button", "Edit", 93, 270, 75, this.Edit_button_Click);
			this.Delete_button = NewButton("Delete_button", "Delete", 174, 270, 75, this.Delete_button_Click);
			this.Read_button = NewButton("Read_button", "Read from Unit", 265, 270, 100, this.Read_button_Click);
			this.Write_button = NewButton("Write_button", "Write to Unit", 371, 270, 100, this.Write_button_Click);
			this.LoadFile_button = NewButton("LoadFile_button", "Load File...", 487, 270, 80, this.LoadFile_button_Click);
			this.SaveFile_button = NewButton("SaveFile_button", "Save File...", 573, 270, 80, this.SaveFile_button_Click);
			this.User_Label = new System.Windows.Forms.Label();
			this.User_TextBox = new System.Windows.Forms.TextBox();
			this.Password_Label = new System.Windows.Forms.Label();
			this.Password_TextBox = new System.Windows.Forms.TextBox();
			this.WebUpload_button = NewButton("WebUpload_button", "Upload to Web Service", 433, 306, 150, this.WebUpload_button_Click);
			this.Close_button = NewButton("Close_button", "Close", 578, 340, 75, this.Close_button_Click);
			this.Status_Label = new System.Windows.Forms.Label();
			this.Address_OpenFileDialog = new System.Windows.Forms.OpenFileDialog();
			this.Address_SaveFileDialog = new System.Windows.Forms.SaveFileDialog();
			((System.ComponentModel.ISupportInitialize)(this.Address_DataGridView)).BeginInit();
			this.SuspendLayout();
			// 
			// IMEI_Label
			// 
			this.IMEI_Label.AutoSize = true;
			this.IMEI_Label.Location = new System.Drawing.Point(12, 9);
			this.IMEI_Label.Name = "IMEI_Label";
			this.IMEI_Label.Text = "IMEI:";
			// 
			// Address_DataGridView
			// 
			this.Address_DataGridView.AllowUserToAddRows = false;
			this.Address_DataGridView.AllowUserToDeleteRows = false;
			this.Address_DataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.ShortCode_Column, this.Name_Column, this.Phone_Column, this.Email_Column, this.Location_Column, this.Group_Column});
			this.Address_DataGridView.Location = new System.Drawing.Point(12, 30);
			this.Address_DataGridView.MultiSelect = false;
			this.Address_DataGridView.Name = "Address_DataGridView";
			this.Address_DataGridView.ReadOnly = true;
			this.Address_DataGridView.RowHeadersVisible = false;
			this.Address_DataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.Address_DataGridView.Size = new System.Drawing.Size(641, 232);
			this.Address_DataGridView.TabIndex = 0;
			this.Group_Column.Visible = false;
			// 
			// User_Label
			// 
			this.User_Label.AutoSize = true;
			this.User_Label.Location = new System.Drawing.Point(12, 311);
			this.User_Label.Name = "User_Label";
			this.User_Label.Text = "Web Service User";
			// 
			// User_TextBox
			// 
			this.User_TextBox.Location = new System.Drawing.Point(115, 308);
			this.User_TextBox.Name = "User_TextBox";
			this.User_TextBox.Size = new System.Drawing.Size(120, 20);
			// 
			// Password_Label
			// 
			this.Password_Label.AutoSize = true;
			this.Password_Label.Location = new System.Drawing.Point(245, 311);
			this.Password_Label.Name = "Password_Label";
			this.Password_Label.Text = "Password";
			// 
			// Password_TextBox
			// 
			this.Password_TextBox.Location = new System.Drawing.Point(305, 308);
			this.Password_TextBox.Name = "Password_TextBox";
			this.Password_TextBox.PasswordChar = '*';
			this.Password_TextBox.Size = new System.Drawing.Size(120, 20);
			// 
			// Status_Label
			// 
			this.Status_Label.Location = new System.Drawing.Point(12, 345);
			this.Status_Label.Name = "Status_Label";
			this.Status_Label.Size = new System.Drawing.Size(555, 18);
			// 
			// Address_OpenFileDialog
			// 
			this.Address_OpenFileDialog.Filter = "Address book files (*.txt)|*.txt|All files (*.*)|*.*";
			this.Address_OpenFileDialog.Title = "Load Address Book";
			// 
			// Address_SaveFileDialog
			// 
			this.Address_SaveFileDialog.Filter = "Address book files (*.txt)|*.txt|All files (*.*)|*.*";
			this.Address_SaveFileDialog.Title = "Save Address Book";
			// 
			// AddressForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(665, 375);
			this.Controls.AddRange(new Control[] { this.IMEI_Label, this.Address_DataGridView, this.Add_button, this.Edit_button,
				this.Delete_button, this.Read_button, this.Write_button, this.LoadFile_button, this.SaveFile_button, this.User_Label,
				this.User_TextBox, this.Password_Label, this.Password_TextBox, this.WebUpload_button, this.Close_button, this.Status_Label });
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "AddressForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Address Book";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AddressForm_FormClosing);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.AddressForm_FormClosed);
			((System.ComponentModel.ISupportInitialize)(this.Address_DataGridView)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
