/*
 * Backs a dialog that applies one mark, plus optional tag changes, to a set of review items. The
 * caller sets the three dependency properties and a ReviewViewModel DataContext before showing the
 * dialog, because the Loaded handler reads them to fill the mark list and the description text.
 * Tag changes are made in a popup that is built on first use; when it closes, its operations are
 * validated and either summarized or thrown away. After OK returns true, the caller reads MarkID
 * and TagOperations.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;
using ALRIDEX.Accelerator.Interfaces;
using Accelerator.Client.Common.Controls;

namespace Accelerator.Client.Review
{
    /// <summary>
    /// Interaction logic for BulkMarkDialog.xaml
    /// </summary>
    public partial class BulkMarkDialog : AccWindow
    {
        #region Public Dependency Properties

        /// <summary>
        /// Item count shown in the description; at 0 or below the plain FilterDescription is shown
        /// without a count.
        /// </summary>
        public static readonly DependencyProperty NumberOfItemsToBeMarkedProperty =
            DependencyProperty.Register("NumberOfItemsToBeMarked", typeof(int), typeof(BulkMarkDialog),
                                        new FrameworkPropertyMetadata(0));
        public int NumberOfItemsToBeMarked
        {
            get { return (int)GetValue(NumberOfItemsToBeMarkedProperty); }
            set { SetValue(NumberOfItemsToBeMarkedProperty, value); }
        }

        public static readonly DependencyProperty FilterDescriptionProperty =
            DependencyProperty.Register("FilterDescription", typeof(string), typeof(BulkMarkDialog), new FrameworkPropertyMetadata(""));
        public string FilterDescription
        {
            get { return (string)GetValue(FilterDescriptionProperty); }
            set { SetValue(FilterDescriptionProperty, value); }
        }

        /// <summary>
        /// Chooses the approximate format resource in SetFilterDescription; it has no effect when
        /// the count is not positive.
        /// </summary>
        public static readonly DependencyProperty IsNumberOfItemsApproximateProperty =
            DependencyProperty.Register("IsNumberOfItemsApproximate", typeof(bool), typeof(BulkMarkDialog), new FrameworkPropertyMetadata(false));
        public bool IsNumberOfItemsApproximate
        {
            get { return (bool)GetValue(IsNumberOfItemsApproximateProperty); }
            set { SetValue(IsNumberOfItemsApproximateProperty, value); }
        }
        #endregion

        /// <summary>
        /// Built lazily by TagsButton_Click and reset to null when validation fails in
        /// popup_Closed, so TagOperations is null until tags have been chosen successfully.
        /// </summary>
        TagSelection m_tagSelection;
        Popup m_popup;

        public BulkMarkDialog()
        {
            InitializeComponent();
            OKButton.Click += OKButton_Click;
            TagsButton.Click += TagsButton_Click;
            Loaded += BulkMarkDialog_Loaded;

        }

        #region Public Methods
        /// <summary>
        /// Unboxes SelectedValue directly, so reading this with no selection throws; the None entry
        /// added by BuildMarksCombo has ID -1.
        /// </summary>
        public int MarkID { get { return (int)MarksComboBox.SelectedValue; } }

        public TagOperationCollection TagOperations
        {
            get
            {
                if (m_tagSelection !=null)
                    return m_tagSelection.TagOperations;

                return null;
            }
        }
        #endregion

        #region Private Methods

        private void BulkMarkDialog_Loaded(object sender, RoutedEventArgs e)
        {
            BuildMarksCombo();

            SetFilterDescription();
        }
       

        private void BuildMarksCombo()
        {
            // Copies the view model's marks into a new list so that RemoveAll and Insert below do
            // not change ViewModel.Marks.
            List<MarkingEntity> markEntities = new List<MarkingEntity>(ViewModel.Marks);
            // In compliance mode, marks whose status is Reviewed are not offered.
            if (ViewModel.IsCompliance)
                markEntities.RemoveAll(mark => mark.StatusID == (int)Accelerator.Client.Common.MarkStatusEnum.Reviewed);

            MarkingEntity noneMarkEntity = new MarkingEntity();
            noneMarkEntity.ID = -1;
            noneMarkEntity.Name = RRes.Get("Bulk_Mark_NoneValue");
            // The None entry always goes first, ahead of the remaining marks.
            markEntities.Insert(0, noneMarkEntity);

            MarksComboBox.ItemsSource = markEntities;
        }

        private void SetFilterDescription()
        {
            // Example: with a count of 25 and the flag false, the exact format resource receives
            // the description as argument 0 and 25 as argument 1.
            string filterDescriptionToUse = FilterDescription;
            if (NumberOfItemsToBeMarked > 0)
            {
                if (IsNumberOfItemsApproximate)
                {
                    filterDescriptionToUse = string.Format(RRes.Get("Review_BulkMarkFilterDescriptionApproximateFormat"),
                        FilterDescription, NumberOfItemsToBeMarked);
                }
                else
                {
                    filterDescriptionToUse = string.Format(RRes.Get("Review_BulkMarkFilterDescriptionFormat"),
                        FilterDescription, NumberOfItemsToBeMarked);
                }
            }
            FilterDescriptionTextBlock.Text = filterDescriptionToUse;
       }

        private void TagsButton_Click(object sender, RoutedEventArgs e)
        {
            // The Tags button toggles the popup: a second click while it is open closes it, which
            // raises popup_Closed and its validation.
            if (m_popup != null && m_popup.IsOpen)
            {
                m_popup.IsOpen = false;
                return;
            }
            if(m_tagSelection == null)
            {
                m_tagSelection = new TagSelection();
                m_tagSelection.Mode = TagSelectionMode.MarkByFacetValue;

                DisplayTagCollection displayTags = new DisplayTagCollection();
                DisplayTag displayTag;
                foreach (TagWithGroup tag in ViewModel.Tags)
                {
                    displayTag = new DisplayTag(tag);
                    // A null applied state marks each tag as neither applied nor removed, since
                    // several items are affected at once.
                    displayTag.OriginallyAppliedToCurrentItem = null;
                    displayTag.AppliedToCurrentItem = null;
                    displayTags.Add(displayTag);
                }
                m_tagSelection.DisplayTags = displayTags;
            }


            // The popup is built only once and reused; it is rebuilt only after popup_Closed has
            // cleared it.
            if (m_popup == null)
            {
                m_popup = new Popup();
                DockPanel panel = new DockPanel();
                Button doneButton = new Button();
                doneButton.Content = RRes.Get("Review_Close");
                doneButton.Style = (Style)this.FindResource("LinkButtonStyle");
                doneButton.Click += new RoutedEventHandler(closeButton_Click);
                doneButton.Margin = new Thickness(2, 6, 2, 4);
                doneButton.HorizontalAlignment = HorizontalAlignment.Right;
                DockPanel.SetDock(doneButton, Dock.Bottom);
                panel.Children.Add(doneButton);
                panel.Children.Add(m_tagSelection);

                Border boundaryBorder = new Border();
                boundaryBorder.Background = (Brush)this.FindResource("ContentBackgroundBrush");
                boundaryBorder.BorderBrush = Brushes.Black;
                boundaryBorder.BorderThickness = new Thickness(1);
                boundaryBorder.Padding = new Thickness(10);
                boundaryBorder.Child = panel;
                m_popup.Child = boundaryBorder;
                m_popup.Placement = PlacementMode.Bottom;
                m_popup.PlacementTarget = TagsButton;
                // Gives the popup the dialog's DataContext as it is at this moment, so it must
                // already be set.
                m_popup.DataContext = this.DataContext;
                // StaysOpen keeps clicks elsewhere from closing it; only the Close button or the
                // Tags button closes it.
                m_popup.StaysOpen = true;
                m_popup.Closed += popup_Closed;
            }
            m_popup.IsOpen = true;
        }

        private void closeButton_Click(object sender, RoutedEventArgs e)
        {
            m_popup.IsOpen = false;
        }

        private void popup_Closed(object sender, EventArgs e)
        {
            //validate the operations against the tags in the case.
            bool successfulOperations = m_tagSelection.ValidateBulkTagOperation();

            // On success the summary line is shown only when the summary text is not empty.
            if (successfulOperations)
            {
            
                TagChangeSummaryTextBlock.Text = m_tagSelection.TagChangeSummary;
                TagChangeSummaryTextBlock.Visibility = string.IsNullOrEmpty(TagChangeSummaryTextBlock.Text) ? Visibility.Collapsed : Visibility.Visible;
                return;
            }

            TagChangeSummaryTextBlock.Text = "";
            TagChangeSummaryTextBlock.Visibility = Visibility.Collapsed;
            // Dropping both objects means the next Tags click starts with a fresh selection, and
            // TagOperations returns null until then.
            m_tagSelection = null;
            m_popup = null;
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
            Close();
        }

        ReviewViewModel ViewModel
        {
            // A direct cast, so a DataContext of any other type throws here.
            get { return (ReviewViewModel)DataContext; }
        }

        #endregion
    }
}
