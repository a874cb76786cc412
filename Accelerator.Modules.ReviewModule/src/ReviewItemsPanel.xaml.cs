using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Diagnostics;

using ALRIDEX.Accelerator.Common;
using ALRIDEX.Accelerator.Interfaces;

using Accelerator.Client.Common.Converters;

using ALRIDEX.Accelerator.Interfaces.Review;
using System.ComponentModel;


namespace Accelerator.Client.Review
{
    public partial class ReviewItemsPanel : ReviewUserControlBase  
    {
        /// <summary>
        /// Setup and event subscriptions must happen once only; Loaded fires again each time the
        /// control is re-attached to the tree, and subscribing again would run every handler twice.
        /// </summary>
        private bool m_bFirstLoad = true;
        private ReadingPaneWindow m_readingPaneWindow;

        public ReviewItemsPanel()
        {
            InitializeComponent();        
            this.Loaded += new RoutedEventHandler(ReviewItemsPanel_Loaded);
        }

        void ReviewItemsPanel_Loaded(object sender, RoutedEventArgs e)
        {
            if (m_bFirstLoad)
            {
                m_bFirstLoad = false;
                // The reading pane is configured before the tag interface; both read ViewModel
                // preferences, so ViewModel must be available by the first Loaded.
                ConfigureReadingPane();
                ConfigureTagInterface();
                // These subscriptions are never removed, so the panel lives as long as the view
                // model and preference objects.
                ViewModel.PropertyChanged += new PropertyChangedEventHandler(ViewModel_PropertyChanged);
                ((NotifyPropertyChanged)ViewModel.ReviewPreferences.ReviewLayout).PropertyChanged += new PropertyChangedEventHandler(ReviewLayout_PropertyChanged);
                ((NotifyPropertyChanged)ViewModel.ReviewPreferences.ReviewLayout.TagInterfaceOptions).PropertyChanged += new PropertyChangedEventHandler(TagInterfaceOptions_PropertyChanged);
            }
        }

