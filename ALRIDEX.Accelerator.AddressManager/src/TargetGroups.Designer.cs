using System;
using System.Data;
using System.Data.SqlClient;
using System.ComponentModel;
using ALRIDEX.Accelerator.Case;
using ALRIDEX.Accelerator.Common;
using ALRIDEX.Accelerator.Configuration;
using EventMessageID = ALRIDEX.Accelerator.Messages.Resources.EventMessageID;

namespace ALRIDEX.Accelerator.AddressManager
{
    /// <summary>
	/// Summary description for TargetGroups.
	/// </summary>
	public class TargetGroups : System.ComponentModel.Component
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
        private System.Data.SqlClient.SqlDataAdapter sqlDataAdapter1;
	    private System.Data.SqlClient.SqlDataAdapter sqlDataAdapter4;
	    private System.Data.SqlClient.SqlCommand sqlSelectCommand4;
        private System.Data.SqlClient.SqlCommand sqlSelectCommand3;
        private System.Data.SqlClient.SqlCommand sqlUpdateCommand2;
	    private System.Data.SqlClient.SqlDataAdapter sqlDataAdapter2;
	    private System.Data.SqlClient.SqlCommand sqlSelectCommand5;
        private System.Data.SqlClient.SqlConnection sqlConnection1;

		public TargetGroups(System.ComponentModel.IContainer container)
		{
			///
			/// Required for Windows.Forms Class Composition Designer support
			///
			container.Add(this);
			InitializeComponent();
            // Comment this out to use default value 
            sqlConnection1.ConnectionString = TasksModuleInfo.DSN;
		}

		public TargetGroups()
		{
			///
			/// Required for Windows.Forms Class Composition Designer support
			///
			InitializeComponent();
            // Comment this out to use default value 
            sqlConnection1.ConnectionString = TasksModuleInfo.DSN;
		}

