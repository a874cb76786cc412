using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Accelerator.Client.Common.Application;
using Accelerator.Client.Common.Controls;
using Accelerator.Client.Common.Interface;
using Accelerator.Modules.CaseAdministrationModule.Constants;
using Accelerator.Modules.CaseAdministrationModule.UserControls;
using ALRIDEX.Accelerator.Interfaces;
using ALRIDEX.Accelerator.Case;

namespace Accelerator.Modules.CaseAdministrationModule.Views
{
    /// <summary>
    /// Interaction logic for FolderDetailsView.xaml
    /// </summary>
    public partial class FolderDetailsView : AccView, ICaseManagePresenterView
    {
        /// <summary>
        /// Registered with no metadata, so the default is null and changes run no callback.
        /// </summary>
        public static readonly DependencyProperty CaseProperty =
            DependencyProperty.Register("Case", typeof(CaseEntity), typeof(FolderDetailsView));

        /// <summary>
        /// Used to indicate the save command on the case view
        /// </summary>
        public static readonly DependencyProperty CommandSaveCaseProperty =
            DependencyProperty.Register("CommandSaveCase", typeof(RoutedUICommand), typeof(FolderDetailsView));

        /// <summary>
        /// Used to indicate the cancel command on the case view
        /// </summary>
        public static readonly DependencyProperty CommandCancelCaseProperty =
            DependencyProperty.Register("CommandCancelCase", typeof(RoutedUICommand), typeof(FolderDetailsView));
        
        /// <summary>
        /// Kept as its own typed field so the view can reach the presenter's view data model
        /// without a cast.
        /// </summary>
        private CaseManagePresenter CaseManagePresenter;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="FolderDetailsView"/> class.
        /// </summary>
        public FolderDetailsView()
        {
            this.InitializeComponent();
            // The constructor always returns an object, so the block below always runs.
            this.CaseManagePresenter = new CaseManagePresenter(this);
            if (this.CaseManagePresenter != null)
            {
                this.Presenter = this.CaseManagePresenter;
                // Command bindings attach to this view, so routed commands raised inside it reach
                // the presenter.
                this.Presenter.CommandBindingElement = this;
                this.DataContext = this.CaseManagePresenter.CaseManageVDM;
            }
        }

        public CaseManageViewDataModel CaseManageVDM
        {
            get { return this.DataContext as CaseManageViewDataModel; }
        }

        /// <summary>
        /// Handles the <see cref="E:Loaded"/> event in the Routed events.
        /// This is not vm_Loaded. This is from UserControl.Loaded in XAML editor.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        protected override void View_Loaded(object sender, RoutedEventArgs e)
        {
            // when switching to this view from case view(supporting both view and edit/create modes)
            //the Presenter datacontext would be case view,
            //so we need to set the datacontext to this. It gets 
            // reset to casemanageVDM only in on_loaded.
            var presenter = this.Presenter as CaseManagePresenter;
            if (presenter != null)
            {
                // Sets the data context again because another view sharing the presenter may have
                // replaced it; without this the bindings would point at the wrong model.
                this.DataContext = presenter.CaseManageVDM;
            }
            // Only discovery folders can be promoted to a case, so the button is hidden for any
            // other kind.
            if (CaseManageVDM.IsDiscovery)
            {
                this.btnPromoteFolderToCase.Visibility = Visibility.Visible;
            }
            else
            {
                this.btnPromoteFolderToCase.Visibility = Visibility.Collapsed;
            }
            // The base handler runs last, after the data context and button visibility are in
            // place.
            base.View_Loaded(sender, e);
        }

        /// <summary>
        /// This show an custom alert "Am I sure i wanna delete this folder (All its content / cases will be deleted)?"
        /// </summary>
        /// <param name="entity"></param>
        /// <returns>True if YES, False otherwise</returns>
        public bool CanDeleteCase(CaseEntity entity)
        {
            var customCaptionSetting = new Caption();
            customCaptionSetting.Title = CasesRes.Get("MessageBox_Confirm_Delete_Title");
            // With a null entity the message is formatted with an empty name, and no dialog is
            // shown below.
            customCaptionSetting.confirmationText = string.Format(CasesRes.Get("Delete_Single_Folders_Confirmation_Message"),
                                                                      entity != null ? entity.Name : string.Empty);
            customCaptionSetting.OKButtonCaption = CasesRes.Get("Delete_Folder_Button");
            customCaptionSetting.WindowCaption = CasesRes.Get("View_Presenter_DeleteOperation_Headline");
            var ctrlCaseDeleteConfirm = new AccCustomDialog(AccApplication.Current.MainWindow as Window)
            {
                Headline = customCaptionSetting.Title,
                Message = customCaptionSetting.confirmationText,
                AlwaysShowMessage = true,
                Caption = customCaptionSetting.WindowCaption,
                AffirmativeButtonString = customCaptionSetting.OKButtonCaption,
            };
            
            bool returnDialogResult = false;
            // A null entity always returns false without prompting, so nothing is deleted.
            if (entity != null)
            {
                AccCustomDialogResult result = ctrlCaseDeleteConfirm.ShowDialog();
                if (result == AccCustomDialogResult.Affirmative)
                {
                    returnDialogResult = true;
                }
            }
            return returnDialogResult;
        }
        
