using System;
using System.Xml;
using System.Text;
using ALRIDEX.Accelerator.Common;

namespace Accelerator.Client.Common
{
    /// <summary>
    /// Returns a string representing applied filter as an XML document or creats a filter
    /// containing everything that is currently checked.
    /// </summary>
    public class FacetFilter
    {
        FacetCollection m_facets;
        
        public FacetFilter(FacetCollection facets)
        {
            m_facets = facets;
        }

        public string GetFilterXML()
        {
            return GetFilterXML(m_facets, null, true);
        }

        public string GetFilterXMLWithoutFacet(Facet facet)
        {
            return GetFilterXML(m_facets, facet, true);
        }

        public string GetFilterXMLForAppliedFilter()
        {
            return GetFilterXML(m_facets, null, false);
        }

        public string GetFilterXMLForAppliedFilterWithoutFacet(Facet facet)
        {
            return GetFilterXML(m_facets, facet, false);
        }

        #region Private Methods

        /// <summary>
        /// Generates a filter XML.
        /// </summary>
        /// <param name="facetToExclude">Facet which should be left out of the filter XML.</param>
        /// <param name="bUseSelectedProperty">Whether the selected facet values or the applied filter values are written.</param>
        /// <returns>Filter xml</returns>
        string GetFilterXML(FacetCollection facets, Facet facetToExclude, bool bUseSelectedProperty)
        {
            StringBuilder xml = new StringBuilder();

            using (XmlWriter writer = XmlWriter.Create(xml))
            {
                // Write root element.
                writer.WriteStartElement("filter");

                // Write facet values
                foreach (Facet facet in m_facets)
                {
                    // true writes what the user has currently checked; false writes the values
                    // already marked as part of the applied item-set filter.
                    FacetValueCollection facetValues = bUseSelectedProperty ? facet.SelectedFacetValues : facet.PartOfItemSetFilterFacetValues;

                    // Excluding one facet lets counts for that facet be queried against all the
                    // other filters.
                    if (facetToExclude != facet && facetValues.Count > 0)
                    {
                        // FacetValues for one given facet will be grouped into a facet element.
                        writer.WriteStartElement("facet");

                        // Write attributes of facet element.
                        writer.WriteAttributeString("name", facet.ID);
                        writer.WriteAttributeString("valueType", facet.ValueType.ToString());

                        foreach (FacetValue facetValue in facetValues)
                        {
                            // Each facet value will be written as a facetvalue
                            writer.WriteStartElement("facetValue");
                            if (facet.ValueType == FacetValueType.IntegerRange)
                            {
                                // Integer and date facets require FilterValue to hold the matching
                                // FacetValueRange type, otherwise the cast throws.
                                FacetValueRange<int> intRange = (FacetValueRange<int>)facetValue.FilterValue;
                                writer.WriteAttributeString("minimum", intRange.Minimum.ToString());
                                writer.WriteAttributeString("maximum", intRange.Maximum.ToString());
                            }
                            else if (facet.ValueType == FacetValueType.DateRange)
                            {
                                FacetValueRange<DateTime> dateRange = (FacetValueRange<DateTime>)facetValue.FilterValue;
                                
                                // Dates are sent in UTC, matching the conversion done in
                                // FacetValueRanges.GetXML.
                                DateTime minTime      = CurrentTimeZoneConversion.ToUniversalTime(dateRange.Minimum);
                                DateTime maxTime = CurrentTimeZoneConversion.ToUniversalTime(dateRange.Maximum);

                                writer.WriteStartAttribute("minimum");
                                writer.WriteValue(minTime);
                                writer.WriteEndAttribute();

                                writer.WriteStartAttribute("maximum");
                                writer.WriteValue(maxTime);
                                writer.WriteEndAttribute();
                            }
                            else
                            {
                                // Any other value type is written via ToString, so a null
                                // FilterValue throws here.
                                writer.WriteAttributeString("value", facetValue.FilterValue.ToString());
                            }
                            writer.WriteEndElement();
                        }
                        writer.WriteEndElement();
                    }
                }
                // Write end tag for root element.
                writer.WriteEndElement();
            }
            return xml.ToString();
        }

        #endregion
    }
}
