/*
 * Shows tree items as rows of a shared column collection under a header row, with a template that
 * every instance builds in code. Each item container is a TreeListViewItem, whose row binds to the
 * Columns of its nearest TreeListView ancestor. The header row is a named template part, so its
 * visibility can only be set after the template is applied; it is set again whenever the
 * collection changes.
 */
using System.Collections.Specialized;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace Accelerator.Client.Common.Controls
{
    /// <summary>
    /// A tree whose items are shown as rows of the Columns (as in a GridView), under a header row;
    /// with no columns the items show their headers as in a plain tree. The look is built in code.
    /// </summary>
    public class TreeListView : TreeView
    {
        /// <summary>
        /// Built on first use by GetTemplate and then shared by every TreeListView.
        /// </summary>
        private static ControlTemplate s_template;

        /// <summary>
        /// Owned by the tree for its lifetime; the header row and each item's row bind to this one
        /// collection, so adding or removing a column here changes them all.
        /// </summary>
        private readonly GridViewColumnCollection _columns = new GridViewColumnCollection();

        public TreeListView()
        {
            // A local Template outranks any template a style sets, so styles cannot replace this
            // look.
            Template = GetTemplate();
            _columns.CollectionChanged += OnColumnsChanged;
        }

        public GridViewColumnCollection Columns
        {
            get { return _columns; }
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            // The header part only exists once the template is applied; a column change made
            // before then finds no part, so visibility is set here too.
            ShowHeaderRow();
        }

        protected override DependencyObject GetContainerForItemOverride()
        {
            // Every generated container is a TreeListViewItem, so each row can find the tree's
            // columns.
            return new TreeListViewItem();
        }

        protected override bool IsItemItsOwnContainerOverride(object item)
        {
            // Items that are already TreeListViewItem objects are shown as they are, with no
            // wrapping container.
            return item is TreeListViewItem;
        }

        private void OnColumnsChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            ShowHeaderRow();
        }

        private void ShowHeaderRow()
        {
            // Returns null before the template is applied, and nothing is then changed.
            FrameworkElement header = GetTemplateChild("PART_HeaderRow") as FrameworkElement;
            if (header != null)
            {
                // With no columns the header row collapses and takes no space.
                header.Visibility = _columns.Count > 0 ? Visibility.Visible : Visibility.Collapsed;
            }
        }

        private static ControlTemplate GetTemplate()
        {
            if (s_template == null)
            {
                // The name lets ShowHeaderRow find it. Docked at the top, it leaves the rest of
                // the panel to the scroller, the last child, which fills it.
                FrameworkElementFactory headerRow = new FrameworkElementFactory(typeof(GridViewHeaderRowPresenter), "PART_HeaderRow");
                headerRow.SetValue(DockPanel.DockProperty, Dock.Top);
                // Binding to the templated parent's Columns makes the header presenter use the
                // tree's own collection.
                headerRow.SetBinding(GridViewHeaderRowPresenter.ColumnsProperty,
                    new Binding("Columns") { RelativeSource = RelativeSource.TemplatedParent });

                FrameworkElementFactory items = new FrameworkElementFactory(typeof(ItemsPresenter));
                FrameworkElementFactory scroller = new FrameworkElementFactory(typeof(ScrollViewer));
                scroller.SetValue(ScrollViewer.HorizontalScrollBarVisibilityProperty, ScrollBarVisibility.Auto);
                scroller.SetValue(ScrollViewer.VerticalScrollBarVisibilityProperty, ScrollBarVisibility.Auto);
                scroller.AppendChild(items);

                FrameworkElementFactory dock = new FrameworkElementFactory(typeof(DockPanel));
                dock.AppendChild(headerRow);
                dock.AppendChild(scroller);

                FrameworkElementFactory border = new FrameworkElementFactory(typeof(Border));
                // Template bindings pass the tree's Background, BorderBrush and BorderThickness on
                // to the outer border.
                border.SetValue(Border.BackgroundProperty, new TemplateBindingExtension(BackgroundProperty));
                border.SetValue(Border.BorderBrushProperty, new TemplateBindingExtension(BorderBrushProperty));
                border.SetValue(Border.BorderThicknessProperty, new TemplateBindingExtension(BorderThicknessProperty));
                border.AppendChild(dock);

                s_template = new ControlTemplate(typeof(TreeListView)) { VisualTree = border };
            }
            return s_template;
        }
    }
}
