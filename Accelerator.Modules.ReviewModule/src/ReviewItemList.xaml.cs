/*
 * Shows a page of review items from the view model in a WPF ListView, either as a multi-column
 * grid or as a single-column two-line grid, picked from the control's width and a layout
 * preference. Mouse, keyboard, context-menu and selection input either updates the view model or
 * becomes a named review event sent through RaiseReviewEvent, so sorting, marking, filtering and
 * opening items are left to whoever handles those events. Grid columns are rebuilt from the
 * preference column definitions by choosing from the columns captured at construction, and width
 * changes and drag reorders in the grid are written back into those definitions. The sort order is
 * held in m_sortOrder and shown either as a header arrow or as the selected entry of the two-line
 * sort combo box. View-model subscriptions begin on the first Loaded event, so ViewModel must be
 * set by then.
 */
namespace Accelerator.Client.Review
{
    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Data;
    using System.Windows;
    using System.Timers;
    using System.Printing;
    using System.Windows.Controls;
    using System.Windows.Data;
    using System.Windows.Input;
    using System.Windows.Markup;
    using System.Windows.Media;

    using Accelerator.Client.Common;

    using ALRIDEX.Accelerator.Interfaces;
    using ALRIDEX.Accelerator.Items;
    using ALRIDEX.Accelerator.Interfaces.Review;

    public partial class ReviewItemList : ReviewUserControlBase
    {
        /// <summary>
        /// The group-by that ConfigureGrouping last applied; GroupBys_CurrentChanged compares the
        /// current choice against it so the same grouping is not applied twice.
        /// </summary>
        private ALRIDEX.Accelerator.Interfaces.Review.GroupBy m_groupBy;
        /// <summary>
        /// Every column declared in the standard view, captured once in the constructor;
        /// ConfigureColumns clears the live column collection on each call, so it looks columns up
        /// by ID here instead.
        /// </summary>
        private List<SortableGridViewColumn> m_originalColumns;

        /// <summary>
        /// The sort order the control treats as active. It is taken from the view model on Loaded
        /// and on ItemSetSortOrder changes, set from the group-by in ConfigureGrouping, and set
        /// locally in Sort before the event is raised, so a second header click can toggle
        /// direction at once.
        /// </summary>
        private SortOrder m_sortOrder;

        /// <summary>
        /// Multi-column grid whose columns ConfigureColumns rebuilds; it is also the only view
        /// whose header arrows IndicateSortOrderForColumn clears and sets.
        /// </summary>
        private GridView m_standardView;
        /// <summary>
        /// Grid for the narrow layout; SwitchViewBasedOnWidth sizes its first column to fill the
        /// control.
        /// </summary>
        private GridView m_twoLineView;

        /// <summary>
        /// Makes the subscriptions and first setup in ReviewItemList_Loaded run only once, even
        /// when Loaded fires again after the control re-enters the visual tree.
        /// </summary>
        private bool m_bFirstLoad = true;
        /// <summary>
        /// Null until SwitchViewBasedOnWidth has chosen a view, then true for the two-line grid and
        /// false for the standard grid. The column chooser is offered only when this is exactly
        /// false, while SetTwoLineSortPanelVisibility treats null like true.
        /// </summary>
        private bool? m_bTwoLineView = null;

        private Dictionary<string, SortableGridViewColumn> m_removedColumns = new Dictionary<string, SortableGridViewColumn>();

        /// <summary>
        /// Input handlers are attached here, but view-model handlers wait for the first Loaded
        /// event.
        /// </summary>
        public ReviewItemList()
        {
            this.InitializeComponent();

            this.Loaded += this.ReviewItemList_Loaded;
            this.ExpandAllButton.Click += this.ExpandAllButton_Click;
            this.CollapseAllButton.Click += this.CollapseAllButton_Click;
            this.ItemsListView.PreviewMouseRightButtonDown += this.ItemsListView_PreviewMouseRightButtonDown;
            this.ItemsListView.KeyDown += this.ItemsListView_KeyDown;
            this.ItemsListView.KeyUp += this.ItemsListView_KeyUp;
            this.SizeChanged += this.ReviewItemsList_SizeChanged;
            this.ItemsListView.SelectionChanged += this.ItemsListView_SelectionChanged;
            this.TwoLineSortComboBox.SelectionChanged += this.TwoLineSortComboBox_SelectionChanged;
            this.ContextMenu = new ContextMenu();
            this.ContextMenuOpening += this.ReviewItemList_ContextMenuOpening;

            // Both views are looked up from ItemsListView's resources, and the casts throw if
            // either is missing or is not a GridView. The standard view's column collection is
            // watched so that user drag reorders reach the preferences.
            this.m_standardView = (GridView)this.ItemsListView.FindResource("StandardMultiColumnView");
            this.m_twoLineView = (GridView)this.ItemsListView.FindResource("TwoLineView");
            this.m_standardView.Columns.CollectionChanged += this.Columns_CollectionChanged;

            this.m_originalColumns = new List<SortableGridViewColumn>();

            // Each column is cast to SortableGridViewColumn, so a column of any other type in the
            // standard view makes the constructor throw.
            foreach (SortableGridViewColumn column in this.m_standardView.Columns)
            {
                this.m_originalColumns.Add(column);
            }
        }

        /// <summary>
        /// Setting true adds the group style resource only if no group style is present yet, so
        /// repeated sets do not stack styles. Setting false only clears the flag, which makes
        /// ConfigureGrouping return early and lets the two-line sort panel show again.
        /// </summary>
        public bool Grouped
        {
            get { return this.m_bGrouped; }

            set
            {
                this.m_bGrouped = value;

                if (this.m_bGrouped)
                {
                    if (this.ItemsListView.GroupStyle.Count == 0)
                    {
                        this.ItemsListView.GroupStyle.Add((GroupStyle)this.FindResource("ItemsListGroupStyle"));
                    }
                }
            }
        }

