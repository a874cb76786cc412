using System;
using System.Data;
using System.Data.SqlClient;
using Alvovio.Accelerator.Analytics.DataAccess;
using System.Collections.Specialized;


namespace Alvovio.Accelerator.Analytics.DataAccess
{
	/// <summary>
	/// Each public method opens its own connection and closes it in finally, except the ones that
	/// take a caller connection and transaction.
	/// </summary>
	public class AnalyticsDataAccessor:DataAccessorBase
	{
		private string databaseServer = string.Empty;
		private string initialCatlog = string.Empty;
		public AnalyticsDataAccessor(string server, string database):base(server, database)
		{
			databaseServer = server;
			initialCatlog = database;
			// Only this constructor records server and database, so DatabaseServer and
			// InitialCatlog stay empty when the case-id constructor is used.
			conn.ConnectionString=GetConnectionString(server, database);
		}

        /// <summary>
        /// Constructor for Analytics with Case id
        /// </summary>
        /// <param name="server">Database server name of Analytics</param>
        /// <param name="database">Database name of Analytics</param>
        /// <param name="caseId">Case Number/Id</param>
        public AnalyticsDataAccessor(string server, string database,int caseId)
            : base(server, database,caseId)
        {
        }
		/// <summary>
		/// Get Analytics database server
		/// </summary>
		public string DatabaseServer
		{
			get{return databaseServer;}
		}

		/// <summary>
		/// Get Analytics database
		/// </summary>
		public string InitialCatlog
		{
			get{return initialCatlog;}
		}

        /// <summary>
        /// Runs on the caller's connection and transaction so the notification commits or rolls
        /// back with the caller's other work; the connection is not closed here.
        /// </summary>
        public void SendNotification(SqlConnection sqlConn, SqlTransaction transaction, int caseID, int actionType, int jobStatus, string jobStatusText, int jobType, string message)
        {
            usp_SendNotification_Add spNotification = new usp_SendNotification_Add();
            spNotification.CaseID = caseID;
            spNotification.ActionType = actionType;
            spNotification.JobStatus = jobStatus;
            spNotification.JobStatusText = jobStatusText;
            spNotification.JobType = jobType;
            spNotification.Message = message;
            spNotification.Command.Transaction = transaction;
            spNotification.ExecuteNonQuery(sqlConn);
		}

        /// <summary>
        /// Uses the caller's connection and transaction so ending the conversation is part of the
        /// caller's unit of work.
        /// </summary>
        public void EndConversation(SqlConnection sqlConn, SqlTransaction transaction, string ConversationHandle)
        {
            usp_EndConversation spEndConversation = new usp_EndConversation();
            spEndConversation.ConversationHandle = ConversationHandle;
            spEndConversation.Command.Transaction = transaction;
            spEndConversation.ExecuteNonQuery(sqlConn);
		}

        /// <summary>
        /// Uses the caller's connection and transaction, so the removal is undone if the caller
        /// rolls back.
        /// </summary>
        public void RemoveTopQueueMessage(SqlConnection sqlConn, SqlTransaction transaction, int notificationID)
		{
            usp_RemoveTopQueueMessage objRoutine = new usp_RemoveTopQueueMessage();
            objRoutine.NotificationID = notificationID;
            objRoutine.Command.Transaction = transaction;
            objRoutine.ExecuteNonQuery(sqlConn);
        }

		/// <summary>
		/// This method adds all the items into the Analytics DB
		/// </summary>
		/// <param name="caseID">Case ID having the details of the database</param>
		/// <param name="ItemList">Represents a string containing list of items seperated with comma.Every item contains the site name, directory name, dtrecord identifer 
		/// (these 3 parts are concatenated with ``::")</param>
		public void AddItems (long caseID, string ItemsList)
		{
			// Default chunk size of 1000 is passed to the procedure.
			this.AddItems(caseID,ItemsList,1000);
		}

