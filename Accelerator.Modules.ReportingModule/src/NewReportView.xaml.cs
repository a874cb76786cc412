using System.Collections.Generic;
using System.Windows.Controls;
using Accelerator.Client.Common.Controls;
using ALRIDEX.Accelerator.Interfaces;

namespace Accelerator.Modules.ReportingModule.Views
{
    /// <summary>
    /// The pane in which a new report is given its name, template, dates and parameter values.
    /// </summary>
    public partial class NewReportView : AccView
    {
        public NewReportView()
        {
            InitializeComponent();
        }

        public ReportDataModel ReportVDM
        {
            get { return DataContext as ReportDataModel; }
        }

        /// <summary>
        /// A template chosen asks for the values its parameters can take.
        /// </summary>
        void ReportTypeChanged(object sender, SelectionChangedEventArgs e)
        {
            ReportTemplateEntity template = ReportTypes.SelectedItem as ReportTemplateEntity;
            if (template != null && ReportVDM != null && ReportVDM.ViewCommands.GetParameters != null)
            {
                ReportVDM.ViewCommands.GetParameters.Execute(template.ID, this);
            }
        }

        /// <summary>
        /// The values selected go with the report when it is saved.
        /// </summary>
        void ParameterValuesChanged(object sender, SelectionChangedEventArgs e)
        {
            if (ReportVDM != null)
            {
                ReportVDM.SelectedReportParameters.Data.Clear();
                foreach (KeyValuePair<int, string> value in ParameterValues.SelectedItems)
                {
                    ReportVDM.SelectedReportParameters.Data[value.Key] = value.Value;
                }
            }
        }
    }
}
