using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using ALRIDEX.Accelerator.Interfaces;
using Accelerator.Client.Common;
using Accelerator.Client.Entities;
using System.Collections.ObjectModel;
using System.Linq;

namespace Accelerator.Modules.RuleBuilder
{
    /// <summary>
    /// Interaction logic for RuleActions.xaml
    /// </summary>
    public partial class RuleActions : UserControl
    {
        #region [ Members ]

        /// <summary>
        /// Holds the value returned by SelectedPriority. It keeps its last value when the priority
        /// combo has no selection.
        /// </summary>
        private int priority;
        private int selectedMarkId;
        private int maxRulePriority;
        private int selectedPriority;
        private RuleType currentRuleType;
        private ObservableCollection<MarkingBaseEntity> marks;
        private ObservableCollection<MarkingGroupHelper> tagGroups;
        private List<RuleActionEntity> actions;
        private RuleActionEntity selectedMark;
        /// <summary>
        /// The priority the rule had when it was loaded. It is set only through the
        /// SelectedPriority setter, and ChangePriorityState uses it to decide between Original and
        /// Max.
        /// </summary>
        private int originalPriority;
        private bool ruleEnabled;
        /// <summary>
        /// Set by tagNameRadioButton_Checked just before the Click event fires. rdRadio_Click reads
        /// it to tell a fresh selection from a click on a radio button that was already checked.
        /// </summary>
        private bool checkStatus;
        private Common.Mode currentRuleMode = Common.Mode.ReadOnly;

        #endregion [ Members ]

        #region [ Private EnumType ]

        /// <summary>
        /// Drives SelectPriority. Empty shows a blank entry and disables the combo. Max and
        /// Original drop the blank entry. MaxForTagRule rebuilds the list from MaxRulePriority.
        /// </summary>
        private enum SelectionMode
        {
            Max,
            Original,
            Empty,
            MaxForTagRule
        }

        #endregion

        #region [ Constructors ]

        /// <summary>
        /// RuleActions Default Constructor
        /// </summary>
        public RuleActions()
        {
            this.InitializeComponent();
        }

        #endregion

        #region [ Public Methods ]

        /// <summary>
        /// Set controls on basis of Rule Enabled
        /// </summary>
        /// <param name="isRuleEnabled">IsRuleEnabled</param>
        /// <param name="ruleType">RuleType</param>
        /// <param name="currentMode">Current Rule Mode</param>
        public void RuleEnabled(Boolean? isRuleEnabled, RuleType ruleType, Common.Mode currentMode)
        {
            // Assign ruleEnabled value
            this.ruleEnabled = Convert.ToBoolean(isRuleEnabled);
            this.currentRuleMode = currentMode;

            // Change Priority state on basis of FCV
            this.ChangePriorityState(this.originalPriority);
        }

        /// <summary>
        /// Method to reset form
        /// </summary>
        public void Reset()
        {
            // Unchecking both boxes runs their Unchecked handlers. These disable the combo, blank
            // the priority, clear selectedMarkId and, for tags, strip every tag action and clear
            // the tree selections.
            chkMarkItem.IsChecked = false;
            chkTagItem.IsChecked = false;
            this.cmbMarks.SelectedIndex = -1;
            
            // Refresh rebuilds the item containers, so the check states bound to DummyIsSelected
            // are shown again.
            this.tagsTreeView.Items.Refresh();
        }

        /// <summary>
        /// Validate method to validate all required fields
        /// </summary>
        /// <returns>Error message as string</returns>
        public string Validate()
        {
            string validationMessage = string.Empty;

            // A checked Mark box with no selected mark is an error. The Tag check below appends
            // its message on a new line, so both errors can be reported together.
            if (chkMarkItem.IsChecked == true && cmbMarks.SelectedItem == null)
            {
                validationMessage = MyRes.Get("Validation_SelectMark");
            }
            if (chkTagItem.IsChecked == true)
            {
                bool rulesActionEntityContainsTags = false;
                // Actions is read through its getter. That getter also moves the selected mark
                // into the list and drops nulls, so validating changes the list.
                foreach (RuleActionEntity ruleActionEntity in this.Actions)
                {
                    if (ruleActionEntity.Action == RuleActionType.Tag)
                    {
                        rulesActionEntityContainsTags = true;
                    }
                }
                if (!rulesActionEntityContainsTags)
                {
                    if (validationMessage != string.Empty)
                    {
                        validationMessage += Environment.NewLine;
                    }
                    validationMessage += MyRes.Get("Validation_SelectTag");
                }
            }

            return validationMessage;
        }