		/// <summary>
		/// This method adds all the items into the Analytics DB
		/// </summary>
		/// <param name="caseID">Case ID having the details of the database</param>
		/// <param name="ItemList">Represents a string containing list of items seperated with comma.Every item contains the site name, directory name, dtrecord identifer 
		/// (these 3 parts are concatenated with ``::")</param>
		public void AddItems (long caseID, string ItemsList, int chunkSize)
		{
			usp_AddItemsToAnalytics itemsToAnalytics=new usp_AddItemsToAnalytics();
			itemsToAnalytics.caseID=caseID;
			itemsToAnalytics.chunk=chunkSize;
			itemsToAnalytics.itemListxml=ItemsList;
			SqlConnection sqlConn = null;
			try
			{
				sqlConn = this.conn.OpenConnection();
				// The whole item list is sent in one call; the chunk size is applied by the
				// procedure, not split here.
				itemsToAnalytics.ExecuteNonQuery(sqlConn);
			}
			finally
			{
				conn.CloseConnection(sqlConn);
			}
		}

		/// <summary>
		/// this method removes all the selected items if the details dont exist due to backdating of item
		/// </summary>
		/// <param name="caseID">Case ID having the details of the database</param>
		/// <param name="ItemList">Represents a string containing list of items seperated with comma.Every item contains the site name, directory name, dtrecord identifer 
		/// (these 3 parts are concatenated with ``::")</param>
		public void RemoveItems (int caseID, string ItemsList)
		{
			usp_DeleteItemsFromAnalytics deleteItems=new usp_DeleteItemsFromAnalytics();
			deleteItems.caseID=caseID;
			deleteItems.itemListxml=ItemsList;
			SqlConnection sqlConn = null;
			try
			{
				sqlConn = this.conn.OpenConnection();
				deleteItems.ExecuteNonQuery(sqlConn);
			}
			finally
			{
				conn.CloseConnection(sqlConn);
			}
		}
        
		/// <summary>
		/// This method gets all the distinct vault servers from the database
		/// </summary>
		/// <param name="Repopulate">Returns true if the items have to be populated for ingestion</param>
		/// <returns></returns>
		public DataSet GetVaultServers(out bool repopulate)
		{
			SqlConnection sqlConn = null;
			DataSet dsvaultServers = new DataSet();
			AnalyticsGetDistinctVaultServers accessor = null;
			try
			{
				sqlConn = conn.OpenConnection();
				accessor = new AnalyticsGetDistinctVaultServers();
				accessor.FillDataSet(sqlConn,dsvaultServers);
				// Read only after FillDataSet, since the output parameter is filled when the
				// command runs.
				repopulate = accessor.Repopulate;
			}
			finally
			{
				conn.CloseConnection(sqlConn);
			}
			return dsvaultServers;
		}

		/// <summary>
		/// This method gets all the items to be retrieved from the Analytics database
		/// </summary>
		/// <param name="maxFailedRetryCount">Maximum number of retries at item level</param>
		/// <param name="failedRetryWaitTime">Time to wait before picking up a failed item for retry</param>
		/// <returns></returns>
		public DataSet GetItemsToRetrieve(
			long transactionId, 
			string vaultServersXml, 
			int maxFailedRetryCount, 
			int retryAfterMinutes)
		{
            // The accessor takes its case id from the base class, not from a parameter.
            AnalyticsGetNextPagesForIngestion accessor = new AnalyticsGetNextPagesForIngestion(CaseId);

			accessor.TransactionId = transactionId;
			accessor.VaultServerItemsXML = vaultServersXml;
			accessor.MaxRetryCount = maxFailedRetryCount;
			accessor.RetryAfterMinutes = retryAfterMinutes;

			DataSet itemDetails = new DataSet();

			SqlConnection sqlConn = null;
			try
			{
				sqlConn = conn.OpenConnection();
				accessor.FillDataSet(sqlConn, itemDetails);
			}
			finally
			{
				conn.CloseConnection(sqlConn);
			}
			return itemDetails;
		}