        void ViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                // The tag pane depends on both the tag set and whether an items page exists, so
                // either change re-evaluates it.
                case "Tags":
                case "ItemsPage":
                    {
                        ConfigureTagInterface();
                        break;
                    }
            }
        }

        void ReviewLayout_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                // Only the layout choice triggers a rebuild; ItemListWidth and ItemListHeight
                // changes come through the two-way bindings instead.
                case "ReadingPaneLayout":
                    {
                        ConfigureReadingPane();
                        break;
                    }
            }
        }

        void TagInterfaceOptions_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "Docked":
                case "VisibleWhenDocked":
                    {
                        ConfigureTagInterface();
                        break;
                    }
            }
        }

        private void ConfigureTagInterface()
        {
            // Hide the tag interface if we are in review mode and do not have a collection specified
            if (ViewModel.Mode == ReviewMode.Review && ViewModel.ItemsPage == null)
            {
                // In review mode with no items page there is nothing to tag, so the tag pane is
                // hidden regardless of user options.
                ReviewViewHelpers.HideTagInterface(TagColumnDefinition, TagGridSplitterColumnDefinition);
            }
            else
            {
                ReviewViewHelpers.ShowHideTagInterface(ViewModel.Tags, ViewModel.ReviewPreferences.ReviewLayout.TagInterfaceOptions, TagColumnDefinition, TagGridSplitterColumnDefinition);
            }
        }

        /// <summary>
        /// Key presses in the separate window are re-raised on this panel so keyboard shortcuts
        /// still work while the pane is detached.
        /// </summary>
        private void m_readingPaneWindow_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            // Handle unhandled key presses (mostly for getting keyboard shortcuts)
            RaiseEvent(e);
        }

        /// <summary>
        /// Accelerator events from the detached window are forwarded as review events, as if they
        /// came from the docked pane.
        /// </summary>
        void AccUserControl_Accelerator(object sender, ReviewRoutedEventArgs e)
        {
            RaiseReviewEvent(e.Name, e.Tag);
        }

        private void CloseDetachedReadingPane()
        {
            if (m_readingPaneWindow != null)
            {
                m_readingPaneWindow.Closing -= new System.ComponentModel.CancelEventHandler(m_readingPaneWindow_Closing);
                m_readingPaneWindow.Close();
            }
            // The field is cleared here because the Closing handler is detached before Close and
            // does not run, so the chosen ReadingPaneLayout is kept.
            m_readingPaneWindow = null;
        }

        private void HideList()
        {
            // Switch to vertical layout - before attempting to set widths
            SwitchToVertical();
            // Remove the bindings from the first (review list) column
            BindingOperations.ClearBinding(ReviewItemsGrid.ColumnDefinitions[0], ColumnDefinition.WidthProperty);
            // Set the grid column widths to 0, as we want to collapse the list and its grid splitter and take all the space in the reading pane
            ReviewItemsGrid.ColumnDefinitions[0].Width = new GridLength(0);
            // The splitter column is also zeroed so that no splitter strip is left at the edge.
            ReviewItemsGrid.ColumnDefinitions[1].Width = new GridLength(0);
        }

        private void HideReadingPane()
        {
            // Switch to vertical layout - before attempting to set widths
            SwitchToVertical();
            // Set the reading pane column widths to 0, as we are hiding it so we want it to take up nothing (as we want the list to fill the entire screen)
            ReviewItemsGrid.ColumnDefinitions[1].Width = new GridLength(0);
            // Both the splitter and the pane columns must be zeroed; otherwise the pane would
            // still take its star share.
            ReviewItemsGrid.ColumnDefinitions[2].Width = new GridLength(0);
            // Remove any bindings on the list column (as we have to set it to star size)
            BindingOperations.ClearBinding(ReviewItemsGrid.ColumnDefinitions[0], ColumnDefinition.WidthProperty);
            // Set the list column width to star size
            ReviewItemsGrid.ColumnDefinitions[0].Width = new GridLength(1, GridUnitType.Star);
        }

        /// <summary>
        /// Puts the list above the reading pane; the grid is rebuilt from scratch so no leftover
        /// column widths from another layout remain.
        /// </summary>
        private void SwitchToHorizontal()
        {
            // Make sure the splitter is visible
            GridSplitter.Visibility = System.Windows.Visibility.Visible;
            // Set the new resource for the grid splitter for when we switched to a horizontal layout
            GridSplitter.Style = (Style)FindResource("AccHorizontalGridSplitterInOwnRow");
            // Remove all the columns from the grid
            ReviewItemsGrid.ColumnDefinitions.Clear();
            // Both collections are cleared because children keep their Grid.Column values; with
            // the columns gone they all fall into the single column.
            ReviewItemsGrid.RowDefinitions.Clear();

            // Add first row - list - bind to the height property so the height will be auto adjusted when the grid splitter is dragged into place
            RowDefinition firstRow = new RowDefinition();
            RowDefinition secondRow = new RowDefinition();
            RowDefinition thirdRow = new RowDefinition();

            Binding rowHeightBinding = new Binding("ReviewPreferences.ReviewLayout.ItemListHeight");
            rowHeightBinding.Mode = BindingMode.TwoWay;
            rowHeightBinding.Converter = new IntGridLengthConverter();
            // The list row height is two-way bound to the preference, so dragging the splitter
            // saves the height and restores it next time.
            firstRow.SetBinding(RowDefinition.HeightProperty, rowHeightBinding);

            // Add third row - reading pane - set it to star size (it will take up the remaining space)
            secondRow.Height = new GridLength(1, GridUnitType.Auto);
            thirdRow.Height = new GridLength(1, GridUnitType.Star);


            // Add the rows
            ReviewItemsGrid.RowDefinitions.Add(firstRow);
            ReviewItemsGrid.RowDefinitions.Add(secondRow);
            ReviewItemsGrid.RowDefinitions.Add(thirdRow);

            // Set the correct rows for the datagrid, gridsplitter and reading pane
            Grid.SetRow(ItemsList, 0);
            Grid.SetRow(GridSplitter, 1);
            Grid.SetRow(ReviewItemsPreviewPane, 2);
        }

        /// <summary>
        /// Puts the list beside the reading pane. HideList, HideReadingPane and DetachReadingPane
        /// call this first because they index ColumnDefinitions[0..2], which exist only after this
        /// rebuild.
        /// </summary>
        private void SwitchToVertical()
        {
            // Make sure the splitter is visible
            GridSplitter.Visibility = System.Windows.Visibility.Visible;
            //Set the correct resource for the grid splitter for when we switched to a vertical layout
            GridSplitter.Style = (Style)FindResource("AccVerticalGridSplitterInOwnColumn");
            // Remove all the rows from the grid
            ReviewItemsGrid.RowDefinitions.Clear();
            ReviewItemsGrid.ColumnDefinitions.Clear();

            // Add first column - list - bind to the width property so the width will be auto adjusted when the grid splitter is dragged into place
            ColumnDefinition firstColumn = new ColumnDefinition();
            ColumnDefinition secondColumn = new ColumnDefinition();
            ColumnDefinition thirdColumn = new ColumnDefinition();

            Binding columnWidthBinding = new Binding("ReviewPreferences.ReviewLayout.ItemListWidth");
            columnWidthBinding.Mode = BindingMode.TwoWay;
            columnWidthBinding.Converter = new IntGridLengthConverter();
                // The list width is two-way bound so that splitter drags are saved to
                // ItemListWidth; modes that hide a column clear this binding afterwards so their
                // fixed widths are not written back into the preference.
                firstColumn.SetBinding(ColumnDefinition.WidthProperty, columnWidthBinding);

            // Second column is the 'splitter' column and is always set to Auto size
            secondColumn.Width = new GridLength(1, GridUnitType.Auto);
            
            // Add third column - reading pane - set it to star size (it will take up the remaining space)
            thirdColumn.Width = new GridLength(1, GridUnitType.Star);
            

            // Add the columns
            ReviewItemsGrid.ColumnDefinitions.Add(firstColumn);
            ReviewItemsGrid.ColumnDefinitions.Add(secondColumn);
            ReviewItemsGrid.ColumnDefinitions.Add(thirdColumn);

            // Set the correct columns for the datagrid, gridsplitter and reading pane
            Grid.SetColumn(ItemsList, 0);
            Grid.SetColumn(GridSplitter, 1);
            Grid.SetColumn(ReviewItemsPreviewPane, 2);
        }

        private void DetachReadingPane()
        {
            // Calling this again while a window is already open does nothing, so there is never
            // more than one detached window.
            if (m_readingPaneWindow == null)
            {
                // Switch to vertical reading pane
                SwitchToVertical();
                // Set the reading pane column widths to 0, as we are hiding it so we want it to take up nothing (as we want the list to fill the entire screen)
                ReviewItemsGrid.ColumnDefinitions[1].Width = new GridLength(0);
                ReviewItemsGrid.ColumnDefinitions[2].Width = new GridLength(0);
                // Remove any bindings on the list column (as we have to set it to star size)
                BindingOperations.ClearBinding(ReviewItemsGrid.ColumnDefinitions[0], ColumnDefinition.WidthProperty);
                // Set the list column width to star size
                ReviewItemsGrid.ColumnDefinitions[0].Width = new GridLength(1, GridUnitType.Star);

                // Create the popup window to host the reading pane
                m_readingPaneWindow = new ReadingPaneWindow();

                // Set the owner
                m_readingPaneWindow.Owner = MainWindow;
                // Setting the owner keeps the window above the main window and closes it along
                // with the main window; it gets no taskbar entry of its own.
                m_readingPaneWindow.ShowInTaskbar = false;
                // Set the data context for the popup window
                m_readingPaneWindow.DataContext = DataContext;
                // Set the icon and title for the popup window
                m_readingPaneWindow.Icon = MainWindow.Icon;
                m_readingPaneWindow.Title = MainWindow.Title;
                // Add a handler for when the window is closed
                m_readingPaneWindow.Closing += new System.ComponentModel.CancelEventHandler(m_readingPaneWindow_Closing);
                // Add the accelerator handler
                m_readingPaneWindow.AddHandler(AcceleratorReviewEvent, new ReviewRoutedEventHandler(AccUserControl_Accelerator));
                // We have to manually raise the key down event once it gets to the parent
                m_readingPaneWindow.KeyDown += new System.Windows.Input.KeyEventHandler(m_readingPaneWindow_KeyDown);
                // Show the popup (non modal)
                m_readingPaneWindow.Show();
            }
        }

        /// <summary>
        /// Applies the current layout preference. Every layout except Detached closes any open
        /// detached window first.
        /// </summary>
        private void ConfigureReadingPane()
        {
            // Get the configuration for the reading pane
            EReadingPaneLayout readingPaneLayout = ViewModel.ReviewPreferences.ReviewLayout.ReadingPaneLayout;

            // Special case... do nothing if the layout hasn't changed, we are coming from the separate window and the reading pane is in the separate window
            if (readingPaneLayout == EReadingPaneLayout.Detached && m_readingPaneWindow != null)
                return;

            // If we had a separate window, close it now
            CloseDetachedReadingPane();

            // Switch on reading pane picking what layout to do on the list + reading pane
            switch (readingPaneLayout)
            {
                case EReadingPaneLayout.Bottom:
                    {
                        SwitchToHorizontal();
                        break;
                    }
                case EReadingPaneLayout.Right:
                    {
                        SwitchToVertical();
                        break;
                    }
                case EReadingPaneLayout.Hide:
                    {
                        HideReadingPane();
                        break;
                    }
                case EReadingPaneLayout.HideList:
                    {
                        HideList();
                        break;
                    }
                case EReadingPaneLayout.Detached:
                    {
                        DetachReadingPane();
                        break;
                    }
            }
        }


        /// <summary>
        /// Closing the window by hand restores the layout used before detaching. Setting
        /// ReadingPaneLayout raises ReviewLayout_PropertyChanged, which rebuilds the grid with the
        /// field already null.
        /// </summary>
        void m_readingPaneWindow_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Now we have closed the window, get rid of it
            m_readingPaneWindow = null;

            // We were previously separate, so just set the reading pane to be the previous setting
            var prevSetting = ViewModel.ReviewPreferences.ReviewLayout.ReadingPaneLayoutBeforeDetached;
            // Falling back to ListSide when the earlier setting was also Detached prevents the
            // window from being reopened straight away after the user closes it.
            if (prevSetting != EReadingPaneLayout.Detached)
            {
                ViewModel.ReviewPreferences.ReviewLayout.ReadingPaneLayout = prevSetting;
            }
            else
            {
                // this was also detached... so go with the default
                ViewModel.ReviewPreferences.ReviewLayout.ReadingPaneLayout = EReadingPaneLayout.Right;
            }
        }
    }
}
