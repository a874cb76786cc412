/*
 * Shows marking rules and tag-only rules in two list views, lets the user reorder the enabled
 * marking rules by priority with up and down buttons, and reports activity to parent elements
 * through five bubbling routed events. Callers hand in the two rule collections through
 * MarkingRules and TagingRules. The marking collection is also the data context that every
 * priority computation reads, so it must be set before the arrows or ChangePriority can do
 * anything useful. A selection change decides which list is active, clears the other list's
 * selection and recomputes the arrow buttons. A priority move edits Priority values and positions
 * in the marking collection, enables Apply and Cancel and raises RuleListPriorityChanged; Apply or
 * Cancel then disables both buttons again and raises its own event.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using ALRIDEX.Accelerator.Interfaces;
using System.Windows.Media;
using System.Windows.Markup;
using Accelerator.Client.Common;

namespace Accelerator.Modules.RuleBuilder
{
    /// <summary>
    /// Code behind for RulesListUserControl.xaml.
    /// </summary>
    public partial class RulesListUserControl : UserControl
    {
        /// <summary>
        /// Bubbling routed events, so any ancestor can handle them through AddHandler or through
        /// the CLR event wrappers in the Events region.
        /// </summary>
        public static readonly RoutedEvent RuleSelectionChangedEvent =
               EventManager.RegisterRoutedEvent("RuleSelectionChanged", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(RulesListUserControl));

        public static readonly RoutedEvent RuleDoubleClickEvent =
               EventManager.RegisterRoutedEvent("RuleDoubleClick", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(RulesListUserControl));

        public static readonly RoutedEvent RuleListApplyEvent =
               EventManager.RegisterRoutedEvent("RuleListApply", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(RulesListUserControl));

        public static readonly RoutedEvent RuleListCancelEvent =
               EventManager.RegisterRoutedEvent("RuleListCancel", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(RulesListUserControl));

        public static readonly RoutedEvent RuleListPriorityChangedEvent =
               EventManager.RegisterRoutedEvent("RuleListPriorityChanged", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(RulesListUserControl));

        private const string ORDERBY_COLNAME = "Priority";

        private const int RESERVED_HEIGHT = 18;
        /// <summary>
        /// Makes Control_Loaded apply the default selection and focus on the first Loaded event
        /// only, not each time the control is loaded into the tree again.
        /// </summary>
        private bool isFirstLoad = true;
        /// <summary>
        /// Rebuilt on every read of SelectedRules; it holds the array from the latest read.
        /// </summary>
        private RuleEntity[] selectedRules;
        private ObservableCollection<RuleEntity> markingRules;
        private ObservableCollection<RuleEntity> tagingRules;

        /// <summary>
        /// Records which list the last non-empty selection came from, and SelectedRules reads from
        /// that list. It starts as MarkingRulesList, the first enum value.
        /// </summary>
        private CurrentlyActiveList activeList;

        private enum CurrentlyActiveList
        {
            MarkingRulesList,
            TagingRulesList
        }

        public RulesListUserControl()
        {
            InitializeComponent();
        }

        #region EventHandler

        private void Control_Loaded(object sender, RoutedEventArgs e)
        {
            if (isFirstLoad)
            {
                isFirstLoad = false;
                DefaultFocus();  //defaul selected first column of list view
            }
        }
        /// <summary>
        /// Handles a selection change in a rule list; a null e is ignored. A non-empty selection
        /// makes that list active and raises RuleSelectionChanged with the selected rules. A
        /// selection emptied by removals disables the arrows and raises the event with null rules
        /// and IsRemovedItem set.
        /// </summary>
        private void rulesList_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            RuleEntity[] rules = null;
            ListView lv = sender as ListView;

            if (e != null)
            {
                // Reset editable state of unselected rule entities.
                foreach (object item in e.RemovedItems)
                {
                    ((RuleEntity)item).IsEditable = false;
                    ((RuleEntity)item).IsSelected = false; //reset IsSelected property for innerListView
                }

                if (lv.SelectedItems.Count > 0)
                {
                    rules = new RuleEntity[lv.SelectedItems.Count];

                    lv.SelectedItems.CopyTo(rules, 0);

                    // Priorities run from 1 up to GetMaxPriority, the count of enabled marking
                    // rules. Example: with four enabled rules, a last-selected rule of priority 4
                    // gets IsMaxPriority true. With a single enabled rule the flag is set whatever
                    // that rule's priority.
                    if (GetMaxPriority() == ((RuleEntity)lv.SelectedItems[lv.SelectedItems.Count - 1]).Priority || GetMaxPriority() == 1)    // TFS 24467: only set IsMaxPriority on the last item selected
                    {
                        ((RuleEntity)lv.SelectedItems[lv.SelectedItems.Count - 1]).IsMaxPriority = true;
                    }

                    // The type of the first selected rule decides the active list. Tag-only rules
                    // cannot be moved here, so both arrows are disabled and the marking selection
                    // is cleared, leaving a selection in only one list.
                    if (rules[0].RuleType == RuleType.TagOnly)
                    {
                        //TFS # 3489 & 3490
                        activeList = CurrentlyActiveList.TagingRulesList;
                        btnUpArrow.IsEnabled = false;
                        btnDownArrow.IsEnabled = false;
                        markingRuleList.SelectedItems.Clear();
                    }
                    else
                    {
                        if (GetMaxPriority() > 1)
                        {
                            // Enable the Up and down arrow here as the case when only the tag smart rule is displayed.
                            btnDownArrow.IsEnabled = true;
                            btnUpArrow.IsEnabled = true;
                        }

                        // EnableUpDownArrowButton runs after the active list is switched and the
                        // tag selection cleared. It may turn the arrows enabled just above back
                        // off for a disabled, non-consecutive or boundary selection.
                        activeList = CurrentlyActiveList.MarkingRulesList;
                        tagingRuleList.SelectedItems.Clear();
                        EnableUpDownArrowButton();
                    }

                    // IsSelected ends up true only when exactly one rule is selected; in a
                    // multi-selection every rule has it cleared.
                    if (rules.Length == 1)
                    {
                        rules[rules.Length - 1].IsSelected = true;
                    }
                    else if (rules.Length > 1)
                    {
                        foreach (RuleEntity r in rules)
                        {
                            if (r.IsSelected)
                                r.IsSelected = false;
                        }
                    }
                    
                    // IsRemovedItem false tells handlers the args carry the current selection
                    // rather than an emptied one.
                    RuleListEventArgs args = new RuleListEventArgs(rules, RuleSelectionChangedEvent);
                    args.IsRemovedItem = false;
                    this.RaiseEvent(args);

                }
                else if (e.RemovedItems.Count > 0 && lv.SelectedItems.Count == 0)
                {
                    //TFS 4343
                    btnUpArrow.IsEnabled = false;
                    btnDownArrow.IsEnabled = false;
                    // Here rules is still null, so handlers receive no rules, and IsRemovedItem
                    // true signals that the selection was emptied.
                    RuleListEventArgs args = new RuleListEventArgs(rules, RuleSelectionChangedEvent);
                    args.IsRemovedItem = true;
                    this.RaiseEvent(args);
                }
            }

        }

        /// <summary>
        /// Disables Apply and Cancel until the next priority change re-enables them. It refreshes
        /// the marking list so reordered priorities are redrawn, then raises RuleListApply.
        /// </summary>
        private void rulesList_Apply(object sender, RoutedEventArgs e)
        {
            btnCancel.IsEnabled = false;
            btnApply.IsEnabled = false;
            //Code added to refresh the Marking Rules ListView
            markingRuleList.Items.Refresh();
            RoutedEventArgs args = new RoutedEventArgs(RuleListApplyEvent);
            this.RaiseEvent(args);
        }

        /// <summary>
        /// Same button reset as Apply but with no list refresh; it raises RuleListCancel.
        /// </summary>
        private void rulesList_Cancel(object sender, RoutedEventArgs e)
        {
            btnCancel.IsEnabled = false;
            btnApply.IsEnabled = false;
            RoutedEventArgs args = new RoutedEventArgs(RuleListCancelEvent);
            this.RaiseEvent(args);
        }

        #endregion EventHandler

        /// <summary>
        /// MoveDown moves the selected block one place toward the end of the marking list, adding 1
        /// to each selected priority. MoveUp moves it toward the start.
        /// </summary>
        private void btnDownArrow_Click(object sender, RoutedEventArgs e)
        {
            ChangePriority(Common.ChangeOrder.MoveDown);
        }
        private void btnUpArrow_Click(object sender, RoutedEventArgs e)
        {
            ChangePriority(Common.ChangeOrder.MoveUp);
        }

        /// <summary>
        /// Gets the index of the element above or below the set of selected items the user has provided
        /// </summary>
        /// <param name="selectedRules">The list of selected elements that the user has provided.</param>
        /// <param name="rules">The set of rules in Application Data in the listview</param>
        /// <param name="moveOrder">Whether the move is up or down</param>
        /// <returns>the index of an element above or below the set of selected items the user has provided</returns>
        private int GetIndexOfItemToChange(ObservableCollection<object> selectedRules, ObservableCollection<RuleEntity> rules, Common.ChangeOrder moveOrder)
        {
            // Example for MoveUp: selected priorities 3 and 4 at positions 2 and 3 give the
            // lowest-priority rule's position 2, so NewIndex is 1. MoveDown uses the position of
            // the highest-priority rule plus one. The result can be -1 or rules.Count, which
            // ChangePriority checks.
            int NewIndex;
            if (moveOrder == Common.ChangeOrder.MoveUp)
            {
                NewIndex = rules.IndexOf(selectedRules[GetLowestPriorityIndex(selectedRules)] as RuleEntity) - 1;
            }
            else
            {
                NewIndex = rules.IndexOf(selectedRules[GetHighestPriorityIndex(selectedRules)] as RuleEntity) + 1;
            }
            return NewIndex;
        }

        /// <summary>
        /// This gets the maximum Priority
        /// </summary>
        /// <returns>Gets the maximum Priority</returns>
        private int GetMaxPriority()
        {
            // Counts the enabled rules in the marking list's data context, which the MarkingRules
            // setter assigns. The count serves as the largest priority: five rules with one
            // disabled gives 4. The result is 0 when no collection is set.
            ObservableCollection<RuleEntity> rules = markingRuleList.DataContext as ObservableCollection<RuleEntity>;
            int maxPriority = 0;
            
            if (rules != null)
            {
                foreach (RuleEntity r in rules) if (!r.Disabled) maxPriority++;
            }
          

            return maxPriority;
        }

        /// <summary>
        /// Returns the position within the selection, not within the rule list, of the rule with
        /// the largest non-zero priority. It returns position 0 when no rule qualifies.
        /// </summary>
        private int GetHighestPriorityIndex(ObservableCollection<object> Rules)
        {
            var highestPriority = -1;
            var highestPriorityIndex = 0;
            for (int index = 0; index < Rules.Count; index++)
            {
                var rule = Rules[index] as RuleEntity;
                if (rule.Priority > highestPriority && rule.Priority != 0)
                {
                    highestPriority = rule.Priority;
                    highestPriorityIndex = index;
                }
            }
            return highestPriorityIndex;
        }

        private int GetLowestPriorityIndex(ObservableCollection<object> Rules)
        {
            // Starts above any valid priority, so the first rule at or below GetMaxPriority is
            // taken. The result is the position in the selection of the smallest priority, or 0 if
            // none is lower.
            var lowestPriority = GetMaxPriority() + 1;
            var lowestPriorityIndex = 0;
            for (int index = 0; index < Rules.Count; index++)
            {
                var rule = Rules[index] as RuleEntity;
                if (rule.Priority < lowestPriority)
                {
                    lowestPriority = rule.Priority;
                    lowestPriorityIndex = index;
                }
            }
            return lowestPriorityIndex;
        }

        /// <summary>
        /// True when any selected enabled rule already holds the largest priority, which disables
        /// the down arrow.
        /// </summary>
        private bool HasHighestPriority(RuleEntity[] Rules)
        {            
            int maxPriority = GetMaxPriority();
            if (Rules != null)
                foreach (RuleEntity r in Rules) if (!r.Disabled && r.Priority == maxPriority) return true;
            return false;
        }

        /// <summary>
        /// True when any selected enabled rule has priority 1, which disables the up arrow.
        /// </summary>
        private bool HasLowestPriority(RuleEntity[] Rules)
        {
            if (Rules != null)
                foreach (RuleEntity r in Rules) if (!r.Disabled && r.Priority == 1) return true;
            return false;
        }

        /// <summary>
        /// Moves only work on a contiguous block. Priorities are copied and sorted, then each
        /// neighbouring pair must differ by exactly 1: {4,2,3} sorts to {2,3,4} and passes, while
        /// {2,4} fails. A single rule passes unless it is disabled.
        /// </summary>
        private bool ConsecutiveSelected(RuleEntity[] Rules)
        {
            if (Rules != null && Rules.Length > 1)
            {
                int[] priorities = new int[Rules.Length];
                for (int i = 0; i < Rules.Length; i++) priorities[i] = Rules[i].Priority;
                Array.Sort(priorities);
                for (int i = 0; i < Rules.Length - 1; i++) if (priorities[i] + 1 != priorities[i + 1]) return false;
            }
            else if (Rules.Length == 1 && Rules[0].Disabled)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Recomputes both arrows from the marking list selection. Both are off for an empty
        /// selection, a disabled rule or a gap in priorities. Otherwise down is off at the largest
        /// priority and up is off at priority 1.
        /// </summary>
        public void EnableUpDownArrowButton()
        {
            // The same selection is read twice: as the live collection for IsDisabledRule, and
            // copied into an array for the priority checks.
            ObservableCollection<object> rules = markingRuleList.SelectedItems as ObservableCollection<object>;
            RuleEntity[] Rules = null;
            Rules = new RuleEntity[markingRuleList.SelectedItems.Count];
            markingRuleList.SelectedItems.CopyTo(Rules, 0);

            if (rules != null && rules.Count > 0 && Rules != null && Rules.Length > 0)
            {
                // TFS 27492 - Disable up and down arrow buttons if disabled rule selected
                if (IsDisabledRule(rules) || !ConsecutiveSelected(Rules))
                {
                    btnDownArrow.IsEnabled = false;
                    btnUpArrow.IsEnabled = false;
                }
                else
                {
                    if (HasHighestPriority(Rules))
                        btnDownArrow.IsEnabled = false;
                    else
                        btnDownArrow.IsEnabled = true;
                    if (HasLowestPriority(Rules))
                        btnUpArrow.IsEnabled = false;
                    else
                        btnUpArrow.IsEnabled = true;
                }
            }
            else
            {
                btnDownArrow.IsEnabled = false;
                btnUpArrow.IsEnabled = false;
            }
        }

        public ObservableCollection<RuleEntity> MarkingRules
        {
            get { return markingRules; }
            // The collection also becomes the data context that GetMaxPriority and ChangePriority
            // read, so replacing it changes the priority range they use.
            set { markingRules = value; markingRuleList.DataContext = markingRules; markingRuleList.ItemsSource = markingRules; }
        }

        public ObservableCollection<RuleEntity> TagingRules
        {
            get { return tagingRules; }
            // Assigning new tag rules also drops any tag selection.
            set { tagingRules = value; tagingRuleList.DataContext = tagingRules; tagingRuleList.ItemsSource = tagingRules; 
                tagingRuleList.SelectedItems.Clear(); }
        }

        public int SelectedMarkingRuleIndex
        {
            get {  return markingRuleList.SelectedIndex; }
            set 
            { 
                // Negative values are ignored, so setting -1 leaves the current selection.
                // SelectedItem is then set to the same item the index points at.
                if (value >= 0)
                {
                    markingRuleList.SelectedIndex = value;
                    if (markingRuleList.Items.Count > 0 && markingRuleList.Items[value] != null)
                        markingRuleList.SelectedItem = markingRuleList.Items[value];
                }
             }
        }

        public int SelectedTaggingRuleIndex
        {
            get { return tagingRuleList.SelectedIndex; }
            set
            {
                // Same rules as SelectedMarkingRuleIndex, applied to the tag list.
                if (value >= 0)
                {
                    tagingRuleList.SelectedIndex = value;
                    if(tagingRuleList.Items.Count > 0 && tagingRuleList.Items[value] != null)
                        tagingRuleList.SelectedItem = tagingRuleList.Items[value];
                }
            }
        }      

        public RuleEntity[] SelectedRules
        {
            get 
            {
                // Builds a fresh array on every read from whichever list last held a selection. An
                // empty selection yields an empty array, not null.
                if (activeList == CurrentlyActiveList.MarkingRulesList)
                {
                    selectedRules = new RuleEntity[markingRuleList.SelectedItems.Count];
                    if (markingRuleList.SelectedItems.Count > 0) markingRuleList.SelectedItems.CopyTo(selectedRules, 0);
                }
                else
                {
                    selectedRules = new RuleEntity[tagingRuleList.SelectedItems.Count];
                    if (tagingRuleList.SelectedItems.Count > 0) tagingRuleList.SelectedItems.CopyTo(selectedRules, 0);
                }

                return selectedRules;
            }
        }

        /// <summary>
        /// This method refreshes the listview in a UI
        /// </summary>
        public void Refresh()
        {
            markingRuleList.Items.Refresh();
            tagingRuleList.Items.Refresh();
            // After a refresh the arrows depend only on how many enabled rules exist: both on for
            // two or more, both off otherwise, regardless of the current selection.
            if (GetMaxPriority() <= 1)
            {
                btnDownArrow.IsEnabled = false;
                btnUpArrow.IsEnabled = false;
            }
            else
            {
                btnDownArrow.IsEnabled = true;
                btnUpArrow.IsEnabled = true;
            }
        }

        /// <summary>
        /// reset all the selected items in both detail listview
        /// This is used to force a reselection when validaion error occurs
        /// </summary>
        public void ClearRuleSelections()
        {
            markingRuleList.UnselectAll();
            tagingRuleList.UnselectAll();
        }

        /// <summary>
        /// Moves the selected block one place by swapping it with its neighbour in the marking
        /// collection and renumbering priorities. If any selected rule is disabled, nothing moves,
        /// no buttons change and no event is raised.
        /// </summary>
        public void ChangePriority(Common.ChangeOrder changeOrder)
        {
            ObservableCollection<RuleEntity> rules = markingRuleList.DataContext as ObservableCollection<RuleEntity>;
            ObservableCollection<object> selectedRules = markingRuleList.SelectedItems as ObservableCollection<object>;


            if (!IsDisabledRule(selectedRules))
            {
                if (selectedRules.Count > 0)
                {
                    int numberSelected = selectedRules.Count; //get num. of items 
                    int NewIndex = GetIndexOfItemToChange(selectedRules, rules, changeOrder);
                    // The neighbour must exist and be enabled. Otherwise priorities stay as they
                    // are, yet Apply and Cancel are still enabled and RuleListPriorityChanged is
                    // still raised below.
                    if (NewIndex >= 0 && NewIndex < rules.Count && rules[NewIndex].Disabled == false)//TFS Bug# 4519
                    {
                        // IsMaxPriority on the last selected rule follows whether the neighbour
                        // being swapped currently holds the largest priority.
                        if (rules[NewIndex].Priority == GetMaxPriority())
                        {
                            (selectedRules[(selectedRules.Count - 1)] as RuleEntity).IsMaxPriority = true;
                        }
                        else
                        {
                            (selectedRules[(selectedRules.Count - 1)] as RuleEntity).IsMaxPriority = false;
                        }

                        if (changeOrder == Common.ChangeOrder.MoveUp)
                        {
                            if (NewIndex >= 0)
                            {
                              
                                // Worked example: selected priorities 3 and 4 at positions 2 and
                                // 3, and NewIndex 1 with priority 2. The neighbour becomes 2 + 2 =
                                // 4 and moves from position 1 to 3, then the selected rules become
                                // 2 and 3, so priorities stay 1..N without duplicates.
                                rules[NewIndex].Priority = rules[NewIndex].Priority + numberSelected;
                                rules.Move(NewIndex, (NewIndex + numberSelected));
                                foreach (object item in selectedRules) (item as RuleEntity).Priority = (item as RuleEntity).Priority - 1;
                            }
                        }
                        else //MoveDown
                        {
                            if (NewIndex <= rules.Count - 1)
                            {
                             
                                // Mirror of MoveUp: selected 2 and 3 at positions 1 and 2, and
                                // NewIndex 3 with priority 4. The neighbour becomes 4 - 2 = 2 and
                                // moves to position 1, and the selected rules become 3 and 4.
                                rules[NewIndex].Priority = rules[NewIndex].Priority - numberSelected;
                                rules.Move(NewIndex, (NewIndex - numberSelected));

                                foreach (object item in selectedRules) (item as RuleEntity).Priority = (item as RuleEntity).Priority + 1;
                            }
                        }

                        // Recomputed after the move because the block may now include priority 1
                        // or the largest priority.
                        EnableUpDownArrowButton();

                    }

                }
                // Apply and Cancel stay enabled until one of them is clicked.
                btnCancel.IsEnabled = true;
                btnApply.IsEnabled = true;

                RoutedEventArgs args = new RoutedEventArgs(RuleListPriorityChangedEvent);
                this.RaiseEvent(args);
            }
        }

        /// <summary>
        /// Blocks or allows mouse input on both list contents and the priority buttons through hit
        /// testing, without changing IsEnabled. A list whose presenter cannot be found is left as
        /// it is.
        /// </summary>
        public void EnableForEditing(bool isEnabledForEdit)
        {
            ScrollContentPresenter MarkingRulesContentPresenter = GetContentPresenter(markingRuleList);
            ScrollContentPresenter TaggingRulesContentPresenter = GetContentPresenter(tagingRuleList);
            if (MarkingRulesContentPresenter != null)
            {
                MarkingRulesContentPresenter.IsHitTestVisible = isEnabledForEdit;
            }
            if (TaggingRulesContentPresenter != null)
            {
                TaggingRulesContentPresenter.IsHitTestVisible = isEnabledForEdit;
            }
            priorityButtons.IsHitTestVisible = isEnabledForEdit;
        }

        private ScrollContentPresenter GetContentPresenter(DependencyObject list)
        {
            ScrollContentPresenter contentPresenter = null;
            // Walks a fixed path of first children down the ListView's template to the second
            // child of the border, so it depends on that template's shape. It returns null for an
            // empty list or for one with no visual children yet, such as before its template is
            // applied.
            if (list != null && ((ListView)list).Items.Count > 0)
            {
                if (VisualTreeHelper.GetChildrenCount(list) > 0)
                {
                    DependencyObject scrollviewer = VisualTreeHelper.GetChild(list, 0);

                    DependencyObject grid;
                    DependencyObject itemsPresent = VisualTreeHelper.GetChild(scrollviewer, 0);
                    grid = VisualTreeHelper.GetChild(itemsPresent, 0) as Grid;
                    DependencyObject border = VisualTreeHelper.GetChild(grid, 0);
                    contentPresenter = VisualTreeHelper.GetChild(border, 1) as ScrollContentPresenter;

                }
            }
            return contentPresenter;
        }

        /// <summary>
        /// resets the default focus to first column
        /// </summary>
        public void DefaultFocus()
        {
            // Setting SelectedIndex in code raises the list's SelectionChanged just as a user
            // selection would.
            markingRuleList.SelectedIndex = 0;
            markingRuleList.Focus();
        }

        /// <summary>
        /// True if any selected item is a disabled RuleEntity; an empty selection or items that are
        /// not RuleEntity give false. The loop does not stop early, so every item is checked.
        /// </summary>
        private bool IsDisabledRule(ObservableCollection<object> selectedRules)
        {
            bool result = false;
            foreach (object item in selectedRules)
            {
                RuleEntity rule = item as RuleEntity;
                if ((rule != null) && (rule.Disabled))
                {
                    result = true;
                }
            }
            return result;
        }

        #region Events

        /// <summary>
        /// CLR wrappers over the routed events, so XAML and code can subscribe with += while the
        /// handlers are stored by AddHandler on this element.
        /// </summary>
        public event RoutedEventHandler RuleSelectionChanged
        {
            add { AddHandler(RuleSelectionChangedEvent, value); }
            remove { RemoveHandler(RuleSelectionChangedEvent, value); }
        }

        public event RoutedEventHandler RuleDoubleClick
        {
            add { AddHandler(RuleDoubleClickEvent, value); }
            remove { RemoveHandler(RuleDoubleClickEvent, value); }
        }

        public event RoutedEventHandler RuleListApply
        {
            add { AddHandler(RuleListApplyEvent, value); }
            remove { RemoveHandler(RuleListApplyEvent, value); }
        }

        public event RoutedEventHandler RuleListCancel
        {
            add { AddHandler(RuleListCancelEvent, value); }
            remove { RemoveHandler(RuleListCancelEvent, value); }
        }

        public event RoutedEventHandler RuleListPriorityChanged
        {
            add { AddHandler(RuleListPriorityChangedEvent, value); }
            remove { RemoveHandler(RuleListPriorityChangedEvent, value); }
        }


        #endregion Events


    }
}
