/*
 * Tests how facets turn selected values into filter XML and how selections are brought back.
 * MarkStatus builds a fixed facet with integer values 1, 2 and 5, and Size builds one with two
 * integer ranges. FacetFilter reads the selected values from a FacetCollection. Facet's static
 * helpers select values from saved IDs.
 */
using System.Collections.Generic;
using System.Xml.Linq;
using Accelerator.Client.Common;
using ALRIDEX.Accelerator.Interfaces.Review;
using Xunit;

namespace Accelerator.Tests
{
    public class FacetTests
    {
        private static Facet MarkStatus()
        {
            Facet facet = new Facet("markstatusid", "Status", FacetValueType.Integer, FacetPopulation.FixedStatic);
            foreach (int id in new[] { 1, 2, 5 })
                facet.FacetValues.Add(new FacetValue(facet, id.ToString(), "status " + id, id));
            return facet;
        }

        private static Facet Size()
        {
            Facet facet = new Facet("size", "Size", FacetValueType.IntegerRange, FacetPopulation.FixedStatic);
            // The last two arguments are the range's minimum and maximum, which the filter writes
            // out as attributes; value 2 covers 11 to 100.
            facet.FacetValues.Add(new FacetValue(facet, "1", "small", new FacetValueRange<int>(1, 0, 10)));
            facet.FacetValues.Add(new FacetValue(facet, "2", "large", new FacetValueRange<int>(2, 11, 100)));
            return facet;
        }

        [Fact]
        public void Filter_HoldsTheSelectedValuesOfEachFacet()
        {
            Facet markStatus = MarkStatus();
            Facet size = Size();
            FacetCollection facets = new FacetCollection();
            // The second MarkStatus facet has the same name as the first, and the collection ends
            // with two facets, so a facet whose name is already present is not added.
            facets.AddRange(new[] { markStatus, size, MarkStatus() });
            markStatus.SelectValue("2");
            markStatus.SelectValue("5");
            size.SelectValue("2");

            // The filter holds one facet element for each facet with selected values, in
            // collection order, and lists those values by their IDs.
            XElement filter = XDocument.Parse(new FacetFilter(facets).GetFilterXML()).Root;

            Assert.Equal(2, facets.Count);
            List<XElement> facetElements = new List<XElement>(filter.Elements("facet"));
            Assert.Equal(2, facetElements.Count);
            Assert.Equal("markstatusid", (string)facetElements[0].Attribute("name"));
            Assert.Equal(new[] { "2", "5" }, new List<XElement>(facetElements[0].Elements("facetValue")).ConvertAll(e => (string)e.Attribute("value")));
            XElement range = facetElements[1].Element("facetValue");
            Assert.Equal("11", (string)range.Attribute("minimum"));
            Assert.Equal("100", (string)range.Attribute("maximum"));

            // Leaving out markstatusid leaves only the size facet.
            XElement withoutStatus = XDocument.Parse(new FacetFilter(facets).GetFilterXMLWithoutFacet(markStatus)).Root;
            Assert.Single(withoutStatus.Elements("facet"));
        }

        [Fact]
        public void AppliedFilter_HoldsTheValuesTheItemSetWasBuiltWith_NotThoseTickedSince()
        {
            Facet markStatus = MarkStatus();
            // PartOfItemSetFilter flags value 1 as used to build the current item set. The applied
            // filter lists only that value and ignores value 5, which was ticked afterwards.
            markStatus.FacetValues[0].PartOfItemSetFilter = true;
            markStatus.SelectValue("5");

            XElement filter = XDocument.Parse(new FacetFilter(new FacetCollection { markStatus }).GetFilterXMLForAppliedFilter()).Root;

            Assert.Equal(new[] { "1" }, new List<XElement>(filter.Descendants("facetValue")).ConvertAll(e => (string)e.Attribute("value")));
        }

        [Fact]
        public void SavedFilterView_SelectsItsValues_AndSelectionSurvivesRepopulating()
        {
            FacetCollection facets = new FacetCollection { MarkStatus() };
            // The saved ID for the unknown facet is skipped without error, and GetFacet returns
            // null for that name.
            Facet.SelectFacetValues(facets, new[] { new FacetValueID("markstatusid", "5", null), new FacetValueID("unknown", "1", null) });
            Facet markStatus = Facet.GetFacet(facets, "markstatusid");
            Assert.Equal(new[] { "5" }, SelectedIDs(markStatus));

            // The selection is saved before the values are cleared and repopulated.
            // RestoreSelectedValues(true) then brings back value 5 even though the new list lacks
            // it, re-adding the value so the facet holds two.
            markStatus.SaveSelectedValues();
            markStatus.FacetValues.Clear();
            markStatus.FacetValues.Add(new FacetValue(markStatus, "1", "status 1", 1));
            markStatus.RestoreSelectedValues(true);

            Assert.Equal(new[] { "5" }, SelectedIDs(markStatus));
            Assert.Equal(2, markStatus.FacetValues.Count);
            Assert.Null(Facet.GetFacet(facets, "unknown"));
        }

        private static List<string> SelectedIDs(Facet facet)
        {
            List<string> ids = new List<string>();
            foreach (FacetValue value in facet.SelectedFacetValues)
                ids.Add(value.ID);
            return ids;
        }
    }
}