        private bool m_bGrouped;

        /// <summary>
        /// On the first load it subscribes to view-model, group-by and layout changes, builds the
        /// columns, applies the page and picks a view. Every later load only refreshes the sort
        /// order.
        /// </summary>
        private void ReviewItemList_Loaded(object sender, RoutedEventArgs e)
        {
            if (this.m_bFirstLoad)
            {
                this.m_bFirstLoad = false;

                this.ViewModel.PropertyChanged += this.ViewModel_PropertyChanged;
                this.ViewModel.ItemSortingAndGrouping.GroupBys.CurrentChanged += this.GroupBys_CurrentChanged;
                ((NotifyPropertyChanged)(this.ViewModel.ReviewPreferences.ReviewLayout)).PropertyChanged += this.ReviewLayout_PropertyChanged;

                this.ConfigureColumns();
                this.RefreshItemsPage();

                // ActualWidth is zero before the first layout pass. In that case the view is
                // chosen later by ReviewItemsList_SizeChanged, once a real width is known.
                if (this.ActualWidth != 0)
                {
                    this.SwitchViewBasedOnWidth(this.ActualWidth);
                }
            }

            // Runs on every Loaded, not just the first, so a control that is reattached shows the
            // view model's current sort order.
            this.m_sortOrder = this.ViewModel.ItemSetSortOrder;
            this.UpdateDisplayedSortOrder();
        }

        private void ExpandAllButton_Click(object sender, RoutedEventArgs e)
        {
            this.ExpandCollapseAll(true);
        }

        private void CollapseAllButton_Click(object sender, RoutedEventArgs e)
        {
            this.ExpandCollapseAll(false);
        }

        /// <summary>
        /// The preference is stored first because SetIsGroupExpandedOnItems reads it back rather
        /// than taking a parameter.
        /// </summary>
        private void ExpandCollapseAll(bool bExpand)
        {
            this.ViewModel.ReviewPreferences.GroupsExpanded = bExpand;

            this.SetIsGroupExpandedOnItems();
        }

        /// <summary>
        /// Copies the GroupsExpanded preference onto IsGroupExpanded of every row in the current
        /// page. It returns when no page is loaded, and RefreshItemsPage calls it again for each
        /// new page so new rows follow the preference.
        /// </summary>
        private void SetIsGroupExpandedOnItems()
        {
            if (this.ViewModel.ItemsPage == null)
            {
                return;
            }

            var itemsPage = this.ViewModel.ItemsPage;

            bool expand = this.ViewModel.ReviewPreferences.GroupsExpanded;

            // Every entry in the page's item view must be a DataRowView whose Row is a
            // DiscoveryItemRow, or the cast throws.
            foreach (DataRowView drv in itemsPage.Items)
            {
                //
                // This crazy conversion is because ItemsCollection doesn't handle 
                // the generics stuff at all.
                //

                DiscoveryItemDS.DiscoveryItemRow discoveryItem = (DiscoveryItemDS.DiscoveryItemRow)((object)drv.Row);

                discoveryItem.IsGroupExpanded = expand;
            }
        }

        /// <summary>
        /// Only a left double-click that lands inside a list item raises ViewOriginalItem. When no
        /// ListViewItem parent is found, for example on a header or in empty space, nothing is
        /// raised.
        /// </summary>
        private void ReviewItemList_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            if (e.ChangedButton == MouseButton.Left)
            {
                ListViewItem listViewItem = WPFUtils.GetListViewItemParent((DependencyObject)e.OriginalSource);
                if (listViewItem != null)
                {
                    this.RaiseReviewEvent("ViewOriginalItem");
                }
            }
        }