		// Retrieve item details for an item from vault and store it into the analytics
		public long StoreItemDetails(
			long transationId, 
			long itemId, 
			string itemDetailsXml,
			byte[] subject,
            byte[] content,
			string emailTo,
			string emailCC,
			string emailBCC,
			string author, 
			SqlConnection dbConnection, 
			SqlTransaction transaction)
		{
            AnalyticsStoreDiscoveredItemDetails accessor = new AnalyticsStoreDiscoveredItemDetails(CaseId);

			accessor.TransactionId			= transationId;
			accessor.RowId					= itemId;
			accessor.ItemXML				= itemDetailsXml;
			accessor.Subject				= subject;
            accessor.Content				= content;
			accessor.EmailTo				= emailTo;
			accessor.EmailCC				= emailCC;
			accessor.EmailBCC				= emailBCC;
			accessor.Author					= author;
			accessor.Command.Transaction	= transaction;
			
			// Runs on the caller's connection and transaction so item storage can be grouped with
			// other writes; nothing is closed here.
			accessor.ExecuteNonQuery(dbConnection);
			
			// Returns RowId as it stands after execution.
			return accessor.RowId;
		}

		/// <summary>
		/// This method marks an item as error. 
		/// This method either increments ingestion retry count if permenantFailure flag false or increments ErrorCount.
		/// </summary>
        public void MarkItemWithError(long itemId, string errorMessage, int errorCode, int maxRetryCount, ref bool permanentFailure, bool incrementRetryCount, SqlConnection dbConnection)
		{
            AnalyticsMarkDiscoveredItemWithError accessor = new AnalyticsMarkDiscoveredItemWithError(CaseId);

			accessor.RowId				= itemId;
			accessor.ErrorMessage		= errorMessage;
			accessor.ErrorCode			= errorCode;
			accessor.MaxRetryCount		= maxRetryCount;
			accessor.PermanentFailure	= permanentFailure;
			accessor.IncrementRetryCount= incrementRetryCount;

			bool newConnnection = false;
			try
			{
				// A null connection means this method opens and later closes its own; a caller's
				// connection is never closed here.
				if (dbConnection == null)
				{
					dbConnection = conn.OpenConnection();
					newConnnection = true;
				}

				accessor.ExecuteNonQuery(dbConnection);
				// Copied back because the procedure may have changed the flag; the caller sees it
				// through the ref parameter.
				permanentFailure = accessor.PermanentFailure;
			}
			finally
			{
				if (newConnnection == true)
				{
					conn.CloseConnection(dbConnection);
				}
			}
			
		}

		/// <summary>
		/// This method checks whether the connection to the database can be eshtablished or not. Returns the exception detailsand bolean value (true[success] or false[failed]).
		/// </summary>
		/// <returns>true[success] or false[failed]</returns>
		public bool CanEshtablishConnection(out Exception ex)
		{
			SqlConnection sqlConn = null;
			ex = null;
			try
			{
				sqlConn = conn.OpenConnection();
				return true;
			}
			catch(DataAccessException ae)
			{
				ex=ae;
				return false;
			}
			finally
			{
				// Also runs after a failed open, so CloseConnection is called with null.
				conn.CloseConnection(sqlConn);
			}
		}

		public long GetCountOfItemsToBeIngested()
		{
			AnalyticsGetCountOfItemsToBeIngested accessor = null;
			SqlConnection sqlConn = null;
			object countOfItems=null;
			long returnValue=0;

			try
			{
				sqlConn = conn.OpenConnection();

				accessor = new AnalyticsGetCountOfItemsToBeIngested(this.CaseId);
				countOfItems=accessor.ExecuteScalar(sqlConn);
				returnValue=Convert.ToInt64(countOfItems);
			}
			finally
			{
				conn.CloseConnection(sqlConn);
			}

			return returnValue;
		}

