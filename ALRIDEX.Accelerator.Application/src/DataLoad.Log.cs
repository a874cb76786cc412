using System;
using System.Data;
using System.Data.SqlClient;
using System.ComponentModel;
using ALRIDEX.Accelerator.Common;
using ALRIDEX.Accelerator.Messages;
using EventMessageID = ALRIDEX.Accelerator.Messages.Resources.EventMessageID;

namespace ALRIDEX.Accelerator.Application
{
    /// <summary>
    /// The DataLoad component performs CRUD against the tblDataLoadLog table in the database.
    /// it do have direct calls to the database, using either the DataAdapter object or
    /// the Command object. The DataLoad component simply performs the passed actions and
    /// will throw exceptions when a fatal error is encountered.
    /// </summary>
    public partial class DataLoad : System.ComponentModel.Component
    {
        #region Public Methods


        /// <summary>
        /// Adds the log entry.
        /// </summary>
        /// <param name="aDSLog">A DS log.</param>
        /// <param name="sType">Type of the s.</param>
        /// <param name="iType">Type of the i.</param>
        /// <param name="sText">The s text.</param>
        public void AddLogEntry(DataloadLogDS aDSLog, string sType, short iType, string sText)
        {
            if(aDSLog != null)
            {
                // A null text is stored as a placeholder rather than passed to the row, so every
                // entry has text.
                if (sText == null)
                {
                    sText = "----";
                }
                // A null type falls back to the informational type from the resource file.
                if (sType == null)
                {
                    sType = AcceleratorApplicationResource.TypeInfo;
                }

                try
                {
                    //write
                    aDSLog.DataLoadLog.AddDataLoadLogRow(DateTime.UtcNow, sType, sText, iType);
                }
                catch (Exception x)
                {
                    AcceleratorEvent.LogError(EventMessageID.DlLog, new object[] { LocalisationHelper.FetchError(x.Message) });
                    // Rethrowing with "throw x" resets the stack trace to this method; the event
                    // log entry gets only the localised message.
                    throw x;
                }
            }
        }

        #endregion

        #region Update/Clear Logs Methods

        /// <summary>
        /// Update the database tblDataLoadLog table with the passed table
        /// </summary>
        private void UpdateLog(DataloadLogDS aDSLog)
        {
            try {
                // The adapter writes the rows of the passed table that were added, changed or
                // deleted, so unchanged rows are not sent again.
                DataAdapterHelper.SetTimeOut(ref sqlDataAdapterLog);
                this.sqlDataAdapterLog.Update(aDSLog.DataLoadLog);
            } catch (Exception x) {
                AcceleratorEvent.LogError(EventMessageID.DlLog, new object[] { LocalisationHelper.FetchError(x.Message) });
                throw x;
            } finally {
                // The adapter opens and closes its own connection, but closing it here also covers
                // a connection left open after a failure.
                if (this.sqlConnection1 != null) {
                    this.sqlConnection1.Close();
                }
            }
        }

        /// <summary>
        /// Clear the database tblDataLoadLog table.
        /// </summary>
        public void ClearLog()
        {
            // The connection string must be set before the command opens its connection, or the
            // open fails.
            PublicMethodInit();
            try
            {
                this.sqlCommandClearLog.Connection.Open();
                // The command timeout reuses the connection timeout value, so both limits are the
                // same number of seconds.
                this.sqlCommandClearLog.CommandTimeout = this.sqlCommandClearLog.Connection.ConnectionTimeout;
                this.sqlCommandClearLog.ExecuteNonQuery();
            }
            catch (Exception x)
            {
                AcceleratorEvent.LogError(EventMessageID.DlLog, new object[] { LocalisationHelper.FetchError(x.Message) });
                throw x;
            }
            finally
            {
                if(this.sqlConnection1 != null)
                {
                    this.sqlConnection1.Close();
                }
            }
        }

        /// <summary>
        /// Gets a list of log for the data loading process.
        /// </summary>
        /// <returns>A Dataset containing a list of the logs.</returns>
        public DataloadLogDS Log(short iLogEntryTypeID)
        {
            PublicMethodInit();
            DataloadLogDS Dataload = new DataloadLogDS();
            try
            {
                // Zero or a negative type is sent as zero; the stored procedure decides what a
                // zero filter returns.
                if(iLogEntryTypeID > 0)
                {
                    this.sqlDataAdapterLog.SelectCommand.Parameters["@LogEntryTypeID"].Value = iLogEntryTypeID;
                }
                else
                {
                    this.sqlDataAdapterLog.SelectCommand.Parameters["@LogEntryTypeID"].Value = (byte)0x00;
                }
                // Fill opens and closes the connection itself when it finds it closed.
                this.sqlDataAdapterLog.SelectCommand.CommandTimeout = this.sqlDataAdapterLog.SelectCommand.Connection.ConnectionTimeout;
                this.sqlDataAdapterLog.Fill(Dataload.DataLoadLog);
                return Dataload;
            }
            catch (Exception x)
            {
                AcceleratorEvent.LogError(EventMessageID.DlLog, new object[] { LocalisationHelper.FetchError(x.Message) });
                throw x;
            }
            finally
            {
                if(this.sqlConnection1 != null)
                {
                    this.sqlConnection1.Close();
                }
            }
        }
        #endregion

        #region helpers
        /// <summary>
        /// Return the Database connection string
        /// </summary>
        /// <value>The DSN.</value>
        private string DSN
        {
            get
            {
                // The connection string is read once and cached for the life of this component.
                if (m_dsn == null)
                {
                    m_dsn = TasksModuleInfo.DSN;
                }
                return m_dsn;
            }
        }

        /// <summary>
        /// Initializes the Dataset and DataAdapter with the information
        /// needed to perform the database action for the public methods.
        /// </summary>
        private void PublicMethodInit()
        {
            this.sqlConnection1.ConnectionString=DSN;
        }

        private string GetLegalKey()
        {
            string connectionDsn;
            connectionDsn = TasksModuleInfo.DSN;
            string strLegalKey = null;
            // The using block closes the connection even when the procedure call throws.
            using (SqlConnection sqlConnection = new SqlConnection(connectionDsn)) {
                sqlConnection.Open();
                SqlCommand sqlCommand = new SqlCommand("usp_LegalConsumerGUID_Sel", sqlConnection);
                sqlCommand.CommandType = System.Data.CommandType.StoredProcedure;
                // ExecuteScalar returns null when the procedure yields no rows, and the method
                // then returns null; a DBNull result makes the cast throw.
                object LegalKey = (string)sqlCommand.ExecuteScalar();
                strLegalKey = (string)LegalKey;
            }
            return strLegalKey;

        }

        private void sqlDataAdapterApplicationVault_RowUpdated(object sender, System.Data.SqlClient.SqlRowUpdatedEventArgs e)
        {

        }
        #endregion
    }
}
