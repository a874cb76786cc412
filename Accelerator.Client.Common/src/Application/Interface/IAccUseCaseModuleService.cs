/*
 * Use-case management contract, itself an IAccService. It starts use cases by name, with an
 * optional parameter and force flag, and tracks the current use case, the primary use case and the
 * help context. It also answers whether a use case is started, available or enabled.
 */
using System.Windows;
using Accelerator.Client.Common.Interface;

namespace Accelerator.Client.Common.Application.Interface
{
    /// <summary>
    /// This is a service that manages application use cases.
    /// </summary>
    public interface IAccUseCaseModuleService : IAccService
    {
        string CurrentUseCase { get; set; }
        string CurrentPrimaryUseCase { get; set; }
        string CurrentHelpContextID { get; set; }

        bool IsUseCaseStarted(string useCase);
        void StartUseCase(string useCase);
        void StartUseCase(string useCase, object param);
        void StartUseCase(string useCase, object param, bool forceStart);

        /// <summary>
        /// The new() constraint means TView must have a public parameterless constructor.
        /// </summary>
        TView ShowViewInWorkspace<TView>()
            where TView : IAccView, new();

        /// <summary>
        /// These generic overloads return the started use case's presenter typed as TPresenter,
        /// which must derive from AccPresenter.
        /// </summary>
        TPresenter StartUseCase<TPresenter>(string useCase, object param)
            where TPresenter : AccPresenter;

        TPresenter StartUseCase<TPresenter>(string useCase, object param, bool forceStart)
            where TPresenter : AccPresenter;

        AccUseCasesCollection UseCasesCollection { get; }
        void OEContextMenuDispatch(string command, object param);
        bool IsUseCaseAvailable(string useCase);
        bool IsUseCaseEnabled(string useCase);
    }
}
