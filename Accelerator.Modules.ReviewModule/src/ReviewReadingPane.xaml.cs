using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Forms;
using System.Text;
using Accelerator.Client.Common;
using ALRIDEX.Accelerator.Items;
using ALRIDEX.Accelerator.Interfaces;
using ALRIDEX.Accelerator.Interfaces.Review;

namespace Accelerator.Client.Review
{
    /// <summary>
    /// Summary description for ReadingPane.
    /// </summary>
    public partial class ReviewReadingPane : ReviewUserControlBase
    {
        private System.Data.DataRowView m_lastSelectedItem;
        private bool m_bFirstLoad = true;
        private int m_lastTextSize = 2;

        public ReviewReadingPane() {
            InitializeComponent();
            Loaded += ReviewReadingPane_Loaded;

            Browser.Navigating += Browser_Navigating;
            Browser.DocumentCompleted += Browser_DocumentCompleted;

            BackButton.Click += BackButton_Click;
            TopLevelMessageButton.Click += TopLevelMessageButton_Click;
            ViewOriginalButton.Click += ViewOriginalButton_Click;
            PrintButton.Click += PrintButton_Click;
            ConversationViewButton.Click += ConversationViewButton_Click;

            ReadingPaneTabControl.SelectionChanged += ReadingPaneTabControl_SelectionChanged;
        }

        private void ConversationViewButton_Click(object sender, RoutedEventArgs e) {
            RaiseReviewEvent("ShowConversationView");
        }

        /// <summary>
        /// we can't subscribe to the events until the view model has been set, so we just wait until the control is loaded before hooking everything up
        /// </summary>
        private void ReviewReadingPane_Loaded(object sender, RoutedEventArgs e) {
            // only run on the first load
            if (m_bFirstLoad) {
                // Loaded can fire again when the control is re-parented or re-shown, so the flag
                // keeps the handlers below from being attached twice.
                m_bFirstLoad = false;

                // subscribe to events
                ViewModel.PropertyChanged += ReviewReadingPane_PropertyChanged;
                ViewModel.ReviewPreferences.PropertyChanged += ReviewPreferences_PropertyChanged;
                ViewModel.ReviewPreferences.ReviewLayout.PropertyChanged += ReviewLayout_PropertyChanged;
                ViewModel.ReviewPreferences.ReviewLayout.TagInterfaceOptions.PropertyChanged += TagInterfaceOptions_PropertyChanged;

                // configure the UI
                ConfigureReadingPane();
                ConfigureTagInterface();

                // Content and metadata may have been set before the handlers existed, so they are
                // drawn once here to catch up.
                RenderItemContent();
                DisplayItemMetadata();
            }
        }

        private void ReviewPreferences_PropertyChanged(object sender, PropertyChangedEventArgs e) {
            switch(e.PropertyName) {
                case "ShowOriginalLocationInReadingPane":
                DisplayItemMetadata();
                break;
            }
        }

        private void PrintButton_Click(object sender, RoutedEventArgs e) {
            // A tab without a case here makes Print do nothing.
            switch(ViewModel.ReviewPreferences.ReviewLayout.ReadingPaneTab) {
                case EReadingPaneTab.Preview:
                Browser.ShowPrintDialog();
                break;

                case EReadingPaneTab.History:
                ItemHistory.Print();
                break;

                case EReadingPaneTab.LegalHolds:
                LegalHolds.Print();
                break;

                case EReadingPaneTab.Printable:
                Printable.Print();
                break;

                case EReadingPaneTab.Comments:
                CommentHistory.Print();
                break;
            }
        }

        private void TopLevelMessageButton_Click(object sender, RoutedEventArgs e) {
            RaiseReviewEvent("ItemSelectionChanged");
        }

        private void ViewOriginalButton_Click(object sender, RoutedEventArgs e) {
            RaiseReviewEvent("ViewOriginalItem");
        }

        /// <summary>
        /// handles changes in the view model that require special handling
        /// </summary>
        private void ReviewReadingPane_PropertyChanged(object sender, PropertyChangedEventArgs e) {
            switch(e.PropertyName) {
                case "SelectedItems":
                OnSelectedItemsChanged();
                break;

                case "SelectedItem":
                OnSelectedItemChanged();
                break;

                case "TagsForSelectedItem":
                // This is skipped without a selection, so a tag refresh cannot clear the summary
                // shown for no item.
                if(ViewModel.SelectedItems != null && ViewModel.SelectedItems.Count > 0) {
                    UpdateTagSummary(ViewModel.SelectedDiscoveryItem);
                }
                break;

                case "Tags":
                ConfigureTagInterface();
                break;
            }
        }

