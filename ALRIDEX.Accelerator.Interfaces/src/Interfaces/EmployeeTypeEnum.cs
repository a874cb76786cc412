/*
 * Employee is 0 and so the default; EmployeeGroup is 1.
 */
using System;

namespace ALRIDEX.Accelerator.Interfaces
{
    #region EmployeeType Enum

    public enum EmployeeTypeEnum
    {
        Employee = 0,
        EmployeeGroup = 1
    }

    #endregion // EmployeeType Enum
}
