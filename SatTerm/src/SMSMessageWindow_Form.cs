using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace SatTerm
{
	/// <summary>
	/// SMS window. Sends a text message with AT+CMGS and lists the messages read from the SIM
	/// (AT+CMGL, or AT+CMGR for a single new one). The window writes its commands through
	/// OnUpdateText, which the terminal sends to the modem as they are; what the modem answers
	/// comes back through ProcessStringSMS, which the terminal calls with every received chunk
	/// while this window is visible (A3LA models only).
	/// </summary>
	public class SMSMessageWindow_Form : System.Windows.Forms.Form
	{
		#region delegates
		public delegate void onTextNeedsUpdateHandler(Object parentForm, TransferText transferText);
		public event onTextNeedsUpdateHandler OnUpdateText;

		public delegate void SMSMessageWindowClosedHandler(Object parentForm, FormClosedEventArgs e, bool forceAllRelSMS);
		public event SMSMessageWindowClosedHandler OnSMSMessageWindowClosed;

		/// <summary>Asks the terminal to show its display message (lines split by "\n").</summary>
		public event onTextNeedsUpdateHandler OnUpdateDisplayMessage;

		public delegate void CloseDisplayMessageHandler(Object parentForm);
		public event CloseDisplayMessageHandler OnCloseDisplayMessage;
		#endregion delegates

		/// <summary>Longest text message, in characters.</summary>
		public const int MaxMessageLength = 160;
		/// <summary>ProcessStringSMS returns this when no message was completed.</summary>
		public const int NoMessage = -100;
		private const int CheckInterval = 30000;

		private static readonly Regex NewMessage = new Regex("\\+CMTI:\\s*\"[^\"]*\",\\s*(\\d+)\\r\\n");
		private static readonly Regex FinalResult = new Regex("\\r\\n(OK|ERROR|\\+CMS ERROR:[^\\r]*)\\r\\n");
		private static readonly Regex MessageHeader = new Regex("^\\+CMG[RL]:\\s*(?:(?<index>\\d+),)?\"(?<stat>[^\"]*)\",\"(?<from>[^\"]*)\"(?:,[^,]*,\"(?<time>[^\"]*)\")?");
		private static readonly Regex EchoedCommand = new Regex("AT\\+CMG[A-Z]");
		private static readonly Regex PhoneNumber = new Regex("^\\+?[0-9]{3,20}$");

		public bool CTSHolding { get; set; }
		public bool PortOpen { get; set; }
		public bool UsingHWFlow { get; set; }

		private bool immediateSMS;
		private bool autoSMS;
		private bool sendPending;
		private bool listRequested;
		private int requestedIndex = NoMessage;
		// The echo of the command whose reply is waited for.
		private string waitingFor = "";
		private string messageString = "";
		private StringBuilder received = new StringBuilder();
		// From and time of each message read so far, by SIM index.
		private Dictionary<int, string[]> headers = new Dictionary<int, string[]>();

		private System.ComponentModel.IContainer components;
		public System.Windows.Forms.Timer RequestSMS_Timer;
		private System.Windows.Forms.Label Number_Label;
		public System.Windows.Forms.TextBox Number_TextBox;
		private System.Windows.Forms.Label Message_Label;
		public System.Windows.Forms.TextBox Message_TextBox;
		private System.Windows.Forms.Label Count_Label;
		public System.Windows.Forms.Button Send_Button;
		private System.Windows.Forms.Label Received_Label;
		public System.Windows.Forms.DataGridView Received_DataGridView;
		private System.Windows.Forms.DataGridViewTextBoxColumn Index_Column;
		private System.Windows.Forms.DataGridViewTextBoxColumn From_Column;
		private System.Windows.Forms.DataGridViewTextBoxColumn Time_Column;
		private System.Windows.Forms.DataGridViewTextBoxColumn Text_Column;
		public System.Windows.Forms.CheckBox ForceAllRel_CheckBox;
		public System.Windows.Forms.Button Check_Button;
		public System.Windows.Forms.Button Delete_Button;
		private System.Windows.Forms.Button Close_Button;
		public System.Windows.Forms.Label Status_Label;

		public SMSMessageWindow_Form()
		{
			InitializeComponent();
		}

		#region settings from the terminal
		/// <summary>Display SMS Immediately: a new message (+CMTI) is read and shown at once.</summary>
		public void UpdateImmediateSMS(bool s)
		{
			immediateSMS = s;
		}

		/// <summary>
		/// Turns immediate display on only when the modem can be written to: not on an open serial
		/// port with hardware flow control while CTS is low. Returns what was set.
		/// </summary>
		public bool SetImmediateSMS(bool s)
		{
			immediateSMS = s && ModemReady();
			return immediateSMS;
		}

		/// <summary>Check SMS Automatically: the timer asks for messages; the manual button is off.</summary>
		public void UpdateSMSWindow(bool s)
		{
			autoSMS = s;
			Check_Button.Enabled = !s;
			RequestSMS_Timer.Enabled = s;
		}

		public void SetSMSOn()
		{
			autoSMS = true;
			RequestSMS_Timer.Enabled = true;
		}

		public void DisableSMSButton()
		{
			Check_Button.Enabled = false;
		}

		/// <summary>Forgets any reply in progress and restarts the automatic check.</summary>
		public void ResetSMSSettings()
		{
			received.Length = 0;
			sendPending = false;
			listRequested = false;
			requestedIndex = NoMessage;
			waitingFor = "";
			RequestSMS_Timer.Enabled = autoSMS;
		}

		/// <summary>Checking lists every message on the SIM, read ones too, not only unread ones.</summary>
		public void SetForceAllRelativeReceive(bool s)
		{
			ForceAllRel_CheckBox.Checked = s;
		}

		public bool GetForceAllRelativeReceive()
		{
			return ForceAllRel_CheckBox.Checked;
		}
		#endregion

		#region received text
		/// <summary>
		/// Takes one received chunk. Returns the SIM index of the message whose reading has just
		/// completed (its text is then in GetMessageString), or NoMessage. correctSMSIndex is true
		/// when the reply to AT+CMGR for the requested index has arrived. When a list reply holds
		/// several messages, all but the last are added here and the last is returned.
		/// </summary>
		public int ProcessStringSMS(string inString, out bool correctSMSIndex)
		{
			correctSMSIndex = false;
			int messageNumber = NoMessage;
			received.Append(inString);

			Match indication = NewMessage.Match(received.ToString());
			while (indication.Success)
			{
				received.Remove(indication.Index, indication.Length);
				int index = Convert.ToInt32(indication.Groups[1].Value);
				if (immediateSMS && !sendPending && !listRequested && requestedIndex == NoMessage)
				{
					ReadMessage(index);
				}
				else
				{
					Status_Label.Text = "New message " + index + " on the SIM.";
				}
				indication = NewMessage.Match(received.ToString());
			}

			Match final = FinalResult.Match(received.ToString());
			while (final.Success)
			{
				string reply = received.ToString(0, final.Index);
				bool ok = final.Groups[1].Value == "OK";
				received.Remove(0, final.Index + final.Length);
				// A reply that echoes another command (the AT+CMGF sent on opening, say) is not
				// the one waited for.
				Match echo = EchoedCommand.Match(reply);
				if (!echo.Success || echo.Value == waitingFor)
				{
					bool correct;
					int number = HandleReply(reply, ok, out correct);
					if (number != NoMessage)
						messageNumber = number;
					correctSMSIndex |= correct;
				}
				final = FinalResult.Match(received.ToString());
			}
			return messageNumber;
		}

		private int HandleReply(string reply, bool ok, out bool correctSMSIndex)
		{
			correctSMSIndex = false;
			int messageNumber = NoMessage;
			waitingFor = "";
			if (sendPending)
			{
				sendPending = false;
				Match reference = Regex.Match(reply, "\\+CMGS:\\s*(\\d+)");
				if (ok && reference.Success)
				{
					Status_Label.Text = "Message sent (reference " + reference.Groups[1].Value + ").";
					Message_TextBox.Text = "";
				}
				else
				{
					Status_Label.Text = "The message could not be sent.";
				}
			}
			else if (requestedIndex != NoMessage)
			{
				List<KeyValuePair<int, string>> messages = ReadEntries(reply, requestedIndex);
				int index = requestedIndex;
				requestedIndex = NoMessage;
				if (ok && messages.Count == 1)
				{
					messageNumber = index;
					messageString = messages[0].Value;
					correctSMSIndex = true;
				}
				else
				{
					Status_Label.Text = "Message " + index + " could not be read.";
					if (OnCloseDisplayMessage != null)
					{
						OnCloseDisplayMessage(this);
					}
				}
			}
			else if (listRequested)
			{
				listRequested = false;
				List<KeyValuePair<int, string>> messages = ReadEntries(reply, NoMessage);
				if (!ok)
				{
					Status_Label.Text = "The messages could not be read.";
				}
				else if (messages.Count == 0)
				{
					Status_Label.Text = "No messages.";
				}
				else
				{
					for (int i = 0; i < messages.Count - 1; i++)
					{
						OnReceiveSMS(messages[i].Key, messages[i].Value);
					}
					messageNumber = messages[messages.Count - 1].Key;
					messageString = messages[messages.Count - 1].Value;
				}
			}
			return messageNumber;
		}

		/// <summary>The text of the message ProcessStringSMS last completed.</summary>
		public string GetMessageString()
		{
			return messageString;
		}

		/// <summary>Shows a message read from the SIM, replacing the row of the same index.</summary>
		public void OnReceiveSMS(int number, string message)
		{
			string[] header;
			if (!headers.TryGetValue(number, out header))
			{
				header = new string[] { "", "" };
			}
			object[] row = { number.ToString(), header[0], header[1], message };
			foreach (DataGridViewRow existing in Received_DataGridView.Rows)
			{
				if ((string)existing.Cells[0].Value == number.ToString())
				{
					existing.SetValues(row);
					Status_Label.Text = "Message " + number + " received.";
					return;
				}
			}
			Received_DataGridView.Rows.Add(row);
			Status_Label.Text = "Message " + number + " received.";
		}

		/// <summary>
		/// The messages of a +CMGR or +CMGL reply as (index, text); the text is every line after
		/// the header up to the next header. A +CMGR header carries no index, so index is used.
		/// </summary>
		private List<KeyValuePair<int, string>> ReadEntries(string reply, int index)
		{
			List<KeyValuePair<int, string>> messages = new List<KeyValuePair<int, string>>();
			StringBuilder body = null;
			foreach (string line in reply.Split(new string[] { "\r\n" }, StringSplitOptions.None))
			{
				Match header = MessageHeader.Match(line);
				if (header.Success)
				{
					AddEntry(messages, index, body);
					if (header.Groups["index"].Success)
					{
						index = Convert.ToInt32(header.Groups["index"].Value);
					}
					headers[index] = new string[] { header.Groups["from"].Value, header.Groups["time"].Value };
					body = new StringBuilder();
				}
				else if (body != null)
				{
					body.Append(line).Append("\n");
				}
			}
			AddEntry(messages, index, body);
			return messages;
		}

		private static void AddEntry(List<KeyValuePair<int, string>> messages, int index, StringBuilder body)
		{
			if (body != null)
			{
				messages.Add(new KeyValuePair<int, string>(index, body.ToString().TrimEnd('\n')));
			}
		}
		#endregion

		#region requests to the modem
		private bool ModemReady()
		{
			return !(PortOpen && UsingHWFlow && !CTSHolding);
		}

		private void SendToModem(string text)
		{
			if (OnUpdateText != null)
			{
				OnUpdateText(this, new TransferText(text));
			}
		}

		private void ReadMessage(int index)
		{
			received.Length = 0;
			requestedIndex = index;
			waitingFor = "AT+CMGR";
			if (OnUpdateDisplayMessage != null)
			{
				OnUpdateDisplayMessage(this, new TransferText("Reading SMS message " + index + "\nSMS"));
			}
			SendToModem("AT+CMGR=" + index + "\r");
		}

		private void RequestList()
		{
			received.Length = 0;
			sendPending = false;
			requestedIndex = NoMessage;
			listRequested = true;
			waitingFor = "AT+CMGL";
			Status_Label.Text = "Checking for messages...";
			SendToModem("AT+CMGL=\"" + (ForceAllRel_CheckBox.Checked ? "ALL" : "REC UNREAD") + "\"\r");
		}

		/// <summary>
		/// The number and text are sent in one go: AT+CMGS="number", CR, the text and Ctrl+Z,
		/// for example AT+CMGS="+15551234"\rHello\x1A.
		/// </summary>
		private void Send_Button_Click(object sender, EventArgs e)
		{
			string number = Number_TextBox.Text.Trim();
			if (number == "")
			{
				MessageBox.Show("Please enter the phone number to send to.", "Error");
			}
			else if (!PhoneNumber.IsMatch(number))
			{
				MessageBox.Show("The phone number is not valid. Use digits only, with an optional leading +.", "Error");
			}
			else if (Message_TextBox.Text.Length == 0)
			{
				MessageBox.Show("Please enter a message.", "Error");
			}
			else if (Message_TextBox.Text.Length > MaxMessageLength)
			{
				MessageBox.Show("The message is too long: at most " + MaxMessageLength + " characters.", "Error");
			}
			else if (Message_TextBox.Text.IndexOfAny(new char[] { '\x1A', '\x1B' }) != -1)
			{
				MessageBox.Show("The message must not contain Ctrl+Z or Escape.", "Error");
			}
			else if (!ModemReady())
			{
				MessageBox.Show("The modem is not ready to send (CTS is low).", "Error");
			}
			else
			{
				received.Length = 0;
				listRequested = false;
				requestedIndex = NoMessage;
				sendPending = true;
				waitingFor = "AT+CMGS";
				Status_Label.Text = "Sending message to " + number + "...";
				SendToModem("AT+CMGS=\"" + number + "\"\r" + Message_TextBox.Text + "\x1A");
			}
		}

		private void Check_Button_Click(object sender, EventArgs e)
		{
			RequestList();
		}

		/// <summary>The automatic check only asks while nothing else is waiting for a reply.</summary>
		private void RequestSMS_Timer_Tick(object sender, EventArgs e)
		{
			if (Visible && autoSMS && !sendPending && !listRequested && requestedIndex == NoMessage)
			{
				RequestList();
			}
		}

		/// <summary>Deletes the selected message from the SIM (AT+CMGD) and from the list.</summary>
		private void Delete_Button_Click(object sender, EventArgs e)
		{
			if (Received_DataGridView.CurrentRow == null)
			{
				MessageBox.Show("Please select a message to delete.", "Error");
				return;
			}
			string index = (string)Received_DataGridView.CurrentRow.Cells[0].Value;
			SendToModem("AT+CMGD=" + index + "\r");
			Received_DataGridView.Rows.Remove(Received_DataGridView.CurrentRow);
			Status_Label.Text = "Message " + index + " deleted.";
		}
		#endregion

		private void Message_TextBox_TextChanged(object sender, EventArgs e)
		{
			Count_Label.Text = Message_TextBox.Text.Length + " / " + MaxMessageLength;
		}

		/// <summary>Text mode is set each time the window opens, so AT+CMGS takes plain text.</summary>
		private void SMSMessageWindow_Form_Load(object sender, EventArgs e)
		{
			SendToModem("AT+CMGF=1\r");
		}

		private void Close_Button_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void SMSMessageWindow_Form_FormClosed(object sender, FormClosedEventArgs e)
		{
			RequestSMS_Timer.Enabled = false;
			if (requestedIndex != NoMessage && OnCloseDisplayMessage != null)
			{
				OnCloseDisplayMessage(this);
			}
			if (OnSMSMessageWindowClosed != null)
			{
				OnSMSMessageWindowClosed(this, e, ForceAllRel_CheckBox.Checked);
			}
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
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.RequestSMS_Timer = new System.Windows.Forms.Timer(this.components);
			this.Number_Label = new System.Windows.Forms.Label();
			this.Number_TextBox = new System.Windows.Forms.TextBox();
			this.Message_Label = new System.Windows.Forms.Label();
			this.Message_TextBox = new System.Windows.Forms.TextBox();
			this.Count_Label = new System.Windows.Forms.Label();
			this.Send_Button = new System.Windows.Forms.Button();
			this.Received_Label = new System.Windows.Forms.Label();
			this.Received_DataGridView = new System.Windows.Forms.DataGridView();
			this.Index_Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.From_Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Time_Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Text_Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ForceAllRel_CheckBox = new System.Windows.Forms.CheckBox();
			this.Check_Button = new System.Windows.Forms.Button();
			this.Delete_Button = new System.Windows.Forms.Button();
			this.Close_Button = new System.Windows.Forms.Button();
			this.Status_Label = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.Received_DataGridView)).BeginInit();
			this.SuspendLayout();
			// 
			// RequestSMS_Timer
			// 
			this.RequestSMS_Timer.Interval = CheckInterval;
			this.RequestSMS_Timer.Tick += new System.EventHandler(this.RequestSMS_Timer_Tick);
			// 
			// Number_Label
			// 
			this.Number_Label.AutoSize = true;
			this.Number_Label.Location = new System.Drawing.Point(12, 15);
			this.Number_Label.Name = "Number_Label";
			this.Number_Label.Size = new System.Drawing.Size(44, 13);
			this.Number_Label.TabIndex = 0;
			this.Number_Label.Text = "Number";
			// 
			// Number_TextBox
			// 
			this.Number_TextBox.Location = new System.Drawing.Point(80, 12);
			this.Number_TextBox.Name = "Number_TextBox";
			this.Number_TextBox.Size = new System.Drawing.Size(200, 20);
			this.Number_TextBox.TabIndex = 1;
			// 
			// Message_Label
			// 
			this.Message_Label.AutoSize = true;
			this.Message_Label.Location = new System.Drawing.Point(12, 42);
			this.Message_Label.Name = "Message_Label";
			this.Message_Label.Size = new System.Drawing.Size(50, 13);
			this.Message_Label.TabIndex = 2;
			this.Message_Label.Text = "Message";
			// 
			// Message_TextBox
			// 
			this.Message_TextBox.Location = new System.Drawing.Point(80, 40);
			this.Message_TextBox.Multiline = true;
			this.Message_TextBox.Name = "Message_TextBox";
			this.Message_TextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.Message_TextBox.Size = new System.Drawing.Size(422, 60);
			this.Message_TextBox.TabIndex = 3;
			this.Message_TextBox.TextChanged += new System.EventHandler(this.Message_TextBox_TextChanged);
			// 
			// Count_Label
			// 
			this.Count_Label.AutoSize = true;
			this.Count_Label.Location = new System.Drawing.Point(80, 106);
			this.Count_Label.Name = "Count_Label";
			this.Count_Label.Size = new System.Drawing.Size(42, 13);
			this.Count_Label.TabIndex = 4;
			this.Count_Label.Text = "0 / 160";
			// 
			// Send_Button
			// 
			this.Send_Button.Location = new System.Drawing.Point(427, 104);
			this.Send_Button.Name = "Send_Button";
			this.Send_Button.Size = new System.Drawing.Size(75, 23);
			this.Send_Button.TabIndex = 5;
			this.Send_Button.Text = "Send";
			this.Send_Button.UseVisualStyleBackColor = true;
			this.Send_Button.Click += new System.EventHandler(this.Send_Button_Click);
			// 
			// Received_Label
			// 
			this.Received_Label.AutoSize = true;
			this.Received_Label.Location = new System.Drawing.Point(12, 136);
			this.Received_Label.Name = "Received_Label";
			this.Received_Label.Size = new System.Drawing.Size(100, 13);
			this.Received_Label.TabIndex = 6;
			this.Received_Label.Text = "Received Messages";
			// 
			// Received_DataGridView
			// 
			this.Received_DataGridView.AllowUserToAddRows = false;
			this.Received_DataGridView.AllowUserToDeleteRows = false;
			this.Received_DataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.Index_Column,
			this.From_Column,
			this.Time_Column,
			this.Text_Column});
			this.Received_DataGridView.Location = new System.Drawing.Point(12, 154);
			this.Received_DataGridView.MultiSelect = false;
			this.Received_DataGridView.Name = "Received_DataGridView";
			this.Received_DataGridView.ReadOnly = true;
			this.Received_DataGridView.RowHeadersVisible = false;
			this.Received_DataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.Received_DataGridView.Size = new System.Drawing.Size(490, 180);
			this.Received_DataGridView.TabIndex = 7;
			// 
			// Index_Column
			// 
			this.Index_Column.HeaderText = "Index";
			this.Index_Column.Name = "Index_Column";
			this.Index_Column.Width = 45;
			// 
			// From_Column
			// 
			this.From_Column.HeaderText = "From";
			this.From_Column.Name = "From_Column";
			this.From_Column.Width = 100;
			// 
			// Time_Column
			// 
			this.Time_Column.HeaderText = "Time";
			this.Time_Column.Name = "Time_Column";
			this.Time_Column.Width = 120;
			// 
			// Text_Column
			// 
			this.Text_Column.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.Text_Column.HeaderText = "Message";
			this.Text_Column.Name = "Text_Column";
			// 
			// ForceAllRel_CheckBox
			// 
			this.ForceAllRel_CheckBox.AutoSize = true;
			this.ForceAllRel_CheckBox.Location = new System.Drawing.Point(12, 343);
			this.ForceAllRel_CheckBox.Name = "ForceAllRel_CheckBox";
			this.ForceAllRel_CheckBox.Size = new System.Drawing.Size(200, 17);
			this.ForceAllRel_CheckBox.TabIndex = 8;
			this.ForceAllRel_CheckBox.Text = "Check all messages (read and unread)";
			this.ForceAllRel_CheckBox.UseVisualStyleBackColor = true;
			// 
			// Check_Button
			// 
			this.Check_Button.Location = new System.Drawing.Point(255, 340);
			this.Check_Button.Name = "Check_Button";
			this.Check_Button.Size = new System.Drawing.Size(85, 23);
			this.Check_Button.TabIndex = 9;
			this.Check_Button.Text = "Check";
			this.Check_Button.UseVisualStyleBackColor = true;
			this.Check_Button.Click += new System.EventHandler(this.Check_Button_Click);
			// 
			// Delete_Button
			// 
			this.Delete_Button.Location = new System.Drawing.Point(346, 340);
			this.Delete_Button.Name = "Delete_Button";
			this.Delete_Button.Size = new System.Drawing.Size(75, 23);
			this.Delete_Button.TabIndex = 10;
			this.Delete_Button.Text = "Delete";
			this.Delete_Button.UseVisualStyleBackColor = true;
			this.Delete_Button.Click += new System.EventHandler(this.Delete_Button_Click);
			// 
			// Close_Button
			// 
			this.Close_Button.Location = new System.Drawing.Point(427, 340);
			this.Close_Button.Name = "Close_Button";
			this.Close_Button.Size = new System.Drawing.Size(75, 23);
			this.Close_Button.TabIndex = 11;
			this.Close_Button.Text = "Close";
			this.Close_Button.UseVisualStyleBackColor = true;
			this.Close_Button.Click += new System.EventHandler(this.Close_Button_Click);
			// 
			// Status_Label
			// 
			this.Status_Label.Location = new System.Drawing.Point(12, 372);
			this.Status_Label.Name = "Status_Label";
			this.Status_Label.Size = new System.Drawing.Size(490, 18);
			this.Status_Label.TabIndex = 12;
			// 
			// SMSMessageWindow_Form
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(514, 398);
			this.Controls.Add(this.Status_Label);
			this.Controls.Add(this.Close_Button);
			this.Controls.Add(this.Delete_Button);
			this.Controls.Add(this.Check_Button);
			this.Controls.Add(this.ForceAllRel_CheckBox);
			this.Controls.Add(this.Received_DataGridView);
			this.Controls.Add(this.Received_Label);
			this.Controls.Add(this.Send_Button);
			this.Controls.Add(this.Count_Label);
			this.Controls.Add(this.Message_TextBox);
			this.Controls.Add(this.Message_Label);
			this.Controls.Add(this.Number_TextBox);
			this.Controls.Add(this.Number_Label);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "SMSMessageWindow_Form";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "SMS Messages";
			this.Load += new System.EventHandler(this.SMSMessageWindow_Form_Load);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.SMSMessageWindow_Form_FormClosed);
			((System.ComponentModel.ISupportInitialize)(this.Received_DataGridView)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
