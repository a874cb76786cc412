/*
 * A button that opens its ContextMenu directly below itself when clicked, and applies the
 * ButtonWithDropDownArrowStyle resource at construction.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace Accelerator.Client.Common
{
    public class ContextMenuButton : Button
    {
        public ContextMenuButton()
        {
            this.Click += new RoutedEventHandler(ShowMenuButton_Click);
            // FindResource throws if the style key cannot be found from this control or the
            // application resources.
            this.Style = (Style)this.FindResource("ButtonWithDropDownArrowStyle");
        }

        private void ShowMenuButton_Click(object sender, RoutedEventArgs e)
        {
            this.ContextMenu.Placement = PlacementMode.Bottom;
            this.ContextMenu.PlacementTarget = this;
            this.ContextMenu.IsOpen = true;
        }

    }
}