		public void ResetOrphanedItems(long transactionId, int timeout)
		{
			SqlConnection sqlConn = null;
            AnalyticsResetOrphanedItemsToNotProcessed accessor = new AnalyticsResetOrphanedItemsToNotProcessed(CaseId);
			accessor.TransactionId = transactionId;

			try
			{
				// A timeout of zero or more sets both the connection timeout and the command
				// timeout; a negative value keeps the defaults.
				if (timeout >=0)
				{
					sqlConn = conn.OpenConnection(timeout);
					SqlCommand cmd = accessor.Command;
					cmd.CommandTimeout = timeout;
				}
				else
				{
					sqlConn = conn.OpenConnection();
				}

				accessor.ExecuteNonQuery(sqlConn);
			}
            finally
            {
                conn.CloseConnection(sqlConn);
            }
		}

		public bool ResetCrashedTasksItems(string transactionIdsXml)
		{
			SqlConnection sqlConn = null;
            AnalyticsResetCrashedTaskItems accessor = new AnalyticsResetCrashedTaskItems(CaseId, transactionIdsXml);
			try
			{
				sqlConn = conn.OpenConnection();
				accessor.ExecuteNonQuery(sqlConn);

				// Read before finally closes the connection; the output value is already set by
				// then.
				return accessor.ItemsFreed;
			}
			finally
			{
				conn.CloseConnection(sqlConn);
			}
		}

		/// <summary>
		/// The caller owns the returned connection and must close it with CloseConnection.
		/// </summary>
		public SqlConnection GetConnection()
		{
			return conn.OpenConnection();
		}

		public void CloseConnection(SqlConnection sqlConn)
		{
			conn.CloseConnection(sqlConn);
		}

        /// <summary>
        /// Uses the caseId argument, not the CaseId of this accessor.
        /// </summary>
        public void GetIngestionItemCounts(int caseId, int transactionId, out long succeededItems, out long failedItems)
        {
            SqlConnection sqlConn = null;
            AnalyticsGetIngestionItemCounts spaccessor = new AnalyticsGetIngestionItemCounts(caseId, transactionId);

            try
            {
                sqlConn = conn.OpenConnection();
                // Counts come back through output parameters, so ExecuteNonQuery is enough and no
                // result set is read.
                spaccessor.ExecuteNonQuery(sqlConn);

                succeededItems = spaccessor.SucceededItems;
                failedItems = spaccessor.FailedItems;
            }
            finally
            {
                conn.CloseConnection(sqlConn);
            }
        }

		/// <summary>
		/// Get the vault server IDs from the Vault Server Table.
		/// </summary>
		public StringCollection GetVaultIDDataSet()
		{
			SqlDataReader dr = null;
            StringCollection VaultIDsList = null;
            UspVaultIDsSelect objUspVaultIDsSelect = null;
			try
			{
				objUspVaultIDsSelect = new UspVaultIDsSelect();
				using(SqlConnection sqlConn = conn.OpenConnection())
				{
                    // The reader is not disposed here; it stops being usable when the using block
                    // disposes the connection.
                    dr = objUspVaultIDsSelect.ExecuteReader(sqlConn);
                    VaultIDsList = new StringCollection();
					while(dr.Read())
					{
                        VaultIDsList.Add(dr["VaultId"].ToString());
					}
				}
			}
			catch (DataAccessException exc)
			{
				// Rethrows the inner exception, so callers see the underlying error and lose the
				// wrapper.
				throw exc.InnerException;
			}

			return VaultIDsList;
		}

