/*
 * Backs a WPF user control that adds no logic beyond loading its markup.
 */
using System.Windows;
using System.Windows.Controls;
using System.Printing;

namespace Accelerator.Client.Review
{
    /// <summary>
    /// Interaction logic for ReviewFooter.xaml
    /// </summary>
    public partial class ReviewFooter : UserControl
    {
        public ReviewFooter()
        {
            // Loads the elements declared in the markup and attaches them to this instance.
            InitializeComponent();
        }
    }
}
