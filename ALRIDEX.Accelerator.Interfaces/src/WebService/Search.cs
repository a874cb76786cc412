/*
 * Serializable search record with case ID, name, description, dates, status and hit count; without
 * a constructor, numbers start at zero.
 */
using System;
using System.Xml.Serialization;

namespace ALRIDEX.Accelerator.WebService
{
    [Serializable()]
    public class Search
    {
        public int ID;
        public int CaseID;
        public string Name;
        public string Description;
        public DateTime CreateDate;
        public DateTime RunDate;
        public SearchStatus Status;
        public int NumHits;
    }
}
