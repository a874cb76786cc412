/*
 * Stores the sizes, pane states, fonts and display choices of the review screen as bindable
 * properties, each setter storing the value and then calling SendPropertyChanged with the property
 * name. Clone gives an independent copy: every field is copied, and TagInterfaceOptions is cloned
 * again so the copy does not share it with the source.
 */
using System;
using System.Xml.Serialization;

namespace ALRIDEX.Accelerator.Interfaces.Review
{
	/// <summary>
	/// This class represents the Review layout
	/// </summary>
	[Serializable]
	public class ReviewLayout : NotifyPropertyChanged, ICloneable
	{
		#region Private Fields
		private int m_filterPaneWidth = 225;
		private int m_filterPaneWidthWhenExpanded = 225;
		/// <summary>
		/// Item list width and height both start at 300 and change independently.
		/// </summary>
		private int m_itemListWidth = 300;
		private int m_itemListHeight = 300;
		/// <summary>
		/// Both reading pane layout fields start at the enum's zero value and are set
		/// independently; no setter here copies one into the other.
		/// </summary>
		private EReadingPaneLayout  m_readingPaneLayout;
		private EReadingPaneLayout  m_readingPaneLayoutBeforeDetached;
		private EReadingPaneTab     m_readingPaneTab;
		/// <summary>
		/// Starts at -1 rather than a positive size; the setter accepts any int without a range
		/// check.
		/// </summary>
		private int                 m_pageSize        = -1;
		private ReviewSearchType    m_searchType      = ReviewSearchType.Simple;
		/// <summary>
		/// Created here so TagInterfaceOptions is non-null on a new instance, which Clone relies on
		/// when it calls Clone on it.
		/// </summary>
		private TagInterfaceOptions m_tagInterfaceOptions = new TagInterfaceOptions();
		private bool                m_bSearchSectionOpen = true;
		private bool                m_bFacetSectionOpen = true;
		private bool                m_bOptionsSectionOpen = true;
		/// <summary>
		/// ItemListDisplayType starts at Auto and SearchType at Simple, both set by initializers
		/// rather than left at the enum's zero value.
		/// </summary>
		private ReviewItemListDisplayType m_itemListDisplayType = ReviewItemListDisplayType.Auto;
		private int                 m_readingPaneTextSize = 2;
		private bool                m_bShowRarelyUsedFacets;
		private int                 m_commentPaneWidth = 400;
		/// <summary>
		/// The three font family fields share one initial literal and each is set separately, so
		/// changing FontFamily does not change ItemListFontFamily or ReadingPaneFontFamily.
		/// </summary>
		private string              m_fontFamily = "[[[Default]]]";
		private string              m_itemListFontFamily = "[[[Default]]]";
		private string              m_readingPaneFontFamily = "[[[Default]]]";
		/// <summary>
		/// Both font sizes start at 0.0 because no initializer is given.
		/// </summary>
		private double              m_fontSize;
		private double              m_itemListFontSize;
		private bool					m_bShowPopupTextBoxHelper = true;
		private bool m_bShowIconsOnlyForActionButtons;
		private bool m_bMarkButtonsDockedToTop;
		#endregion

		#region Properties
		/// <summary>
		/// Every setter assigns without a range check and raises the change with a literal name, so
		/// a renamed property needs its literal updated to match.
		/// </summary>
		public int FilterPaneWidth
		{
			get { return m_filterPaneWidth; }
			set { m_filterPaneWidth = value; SendPropertyChanged( "FilterPaneWidth" ); }
		}

		public int FilterPaneWidthWhenExpanded
		{
			get { return m_filterPaneWidthWhenExpanded; }
			set { m_filterPaneWidthWhenExpanded = value; SendPropertyChanged( "FilterPaneWidthWhenExpanded" ); }
		}

		public int ItemListWidth
		{
			get { return m_itemListWidth; }
			set { m_itemListWidth = value; SendPropertyChanged( "ItemListWidth" ); }
		}

		public int ItemListHeight
		{
			get { return m_itemListHeight; }
			set { m_itemListHeight = value; SendPropertyChanged( "ItemListHeight" ); }
		}

		public EReadingPaneLayout ReadingPaneLayout
		{
			get { return m_readingPaneLayout; }
			set { m_readingPaneLayout = value; SendPropertyChanged( "ReadingPaneLayout" ); }
		}

		public EReadingPaneLayout ReadingPaneLayoutBeforeDetached
		{
			get { return m_readingPaneLayoutBeforeDetached; }
			set { m_readingPaneLayoutBeforeDetached = value; SendPropertyChanged( "ReadingPaneLayoutBeforeDetached" ); }
		}

