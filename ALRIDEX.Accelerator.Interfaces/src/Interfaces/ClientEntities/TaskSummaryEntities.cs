using System;

namespace ALRIDEX.Accelerator.Interfaces.ClientEntities
{
    /// <summary>
    /// Production and Export use 180 and 181, the same codes as ProductionType.
    /// </summary>
    public enum TaskSummaryType
    {
        Undefined           = 0,
        Search              = 1,
        Analytics           = 2,
        Production          = 180,
        Export              = 181
    }

    /// <summary>
    /// Object kinds a task summary can belong to. The numbers are stored, so keep them.
    /// </summary>
    public enum ObjectType
    {
        Undefined           = 0,
        Department          = 1,
        Folder              = 2,
        User                = 3,
        Exception           = 4,
        UnLinkedFolder      = 5

    }

    /// <summary>
    /// This class can be use for filter the search summaries and the production summaries
    /// </summary>
    public enum SummaryRole
    {
        /// <summary>
        /// Any (0) applies no role filter.
        /// </summary>
        Any = 0,
        Search = 1,
        Review = 2,
        Export = 3,
        Productions = 4,
        Analytics = 5,
        Admin = 6
    }
}
