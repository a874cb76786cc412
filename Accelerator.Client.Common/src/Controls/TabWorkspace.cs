using System.Windows.Controls;

namespace Accelerator.Client.Common.Controls
{
    /// <summary>
    /// A tab control of command tabs (<see cref="AccCommandTabItem"/>) nested in a command tab:
    /// selecting the outer tab runs the command of the nested tab selected here.
    /// </summary>
    public class TabWorkspace : TabControl
    {
    }
}
