/*
 * Runs a schedule list and a detail editor in two modes: browsing, and creating or editing one
 * schedule. The commands are registered on the view's binding collection. Their enablers decide
 * availability from ScheduleVDM.CurrentActivity and CanManageSchedules, and their handlers change
 * ScheduleVDM and call ScheduleService. After a save or delete, PopulateDataModel reloads the list
 * and selects a row. Selecting a row keeps the list instance in UndoEntity and puts a clone into
 * CurrentSchedule, so edits touch only the copy and Cancel can restore the original. OnViewReady
 * does the first load and switches to browse mode.
 */
namespace Accelerator.Modules.SearchModule.Views
{
  using System;
  using System.Collections.Generic;
  using System.Collections.ObjectModel;
  using System.Windows.Input;
  using Accelerator.Client.Common;
  using Accelerator.Client.Common.Interface;
  using Accelerator.Client.MiddleTierAccess;
  using Accelerator.Modules.SearchModule.Constants;
  using ALRIDEX.Accelerator.Common;
  using ALRIDEX.Accelerator.Interfaces;

  /// <summary>
  /// The Schedule presenter class.
  /// </summary>
  public class SchedulePresenter : AccPresenter
  {
    #region Member Variables

    /// <summary>
    /// The data model of the Schedules
    /// </summary>
    private ScheduleViewDataModel _scheduleVDM = new ScheduleViewDataModel();

    #endregion
    #region Constructor

    /// <summary>
    /// Initializes a new instance of the SchedulePresenter class.
    /// </summary>
    /// <param name="commandBindingCollection">The commands.</param>
    public SchedulePresenter(CommandBindingCollection commandBindingCollection)
      : base()
    {
      // The view passes its own CommandBindings here; if the collection is null, no schedule
      // command gets a binding.
      this.InitializeCommands(commandBindingCollection);
    }

    #endregion

    #region Properties

    /// <summary>Gets or sets the Schedule data model</summary>
    public ScheduleViewDataModel ScheduleVDM
    {
      get { return _scheduleVDM; }
      // The view copies this object into its DataContext once, when it loads, so a model set after
      // that is not seen through that DataContext.
      set { _scheduleVDM = value; }
    }

    #endregion

    #region AccPresenter Overrides

    /// <summary>Called when the view is ready by the presenter.</summary>
    /// <param name="sender">The view that is ready.</param>
    public override void OnViewReady(object sender)
    {
      // The argument 0 makes PopulateDataModel select the first row once the list is filled.
      PopulateDataModel(0);
      ScheduleVDM.CurrentActivity = ScheduleActivity.BrowseSchedules;
    }

    #endregion

    #region Command Initialization

    /// <summary>Initializes the commands, using the provided collection of commands bindings.</summary>
    /// <param name="commandBindingCollection">The command binding collection.</param>
    private void InitializeCommands(CommandBindingCollection commandBindingCollection)
    {
      if (commandBindingCollection != null)
      {
        commandBindingCollection.Add(new CommandBinding(ScheduleCommands.CreateSchedule, this.CommandHandler_CreateSchedule, this.CommandEnabler_CreateSchedule));
        commandBindingCollection.Add(new CommandBinding(ScheduleCommands.SaveSchedule, this.CommandHandler_SaveSchedule, this.CommandEnabler_SaveSchedule));
        commandBindingCollection.Add(new CommandBinding(ScheduleCommands.CancelSchedule, this.CommandHandler_CancelSchedule, this.CommandEnabler_CancelSchedule));
        commandBindingCollection.Add(new CommandBinding(ScheduleCommands.EditSchedule, this.CommandHandler_EditSchedule, this.CommandEnabler_EditSchedule));
        commandBindingCollection.Add(new CommandBinding(ScheduleCommands.DeleteSchedule, this.CommandHandler_DeleteSchedule, this.CommandEnabler_DeleteSchedule));
      }
    }

