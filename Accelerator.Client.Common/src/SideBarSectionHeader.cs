using System.Windows.Controls.Primitives;

namespace Accelerator.Client.Common
{
    /// <summary>
    /// The header of a section of a side bar: a toggle whose IsChecked tells whether the section
    /// below it is open.
    /// </summary>
    public class SideBarSectionHeader : ToggleButton
    {
    }
}
