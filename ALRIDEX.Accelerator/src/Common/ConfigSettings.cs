using System;
using System.Data;
using System.Data.SqlClient;
using System.ComponentModel;
using ALRIDEX.Accelerator.Messages;
using EventMessageID = ALRIDEX.Accelerator.Messages.Resources.EventMessageID;

namespace ALRIDEX.Accelerator.Common
{
	/// <summary>
	/// The ConfigSettings class provides Collection-like functionality to retrieve configuration settings data from the SQL database
	/// and to read/write its properties
	/// </summary>
	public class ConfigSettings : Component
	{
		private System.Data.SqlClient.SqlConnection sqlConfigConnection;
		private System.Data.SqlClient.SqlCommand sqlConfigUpdateCmd;
		private System.Data.SqlClient.SqlCommand sqlConfigDeleteCmd;
		private System.Data.SqlClient.SqlDataAdapter sqlConfigurationAdapter;
		private System.Data.SqlClient.SqlCommand sqlConfigurationSelCmd;
		private System.Data.SqlClient.SqlDataAdapter sqlConfigSectionAdapter;
		private System.Data.SqlClient.SqlCommand sqlConfigSectionSelCmd;
		private System.Data.SqlClient.SqlCommand sqlConfigInsertCmd;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Create a new instance of ConfigSettings
		/// </summary>
		public ConfigSettings(System.ComponentModel.IContainer container)
		{
			container.Add(this);
			InitializeComponent();
			sqlConfigConnection.ConnectionString = TasksModuleInfo.DSN;
		}

		/// <summary>
		/// Creates a new instance of ConfigSettings
		/// </summary>
		public ConfigSettings()
		{
			InitializeComponent();
			sqlConfigConnection.ConnectionString = AppConfig.ConfigurationDSN;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}		

		#region Public enumerators/flags
		/// <summary>
		/// Enumerator identifying the types of data types of configuration settings
		/// Used by the ConfigSettingEditorHelper as meta-data to display input controls or validate input
		/// </summary>
		public enum DataType {Enum = 90, DateTime = 91, Date = 92, Time = 93, Integer = 94, Float = 95, String = 96, Boolean = 97, File = 98}
		
		/// <summary>
		/// Flagged enumerator identifying the application types to retrieve data for.
		/// </summary>
		[Flags]
		public enum ApplicationType{Undefined = 0, Compliance = 1, Discovery = 2, CustodianManager = 4};

		/// <summary>
		/// Enumerator identifying what type of user the configuration setting is available or has effect on.
		/// </summary>
		public enum Scope{Undefined = 0, Customer = 1, Global = 2};

		/// <summary>
		/// Flagged enumerator identifying what services need to be restarted following a change in the configuration setting
		/// </summary>
		[Flags]
		public enum RestartRequired{None = 0x0, AS = 0x01, ATM = 0x02, WebApp = 0x04, JournalConnector = 0x08, ServiceManager = 0x10, AnalyticCases = 0x20};
		#endregion

