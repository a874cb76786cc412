/*
 * Archives screen view: the constructor builds an ArchivesPresenter around the view, makes it the
 * base Presenter and binds to its ArchivesVDM. ShowSynchronizeArchivesMessage shows an information
 * box with the synchronization title and text from CasesRes.
 */
using Accelerator.Client.Common.Controls;

namespace Accelerator.Modules.CaseAdministrationModule.Views
{
    /// <summary>
    /// The archives screen of the cases, research and application archives use cases.
    /// </summary>
    public partial class ArchivesView : AccView, IArchivesView
    {
        private readonly ArchivesPresenter _archivesPresenter;

        public ArchivesView()
        {
            InitializeComponent();
            _archivesPresenter = new ArchivesPresenter(this);
            Presenter = _archivesPresenter;
            DataContext = _archivesPresenter.ArchivesVDM;
        }

        public void ShowSynchronizeArchivesMessage()
        {
            CaseSummaryHelper.DisplayInformationMessage(CasesRes.Get("MessageBox_Synchronization_Message_Title"), CasesRes.Get("View_Synchronisation_Message"));
        }
    }
}
