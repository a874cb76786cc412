/*
 * Code-behind for an account information details view whose data context is an
 * AccountInformationDataModel. On load it subscribes once to property changes of the active
 * account information. Whenever "Data" changes, it refills the account password box with resource
 * text without running its change handler. Focusing an input moves the model from View to Edit,
 * and typed passwords are copied into the model.
 */
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel;
using ALRIDEX.Accelerator.Messages;
using Accelerator.Client.Common.Controls;

namespace Accelerator.Modules.ConfigurationModule.Views.AccountInformation
{
    public partial class AccountInformationDetailsView : AccView
    {
        /// <summary>
        /// Set only after the subscription succeeds, so repeated Loaded events add no duplicate
        /// handler; while the data context is null a later load retries.
        /// </summary>
        bool _viewInitialized = false;

        public AccountInformationDataModel AccountInformationVDM
        {
            // Null when DataContext is missing or of another type; the focus and password handlers
            // assume it is set.
            get { return DataContext as AccountInformationDataModel; }
        }

        public AccountInformationDetailsView()
        {
            InitializeComponent();
        }

        #region Event handlers
        protected override void View_Loaded(object sender, RoutedEventArgs e)
        {
            base.View_Loaded(sender, e);
            if (!_viewInitialized)
            {
                //Register for property change event
                if (AccountInformationVDM != null)
                {
                    AccountInformationVDM.ActiveAccountInformation.PropertyChanged += new PropertyChangedEventHandler(ActiveAccountInformationChanged);
                    _viewInitialized = true;
                }
            }

            if (AccountInformationVDM != null)
            {
                // Runs on every load, not only the first, so the placeholder is restored each time
                // the view is shown.
                SetScreenLayoutForActiveAccountInformation();
            }
        }

        private void ActiveAccountInformationChanged(object sender, PropertyChangedEventArgs e)
        {
            // Other property changes on the active account information leave the screen as it is.
            if (e.PropertyName == "Data")
            {
                SetScreenLayoutForActiveAccountInformation();
            }
        }

        /// <summary>
        /// When any input control on View get focus, CurrentActivity flag will change to edit, and disable the ListBox, 
        /// to avoid unsaved account information being overwritten.
        /// </summary>
        private void SetCurrentActivityOnFocus(object sender, RoutedEventArgs e)
        {
            // Only the first focus while viewing switches; in Edit nothing changes.
            if (AccountInformationVDM.CurrentActivity == AccountInformationActivity.View)
            {
                AccountInformationVDM.AccountInformationList.Enabled = false;
                AccountInformationVDM.CurrentActivity = AccountInformationActivity.Edit;
            }
        }

        private void MasterPasswordChanged(object sender, RoutedEventArgs e)
        {
            if (AccountInformationVDM.ActiveAccountInformation.Data != null)
            {
                // While the two boxes differ, the model keeps its previous master key.
                if (MasterKey.Password == ConfirmMasterKey.Password)
                {
                    AccountInformationVDM.AccountInformationMasterKey.Data = MasterKey.Password;
                }
            }
        }
                
        private void AccountPasswordChanged(object sender, RoutedEventArgs e)
        {
            if (AccountInformationVDM.ActiveAccountInformation.Data != null)
            {
                AccountInformationVDM.ActiveAccountInformation.Data.AccountPassword = AccountPassword.Password;
            }
        }
        #endregion Event handlers

        #region helper methods
        /// <summary>
        /// Set Screen Layout for Active Account Information
        /// </summary>
        private void SetScreenLayoutForActiveAccountInformation()
        {
            if (AccountInformationVDM.ActiveAccountInformation.Data != null)
            {
                // Detaching first stops the placeholder from being copied into the account data as
                // if typed.
                this.AccountPassword.PasswordChanged -= this.AccountPasswordChanged;
                this.AccountPassword.Password = AcceleratorInterfacesResource.AccountInformation_DummyPassword_Text;
                this.AccountPassword.PasswordChanged += this.AccountPasswordChanged;
            }
        }
        #endregion Helper methods
    }
}
