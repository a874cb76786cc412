/*
 * Builds a picker dialog entirely in code around a list bound to the table's default view, and
 * reports the pick through DialogResult and the key values read back afterwards. A caller shows
 * the dialog, may preset a row through SelectedValue or turn on Browse, then calls
 * GetSelectedValues with the key field's type. Double-click, OK and a Browse that finds a row end
 * the dialog with true. Row lookup by key is shared by SelectedValue and Browse.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows;
using System.Windows.Controls;

namespace Accelerator.Client.Common
{
    /// <summary>
    /// A dialog listing the rows of a table (by a display field or template) for the user to pick
    /// one or several; the picked rows' key field values are given back. An optional Browse button
    /// finds a value elsewhere and selects its row.
    /// </summary>
    public class GenericValuePickerWindow : Controls.AccWindow
    {
        private readonly DataTable _items;
        private readonly string _keyField;
        private readonly ListBox _list = new ListBox();
        private readonly Button _browseButton = new Button();

        public GenericValuePickerWindow(string title, DataTable itemsToChooseFrom, bool bMultiSelect, string displayField,
            DataTemplate displayTemplate, string noItemsText, string keyField)
        {
            _items = itemsToChooseFrom;
            _keyField = keyField;
            Title = title;
            Width = 400;
            Height = 450;
            WindowStartupLocation = WindowStartupLocation.CenterOwner;

            // Extended lets the user pick several rows with Ctrl or Shift; Single keeps at most
            // one.
            _list.SelectionMode = bMultiSelect ? SelectionMode.Extended : SelectionMode.Single;
            _list.ItemsSource = itemsToChooseFrom.DefaultView;
            if (displayTemplate != null)
                _list.ItemTemplate = displayTemplate;
            else
                _list.DisplayMemberPath = displayField;
            // A double-click with nothing selected leaves SelectedItem null, so the dialog stays
            // open.
            _list.MouseDoubleClick += (sender, e) => { if (_list.SelectedItem != null) DialogResult = true; };

            TextBlock noItems = new TextBlock();
            noItems.Text = noItemsText;
            noItems.Margin = new Thickness(8);
            // The hint shows only when the table has no rows and a hint text was given.
            noItems.Visibility = itemsToChooseFrom.Rows.Count == 0 && !string.IsNullOrEmpty(noItemsText) ? Visibility.Visible : Visibility.Collapsed;

            Button ok = new Button();
            ok.Content = CRes.Get("Button_OK_Content");
            ok.IsDefault = true;
            ok.Click += (sender, e) => DialogResult = _list.SelectedItems.Count > 0;
            Button cancel = new Button();
            cancel.Content = CRes.Get("Button_Cancel_Content");
            cancel.IsCancel = true;
            _browseButton.Content = CRes.Get("Button_Browse_Content");
            _browseButton.Visibility = Visibility.Collapsed;
            _browseButton.Click += BrowseButton_Click;

            StackPanel buttons = new StackPanel();
            buttons.Orientation = Orientation.Horizontal;
            buttons.HorizontalAlignment = HorizontalAlignment.Right;
            // The array order sets the left-to-right order of the buttons: Browse, then OK, then
            // Cancel.
            foreach (Button button in new Button[] { _browseButton, ok, cancel })
            {
                button.MinWidth = 75;
                button.Margin = new Thickness(4);
                buttons.Children.Add(button);
            }

            DockPanel panel = new DockPanel();
            DockPanel.SetDock(buttons, Dock.Bottom);
            DockPanel.SetDock(noItems, Dock.Top);
            // The order of adding matters: the buttons take the bottom, the hint takes the top,
            // and the list, added last, fills what remains as the DockPanel's last child.
            panel.Children.Add(buttons);
            panel.Children.Add(noItems);
            panel.Children.Add(_list);
            Content = panel;
        }

        /// <summary>
        /// Finds a value outside the list and gives its key (such as a user picked from the
        /// directory); -1 for none.
        /// </summary>
        public Func<int> Browse { get; set; }

        public Visibility BrowseButtonVisibility
        {
            get { return _browseButton.Visibility; }
            set { _browseButton.Visibility = value; }
        }

        /// <summary>
        /// Selects the row with this key value.
        /// </summary>
        public object SelectedValue
        {
            set { SelectByKey(value); }
        }

        /// <summary>
        /// The key field values of the picked rows.
        /// </summary>
        public IList<T> GetSelectedValues<T>()
        {
            List<T> values = new List<T>();
            foreach (DataRowView row in _list.SelectedItems)
            {
                // Each key cell is converted to T, so an int column can be read with
                // GetSelectedValues<long>(), for example.
                values.Add((T)Convert.ChangeType(row[_keyField], typeof(T)));
            }
            return values;
        }

        private void BrowseButton_Click(object sender, RoutedEventArgs e)
        {
            if (Browse == null)
                return;
            int key = Browse();
            // A result of -1 means Browse found nothing; a key with no row in the table leaves the
            // dialog open.
            if (key != -1 && SelectByKey(key))
                DialogResult = true;
        }

        private bool SelectByKey(object key)
        {
            foreach (DataRowView row in _items.DefaultView)
            {
                // The cell is converted to the key's own type before comparing, so a long cell
                // holding 5 matches an int key of 5, which Equals on the two boxed values would
                // not.
                if (Equals(Convert.ChangeType(row[_keyField], key.GetType()), key))
                {
                    _list.SelectedItem = row;
                    _list.ScrollIntoView(row);
                    return true;
                }
            }
            return false;
        }
    }
}
