/*
 * Two splitter resize modes; Box is 0 and is the default.
 */
using System.Windows;
using System.Windows.Controls;

namespace Accelerator.Client.Common.Controls
{
    public enum DockSplitterResizeMode
    {
        Box,
        Adjacent
    }
}
