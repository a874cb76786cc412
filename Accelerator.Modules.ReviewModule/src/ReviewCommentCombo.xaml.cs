/*
 * Drives the combo box used to add comments during review. On first load it sets a filter,
 * grouping and sorting on the combo's default collection view, then subscribes to view-model
 * changes. A Comments change reapplies that setup, and an AllowedActions change re-runs the
 * filter. The filter hides freeform or canned comments the user may not add, using item
 * permissions when an item is selected and case permissions otherwise. Enter with no modifiers
 * raises AddComment.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Data;
using System.Windows.Controls.Primitives;
using System.ComponentModel;

namespace Accelerator.Client.Review
{
    /// <summary>
    /// Interaction logic for ReviewCommentCombo.xaml
    /// </summary>
    public partial class ReviewCommentCombo : ReviewUserControlBase
    {
        /// <summary>
        /// Bindable flag registered with a default value of false.
        /// </summary>
        public static readonly DependencyProperty IsFreeFormCommentAllowedProperty =
            DependencyProperty.Register("IsFreeFormCommentAllowed", typeof(bool), typeof(ReviewCommentCombo), new FrameworkPropertyMetadata(false));
        public bool IsFreeFormCommentAllowed
        {
            get { return (bool)GetValue(IsFreeFormCommentAllowedProperty); }
            set { SetValue(IsFreeFormCommentAllowedProperty, value); }
        }

        /// <summary>
        /// Guards the one-time setup in the Loaded handler. Loaded can fire again when the control
        /// is re-added to a tree, and without this flag PropertyChanged would be subscribed more
        /// than once.
        /// </summary>
        bool m_bFirstLoad = true;

        public ReviewCommentCombo()
        {
            this.InitializeComponent();

            this.CommentComboBox.KeyDown += this.CommentComboBox_KeyDown;
            this.Loaded += ReviewCommentCombo_Loaded;
        }

        private void ReviewCommentCombo_Loaded(object sender, RoutedEventArgs e)
        {
            if (m_bFirstLoad)
            {
                ConfigureCommentCombo();
                ViewModel.PropertyChanged += ViewModel_PropertyChanged;
                m_bFirstLoad = false;
            }
        }

        private void ViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "Comments":
                    ConfigureCommentCombo();
                    break;
                case "AllowedActions":
                    // AllowedActions feeds FilterCommentList, so the view is refreshed to re-run
                    // the filter. GetDefaultView returns null when ItemsSource is null, hence the
                    // check.
                    CollectionView cv = (CollectionView)CollectionViewSource.GetDefaultView(CommentComboBox.ItemsSource);
                    if (cv != null)
                    {
                        cv.Refresh();
                    }
                    break;
            }
        }

        private void ConfigureCommentCombo()
        {
            // Assigned through the PopupTextBoxExtender type rather than an instance, so the view
            // model's item action shortcut keys become the popup-closing keys there.
            PopupTextBoxExtender.KeysThatClosePopup = ViewModel.ItemActionShortcutKeys;

            // Configure grouping using CollectionView
            CommentComboBox.Items.Filter = FilterCommentList;
            
            // Grouping is added only when the view has no group descriptions yet, so repeated
            // calls after a Comments change do not stack duplicate groups. Comments are grouped by
            // Type, with Type sorted descending and entries sorted by DisplayComment ascending
            // within each group.
            CollectionView spellViewFilter =
                (CollectionView)CollectionViewSource.GetDefaultView(CommentComboBox.ItemsSource);
            if (spellViewFilter != null && spellViewFilter.CanGroup)
            {
                if (spellViewFilter.GroupDescriptions.Count == 0)
                {
                    PropertyGroupDescription groupDescription = new PropertyGroupDescription("Type");
                    spellViewFilter.GroupDescriptions.Add(groupDescription);

                    spellViewFilter.SortDescriptions.Clear();
                    spellViewFilter.SortDescriptions.Add(new SortDescription("Type", ListSortDirection.Descending));
                    spellViewFilter.SortDescriptions.Add(new SortDescription("DisplayComment", ListSortDirection.Ascending));
                }
            }
        }

        bool FilterCommentList(object oComment)
        {
            if (ViewModel.AllowedActions == null)
            {
                // Show no comments if the allowed actions are not known
                return false;
            }

            bool canAddFreeformComment;
            bool canAddCannedComment;
            // With a selected item, that item's AllowedActions decide; with none, the case-wide
            // CasePermissions decide. For example, if the selected item allows canned but not
            // freeform comments, only Canned entries remain. Types other than Freeform and Canned
            // always pass.
            if (ViewModel.SelectedItem != null)
            {
                canAddFreeformComment = ViewModel.AllowedActions.CanAddFreeformComment;
                canAddCannedComment = ViewModel.AllowedActions.CanAddCannedComment;
            }
            else
            {
                canAddFreeformComment = ViewModel.CasePermissions.CanAddFreeformComment;
                canAddCannedComment = ViewModel.CasePermissions.CanAddCannedComment;
            }

            Comment c = (Comment)oComment;
            if (c.Type == Comment.CommentType.Freeform && !canAddFreeformComment)
            {
                return false;
            }
            if (c.Type == Comment.CommentType.Canned && !canAddCannedComment)
            {
                return false;
            }

            return true;
        }

        private void CommentComboBox_KeyDown(object sender, KeyEventArgs e)
        {
            // Held keys are ignored, so one Enter press adds the comment once.
            if (e.IsRepeat)
            {
                return;
            }

            // If ENTER is pressed with the comment combo focused, it means the comment should be added to the selected item
            if ((e.Key == Key.Enter) && (Keyboard.Modifiers == ModifierKeys.None))
            {
                RaiseReviewEvent(Command.AddComment);
                e.Handled = true;
            }
        }
    }
}
