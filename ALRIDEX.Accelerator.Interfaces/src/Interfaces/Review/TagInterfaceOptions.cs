using System;
using System.Xml.Serialization;

namespace ALRIDEX.Accelerator.Interfaces.Review
{
  /// <summary>
  /// Tag pane settings. Clone is a plain MemberwiseClone, which is a full copy only while every
  /// field stays a value type.
  /// </summary>
  [ Serializable ]
  public class TagInterfaceOptions : NotifyPropertyChanged, ICloneable
  {
    #region Private Fields
    /// <summary>
    /// Defaults to true while Docked defaults to false. A new user therefore starts undocked, with
    /// the pane shown once it is docked.
    /// </summary>
    private bool m_bVisibleWhenDocked = true;
    private bool m_bDocked;
    private bool m_bMoveToNextItem;
    private int  m_tagPaneWidth = 200;
    #endregion

    #region Properties
    /// <summary>
    /// This flag identifies whether the Tag Interface is visible when it is docked. This
    /// property is only used when showing the interface. If the interface is not docked and we
    /// open it up we still want to show it, otherwise we can ignore the state entirely.
    /// Semantically when this value is false, the Show command will be disabled
    /// </summary>
    public bool VisibleWhenDocked
    {
      get { return m_bVisibleWhenDocked; }
      set { m_bVisibleWhenDocked = value; SendPropertyChanged( "VisibleWhenDocked" ); }
    }

    /// <summary>
    /// Identifies whether the Tag interface is docked into the Review UI
    /// </summary>
    public bool Docked
    {
      get { return m_bDocked; }
      set { m_bDocked = value; SendPropertyChanged( "Docked" ); }
    }

    public bool MoveToNextItem
    {
      get { return m_bMoveToNextItem; }
      set { m_bMoveToNextItem = value; SendPropertyChanged( "MoveToNextItem" ); }
    }

    public int TagPaneWidth
    {
      get { return m_tagPaneWidth; }
      set { m_tagPaneWidth = value; SendPropertyChanged( "TagPaneWidth" ); }
    }
    #endregion

    #region ICloneable Members

    /// <summary>
    /// Every field is a bool or an int, so a memberwise copy shares no state with the original.
    /// </summary>
    public object Clone()
    {
      return MemberwiseClone();
    }

    #endregion
  }
}
