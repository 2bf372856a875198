/*
 * Event data for packet clear handlers; GSMControl always constructs it with true.
 */
using System;

namespace GuiComponents
{
	public class PktClearClicked_EventArgs : EventArgs
    {
		private bool Buttonclicked;


		//Constructor

		public PktClearClicked_EventArgs(bool click)
		{

			Buttonclicked = click;

		}
		//Output
		public bool Buttonstate
		{
			get
			{
				return (Buttonclicked);
			}
		}
}
}
