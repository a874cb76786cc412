namespace ALRIDEX.Accelerator.Common
{
    using System;
    using System.Data;
    using System.Data.SqlClient;

    /// <summary>
    /// Data access for the background SQL tasks of the customer database (TasksModuleInfo.DSN):
    /// the tasks of one type waiting to run, their status, and running a task's SQL text.
    /// </summary>
    public class BackgroundSQL
    {
        /// <summary>
        /// The tasks of the given type that wait to be run.
        /// </summary>
        public BackgroundSQLTaskDS GetDS(BackgroundSQLTaskType taskType)
        {
            BackgroundSQLTaskDS ds = new BackgroundSQLTaskDS();
            using (SqlConnection connection = new SqlConnection(TasksModuleInfo.DSN))
            using (SqlCommand command = new SqlCommand("usp_BackgroundSQL_Sel", connection))
            {
                command.CommandType = CommandType.StoredProcedure;
                command.CommandTimeout = connection.ConnectionTimeout;
                command.Parameters.Add(new SqlParameter("@TaskTypeID", SqlDbType.Int)).Value = (int)taskType;
                new SqlDataAdapter(command).Fill(ds.tblBackgroundSQL);
            }
            return ds;
        }

        /// <summary>
        /// Saves the status and information text of every changed task row.
        /// </summary>
        public void Update(BackgroundSQLTaskDS ds)
        {
            foreach (BackgroundSQLTaskDS.tblBackgroundSQLRow row in ds.tblBackgroundSQL.Rows)
            {
                if (row.RowState == DataRowState.Modified)
                {
                    UpdateStatus(row.BackgroundSQLID, (BackgroundSQLTaskStatus)row.StatusID, row.Info);
                }
            }
            ds.AcceptChanges();
        }

        public void UpdateStatus(int backgroundSQLID, BackgroundSQLTaskStatus status, string info)
        {
            using (SqlConnection connection = new SqlConnection(TasksModuleInfo.DSN))
            using (SqlCommand command = new SqlCommand("usp_BackgroundSQL_Upd", connection))
            {
                command.CommandType = CommandType.StoredProcedure;
                command.CommandTimeout = connection.ConnectionTimeout;
                command.Parameters.Add(new SqlParameter("@BackgroundSQLID", SqlDbType.Int)).Value = backgroundSQLID;
                command.Parameters.Add(new SqlParameter("@StatusID", SqlDbType.Int)).Value = (int)status;
                command.Parameters.Add(new SqlParameter("@Info", SqlDbType.NVarChar, 4000)).Value = (object)info ?? DBNull.Value;
                connection.Open();
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Runs the task's own SQL text on the customer database.
        /// </summary>
        public void ExecuteSQLText(string sqlText)
        {
            using (SqlConnection connection = new SqlConnection(TasksModuleInfo.DSN))
            using (SqlCommand command = new SqlCommand(sqlText, connection))
            {
                command.CommandTimeout = connection.ConnectionTimeout;
                connection.Open();
                command.ExecuteNonQuery();
            }
        }
    }
}
