/*
 * Configures and reads back a dialog that gathers options for a copy, commit, delete or escalate
 * action on review items. The constructor only stores its arguments; the Loaded handler reads the
 * ReviewViewModel DataContext to set the title, checkbox labels, button text, and whether the
 * destination and commit-option rows are shown. OK closes the dialog only after CheckValid passes,
 * and the caller then reads OperationOptions, which turns the current control states into a
 * FolderOperationOptions with flag bits.
 */
using System.Windows;
using System.Windows.Controls;
using Accelerator.Client.Common.Application;
using Accelerator.Client.Common.Controls;
using ALRIDEX.Accelerator.Items;
using ALRIDEX.Accelerator.Interfaces;
using Accelerator.Client.Common;
using Accelerator.Client.MiddleTierAccess;

namespace Accelerator.Client.Review
{
    /// <summary>
    /// Interaction logic for CopyMoveCommitDeleteDialog.xaml
    /// </summary>
    public partial class CopyMoveCommitDeleteDialog :  AccWindow
    {
        #region Constructor
        /// <summary>
        /// Folder ID that Loaded tries to select in the destination list; with no matching ID,
        /// nothing is preselected.
        /// </summary>
        int m_destCaseIDToPreselect = -1;
        private FolderOperation m_operation;
        private int m_sourceCaseID = -1;
        private bool m_bAllowRemove;
        private bool m_bAllowCommitOnDelete;

        public CopyMoveCommitDeleteDialog(int sourceCaseID, FolderOperation operation, bool bAllowRemove, bool bAllowCommitOnDelete,
                                          int destCaseIDToPreselect)
        {
            InitializeComponent();

            m_sourceCaseID = sourceCaseID;
            m_operation = operation;
            m_bAllowRemove = bAllowRemove;
            m_bAllowCommitOnDelete = bAllowCommitOnDelete;
            m_destCaseIDToPreselect = destCaseIDToPreselect;

            Loaded += new RoutedEventHandler(CopyMoveCommitDeleteDialog_Loaded);
        }

        #endregion

