/*
 * Drives the department-attributes screen through a view data model. The list is loaded from
 * ConfigurationService, and the selected entry is cloned into ActiveDepartmentAttribute for
 * editing; Apply saves that copy and Cancel discards it. CurrentActivity moves between View and
 * Edit: the first property change on the active entity switches to Edit and locks the list, while
 * applying, cancelling or reloading returns to View. Command enablers read CanModify, which is
 * filled from the system-configuration permission on each reload, together with CurrentActivity.
 * Exceptions in each handler go to HandleException, and apply errors may first be claimed by the
 * validators.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows;
using System.Windows.Input;

using Accelerator.Client.Common;
using Accelerator.Client.Common.Controls;
using Accelerator.Client.Common.Interface;
using Accelerator.Client.MiddleTierAccess;

using ALRIDEX.Accelerator.Interfaces;
using ALRIDEX.Accelerator.Security;

namespace Accelerator.Modules.ConfigurationModule.Views.DepartmentAttributes
{
    /// <summary>
    /// Presenter for the DepartmentAttributesView/DepartmentAttributesSummaryView class.
    /// </summary>
    public class DepartmentAttributesPresenter : AccPresenter
    {
        private DepartmentAttributesDataModel _departmentAttributesVDM = null;
        public DepartmentAttributesDataModel DepartmentAttributesVDM
        {
            get { return _departmentAttributesVDM; }
            set { _departmentAttributesVDM = value; }
        }

        public DepartmentAttributesPresenter()
            : base()
        {
            try
            {
                // Listening on the wrapper rather than on the entity lets
                // ActiveDepartmentAttributeChanged attach to each new entity as it is swapped in.
                // The subscription needs DepartmentAttributesVDM to be assigned already by
                // InitialiseViewDataModel. Any exception, including a missing model, goes to
                // HandleException.
                DepartmentAttributesVDM.ActiveDepartmentAttribute.PropertyChanged += new PropertyChangedEventHandler(ActiveDepartmentAttributeChanged);
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        }

        #region IInitialiseCommands Members
        /// <summary>
        /// Registers Apply and Cancel, each with its execute handler and enabler, before the base
        /// class adds its own commands.
        /// </summary>
        protected override void InitialiseCommands()
        {
            // Define commands.
            CommandDefinitions.AddCommand(DepartmentAttributesCommandNames.DepartmentAttributes_ApplyChanges.ToString(), MyRes.Get("Command_Apply_Text"), typeof(DepartmentAttributesPresenter), null, OnApplyChanges, ApplyChangesEnabler);
            CommandDefinitions.AddCommand(DepartmentAttributesCommandNames.DepartmentAttributes_CancelChanges.ToString(), MyRes.Get("Command_Cancel_Text"), typeof(DepartmentAttributesPresenter), null, OnCancelChanges, CancelChangesEnabler);

            base.InitialiseCommands();
        }
        #endregion IInitialiseCommands Members

        #region IPresenter Members
        public override void OnViewReady(object sender)
        {
            base.OnViewReady(sender);

            // The reload runs only for the summary view and only while viewing, so a pending edit
            // is not overwritten. The current selection's name is passed so that the same entry
            // stays selected after the reload; an empty name is passed when nothing is selected.
            if (sender.GetType() == typeof(DepartmentAttributesSummaryView) && DepartmentAttributesVDM.CurrentActivity == DepartmentAttributesActivity.View)
            {
                string selectDepartmentAttributeName = string.Empty;
                if (DepartmentAttributesVDM.SelectedDepartmentAttribute.Data != null)
                {
                    selectDepartmentAttributeName = DepartmentAttributesVDM.SelectedDepartmentAttribute.Data.Name;
                }
                PopulateDataModel(selectDepartmentAttributeName);
            }
        }
        #endregion IPresenter Members

        protected override void InitialiseViewDataModel()
        {
            DepartmentAttributesVDM = new DepartmentAttributesDataModel();
            DepartmentAttributesCommands viewCommands = new DepartmentAttributesCommands(CommandDefinitions);
            DepartmentAttributesVDM.ViewCommands = viewCommands;
        }

        public void OnApplyChanges(object sender, ExecutedRoutedEventArgs e)
        {
            try
            {
                // Validation runs first. If there is any error, nothing is saved and the data
                // model stays in Edit.
                DepartmentAttributesVDM.DepartmentAttributeValidators.Validate(true);
                if (!DepartmentAttributesVDM.DepartmentAttributeValidators.ContainsErrors)
                {
                    string storedDepartmentAttributeName = DepartmentAttributesVDM.ActiveDepartmentAttribute.Data.Name;
                    // update the DepartmentAttribute
                    if (DepartmentAttributesVDM.CurrentActivity == DepartmentAttributesActivity.Edit)
                    {
                        // A clone of the active entity is sent rather than the bound instance
                        // itself.
                        ConfigurationService.UpdateDepartmentAttribute(DepartmentAttributesVDM.ActiveDepartmentAttribute.Data.Clone() as DepartmentAttributeEntity);
                    }

                    // Reloading resets to View, re-enables the list and reselects the saved entry
                    // by the name captured before the update.
                    PopulateDataModel(storedDepartmentAttributeName);
                }
            }
            catch (Exception ex)
            {
                // The exception message is used as a resource key. The validators get the first
                // chance to show it as a server error, and it goes to HandleException only if they
                // decline.
                string messageText = MyRes.Get(ex.Message);

                if (!DepartmentAttributesVDM.DepartmentAttributeValidators.HandleServerException(ex, messageText))
                {
                    HandleException(ex);
                }
            }
        }

        public void ApplyChangesEnabler(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = DepartmentAttributesVDM.CanModify.Data &&
                DepartmentAttributesVDM.ActiveDepartmentAttribute.Data != null &&
                DepartmentAttributesVDM.CurrentActivity == DepartmentAttributesActivity.Edit;
        }

        public void OnCancelChanges(object sender, ExecutedRoutedEventArgs e)
        {
            try
            {
                // Discards the edit by returning to View and replacing the active copy with a
                // fresh clone of the selected entry, or with null when nothing is selected.
                DepartmentAttributesVDM.CurrentActivity = DepartmentAttributesActivity.View;

                if (DepartmentAttributesVDM.SelectedDepartmentAttribute.Data != null)
                {
                    DepartmentAttributesVDM.ActiveDepartmentAttribute.Data = DepartmentAttributesVDM.SelectedDepartmentAttribute.Data.Clone() as DepartmentAttributeEntity;
                }
                else
                {
                    DepartmentAttributesVDM.ActiveDepartmentAttribute.Data = null;
                }

                DepartmentAttributesVDM.DepartmentAttributesList.Enabled = true;

                if (DepartmentAttributesVDM.DepartmentAttributesList.Data != null && DepartmentAttributesVDM.DepartmentAttributesList.Data.Count > 0)
                {
                    DepartmentAttributesVDM.ActiveDepartmentAttribute.Enabled = true;
                }
                else
                {
                    DepartmentAttributesVDM.ActiveDepartmentAttribute.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        }

        public void CancelChangesEnabler(object sender, CanExecuteRoutedEventArgs e)
        {
            // Unlike Apply, Cancel does not need an active entity, only modify permission and a
            // pending edit.
            e.CanExecute = DepartmentAttributesVDM.CanModify.Data &&
                DepartmentAttributesVDM.CurrentActivity == DepartmentAttributesActivity.Edit;
        }

        private void ActiveDepartmentAttributeChanged(object sender, PropertyChangedEventArgs e)
        {
            // Fires when a new entity is placed in the wrapper. Hooking the entity's own
            // PropertyChanged is what detects user edits, and validation runs at once so errors
            // show for the freshly loaded values. A null entity is ignored.
            if (e.PropertyName == "Data" && DepartmentAttributesVDM.ActiveDepartmentAttribute.Data != null)
            {
                DepartmentAttributesVDM.ActiveDepartmentAttribute.Data.PropertyChanged += new PropertyChangedEventHandler(ActiveDepartmentAttributeDataChanged);
                DepartmentAttributesVDM.DepartmentAttributeValidators.Validate(true);
            }
        }
        private void ActiveDepartmentAttributeDataChanged(object sender, PropertyChangedEventArgs e)
        {
            // The first change to any property of the active entity while viewing switches to Edit
            // and disables the list, so the selection cannot move away from unsaved changes. Later
            // changes made while in Edit do nothing here.
            if (DepartmentAttributesVDM.CurrentActivity == DepartmentAttributesActivity.View)
            {
                DepartmentAttributesVDM.DepartmentAttributesList.Enabled = false;
                DepartmentAttributesVDM.CurrentActivity = DepartmentAttributesActivity.Edit;
            }
        }

        private void PopulateDataModel(string selectionName)
        {
            try
            {
                DepartmentAttributesVDM.CurrentActivity = DepartmentAttributesActivity.View;
				DepartmentAttributesVDM.DepartmentAttributesList.Enabled = true;
                // The permission is re-read on every reload, so CanModify follows the user's
                // current rights.
                DepartmentAttributesVDM.CanModify.Data = PermissionsBase.CanModifySystemConfiguration();

                // The collection is created once and then cleared and refilled, so views bound to
                // it keep the same instance.
                if (DepartmentAttributesVDM.DepartmentAttributesList.Data == null)
                {
                    DepartmentAttributesVDM.DepartmentAttributesList.Data = new ObservableCollection<DepartmentAttributeEntity>();
                }

                bool localsettingFound = false;
                DepartmentAttributesVDM.DepartmentAttributesList.Data.Clear();
                foreach (DepartmentAttributeEntity classLocalsetting in ConfigurationService.GetDepartmentAttributes())
                {
                    DepartmentAttributesVDM.DepartmentAttributesList.Data.Add(classLocalsetting);

                    // The loop does not stop at a match, so with duplicate names the last one is
                    // selected; an empty name never matches.
                    if (!String.IsNullOrEmpty(selectionName) && classLocalsetting.Name == selectionName)
                    {
                        localsettingFound = true;
                        DepartmentAttributesVDM.SelectedDepartmentAttribute.Data = classLocalsetting;
                    }
                }

                if (DepartmentAttributesVDM.DepartmentAttributesList.Data.Count > 0)
                {
                    DepartmentAttributesVDM.ActiveDepartmentAttribute.Enabled = true;

                    // Falls back to the first entry. For example, reloading with an empty name, or
                    // with a name the service no longer returns, selects item 0.
                    if (!localsettingFound)
                    {
                        DepartmentAttributesVDM.SelectedDepartmentAttribute.Data = DepartmentAttributesVDM.DepartmentAttributesList.Data[0];
                    }
                }
                else
                {
                    DepartmentAttributesVDM.ActiveDepartmentAttribute.Enabled = false;
                    DepartmentAttributesVDM.ActiveDepartmentAttribute.Data = null;
                }
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        }
    }
}