		///<summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		///</summary>
		private void InitializeComponent()
		{
			System.Configuration.AppSettingsReader configurationAppSettings = new System.Configuration.AppSettingsReader();
			this.sqlConnection1 = new System.Data.SqlClient.SqlConnection();
            this.sqlDataAdapter1 = new System.Data.SqlClient.SqlDataAdapter();
            this.sqlSelectCommand3 = new System.Data.SqlClient.SqlCommand();
            this.sqlUpdateCommand2 = new System.Data.SqlClient.SqlCommand();
		    this.sqlDataAdapter4 = new System.Data.SqlClient.SqlDataAdapter();
            this.sqlSelectCommand4 = new System.Data.SqlClient.SqlCommand();
            this.sqlDataAdapter2 = new System.Data.SqlClient.SqlDataAdapter();
            this.sqlSelectCommand5 = new System.Data.SqlClient.SqlCommand();
            // 
			// sqlConnection1
			// 
            this.sqlConnection1.ConnectionString = ((string)(configurationAppSettings.GetValue("DSN", typeof(string))));
			this.sqlConnection1.FireInfoMessageEventOnUserErrors = false;
			// 
			// sqlDataAdapter1
			// 
            this.sqlDataAdapter1.SelectCommand = this.sqlSelectCommand3;
			this.sqlDataAdapter1.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
																									  new System.Data.Common.DataTableMapping("Table", "TargetGroupMember", new System.Data.Common.DataColumnMapping[] {
																																																			new System.Data.Common.DataColumnMapping("TargetGroupID", "TargetGroupID"),
																																																			new System.Data.Common.DataColumnMapping("AddressOwnerID", "AddressOwnerID"),
																																																			new System.Data.Common.DataColumnMapping("FirstName", "FirstName"),
																																																			new System.Data.Common.DataColumnMapping("Surname", "Surname"),
																																																			new System.Data.Common.DataColumnMapping("on", "on"),
                                                                                                                                                                            new System.Data.Common.DataColumnMapping("DisplayName", "DisplayName")}),
																									  new System.Data.Common.DataTableMapping("Table1", "Table1", new System.Data.Common.DataColumnMapping[] {
																																																			  new System.Data.Common.DataColumnMapping("TargetGroupID", "TargetGroupID"),
																																																			  new System.Data.Common.DataColumnMapping("AddressOwnerID", "AddressOwnerID"),
																																																			  new System.Data.Common.DataColumnMapping("FirstName", "FirstName"),
																																																			  new System.Data.Common.DataColumnMapping("Surname", "Surname"),
																																																			  new System.Data.Common.DataColumnMapping("on", "on")})});
		    this.sqlDataAdapter1.UpdateCommand = this.sqlUpdateCommand2;
            // 
			// sqlSelectCommand3
			// 
            this.sqlSelectCommand3.CommandText = "[usp_TargetGroupTarget_Sel_on]";
            this.sqlSelectCommand3.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlSelectCommand3.Connection = this.sqlConnection1;
            this.sqlSelectCommand3.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
																									 new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(10)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
																									 new System.Data.SqlClient.SqlParameter("@CaseID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
																									 new System.Data.SqlClient.SqlParameter("@TargetGroupID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
                                                                                                     new System.Data.SqlClient.SqlParameter("@ReadUncommitted", System.Data.SqlDbType.Bit, 1)});	
			// 
			// sqlUpdateCommand2
			// 
			this.sqlUpdateCommand2.CommandText = "[usp_TargetGroupTarget_Upd_on]";
			this.sqlUpdateCommand2.CommandType = System.Data.CommandType.StoredProcedure;
			this.sqlUpdateCommand2.Connection = this.sqlConnection1;
			this.sqlUpdateCommand2.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
																									 new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(10)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
																									 new System.Data.SqlClient.SqlParameter("@TargetGroupID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "TargetGroupID", System.Data.DataRowVersion.Current, null),
																									 new System.Data.SqlClient.SqlParameter("@AddressOwnerID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "AddressOwnerID", System.Data.DataRowVersion.Current, null),
																									 new System.Data.SqlClient.SqlParameter("@on", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "on", System.Data.DataRowVersion.Current, null),
                                                                                                     new System.Data.SqlClient.SqlParameter("@ReadUncommitted", System.Data.SqlDbType.Bit, 1)});
		    // 
			// sqlDataAdapter4
			// 
			this.sqlDataAdapter4.SelectCommand = this.sqlSelectCommand4;
			this.sqlDataAdapter4.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
																									  new System.Data.Common.DataTableMapping("Table", "TargetGroup", new System.Data.Common.DataColumnMapping[] {
																																																				  new System.Data.Common.DataColumnMapping("TargetGroupID", "TargetGroupID"),
																																																				  new System.Data.Common.DataColumnMapping("CaseID", "CaseID"),
																																																				  new System.Data.Common.DataColumnMapping("Name", "Name"),
                                                                                                                                                                                  new System.Data.Common.DataColumnMapping("Description", "Description")})});
			// 
			// sqlSelectCommand4
			// 
			this.sqlSelectCommand4.CommandText = "[usp_TargetGroup_Sel]";
			this.sqlSelectCommand4.CommandType = System.Data.CommandType.StoredProcedure;
			this.sqlSelectCommand4.Connection = this.sqlConnection1;
			this.sqlSelectCommand4.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
																									 new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(10)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
																									 new System.Data.SqlClient.SqlParameter("@CaseID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
																									 new System.Data.SqlClient.SqlParameter("@TargetGroupID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
                                                                                                     new System.Data.SqlClient.SqlParameter("@ReadUncommitted", System.Data.SqlDbType.Bit, 1)});
			// 
			// sqlDataAdapter2
			// 
			this.sqlDataAdapter2.SelectCommand = this.sqlSelectCommand5;
			this.sqlDataAdapter2.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
																									  new System.Data.Common.DataTableMapping("Table", "TargetsAndTargetGroups", new System.Data.Common.DataColumnMapping[] {
																																																							  new System.Data.Common.DataColumnMapping("ID", "ID"),
																																																							  new System.Data.Common.DataColumnMapping("Type", "Type"),
																																																							  new System.Data.Common.DataColumnMapping("ImageUrl", "ImageUrl"),
                                                                                                                                                                                              new System.Data.Common.DataColumnMapping("Description", "Description")})});
			// 
			// sqlSelectCommand5
			// 
			this.sqlSelectCommand5.CommandText = "[usp_TargetsAndTargetGroups_Sel]";
			this.sqlSelectCommand5.CommandType = System.Data.CommandType.StoredProcedure;
			this.sqlSelectCommand5.Connection = this.sqlConnection1;
			this.sqlSelectCommand5.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
																									 new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(10)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
																									 new System.Data.SqlClient.SqlParameter("@CaseID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
																									 new System.Data.SqlClient.SqlParameter("@TargetPictureURL", System.Data.SqlDbType.NVarChar, 500),
																									 new System.Data.SqlClient.SqlParameter("@TargetGroupPictureURL", System.Data.SqlDbType.NVarChar, 500),
                                                                                                     new System.Data.SqlClient.SqlParameter("@ReadUncommitted", System.Data.SqlDbType.Bit, 1)});
		}

        #region Public Methods
		public ALRIDEX.Accelerator.AddressManager.TargetGroupDS GetDS(ALRIDEX.Accelerator.Case.CaseType aCaseType)
		{
			TargetGroup oTargetGroup = new TargetGroup();
			return oTargetGroup.GetDS(-1, aCaseType);
		}

        public ALRIDEX.Accelerator.AddressManager.TargetGroupDS GetSynchroniseDS(ALRIDEX.Accelerator.Case.CaseType aCaseType)
		{
			TargetGroup oTargetGroup = new TargetGroup();
			return oTargetGroup.GetSynchroniseDS(-1, aCaseType);
		}

        public ALRIDEX.Accelerator.AddressManager.TargetGroupDS GetSynchroniseDSChunked(ALRIDEX.Accelerator.Case.CaseType aCaseType, int nextIndex, int chunkSize)
        {
            TargetGroup oTargetGroup = new TargetGroup();
            return oTargetGroup.GetSynchroniseDS(aCaseType, nextIndex, chunkSize);
        }

		public TargetGroup_BaseDS GetBaseDS(int TargetGroupID, ALRIDEX.Accelerator.Case.CaseType aCaseType)
		{
			TargetGroup oTargetGroup = new TargetGroup();
			return oTargetGroup.GetBaseDS(TargetGroupID, aCaseType);    
		}

		public TargetGroup_DetailDS GetDetailDS(int TargetGroupID, ALRIDEX.Accelerator.Case.CaseType aCaseType)
		{
			TargetGroup oTargetGroup = new TargetGroup();
			return oTargetGroup.GetDetailDS(TargetGroupID, aCaseType);    
		}

		public TargetGroup_MembersDS GetMembersDS(int TargetGroupID, ALRIDEX.Accelerator.Case.CaseType aCaseType)
		{
			TargetGroup oTargetGroup = new TargetGroup();
			return oTargetGroup.GetMembersDS(TargetGroupID, aCaseType);    
		}

		public TargetGroup_RoleDS GetRoleDS(int TargetGroupID, ALRIDEX.Accelerator.Case.CaseType aCaseType)
		{
			TargetGroup oTargetGroup = new TargetGroup();
			return oTargetGroup.GetRoleDS(TargetGroupID, aCaseType);    
		}

		public TargetGroup_TargetGroupInCaseDS GetTargetGroupInCaseDS(int TargetGroupID, ALRIDEX.Accelerator.Case.CaseType aCaseType)
		{
			TargetGroup oTargetGroup = new TargetGroup();
			return oTargetGroup.GetTargetGroupInCaseDS(TargetGroupID, aCaseType);    
		}

		public TargetGroup_UpdateMembersDS GetUpdateMembersDS(int TargetGroupID, ALRIDEX.Accelerator.Case.CaseType aCaseType)
		{
			TargetGroup oTargetGroup = new TargetGroup();
			return oTargetGroup.GetUpdateMembersDS(TargetGroupID, aCaseType);    
		}

        public ALRIDEX.Accelerator.AddressManager.TargetGroupDS GetSynchronizationDS()
		{
			TargetGroup oTargetGroup = new TargetGroup();
			return oTargetGroup.GetSynchronizationDS(-1);
		}

        public ALRIDEX.Accelerator.AddressManager.TargetGroupOnOffDS GetTargetGroupMembersOnOff(int CaseID, int TargetGroupID)
        {
            // Initialize the Typed Dataset
            ALRIDEX.Accelerator.AddressManager.TargetGroupOnOffDS oTargetGroupOnOffDS = new ALRIDEX.Accelerator.AddressManager.TargetGroupOnOffDS();
            try
            {
                sqlDataAdapter1.SelectCommand.Parameters["@TargetGroupID"].Value = TargetGroupID;
                sqlDataAdapter1.SelectCommand.Parameters["@CaseID"].Value = CaseID;
                sqlDataAdapter1.SelectCommand.Parameters["@ReadUncommitted"].Value = AppConfig.IsolationLevelReadUncommitted;
                // Increase timeout for very large fetches
			    sqlDataAdapter1.SelectCommand.CommandTimeout = sqlDataAdapter1.SelectCommand.Connection.ConnectionTimeout;
                sqlDataAdapter1.Fill(oTargetGroupOnOffDS.TargetGroupMember);

                return (oTargetGroupOnOffDS);
            }
            catch (Exception excp)
            {
                AcceleratorEvent.LogError(EventMessageID.Msg00017, excp);
                throw excp;
            }
            finally
            {
                if (this.sqlConnection1 != null)
                {
                    this.sqlConnection1.Close();
                }
            }
        }

        public ALRIDEX.Accelerator.AddressManager.TargetsAndTargetGroupsDS GetTargetsAndTargetGroups(int CaseID, string TargetPictureURL, string TargetGroupPictureURL)
        {
            // Initialize the Typed Dataset
            ALRIDEX.Accelerator.AddressManager.TargetsAndTargetGroupsDS oTargetsAndTargetGroupsDS = new ALRIDEX.Accelerator.AddressManager.TargetsAndTargetGroupsDS();
            try
            {
                // Transaction is not being used
                sqlDataAdapter2.SelectCommand.Parameters["@CaseID"].Value = CaseID;
                sqlDataAdapter2.SelectCommand.Parameters["@TargetPictureURL"].Value = TargetPictureURL;
                sqlDataAdapter2.SelectCommand.Parameters["@TargetGroupPictureURL"].Value = TargetGroupPictureURL;
                sqlDataAdapter2.SelectCommand.Parameters["@ReadUncommitted"].Value = AppConfig.IsolationLevelReadUncommitted;
                // Increase timeout for very large fetches
			    sqlDataAdapter2.SelectCommand.CommandTimeout = sqlDataAdapter2.SelectCommand.Connection.ConnectionTimeout;
                sqlDataAdapter2.Fill(oTargetsAndTargetGroupsDS.TargetsAndTargetGroups);

                return (oTargetsAndTargetGroupsDS);
            }
            catch (Exception excp)
            {
                AcceleratorEvent.LogError(EventMessageID.Msg00019, excp);
                throw excp;
            }
            finally
            {
                if (this.sqlConnection1 != null)
                {
                    this.sqlConnection1.Close();
                }
            }
        }

        public void InsertBackgroundJob()
        {
            using (SqlConnection sqlConn = new SqlConnection(TasksModuleInfo.DSN))
            {
                sqlConn.Open();
                SqlCommand sqlCmd = new SqlCommand();
                sqlCmd.Connection = sqlConn;
                sqlCmd.CommandType = CommandType.StoredProcedure;
                sqlCmd.CommandText = "usp_Sync_Job_Add";
                sqlCmd.CommandTimeout = sqlConn.ConnectionTimeout;
                sqlCmd.Parameters.Add(new SqlParameter("@ServerID", (object)TasksModuleInfo.ServerID));
                sqlCmd.Parameters.Add(new SqlParameter("@CustomerID", (object)TasksModuleInfo.CustomerID));
                sqlCmd.Parameters.Add(new SqlParameter("@JobTypeID", (object)JobTypes.AllGroupsSync));
                sqlCmd.Parameters.Add(new SqlParameter("@StatusID", (object)290));
                sqlCmd.Parameters.Add(new SqlParameter("@ItemID", (object)(-1)));
                sqlCmd.ExecuteNonQuery();
            }
        }
        #endregion

        #region Public Properties
        public string TargetGroupTag
        {
            get 
            {
                if (TasksModuleInfo.CustomerType == CustomerType.WallStreetDispute)
                {
                    string strTmpTG = "";
                    if (TasksModuleInfo.CustomerType == CustomerType.WallStreetDispute)
                    {
                        strTmpTG = AppConfig.TargetGroupTag;
                    }
                    if (strTmpTG != null && strTmpTG.Trim().Length > 0)
                    {
                        return strTmpTG + ":";
                    }
                    else
                    {
                        return strTmpTG + "TG:";
                    }
                }
                else
                {
                    return "TG:";
                }
            }
        }

        public string CustodianGroupTag
        {
            get
            {
                if (TasksModuleInfo.CustomerType == CustomerType.WallStreetDispute)
                {
                    string strTmpCG = "";
                    if (TasksModuleInfo.CustomerType == CustomerType.WallStreetDispute)
                    {
                        strTmpCG = AppConfig.CustodianGroupTag;
                    }
                    if (strTmpCG != null && strTmpCG.Trim().Length > 0)
                    {
                        return strTmpCG + ":";
                    }
                    else
                    {
                        return strTmpCG + "CG:";
                    }
                }
                else
                {
                    return "CG:";
                }
            }
        }
        #endregion

	    #region Public Enums
	    public enum ADQueryType
	    {
	        Query = 140,
	        QueryRecurse = 141,
	        Container = 142,
	        ContainerRecurse = 143,
	        NTGroup = 144,
	        NTGroupRecurse = 145,
	        DominoQuery = 146,
	        DominoQueryRecurse = 147,
	        DominoGroup = 148,
	        DominoGroupRecurse = 149,
            NTDistList = 830,
            NTDistListRecurse = 831,
            DominoDistList = 832,
            DominoDistListRecurse = 833
		}
		#endregion
	}
}
