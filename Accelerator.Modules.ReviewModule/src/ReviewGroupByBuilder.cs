/*
 * Builds a new list of grouping choices for the review item list on each call. Each entry pairs a
 * numeric ID with a localized display name from RRes, a column name and an ascending flag, and
 * MailDate entries also carry a day or month granularity.
 */
using ALRIDEX.Accelerator.Common;
using ALRIDEX.Accelerator.Interfaces;
using ALRIDEX.Accelerator.Interfaces.Review;

namespace Accelerator.Client.Review
{
    /// <summary>
    /// Group by utility functions
    /// </summary>
    public class ReviewGroupByBuilder
    {
        /// <summary>
        /// Get the group bys
        /// </summary>
        /// <returns></returns>
        public static System.Collections.Generic.IList<GroupBy> GetGroupBys()
        {
            // The first entry has an empty column name and so stands for no grouping. MailDate,
            // Author and Subject each get an ascending and a descending entry, and MailDate has
            // one pair for day and one for month.
            var groupBys = new System.Collections.Generic.List<GroupBy>
                       {
                           new GroupBy(0, RRes.Get("Review_None"), "", true),
                           new GroupBy(1, RRes.Get("Review_DayAscending"), "MailDate", true, DateGroupType.Day),
                           new GroupBy(2, RRes.Get("Review_DayDescending"), "MailDate", false, DateGroupType.Day),
                           new GroupBy(3, RRes.Get("Review_MonthAscending"), "MailDate", true, DateGroupType.Month),
                           new GroupBy(4, RRes.Get("Review_MonthDescending"), "MailDate", false, DateGroupType.Month),
                           new GroupBy(5, RRes.Get("Review_AuthorAscending"), "Author", true),
                           new GroupBy(6, RRes.Get("Review_AuthorDescending"), "Author", false),
                           new GroupBy(5, RRes.Get("Review_SubjectAscending"), "Subject", true),
                           new GroupBy(6, RRes.Get("Review_SubjectDescending"), "Subject", false),
                           new GroupBy(7, RRes.Get("Review_PolicyAction"), "PolicyAction", true)
                       };

            // A new list is built on every call, so a caller may change it without affecting other
            // callers.
            return groupBys;
        }
    }
}
