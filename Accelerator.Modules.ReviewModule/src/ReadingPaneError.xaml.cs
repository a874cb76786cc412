/*
 * WPF user control defined by its XAML partial; this code-behind only loads that markup.
 */
using UserControl = System.Windows.Controls.UserControl;

namespace Accelerator.Client.Review
{
    /// <summary>
    /// Interaction logic for ReadingPaneError.xaml
    /// </summary>
    public partial class ReadingPaneErrorControl : UserControl
    {

        public ReadingPaneErrorControl()
        {
            // Without this generated call, the XAML content never loads and the control renders
            // empty.
            this.InitializeComponent();
        }

    }
}
