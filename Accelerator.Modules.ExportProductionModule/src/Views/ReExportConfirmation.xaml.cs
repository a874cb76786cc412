/*
 * Dialog that confirms a re-export and lets the user change the output folder, shown in a text box
 * prefilled from the constructor argument. The re-export button accepts the dialog only when the
 * folder text matches the shared valid-path pattern; otherwise an error label appears.
 */
using System.Windows;
using System.Windows.Controls;
using Accelerator.Client.Common;
using Accelerator.Client.Common.Controls;
 


namespace Accelerator.Modules.ExportProductionModule.Views
{
    /// <summary>
    /// Interaction logic for ReExportConfirmation.xaml
    /// </summary>
    public partial class ReExportConfirmation : AccWindow
    {
        public AccValidation Valid_OutputFolder { get; set; }

        public AccValidationCollection ReExportProductionValidators
        {
            get { return _reExportProductionValidators; }
        }
        private AccValidationCollection _reExportProductionValidators = new AccValidationCollection();


        public ReExportConfirmation(string location)
        {
            InitializeComponent();
            this.Location = location;

            // Error-severity validator for the production location field, exposed through
            // ReExportProductionValidators.
            Valid_OutputFolder = new AccValidation("tblProduction.Location", MyRes.Get("ExportProductionLocationField"), ValidateSeverity.Error, string.Empty); 
            _reExportProductionValidators.Add(Valid_OutputFolder);
        }


        private void ReExportBtn_Click(object sender, RoutedEventArgs e)
        {
            // Tests the current text box contents, so edits made in the dialog are what gets
            // checked.
            if (RegExpressions.ValidPath.IsMatch(this.Location))
            {
                // For a window shown modally, this makes ShowDialog return true.
                this.DialogResult = true;
                this.Close();
            }
            else
            {
                // show error
                lblError.Visibility = Visibility.Visible;
                e.Handled = true;
            }
        }

        #region Properties


        /// <summary>
        /// Reads and writes txtLocation directly, so after the dialog closes it returns the folder
        /// the user left in the box.
        /// </summary>
        public string Location
        {
            get { return txtLocation.Text; }
            set { txtLocation.Text = value; }
        }

      
              
        #endregion
    }
}
