namespace SatTerm
{
	static partial class Program
	{
		private static SBDMessageWindow_Form sbdMessageWindow;

		/// <summary>
		/// The one SBD window; it hides when the user closes it. It is made on first use, on the
		/// UI thread, and made again if it was disposed (its owner closed).
		/// </summary>
		public static SBDMessageWindow_Form SBDmessagewindow
		{
			get
			{
				if (sbdMessageWindow == null || sbdMessageWindow.IsDisposed)
				{
					sbdMessageWindow = new SBDMessageWindow_Form();
				}
				return sbdMessageWindow;
			}
		}
	}
}
