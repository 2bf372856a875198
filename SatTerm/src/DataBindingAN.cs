/*
 * Models one indexed device report as four independent groups of values: altimeter-style position
 * data, GNSS fix data, a status snapshot, and debug counters with an enable flag. DataBindingAN
 * owns one instance of each group and exposes them through read-only properties, so callers change
 * the group objects in place rather than replacing them. Its three constructors either create
 * empty groups, adopt caller-supplied groups with empty ones standing in for nulls, or build all
 * four from a flat argument list. Every string field starts empty rather than null unless a caller
 * passes null explicitly.
 */
using System;

namespace SatTerm
{
    /// <summary>
    /// Seven strings for the position group; values are stored exactly as given, with no parsing.
    /// </summary>
    class DataBindingAN_ALTM
    {
        private String time;
        private String lat;
        private String lng;
        private String alt;
        private String status;
        private String covar;
        private String sats;

        public DataBindingAN_ALTM()
        {
            this.time = "";
            this.lat = "";
            this.lng = "";
            this.alt = "";
            this.status = "";
            this.covar = "";
            this.sats = "";
        }

        /// <summary>
        /// Positional arguments: t goes to Time, st to Status, co to Covar and sa to Sats; a null
        /// argument is kept as null.
        /// </summary>
        public DataBindingAN_ALTM(String t, String lat, String lng, String alt, String st, String co, String sa)
        {
            this.time = t;
            this.lat = lat;
            this.lng = lng;
            this.alt = alt;
            this.status = st;
            this.covar = co;
            this.sats = sa;
        }

        public String Time
        {
            get { return time; }
            set { time = value; }
        }

        public String Lat
        {
            get { return lat; }
            set { lat = value; }
        }

        public String Lng
        {
            get { return lng; }
            set { lng = value; }
        }

        public String Alt
        {
            get { return alt; }
            set { alt = value; }
        }

        public String Status
        {
            get { return status; }
            set { status = value; }
        }

        public String Covar
        {
            get { return covar; }
            set { covar = value; }
        }

        public String Sats
        {
            get { return sats; }
            set { sats = value; }
        }
    }

    /// <summary>
    /// GNSS group with nine strings; Fix, FixOK and DiffSol are separate strings, so nothing keeps
    /// them consistent with each other.
    /// </summary>
    class DataBindingAN_GNSS
    {
        private String time;
        private String lat;
        private String lng;
        private String alt;
        private String fix;
        private String fixok;
        private String diffsol;
        private String hdop;
        private String sats;

        public DataBindingAN_GNSS()
        {
            this.time = "";
            this.lat = "";
            this.lng = "";
            this.alt = "";
            this.fix = "";
            this.fixok = "";
            this.diffsol = "";
            this.hdop = "";
            this.sats = "";
        }

        /// <summary>
        /// The argument order matches the field order; t fills Time and sa fills Sats.
        /// </summary>
        public DataBindingAN_GNSS(String t, String lat, String lng, String alt, String fix, String fixok, String diffsol, String hdop, String sa)
        {
            this.time = t;
            this.lat = lat;
            this.lng = lng;
            this.alt = alt;
            this.fix = fix;
            this.fixok = fixok;
            this.diffsol = diffsol;
            this.hdop = hdop;
            this.sats = sa;
        }

        public String Time
        {
            get { return time; }
            set { time = value; }
        }

        public String Lat
        {
            get { return lat; }
            set { lat = value; }
        }

        public String Lng
        {
            get { return lng; }
            set { lng = value; }
        }

        public String Alt
        {
            get { return alt; }
            set { alt = value; }
        }

        public String Fix
        {
            get { return fix; }
            set { fix = value; }
        }

        public String FixOK
        {
            get { return fixok; }
            set { fixok = value; }
        }

        public String DiffSol
        {
            get { return diffsol; }
            set { diffsol = value; }
        }

        public String HDOP
        {
            get { return hdop; }
            set { hdop = value; }
        }

        public String Sats
        {
            get { return sats; }
            set { sats = value; }
        }
    }

    /// <summary>
    /// Declared public, while the other group classes have no access modifier and are therefore
    /// internal to the assembly.
    /// </summary>
    public class DataBindingAN_Snapshot
    {
        private String time;
        private String emer;
        private String motion;
        private String accel;
        private String analog;
        private String batt;
        private String ird;
        private String io;

        public DataBindingAN_Snapshot()
        {
            this.time = "";
            this.emer = "";
            this.motion = "";
            this.accel = "";
            this.analog = "";
            this.batt = "";
            this.ird = "";
            this.io = "";
        }

        /// <summary>
        /// The single letters map by position: e to Emergency, m to Motion, ac to Accel, an to
        /// Analog, b to Battery, ir to Iridium.
        /// </summary>
        public DataBindingAN_Snapshot(String t, String e, String m, String ac, String an, String b, String ir, String io)
        {
            this.time = t;
            this.emer = e;
            this.motion = m;
            this.accel = ac;
            this.analog = an;
            this.batt = b;
            this.ird = ir;
            this.io = io;
        }

        public String Time
        {
            get { return time; }
            set { time = value; }
        }

        public String Emergency
        {
            get { return emer; }
            set { emer = value; }
        }

        public String Motion
        {
            get { return motion; }
            set { motion = value; }
        }

        public String Accel
        {
            get { return accel; }
            set { accel = value; }
        }

        public String Analog
        {
            get { return analog; }
            set { analog = value; }
        }

        public String Battery
        {
            get { return batt; }
            set { batt = value; }
        }

        public String Iridium
        {
            get { return ird; }
            set { ird = value; }
        }