        /// <summary>
        /// The row that holds the clicked icon is selected first, so ViewOriginalItem applies to
        /// that row and not to whatever was selected before.
        /// </summary>
        private void MessageIcon_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            ListViewItem listViewItem = WPFUtils.GetListViewItemParent((DependencyObject)e.OriginalSource);
            if (listViewItem != null)
            {
                object item = this.ItemsListView.ItemContainerGenerator.ItemFromContainer(listViewItem);
                if (item != null)
                {
                    this.ItemsListView.SelectedItem = item;
                    this.RaiseReviewEvent("ViewOriginalItem");
                }
            }
        }

        /// <summary>
        /// Auto-repeat key presses are ignored, so holding Enter raises ViewOriginalItem only once.
        /// Enter pressed with any modifier is left unhandled.
        /// </summary>
        private void ItemsListView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.IsRepeat)
            {
                return;
            }

            if (e.Key == Key.Enter && Keyboard.Modifiers == ModifierKeys.None)
            {
                this.RaiseReviewEvent("ViewOriginalItem");
                e.Handled = true;
            }
        }

        /// <summary>
        /// Checked on key up and with Control as the only modifier, so Ctrl+Shift+Home or
        /// Ctrl+Shift+End still reach the ListView's default handling.
        /// </summary>
        private void ItemsListView_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Home && Keyboard.Modifiers == ModifierKeys.Control)
            {
                this.RaiseReviewEvent("MoveToFirstItem");
                e.Handled = true;
            }
            else if (e.Key == Key.End && Keyboard.Modifiers == ModifierKeys.Control)
            {
                this.RaiseReviewEvent("MoveToLastItem");
                e.Handled = true;
            }
        }

        /// <summary>
        /// The menu is rebuilt each time it opens. Copy always comes first and is disabled when
        /// every selected item is deleted. A single non-deleted selection adds view-original, an
        /// optional conversation view, mark options in Review mode and a filter option. The column
        /// chooser is added only in the standard view.
        /// </summary>
        private void ReviewItemList_ContextMenuOpening(object sender, ContextMenuEventArgs e)
        {
            this.ContextMenu.Items.Clear();

            MenuItem copyMenuItem = new MenuItem();
            copyMenuItem.Header = RRes.Get("Review_CopyItemDetails");
            copyMenuItem.Click += this.miCopy_Click;
            this.ContextMenu.Items.Add(copyMenuItem);
            // AllSelectedItemsAreDeleted returns false for an empty selection, so Copy stays
            // enabled then. miCopy_Click returns early when ViewModel.SelectedItems is empty.
            if (this.AllSelectedItemsAreDeleted())
            {
                copyMenuItem.IsEnabled = false;
            }

            //
            // If we have a single item selected, than give us a bunch of options basedon the item
            //

            if (this.ItemsListView.SelectedItems != null &&
                this.ItemsListView.SelectedItems.Count == 1 &&
                this.ViewModel.SelectedDiscoveryItem != null && !ItemUtils.IsItemDeleted(this.ViewModel.SelectedDiscoveryItem))
            {
                DiscoveryItemDS.DiscoveryItemRow discoveryItem = this.ViewModel.SelectedDiscoveryItem;

                MenuItem viewOriginalMenuItem = new MenuItem();
                viewOriginalMenuItem.Header = RRes.Get("Review_ViewOriginal");
                viewOriginalMenuItem.Click += this.miViewOriginal_Click;
                viewOriginalMenuItem.Icon = WPFResourceUtils.GetAccImage("icons/icn_ViewOriginalItem_16.png");
                this.ContextMenu.Items.Add(viewOriginalMenuItem);

                if (this.ViewModel.Mode == ReviewMode.Review && this.ViewModel.IsAnalyticsEnabledForCase)
                {
                    MenuItem viewConversationMenuItem = new MenuItem();
                    viewConversationMenuItem.ToolTip = RRes.Get("Review_ConversationViewTooltip");
                    viewConversationMenuItem.Header = RRes.Get("Review_ViewConversation");
                    viewConversationMenuItem.Click += this.miConversationView_Click;
                    viewConversationMenuItem.Icon = WPFResourceUtils.GetAccImage("icons/icn_IMConversation_def_16.png");
                    this.ContextMenu.Items.Add(viewConversationMenuItem);
                }

                //
                // If this is really review, then give us the mark options
                //

                if (this.ViewModel.Mode == ReviewMode.Review &&
                    this.ViewModel.CanApplyBulkReviewActionInAllSelectedCases)
                {
                    this.ContextMenu.Items.Add(new Separator());

                    MenuItem markByAuthorMenuItem = new MenuItem();
                    // The selected item's author is formatted into the localized header, and the
                    // same author string is the value used by miMarkByAuthor_Click.
                    markByAuthorMenuItem.Header = String.Format(RRes.Get("Review_MarkAllWithThisAuthor"), discoveryItem.Author);
                    markByAuthorMenuItem.Click += this.miMarkByAuthor_Click;
                    markByAuthorMenuItem.Icon = WPFResourceUtils.GetAccImage("icons/icn_AMark_16.png");
                    this.ContextMenu.Items.Add(markByAuthorMenuItem);

                    MenuItem markEntireSetMenuItem = new MenuItem();
                    // The header shows the page's TotalItems, which is also the count that
                    // miMarkEntireSet_Click hands to the dialog.
                    markEntireSetMenuItem.Header = String.Format(RRes.Get("Review_MarkEntireSet"), this.ViewModel.ItemsPage.TotalItems);
                    markEntireSetMenuItem.Click += this.miMarkEntireSet_Click;
                    markEntireSetMenuItem.Icon = WPFResourceUtils.GetAccImage("icons/icn_AMark_16.png");
                    this.ContextMenu.Items.Add(markEntireSetMenuItem);
                }

                //
                // Additionally, offone filter option
                //

                this.ContextMenu.Items.Add(new Separator());

                MenuItem filterByAuthorMenuItem = new MenuItem();
                filterByAuthorMenuItem.Header = String.Format(RRes.Get("Review_FilterByThisAuthor"), discoveryItem.Author);
                filterByAuthorMenuItem.Click += this.miFilterByAuthor_Click;

                filterByAuthorMenuItem.Icon = WPFResourceUtils.GetAccImage("icons/icn_Filter_def_16.png");
                this.ContextMenu.Items.Add(filterByAuthorMenuItem);
            }

            //
            // And add the Columns menu option at the end
            //

            if (this.m_bTwoLineView == false)
            {
                this.ContextMenu.Items.Add(new Separator());

                // Receives the live column definitions and the case flags that ConfigureColumns
                // also filters on. Both of its events end in ConfigureColumns rebuilding the grid.
                ColumnSelectionMenuItem columnSelectionMenuItem =
                    new ColumnSelectionMenuItem(this.ViewModel.ReviewPreferences.ReviewColumns, this.ViewModel.IsDiscovery, this.ViewModel.IsFolder, this.ViewModel.CanAppraiseInAllSelectedCases, this.ViewModel.Mode);

                columnSelectionMenuItem.ColumnSelectionChanged += this.columnSelectionMenuItem_ColumnSelectionChanged;
                columnSelectionMenuItem.ResetColumns += this.columnSelectionMenuItem_ResetColumns;

                this.ContextMenu.Items.Add(columnSelectionMenuItem);
            }

            if (this.ContextMenu.Items.Count == 0)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Rows that are not DiscoveryItemRow are skipped and count as neither live nor deleted.
        /// For example, three selected rows with one not deleted give false, all three deleted give
        /// true, and none selected gives false.
        /// </summary>
        private bool AllSelectedItemsAreDeleted()
        {
            if (this.ItemsListView.SelectedItems == null || this.ItemsListView.SelectedItems.Count == 0)
            {
                return false;
            }

            foreach (DataRowView drv in this.ItemsListView.SelectedItems)
            {
                DiscoveryItemDS.DiscoveryItemRow discoveryItem = drv.Row as DiscoveryItemDS.DiscoveryItemRow;

                if (discoveryItem != null && !ItemUtils.IsItemDeleted(discoveryItem))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// The author facet is looked up under "author" first, then "authorname", and the handler
        /// returns silently when the view model has no facets or neither name is present.
        /// </summary>
        private void miMarkByAuthor_Click(object sender, RoutedEventArgs e)
        {
            if (this.ViewModel.Facets == null)
            {
                return;
            }

            Facet authorFacet = null;

            if (this.ViewModel.Facets.Contains("author"))
            {
                authorFacet = this.ViewModel.Facets["author"];
            }
            else if (this.ViewModel.Facets.Contains("authorname"))
            {
                authorFacet = this.ViewModel.Facets["authorname"];
            }

            if (authorFacet == null)
            {
                return;
            }

            string authorValue = this.ViewModel.SelectedDiscoveryItem.Author;

            BulkMarkDialog dialog = new BulkMarkDialog();
            
            ReviewViewHelpers.InitDialog(dialog, this.ViewModel);

            dialog.FilterDescription = String.Format(RRes.Get("Review_BulkMarkFilterDescription"),
                                                ReviewViewHelpers.GetFacetDescription(authorFacet),
                        authorValue);

            // Unlike the entire-set case, no item count is given to the dialog; -1 is passed
            // instead.
            dialog.NumberOfItemsToBeMarked = -1;

            if(dialog.ShowDialog() == true)
            {
                MarkByFacetData data = new MarkByFacetData();
                // The author string is passed for all three value arguments of the facet value.
                data.FacetValue = new FacetValue(authorFacet, authorValue, authorValue, authorValue);
                data.MarkID = dialog.MarkID;
                data.TagOperations = dialog.TagOperations;
                this.RaiseReviewEvent("MarkByFacetValue", data);
            }
           
        }

        /// <summary>
        /// Always filters on the fixed facet ID "author", whichever facet name the mark path would
        /// have found.
        /// </summary>
        private void miFilterByAuthor_Click(object sender, RoutedEventArgs e)
        {
            string authorValue = this.ViewModel.SelectedDiscoveryItem.Author;
            FacetValueID fvid = new FacetValueID("author", authorValue, authorValue);
            this.RaiseReviewEvent("FilterByFacetValue", fvid);
        }

        /// <summary>
        /// Shows the same bulk-mark dialog as the author path, but with the page's TotalItems as
        /// the item count.
        /// </summary>
        private void miMarkEntireSet_Click(object sender, RoutedEventArgs e)
        {
            BulkMarkDialog dialog = new BulkMarkDialog();

            ReviewViewHelpers.InitDialog(dialog, this.ViewModel);

            dialog.FilterDescription = RRes.Get("Review_EntireSet");

            dialog.NumberOfItemsToBeMarked = this.ViewModel.ItemsPage.TotalItems;

            if (dialog.ShowDialog() == true)
            {
                MarkByFacetData data = new MarkByFacetData();
                // A null FacetValue is what tells handlers of MarkByFacetValue to mark the whole
                // set rather than one facet value.
                data.FacetValue = null;
                data.MarkID = dialog.MarkID;
                data.TagOperations = dialog.TagOperations;

                this.RaiseReviewEvent("MarkByFacetValue", data);
            }
        }

        /// <summary>
        /// The grid is rebuilt after the event is raised so it reads whatever the event's handlers
        /// have written into the column preferences by then.
        /// </summary>
        private void columnSelectionMenuItem_ResetColumns(object sender, EventArgs e)
        {
            this.RaiseReviewEvent("ResetItemListColumns");
            this.ConfigureColumns();
        }

        private void miViewOriginal_Click(object sender, RoutedEventArgs e)
        {
            this.RaiseReviewEvent("ViewOriginalItem");
        }

        private void miConversationView_Click(object sender, RoutedEventArgs e)
        {
            this.RaiseReviewEvent("ShowConversationView");
        }

        /// <summary>
        /// Copies the selection to the clipboard as tab-separated text. The header string gets the
        /// tab as {0} and CRLF as {1}. Each row holds seven fields in a fixed order, from
        /// DiscoveredItemID to ALRIDEXSaveSetID, joined by tabs and ended by CRLF. It reads
        /// ViewModel.SelectedItems, which in a multi-selection holds no deleted items.
        /// </summary>
        private void miCopy_Click(object sender, RoutedEventArgs e)
        {
            if(this.ViewModel.SelectedItems.Count == 0)
            {
                return;
            }

            char tab = '\t';
            string crlf = "\r\n";
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendFormat(RRes.Get("Review_CopyToClipboardHeader"), tab, crlf);

            foreach (DiscoveryItemDS.DiscoveryItemRow discovery in this.ViewModel.SelectedItems)
            {
                sb.AppendFormat("{2}{0}{3}{0}{4}{0}{5}{0}{6}{0}{7}{0}{8}{1}",
                    tab, crlf,
                    discovery.DiscoveredItemID,
                    discovery.Author,
                    discovery.Subject,
                    discovery.MailDate,
                    discovery.StatusName,
                    discovery.ALRIDEXVaultEntryID,
                    discovery.ALRIDEXSaveSetID);
            }

            Clipboard.SetText(sb.ToString());
        }

        private void columnSelectionMenuItem_ColumnSelectionChanged(object sender, EventArgs e)
        {
            this.ConfigureColumns();
        }

        /// <summary>
        /// ConfigureGrouping runs only when the current group-by differs from the last one applied,
        /// and it still does nothing when Grouped is false.
        /// </summary>
        private void GroupBys_CurrentChanged(object sender, EventArgs e)
        {
            if (this.ViewModel != null)
            {
                ALRIDEX.Accelerator.Interfaces.Review.GroupBy groupBy =
                    (ALRIDEX.Accelerator.Interfaces.Review.GroupBy)this.ViewModel.ItemSortingAndGrouping.GroupBys.CurrentItem;

                if (this.m_groupBy != groupBy)
                {
                    this.ConfigureGrouping();
                }
            }
        }

        /// <summary>
        /// Only width changes matter, and a zero width is ignored so that a collapsed control does
        /// not flip to the two-line view.
        /// </summary>
        private void ReviewItemsList_SizeChanged(object sender,
                                                 System.Windows.SizeChangedEventArgs e)
        {
            if (e.WidthChanged)
            {
                double width = e.NewSize.Width;

                if (width != 0)
                {
                    this.SwitchViewBasedOnWidth(width);
                }
            }
        }

        /// <summary>
        /// Rebuilds the standard grid from the preference definitions, in definition order. A
        /// definition is skipped when it is hidden, belongs to another case kind (compliance,
        /// discovery or folders), is excluded from search preview, is an appraisal column without
        /// multi-case appraisal, or has no column of the same ID among the captured columns. The
        /// sort arrow is then set from the view model's sort order.
        /// </summary>
        private void ConfigureColumns()
        {
            var columnDefinitions = this.ViewModel.ReviewPreferences.ReviewColumns;

            if (columnDefinitions == null)
            {
                return;
            }

            GridView gridView = this.m_standardView;

            //
            // Clear the existing columns...
            //

            gridView.Columns.Clear();

            //
            // Foreach definition we have...
            //

            foreach (ReviewGridColumnDefinition columnDefinition in columnDefinitions)
            {
                // The lowercased ID is used only for the appraisal checks. Matching against the
                // captured columns compares the raw IDs, which is case-sensitive.
                string id = columnDefinition.ID.ToLowerInvariant();

                if(!columnDefinition.Visible)
                {
                    continue;
                }

                if(columnDefinition.ComplianceOnly && this.ViewModel.IsDiscovery)
                {
                    continue;
                }

                if(columnDefinition.DiscoveryOnly && !this.ViewModel.IsDiscovery)
                {
                    continue;
                }

                if(columnDefinition.FoldersOnly && !this.ViewModel.IsFolder)
                {
                    continue;
                }

                if (columnDefinition.ShownInSearchPreview == false && this.ViewModel.Mode == ReviewMode.SearchPreview)
                {
                    continue;
                }

                //
                // If we're not a multi-case appraisal case, then don't show the appraisal
                // columns
                //

                if (!this.ViewModel.CanAppraiseInAllSelectedCases && (id == "appraisalname" || id == "appraisername"))
                {
                    continue;
                }

                SortableGridViewColumn gridViewColumn = null;

                foreach (SortableGridViewColumn column in this.m_originalColumns)
                {
                    if (column.ID == columnDefinition.ID)
                    {
                        gridViewColumn = column;
                        break;
                    }
                }

                if (gridViewColumn == null)
                {
                    continue;
                }

                //
                // This is to force RelativeResize to recalculate the width of each
                // column so that the underlying attached properties get the correct
                // value.
                //

                gridViewColumn.Width = gridViewColumn.ActualWidth;
                // This is the preference width the column ends up with.
                gridViewColumn.Width = columnDefinition.Width;

                if (columnDefinition.UseCaptionForHeader)
                {
                    gridViewColumn.Header = columnDefinition.Caption;
                }

                gridView.Columns.Add(gridViewColumn);

                // From here on, width changes on this column reach ReviewItemList_PropertyChanged
                // and are saved into its definition.
                gridViewColumn.PropertyChanged += this.ReviewItemList_PropertyChanged;
            }

            //
            // Finally, indicate the sort order...
            //

            SortOrder sortOrder = this.ViewModel.ItemSetSortOrder;
            
            // The arrow goes on the first column whose SortColumn matches the order's column,
            // ignoring case. If no visible column matches, no arrow is shown.
            if (sortOrder != null)
            {
                this.m_sortOrder = sortOrder;

                foreach (SortableGridViewColumn col in gridView.Columns)
                {
                    if (string.Compare(col.SortColumn, sortOrder.Column, StringComparison.InvariantCultureIgnoreCase) == 0)
                    {
                        this.IndicateSortOrderForColumn(col, sortOrder.Ascending);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Only Width is acted on; any other property change falls through and does nothing.
        /// </summary>
        private void ReviewItemList_PropertyChanged(object sender,
                                    System.ComponentModel.PropertyChangedEventArgs args)
        {
            switch(args.PropertyName)
            {
                case "Width":
                {
                    var column = (SortableGridViewColumn)sender;
                    this.SaveColumnWidth(column);

                    break;
                }
                //
                // Ignore our sort properties, since that's driven from the preferences anyway.
                // We don't need to persist the change back into the preferences
                //

                case "SortDescriptions":
                {
                    break;
                }
            }
        }

        /// <summary>
        /// When the display type preference changes, the view is chosen again at the current width,
        /// because the preference can force a view regardless of width.
        /// </summary>
        private void ReviewLayout_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "ItemListDisplayType":
                    this.SwitchViewBasedOnWidth(this.ActualWidth);
                    break;
            }
        }

        /// <summary>
        /// Writes a column's width back into its preference definition. Columns with no definition
        /// are skipped, and so are zero widths, so a collapsed column does not overwrite the width
        /// that was saved.
        /// </summary>
        private void SaveColumnWidth(SortableGridViewColumn gvCol)
        {
            //
            // Get the matching column definitions column
            //

            ReviewGridColumnDefinitionCollection columnDefinitions = this.ViewModel.ReviewPreferences.ReviewColumns;

            if (!columnDefinitions.Contains(gvCol.ID))
            {
                return;
            }

            //
            // And don't save any widths that are 0
            //

            if (gvCol.Width == 0)
            {
                return;
            }

            ReviewGridColumnDefinition columnDefinition = columnDefinitions[gvCol.ID];

            if (columnDefinition != null)
            {
                columnDefinition.Width = gvCol.Width;
            }
        }

        //
        // Called when the standard list view has its Columns collection modified...
        //

        private void Columns_CollectionChanged(object sender, 
                                               NotifyCollectionChangedEventArgs e)
        {
            // Only drag moves are mirrored; clears and adds made by ConfigureColumns are ignored.
            // The moved definition goes just before the definition of the column now to its right.
            // For example, grid A,B,C,D with D dragged to index 0 gives D,A,B,C; the next column
            // is A, at definition index 0, so the definitions become D,A,B,C.
            if (e.Action == NotifyCollectionChangedAction.Move)
            {
                //
                // The column that was just moved to a new location...
                //

                SortableGridViewColumn movedColumn =
                    e.NewItems[0] as SortableGridViewColumn;

                if(movedColumn == null)
                {
                    return;
                }

                //
                // Get the title column from the column definitions...
                //

                var columnDefinitions =
                    this.ViewModel.ReviewPreferences.ReviewColumns;

                if(columnDefinitions == null)
                {
                    return;
                }

                GridView gridView = this.m_standardView;

                //
                // If the new location is the end, then move it to the end of the definitions..
                //

                int column = e.NewStartingIndex + 1;

                // A move to the last grid position has no right-hand neighbour, so the definition
                // goes to the end of the list.
                if(column > gridView.Columns.Count - 1)
                {
                    ReviewGridColumnDefinition movedColDefinition = columnDefinitions[movedColumn.ID];
                    columnDefinitions.Remove(movedColDefinition);

                    columnDefinitions.Add(movedColDefinition);

                    return;
                }

                SortableGridViewColumn nextColumn =
                   gridView.Columns[column] as SortableGridViewColumn;

                if(nextColumn == null)
                {
                    return;
                }

                ReviewGridColumnDefinition nextColDefinition = columnDefinitions[nextColumn.ID];

                int nextInsertionColumn = columnDefinitions.IndexOf(nextColDefinition);

                ReviewGridColumnDefinition movedColDefinition1 = columnDefinitions[movedColumn.ID];

                columnDefinitions.Remove(movedColDefinition1);
                columnDefinitions.Insert(nextInsertionColumn, movedColDefinition1);
            }
        }

        /// <summary>
        /// Maps view-model changes to refreshes: a new page reapplies grouping and expansion,
        /// column or case changes rebuild the columns, and a new sort order updates the arrow or
        /// the combo box.
        /// </summary>
        private void ViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (this.ViewModel == null)
            {
                return;
            }

            switch (e.PropertyName)
            {
                case "ItemsPage":
                    this.RefreshItemsPage();
                    //
                    // Handle SortingAndGrouping elsewhere...
                    //
                    break;
                case "ColumnDefinitions":
                case "CaseID":
                    this.ConfigureColumns();
                    break;
                case "ItemSetSortOrder":
                    this.m_sortOrder = this.ViewModel.ItemSetSortOrder;
                    this.UpdateDisplayedSortOrder();
                    break;
            }

        }

        /// <summary>
        /// Grouping is reapplied for every new page because group descriptions live on the page's
        /// own item view. The selected item is scrolled into view, and the sort panel visibility is
        /// set again even when the page is null.
        /// </summary>
        private void RefreshItemsPage()
        {
            ItemsPageData itemsPage = this.ViewModel.ItemsPage;

            if (itemsPage != null)
            {
                this.ConfigureGrouping();

                this.SetIsGroupExpandedOnItems();

                this.ItemsListView.ScrollIntoView(this.ItemsListView.SelectedItem);
            }

            this.SetTwoLineSortPanelVisibility();
        }

        /// <summary>
        /// With more than one item selected, a right-click on one of the selected rows is marked
        /// handled so the selection survives and the context menu applies to all of them. A
        /// right-click on an unselected row, or with zero or one items selected, keeps the normal
        /// behaviour.
        /// </summary>
        private void ItemsListView_PreviewMouseRightButtonDown(object sender, MouseButtonEventArgs e)
        {
            //
            // If multiple items are selected, find out if the right button click happened on
            // a selected item. If so, mark the event as handled so the item isn't deselected
            // when the context menu appears.
            //

            if (this.ItemsListView.SelectedItems.Count > 1)
            {
                DependencyObject dep = (DependencyObject)e.OriginalSource;

                //
                // iteratively traverse the visual tree
                //

                while ((dep != null) && !(dep is ListViewItem))
                {
                    dep = VisualTreeHelper.GetParent(dep);
                }

                if (dep != null)
                {
                    ListViewItem lvItem = (ListViewItem)dep;

                    DataRowView drv = lvItem.Content as DataRowView;

                    if (drv != null)
                    {
                        DiscoveryItemDS.DiscoveryItemRow selectedItem =
                            (DiscoveryItemDS.DiscoveryItemRow)(object)drv.Row;

                        //
                        // Need to convert the hightlightItem content to an object
                        //

                        bool bFound = false;

                        foreach (DataRowView drv2 in this.ItemsListView.SelectedItems)
                        {
                            DiscoveryItemDS.DiscoveryItemRow rightItem =
                               (DiscoveryItemDS.DiscoveryItemRow)(object)drv2.Row;

                            // Rows are compared by DiscoveredItemID, not by reference.
                            if (rightItem.DiscoveredItemID == selectedItem.DiscoveredItemID)
                            {
                                bFound = true;
                                break;
                            }
                        }

                        if (bFound)
                        {
                            e.Handled = true;
                        }
                    }
                }
            }
        }

        //
        // When we click a column header, check the underlying column definitino to
        // find the name of the column we should be sorting on, and then call Sort...
        //

        private void GridViewColumnHeaderClickedHandler(object sender, RoutedEventArgs e)
        {
            GridViewColumnHeader headerClicked = e.OriginalSource as GridViewColumnHeader;
            
            if (headerClicked == null)
            {
                return;
            }

            var groupBy = (ALRIDEX.Accelerator.Interfaces.Review.GroupBy)this.ViewModel.ItemSortingAndGrouping.GroupBys.CurrentItem;

            if (groupBy.ID != 0)
            {
                ReviewViewHelpers.DisplayInformationMessage(null, RRes.Get("Review_SortingNotSupportedWhenGrouping"));
                return;
            }

            SortableGridViewColumn col = (SortableGridViewColumn)headerClicked.Column;

            if (string.IsNullOrEmpty(col.SortColumn))
            {
                return;
            }

            ListSortDirection direction = ListSortDirection.Ascending;

            if (this.m_sortOrder != null &&
                string.Compare(col.SortColumn,
                               this.m_sortOrder.Column,
                               StringComparison.InvariantCultureIgnoreCase) == 0)
            {
                direction = this.m_sortOrder.Ascending == true ?
                                ListSortDirection.Descending : ListSortDirection.Ascending;
            }

            this.Sort(col.SortColumn, direction);
            this.IndicateSortOrderForColumn(headerClicked.Column, direction == ListSortDirection.Ascending);
        }

        /// <summary>
        /// Clears the header template on every standard column and then sets an up or down arrow
        /// template from this control's resources on the given column, so only one column shows an
        /// arrow.
        /// </summary>
        private void IndicateSortOrderForColumn(GridViewColumn col, bool bAscending)
        {
            foreach (SortableGridViewColumn c in this.m_standardView.Columns)
            {
                c.HeaderTemplate = null;
            }

            if (bAscending)
            {
                col.HeaderTemplate = this.Resources["HeaderTemplateArrowUp"] as DataTemplate;
            }
            else
            {
                col.HeaderTemplate = this.Resources["HeaderTemplateArrowDown"] as DataTemplate;
            }
        }

        /// <summary>
        /// A display type of TwoLine always gives the two-line view, OneLine always gives the
        /// standard view, and any other value compares the width with 500. For example, at width
        /// 620 the standard view is used and at 480 the two-line view. The view is replaced only
        /// when it actually has to change, or when no view has been chosen yet.
        /// </summary>
        private void SwitchViewBasedOnWidth(double width)
        {
            bool bColumnResized = false;
            double cutoff = 500;

            var dt = this.ViewModel.ReviewPreferences.ReviewLayout.ItemListDisplayType;

            bool bWideEnough = dt != ReviewItemListDisplayType.TwoLine &&
                               (dt == ReviewItemListDisplayType.OneLine || width > cutoff);

            bool bNotWideEnough = dt == ReviewItemListDisplayType.TwoLine ||
                                  (dt != ReviewItemListDisplayType.OneLine && width <= cutoff);

            //
            // If we need to switch to the multi-column view...
            //

            if ((this.m_bTwoLineView == null || this.m_bTwoLineView == true) && bWideEnough)
            {
                this.ItemsListView.View = null;
                this.ItemsListView.View = this.m_standardView;
                this.m_bTwoLineView = false;

                bColumnResized = true;
            }

            //
            // If we need to switch to the two-line view...
            //

            else if ((this.m_bTwoLineView == null || this.m_bTwoLineView == false) && bNotWideEnough)
            {
                this.ItemsListView.View = null;
                this.ItemsListView.View = this.m_twoLineView;
                this.m_bTwoLineView = true;

                bColumnResized = true;
            }

            //
            // Resize the remaining width column to fit the column width better.
            //

            if (this.m_bTwoLineView == true)
            {
                // Columns[0] assumes the two-line view has at least one column. Its width fills
                // the control minus a margin: at width 400 it is 380 when ungrouped and 370 when
                // grouped. At 100 or less the width is left as it is.
                var gridView = (GridView)this.ItemsListView.View;

                if (width > 100)
                {
                    if (this.Grouped)
                    {
                        //
                        // If we're grouped, then we apparently need to make the column
                        // *smaller* because we now have grouping margins to deal with.
                        //

                        gridView.Columns[0].Width = width - 30;
                    }
                    else
                    {
                        gridView.Columns[0].Width = width - 20;
                    }
                }
            }

            //
            // If this changed the GridView type, then we need to readjust the sort order stuff
            //

            if (bColumnResized)
            {
                this.SetTwoLineSortPanelVisibility();
                this.UpdateDisplayedSortOrder();
            }
        }

        /// <summary>
        /// In the two-line view it selects the combo box entry whose column and direction both
        /// equal the current order, comparing column names case-sensitively, and clears the
        /// selection when none matches. In the standard view it sets the header arrow on the
        /// matching column, ignoring case.
        /// </summary>
        private void UpdateDisplayedSortOrder()
        {
            if (this.m_sortOrder == null)
            {
                return;
            }

            if(this.m_bTwoLineView == true)
            {
                bool bFoundIt = false;

                foreach (SortBy sortBy in this.TwoLineSortComboBox.Items)
                {
                    if (sortBy.Column == this.m_sortOrder.Column && sortBy.Ascending == this.m_sortOrder.Ascending)
                    {
                        this.TwoLineSortComboBox.SelectedItem = sortBy;
                        bFoundIt = true;
                        break;
                    }
                }

                if (!bFoundIt)
                {
                    this.TwoLineSortComboBox.SelectedItem = null;
                }
            }
            else
            {
                SortableGridViewColumn curSortCol = null;

                foreach (SortableGridViewColumn col in this.m_standardView.Columns)
                {
                    if (string.Compare(col.SortColumn, this.m_sortOrder.Column, StringComparison.InvariantCultureIgnoreCase) == 0)
                    {
                        curSortCol = col;
                        break;
                    }
                }

                if (curSortCol != null)
                {
                    this.IndicateSortOrderForColumn(curSortCol, m_sortOrder.Ascending);
                }
            }
        }

        /// <summary>
        /// The panel is hidden when there is no page, in the standard view, or while grouped. A
        /// null view state counts as two-line here, so the panel can show before any view has been
        /// chosen.
        /// </summary>
        private void SetTwoLineSortPanelVisibility()
        {
            if( this.ViewModel.ItemsPage == null || 
                this.m_bTwoLineView == false || 
                this.Grouped)
            {
                this.TwoLineSortPanel.Visibility = Visibility.Collapsed;
                return;
            }

            this.TwoLineSortPanel.Visibility = Visibility.Visible;
            this.UpdateDisplayedSortOrder();
        }

        private void Sort(string sortBy, ListSortDirection direction)
        {
            this.Sort(new SortOrder(sortBy, direction == ListSortDirection.Ascending));
        }

        /// <summary>
        /// The order is stored locally before the event is raised, so the header and combo box
        /// logic sees it at once; the view model's ItemSetSortOrder later replaces it.
        /// </summary>
        private void Sort(SortOrder sortOrder)
        {
            this.m_sortOrder = sortOrder;
            this.RaiseReviewEvent("ItemListSortOrderChanged", sortOrder);
        }

        /// <summary>
        /// Group descriptions are replaced on the page's item view and the sort order is set to the
        /// group-by column and direction. A group-by ID of 0 while Grouped throws. MailDate is
        /// grouped through a DateGroupingConverter using the group-by's date group type.
        /// </summary>
        private void ConfigureGrouping()
        {
            if (!this.Grouped)
            {
                return;
            }

            //
            // Get the ds and the path to the group by
            //

            ICollectionView itemsCollectionView = this.ViewModel.ItemsPage.Items;

            this.m_groupBy =
                (ALRIDEX.Accelerator.Interfaces.Review.GroupBy)this.ViewModel.ItemSortingAndGrouping.GroupBys.CurrentItem;

            if (this.m_groupBy.ID == 0)
            {
                throw new Exception("Can't switch this grouped listview to no grouping");
            }

            this.m_sortOrder = new SortOrder(this.m_groupBy.Column, this.m_groupBy.Ascending);

            itemsCollectionView.GroupDescriptions.Clear();

            var groupDescription = new PropertyGroupDescription(this.m_groupBy.Column);

            if(this.m_groupBy.Column == "MailDate")
            {
                var dateGroupType = this.m_groupBy.DateGroupType;
                groupDescription.Converter = new DateGroupingConverter(dateGroupType);
            }

            // IsDataInGroupOrder tells a BindingListCollectionView that the items already arrive
            // ordered by group, so it groups neighbouring items without sorting them again. This
            // relies on the data being sorted by the group column.
            if (itemsCollectionView is BindingListCollectionView)
            {
                ((BindingListCollectionView)itemsCollectionView).IsDataInGroupOrder = true;
            }

            itemsCollectionView.GroupDescriptions.Add(groupDescription);

            this.SetTwoLineSortPanelVisibility();
        }

        /// <summary>
        /// Fires both for picks made by the user and for selections set by
        /// UpdateDisplayedSortOrder. Clearing the selection adds no item, so no sort is raised
        /// then.
        /// </summary>
        private void TwoLineSortComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (e.AddedItems.Count == 1)
            {
                SortBy sortBy = (SortBy)e.AddedItems[0];
                SortOrder sortOrder = new SortOrder(sortBy.Column, sortBy.Ascending);

                this.Sort(sortOrder);
            }
        }

        /// <summary>
        /// A deleted item is passed to the view model only when it is the sole selection; in a
        /// multi-selection deleted rows are dropped. SelectedItem is the first selected row even
        /// when that row was dropped from SelectedItems, and the row is scrolled into view and
        /// focused only when exactly one item was added.
        /// </summary>
        private void ItemsListView_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            //
            // This event sometimes occurs synchronously from within a constructor, which means
            // the properties haven't been initialized yet. We don't want to do anything
            // in this case anyway.
            //

            if (this.ViewModel == null)
            {
                return;
            }

            var discoveryItems = new DiscoveryItemCollection();

            bool bSingleItem = this.ItemsListView.SelectedItems.Count == 1;

            foreach (DataRowView drv in this.ItemsListView.SelectedItems)
            {
                //
                // If this is a single selected deleted item, we need to allow
                // it, because there's a special dialog 
                //

                DiscoveryItemDS.DiscoveryItemRow discoveryItem = (DiscoveryItemDS.DiscoveryItemRow)(object)drv.Row;

                if (bSingleItem || !ItemUtils.IsItemDeleted(discoveryItem))
                {
                    discoveryItems.Add((DiscoveryItemDS.DiscoveryItemRow)(object)drv.Row);
                }
            }

            //
            // Set the selected discovery item and the selected items
            //

            this.ViewModel.SelectedItems = discoveryItems;

            this.ViewModel.SelectedItem = this.ItemsListView.SelectedItems == null || 
                                          this.ItemsListView.SelectedItems.Count == 0 ? 
                                          null : (DataRowView)this.ItemsListView.SelectedItems[0];

            //
            // Scroll the control so the selected item is visible
            //

            if (e.AddedItems.Count == 1)
            {
                this.ItemsListView.ScrollIntoView(e.AddedItems[0]);

                ListViewItem item =
                    this.ItemsListView.ItemContainerGenerator.ContainerFromItem(e.AddedItems[0]) as ListViewItem;

                if(item != null)
                {
                    FocusManager.SetFocusedElement(this.ItemsListView, item);
                }
            }

            this.RaiseReviewEvent("ItemSelectionChanged");
        }
    }
}
