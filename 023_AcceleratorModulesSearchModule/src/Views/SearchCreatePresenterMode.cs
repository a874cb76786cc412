using System.Windows;
using ALRIDEX.Accelerator.Entities.Data;
using ALRIDEX.Accelerator.Entities.TransportEntities;
using ALRIDEX.Accelerator.Interfaces.Client;
using ALRIDEX.Accelerator.ServiceAccess.MiddleTierAccess.Messages;
using ALRIDEX.Accelerator.Search;

namespace Accelerator.Modules.SearchModule.Views
{
    /// <summary>
    /// Standard is the default (zero) value.
    /// </summary>
    public enum SearchCreatePresenterMode
    {
        Standard,
        ReadOnly
    }
}