        public String IO
        {
            get { return io; }
            set { io = value; }
        }
    }

    /// <summary>
    /// The only group with a non-string field: Enabled is a bool that defaults to false, while the
    /// four counters stay strings.
    /// </summary>
    class DataBindingAN_Debug
    {
        private bool use_debug;
        private String ird_time;
        private String gps_time;
        private String total_attempts;
        private String att_per_cyc;

        public DataBindingAN_Debug()
        {
            this.use_debug = false;
            this.ird_time = "";
            this.gps_time = "";
            this.total_attempts = "";
            this.att_per_cyc = "";
        }

        /// <summary>
        /// enabled sets Enabled; it, gt, ta and apc fill IridiumTime, GPSTime, TotalAttempts and
        /// AttemptsPerCycle, in that order.
        /// </summary>
        public DataBindingAN_Debug(bool enabled, String it, String gt, String ta, String apc)
        {
            this.use_debug = enabled;
            this.ird_time = it;
            this.gps_time = gt;
            this.total_attempts = ta;
            this.att_per_cyc = apc;
        }

        public bool Enabled
        {
            get { return use_debug; }
            set { use_debug = value; }
        }

        public String IridiumTime
        {
            get { return ird_time; }
            set { ird_time = value; }
        }

        public String GPSTime
        {
            get { return gps_time; }
            set { gps_time = value; }
        }

        public String TotalAttempts
        {
            get { return total_attempts; }
            set { total_attempts = value; }
        }

        public String AttemptsPerCycle
        {
            get { return att_per_cyc; }
            set { att_per_cyc = value; }
        }
    }

    /// <summary>
    /// Aggregate row; Index is its only settable member, and the four group references are fixed
    /// once the object is constructed.
    /// </summary>
    class DataBindingAN
    {
        /// <summary>
        /// No range check: the constructors and the setter accept any int, including negative
        /// values.
        /// </summary>
        private int index;
        private DataBindingAN_ALTM db_altm;
        private DataBindingAN_GNSS db_gnss;
        private DataBindingAN_Snapshot db_ss;
        private DataBindingAN_Debug db_dbg;

        /// <summary>
        /// Index 0 and four fresh empty groups, so none of ALTM, GNSS, SnapShot or Debug is ever
        /// null.
        /// </summary>
        public DataBindingAN()
        {
            this.index = 0;
            this.db_altm = new DataBindingAN_ALTM();
            this.db_gnss = new DataBindingAN_GNSS();
            this.db_ss = new DataBindingAN_Snapshot();
            this.db_dbg = new DataBindingAN_Debug();
        }

        /// <summary>
        /// Each non-null group is kept by reference, so later edits through the caller's object
        /// show here too; each null is replaced by a new empty group. Example: (3, null, g, null,
        /// null) gives Index 3, a GNSS that is the same object as g, and empty ALTM, SnapShot and
        /// Debug.
        /// </summary>
        public DataBindingAN(int i, DataBindingAN_ALTM da, DataBindingAN_GNSS dg, DataBindingAN_Snapshot ds, DataBindingAN_Debug dd)
        {
            this.index = i;

            // The four null checks are independent; passing all nulls gives the same result as the
            // parameterless constructor except for the index.
            if (da != null)
            {
                this.db_altm = da;
            }
            else
            {
                this.db_altm = new DataBindingAN_ALTM();
            }

            if(dg != null)
            {
                this.db_gnss = dg;
            }
            else
            {
                this.db_gnss = new DataBindingAN_GNSS();
            }

            if(ds != null)
            {
                this.db_ss = ds;
            }
            else
            {
                this.db_ss = new DataBindingAN_Snapshot();
            }

            if(dd != null)
            {
                this.db_dbg = dd;
            }
            else
            {
                this.db_dbg = new DataBindingAN_Debug();
            }
        }

        /// <summary>
        /// In this flat form the prefix picks the group: a for ALTM, g for GNSS, s for Snapshot, d
        /// for Debug. Within each prefix the order matches that group's own constructor. The groups
        /// are always new objects, so nothing here is shared with the caller.
        /// </summary>
        public DataBindingAN(int i, String at, String alat, String alng, String aalt, String ast, String aco, String asa,
            String gt, String glat, String glng, String galt, String gfix, String gfixok, String gdiffsol, String ghdop,
            String gsa, String st, String se, String sm, String sac, String san, String sb, String sir, String sio,
            bool denabled, String dit, String dgt, 
            String dta, String dapc
            )
        {
            this.index = i; 
            this.db_altm = new DataBindingAN_ALTM(at, alat, alng, aalt, ast, aco, asa);
            this.db_gnss = new DataBindingAN_GNSS(gt, glat, glng, galt, gfix, gfixok, gdiffsol, ghdop, gsa);
            this.db_ss = new DataBindingAN_Snapshot(st, se, sm, sac, san, sb, sir, sio);
            this.db_dbg = new DataBindingAN_Debug(denabled, dit, dgt, dta, dapc);
        }

        public int Index
        {
            get { return index; }
            set { index = value; }
        }

        /// <summary>
        /// Getter only: the reference cannot be swapped, but its string properties can still be
        /// set.
        /// </summary>
        public DataBindingAN_ALTM ALTM
        {
            get { return db_altm; }
        }

        public DataBindingAN_GNSS GNSS
        {
            get { return db_gnss; }
        }

        public DataBindingAN_Snapshot SnapShot
        {
            get { return db_ss; }
        }

        public DataBindingAN_Debug Debug
        {
            get { return db_dbg; }
        }
    }


}
