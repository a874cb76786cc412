/*
 * Code-behind for a details view that keeps its preferred-source combo box in step with the active
 * directory mapping of the data model set as its DataContext. On load it subscribes once to that
 * mapping's change notifications and selects the combo item matching the mapping's
 * PreferredSource, and it selects again whenever the mapping's Data is replaced. A user's pick in
 * the combo is written back to Data.PreferredSource. Focusing an input while only viewing switches
 * the model into editing.
 */
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel;
using ALRIDEX.Accelerator.Interfaces;
using Accelerator.Client.Common.Controls;

namespace Accelerator.Modules.ConfigurationModule.Views.DirectoryMappings
{
    public partial class DirectoryMappingsDetailsView : AccView
    {
        #region properties
        /// <summary>
        /// Null until a DirectoryMappingsDataModel is the DataContext; a DataContext of any other
        /// type also reads as null.
        /// </summary>
        public DirectoryMappingsDataModel DirectoryMappingsVDM
        {
            get { return this.DataContext as DirectoryMappingsDataModel; }
        }
        #endregion

        #region constructors
        public DirectoryMappingsDetailsView()
        {
            InitializeComponent();
        }
        #endregion

        #region event handling methods
        private bool _viewInitialized = false;
        protected override void View_Loaded(object sender, RoutedEventArgs e)
        {
            base.View_Loaded(sender, e);

            // The flag is set only after subscribing, so a Loaded event with no data model yet
            // leaves it false and a later Loaded retries; this stops repeated Loaded events adding
            // duplicate handlers.
            if (!_viewInitialized)
            {
                if (this.DirectoryMappingsVDM != null)
                {
                    this.DirectoryMappingsVDM.ActiveDirectoryMapping.PropertyChanged += this.ActiveDirectoryMappingChanged;

                    _viewInitialized = true;
                }
            }

            // Runs on every load so a re-shown view reflects the current PreferredSource.
            if (this.DirectoryMappingsVDM != null)
            {
                SetScreenLayoutForActiveDirectoryMapping();
            }
        }
        #endregion

        #region event handlers
        private void ActiveDirectoryMappingChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only replacement of the whole Data object triggers a re-sync.
            if (e.PropertyName == "Data")
            {
                SetScreenLayoutForActiveDirectoryMapping();
            }
        }

        private void SetCurrentActivityOnFocus(object sender, System.Windows.RoutedEventArgs e)
        {
            // Only the first focus while in View acts: it disables the mappings list and enters
            // Edit; focus while already editing changes nothing.
            if (this.DirectoryMappingsVDM.CurrentActivity == DirectoryMappingsActivity.View)
            {
                this.DirectoryMappingsVDM.DirectoryMappingsList.Enabled = false;
                this.DirectoryMappingsVDM.CurrentActivity = DirectoryMappingsActivity.Edit;
            }
        }

        private void DirectoryMappingPreferredSourceSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (e.AddedItems != null && e.AddedItems.Count > 0)
            {
                ComboBoxItem selectedItem = (ComboBoxItem)e.AddedItems[0];
                // Any item other than the Active Directory one, such as the Domino item, is stored
                // as Domino.
                if (selectedItem == this.ActiveDirectoryItem)
                {
                    this.DirectoryMappingsVDM.ActiveDirectoryMapping.Data.PreferredSource = PlugInIDEnum.ActiveDirectory;
                }
                else
                {
                    this.DirectoryMappingsVDM.ActiveDirectoryMapping.Data.PreferredSource = PlugInIDEnum.Domino;
                }
            }
        }
        #endregion

        #region private methods
        private void SetScreenLayoutForActiveDirectoryMapping()
        {
            // temporarily remove the preferred source event handler to prevent
            // the data context from being modified when the preferred source
            // combo box is being populated
            this.PreferredSource.SelectionChanged -= this.DirectoryMappingPreferredSourceSelectionChanged;

            if (this.DirectoryMappingsVDM.ActiveDirectoryMapping.Data == null)
            {
                // select the Active Directory item in the combo box if no directory
                // mapping is selected
                this.PreferredSource.SelectedItem = this.ActiveDirectoryItem;
            }
            else
            {
                switch (this.DirectoryMappingsVDM.ActiveDirectoryMapping.Data.PreferredSource)
                {
                    case PlugInIDEnum.Domino:
                        this.PreferredSource.SelectedItem = this.DominoItem;
                        break;
                    case PlugInIDEnum.ActiveDirectory:
                    // A value other than Domino falls back to showing the Active Directory item.
                    default:
                        this.PreferredSource.SelectedItem = this.ActiveDirectoryItem;
                        break;
                }
            }

            // Reattached so that later selections made by the user write back to the mapping.
            this.PreferredSource.SelectionChanged += this.DirectoryMappingPreferredSourceSelectionChanged;
        }

        #endregion
    }
}
