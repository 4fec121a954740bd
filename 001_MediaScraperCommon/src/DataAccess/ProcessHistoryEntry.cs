/*
 * One record of a processing run, made of a time and a name; in the table ProcessDate is NOT NULL,
 * while Name may be null.
 */
using System;

namespace MediaScraper.DataAccess
{
    public class ProcessHistoryEntry
    {
        public int Id
        {
            get => _id;
            set { _id = value; }
        }

        public DateTime ProcessDate
        {
            get => _processDate;
            set { _processDate = value; }
        }

        public string Name
        {
            get => _name;
            set { _name = value; }
        }

        private int _id;
        private DateTime _processDate;
        private string _name;
    }
}
