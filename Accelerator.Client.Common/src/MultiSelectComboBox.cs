using System.Collections;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using ALRIDEX.Accelerator.Interfaces;

namespace Accelerator.Client.Common
{
    /// <summary>
    /// A combo box of values (<see cref="ValueEntity"/>) with a check box each: the checked
    /// values' internal values, comma separated, are its <see cref="SelectedItems"/>, and their
    /// names its text. Checking or unchecking raises SelectionChanged.
    /// </summary>
    public class MultiSelectComboBox : ComboBox
    {
        public static readonly DependencyProperty SelectedItemsProperty = DependencyProperty.Register(
            "SelectedItems", typeof(string), typeof(MultiSelectComboBox),
            new FrameworkPropertyMetadata(string.Empty, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnSelectedItemsChanged));

        private bool _updating;

        public MultiSelectComboBox()
        {
            // Editable but read-only, so Text can show the joined names instead of one item, and
            // the user cannot type.
            IsEditable = true;
            IsReadOnly = true;

            FrameworkElementFactory checkBox = new FrameworkElementFactory(typeof(CheckBox));
            checkBox.SetBinding(ContentControl.ContentProperty, new Binding("DisplayName"));
            // Two-way, so ticking a box sets the item's IsSelected before CheckBox_Changed reads
            // the items.
            checkBox.SetBinding(ToggleButton.IsCheckedProperty, new Binding("IsSelected") { Mode = BindingMode.TwoWay });
            checkBox.AddHandler(ToggleButton.CheckedEvent, new RoutedEventHandler(CheckBox_Changed));
            checkBox.AddHandler(ToggleButton.UncheckedEvent, new RoutedEventHandler(CheckBox_Changed));
            ItemTemplate = new DataTemplate { VisualTree = checkBox };
        }

        /// <summary>
        /// The values offered (the items source).
        /// </summary>
        public IEnumerable Values
        {
            get { return ItemsSource; }
            set { ItemsSource = value; }
        }

        /// <summary>
        /// The checked values' internal values, comma separated; setting it checks those values.
        /// </summary>
        public string SelectedItems
        {
            get { return (string)GetValue(SelectedItemsProperty); }
            set { SetValue(SelectedItemsProperty, value); }
        }

        protected override void OnSelectionChanged(SelectionChangedEventArgs e)
        {
            // Picking a row checks its box instead of selecting it.
            if (SelectedIndex != -1)
            {
                // Clearing the index re-enters this method, which then finds -1 and stops. The
                // base is never called, so picking a row raises no SelectionChanged.
                SelectedIndex = -1;
            }
            e.Handled = true;
        }

        private void CheckBox_Changed(object sender, RoutedEventArgs e)
        {
            // The flag stops the loop between the two paths: setting SelectedItems calls
            // OnSelectedItemsChanged, and setting IsSelected there fires Checked or Unchecked.
            if (_updating)
            {
                return;
            }
            List<string> values = new List<string>();
            List<string> names = new List<string>();
            foreach (object item in Items)
            {
                ValueEntity value = item as ValueEntity;
                if (value != null && value.IsSelected)
                {
                    values.Add(value.InternalValue);
                    names.Add(value.DisplayName);
                }
            }
            _updating = true;
            // Internal values "1" and "3" with names "Red" and "Blue" give SelectedItems "1,3" and
            // Text "Red, Blue".
            SelectedItems = string.Join(",", values.ToArray());
            Text = string.Join(", ", names.ToArray());
            _updating = false;
            // Nothing is listed as removed. The added item is the value whose box changed, even
            // when it was unchecked.
            RaiseEvent(new SelectionChangedEventArgs(SelectionChangedEvent, new object[0], new object[] { ((FrameworkElement)sender).DataContext }));
        }

        private static void OnSelectedItemsChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            MultiSelectComboBox box = (MultiSelectComboBox)d;
            if (box._updating)
            {
                return;
            }
            // Null counts as empty. Matching is exact, so " 3" (with a space) or "03" does not
            // tick "3".
            List<string> selected = new List<string>(((string)e.NewValue ?? string.Empty).Split(','));
            List<string> names = new List<string>();
            box._updating = true;
            // Only the items present now are set; items supplied later keep their own IsSelected.
            foreach (object item in box.Items)
            {
                ValueEntity value = item as ValueEntity;
                if (value != null)
                {
                    value.IsSelected = selected.Contains(value.InternalValue);
                    if (value.IsSelected)
                    {
                        names.Add(value.DisplayName);
                    }
                }
            }
            box.Text = string.Join(", ", names.ToArray());
            box._updating = false;
        }
    }
}