    /// <summary>Command enabler for "CreateSchedule"</summary>
    /// <param name="sender">The sender.</param>
    /// <param name="args">The arguments.</param>
    private void CommandEnabler_CreateSchedule(object sender, CanExecuteRoutedEventArgs args)
    {
      // Create is offered only in browse mode and only when the model allows managing schedules.
      if (ScheduleVDM.CurrentActivity != ScheduleActivity.BrowseSchedules)
      {
        args.CanExecute = false;
        return;
      }

      if (!ScheduleVDM.CanManageSchedules)
      {
        args.CanExecute = false;
        return;
      }

      args.CanExecute = true;
    }

    /// <summary>Command enabler for "SaveSchedule"</summary>
    /// <param name="sender">The sender.</param>
    /// <param name="args">The arguments.</param>
    private void CommandEnabler_SaveSchedule(object sender, CanExecuteRoutedEventArgs args)
    {
      // Save and Cancel are the reverse of Create: they are enabled in every activity except
      // browsing, which means while creating or editing.
      if (ScheduleVDM.CurrentActivity == ScheduleActivity.BrowseSchedules)
      {
        args.CanExecute = false;
        return;
      }

      args.CanExecute = true;
    }

    /// <summary>Command enabler for "CancelSchedule"</summary>
    /// <param name="sender">The sender.</param>
    /// <param name="args">The arguments.</param>
    private void CommandEnabler_CancelSchedule(object sender, CanExecuteRoutedEventArgs args)
    {
      if (ScheduleVDM.CurrentActivity == ScheduleActivity.BrowseSchedules)
      {
        args.CanExecute = false;
        return;
      }

      args.CanExecute = true;
    }

    /// <summary>Command enabler for "DeleteSchedule"</summary>
    /// <param name="sender">The sender.</param>
    /// <param name="args">The arguments.</param>
    private void CommandEnabler_DeleteSchedule(object sender, CanExecuteRoutedEventArgs args)
    {
      if (ScheduleVDM.CurrentActivity != ScheduleActivity.BrowseSchedules)
      {
        args.CanExecute = false;
        return;
      }

      if (!ScheduleVDM.CanManageSchedules)
      {
        args.CanExecute = false;
        return;
      }

      // The parameter must be an ObservableCollection<object> of schedules; any other parameter
      // type disables Delete.
      ObservableCollection<object> scheduleEntityList = args.Parameter as ObservableCollection<object>;
      if (scheduleEntityList == null)
      {
        args.CanExecute = false;
        return;
      }

      // At least one schedule must be in the list
      if (scheduleEntityList.Count == 0)
      {
        args.CanExecute = false;
        return;
      }

      // None of the list schedules may be in use
      foreach (ScheduleEntity scheduleEntity in scheduleEntityList)
      {
        // A single schedule that is still in use blocks the deletion of the whole batch.
        if (scheduleEntity.IsScheduleStillUsed)
        {
          args.CanExecute = false;
          return;
        }
      }

      args.CanExecute = true;
    }

    /// <summary>Command enabler for "CommandEnabler_EditSchedule"</summary>
    /// <param name="sender">The sender.</param>
    /// <param name="args">The arguments.</param>
    private void CommandEnabler_EditSchedule(object sender, CanExecuteRoutedEventArgs args)
    {
      if (ScheduleVDM.CurrentActivity != ScheduleActivity.BrowseSchedules)
      {
        args.CanExecute = false;
        return;
      }

      if (!ScheduleVDM.CanManageSchedules)
      {
        args.CanExecute = false;
        return;
      }


      // Edit needs exactly one ScheduleEntity as its parameter; a collection or null disables it.
      ScheduleEntity scheduleEntity = args.Parameter as ScheduleEntity;
      if (scheduleEntity == null)
      {
        args.CanExecute = false;
        return;
      }

      args.CanExecute = true;
    }

    #endregion

    #region Command Handlers