		#region Public Methods
		#region GetDS
		/// <summary>
		/// The GetDS method returns a DataSet of configuration settings data from the SQL database.
		/// Users MUST call this Method to retrieve the current configuration settings data for the current customer
		/// or the current Global administrator 
		/// 
		/// For Customer administrators, the method will return configuration data that is common to both Discovery and Compliance
		/// as well as data that is not common to both modules
		/// 
		/// For Global administrators, the method returns configuration settings that are not bound to a customer or case ID
		/// </summary>
		/// <param name="CustomerID">The ID of the current customer.  Use -1 to obtain a DataSet
		/// containing general application configuration settings (not Customer specific)</param>
		/// <param name="SystemCaseID">The CaseID of the current Discovery or Compliance System case to retieve
		/// configuration settings for (pass -1 to obtain case agnostic settings).</param>
		/// <param name="appType">One of the ApplicationType enumerator values providing configuration settings for</param>
		/// <returns>A DataSet containing one table called Section containing two fields,
		/// SectionID and SectionName, and another table called Settings containing all the
		/// configuration settings for the table called Section</returns>
		public ConfigSettingsDS GetDS(int CustomerID, int SystemCaseID, ApplicationType appType, bool keyValuePairsOnly)
		{
			ConfigSettingsDS DS = new ConfigSettingsDS();
			try
			{
				// An empty server name in the connection string skips the database entirely and
				// returns an empty DataSet with no Section or Settings rows, rather than failing
				// on Open.
				if( this.sqlConfigSectionAdapter.SelectCommand.Connection.DataSource.Trim() == "" )
				{
					return DS;
				}

				// In key/value mode the Section table is never filled, so the relations are
				// cleared first; otherwise the Settings rows would point at parent Section rows
				// that do not exist and the Fill would fail the constraint.
				if( keyValuePairsOnly )
				{
					DS.Relations.Clear();
				}
				else
				{
					// The connection is opened only on this path. In key/value mode the Settings
					// adapter opens and closes the connection itself, while here the connection
					// stays open across both Fill calls.
					this.sqlConfigConnection.Open();
					// NOTE: Column mapping for this section is done in the InitializeComponent method below
					this.sqlConfigSectionAdapter.SelectCommand.Parameters["@ApplicationType"].Value = Convert.ToInt32(appType);
					// The command timeout is set equal to the connection timeout, so a slow stored
					// procedure gets as long as the connection string allows (500 seconds with the
					// designer default) instead of the 30-second command default.
					this.sqlConfigSectionAdapter.SelectCommand.CommandTimeout = this.sqlConfigSectionAdapter.SelectCommand.Connection.ConnectionTimeout; 
					this.sqlConfigSectionAdapter.Fill(DS.Section);
				}

				// NOTE: Column mapping for this section is done in the InitializeComponent method below
				this.sqlConfigurationAdapter.SelectCommand.Parameters["@CustomerID"].Value = CustomerID;
				// SystemCaseID goes straight to @CaseID. GetConfigSettings passes its mapped
				// application number here, so that number does the work of a case ID.
				this.sqlConfigurationAdapter.SelectCommand.Parameters["@CaseID"].Value = SystemCaseID;
				this.sqlConfigurationAdapter.SelectCommand.Parameters["@ApplicationType"].Value = Convert.ToInt32(appType);
				this.sqlConfigurationAdapter.SelectCommand.Parameters["@KeyValuePairsOnly"].Value = keyValuePairsOnly;
				this.sqlConfigurationAdapter.SelectCommand.CommandTimeout = this.sqlConfigurationAdapter.SelectCommand.Connection.ConnectionTimeout; 
				this.sqlConfigurationAdapter.Fill(DS.Settings);
			}
			catch(Exception e)
			{
				AcceleratorEvent.LogError(EventMessageID.WebConfigurationGetDSFailed,e);
				// Rethrowing the caught variable resets the stack trace to this line. The logged
				// event keeps the original one.
				throw(e);
			}
			finally
			{
				// The connection is closed even when nothing opened it; Close on a connection that
				// is already closed does nothing.
				if( this.sqlConfigConnection != null )
				{
					this.sqlConfigConnection.Close();
				}
			}
			// The trace runs only after a successful load. The early return for an empty data
			// source skips it.
			ATrace.WriteLine(ATraceLevel.Medium, String.Format("{0} configuration keys loaded for Customer {1} of type {2}", DS.Settings.Rows.Count, CustomerID, appType));
			return DS;
		}

		public ConfigSettingsDS GetDS(int CustomerID, int SystemCaseID, ApplicationType appType)
		{
			return GetDS(CustomerID, SystemCaseID, appType, false);
		}
		#endregion

