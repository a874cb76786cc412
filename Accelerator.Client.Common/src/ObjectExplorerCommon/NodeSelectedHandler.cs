/*
 * Callback given the selected Node, a dispatch command string and a parameter object.
 */
using Accelerator.Client.Common.Constants;

namespace Accelerator.Client.Common.ObjectExplorerCommon
{
    public delegate void NodeSelectedHandler(Node selectedNode, string dispatchCommand, object param);
}
