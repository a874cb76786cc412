/*
 * Handler signature for active-object-changed events, given the sender and
 * ActiveObjectChangedEventArgs.
 */
using Accelerator.Client.Common.Constants;

namespace Accelerator.Client.Common.Application
{
    public delegate void ActiveObjectChangedEventHandler(object sender, ActiveObjectChangedEventArgs args);
}