        public void ShowSynchroniseArchivesMessage()
        {
        }

        public void ShowRefreshArchivesMessage()
        {
        }

        public ALRIDEX.Accelerator.Interfaces.CaseEntity Case
        {
            get { return (ALRIDEX.Accelerator.Interfaces.CaseEntity)GetValue(CaseProperty); }
            set { SetValue(CaseProperty, value); }
        }

        /// <summary>
        /// Gets or sets a value for the CommandSaveCase property. The value is a command which is used 
        /// to save the case
        /// </summary>
        public RoutedUICommand CommandSaveCase
        {
            get { return (RoutedUICommand)GetValue(CommandSaveCaseProperty); }
            set { SetValue(CommandSaveCaseProperty, value); }
        }

        /// <summary>
        /// Gets or sets a value for the CommandCancelCase property. The value is a command which is used 
        /// to cancel the changes to the case
        /// </summary>
        public RoutedUICommand CommandCancelCase
        {
            get { return (RoutedUICommand)GetValue(CommandCancelCaseProperty); }
            set { SetValue(CommandCancelCaseProperty, value); }
        }

        [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "sender")]
        private void Folder_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Any key press inside the name area switches view mode into edit mode, but leaves
            // create mode alone so a new folder is not treated as an edit.
            if (CaseManageVDM.CurrentActivity != CaseActivity.EditCase
                && CaseManageVDM.CurrentActivity != CaseActivity.CreateCase)
            {
                CaseManageVDM.CurrentActivity = CaseActivity.EditCase;
            }
        }

        [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "e")]
        private void ComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            //on click of promote to folder, case view of folder fires 
            // Setup folder options then when it goes to folder view, the combo box is set to visible.
            //case view supports create/edit/view mode.
            //We need to make it false for all other cases.
            var c = sender as ComboBox;
            // Runs SetupFolderOptions only while creating a standard folder and only when the
            // combo box has a real selection; an index of -1 or a null value means the selection
            // was cleared.
            if (c != null && c.SelectedValue != null && c.SelectedIndex != -1 && CaseManageVDM != null
                && CaseManageVDM.ActiveCase.Data.FolderType == FolderType.Folder && c.SelectionBoxItem != null
                && CaseManageVDM.CurrentActivity == CaseActivity.CreateCase)
            {
                CaseManageVDM.ViewCommands.SetupFolderOptions.Execute(null, null);
            }
        }

        #region Unsaved Changes

        protected override bool HasUnsavedChanges(UnsavedChangesArgs args)
        {
            bool hasUnchangedChanges = false;
            // Only answers for this presenter's location, or when no location is given; other
            // locations always report no unsaved changes.
            if (args.Location == ((CaseManagePresenter)Presenter).MyLocation
                || args.Location == LocationType.Undefined)
            {
                //save->enabled
                hasUnchangedChanges = CaseManageVDM.ViewCommands.SaveCase.CanExecute(null, null);
                if (hasUnchangedChanges)
                {
                    args.UnsavedItemDisplayName = CasesRes.Get("View_CaseDetailsView_Folder_Header");
                    // Marks the edits as lost if the user moves to another object.
                    args.IsLostIfActiveObjectChanges = true;
                }
            }
            return hasUnchangedChanges;
        }

        protected override void OnActiveObjectChanging(object sender, ActiveObjectChangingEventArgs e)
        {
            // The base handler runs first because it may set Cancel when the user declines the
            // prompt.
            base.OnActiveObjectChanging(sender, e);
            //on alert-> yes
            if (!e.Cancel && CaseManageVDM != null && e.Location == ((CaseManagePresenter)Presenter).MyLocation)
            {
                // When the user agrees to leave, pending edits are dropped by running the cancel
                // command.
                CaseManageVDM.ViewCommands.CancelCase.Execute(null, null);
            }
        }
        #endregion
    }

    /// <summary>
    /// Holds the texts for a custom confirmation dialog; every field starts empty rather than null.
    /// </summary>
    public class Caption
    {
        public string confirmationText = string.Empty;
        public string Title = string.Empty;
        public string OKButtonCaption = string.Empty;
        public string checkBoxCaption = string.Empty;
        public string InputText = string.Empty;
        public string WindowCaption = string.Empty;
    }
}
