/*
 * Reads marking status rows through the stored procedure usp_MarkingStatus_sel and returns them as
 * a DataSet. Each of the three methods opens its own connection from TasksModuleInfo.DSN, passes
 * one @Type value (SQL NULL, 31 or 30), fills a DataSet with key information and closes the
 * connection in finally. They differ only in that value and in the event message ID they log under
 * when they fail. Deriving from MarshalByRefObject lets callers in another application domain use
 * an instance through a remoting proxy.
 */
using System;
using System.Data ;
using System.Data.SqlClient;
using ALRIDEX.Accelerator.Common;
using ALRIDEX.Accelerator.Messages;
using ALRIDEX.Accelerator.Configuration ;
using System.Xml.Serialization;
namespace ALRIDEX.Accelerator.Application
{
	public class MarkingStatus:MarshalByRefObject
	{
		public MarkingStatus()
		{
		}


		public DataSet GetAllStatus()
		{
			SqlConnection cnn=null;
			try
			{

				DataSet dsStatus = new DataSet();

				string cnnStr = TasksModuleInfo.DSN;
				cnn = new SqlConnection (cnnStr);
				cnn.Open();

				SqlCommand cmd =  new SqlCommand ("usp_MarkingStatus_sel",cnn);
				cmd.CommandType = CommandType.StoredProcedure;

				SqlParameter param = cmd.Parameters.Add("@Type", SqlDbType.Int );
				// Sends SQL NULL as @Type; the two other methods send a fixed number instead.
				param.Value = DBNull.Value;


				SqlDataAdapter adp = new SqlDataAdapter();
				// AddWithKey copies the primary key from the result schema, so the returned table
				// has PrimaryKey set and supports Rows.Find.
				adp.MissingSchemaAction = MissingSchemaAction.AddWithKey;
				adp.SelectCommand = cmd;
				// The command timeout is set to the connection's connect timeout, so both use the
				// same number of seconds.
				adp.SelectCommand.CommandTimeout = adp.SelectCommand.Connection.ConnectionTimeout;
				adp.Fill(dsStatus);

				// The result must be exactly one table with at least one row; anything else throws
				// here, and the catch below logs it and rethrows, so callers never get an empty
				// DataSet.
				if( dsStatus.Tables.Count != 1 || dsStatus.Tables[0].Rows.Count ==0 )
				{
					throw new Exception("No status found!!");
				}

				return dsStatus;
			}

			catch(Exception ex)
			{
				AcceleratorEvent.LogError (Messages.Resources.EventMessageID.MarkingStatus,ex);
				throw ex;
			}

			finally
			{
				// cnn is still null if building the connection failed, so there is nothing to
				// close.
				if( cnn!=null )
					cnn.Close();
			}

		}

		public DataSet GetUserStatus()
		{
			SqlConnection cnn=null;
			try
			{

				DataSet dsStatus = new DataSet();

				string cnnStr = TasksModuleInfo.DSN;
				cnn = new SqlConnection (cnnStr);
				cnn.Open();

				SqlCommand cmd =  new SqlCommand ("usp_MarkingStatus_sel",cnn);
				cmd.CommandType = CommandType.StoredProcedure;

				SqlParameter param = cmd.Parameters.Add("@Type", SqlDbType.Int );

				// Same query as GetAllStatus, but @Type is 31 and failures are logged under
				// MarkingUserStatus.
				param.Value =  31;

				SqlDataAdapter adp = new SqlDataAdapter();
				adp.MissingSchemaAction = MissingSchemaAction.AddWithKey;
				adp.SelectCommand = cmd;
				adp.SelectCommand.CommandTimeout = adp.SelectCommand.Connection.ConnectionTimeout;
				adp.Fill(dsStatus);

				if( dsStatus.Tables.Count != 1 || dsStatus.Tables[0].Rows.Count ==0 )
				{
					throw new Exception("No status found!!");
				}

				return dsStatus;
			}

			catch(Exception ex)
			{
				AcceleratorEvent.LogError (Messages.Resources.EventMessageID.MarkingUserStatus,ex);
				throw ex;
			}

			finally
			{
				if( cnn!=null )
					cnn.Close();
			}

		}

		public DataSet GetSystemStatus()
		{
			SqlConnection cnn=null;
			try
			{

				DataSet dsStatus = new DataSet();

				string cnnStr = TasksModuleInfo.DSN;
				cnn = new SqlConnection (cnnStr);
				cnn.Open();

				SqlCommand cmd =  new SqlCommand ("usp_MarkingStatus_sel",cnn);
				cmd.CommandType = CommandType.StoredProcedure;

				SqlParameter param = cmd.Parameters.Add("@Type", SqlDbType.Int );

				// Same query as GetAllStatus, but @Type is 30 and failures are logged under
				// MarkingSystemStatus.
				param.Value =  30;

				SqlDataAdapter adp = new SqlDataAdapter();
				adp.MissingSchemaAction = MissingSchemaAction.AddWithKey;
				adp.SelectCommand = cmd;
				adp.SelectCommand.CommandTimeout = adp.SelectCommand.Connection.ConnectionTimeout;
				adp.Fill(dsStatus);

				if( dsStatus.Tables.Count != 1 || dsStatus.Tables[0].Rows.Count ==0 )
				{
					throw new Exception("No status found!!");
				}

				return dsStatus;
			}

			catch(Exception ex)
			{
				AcceleratorEvent.LogError (Messages.Resources.EventMessageID.MarkingSystemStatus,ex);
				throw ex;
			}

			finally
			{
				if( cnn!=null )
					cnn.Close();
			}

		}
	}
}
