using System;
using System.Collections.ObjectModel;

namespace ALRIDEX.Accelerator.Interfaces.Review
{
  /// <summary>
  /// This class represents a keyed collection of ReviewGridColumnDefinition objects
  /// </summary>
  [Serializable]
  public class ReviewGridColumnDefinitionCollection : KeyedCollection<string, ReviewGridColumnDefinition>
  {
    /// <summary>
    /// The ID is the key. Adding a second column with the same ID throws ArgumentException.
    /// Changing ID after the column is added does not re-key it.
    /// </summary>
    protected override string GetKeyForItem( ReviewGridColumnDefinition item )
    {
      return item.ID;
    }
  }
}
