/*
 * Code-behind for a WPF user control; the constructor only loads the layout declared in its XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace Accelerator.Client.Review
{
    /// <summary>
    /// Interaction logic for ReviewMarkAndComment.xaml
    /// </summary>
    public partial class ReviewMarkAndComment : UserControl
    {
        public ReviewMarkAndComment()
        {
            InitializeComponent();
        }
    }
}
