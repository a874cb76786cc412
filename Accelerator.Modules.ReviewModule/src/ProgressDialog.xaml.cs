/*
 * Shows a progress bar with a description for a long operation. A caller sets Minimum, Maximum and
 * Value, which pass to the bar as doubles and read back truncated to int, and it can hide the
 * Cancel button.
 */
namespace Accelerator.Client.Review
{
    using System.Windows;

    /// <summary>
    /// A progress meter with a description; Cancel raises the ProgressCancelled review event.
    /// </summary>
    public partial class ProgressDialog : ReviewUserControlBase
    {
        public ProgressDialog()
        {
            InitializeComponent();
        }

        public string Description
        {
            get { return DescriptionText.Text; }
            set { DescriptionText.Text = value; }
        }

        public int Minimum
        {
            get { return (int)ProgressBar.Minimum; }
            set { ProgressBar.Minimum = value; }
        }

        public int Maximum
        {
            get { return (int)ProgressBar.Maximum; }
            set { ProgressBar.Maximum = value; }
        }

        public int Value
        {
            get { return (int)ProgressBar.Value; }
            set { ProgressBar.Value = value; }
        }

        public Visibility CancelButtonVisibility
        {
            get { return CancelButton.Visibility; }
            set { CancelButton.Visibility = value; }
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            // Disabling the button before raising the event keeps a second click from raising it
            // again; nothing here turns the button back on.
            CancelButton.IsEnabled = false;
            RaiseReviewEvent(Command.ProgressCancelled);
        }
    }
}
