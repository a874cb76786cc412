/*
 * Loads, saves and deletes schedule rows and their step rows through two SqlDataAdapters. Their
 * select, insert, update and delete commands call stored procedures over one shared SqlConnection.
 * InitializeComponent first sets the connection string from the "DSN" app setting, and each
 * constructor then replaces it with TasksModuleInfo.DSN, so InitializeComponent must run first.
 * GetDS fills the Schedule and Step tables of a ScheduleDS, UpdateDS writes both tables back in
 * one transaction, DeleteDS removes the first schedule row, and CheckSQLAgentJobName asks the
 * database whether a job name exists. Every method that reaches the database closes the shared
 * connection in its finally block, and each logs errors and rethrows them, except the name check.
 */
namespace ALRIDEX.Accelerator.Common
{
	using System;
	using System.Data;
	using System.Data.SqlClient;
	using System.Configuration;
	using System.ComponentModel;
    using EventMessageID = ALRIDEX.Accelerator.Messages.Resources.EventMessageID;

	/// <summary>
	///		Summary description for Schedule.
	/// </summary>
	public class Schedule : System.ComponentModel.Component
	{
		/// <summary>
		/// Adapter for schedule rows. InitializeComponent maps result set "Table" to the Schedule
		/// table and "Table1" to Table1, and wires it to the four ...1 command fields below.
		/// </summary>
		private SqlDataAdapter sqlDataAdapterSchedule;
		private SqlCommand sqlSelectCommand1;
		private SqlCommand sqlInsertCommand1;
		private SqlCommand sqlUpdateCommand1;
		private SqlCommand sqlDeleteCommand1;
		/// <summary>
		/// Adapter for step rows, mapping result set "Table" to the Step table and wired to the
		/// four ...2 command fields.
		/// </summary>
		private SqlDataAdapter sqlDataAdapterSteps;
		private SqlCommand sqlSelectCommand2;
		private SqlCommand sqlInsertCommand2;
		private SqlCommand sqlUpdateCommand2;
		private SqlCommand sqlDeleteCommand2;
		/// <summary>
		/// The one connection used by all eight adapter commands and by the name check. It is
		/// opened and closed around each database call rather than held open.
		/// </summary>
		private SqlConnection sqlConnection1;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Registers this component with the given container before building the commands, so a
		/// null container throws at container.Add.
		/// </summary>
		public Schedule(IContainer container)
		{
			///
			/// Required for Windows.Forms Class Composition Designer support
			///
			container.Add(this);
			//
			// Required for Designer support
			//

			InitializeComponent();
			//
			// Initialize any information context.Required to configure Connection 
			// String Based upon if dataModule is run in context of Agent
			//
			sqlConnection1.ConnectionString = TasksModuleInfo.DSN;
		}
		/// <summary>
		/// The DSN from TasksModuleInfo overrides the app-setting DSN assigned inside
		/// InitializeComponent.
		/// </summary>
		public Schedule()
		{
			//
			// Required for Designer support
			//

			InitializeComponent();
			//
			// Initialize any information context.Required to configure Connection 
			// String Based upon if dataModule is run in context of Agent
			//
			sqlConnection1.ConnectionString = TasksModuleInfo.DSN;
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.Configuration.AppSettingsReader configurationAppSettings = new System.Configuration.AppSettingsReader();
            this.sqlDataAdapterSchedule = new System.Data.SqlClient.SqlDataAdapter();
            this.sqlDeleteCommand1 = new System.Data.SqlClient.SqlCommand();
            this.sqlConnection1 = new System.Data.SqlClient.SqlConnection();
            this.sqlInsertCommand1 = new System.Data.SqlClient.SqlCommand();
            this.sqlSelectCommand1 = new System.Data.SqlClient.SqlCommand();
            this.sqlUpdateCommand1 = new System.Data.SqlClient.SqlCommand();
            this.sqlDataAdapterSteps = new System.Data.SqlClient.SqlDataAdapter();
            this.sqlDeleteCommand2 = new System.Data.SqlClient.SqlCommand();
            this.sqlInsertCommand2 = new System.Data.SqlClient.SqlCommand();
            this.sqlSelectCommand2 = new System.Data.SqlClient.SqlCommand();
            this.sqlUpdateCommand2 = new System.Data.SqlClient.SqlCommand();

            // 
            // sqlDataAdapterSchedule
            // 
            this.sqlDataAdapterSchedule.DeleteCommand = this.sqlDeleteCommand1;
            this.sqlDataAdapterSchedule.InsertCommand = this.sqlInsertCommand1;
            this.sqlDataAdapterSchedule.SelectCommand = this.sqlSelectCommand1;
            this.sqlDataAdapterSchedule.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
																										  new System.Data.Common.DataTableMapping("Table", "Schedule", new System.Data.Common.DataColumnMapping[] {
																																																		 new System.Data.Common.DataColumnMapping("SchedulerID", "SchedulerID"),
																																																		 new System.Data.Common.DataColumnMapping("JobID", "JobID"),
																																																		 new System.Data.Common.DataColumnMapping("JobName", "JobName"),
																																																		 new System.Data.Common.DataColumnMapping("JobDescription", "JobDescription"),
																																																		 new System.Data.Common.DataColumnMapping("ScheduleFreqType", "ScheduleFreqType"),
																																																		 new System.Data.Common.DataColumnMapping("ScheduleFreqInterval", "ScheduleFreqInterval"),
																																																		 new System.Data.Common.DataColumnMapping("ScheduleActiveStartDate", "ScheduleActiveStartDate"),
																																																		 new System.Data.Common.DataColumnMapping("ScheduleActiveStartTime", "ScheduleActiveStartTime"),
																																																		 new System.Data.Common.DataColumnMapping("ScheduleActiveEndDate", "ScheduleActiveEndDate"),
																																																		 new System.Data.Common.DataColumnMapping("ScheduleActiveEndTime", "ScheduleActiveEndTime"),
																																																		 new System.Data.Common.DataColumnMapping("ScheduleFreqSubDayType", "ScheduleFreqSubDayType"),
																																																		 new System.Data.Common.DataColumnMapping("ScheduleFreqSubdayInterval", "ScheduleFreqSubdayInterval"),
																																																		 new System.Data.Common.DataColumnMapping("ScheduleFreqRelativeInterval", "ScheduleFreqRelativeInterval"),
																																																		 new System.Data.Common.DataColumnMapping("ScheduleFreqRecurrenceFactor", "ScheduleFreqRecurrenceFactor"),
																																																		 new System.Data.Common.DataColumnMapping("JobOwnerLoginName", "JobOwnerLoginName"),
																																																		 new System.Data.Common.DataColumnMapping("JobCategoryName", "JobCategoryName"),
																																																		 new System.Data.Common.DataColumnMapping("JobEnabled", "JobEnabled"),
																																																		 new System.Data.Common.DataColumnMapping("JobNotifyLevelEmail", "JobNotifyLevelEmail"),
																																																		 new System.Data.Common.DataColumnMapping("JobNotifyLevelPage", "JobNotifyLevelPage"),
																																																		 new System.Data.Common.DataColumnMapping("JobNotifyLevelNetsend", "JobNotifyLevelNetsend"),
																																																		 new System.Data.Common.DataColumnMapping("JobNotifyLevelEventlog", "JobNotifyLevelEventlog"),
																																																		 new System.Data.Common.DataColumnMapping("JobDeleteLevel", "JobDeleteLevel"),
																																																		 new System.Data.Common.DataColumnMapping("JobNotifyEmailOperatorName", "JobNotifyEmailOperatorName"),
																																																		 new System.Data.Common.DataColumnMapping("JobNotifyNetsendOperatorName", "JobNotifyNetsendOperatorName"),
																																																		 new System.Data.Common.DataColumnMapping("JobNotifyPageOperatorName", "JobNotifyPageOperatorName"),
																																																		 new System.Data.Common.DataColumnMapping("JobServerName", "JobServerName"),
																																																		 new System.Data.Common.DataColumnMapping("ScheduleName", "ScheduleName"),
																																																		 new System.Data.Common.DataColumnMapping("ScheduleEnabled", "ScheduleEnabled"),
																																																		 new System.Data.Common.DataColumnMapping("JobDateCreated", "JobDateCreated"),
																																																		 new System.Data.Common.DataColumnMapping("JobDateModified", "JobDateModified"),
																																																		 new System.Data.Common.DataColumnMapping("JobLastRunOutcome", "JobLastRunOutcome"),
																																																		 new System.Data.Common.DataColumnMapping("JobNextRunDate", "JobNextRunDate"),
																																																		 new System.Data.Common.DataColumnMapping("JobNextRunTime", "JobNextRunTime"),
																																																		 new System.Data.Common.DataColumnMapping("JobNextRunSchedulerID", "JobNextRunSchedulerID"),
																																																		 new System.Data.Common.DataColumnMapping("JobCurrentExecutionStatus", "JobCurrentExecutionStatus"),
																																																		 new System.Data.Common.DataColumnMapping("JobCurrentExecutionStep", "JobCurrentExecutionStep"),
																																																		 new System.Data.Common.DataColumnMapping("JobHasStep", "JobHasStep"),
																																																		 new System.Data.Common.DataColumnMapping("JobHasSchedule", "JobHasSchedule"),
																																																		 new System.Data.Common.DataColumnMapping("JobHasTarget", "JobHasTarget"),
																																																		 new System.Data.Common.DataColumnMapping("JobType", "JobType"),
																																																		 new System.Data.Common.DataColumnMapping("JobOriginatingServer", "JobOriginatingServer"),
																																																		 new System.Data.Common.DataColumnMapping("JobStartStepId", "JobStartStepId"),
																																																		 new System.Data.Common.DataColumnMapping("JobVersionNumber", "JobVersionNumber"),
																																																		 new System.Data.Common.DataColumnMapping("JobLastRunDate", "JobLastRunDate"),
																																																		 new System.Data.Common.DataColumnMapping("JobLastRunTime", "JobLastRunTime"),
																																																		 new System.Data.Common.DataColumnMapping("JobCurrentRetryAttempt", "JobCurrentRetryAttempt")}),
																										  new System.Data.Common.DataTableMapping("Table1", "Table1", new System.Data.Common.DataColumnMapping[] {
																																																		 new System.Data.Common.DataColumnMapping("SchedulerID", "SchedulerID"),
																																																		 new System.Data.Common.DataColumnMapping("JobID", "JobID"),
																																																		 new System.Data.Common.DataColumnMapping("JobName", "JobName"),
																																																		 new System.Data.Common.DataColumnMapping("JobDescription", "JobDescription"),
																																																		 new System.Data.Common.DataColumnMapping("ScheduleFreqType", "ScheduleFreqType"),
																																																		 new System.Data.Common.DataColumnMapping("ScheduleFreqInterval", "ScheduleFreqInterval"),
																																																		 new System.Data.Common.DataColumnMapping("ScheduleActiveStartDate", "ScheduleActiveStartDate"),
																																																		 new System.Data.Common.DataColumnMapping("ScheduleActiveStartTime", "ScheduleActiveStartTime"),
																																																		 new System.Data.Common.DataColumnMapping("ScheduleActiveEndDate", "ScheduleActiveEndDate"),
																																																		 new System.Data.Common.DataColumnMapping("ScheduleActiveEndTime", "ScheduleActiveEndTime"),
																																																		 new System.Data.Common.DataColumnMapping("ScheduleFreqSubDayType", "ScheduleFreqSubDayType"),
																																																		 new System.Data.Common.DataColumnMapping("ScheduleFreqSubdayInterval", "ScheduleFreqSubdayInterval"),
																																																		 new System.Data.Common.DataColumnMapping("ScheduleFreqRelativeInterval", "ScheduleFreqRelativeInterval"),
																																																		 new System.Data.Common.DataColumnMapping("ScheduleFreqRecurrenceFactor", "ScheduleFreqRecurrenceFactor"),
																																																		 new System.Data.Common.DataColumnMapping("JobOwnerLoginName", "JobOwnerLoginName"),
																																																		 new System.Data.Common.DataColumnMapping("JobCategoryName", "JobCategoryName"),
																																																		 new System.Data.Common.DataColumnMapping("JobEnabled", "JobEnabled"),
																																																		 new System.Data.Common.DataColumnMapping("JobNotifyLevelEmail", "JobNotifyLevelEmail"),
																																																		 new System.Data.Common.DataColumnMapping("JobNotifyLevelPage", "JobNotifyLevelPage"),
																																																		 new System.Data.Common.DataColumnMapping("JobNotifyLevelNetsend", "JobNotifyLevelNetsend"),
																																																		 new System.Data.Common.DataColumnMapping("JobNotifyLevelEventlog", "JobNotifyLevelEventlog"),
																																																		 new System.Data.Common.DataColumnMapping("JobDeleteLevel", "JobDeleteLevel"),
																																																		 new System.Data.Common.DataColumnMapping("JobNotifyEmailOperatorName", "JobNotifyEmailOperatorName"),
																																																		 new System.Data.Common.DataColumnMapping("JobNotifyNetsendOperatorName", "JobNotifyNetsendOperatorName"),
																																																		 new System.Data.Common.DataColumnMapping("JobNotifyPageOperatorName", "JobNotifyPageOperatorName"),
																																																		 new System.Data.Common.DataColumnMapping("JobServerName", "JobServerName"),
																																																		 new System.Data.Common.DataColumnMapping("ScheduleName", "ScheduleName"),
																																																		 new System.Data.Common.DataColumnMapping("ScheduleEnabled", "ScheduleEnabled"),
																																																		 new System.Data.Common.DataColumnMapping("JobDateCreated", "JobDateCreated"),
																																																		 new System.Data.Common.DataColumnMapping("JobDateModified", "JobDateModified"),
																																																		 new System.Data.Common.DataColumnMapping("JobLastRunOutcome", "JobLastRunOutcome"),
																																																		 new System.Data.Common.DataColumnMapping("JobNextRunDate", "JobNextRunDate"),
																																																		 new System.Data.Common.DataColumnMapping("JobNextRunTime", "JobNextRunTime"),
																																																		 new System.Data.Common.DataColumnMapping("JobNextRunSchedulerID", "JobNextRunSchedulerID"),
																																																		 new System.Data.Common.DataColumnMapping("JobCurrentExecutionStatus", "JobCurrentExecutionStatus"),
																																																		 new System.Data.Common.DataColumnMapping("JobCurrentExecutionStep", "JobCurrentExecutionStep"),
																																																		 new System.Data.Common.DataColumnMapping("JobHasStep", "JobHasStep"),
																																																		 new System.Data.Common.DataColumnMapping("JobHasSchedule", "JobHasSchedule"),
																																																		 new System.Data.Common.DataColumnMapping("JobHasTarget", "JobHasTarget"),
																																																		 new System.Data.Common.DataColumnMapping("JobType", "JobType"),
																																																		 new System.Data.Common.DataColumnMapping("JobOriginatingServer", "JobOriginatingServer"),
																																																		 new System.Data.Common.DataColumnMapping("JobStartStepId", "JobStartStepId"),
																																																		 new System.Data.Common.DataColumnMapping("JobVersionNumber", "JobVersionNumber"),
																																																		 new System.Data.Common.DataColumnMapping("JobLastRunDate", "JobLastRunDate"),
																																																		 new System.Data.Common.DataColumnMapping("JobLastRunTime", "JobLastRunTime"),
																																																		 new System.Data.Common.DataColumnMapping("JobCurrentRetryAttempt", "JobCurrentRetryAttempt")})});
            this.sqlDataAdapterSchedule.UpdateCommand = this.sqlUpdateCommand1;
            // 
            // sqlDeleteCommand1
            // 
            this.sqlDeleteCommand1.CommandText = "[usp_Schedule_Del]";
            this.sqlDeleteCommand1.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlDeleteCommand1.Connection = this.sqlConnection1;
            this.sqlDeleteCommand1.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
																									 new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
																									 new System.Data.SqlClient.SqlParameter("@SchedulerID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "SchedulerID", System.Data.DataRowVersion.Original, null)});
            // 
            // sqlConnection1
            // 
            this.sqlConnection1.ConnectionString = ((string)(configurationAppSettings.GetValue("DSN", typeof(string))));
            // 
            // sqlInsertCommand1
            // 
            this.sqlInsertCommand1.CommandText = "[usp_Schedule_Add]";
            this.sqlInsertCommand1.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlInsertCommand1.Connection = this.sqlConnection1;
            this.sqlInsertCommand1.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
																									 new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
																									 new System.Data.SqlClient.SqlParameter("@JobID", System.Data.SqlDbType.VarBinary, 16, "JobID"),
																									 new System.Data.SqlClient.SqlParameter("@JobName", System.Data.SqlDbType.NVarChar, 128, "JobName"),
																									 new System.Data.SqlClient.SqlParameter("@JobDescription", System.Data.SqlDbType.NVarChar, 250, "JobDescription"),
																									 new System.Data.SqlClient.SqlParameter("@ScheduleFreqType", System.Data.SqlDbType.Int, 4, "ScheduleFreqType"),
																									 new System.Data.SqlClient.SqlParameter("@ScheduleFreqInterval", System.Data.SqlDbType.Int, 4, "ScheduleFreqInterval"),
																									 new System.Data.SqlClient.SqlParameter("@ScheduleActiveStartDate", System.Data.SqlDbType.Int, 4, "ScheduleActiveStartDate"),
																									 new System.Data.SqlClient.SqlParameter("@ScheduleActiveStartTime", System.Data.SqlDbType.Int, 4, "ScheduleActiveStartTime"),
																									 new System.Data.SqlClient.SqlParameter("@ScheduleActiveEndDate", System.Data.SqlDbType.Int, 4, "ScheduleActiveEndDate"),
																									 new System.Data.SqlClient.SqlParameter("@ScheduleActiveEndTime", System.Data.SqlDbType.Int, 4, "ScheduleActiveEndTime"),
																									 new System.Data.SqlClient.SqlParameter("@ScheduleFreqSubDayType", System.Data.SqlDbType.Int, 4, "ScheduleFreqSubDayType"),
																									 new System.Data.SqlClient.SqlParameter("@ScheduleFreqSubdayInterval", System.Data.SqlDbType.Int, 4, "ScheduleFreqSubdayInterval"),
																									 new System.Data.SqlClient.SqlParameter("@ScheduleFreqRelativeInterval", System.Data.SqlDbType.Int, 4, "ScheduleFreqRelativeInterval"),
																									 new System.Data.SqlClient.SqlParameter("@ScheduleFreqRecurrenceFactor", System.Data.SqlDbType.Int, 4, "ScheduleFreqRecurrenceFactor"),
																									 new System.Data.SqlClient.SqlParameter("@JobOwnerLoginName", System.Data.SqlDbType.NVarChar, 50, "JobOwnerLoginName"),
																									 new System.Data.SqlClient.SqlParameter("@JobCategoryName", System.Data.SqlDbType.NVarChar, 50, "JobCategoryName"),
																									 new System.Data.SqlClient.SqlParameter("@JobEnabled", System.Data.SqlDbType.Bit, 1, "JobEnabled"),
																									 new System.Data.SqlClient.SqlParameter("@JobNotifyLevelEmail", System.Data.SqlDbType.Int, 4, "JobNotifyLevelEmail"),
																									 new System.Data.SqlClient.SqlParameter("@JobNotifyLevelPage", System.Data.SqlDbType.Int, 4, "JobNotifyLevelPage"),
																									 new System.Data.SqlClient.SqlParameter("@JobNotifyLevelNetsend", System.Data.SqlDbType.Int, 4, "JobNotifyLevelNetsend"),
																									 new System.Data.SqlClient.SqlParameter("@JobNotifyLevelEventlog", System.Data.SqlDbType.Int, 4, "JobNotifyLevelEventlog"),
																									 new System.Data.SqlClient.SqlParameter("@JobDeleteLevel", System.Data.SqlDbType.Int, 4, "JobDeleteLevel"),
																									 new System.Data.SqlClient.SqlParameter("@JobNotifyEmailOperatorName", System.Data.SqlDbType.NVarChar, 128, "JobNotifyEmailOperatorName"),
																									 new System.Data.SqlClient.SqlParameter("@JobNotifyNetsendOperatorName", System.Data.SqlDbType.NVarChar, 128, "JobNotifyNetsendOperatorName"),
																									 new System.Data.SqlClient.SqlParameter("@JobNotifyPageOperatorName", System.Data.SqlDbType.NVarChar, 128, "JobNotifyPageOperatorName"),
																									 new System.Data.SqlClient.SqlParameter("@JobServerName", System.Data.SqlDbType.NVarChar, 128, "JobServerName"),
																									 new System.Data.SqlClient.SqlParameter("@ScheduleName", System.Data.SqlDbType.NVarChar, 128, "ScheduleName"),
																									 new System.Data.SqlClient.SqlParameter("@ScheduleEnabled", System.Data.SqlDbType.TinyInt, 1, "ScheduleEnabled"),
																									 new System.Data.SqlClient.SqlParameter("@PerformSelect", System.Data.SqlDbType.Bit, 1)});
            // 
            // sqlSelectCommand1
            // 
            this.sqlSelectCommand1.CommandText = "[usp_Schedule_Sel]";
            this.sqlSelectCommand1.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlSelectCommand1.Connection = this.sqlConnection1;
            this.sqlSelectCommand1.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
																									 new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
																									 new System.Data.SqlClient.SqlParameter("@SchedulerID", System.Data.SqlDbType.Int, 4)});
            // 
            // sqlUpdateCommand1
            // 
            this.sqlUpdateCommand1.CommandText = "[usp_Schedule_Upd]";
            this.sqlUpdateCommand1.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlUpdateCommand1.Connection = this.sqlConnection1;
            this.sqlUpdateCommand1.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
																									 new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
																									 new System.Data.SqlClient.SqlParameter("@SchedulerID", System.Data.SqlDbType.Int, 4, "SchedulerID"),
																									 new System.Data.SqlClient.SqlParameter("@JobName", System.Data.SqlDbType.NVarChar, 128, "JobName"),
																									 new System.Data.SqlClient.SqlParameter("@JobDescription", System.Data.SqlDbType.NVarChar, 250, "JobDescription"),
																									 new System.Data.SqlClient.SqlParameter("@ScheduleFreqType", System.Data.SqlDbType.Int, 4, "ScheduleFreqType"),
																									 new System.Data.SqlClient.SqlParameter("@ScheduleFreqInterval", System.Data.SqlDbType.Int, 4, "ScheduleFreqInterval"),
																									 new System.Data.SqlClient.SqlParameter("@ScheduleActiveStartDate", System.Data.SqlDbType.Int, 4, "ScheduleActiveStartDate"),
																									 new System.Data.SqlClient.SqlParameter("@ScheduleActiveStartTime", System.Data.SqlDbType.Int, 4, "ScheduleActiveStartTime"),
																									 new System.Data.SqlClient.SqlParameter("@ScheduleActiveEndDate", System.Data.SqlDbType.Int, 4, "ScheduleActiveEndDate"),
																									 new System.Data.SqlClient.SqlParameter("@ScheduleActiveEndTime", System.Data.SqlDbType.Int, 4, "ScheduleActiveEndTime"),
																									 new System.Data.SqlClient.SqlParameter("@ScheduleFreqSubDayType", System.Data.SqlDbType.Int, 4, "ScheduleFreqSubDayType"),
																									 new System.Data.SqlClient.SqlParameter("@ScheduleFreqSubdayInterval", System.Data.SqlDbType.Int, 4, "ScheduleFreqSubdayInterval"),
																									 new System.Data.SqlClient.SqlParameter("@ScheduleFreqRelativeInterval", System.Data.SqlDbType.Int, 4, "ScheduleFreqRelativeInterval"),
																									 new System.Data.SqlClient.SqlParameter("@ScheduleFreqRecurrenceFactor", System.Data.SqlDbType.Int, 4, "ScheduleFreqRecurrenceFactor"),
																									 new System.Data.SqlClient.SqlParameter("@JobOwnerLoginName", System.Data.SqlDbType.NVarChar, 50, "JobOwnerLoginName"),
																									 new System.Data.SqlClient.SqlParameter("@JobCategoryName", System.Data.SqlDbType.NVarChar, 50, "JobCategoryName"),
																									 new System.Data.SqlClient.SqlParameter("@JobEnabled", System.Data.SqlDbType.Bit, 1, "JobEnabled"),
																									 new System.Data.SqlClient.SqlParameter("@JobNotifyLevelEmail", System.Data.SqlDbType.Int, 4, "JobNotifyLevelEmail"),
																									 new System.Data.SqlClient.SqlParameter("@JobNotifyLevelPage", System.Data.SqlDbType.Int, 4, "JobNotifyLevelPage"),
																									 new System.Data.SqlClient.SqlParameter("@JobNotifyLevelNetsend", System.Data.SqlDbType.Int, 4, "JobNotifyLevelNetsend"),
																									 new System.Data.SqlClient.SqlParameter("@JobNotifyLevelEventlog", System.Data.SqlDbType.Int, 4, "JobNotifyLevelEventlog"),
																									 new System.Data.SqlClient.SqlParameter("@JobDeleteLevel", System.Data.SqlDbType.Int, 4, "JobDeleteLevel"),
																									 new System.Data.SqlClient.SqlParameter("@JobNotifyEmailOperatorName", System.Data.SqlDbType.NVarChar, 128, "JobNotifyEmailOperatorName"),
																									 new System.Data.SqlClient.SqlParameter("@JobNotifyNetsendOperatorName", System.Data.SqlDbType.NVarChar, 128, "JobNotifyNetsendOperatorName"),
																									 new System.Data.SqlClient.SqlParameter("@JobNotifyPageOperatorName", System.Data.SqlDbType.NVarChar, 128, "JobNotifyPageOperatorName"),
																									 new System.Data.SqlClient.SqlParameter("@JobServerName", System.Data.SqlDbType.NVarChar, 128, "JobServerName"),
																									 new System.Data.SqlClient.SqlParameter("@ScheduleName", System.Data.SqlDbType.NVarChar, 128, "ScheduleName"),
																									 new System.Data.SqlClient.SqlParameter("@ScheduleEnabled", System.Data.SqlDbType.TinyInt, 1, "ScheduleEnabled"),
																									 new System.Data.SqlClient.SqlParameter("@JobDateCreated", System.Data.SqlDbType.DateTime, 8, "JobDateCreated"),
																									 new System.Data.SqlClient.SqlParameter("@JobDateModified", System.Data.SqlDbType.DateTime, 8, "JobDateModified"),
																									 new System.Data.SqlClient.SqlParameter("@JobLastRunOutcome", System.Data.SqlDbType.Int, 4, "JobLastRunOutcome"),
																									 new System.Data.SqlClient.SqlParameter("@JobNextRunDate", System.Data.SqlDbType.Int, 4, "JobNextRunDate"),
																									 new System.Data.SqlClient.SqlParameter("@JobNextRunTime", System.Data.SqlDbType.Int, 4, "JobNextRunTime"),
																									 new System.Data.SqlClient.SqlParameter("@JobNextRunSchedulerID", System.Data.SqlDbType.Int, 4, "JobNextRunSchedulerID"),
																									 new System.Data.SqlClient.SqlParameter("@JobCurrentExecutionStatus", System.Data.SqlDbType.NVarChar, 128, "JobCurrentExecutionStatus"),
																									 new System.Data.SqlClient.SqlParameter("@JobCurrentExecutionStep", System.Data.SqlDbType.NVarChar, 128, "JobCurrentExecutionStep"),
																									 new System.Data.SqlClient.SqlParameter("@JobHasStep", System.Data.SqlDbType.Int, 4, "JobHasStep"),
																									 new System.Data.SqlClient.SqlParameter("@JobHasSchedule", System.Data.SqlDbType.Int, 4, "JobHasSchedule"),
																									 new System.Data.SqlClient.SqlParameter("@JobHasTarget", System.Data.SqlDbType.Int, 4, "JobHasTarget"),
																									 new System.Data.SqlClient.SqlParameter("@JobType", System.Data.SqlDbType.Int, 4, "JobType"),
																									 new System.Data.SqlClient.SqlParameter("@JobOriginatingServer", System.Data.SqlDbType.NVarChar, 30, "JobOriginatingServer"),
																									 new System.Data.SqlClient.SqlParameter("@JobStartStepId", System.Data.SqlDbType.Int, 4, "JobStartStepId"),
																									 new System.Data.SqlClient.SqlParameter("@JobVersionNumber", System.Data.SqlDbType.Int, 4, "JobVersionNumber"),
																									 new System.Data.SqlClient.SqlParameter("@JobLastRunDate", System.Data.SqlDbType.Int, 4, "JobLastRunDate"),
																									 new System.Data.SqlClient.SqlParameter("@JobLastRunTime", System.Data.SqlDbType.Int, 4, "JobLastRunTime"),
																									 new System.Data.SqlClient.SqlParameter("@JobCurrentRetryAttempt", System.Data.SqlDbType.Int, 4, "JobCurrentRetryAttempt"),
																									 new System.Data.SqlClient.SqlParameter("@PerformSelect", System.Data.SqlDbType.Bit, 1)});
            // 
            // sqlDataAdapterSteps
            // 
            this.sqlDataAdapterSteps.DeleteCommand = this.sqlDeleteCommand2;
            this.sqlDataAdapterSteps.InsertCommand = this.sqlInsertCommand2;
            this.sqlDataAdapterSteps.SelectCommand = this.sqlSelectCommand2;
            this.sqlDataAdapterSteps.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
																										  new System.Data.Common.DataTableMapping("Table", "Step", new System.Data.Common.DataColumnMapping[] {
																																																   new System.Data.Common.DataColumnMapping("SchedulerStepID", "SchedulerStepID"),
																																																   new System.Data.Common.DataColumnMapping("SchedulerID", "SchedulerID"),
																																																   new System.Data.Common.DataColumnMapping("StepID", "StepID"),
																																																   new System.Data.Common.DataColumnMapping("JobStepName", "JobStepName"),
																																																   new System.Data.Common.DataColumnMapping("JobDatabaseName", "JobDatabaseName"),
																																																   new System.Data.Common.DataColumnMapping("JobCommand", "JobCommand"),
																																																   new System.Data.Common.DataColumnMapping("JobServer", "JobServer"),
																																																   new System.Data.Common.DataColumnMapping("JobDatabaseUserName", "JobDatabaseUserName"),
																																																   new System.Data.Common.DataColumnMapping("JobSubSystem", "JobSubSystem"),
																																																   new System.Data.Common.DataColumnMapping("JobCmdExecSuccessCode", "JobCmdExecSuccessCode"),
																																																   new System.Data.Common.DataColumnMapping("JobFlags", "JobFlags"),
																																																   new System.Data.Common.DataColumnMapping("JobRetryAttempts", "JobRetryAttempts"),
																																																   new System.Data.Common.DataColumnMapping("JobRetryInterval", "JobRetryInterval"),
																																																   new System.Data.Common.DataColumnMapping("JobOutputFileName", "JobOutputFileName"),
																																																   new System.Data.Common.DataColumnMapping("JobOnSuccessStepId", "JobOnSuccessStepId"),
																																																   new System.Data.Common.DataColumnMapping("JobOnSuccessAction", "JobOnSuccessAction"),
																																																   new System.Data.Common.DataColumnMapping("JobOnFailStepId", "JobOnFailStepId"),
																																																   new System.Data.Common.DataColumnMapping("JobOnFailAction", "JobOnFailAction"),
																																																   new System.Data.Common.DataColumnMapping("JobOsRunPriority", "JobOsRunPriority"),
																																																   new System.Data.Common.DataColumnMapping("JobLastRunOutcome", "JobLastRunOutcome"),
																																																   new System.Data.Common.DataColumnMapping("JobLastRunDuration", "JobLastRunDuration"),
																																																   new System.Data.Common.DataColumnMapping("JobLastRunRetries", "JobLastRunRetries"),
																																																   new System.Data.Common.DataColumnMapping("JobLastRunDate", "JobLastRunDate"),
																																																   new System.Data.Common.DataColumnMapping("JobLastRunTime", "JobLastRunTime")})});
            this.sqlDataAdapterSteps.UpdateCommand = this.sqlUpdateCommand2;
            // 
            // sqlDeleteCommand2
            // 
            this.sqlDeleteCommand2.CommandText = "[usp_ScheduleStep_Del]";
            this.sqlDeleteCommand2.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlDeleteCommand2.Connection = this.sqlConnection1;
            this.sqlDeleteCommand2.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
																									 new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
																									 new System.Data.SqlClient.SqlParameter("@SchedulerStepID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "SchedulerStepID", System.Data.DataRowVersion.Original, null)});
            // 
            // sqlInsertCommand2
            // 
            this.sqlInsertCommand2.CommandText = "[usp_ScheduleStep_Add]";
            this.sqlInsertCommand2.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlInsertCommand2.Connection = this.sqlConnection1;
            this.sqlInsertCommand2.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
																									 new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
																									 new System.Data.SqlClient.SqlParameter("@SchedulerID", System.Data.SqlDbType.Int, 4, "SchedulerID"),
																									 new System.Data.SqlClient.SqlParameter("@StepID", System.Data.SqlDbType.Int, 4, "StepID"),
																									 new System.Data.SqlClient.SqlParameter("@JobDatabaseName", System.Data.SqlDbType.NVarChar, 128, "JobDatabaseName"),
																									 new System.Data.SqlClient.SqlParameter("@JobCommand", System.Data.SqlDbType.NVarChar, 3200, "JobCommand"),
																									 new System.Data.SqlClient.SqlParameter("@JobStepName", System.Data.SqlDbType.NVarChar, 128, "JobStepName"),
																									 new System.Data.SqlClient.SqlParameter("@JobServer", System.Data.SqlDbType.NVarChar, 30, "JobServer"),
																									 new System.Data.SqlClient.SqlParameter("@JobDatabaseUserName", System.Data.SqlDbType.NVarChar, 128, "JobDatabaseUserName"),
																									 new System.Data.SqlClient.SqlParameter("@JobSubSystem", System.Data.SqlDbType.NVarChar, 40, "JobSubSystem"),
																									 new System.Data.SqlClient.SqlParameter("@JobCmdExecSuccessCode", System.Data.SqlDbType.Int, 4, "JobCmdExecSuccessCode"),
																									 new System.Data.SqlClient.SqlParameter("@JobFlags", System.Data.SqlDbType.Int, 4, "JobFlags"),
																									 new System.Data.SqlClient.SqlParameter("@JobRetryAttempts", System.Data.SqlDbType.Int, 4, "JobRetryAttempts"),
																									 new System.Data.SqlClient.SqlParameter("@JobRetryInterval", System.Data.SqlDbType.Int, 4, "JobRetryInterval"),
																									 new System.Data.SqlClient.SqlParameter("@JobOutputFileName", System.Data.SqlDbType.NVarChar, 200, "JobOutputFileName"),
																									 new System.Data.SqlClient.SqlParameter("@JobOnSuccessStepId", System.Data.SqlDbType.Int, 4, "JobOnSuccessStepId"),
																									 new System.Data.SqlClient.SqlParameter("@JobOnSuccessAction", System.Data.SqlDbType.Int, 4, "JobOnSuccessAction"),
																									 new System.Data.SqlClient.SqlParameter("@JobOnFailStepId", System.Data.SqlDbType.Int, 4, "JobOnFailStepId"),
																									 new System.Data.SqlClient.SqlParameter("@JobOnFailAction", System.Data.SqlDbType.Int, 4, "JobOnFailAction"),
																									 new System.Data.SqlClient.SqlParameter("@JobOsRunPriority", System.Data.SqlDbType.Int, 4, "JobOsRunPriority"),
																									 new System.Data.SqlClient.SqlParameter("@JobLastRunOutcome", System.Data.SqlDbType.Int, 4, "JobLastRunOutcome"),
																									 new System.Data.SqlClient.SqlParameter("@JobLastRunDuration", System.Data.SqlDbType.Int, 4, "JobLastRunDuration"),
																									 new System.Data.SqlClient.SqlParameter("@JobLastRunRetries", System.Data.SqlDbType.Int, 4, "JobLastRunRetries"),
																									 new System.Data.SqlClient.SqlParameter("@JobLastRunDate", System.Data.SqlDbType.Int, 4, "JobLastRunDate"),
																									 new System.Data.SqlClient.SqlParameter("@JobLastRunTime", System.Data.SqlDbType.Int, 4, "JobLastRunTime"),
																									 new System.Data.SqlClient.SqlParameter("@PerformSelect", System.Data.SqlDbType.Bit, 1)});
            // 
            // sqlSelectCommand2
            // 
            this.sqlSelectCommand2.CommandText = "[usp_ScheduleStep_Sel]";
            this.sqlSelectCommand2.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlSelectCommand2.Connection = this.sqlConnection1;
            this.sqlSelectCommand2.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
																									 new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
																									 new System.Data.SqlClient.SqlParameter("@SchedulerID", System.Data.SqlDbType.Int, 4),
																									 new System.Data.SqlClient.SqlParameter("@SchedulerStepID", System.Data.SqlDbType.Int, 4)});
            // 
            // sqlUpdateCommand2
            // 
            this.sqlUpdateCommand2.CommandText = "[usp_ScheduleStep_Upd]";
            this.sqlUpdateCommand2.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlUpdateCommand2.Connection = this.sqlConnection1;
            this.sqlUpdateCommand2.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
																									 new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
																									 new System.Data.SqlClient.SqlParameter("@SchedulerStepID", System.Data.SqlDbType.Int, 4, "SchedulerStepID"),
																									 new System.Data.SqlClient.SqlParameter("@StepID", System.Data.SqlDbType.Int, 4, "StepID"),
																									 new System.Data.SqlClient.SqlParameter("@JobStepName", System.Data.SqlDbType.NVarChar, 128, "JobStepName"),
																									 new System.Data.SqlClient.SqlParameter("@JobDatabaseName", System.Data.SqlDbType.NVarChar, 128, "JobDatabaseName"),
																									 new System.Data.SqlClient.SqlParameter("@JobCommand", System.Data.SqlDbType.NVarChar, 3200, "JobCommand"),
																									 new System.Data.SqlClient.SqlParameter("@JobServer", System.Data.SqlDbType.NVarChar, 30, "JobServer"),
																									 new System.Data.SqlClient.SqlParameter("@JobDatabaseUserName", System.Data.SqlDbType.NVarChar, 128, "JobDatabaseUserName"),
																									 new System.Data.SqlClient.SqlParameter("@JobSubSystem", System.Data.SqlDbType.NVarChar, 40, "JobSubSystem"),
																									 new System.Data.SqlClient.SqlParameter("@JobCmdExecSuccessCode", System.Data.SqlDbType.Int, 4, "JobCmdExecSuccessCode"),
																									 new System.Data.SqlClient.SqlParameter("@JobFlags", System.Data.SqlDbType.Int, 4, "JobFlags"),
																									 new System.Data.SqlClient.SqlParameter("@JobRetryAttempts", System.Data.SqlDbType.Int, 4, "JobRetryAttempts"),
																									 new System.Data.SqlClient.SqlParameter("@JobRetryInterval", System.Data.SqlDbType.Int, 4, "JobRetryInterval"),
																									 new System.Data.SqlClient.SqlParameter("@JobOutputFileName", System.Data.SqlDbType.NVarChar, 200, "JobOutputFileName"),
																									 new System.Data.SqlClient.SqlParameter("@JobOnSuccessStepId", System.Data.SqlDbType.Int, 4, "JobOnSuccessStepId"),
																									 new System.Data.SqlClient.SqlParameter("@JobOnSuccessAction", System.Data.SqlDbType.Int, 4, "JobOnSuccessAction"),
																									 new System.Data.SqlClient.SqlParameter("@JobOnFailStepId", System.Data.SqlDbType.Int, 4, "JobOnFailStepId"),
																									 new System.Data.SqlClient.SqlParameter("@JobOnFailAction", System.Data.SqlDbType.Int, 4, "JobOnFailAction"),
																									 new System.Data.SqlClient.SqlParameter("@JobOsRunPriority", System.Data.SqlDbType.Int, 4, "JobOsRunPriority"),
																									 new System.Data.SqlClient.SqlParameter("@JobLastRunOutcome", System.Data.SqlDbType.Int, 4, "JobLastRunOutcome"),
																									 new System.Data.SqlClient.SqlParameter("@JobLastRunDuration", System.Data.SqlDbType.Int, 4, "JobLastRunDuration"),
																									 new System.Data.SqlClient.SqlParameter("@JobLastRunRetries", System.Data.SqlDbType.Int, 4, "JobLastRunRetries"),
																									 new System.Data.SqlClient.SqlParameter("@JobLastRunDate", System.Data.SqlDbType.Int, 4, "JobLastRunDate"),
																									 new System.Data.SqlClient.SqlParameter("@JobLastRunTime", System.Data.SqlDbType.Int, 4, "JobLastRunTime"),
																									 new System.Data.SqlClient.SqlParameter("@PerformSelect", System.Data.SqlDbType.Bit, 1)});
        }
	
		#endregion


		/// <summary>
		/// Loads schedules and steps without an ID filter by delegating to the overload below.
		/// </summary>
		public ScheduleDS GetDS()
		{
			// -1 clears the ID filter on the select parameters.
			return GetDS(-1);
		}

		/// <summary>
		/// Fills a new ScheduleDS each call. The parameter values set here remain on the shared
		/// select commands until the next call changes them.
		/// </summary>
		public ScheduleDS GetDS(int ScheduleID)
		{
			ScheduleDS scheduleDS = new ScheduleDS() ;
			
			try
			{
				// Steps are filtered by the same ID. @SchedulerStepID is never set here.
				if (ScheduleID != -1)
				{
					// Call parameterized SELECT to return valid fields only
					sqlDataAdapterSchedule.SelectCommand.Parameters["@SchedulerID"].Value = ScheduleID;
					sqlDataAdapterSteps.SelectCommand.Parameters["@SchedulerID"].Value = ScheduleID;
				}
				else
				{
					sqlDataAdapterSchedule.SelectCommand.Parameters["@SchedulerID"].Value = null;
					sqlDataAdapterSteps.SelectCommand.Parameters["@SchedulerID"].Value = null;
				}

				// Reset timeout for Select command to Connection Timeout
				sqlDataAdapterSchedule.SelectCommand.CommandTimeout = sqlDataAdapterSchedule.SelectCommand.Connection.ConnectionTimeout;
				// Both command timeouts take the connection timeout in seconds, for example 15
				// gives a 15-second query limit.
				sqlDataAdapterSteps.SelectCommand.CommandTimeout = sqlDataAdapterSteps.SelectCommand.Connection.ConnectionTimeout;

				// Fill opens and closes the closed connection itself. The finally block only
				// guards the failure path.
				sqlDataAdapterSchedule.Fill(scheduleDS.Schedule);
				// If either Fill throws, the partly filled DataSet is dropped and the caller sees
				// only the rethrown exception.
				sqlDataAdapterSteps.Fill(scheduleDS.Step);
			}
			catch (Exception objEx)
			{
				// The error is logged before it is rethrown to the caller.
				AcceleratorEvent.LogError(EventMessageID.Task_GetScheduleFailed, new object[]{objEx});
				throw objEx;
			}
			finally
			{
				if ( sqlConnection1 != null )
				{
					sqlConnection1.Close();
				}
			}
			return scheduleDS;
		}
	
		/// <summary>
		/// Sends every pending added, modified and deleted row of both tables and returns the same
		/// DataSet instance it was given.
		/// </summary>
		public ScheduleDS UpdateDS(ScheduleDS DS)
		{
			// Open runs before the try, so a failed Open is neither logged nor followed by a
			// rollback.
			sqlConnection1.Open();
			SqlTransaction objTransaction = null;

			// Every command of both adapters is enlisted in this one transaction, so the schedule
			// rows and step rows commit or roll back together. SqlClient rejects a command whose
			// Transaction does not match its connection's open transaction.
			objTransaction = sqlConnection1.BeginTransaction("UpdateSchedule");
			try
			{
				sqlDataAdapterSchedule.UpdateCommand.Transaction = objTransaction;
				sqlDataAdapterSchedule.InsertCommand.Transaction = objTransaction;
				sqlDataAdapterSchedule.DeleteCommand.Transaction = objTransaction;

				// Set the timeout on the command objects
				DataAdapterHelper.SetTimeOut(ref sqlDataAdapterSchedule);

				// Schedule rows are saved before step rows so that a newly added schedule exists
				// before its steps are written.
				sqlDataAdapterSchedule.Update(DS.Schedule);

				sqlDataAdapterSteps.UpdateCommand.Transaction = objTransaction;
				sqlDataAdapterSteps.InsertCommand.Transaction = objTransaction;
				sqlDataAdapterSteps.DeleteCommand.Transaction = objTransaction;

				// Set the timeout on the command objects
				DataAdapterHelper.SetTimeOut(ref sqlDataAdapterSteps);

				// The step insert's @SchedulerID is taken from each step row's SchedulerID column.
				sqlDataAdapterSteps.Update(DS.Step);

				objTransaction.Commit();
			}
			catch(Exception objEx)
			{
				// Undoes every schedule and step write made so far in this call before the error
				// is logged.
				objTransaction.Rollback();
				AcceleratorEvent.LogError(EventMessageID.Schedule_UpdateDSFailed, new object[]{objEx});
				throw objEx;
			}
			finally
			{
				if ( sqlConnection1 != null )
				{
					sqlConnection1.Close();
				}
			}
			return DS;
		}

		/// <summary>
		/// Deletes one schedule through usp_Schedule_Del and returns the same DataSet. Step rows in
		/// DS are not sent by this method.
		/// </summary>
		public ScheduleDS DeleteDS(ScheduleDS DS)
		{
			sqlConnection1.Open();
			// Only the first schedule row is marked deleted. An empty table throws here, outside
			// the try, so no error is logged.
			DS.Schedule.Rows[0].Delete();
			try
			{
				// Set the timeout on the command objects
				DataAdapterHelper.SetTimeOut(ref sqlDataAdapterSchedule);

				// This runs without a transaction. The delete command reads SchedulerID from the
				// row's Original version, which stays readable after Delete().
				sqlDataAdapterSchedule.Update(DS.Schedule);
			}
			catch (Exception objEx)
			{
				AcceleratorEvent.LogError(EventMessageID.Schedule_DeleteDSFailed, new object[]{objEx});
				throw objEx;
			}
			finally
			{
				if ( sqlConnection1 != null )
				{
					sqlConnection1.Close();
				}
			}

			return DS;
		}

		/// <summary>
		/// Returns false only when usp_SQLAgentJobName_check yields a count above zero for the
		/// name, which is sent as an NVarChar parameter of size 128.
		/// </summary>
		public bool CheckSQLAgentJobName(string sScheduleName)
		{                     
			SqlCommand objCommand;               

			SqlParameter objParameter;          

			int nCount = 0;		
			bool bReturn = true;  

			try
			{              
				sqlConnection1.Open();               
			
				// A new command is built on each call on the shared connection, with no
				// transaction.
				objCommand = new SqlCommand("usp_SQLAgentJobName_check", sqlConnection1);

				objCommand.CommandTimeout = sqlConnection1.ConnectionTimeout;

				objCommand.CommandType = CommandType.StoredProcedure;  

				objParameter = objCommand.Parameters.Add(new SqlParameter("@JobName", SqlDbType.NVarChar, 128));               
				objParameter.Value = sScheduleName;   

				// If the procedure returns no row, ExecuteScalar yields null and the cast throws.
				// That exception is logged and swallowed.
				nCount = (int)objCommand.ExecuteScalar();

				// For example, a count of 1 means the name is already used, so false is returned,
				// while 0 keeps the default true.
				if (nCount > 0)      
				{      
					bReturn = false;                  
				} 
			}        
			catch (Exception objEx)
			{       
				AcceleratorEvent.LogError(EventMessageID.Schedule_CheckOfSQLAgentFailed, new object[]{objEx});
			}      
			finally
			{          
				// Destroy connection if it exists.              
				if (sqlConnection1 != null)  
				{  
					sqlConnection1.Close();        
				}                		
			}              

			// This returns true when the name is unused and also when the check itself failed.
			return bReturn;        
		}

	}
}
