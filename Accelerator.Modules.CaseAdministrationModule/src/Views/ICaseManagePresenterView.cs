using AcceleratorInterfaces = ALRIDEX.Accelerator.Interfaces;

namespace Accelerator.Modules.CaseAdministrationModule.Views
{
    /// <summary>
    /// The interface of a view needed to be implemented in case this views are part of Matter Component and presenter determines which cases can be deleted
    /// </summary>
    internal interface ICaseManagePresenterView
    {
        /// <summary>
        /// Determines whether [can delete matter] [the specified matter].
        /// </summary>
        /// <param name="Cases">The Cases.</param>
        /// <returns>
        ///   <c>true</c> if [can delete matter] [the specified matter]; otherwise, <c>false</c>.
        /// </returns>
        bool CanDeleteCase(AcceleratorInterfaces.CaseEntity Cases);
        /// <summary>
        /// This method shows the synchronize archives message.
        /// </summary>
        void ShowSynchroniseArchivesMessage();
        /// <summary>
        /// This mehtod shows an Refresh Case operation notification message.
        /// </summary>
        void ShowRefreshArchivesMessage();
    }
}