		/// <summary>
		/// Saves the vault server Version and Product Name into the tblvaults.
		/// </summary>
		public void UpdateVaultInfo(string vaultServer, string vaultServerVersion, string vaultID)
		{
            UsptblVaultsUpdate objUsptblVaultsUpdate = null;
			try
			{
                objUsptblVaultsUpdate = new UsptblVaultsUpdate();
                objUsptblVaultsUpdate.VaultServer = vaultServer;
                objUsptblVaultsUpdate.VaultServerVersion = vaultServerVersion;
                objUsptblVaultsUpdate.VaultID = vaultID;
				using(SqlConnection sqlConn = conn.OpenConnection())
				{
					objUsptblVaultsUpdate.ExecuteNonQuery(sqlConn);
				}
			}
			catch (DataAccessException)
			{
				throw;
			}
		}

        public void StartRuleEngine(string engineParameters,long chunkSize)
        {
            RuleEngineStarterProc accessor = new RuleEngineStarterProc(CaseId,engineParameters);
	        SqlConnection sqlConn = null;
	        try
	        {
		        // Set again after the constructor, so CaseId is sent no matter what the
		        // constructor assigns.
		        accessor.CaseId = CaseId;
		        accessor.ChunkSize = chunkSize;
		        sqlConn = conn.OpenConnection();
		        accessor.ExecuteNonQuery(sqlConn);
	        }
	        finally
	        {
		        conn.CloseConnection(sqlConn);
	        }
        }

        public void StopRuleEngine()
        {
            RuleEngineStopperProc accessor = new RuleEngineStopperProc();
            SqlConnection sqlConn = null;
            try
            {
                accessor.CaseId = CaseId;
                sqlConn = conn.OpenConnection();
                accessor.ExecuteNonQuery(sqlConn);
            }
            finally
            {
                conn.CloseConnection(sqlConn);
            }
        }

        public void FillRuleEngineCompteledDataSet(Alvovio.Accelerator.Analytics.DataAccess.AnalyticsDataset.RuleEngineCompletedDataTable table)
        {
	        RuleEngineCompletedSelectProc accessor = new RuleEngineCompletedSelectProc();
            SqlConnection sqlConn = null;
	        try
	        {
		        sqlConn = conn.OpenConnection();
		        accessor.FillDataTable(sqlConn,table);
	        }
	        finally
	        {
		        conn.CloseConnection(sqlConn);
	        }
        }

        public bool IsRuleEngineRequireRun()
        {
            AnalyticsIsRuleEngineRequireRun accessor = new AnalyticsIsRuleEngineRequireRun(this.CaseId);
            SqlConnection sqlConn = null;
            try
            {
                sqlConn = conn.OpenConnection();
                accessor.ExecuteNonQuery(sqlConn);
            }
            finally
            {
                conn.CloseConnection(sqlConn);
            }
            // Read after finally has run; the output parameter is already set.
            return accessor.IsRequireRun;
        }

        public void FillItemsToAnalyse(DataSet ds,int rows,int delayByDuration)
        {
            // Checked before a connection is opened, so a null dataset costs no database round
            // trip.
            if (ds == null)
            {
                throw new ArgumentNullException("ds");
            }
            AnalyticsGetItemsToAnalyse accessor = new AnalyticsGetItemsToAnalyse(CaseId);
            accessor.Rows = rows;
            accessor.DelayByDuration = delayByDuration;
	        SqlConnection sqlConn = null;
	        try
	        {
		        sqlConn = conn.OpenConnection();
		        accessor.FillDataSet(sqlConn,ds);
	        }
	        finally
	        {
		        conn.CloseConnection(sqlConn);
	        }
        }

        public bool IsIngestionComplete()
        {
            AnalyticsIsIngestionComplete accessor = new AnalyticsIsIngestionComplete(CaseId);
            SqlConnection sqlConn = null;
            try
            {
                sqlConn = conn.OpenConnection();
                accessor.ExecuteNonQuery(sqlConn);
            }
            finally
            {
                conn.CloseConnection(sqlConn);
            }
            // Output flag set by the procedure during execution.
            return accessor.complete;
        }

