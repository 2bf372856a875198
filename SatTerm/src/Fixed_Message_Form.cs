using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Ixretec.Nws.WebServiceProxy;

namespace SatTerm
{
	/// <summary>
	/// Canned (fixed) message window. It opens with the unit's messages (the ^MCMR records the
	/// terminal read), and the terminal fills it from a file through ToCallAddressCannedFunction
	/// (QuickConfigure), which clears the unit and the web service and loads both. Here messages
	/// are added, edited and deleted, written to the unit (AT^MCME, then AT^MCMM for each message,
	/// sent through OnAddressBookUpdate one every half second), saved to a file of AT^MCMM lines,
	/// and uploaded to the web service for the unit's IMEI. The unit takes
	/// AT^MCMM=shortcode,index,"label","message".
	/// </summary>
	public class Fixed_Message_Form : System.Windows.Forms.Form
	{
		#region delegates
		/// <summary>QuickConfigure(file, user, password, address book, canned messages).</summary>
		public delegate void HelpConfigureDelegate(string file, string username, string password, bool addressbook, bool canned);
		public HelpConfigureDelegate ToCallAddressCannedFunction;

		/// <summary>Text the terminal sends to the modem as it is.</summary>
		public delegate void onAddressBookUpdateHandler(object parentForm, TransferText transferText);
		public event onAddressBookUpdateHandler OnAddressBookUpdate;

		public delegate void FixedMessageFormCloseEventHandler(object sender, FixedMessageCloseEventArgs e);
		public event FixedMessageFormCloseEventHandler FMCloseUpdated;
		#endregion delegates

		private static readonly Encoding Latin = Encoding.GetEncoding(1252);

		private string webIPAddress;
		private bool admin;
		private string imei = "";
		// What the unit holds, by index, with the message as hex pairs.
		private Dictionary<int, FixedMessageRecord> unitMessages = new Dictionary<int, FixedMessageRecord>();
		private Queue<string> writeCommands = new Queue<string>();

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Timer Write_Timer;
		private System.Windows.Forms.Label IMEI_Label;
		public System.Windows.Forms.DataGridView FixedMessage_DataGridView;
		public System.Windows.Forms.Button Add_button;
		public System.Windows.Forms.Button Edit_button;
		public System.Windows.Forms.Button Delete_button;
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
		public System.Windows.Forms.OpenFileDialog Fixed_OpenFileDialog;
		public System.Windows.Forms.SaveFileDialog Fixed_SaveFileDialog;