    /// <summary>Command handler for "CreateSchedule"</summary>
    /// <param name="sender">The sender.</param>
    /// <param name="args">The arguments.</param>
    private void CommandHandler_CreateSchedule(object sender, ExecutedRoutedEventArgs args)
    {
      // The list stays disabled while the new schedule is edited; Save (on success) and Cancel
      // enable it again.
      ScheduleVDM.Schedules.Enabled = false;
      DateTime now = DateTime.Now;

      // The new entity has ID -1 and an EndDate of null, and starts today at 01:00 local time. For
      // example, a schedule created at 14:30 starts on that day at 01:00:00.
      ScheduleEntity newEntity = new ScheduleEntity(
        -1,
        string.Empty,
        string.Empty,
        true,
        new DateTime(now.Year, now.Month, now.Day, 1, 0, 0, DateTimeKind.Local),
        null,
        ScheduleFreqType.Weekly,
        1,
        1,
        ScheduleRelativeInterval.First,
        ScheduleFreqSubDayType.Time,
        1,
        false);

      // The data is set first and SetFlags derives the model's flags from it, and only then is the
      // activity switched to CreateNewSchedule.
      ScheduleVDM.CurrentSchedule.Data = newEntity;
      ScheduleVDM.SetFlags(newEntity);
      ScheduleVDM.CurrentActivity = ScheduleActivity.CreateNewSchedule;
      ScheduleVDM.CurrentSchedule.Enabled = true;
      ScheduleVDM.Validators.Validate(false);
    }

    /// <summary>Command handler for "SaveSchedule"</summary>
    /// <param name="sender">The sender.</param>
    /// <param name="args">The arguments.</param>
    private void CommandHandler_SaveSchedule(object sender, ExecutedRoutedEventArgs args)
    {
      // Validate(true) runs first and ValidateInput then adds field errors to the same validators.
      // Saving goes ahead only if ContainsErrors is false after both.
      ScheduleVDM.Validators.Validate(true);
      ValidateInput();

      if (!ScheduleVDM.Validators.ContainsErrors)
      {
        int scheduleIDToSelect = -1;
        // The start keeps the date part of StartDate and takes hour and minute from the separate
        // StartTime, with seconds set to zero. For example, a date D with StartTime 09:45 becomes
        // D at 09:45:00 local.
        ScheduleVDM.CurrentSchedule.Data.StartDate = new DateTime(ScheduleVDM.CurrentSchedule.Data.StartDate.Year, ScheduleVDM.CurrentSchedule.Data.StartDate.Month, ScheduleVDM.CurrentSchedule.Data.StartDate.Day, ScheduleVDM.StartTime.Hour, ScheduleVDM.StartTime.Minute, 0, DateTimeKind.Local);

        // With an end date chosen, a null EndDate is first replaced by DateTime.MaxValue so that
        // its date part can be read. Either way the stored end is that date at EndTime's hour and
        // minute. Without an end date, the end is always the last representable day at EndTime.
        if (ScheduleVDM.IsFreqEndDate)
        {
          if (ScheduleVDM.CurrentSchedule.Data.EndDate == null)
          {
            ScheduleVDM.CurrentSchedule.Data.EndDate = DateTime.MaxValue;
          }

          ScheduleVDM.CurrentSchedule.Data.EndDate = new DateTime(ScheduleVDM.CurrentSchedule.Data.EndDate.Value.Year, ScheduleVDM.CurrentSchedule.Data.EndDate.Value.Month, ScheduleVDM.CurrentSchedule.Data.EndDate.Value.Day, ScheduleVDM.EndTime.Hour, ScheduleVDM.EndTime.Minute, 0, DateTimeKind.Local);
        }
        else
        {
          ScheduleVDM.CurrentSchedule.Data.EndDate = new DateTime(9999, 12, 31, ScheduleVDM.EndTime.Hour, ScheduleVDM.EndTime.Minute, 0, DateTimeKind.Local);
        }

        try
        {
          // The browse case only returns. The enablers keep Save disabled in that mode.
          switch (ScheduleVDM.CurrentActivity)
          {
            case ScheduleActivity.BrowseSchedules: return; // Should never happen.

            case ScheduleActivity.EditSchedule:
              ScheduleService.UpdateSchedule(ScheduleVDM.CurrentSchedule.Data);
              scheduleIDToSelect = ScheduleVDM.CurrentSchedule.Data.ID;
              break;

            case ScheduleActivity.CreateNewSchedule:
              ScheduleService.CreateSchedule(ScheduleVDM.CurrentSchedule.Data);
              // After a create, 0 makes PopulateDataModel select the first row, and it would also
              // select a schedule whose ID is 0. After an update, the edited schedule's ID is
              // selected again.
              scheduleIDToSelect = 0;
              break;
          }

          // These steps run only if the service call did not throw. After an exception the editor
          // stays in create or edit mode, the list stays disabled and the entered values remain.
          ScheduleVDM.Schedules.Enabled = true;
          ScheduleVDM.CurrentActivity = ScheduleActivity.BrowseSchedules;
          PopulateDataModel(scheduleIDToSelect);
        }
        catch (Exception ex)
        {
          // The exception message is used as the resource key for the headline. The validators get
          // the first chance to show the error, and HandleException is used only if they do not
          // handle it.
          string headline = MyScheduleRes.Get(ex.Message);
          if (!ScheduleVDM.Validators.HandleServerException(ex, headline))
          {
            this.HandleException(ex);
          }
        }
      }
    }

