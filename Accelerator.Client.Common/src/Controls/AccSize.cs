/*
 * Three sizes, numbered 0 to 2 in order; an unset value reads Small.
 */
using System.Windows;

namespace Accelerator.Client.Common.Controls
{
    public enum AccSize
    {
        Small,
        Medium,
        Large
    };
}
