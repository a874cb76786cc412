/*
 * Reads and writes an account-information table in SQL Server through a designer-built
 * SqlDataAdapter whose select, insert, update and delete commands call stored procedures. The
 * constructors decide from TasksModuleInfo.CustomerRef whether the product is installing or
 * upgrading. In that case GetDS returns null; otherwise the adapter's connection is switched to
 * TasksModuleInfo.UncheckedDSN. FindByDomain loads the table once per instance through GetCachedDS
 * and matches a domain against each row's DomainName or its XML list of FQDNs, falling back to a
 * bare ADConnection. The master-key methods open their own connection on TasksModuleInfo.DSN and
 * read an integer return value from a stored procedure.
 */
using System.Xml;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;

using ALRIDEX.Accelerator.Messages;
using EventMessageID = ALRIDEX.Accelerator.Messages.Resources.EventMessageID;

namespace ALRIDEX.Accelerator.Common
{
    /// <summary>
    /// Summary description for AccountInformation.
    /// </summary>
    public class AccountInformation : System.ComponentModel.Component
    {
        /// <summary>
        /// Filled lazily by GetCachedDS on the first FindByDomain call and then reused for the life
        /// of this instance, so rows added to the database later are not seen here.
        /// </summary>
        private AccountInformationDS _cachedAccountInformation;
        private System.Data.SqlClient.SqlCommand sqlSelectCommand1;
        private System.Data.SqlClient.SqlCommand sqlInsertCommand1;
        private System.Data.SqlClient.SqlCommand sqlUpdateCommand1;
        private System.Data.SqlClient.SqlCommand sqlDeleteCommand1;
        private System.Data.SqlClient.SqlDataAdapter sqlDataAdapterAccInfo;
        private System.Data.SqlClient.SqlConnection sqlConnectionAccInfo;
        // Required designer variable.
        private System.ComponentModel.IContainer components = null;

        public AccountInformation()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();

            string customerGuid = TasksModuleInfo.CustomerRef;
            ATrace.WriteLine(ATraceLevel.Low, "AccountInformation : customerRef = {0}", customerGuid);

            // Example: a CustomerRef of "" or "0" sets the flag, so GetDS returns null and the
            // connection keeps the designer's string; any other value, such as "42", makes reads
            // use the unchecked DSN.
            _intallingOrUpgrading = String.IsNullOrEmpty(customerGuid) || customerGuid == "0";

            if (!_intallingOrUpgrading)
            {
                // Use the unchecked DSN as users haven't been upgraded at this point
                sqlConnectionAccInfo.ConnectionString = TasksModuleInfo.UncheckedDSN;
            }
        }

        public AccountInformation(System.ComponentModel.IContainer container)
        {
            //
            // Required for Windows.Forms Class Composition Designer support
            //
            container.Add(this);
            InitializeComponent();

            string customerGuid = TasksModuleInfo.CustomerRef;
            // Same install check as the parameterless constructor, but without the trace line.
            _intallingOrUpgrading = String.IsNullOrEmpty(customerGuid) || customerGuid == "0"; 

            if (!_intallingOrUpgrading)
            {
                // Use the unchecked DSN as users haven't been upgraded at this point
                sqlConnectionAccInfo.ConnectionString = TasksModuleInfo.UncheckedDSN;
            }
        }

