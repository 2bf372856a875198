/*
 * Holds one position record as seventeen unparsed strings. They cover date, time, coordinates, fix
 * quality, satellite count, heights above mean sea level and above the ellipsoid, speed, course,
 * navigation status, accuracy and velocity figures, and three dilution-of-precision values. Its
 * fields match DataBindingPUCK except that there is no Source. No value is parsed or checked, and
 * each property reads or writes one field directly.
 */
using System;

namespace SatTerm
{
    class DataBindingSD
    {
        private String date;
        private String time;
        private String lat;
        private String lng;
        private String fixQuality;
        private String satellitesUsed;
        private String metersAboveMSL;
        private String heightAboveEllipsoid;
        private String groundSpeed;
        private String course;
        private String navigationStatus;
        private String horizontalAccuracy;
        private String verticalAccuracy;
        private String verticalVelocity;
        private String hdop;
        private String vdop;
        private String tdop;

        /// <summary>
        /// Every field starts as an empty string, so reading any property of a new instance never
        /// yields null.
        /// </summary>
        public DataBindingSD()
        {
            this.date = "";
            this.time = "";
            this.lat = "";
            this.lng = "";
            this.fixQuality = "";
            this.satellitesUsed = "";
            this.metersAboveMSL = "";
            this.heightAboveEllipsoid = "";
            this.groundSpeed = "";
            this.course = "";
            this.navigationStatus = "";
            this.horizontalAccuracy = "";
            this.verticalAccuracy = "";
            this.verticalVelocity = "";
            this.hdop = "";
            this.vdop = "";
            this.tdop = "";
        }

        /// <summary>
        /// Seventeen positional strings in field order: d, t, lat, lng, fq, su, msl, ellipsoid, gs,
        /// c, ns, ha, va, vv, hdop, vdop, tdop. Because all are strings, a swapped pair still
        /// compiles and lands in the wrong property. Null arguments are kept as null.
        /// </summary>
        public DataBindingSD(String d, String t, String lat, String lng, String fq, String su, String msl, String ellipsoid, String gs, String c,
            String ns, String ha, String va, String vv, String hdop, String vdop, String tdop)
        {
            this.date = d;
            this.time = t;
            this.lat = lat;
            this.lng = lng;
            this.fixQuality = fq;
            this.satellitesUsed = su;
            this.metersAboveMSL = msl;
            this.heightAboveEllipsoid = ellipsoid;
            this.groundSpeed = gs;
            this.course = c;
            this.navigationStatus = ns;
            this.horizontalAccuracy = ha;
            this.verticalAccuracy = va;
            this.verticalVelocity = vv;
            this.hdop = hdop;
            this.vdop = vdop;
            this.tdop = tdop;
        }

        public String Date
        {
            get { return date; }
            set { date = value; }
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

        public String FixQuality
        {
            get { return fixQuality; }
            set { fixQuality = value; }
        }

        public String SatellitesUsed
        {
            get { return satellitesUsed; }
            set { satellitesUsed = value; }
        }

        /// <summary>
        /// MSL is backed by metersAboveMSL, one of two properties whose names differ from their
        /// fields.
        /// </summary>
        public String MSL
        {
            get { return metersAboveMSL; }
            set { metersAboveMSL = value; }
        }

        /// <summary>
        /// Ellipsoid is the other one, backed by heightAboveEllipsoid.
        /// </summary>
        public String Ellipsoid
        {
            get { return heightAboveEllipsoid; }
            set { heightAboveEllipsoid = value; }
        }

        public String GroundSpeed
        {
            get { return groundSpeed; }
            set { groundSpeed = value; }
        }

        public String Course
        {
            get { return course; }
            set { course = value; }
        }

        /// <summary>
        /// NavigationStatus is free text; no set of allowed values is enforced here.
        /// </summary>
        public String NavigationStatus
        {
            get { return navigationStatus; }
            set { navigationStatus = value; }
        }

        public String HorizontalAccuracy
        {
            get { return horizontalAccuracy; }
            set { horizontalAccuracy = value; }
        }

        public String VerticalAccuracy
        {
            get { return verticalAccuracy; }
            set { verticalAccuracy = value; }
        }

        public String VerticalVelocity
        {
            get { return verticalVelocity; }
            set { verticalVelocity = value; }
        }

        /// <summary>
        /// HDOP, VDOP and TDOP are stored separately, with no relation enforced between them.
        /// </summary>
        public String HDOP
        {
            get { return hdop; }
            set { hdop = value; }
        }

        public String VDOP
        {
            get { return vdop; }
            set { vdop = value; }
        }

        /// <summary>
        /// TDOP is the last member; unlike DataBindingPUCK, there is no Source after it.
        /// </summary>
        public String TDOP
        {
            get { return tdop; }
            set { tdop = value; }
        }
    }
}