		/// <param name="messages">the unit's ^MCMR records: shortcode,index,"label","message"</param>
		/// <param name="username">the terminal's web service login; "U" is its "no web service" login</param>
		public Fixed_Message_Form(List<string> messages, string webIPAddress, string username, string password, bool admin)
		{
			InitializeComponent();
			this.webIPAddress = webIPAddress;
			this.admin = admin;
			if (username != "U")
			{
				User_TextBox.Text = username;
				Password_TextBox.Text = password;
			}
			foreach (string record in messages)
			{
				List<string> f = AddressForm.SplitRecord(record);
				int index;
				if (f.Count < 4 || !int.TryParse(f[1], out index))
				{
					continue;
				}
				UpdateForm_File(f[1], f[2], f[3], f[0]);
				To_Change(f[1], f[2], f[3], admin);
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
		/// <summary>The unit's messages were erased (AT^MCME).</summary>
		public void MessagesWereCleared()
		{
			FixedMessage_DataGridView.Rows.Clear();
			unitMessages.Clear();
		}

		/// <summary>Shows a message, replacing the row of the same index.</summary>
		public void UpdateForm_File(string index, string label, string message, string stcode)
		{
			DataGridViewRow row = RowOf(index);
			if (row != null)
				row.SetValues(index, stcode, label, message);
			else
				FixedMessage_DataGridView.Rows.Add(index, stcode, label, message);
		}

		/// <summary>Records a message as written to the unit (its row gives the short code).</summary>
		public void To_Change(string index, string label, string message, bool admin)
		{
			this.admin = admin;
			DataGridViewRow row = RowOf(index);
			FixedMessageRecord record = new FixedMessageRecord();
			record.Label = label;
			record.Message = ToHex(message);
			record.ShortCode = (row != null) ? Cell(row, 1) : "";
			unitMessages[Convert.ToInt32(index)] = record;
		}
		#endregion

		#region rows
		private static string Cell(DataGridViewRow row, int column)
		{
			return Convert.ToString(row.Cells[column].Value);
		}

		private DataGridViewRow RowOf(string index)
		{
			foreach (DataGridViewRow row in FixedMessage_DataGridView.Rows)
			{
				if (Cell(row, 0) == index)
					return row;
			}
			return null;
		}

		private static string ToHex(string text)
		{
			StringBuilder hex = new StringBuilder();
			foreach (byte b in Latin.GetBytes(text))
				hex.Append(b.ToString("X2"));
			return hex.ToString();
		}

		private static string WriteCommand(DataGridViewRow row)
		{
			return "AT^MCMM=" + Cell(row, 1) + "," + Cell(row, 0) + ",\"" + Cell(row, 2) + "\",\"" + Cell(row, 3) + "\"";
		}

		private List<int> ColumnExcept(int column, int except)
		{
			List<int> values = new List<int>();
			foreach (DataGridViewRow row in FixedMessage_DataGridView.Rows)
			{
				if (row.Index != except)
					values.Add(Convert.ToInt32(Cell(row, column)));
			}
			return values;
		}

		/// <summary>True when the grid holds exactly what the unit holds.</summary>
		private bool MatchesUnit()
		{
			if (FixedMessage_DataGridView.Rows.Count != unitMessages.Count)
				return false;
			foreach (DataGridViewRow row in FixedMessage_DataGridView.Rows)
			{
				FixedMessageRecord record;
				if (!unitMessages.TryGetValue(Convert.ToInt32(Cell(row, 0)), out record) || record.ShortCode != Cell(row, 1)
					|| record.Label != Cell(row, 2) || record.Message != ToHex(Cell(row, 3)))
					return false;
			}
			return true;
		}
		#endregion

		#region editing
		private void Add_button_Click(object sender, EventArgs e)
		{
			List<int> indexes = ColumnExcept(0, -1);
			int free = 0;
			while (indexes.Contains(free))
				free++;
			AddFixedMessage_Form add = new AddFixedMessage_Form(indexes, ColumnExcept(1, -1), -1, free.ToString(), "0", "", "");
			add.FixedMessageSaved += Edit_FixedMessageSaved;
			add.ShowDialog(this);
		}

		private void Edit_button_Click(object sender, EventArgs e)
		{
			DataGridViewRow row = FixedMessage_DataGridView.CurrentRow;
			if (row == null)
			{
				MessageBox.Show("Please select a message.", "Error");
				return;
			}
			AddFixedMessage_Form edit = new AddFixedMessage_Form(ColumnExcept(0, row.Index), ColumnExcept(1, row.Index), row.Index,
				Cell(row, 0), Cell(row, 1), Cell(row, 2), Cell(row, 3));
			edit.FixedMessageSaved += Edit_FixedMessageSaved;
			edit.ShowDialog(this);
		}

		private void Edit_FixedMessageSaved(object sender, FixedMessageEventArgs e)
		{
			object[] values = { e.NewIndex.ToString(), e.NewShortCode, e.NewLabel, e.NewMessage };
			if (e.NewRow == -1)
			{
				FixedMessage_DataGridView.Rows.Add(values);
				Status_Label.Text = "Message " + e.NewIndex + " added; not yet written to the unit.";
			}
			else
			{
				FixedMessage_DataGridView.Rows[e.NewRow].SetValues(values);
				Status_Label.Text = "Message " + e.NewOldindex + " changed; not yet written to the unit.";
			}
		}

		private void Delete_button_Click(object sender, EventArgs e)
		{
			DataGridViewRow row = FixedMessage_DataGridView.CurrentRow;
			if (row == null)
			{
				MessageBox.Show("Please select a message.", "Error");
				return;
			}
			Status_Label.Text = "Message " + Cell(row, 0) + " deleted; not yet written to the unit.";
			FixedMessage_DataGridView.Rows.Remove(row);
		}
		#endregion

		#region unit
		/// <summary>
		/// The unit's messages are erased and every message written. The modem's answers show in
		/// the terminal; the commands are spaced out so that each is answered before the next.
		/// </summary>
		private void Write_button_Click(object sender, EventArgs e)
		{
			writeCommands.Clear();
			writeCommands.Enqueue("AT^MCME\r");
			foreach (DataGridViewRow row in FixedMessage_DataGridView.Rows)
			{
				writeCommands.Enqueue(WriteCommand(row) + "\r");
			}
			Write_button.Enabled = false;
			Status_Label.Text = "Writing the messages to the unit...";
			Write_Timer_Tick(this, EventArgs.Empty);
			Write_Timer.Start();
		}

		private void Write_Timer_Tick(object sender, EventArgs e)
		{
			if (writeCommands.Count > 0)
			{
				if (OnAddressBookUpdate != null)
				{
					OnAddressBookUpdate(this, new TransferText(writeCommands.Dequeue()));
				}
				return;
			}
			Write_Timer.Stop();
			Write_button.Enabled = true;
			unitMessages.Clear();
			foreach (DataGridViewRow row in FixedMessage_DataGridView.Rows)
			{
				To_Change(Cell(row, 0), Cell(row, 2), Cell(row, 3), admin);
			}
			Status_Label.Text = "Messages written to the unit (" + FixedMessage_DataGridView.Rows.Count + ").";
		}
		#endregion

		#region files and web service
		/// <summary>
		/// The terminal loads the file into the unit and, for a web service login, into the web
		/// service; the login typed here becomes the terminal's login first.
		/// </summary>
		private void LoadFile_button_Click(object sender, EventArgs e)
		{
			if (Fixed_OpenFileDialog.ShowDialog(this) != DialogResult.OK)
				return;
			if (User_TextBox.Text.Trim() != "")
			{
				Program.terminalScreenForm.PasswordUsername(User_TextBox.Text.Trim(), Password_TextBox.Text, admin);
			}
			if (ToCallAddressCannedFunction != null)
			{
				ToCallAddressCannedFunction(Fixed_OpenFileDialog.FileName, User_TextBox.Text.Trim(), Password_TextBox.Text, false, true);
			}
		}

		private void SaveFile_button_Click(object sender, EventArgs e)
		{
			if (Fixed_SaveFileDialog.ShowDialog(this) != DialogResult.OK)
				return;
			List<string> lines = new List<string>();
			foreach (DataGridViewRow row in FixedMessage_DataGridView.Rows)
			{
				lines.Add(WriteCommand(row));
			}
			File.WriteAllLines(Fixed_SaveFileDialog.FileName, lines.ToArray());
			Status_Label.Text = "Messages saved to " + Path.GetFileName(Fixed_SaveFileDialog.FileName) + ".";
		}

		/// <summary>
		/// Replaces the web service's canned messages of this IMEI: each message with a short code
		/// goes there under its label, as the terminal's file load sends them.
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
			bool success;
			try
			{
				success = ws.ClearCannedMessages(imei);
				foreach (DataGridViewRow row in FixedMessage_DataGridView.Rows)
				{
					CannedMessageEntry entry = new CannedMessageEntry();
					entry.ShortCode = Convert.ToInt32(Cell(row, 1));
					entry.Text = Cell(row, 2);
					if (entry.ShortCode == 0)
						continue;
					if (success && ws.UpsertCannedMessageEntry(imei, entry))
						uploaded++;
					else
						success = false;
				}
			}
			catch (Exception)
			{
				success = false;
			}
			if (!success)
			{
				MessageBox.Show("Could Not Update Canned Messages to server", "Error");
				return;
			}
			Status_Label.Text = uploaded + " messages uploaded to the web service.";
		}
		#endregion

		private void Close_button_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void Fixed_Message_Form_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (e.CloseReason == CloseReason.UserClosing && !MatchesUnit()
				&& MessageBox.Show("The messages have changes that were not written to the unit.\nClose anyway?", "Message",
					MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
			{
				e.Cancel = true;
				return;
			}
			Write_Timer.Stop();
		}

		/// <summary>The terminal is told first, then switches the modem back (AT*S0) if it set AT*S1 on opening.</summary>
		private void Fixed_Message_Form_FormClosed(object sender, FormClosedEventArgs e)
		{
			if (FMCloseUpdated != null)
			{
				FMCloseUpdated(this, new FixedMessageCloseEventArgs(false));
			}
			Program.terminalScreenForm.CheckFixedClosed(true);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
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

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.Write_Timer = new System.Windows.Forms.Timer(this.components);
			this.IMEI_Label = new System.Windows.Forms.Label();
			this.FixedMessage_DataGridView = new System.Windows.Forms.DataGridView();
			this.Add_button = NewButton("Add_button", "Add", 12, 270, 75, this.Add_button_Click);
			this.Edit_button = NewButton("Edit_button", "Edit", 93, 270, 75, this.Edit_button_Click);
			this.Delete_button = NewButton("Delete_button", "Delete", 174, 270, 75, this.Delete_button_Click);
			this.Write_button = NewButton("Write_button", "Write to Unit", 265, 270, 100, this.Write_button_Click);
			this.LoadFile_button = NewButton("LoadFile_button", "Load File...", 381, 270, 80, this.LoadFile_button_Click);
			this.SaveFile_button = NewButton("SaveFile_button", "Save File...", 467, 270, 80, this.SaveFile_button_Click);
			this.User_Label = new System.Windows.Forms.Label();
			this.User_TextBox = new System.Windows.Forms.TextBox();
			this.Password_Label = new System.Windows.Forms.Label();
			this.Password_TextBox = new System.Windows.Forms.TextBox();
			this.WebUpload_button = NewButton("WebUpload_button", "Upload to Web Service", 433, 306, 150, this.WebUpload_button_Click);
			this.Close_button = NewButton("Close_button", "Close", 508, 340, 75, this.Close_button_Click);
			this.Status_Label = new System.Windows.Forms.Label();
			this.Fixed_OpenFileDialog = new System.Windows.Forms.OpenFileDialog();
			this.Fixed_SaveFileDialog = new System.Windows.Forms.SaveFileDialog();
			((System.ComponentModel.ISupportInitialize)(this.FixedMessage_DataGridView)).BeginInit();
			this.SuspendLayout();
			// 
			// Write_Timer
			// 
			this.Write_Timer.Interval = 500;
			this.Write_Timer.Tick += new System.EventHandler(this.Write_Timer_Tick);
			// 
			// IMEI_Label
			// 
			this.IMEI_Label.AutoSize = true;
			this.IMEI_Label.Location = new System.Drawing.Point(12, 9);
			this.IMEI_Label.Name = "IMEI_Label";
			this.IMEI_Label.Text = "IMEI:";
			// 
			// FixedMessage_DataGridView
			// 
			this.FixedMessage_DataGridView.AllowUserToAddRows = false;
			this.FixedMessage_DataGridView.AllowUserToDeleteRows = false;
			this.FixedMessage_DataGridView.ColumnCount = 4;
			this.FixedMessage_DataGridView.Columns[0].HeaderText = "Index";
			this.FixedMessage_DataGridView.Columns[0].Width = 50;
			this.FixedMessage_DataGridView.Columns[1].HeaderText = "Short Code";
			this.FixedMessage_DataGridView.Columns[1].Width = 70;
			this.FixedMessage_DataGridView.Columns[2].HeaderText = "Label";
			this.FixedMessage_DataGridView.Columns[2].Width = 120;
			this.FixedMessage_DataGridView.Columns[3].HeaderText = "Message";
			this.FixedMessage_DataGridView.Columns[3].AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.FixedMessage_DataGridView.Location = new System.Drawing.Point(12, 30);
			this.FixedMessage_DataGridView.MultiSelect = false;
			this.FixedMessage_DataGridView.Name = "FixedMessage_DataGridView";
			this.FixedMessage_DataGridView.ReadOnly = true;
			this.FixedMessage_DataGridView.RowHeadersVisible = false;
			this.FixedMessage_DataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.FixedMessage_DataGridView.Size = new System.Drawing.Size(571, 232);
			this.FixedMessage_DataGridView.TabIndex = 0;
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
			this.Status_Label.Size = new System.Drawing.Size(485, 18);
			// 
			// Fixed_OpenFileDialog
			// 
			this.Fixed_OpenFileDialog.Filter = "Canned message files (*.txt)|*.txt|All files (*.*)|*.*";
			this.Fixed_OpenFileDialog.Title = "Load Canned Messages";
			// 
			// Fixed_SaveFileDialog
			// 
			this.Fixed_SaveFileDialog.Filter = "Canned message files (*.txt)|*.txt|All files (*.*)|*.*";
			this.Fixed_SaveFileDialog.Title = "Save Canned Messages";
			// 
			// Fixed_Message_Form
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(595, 375);
			this.Controls.AddRange(new Control[] { this.IMEI_Label, this.FixedMessage_DataGridView, this.Add_button, this.Edit_button,
				this.Delete_button, this.Write_button, this.LoadFile_button, this.SaveFile_button, this.User_Label, this.User_TextBox,
				this.Password_Label, this.Password_TextBox, this.WebUpload_button, this.Close_button, this.Status_Label });
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "Fixed_Message_Form";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Canned Messages";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Fixed_Message_Form_FormClosing);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Fixed_Message_Form_FormClosed);
			((System.ComponentModel.ISupportInitialize)(this.FixedMessage_DataGridView)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
