/*
 * Fills review facets with values and per-value item counts by querying an IRBO_Items service. It
 * can count within a saved item set, against the current filter criteria (cases, search,
 * escalation mode, applied facet filter), or both. Query rows are merged by value ID, either
 * straight into existing FacetValue objects or through FacetValueCountsCollection, which keeps an
 * inside and an outside count per ID. Count1 of -1 marks "not reported yet" and is later turned
 * into 0 for non-dynamic facets. When a query throws, range and fixed facets get rows with a count
 * of -2 instead. The methods change the Facet and FacetValue objects passed in and keep no state
 * of their own.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using ALRIDEX.Accelerator.Common;
using ALRIDEX.Accelerator.Interfaces;
using ALRIDEX.Accelerator.Interfaces.Review;
using ALRIDEX.Accelerator.Interfaces.TypedDatasets;

using Accelerator.Client.Common;

namespace Accelerator.Client.Review
{
    public class ReviewFacetValuePopulator
    {
        /// <summary>
        /// The class has no other fields, so the shared instance carries no state between calls.
        /// </summary>
        static private ReviewFacetValuePopulator sm_instance = new ReviewFacetValuePopulator();
        static public ReviewFacetValuePopulator Instance { get { return sm_instance; } }

        #region API

        /// <summary>
        /// Update the counts to show the totals within the item set as well as the totals outside the item set
        /// </summary>
        public void UpdateCountsFromItemSet(int proxyID, 
            ReviewEscalationMode escalationMode, int[] caseIDs, int searchID, IRBO_Items rboItems, int itemSetID, FacetCollection allFacets, FacetValueCollection facetValues, 
            QuickSearchQuery simpleSearch, RuleEntity advancedSearchRule, bool bUnlockedOnlyForCountsOutsideItemSet)
        {
            // The collection must be non-empty because the facet is taken from its first value.
            if (itemSetID == -1)
                throw new Exception("Invalid item set ID");

            if (facetValues.Count <= 0)
                throw new Exception("Facet value collection empty");
            
            Facet facet = facetValues[0].Facet;

            // Dynamic values are not reset here. SetUnpopulatedCountsToZero also skips dynamic
            // facets, so their counts are left as the queries set them.
            if (facet.Population != FacetPopulation.VariableDynamic)
            {
                // Initialize all values to -1, so can later be set to 0 if not found in query results
                foreach (FacetValue fv in facetValues)
                {
                    fv.Count1 = -1;
                }
            }
            
            // Check whether any facet values are selected
            bool bFacetValuesAreSelected = FacetValue.HasSelectedValue(facet.AllFacetValues);

            FacetValueCountsDS.FacetValueCountsDataTable dtIn = GetFacetValueCountsForItemSet(rboItems, itemSetID, facet, facetValues);
            // Values found in the item set get its counts and are flagged PartOfItemSet; rows with
            // no matching value are ignored.
            UpdateFacetValues(dtIn, facetValues, true);
            
            if (bFacetValuesAreSelected)
            {
                // Only need to run GetFacetValueCountsOutsideItemSet if there is a selected value. If there are no selected values, then the counts we got from GetFacetValueCountsForItemSet are sufficient
                FacetValueCountsDS.FacetValueCountsDataTable dtOut = GetFacetValueCountsOutsideItemSet(proxyID, caseIDs, escalationMode, searchID, rboItems, allFacets, facet, facetValues,
                    simpleSearch, advancedSearchRule, true, bUnlockedOnlyForCountsOutsideItemSet);

                // The failure flag is taken from the in-set result here; when nothing is selected,
                // the else branch leaves it unchanged.
                facet.FailedToGetValues = dtIn == null;

                // Values returned only by the outside query get the outside count and are flagged
                // as not part of the item set.
                UpdateFacetValues(dtOut, facetValues, false);

                // The inside counts win for any value that was also returned outside the item set.
                UpdateFacetValues(dtIn, facetValues, true);
            }
            else
            {
                // With no selection, every value is flagged part of the item set, including those
                // the in-set query did not return.
                foreach (FacetValue fv in facetValues)
                    fv.PartOfItemSet = true;
            }
            
            SetUnpopulatedCountsToZero(facetValues);
        }

        public void UpdateCounts(int proxyID, 
            int[] caseIDs, ReviewEscalationMode escalationMode, int searchID, IRBO_Items rboItems, FacetCollection allFacets, 
            FacetValueCollection facetValues, QuickSearchQuery simpleSearch, RuleEntity advancedSearchRule, bool bUnlockedOnly)
        {
            // No emptiness check is made here, so an empty collection throws on this index.
            Facet facet = facetValues[0].Facet;

            if (facet.Population != FacetPopulation.VariableDynamic)
            {
                // Initialize all values to -1, so can later be set to 0 if not found in query results
                foreach (FacetValue fv in facetValues)
                {
                    fv.Count1 = -1;
                }
            }

            // The full applied filter is used (this facet is included), and every matched value is
            // then flagged as outside the item set.
            FacetValueCountsDS.FacetValueCountsDataTable dt = GetFacetValueCountsOutsideItemSet(proxyID, 
                caseIDs, escalationMode, searchID, rboItems, allFacets, facet, facetValues, simpleSearch, advancedSearchRule, false, bUnlockedOnly);
                
            facet.FailedToGetValues = dt == null;
            
            UpdateFacetValues(dt, facetValues, false);
            
            SetUnpopulatedCountsToZero(facetValues);
        }

        /// <summary>
        /// Populate values within the item set then values outside the item set
        /// </summary>
        public void PopulateFacetValuesFromItemSet(int proxyID, 
            int[] caseIDs, ReviewEscalationMode escalationMode, int searchID, IRBO_Items rboItems, int itemSetID, FacetCollection allFacets, Facet facetToPopulate, 
            QuickSearchQuery simpleSearch, RuleEntity advancedSearchRule, bool bUnlockedOnlyForCountOutsideItemSet)
        {
            if (itemSetID == -1)
                throw new Exception("Invalid item set ID");

            FacetValueCollection facetValueCol = facetToPopulate.FacetValues;
            // Collects the inside and outside rows per value ID before any FacetValue is touched.
            FacetValueCountsCollection fvCountsCol = new FacetValueCountsCollection();

            FacetValueCountsDS.FacetValueCountsDataTable dtIn = GetFacetValueCountsForItemSet(rboItems, itemSetID, facetToPopulate, facetValueCol);
            facetToPopulate.FailedToGetValues = dtIn == null;

            // Merge ignores a null table, so a failed in-set query leaves the collection empty.
            fvCountsCol.Merge(dtIn, true);

            // The outside query is skipped when the in-set query failed, or when a dynamic facet
            // already has as many in-set values as it can show. For example, with
            // MaxValuesToDisplay 10, ten in-set rows skip it and seven rows run it.
            bool bFetchPartOfItemSetCounts = facetToPopulate.FailedToGetValues || (facetToPopulate.Population == FacetPopulation.VariableDynamic && fvCountsCol.Count >= facetToPopulate.MaxValuesToDisplay);
            if (!bFetchPartOfItemSetCounts)
            {
                FacetValueCountsDS.FacetValueCountsDataTable dtOut = GetFacetValueCountsOutsideItemSet(proxyID, caseIDs, escalationMode, searchID, rboItems, allFacets, facetToPopulate, 
                    facetValueCol, simpleSearch, advancedSearchRule, true, bUnlockedOnlyForCountOutsideItemSet);
                
                // This overwrites the failure flag with the outside result.
                facetToPopulate.FailedToGetValues = dtOut == null;
                
                fvCountsCol.Merge(dtOut, false);
            }
            
            // Dynamic facets are rebuilt from the rows below, while fixed and static facets keep
            // their values and are reset.
            if (facetToPopulate.Population == FacetPopulation.VariableDynamic)
                FacetValue.RemoveDynamicValues(facetValueCol);
            else
            {
                // Set the count to -1, so will be set to 0 by call to SetUnpopulatedCountsToZero
                // Also set PartOfItemSet to false, so will be false only if it's not in fvCountsCol
                foreach (FacetValue fv in facetValueCol)
                {
                    fv.Count1 = -1;
                    fv.PartOfItemSet = false;
                }
            }

            bool bAdded = false;

            // Now populate the counts in the FacetValueCollection
            FacetValue fvRVal;
            foreach (FacetValueCounts fvCounts in fvCountsCol)
            {
                // The count shown is the inside count when present, otherwise the outside one. For
                // example, inside 4 and outside 9 gives Count1 4, and inside -1 and outside 9
                // gives Count1 9.
                fvRVal = AddUpdateFacetValue(facetToPopulate, fvCounts, out bAdded);
                                
                // An inside count other than -1 means the in-set query returned the ID, including
                // a -2 failure row.
                if (fvRVal != null && fvCounts.InsideCount != -1)
                {
                    fvRVal.PartOfItemSet = true;
                }
            }

            SetUnpopulatedCountsToZero(facetValueCol);
        }

        /// <summary>
        /// Populate facet values with counts for a list of cases (the target of the alert, in this case)
        /// </summary>
        public void PopulateFacetValues(int proxyID, 
            int[] caseIDs, ReviewEscalationMode escalationMode, int searchID, IRBO_Items rboItems, FacetCollection allFacets, Facet facetToPopulate, 
            QuickSearchQuery simpleSearch, RuleEntity advancedSearchRule, bool bUnlockedOnly)
        {
            // Unlike the item-set variant, this only counts against the filter criteria, so every
            // value ends up flagged as outside the item set.
            FacetValueCollection facetValues = facetToPopulate.FacetValues;

            // Initialize all values to -1, so can later be set to 0 if not found in query results
            if (facetToPopulate.Population == FacetPopulation.VariableDynamic)
                FacetValue.RemoveDynamicValues(facetValues);
            else
            {
                foreach (FacetValue fv in facetValues)
                {
                    fv.Count1 = -1;
                    fv.PartOfItemSet = false;
                }
            }

            // The full applied filter, including this facet's own selection, is used.
            FacetValueCountsDS.FacetValueCountsDataTable dt = GetFacetValueCountsOutsideItemSet(proxyID, 
                caseIDs, escalationMode, searchID, rboItems, allFacets, facetToPopulate, facetValues, simpleSearch, advancedSearchRule, 
                false, bUnlockedOnly);

            facetToPopulate.FailedToGetValues = dt == null;

            // When the query returns null, fixed values stay at -1 because they are not zeroed,
            // and dynamic values stay removed.
            if (dt != null)
            {
                FacetValueCountsCollection fvCountsCol = new FacetValueCountsCollection();
                fvCountsCol.Merge(dt, false);

                bool bAdded;
                FacetValue fvRVal;

                foreach (FacetValueCounts fvCounts in fvCountsCol)
                {
                    // InsideCount is always -1 after an outside-only merge, so the outside count
                    // is used.
                    fvRVal = AddUpdateFacetValue(facetToPopulate, fvCounts, out bAdded);

                    if (fvRVal != null)
                    {
                        fvRVal.PartOfItemSet = false;
                    }
                }

                SetUnpopulatedCountsToZero(facetValues);
            }
        }

        #endregion

        #region Helpers

        /// <summary>
        /// Copies counts into matching values only and never adds new values. The check is a linear
        /// scan of the values for each row.
        /// </summary>
        private void UpdateFacetValues(FacetValueCountsDS.FacetValueCountsDataTable dt, FacetValueCollection facetValues, bool bPartOfItemSet)
        {
            if (dt == null || facetValues == null)
                return;

            foreach (FacetValueCountsDS.FacetValueCountsRow row in dt.Rows)
            {
                foreach (FacetValue fv in facetValues)
                {
                    if (fv.ID == row.ID)
                    {
                        fv.Count1 = row.Count;
                        fv.PartOfItemSet = bPartOfItemSet;
                        // Only the first value with a matching ID is updated.
                        break;
                    }
                }
            }
        }

        private FacetValue AddUpdateFacetValue(Facet facet, FacetValueCounts fvCounts, out bool bAdded)
        {
            bAdded = false;

            string id = fvCounts.ID;
            // Prefers the inside count. -1 means the ID was not returned by that query.
            int count = fvCounts.InsideCount == -1 ? fvCounts.OutsideCount : fvCounts.InsideCount;

            // Existing values only get a new count; their display name is left as it is.
            FacetValue rval = FacetValue.GetFacetValue(facet.FacetValues, id);
            if (rval == null)
            {
                string displayName = fvCounts.DisplayName;

                // A missing or "-1" name becomes the facet's none or unknown text only when the ID
                // is "-1"; a "-1" name on any other ID stays "-1".
                if (string.IsNullOrEmpty(displayName) || displayName == "-1")
                {
                    if (id == "-1")
                        displayName = FacetValueHelpers.GetMinusOneDisplayName(facet);
                }

                if (string.IsNullOrEmpty(displayName))
                {
                    // This can still be empty for facets outside the four author IDs.
                    displayName = FacetValueHelpers.GetBlankDisplayName(facet);
                }

                // The ID string is stored as the value payload as well as the ID.
                rval = new FacetValue(facet, id, displayName, id);
                rval.Count1 = count;

                facet.FacetValues.Add(rval);

                bAdded = true;
            }
            else
            {
                rval.Count1 = count;
            }

            return rval;
        }

        /// <summary>
        /// Asks the service for counts inside a saved item set. Range facets send their ranges as
        /// XML with a type name, and other facets ask for up to MaxValuesToDisplay values. Returns
        /// null when the query fails and no fallback rows can be built.
        /// </summary>
        private FacetValueCountsDS.FacetValueCountsDataTable GetFacetValueCountsForItemSet(IRBO_Items rboItems, int itemSetID, Facet facet, FacetValueCollection facetValues)
        {
            FacetValueCountsDS.FacetValueCountsDataTable rval = null;

            switch (facet.ValueType)
            {
                case FacetValueType.IntegerRange:
                    {
                        FacetValueRanges<int> valueRanges = FacetValueRanges<int>.FromFacetValues(facetValues);
                        try
                        {
                            string ranges = valueRanges.GetXML();

                            // The range XML is built before tracing, so a null valueRanges throws
                            // into the catch and leaves rval null.
                            ATrace.WriteLine(this, ATraceLevel.Medium, "GetFacetRangeCountsForSet: itemSetID={0}, facetID={1}, xml={2}", itemSetID, facet.ID, ranges);
                            FacetValueCountsDS valueCounts = rboItems.GetFacetRangeCountsForSet(itemSetID, facet.ID, ranges, "int", GetTimeoutSecondsForFacet(facet));
                            rval = valueCounts.FacetValueCounts;
                        }
                        catch (Exception ex)
                        {
                            Diag.LogEx(this, ex, "Failed to get facet values for facet {0}", facet.ID);

                            if (valueRanges != null)
                            {
                                rval = new FacetValueCountsDS.FacetValueCountsDataTable();
                                foreach (FacetValueRange<int> range in valueRanges.Ranges)
                                {
                                    // A count of -2 marks a range whose count could not be
                                    // fetched. SetUnpopulatedCountsToZero leaves it as it is,
                                    // unlike -1.
                                    rval.AddFacetValueCountsRow(range.ID, null, -2, DateTime.Now);
                                }
                            }
                        }
                    }
                    break;

                case FacetValueType.DateRange:
                    {
                        FacetValueRanges<DateTime> valueRanges = FacetValueRanges<DateTime>.FromFacetValues(facetValues);
                        try
                        {
                            string ranges = valueRanges.GetXML();

                            ATrace.WriteLine(this, ATraceLevel.Medium, "GetFacetRangeCountsForSet: itemSetID={0}, facetID={1}, xml={2}", itemSetID, facet.ID, ranges);
                            FacetValueCountsDS valueCounts = rboItems.GetFacetRangeCountsForSet(itemSetID, facet.ID, ranges, "datetime", GetTimeoutSecondsForFacet(facet));
                            rval = valueCounts.FacetValueCounts;
                        }
                        catch (Exception ex)
                        {
                            Diag.LogEx(this, ex, "Failed to get facet values for facet {0}", facet.ID);

                            if (valueRanges != null)
                            {
                                rval = new FacetValueCountsDS.FacetValueCountsDataTable();
                                foreach (FacetValueRange<DateTime> range in valueRanges.Ranges)
                                {
                                    rval.AddFacetValueCountsRow(range.ID, null, -2, DateTime.Now);
                                }
                            }
                        }
                    }
                    break;

                default:
                    try
                    {
                        ATrace.WriteLine(this, ATraceLevel.Medium, "GetFacetValuesForSet: itemSetID={0}, facetID={1}, maxVals={2}, sortOrder={3}, displayNameCol={4}", 
                            itemSetID, facet.ID, facet.MaxValuesToDisplay, facet.SortOrder, facet.DisplayNameColumn);

                        FacetValueCountsDS valueCounts = rboItems.GetFacetValuesForSet(itemSetID, facet.ID, facet.MaxValuesToDisplay, facet.SortOrder, facet.DisplayNameColumn, null, true, GetTimeoutSecondsForFacet(facet));
                        rval = valueCounts.FacetValueCounts;
                    }
                    catch (Exception ex)
                    {
                        Diag.LogEx(this, ex, "Failed to get facet values for facet {0}", facet.ID);

                        // Only fixed-static facets get fallback rows. Other populations return
                        // null, which callers treat as a failure.
                        if (facet.FacetValues != null && facet.Population == FacetPopulation.FixedStatic)
                        {
                            rval = new FacetValueCountsDS.FacetValueCountsDataTable();
                            foreach (FacetValue facetValue in facet.FacetValues)
                                rval.AddFacetValueCountsRow(facetValue.ID, facetValue.DisplayName, -2, DateTime.Now);
                        }
                    }
                    break;
            }

            return rval;
        }

        /// <summary>
        /// Asks the service for counts across items that match the case IDs, search, escalation
        /// mode, simple or advanced search and the applied facet filter. When bExcludeThisFacet is
        /// true, the filter XML is built without this facet's selection. On failure, the fallback
        /// rows follow the same rules as the item-set query.
        /// </summary>
        private FacetValueCountsDS.FacetValueCountsDataTable GetFacetValueCountsOutsideItemSet(int proxyID, 
            int[] caseIDs, ReviewEscalationMode escalationMode, int searchID, IRBO_Items rboItems, FacetCollection allFacets, Facet facet, FacetValueCollection facetValues, 
            QuickSearchQuery simpleSearch, RuleEntity advancedSearchRule, bool bExcludeThisFacet, bool bUnlockedOnly)
        {
            FacetValueCountsDS.FacetValueCountsDataTable rval = null;

            FacetFilter facetFilter = new FacetFilter(allFacets);

            string appliedFilterXML = null;

            if (bExcludeThisFacet)
                appliedFilterXML = facetFilter.GetFilterXMLForAppliedFilterWithoutFacet(facet);
            else
                appliedFilterXML = facetFilter.GetFilterXMLForAppliedFilter();

            ATrace.WriteLine(this, ATraceLevel.Medium, "GetFacetValueCountsOutsideItemSet: facetID={0}, xmlFilter={1}", facet.ID, appliedFilterXML);

            switch (facet.ValueType)
            {
                case FacetValueType.IntegerRange:
                    {
                        FacetValueRanges<int> valueRanges = FacetValueRanges<int>.FromFacetValues(facetValues);
                        try
                        {
                            string ranges = valueRanges.GetXML();

                            ATrace.WriteLine(this, ATraceLevel.Medium, "GetFacetRangeCounts: facetID={0}, xml={1}", facet.ID, ranges);
                            // ItemFilterCriteria bundles every criterion into one argument, and
                            // bUnlockedOnly is passed separately to the service.
                            FacetValueCountsDS valueCounts = rboItems.GetFacetRangeCounts(new ItemFilterCriteria(proxyID, escalationMode, caseIDs, searchID, appliedFilterXML, simpleSearch, advancedSearchRule), facet.ID, ranges, "int", bUnlockedOnly, GetTimeoutSecondsForFacet(facet));
                            rval = valueCounts.FacetValueCounts;
                        }
                        catch (Exception ex)
                        {
                            Diag.LogEx(this, ex, "Failed to get facet values for facet {0}", facet.ID);

                            if (valueRanges != null)
                            {
                                rval = new FacetValueCountsDS.FacetValueCountsDataTable();
                                foreach (FacetValueRange<int> range in valueRanges.Ranges)
                                {
                                    rval.AddFacetValueCountsRow(range.ID, null, -2, DateTime.Now);
                                }
                            }
                        }
                    }
                    break;

                case FacetValueType.DateRange:
                    {
                        FacetValueRanges<DateTime> valueRanges = FacetValueRanges<DateTime>.FromFacetValues(facetValues);
                        try
                        {
                            string ranges = valueRanges.GetXML();

                            ATrace.WriteLine(this, ATraceLevel.Medium, "GetFacetRangeCounts: facetID={0}, xml={1}", facet.ID, ranges);
                            FacetValueCountsDS valueCounts = rboItems.GetFacetRangeCounts(new ItemFilterCriteria(proxyID, escalationMode, caseIDs, searchID, appliedFilterXML, simpleSearch, advancedSearchRule), facet.ID, ranges, "datetime", bUnlockedOnly, GetTimeoutSecondsForFacet(facet));
                            rval = valueCounts.FacetValueCounts;
                        }
                        catch (Exception ex)
                        {
                            Diag.LogEx(this, ex, "Failed to get facet values for facet {0}", facet.ID);

                            if (valueRanges != null)
                            {
                                rval = new FacetValueCountsDS.FacetValueCountsDataTable();
                                foreach (FacetValueRange<DateTime> range in valueRanges.Ranges)
                                {
                                    rval.AddFacetValueCountsRow(range.ID, null, -2, DateTime.Now);
                                }
                            }
                        }
                    }
                    break;

                default:
                    try
                    {
                        ATrace.WriteLine(this, ATraceLevel.Medium, "GetFacetValues: facetID={0}", facet.ID);
                        FacetValueCountsDS valueCounts = rboItems.GetFacetValues(new ItemFilterCriteria(proxyID, escalationMode, caseIDs, searchID, appliedFilterXML, simpleSearch, advancedSearchRule), 
                            facet.ID, facet.MaxValuesToDisplay, facet.SortOrder, facet.DisplayNameColumn, null, true, bUnlockedOnly, GetTimeoutSecondsForFacet(facet));
                        rval = valueCounts.FacetValueCounts;
                    }
                    catch (Exception ex)
                    {
                        Diag.LogEx(this, ex, "Failed to get facet values for facet {0}", facet.ID);

                        if (facet.FacetValues != null && facet.Population == FacetPopulation.FixedStatic)
                        {
                            rval = new FacetValueCountsDS.FacetValueCountsDataTable();
                            foreach (FacetValue facetValue in facet.FacetValues)
                                rval.AddFacetValueCountsRow(facetValue.ID, facetValue.DisplayName, -2, DateTime.Now);
                        }
                    }
                    break;
            }

            return rval;
        }

        /// <summary>
        /// Fixed-static and variable-static facets get 30 seconds, and every other population, such
        /// as VariableDynamic, gets 60 seconds.
        /// </summary>
        private TimeSpan GetTimeoutSecondsForFacet(Facet facet)
        {
            // This initial value is always replaced by one of the switch branches.
            TimeSpan rval = TimeSpan.FromSeconds(30);

            switch (facet.Population)
            {
                case FacetPopulation.FixedStatic:
                case FacetPopulation.VariableStatic:
                    rval = TimeSpan.FromSeconds(30);
                    break;

                default:
                    rval = TimeSpan.FromSeconds(60);
                    break;
            }

            return rval;
        }

        /// <summary>
        /// Turns the -1 "not reported" marker into 0 for non-dynamic facets. Failure counts of -2
        /// and dynamic facets are left untouched, and the facet is read from the first value.
        /// </summary>
        private void SetUnpopulatedCountsToZero(FacetValueCollection facetValues)
        {
            if (facetValues == null || facetValues.Count == 0)
                return;

            Facet facet = facetValues[0].Facet;

            if (facet.Population != FacetPopulation.VariableDynamic)
            {
                foreach (FacetValue fv in facetValues)
                {
                    if (fv.Count1 == -1)
                    {
                        fv.Count1 = 0;
                    }
                }
            }
        }

        #endregion
    }

    /// <summary>
    /// Holds one value ID with its display name and its counts from the in-set and outside queries,
    /// where -1 means that query did not return the ID.
    /// </summary>
    class FacetValueCounts
    {
        private string m_id;
        private string m_displayName;
        /// <summary>
        /// These defaults are always overwritten by the constructor, which is the only one.
        /// </summary>
        private int m_insideCount = -1;
        private int m_outsideCount = -1;

        public FacetValueCounts(string id, string displayName, int insideCount, int outsideCount)
        {
            m_id = id;
            m_displayName = displayName;
            m_insideCount = insideCount;
            m_outsideCount = outsideCount;
        }

        public string ID { get { return m_id; } set { m_id = value; } }
        public string DisplayName { get { return m_displayName; } set { m_displayName = value; } }
        public int InsideCount { get { return m_insideCount; } set { m_insideCount = value; } }
        public int OutsideCount { get { return m_outsideCount; } set { m_outsideCount = value; } }
    }

    /// <summary>
    /// Keys entries by value ID so that in-set and outside rows for the same ID share one entry. An
    /// item's ID must not change after it is added, because the key is taken at insertion.
    /// </summary>
    class FacetValueCountsCollection : KeyedCollection<string, FacetValueCounts>
    {
        public void Merge(FacetValueCountsDS.FacetValueCountsDataTable dt, bool bCountsForInside)
        {
            if (dt == null)
                return;

            string id;
            string displayName;
            int count;

            foreach (FacetValueCountsDS.FacetValueCountsRow row in dt.Rows)
            {
                id = row.ID;
                // A null display name is stored as null rather than read, because reading a null
                // typed-dataset column throws.
                displayName = row.IsDisplayNameNull() ? null : row.DisplayName;
                count = row.Count;

                FacetValueCounts fvCounts = null;

                // An existing entry keeps the display name it was first given, and only the count
                // for this side is set. A repeated ID within one table overwrites the earlier
                // count.
                if (this.Contains(id))
                {
                    fvCounts = this[id];
                }
                else
                {
                    // New entries start with both counts at -1, so the side not set below stays
                    // marked "not reported".
                    fvCounts = new FacetValueCounts(id, displayName, -1, -1);
                    this.Add(fvCounts);
                }

                if (bCountsForInside)
                    fvCounts.InsideCount = count;
                else
                    fvCounts.OutsideCount = count;
            }
        }

        protected override string GetKeyForItem(FacetValueCounts item)
        {
            return item.ID;
        }
    }
}
