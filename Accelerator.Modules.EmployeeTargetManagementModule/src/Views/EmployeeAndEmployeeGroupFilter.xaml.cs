/*
 * Builds the employee and employee-group filter view; an exception thrown while loading its markup
 * goes to the inherited HandleException instead of leaving the constructor.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using ALRIDEX.Accelerator.Interfaces;
using ALRIDEX.Accelerator.Common;
using Accelerator.Client.Common;
using System.Windows.Controls.Primitives;
using Accelerator.Client.Common.Controls;

namespace Accelerator.Modules.EmployeeTargetManagementModule.Views
{
    /// <summary>
    /// Interaction logic for EmployeeAndEmployeeGroupFilter.xaml
    /// </summary>
    public partial class EmployeeAndEmployeeGroupFilter : AccView
    {
        public EmployeeAndEmployeeGroupFilter()
        {
            try
            {
                InitializeComponent();
            }
            catch (Exception exp)
            {
                HandleException(exp);
            }
        }
    }
}