    /// <summary>Command handler for "CancelSchedule"</summary>
    /// <param name="sender">The sender.</param>
    /// <param name="args">The arguments.</param>
    private void CommandHandler_CancelSchedule(object sender, ExecutedRoutedEventArgs args)
    {
      // Cancel clears validation, enables the list and returns to browse mode before the details
      // are restored.
      ScheduleVDM.Validators.Validate(false);
      ScheduleVDM.Schedules.Enabled = true;
      ScheduleVDM.CurrentActivity = ScheduleActivity.BrowseSchedules;

      // UndoEntity is null when nothing was selected before editing, for example after creating in
      // an empty list; the details are then cleared. Otherwise a new clone of the list instance
      // replaces the edited copy, so the list item itself is never changed.
      if (ScheduleVDM.UndoEntity == null)
      {
        ScheduleVDM.CurrentSchedule.Data = null;
        ScheduleVDM.Reset();
      }
      else
      {
        ScheduleVDM.CurrentSchedule.Data = ScheduleVDM.UndoEntity.Clone() as ScheduleEntity;
        ScheduleVDM.SetFlags(ScheduleVDM.CurrentSchedule.Data);
      }
    }

    /// <summary>Command handler for "DeleteSchedule"</summary>
    /// <param name="sender">The sender.</param>
    /// <param name="args">The arguments.</param>
    private void CommandHandler_DeleteSchedule(object sender, ExecutedRoutedEventArgs args)
    {
      ObservableCollection<object> scheduleEntityList = args.Parameter as ObservableCollection<object>;

      // The enabler already checks this, but the handler checks again and simply does nothing on a
      // null or empty parameter.
      if (scheduleEntityList == null || scheduleEntityList.Count == 0)
      {
        return;
      }

      string scheduleDescription = string.Empty;
      // One schedule gives a message with its name, several give a message with their count. If
      // the single item is not a ScheduleEntity, the description stays empty.
      if (scheduleEntityList.Count == 1)
      {
        ScheduleEntity scheduleEntity = scheduleEntityList[0] as ScheduleEntity;
        if (scheduleEntity != null)
        {
          scheduleDescription = string.Format(MyScheduleRes.Get("Presenter_ConfirmationDelete_Message"), scheduleEntity.Name);
        }
      }
      else
      {
        scheduleDescription = string.Format(MyScheduleRes.Get("Presenter_ConfirmationDeleteMultiple_Message"), scheduleEntityList.Count);
      }

      // Deletion goes ahead only on an Affirmative result; any other result, including the cancel
      // button, stops here.
      if (this.CommonDialogView.ShowDialog(MyScheduleRes.Get("Presenter_ConfirmationDelete_Headline"), scheduleDescription, string.Empty, "AccCustomDialog_SearchSchedule_Delete", false, MyScheduleRes.Get("Presenter_ConfirmationDelete_Affirm"), MyScheduleRes.Get("Button_Cancel_Content")) != AccCustomDialogResult.Affirmative)
      {
        return;
      }

      // Each schedule is deleted by its ID, one call at a time, and then the list is reloaded with
      // the first row selected.
      foreach (ScheduleEntity scheduleEntity in scheduleEntityList)
      {
        ScheduleService.DeleteSchedule(scheduleEntity.ID);
      }

      this.PopulateDataModel(0);
    }

