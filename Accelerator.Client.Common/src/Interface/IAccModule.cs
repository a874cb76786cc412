using System.Collections.Generic;
using Accelerator.Client.Common.Application;
using System.Windows.Input;

namespace Accelerator.Client.Common.Interface
{
    /// <summary>
    /// A pluggable module that supplies use cases, views and commands.
    /// </summary>
    public interface IAccModule
    {
        /// <summary>
        /// Load the module
        /// </summary>
        void Load();

        /// <summary>
        /// Initialise the module after it has been loaded
        /// </summary>
        void Initialise();

        void StartUseCase( string useCase, object param );
        bool IsUseCaseAvailable( string useCase );
        /// <summary>
        /// Valid asks whether the use case applies to the given active object; Enabled asks whether
        /// it may run now.
        /// </summary>
        bool IsUseCaseValid( string useCase, ActiveObjectType type, int objectID );
        bool IsUseCaseEnabled( string useCase, ActiveObjectType type, int objectID );
        /// <summary>
        /// Views keyed by name.
        /// </summary>
        Dictionary<string, IAccView> Views { get; }
        CommandBindingCollection CommandBindings { get; }

    }
}
