using System.Windows;
#region


#endregion

namespace Accelerator.AcceleratorClient.Views
{
    /// <summary>
    /// Interaction logic for about.xaml
    /// </summary>
    public partial class About
    {
        public About()
        {
            // Loads the markup from About.xaml into this window.
            InitializeComponent();
        }
    }
}
