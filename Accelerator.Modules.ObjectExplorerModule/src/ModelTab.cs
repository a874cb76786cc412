/*
 * Holds the bindable state of one explorer tab. That state is a root node whose child collection
 * carries the tab's items, filters and visibility switches, plus the expand/collapse button text,
 * its tooltip and the notification text. Most filter properties read and write straight through to
 * RootNode.Nodes, so the tab keeps no copy of them. Changes to the tab's own fields raise
 * PropertyChanged. Selections made under the root are re-raised as NodeSelectedInTab with the tab
 * as sender, so one listener can serve several tabs and tell them apart.
 */
using System;
using System.ComponentModel;
using System.Windows.Data;

using Accelerator.Client.Common;
using Accelerator.Client.Common.Application;
using ObjectExplorerCommon = Accelerator.Client.Common.ObjectExplorerCommon;

namespace Accelerator.Modules.ObjectExplorerModule
{
  public class ModelTab : INotifyPropertyChanged
  {
    private bool _isECButtonVisible;
    private bool _isExpanded;
    private bool _isTabVisible;
    /// <summary>
    /// Initial texts come from resources, and the expand/collapse button starts in its expand
    /// state.
    /// </summary>
    private string _eCButtonText = MyRes.Get("View_ECButtonText_Expand");
    private string _eCButtonTooltip = MyRes.Get("View_ECButtonText_ExpandToolTip");
    private string _notificationText = MyRes.Get("Data_NoItems");
    /// <summary>
    /// The root node is built only here and has a private setter, so the CollectionView binding and
    /// the NodeSelected subscription stay tied to one node for the tab's life.
    /// </summary>
    public ModelTab(TabType type)
    {
      Type = type;
      RootNode = new ObjectExplorerCommon.Node();
      RootNode.NodeType = ObjectExplorerCommon.NodeObjectType.Undefined;
      RootNode.Nodes.IsTopLevel = true;
      // Every selection reported by the root reaches OnNodeSelected, which forwards it as the
      // tab-level event.
      RootNode.NodeSelected += new ObjectExplorerCommon.NodeSelectedHandler(OnNodeSelected);
    }

    public ObjectExplorerCommon.Node RootNode { get;  private set; }
    public TabType Type { get; private set; }
    public ObjectExplorerCommon.Node SelectedNode { get; set; }

    public bool IsECButtonVisible
    {
      get
      {
        return _isECButtonVisible;
      }
      set
      {
        _isECButtonVisible = value;
        SendPropertyChanged("IsECButtonVisible");
      }
    }
    public string ECButtonText
    {
      get
      {
        return _eCButtonText;
      }
      set
      {
        _eCButtonText = value;
        SendPropertyChanged("ECButtonText");
      }
    }
    public string ECButtonTextToolTip
    {
      get
      {
        return _eCButtonTooltip;
      }
      set
      {
        _eCButtonTooltip = value;
        SendPropertyChanged("ECButtonTextToolTip");
      }
    }
    public string NotificationText
    {
      get
      {
        return _notificationText;
      }
      set
      {
        _notificationText = value;
        SendPropertyChanged("NotificationText");
      }
    }
    public bool IsTabVisible
    {
      get
      {
        return _isTabVisible;
      }
      set
      {
        _isTabVisible = value;
        SendPropertyChanged("IsTabVisible");
      }
    }
    public bool IsExpanded
    {
      get
      {
        return _isExpanded;
      }
      set
      {
        _isExpanded = value;
        SendPropertyChanged("IsExpanded");
      }
    }
    /// <summary>
    /// The text is stored in the root's collection, not in a field. ApplyFilter is a separate call
    /// that takes its own string.
    /// </summary>
    public string FilterText
    {
      get
      {
        return RootNode.Nodes.FilterText;
      }
      set
      {
        RootNode.Nodes.FilterText = value;
        SendPropertyChanged("FilterText");
      }
    }
    /// <summary>
    /// These switches and DeptsFilter forward to the root collection and raise no PropertyChanged
    /// of their own. ObjectExplorerDataModel sets them on both tabs and raises the change itself.
    /// </summary>
    public bool ShowExceptions
    {
      get
      {
        return RootNode.Nodes.ShowExceptions;
      }
      set
      {
        RootNode.Nodes.ShowExceptions = value;
      }
    }
    public bool ShowFolders
    {
      get
      {
        return RootNode.Nodes.ShowFolders;
      }
      set
      {
        RootNode.Nodes.ShowFolders = value;
      }
    }
    public bool ShowReviewers
    {
      get
      {
        return RootNode.Nodes.ShowReviewers;
      }
      set
      {
        RootNode.Nodes.ShowReviewers = value;
      }
    }
    public ObjectExplorerCommon.DeptsFilterMode DeptsFilter
    {
      get
      {
        return RootNode.Nodes.DeptsFilter;
      }
      set
      {
        RootNode.Nodes.DeptsFilter = value;
      }
    }

    public ListCollectionView CollectionView
    {
      get
      {
        return RootNode.Nodes.View;
      }
    }

    public void ApplyFilter(string filterString)
    {
      RootNode.Nodes.ApplyFilter(filterString);
    }

    /// <summary>
    /// Empties the items and sets the notification text to empty rather than back to its initial
    /// resource text.
    /// </summary>
    public void Reset()
    {
      RootNode.Nodes.Clear();
      NotificationText = string.Empty;
    }

    #region Additional events
    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    protected void SendPropertyChanged(String name)
    {
      // The handler is copied to a local so that an unsubscribe between the null check and the
      // call can't leave a null delegate to invoke.
      PropertyChangedEventHandler handler = PropertyChanged;
      if (handler != null)
      {
        handler(this, new PropertyChangedEventArgs(name));
      }
    }
    #endregion

    #region NodeSelectedInTab event
    public event NodeSelectedInTabHandler NodeSelectedInTab;
    /// <summary>
    /// Adapts the node event to the tab event by adding this tab as the first argument. With no
    /// subscribers the selection is dropped.
    /// </summary>
    private void OnNodeSelected(ObjectExplorerCommon.Node selectedNode, string dispatchCommand, object param)
    {
      if (NodeSelectedInTab != null)
      {
        NodeSelectedInTab(this, selectedNode, dispatchCommand, param);
      }
    }
    #endregion
  }
}