		#region UpdateDS
		/// <summary>
		/// The UpdateDS method updates the SQL database from the values passed in the configuration
		/// settings DataSet provided.
		/// 
		/// This method MUST ONLY be called from the web configuration pages, and not from
		/// any other code module (which are encouraged to use ConfigurationSettings interface for read-only
		/// access).  This method determines whether the connecting user is a Global admin, a customer
		/// admin, or an agent and will use role-based security to determine whether certain 
		/// configuration settings should and can be modified, and whether the modification should occur
		/// at the system case or the user settings level. The method also checks for whether the configuration
		/// setting already exists, and whether the scope of the setting is the application or the user, allowing
		/// only overriding at the specific level (e.g. if the user sets a search setting and it already exists at the application level
		/// only an update is performed to the user level configuration setting rather than deleting and inserting a new record)
		/// 
		/// Users of this method must supply each of the configuration settings that are to be updated in the 
		/// DataTable called Settings (or use the appropriate derived class method).
		/// 
		/// Settings can be deleted from the database by setting them to their default values as defined in the
		/// database.  NOTE: This differs to setting the string of the setting to an empty string, which still
		/// constitutes a valid configuration setting value.
		/// </summary>
		/// <param name="DS">The configuration settings DataSet with one DataTable containing  
		/// configuration setting data that are to be updated</param> 
		/// <returns>The same instance as parameter DS, but the ValueVarBin string will have been regenerated 
		/// from its string and datatype</returns>
		public ConfigSettingsDS UpdateDS(ConfigSettingsDS DS)
		{
			return UpdateDS(DS, true);
		}

		public ConfigSettingsDS UpdateDS(ConfigSettingsDS DS, bool continueUpdateOnError)
		{
            // bug 274992 - Security: Data Injection Restrictions are not enforced when saving, Just need admin privs, security not based on tasksmodule type.
            TasksModuleInfo.DemandAdminForWebAccess(); 
 			// The connection is opened before the try block, so a failure to open throws without
 			// rolling back or logging, and the connection is not closed there either.
 			this.sqlConfigConnection.Open();
			SqlTransaction sqlTran = this.sqlConfigConnection.BeginTransaction("UpdateConfigSettings");
			try
			{
				// Rows flagged RevertToDefault are marked Deleted, so the adapter sends them to
				// usp_ConfigSetting_Del and the stored value falls back to the database default.
				// This is different from an empty string, which is still saved as a value.
				foreach(ConfigSettingsDS.SettingsRow Row in DS.Settings)
				{
					if( Row.RevertToDefault == true )
					{
						Row.Delete();
					}
				}

				// Set transaction for each command
				sqlConfigurationAdapter.UpdateCommand.Transaction = sqlTran;
				// All three adapter commands have to join the same transaction. A command that
				// runs on the connection outside the open transaction is rejected by SqlClient.
				sqlConfigurationAdapter.InsertCommand.Transaction = sqlTran;
				sqlConfigurationAdapter.DeleteCommand.Transaction = sqlTran;
				DataAdapterHelper.SetTimeOut(ref this.sqlConfigurationAdapter);
				// With the default of true, a failing row does not stop Update. The error is left
				// on the row, and the loop below decides whether the whole batch fails.
				this.sqlConfigurationAdapter.ContinueUpdateOnError = continueUpdateOnError;
				this.sqlConfigurationAdapter.Update(DS.Settings);

				foreach( ConfigSettingsDS.SettingsRow Row in DS.Settings)
				{
					if( Row.HasErrors )
					{
						// A failed delete is only traced, because reverting a setting that already
						// has its default value finds no row to remove. A failed insert or update
						// throws, and the catch below rolls everything back.
						if( Row.RowState != System.Data.DataRowState.Deleted )
						{
							throw new Exception(Row.RowError);
						}
						else
						{
							ATrace.WriteLine(this,	ATraceLevel.Medium, "Error when deleting config setting ignored, as probably due to revert to default of setting already on default. RowError={0}", Row.RowError);
						}
					}
				}

				// The cache entry is dropped only after Commit, so readers never reload values
				// that might still roll back. It is keyed on the current session's customer,
				// whatever customer the rows belong to.
				sqlTran.Commit();
				
				// Now that the configuration settings have been committed, drop the cached copy
				ConfigSettingsCache.Refresh(TasksModuleInfo.CustomerID);
			}
			catch(Exception e)
			{
				sqlTran.Rollback();
				AcceleratorEvent.LogError(EventMessageID.WebConfigurationUpdateDSFailed,e);
				throw(e);
			}
			finally
			{
				if( this.sqlConfigConnection != null )
				{
					this.sqlConfigConnection.Close();
				}
			}
			return DS;
		}	
		#endregion
		#endregion