        private void OnSelectedItemChanged() {
            // The old row is unhooked before the new one is hooked, so edits to a previous item no
            // longer redraw the pane and handlers do not pile up.
            if(m_lastSelectedItem != null) {
                m_lastSelectedItem.PropertyChanged -= SelectedItem_PropertyChanged;
            }

            // A null selection keeps the previous row reference, and DisplayItemMetadata still
            // runs and hides the status panel.
            if(ViewModel.SelectedItem != null) {
                ViewModel.SelectedItem.PropertyChanged += SelectedItem_PropertyChanged;
                m_lastSelectedItem = ViewModel.SelectedItem;
            }

            DisplayItemMetadata();
        }

        private void SelectedItem_PropertyChanged(object sender, PropertyChangedEventArgs e) {
            DisplayItemMetadata();
        }

        /// <summary>
        /// updates the view based on changes in the review layout preferences
        /// </summary>
        private void ReviewLayout_PropertyChanged(object sender, PropertyChangedEventArgs e) {
            switch(e.PropertyName) {
                case "ReadingPaneLayout":
                ConfigureReadingPane();
                break;

                case "ReadingPaneTextSize":
                ConfigureTextSize();
                break;
            }
        }

        private void TagInterfaceOptions_PropertyChanged(object sender, PropertyChangedEventArgs e) {
            switch(e.PropertyName) {
                case "Docked":
                case "VisibleWhenDocked":
                ConfigureTagInterface();
                break;
            }
        }

        /// <summary>
        /// configures the tagging interface depending on the view selected in preferences
        /// </summary>
        private void ConfigureTagInterface() {
            // The tag column exists only in these layouts. ShowHideTagInterface sizes it from the
            // tag options.
            if(ViewModel.ReviewPreferences.ReviewLayout.ReadingPaneLayout == EReadingPaneLayout.TreeAndTagAndReadingPaneAndPager || ViewModel.ReviewPreferences.ReviewLayout.ReadingPaneLayout == EReadingPaneLayout.TreeAndTagAndReadingPagerAndPane) {
                ReviewViewHelpers.ShowHideTagInterface(ViewModel.Tags, ViewModel.ReviewPreferences.ReviewLayout.TagInterfaceOptions, TagColumnDefinition, TagGridSplitterColumnDefinition);
            } else {
                // Any width binding is removed first so that the zero width sticks and a bound
                // value cannot reopen the column.
                System.Windows.Data.BindingOperations.ClearBinding(TagColumnDefinition, ColumnDefinition.WidthProperty);
                TagColumnDefinition.Width = new GridLength(0);

                TagGridSplitterColumnDefinition.Width = new GridLength(0);
            }
        }

        /// <summary>
        /// notify the review view that the selection needs refreshing when the tab control selection changes
        /// </summary>
        private void ReadingPaneTabControl_SelectionChanged(object sender, SelectionChangedEventArgs e) {
            // Switching tabs asks the review view to refresh the selection, the same event that
            // the top-level button raises.
            RaiseReviewEvent("ItemSelectionChanged");
        }

        /// <summary>
        /// configures various UI elements based on the currently selected value of ReviewLayout.ReadingPaneLayout
        /// </summary>
        private void ConfigureReadingPane() {
            EReadingPaneLayout layout = ViewModel.ReviewPreferences.ReviewLayout.ReadingPaneLayout;

            // The pager appears only in Review mode and only in the two pager layouts.
            // MarkAndCommentPanel follows its visibility.
            bool bShowPager = ViewModel.Mode == ReviewMode.Review && (layout == EReadingPaneLayout.TreeAndTagAndReadingPaneAndPager || layout == EReadingPaneLayout.TreeAndTagAndReadingPagerAndPane);

            // configure the pager UI
            ItemPager.Visibility = bShowPager ? Visibility.Visible : Visibility.Collapsed;
            MarkAndCommentPanel.Visibility = ItemPager.Visibility;

            // Changing the layout can add or remove the tag column, so the tag interface is
            // reconfigured as well.
            ConfigureTagInterface();
        }

        /// <summary>
        /// perform various operations when the selected item has changed
        /// </summary>
        private void OnSelectedItemsChanged() {
            DisplayItemMetadata();
        }

