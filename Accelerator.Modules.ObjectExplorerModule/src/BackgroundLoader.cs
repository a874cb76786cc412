using System;
using System.ComponentModel;
using System.Collections.ObjectModel;

namespace Accelerator.Modules.ObjectExplorerModule
{
  /// <summary>
  /// Object wraps BackgroundWorker for specified view
  /// </summary>
  public class BackgroundLoader
  {
    /// <summary>
    /// Progress reporting is enabled; cancellation is not, so the worker's CancelAsync would throw.
    /// </summary>
    public BackgroundLoader(TabType tab, DoWorkEventHandler doWorkHandler,
                             ProgressChangedEventHandler progressChangedHandler,
                             RunWorkerCompletedEventHandler workCompletedHandler)
    {
      Tab = tab;
      Worker = new BackgroundWorker();
      Worker.DoWork += doWorkHandler;
      Worker.ProgressChanged += progressChangedHandler;
      Worker.RunWorkerCompleted += workCompletedHandler;
      Worker.WorkerReportsProgress = true;
    }
    
    /// <summary>
    /// Background loader worker itself
    /// </summary>
    public BackgroundWorker Worker {get; private set;}
    /// <summary>
    /// Tree or flat tree selector
    /// </summary>
    public TabType Tab { get; private set; }
    /// <summary>
    /// Whether worker has finished processing
    /// </summary>
    public bool  IsFinished { get; set; }
  }
  
  /// <summary>
  /// Keyed by TabType, so at most one loader per tab; adding a second loader for the same tab
  /// throws.
  /// </summary>
  public class BackgroundLoaderCollection : KeyedCollection<TabType, BackgroundLoader>
  {
    protected override TabType GetKeyForItem(BackgroundLoader item)
    {
      return item.Tab;
    }
  }
}
