/*
 * Code-behind for the review header bar. The constructor wires the buttons and the options menu to
 * handlers that either forward named review events or edit the view model's ReviewPreferences.
 * When the options menu opens, its check marks are synced from the stored layout. Clicking a
 * layout or text-size item writes the choice back, so the menu's Tag strings must match the enum
 * names and the numeric sizes. The reset handlers either replace the whole preferences object or
 * copy default values onto the existing layout object.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using ALRIDEX;
using Accelerator.Client.Common;
using Accelerator.Client.Common.Controls;
using ALRIDEX.Accelerator.Common;
using ALRIDEX.Accelerator.Interfaces;
using ALRIDEX.Accelerator.Interfaces.Review;
using ALRIDEX.Accelerator.Items;

namespace Accelerator.Client.Review
{
    /// <summary>
    /// Interaction logic for ReviewHeader.xaml
    /// </summary>
    public partial class ReviewHeader : ReviewUserControlBase
    {
        
        public ReviewHeader()
        {
            this.InitializeComponent();

            this.ViewFullScreenButton.Click += new RoutedEventHandler(ViewFullScreenButton_Click);
            this.SearchButton.Click += new RoutedEventHandler(SearchButton_Click);
            this.FoldersButton.Click += new RoutedEventHandler(FoldersButton_Click);
            this.OptionsContextMenu.Opened += new RoutedEventHandler(OptionsContextMenu_Opened);
            this.OptionsButton.Click += new RoutedEventHandler(OptionsButton_Click);
            this.PreferencesButton.Click += new RoutedEventHandler(PreferencesButton_Click);
            this.DebugResetAllUserDataMenuItem.Click += new RoutedEventHandler(DebugResetAllUserDataMenuItem_Click);
            this.ResetLayoutMenuItem.Click += new RoutedEventHandler(ResetLayoutMenuItem_Click);

            this.FeedBackHyperlink.Click += new RoutedEventHandler(FeedBackHyperlink_Click);
        }

        private void FeedBackHyperlink_Click(object sender, RoutedEventArgs e)
        {
            Hyperlink hyperlink = (Hyperlink)sender;
            // Passes the link's NavigateUri text to Process.Start, so a hyperlink with no
            // NavigateUri throws here.
            System.Diagnostics.Process.Start(hyperlink.NavigateUri.ToString());
        }

        private void PreferencesButton_Click(object sender, RoutedEventArgs e)
        {
            ReviewPreferencesDialogData commentsDialogData = ReviewPreferencesDialogData.FromReviewViewModel(this.ViewModel);
            ReviewPreferencesDialog dialog = new ReviewPreferencesDialog(commentsDialogData);
            ReviewViewHelpers.InitDialog(dialog, null);
            bool? dialogResult = dialog.ShowDialog();
            // Preferences are written back only when the dialog returns true; a cancelled or
            // closed dialog (false or null) leaves ReviewPreferences untouched by this handler.
            if (dialogResult != null && dialogResult.GetValueOrDefault())
            {
                commentsDialogData.SaveToReviewPreferences(this.ViewModel.ReviewPreferences);
            }
        }

        private void ViewFullScreenButton_Click(object sender, RoutedEventArgs e)
        {
            // These three buttons only forward a named event through RaiseReviewEvent, so the
            // names must match what the event's consumers check for.
            this.RaiseReviewEvent("ViewFullScreen");
        }

        private void FoldersButton_Click(object sender, RoutedEventArgs e)
        {
            this.RaiseReviewEvent("Folders");
        }

        private void SearchButton_Click(object sender, RoutedEventArgs e)
        {
            this.RaiseReviewEvent("Search");
        }

        /// <summary>
        /// Secret back door to get to debug tools
        /// </summary>
        private void OptionsButton_Click(object sender, RoutedEventArgs e)
        {
            // The check is for equality, so only Ctrl on its own toggles debug mode; Ctrl+Shift or
            // a plain click leaves it unchanged.
            if (Keyboard.Modifiers == ModifierKeys.Control)
            {
                this.ViewModel.DebugOptions.DebugMode = !this.ViewModel.DebugOptions.DebugMode;
            }
        }

        private void OptionsContextMenu_Opened(object sender, RoutedEventArgs e)
        {
            // The enum value is compared as its name, so each layout item's Tag must be the exact,
            // case-sensitive enum name. Every entry in the menu must be a MenuItem, or the foreach
            // cast throws.
            string currentReadingPaneLayout = this.ViewModel.ReviewPreferences.ReviewLayout.ReadingPaneLayout.ToString();
            foreach (MenuItem item in ReadingPaneLayoutMenu.Items)
            {
                item.IsChecked = (string)item.Tag == currentReadingPaneLayout;
            }

            int currentReadingPaneTextSize = this.ViewModel.ReviewPreferences.ReviewLayout.ReadingPaneTextSize;
            foreach (MenuItem item in ReadingPaneTextSize.Items)
            {
                // Tags must be numeric strings. A non-numeric Tag throws FormatException, and a
                // null Tag converts to 0. For example, a stored size of 2 checks only the item
                // tagged "2".
                item.IsChecked = Convert.ToInt32((string)item.Tag) == currentReadingPaneTextSize;
            }
        }

        private void ReadingPaneLayout_Click(object sender, RoutedEventArgs e)
        {
            MenuItem menuItem = (MenuItem)sender;
            // Enum.Parse is case-sensitive here and throws if the Tag is not a defined layout
            // name.
            EReadingPaneLayout readingPaneLayout = (EReadingPaneLayout)Enum.Parse(typeof(EReadingPaneLayout), (string)menuItem.Tag);
            if (readingPaneLayout == EReadingPaneLayout.Detached)
            {
                // remember where it was before detached so that when the user closes the detached reading pan, we can go back to where it was
                // note._ we cannot use OnSizeChanged which is usually the place to do things like this, because problems happened that probably stemmed from things being resized at odd times during the detach operation leading to things getting confused
                this.ViewModel.ReviewPreferences.ReviewLayout.ReadingPaneLayoutBeforeDetached = this.ViewModel.ReviewPreferences.ReviewLayout.ReadingPaneLayout;
            }
            // The previous layout must be saved before this assignment; if the order were
            // reversed, the remembered layout would be Detached itself.
            this.ViewModel.ReviewPreferences.ReviewLayout.ReadingPaneLayout = readingPaneLayout;
        }

        private void ReadingPaneTextSize_Click(object sender, RoutedEventArgs e)
        {
            MenuItem menuItem = (MenuItem)sender;
            // The Tag value is stored as is, with no range check against the available sizes.
            int fontSizeIndex = Convert.ToInt32((string)menuItem.Tag);
            this.ViewModel.ReviewPreferences.ReviewLayout.ReadingPaneTextSize = fontSizeIndex;
        }

        private void DebugResetAllUserDataMenuItem_Click(object sender, RoutedEventArgs e)
        {
            if (ReviewViewHelpers.AskForConfirmation("Are you sure you want to delete ALL per-user data, including layout preferences, saved searches, comments etc?"))
            {
                // Replaces the entire preferences object with a newly constructed one rather than
                // clearing fields on the existing one.
                this.ViewModel.ReviewPreferences = new ReviewPreferences();
            }
        }

        private void OpenUserDataDirectory_Click(object sender, RoutedEventArgs e)
        {
            // This handler and the next differ only in the flag passed to GetUsersDataFolder; each
            // opens the returned path with Process.Start.
            System.Diagnostics.Process.Start(UserUtils.GetUsersDataFolder(false));
        }

        private void OpenUserDataDirectoryRoaming_Click(object sender, RoutedEventArgs e)
        {
            System.Diagnostics.Process.Start(UserUtils.GetUsersDataFolder(true));
        }

        private void OpenApplicationDirectory_Click(object sender, RoutedEventArgs e)
        {
            // Hands the executable path from ProcessUtils to Process.Start.
            System.Diagnostics.Process.Start(ProcessUtils.ExePath);
        }

        private void ResetLayoutMenuItem_Click(object sender, RoutedEventArgs e)
        {
            if (ReviewViewHelpers.AskForConfirmation(RRes.Get("Review_ResetLayoutConfirmation")))
            {
                // A freshly constructed ReviewLayout supplies the default values. If its PageSize
                // comes back as -1, AppConfig.DefaultPageSize is used instead.
                ReviewLayout defaultReviewLayout = new ReviewLayout();
                if (defaultReviewLayout.PageSize == -1)
                {
                    defaultReviewLayout.PageSize = AppConfig.DefaultPageSize;
                }
                // Defaults are copied field by field onto the live layout instead of replacing it,
                // so the same ReviewLayout instance stays attached to the preferences. Any
                // property not listed below keeps its current value.
                ReviewLayout modifiedReviewLayout = this.ViewModel.ReviewPreferences.ReviewLayout;
                modifiedReviewLayout.FacetSectionOpen = defaultReviewLayout.FacetSectionOpen;
                modifiedReviewLayout.FilterPaneWidth = defaultReviewLayout.FilterPaneWidth;
                modifiedReviewLayout.FilterPaneWidthWhenExpanded = defaultReviewLayout.FilterPaneWidthWhenExpanded;
                modifiedReviewLayout.ItemListDisplayType = defaultReviewLayout.ItemListDisplayType;
                modifiedReviewLayout.ItemListHeight = defaultReviewLayout.ItemListHeight;
                modifiedReviewLayout.ItemListWidth = defaultReviewLayout.ItemListWidth;
                modifiedReviewLayout.OptionsSectionOpen = defaultReviewLayout.OptionsSectionOpen;
                modifiedReviewLayout.PageSize = defaultReviewLayout.PageSize;
                modifiedReviewLayout.ReadingPaneLayout = defaultReviewLayout.ReadingPaneLayout;
                // Resetting the remembered pre-detach layout together with the layout keeps a
                // later return from the detached pane from restoring a stale position.
                modifiedReviewLayout.ReadingPaneLayoutBeforeDetached = defaultReviewLayout.ReadingPaneLayoutBeforeDetached;
                modifiedReviewLayout.ReadingPaneTab = defaultReviewLayout.ReadingPaneTab;
                modifiedReviewLayout.ReadingPaneTextSize = defaultReviewLayout.ReadingPaneTextSize;
                modifiedReviewLayout.SearchSectionOpen = defaultReviewLayout.SearchSectionOpen;
                modifiedReviewLayout.SearchType = defaultReviewLayout.SearchType;
                modifiedReviewLayout.ShowRarelyUsedFacets = defaultReviewLayout.ShowRarelyUsedFacets;
                // The nested TagInterfaceOptions object is also updated in place, with only these
                // three settings reset.
                modifiedReviewLayout.TagInterfaceOptions.Docked = defaultReviewLayout.TagInterfaceOptions.Docked;
                modifiedReviewLayout.TagInterfaceOptions.TagPaneWidth = defaultReviewLayout.TagInterfaceOptions.TagPaneWidth;
                modifiedReviewLayout.TagInterfaceOptions.VisibleWhenDocked = defaultReviewLayout.TagInterfaceOptions.VisibleWhenDocked;
            }
        }
    }
}
