using System.Collections.Generic;
using System.Data;
using System.Windows;
using Accelerator.Client.Common.Controls;

namespace Accelerator.Client.Review
{
    /// <summary>
    /// Lets the user pick more values of a facet. Its data context is the view model's
    /// FacetValuesPickerData: the filter button asks the presenter for the values that match the
    /// filter text, and OK leaves the chosen value IDs in SelectedValues.
    /// </summary>
    public partial class PopupFacetValuePicker : AccWindow
    {
        public PopupFacetValuePicker()
        {
            InitializeComponent();
            FilterButton.Click += FilterButton_Click;
            OKButton.Click += OKButton_Click;
        }

        public string HeaderText
        {
            get { return HeaderTextBlock.Text; }
            set { HeaderTextBlock.Text = value; }
        }

        void FilterButton_Click(object sender, RoutedEventArgs e)
        {
            ReviewUserControlBase.RaiseReviewEvent(this, Command.FacetValuePickerFilterChanged);
        }

        void OKButton_Click(object sender, RoutedEventArgs e)
        {
            FacetValuesPickerData data = (FacetValuesPickerData)DataContext;
            List<string> selected = new List<string>();
            foreach (DataRowView row in ValuesListBox.SelectedItems)
            {
                selected.Add(row["id"].ToString());
            }
            data.SelectedValues = selected;

            DialogResult = true;
            Close();
        }
    }
}
