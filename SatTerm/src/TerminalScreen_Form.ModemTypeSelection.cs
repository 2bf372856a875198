/*
 * Chooses the modem profile for the terminal screen and manages the USB connection, the error and
 * timeout messages, and the shared message window. FindModemUsed maps the modemType string (and,
 * for some families, the firmware verType string) to the matching menu-item click handler and runs
 * it. Then it copies the version and pushes verType to the shared dropdown. Connecting goes from
 * LoadandGetUSBPath to GetUSBpathToConnect to Connecthelper, which can loop back to
 * LoadandGetUSBPath while no device path is known. The encryption wait starts two timers: EncTimer
 * counts a label down through UpdateMessage's window, and Encryption_Timer's tick closes that
 * window and continues encryption. UpdateMessage marshals to the UI thread and lays out the single
 * Program.DisplayViewMessage window according to one-shot flags.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Threading;
using System.Text.RegularExpressions;
using System.Drawing;
using Ixretec.Usb;
using Ixretec.ConfigFromFile;
using System.Runtime.InteropServices;
using Ixretec.UsbDeviceMonitor;
using System.Linq;

namespace SatTerm
{
	public partial class TerminalScreen_Form : Form
	{
		/// <summary>
		/// Picks the profile with a chain of string comparisons. Each handler gets this as sender
		/// and a null EventArgs. An unknown modemType falls through to the Shout nano profile. The
		/// A3LADG, 9602_SD, 9602AB and Hawkeye branches have no fallback, so an unmatched verType
		/// runs no handler, but MVer and the dropdown are still set at the end.
		/// </summary>
		private void FindModemUsed()
        {
            // Runs before any profile handler, on every path through the chain.
            Common_helpmenu();
            // Yeah, this is really bad. However it DOES save a lot of typing and effort building your own designer
            if (modemType == "A3LAD")
            {
                this.A3LA_ID_ToolStripMenuItem_Click(this, null);
            }
            else if (modemType == "A3LAXGS")
            {
                this.A3LA_XGS_ToolStripMenuItem_Click(this, null);
            }
            else if (modemType == "A3LAXM")
            {
                this.A3LAXM();
            }
            else if (modemType == "A3LAXG")
            {
                this.A3LA_XG_ToolStripMenuItem_Click(this, null);
            }
            else if (modemType == "A3LARS")
            {
                this.A3LA_RS_ToolStripMenuItem_Click(this, null);
            }
            else if (modemType == "A3LAXGS")
            {
                this.A3LA_XGS_ToolStripMenuItem_Click(this, null);
            }
            else if (modemType == "A3LARM")
            {
                this.A3LA_RM_ToolStripMenuItem_Click(this, null);
            }
            else if (modemType == "A3LARG")
            {
                this.A3LA_RG_ToolStripMenuItem_Click(this, null);
            }
            else if (modemType == "A3LADG")
            {
                // Only this branch refreshes verType from the session before matching; every other
                // branch compares against whatever verType already holds.
                this.verType = this.Session.getVerType();
                if (this.verType == "L3P0")
                {
                    this.A3LA_IG_DGLt3_0_0_ToolStripMenuItem_Click(this, null);
                }
                else if (this.verType == "E3P0")
                {
                    this.A3LA_IG_DGLGTE3_0_0LTE3_2_0_ToolStripMenuItem_Click(this, null);
                }
                else if (this.verType == "E3P2")
                {
                    this.A3LA_IG_DGGt3_2_0_ToolStripMenuItem_Click(this, null);
                }
            }
            else if (modemType == "9601D")
            {
                this.M9601_D_ToolStripMenuItem_Click(this, null);
            }
            else if (modemType == "9601DG")
            {
                this.M9601_DG_ToolStripMenuItem_Click(this, null);
            }
            else if (modemType == "9601DGS")
            {
                // Unmatched versions default to the LP 1.2 profile, so for example an empty
                // verType selects the same handler as "LP1P2".
                if (verType == "LT2P0")
                {
                    this.M9601_DGS_LTE2_0_ToolStripMenuItem_Click(this, null);
                }
                else if (verType == "G2P0")
                {
                    this.M9601_DGS_E2_0_ToolStripMenuItem_Click(this, null);
                }
                else if (verType == "G2P3")
                {
                    this.M9601_DGS_E2_3_ToolStripMenuItem_Click(this, null);
                }
                else if (verType == "LP1P0")
                {
                    this.M9601_DGS_LP_1_0_ToolStripMenuItem_Click(this, null);
                }
                else if (verType == "LP1P1")
                {
                    this.M9601_DGS_LP_1_1_ToolStripMenuItem_Click(this, null);
                }
                else if (verType == "LP1P2")
                {
                    this.M9601_DGS_LP_1_2_ToolStripMenuItem_Click(this, null);
                }
                else
                {
                    this.M9601_DGS_LP_1_2_ToolStripMenuItem_Click(this, null);
                }
            }
            else if (modemType == "9603_3G")
            {
                this.M9603_3G_ToolStripMenuItem_Click(this, null);
            }
            else if (modemType == "9603_AB")
            {
                this.M9603_AB_1_0_ToolStripMenuItem_Click(this, null);
            }
            else if (modemType == "9603_RTL")
            {
                this.M9603_RTL_ToolStripMenuItem_Click(this, null);
            }
            else if (modemType == "9603_AN")
            {
                this.M9603_AN_ToolStripMenuItem_Click(this, null);
            }
            else if (modemType == "9602_LP")
            {
                // Unmatched versions default to the LP 1.4 profile, the same handler as "LP1Q4".
                if (verType == "LP1Q2")
                {
                    this.M9602_LP_1_2_ToolStripMenuItem_Click(this, null);
                }
                else if (verType == "LP1Q3")
                {
                    this.M9602_LP_1_3_ToolStripMenuItem_Click(this, null);
                }
                else if (verType == "LP1Q4")
                {
                    this.M9602_LP_1_4_ToolStripMenuItem_Click(this, null);
                }
                else if (verType == "LP2Q0")
                {
                    this.M9602_LP_2_0_ToolStripMenuItem_Click(this, null);
                }
                else
                {
                    this.M9602_LP_1_4_ToolStripMenuItem_Click(this, null);
                }
            }
            else if (modemType == "9602_SD")
            {
                if (verType == "LP1Q0")
                {
                    this.M9602_SD_ToolStripMenuItem_Click(this, null);
                }
            }
            else if (modemType == "9602_GSM")
            {
                // SessionmodemType is assigned only in the 9602_GSM branch. Any verType other than
                // "GSM1Q3" selects the 1.2 profile.
                SessionmodemType = modemType;
                if (verType == "GSM1Q3")
                {
                    this.M9602_GSM_1_3_ToolStripMenuItem_Click(this, null);
                }
                else
                {
                    this.M9602_GSM_1_2_ToolStripMenuItem_Click(this, null);
                }
            }
            else if (modemType == "9602AB")
            {
                if (verType == "AnBn")
                {
                    this.M9602_AB_ToolStripMenuItem_Click(this, null);
                }
            }
            else if (modemType == "Shout")
            {
                // Sixteen firmware strings are matched exactly and case-sensitively. Anything
                // else, including "GnPn" itself, ends at the nano profile.
                if (verType == "G1P0")
                {
                    this.Shout_1_0_ToolStripMenuItem_Click(this, null);
                }
                else if (verType == "G2P2")
                {
                    this.Shout_2_2_ToolStripMenuItem_Click(this, null);
                }
                else if (verType == "GnPn")
                {
                    this.Shout_nano_ToolStripMenuItem_Click(this, null);
                }
                else if (verType == "GSM1S0")
                {
                    this.Shout_GSM_1_0_ToolStripMenuItem_Click(this, null);
                }
                else if (verType == "GSM1S1")
                {
                    this.Shout_GSM_1_1_ToolStripMenuItem_Click(this, null);
                }
                else if (verType == "G1Ts")
                {
                    this.Shout_ts_1_0_ToolStripMenuItem_Click(this, null);
                }
                else if (verType == "G2Ts")
                {
                    this.Shout_ts_2_0_ToolStripMenuItem_Click(this, null);
                }
                else if (verType == "MCC")
                {
                    this.Shout_mcc_ToolStripMenuItem_Click(this, null);
                }
                else if (verType == "G2TsOne")
                {
                    this.Shout_ts_one_ToolStripMenuItem_Click(this, null);
                }
                else if (verType == "G2Ts1S")
                {
                    this.Shout_ts_1s_ToolStripMenuItem_Click(this, null);
                }
                else if (verType == "G1Tssa")
                {
                    this.Shout_tssa_ToolStripMenuItem_Click(this, null);
                }
                else if (verType == "G1TsMA")
                {
                    this.Shout_tsMA_ToolStripMenuItem_Click(this, null);
                }
                else if (verType == "G1TsM")
                {
                    this.Shout_tsM_ToolStripMenuItem_Click(this, null);
                }
                else if (verType == "3G1S0")
                {
                    this.SHOUT_3G_ToolStripMenuItem_Click(this, null);
                }
                else if (verType == "NSP0")
                {
                    this.Shout_ns_ToolStripMenuItem_Click(this, null);
                }
                else if (verType == "Nano100")
                {
                    this.Shout_nano100_ToolStripMenuItem_Click(this, null);
                }
                else if (verType == "Nano200")
                {
                    this.Shout_nano200_ToolStripMenuItem_Click(this, null);
                }
                else
                {
                    this.Shout_nano_ToolStripMenuItem_Click(this, null);
                }
            }
            else if (modemType == "SARLINK")
            {
                this.SARLink_ToolStripMenuItem_Click(this, null);
            }
            else if (modemType == "ALTM")
            {
                this.SandDollar_ToolStripMenuItem_Click(this, null);
            }
            else if (modemType == "Hawkeye")
            {
                if (verType == "6500")
                {
                    this.Hawkeye_6500_ToolStripMenuItem_Click(this, null);
                }
                else if (verType == "7500")
                { 
                    this.Hawkeye_7500_ToolStripMenuItem_Click(this, null);
                }
            }
            else
            {
                this.Shout_nano_ToolStripMenuItem_Click(this, null);
            }
            // Read after the selected handler has run, so any value that handler stored in
            // ModemVer is the one copied into MVer.
            MVer = ModemVer;

			// Gets verType as it stands after the chain, which for A3LADG is the freshly read
			// session value.
			Program.CommonSat.SetmodemChosenDropdown(verType);

		}


		/// <summary>
		/// The flag is written only when at least one monitored device exists, the box is checked
		/// and the USB link is not connected. This handler therefore only ever stores true, and
		/// unchecking the box leaves the flag unchanged here.
		/// </summary>
		private void OnConnectWhenPresentCheckBoxCheckedChanged(object sender, EventArgs e)
		{
			//Check to see if there are any currently present USB devices that we can access.
			if (deviceMonitor.Devices.Count > 0 && connectWhenPresentCheckBox.Checked == true && (Program.ixretec_usb.Connected() == false))
			{
				connectWhenPresentFlg = connectWhenPresentCheckBox.Checked;
			}
		}

		/// <summary>
		/// Always refreshes the product list. A connection attempt follows only while the
		/// port-properties form is hidden, so with that form open nothing is connected from here.
		/// </summary>
		private void LoadandGetUSBPath()
		{
			LoadProduct_ListBox();
			//only if the portpropertiesform is not visible
			if (!Program.PortPropertiesForm.Visible)
			{
				GetUSBpathToConnect();
			}
		}

		/// <summary>
		/// Matches the list box's displayed selection against each product's ProductName to find
		/// its device path. The list box must have a selected item, because SelectedItem.ToString()
		/// is evaluated on every pass. Every entry whose name equals the selection is handled, so
		/// entries sharing a name each run Connecthelper.
		/// </summary>
		private void GetUSBpathToConnect()
        {
            bool connect = false;
            //loop through our string interface.  Any order you want.
            foreach (USBproductString s in Program.PortPropertiesForm.UsbDevicesBindingSource)
            {
                // ok, the user selection is always on..."Vendor Name, Product name" string, but internally, we have a devicePath string.  Use the selected item to determine which devicePath
                // string to use in the connecting mode.
                if (s.ProductName == Program.PortPropertiesForm.UsbDevicesListBox.SelectedItem.ToString())
                {
                    // Busy devices are skipped by moving the selection forward. For example, with
                    // three items and "Device in use." at index 1, the selection moves to index 2
                    // and this entry does not connect. Because the selection is re-read on each
                    // pass, a later entry matching the new item can still connect within this same
                    // loop.
                    if (s.ProductName == "Device in use.")
                    {
                        int prevDevIndex = Program.PortPropertiesForm.UsbDevicesListBox.SelectedIndex;
                        if (prevDevIndex + 1 < Program.PortPropertiesForm.UsbDevicesListBox.Items.Count)
                        {
                            //Check to see if there are any other device in the list box, if so, increment to the next device.
                            Program.PortPropertiesForm.UsbDevicesListBox.SelectedIndex = prevDevIndex + 1;
                            connect = false;
                        }
                        else
                        {
                            //there is no further item in the list box after this one (Device in use), close out the form.
                            connect = false;
							// The busy device was the last item, so there is nowhere left to
							// advance and the session is disconnected instead.
							DisConnect_Function();
                        }
                    }
                    else
                    {
                        connect = true;
                    }

                    // The path and name are stored before Connecthelper runs, because
                    // Connecthelper reads CurrentUSBPath rather than taking a parameter.
                    if (connect)
                    {
                        currentlyconnected = true;
                        CurrentUSBPath = s.ProductPath;
                        CurrentUSBName = s.ProductName;
                        Connecthelper();
                    }
                }
            }
        }

        /// <summary>
        /// Connects to the stored device path and runs the post-connect setup only if the port
        /// reports connected.
        /// </summary>
        private void Connecthelper()
        {
			// With no path yet, the list is reloaded and selection retried, which can re-enter
			// this method through GetUSBpathToConnect. The return keeps ConnectSpecificUSB from
			// ever receiving an empty path.
			if (CurrentUSBPath == "")
			{
				LoadandGetUSBPath();
				return;
			}
			ConnectSpecificUSB(CurrentUSBPath);
			// A failed connect skips CommonConnectProperty silently, with no message from this
			// method.
			if (IsPortConnected == true)
			{
				CommonConnectProperty();
			}
		}

        #region "ERROR_TIMEOUT_MSG_FUNCITONS"
        /// <summary>
        /// Flags are cleared before the modal box appears, so they are already reset while the user
        /// reads it.
        /// </summary>
        public void TimoutMessage()
        {
            Clear_Flags();
            MessageBox.Show("Cound not communicate with modem.", "Error");
        }

        /// <summary>
        /// Open USB connections are closed first unless the configuration was started from the
        /// configuration window, in which case they are left open.
        /// </summary>
        public void ErrorMessage()
        {
            if (!configFromWindow)
            {
                CloseMultipleUBS();
            }
            Clear_Flags();
            MessageBox.Show("Error from modem.", "Error");
        }

		/// <summary>
		/// Unlike TimoutMessage, the main-form variant also calls CommonAfterClosingWindow, and
		/// only after the user dismisses the box.
		/// </summary>
		private void TimeoutMessageFromMainForm()
		{
			Clear_Flags();
			MessageBox.Show("Cound not communicate with modem.", "Error");
			CommonAfterClosingWindow();
		}

		/// <summary>
		/// This variant does not call Clear_Flags, and it calls CommonAfterClosingWindow before the
		/// box is shown rather than after.
		/// </summary>
		private void ErrorMessageFromMainForm()
		{
			if (!configFromWindow)
			{
				CloseMultipleUBS();
			}
			CommonAfterClosingWindow();
			MessageBox.Show("Error from modem.", "Error");
		}

		#endregion

		#region A3LA_EncToolStripMenuItemFunctions

		//Encryption
		//Encryption Check
		public bool UpdateConfiginProgressFlag()
		{
			// Passes the configuration object's ConfiginProgress flag straight through, with no
			// caching.
			return Program.configuration.ConfiginProgress;
		}
		//Open a 10 second timer.
		public void Open10secTimer()
		{
			// Set before UpdateMessage so that call picks the encryption layout, which shows
			// Time_Label and hides the OK button. UpdateMessage clears the flag once it has been
			// used.
			EncLabelFlg = true;
			// Must come before UpdateMessage, because counter_dec creates DisplayViewMessage when
			// it is null, and UpdateMessage reads IsDisposed on it without a null check.
			counter_dec();
			Encryption_Timer.Enabled = true;
			UpdateMessage("Password is already set.\nMessage\nPlease wait for       seconds.", false);
		}
		/// <summary>
		/// Starts a new countdown timer on each call, with a 1.5 s interval and a count of 10, and
		/// shows the starting count in the message window's Time_Label.
		/// </summary>
		public void counter_dec()
		{
			this.EncTimer = new System.Timers.Timer();
			this.EncTimer.Enabled = true;
			this.EncTimer.Interval = 1500;
			this.Enctimer = 10;
			if (Program.DisplayViewMessage == null)
			{
				Program.DisplayViewMessage = new DisplayMessage();
			}
			Program.DisplayViewMessage.Time_Label.Location = new System.Drawing.Point(85, 50);
			Program.DisplayViewMessage.Time_Label.Text = Enctimer.ToString();
			// The handler is attached after Enabled is set, which is harmless because the first
			// Elapsed comes only after the 1500 ms interval.
			this.EncTimer.Elapsed += new System.Timers.ElapsedEventHandler(myTimer_Elapsed);
		}
		/// <summary>
		/// System.Timers.Timer raises Elapsed on a thread-pool thread, so this only forwards to the
		/// helper that marshals onto the UI thread.
		/// </summary>
		private void myTimer_Elapsed(object Sender, System.Timers.ElapsedEventArgs e)
		{
			EncyTimer_Helperfunction();
		}

		/// <summary>
		/// Decrements the count once per tick. Trace from 10: tick 1 shows 9, tick 10 (15 s) shows
		/// 0, and tick 11 finds 0 and disables the timer. The count never goes below 0.
		/// </summary>
		public void EncyTimer_Helperfunction()
		{
			//to make sure that invoke is called if required, initiate a request using invoke. This request 
			//invokes the function again at the main thread.
			if (this.menuStrip1.InvokeRequired)
			{
				// Invoke blocks this pool thread until the UI thread has run the else branch
				// through the recursive call.
				SetSimpleCallback set = new SetSimpleCallback(EncyTimer_Helperfunction);
				Invoke(set, null);
			}
			//This is for counter in the encptyion log screen
			else
			{
				Program.DisplayViewMessage.Time_Label.Text = Enctimer.ToString();
				if (Enctimer != 0)
				{
					Enctimer = Enctimer - 1;
					Program.DisplayViewMessage.Time_Label.Text = Enctimer.ToString();
				}
				else
				{
					//Disable the timer.
					EncTimer.Enabled = false;
				}
			}
		}
		/// <summary>
		/// The UI timer ends the wait. The countdown count is reset to 10 and both timers are
		/// stopped before the window closes. ContinueEnc runs only after that.
		/// </summary>
		private void Encryption_Timer_Tick(object sender, EventArgs e)
		{
			Enctimer = 10;
			EncTimer.Enabled = false;
            Encryption_Timer.Enabled = false;
            CloseFormDisplayMessage();
			// Update the Configtomodem() ---->> ConfDat
			Program.ConfigDat.ContinueEnc();
		}
		#endregion

		/// <summary>
		/// Splits s on "\n". The first part becomes the label text, the second the caption, and the
		/// third and fourth are joined with no separator as the second label. Parts after the
		/// fourth are dropped. For example, "A\nB\nC" gives label "A", caption "B" and second label
		/// "C".
		/// </summary>
		public void UpdateMessage(string s, bool showdiag = false)
		{
			// InvokeRequired required compares the thread ID of the
			// calling thread to the thread ID of the creating thread.
			// If these threads are different, it returns true.
			if (this.InvokeRequired)
			{
				TextCallback d = new TextCallback(UpdateMessage);
				Invoke(d, new object[] { s, showdiag });
				return;
			}
			var lines = "";
			var tMessage = "";
			var tMessage2 = "";
			// A closed window is replaced by a fresh one. The field must not be null, since
			// IsDisposed is read without a check.
			if (Program.DisplayViewMessage.IsDisposed)
			{
				Program.DisplayViewMessage = new DisplayMessage();
			}
			// Text with no newline leaves all three parts empty, so the caption and both labels
			// are set to "" and nothing of s is displayed.
			if (s.IndexOf("\n") != -1)
			{
				var parts = Regex.Split(s, "\n");

				for (int i = 0; i < (parts.Length); ++i)
				{
					if (i == 0)
					{
						lines = parts[0];
					}
					if (i == 1)
					{
						tMessage = parts[1];
					}
					if (i == 2)
					{
						tMessage2 = parts[2];
					}
					if (i == 3)
					{
						tMessage2 = tMessage2 + parts[3];
					}

				}
				if (parts.Length == 2)
				{
					tMessage2 = "";
				}
			}
			Program.DisplayViewMessage.SetCaption(tMessage);
			Program.DisplayViewMessage.SetLabels(lines, tMessage2);

			// Layout and Show happen only on the first call while no message is open. After
			// DisplayMessageOpen is set, later calls only replace the caption and labels.
			if (!DisplayMessageOpen)//after timeout 
			{
				// The flags are checked in a fixed priority: SIM number, then Bluetooth lost, then
				// geofence, then encryption, then the default. Only the first true flag is used
				// and cleared, and any lower-priority flag stays set for a later call.
				if (SimNoFlg == true)
				{
					Program.DisplayViewMessage.Size = new System.Drawing.Size(160, 140);
					Program.DisplayViewMessage.T1_Textbox.Visible = true;
					Program.DisplayViewMessage.T2_Textbox.Visible = true;
					Program.DisplayViewMessage.T1_Textbox.Location = new System.Drawing.Point(15, 29);
					Program.DisplayViewMessage.T2_Textbox.Location = new System.Drawing.Point(15, 50);
					Program.DisplayViewMessage.T1_Textbox.Size = new System.Drawing.Size(197 ,20);
					Program.DisplayViewMessage.T2_Textbox.Size = new System.Drawing.Size(197, 20);
					Program.DisplayViewMessage.Time_Label.Visible = false;
					Program.DisplayViewMessage.OK_Button.Location = new System.Drawing.Point(62, 81);
					Program.DisplayViewMessage.OK_Button.Visible = true;
					SimNoFlg = false;
				} 
				else if (Btlost_FlgForMsgBoxOnly == true)
				{
					Program.DisplayViewMessage.Size = new System.Drawing.Size(225, 150);
					Program.DisplayViewMessage.T1_Textbox.Visible = true;
					Program.DisplayViewMessage.T2_Textbox.Visible = true;
					Program.DisplayViewMessage.T1_Textbox.Location = new System.Drawing.Point(15, 29);
					Program.DisplayViewMessage.T2_Textbox.Location = new System.Drawing.Point(15, 50);
					Program.DisplayViewMessage.T1_Textbox.Size = new System.Drawing.Size(215, 20);
					Program.DisplayViewMessage.T2_Textbox.Size = new System.Drawing.Size(215, 20);
					Program.DisplayViewMessage.Time_Label.Visible = false;
					Program.DisplayViewMessage.OK_Button.Location = new System.Drawing.Point(62, 81);
					Program.DisplayViewMessage.OK_Button.Visible = true;
					Btlost_FlgForMsgBoxOnly = false;
				} 
				else if (GeofenceMsgBoxOnly == true)
				{
					// The geofence layout hides the OK button and gives the user no button from
					// this window.
					Program.DisplayViewMessage.Size = new System.Drawing.Size(260, 140);
					Program.DisplayViewMessage.T1_Textbox.Visible = true;
					Program.DisplayViewMessage.T2_Textbox.Visible = true;
					Program.DisplayViewMessage.T1_Textbox.Location = new System.Drawing.Point(15, 29);
					Program.DisplayViewMessage.T2_Textbox.Location = new System.Drawing.Point(15, 50);
					Program.DisplayViewMessage.T1_Textbox.Size = new System.Drawing.Size(215, 20);
					Program.DisplayViewMessage.T2_Textbox.Size = new System.Drawing.Size(215, 20);
					Program.DisplayViewMessage.Time_Label.Visible = false;
					Program.DisplayViewMessage.OK_Button.Visible = false;
					GeofenceMsgBoxOnly = false;
				} 
				else if (EncLabelFlg == true)
				{
					// Uses the encryption layout: both text boxes, with the countdown label placed
					// over the second box and brought to front, and no OK button.
					Program.DisplayViewMessage.Size = new System.Drawing.Size(200, 140);
					Program.DisplayViewMessage.T1_Textbox.Visible = true;
					Program.DisplayViewMessage.T2_Textbox.Visible = true;
					Program.DisplayViewMessage.T1_Textbox.Location = new System.Drawing.Point(15, 29);
					Program.DisplayViewMessage.T2_Textbox.Location = new System.Drawing.Point(15, 50);
					Program.DisplayViewMessage.T1_Textbox.Size = new System.Drawing.Size(197, 20);
					Program.DisplayViewMessage.T2_Textbox.Size = new System.Drawing.Size(197, 20);
					Program.DisplayViewMessage.Time_Label.Location = new System.Drawing.Point(87, 50);
					Program.DisplayViewMessage.Time_Label.Visible = true;
					Program.DisplayViewMessage.Time_Label.BringToFront();
					Program.DisplayViewMessage.Time_Label.BorderStyle = System.Windows.Forms.BorderStyle.None;
					Program.DisplayViewMessage.OK_Button.Visible = false;
					EncLabelFlg = false;
				} 
				else //Not Time Out
				{
					// Default layout: a single text box, a visible OK button, no second text box
					// and no countdown.
					Program.DisplayViewMessage.Size = new System.Drawing.Size(150, 147);
					Program.DisplayViewMessage.T1_Textbox.Visible = true;
					Program.DisplayViewMessage.T2_Textbox.Visible = false;
					Program.DisplayViewMessage.T1_Textbox.Location = new System.Drawing.Point(29, 29);
					Program.DisplayViewMessage.T1_Textbox.Size = new System.Drawing.Size(197, 20);
					Program.DisplayViewMessage.OK_Button.Location = new System.Drawing.Point(20, 75);
					Program.DisplayViewMessage.OK_Button.Visible = true;
					Program.DisplayViewMessage.OK_Button.BringToFront();
					Program.DisplayViewMessage.Time_Label.Visible = false;
				}
				// Set before the window is shown, so a ShowDialog that blocks still leaves the
				// flag already true for any nested call.
				DisplayMessageOpen = true;
				Program.DisplayViewMessage.TopMost = true;
				Program.DisplayViewMessage.BringToFront();
				// With showdiag true, ShowDialog blocks this UI call until the window closes.
				// Otherwise Show returns immediately.
				if (showdiag == true)
				{
					Program.DisplayViewMessage.ShowDialog();
				} 
				else
				{
					Program.DisplayViewMessage.Show();
				}
			}
		}


		#region Disconnect From Port Without Exit
		/// <summary>
		/// Lets worker threads request a disconnect. The call is marshalled with Invoke so
		/// DisConnect_Function always runs on the UI thread.
		/// </summary>
		private void Disconnect_Thread()
		{
			if (this.InvokeRequired)
			{
				SetSimpleCallback d = new SetSimpleCallback(Disconnect_Thread);
				Invoke(d, new object[] { });
			}
			else
			{
				DisConnect_Function();
			}
		}
		#endregion


		/// <summary>
		/// Registers a help entry pairing a delegate with its menu item. The first registration for
		/// a key wins, and later calls with the same key are ignored. The dictionary is passed by
		/// ref but never reassigned here.
		/// </summary>
		private void AddHelpATToDict(
	ref SortedDictionary<string, HelpStruct> dict,
	string key,
	MyDelegate md,
	ToolStripMenuItem mi)
		{
			HelpStruct hs;
			hs = new HelpStruct();
			// Wraps md in a new delegate of the same type, so the entry holds its own delegate
			// instance with md's invocation list.
			hs.MD = new MyDelegate(md);
			hs.MI = mi;
			// The check uses the dictionary's keys, so the comparison follows the
			// SortedDictionary's comparer, the default ordinal-free string comparer unless one was
			// supplied at construction.
			if (!dict.Keys.Contains(key))
			{
				dict.Add(key, hs);
			}
		}
	}

}
