namespace SatTerm
{
	static partial class Program
	{
		/// <summary>
		/// The configuration window. The terminal window replaces it with a new one each time it
		/// closes.
		/// </summary>
		public static ConfigurationForm configuration = new ConfigurationForm();

		/// <summary>
		/// Writes configurations to the modem.
		/// </summary>
		public static ConfigDat ConfigDat = new ConfigDat();
	}
}
