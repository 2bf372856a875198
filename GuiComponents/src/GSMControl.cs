/*
 * Hosts a two-tab form of packet-switched and circuit-switched settings, and keeps each password
 * box disabled until its checkbox is ticked. The clear buttons change no fields here: each click
 * just raises PktClearPressed or CktClearPressed with arguments set to true, so any clearing is
 * left to the subscriber.
 */
using System;
using System.Windows.Forms;

namespace GuiComponents
{
	public partial class GSMControl : UserControl
	{
		/// <summary>
		/// These are public delegate fields, not events, so outside code can assign, overwrite or
		/// invoke them directly; null means nobody is attached.
		/// </summary>
		public GSMControl.PktClearPressedDelegate PktClearPressed;
		public GSMControl.CktClearPressedDelegate CktClearPressed;
		public GSMControl()
		{
			InitializeComponent();
			
			this.PhNumber_TextBox.Enabled = true;
			this.UserCkt_TextBox.Enabled = true;
			// Password boxes start disabled to match their unchecked checkboxes; the
			// CheckedChanged handlers keep the two in step from then on.
			this.PassCkt_TextBox.Enabled = false;
			this.DSN1Ckt_TextBox.Enabled = true;
			this.DSN2Ckt_TextBox.Enabled = true;
			this.CallType_ComboBox.Enabled = true;
			this.APN_TextBox.Enabled = true;
			this.UserPkt_TextBox.Enabled = true;
			this.PassPkt_TextBox.Enabled = false;
			this.DSN1Pkt_TextBox.Enabled = true;
			this.DSN2Pkt_TextBox.Enabled = true;
			this.Auth_ComboBox.Enabled = true;
			this.IPAdd_TextBox.Enabled = true;
			// Index 0 selects "Analog" and "None" so that neither drop-down list starts blank.
			this.CallType_ComboBox.SelectedIndex = 0;
			this.Auth_ComboBox.SelectedIndex = 0;
		}

		private void PassPkt_CheckBox_CheckedChanged(object sender, EventArgs e)
		{
			if (PassPkt_CheckBox.Checked)
			{
				PassPkt_TextBox.Enabled = true;
			}
			else
			{
				PassPkt_TextBox.Enabled = false;
			}
		}

		private void PassCkt_CheckBox_CheckedChanged(object sender, EventArgs e)
		{
			if (PassCkt_CheckBox.Checked)
			{
				PassCkt_TextBox.Enabled = true;
			}
			else
			{
				PassCkt_TextBox.Enabled = false;
			}
		}

		private void PktClear_Button_Click(object sender, EventArgs e)
		{
			PktClearClicked_EventArgs eleArg = new PktClearClicked_EventArgs(true);
			// The null check skips raising when no handler is attached.
			if (PktClearPressed != null)
			{
				PktClearPressed(this, eleArg);
			}
		}

		private void CktClear_Button_Click(object sender, EventArgs e)
		{
			CktClearClicked_EventArgs eleArg = new CktClearClicked_EventArgs(true);
			if (CktClearPressed != null)
			{
				CktClearPressed(this, eleArg);
			}
		}

		public delegate void CktClearPressedDelegate(Object sender, CktClearClicked_EventArgs e);
		public delegate void PktClearPressedDelegate(Object sender, PktClearClicked_EventArgs e);
	}
}