        public AccountInformationDS GetDS()
        {
            // Passing -1 sets @AccountInformationID to null, so the select procedure is called
            // without a specific ID.
            return GetDS(-1);
        }
        /// <summary>
        /// Gets the AccountInformation dataset.
        /// </summary>
        public AccountInformationDS GetDS(int AccountInformationID)
        {
            if (_intallingOrUpgrading) return null;

            AccountInformationDS fqdnDS = new AccountInformationDS();
            
            try
            {
                // An ID of zero or less clears @AccountInformationID, which GetDS() relies on by
                // passing -1.
                if (AccountInformationID > 0)
                    sqlDataAdapterAccInfo.SelectCommand.Parameters["@AccountInformationID"].Value = AccountInformationID;
                else
                    sqlDataAdapterAccInfo.SelectCommand.Parameters["@AccountInformationID"].Value = null;
                
                DataAdapterHelper.SetTimeOut(ref sqlDataAdapterAccInfo);
                // Runs after SetTimeOut, so the select command's timeout ends up equal to the
                // connection's ConnectionTimeout in seconds.
                sqlDataAdapterAccInfo.SelectCommand.CommandTimeout = sqlDataAdapterAccInfo.SelectCommand.Connection.ConnectionTimeout;
                // Fill opens the connection if it is closed; the finally block closes it, so every
                // call, including a failing one, leaves the connection closed.
                sqlDataAdapterAccInfo.Fill(fqdnDS.tblAccountInformation);
            }
            catch (System.Exception ex)
            {                    
                // The error is logged with the retrieval event ID and then rethrown, so callers
                // still see the exception.
                AcceleratorEvent.LogError(EventMessageID.MOD_DATABASE_ACCOUNT_RETRIEVAL_ERROR, ex);
                throw ex;
            }
            finally
            {
                if (sqlConnectionAccInfo != null)
                    sqlConnectionAccInfo.Close();
            }
            return fqdnDS;
        }

        /// <summary>
        /// Updates the AccountInformation table in the database.
        /// </summary>
        /// <param name="aDS">The dataset to use to update.</param>
        public AccountInformationDS UpdateDS(AccountInformationDS aDS)
        {
            try
            {
                DataAdapterHelper.SetTimeOut(ref sqlDataAdapterAccInfo);
                // Unlike GetDS, this has no install check. Update sends each Added, Modified and
                // Deleted row to the insert, update or delete procedure. For inserts, the first
                // record the procedure returns is copied back into the row, so new rows can pick
                // up values set by the database.
                sqlDataAdapterAccInfo.Update(aDS.tblAccountInformation);
                
                // Returns the same dataset instance that was passed in, now carrying any values
                // written back by the insert procedure.
                return aDS;
            }
            catch (System.Exception ex)
            {        
                AcceleratorEvent.LogError(EventMessageID.MOD_DATABASE_ACCOUNT_SAVING_ERROR, ex);
                throw ex;
            }
            finally
            {
                if (sqlConnectionAccInfo != null)
                    sqlConnectionAccInfo.Close();
            }
        }

