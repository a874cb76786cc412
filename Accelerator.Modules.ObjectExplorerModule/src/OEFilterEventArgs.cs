/*
 * Routed event data carrying the filter string a user applied; it is empty rather than null until
 * set.
 */
using System.Windows;

namespace Accelerator.Modules.ObjectExplorerModule
{
  public class OEFilterEventArgs : RoutedEventArgs
  {
    private string _newFilterString = string.Empty;

    public OEFilterEventArgs()
    {
    }

    /// <summary>
    /// new search string applied by user
    /// </summary>    
    public string NewFilterString
    {
      get
      {
        return _newFilterString;
      }

      set
      {
        _newFilterString = value;
      }
    }

  }
}
