using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace SatTerm
{
	/// <summary>
	/// SBD (short burst data) window, one shared instance (Program.SBDmessagewindow) that hides
	/// when closed. Send writes the message with AT+SBDWB (bytes and checksum after READY) and
	/// starts a session with AT+SBDIX; Check Mailbox clears the outgoing buffer (AT+SBDD0) and
	/// starts a session; an SBDRING alert does the same with AT+SBDIXA. A message waiting at the
	/// gateway is read with AT+SBDRB. Commands leave through OnUpdateText and OnUpdateBytes; the
	/// terminal passes every received chunk to processForSBDWindow while the window is open.
	/// </summary>
	public class SBDMessageWindow_Form : System.Windows.Forms.Form
	{
		#region delegates
		public delegate void onTextNeedsUpdateHandler(Object parentForm, TransferText transferText);
		public event onTextNeedsUpdateHandler OnUpdateText;

		public delegate void onBytesNeedsUpdateHandler(Object parentForm, TransferBytes transferBytes);
		public event onBytesNeedsUpdateHandler OnUpdateBytes;

		public delegate void SBDMessageWindowClosedHandler(Object parentForm, FormClosingEventArgs e);
		public event SBDMessageWindowClosedHandler OnSBDMessageWindowClosed;
		#endregion delegates

		/// <summary>Longest mobile-originated message, in bytes.</summary>
		public const int MaxMessageLength = 340;
		private const int CommandTimeout = 10000;
		private const int SessionTimeout = 90000;

		private enum Step { Idle, ClearMO, WriteReady, WriteStatus, Session, Read }

		private static readonly Encoding Latin = Encoding.GetEncoding(1252);
		private static readonly Regex FinalResult = new Regex("\\r\\n(OK|ERROR)\\r\\n");
		private static readonly Regex SessionResult = new Regex("\\+SBDIXA?:\\s*(\\d+),\\s*(\\d+),\\s*(\\d+),\\s*(\\d+),\\s*(\\d+),\\s*(\\d+)");
		private static readonly Regex WriteResult = new Regex("(?m)^([0-3])\\r?$");

		private Step step = Step.Idle;
		private List<byte> received = new List<byte>();
		private byte[] message;
		private bool sending;
		private bool ringPending;
		private string sessionCommand = "AT+SBDIX\r";

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Timer SBD_Timer;
		private System.Windows.Forms.Label Message_Label;
		public System.Windows.Forms.TextBox Message_TextBox;
		private System.Windows.Forms.Label Count_Label;
		public System.Windows.Forms.Button Send_Button;
		public System.Windows.Forms.Button Check_Button;
		private System.Windows.Forms.Label Received_Label;
		public System.Windows.Forms.TextBox Received_TextBox;
		private System.Windows.Forms.Button Clear_Button;
		private System.Windows.Forms.Button Close_Button;
		public System.Windows.Forms.Label Status_Label;

		public SBDMessageWindow_Form()
		{
			InitializeComponent();
		}

		#region buttons
		private void Send_Button_Click(object sender, EventArgs e)
		{
			if (Message_TextBox.Text.Length == 0)
			{
				MessageBox.Show("Please enter a message.", "Error");
			}
			else if (Latin.GetByteCount(Message_TextBox.Text) > MaxMessageLength)
			{
				MessageBox.Show("The message is too long: at most " + MaxMessageLength + " bytes.", "Error");
			}
			else if (step != Step.Idle)
			{
				MessageBox.Show("Please wait for the modem to finish.", "Warning");
			}
			else
			{
				message = Latin.GetBytes(Message_TextBox.Text);
				sending = true;
				sessionCommand = "AT+SBDIX\r";
				Begin(Step.WriteReady, "AT+SBDWB=" + message.Length + "\r", CommandTimeout, "Writing message...");
			}
		}

		private void Check_Button_Click(object sender, EventArgs e)
		{
			if (step != Step.Idle)
			{
				MessageBox.Show("Please wait for the modem to finish.", "Warning");
				return;
			}
			CheckMailbox("AT+SBDIX\r");
		}

		private void Clear_Button_Click(object sender, EventArgs e)
		{
			Received_TextBox.Text = "";
		}

		private void Close_Button_Click(object sender, EventArgs e)
		{
			this.Close();
		}
		#endregion

		#region exchange with the modem
		/// <summary>The outgoing buffer is cleared first so the session does not send the last message again.</summary>
		private void CheckMailbox(string command)
		{
			sending = false;
			sessionCommand = command;
			Begin(Step.ClearMO, "AT+SBDD0\r", CommandTimeout, "Checking mailbox...");
		}

		private void Begin(Step next, string command, int timeout, string status)
		{
			received.Clear();
			step = next;
			Status_Label.Text = status;
			SBD_Timer.Stop();
			SBD_Timer.Interval = timeout;
			SBD_Timer.Start();
			if (OnUpdateText != null)
			{
				OnUpdateText(this, new TransferText(command));
			}
		}

		private void Finish(string status)
		{
			SBD_Timer.Stop();
			step = Step.Idle;
			received.Clear();
			Status_Label.Text = status;
			if (ringPending)
			{
				ringPending = false;
				CheckMailbox("AT+SBDIXA\r");
			}
		}

		/// <summary>
		/// Takes every chunk received while the window is open, in order, and moves the exchange on
		/// once the reply of the current step is complete.
		/// </summary>
		public void processForSBDWindow(byte[] inBytes)
		{
			received.AddRange(inBytes);
			string text = Latin.GetString(received.ToArray());
			if (text.IndexOf("SBDRING") != -1)
			{
				ringPending = true;
			}
			Match final = FinalResult.Match(text);
			switch (step)
			{
				case Step.Idle:
					if (ringPending)
					{
						ringPending = false;
						CheckMailbox("AT+SBDIXA\r");
					}
					else if (received.Count > 16)
					{
						received.RemoveRange(0, received.Count - 16);
					}
					break;

				case Step.ClearMO:
					if (final.Success)
					{
						if (final.Groups[1].Value == "OK")
							Begin(Step.Session, sessionCommand, SessionTimeout, "Contacting the satellite...");
						else
							Finish("The modem refused to clear its message buffer.");
					}
					break;

				case Step.WriteReady:
					if (text.IndexOf("READY\r\n") != -1)
					{
						// The message follows READY with its 2-byte checksum: the low 16 bits of
						// the sum of the bytes, high byte first.
						int sum = 0;
						foreach (byte b in message)
							sum += b;
						byte[] data = new byte[message.Length + 2];
						message.CopyTo(data, 0);
						data[message.Length] = (byte)((sum >> 8) & 0xFF);
						data[message.Length + 1] = (byte)(sum & 0xFF);
						received.Clear();
						step = Step.WriteStatus;
						if (OnUpdateBytes != null)
						{
							OnUpdateBytes(this, new TransferBytes(data));
						}
					}
					else if (final.Success)
					{
						Finish("The modem refused the message.");
					}
					break;

				case Step.WriteStatus:
					if (final.Success)
					{
						Match status = WriteResult.Match(text);
						if (final.Groups[1].Value == "OK" && status.Success && status.Groups[1].Value == "0")
							Begin(Step.Session, sessionCommand, SessionTimeout, "Sending message...");
						else
							Finish("The modem did not take the message (status " + (status.Success ? status.Groups[1].Value : "?") + ").");
					}
					break;

				case Step.Session:
					if (final.Success)
					{
						SessionDone(SessionResult.Match(text));
					}
					break;

				case Step.Read:
					ReadMessage(text);
					break;
			}
		}

		/// <summary>
		/// +SBDIX: MO status, MOMSN, MT status, MTMSN, MT length, MT queued. An MO status of 0 to 4
		/// means the message went out; MT status 1 means a message was received and is read next.
		/// </summary>
		private void SessionDone(Match result)
		{
			if (!result.Success)
			{
				Finish("The session failed.");
				return;
			}
			int moStatus = Convert.ToInt32(result.Groups[1].Value);
			int mtStatus = Convert.ToInt32(result.Groups[3].Value);
			int queued = Convert.ToInt32(result.Groups[6].Value);
			string status = "";
			if (sending)
			{
				if (moStatus <= 4)
				{
					status = "Message sent (MOMSN " + result.Groups[2].Value + "). ";
					Message_TextBox.Text = "";
				}
				else
				{
					status = "The message was not sent (status " + moStatus + "). ";
				}
			}
			if (mtStatus == 1)
			{
				Begin(Step.Read, "AT+SBDRB\r", CommandTimeout, status + "Reading received message...");
				return;
			}
			if (mtStatus == 2)
				status += "Mailbox check failed.";
			else if (!sending)
				status += "No message waiting.";
			if (queued > 0)
				status += " " + queued + " more waiting at the gateway.";
			Finish(status.Trim());
		}

		/// <summary>
		/// AT+SBDRB answers with the message length (2 bytes, high first), the message and its
		/// 2-byte checksum, right after the echoed command.
		/// </summary>
		private void ReadMessage(string text)
		{
			int start = text.IndexOf("AT+SBDRB\r");
			start = (start == -1) ? 0 : start + "AT+SBDRB\r".Length;
			if (received.Count < start + 2)
				return;
			int length = (received[start] << 8) | received[start + 1];
			if (received.Count < start + 4 + length)
				return;
			byte[] mt = received.GetRange(start + 2, length).ToArray();
			int checksum = (received[start + 2 + length] << 8) | received[start + 3 + length];
			int sum = 0;
			foreach (byte b in mt)
				sum += b;
			if ((sum & 0xFFFF) != checksum)
			{
				Finish("The received message is damaged (checksum).");
				return;
			}
			Received_TextBox.AppendText(DateTime.Now.ToString("HH:mm:ss") + "  " + Latin.GetString(mt) + "\r\n");
			Finish("Message received (" + length + " bytes).");
		}

		private void SBD_Timer_Tick(object sender, EventArgs e)
		{
			Finish("No answer from the modem.");
		}
		#endregion

		private void Message_TextBox_TextChanged(object sender, EventArgs e)
		{
			Count_Label.Text = Latin.GetByteCount(Message_TextBox.Text) + " / " + MaxMessageLength;
		}

		/// <summary>
		/// Closing by the user only hides the shared window. The terminal's handlers are dropped
		/// after it is told, since it adds them again each time it opens the window.
		/// </summary>
		private void SBDMessageWindow_Form_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (e.CloseReason == CloseReason.UserClosing)
			{
				e.Cancel = true;
				Hide();
			}
			SBD_Timer.Stop();
			step = Step.Idle;
			ringPending = false;
			if (OnSBDMessageWindowClosed != null)
			{
				OnSBDMessageWindowClosed(this, e);
			}
			OnUpdateText = null;
			OnUpdateBytes = null;
			OnSBDMessageWindowClosed = null;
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
			this.SBD_Timer = new System.Windows.Forms.Timer(this.components);
			this.Message_Label = new System.Windows.Forms.Label();
			this.Message_TextBox = new System.Windows.Forms.TextBox();
			this.Count_Label = new System.Windows.Forms.Label();
			this.Send_Button = new System.Windows.Forms.Button();
			this.Check_Button = new System.Windows.Forms.Button();
			this.Received_Label = new System.Windows.Forms.Label();
			this.Received_TextBox = new System.Windows.Forms.TextBox();
			this.Clear_Button = new System.Windows.Forms.Button();
			this.Close_Button = new System.Windows.Forms.Button();
			this.Status_Label = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// SBD_Timer
			// 
			this.SBD_Timer.Tick += new System.EventHandler(this.SBD_Timer_Tick);
			// 
			// Message_Label
			// 
			this.Message_Label.AutoSize = true;
			this.Message_Label.Location = new System.Drawing.Point(12, 12);
			this.Message_Label.Name = "Message_Label";
			this.Message_Label.Size = new System.Drawing.Size(50, 13);
			this.Message_Label.TabIndex = 0;
			this.Message_Label.Text = "Message to send";
			// 
			// Message_TextBox
			// 
			this.Message_TextBox.Location = new System.Drawing.Point(12, 30);
			this.Message_TextBox.Multiline = true;
			this.Message_TextBox.Name = "Message_TextBox";
			this.Message_TextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.Message_TextBox.Size = new System.Drawing.Size(420, 80);
			this.Message_TextBox.TabIndex = 1;
			this.Message_TextBox.TextChanged += new System.EventHandler(this.Message_TextBox_TextChanged);
			// 
			// Count_Label
			// 
			this.Count_Label.AutoSize = true;
			this.Count_Label.Location = new System.Drawing.Point(12, 116);
			this.Count_Label.Name = "Count_Label";
			this.Count_Label.Size = new System.Drawing.Size(42, 13);
			this.Count_Label.TabIndex = 2;
			this.Count_Label.Text = "0 / 340";
			// 
			// Send_Button
			// 
			this.Send_Button.Location = new System.Drawing.Point(256, 114);
			this.Send_Button.Name = "Send_Button";
			this.Send_Button.Size = new System.Drawing.Size(75, 23);
			this.Send_Button.TabIndex = 3;
			this.Send_Button.Text = "Send";
			this.Send_Button.UseVisualStyleBackColor = true;
			this.Send_Button.Click += new System.EventHandler(this.Send_Button_Click);
			// 
			// Check_Button
			// 
			this.Check_Button.Location = new System.Drawing.Point(337, 114);
			this.Check_Button.Name = "Check_Button";
			this.Check_Button.Size = new System.Drawing.Size(95, 23);
			this.Check_Button.TabIndex = 4;
			this.Check_Button.Text = "Check Mailbox";
			this.Check_Button.UseVisualStyleBackColor = true;
			this.Check_Button.Click += new System.EventHandler(this.Check_Button_Click);
			// 
			// Received_Label
			// 
			this.Received_Label.AutoSize = true;
			this.Received_Label.Location = new System.Drawing.Point(12, 146);
			this.Received_Label.Name = "Received_Label";
			this.Received_Label.Size = new System.Drawing.Size(100, 13);
			this.Received_Label.TabIndex = 5;
			this.Received_Label.Text = "Received Messages";
			// 
			// Received_TextBox
			// 
			this.Received_TextBox.Location = new System.Drawing.Point(12, 164);
			this.Received_TextBox.Multiline = true;
			this.Received_TextBox.Name = "Received_TextBox";
			this.Received_TextBox.ReadOnly = true;
			this.Received_TextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.Received_TextBox.Size = new System.Drawing.Size(420, 120);
			this.Received_TextBox.TabIndex = 6;
			// 
			// Clear_Button
			// 
			this.Clear_Button.Location = new System.Drawing.Point(276, 290);
			this.Clear_Button.Name = "Clear_Button";
			this.Clear_Button.Size = new System.Drawing.Size(75, 23);
			this.Clear_Button.TabIndex = 7;
			this.Clear_Button.Text = "Clear";
			this.Clear_Button.UseVisualStyleBackColor = true;
			this.Clear_Button.Click += new System.EventHandler(this.Clear_Button_Click);
			// 
			// Close_Button
			// 
			this.Close_Button.Location = new System.Drawing.Point(357, 290);
			this.Close_Button.Name = "Close_Button";
			this.Close_Button.Size = new System.Drawing.Size(75, 23);
			this.Close_Button.TabIndex = 8;
			this.Close_Button.Text = "Close";
			this.Close_Button.UseVisualStyleBackColor = true;
			this.Close_Button.Click += new System.EventHandler(this.Close_Button_Click);
			// 
			// Status_Label
			// 
			this.Status_Label.Location = new System.Drawing.Point(12, 322);
			this.Status_Label.Name = "Status_Label";
			this.Status_Label.Size = new System.Drawing.Size(420, 18);
			this.Status_Label.TabIndex = 9;
			// 
			// SBDMessageWindow_Form
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(444, 348);
			this.Controls.Add(this.Status_Label);
			this.Controls.Add(this.Close_Button);
			this.Controls.Add(this.Clear_Button);
			this.Controls.Add(this.Received_TextBox);
			this.Controls.Add(this.Received_Label);
			this.Controls.Add(this.Check_Button);
			this.Controls.Add(this.Send_Button);
			this.Controls.Add(this.Count_Label);
			this.Controls.Add(this.Message_TextBox);
			this.Controls.Add(this.Message_Label);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "SBDMessageWindow_Form";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "SBD Messages";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SBDMessageWindow_Form_FormClosing);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
