using System.Windows.Controls;
using ALRIDEX.Accelerator.Interfaces;
using Accelerator.Client.Common;
using Accelerator.Client.Common.Controls;

namespace Accelerator.Modules.ConfigurationModule.Views.AccountInformation
{
    /// <summary>
    /// Interaction logic for AccountInformationSummaryView.xaml
    /// </summary>
    public partial class AccountInformationSummaryView : AccView
    {
        public AccountInformationDataModel AccountInformationVDM
        {
            // This is null until the constructor assigns DataContext, and callers must allow for
            // that.
            get { return DataContext as AccountInformationDataModel; }
        }

        public AccountInformationSummaryView()
        {
            this.InitializeComponent();

            // The presenter builds its data model while it is constructed, so
            // AccountInformationVDM is ready to use as the DataContext just below.
            AccountInformationPresenter presenter = new AccountInformationPresenter();
            if (presenter != null)
            {
                Presenter = presenter;
                Presenter.CommandBindingElement = this;
                Presenter.CommonDialogView = this;

                //set the Data Model for this View
                //any UI element that is bound to a data item will now look for that item in the this viewsmodel.
                DataContext = presenter.AccountInformationVDM;
            }
        }

        /// <summary>
        /// This method is called when the view is being closed or moving onscreen. 
        /// We check if the view has unsaved changes and if we ship them back to main view for safe keeping.
        /// </summary>
        /// <param name="args">Used to return details of the unsaved changes</param>
        /// <returns>True if the view contains unsaved info</returns>
        protected override bool HasUnsavedChanges(UnsavedChangesArgs args)
        {
            bool unsavedChanges = false;

            if (AccountInformationVDM != null)
            {
                // check if we're in the middle of editing a record
                unsavedChanges = (AccountInformationVDM.CurrentActivity == AccountInformationActivity.Edit ||
                                  AccountInformationVDM.CurrentActivity == AccountInformationActivity.Create);

                // Both Edit and a new entry still in Create mode are reported as unsaved.
                if (unsavedChanges)
                {
                    // if we're editing a record, return the display name and whether we would lose changes if we cleared the
                    // content - which should cancel changes if switching to another item i.e. remain open
                    args.UnsavedItemDisplayName = string.Format(MyRes.Get("View_AccountInformationUnsavedChanges_Text"),
                        AccountInformationVDM.ActiveAccountInformation.Data.DomainName);
                    // False tells the host that changing the active item does not discard these
                    // edits.
                    args.IsLostIfActiveObjectChanges = false;
                }
            }
            return unsavedChanges;
        }

        /// <summary>
        /// Handle the selection changed from the list
        /// </summary>
        /// <param name="sender">The ListView</param>
        /// <param name="e">Selection information</param>
        private void AccountInformationListSelChanged(object sender, System.Windows.RoutedEventArgs e)
        {
            // This reads SelectedAccountInformation, which the two-way SelectedItem binding is
            // expected to have set by now; the clone keeps edits apart from the list entry.
            if (AccountInformationListView.SelectedItem != null)
                AccountInformationVDM.ActiveAccountInformation.Data = (AccountInformationEntity)AccountInformationVDM.SelectedAccountInformation.Data.Clone();
        }
    }
}
