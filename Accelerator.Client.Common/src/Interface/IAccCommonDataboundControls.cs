/*
 * Two user pickers. One returns a Windows principal row and can accept a typed username, preset a
 * current name and include groups; the other takes no arguments.
 */
using Accelerator.Client.Common.Application;
using ALRIDEX.Accelerator.Interfaces.TypedDatasets;
using ALRIDEX.Accelerator.Interfaces;
using Accelerator.Client.Common.Constants;

namespace Accelerator.Client.Common.Interface
{
    public interface IAccCommonDataboundControls
    {
        WindowsPrincipalDataSet.PrincipalRow SelectWindowsUser(bool AllowUserToTypeUsername, string CurrentUsername, bool IncludeGroups);
        SelectedDominoUserEntity SelectDominoUser();
    }
}
