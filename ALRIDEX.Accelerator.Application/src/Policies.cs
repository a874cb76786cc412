/*
 * Reads policy lists from the database into PolicyDS datasets through stored procedures, for
 * callers that may reach this object remotely. Each method opens its own SqlConnection from the
 * DSN captured when the object was built, fills tblPolicy with a SqlDataAdapter that adds key
 * schema, and returns the dataset. Errors go to the application event log, and the caller gets
 * null instead of an exception.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using ALRIDEX.Accelerator.Common;

namespace ALRIDEX.Accelerator.Application
{
    public class Policies:System.MarshalByRefObject
    {
        #region Class Variables
        /// <summary>
        /// Read once, when the instance is constructed; a later change to TasksModuleInfo.DSN does
        /// not reach an existing Policies object.
        /// </summary>
        private string	connectionDsn = TasksModuleInfo.DSN;
        #endregion

        public Policies()
        {
        }

        public PolicyDS GetAllVisiblePolicies(int CaseID,bool bShowOnlyPoliciesWithItems)
        {
            PolicyDS	Policy;
            SqlCommand sqlCommand;
            SqlParameter	sqlParam;
            string sErrMsg = "";

            try
            {
                Policy	= new PolicyDS();
                // The using block disposes the connection on success and on failure, before the
                // catch below runs.
                using (SqlConnection sqlConnection = new SqlConnection(connectionDsn))
                {
                    sqlConnection.Open();
                    sqlCommand = new SqlCommand("usp_GetPolicyNames_AddPolicy",sqlConnection);
                    sqlCommand.CommandType = System.Data.CommandType.StoredProcedure;

                    sqlParam = sqlCommand.Parameters.Add("@ShowOnlyPoliciesWithItems",System.Data.SqlDbType.Bit);
                    sqlParam.Value =(object)bShowOnlyPoliciesWithItems;

                    // Create a DataAdapter and set its SelectCommand attribute so that it uses our stored procedure
                    using (SqlDataAdapter sqlDataAdapter = new SqlDataAdapter())
                    {
                        // AddWithKey loads primary key information into tblPolicy, so rows that
                        // share a key are merged instead of added twice.
                        sqlDataAdapter.MissingSchemaAction = System.Data.MissingSchemaAction.AddWithKey;
                        sqlDataAdapter.SelectCommand = sqlCommand;

                        // Gives the query the same number of seconds as the connection timeout; a
                        // value of zero means no limit for either.
                        sqlDataAdapter.SelectCommand.CommandTimeout = sqlDataAdapter.SelectCommand.Connection.ConnectionTimeout;

                        // Adding the parameter after the adapter takes the command still works,
                        // because SelectCommand and sqlCommand are the same object.
                        if (CaseID > 0)
                        {
                            sqlCommand.Parameters.Add(new SqlParameter("@CaseID", (object)CaseID));
                        }

                        // Fill the dataset
                        sqlDataAdapter.Fill(Policy.tblPolicy);
                    }
                }
                return Policy;
            }

            catch (Exception x)
            {
                // After logging, null is returned, so callers must check for null before reading
                // tblPolicy.
                sErrMsg = "An error occurred getting the policy list";

                // add event to Application Event Log
                AcceleratorEvent.LogError(sErrMsg, x.ToString(), true, 1033, x);

                return null;
            }
        }

        public PolicyDS GetAllItemPolicies(long ItemID,bool bSortbyPolicyType)
        {
            PolicyDS	Policy;
            SqlCommand sqlCommand;
            SqlParameter	sqlParam,sqlParam1;
            SqlDataAdapter sqlDataAdapter;
            string sErrMsg = "";

            try
            {
                Policy	= new PolicyDS();
                // The connection is opened before Fill, so Fill leaves it open and disposal at the
                // end of this block closes it.
                using (SqlConnection sqlConnection = new SqlConnection(connectionDsn))
                {
                    sqlConnection.Open();
                    sqlCommand = new SqlCommand("usp_ItemPolicies_Sel",sqlConnection);
                    sqlCommand.CommandType = System.Data.CommandType.StoredProcedure;

                    sqlParam = sqlCommand.Parameters.Add("@DiscoveredItemID",System.Data.SqlDbType.Int);
                    sqlParam.Value =(object)ItemID;

                    sqlParam1 = sqlCommand.Parameters.Add("@SortByPolicyType",System.Data.SqlDbType.Bit);
                    sqlParam1.Value =(object)bSortbyPolicyType;

                    // Create a DataAdapter and set its SelectCommand attribute so that it uses our stored procedure
                    using (sqlDataAdapter = new SqlDataAdapter())
                    {
                        sqlDataAdapter.MissingSchemaAction = System.Data.MissingSchemaAction.AddWithKey;
                        sqlDataAdapter.SelectCommand = sqlCommand;

                        sqlDataAdapter.SelectCommand.CommandTimeout = sqlDataAdapter.SelectCommand.Connection.ConnectionTimeout;

                        // Fill the dataset
                        sqlDataAdapter.Fill(Policy.tblPolicy);
                    }
                }
                return Policy;
            }
            catch (Exception x)
            {
                sErrMsg = "An Error has occured when getting all the Policies";

                // add event to Application Event Log
                AcceleratorEvent.LogError(sErrMsg, x.ToString(), true, 1033, x);

                // As in GetAllVisiblePolicies, a failure reaches the caller only as a null result.
                return null;
            }
        }
    }
}
