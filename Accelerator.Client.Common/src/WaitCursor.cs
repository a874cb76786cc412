using System;
using System.Windows.Input;

namespace Accelerator.Client.Common
{
    /// WaitCursor class to implement Busy cursor while performing the operation.
    /// How to use : Use this class in using(....){} area. when quits the using 
    /// area, automatically cursor return to the previous mouse mode.

    public class WaitCursor : IDisposable
    {
        public WaitCursor()
        {
            // Overrides the cursor for the whole application until it is disposed.
            Mouse.OverrideCursor = Cursors.Wait;          
        }

        public void Dispose()
        {
            // Always clears the override, not restoring an earlier one, so nested WaitCursor
            // blocks end at the first Dispose.
            Mouse.OverrideCursor = null;         
        }
    }
}
