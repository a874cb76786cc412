using System;
using System.Collections.Generic;
using System.Web;

namespace ALRIDEX.Accelerator.Common
{
  /// <summary>
  /// A chunk is added to the results when it gets its first item, so the last partial chunk is
  /// returned without a flush after the loop.
  /// </summary>
  public class ArrayUtils
  {
    /// <summary>
    /// An empty input gives an empty result with no chunks. With 5 items and a chunk size of 2 the
    /// result is [2, 2, 1].
    /// </summary>
    public static List<List<T>> SplitArray<T>( IList<T> listToSplit, int maxItemsPerChunk )
    {
      if( maxItemsPerChunk < 1 )
      {
        throw new ArgumentException( "maxItemsPerChunk must be >= 1" );
      }

      List<List<T>> results = new List<List<T>>();     // This will hold the list of lists that we will return
      List<T> currentList = new List<T>();             // This is the current list of items for the lists

      foreach( T item in listToSplit )
      {
        currentList.Add( item );

        // If the list has just received its first item, add it
        // to the results.
        if( currentList.Count == 1 )
        {
          results.Add( currentList );
        }

        // Once the current list is full start a new one.
        if( currentList.Count == maxItemsPerChunk )
        {
          currentList = new List<T>();
        }
      }

      return results;
    }
  }
}
