namespace SatTerm
{
    /// <summary>
    /// The tracking, data and diagnostics windows the main window shares. The windows kept here
    /// for the whole run hide when closed, so the same objects can be shown again; the data log
    /// and waypoint windows are made anew for each read.
    /// </summary>
    static partial class Program
    {
        /// <summary>The data log window; set to null when it closes, so the next read makes a new one.</summary>
        public static DataLogger_Form Datalog;

        /// <summary>Asks how many data log points to read, and from which source.</summary>
        public static DataCount_Form DataCount = new DataCount_Form();

        /// <summary>Writes the data log read by "Save All" to CSV and KML files.</summary>
        public static DataLogExport SaveAll = new DataLogExport();

        /// <summary>The waypoint window; made anew for every waypoint read.</summary>
        public static WayPoint_Form WayPoint;

        /// <summary>The diagnostics window (SBD diagnostics and cell information).</summary>
        public static Diagnostic_Form Diagnostic = new Diagnostic_Form();

        /// <summary>Runs the modem queries that open the diagnostics window and fill it.</summary>
        public static DiagnosticController DC = new DiagnosticController();

        /// <summary>The geofence window.</summary>
        public static Geofence_Form geoinfo = new Geofence_Form();

        /// <summary>The call-out window.</summary>
        public static Callout_Form calloutinfo = new Callout_Form();

        /// <summary>The owner (user) information window.</summary>
        public static UserInfo_Form User = new UserInfo_Form();

        /// <summary>Uploads geofence icons; the main window feeds it while the terminal view is off.</summary>
        internal static StateMachine sm = new StateMachine();
    }
}