        #endregion

        #region [ Private Methods ]

        /// <summary>
        /// UserControl_Loaded Method
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">EventArgs</param>
        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            //DataContext values should be set on basis of context data.
            ALRIDEX.Accelerator.Interfaces.RuleEntity ruleEntity = this.DataContext as RuleEntity;

            // The DataContext is replaced by the rule's own action list. After the first load it
            // is no longer a RuleEntity, so any later Loaded event skips this block.
            if (ruleEntity != null)
            {
                this.DataContext = ruleEntity.Actions;
 
                // Checking the boxes here raises their Checked handlers. Those enable the editors
                // and choose a priority.
                if (ruleEntity.RuleType == RuleType.MarkOnly)
                {
                    this.chkMarkItem.IsChecked = true;
                }
                else if (ruleEntity.RuleType == RuleType.TagOnly)
                {
                    this.chkTagItem.IsChecked = true;
                }
                else if (ruleEntity.RuleType == RuleType.MarkTag)
                {
                    this.chkMarkItem.IsChecked = true;
                    this.chkTagItem.IsChecked = true;
                }
            }
        }

        /// <summary>
        /// chkMarkItem_Checked event handler
        /// <param name="sender">sender object</param>
        /// <param name="e">RoutedEventArgs object</param>
        /// </summary>
        private void chkMarkItem_Checked(object sender, RoutedEventArgs e)
        {
            // When the panel is disabled through Enabled, the box can still be checked from code
            // but the mark combo stays read-only.
            if (this.chkMarkItem.IsEnabled)
            {
                this.cmbMarks.IsEnabled = true;
            }
            // The first mark is always preselected, so the Mark action never starts out empty.
            this.cmbMarks.SelectedIndex = 0;

            // The priority state depends on the checkbox state, so it is recalculated each time
            // the box changes.
            ChangePriorityState(this.originalPriority);
        }

        /// <summary>
        /// chkMarkItem_Unchecked event handler
        /// <param name="sender">sender object</param>
        /// <param name="e">RoutedEventArgs object</param>
        /// </summary>
        private void chkMarkItem_Unchecked(object sender, RoutedEventArgs e)
        {
            this.cmbMarks.IsEnabled = false;
            this.lblRulePriority.IsEnabled = false;
            this.cmbRulePriority.IsEnabled = false;
            // selectedMark is not cleared here. The Actions getter removes the Mark action
            // whenever chkMarkItem is unchecked.
            this.selectedPriority = 0;
            this.selectedMarkId = 0;
            this.cmbMarks.SelectedItem = null;

            // A rule with no mark has no priority. The combo shows the blank entry and is
            // disabled.
            this.SelectPriority(SelectionMode.Empty, 0);
        }

        /// <summary>
        /// chkTagItem_Checked event handler
        /// <param name="sender">sender object</param>
        /// <param name="e">RoutedEventArgs object</param>
        /// </summary>
        private void chkTagItem_Checked(object sender, RoutedEventArgs e)
        {
            if (this.chkTagItem.IsEnabled)
            {
                this.tagsTreeView.IsEnabled = true;
            }
        }

        /// <summary>
        /// chkTagItem_Unchecked event handler
        /// <param name="sender">sender object</param>
        /// <param name="e">RoutedEventArgs object</param>
        /// </summary>
        private void chkTagItem_Unchecked(object sender, RoutedEventArgs e)
        {
            this.tagsTreeView.IsEnabled = false;
            // With removeAllTags set to true, the whole list is cleared and only selectedMark is
            // put back. This assumes Actions holds only tag actions and the mark.
            this.RemoveItem(null, true);
            // The list is cleared first. Resetting the bound flags after that may raise Unchecked
            // on the visible boxes, and those then find nothing left to remove.
            this.ClearTagsSelections();
        }

