/*
 * Pairs a record type tag with the record's text, both kept as strings. The default constructor
 * sets both empty; the other stores rt and r as given, null included.
 */
using System;

namespace SatTerm
{
    public class DataBindingHawkeye
    {
        private String recordType;
        private String record;

        public DataBindingHawkeye()
        {
            this.recordType = "";
            this.record = "";
        }

        public DataBindingHawkeye(String rt, String r)
        {
            this.recordType = rt;
            this.record = r;
        }

        public String RecordType
        {
            get { return recordType; }
            set { recordType = value; }
        }

        public String Record
        {
            get { return record; }
            set { record = value; }
        }
    }
}