        /// <summary>
        /// displays all metadata for the item
        /// </summary>
        private void DisplayItemMetadata() {
            var item = ViewModel.SelectedDiscoveryItem;
            UpdateStatus(item);
            UpdatePolicySummary(item);
            UpdateTagSummary(item);
            UpdateItemPath(item);
        }

        /// <summary>
        /// when ItemContent "changes", update the display
        /// </summary>
        private static void OnItemContentChanged(DependencyObject o, DependencyPropertyChangedEventArgs e) {
            // Static callback for the dependency property that forwards the change to the
            // instance.
            var pane = (ReviewReadingPane)o;
            pane.OnItemContentChanged();
        }

        /// <summary>
        /// when ItemContent "changes", update the display
        /// </summary>
        private void OnItemContentChanged() {
            RenderItemContent();
        }

        /// <summary>
        /// if ItemContent is non-null, render its HTML or FileName in the appropriate UI elements
        /// </summary>
        private void RenderItemContent() {
            // A hidden pane does not load content, and the attachment navigation is not updated
            // either. The next content change while the pane is visible, or the first Loaded,
            // draws it.
            if (!IsVisible) {
                // don't draw if we're not visible to the user on screen - performance
                return;
            }
            // A null ItemContent leaves the current page in place and only hides the attachment
            // navigation.
            if(ItemContent != null) {
                // Any load still in progress is stopped before a new one starts, so an earlier
                // item cannot finish loading over the new one.
                Browser.Stop();
                // A file name takes precedence over HTML when both are present.
                if(ItemContent.FileName != null) {
                    Browser.Navigate(ItemContent.FileName);
                } else if(Browser.DocumentText != ItemContent.HTML) {
                    Browser.DocumentText = ItemContent.HTML;
                }
            }

            UpdateAttachmentNavigation();
        }

        /// <summary>
        /// update the item status UI based on the passed item
        /// </summary>
        private void UpdateStatus(DiscoveryItemDS.DiscoveryItemRow item) {
            // Hidden rather than Collapsed, so the header keeps its height when nothing is
            // selected.
            if(item == null) {
                ItemStatusPanel.Visibility = Visibility.Hidden;
                return;
            }

            ItemStatusPanel.Visibility = Visibility.Visible;

            // In SearchPreview mode the labels keep whatever they last showed.
            if (ViewModel.Mode != ReviewMode.SearchPreview) {
                // Appraisal and escalation names are appended with "/" only when their IDs are set
                // and not 1. For example, "A" with both appended becomes "A/B/C". Appraisal also
                // needs the CanAppraise permission.
                string status = ViewModel.IsDiscovery ? item.StatusName : item.MarkName;
                if (!item.IsAppraisalIDNull() && item.AppraisalID != 1 && ViewModel.CasePermissions.CanAppraise) {
                    status += "/" + item.AppraisalName;
                }
                if (!item.IsEscalationIDNull() && item.EscalationID != 1) {
                    status += "/" + item.EscalationName;
                }
                StatusLabel.Text = status;
                MarkLabel.Text = item.MarkName;
                MarkLabel.Visibility = ViewModel.IsDiscovery && !string.IsNullOrEmpty(MarkLabel.Text) ? Visibility.Visible : Visibility.Collapsed;
                MarkLabelPrefix.Visibility = MarkLabel.Visibility;
                // The tooltip and font are reset on every update, so the rule styling from a
                // previous item does not carry over to one marked by a person.
                MarkLabel.ToolTip = string.Empty;
                MarkLabel.FontStyle = FontStyles.Normal; //reset from batch tag applied by rule
                MarkLabel.FontWeight = FontWeights.Normal;

                //special case, if mark is visible (not empty) and reviewer is auto cat, then append indicator that 
                // the mark was applied by autotagging rule
                if (MarkLabel.Visibility == Visibility.Visible && item.ReviewerID == MarkUtils.AutoCatPrincipalID) {
                    MarkLabel.Text = MarkLabel.Text + RRes.Get("Review_TagAppliedByRuleIndicator");
                    MarkLabel.FontStyle = FontStyles.Italic;
                    MarkLabel.FontWeight = FontWeights.Bold;
                    MarkLabel.ToolTip = new WrappingToolTip(RRes.Get("Review_MarkAppliedByRule"));
                }
            }

        }

