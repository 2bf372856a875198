using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;

namespace SatTerm
{
    /// <summary>
    /// The "Save All" side of the data log (Program.SaveAll). Each step of the save chain reads one
    /// source's records with a ReadData method and writes them with the matching CSV and KML
    /// methods. All of them return false on success and true on failure, which is how the chain in
    /// the main window tests them.
    /// </summary>
    public class DataLogExport
    {
        private List<DataBindingALTM> altmRows = new List<DataBindingALTM>();
        private List<DataBindingSD> sdRows = new List<DataBindingSD>();
        private List<DataBindingPUCK> puckRows = new List<DataBindingPUCK>();

        /// <summary>
        /// ALTM records, one a line: date, time, latitude, longitude, fix quality, satellites used,
        /// height above MSL, ground speed, course. True when a record has another field count.
        /// </summary>
        public bool ReadDataALTM(List<string> records)
        {
            altmRows = new List<DataBindingALTM>();
            foreach (string record in records)
            {
                string[] f = DataLogRecords.Fields(record);
                if (f.Length != DataLogRecords.ALTMFields)
                    return true;
                altmRows.Add(DataLogRecords.ToALTM(f));
            }
            return false;
        }

        /// <summary>
        /// Sand Dollar / ALTM Gen2 records: date, time, latitude, longitude, fix quality, satellites
        /// used, MSL height, ellipsoid height, ground speed, course, navigation status, horizontal
        /// and vertical accuracy, vertical velocity, HDOP, VDOP, TDOP.
        /// </summary>
        public bool ReadDataSD(List<string> records)
        {
            sdRows = new List<DataBindingSD>();
            foreach (string record in records)
            {
                string[] f = DataLogRecords.Fields(record);
                if (f.Length != DataLogRecords.SDFields)
                    return true;
                sdRows.Add(DataLogRecords.ToSD(f));
            }
            return false;
        }

        /// <summary>PUCK records: the Sand Dollar fields followed by the source.</summary>
        public bool ReadDataPuck(List<string> records)
        {
            puckRows = new List<DataBindingPUCK>();
            foreach (string record in records)
            {
                string[] f = DataLogRecords.Fields(record);
                if (f.Length != DataLogRecords.PUCKFields)
                    return true;
                puckRows.Add(DataLogRecords.ToPUCK(f));
            }
            return false;
        }

        public bool WriteCSVFileALTM(string path)
        {
            return WriteCSV(path, new[] { "Date", "Time", "Lat", "Lng", "FixQuality", "SatellitesUsed", "MSL", "GroundSpeed", "Course" },
                altmRows.Select(r => new[] { r.Date, r.Time, r.Lat, r.Lng, r.FixQuality, r.SatellitesUsed, r.MSL, r.GroundSpeed, r.Course }));
        }

        public bool WriteKMLFileALTM(string path)
        {
            return WriteKML(path, altmRows.Select(r => new[] { r.Date + " " + r.Time, r.Lat, r.Lng, r.MSL }));
        }

        /// <summary>Writes the rows last read for the model: PUCK rows for ModemVer 44, else Sand Dollar rows.</summary>
        public bool WriteCSVFile(string path, int modemVer)
        {
            string[] header = { "Date", "Time", "Lat", "Lng", "FixQuality", "SatellitesUsed", "MSL", "Ellipsoid", "GroundSpeed", "Course",
                "NavigationStatus", "HorizontalAccuracy", "VerticalAccuracy", "VerticalVelocity", "HDOP", "VDOP", "TDOP" };
            if (modemVer == 44)
            {
                return WriteCSV(path, header.Concat(new[] { "Source" }).ToArray(),
                    puckRows.Select(r => new[] { r.Date, r.Time, r.Lat, r.Lng, r.FixQuality, r.SatellitesUsed, r.MSL, r.Ellipsoid, r.GroundSpeed, r.Course,
                        r.NavigationStatus, r.HorizontalAccuracy, r.VerticalAccuracy, r.VerticalVelocity, r.HDOP, r.VDOP, r.TDOP, r.Source }));
            }
            return WriteCSV(path, header,
                sdRows.Select(r => new[] { r.Date, r.Time, r.Lat, r.Lng, r.FixQuality, r.SatellitesUsed, r.MSL, r.Ellipsoid, r.GroundSpeed, r.Course,
                    r.NavigationStatus, r.HorizontalAccuracy, r.VerticalAccuracy, r.VerticalVelocity, r.HDOP, r.VDOP, r.TDOP }));
        }

        public bool WriteKMLFile(string path, int modemVer)
        {
            if (modemVer == 44)
                return WriteKML(path, puckRows.Select(r => new[] { r.Date + " " + r.Time, r.Lat, r.Lng, r.MSL }));
            return WriteKML(path, sdRows.Select(r => new[] { r.Date + " " + r.Time, r.Lat, r.Lng, r.MSL }));
        }

        /// <summary>A header line, then one line a row; a value holding a comma or quote is quoted.</summary>
        private static bool WriteCSV(string path, string[] header, IEnumerable<string[]> rows)
        {
            try
            {
                using (StreamWriter w = new StreamWriter(path, false, Encoding.UTF8))
                {
                    w.WriteLine(string.Join(",", header));
                    foreach (string[] row in rows)
                        w.WriteLine(string.Join(",", row.Select(Csv)));
                }
                return false;
            }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is ArgumentException || e is NotSupportedException)
            {
                return true;
            }
        }

