/*
 * Code-behind for the detail panel of an export production. When its DataContext becomes a
 * CaseExportProductionSummaryViewDataModel, it subscribes to that model's PropertyChanged. Each
 * change of ActiveExportProduction to a non-null value then rebuilds the layout: the read-only
 * files label and checkbox are hidden, then shown and filled only for FSA or Lotus exports.
 */
using ALRIDEX.Accelerator.Common;
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;

namespace Accelerator.Modules.ExportProductionModule.UserControls
{
    /// <summary>
    /// Interaction logic for Detail.xaml
    /// </summary>
    public partial class Detail : UserControl
    {
        /// <summary>
        /// Returns null when the DataContext is any other type, which is why every caller checks it
        /// first.
        /// </summary>
        public Accelerator.Modules.ExportProductionModule.Views.CaseExportProductionSummaryViewDataModel DataModel
        {
            get
            {
                return this.DataContext as Accelerator.Modules.ExportProductionModule.Views.CaseExportProductionSummaryViewDataModel;
            }
        }

        /// <summary>
        /// Subscribes only when the new context is the expected model type; other contexts are
        /// ignored.
        /// </summary>
        private void Detail_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (DataModel != null)
            {
                DataModel.PropertyChanged += DataModelChanged;
            }
        }
        
        private void DataModelChanged(object sender, PropertyChangedEventArgs e)
        {
            if (DataModel != null)
            {
                if (DataModel.ActiveExportProduction != null)
                {
                    // Only a change to ActiveExportProduction redraws the layout, and only when it
                    // is non-null, so clearing the selection leaves the previous layout in place.
                    if (e.PropertyName == "ActiveExportProduction")
                    {
                        SetScreenLayoutForActiveExportProduction();
                    }
                }
            }
        }

        
        /// <summary>
        /// Hides the read-only files option first, then shows it and loads its value only when the
        /// export's XML parameters contain FSA or Lotus message type set to true.
        /// </summary>
        public void SetScreenLayoutForActiveExportProduction()
        {
            if (DataModel != null)
            {
                if (DataModel.ActiveExportProduction != null)
                {
                    //reset screen
                    _readOnlyFilesLabel.Visibility = _readOnlyFiles.Visibility = Visibility.Collapsed;

                    // The test is a plain substring match on the XML text, so a value written as
                    // True or with spaces around it is not matched.
                    if (DataModel.ActiveExportProduction.XmlParameters.Contains("<MessageTypeFSA>true</MessageTypeFSA>") || DataModel.ActiveExportProduction.XmlParameters.Contains("<MessageTypeLotus>true</MessageTypeLotus>"))
                    {
                        _readOnlyFilesLabel.Visibility = _readOnlyFiles.Visibility = Visibility.Visible;
                        _readOnlyFiles.IsChecked = DataModel.ActiveExportProduction.SetFilesReadOnly;
                    }
                }
            }
        }

        public Detail()
        {
            InitializeComponent();
            // The handler is attached after InitializeComponent, so a DataContext set during XAML
            // loading does not raise it.
            this.DataContextChanged += Detail_DataContextChanged;
        }
    }
}