        void CopyMoveCommitDeleteDialog_Loaded(object sender, RoutedEventArgs e)
        {
        #region Setup UI

            string title = "";
            switch (m_operation)
            {
                case FolderOperation.Commit:
                    title = RRes.Get("Review_Commit");
                    break;
                case FolderOperation.Copy:
                    title = RRes.Get("Review_Copy");
                    break;
                case FolderOperation.Delete:
                    title = RRes.Get("Review_Delete");
                    break;
                case FolderOperation.EscalateFromFolder:
                    title = RRes.Get("Review_Escalate");
                    break;

            }

            // Outside search preview, a view-model CaseID of -1 adds the source case's display
            // name to the title through the AllDepts format; a null summary keeps the plain title.
            if (ViewModel.Mode != ReviewMode.SearchPreview && ViewModel.CaseID == -1)
            {
                CaseEntity sourceCaseEntity = CaseService.GetCaseSummary(m_sourceCaseID);
                if (sourceCaseEntity != null)
                    title = string.Format(RRes.Get("Review_CopyMoveCommitDialogTitleFormatAllDepts"), CaseDisplayUtils.GetCaseDisplayName(sourceCaseEntity), title);

           }
            TitleText.Text = title;

            //Get the title and icon from the main window
            this.Title = Accelerator.Client.Common.Application.AccApplication.Current.MainWindow.Title;
            this.Icon = Accelerator.Client.Common.Application.AccApplication.Current.MainWindow.Icon;

            
            //Setup the checkboxes
            if (!m_bAllowRemove)
            {
                RemoveItemsAfterCheckBox.Visibility = Visibility.Collapsed;
            }
            else
            {
                if (m_operation == FolderOperation.Copy)
                    RemoveItemsAfterCheckBox.Content = RRes.Get("Review_RemoveItemsAfterCopy");
                else if (m_operation == FolderOperation.Commit)
                    RemoveItemsAfterCheckBox.Content = RRes.Get("Review_RemoveItemsAfterCommit");
            }

            if (m_operation == FolderOperation.Copy)
                RemoveItemsAfterCheckBox.Content = RRes.Get("Review_RemoveItemsAfterCopy");
            else if ((m_operation == FolderOperation.Commit) || (m_operation == FolderOperation.EscalateFromFolder))
                RemoveItemsAfterCheckBox.Content = RRes.Get("Review_RemoveItemsAfterCommit");
            else
                RemoveItemsAfterCheckBox.Visibility = Visibility.Collapsed;

            switch (m_operation)
            {
                case FolderOperation.Copy:
                    OKButton.Content = RRes.Get("Review_CopyButton");
                    break;
                case FolderOperation.Commit:
                    OKButton.Content = RRes.Get("Review_CommitButton");
                    break;
                case FolderOperation.Delete:
                    OKButton.Content = RRes.Get("Review_DeleteButton");
                    break;
                case FolderOperation.EscalateFromFolder:
                    OKButton.Content = RRes.Get("Review_EscalateButton");
                    break;
            }

            // Read for every operation, so ViewModel.Case must be set before the dialog loads.
            bool bCommitToUnlinkedFolder = ViewModel.Case.IsUnLinkedFolder;
     
            // The destination row appears only for Copy, or for Commit when the current case is an
            // unlinked folder. Example: Commit from a linked folder collapses the row to height 0.
            if (m_operation != FolderOperation.Copy && (m_operation != FolderOperation.Commit || !bCommitToUnlinkedFolder))
            {
                DestinationFolderRow.Height = new GridLength(0);
            }
            else
            {

                bool bCanCreateFolder = CaseUtils.CanCreateFolder(m_sourceCaseID, ViewModel.OnBehalfOfID);

                bool bCommitIfUnlinkedFolder = m_operation == FolderOperation.Commit && bCommitToUnlinkedFolder;

                // Typing a new folder name is allowed only when the user may create folders and
                // this is not a commit from an unlinked folder; in that commit case the list holds
                // cases, not folders.
                DestinationFolderComboBox.IsEditable = bCanCreateFolder && !bCommitIfUnlinkedFolder;
                if (DestinationFolderComboBox.IsEditable)
                {
                    // Enforce a reasonable SecurityGroup name limit
                    TextBox ctrlTextBox = WPFUtils.TextBoxFromEditableComboBox(DestinationFolderComboBox);
                    if (ctrlTextBox != null)
                        ctrlTextBox.MaxLength = 250;
                }

                if (bCommitIfUnlinkedFolder)
                {
                    DestinationFolderComboBox.ItemsSource = ViewModel.CasesCanCommitTo;
                }
                else
                {

                    // When the source is the departments pseudo-case, folders are looked up for
                    // the view model's current case.
                    int caseID = m_sourceCaseID == CaseConstants.DepartmentsCaseID ? ViewModel.CaseID : m_sourceCaseID;
                    DestinationFolderComboBox.ItemsSource = CaseUtils.GetFoldersCanCopyTo(caseID, ViewModel.OnBehalfOfID);
                }
                // Target selection
                foreach (CaseEntity tmpfolder in DestinationFolderComboBox.ItemsSource)
                {
                    if (tmpfolder.ID == m_destCaseIDToPreselect)
                    {
                        DestinationFolderComboBox.SelectedValue = tmpfolder.ID;
                        break;
                    }
                }
            }

            // Show/hide the commit options
            bool isCommitOptionsRowVisible = ((m_operation == FolderOperation.Delete) && m_bAllowCommitOnDelete) || 
                                             (m_operation == FolderOperation.Commit) ||
                                             (m_operation == FolderOperation.EscalateFromFolder);
            CommitOptionsRow.Height = isCommitOptionsRowVisible ? new GridLength(0, GridUnitType.Auto) : new GridLength(0);

            // Hiding the appraisal checkbox does not clear it, and OperationOptions reads
            // IsChecked without regard to visibility.
            CommitAppraisalMarksCheckBox.Visibility = ViewModel.IsDiscovery ? Visibility.Collapsed : Visibility.Visible;

            // Escalation needs these checkboxes preset
            if (m_operation == FolderOperation.EscalateFromFolder)
            {
                // Escalation starts with all three options checked; CheckValid still rejects the
                // dialog if the user clears all of them.
                CommitReviewMarksCheckBox.IsChecked = true;
                CommitAppraisalMarksCheckBox.IsChecked = true;
                CommitCommentsCheckBox.IsChecked = true;
            }
        #endregion

        
            // Subscribed only after the UI setup above, so OK does nothing before the dialog has
            // loaded.
            OKButton.Click += new RoutedEventHandler(OKButton_Click);
        }


