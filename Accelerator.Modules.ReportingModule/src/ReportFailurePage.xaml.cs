/*
 * Displays a report failure message: the hosting preview view sets Failure after the frame
 * navigates here, and a change callback copies that string into the FailureText element.
 */
using System.Windows;
using System.Windows.Controls;

namespace Accelerator.Modules.ReportingModule.Views
{
    /// <summary>
    /// Interaction logic for ReportFailurePage.xaml
    /// </summary>
    public partial class ReportFailurePage : Page
    {

        #region Properties

        public string Failure
        {
            get { return (string) GetValue(FailureProperty); }
            set { SetValue(FailureProperty, value); }
        }

        #endregion

        #region Dependency Properties
        // Using a DependencyProperty as the backing store for Failure.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty FailureProperty =
            DependencyProperty.Register("Failure", typeof(string), typeof(ReportFailurePage), new UIPropertyMetadata(string.Empty, OnFailureChanged));
        #endregion
        /// <summary>
        /// WPF runs this callback only when the value actually changes, so assigning an empty
        /// string over the empty default never fires it and FailureText keeps its current text.
        /// </summary>
        private static void OnFailureChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ReportFailurePage instance = (ReportFailurePage)d;
            instance.FailureText.Text = (string)e.NewValue;
        }
        #region Constructors

        public ReportFailurePage()
        {
            InitializeComponent();
        }

        #endregion


    }
}
