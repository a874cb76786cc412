/*
 * Builds date-range facet values and chooses display text for placeholder facet values.
 * BuildDateRangeFacetValue widens the given bounds to whole local days and derives a stable ID
 * from them. It wraps the range in a user-added, optionally selected FacetValue with a localized
 * label. The two display-name helpers map a facet ID to localized "none" or "unknown" text.
 * ReviewFacetValuePopulator calls them when a query returns a value whose ID is "-1" or whose name
 * is blank.
 */
using System;
using ALRIDEX.Accelerator.Interfaces;
using Accelerator.Client;
using Accelerator.Client.Common;

namespace Accelerator.Client.Review
{
    /// <summary>
    /// Static extra generic helper methods
    /// </summary>
    public class FacetValueHelpers
    {
        #region API

        public static FacetValue BuildDateRangeFacetValue(Facet facet, DateTime min, DateTime max, bool bSelected)
        {
            // A sentinel minimum is kept as it is so the range stays open at the start; any other
            // minimum is moved back to local midnight, so 14:30 on a day becomes 00:00:00 on that
            // day.
            DateTime newMin = DateUtils.IsMinDate(min) ? min : new DateTime(min.Year, min.Month, min.Day, 00, 00, 00, DateTimeKind.Local);
            // Likewise a non-sentinel maximum is pushed to 23:59:59 local time, so the range
            // covers the whole last day.
            DateTime newMax = DateUtils.IsMaxDate(max) ? max : new DateTime(max.Year, max.Month, max.Day, 23, 59, 59, DateTimeKind.Local);

            // Calculate ID string for this range value            
            string rangeID = string.Format("DateRangeID~{0}~{1}", newMin.ToString("s"), newMax.ToString("s"));

            // The ID uses the sortable "s" format of the widened bounds, so two calls covering the
            // same days give the same ID.
            FacetValueRange<DateTime> range = new FacetValueRange<DateTime>(rangeID, newMin, newMax);
            string displayName = null;

            // An open start gives "earlier than" text and an open end gives "later than" text. If
            // both bounds are sentinels, the first branch wins and the label shows the maximum
            // sentinel date.
            if (DateUtils.IsMinDate(range.Minimum))
            {
                displayName = string.Format(RRes.Get("Review_FacetDateRangeEarlierThan"), range.Maximum.ToShortDateString());
            }
            else if (DateUtils.IsMaxDate(range.Maximum))
            {
                displayName = string.Format(RRes.Get("Review_FacetDateRangeLaterThan"), range.Minimum.ToShortDateString());
            }
            else
            {
                displayName = string.Format(RRes.Get("Review_FacetDateRangeBetween"), range.Minimum.ToShortDateString(), range.Maximum.ToShortDateString());
            }
            
            // The range object itself is stored as the value's payload, and its ID becomes the
            // facet value ID.
            FacetValue facetValue = new FacetValue(facet, range.ID, displayName, range);
            facetValue.UserAdded = true;
            facetValue.Selected = bSelected;

            return facetValue;
        }

        /// <summary>
        /// The six ID facets listed first get the same text as the default case; only the five
        /// address, name and domain facets get "Review_Unknown".
        /// </summary>
        public static string GetMinusOneDisplayName(Facet facet)
        {
            switch (facet.ID) 
            {
                case "policyid":
                case "reviewerid":
                case "escalationownerid":
                case "escalatedbyid":
                case "appraiserid":
                case "ruleid":
                    return RRes.Get("Review_None");
                    
                case "authoraddress":
                case "recipientname":
                case "recipientaddress":
                case "authordomain":
                case "recipientdomain":
                    return RRes.Get("Review_Unknown");

                default:
                    return RRes.Get("Review_None");
            }
        }

        /// <summary>
        /// Only the four author facets get a visible "none" label for a blank name; every other
        /// facet keeps an empty display name.
        /// </summary>
        public static string GetBlankDisplayName(Facet facet)
        {
            switch (facet.ID)
            {
                case "author":
                case "authorname":
                case "authoraddress":
                case "authordomain":
                    return RRes.Get("Review_None");

                default:
                    return string.Empty;      // Don't change this, might end up breaking something!
            }
        }

        #endregion
    }
}
