namespace Accelerator.Modules.CaseAdministrationModule.Views
{
    /// <summary>
    /// Implemented by a view that can tell the user that archives need synchronizing.
    /// </summary>
    internal interface IArchivesView {
        /// <summary>
        /// This method shows the synchronize archives message.
        /// </summary>
        void ShowSynchronizeArchivesMessage();
    }
}
