using System;

namespace Accelerator.Client.Entities
{
    public enum CaseOperation
    {
        //Case related queries
        CreateCase = 0,
        ManageCase = 1,

        //Exception related queries
        AllDepartments = 2,
        /// <summary>
        /// Numbering continues from the case group, so values stay unique across both groups.
        /// </summary>
        AllExceptions = 3,
        DeptExceptions = 4
    }
}
