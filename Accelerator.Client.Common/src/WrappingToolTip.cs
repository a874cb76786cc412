using System.Windows;
using System.Windows.Controls;

namespace Accelerator.Client.Common
{
    /// <summary>
    /// A tool tip whose text wraps at a readable width instead of running on one line.
    /// </summary>
    public class WrappingToolTip : ToolTip
    {
        private const double TextWidth = 300;

        public WrappingToolTip(string text)
        {
            Content = new TextBlock { Text = text, TextWrapping = TextWrapping.Wrap, MaxWidth = TextWidth };
        }
    }
}
