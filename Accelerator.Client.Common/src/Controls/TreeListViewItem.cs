/*
 * Lays out each tree item as one line, an expander then either a row of the tree's columns or the
 * plain header, with the child items in a panel below. The template is built once in code and
 * shared. When it is applied, OnApplyTemplate looks up the nearest TreeListView, shows the row or
 * the header according to whether that tree has any columns, and indents the expander by the
 * item's depth. Triggers on IsExpanded, HasItems and IsSelected switch the expander sign, hide
 * children and leaf expanders, and highlight the selected line.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;

namespace Accelerator.Client.Common.Controls
{
    /// <summary>
    /// An item of a TreeListView: an expander indented by the item's level, then its row of the
    /// tree's columns (or its header when the tree has none), with its child items below while it
    /// is expanded. The look is built in code.
    /// </summary>
    public class TreeListViewItem : TreeViewItem
    {
        /// <summary>
        /// Serves both as the expander's width and as the indent per level, so each level's
        /// expander begins where its parent's ends.
        /// </summary>
        private const double Indent = 16;

        /// <summary>
        /// Built on first use by GetTemplate and then shared by every TreeListViewItem.
        /// </summary>
        private static ControlTemplate s_template;

        public TreeListViewItem()
        {
            // A local Template outranks any template a style sets.
            Template = GetTemplate();
        }

        /// <summary>
        /// The depth of the item in its tree, 0 for a top item.
        /// </summary>
        public int Level
        {
            get
            {
                // Counts the TreeListViewItem containers above this one. The loop stops at the
                // TreeListView, or at null when the item is not in a tree. For example, a child of
                // a top item finds that item (level 1), then the tree, and stops with 1.
                int level = 0;
                for (ItemsControl parent = ItemsControlFromItemContainer(this); parent is TreeListViewItem;
                     parent = ItemsControlFromItemContainer(parent))
                {
                    level++;
                }
                return level;
            }
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            // Walks up past any nesting depth until a TreeListView is found or no parent is left;
            // with no tree found, hasColumns is false and the plain header shows.
            TreeListView tree = null;
            for (ItemsControl parent = ItemsControlFromItemContainer(this); parent != null && tree == null;
                 parent = ItemsControlFromItemContainer(parent))
            {
                tree = parent as TreeListView;
            }
            bool hasColumns = tree != null && tree.Columns.Count > 0;

            FrameworkElement row = GetTemplateChild("PART_Row") as FrameworkElement;
            FrameworkElement header = GetTemplateChild("PART_Content") as FrameworkElement;
            FrameworkElement expander = GetTemplateChild("Expander") as FrameworkElement;
            // The row and the header are shown in turn, so both parts are required before either
            // is changed.
            if (row != null && header != null)
            {
                row.Visibility = hasColumns ? Visibility.Visible : Visibility.Collapsed;
                header.Visibility = hasColumns ? Visibility.Collapsed : Visibility.Visible;
            }
            if (expander != null)
            {
                // Level is read once, when the template is applied. At level 2 the margin is 32,
                // and the expander takes the next 16 after it.
                expander.Margin = new Thickness(Level * Indent, 0, 0, 0);
            }
        }

        protected override DependencyObject GetContainerForItemOverride()
        {
            // Children get the same container type, so rows nest at any depth.
            return new TreeListViewItem();
        }

        protected override bool IsItemItsOwnContainerOverride(object item)
        {
            return item is TreeListViewItem;
        }

        private static ControlTemplate GetTemplate()
        {
            if (s_template == null)
            {
                // The name lets OnApplyTemplate indent it and lets the triggers change its sign
                // and visibility.
                FrameworkElementFactory expander = new FrameworkElementFactory(typeof(ToggleButton), "Expander");
                expander.SetValue(WidthProperty, Indent);
                expander.SetValue(ContentControl.ContentProperty, "+");
                // The button toggles as soon as the mouse button goes down, not on release.
                expander.SetValue(ToggleButton.ClickModeProperty, ClickMode.Press);
                expander.SetValue(DockPanel.DockProperty, Dock.Left);
                // Two-way, so a click expands or collapses the item and setting IsExpanded in code
                // updates the button.
                expander.SetBinding(ToggleButton.IsCheckedProperty,
                    new Binding("IsExpanded") { RelativeSource = RelativeSource.TemplatedParent, Mode = BindingMode.TwoWay });

                FrameworkElementFactory row = new FrameworkElementFactory(typeof(GridViewRowPresenter), "PART_Row");
                // The row's content is the item's Header, so the column bindings read from the
                // header's data.
                row.SetValue(GridViewRowPresenter.ContentProperty, new TemplateBindingExtension(HeaderProperty));
                // Ancestor level 1 is the nearest TreeListView, so items at every depth share its
                // columns.
                row.SetBinding(GridViewRowPresenter.ColumnsProperty, new Binding("Columns")
                {
                    RelativeSource = new RelativeSource(RelativeSourceMode.FindAncestor, typeof(TreeListView), 1)
                });

                FrameworkElementFactory header = new FrameworkElementFactory(typeof(ContentPresenter), "PART_Content");
                // Shows Header with the item's header template when there are no columns.
                header.SetValue(ContentPresenter.ContentSourceProperty, "Header");

                // The expander docks left; the header, as the last child, fills the rest of the
                // line, while the row takes the width its columns need.
                FrameworkElementFactory line = new FrameworkElementFactory(typeof(DockPanel));
                line.AppendChild(expander);
                line.AppendChild(row);
                line.AppendChild(header);

                // Named so the selection trigger can set its background.
                FrameworkElementFactory border = new FrameworkElementFactory(typeof(Border), "PART_Header");
                border.SetValue(Border.BackgroundProperty, new TemplateBindingExtension(BackgroundProperty));
                border.SetValue(Border.PaddingProperty, new TemplateBindingExtension(PaddingProperty));
                border.AppendChild(line);

                // Named so the collapse trigger can hide the children.
                FrameworkElementFactory items = new FrameworkElementFactory(typeof(ItemsPresenter), "ItemsHost");

                FrameworkElementFactory panel = new FrameworkElementFactory(typeof(StackPanel));
                panel.AppendChild(border);
                panel.AppendChild(items);

                ControlTemplate template = new ControlTemplate(typeof(TreeListViewItem)) { VisualTree = panel };

                // IsExpanded starts false, so a new item starts with its children hidden.
                Trigger collapsed = new Trigger { Property = IsExpandedProperty, Value = false };
                collapsed.Setters.Add(new Setter(VisibilityProperty, Visibility.Collapsed, "ItemsHost"));
                template.Triggers.Add(collapsed);

                Trigger expanded = new Trigger { Property = IsExpandedProperty, Value = true };
                expanded.Setters.Add(new Setter(ContentControl.ContentProperty, "-", "Expander"));
                template.Triggers.Add(expanded);

                // Hidden rather than Collapsed keeps the expander's width, so a leaf's row lines
                // up with the rows of its siblings that have children.
                Trigger leaf = new Trigger { Property = HasItemsProperty, Value = false };
                leaf.Setters.Add(new Setter(VisibilityProperty, Visibility.Hidden, "Expander"));
                template.Triggers.Add(leaf);

                // Only the line's border is coloured, not the children panel below it; the
                // foreground setter has no target, so it applies to the item itself.
                Trigger selected = new Trigger { Property = IsSelectedProperty, Value = true };
                selected.Setters.Add(new Setter(Border.BackgroundProperty, SystemColors.HighlightBrush, "PART_Header"));
                selected.Setters.Add(new Setter(ForegroundProperty, SystemColors.HighlightTextBrush));
                template.Triggers.Add(selected);

                s_template = template;
            }
            return s_template;
        }
    }
}
