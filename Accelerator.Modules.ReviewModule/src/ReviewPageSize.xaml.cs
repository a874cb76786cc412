/*
 * Fills the page size combo box with preset sizes capped at AppConfig.MaximumPageSize, with that
 * maximum always as the last entry.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using ALRIDEX.Accelerator.Common;

namespace Accelerator.Client.Review
{
    public partial class ReviewPageSize : UserControl
    {
        public ReviewPageSize()
        {
            InitializeComponent();

            ConfigurePageSizes();
        }

        private void ConfigurePageSizes()
        {
            List<int> pageSizes = new List<int>() { 10, 20, 50, 100, 200, 500, 1000 };
            // Sizes at or above the maximum are removed before the maximum is appended, so it
            // appears once: a maximum of 300 gives 10, 20, 50, 100, 200, 300.
            pageSizes.RemoveAll(pageSize => pageSize >= AppConfig.MaximumPageSize);
            pageSizes.Add(AppConfig.MaximumPageSize);

            foreach (int pageSize in pageSizes)
            {
                ComboBoxItem item = new ComboBoxItem();
                item.Content = pageSize.ToString();
                // Tag holds the size as an int, while Content holds its display text.
                item.Tag = pageSize;
                PageSizeCombo.Items.Add(item);
            }
        }
    }
}