    /// <summary>Command handler for "CommandHandler_EditSchedule"</summary>
    /// <param name="sender">The sender.</param>
    /// <param name="args">The arguments.</param>
    private void CommandHandler_EditSchedule(object sender, ExecutedRoutedEventArgs args)
    {
      // Edit only switches the mode and locks the list. CurrentSchedule already holds the clone
      // made when the row was selected, so edits go to that copy.
      ScheduleVDM.CurrentActivity = ScheduleActivity.EditSchedule;
      ScheduleVDM.Schedules.Enabled = false;
    }

    #endregion

    #region Controls Events

    /// <summary>On schedule changed event.</summary>
    public void OnCurrentScheduleChanged()
    {
      // A null selection, for example while the list is being refilled, is ignored. ResetFlags
      // runs before SetFlags so that flags from the previous schedule are cleared.
      if (ScheduleVDM.SelectedItem != null)
      {
        ScheduleVDM.ResetFlags();
        ScheduleVDM.UndoEntity = ScheduleVDM.SelectedItem;
        ScheduleVDM.CurrentSchedule.Data = ScheduleVDM.SelectedItem.Clone() as ScheduleEntity;
        ScheduleVDM.SetFlags(ScheduleVDM.SelectedItem);
      }
    }

    /// <summary>On schedule details changed event</summary>
    public void OnDetailsChanged()
    {
      // The recurring sentence is rebuilt only while creating or editing; detail changes during
      // browsing are ignored.
      if (ScheduleVDM.CurrentActivity == ScheduleActivity.CreateNewSchedule || ScheduleVDM.CurrentActivity == ScheduleActivity.EditSchedule)
      {
        ScheduleVDM.UpdateRecurringSentence();
      }
    }

    #endregion

    #region Utility Methods

    /// <summary>Populates Internal data.</summary>
    /// <param name="scheduleIDToSelect">Schedule ID to select</param>
    private void PopulateDataModel(int scheduleIDToSelect)
    {
      // The model is reset and validation is cleared before the list is filled again from the
      // service.
      ScheduleVDM.Reset();
      ScheduleVDM.Validators.Validate(false);

      IEnumerable<ScheduleEntity> schedules = ScheduleService.GetScheduleEntities();
      foreach (ScheduleEntity schedule in schedules)
      {
        ScheduleVDM.Schedules.Data.Add(schedule);

        // An ID match sets SelectedItem. For example, after editing ID 42 the reloaded row 42 is
        // selected. A nonzero ID with no match leaves the selection unset.
        if (scheduleIDToSelect == schedule.ID)
        {
          ScheduleVDM.SelectedItem = schedule;
        }
      }

      // With an empty list the details are cleared and disabled, and UndoEntity is set to null so
      // that a later Cancel clears the details instead of restoring them.
      if (ScheduleVDM.Schedules.Data.Count == 0)
      {
        ScheduleVDM.CurrentSchedule.Data = null;
        ScheduleVDM.CurrentSchedule.Enabled = false;
        ScheduleVDM.UndoEntity = null;
      }
      else
      {
        ScheduleVDM.CurrentSchedule.Enabled = true;

        if (scheduleIDToSelect == 0)
        {
          ScheduleVDM.SelectedIndex = 0;
        }
      }
    }

