/*
 * A range is a minimum and maximum of T with a string ID. FacetValueRanges keeps an ordered list
 * of them, finds one by ID and writes them all as XML in the form ranges, then range elements
 * carrying id, min and max. DateTime bounds go through CurrentTimeZoneConversion.ToUniversalTime
 * and XmlWriter.WriteValue, while other types are written with ToString. FromFacetValues builds
 * the list from the filter payloads of facet values.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text;
using ALRIDEX.Accelerator.Common;

namespace Accelerator.Client.Common
{
    public class FacetValueRange<T>
    {
        private T m_minimum;
        private T m_maximum;
        private string m_id;

        public FacetValueRange(string id, T minimum, T maximum)
        {
            m_id = id;
            m_minimum = minimum;
            m_maximum = maximum;
        }

        /// <summary>
        /// The int ID is stored as its text, e.g. 7 becomes "7", so GetRange("7") finds it.
        /// </summary>
        public FacetValueRange(int id, T minimum, T maximum) : this(id.ToString(), minimum, maximum)
        {
        }

        public T Minimum
        {
            get { return m_minimum; }
            set { m_minimum = value; }
        }

        public T Maximum
        {
            get { return m_maximum; }
            set { m_maximum = value; }
        }

        public string ID
        {
            get { return m_id; }
            set { m_id = value; }
        }

    }

    public class FacetValueRanges<T>
    {
        public IList<FacetValueRange<T>> Ranges
        {
            get { return m_ranges; }
        }
        private IList<FacetValueRange<T>> m_ranges = new List<FacetValueRange<T>>();

        public void Add(int id, T minimum, T maximum)
        {
            m_ranges.Add(new FacetValueRange<T>(id, minimum, maximum));
        }

        public void Add(FacetValueRange<T> facetValueRange)
        {
            m_ranges.Add(facetValueRange);
        }

        /// <summary>
        /// A linear scan that returns the first range whose ID is equal under case-sensitive string
        /// comparison. It gives null when no range matches.
        /// </summary>
        public FacetValueRange<T> GetRange(string id)
        {
            FacetValueRange<T> result = null;
            foreach (FacetValueRange<T> range in m_ranges)
            {
                if (range.ID == id)
                {
                    result = range;
                    break; 
                }
            }
            return result;
        }

        /// <summary>
        /// This static field is computed once for each closed type, e.g. true for
        /// FacetValueRanges&lt;DateTime&gt; and false for FacetValueRanges&lt;int&gt;. GetXML uses
        /// it to pick the writing branch without testing the type for each range.
        /// </summary>
        static bool sm_bDateTime = typeof(T) == typeof(DateTime);
        
        /// <summary>
        /// Get ranges in xml form
        /// </summary>
        public string GetXML()
        {
            StringBuilder xml = new StringBuilder(64);

            using ( XmlWriter writer = XmlWriter.Create(xml) )
            {
                // Write root element.
                writer.WriteStartElement("ranges");

                // Write ranges
                foreach ( FacetValueRange<T> range in m_ranges )
                {
                    // Each range will be written as a range element
                    writer.WriteStartElement("range");

                    // Write attributes of range element.
                    writer.WriteAttributeString("id",  range.ID.ToString());
                    
                    // Extra code to deal with DateTimes
                    if ( sm_bDateTime )
                    {
                        // T can't be cast straight to DateTime, so the value is boxed to object
                        // and then unboxed. This only runs when T is DateTime.
                        DateTime minTime      = CurrentTimeZoneConversion.ToUniversalTime((DateTime)(object)range.Minimum);
                        DateTime maxTime = CurrentTimeZoneConversion.ToUniversalTime((DateTime)(object)range.Maximum);

                        writer.WriteStartAttribute( "min" );
                        writer.WriteValue( minTime );
                        writer.WriteEndAttribute( );

                        writer.WriteStartAttribute( "max" );
                        writer.WriteValue( maxTime );
                        writer.WriteEndAttribute( );
                    }
                    else
                    { 
                        // For types other than DateTime, the attribute text is whatever the
                        // value's ToString returns.
                        writer.WriteAttributeString("min", range.Minimum.ToString());
                        writer.WriteAttributeString("max", range.Maximum.ToString());
                    }
                    writer.WriteEndElement();
                }

                // Write end tag for root element.
                writer.WriteEndElement();
            }
            return xml.ToString();
        }

        /// <summary>
        /// Each FilterValue is cast to FacetValueRange&lt;T&gt;. A payload of another type, e.g. an
        /// int range read as FacetValueRanges&lt;DateTime&gt;, throws InvalidCastException.
        /// </summary>
        public static FacetValueRanges<T> FromFacetValues(FacetValueCollection facetValues)
        {
            FacetValueRanges<T> ranges = new FacetValueRanges<T>();
            foreach (FacetValue facetValue in facetValues)
            {
                ranges.Add((FacetValueRange<T>)facetValue.FilterValue);
            }

            return ranges;
        }
    }
}
