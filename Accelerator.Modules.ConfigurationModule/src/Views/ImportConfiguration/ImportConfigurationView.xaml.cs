/*
 * Code-behind for the import-configuration screen. It creates an ImportConfigurationPresenter,
 * makes the presenter's data model the DataContext, and on first load subscribes to two fields of
 * that model. Error visibility and the chosen file path then decide which of three status images
 * (info, success, failed) is shown. The browse dialog writes the chosen path into ImportDataFile,
 * and selecting the log tab is mirrored into ImportLogVisible.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using Accelerator.Client.Common;
using Accelerator.Client.Common.Controls;
using Microsoft.Win32;

namespace Accelerator.Modules.ConfigurationModule.Views.ImportConfiguration
{
    public partial class ImportConfigurationView : AccView
    {
        /// <summary>
        /// Set after the first Loaded so the PropertyChanged handlers are attached once, since
        /// Loaded can fire again when the view is re-shown.
        /// </summary>
        private bool _viewInitialized;

        public ImportConfigurationDataModel ImportConfigurationVDM
        {
            get { return DataContext as ImportConfigurationDataModel; }
        }

        public ImportConfigurationView()
        {
            InitializeComponent();
            ImportConfigurationPresenter presenter = new ImportConfigurationPresenter();

            if (presenter != null)
            {
                Presenter = presenter;
                Presenter.CommandBindingElement = this;
                Presenter.CommonDialogView = this;
                DataContext = presenter.ImportConfigurationVDM;
            }
        }

        /// <summary>
        /// Handlers are attached here rather than in the constructor; if DataContext is not an
        /// ImportConfigurationDataModel, none are attached but the flag is still set.
        /// </summary>
        protected override void View_Loaded(object sender, RoutedEventArgs e)
        {
            base.View_Loaded(sender, e);
            if (!_viewInitialized)
            {
                if (ImportConfigurationVDM != null)
                {
                    ImportConfigurationVDM.ImportErrors.PropertyChanged += ImportErrorsChanged;
                    ImportConfigurationVDM.ImportDataFile.PropertyChanged += ImportDataFileChanged;
                }
                _viewInitialized = true;
            }
        }

        /// <summary>
        /// Reacts only to "Visible". Example: Visible becomes true, so the expander is opened, the
        /// info image hidden and the failed image shown instead of the success image.
        /// </summary>
        private void ImportErrorsChanged(object sender, PropertyChangedEventArgs e)
        {
            if ((e.PropertyName == "Visible") && (ImportConfigurationVDM != null))
            {
                // Only opens the expander and never closes it, so the user's own collapse is kept
                // when errors clear.
                if (!ImportDataExpander.IsExpanded && ImportConfigurationVDM.ImportErrors.Visible)
                {
                    ImportDataExpander.IsExpanded = true;
                }

                // Success and failed images are set from the same flag, so exactly one of them is
                // visible after any "Visible" change.
                StatusInfoImage.Visibility = Visibility.Collapsed;
                StatusSuccessImage.Visibility = ImportConfigurationVDM.ImportErrors.Visible ? Visibility.Collapsed : Visibility.Visible;
                StatusFailedImage.Visibility = ImportConfigurationVDM.ImportErrors.Visible ? Visibility.Visible : Visibility.Collapsed;
            }
        }

        /// <summary>
        /// A non-empty path changes nothing here; only clearing the path resets the screen.
        /// </summary>
        private void ImportDataFileChanged(object sender, PropertyChangedEventArgs e)
        {
            if ((e.PropertyName == "Data") && (ImportConfigurationVDM != null))
            {
                // Going back to the info state also clears ImportErrors.Data and restores the
                // initial status text.
                if (string.IsNullOrEmpty(ImportConfigurationVDM.ImportDataFile.Data))
                {
                    StatusInfoImage.Visibility = Visibility.Visible;
                    StatusSuccessImage.Visibility = Visibility.Collapsed;
                    StatusFailedImage.Visibility = Visibility.Collapsed;
                    ImportConfigurationVDM.StatusMessage.Data = MyRes.Get("View_ImportData_StatusInfo_Text");
                    ImportConfigurationVDM.ImportErrors.Data = String.Empty;
                }
            }
        }

        /// <summary>
        /// The dialog result is not checked; the path is updated only when FileName is non-empty.
        /// </summary>
        private void BrowseButtonClick(object sender, RoutedEventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Title = MyRes.Get("View_UploadFile_Title_Text");
            dialog.Filter = MyRes.Get("View_UploadFile_Filter_Text");
            dialog.InitialDirectory = @"c:\";
            dialog.CheckPathExists = true;
            dialog.Multiselect = false;
            dialog.ShowDialog();
            
            if (!string.IsNullOrEmpty(dialog.FileName))
            {
                ImportConfigurationVDM.ImportDataFile.Data = dialog.FileName;
            }
        }

        /// <summary>
        /// ImportLogVisible is true only while ImportLogTab is the selected tab.
        /// </summary>
        private void TabWorkspaceSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (ImportConfigurationVDM != null)
            {
                ImportConfigurationVDM.ImportLogVisible.Data = ImportLogTab.IsSelected;
            }
        }
    }
}
