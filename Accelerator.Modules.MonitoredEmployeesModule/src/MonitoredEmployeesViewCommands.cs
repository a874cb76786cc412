using System;
using System.Windows;
using System.Windows.Input;
using Accelerator.Client.Common;

namespace Accelerator.Modules.MonitoredEmployeesModule.Views
{
  /// <summary>
  /// Exposes the view's routed commands by name. Each property looks its command up through the
  /// base class using the enum member's string form, so renaming an enum member changes the key
  /// that is looked up.
  /// </summary>
  public class MonitoredEmployeesViewCommands : AccCommandBase
  {

    #region Constructors / Initialization

    /// <summary>
    /// MonitoredEmployeesViewCommands constructor
    /// </summary>
    /// <param name="commandDefinitions">Current command definitions</param>
    public MonitoredEmployeesViewCommands(AccCommandDefinitions commandDefinitions)
           : base(commandDefinitions)
    {
    }

    #endregion Constructors / Initialization


    #region Commands

    /// <summary>
    /// Command to save the policy
    /// </summary>
    public RoutedUICommand SavePolicy
    {
      // The key is the enum member name as text. It must match the name the command definitions
      // were registered under, or the lookup will not find this command.
      get { return GetCommand(MonitoredEmployeesViewCommandNames.MonitoredEmployeesView_SavePolicy.ToString()); }
    }

    /// <summary>
    /// Command to cancel the policy changes
    /// </summary>
    public RoutedUICommand CancelPolicy
    {
      get { return GetCommand(MonitoredEmployeesViewCommandNames.MonitoredEmployeesView_CancelPolicy.ToString()); }
    }

    /// <summary>
    /// Command to show the effective policy
    /// </summary>
    public RoutedUICommand ShowEffectivePolicy
    {
      get { return GetCommand(MonitoredEmployeesViewCommandNames.MonitoredEmployeesView_ShowEffectivePolicy.ToString()); }
    }

    /// <summary>
    /// Command to close the effective policy
    /// </summary>
    public RoutedUICommand CloseEffectivePolicy
    {
      get { return GetCommand(MonitoredEmployeesViewCommandNames.MonitoredEmployeesView_CloseEffectivePolicy.ToString()); }
    }

    /// <summary>
    /// Command to clear the policy override
    /// </summary>
    public RoutedUICommand ClearPolicyOverride
    {
      get { return GetCommand(MonitoredEmployeesViewCommandNames.MonitoredEmployeesView_ClearPolicyOverride.ToString()); }
    }

    /// <summary>
    /// Command to remove a reviewee
    /// </summary>
    public RoutedUICommand RemoveEmployee
    {
        // Like every property here, this fetches the command on each access rather than caching
        // it, so any caching or sharing of the command instance is the base class's concern.
        get { return GetCommand(MonitoredEmployeesViewCommandNames.MonitoredEmployeesView_RemoveEmployee.ToString()); }
    }

    /// <summary>
    /// Command to make remove exception to a reviewee
    /// </summary>
    public RoutedUICommand MakeRemoveException
    {
        get { return GetCommand(MonitoredEmployeesViewCommandNames.MonitoredEmployeesView_MakeRemoveException.ToString()); }
    }

    /// <summary>
    /// Command to navigate to Add Employee
    /// </summary>
    public RoutedUICommand AddEmployee
    {
        get { return GetCommand(MonitoredEmployeesViewCommandNames.MonitoredEmployeesView_AddEmployee.ToString()); }
    }

    /// <summary>
    /// Command to navigate to Add Exception Reviewer
    /// </summary>
    public RoutedUICommand AddExceptionReviewers
    {
        get { return GetCommand(MonitoredEmployeesViewCommandNames.MonitoredEmployeesView_AddExceptionReviewers.ToString()); }
    }

    /// <summary>
    /// Command to select a reviewee
    /// </summary>
    public RoutedCommand SelectEmployees
    {
        // Typed as RoutedCommand rather than RoutedUICommand, unlike the others. A binding that
        // expects the UI variant with its display text should not assume this one has it.
        get { return GetCommand(MonitoredEmployeesViewCommandNames.MonitoredEmployeesView_SelectEmployees.ToString()); }
    }
    #endregion Commands

  }//end of class MonitoredEmployeesViewCommands
}