        /// <summary>
        /// tagNameCheckbox_Checked event handler
        /// <param name="sender">sender object</param>
        /// <param name="e">RoutedEventArgs object</param>
        /// </summary>
        private void tagNameCheckbox_Checked(object sender, RoutedEventArgs e)
        {
            MarkingHelperEntity helper = null;
            // The handler casts e.Source directly, so it expects to be raised only by the template
            // checkbox.
            CheckBox checkBox = (CheckBox)e.Source;
            helper = checkBox.DataContext as MarkingHelperEntity;

            if (helper != null)
            {
                // Set Dummy IsSelected
                helper.DummyIsSelected.IsSelected = true;

                // Set style according to selected state
                SetMarkingGroupStyle(checkBox);

                RuleActionEntity ruleAction = new RuleActionEntity();
                ruleAction.Action = RuleActionType.Tag;
                ruleAction.TargetId = helper.Mark.ID;
                if (helper.Group != null)
                {
                    ruleAction.MarkGroupId = helper.Group.ID;
                }

                // Duplicates are matched by TargetId alone. Re-checking a tag, or checking one
                // already loaded from the rule, does not add a second action.
                if (!ContainsItem(ruleAction))
                {
                    this.Actions.Add(ruleAction);
                }
            }
        }

        /// <summary>
        /// tagNameCheckbox_Unchecked event handler
        /// <param name="sender">sender object</param>
        /// <param name="e">RoutedEventArgs object</param>
        /// </summary>
        private void tagNameCheckbox_Unchecked(object sender, RoutedEventArgs e)
        {
            CheckBox checkBox = (CheckBox)e.Source;
            MarkingHelperEntity helper = checkBox.DataContext as MarkingHelperEntity;
            
            // Setting IsSelected on basis of selection of checkBox
            helper = checkBox.DataContext as MarkingHelperEntity;
            if (helper != null)
            {
                // Set Dummy IsSelected
                helper.DummyIsSelected.IsSelected = false;

                // Set style according to selected state
                SetMarkingGroupStyle(checkBox);

                RuleActionEntity ruleAction = new RuleActionEntity();
                ruleAction.Action = RuleActionType.Tag;
                ruleAction.TargetId = helper.Mark.ID;
                if (helper.Group != null)
                {
                    ruleAction.MarkGroupId = helper.Group.ID;
                }
               
                // RemoveItem matches by TargetId only, so this removes every action with this id.
                // That includes a Mark action if its TargetId is the same.
                this.RemoveItem(ruleAction, false);
            }
        }

        /// <summary>
        /// tagNameRadioButton_Checked event handler
        /// <param name="sender">sender object</param>
        /// <param name="e">RoutedEventArgs object</param>
        /// </summary>
        private void tagNameRadioButton_Checked(object sender, RoutedEventArgs e)
        {
            RadioButton radioButton = (RadioButton)e.Source;

            // The group's expanded state is updated before the action list, from the bound
            // IsSelected flags.
            SetMarkingGroupStyle(radioButton);

            MarkingHelperEntity helper = radioButton.DataContext as MarkingHelperEntity;

            if (helper != null)
            {
                RuleActionEntity ruleAction = new RuleActionEntity();
                ruleAction.Action = RuleActionType.Tag;
                ruleAction.TargetId = helper.Mark.ID;
                if (helper.Group != null)
                {
                    ruleAction.MarkGroupId = helper.Group.ID;
                }

                if (!ContainsItem(ruleAction))
                {
                    this.Actions.Add(ruleAction);
                }
                // Tells the Click handler that follows that this click newly selected the button,
                // so it must not be toggled off.
                this.checkStatus = true;
            }
        }

        /// <summary>
        /// tagNameRadioButton_Unchecked event handler
        /// <param name="sender">sender object</param>
        /// <param name="e">RoutedEventArgs object</param>
        /// </summary>
        private void tagNameRadioButton_Unchecked(object sender, RoutedEventArgs e)
        {
            RadioButton radioButton = (RadioButton)e.Source;

            SetMarkingGroupStyle(radioButton);

            MarkingHelperEntity helper = radioButton.DataContext as MarkingHelperEntity;
            // The entity is created even when helper is null. In that case it is thrown away and
            // nothing is removed.
            RuleActionEntity ruleAction = new RuleActionEntity();

            if(helper != null)
            {
                ruleAction.Action = RuleActionType.Tag;
                ruleAction.TargetId = helper.Mark.ID;
                if (helper.Group != null)
                {
                    ruleAction.MarkGroupId = helper.Group.ID;
                }

                this.RemoveItem(ruleAction, false);
            }
        }

