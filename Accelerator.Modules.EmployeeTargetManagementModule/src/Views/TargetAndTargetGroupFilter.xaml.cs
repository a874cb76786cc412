/*
 * Code-behind for the target and target group filter view: it only loads its XAML, and a failure
 * there goes to the inherited HandleException instead of escaping the constructor.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Accelerator.Client.Common.Controls;

namespace Accelerator.Modules.EmployeeTargetManagementModule.Views
{
	/// <summary>
	/// Interaction logic for TargetAndTargetGroupFilter.xaml
	/// </summary>
    public partial class TargetAndTargetGroupFilter : AccView
	{
        public TargetAndTargetGroupFilter()
		{
            try
            {
                this.InitializeComponent();
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
		}
	}
}
