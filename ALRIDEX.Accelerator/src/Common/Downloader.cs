/*
 * Wraps three stored procedures that make up a chunked download: one creates a download ID, one
 * returns a numbered chunk of rows for that ID, and one deletes the cached data. The expected
 * order is GetDownloadID, then FetchDownloadChunk for each chunk, then DeleteTempDownload. Each
 * call opens its own connection from TasksModuleInfo.DSN and disposes it before returning. All
 * exceptions are logged through AcceleratorEvent rather than thrown, so callers see -1, or a null
 * table, instead. Deriving from MarshalByRefObject lets instances be called across application
 * domain boundaries.
 */
using System;
using System.Data;
using System.Data.SqlClient;

using ALRIDEX.Accelerator.Common;

namespace ALRIDEX.Accelerator.Common
{
    /// <summary>
    /// Downloader class is needed in order to execute Sql server stored procedures.
    /// </summary>
    public class Downloader : MarshalByRefObject
    {
        /// <summary>
        /// GetDownloadID method executes stored procedure usp_Download_Create
        /// </summary>
        /// <returns> int </returns>
        public int GetDownloadID()
        {
            // -1 is the failure result callers receive when an exception is caught.
            int ID = -1;
            try
            {
                using (SqlConnection sqlConnection = new SqlConnection(TasksModuleInfo.DSN))
                {
                    sqlConnection.Open();
                    using (SqlCommand command = new SqlCommand("usp_Download_Create", sqlConnection))
                    {
                        command.CommandType = CommandType.StoredProcedure;
                        // Both values are in seconds, so commands get the same limit as the
                        // connection string's connect timeout.
                        command.CommandTimeout = command.Connection.ConnectionTimeout;
                        // ExecuteScalar returns the first column of the first row; a null or
                        // non-int value makes the cast throw, which is logged and leaves -1.
                        ID = (int)command.ExecuteScalar();
                    }
                }
            }
            catch (Exception Ex)
            {
                string description = "An error has occured while trying to download a list of values in method GetDownloadID()";
                AcceleratorEvent.LogError(description, Ex.ToString(),true,1001, Ex);
            }
            return ID;
        }


        /// <summary>
        /// FetchDownloadChunk method executes stored procedure usp_Download_Fetch
        /// </summary>
        /// <param name="DownloadID"> Recodset id</param>
        /// <param name="ChunkSize"> Chunk Size </param>
        /// <param name="ChunkNo"> Chunk Number </param>
        /// <param name="Values"> Record set</param>
        /// <returns> int </returns>
        public int FetchDownloadChunk(int DownloadID, int ChunkSize, int ChunkNo, out DataTable Values)
        {
            int retVal = -1;
            Values = null;
            try
            {
                using (SqlConnection sqlConnection = new SqlConnection(TasksModuleInfo.DSN))
                {
                    sqlConnection.Open();
                    using (SqlCommand command = new SqlCommand("usp_Download_Fetch", sqlConnection))
                    {
                        command.CommandType = CommandType.StoredProcedure;
                        // Size 4 is the byte width of a SQL int.
                        command.Parameters.AddRange(new SqlParameter[]{new SqlParameter("@DownloadID",SqlDbType.Int, 4),
                                                                   new SqlParameter("@ChunkSize",SqlDbType.Int, 4),
                                                                   new SqlParameter("@ChunkNo",SqlDbType.Int, 4),
                                                                   new SqlParameter("@RETURN_VALUE",SqlDbType.Int, 4)});
                        command.Parameters["@DownloadID"].Value = DownloadID;
                        command.Parameters["@ChunkSize"].Value = ChunkSize;
                        command.Parameters["@ChunkNo"].Value = ChunkNo;
                        // The procedure's return value is read through this parameter after Fill
                        // has consumed the results.
                        command.Parameters["@RETURN_VALUE"].Direction = ParameterDirection.ReturnValue;
                        command.CommandTimeout = command.Connection.ConnectionTimeout;

                        SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(command);
                        DataSet ds = new DataSet();
                        // If the procedure returns several result sets, the adapter names the
                        // extra tables Values1, Values2 and so on, and only the first is handed
                        // back.
                        sqlDataAdapter.Fill(ds, "Values");
                        Values = ds.Tables["Values"];

                        // If this cast throws, Values has already been assigned while the method
                        // still returns -1.
                        retVal = (int)command.Parameters["@RETURN_VALUE"].Value;
                    }
                }
            }
            catch (Exception Ex)
            {
                string description = "An error has occured while trying to download a list of values in method FetchDownloadChunk()";
                AcceleratorEvent.LogError(description, Ex.ToString(), true, 1001, Ex);
            }
            return retVal; 
        }


        /// <summary>
        ///DeleteTempDownload method executes stored procedure usp_Download_Delete
        /// </summary>
        /// <param name="DownloadID">Record set to delete</param>
        /// <returns>int</returns>
        public int DeleteTempDownload(int DownloadID)
        {
            int retVal = -1;
            try
            {
                using (SqlConnection sqlConnection = new SqlConnection(TasksModuleInfo.DSN))
                {
                    sqlConnection.Open();
                    using (SqlCommand command = new SqlCommand("usp_Download_Delete", sqlConnection))
                    {
                        command.CommandType = CommandType.StoredProcedure;
                        command.Parameters.AddRange(new SqlParameter[]{new SqlParameter("@DownloadID",SqlDbType.Int, 4),
                                                                   new SqlParameter("@RETURN_VALUE",SqlDbType.Int, 4)});
                        command.Parameters["@DownloadID"].Value = DownloadID;
                        command.Parameters["@RETURN_VALUE"].Direction = ParameterDirection.ReturnValue;
                        command.CommandTimeout = command.Connection.ConnectionTimeout;
                        // The scalar result is discarded; only the return-value parameter is used.
                        command.ExecuteScalar();
                        retVal = (int)command.Parameters["@RETURN_VALUE"].Value;
                    }
                }
            }
            catch (Exception Ex)
            {
                string description = "An error has occured in method DeleteTempDownload() while trying to delete list of values cached for download.";
                // Logged as a warning rather than an error, and -1 is returned.
                AcceleratorEvent.LogWarning(description, Ex.ToString(), true, 1001, Ex);
            }
            return retVal;            
        }
    }
}

/**** End of File ****/
