using System;
using System.Data.SqlClient;
using System.Data;
using Alvovio.Accelerator.Analytics.DataAccess;

namespace Alvovio.Accelerator.DynamicSchemaManager
{
    /// <summary>
    /// provides data migration methods that migrate costom inmemory
    /// data to be saved as DB tables
    /// </summary>
    static class Migrate
    {
        /// <summary>
        /// ConversationCompleteTable and config cust table
        /// </summary>
        public static void MigrateConversationItemCounts(UpgradeContext context)
        {
            // workaround to use pre7.5.1 sp to get count
            string sp = "usp_ConversationItemsCompleteCount";
            // Reads the completed item count for the case inside the customer transaction, then
            // writes it to the config database only when it is above zero.
            SqlCommand cmd;
            
            Int64 count;
            SqlCommand sqlcmd;

            SqlParameter[] parameters = new SqlParameter[]{
                DBHelper.CreateParameter("@caseId", SqlDbType.Int, context.CaseId),
                DBHelper.CreateParameter("@itemCount", SqlDbType.BigInt, 0, ParameterDirection.Output)
            };
            
            // Create Customer DB sp command
            cmd = DBHelper.CreateStoredProcCommand(sp, parameters);

            // set connection and transaction
            cmd.Connection = context.CustomerDbConnection;
            // Needed because the customer connection has an open transaction.
            cmd.Transaction = context.DatabaseTransaction;

            // execute
            cmd.ExecuteNonQuery();

            // can not assume that the parameters are returned in the same order in which they are inserted
            count = (Int64)cmd.Parameters["@itemCount"].Value;

            // get the count of all conversation items which completed successfully
            if (count > 0)
            {
                sp = "usp_SetConversationSuccessItemCount";

                parameters = new SqlParameter[] { 
                        DBHelper.CreateParameter("@caseId", SqlDbType.Int, context.CaseId),
                        DBHelper.CreateParameter("@successItemCount", SqlDbType.BigInt, count),
                        DBHelper.CreateParameter("@customerGuid", SqlDbType.UniqueIdentifier, context.CustomerGUID)
                        
                };

                // Create config DB sp command
                sqlcmd = DBHelper.CreateStoredProcCommand(sp, parameters);

                // set connection
                sqlcmd.Connection = context.ConfigDbConnection;

                // execute
                sqlcmd.ExecuteNonQuery();

            }

        }


        /// <summary>
        /// IngestionCompleteSummary and config cust table
        /// </summary>
        public static void MigrateIngestionItemCounts(UpgradeContext context)
        {
            string sp = "usp_Ingestion_Count_Select";
            SqlCommand cmd;
            // Copies both ingestion counts for the case to the config database, including zero
            // values.
            Int64 permFailedCount, successCount;
            SqlParameter[] parameters = new SqlParameter[]{
                DBHelper.CreateParameter("@caseId", SqlDbType.Int, context.CaseId),
                DBHelper.CreateParameter("@permanentFailureCount", SqlDbType.BigInt, 0, ParameterDirection.Output),
                DBHelper.CreateParameter("@successfulItemCount", SqlDbType.BigInt, 0, ParameterDirection.Output)
            };
            // Create Customer DB sp command
            cmd = DBHelper.CreateStoredProcCommand(sp, parameters);

            // set connection and transaction
            cmd.Connection = context.CustomerDbConnection;
            cmd.Transaction = context.DatabaseTransaction;

            // excecute
            cmd.ExecuteNonQuery();

            // can not assume that the parameters are returned in the same order in which they are inserted
            permFailedCount = (Int64)cmd.Parameters["@permanentFailureCount"].Value;
            // The cast throws when the stored procedure leaves this output as DBNull.
            successCount = (Int64)cmd.Parameters["@successfulItemCount"].Value;

            // now update this customer in the config DB
            sp = "usp_SetIngestionCounts_Upd";
            parameters = new SqlParameter[] { 
                    DBHelper.CreateParameter("@caseId", SqlDbType.Int, context.CaseId),
                    DBHelper.CreateParameter("@customerGuid", SqlDbType.UniqueIdentifier, context.CustomerGUID),
                    DBHelper.CreateParameter("@permanentFailedCount", SqlDbType.BigInt, permFailedCount),
                    DBHelper.CreateParameter("@succeededCount", SqlDbType.BigInt, successCount)
                    
            };

            // Create config DB sp command
            cmd = DBHelper.CreateStoredProcCommand(sp, parameters);

            // set connection
            cmd.Connection = context.ConfigDbConnection;

            // execute
            cmd.ExecuteNonQuery();

        }


    }
}