        /// <summary>
        /// update the policy summary UI based on the passed item
        /// </summary>
        private void UpdatePolicySummary(DiscoveryItemDS.DiscoveryItemRow item) {
            bool haveSummary = false;
            // A null and an empty summary are treated the same. The old text stays in the hidden
            // label.
            if(item != null && !item.IsPolicySummaryNull() && !string.IsNullOrEmpty(item.PolicySummary)) {
                haveSummary = true;
                PolicySummaryLabel.Text = item.PolicySummary;
            }

            PolicySummaryLabel.Visibility = haveSummary ? Visibility.Visible : Visibility.Collapsed;
            PolicySummaryLabelPrefix.Visibility = PolicySummaryLabel.Visibility;

            // Any other PolicyAction value, or none at all, clears the icon and tooltip rather
            // than leaving the previous item's icon.
            string iconSource = null;
            string iconToolTip = null;
            if(item != null && !item.IsPolicyActionNull()) {
                switch(item.PolicyAction) {
                    case 522:
                    iconSource = "icons/icn_ExcludeMessageFromReview_16.png";
                    iconToolTip = RRes.Get("Review_PolicyExcludeIconToolTip");
                    break;

                    case 523:
                    iconSource = "icons/icn_IncludeMessageForReview_16.png";
                    iconToolTip = RRes.Get("Review_PolicyIncludeIconToolTip");
                    break;

                    case 521:
                    iconSource = "icons/icn_NoActionInformationOnly_16.png";
                    iconToolTip = RRes.Get("Review_PolicyNoActionIconToolTip");
                    break;
                }
            }

            PolicyActionIcon.AccSource = iconSource;
            PolicyActionIcon.ToolTip = iconToolTip;

        }

        /// <summary>
        /// update the item path UI based on the passed in item
        /// </summary>
        private void UpdateItemPath(DiscoveryItemDS.DiscoveryItemRow item) {
            // The path is shown only when the preference allows it. A null ItemPath collapses the
            // row and leaves the stale text hidden.
            bool haveValue = item != null && !item.IsItemPathNull() && ViewModel != null && ViewModel.ReviewPreferences != null && ViewModel.ReviewPreferences.ShowOriginalLocationInReadingPane;
            ItemPathLabelPrefix.Visibility = haveValue ? Visibility.Visible : Visibility.Collapsed;
            ItemPathTextBlock.Visibility = ItemPathLabelPrefix.Visibility;
            if(haveValue) {
                ItemPathConverter converter = new ItemPathConverter();

                string path = (string)converter.Convert(item.ItemPath, typeof(string), null, null);

                ItemPathTextBlock.Text = path;
            }
        }

        /// <summary>
        /// update the tag summary UI based on the passed in item
        /// </summary>
        private void UpdateTagSummary(DiscoveryItemDS.DiscoveryItemRow item) {
            bool haveTags = false;

            // The inlines are cleared first so that a null item or missing tag data leaves an
            // empty summary.
            TagSummaryTextBlock.Inlines.Clear();

            if(item != null && ViewModel.ItemTagsData != null && ViewModel.ItemTagsData.ItemTags != null) {
                var tagLookup = ViewModel.ItemTagsData.ItemTagsByDiscoveredItemID;
                foreach(ItemTagsDS.ItemTagsRow tag in tagLookup.GetTagsForItem(item.DiscoveredItemID) ) {
                    // The separator is added only once something is already present. This gives
                    // "T1, G: T2", where G is the single-select group of T2. An indicator inline
                    // also counts, so the comma follows it.
                    if(TagSummaryTextBlock.Inlines.Count > 0) {
                        TagSummaryTextBlock.Inlines.Add(new Run(", "));
                    }

                    // Tags that belong to a single-select group are shown with their group name
                    // through the format resource.
                    MarkingGroupEntity markingGroup = MarkUtils.SingleSelectGroupForTag(tag.MarkingID, ViewModel.Tags);
                    Inline summaryIcon = null;
                    if(markingGroup == null) {
                        // this is a normal tag
                        summaryIcon = new Run(tag.Name);
                    } else {
                        summaryIcon = new Run(string.Format(RRes.Get("Review_SingleSelectTagSummaryDisplayFormat"), markingGroup.Name, tag.Name));
                    }

                    bool bAutoCategorizedTag = false;

                    // autotag indicator in messages in batch
                    // tag applied by rule - text indicates item is not an attachment, and actual autocat
                    if (!tag.IsRuleIDNull() && tag.RuleID != -1 && tag.ReviewerID == MarkUtils.AutoCatPrincipalID) {
                        summaryIcon = new Italic(new Bold(summaryIcon));
                        summaryIcon.ToolTip = new WrappingToolTip(RRes.Get("Review_TagAppliedByRule"));
                        bAutoCategorizedTag = true;
                    }

                    TagSummaryTextBlock.Inlines.Add(summaryIcon);

                    if(bAutoCategorizedTag) {
                        TagSummaryTextBlock.Inlines.Add(RRes.Get("Review_TagAppliedByRuleIndicator"));
                    }
                    
                    haveTags = true;
                }
            }

            // Only the prefix is toggled. An empty TextBlock takes no visible space.
            TagSummaryLabelPrefix.Visibility = haveTags ? Visibility.Visible : Visibility.Collapsed;
        }

