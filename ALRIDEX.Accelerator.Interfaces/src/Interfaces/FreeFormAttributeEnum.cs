/*
 * Selects the first or second free-form attribute as 1 or 2; default 0 matches neither.
 */
using System;

namespace ALRIDEX.Accelerator.Interfaces
{
    #region FreeFormAttribute Enum

    public enum FreeFormAttributeEnum
    {
        FirstFreeFormAttribute = 1,
        SecondFreeFormAttribute = 2
    }

    #endregion // FreeFormAttribute Enum
}
