/*
 * Shell window contract exposing its IAccWorkspace, which callers may replace.
 */
using Accelerator.Client.Common;

namespace Accelerator.Client.Common.Interface
{
    public interface IShellWindow
    {
        IAccWorkspace Workspace { get; set; }
    }
}
