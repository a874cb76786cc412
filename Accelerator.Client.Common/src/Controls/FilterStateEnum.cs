/*
 * Three filter states, numbered 0 to 2 by declaration order, so an unset field reads
 * NoFilterApplied. Applying a filter and clearing one share a single value.
 */
using System.Windows;
using Accelerator.Client.Common.Application;
using Accelerator.Client.Common.Constants;
using Accelerator.Client.Common.Interface;
using Accelerator.Client.Common.ObjectExplorerCommon;
using ALRIDEX.Accelerator.Interfaces;
using ALRIDEX.Accelerator.Interfaces.TypedDatasets;

namespace Accelerator.Client.Common.Controls
{
    public enum FilterStateEnum
    {
        NoFilterApplied,
        FilterAppliedOrCleared,
        FilteredThenModified
    };
}
