using ALRIDEX.Accelerator.Interfaces.TypedDatasets;

namespace Accelerator.Client.Common.Application
{
    /// <summary>
    /// Uses CancelEventArgs, so a handler can set Cancel to stop the customer change before it
    /// happens.
    /// </summary>
    public delegate void CustomerChangingEventHandler(object sender, System.ComponentModel.CancelEventArgs e);
    /// <summary>
    /// Raised when a part of the application asks for the object explorer tree to be reloaded.
    /// </summary>
    public delegate void OERefreshRequestedEventHandler(object sender, OERefreshEventArgs args);

    /// <summary>
    /// Enumerated values for identifying the location that starts a use case or other event.  Primarily for OE context menu dispatch.
    /// </summary>
    public enum LocationType
    {
        /// <summary>
        /// Undefined is -1 so that zero stays a real location; check for it before dispatching.
        /// </summary>
        Undefined = -1,
        CasesDepartments = 0,
        Research = 1,
        Review = 2,
    }
}