		#region InitializeComponent
		private void InitializeComponent()
		{
			this.sqlConfigurationAdapter = new System.Data.SqlClient.SqlDataAdapter();
			this.sqlConfigInsertCmd = new System.Data.SqlClient.SqlCommand();
			this.sqlConfigConnection = new System.Data.SqlClient.SqlConnection();
			this.sqlConfigurationSelCmd = new System.Data.SqlClient.SqlCommand();
			this.sqlConfigUpdateCmd = new System.Data.SqlClient.SqlCommand();
			this.sqlConfigDeleteCmd = new System.Data.SqlClient.SqlCommand();
			this.sqlConfigSectionAdapter = new System.Data.SqlClient.SqlDataAdapter();
			this.sqlConfigSectionSelCmd = new System.Data.SqlClient.SqlCommand();
			// 
			// sqlConfigurationAdapter
			// 
			this.sqlConfigurationAdapter.InsertCommand = this.sqlConfigInsertCmd;
			this.sqlConfigurationAdapter.SelectCommand = this.sqlConfigurationSelCmd;
			this.sqlConfigurationAdapter.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
																											  new System.Data.Common.DataTableMapping("Table", "Settings", new System.Data.Common.DataColumnMapping[] {
																																																						 new System.Data.Common.DataColumnMapping("ConfigurationID", "ConfigurationID"),
																																																						 new System.Data.Common.DataColumnMapping("CaseID", "CaseID"),
																																																						 new System.Data.Common.DataColumnMapping("PrincipalID", "PrincipalID"),
																																																						 new System.Data.Common.DataColumnMapping("Name", "Name"),
																																																						 new System.Data.Common.DataColumnMapping("Description", "Description"),
																																																						 new System.Data.Common.DataColumnMapping("Val", "Val"),
																																																						 new System.Data.Common.DataColumnMapping("TypeID", "TypeID"),
																																																						 new System.Data.Common.DataColumnMapping("Minimum", "Minimum"),
																																																						 new System.Data.Common.DataColumnMapping("Maximum", "Maximum"),
																																																						 new System.Data.Common.DataColumnMapping("DefaultVal", "DefaultVal"),
																																																						 new System.Data.Common.DataColumnMapping("RestartRequired", "RestartRequired"),
																																																						 new System.Data.Common.DataColumnMapping("Visible", "Visible"),
																																																						 new System.Data.Common.DataColumnMapping("ConfigurationSection", "ConfigurationSection")})});
			this.sqlConfigurationAdapter.UpdateCommand = this.sqlConfigUpdateCmd;
			this.sqlConfigurationAdapter.DeleteCommand = this.sqlConfigDeleteCmd;
			// 
			// sqlConfigInsertCmd
			// 
			this.sqlConfigInsertCmd.CommandText = "[usp_ConfigSetting_Add]";
			this.sqlConfigInsertCmd.CommandType = System.Data.CommandType.StoredProcedure;
			this.sqlConfigInsertCmd.Connection = this.sqlConfigConnection;
			this.sqlConfigInsertCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null));
			this.sqlConfigInsertCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@CustomerID", System.Data.SqlDbType.Int, 4, "CustomerID"));
			this.sqlConfigInsertCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@ConfigurationID", System.Data.SqlDbType.Int, 4, "ConfigurationID"));
			this.sqlConfigInsertCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@CaseID", System.Data.SqlDbType.Int, 4, "CaseID"));
			this.sqlConfigInsertCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Val", System.Data.SqlDbType.NVarChar, 1073741823, "Val"));
			this.sqlConfigInsertCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@ModifiedBy", System.Data.SqlDbType.NVarChar, 100, "ModifiedBy"));
			// 
			// sqlConfigConnection
			// 
			this.sqlConfigConnection.ConnectionString = "server=.;Integrated Security=true;Initial Catalog=EVConfiguration;Connection Timeo" +
				"ut=500";
			// 
			// sqlConfigurationSelCmd
			// 
			this.sqlConfigurationSelCmd.CommandText = "[usp_ConfigSetting_Sel]";
			this.sqlConfigurationSelCmd.CommandType = System.Data.CommandType.StoredProcedure;
			this.sqlConfigurationSelCmd.Connection = this.sqlConfigConnection;
			this.sqlConfigurationSelCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null));
			this.sqlConfigurationSelCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@CustomerID", System.Data.SqlDbType.Int, 4));
			this.sqlConfigurationSelCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@CaseID", System.Data.SqlDbType.Int, 4));
			this.sqlConfigurationSelCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@ApplicationType", System.Data.SqlDbType.Int, 4));
			this.sqlConfigurationSelCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@KeyValuePairsOnly", System.Data.SqlDbType.Bit, 1));
			// 
			// sqlConfigUpdateCmd
			// 
			this.sqlConfigUpdateCmd.CommandText = "[usp_ConfigSetting_Upd]";
			this.sqlConfigUpdateCmd.CommandType = System.Data.CommandType.StoredProcedure;
			this.sqlConfigUpdateCmd.Connection = this.sqlConfigConnection;
			this.sqlConfigUpdateCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null));
			this.sqlConfigUpdateCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@CustomerID", System.Data.SqlDbType.Int, 4, "CustomerID"));
			this.sqlConfigUpdateCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@ConfigurationID", System.Data.SqlDbType.Int, 4, "ConfigurationID"));
			this.sqlConfigUpdateCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@CaseID", System.Data.SqlDbType.Int, 4, "CaseID"));
			this.sqlConfigUpdateCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Val", System.Data.SqlDbType.NText, 1073741823, "Val"));
			this.sqlConfigUpdateCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@ModifiedBy", System.Data.SqlDbType.NVarChar, 100, "ModifiedBy"));
			// 
			// sqlConfigDeleteCmd
			// 
			this.sqlConfigDeleteCmd.CommandText = "[usp_ConfigSetting_Del]";
			this.sqlConfigDeleteCmd.CommandType = System.Data.CommandType.StoredProcedure;
			this.sqlConfigDeleteCmd.Connection = this.sqlConfigConnection;
			this.sqlConfigDeleteCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@CustomerID", System.Data.SqlDbType.Int, 4, "CustomerID"));
			this.sqlConfigDeleteCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@ConfigurationID", System.Data.SqlDbType.Int, 4, "ConfigurationID"));
			this.sqlConfigDeleteCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@CaseID", System.Data.SqlDbType.Int, 4, "CaseID"));
			// 
			// sqlConfigSectionAdapter
			// 
			this.sqlConfigSectionAdapter.SelectCommand = this.sqlConfigSectionSelCmd;
			this.sqlConfigSectionAdapter.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
																											  new System.Data.Common.DataTableMapping("Table", "tblConfigurationSection", new System.Data.Common.DataColumnMapping[] {
																																																						  new System.Data.Common.DataColumnMapping("SectionID", "SectionID"),
																																																						  new System.Data.Common.DataColumnMapping("SectionName", "SectionName"),
																																																						  new System.Data.Common.DataColumnMapping("NumVisibleConfigs", "NumVisibleConfigs")})});
			// 
			// sqlConfigSectionSelCmd
			// 
			this.sqlConfigSectionSelCmd.CommandText = "[usp_ConfigSection_Sel]";
			this.sqlConfigSectionSelCmd.CommandType = System.Data.CommandType.StoredProcedure;
			this.sqlConfigSectionSelCmd.Connection = this.sqlConfigConnection;
			this.sqlConfigSectionSelCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null));
			this.sqlConfigSectionSelCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@ApplicationType", System.Data.SqlDbType.Int, 4));

		}
		#endregion
	}
}