        /// <summary>
        /// update the attachment navigation UI based on the attachment we're viewing
        /// </summary>
        private void UpdateAttachmentNavigation() {
            // An AttachmentID of 0 means the top-level item is shown, so the back and top-level
            // buttons are hidden.
            bool bHaveAttachment = ItemContent != null && ItemContent.AttachmentID != 0;
            AttachmentNavigationPanel.Visibility = bHaveAttachment ? Visibility.Visible : Visibility.Collapsed;
        }


        /// <summary>
        /// this function is called when the browser navigates. we basically want to open a new tab if an attachment is clicked
        /// </summary>
        private void Browser_Navigating(object sender, WebBrowserNavigatingEventArgs e) {
            // Attachment links inside rendered HTML are about: URLs that carry a query, and they
            // are handed to the review view instead of being followed.
            if(e.Url.Scheme == "about" && e.Url.Query.Length > 0) {
                // this is an HTML attachment link
                try {
                    RaiseReviewEvent("ReadingPaneHyperlinkClicked", e.Url);
                } catch(Exception ex) {
                    Diag.DisplayErrorDialog(ex, "Failed to open the reading pane link");
                }

                // cancel navigation in the browser
                e.Cancel = true;
            }
        }

        private void Browser_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e) {
            // Only attachments opened from a file are pushed. HTML set through DocumentText does
            // not add a stack entry.
            if(string.Compare(e.Url.Scheme, "file", StringComparison.InvariantCultureIgnoreCase) == 0) {
                // add to the stack
                ViewModel.AttachmentStack.Push(new AttachmentInfo(ItemContent.AttachmentID, false));
            }

            // A freshly loaded document starts at the browser's default size, so the preference is
            // reapplied after every load.
            ConfigureTextSize();
        }

        private void BackButton_Click(object sender, RoutedEventArgs e) {
            RaiseReviewEvent("PreviousAttachment");
        }

        private void ConfigureTextSize() {
            try {
                int size = ViewModel.ReviewPreferences.ReviewLayout.ReadingPaneTextSize;
                // 2 is the starting value of m_lastTextSize, so an untouched default size skips
                // the browser commands. For example, last 2 and size 2 skips; last 2 and size 4
                // applies 4; a later size 2 then applies again because the last size is now 4.
                if(m_lastTextSize == 2 && size == 2) {
                    return;
                }

                // The font size is applied by selecting the whole document, so every new document
                // needs this again. Browser_DocumentCompleted calls it after each load.
                Browser.Document.ExecCommand("SelectAll", false, true);
                Browser.Document.ExecCommand("FontSize", false, size);
                Browser.Document.ExecCommand("Unselect", false, true);
                // This is recorded only after all three commands succeed, so a failed attempt is
                // retried on the next call.
                m_lastTextSize = size;
            } catch(Exception ex) {
                Diag.LogEx(this, ex, "Setting reading pane text size failed");
            }

        }

        private void ScrollToFirstHit() {
            // find all links
            var links = Browser.Document.GetElementsByTagName("A");
            
            // find the link named acchighlight
            foreach(HtmlElement link in links) {
                // Only the first anchor named acchighlight is scrolled to. With no such anchor the
                // view is left as it is.
                if(link.Name == "acchighlight") {
                    // scroll to this element
                    link.ScrollIntoView(false);
                    break;
                }
            }
        }

        #region DependencyProperties

        /// <summary>
        /// used to bind the currently displayed attachment to the browser, so it will navigate when the property changes.
        /// </summary>
        public ViewItemContent ItemContent {
            get { return (ViewItemContent)GetValue(ItemContentProperty); }
            set { SetValue(ItemContentProperty, value); }
        }

        /// <summary>
        /// used to bind the currently displayed attachment to the browser, so it will navigate when the property changes.
        /// </summary>
        public static readonly DependencyProperty ItemContentProperty =
            DependencyProperty.Register("ItemContent", typeof(ViewItemContent), typeof(ReviewReadingPane), new FrameworkPropertyMetadata(OnItemContentChanged));

        #endregion
    }
}
