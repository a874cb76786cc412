/*
 * Describes named filter views, each a typed set of facet/value pairs, and a list of them
 * searchable by ID. FilterViewCollection matches IDs with case-sensitive string equality, so
 * lookups, Contains and Remove all treat IDs that differ only in case as different.
 */
using System;
using System.Collections.Generic;

namespace ALRIDEX.Accelerator.Interfaces.Review
{
	[Serializable]
	public struct FacetValueID
	{
		private string m_facetID;
		private string m_valueID;
		private string m_displayName;

		public FacetValueID( string facetID, string facetValueID, string displayName )
		{
			m_facetID = facetID;
			m_valueID = facetValueID;
			m_displayName = displayName;
		}

		public string FacetID
		{
			get { return m_facetID; }
			set { m_facetID = value; }
		}

		public string ValueID
		{
			get { return m_valueID; }
			set { m_valueID = value; }
		}

		public string DisplayName
		{
			// Falls back to ValueID when no display name was set, so new FacetValueID("f", "v",
			// null).DisplayName is "v"; a default-initialized struct returns null.
			get { return m_displayName != null ? m_displayName : ValueID; }

			// This setter is used by the xsSerializer
			set { m_displayName = value; }
		}
	}

	[Serializable]
	public class FilterView	
	{
		private string m_displayName;
		private string m_id;
		private FilterViewType m_type;
		private List<FacetValueID> m_facetValues = new List<FacetValueID>();

		public FilterView()
		{
		}

		public FilterView( FilterViewType type, string id, string displayName, List<FacetValueID> facetValues = null )
		{
			m_id = id;
			m_displayName = displayName;

			// A null argument keeps the empty list from the field initializer, so FacetValues is
			// non-null after this constructor; a non-null list is stored as given, so later
			// changes the caller makes to it show here.
			if ( facetValues != null )
				m_facetValues = facetValues;

			m_type = type;
		}

		public FilterViewType Type
		{
			get { return m_type; }
			set { m_type = value; }
		}

		public string DisplayName
		{
			get { return m_displayName; }
			set { m_displayName = value; }
		}

		public string ID
		{
			get { return m_id; }
			set { m_id = value; }
		}

		public List<FacetValueID> FacetValues
		{
			get { return m_facetValues; }
			set { m_facetValues = value; }
		}
	}

	[Serializable]
	public class FilterViewCollection : List<FilterView>
	{
		public virtual void Add( IList<FilterView> filterViews )
		{
			// A null list is ignored rather than throwing.
			if ( filterViews != null )
			{
				foreach ( var filterView in filterViews )
				{
					Add( filterView );
				}
			}
		}

		public virtual void Remove( string id )
		{
			// Matches are gathered first because removing from the list while foreach enumerates
			// it would throw; every view with the ID is removed, not just the first.
			List<FilterView> toRemove = new List<FilterView>();

			foreach ( var filterView in this )
			{
				if ( filterView.ID == id )
				{
					toRemove.Add( filterView );
				}
			}

			foreach ( var filterView in toRemove )
			{
				Remove( filterView );
			}
		}

		public virtual bool Contains( string id )
		{
			bool bRet = false;

			foreach ( var filterView in this )
			{
				if ( filterView.ID == id )
				{
					bRet = true;
					break;
				}
			}

			return bRet;
		}

		public FilterView GetFilterView( string id )
		{
			foreach ( var filterView in this )
			{
				if ( filterView.ID == id )
					return filterView;
			}

			return null;
		}
	}
}
