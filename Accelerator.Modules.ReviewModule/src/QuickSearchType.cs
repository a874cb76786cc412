/*
 * Pairs a quick-search mode with a localized display name; the static factory lists the AnyOf,
 * AllOf and Boolean modes in that order.
 */
namespace Accelerator.Client.Review
{
  using System.Collections.Generic;
  using ALRIDEX.Accelerator.Interfaces;

  public class QuickSearchType
  {
    public QuickSearchType(EQuickSearchType type)
    {
        m_type = type;
    }
    /// <summary>
    /// Assigned only in the constructor, so Type and DisplayName stay fixed for an instance's
    /// lifetime.
    /// </summary>
    private EQuickSearchType m_type;
    public EQuickSearchType Type
    {
        get
        {
            return m_type;
        }
    }
    public string DisplayName
    {
        get
        {
            // Key uses the enum member's name, e.g. "Review_QuickSearchType_AnyOf"; renaming a
            // member needs a matching resource entry.
            return RRes.Get("Review_QuickSearchType_" + m_type);
        }
    }
    /// <summary>
    /// Builds a new list on every call, so one caller's changes never affect another's.
    /// </summary>
    public static IList<QuickSearchType> NewSearchTypeCollection()
    {
      return new List<QuickSearchType>()  { new QuickSearchType(EQuickSearchType.AnyOf), new QuickSearchType(EQuickSearchType.AllOf), new QuickSearchType(EQuickSearchType.Boolean) };
    }
  }       
}