        public bool HasDatabaseMasterKey()
        {
            // Uses TasksModuleInfo.DSN instead of the adapter's connection, and the using blocks
            // dispose the connection and command on every exit path.
            using (SqlConnection adminConn = new SqlConnection(TasksModuleInfo.DSN))
            {
                adminConn.Open();

                using (SqlCommand createCmd = new SqlCommand("usp_AccountInformation_MasterKeyExists", adminConn))
                {
                    createCmd.CommandType = CommandType.StoredProcedure;
                    createCmd.CommandTimeout = sqlDataAdapterAccInfo.SelectCommand.Connection.ConnectionTimeout;

                    createCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(10)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null));
                    createCmd.ExecuteScalar();

                    // The result is false only for a return value of 0; any other integer gives
                    // true.
                    return !(Convert.ToInt32(createCmd.Parameters["@RETURN_VALUE"].Value) == 0);
                }
            }
        }

        public bool CreateMasterKey(string password)
        {
            using (SqlConnection adminConn = new SqlConnection(TasksModuleInfo.DSN))
            {
                adminConn.Open();

                using (SqlCommand createCmd = new SqlCommand("usp_AccountInformation_CreateMasterKey", adminConn))
                {
                    createCmd.CommandType = CommandType.StoredProcedure;
                    createCmd.CommandTimeout = sqlDataAdapterAccInfo.SelectCommand.Connection.ConnectionTimeout;

                    createCmd.Parameters.Add(new SqlParameter("@Password", password));

                    createCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(10)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null));
                    createCmd.ExecuteScalar();

                    // As with HasDatabaseMasterKey, a return value of 0 gives false and any other
                    // value gives true.
                    return !(Convert.ToInt32(createCmd.Parameters["@RETURN_VALUE"].Value) == 0);
                }
            }
        }

        public ADConnection FindByDomain(string domain)
        {
            // This is null while installing or upgrading, so the loop is skipped and the bare
            // ADConnection below is returned.
            AccountInformationDS ds = GetCachedDS();
            
            if (ds != null)
            {
                foreach (AccountInformationDS.tblAccountInformationRow accInfoRow in ds.tblAccountInformation)
                {
                    // The compare ignores case. Rows are checked in table order and the first row
                    // whose DomainName or any FQDN matches wins, so a domain listed on two rows
                    // resolves to the earlier one.
                    if (0 == String.Compare(domain, accInfoRow.DomainName, true))
                    {
                        return new ADConnection(accInfoRow, accInfoRow.DomainName);
                    }
                    List<string> fqdns = FQDNs(accInfoRow);
                    if (null != fqdns)
                    {
                        foreach (string fqdn in fqdns)
                        {
                            if (0 == String.Compare(domain, fqdn, true))
                            {
                                // The matched FQDN, not the row's DomainName, is passed on, so the
                                // connection uses the name that was looked up, in its stored
                                // casing.
                                return new ADConnection(accInfoRow, fqdn);
                            }
                        }
                    }

                }
            }
            // No row matched, so the connection is built from the domain name alone, without any
            // row's account settings.
            return new ADConnection(domain);
        }

        private AccountInformationDS GetCachedDS()
        {
            AccountInformationDS ds;
            // The lock is on the type, so cache loading is serialized across all instances even
            // though each instance keeps its own cache. If GetDS returns null, the field stays
            // null and the next call queries again.
            lock (typeof(AccountInformation))
            {
                if (null == _cachedAccountInformation)
                {
                    _cachedAccountInformation = GetDS();
                }
                ds = _cachedAccountInformation;
            }
            return ds;
        }

        private List<string> FQDNs(AccountInformationDS.tblAccountInformationRow accInfoRow)
        {
            if (accInfoRow.IsFQDNListNull())
            {
                return null;
            }
            string fqdnList = accInfoRow.FQDNList;
            if (String.IsNullOrEmpty(fqdnList))
            {
                return null;
            }

            List<string> fqdns = new List<string>();
            XmlDocument doc = new XmlDocument();
            // LoadXml throws on malformed XML, and that exception passes out through FindByDomain
            // to its caller.
            doc.LoadXml(fqdnList);

            // Example: <domainList><domain>sub.corp</domain><domain/></domainList> yields the
            // single entry "sub.corp", because the empty domain element is skipped below.
            XmlNodeList nodeList = doc.SelectNodes("domainList/domain");

            foreach (XmlNode node in nodeList)
            {
                if (node.NodeType == System.Xml.XmlNodeType.Element && !String.IsNullOrEmpty(node.InnerText))
                    fqdns.Add(node.InnerText);
            }
            return fqdns;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.sqlSelectCommand1 = new System.Data.SqlClient.SqlCommand();
            this.sqlConnectionAccInfo = new System.Data.SqlClient.SqlConnection();
            this.sqlInsertCommand1 = new System.Data.SqlClient.SqlCommand();
            this.sqlUpdateCommand1 = new System.Data.SqlClient.SqlCommand();
            this.sqlDeleteCommand1 = new System.Data.SqlClient.SqlCommand();
            this.sqlDataAdapterAccInfo = new System.Data.SqlClient.SqlDataAdapter();
            // 
            // sqlSelectCommand1
            // 
            this.sqlSelectCommand1.CommandText = "usp_AccountInformation_Sel";
            this.sqlSelectCommand1.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlSelectCommand1.Connection = this.sqlConnectionAccInfo;
            this.sqlSelectCommand1.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@AccountInformationID", System.Data.SqlDbType.Int, 4)});
            // 
            // sqlConnectionAccInfo
            // 
            this.sqlConnectionAccInfo.ConnectionString = "Data Source=dbserver.example;Initial Catalog=CustodianManager;Integrated Security=True";
            this.sqlConnectionAccInfo.FireInfoMessageEventOnUserErrors = false;
            // 
            // sqlInsertCommand1
            // 
            this.sqlInsertCommand1.CommandText = "usp_AccountInformation_Add";
            this.sqlInsertCommand1.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlInsertCommand1.Connection = this.sqlConnectionAccInfo;
            this.sqlInsertCommand1.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@DomainName", System.Data.SqlDbType.NVarChar, 256, "DomainName"),
            new System.Data.SqlClient.SqlParameter("@UseSpecificAccount", System.Data.SqlDbType.Bit, 1, "UseSpecificAccount"),
            new System.Data.SqlClient.SqlParameter("@AccountUserName", System.Data.SqlDbType.NVarChar, 256, "AccountUserName"),
            new System.Data.SqlClient.SqlParameter("@AccountPassword", System.Data.SqlDbType.NVarChar, 256, "AccountPassword"),
            new System.Data.SqlClient.SqlParameter("@UseDedicatedGC", System.Data.SqlDbType.Bit, 1, "UseDedicatedGC"),
            new System.Data.SqlClient.SqlParameter("@GCServer", System.Data.SqlDbType.NVarChar, 256, "GCServer"),
            new System.Data.SqlClient.SqlParameter("@FQDNList", System.Data.SqlDbType.Xml, 4000, "FQDNList")});
            this.sqlInsertCommand1.UpdatedRowSource = System.Data.UpdateRowSource.FirstReturnedRecord;
            // 
            // sqlUpdateCommand1
            // 
            this.sqlUpdateCommand1.CommandText = "usp_AccountInformation_Upd";
            this.sqlUpdateCommand1.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlUpdateCommand1.Connection = this.sqlConnectionAccInfo;
            this.sqlUpdateCommand1.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@AccountInformationID", System.Data.SqlDbType.Int, 4, "AccountInformationID"),
            new System.Data.SqlClient.SqlParameter("@DomainName", System.Data.SqlDbType.NVarChar, 256, "DomainName"),
            new System.Data.SqlClient.SqlParameter("@UseSpecificAccount", System.Data.SqlDbType.Bit, 1, "UseSpecificAccount"),
            new System.Data.SqlClient.SqlParameter("@AccountUserName", System.Data.SqlDbType.NVarChar, 256, "AccountUserName"),
            new System.Data.SqlClient.SqlParameter("@AccountPassword", System.Data.SqlDbType.NVarChar, 256, "AccountPassword"),
            new System.Data.SqlClient.SqlParameter("@UseDedicatedGC", System.Data.SqlDbType.Bit, 1, "UseDedicatedGC"),
            new System.Data.SqlClient.SqlParameter("@GCServer", System.Data.SqlDbType.NVarChar, 256, "GCServer"),
            new System.Data.SqlClient.SqlParameter("@FQDNList", System.Data.SqlDbType.Xml, 4000, "FQDNList")});
            // 
            // sqlDeleteCommand1
            // 
            this.sqlDeleteCommand1.CommandText = "usp_AccountInformation_Del";
            this.sqlDeleteCommand1.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlDeleteCommand1.Connection = this.sqlConnectionAccInfo;
            this.sqlDeleteCommand1.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@AccountInformationID", System.Data.SqlDbType.Int, 4, "AccountInformationID")});
            // 
            // sqlDataAdapterAccInfo
            // 
            this.sqlDataAdapterAccInfo.DeleteCommand = this.sqlDeleteCommand1;
            this.sqlDataAdapterAccInfo.InsertCommand = this.sqlInsertCommand1;
            this.sqlDataAdapterAccInfo.SelectCommand = this.sqlSelectCommand1;
            this.sqlDataAdapterAccInfo.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "usp_AccountInformation_Sel", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("AccountInformationID", "AccountInformationID"),
                        new System.Data.Common.DataColumnMapping("DomainName", "DomainName"),
                        new System.Data.Common.DataColumnMapping("UseSpecificAccount", "UseSpecificAccount"),
                        new System.Data.Common.DataColumnMapping("AccountUserName", "AccountUserName"),
                        new System.Data.Common.DataColumnMapping("AccountPassword", "AccountPassword"),
                        new System.Data.Common.DataColumnMapping("UseDedicatedGC", "UseDedicatedGC"),
                        new System.Data.Common.DataColumnMapping("GCServer", "GCServer"),
                        new System.Data.Common.DataColumnMapping("FQDNList", "FQDNList")})});
            this.sqlDataAdapterAccInfo.UpdateCommand = this.sqlUpdateCommand1;

        }
        #endregion

        /// <summary>
        /// Set only by the constructors, so an instance created during install keeps returning null
        /// from GetDS even after CustomerRef is filled in.
        /// </summary>
        private bool _intallingOrUpgrading;
    }
}