        public bool IsSubjectAnalysisComplete(out long remainingCount)
        {
                        AnalyticsIsSubjectAnalysisComplete accessor = new AnalyticsIsSubjectAnalysisComplete(CaseId);
            SqlConnection sqlConn = null;
            try
            {
                sqlConn = conn.OpenConnection();
                accessor.ExecuteNonQuery(sqlConn);
            }
            finally
            {
                conn.CloseConnection(sqlConn);
            }
            // Both outputs are read after the connection is closed; the values were already set by
            // the procedure.
            remainingCount = accessor.RemainingCount;
            return accessor.Complete;


        }

        public void AddConversationsAndItems(string itemsXml)
        {
            AnalyticsAddConversationsAndItems accessor = new AnalyticsAddConversationsAndItems(this.CaseId);

            SqlConnection sqlConn = null;
            accessor.ItemsXml = itemsXml;
            try
            {
                sqlConn = conn.OpenConnection();
                accessor.ExecuteNonQuery(sqlConn);

            }
            finally
            {
                conn.CloseConnection(sqlConn);
            }
            
        }

        /// <summary>
        /// This calls a stored procedure to fill the conversation Index datatable in the supplied dataset
        /// </summary>
        /// <param name="ds">dataset to fill in the table ConversationIndexes - SHOULD not be null</param>
        public void FillConversationIndexes(AnalyticsDataset ds )
        {
            // Validated first, because ds.ConversationIndexes is dereferenced when the table is
            // filled.
            if (ds == null)
            {
                throw new ArgumentNullException("ds");
            }
            AnalyticsGetConversationIndexes accessor = new AnalyticsGetConversationIndexes(CaseId);
            SqlConnection sqlConn = null;
            try
            {
                sqlConn = conn.OpenConnection();
                accessor.FillDataTable(sqlConn,ds.ConversationIndexes);
            }
            finally
            {
                conn.CloseConnection(sqlConn);
            }       
        }
        /// <summary>
        /// Gets the items in a conversation index group and puts it down in the conversationindex table
        /// </summary>
        /// <param name="ds">Dataset to hold the conversation index items - SHOULD not be null</param>
        /// <param name="conversationIndex">the conversation index value for which the items are required</param>
        public void FillConversationIndexItems(AnalyticsDataset ds, string conversationIndex)
        {
            if (ds == null)
            {
                throw new ArgumentNullException("ds");
            }
            AnalyticsGetConversationIndexItems accessor = new AnalyticsGetConversationIndexItems(CaseId);
            accessor.ConversationIndex = conversationIndex;
            SqlConnection sqlConn = null;
            try
            {
                sqlConn = conn.OpenConnection();
                accessor.FillDataTable(sqlConn,ds.ConversationIndexItems);
            }
            finally
            {
                conn.CloseConnection(sqlConn);
            }
        }

        public void UpdateConversationHierarchy(string itemsXml)
        {
            AnalyticsUpdateConversationHierarchy accessor = new AnalyticsUpdateConversationHierarchy(CaseId, itemsXml);
            SqlConnection sqlConn = null;
            try
            {
                sqlConn = conn.OpenConnection();
                accessor.ExecuteNonQuery(sqlConn);

            }
            finally
            {
                conn.CloseConnection(sqlConn);
            }


        }

        /// <summary>
        /// Uses the caseId argument, not the CaseId held by this accessor.
        /// </summary>
        public long GetSubjectNormalisedItemsCount(int caseId)
        {
            AnalyticsGetSubjectNormalisedItemsCount accessor = new AnalyticsGetSubjectNormalisedItemsCount(caseId);
            SqlConnection sqlConn = null;

            try
            {
                sqlConn = conn.OpenConnection();
                accessor.ExecuteNonQuery(sqlConn);
                long NormalisedItems = accessor.NormalisedItems;

                return NormalisedItems;

            }
            finally
            {
                conn.CloseConnection(sqlConn);
            }

        }
    }
}
