/*
 * Code-behind for the summary view. It creates its own DepartmentAttributesPresenter and binds to
 * that presenter's data model. It also reports unsaved changes while an edit is pending and copies
 * the list selection into the editable active entity.
 */
using System.Windows;
using System.Windows.Controls;

using Accelerator.Client.Common.Controls;
using Accelerator.Client.Common;
using Accelerator.Client.Common.Application;
using Accelerator.Client.Common.Interface;
using Accelerator.Client.MiddleTierAccess;

using ALRIDEX.Accelerator.Interfaces;

namespace Accelerator.Modules.ConfigurationModule.Views.DepartmentAttributes
{
    /// <summary>
    /// Interaction logic for DepartmentAttributesSummaryView.xaml
    /// </summary>
    public partial class DepartmentAttributesSummaryView : AccView
    {
        #region Constructor and Destructor
        public DepartmentAttributesSummaryView() : base()
        {
            InitializeComponent();

            DepartmentAttributesPresenter departmentAttributesPresenter = new DepartmentAttributesPresenter();
            if (departmentAttributesPresenter != null)
            {
                // Commands are bound on this view and common dialogs are shown from it.
                // DataContext is set to the data model, which the DepartmentAttributesVDM property
                // reads back.
                Presenter = departmentAttributesPresenter;
                Presenter.CommandBindingElement = this;
                Presenter.CommonDialogView = this;
                this.DataContext = departmentAttributesPresenter.DepartmentAttributesVDM;
            }
        }
        #endregion Constructor and Destructor

        #region IDataModel
        public DepartmentAttributesDataModel DepartmentAttributesVDM
        {
            get { return this.DataContext as DepartmentAttributesDataModel; }
        }
        #endregion IDataModel

        #region AccView overrides
        protected override bool HasUnsavedChanges(UnsavedChangesArgs args)
        {
            bool hasUnsavedChanges = false;
            if (DepartmentAttributesVDM != null)
            {
                // Edit is set only after a user change to the active entity, so Edit alone marks
                // unsaved work. The message names the active entity, and the edit is flagged as
                // not lost when the active object changes.
                hasUnsavedChanges = (DepartmentAttributesVDM.CurrentActivity == DepartmentAttributesActivity.Edit);
                if (hasUnsavedChanges)
                {
                    args.UnsavedItemDisplayName = string.Format(MyRes.Get("View_DepartmentAttributesUnsavedChanges_Text"), DepartmentAttributesVDM.ActiveDepartmentAttribute.Data.Name);
                    args.IsLostIfActiveObjectChanges = false;
                }
            }
            return hasUnsavedChanges;
        }
        #endregion AccView overrides

        #region event handlers
        private void DepartmentAttributesListSelChanged(object sender, RoutedEventArgs e)
        {
            // Editing a clone leaves the list item unchanged until Apply saves it and reloads.
            // This handler reads SelectedDepartmentAttribute, so that binding must already hold
            // the new selection when it fires.
            if (DepartmentAttributesListView.SelectedItem != null)
            {
                DepartmentAttributesVDM.ActiveDepartmentAttribute.Data = DepartmentAttributesVDM.SelectedDepartmentAttribute.Data.Clone() as DepartmentAttributeEntity;
            }
        }
        #endregion event handlers
    }
}
