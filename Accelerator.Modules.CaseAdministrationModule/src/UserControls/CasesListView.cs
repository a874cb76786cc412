/*
 * Shows case entities in a filtered list, keeping an item only when every criterion of its
 * CasesFilterCriteria matches.
 */
using System;
using System.Windows;
using Accelerator.Client.Common.Controls;
using Accelerator.Modules.CaseAdministrationModule.Views;
using Accelerator.Client.Common.Application;

namespace Accelerator.Modules.CaseAdministrationModule.UserControls
{
    public class CasesListView : FilterSortListView<CasesFilterCriteria>
    {
        #region Constructor

        public CasesListView()
        {
        }

        #endregion

        #region Filter Related Methods

        protected override bool FilterCallback(object item)
        {
            var caseEntity = item as ALRIDEX.Accelerator.Interfaces.CaseEntity;
            // The exception criterion needs the active CaseSummaryPresenter's view data, so with
            // any other presenter active every item is hidden.
            var presenter = AccApplication.Current.AppContext.ActivePresenter as CaseSummaryPresenter;

            if (caseEntity == null || presenter == null)
            {
                return false;
            }

            // The exceptions test passes the presenter's exceptions-view flag and uses its
            // ParentID as the container ID.
            if (this.Filter.Matches(caseEntity.HoldState)
                && this.Filter.Matches(caseEntity.CaseStatus)
                && this.Filter.Matches(caseEntity.Name)
                && this.Filter.Matches(caseEntity.ParentExceptionID, presenter.CaseSummaryVDM.IsExceptionsView.Data, presenter.CaseSummaryVDM.ParentID)
                && this.Filter.Matches(caseEntity.FolderIcon))

                return true;

            return false;
        }

        #endregion
    }
}
