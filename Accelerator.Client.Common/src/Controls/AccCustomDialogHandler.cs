/*
 * Validation callback signature, given the source object and its AccValidationCollection of
 * validators.
 */
using System.Windows;
using Accelerator.Client.Common.Application;

namespace Accelerator.Client.Common.Controls
{
    public delegate void AccCustomDialogValidationHandler(object source, AccValidationCollection validators);
}
