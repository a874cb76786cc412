/*
 * Handles keyboard and help interactions for the quick-search bar. Pressing Enter with no
 * modifiers in the quick-search combo box raises the ApplyFilter review command. The help button
 * shows one of two popups. With Ctrl held and a current query, it shows a one-off popup with the
 * full-text-search SQL generated for that query. Otherwise it shows a help popup that is built
 * from resources on the first click and kept in m_popup for reuse.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using ALRIDEX.Accelerator.QueryProcessing;
using System.Windows.Documents;
using Accelerator.Client.Common;
using System.Windows.Controls.Primitives;
using ALRIDEX.Accelerator.Interfaces;

namespace Accelerator.Client.Review
{
    /// <summary>
    /// Interaction logic for QuickSearch.xaml
    /// </summary>
    public partial class QuickSearch : ReviewUserControlBase
    {
        /// <summary>
        /// Help popup created lazily on the first ordinary help click and kept from then on; it
        /// stays null until that click, which is why closeHelpButton_Click checks it.
        /// </summary>
        private Popup m_popup;

        public QuickSearch()
        {
            this.InitializeComponent();
            // The combo box's KeyDown goes to QueryTextBox_KeyDown, so Enter typed into the
            // quick-search box applies the filter.
            this.QuickSearchesComboBox.KeyDown += this.QueryTextBox_KeyDown;
            this.HelpButton.Click += this.HelpButton_Click;
        }

        private void HelpButton_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // The comparison is exact, so only Ctrl on its own shows the SQL; Ctrl+Shift or no
            // modifier falls through to the ordinary help. Without a current QuickSearchQuery
            // there is nothing to translate.
            if (Keyboard.Modifiers == ModifierKeys.Control && this.ViewModel.QuickSearchQuery != null)
            {
                // Show FTS translation of query
                Border b = new Border();
                b.Background = Brushes.LightYellow;
                b.BorderBrush = Brushes.Gray;
                b.BorderThickness = new Thickness(1);
                b.CornerRadius = new CornerRadius(4);
                b.Padding = new Thickness(10);

                TextBox t = new TextBox();
                t.BorderThickness = new Thickness(0);
                t.TextWrapping = TextWrapping.Wrap;
                t.Background = Brushes.LightYellow;
                t.IsReadOnly = true;
                t.MaxWidth = 400;
                t.FontSize = this.ViewModel.FontSizes.XLarge;
                b.Child = t;

                QuickSearchQuery quickSearchQuery = this.ViewModel.QuickSearchQuery;
                // The generator takes the current query's text, searched columns and search type,
                // so the popup shows its output for exactly this query.
                FTSQueryGenerator ftsQueryGenerator = new FTSQueryGenerator(quickSearchQuery.Query, quickSearchQuery.Columns, quickSearchQuery.SearchType);
                t.Text = ftsQueryGenerator.GenerateSQL();

                // A new popup is made on every Ctrl+click and is not stored. StaysOpen false lets
                // it close on a click outside it.
                Popup p = new Popup();
                p.StaysOpen = false;
                p.Child = b;
                p.PlacementTarget = this.HelpButton;
                p.Placement = System.Windows.Controls.Primitives.PlacementMode.Right;
                p.AllowsTransparency = true;
                p.IsOpen = true;

                return;
            }

            // If the popup hasn't been opened before, construct the popup
            if (m_popup == null)
            {
                // Retrieve the 'help' control from resources
                UIElement uiHelp = (UIElement)this.FindResource("QuickSearchHelp");

                // Get a reference to the close button in the control
                Button closeButton = (Button)LogicalTreeHelper.FindLogicalNode(uiHelp, "CloseHelpButton");
                // Get a reference to the flow document scroller in the control
                FlowDocumentScrollViewer flowDocScroller = (FlowDocumentScrollViewer)LogicalTreeHelper.FindLogicalNode(uiHelp, "QuickSearchDocViewer");
                // Set the content of the help syntax viewer
                flowDocScroller.Document = RRes.GetXAML<FlowDocument>("Review_QuickSearchHelp");

                // Set the delegate for the close button
                closeButton.Click += this.closeHelpButton_Click;

                // The popup is built only once, so the close button's Click handler above is
                // attached a single time; later clicks just reopen this popup.
                m_popup = new Popup();
                m_popup.StaysOpen = false;

                m_popup.Child = uiHelp;
                m_popup.PlacementTarget = this.HelpButton;
                m_popup.Placement = System.Windows.Controls.Primitives.PlacementMode.Right;
                m_popup.AllowsTransparency = true;
                m_popup.PopupAnimation = PopupAnimation.Fade;
            }

            this.m_popup.IsOpen = true;
        }

        private void closeHelpButton_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            if (this.m_popup != null)
            {
                this.m_popup.IsOpen = false;
            }
        }

        private void QueryTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            // Auto-repeat events from a held key are ignored, so holding Enter applies the filter
            // once.
            if (e.IsRepeat)
            {
                return;
            }

            // Apply filters when Enter key is pressed
            if ((e.Key == Key.Enter) && (Keyboard.Modifiers == ModifierKeys.None))
            {
                this.RaiseReviewEvent(Command.ApplyFilter);
                // Marking the event handled stops Enter from bubbling on to the combo box's
                // ancestors.
                e.Handled = true;
            }
        }
    }
}
