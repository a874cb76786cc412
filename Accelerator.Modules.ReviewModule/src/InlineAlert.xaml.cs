/*
 * A WPF review control that holds its alert as a dependency property and has its two buttons set
 * flags on that alert object rather than on the control itself.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;

namespace Accelerator.Client.Review
{
	/// <summary>
	/// Interaction logic for InlineAlert.xaml
	/// </summary>
	public partial class InlineAlert : ReviewUserControlBase
	{
        /// <summary>
        /// The default value is null, so a caller sets AlertData before either button is clicked.
        /// </summary>
        public static readonly DependencyProperty AlertDataProperty =
            DependencyProperty.Register("AlertData", typeof(InlineAlertData), typeof(InlineAlert), new FrameworkPropertyMetadata(null));

        public InlineAlertData AlertData
        {
            get { return (InlineAlertData)GetValue(AlertDataProperty); }
            set { SetValue(AlertDataProperty, value); }
        }
		public InlineAlert()
		{
			this.InitializeComponent();
		}

        private void CloseButton_Click(object sender, RoutedEventArgs e)
        {
            this.AlertData.IsVisible = false;
        }

        private void DontShowAgainButton_Click(object sender, RoutedEventArgs e)
        {
            // This sets only IsSuppressed and leaves IsVisible as it is.
            this.AlertData.IsSuppressed = true;
        }
    }
}
