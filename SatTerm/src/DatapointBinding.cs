/*
 * Holds one data point as a set of plain string values, each exposed through a get/set property
 * that reads and writes its own private field with no parsing, conversion or checking. Objects are
 * filled either all at once through the long constructor, or value by value through the properties
 * after the parameterless constructor has set starting values. Since every value stays text,
 * callers parse numbers, dates or pin lists themselves.
 */
namespace SatTerm {
    class DatapointBinding {
        /// <summary>
        /// Gives every property a fixed starting value so that none is left null; Label, Time,
        /// IridiumTm, GpsTm, TotalAtt and AttPerCycle start as empty strings and Index starts as
        /// "0".
        /// </summary>
        public DatapointBinding() {
            Index = "0";
            Label = "";
            State = "Normal";
            Time = "";
            Date = "23/23/12";
            Latitude = "1234";
            Longitude = "1244";
            Altitude = "213123";
            Position = "32131km";
            GVELO = "2312312";
            VVELO = "213212312";
            Position = "Valid";
            Satellite = "231321";
            HDOP = "23131";
            VDOP = "23123";
            // InputPins and OutputPins keep the whole comma-separated text as one string; nothing
            // here splits or counts the entries.
            InputPins = "1,1,1";
            OutputPins = "1,1,1";
            Motion = "No";
            EmergencyAck = "No";
            IridiumTm = "";
            GpsTm = "";
            TotalAtt = "";
            AttPerCycle = "";
            GpsSource = "Commercial";
        }

        /// <summary>
        /// Arguments must follow the parameter order, which differs from the assignment order
        /// below: gpsS is the sixth argument, right after D, and P (stored as Position) comes after
        /// Vvelo and before Sat. Every argument, null included, is stored as passed, with no
        /// defaults filled in.
        /// </summary>
        public DatapointBinding(string I, string L, string S, string T, string D, string gpsS, string Lat, string Lng, string Alt, string Gvelo, string Vvelo, string P, string Sat, string Hdop, string Vdop, string Input, string Output, string Mot, string EmerAck, string IT, string GT, string TA, string APC) {
            // Writes the backing fields directly instead of going through the properties; because
            // each setter only stores its value, the result is the same as setting the properties.
            index = I;
            label = L;
            state = S;
            time = T;
            date = D;
            lat = Lat;
            lng = Lng;
            alt = Alt;
            position = P;
            gvelo = Gvelo;
            vvelo = Vvelo;
            sat = Sat;
            hdop = Hdop;
            vdop = Vdop;
            inputpins = Input;
            outputpins = Output;
            motion = Mot;
            emerack = EmerAck;
            iridiumtm = IT;
            gpstm = GT;
            totalatt = TA;
            attpercycle = APC;
            gpssource = gpsS;
        }

        /// <summary>
        /// Each private field below is read and written only by the property that follows it and by
        /// the two constructors.
        /// </summary>
        private string index;
        public string Index {
            get { return index; }
            set { index = value; }
        }

        private string label;
        public string Label {
            get { return label; }
            set { label = value; }
        }

        private string state;
        public string State {
            get { return state; }
            set { state = value; }
        }

        private string time;
        public string Time {
            get { return time; }
            set { time = value; }
        }

        private string date;
        public string Date {
            get { return date; }
            set { date = value; }
        }

        private string lat;
        public string Latitude {
            get { return lat; }
            set { lat = value; }
        }

        private string lng;
        public string Longitude {
            get { return lng; }
            set { lng = value; }
        }

        private string alt;
        public string Altitude {
            get { return alt; }
            set { alt = value; }
        }

        private string gvelo;
        public string GVELO {
            get { return gvelo; }
            set { gvelo = value; }
        }

        private string vvelo;
        public string VVELO {
            get { return vvelo; }
            set { vvelo = value; }
        }

        private string position;
        public string Position {
            get { return position; }
            set { position = value; }
        }

        private string sat;
        public string Satellite {
            get { return sat; }
            set { sat = value; }
        }

        private string hdop;
        public string HDOP {
            get { return hdop; }
            set { hdop = value; }
        }

        private string vdop;
        public string VDOP {
            get { return vdop; }
            set { vdop = value; }
        }

        private string inputpins;
        public string InputPins {
            get { return inputpins; }
            set { inputpins = value; }
        }

        private string outputpins;
        public string OutputPins {
            get { return outputpins; }
            set { outputpins = value; }
        }

        private string motion;
        public string Motion {
            get { return motion; }
            set { motion = value; }
        }

        private string emerack;
        public string EmergencyAck {
            get { return emerack; }
            set { emerack = value; }
        }

        private string iridiumtm;
        public string IridiumTm {
            get { return iridiumtm; }
            set { iridiumtm = value; }
        }

        private string gpstm;
        public string GpsTm {
            get { return gpstm; }
            set { gpstm = value; }
        }

        private string totalatt;
        public string TotalAtt {
            get { return totalatt; }
            set { totalatt = value; }
        }

        private string attpercycle;
        public string AttPerCycle {
            get { return attpercycle; }
            set { attpercycle = value; }
        }

        /// <summary>
        /// Starts as "Commercial" after the parameterless constructor and otherwise takes the gpsS
        /// argument of the long constructor.
        /// </summary>
        private string gpssource;
        public string GpsSource {
            get { return gpssource; }
            set { gpssource = value; }
        }
    }
}
