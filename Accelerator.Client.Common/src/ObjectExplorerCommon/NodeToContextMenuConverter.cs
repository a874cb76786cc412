using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Controls;
using System.Windows.Shapes;
using System.Windows.Media;
using System.Windows;
using Accelerator.Client.Common.Application;

namespace Accelerator.Client.Common.ObjectExplorerCommon
{
    /// <summary>
    /// Converts menu items from tree into <see cref="ContextMenu"/>.
    /// </summary>
    [ValueConversion(typeof(Node), typeof(ContextMenu))]
    public class NodeToContextMenuConverter : IValueConverter
    {
        /// <summary>
        /// Converts the menu items.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // extract a list of menu items from node
            Node node = value as Node;
            if (node == null) return null;
            List<ContextMenuItem> menuItems = node.ContextMenuList;
            // A node with no menu items gets no context menu at all, not even the header.
            if (menuItems.Count == 0) return null;

            // convert the items into context menu
            ContextMenu menu = new ContextMenu();

            // first create the header item (name + icon)
            ContextMenuItem header = new ContextMenuItem(null, node.Name, node.IconPath);
            // The header repeats the node name and icon and is disabled so it can't be clicked;
            // underscores are doubled only here, since a node name may contain them.
            menu.Items.Add(CreateMenuItem(header, node, true, true));
            menu.Items.Add(new Separator());
            foreach (ContextMenuItem item in menuItems)
            {
                // A separator is recognised by its text alone.
                if (item.Text == ContextMenuItem.Separator.Text) menu.Items.Add(new Separator());
                else menu.Items.Add(CreateMenuItem(item, node, false, false));
            }
            return menu;
        }

        /// <summary>
        /// No conversion back is performed.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return null;
        }

        /// <summary>
        /// Creates the menu item for a context menu.
        /// </summary>
        /// <param name="escapeUnderscores">When <see langword="true"/>, escapes the item text by doubling the underscores (_) as is required by all (?) WPF controls.</param>
        /// <param name="forceDisable">When <see langword="true"/>, set menu item to be disabled.</param>
        private MenuItem CreateMenuItem(ContextMenuItem item, Node node, bool forceDisable, bool escapeUnderscores)
        {
            // check if icon should be shown:
            Rectangle iconRect = new Rectangle();
            iconRect.Width = 16; iconRect.Height = 16;
            // A missing or non-VisualBrush resource leaves the icon rectangle unfilled but still
            // 16 by 16, keeping item text aligned.
            if (!string.IsNullOrEmpty(item.IconBrushName)) iconRect.Fill = AccApplication.Current.MainWindow.TryFindResource(item.IconBrushName) as VisualBrush;

            // create the menu item
            MenuItem menuItem = new MenuItem();
            // WPF treats one underscore as an access key marker, so "a_b" must become "a__b" to
            // show literally.
            if (escapeUnderscores) menuItem.Header = item.Text.Replace("_", "__");
            else menuItem.Header = item.Text;
            menuItem.Icon = iconRect;
            menuItem.Command = item.Command;
            // Every item, sub-items included, gets the node it was opened on as the command
            // parameter.
            menuItem.CommandParameter = node; // when performing a command, the parent node is supplied as a command parameter

            if (forceDisable) menuItem.IsEnabled = false;
            foreach (ContextMenuItem subItem in item.SubItems)
            {
                // Sub-items are never disabled, even under a disabled item, and inherit the
                // underscore setting.
                menuItem.Items.Add(CreateMenuItem(subItem, node, false, escapeUnderscores));
            }
            return menuItem;
        }
    }
}
