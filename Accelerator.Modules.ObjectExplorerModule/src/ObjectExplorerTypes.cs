using Accelerator.Client.Common.Application;
using Accelerator.Client.Common.ObjectExplorerCommon;

namespace Accelerator.Modules.ObjectExplorerModule
{
  /// <summary>
  /// The explorer's views: the hierarchy, the flat list, and the users list of the departments mode.
  /// </summary>
  public enum TabType
  {
    Tree,
    Flat,
    Users
  }

  /// <summary>
  /// What the explorer browses, set from its location and the customer type: compliance
  /// departments, discovery cases, or research folders.
  /// </summary>
  public enum ObjectExplorerMode
  {
    Undefined,
    CA_Depts,
    DA_Cases,
    CADA_Research
  }

  /// <summary>
  /// A host that can jump straight to the screen a node names (ctrl held while selecting).
  /// </summary>
  public interface IOETeleportHost
  {
    LocationType Location { get; set; }
    bool IsTeleportActive();
    void Teleport(string teleportPath);
  }

  /// <summary>
  /// The host's way of asking for, and making, a change of the application's active object when a
  /// node is selected.
  /// </summary>
  public interface IOEActiveObjectChanger
  {
    bool IsOKToChangeActiveObject(object sender, ActiveObjectType objectType, int objectID, LocationType location);
    void ChangeActiveObject(object sender, ActiveObjectType objectType, int objectID, LocationType location, bool forceChange);
  }

  /// <summary>
  /// A node selection re-raised by the tab that holds the node.
  /// </summary>
  public delegate void NodeSelectedInTabHandler(ModelTab tab, Node selectedNode, string dispatchCommand, object param);

  public delegate void ApplyFilterEventHandler(object sender, OEFilterEventArgs args);
}
