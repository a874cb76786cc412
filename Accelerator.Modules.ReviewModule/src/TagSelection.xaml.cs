/*
 * Shows a check-box list of tags for the review view model's selected items, and turns the user's
 * changes into add and remove tag operations that are sent out as a "TagItems" review event. Each
 * DisplayTag carries both its current and its original applied state. Comparing the two drives
 * TagOperations, the TagChangeSummary text and the TagsChanged flag. Check box changes are either
 * sent at once (FlaggingOld mode with one selected item) or kept pending until Apply, which first
 * checks single-selection tag groups; Reset restores the original states. After the first load, a
 * change of the view model's SelectedItems clears the flag and refreshes the list view.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using ALRIDEX.Accelerator.Interfaces;
using System.Collections.Generic;
using System.Text;

namespace Accelerator.Client.Review
{
    /// <summary>
    /// Interaction logic for TagSelection.xaml
    /// </summary>
    public partial class TagSelection : ReviewUserControlBase
    {
        /// <summary>
        /// Whenever a new collection is assigned, the callback clears TagsChanged and works out
        /// again whether the list view should keep its grouping.
        /// </summary>
        public static readonly DependencyProperty DisplayTagsProperty = DependencyProperty.Register("DisplayTags", typeof(DisplayTagCollection), 
            typeof(TagSelection), new PropertyMetadata(new PropertyChangedCallback(OnDisplayTagsChanged)));

        public DisplayTagCollection DisplayTags
        {
            get { return (DisplayTagCollection)GetValue(DisplayTagsProperty); }
            set { SetValue(DisplayTagsProperty, value); }
        }

        /// <summary>
        /// True while at least one display tag differs from its original state; it starts false and
        /// is cleared on a new collection, a selection change, Apply and Reset.
        /// </summary>
        public static readonly DependencyProperty TagsChangedProperty = DependencyProperty.Register("TagsChanged", typeof(bool),
            typeof(TagSelection), new FrameworkPropertyMetadata(false));

        public bool TagsChanged
        {
            get { return (bool)GetValue(TagsChangedProperty); }
            set { SetValue(TagsChangedProperty, value); }
        }

        /// <summary>
        /// Defaults to Standard; in this code only FlaggingOld changes behaviour, in the check box
        /// handler.
        /// </summary>
        public static readonly DependencyProperty ModeProperty = DependencyProperty.Register("Mode", typeof(TagSelectionMode), 
           typeof(TagSelection), new FrameworkPropertyMetadata(TagSelectionMode.Standard));
        
        public TagSelectionMode Mode
        {
            get { return (TagSelectionMode)GetValue(ModeProperty); }
            set { SetValue(ModeProperty, value); }
        }

        /// <summary>
        /// Loaded can fire more than once for the same control, so this guard keeps the view model
        /// handler from being attached twice.
        /// </summary>
        private bool m_bFirstLoad = true;

        private IList<CheckBox> m_modifiedTags = new List<CheckBox>();

        public TagSelection()
        {
            InitializeComponent();

            this.Loaded += new RoutedEventHandler(TagSelection_Loaded);
            TagsListBox.SelectionChanged += new SelectionChangedEventHandler(TagsListBox_SelectionChanged);
            ApplyButton.Click += new RoutedEventHandler(ApplyButton_Click);
            ResetButton.Click += new RoutedEventHandler(ResetButton_Click);
        }

        /// <summary>
        /// Creates a list of add and remove tag operations
        /// </summary>
        public TagOperationCollection TagOperations
        {
            // Builds a new collection on every access from the current tag states, so the result
            // always reflects the latest check boxes. Example: a tag originally unapplied and now
            // true gives Add, a tag originally applied and now false gives Remove, and one now
            // null (indeterminate) gives nothing.
            get
            {
                TagOperationCollection ops = new TagOperationCollection();

                if (DisplayTags != null)
                {
                    foreach (DisplayTag tag in DisplayTags)
                    {
                        if (tag.AppliedToCurrentItem != tag.OriginallyAppliedToCurrentItem)
                        {
                            if (tag.AppliedToCurrentItem != null) // skip indeterminate values
                            {
                                // search all tag operations so far to see if we have already 
                                // recorded the result of changing this tag, which could have been done
                                // with either an add operation or a remove operation

                                int tagid = ((MarkingBaseEntity)tag.TagWithGroup.Tag).ID;

                                // If two display tags carry the same tag ID, only the first
                                // changed one produces an operation.
                                bool alreadyExists = false;

                                foreach (TagOperation op in ops)
                                {
                                    if (op.TagID == tagid)
                                    {
                                        alreadyExists = true;
                                        break;
                                    }
                                }

                                if (!alreadyExists) // we haven't recorded any operation for this tag yet
                                {
                                    // The cast is safe because null was excluded above.
                                    TagOperation tagOp = new TagOperation(tagid,
                                        (bool)tag.AppliedToCurrentItem ? TagOperationType.Add : TagOperationType.Remove);

                                    ops.Add(tagOp);
                                }
                            }
                        }
                    }
                }

                return ops;
            }
        }

        public string TagChangeSummary
        {
            get
            {
                // Each use of TagOperations here rebuilds the operation list from the display
                // tags.
                if (TagOperations.Count == 0)
                {
                    return "";
                }
                else
                {
                    StringBuilder tagsAdded = new StringBuilder("");
                    StringBuilder tagsDeleted = new StringBuilder("");

                    const string delim = ", ";

                    foreach (TagOperation op in TagOperations)
                    {
                        // Names are resolved by ID against the view model's tag list, not taken
                        // from the display tags.
                        string tagName = MarkUtils.TagNameFromID(ViewModel.Tags, op.TagID);

                        if (op.Operation == TagOperationType.Add)
                        {
                            if (tagsAdded.Length > 0)
                            {
                                tagsAdded.Append(delim);
                            }
                            tagsAdded.Append(tagName);
                        }
                        else if (op.Operation == TagOperationType.Remove)
                        {
                            if (tagsDeleted.Length > 0)
                            {
                                tagsDeleted.Append(delim);
                            }
                            tagsDeleted.Append(tagName);
                        }
                    }

                    // Example: adding A and B and removing C gives the Review_AddTags text, then
                    // "A, B", a CRLF line break, then the Review_RemoveTags text and "C". The line
                    // break appears only when both lists are non-empty.
                    return string.Format("{0}{1}{2}{3}{4}",
                        tagsAdded.Length > 0 ? RRes.Get("Review_AddTags") + " " : "",
                        tagsAdded,
                        tagsAdded.Length > 0 && tagsDeleted.Length > 0 ? "\r\n" : "",
                        tagsDeleted.Length > 0 ? RRes.Get("Review_RemoveTags") + " " : "",
                        tagsDeleted);
                }
            }
        }

        private void TagSelection_Loaded(object sender, RoutedEventArgs e)
        {
            if (m_bFirstLoad)
            {
                m_bFirstLoad = false;

                ViewModel.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(ViewModel_PropertyChanged);                
            }            
        }

        private void ViewModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                // A new selection makes pending edits meaningless, so the flag is cleared and the
                // view is refreshed so the check boxes rebind to the new items' states.
                case "SelectedItems":
                    TagsChanged = false;
                    RefreshDataBinding();
                    break;

                default:
                    break;
            }
        }

        private static void OnDisplayTagsChanged(DependencyObject o, DependencyPropertyChangedEventArgs e)
        {
            // Dependency property callbacks are static, so this forwards to the instance that owns
            // the property.
            TagSelection control = (TagSelection)o;
            control.OnDisplayTagsChanged();
        }

        private void OnDisplayTagsChanged()
        {
            TagsChanged = false;
            ConfigureTagGrouping();
        }

        /// <summary>
        /// If none of the tags are in tag groups then turn off tag grouping.  
        /// </summary>
        private void ConfigureTagGrouping()
        {
            // Does nothing unless the list's ItemsSource is a CollectionView.
            if (DisplayTags != null && TagsListBox.ItemsSource is CollectionView)
            {
                bool groupDescriptionsNeeded = false;

                // look for any tags that are not in the default tag group
                foreach (DisplayTag tag in DisplayTags)
                {
                    // Tags whose group type is System count as ungrouped; finding any other group
                    // type keeps grouping.
                    if (tag.TagWithGroup.Group.GroupType != ALRIDEX.Accelerator.Marking.TagGroupType.System)
                    {
                        groupDescriptionsNeeded = true;
                        break;
                    }
                }

                CollectionView cv = (CollectionView)TagsListBox.ItemsSource;

                // if grouping is supported but none of the tags are in a tag group using grouping just doesn't
                // make sense so remove it
                if (!groupDescriptionsNeeded)
                {
                    // Clearing is one-way here: nothing in this method adds group descriptions
                    // back when later tags need them.
                    cv.GroupDescriptions.Clear();
                }
            }
        }

        private void ApplyButton_Click(object sender, RoutedEventArgs e)
        {
            // The validation shows its own warning. On failure no event is raised and TagsChanged
            // stays true, so the user can correct the selection.
            bool bApplyTags = ValidateBulkTagOperation();

            if (bApplyTags)
            {
                // The computed operations are the event argument. The display tags' original
                // states are not updated here.
                this.RaiseReviewEvent("TagItems", TagOperations);            

                TagsChanged = false;
            }
        }

        private void ResetButton_Click(object sender, RoutedEventArgs e)
        {
            ResetDisplayTags();
        }

        private void ResetDisplayTags()
        {            
            // Puts every tag back to its original state, including indeterminate ones, and then
            // clears the flag.
            foreach (DisplayTag displayTag in DisplayTags)
            {
                displayTag.AppliedToCurrentItem = displayTag.OriginallyAppliedToCurrentItem;
            }

            TagsChanged = false;
        }


        /// <summary>
        /// Bulk tagging can allow users to select mutually exclusive tags such as in a tag meter.  The tag meter only 
        /// allows for single selection in this scenario.  The following validation logic ensures the user is selecting a 
        /// proper choice.
        /// </summary>
        public bool ValidateBulkTagOperation()
        {
            // Used as a set of single-selection group IDs that already have a checked tag.
            Dictionary<int, bool> tagGroupDictionary = new Dictionary<int, bool>();

            foreach (DisplayTag displayTag in DisplayTags)
            {
                if (displayTag != null && displayTag.TagWithGroup != null && displayTag.TagWithGroup.Group != null)
                {
                    switch (displayTag.TagWithGroup.Group.GroupBehaviour)
                    {
                        case ALRIDEX.Accelerator.Marking.TagGroupBehavior.SingleSelection:

                            // Indeterminate (null) counts as not applied, so only tags that are
                            // definitely checked take part in the conflict check.
                            if (displayTag.AppliedToCurrentItem ?? false)
                            {
                                int tagGroupID = ((MarkingBaseEntity)displayTag.TagWithGroup.Group).ID;

                                // Example: two checked tags in the same single-selection group,
                                // the second found hits this branch, a warning is shown and false
                                // is returned at once.
                                if (tagGroupDictionary.ContainsKey(tagGroupID))
                                {
                                    ReviewViewHelpers.DisplayWarningMessage(null, RRes.Get("Review_InvalidSingleChoiceTagGroupSelection"));
                                    return false;
                                }
                                else
                                {
                                    tagGroupDictionary[tagGroupID] = true;
                                }

                            }
                            // Groups with any other behaviour are not checked.
                            break;
                    }
                }

            }

            return true;
        }

        private void TagsListBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Marking the event handled stops it from bubbling to parent controls, and clearing
            // the selection keeps rows from looking selected.
            e.Handled = true;
            // we do not support the user selecting items in the white list box.  clear it here
            TagsListBox.SelectedItem = null;
        }

        private void UpdateTagChangeSummary()
        {
            TagChangesSummaryTextBlock.Text = TagChangeSummary;
        }

        private void CheckBox_CheckChange(object sender, RoutedEventArgs e)
        {
            CheckBox checkBox = (CheckBox)sender;

            // this is the tag being changed
            DisplayTag displayTag = (DisplayTag)checkBox.Tag;

            // Commits at once only in FlaggingOld mode with exactly one selected item. With two
            // items selected, the change stays pending and goes through the flag and summary path
            // instead.
            bool bCommitImmediately = Mode == TagSelectionMode.FlaggingOld && ViewModel.SelectedItems.Count == 1;

            // fire the tagging event immediately when using the tag list as a quick triage tool
            if (bCommitImmediately) 
            {
                // Only this tag's state decides whether to commit, but the event carries the
                // operations for every changed tag. TagsChanged and the summary text are not
                // updated on this path.
                if (displayTag.AppliedToCurrentItem != displayTag.OriginallyAppliedToCurrentItem)
                {
                    this.RaiseReviewEvent("TagItems", TagOperations);
                }
            }
            else
            {
                UpdateTagsChangedFlag();
                UpdateTagChangeSummary();
            }
        }

        private void UpdateTagsChangedFlag()
        {
            if (DisplayTags == null)
            {
                return;
            }
            
            // The loop stops at the first tag that differs, since a single change is enough to set
            // the flag.
            bool tagsChanged = false;
            
            // if any of the tags have changed then mark the entire collection as changed
            foreach (DisplayTag displayTag in DisplayTags)
            {
                if (displayTag.AppliedToCurrentItem != displayTag.OriginallyAppliedToCurrentItem)
                {
                    tagsChanged = true;
                    break;
                }
            }

            TagsChanged = tagsChanged;
        }

        private void RefreshDataBinding()
        {
            // Refresh makes the list re-read its items; if ItemsSource is not a collection view,
            // nothing happens.
            ICollectionView icv = TagsListBox.ItemsSource as ICollectionView;

            if (icv != null)
            {
                icv.Refresh();
            }
        }

    }
}
