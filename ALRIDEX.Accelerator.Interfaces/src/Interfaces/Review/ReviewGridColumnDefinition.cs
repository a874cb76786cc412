using System;
using System.Xml.Serialization;

namespace ALRIDEX.Accelerator.Interfaces.Review
{
  /// <summary>
  /// This class represents a column of the Review Grid
  /// </summary>
  [Serializable]
  public class ReviewGridColumnDefinition
  {
    #region Private Fields
    private string    m_id;
    private string    m_caption;
    private string    m_toolTip;
    /// <summary>
    /// NaN marks a width that has never been set. A real width of zero is therefore distinct from
    /// "unset".
    /// </summary>
    private double    m_width             = Double.NaN;
    private double    m_defaultWidth      = Double.NaN;
    private bool      m_bVisibleByDefault = true;
    private bool      m_bVisible          = true;
    private bool      m_bAllowUserConfiguration = true;
    private bool      m_bAllowSorting     = true;
    private bool      m_bAllowSizing      = true;
    private string    m_headerImageFile;
    private bool      m_bUseCaptionForHeader = true;
    private string    m_sortColumn;
    private bool      m_bComplianceOnly;
    private bool      m_bDiscoveryOnly;
    private bool      m_bFoldersOnly;
    private bool      m_bShownInSearchPreview;
    #endregion

    #region Constructors
    public ReviewGridColumnDefinition()
    {
    }

    /// <summary>
    /// Visible starts equal to VisibleByDefault and SortColumn starts equal to id. Change either
    /// one later and it diverges from the original value.
    /// </summary>
    public ReviewGridColumnDefinition( string id, string caption, bool bVisibleByDefault )
    {
      m_id                = id;
      m_caption           = caption;
      m_bVisibleByDefault = bVisibleByDefault;
      m_bVisible          = bVisibleByDefault;
      // Sorting uses the column's own ID unless SortColumn is changed afterwards.
      m_sortColumn        = id;
    }
    #endregion

    #region Properties
    /// <summary>
    /// This is the id of the reference property associated with this column
    /// </summary>
    [XmlAttribute]
    public string ID
    {
      get { return m_id; }
      set { m_id = value; }
    }

    /// <summary>
    /// This is the display text for the column
    /// </summary>
    [XmlIgnore]
    public string Caption
    {
      get { return m_caption; }
      set { m_caption = value; }
    }

    /// <summary>
    /// This is the tooltip that should be displayed over the column
    /// </summary>
    [XmlAttribute]
    public string ToolTip
    {
      get { return m_toolTip; }
      set { m_toolTip = value; }
    }

    /// <summary>
    /// This is the current width of the column
    /// </summary>
    [XmlAttribute]
    public double Width
    {
      get { return m_width; }
      set { m_width = value; }
    }

    /// <summary>
    /// This is the width of the column displayed when the Review Grid is first initialized
    /// </summary>
    [XmlAttribute]
    public double DefaultWidth
    {
      get { return m_defaultWidth; }
      set { m_defaultWidth = value; }
    }

    /// <summary>
    /// This flag identifies if the column was visible when the Review Grid was first initialized
    /// </summary>
    [XmlAttribute]
    public bool VisibleByDefault
    {
      get { return m_bVisibleByDefault; }
      set { m_bVisibleByDefault = value; }
    }

    /// <summary>
    /// This flag identifies if the column is currently visible
    /// </summary>
    [XmlAttribute]
    public bool Visible
    {
      get { return m_bVisible; }
      set { m_bVisible = value; }
    }

    /// <summary>
    /// This flag identifies if the user can configure this column via the column
    /// chooser or if it should always be displayed.
    /// </summary>
    [XmlAttribute]
    public bool AllowUserConfiguration
    {
      get { return m_bAllowUserConfiguration; }
      set { m_bAllowUserConfiguration = value; }
    }

    /// <summary>
    /// This flag identifies if the column can be sorted
    /// </summary>
    [XmlAttribute]
    public bool AllowSorting
    {
      get { return m_bAllowSorting; }
      set { m_bAllowSorting = value; }
    }

    /// <summary>
    /// This flag identifies if the user can resize the column
    /// </summary>
    [XmlAttribute]
    public bool AllowSizing
    {
      get { return m_bAllowSizing; }
      set { m_bAllowSizing = value; }
    }

    [XmlAttribute]
    public string HeaderImageFile
    {
      get { return m_headerImageFile; }
      set { m_headerImageFile = value; }
    }

    [XmlAttribute]
    public string SortColumn
    {
      get { return m_sortColumn; }
      set { m_sortColumn = value; }
    }

    [XmlAttribute]
    public bool UseCaptionForHeader
    {
      get { return m_bUseCaptionForHeader; }
      set { m_bUseCaptionForHeader = value; }
    }

    [XmlAttribute]
    public bool ComplianceOnly
    {
      get { return m_bComplianceOnly; }
      set { m_bComplianceOnly = value; }
    }

    [XmlAttribute]
    public bool DiscoveryOnly
    {
      get { return m_bDiscoveryOnly; }
      set { m_bDiscoveryOnly = value; }
    }

    [XmlAttribute]
    public bool FoldersOnly
    {
      get { return m_bFoldersOnly; }
      set { m_bFoldersOnly = value; }
    }
    [XmlAttribute]
    public bool ShownInSearchPreview
    {
      get { return m_bShownInSearchPreview; }
      set { m_bShownInSearchPreview = value; }
    }
    #endregion
  }
}
