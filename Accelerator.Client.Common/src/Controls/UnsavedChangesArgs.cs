using Accelerator.Client.Common.Application;

namespace Accelerator.Client.Common.Controls
{
  /// <summary>
  /// Container to transfer information needed to decide how to proceed with 
  /// handling unsaved changes.
  /// </summary>
  public class UnsavedChangesArgs
  {
    /// <summary>
    /// Set default proponents of the class.
    /// </summary>
    public UnsavedChangesArgs()
    {
      // Starting at Undefined means the handler can tell that no location was set by the caller.
      Location = LocationType.Undefined;
    }
    /// <summary>
    /// What location located this message, determines which view will proceed with, as well as how
    /// to display.
    /// </summary>
    public LocationType Location { get; set; }
    /// <summary>
    /// How the table is identified.
    /// </summary>
    public string UnsavedItemDisplayName { get; set; }
    /// <summary>
    /// Informs the handling method whether the unsaved item will be lost if the user decides
    /// to switch to another active window.
    /// </summary>
    public bool IsLostIfActiveObjectChanges { get; set; }
    /// <summary>
    /// Informs the handling method whether the application is attempting to close. If so, we will bypass
    /// the window locations, and directly attempt to shutdown the application.
    /// </summary>
    public bool IsApplicationClosing { get; set; }
  }
}