    /// <summary>Validates the input.</summary>
    private void ValidateInput()
    {
      // Each frequency flag is checked on its own, so more than one block can run, for example
      // monthly together with monthly-in-general. The ranges are: days 1–100, day of month 1–31,
      // weeks 1–100, months 1–99.
      if (ScheduleVDM.IsFreqTypeDaily)
      {
        this.ValidateSingleValue(ScheduleVDM.EveryXDaysString, ScheduleVDM.Valid_EveryXDays, true, 100);
      }

      if (ScheduleVDM.IsFreqTypeMonthly)
      {
        this.ValidateSingleValue(ScheduleVDM.OnXthDayString, ScheduleVDM.Valid_OnXthDay, true, 31);
      }

      if (ScheduleVDM.IsFreqTypeWeekly)
      {
        this.ValidateSingleValue(ScheduleVDM.EveryXWeeksString, ScheduleVDM.Valid_EveryXWeeks, true, 100);

        // A weekly schedule whose Interval is 0 gets the week-day error.
        if (ScheduleVDM.CurrentSchedule.Data.Interval == 0)
        {
          ScheduleVDM.Valid_WeekDay.Severity = ValidateSeverity.Error;
          ScheduleVDM.Valid_WeekDay.Description = MyScheduleRes.Get("Validation_WeekDay");
        }
      }

      if (ScheduleVDM.IsFreqTypeMonthlyInGeneral)
      {
        this.ValidateSingleValue(ScheduleVDM.EveryXMonthsString, ScheduleVDM.Valid_EveryXMonths, true, 99);
      }

      if (ScheduleVDM.IsFreqSubDayRecurring)
      {
        // The sub-day interval may be 1–24 in hours, or 1–60 when it is in minutes.
        int maxValues = 24;
        if (ScheduleVDM.IsFreqSubDayMinutes)
        {
          maxValues = 60;
        }

        this.ValidateSingleValue(ScheduleVDM.SubDayIntervalString, ScheduleVDM.Valid_SubDayInterval, true, maxValues);
      }

      if (ScheduleVDM.IsFreqEndDate)
      {
        // This compares the dates as entered, before Save rewrites their times. If EndDate is
        // null, the lifted comparison is false and no error is set.
        if (ScheduleVDM.CurrentSchedule.Data.EndDate < ScheduleVDM.CurrentSchedule.Data.StartDate)
        {
          ScheduleVDM.Valid_EndDate.Severity = ValidateSeverity.Error;
          ScheduleVDM.Valid_EndDate.Description = MyScheduleRes.Get("Validation_EndDate");
        }
      }
    }

    /// <summary>Validates a single-value input.</summary>
    /// <param name="stringValue">The input value to validate.</param>
    /// <param name="validator">The validator to set respectively, when an error occures.</param>
    /// <param name="isMandatory">Is the value mandatory or not.</param>
    /// <param name="maxValue">The maximum value.</param>
    private void ValidateSingleValue(string stringValue, AccValidation validator, bool isMandatory, int maxValue)
    {
      // Only whole numbers from 1 to maxValue pass. For example, with maxValue 100 the inputs "0",
      // "101" and "abc" each fail. Empty input fails int.TryParse even when isMandatory is false.
      // The method only sets errors and never clears one.
      int intValue = -1;
      if ((isMandatory && string.IsNullOrEmpty(stringValue)) ||
          !int.TryParse(stringValue, out intValue) ||
          intValue <= 0 || intValue > maxValue)
      {
        validator.Severity = ValidateSeverity.Error;
        // The error text is formatted with maxValue, so the message shows the upper limit.
        validator.Description = string.Format(MyScheduleRes.Get("Validation_NumberError"), maxValue);
      }
    }

    #endregion
  }
}
