/*
 * Shows tags grouped under marking groups in a drop-down tree and keeps three things in step: the
 * combo box text, a table of selected marks keyed by mark ID, and each mark's selection flag. When
 * the control loads, the comma-separated text is parsed into that table and the tree is marked
 * from it. Checking or unchecking a checkbox or radio button updates the table, re-evaluates
 * whether the owning group is expanded, and rewrites the bound rule condition's InputValue from
 * the table in tree order.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Accelerator.Client.Entities;
using System.Text;
using System.Collections;

namespace Accelerator.Client.Common
{
    /// <summary>
    /// Interaction logic for TagsSelectionControl.xaml
    /// </summary>
    public partial class TagsSelectionControl : UserControl
    {
        /// <summary>
        /// Selected marks keyed by mark ID; every handler shares this table, and the text written
        /// back to the rule condition is built from it.
        /// </summary>
        Hashtable selectedValues;
        /// <summary>
        /// The radio button's Checked handler sets this and its Click handler reads it, to tell a
        /// click that has just checked a button from a click on a button that was already checked.
        /// </summary>
        private bool checkStatus;
        public TagsSelectionControl()
        {
            InitializeComponent();
            selectedValues = new Hashtable();

        }

        #region Event Handlers
        private void ctrl_Loaded(object sender, RoutedEventArgs e)
        {
            // Empty text means nothing is selected, so every mark is cleared and every group
            // collapsed.
            if (cmb.Text == string.Empty)
            {
                selectedValues = new Hashtable();
                ModifyIntoSelected(selectedValues);
                return;
            }

            selectedValues.Clear();
            // Each entry is either "Group.Tag" or "Tag"; for "Group.Tag" only the part after the
            // first dot is searched, so "Colors.Red" looks up "Red". Entries are not trimmed, so a
            // space after a comma stays part of the name.
            string[] tagNames = cmb.Text.Split(',');
            string groupName;
            MarkingHelperEntity mark;
            foreach (string tagName in tagNames)
            {
                groupName = string.Empty;
                if (tagName.Contains("."))
                {
                    groupName = tagName.Substring(tagName.IndexOf(".") + 1);
                    mark = FindTagByName(groupName);
                }
                else
                {
                    mark = FindTagByName(tagName);
                }
                if (mark != null && !selectedValues.ContainsKey(mark.Mark.ID))
                    selectedValues.Add(mark.Mark.ID, mark);
            }
            ModifyIntoSelected(selectedValues);
        }

        // Checkbox check event
        private void tagNameCheckbox_Unchecked(object sender, RoutedEventArgs e)
        {
            // The mark's flag is cleared before the group style is recomputed, because
            // SetMarkingGroupStyle reads those flags to decide whether the group stays expanded.
            CheckBox chk = (sender as CheckBox);
            MarkingHelperEntity mark = chk.DataContext as MarkingHelperEntity;
            if (mark != null)
            {
                mark.DummyIsSelected.IsSelected = false;
                SetMarkingGroupStyle(chk);
                if (selectedValues.ContainsKey(mark.Mark.ID))
                    selectedValues.Remove(mark.Mark.ID);
            }
            ModifyInputVal();
        }
        private void tagNameCheckbox_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox chk = (sender as CheckBox);

            MarkingHelperEntity mark = chk.DataContext as MarkingHelperEntity;
            if (mark != null)
            {
                mark.DummyIsSelected.IsSelected = true;
                SetMarkingGroupStyle(chk);

                if (!selectedValues.ContainsKey(mark.Mark.ID))
                    selectedValues.Add(mark.Mark.ID, mark);
            }
            ModifyInputVal();
        }

        // Radiobutton check event
        private void tagNameRadioButton_Checked(object sender, RoutedEventArgs e)
        {
            // Unlike the checkbox handler, this one recomputes the group style before the table is
            // updated and does not change the mark's selection flag.
            RadioButton chk = (sender as RadioButton);
            SetMarkingGroupStyle(chk);

            MarkingHelperEntity mark = chk.DataContext as MarkingHelperEntity;
            if (mark != null)
                if (!selectedValues.ContainsKey(mark.Mark.ID))
                    selectedValues.Add(mark.Mark.ID, mark);

            ModifyInputVal();
            // Checked is raised before Click during a click, so rdRadio_Click sees true only when
            // this same click has checked the button.
            checkStatus = true;
        }

        private void tagNameRadioButton_Unchecked(object sender, RoutedEventArgs e)
        {
            RadioButton chk = (sender as RadioButton);
            SetMarkingGroupStyle(chk);

            MarkingHelperEntity mark = chk.DataContext as MarkingHelperEntity;
            if (mark != null)
                if (selectedValues.ContainsKey(mark.Mark.ID))
                    selectedValues.Remove(mark.Mark.ID);

            ModifyInputVal();
            checkStatus = false;
        }

        // preventing un checking of radio button
        private void rdRadio_Click(object sender, RoutedEventArgs e)
        {
            // A click on a button that was already checked raises no Checked event, which leaves
            // checkStatus false, so the button is unchecked and the Unchecked handler runs. The
            // flag is then reset for the next click.
            RadioButton rd = e.Source as RadioButton;
            if (rd != null)
            {
                if (!checkStatus && rd.IsChecked == true)
                    rd.IsChecked = false;

                checkStatus = false;
            }
        }

        private void UserControl_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            // The Down key opens the drop-down and moves focus into the tree; marking the key as
            // handled stops it from routing on to other handlers.
            if (e.Key == System.Windows.Input.Key.Down)
            {
                cmb.IsDropDownOpen = true;
                tagsTreeView.Focus();
                e.Handled = true ;
                return;
            }

            if(e.Key == System.Windows.Input.Key.Tab  || e.Key == System.Windows.Input.Key.Escape )
                cmb.IsDropDownOpen = false;
        }
        #endregion Event Handlers

        #region Private Methods
        /// <summary>
        /// Walks the tree's groups and marks in display order rather than walking the table, so the
        /// text lists tags in tree order. A mark that has a group is written as "Group.Tag", e.g.
        /// "Colors.Red,Size.Large".
        /// </summary>
        private void ModifyInputVal()
        {
            StringBuilder str = new StringBuilder();
            if (tagsTreeView.ItemsSource != null)
            {
                foreach (MarkingGroupHelper group in tagsTreeView.ItemsSource)
                {
                    if (group.Markings != null && group.Markings.Count > 0)
                    {
                        foreach (MarkingHelperEntity mark in group.Markings)
                        {
                            if (selectedValues.ContainsKey(mark.Mark.ID))
                            {
                                if (str.ToString() != string.Empty)
                                    str.Append(",");
                                // Add tagname, tag group name.
                                if (mark.Group != null)
                                    str.Append(mark.Group.Name + "." + mark.Mark.Name);
                                else
                                    str.Append(mark.Mark.Name);
                            }
                        }
                    }
                }
            }
            // The text is stored in InputValue only when the DataContext is a rule condition;
            // otherwise it is discarded.
            RuleConditionEntity obj = this.DataContext as RuleConditionEntity;
            if (obj != null)
            obj.InputValue = str.ToString();
        }
        /// <summary>
        /// Sets each mark's flag from the given table, and expands exactly those groups that hold
        /// at least one selected mark.
        /// </summary>
        private void ModifyIntoSelected(Hashtable selectedVals)
        {
            if (tagsTreeView.ItemsSource != null)
            {
                foreach (MarkingGroupHelper group in tagsTreeView.ItemsSource)
                {
                    if (group != null)
                    {
                        bool expandFlag = false;
                        foreach (MarkingHelperEntity mark in group.Markings)
                        {
                            if (selectedVals.ContainsKey(mark.Mark.ID))
                            {
                                mark.DummyIsSelected.IsSelected = true;
                                expandFlag = true;
                            }
                            else
                                mark.DummyIsSelected.IsSelected = false;
                        }
                        group.IsExpanded = expandFlag;
                    }
                }
            }
        }
        /// <summary>
        /// Compares names ignoring case. The break leaves only the inner loop, so when several
        /// groups hold the same name the match in the last such group is returned, and null is
        /// returned when nothing matches.
        /// </summary>
        private MarkingHelperEntity FindTagByName(string name)
        {
            MarkingHelperEntity tag = null;

            if (tagsTreeView.ItemsSource != null)
            {
                foreach (MarkingGroupHelper group in tagsTreeView.ItemsSource)
                {
                    if (group.Markings != null && group.Markings.Count > 0)
                    {
                        foreach (MarkingHelperEntity mark in group.Markings)
                        {
                            if (mark.Mark.Name.ToUpper() == name.ToUpper())
                            {
                                tag = mark;
                                break;
                            }
                        }
                    }
                }
            }
            return tag;
        }
        // Expand all selected tags in the treeview.
        private void SetMarkingGroupStyle(Control childCtrl)
        {
            MarkingGroupHelper itemHelper = null;

            // Climbs six levels of the visual tree from the check control to the StackPanel whose
            // DataContext is its marking group, so the item template's nesting depth has to match
            // this count.
            DependencyObject depObj = VisualTreeHelper.GetParent(childCtrl);
            depObj = VisualTreeHelper.GetParent(depObj);
            depObj = VisualTreeHelper.GetParent(depObj);
            depObj = VisualTreeHelper.GetParent(depObj);
            depObj = VisualTreeHelper.GetParent(depObj);

            StackPanel sp = VisualTreeHelper.GetParent(depObj) as StackPanel;

            itemHelper = sp.DataContext as MarkingGroupHelper;

            if (itemHelper != null)
            {
                bool expandFlag = false;
                foreach (MarkingHelperEntity mark in itemHelper.Markings)
                {
                    if (mark.DummyIsSelected.IsSelected)
                    {
                        expandFlag = true;
                        break;
                    }
                }
                // A group stays expanded while any of its marks is selected and collapses once
                // none is.
                itemHelper.IsExpanded = expandFlag;

            }
        }
        #endregion Private Methods

        #region Properties & Custom Events
        /// <summary>
        /// Setting an empty string also clears the table and the tree before the text is replaced;
        /// any other value only replaces the text, which is parsed into the table when ctrl_Loaded
        /// next runs.
        /// </summary>
        public string SelectedItems
        {
            set
            {
                if (value == string.Empty && selectedValues != null)
                {
                    selectedValues.Clear();
                    ModifyIntoSelected(selectedValues);
                }
                cmb.Text = value;
            }
            get { return cmb.Text; }
        }

        /// <summary>
        /// Both events map directly onto the control's own LostFocus and GotFocus routed events.
        /// </summary>
        public event RoutedEventHandler CmbLostFocus
        {
            add { this.AddHandler(LostFocusEvent, value); }
            remove { this.RemoveHandler(LostFocusEvent, value); }
        }
        public event RoutedEventHandler CmbGotFocus
        {
            add { this.AddHandler(GotFocusEvent, value); }
            remove { this.RemoveHandler(GotFocusEvent, value); }
        }
        #endregion Properties & Custom Events
    }
}
