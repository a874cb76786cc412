/*
 * Builds the fixed list of predefined review filter views, each a named set of facet values.
 * Outside discovery mode the list holds an all-unreviewed view, a today's-unreviewed view, five
 * per-message-type unreviewed views and then an all-messages view. Discovery mode gets only an
 * all-unreviewed view and the all-messages view. AddFilterView turns the unreviewed flag and
 * message type into facet values and appends the view, so the order of calls is the order of the
 * views.
 */
using System.Collections.Generic;

using Accelerator.Client.Entities;

using ALRIDEX.Accelerator.Common;
using ALRIDEX.Accelerator.Interfaces.Review;


namespace Accelerator.Client.Review
{
    public class FilterViewBuilder
    {
        public static FilterViewCollection BuildFilterViews(bool bDiscovery, bool bAnalyticsEnabled)
        {
            FilterViewCollection filterViews = new FilterViewCollection();
            if (!bDiscovery)
            {
                AddFilterView(filterViews, "allUnreviewed", RRes.Get("Review_AllUnreviewed"), true, MessageType.NotSpecified, bDiscovery);

                // Built by hand because AddFilterView cannot add a date facet; it pairs capture
                // date "today" with the non-discovery unreviewed marking facet.
                FacetValueID todayFacetValueID = new FacetValueID("capturedate", "today", null);
                FacetValueID unreviewedFacetValueID = new FacetValueID("markingid", "1", null);
                List<FacetValueID> todayUnreviewedFacetValues = new List<FacetValueID>();
                todayUnreviewedFacetValues.Add(todayFacetValueID);
                todayUnreviewedFacetValues.Add(unreviewedFacetValueID);
                FilterView todayView = new FilterView(FilterViewType.Predefined, "todayUnreviewed", RRes.Get("Review_TodaysUnreviewed"), todayUnreviewedFacetValues);
                filterViews.Add(todayView);

                AddFilterView(filterViews, "allUnreviewedExchange", RRes.Get("Review_AllUnreviewedExchange"), true, MessageType.Exchange, bDiscovery);
                AddFilterView(filterViews, "allUnreviewedInstant", RRes.Get("Review_AllUnreviewedIM"), true, MessageType.InstantMessaging, bDiscovery);
                AddFilterView(filterViews, "allUnreviewedBloomberg", RRes.Get("Review_AllUnreviewedBloomberg"), true, MessageType.Bloomberg, bDiscovery);
                AddFilterView(filterViews, "allUnreviewedFax", RRes.Get("Review_AllUnreviewedFax"), true, MessageType.Fax, bDiscovery);
                AddFilterView(filterViews, "allUnreviewedLotus", RRes.Get("Review_AllUnreviewedDomino"), true, MessageType.Lotus, bDiscovery);
            }
            else
            {
                AddFilterView(filterViews, "allUnreviewed", RRes.Get("Review_AllUnreviewedMessages"), true, MessageType.NotSpecified, bDiscovery);
            }
            // Added last in both modes; with no unreviewed flag and NotSpecified type its facet
            // list is empty, so it applies no restriction.
            AddFilterView(filterViews, "all", RRes.Get("Review_AllMessages"), false, MessageType.NotSpecified, bDiscovery);

            return filterViews;
        }

        static private void AddFilterView(FilterViewCollection filterViews, string id, string displayName, bool bUnreviewedOnly, MessageType type, bool bDiscovery)
        {
            List<FacetValueID> facetValues = new List<FacetValueID>();
            if (bUnreviewedOnly)
            {
                // Discovery filters on the mark status facet key, other modes on the marking facet
                // key, with the same value.
                FacetValueID unreviewedFacetValueID = new FacetValueID(bDiscovery ? "markstatusid" : "markingid", "1", null);    // Magic number: "1" is the Unreviewed MarkStatusID
                facetValues.Add(unreviewedFacetValueID);
            }
            // NotSpecified adds no type facet, so the view spans every message type.
            if (type != MessageType.NotSpecified)
            {
                // The facet value is the enum's integer as a string, e.g. a member with value 3
                // gives "3".
                FacetValueID facetValueID = new FacetValueID("type", ((int)type).ToString(), null);
                facetValues.Add(facetValueID);
            }
            FilterView filterView = new FilterView(FilterViewType.Predefined, id, displayName, facetValues);
            filterViews.Add(filterView);
        }
    }
}
