using System;
using System.Windows;
using Accelerator.Client.Common.Controls;

namespace Accelerator.Client.Review
{
    /// <summary>
    /// Asks the user for a date range. A date left empty gives the lowest or highest date, which
    /// stands for an open end.
    /// </summary>
    public partial class DateRangePicker : AccWindow
    {
        public DateRangePicker()
        {
            InitializeComponent();
            OKButton.Click += OKButton_Click;
        }

        public DateTime From
        {
            get { return FromDatePicker.SelectedDate ?? DateTime.MinValue; }
        }

        public DateTime To
        {
            get { return ToDatePicker.SelectedDate ?? DateTime.MaxValue; }
        }

        void OKButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
            Close();
        }
    }
}
