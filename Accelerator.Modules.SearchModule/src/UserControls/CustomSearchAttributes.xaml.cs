/*
 * Keeps the selection shown in custom search attribute controls in step with the Selected column
 * of their dataset rows. Value combo boxes, operator combo boxes and list boxes are bound to
 * DataRowView items wrapping ValueRow or OperatorRow rows. Each Loaded handler copies the rows'
 * Selected flags onto the control, and each SelectionChanged handler writes the control's
 * selection back onto the rows. Combo boxes hold one choice, so writing clears Selected on every
 * other row, while list boxes copy each item's IsSelected separately. Loaded handlers do nothing
 * for controls that are hidden or have no items source.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows;
using System.Windows.Controls;
using ALRIDEX.Accelerator.Common;
using Accelerator.Client.Common.Controls;
using ValueRow = ALRIDEX.Accelerator.Search.CustomAttributeDS.ValueRow;
using OperatorRow = ALRIDEX.Accelerator.Search.CustomAttributeDS.OperatorRow;

namespace Accelerator.Modules.SearchModule.UserControls
{
    /// <summary>
    /// Interaction logic for CustomSearchAttributes.xaml
    /// </summary>
    public partial class CustomSearchAttributes : AccUserControl
    {
        #region Constructor

        /// <summary>
        /// Constructor for custom search control. 
        /// </summary>
        public CustomSearchAttributes()
        {
            try
            {
                InitializeComponent();
            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion
        

        #region AttributeComboBox

        /// <summary>
        /// Handle combo box change events. This will trigger when custom attributes for 
        /// type 'dropdown' or 'radio button' are created
        /// Triggers when control is loaded
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AttributeComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // OriginalSource is used, so a change bubbling up from a nested ComboBox is written
            // too; any other source gives null, which the write method ignores.
            ComboBox cb = e.OriginalSource as ComboBox;

            WriteDropDownSelectionToDataSet(cb);
        }

        
        private void AttributeComboBox_Loaded(object sender, RoutedEventArgs e)
        {
            ComboBox cb = sender as ComboBox;
            if (cb == null || cb.ItemsSource == null || !cb.IsVisible)
            {
                return;
            }

            // Rows are scanned in item order and the first with Selected true sets SelectedIndex.
            // Example: flags false, true, true give index 1, and the later selected row is
            // ignored.
            bool selected = false;
            int index = 0;

            foreach (DataRowView rowView in cb.ItemsSource)
            {
                ValueRow row = rowView.Row as ValueRow;
                if (row != null && row.Selected == true)
                {
                    cb.SelectedIndex = index;
                    selected = true;
                    break;
                }
                index++;
            }

            // No existing selection. Select first node.
            if (!selected)
            {
                // The write is called directly so the first row is stored as Selected even when no
                // row was selected before.
                cb.SelectedIndex = 0;
                WriteDropDownSelectionToDataSet((ComboBox)sender);
            }
        }
                

        private void WriteDropDownSelectionToDataSet(ComboBox cb)
        {
            if (cb != null && cb.SelectedValue != null)
            {
                // SelectedValue is treated as the DataRowView item itself, which is what a
                // ComboBox returns when no SelectedValuePath is set.
                ValueRow valueRow = (ValueRow)((DataRowView)(cb.SelectedValue)).Row;

                foreach (object item in cb.ItemsSource)
                {
                    ValueRow testRow = (ValueRow)((DataRowView)(item)).Row;
                    // Only the chosen row ends up Selected; every other row in the source is
                    // cleared, keeping a single choice in the dataset.
                    testRow.Selected = testRow.Equals(valueRow);
                }
            }
        }

        #endregion


        #region AttributeListBox

        /// <summary>
        /// Select values from the dataset
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AttributeListBox_Loaded(object sender, RoutedEventArgs e)
        {
            ListBox lb = sender as ListBox;
            if (lb == null || lb.ItemsSource == null || !lb.IsVisible)
            {
                return;
            }

            // Containers are collected first and selected afterwards, because setting IsSelected
            // raises SelectionChanged, whose handler rewrites every row's Selected from the
            // current containers and would clear rows this loop has not reached yet.
            List<ListBoxItem> itemsToSelect = new List<ListBoxItem>();

            // Build a list of existing selections
            foreach (DataRowView rowView in lb.ItemsSource)
            {
                ValueRow row = rowView.Row as ValueRow;
                if (row != null && row.Selected == true)
                {
                    // ContainerFromItem gives null for items with no generated container, so those
                    // rows are not shown as selected.
                    ListBoxItem lbi = lb.ItemContainerGenerator.ContainerFromItem(rowView) as ListBoxItem;
                    if (lbi != null)
                    {
                        itemsToSelect.Add(lbi);
                    }
                }
            }

            // Apply the list of items to be selected
            foreach (ListBoxItem lbi in itemsToSelect)
            {
                lbi.IsSelected = true;
            }
        }


        /// <summary>
        /// Write control values to dataset
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AttributeListBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Taken from OriginalSource, so a non-ListBox source is ignored.
            ListBox lb = e.OriginalSource as ListBox;
            if (lb == null)
            {
                return;
            }

            // Iterate through each list box item, extracting the selection into the sender's item source
            foreach (DataRowView rowView in lb.Items)
            {
                ValueRow row = (ValueRow)rowView.Row;
                
                ListBoxItem lbi = lb.ItemContainerGenerator.ContainerFromItem(rowView) as ListBoxItem;
                if (lbi != null)
                {
                    // Rows without a generated container keep their stored Selected value rather
                    // than being cleared.
                    row.Selected = lbi.IsSelected;
                }
            }
        }

        #endregion


        #region AttributeOperatorComboBox

        /// <summary>
        /// Specialised handler for the AttributeOperatorComboBox. Responsible for copying the
        /// control's selection value to its dataset
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AttributeOperatorComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // The sender is cast directly, so this handler is expected only on a ComboBox.
            WriteOperatorSelectionToDataSet((ComboBox)sender);
        }


        private void AttributeOperatorComboBox_Loaded(object sender, RoutedEventArgs e)
        {
            ComboBox cb = sender as ComboBox;
            if (cb == null || cb.ItemsSource == null || !cb.IsVisible)
            {
                return;
            }

            bool selected = false;
            int index = 0;

            foreach (DataRowView rowView in cb.ItemsSource)
            {
                OperatorRow row = (OperatorRow)rowView.Row;
                if (row.Selected == true)
                {
                    cb.SelectedIndex = index;
                    selected = true;
                    break;
                }
                index++;
            }

            // No existing selection. Select first node.
            if (!selected)
            {
                // As with the value combo, the first operator is stored as Selected when none was
                // chosen before.
                cb.SelectedIndex = 0;

                WriteOperatorSelectionToDataSet((ComboBox)sender);
            }
        }


        private void WriteOperatorSelectionToDataSet(ComboBox operatorComboBox)
        {
            // Leaves the rows unchanged when nothing is selected.
            if (operatorComboBox.SelectedValue != null)
            {
                OperatorRow operatorRow = (OperatorRow)((DataRowView)(operatorComboBox).SelectedValue).Row;

                foreach (object item in operatorComboBox.ItemsSource)
                {
                    OperatorRow testRow = (OperatorRow)((DataRowView)(item)).Row;
                    // Same single-choice rule as the value combo: only the chosen operator row
                    // stays Selected.
                    testRow.Selected = testRow.Equals(operatorRow);
                }
            }
        }

        #endregion

    }
}
