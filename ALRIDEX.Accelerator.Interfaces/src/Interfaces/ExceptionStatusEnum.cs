/*
 * InActive is 0, so a default value reads as inactive.
 */
using System;

namespace ALRIDEX.Accelerator.Interfaces
{
    #region ExceptionStatus Enum

    public enum ExceptionStatusEnum
    {
        InActive = 0,
        Active = 1,
    }

    #endregion // ExceptionStatus Enum
}
