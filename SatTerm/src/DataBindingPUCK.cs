/*
 * Holds one position record as eighteen unparsed strings. They cover date and time, latitude and
 * longitude, fix quality, satellites used, heights above mean sea level and above the ellipsoid,
 * ground speed, course, navigation status, horizontal and vertical accuracy, vertical velocity,
 * three dilution-of-precision values and a source. It carries the same fields as DataBindingSD
 * plus Source. The parameterless constructor sets every field to an empty string, the full
 * constructor assigns its eighteen arguments in order, and each property is a direct get and set
 * of one field.
 */
using System;

namespace SatTerm
{
    class DataBindingPUCK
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
        /// The only field not present in DataBindingSD; it is stored as text, and no fixed set of
        /// values is checked here.
        /// </summary>
        private String source;

        /// <summary>
        /// Empty strings everywhere, so a fresh instance can be read field by field without null
        /// checks.
        /// </summary>
        public DataBindingPUCK()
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
            this.source = "";
        }

        /// <summary>
        /// Eighteen positional strings: ns, ha, va and vv go to NavigationStatus,
        /// HorizontalAccuracy, VerticalAccuracy and VerticalVelocity, and source comes last. Two
        /// adjacent arguments that are swapped still compile, so a caller's order must match this
        /// list exactly. Null arguments are stored as null.
        /// </summary>
        public DataBindingPUCK(String d, String t, String lat, String lng, String fq, String su, String msl, String ellipsoid, String gs, String c,
            String ns, String ha, String va, String vv, String hdop, String vdop, String tdop, String source)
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
            this.source = source;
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
        /// Backed by metersAboveMSL; the property name differs from the field name.
        /// </summary>
        public String MSL
        {
            get { return metersAboveMSL; }
            set { metersAboveMSL = value; }
        }

        /// <summary>
        /// Ellipsoid reads and writes heightAboveEllipsoid, which is separate from MSL above.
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
        /// HDOP, VDOP and TDOP are independent strings; none is derived from the others.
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

        public String TDOP
        {
            get { return tdop; }
            set { tdop = value; }
        }

        /// <summary>
        /// Source exposes the extra field; on a default instance it returns an empty string, not
        /// null.
        /// </summary>
        public String Source
        {
            get { return source; }
            set { source = value; }
        }
    }
}
