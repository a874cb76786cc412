/*
 * Connects the explorer's filter boxes, view toggles and buttons to an ObjectExplorerPresenter.
 * The constructor wires the FilterName controls of five filter panels to two shared handlers.
 * These pass the filter text, or an empty string on clear, to the presenter. Presenter is assigned
 * after construction. The button and filter handlers skip their work while it is null, but the
 * tree and flat toggle handlers use it directly, so it must be set before those toggles fire.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace Accelerator.Modules.ObjectExplorerModule
{
	public partial class Content : UserControl
    {
        public static readonly DependencyProperty IsDDEnabledProperty =
                DependencyProperty.Register("IsDDEnabled", typeof(bool), typeof(Content), new UIPropertyMetadata(false));

        private ObjectExplorerPresenter _presenter;

		// Constructors
		public Content()
		{
			this.InitializeComponent();
			// Each filter panel exposes its own FilterName, so subscribing all five here means
			// filtering from any panel reaches the same presenter call.
			foreach (FilterName filterName in new FilterName[] { _VFilterCADepts._VFilterText, _VFilterDACases._VFilterText,
				_VFilterCADAResearch._VFilterText, _VFilterCAReview._VFilterText, _VFilterDAReview._VFilterText })
			{
				filterName.ApplyFilter += FilterText_ApplyFilter;
				filterName.ClearFilter += FilterText_ClearFilter;
			}
		}

        public ObjectExplorerPresenter Presenter
        {
            get { return _presenter; }
            set { _presenter = value; }
        }

        public bool IsDDEnabled
        {
            get { return (bool)GetValue(IsDDEnabledProperty); }
            set { SetValue(IsDDEnabledProperty, value); }
        }

        private void Tree_Checked(object sender, RoutedEventArgs args)
        {
            Presenter.SwitchToTree();
        }

        /// <summary>
        /// Keeps at least one view visible: unchecking Tree while the flat tab is hidden turns the
        /// tree tab back on, so the two views are never both hidden.
        /// </summary>
        private void Tree_UnChecked(object sender, RoutedEventArgs args)
        {
            if (!Presenter.ObjectExplorerDM.FlatTab.IsTabVisible)
            {
                Presenter.ObjectExplorerDM.TreeTab.IsTabVisible = true;
            }
        }

        private void Flat_Checked(object sender, RoutedEventArgs args)
        {
            Presenter.SwitchToFlat();
        }

        private void Flat_UnChecked(object sender, RoutedEventArgs args)
        {
            if (!Presenter.ObjectExplorerDM.TreeTab.IsTabVisible)
            {
                Presenter.ObjectExplorerDM.FlatTab.IsTabVisible = true;
            }
        }

        private void ListBox_SelectionChanged(object sender, SelectionChangedEventArgs args)
        {
            ListBox listBox = sender as ListBox;
            
            if (listBox != null)
            {
                // Scrolls to the selection only while the list box is hidden; a visible list box
                // keeps its current scroll position.
                if (!listBox.IsVisible)
                {
                    listBox.ScrollIntoView(listBox.SelectedItem);
                }
            }
        }

        private void TreeViewItem_Selected(Object sender, RoutedEventArgs args)
        {
            TreeViewItem treeViewItem = args.OriginalSource as TreeViewItem;
            TreeView treeView = sender as TreeView;
            if (treeView != null && treeViewItem != null)
            {
                // Same rule for the tree: the selected item is brought into view only while the
                // tree is hidden. OriginalSource is used because the Selected event bubbles up
                // from the item to the TreeView.
                if (!treeView.IsVisible)
                {
                    treeViewItem.BringIntoView();
                }
            }
        }

		private void ECButton_Click(object sender, RoutedEventArgs args)
        {
            if (Presenter != null)
            {
                Presenter.ToggleTreeExpand();
            }
        }

        private void FilterText_ApplyFilter(object sender, OEFilterEventArgs args)
        {
            if (Presenter != null)
            {
                Presenter.ApplyFilter(args.NewFilterString);
            }
        }

        private void FilterText_ClearFilter(object sender, RoutedEventArgs args)
        {
            if (Presenter != null)
            {
                // Clearing is an ApplyFilter call with an empty string rather than a separate
                // presenter call.
                Presenter.ApplyFilter(String.Empty);
            }
        }

        private void RefreshButton_Click(Object sender, RoutedEventArgs e)
        {
            if (Presenter != null)
            {
                Presenter.UpdateCacheAndRefreshData();
            }
        }
	}
}