        void OKButton_Click(object sender, RoutedEventArgs e)
        {
            if (CheckValid())
            {
                DialogResult = true;
                Close();
            }
        }

        public FolderOperationOptions OperationOptions
        {
            get
            {
                FolderOperationOptions options = new FolderOperationOptions();
                options.SourceCaseID = m_sourceCaseID;
                // The row's laid-out height tells whether the destination row is shown; Loaded
                // sets it to 0 when hidden, so this is only meaningful after layout.
                if (DestinationFolderRow.ActualHeight > 0)
                {
                    // With nothing selected, the typed text is returned as a new folder name and
                    // the destination ID is -1.
                    if (DestinationFolderComboBox.SelectedValue == null)
                    {
                        options.DestinationFolderOrCase = -1;
                        options.NewDestinationFolderName = DestinationFolderComboBox.Text;
                    }
                    else
                    {
                        options.DestinationFolderOrCase = (int)DestinationFolderComboBox.SelectedValue;
                    }
                }
                else
                {
                    options.DestinationFolderOrCase = -1;
                }
                options.FolderOperation = m_operation;

                // Flag bits are combined with OR, starting from none.
                OptionType optionType = 0;
                if (ViewModel.Mode == ReviewMode.SearchPreview)
                    optionType |= OptionType.FromSearch;

                if (m_operation == FolderOperation.Commit || m_operation == FolderOperation.EscalateFromFolder || m_operation == FolderOperation.Delete)
                {
                    if (CommitCommentsCheckBox.IsChecked == true)
                        optionType |= OptionType.CommitCommented;

                    if (CommitAppraisalMarksCheckBox.IsChecked == true)
                        optionType |= OptionType.CommitAppraised;

                    if (CommitReviewMarksCheckBox.IsChecked == true)
                        optionType |= OptionType.CommitReviewed;
                }

                // Delete sets Remove here, and a checked RemoveItemsAfterCheckBox sets the same
                // bit again; for Copy and Commit, Remove comes only from that checkbox.
                if (m_operation == FolderOperation.Copy)
                    optionType |= OptionType.Copy;
                else if (m_operation == FolderOperation.EscalateFromFolder)
                    optionType |= OptionType.Escalate;
                else if (m_operation == FolderOperation.Delete)
                    optionType |= OptionType.Remove;

                if (SelectedItems.IsChecked == true)
                    optionType |= OptionType.SelectedItems;

                if (RemoveItemsAfterCheckBox.IsChecked == true)
                    optionType |= OptionType.Remove;

                options.OptionType = optionType;

                return options;
            }
        }

        ReviewViewModel ViewModel
        {
            get { return (ReviewViewModel)DataContext; }
        }

        /// <summary>
        /// Only Escalate is checked: all three commit checkboxes explicitly false gives a warning
        /// and keeps the dialog open; any other operation passes.
        /// </summary>
        private bool CheckValid()
        {
            if (m_operation == FolderOperation.EscalateFromFolder)
            {
                if ((CommitAppraisalMarksCheckBox.IsChecked == false) &&
                    (CommitCommentsCheckBox.IsChecked == false) &&
                    (CommitReviewMarksCheckBox.IsChecked == false))
                {
                    ReviewViewHelpers.DisplayWarningMessage(null, RRes.Get("Review_EscalateFromFolder_InvalidCommit"));
                    return false;
                }
            }
            return true;
        }

    }
}
