using System.Collections.Generic;
using ALRIDEX.Accelerator.Interfaces;
using ALRIDEX.Accelerator.Interfaces.Review;

namespace Accelerator.Client.Common
{
    /// <summary>
    /// A property that a result list can be filtered on (such as mark status or mail date), with
    /// the values it offers and which of them the user selected.
    /// </summary>
    public class Facet
    {
        public const int DefaultMaxValuesToDisplay = 10;

        private readonly string m_id;
        private string m_displayName;
        private readonly FacetValueType m_valueType;
        private readonly FacetPopulation m_population;
        private FacetValueCollection m_facetValues = new FacetValueCollection();
        private List<FacetValue> m_savedSelectedValues = new List<FacetValue>();

        public Facet(string id, string displayName)
            : this(id, displayName, FacetValueType.Integer, FacetPopulation.VariableDynamic)
        {
        }

        public Facet(string id, string displayName, FacetValueType valueType, FacetPopulation population)
        {
            m_id = id;
            m_displayName = displayName;
            m_valueType = valueType;
            m_population = population;
            MaxValuesToDisplay = DefaultMaxValuesToDisplay;
            SortOrder = new SortOrder("Count", false);
            DisplayInFilterPanel = true;
        }

        #region Public Properties

        /// <summary>
        /// The facet's name, as the filter XML and the server know it.
        /// </summary>
        public string ID { get { return m_id; } }
        public string DisplayName { get { return m_displayName; } set { m_displayName = value; } }
        public FacetValueType ValueType { get { return m_valueType; } }
        public FacetPopulation Population { get { return m_population; } }

        /// <summary>
        /// The top level values; a value can hold child values.
        /// </summary>
        public FacetValueCollection FacetValues { get { return m_facetValues; } set { m_facetValues = value; } }

        /// <summary>
        /// Every value, parents before their children.
        /// </summary>
        public FacetValueCollection AllFacetValues
        {
            get
            {
                FacetValueCollection all = new FacetValueCollection();
                foreach (FacetValue facetValue in m_facetValues)
                {
                    all.Add(facetValue);
                    foreach (FacetValue child in facetValue.AllChildren)
                        all.Add(child);
                }
                return all;
            }
        }

        /// <summary>
        /// The values the user has checked, at any level.
        /// </summary>
        public FacetValueCollection SelectedFacetValues
        {
            get { return FacetValue.GetSelectedValues(AllFacetValues); }
        }

        /// <summary>
        /// The values of the filter that the current item set was built with.
        /// </summary>
        public FacetValueCollection PartOfItemSetFilterFacetValues
        {
            get
            {
                FacetValueCollection values = new FacetValueCollection();
                foreach (FacetValue facetValue in AllFacetValues)
                {
                    if (facetValue.PartOfItemSetFilter)
                        values.Add(facetValue);
                }
                return values;
            }
        }

        public int MaxValuesToDisplay { get; set; }
        public SortOrder SortOrder { get; set; }

        /// <summary>
        /// The column the value names are read from; null for the server's default.
        /// </summary>
        public string DisplayNameColumn { get; set; }
        public bool DisplayInFilterPanel { get; set; }
        public bool DisplayZeroValues { get; set; }
        public bool InitiallyExpanded { get; set; }
        public bool IsRarelyUsed { get; set; }
        public bool IsCurrentlyDisplayed { get; set; }
        public bool FailedToGetValues { get; set; }

        /// <summary>
        /// The group of facets this one is offered with, if any.
        /// </summary>
        public FacetGroup Group { get; set; }

        #endregion Public Properties

        #region Public Methods

        /// <summary>
        /// Selects the value with the given ID; false when the facet has no such value.
        /// </summary>
        public bool SelectValue(string id)
        {
            FacetValue facetValue = FacetValue.GetFacetValue(AllFacetValues, id);
            if (facetValue == null)
                return false;
            facetValue.Selected = true;
            return true;
        }

        public void DeselectAllValues()
        {
            foreach (FacetValue facetValue in AllFacetValues)
                facetValue.Selected = false;
        }

        /// <summary>
        /// Removes the top level values that the user added.
        /// </summary>
        public void RemoveUserAddedValues()
        {
            List<FacetValue> userAdded = new List<FacetValue>();
            foreach (FacetValue facetValue in m_facetValues)
            {
                if (facetValue.UserAdded)
                    userAdded.Add(facetValue);
            }
            foreach (FacetValue facetValue in userAdded)
                m_facetValues.Remove(facetValue);
        }

        /// <summary>
        /// Remembers the selected values, before the values are populated anew.
        /// </summary>
        public void SaveSelectedValues()
        {
            m_savedSelectedValues = new List<FacetValue>(SelectedFacetValues);
        }

        /// <summary>
        /// Selects again the values remembered by <see cref="SaveSelectedValues"/>; with
        /// addMissing a remembered value that the new values lack is added back, so that the
        /// selection is not lost.
        /// </summary>
        public void RestoreSelectedValues(bool addMissing)
        {
            FacetValueCollection all = AllFacetValues;
            foreach (FacetValue saved in m_savedSelectedValues)
            {
                FacetValue facetValue = FacetValue.GetFacetValue(all, saved.ID);
                if (facetValue != null)
                {
                    facetValue.Selected = true;
                }
                else if (addMissing)
                {
                    saved.Selected = true;
                    m_facetValues.Add(saved);
                }
            }
        }

        #endregion Public Methods

        #region Static Methods

        /// <summary>
        /// The facet with the given ID, or null.
        /// </summary>
        public static Facet GetFacet(FacetCollection facets, string id)
        {
            if (facets == null || id == null || !facets.Contains(id))
                return null;
            return facets[id];
        }

        /// <summary>
        /// The facets shown to the user now.
        /// </summary>
        public static FacetCollection GetDisplayedFacets(FacetCollection facets)
        {
            FacetCollection displayed = new FacetCollection();
            foreach (Facet facet in facets)
            {
                if (facet.IsCurrentlyDisplayed)
                    displayed.Add(facet);
            }
            return displayed;
        }

        /// <summary>
        /// Selects, in the given facets, the values that a saved filter view names, and returns
        /// the facets.
        /// </summary>
        public static FacetCollection SelectFacetValues(FacetCollection facets, IEnumerable<FacetValueID> facetValueIDs)
        {
            foreach (FacetValueID facetValueID in facetValueIDs)
            {
                Facet facet = GetFacet(facets, facetValueID.FacetID);
                if (facet != null)
                    facet.SelectValue(facetValueID.ValueID);
            }
            return facets;
        }

        #endregion Static Methods
    }
}
