/*
 * Loads a reviewer tree dataset for a role from three stored procedures: reviewers, their
 * MonitoredDepartments, and DepartmentReviewers. InitializeComponent wires one shared connection
 * to three select commands, each with an adapter that maps its result into one table of
 * ReviewerTreeDS. The constructors then swap in the module's connection string. GetDS sets the
 * role, reviewer filter and read-uncommitted flag on all three commands, plus the case filter on
 * one. It then fills the tables in turn, logging and re-throwing any failure.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Configuration;
using ALRIDEX.Accelerator.Common;
using ALRIDEX.Accelerator.Messages;
using EventMessageID = ALRIDEX.Accelerator.Messages.Resources.EventMessageID;
using ALRIDEX.Accelerator.Security;

namespace ALRIDEX.Accelerator.AddressManager 
{
	/// <summary>
	/// Summary description for ReviewerTree.
	/// </summary>
	public class ReviewerTree : System.ComponentModel.Component
	{
		/// <summary>
		/// This connection is shared by all three select commands, so GetDS fills the tables one at
		/// a time on it and closes it afterwards.
		/// </summary>
		private SqlConnection sqlConnection;
		private SqlCommand sqlSelectReviewers;
		private SqlCommand sqlInsertCommand1;
		private SqlCommand sqlUpdateCommand1;
		private SqlCommand sqlDeleteCommand1;
		private SqlCommand sqlInsertCommand2;
		private SqlCommand sqlUpdateCommand2;
		private SqlCommand sqlDeleteCommand2;
		private SqlCommand sqlInsertCommand4;
		private SqlCommand sqlUpdateCommand4;
		private SqlCommand sqlDeleteCommand4;
		/// <summary>
		/// Each adapter maps the default "Table" result to its named dataset table, column for
		/// column by the same names.
		/// </summary>
		private SqlDataAdapter sqlDataAdapterDepartmentReviewers;
		private SqlCommand sqlSelectDepartmentReviewers;
		private SqlDataAdapter sqlDataAdapterReviewers;
		private SqlCommand sqlSelectMonitoredDepartments;
		private SqlDataAdapter sqlDataAdapterMonitoredDepartments;
		private System.ComponentModel.Container components;

		/// <summary>
		/// Adding to the container lets the container dispose this component along with its other
		/// members.
		/// </summary>
		public ReviewerTree(System.ComponentModel.IContainer container)
		{
			///
			/// Required for Windows.Forms Class Composition Designer support
			///
			container.Add(this);
			InitializeComponent();

			// Assigned after InitializeComponent, because that call creates the connection; this
			// value replaces the "DSN" app setting read there.
			sqlConnection.ConnectionString = TasksModuleInfo.DSN;
		}

		/// <summary>
		/// Unlike the other constructor, this one registers with no container.
		/// </summary>
		public ReviewerTree()
		{
			///
			/// This call is required by the Windows.Forms Designer.
			///
			InitializeComponent();

			sqlConnection.ConnectionString = TasksModuleInfo.DSN;
		}

		public ReviewerTreeDS GetDS(RoleType roleType)
		{
			// -1 for both IDs means no reviewer and no case filter.
			return GetDS(roleType, -1, -1);
			
		}

		/// <summary>
		/// A reviewer or case ID of -1 is not passed on to the procedures. Failures are logged with
		/// the role and re-thrown.
		/// </summary>
		public ReviewerTreeDS GetDS(RoleType roleType, int ReviewerID, int CaseID)
		{
			// Each call builds a new dataset, so tables from earlier calls are never mixed into
			// the result.
			ReviewerTreeDS myDataSet = new ReviewerTreeDS();
			// Constraints stay off while the three tables are filled one after another, so rows
			// that don't match across tables, e.g. under a filter, don't make Fill fail.
			myDataSet.EnforceConstraints = false;			
			try
			{
				// The role enum goes into the Int parameter declared for each procedure.
				sqlDataAdapterReviewers.SelectCommand.Parameters["@RoleType"].Value = roleType;
				sqlDataAdapterMonitoredDepartments.SelectCommand.Parameters["@RoleType"].Value = roleType;
				sqlDataAdapterDepartmentReviewers.SelectCommand.Parameters["@RoleType"].Value = roleType;
				// For example, GetDS(role, 12, -1) sends @ReviewerID = 12 to all three procedures,
				// while @CaseID stays unset.
				if (ReviewerID != -1)
				{
					sqlDataAdapterReviewers.SelectCommand.Parameters["@ReviewerID"].Value = ReviewerID;
					sqlDataAdapterMonitoredDepartments.SelectCommand.Parameters["@ReviewerID"].Value = ReviewerID;
					sqlDataAdapterDepartmentReviewers.SelectCommand.Parameters["@ReviewerID"].Value = ReviewerID;
				}
				else
				{
					// These are reset on every call because the commands are fields and otherwise
					// keep the previous call's filter.
					sqlDataAdapterReviewers.SelectCommand.Parameters["@ReviewerID"].Value = null;
					sqlDataAdapterMonitoredDepartments.SelectCommand.Parameters["@ReviewerID"].Value = null;
					sqlDataAdapterDepartmentReviewers.SelectCommand.Parameters["@ReviewerID"].Value = null;
				}
				// Only the department reviewers procedure takes a case filter.
				if (CaseID != -1)
				{
					sqlDataAdapterDepartmentReviewers.SelectCommand.Parameters["@CaseID"].Value = CaseID;
				}
				else
				{
					sqlDataAdapterDepartmentReviewers.SelectCommand.Parameters["@CaseID"].Value = null;
				}
				// The timeout helper is applied to each adapter before any Fill runs.
				DataAdapterHelper.SetTimeOut(ref sqlDataAdapterReviewers);
				DataAdapterHelper.SetTimeOut(ref sqlDataAdapterMonitoredDepartments);
				DataAdapterHelper.SetTimeOut(ref sqlDataAdapterDepartmentReviewers);

				// Each procedure gets the configured read-uncommitted flag as a bit parameter.
				sqlDataAdapterReviewers.SelectCommand.Parameters["@ReadUncommitted"].Value = AppConfig.IsolationLevelReadUncommitted;
				sqlDataAdapterMonitoredDepartments.SelectCommand.Parameters["@ReadUncommitted"].Value = AppConfig.IsolationLevelReadUncommitted;
				sqlDataAdapterDepartmentReviewers.SelectCommand.Parameters["@ReadUncommitted"].Value = AppConfig.IsolationLevelReadUncommitted;
				
				// Fill opens the closed connection itself and closes it again afterwards.
				sqlDataAdapterReviewers.Fill(myDataSet.Reviewers);
				// If an earlier Fill throws, the later tables are never filled and no dataset is
				// returned.
				sqlDataAdapterMonitoredDepartments.Fill(myDataSet.MonitoredDepartments);
				sqlDataAdapterDepartmentReviewers.Fill(myDataSet.DepartmentReviewers);
			}
			catch(Exception exp)
			{
				EventMessageID eventMessageID = EventMessageID.ReviewerTreeGetDSError;
				// The role name goes into the logged message along with the exception.
				object [] args = new object[] { roleType.ToString(), exp};
				AcceleratorEvent.LogError(eventMessageID, args);
				
				throw(exp);
			}
			finally
			{
				// The connection is closed on success and on failure alike.
				if(sqlConnection != null)
				{
					sqlConnection.Close();
				}
			}
			// EnforceConstraints is still false on the returned dataset.
			return myDataSet;
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The container is disposed only on explicit disposal, while base disposal runs in
			// both cases.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			AppSettingsReader configurationAppSettings = new System.Configuration.AppSettingsReader();
			this.sqlConnection = new System.Data.SqlClient.SqlConnection();
			this.sqlSelectReviewers = new System.Data.SqlClient.SqlCommand();
			this.sqlInsertCommand1 = new System.Data.SqlClient.SqlCommand();
			this.sqlUpdateCommand1 = new System.Data.SqlClient.SqlCommand();
			this.sqlDeleteCommand1 = new System.Data.SqlClient.SqlCommand();
			this.sqlDataAdapterReviewers = new System.Data.SqlClient.SqlDataAdapter();
			this.sqlSelectMonitoredDepartments = new System.Data.SqlClient.SqlCommand();
			this.sqlInsertCommand2 = new System.Data.SqlClient.SqlCommand();
			this.sqlUpdateCommand2 = new System.Data.SqlClient.SqlCommand();
			this.sqlDeleteCommand2 = new System.Data.SqlClient.SqlCommand();
			this.sqlDataAdapterMonitoredDepartments = new System.Data.SqlClient.SqlDataAdapter();
			this.sqlSelectDepartmentReviewers = new System.Data.SqlClient.SqlCommand();
			this.sqlInsertCommand4 = new System.Data.SqlClient.SqlCommand();
			this.sqlUpdateCommand4 = new System.Data.SqlClient.SqlCommand();
			this.sqlDeleteCommand4 = new System.Data.SqlClient.SqlCommand();
			this.sqlDataAdapterDepartmentReviewers = new System.Data.SqlClient.SqlDataAdapter();
			// 
			// sqlConnection
			// 
			this.sqlConnection.ConnectionString = ((string)(configurationAppSettings.GetValue("DSN", typeof(string))));
			// 
			// sqlSelectReviewers
			// 
			this.sqlSelectReviewers.CommandText = "[usp_ReviewerTree_Reviewers_Sel]";
			this.sqlSelectReviewers.CommandType = System.Data.CommandType.StoredProcedure;
			this.sqlSelectReviewers.Connection = this.sqlConnection;
			this.sqlSelectReviewers.Parameters.Add(new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null));
			this.sqlSelectReviewers.Parameters.Add(new System.Data.SqlClient.SqlParameter("@RoleType", System.Data.SqlDbType.Int, 0, "RoleType"));
			this.sqlSelectReviewers.Parameters.Add(new System.Data.SqlClient.SqlParameter("@ReviewerID", System.Data.SqlDbType.Int, 0, "ReviewerID"));
			this.sqlSelectReviewers.Parameters.Add(new System.Data.SqlClient.SqlParameter("@ReadUncommitted", System.Data.SqlDbType.Bit, 1));
			// 
			// sqlDataAdapterReviewers
			// 
			this.sqlDataAdapterReviewers.DeleteCommand = this.sqlDeleteCommand1;
			this.sqlDataAdapterReviewers.InsertCommand = this.sqlInsertCommand1;
			this.sqlDataAdapterReviewers.SelectCommand = this.sqlSelectReviewers;
			this.sqlDataAdapterReviewers.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
																											  new System.Data.Common.DataTableMapping("Table", "Reviewers", new System.Data.Common.DataColumnMapping[] {
																																																						   new System.Data.Common.DataColumnMapping("ReviewerID", "ReviewerID"),
																																																						   new System.Data.Common.DataColumnMapping("ReviewerName", "ReviewerName"),
																																																						   new System.Data.Common.DataColumnMapping("IsGroup", "IsGroup")})});
			this.sqlDataAdapterReviewers.UpdateCommand = this.sqlUpdateCommand1;
			// 
			// sqlSelectMonitoredDepartments
			// 
			this.sqlSelectMonitoredDepartments.CommandText = "[usp_ReviewerTree_MonitoredDepartments_Sel]";
			this.sqlSelectMonitoredDepartments.CommandType = System.Data.CommandType.StoredProcedure;
			this.sqlSelectMonitoredDepartments.Connection = this.sqlConnection;
			this.sqlSelectMonitoredDepartments.Parameters.Add(new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null));
			this.sqlSelectMonitoredDepartments.Parameters.Add(new System.Data.SqlClient.SqlParameter("@RoleType", System.Data.SqlDbType.Int, 0, "RoleType"));
			this.sqlSelectMonitoredDepartments.Parameters.Add(new System.Data.SqlClient.SqlParameter("@ReviewerID", System.Data.SqlDbType.Int, 0, "ReviewerID"));
			this.sqlSelectMonitoredDepartments.Parameters.Add(new System.Data.SqlClient.SqlParameter("@ReadUncommitted", System.Data.SqlDbType.Bit, 1));
			// 
			// sqlDataAdapterMonitoredDepartments
			// 
			this.sqlDataAdapterMonitoredDepartments.DeleteCommand = this.sqlDeleteCommand2;
			this.sqlDataAdapterMonitoredDepartments.InsertCommand = this.sqlInsertCommand2;
			this.sqlDataAdapterMonitoredDepartments.SelectCommand = this.sqlSelectMonitoredDepartments;
			this.sqlDataAdapterMonitoredDepartments.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
																														 new System.Data.Common.DataTableMapping("Table", "MonitoredDepartments", new System.Data.Common.DataColumnMapping[] {
																																																								   new System.Data.Common.DataColumnMapping("CaseID", "CaseID"),
																																																								   new System.Data.Common.DataColumnMapping("CaseName", "CaseName"),
																																																								   new System.Data.Common.DataColumnMapping("MonitoredByReviewerID", "MonitoredByReviewerID"),
																																																								   new System.Data.Common.DataColumnMapping("Exception", "Exception"),
																																																								   new System.Data.Common.DataColumnMapping("RoleID", "RoleID")})});
			this.sqlDataAdapterMonitoredDepartments.UpdateCommand = this.sqlUpdateCommand2;
			// 
			// sqlSelectDepartmentReviewers
			// 
			this.sqlSelectDepartmentReviewers.CommandText = "[usp_ReviewerTree_DepartmentReviewers_Sel]";
			this.sqlSelectDepartmentReviewers.CommandType = System.Data.CommandType.StoredProcedure;
			this.sqlSelectDepartmentReviewers.Connection = this.sqlConnection;
			this.sqlSelectDepartmentReviewers.Parameters.Add(new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null));
			this.sqlSelectDepartmentReviewers.Parameters.Add(new System.Data.SqlClient.SqlParameter("@RoleType", System.Data.SqlDbType.Int, 0, "RoleType"));
			this.sqlSelectDepartmentReviewers.Parameters.Add(new System.Data.SqlClient.SqlParameter("@CaseID", System.Data.SqlDbType.Int, 0, "CaseID"));
			this.sqlSelectDepartmentReviewers.Parameters.Add(new System.Data.SqlClient.SqlParameter("@ReviewerID", System.Data.SqlDbType.Int, 0, "ReviewerID"));
			this.sqlSelectDepartmentReviewers.Parameters.Add(new System.Data.SqlClient.SqlParameter("@ReadUncommitted", System.Data.SqlDbType.Bit, 1));
			// 
			// sqlDataAdapterDepartmentReviewers
			// 
			this.sqlDataAdapterDepartmentReviewers.DeleteCommand = this.sqlDeleteCommand4;
			this.sqlDataAdapterDepartmentReviewers.InsertCommand = this.sqlInsertCommand4;
			this.sqlDataAdapterDepartmentReviewers.SelectCommand = this.sqlSelectDepartmentReviewers;
			this.sqlDataAdapterDepartmentReviewers.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
																														 new System.Data.Common.DataTableMapping("Table", "DepartmentReviewers", new System.Data.Common.DataColumnMapping[] {
																																																								   new System.Data.Common.DataColumnMapping("ReviewerID", "ReviewerID"),
																																																								   new System.Data.Common.DataColumnMapping("ReviewerName", "ReviewerName"),
																																																								   new System.Data.Common.DataColumnMapping("CaseID", "CaseID"),
																																																								   new System.Data.Common.DataColumnMapping("IsGroup", "IsGroup")})});
			this.sqlDataAdapterDepartmentReviewers.UpdateCommand = this.sqlUpdateCommand4;

		}
		#endregion
	}
}