        /// <summary>
        /// cmbMarksGroup_SelectionChanged event handler
        /// <param name="sender">sender object</param>
        /// <param name="e">SelectionChangedEventArgs object</param>
        /// </summary>
        private void cmbMarksGroup_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // A null selection leaves the previous selectedMark in place. The Actions getter
            // decides whether it is included, based on chkMarkItem.
            MarkingBaseEntity helper = this.cmbMarks.SelectedItem as MarkingBaseEntity;

            if (helper != null)
            {
                selectedMark = new RuleActionEntity();
                selectedMark.Action = RuleActionType.Mark;
                selectedMark.TargetId = helper.ID;
            }
        }

        /// <summary>
        /// cmbRulePriority_SelectionChanged event handler
        /// <param name="sender">sender object</param>
        /// <param name="e">SelectionChangedEventArgs object</param>
        /// </summary>
        private void cmbRulePriority_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (e.AddedItems.Count > 0)
            {
                // The blank entry added by SelectionMode.Empty is skipped. Selecting it leaves
                // selectedPriority at its old value.
                if (e.AddedItems[0].ToString() != string.Empty)
                {
                    this.selectedPriority = Convert.ToInt32(e.AddedItems[0]);
                }
            }
            // Marked handled so this combo's selection change does not bubble up as a selection
            // change of an outer selector.
            e.Handled = true;
        }

        /// <summary>
        ///  rdRadio_Click event handler.
        /// </summary>
        /// <param name="sender">Sender object</param>
        /// <param name="e">RoutedEventArgs object</param>
        private void rdRadio_Click(object sender, RoutedEventArgs e)
        {
            RadioButton radio = e.Source as RadioButton;
            if (radio != null)
            {
                // Toggles a selection on and off.
                if (!this.checkStatus)
                {
                    if(radio.IsChecked == true)
                    {
                        radio.IsChecked = false;    
                    }
                }
                // Reset after every click so the next click is judged on its own.
                this.checkStatus = false;
            }
        }

        /// <summary>
        /// ChangePriorityState to manage Priority on basis of controls
        /// </summary>
        /// <param name="originalPriority">originalPriority</param>
        private void ChangePriorityState(int originalPriority)
        {
            //Check rule type if it's a Tag rule then it behaves differently compared to other rules.
            if (this.CurrentRuleType == RuleType.TagOnly)
            {
                // Case 1.1 : Tag only and Mark and Tag rule. calculate priority as Max in the List/TreeView of Rules.
                if (this.ruleEnabled && this.chkMarkItem.IsChecked == true)
                {
                    // Rebuilds the list from 1 to MaxRulePriority and selects the highest value.
                    // The saved originalPriority is ignored here.
                    this.SelectPriority(SelectionMode.MaxForTagRule, 0);
                }
                // Case 1.2 : Tag only and Mark and Tag rule. Show Priorities as Empty.
                else if (!this.ruleEnabled && this.chkMarkItem.IsChecked == true)
                {
                    this.SelectPriority(SelectionMode.Empty, 0);
                }
                // Case 2.1 : Tag only rule when Priority does not matter.
                else if (this.ruleEnabled && this.chkMarkItem.IsChecked == false)
                {
                    this.SelectPriority(SelectionMode.Empty, 0);
                }
                // Case 2.2 : Tag only rule when Priority does not matter.
                else if (!this.ruleEnabled && this.chkMarkItem.IsChecked == false) //If Mark under check no need to bother about it is Tag only.
                {
                    this.SelectPriority(SelectionMode.Empty, 0);
                }
            }
            else
            {
                // Case 1: Mark rule and marking Rule Enabled in clone
                if (this.ruleEnabled && this.chkMarkItem.IsChecked == true)
                {
                    // Case 1.1 : Original Priority.
                    if (originalPriority > 0)
                    {
                        this.SelectPriority(SelectionMode.Original, originalPriority);
                    }
                    // Case 1.2 : Newly added Rule or Rules whose priority was not saved.
                    else
                    {
                        // Selects the last item, which is the highest number once the blank entry
                        // is removed. If the list is empty, the index is -1 and nothing is
                        // selected.
                        this.SelectPriority(SelectionMode.Max, 0);
                    }
                }
                // Case 2: Mark rule and marking Rule Disabled in clone and Mark Rule is Checked
                else if (!this.ruleEnabled && this.chkMarkItem.IsChecked == true)
                {
                    this.SelectPriority(SelectionMode.Empty, 0);
                }
                // Case 3: Mark rule and marking Rule Enabled in clone
                else if (this.ruleEnabled && this.chkMarkItem.IsChecked == false)
                {
                    this.SelectPriority(SelectionMode.Empty, 0);
                }
                // Case 4: Mark rule and marking Rule Disabled in clone and Mark Rule is not Checked
                else if (!this.ruleEnabled && this.chkMarkItem.IsChecked == false) //If Mark under check no need to bother about it is tag only.
                {
                    this.SelectPriority(SelectionMode.Empty, 0);
                }
            }
        }

        /// <summary>
        /// Populate Priority by adding values in ComboBox
        /// </summary>
        /// <param name="maxPriority">maxPriority</param>
        private void PopulatePriority(int maxPriority)
        {
            cmbRulePriority.Items.Clear();
            // With a maxPriority of 3 the items are 1, 2 and 3. Zero or a negative value gives an
            // empty list. Any blank entry is removed by Clear.
            for (int k = 1; k <= maxPriority; k++)
            {
                cmbRulePriority.Items.Add(k);
            }
        }

        /// <summary>
        /// Remove ruleActionEntity on basis of removeAllTags flag
        /// </summary>
        /// <param name="tagEntity">RuleActionEntity to remove as per tagId</param>
        /// <param name="removeAllTags">To remove all tags</param>
        private void RemoveItem(RuleActionEntity tagEntity, bool removeAllTags)
        {
            Boolean isCountZero = false;
            List<RuleActionEntity> items = new List<RuleActionEntity>(); 

            // Get RuleActionEntity to be removed.
            foreach (RuleActionEntity entity in Actions)
            {
                // The loop is only used to check that Actions is not empty. With an empty list,
                // removeAllTags does nothing and selectedMark is not added.
                if (removeAllTags)
                {
                    this.Actions.Clear();
                    if (Actions.Contains(selectedMark))
                    {
                        break;
                    }
                    // selectedMark is added again even when it is null. A later read of the
                    // Actions getter removes that null.
                    this.Actions.Add(selectedMark);
                    break;
                }
                // A null entry is removed after the loop, because a List must not be changed while
                // it is being enumerated.
                if (entity == null)
                {
                    isCountZero = true;
                }
                else
                {
                    // Checks for tag id to identify the RuleEntity to be removed.
                    if (tagEntity.TargetId == entity.TargetId)
                    {
                        items.Add(entity);
                    }
                }
            }

            if (isCountZero)
            {
                this.Actions.Remove(null);
            }

            if (items != null && items.Count > 0)
            {
                foreach (RuleActionEntity entity in items)
                {
                    if ((entity != null) && Actions.Contains(entity))
                    {
                        this.Actions.Remove(entity);
                    }
                }
            }
        }

        /// <summary>
        /// Checks if already added in item
        /// </summary>
        /// <param name="ruleAction">RuleActionEntity</param>
        /// <returns>Boolean</returns>
        private Boolean ContainsItem(RuleActionEntity ruleAction)
        {
            Boolean returnValue = false;

            if (ruleAction != null)
            {
                foreach (RuleActionEntity actionEntity in Actions)
                {
                    if (actionEntity != null)
                    {
                        if (actionEntity.TargetId == ruleAction.TargetId)
                        {
                            returnValue = true;
                        }
                    }
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Select Priority by Mode e.g. by Empty, Max or Original
        /// </summary>
        /// <param name="mode">Selection Mode</param>
        /// <param name="originalPriority">Original Priority</param>
        private void SelectPriority(SelectionMode mode, int originalPriority)
        {
            switch (mode)
            {
                case SelectionMode.Max:
                    // Priority values are stored as ints and the blank entry as string.Empty, so
                    // Contains and Remove find only the blank entry.
                    if (this.cmbRulePriority.Items.Contains(string.Empty))
                    {
                        this.cmbRulePriority.Items.Remove(string.Empty);
                    }
                    // With no blank entry this selects the highest priority. For a list of 1 to 5
                    // it selects 5.
                    this.cmbRulePriority.SelectedIndex = this.cmbRulePriority.Items.Count - 1;
                    this.cmbRulePriority.IsEnabled = true;
                    this.lblRulePriority.IsEnabled = true;
                    break;
                case SelectionMode.Empty:
                    if (!this.cmbRulePriority.Items.Contains(string.Empty))
                    {
                        this.cmbRulePriority.Items.Add(string.Empty);
                    }
                    // The blank entry is always last, so this selects it.
                    this.cmbRulePriority.SelectedIndex = this.cmbRulePriority.Items.Count - 1;
                    this.cmbRulePriority.IsEnabled = false;
                    this.lblRulePriority.IsEnabled = false;
                    break;
                case SelectionMode.Original:
                    if (this.cmbRulePriority.Items.Contains(string.Empty))
                    {
                        this.cmbRulePriority.Items.Remove(string.Empty);
                    }
                    // SelectedValue finds the item by value. A priority above the populated
                    // maximum leaves no item selected.
                    this.cmbRulePriority.SelectedValue = originalPriority;

                    // Enabled reflects chkTagItem.IsEnabled, so a read-only panel shows the
                    // restored priority without allowing it to be changed.
                    if (this.Enabled)
                    {
                        this.cmbRulePriority.IsEnabled = true;
                        this.lblRulePriority.IsEnabled = true;
                    }
                    else
                    {
                        this.cmbRulePriority.IsEnabled = false;
                        this.lblRulePriority.IsEnabled = false;
                    }
                    break;
                case SelectionMode.MaxForTagRule:
                    //If a mark rule is checked then follow Max priority in combo for next enabled mark checkbox.
                    int priority = this.MaxRulePriority;
                    this.PopulatePriority(priority);
                    // The Max value is selected by value. When MaxRulePriority is zero or less,
                    // the list is empty and nothing is selected.
                    this.cmbRulePriority.SelectedValue = priority;
                    this.lblRulePriority.IsEnabled = true;
                    this.cmbRulePriority.IsEnabled = true;
                    break;
            }
        }

        /// <summary>
        /// Method to find mark by id
        /// </summary>
        /// <param name="markId">Mark Id</param>
        /// <returns>MarkingEntity</returns>
        private MarkingEntity FindMarkById(Int32 markId)
        {
            MarkingEntity entity = null;

            if (marks != null)
            {
                // A cast foreach is used, so every element of marks must be a MarkingEntity, or
                // this throws InvalidCastException. If ids repeat, the last match wins.
                foreach (MarkingEntity item in marks)
                {
                    if (item.ID == markId)
                    {
                        entity = item;
                    }
                }
            }
            return entity;
        }

        /// <summary>
        /// Set Boolean DummyIsselected as per child selection inside groups.
        /// </summary>
        /// <param name="childCtrl">Control</param>
        private void SetMarkingGroupStyle(Control childCtrl)
        {
            MarkingGroupHelper grpItem = null;
            // Climbs a fixed six levels from the tag control to the StackPanel whose DataContext
            // is the group. Changing the tree item template breaks this: p becomes null and the
            // next line throws.
            DependencyObject item = VisualTreeHelper.GetParent(childCtrl);
            DependencyObject item1 = VisualTreeHelper.GetParent(item);
            DependencyObject item2 = VisualTreeHelper.GetParent(item1);
            DependencyObject item3 = VisualTreeHelper.GetParent(item2);
            DependencyObject item4 = VisualTreeHelper.GetParent(item3);

            StackPanel p = VisualTreeHelper.GetParent(item4) as StackPanel;

            //NOTE: Dependency for TreeviewItemControl
            grpItem = p.DataContext as MarkingGroupHelper;

            if (grpItem != null)
            {
                Boolean IsSelected = false;
                foreach (MarkingHelperEntity hlpr in grpItem.Markings)
                {
                    if (hlpr.DummyIsSelected.IsSelected)
                    {
                        IsSelected = true;
                        break;
                    }
                }
                // A group stays expanded exactly while at least one of its tags is selected.
                grpItem.IsExpanded = IsSelected;
            }
        }

        /// <summary>
        /// Clear all previous tag selections
        /// </summary>
        private void ClearTagsSelections()
        {
            // TagGroups must already be set. If it is null, this throws.
            foreach (MarkingGroupHelper groupHelper in this.TagGroups)
            {
                if (groupHelper.Markings != null && groupHelper.Markings.Count > 0)
                {
                    foreach (MarkingHelperEntity markingHelper in groupHelper.Markings)
                    {
                        if (markingHelper.DummyIsSelected != null)
                        {
                            markingHelper.DummyIsSelected.IsSelected = false;
                        }
                    }
                }
            }
        }

        #endregion

        #region [ Public Properties ]

        /// <summary>
        /// Marks data source property
        /// </summary>
        public ObservableCollection<MarkingBaseEntity> Marks
        {
            get
            {
                return this.marks;
            }
            set
            {
                this.marks = value;
                // Replacing the source does not restore a selection. The Actions setter looks
                // marks up here, so Marks should be set before it.
                this.cmbMarks.ItemsSource = this.marks;
            }
        }

        /// <summary>
        /// Tag groups data source property
        /// </summary>
        public ObservableCollection<MarkingGroupHelper> TagGroups
        {
            get
            {
                return this.tagGroups;
            }
            set
            {
                this.tagGroups = value;
                // The tree uses TagGroups both as its DataContext and as its items. The Refresh
                // rebuilds containers so the bound selection flags show.
                this.tagsTreeView.DataContext = this.tagGroups;
                this.tagsTreeView.ItemsSource = this.tagGroups;

                this.tagsTreeView.Items.Refresh();
            }
        }


        /// <summary>
        /// Selected Mark
        /// </summary>
        public int SelectedMarkId
        {
            get
            {
                return this.selectedMarkId;
            }
            set
            {
                this.selectedMarkId = value;
            }
        }

        /// <summary>
        /// Returns RuleActionEntity from user control
        /// </summary>
        public List<RuleActionEntity> Actions
        {
            get
            {
                // On every read, the Mark entry in the list is replaced with selectedMark while
                // chkMarkItem is checked, and removed when it is not. Only the first Mark entry is
                // removed, and the loop breaks right away so the changed list is not enumerated
                // again.
                if (this.selectedMark != null)
                {
                    if (this.chkMarkItem.IsChecked == true)
                    {
                        // Remove Mark irrespective of newValue or oldValue
                        foreach (RuleActionEntity entity in this.actions)
                        {
                            if (entity.Action == RuleActionType.Mark)
                            {
                                this.actions.Remove(entity);
                                break;
                            }
                        }

                        // Add selected Mark with TargetId
                        this.actions.Add(this.selectedMark);
                    }
                    else
                    {
                        // Remove Mark irrespective of newValue or oldValue
                        foreach (RuleActionEntity entity in this.actions)
                        {
                            if (entity.Action == RuleActionType.Mark)
                            {
                                this.actions.Remove(entity);
                                break;
                            }
                        }
                    }
                }

                // Only one null is removed on each read, because List.Remove drops the first
                // match.
                if (this.actions != null)
                {
                    //Removing null objects
                    if (this.actions.Contains(null))
                    {
                        this.actions.Remove(null);
                    }
                }

                return this.actions;
            }
            set
            {
                this.actions = value;

                // Iterates over a snapshot because Add may change this.actions inside the loop. A
                // null value throws here, and so does a null element in the loop.
                RuleActionEntity[] ruleActionEntity = new RuleActionEntity[this.actions.Count];

                this.actions.CopyTo(ruleActionEntity); //Making copy to remove item in loop.

                bool markRuleFound = false;
                bool tagRuleFound = false;

                foreach (RuleActionEntity entity in ruleActionEntity)
                {
                    if (entity.Action == RuleActionType.Mark)
                    {
                        // If there are several Mark actions, the last one wins the combo
                        // selection.
                        this.selectedMark = entity;
                        markRuleFound = true;
                        this.chkMarkItem.IsChecked = true;
                        this.cmbMarks.SelectedItem = this.FindMarkById(entity.TargetId);
                    }
                    else if (entity.Action == RuleActionType.Tag)
                    {
                        // Every tag already in the list matches itself by TargetId, so this Add
                        // never runs for an entry taken from the same list.
                        if (!this.ContainsItem(entity))
                        {
                            this.actions.Add(entity);
                        }
                        tagRuleFound = true;
                        this.chkTagItem.IsChecked = true;
                    }
                }

                if (!markRuleFound)
                {
                    this.cmbMarks.SelectedItem = null;
                    this.chkMarkItem.IsChecked = false;
                }
                if (!tagRuleFound)
                {
                    this.chkTagItem.IsChecked = false;
                }
                // Assigned again even when the value is the same, so a false value reliably leaves
                // the tag tree disabled and the tag actions removed.
                this.chkTagItem.IsChecked = tagRuleFound;//to Populate priority TagRule that may be first Rule in Trigger.
            }
        }

        /// <summary>
        /// Get and Set Selected Priority
        /// </summary>
        public int SelectedPriority
        {
            get
            {
                if (cmbRulePriority.SelectedValue != null)
                {
                    // The blank entry is read as priority 0. If there is no selection at all, the
                    // previous value is returned.
                    if (cmbRulePriority.SelectedValue.ToString() != string.Empty)
                    {
                        this.priority = Convert.ToInt32(cmbRulePriority.SelectedValue);
                    }
                    else
                    {
                        this.priority = 0;
                    }
                }
                return this.priority;
            }
            set
            {
                // Saving a priority of 0 or less shows the blank entry. The value is still kept as
                // originalPriority for ChangePriorityState.
                if (value > 0)
                {
                    this.SelectPriority(SelectionMode.Original, value);
                }
                else
                {
                    this.SelectPriority(SelectionMode.Empty, 0);
                }

                this.originalPriority = value;
            }
        }

        /// <summary>
        /// Get and Set Maximum Rule Priority
        /// </summary>
        public int MaxRulePriority
        {
            get
            {
                return this.maxRulePriority;
            }
            set
            {
                this.maxRulePriority = value;

                // Rebuilding the list removes any blank entry and the current selection, so
                // SelectedPriority should be set after this.
                this.PopulatePriority(this.maxRulePriority);
            }
        }

        /// <summary>
        /// Set Enabled Status
        /// </summary>
        public Boolean Enabled
        {
            set
            {
                // The cast is redundant, because value is already a bool. The combo and the tree
                // follow only when their checkbox is checked.
                this.chkTagItem.IsEnabled = (bool)value;
                this.chkMarkItem.IsEnabled = (bool)value;

                // Set Mark enabled if Mark CheckBox is Checked
                if (this.chkMarkItem.IsChecked == true)
                {
                    this.cmbMarks.IsEnabled = (bool)value;
                }

                // Set TagsTreeView enabled if Tags CheckBox is Checked
                if (this.chkTagItem.IsChecked == true)
                {
                    this.tagsTreeView.IsEnabled = (bool)value;
                }
            }
            get
            {
                // Reports only the tag checkbox. The setter keeps both checkboxes in step.
                return this.chkTagItem.IsEnabled;
            }
        }

        /// <summary>
        /// Get Current Rule Type
        /// <returns>RuleType</returns>
        /// </summary>
        public RuleType CurrentRuleType
        {
            get 
            {
                // Zero is returned when there are no Mark or Tag actions. Any Mark action, with or
                // without tags, is reported as TagAndMarkAction. The setter's value is overwritten
                // on every read.
                currentRuleType = 0;

                bool isMarkingAction = false;
                bool isTaggingAction = false;

                if (this.Actions != null)
                {
                    foreach (RuleActionEntity actionEntity in this.Actions)
                    {
                        if (actionEntity != null)
                        {
                            if (actionEntity.Action == RuleActionType.Mark)
                            {
                                isMarkingAction = true;
                            }
                            else if(actionEntity.Action == RuleActionType.Tag)
                            {
                                isTaggingAction = true;
                            }
                        }
                    }
                }
                if (isMarkingAction)
                {
                    currentRuleType = RuleType.MarkTag;
                }
                else if (isTaggingAction)
                {
                    currentRuleType = RuleType.TagOnly;
                }
                return currentRuleType;
            }
            set 
            {
                this.currentRuleType = value;
            }
        }
        #endregion
    }
}