		public EReadingPaneTab ReadingPaneTab
		{
			get { return m_readingPaneTab; }
			set { m_readingPaneTab = value; SendPropertyChanged( "ReadingPaneTab" ); }
		}

		public int PageSize
		{
			get { return m_pageSize; }
			set { m_pageSize = value; SendPropertyChanged( "PageSize" ); }
		}

		public ReviewSearchType SearchType
		{
			get { return m_searchType; }
			set { m_searchType = value; SendPropertyChanged( "SearchType" ); }
		}

		public TagInterfaceOptions TagInterfaceOptions
		{
			get { return m_tagInterfaceOptions; }
			set { m_tagInterfaceOptions = value; SendPropertyChanged( "TagInterfaceOptions" ); }
		}

		public bool OptionsSectionOpen
		{
			get { return m_bOptionsSectionOpen; }
			set { m_bOptionsSectionOpen = value; SendPropertyChanged( "OptionsSectionOpen" ); }
		}

		public bool SearchSectionOpen
		{
			get { return m_bSearchSectionOpen; }
			set { m_bSearchSectionOpen = value; SendPropertyChanged( "SearchSectionOpen" ); }
		}

		public bool FacetSectionOpen
		{
			get { return m_bFacetSectionOpen; }
			set { m_bFacetSectionOpen = value; SendPropertyChanged( "FacetSectionOpen" ); }
		}

		public ReviewItemListDisplayType ItemListDisplayType
		{
			get { return m_itemListDisplayType; }
			set { m_itemListDisplayType = value; SendPropertyChanged( "ItemListDisplayType" ); }
		}

		public int ReadingPaneTextSize
		{
			get { return m_readingPaneTextSize; }
			set { m_readingPaneTextSize = value; SendPropertyChanged( "ReadingPaneTextSize" ); }
		}

		public bool ShowRarelyUsedFacets
		{
			get { return m_bShowRarelyUsedFacets; }
			set { m_bShowRarelyUsedFacets = value; SendPropertyChanged( "ShowRarelyUsedFacets" ); }
		}

		public int CommentPaneWidth
		{
			get { return m_commentPaneWidth; }
			set { m_commentPaneWidth = value; SendPropertyChanged( "CommentPaneWidth" ); }
		}

		public string FontFamily
		{
			get { return m_fontFamily; }
			set { m_fontFamily = value; SendPropertyChanged( "FontFamily" ); }
		}

		public string ItemListFontFamily
		{
			get { return m_itemListFontFamily; }
			set { m_itemListFontFamily = value; SendPropertyChanged( "ItemListFontFamily" ); }
		}

		public string ReadingPaneFontFamily
		{
			get { return m_readingPaneFontFamily; }
			set { m_readingPaneFontFamily = value; SendPropertyChanged( "ReadingPaneFontFamily" ); }
		}

		public double FontSize
		{
			get { return m_fontSize; }
			set { m_fontSize = value; SendPropertyChanged( "FontSize" ); }
		}

		public double ItemListFontSize
		{
			get { return m_itemListFontSize; }
			set { m_itemListFontSize = value; SendPropertyChanged( "ItemListFontSize" ); }
		}

		public bool ShowPopupTextBoxHelper
		{
			get { return m_bShowPopupTextBoxHelper; }
			set { m_bShowPopupTextBoxHelper = value; SendPropertyChanged("ShowPopupTextBoxHelper"); }
		}

		public bool ShowIconsOnlyForActionButtons
		{
			get { return m_bShowIconsOnlyForActionButtons; }
			set { m_bShowIconsOnlyForActionButtons = value; SendPropertyChanged( "ShowIconsOnlyForActionButtons" ); }
		}

		public bool MarkButtonsDockedToTop
		{
			get { return m_bMarkButtonsDockedToTop; }
			set { m_bMarkButtonsDockedToTop = value; SendPropertyChanged( "MarkButtonsDockedToTop" ); }
		}

		#endregion

		#region ICloneable Members

		public object Clone()
		{
			// MemberwiseClone copies each field as is, so value fields and strings are
			// independent, but without the next line both objects would share one
			// TagInterfaceOptions and a change through one would show in the other.
			ReviewLayout copy = ( ReviewLayout )this.MemberwiseClone();
			// Goes through the property setter, so the copy calls SendPropertyChanged for
			// TagInterfaceOptions; if the source's TagInterfaceOptions was set to null, this line
			// throws NullReferenceException.
			copy.TagInterfaceOptions = ( TagInterfaceOptions )this.TagInterfaceOptions.Clone();

			return copy;
		}

		#endregion
	}
}