        private static string Csv(string value)
        {
            value = value ?? "";
            if (value.IndexOfAny(new[] { ',', '"', '\r', '\n' }) == -1)
                return value;
            return "\"" + value.Replace("\"", "\"\"") + "\"";
        }

        /// <summary>
        /// One placemark a point (rows are name, latitude, longitude, altitude) and the track as a
        /// line through them. Rows whose position is not a number (no fix) are left out.
        /// </summary>
        private static bool WriteKML(string path, IEnumerable<string[]> rows)
        {
            List<string[]> points = new List<string[]>();
            foreach (string[] row in rows)
            {
                double lat, lng, alt;
                if (!DataLogRecords.Number(row[1], out lat) || !DataLogRecords.Number(row[2], out lng))
                    continue;
                if (!DataLogRecords.Number(row[3], out alt))
                    alt = 0;
                points.Add(new[] { row[0], string.Format(CultureInfo.InvariantCulture, "{0},{1},{2}", lng, lat, alt) });
            }
            try
            {
                XmlWriterSettings settings = new XmlWriterSettings { Indent = true, Encoding = new UTF8Encoding(false) };
                using (XmlWriter w = XmlWriter.Create(path, settings))
                {
                    w.WriteStartDocument();
                    w.WriteStartElement("kml", "http://www.opengis.net/kml/2.2");
                    w.WriteStartElement("Document");
                    w.WriteElementString("name", Path.GetFileNameWithoutExtension(path));
                    foreach (string[] p in points)
                    {
                        w.WriteStartElement("Placemark");
                        w.WriteElementString("name", p[0]);
                        w.WriteStartElement("Point");
                        w.WriteElementString("coordinates", p[1]);
                        w.WriteEndElement();
                        w.WriteEndElement();
                    }
                    if (points.Count > 1)
                    {
                        w.WriteStartElement("Placemark");
                        w.WriteElementString("name", "Track");
                        w.WriteStartElement("LineString");
                        w.WriteElementString("coordinates", string.Join(" ", points.Select(p => p[1])));
                        w.WriteEndElement();
                        w.WriteEndElement();
                    }
                    w.WriteEndElement();
                    w.WriteEndElement();
                    w.WriteEndDocument();
                }
                return false;
            }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is ArgumentException || e is NotSupportedException)
            {
                return true;
            }
        }
    }

    /// <summary>
    /// Turns data log records (the comma-separated lines ProcessingData returns) into the rows the
    /// data log grids and the export show. The field order of each record is the order of the row
    /// class's constructor.
    /// </summary>
    static class DataLogRecords
    {
        public const int ALTMFields = 9;
        public const int SDFields = 17;
        public const int PUCKFields = 18;
        /// <summary>Index, 7 ALTM, 9 GNSS, 8 snapshot and 5 debug fields (the first of them 0 or 1).</summary>
        public const int ANFields = 30;
        /// <summary>Index, label, state, time, date, GPS source, position, velocities, DOPs, pins,
        /// motion, emergency acknowledge and the four attempt timers.</summary>
        public const int PointFields = 23;

        public static string[] Fields(string record)
        {
            return (record ?? "").Split(',').Select(f => f.Trim()).ToArray();
        }

        /// <summary>The fields padded with "" to count, so a short record still gives a row.</summary>
        public static string[] Fields(string record, int count)
        {
            string[] f = Fields(record);
            if (f.Length < count)
                f = f.Concat(Enumerable.Repeat("", count - f.Length)).ToArray();
            return f;
        }

        public static bool Number(string text, out double value)
        {
            return double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out value);
        }

        public static DataBindingALTM ToALTM(string[] f)
        {
            return new DataBindingALTM(f[0], f[1], f[2], f[3], f[4], f[5], f[6], f[7], f[8]);
        }

        public static DataBindingSD ToSD(string[] f)
        {
            return new DataBindingSD(f[0], f[1], f[2], f[3], f[4], f[5], f[6], f[7], f[8], f[9], f[10], f[11], f[12], f[13], f[14], f[15], f[16]);
        }

        public static DataBindingPUCK ToPUCK(string[] f)
        {
            return new DataBindingPUCK(f[0], f[1], f[2], f[3], f[4], f[5], f[6], f[7], f[8], f[9], f[10], f[11], f[12], f[13], f[14], f[15], f[16], f[17]);
        }

        public static DataBindingAN ToAN(string[] f)
        {
            int index;
            int.TryParse(f[0], out index);
            return new DataBindingAN(index, f[1], f[2], f[3], f[4], f[5], f[6], f[7],
                f[8], f[9], f[10], f[11], f[12], f[13], f[14], f[15], f[16],
                f[17], f[18], f[19], f[20], f[21], f[22], f[23], f[24],
                f[25] == "1", f[26], f[27], f[28], f[29]);
        }

        public static DatapointBinding ToPoint(string[] f)
        {
            return new DatapointBinding(f[0], f[1], f[2], f[3], f[4], f[5], f[6], f[7], f[8], f[9], f[10], f[11], f[12], f[13], f[14], f[15],
                f[16], f[17], f[18], f[19], f[20], f[21], f[22]);
        }

        /// <summary>A Hawkeye diagnostic record: its type, then the rest of the line.</summary>
        public static DataBindingHawkeye ToHawkeye(string record)
        {
            int comma = (record ?? "").IndexOf(',');
            if (comma == -1)
                return new DataBindingHawkeye(record ?? "", "");
            return new DataBindingHawkeye(record.Substring(0, comma).Trim(), record.Substring(comma + 1).Trim());
        }
    }
}
