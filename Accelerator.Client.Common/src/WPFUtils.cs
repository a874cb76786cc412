using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Accelerator.Client.Common.Controls;
using Accelerator.Client.Common.Application;

namespace Accelerator.Client.Common
{
    /// <summary>
    /// WPF utility functions
    /// </summary>
    public class WPFUtils
    {
        /// <summary>
        /// Determines wheter the <paramref name="control"/> is parent of the <paramref name="possibleChild"/> in logical tree.
        /// </summary>
        public static bool? IsLogicalChild(FrameworkElement control, FrameworkElement possibleChild)
        {
            // special case - new combobox items don't have parent
            if (possibleChild is ComboBoxItem && LogicalTreeHelper.GetParent(possibleChild) == null) return null;

            // usual case: process loop
            for (DependencyObject currParent = LogicalTreeHelper.GetParent(possibleChild);
                currParent != null;
                currParent = LogicalTreeHelper.GetParent(currParent))
            {
                if (control == currParent) return true;
            }

            return false;
        }

        /// <summary>
        /// Returns nearest window in logical tree above <paramref name="obj"/>.
        /// </summary>
        public static AccWindow GetParentWindow(DependencyObject obj)
        {
            Type objectType = obj.GetType();
            // Windows are matched by the base type of the main window, so only windows derived
            // from the same base count.
            Type windowType = AccApplication.Current.MainWindow.GetType().BaseType; // generic form of window (lightweight/standard form)

            // search until chronologically same parent window type
            while (objectType.BaseType != windowType)
            {
                if (LogicalTreeHelper.GetParent(obj) == null) break;
                obj = LogicalTreeHelper.GetParent(obj);
                objectType = obj.GetType();
            }

            // cast to frienly type if found interctor, else return main app window as default
            if (obj != null && obj.GetType().BaseType == windowType) return obj as AccWindow;
            return AccApplication.Current.MainWindow;
        }

        // returns the list view item that owns child visual
        public static ListViewItem GetListViewItemParent(DependencyObject child)
        {
            DependencyObject parent = child;
            while (parent != null && !(parent is ListViewItem))
            {
                parent = VisualTreeHelper.GetParent(parent);
            }
            return parent as ListViewItem;
        }

        public static TextBox TextBoxFromEditableComboBox(ComboBox editableComboBox)
        {
            // get text box from combo box
            TextBox textBox = editableComboBox.Template.FindName("PART_EditableTextBox", editableComboBox) as TextBox;

            return textBox;
        }
    }
}
