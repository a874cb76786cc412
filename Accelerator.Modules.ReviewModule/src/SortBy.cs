using ALRIDEX.Accelerator.Common;
using ALRIDEX.Accelerator.Interfaces;

namespace Accelerator.Client.Review
{
    /// <summary>
    /// A sort by 
    /// </summary>
    public class SortBy
    {
        /// <summary>
        /// SortBy pairs a display name with a column and a direction. ID is the number this entry
        /// is referred to by.
        /// </summary>
        private string m_displayName;
        private int m_id;
        private bool m_ascending;
        private string m_column;

        /// <summary>
        /// Constructor
        /// </summary>
        public SortBy(int id, string displayName, string column, bool ascending)
        {
            m_id = id;
            m_displayName = displayName;
            m_column = column;
            m_ascending = ascending;
        }

        /// <summary>
        /// The displayed name
        /// </summary>
        public string DisplayName
        {
            get { return m_displayName; }
            set { m_displayName = value; }
        }

        /// <summary>
        /// The ID
        /// </summary>
        public int ID
        {
            get { return m_id; }
            set { m_id = value; }
        }

        /// <summary>
        /// The column name
        /// </summary>
        public string Column
        {
            get { return m_column; }
            set { m_column = value; }
        }

        /// <summary>
        /// Whether this sort is ascending
        /// </summary>
        public bool Ascending
        {
            get { return m_ascending; }
            set { m_ascending = value; }
        }

        /// <summary>
        /// The {Column} (asc|desc) SortOrder string
        /// </summary>
        public SortOrder SortOrder
        {
            // A new SortOrder is built on every read, so changes to Column or Ascending show up at
            // once without being cached.
            get { return new SortOrder(Column, Ascending);}
        }
    }

    /// <summary>
    /// A utility class for building sort by lists
    /// </summary>
    public class ReviewSortByBuilder
    {
        /// <summary>
        /// Used to build a list of sort bys
        /// </summary>
        /// <returns></returns>
        public static System.Collections.Generic.IList<SortBy> GetSortBys()
        {
            // List order is the order the choices are offered in. The list is rebuilt on each
            // call, so display names come from the resource strings current at that time. Date and
            // author entries share columns with their opposites and differ only in the direction
            // flag.
            var sortBys = new System.Collections.Generic.List<SortBy>
                          {
                              new SortBy(1, RRes.Get("Review_DateAscending"), "MailDate", true),
                              new SortBy(2, RRes.Get("Review_DateDescending"), "MailDate", false),
                              new SortBy(3, RRes.Get("Review_AuthorAscending"), "Author", true),
                              new SortBy(4, RRes.Get("Review_AuthorDescending"), "Author", false),
                              new SortBy(3, RRes.Get("Review_SubjectAscending"), "Subject", true),
                              new SortBy(4, RRes.Get("Review_SubjectDescending"), "Subject", false),
                              new SortBy(5, RRes.Get("Review_PolicyAction"), "PolicyAction", true),
                          };

            return sortBys;
        }
    }
}
