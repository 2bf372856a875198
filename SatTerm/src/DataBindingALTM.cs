/*
 * Holds one fix record as nine plain strings: date, time, position, fix quality, satellite count,
 * altitude above mean sea level, ground speed and course. Nothing is parsed or validated. The
 * parameterless constructor starts every field as an empty string. The other constructor copies
 * its arguments by position, and each property reads or writes one field directly.
 */
using System;

namespace SatTerm
{
    class DataBindingALTM
    {
        private String date;
        private String time;
        private String lat;
        private String lng;
        private String fixQuality;
        private String satellitesUsed;
        private String metersAboveMSL;
        private String groundSpeed;
        private String course;

        public DataBindingALTM()
        {
            this.date = "";
            this.time = "";
            this.lat = "";
            this.lng = "";
            this.fixQuality = "";
            this.satellitesUsed = "";
            this.metersAboveMSL = "";
            this.groundSpeed = "";
            this.course = "";
        }

        /// <summary>
        /// The arguments are positional and all strings, so the compiler cannot catch a swapped
        /// pair. A null argument is stored as null, unlike the empty strings set by the default
        /// constructor.
        /// </summary>
        public DataBindingALTM(String d, String t, String lat, String lng, String fq, String su, String msl, String gs, String c)
        {
            this.date = d;
            this.time = t;
            this.lat = lat;
            this.lng = lng;
            this.fixQuality = fq;
            this.satellitesUsed = su;
            this.metersAboveMSL = msl;
            this.groundSpeed = gs;
            this.course = c;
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
        /// Named MSL but backed by metersAboveMSL, the one property whose name differs from its
        /// field.
        /// </summary>
        public String MSL
        {
            get { return metersAboveMSL; }
            set { metersAboveMSL = value; }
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
    }
}
