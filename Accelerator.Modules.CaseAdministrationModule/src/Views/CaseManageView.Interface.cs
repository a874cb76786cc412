using Accelerator.Client.Common;
using Accelerator.Modules.CaseAdministrationModule.Constants;
using static ALRIDEX.Accelerator.Security.Principals;
using AcceleratorInterfaces = ALRIDEX.Accelerator.Interfaces;


namespace Accelerator.Modules.CaseAdministrationModule.Views
{
    /// <summary>
    /// Interface containing properties of CaseManage view.
    /// </summary>
    public interface ICaseManage
    {
        /// <summary>
        /// Gets or sets the ViewCommands.
        /// </summary>
        /// <value>
        /// The ViewCommands.
        /// </value>
        CaseManageViewCommands ViewCommands { get; set; }

        /// <summary>
        /// Gets or sets the Active selected matter.
        /// </summary>
        /// <value>
        /// The active case.
        /// </value>
        AccDataField<AcceleratorInterfaces.CaseEntity> ActiveCase { get; set; }

        /// <summary>
        /// Gets or sets the principals.
        /// </summary>
        /// <value>
        /// The principals.
        /// </value>
        AccDataField<tblPrincipalDataTable> Principals { get; set; }

        /// <summary>
        /// Gets or sets the current activity.
        /// </summary>
        /// <value>
        /// The current activity.
        /// </value>
        CaseActivity CurrentActivity { get; set; }
    }
}
