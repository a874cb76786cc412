/*
 * Column layout modes numbered 0 to 2; an unset value reads None.
 */
using System.Windows;
using System.Windows.Controls;

namespace Accelerator.Client.Common.Controls
{
    public enum ColumnAutoLayout
    {
        None,
        LastColumnExtends,
        Proportional
    }
}
