/*
 * Handler signature for active-object-changing events, given the sender and an
 * ActiveObjectChangingEventArgs.
 */
using Accelerator.Client.Common.Interface;
using Accelerator.Client.Common.Constants;

namespace Accelerator.Client.Common.Application
{
    public delegate void ActiveObjectChangingEventHandler(object sender, ActiveObjectChangingEventArgs args);
}
