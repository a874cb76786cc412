using System;
using ALRIDEX.Accelerator.Interfaces;

namespace ALRIDEX.Accelerator.Application
{
  /// <summary>
  /// Holds a user's saved preferences.
  /// </summary>
  [Serializable]
  public class UserPreferencesData
  {
    #region private methods

    private static System.Object sm_serCreateLock = new System.Object();

    private static System.Xml.Serialization.XmlSerializer sm_ser;
    private static System.Xml.Serialization.XmlSerializer Serializer
    {
      get
      {
        // Built once and shared by every call. The lock stops two threads from each creating a
        // serializer at the same time.
        lock( sm_serCreateLock )
        {
          if( sm_ser == null )
          {
            sm_ser = new System.Xml.Serialization.XmlSerializer( typeof( UserPreferencesData ) );
          }

          return sm_ser;
        }
      }
    }

    #endregion


    #region Public Methods
    /// <summary>
    /// Parse xml returning user preferences data
    /// </summary>
    /// <param name="xml"></param>
    /// <returns></returns>
    public static UserPreferencesData FromXML( string xml )
    {
      // A null string throws ArgumentNullException here. Text that is not valid XML for this type
      // makes Deserialize throw InvalidOperationException.
      using ( System.IO.StringReader reader = new System.IO.StringReader( xml ) )
      {
        UserPreferencesData preferences = (UserPreferencesData)Serializer.Deserialize( reader );

        return preferences;
      }
    }

    /// <summary>
    /// Returns xml representation
    /// </summary>
    /// <returns></returns>
    public string ToXML()
    {
      // This is only a starting size; the builder grows if the XML is longer.
      System.Text.StringBuilder sb = new System.Text.StringBuilder( 10000 );

      using ( System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create( sb ) )
      {
        // Output goes to a StringBuilder, so the XML declaration says utf-16. The using block must
        // end before the builder is read, because disposing the writer flushes its buffered
        // output.
        Serializer.Serialize( writer, this );
      }

      return sb.ToString();
    }
    #endregion


    #region Properties
    /// <summary>
    /// A section left null is left out of the XML and comes back null from FromXML.
    /// </summary>
    private Interfaces.Review.ReviewPreferences m_reviewPreferences;
    /// <summary>
    /// Gets and sets xml review preferences
    /// </summary>
    public Interfaces.Review.ReviewPreferences ReviewPreferences
    {
      get { return m_reviewPreferences; }
      set { m_reviewPreferences = value; }
    }

    private Interfaces.Review.ReviewPreferences m_searchPreviewPreferences;
    /// <summary>
    /// Gets and sets xml search preview preferences
    /// </summary>
    public Interfaces.Review.ReviewPreferences SearchPreviewPreferences
    {
      get { return m_searchPreviewPreferences; }
      set { m_searchPreviewPreferences = value; }
    }

    private AdminPreferences m_adminPreferences;
    /// <summary>
    /// Gets and sets xml admin preferences
    /// </summary>
    public AdminPreferences AdminPreferences
    {
      get { return m_adminPreferences; }
      set { m_adminPreferences = value; }
    }

    private Interfaces.RuleBuilder.RulebuilderPreferences m_ruleBuilderPreferences;
    /// <summary>
    /// Gets and sets xml rule builder preferences
    /// </summary>
    public Interfaces.RuleBuilder.RulebuilderPreferences RuleBuilderPreferences
    {
      get { return m_ruleBuilderPreferences; }
      set { m_ruleBuilderPreferences = value; }
    }

    #endregion

  }
}
