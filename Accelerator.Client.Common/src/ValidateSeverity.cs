/*
 * Four validation severities numbered 0 to 3 in declaration order; an unset value reads None.
 */
using System.Windows;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using ALRIDEX.Accelerator.Interfaces;
using System.Windows.Controls;

namespace Accelerator.Client.Common
{
    public enum ValidateSeverity
    {
        None,
        Info,
        Warning,
        Error
    }
}
