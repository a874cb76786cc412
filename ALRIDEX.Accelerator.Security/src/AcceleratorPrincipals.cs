/*
 * Manages principal rows (users and groups) in a database through stored procedures and refreshes
 * them from the directory service. AddUser and CheckPrincipals fill rows with GetUserDetails and
 * save them with Update, which runs sqlDataAdapter1's insert, update and delete procedures. The
 * read methods fill a Principals dataset through the same adapters. Every command shares
 * sqlConnection1, and parameter values set by one call stay on the shared select command for the
 * next call. Each public database method closes that connection in its finally block.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.DirectoryServices;
using System.ComponentModel;

using ALRIDEX.Accelerator.Common;
using EventMessageID = ALRIDEX.Accelerator.Messages.Resources.EventMessageID;

namespace ALRIDEX.Accelerator.Security
{
	public class AcceleratorPrincipals : System.ComponentModel.Component
	{
		#region Required Declarations (DO NOT DELETE)
		/// <summary>
		/// sqlDataAdapter1 uses these four commands to select, insert, update and delete
		/// tblPrincipal rows.
		/// </summary>
		private System.Data.SqlClient.SqlCommand sqlSelectCommand1;
		private System.Data.SqlClient.SqlCommand sqlInsertCommand1;
		private System.Data.SqlClient.SqlCommand sqlUpdateCommand1;
		private System.Data.SqlClient.SqlCommand sqlDeleteCommand1;
		private System.Data.SqlClient.SqlConnection sqlConnection1;
		/// <summary>
		/// Executed directly by IsPrincipal rather than through an adapter.
		/// </summary>
		private System.Data.SqlClient.SqlCommand sqlIsPrincipalCmd;
		/// <summary>
		/// Only sqlDataAdapter2 uses this command, so the rows it returns are read but never saved.
		/// </summary>
		private System.Data.SqlClient.SqlCommand sqlSelectCommand2;
		private System.Data.SqlClient.SqlDataAdapter sqlDataAdapter2;
		private System.Data.SqlClient.SqlDataAdapter sqlDataAdapter1;
		#endregion

		#region Constructors

		/// <summary>
		/// Adding the component to the container lets the container dispose it along with its other
		/// components.
		/// </summary>
		public AcceleratorPrincipals(System.ComponentModel.IContainer container)
		{
			container.Add(this);
			InitializeComponent();
			// The connection string set in InitializeComponent is replaced here with the module's
			// reports DSN.
			this.sqlConnection1.ConnectionString= TasksModuleInfo.ReportsDSN ;
		}

		public AcceleratorPrincipals()
		{
			InitializeComponent();
			this.sqlConnection1.ConnectionString= TasksModuleInfo.ReportsDSN ;
		}

		#endregion

		#region Required method Declarations (DO NOT DELETE)

		private void InitializeComponent()
		{
			System.Configuration.AppSettingsReader configurationAppSettings = new System.Configuration.AppSettingsReader();
			this.sqlDataAdapter1 = new System.Data.SqlClient.SqlDataAdapter();
			this.sqlDeleteCommand1 = new System.Data.SqlClient.SqlCommand();
			this.sqlConnection1 = new System.Data.SqlClient.SqlConnection();
			this.sqlInsertCommand1 = new System.Data.SqlClient.SqlCommand();
			this.sqlSelectCommand1 = new System.Data.SqlClient.SqlCommand();
			this.sqlUpdateCommand1 = new System.Data.SqlClient.SqlCommand();
			this.sqlIsPrincipalCmd = new System.Data.SqlClient.SqlCommand();
			this.sqlSelectCommand2 = new System.Data.SqlClient.SqlCommand();
			this.sqlDataAdapter2 = new System.Data.SqlClient.SqlDataAdapter();
			// 
			// sqlDataAdapter1
			// 
			this.sqlDataAdapter1.DeleteCommand = this.sqlDeleteCommand1;
			this.sqlDataAdapter1.InsertCommand = this.sqlInsertCommand1;
			this.sqlDataAdapter1.SelectCommand = this.sqlSelectCommand1;
			this.sqlDataAdapter1.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
																					  new System.Data.Common.DataTableMapping("Table", "tblPrincipal", new System.Data.Common.DataColumnMapping[] {
																																																	   new System.Data.Common.DataColumnMapping("PrincipalID", "PrincipalID"),
																																																	   new System.Data.Common.DataColumnMapping("SID", "SID"),
																																																	   new System.Data.Common.DataColumnMapping("PrincipalName", "PrincipalName"),
																																																	   new System.Data.Common.DataColumnMapping("PrincipalLogin", "PrincipalLogin"),
																																																	   new System.Data.Common.DataColumnMapping("UserType", "UserType"),
																																																	   new System.Data.Common.DataColumnMapping("AddressOwnerID", "AddressOwnerID"),
																																																	   new System.Data.Common.DataColumnMapping("ADSync", "ADSync"),
																																																	   new System.Data.Common.DataColumnMapping("SyncDate", "SyncDate"),
																																																	   new System.Data.Common.DataColumnMapping("RowVersion", "RowVersion"),
																																																	   new System.Data.Common.DataColumnMapping("Deactivated", "Deactivated"),
																																																	   new System.Data.Common.DataColumnMapping("SyncError", "SyncError"),
																																																	   new System.Data.Common.DataColumnMapping("LDAP_Path", "LDAP_Path"),
																																																	   new System.Data.Common.DataColumnMapping("FullName", "FullName")}),
																					  new System.Data.Common.DataTableMapping("Table1", "Table1", new System.Data.Common.DataColumnMapping[] {
																																																	   new System.Data.Common.DataColumnMapping("PrincipalID", "PrincipalID"),
																																																	   new System.Data.Common.DataColumnMapping("SID", "SID"),
																																																	   new System.Data.Common.DataColumnMapping("PrincipalName", "PrincipalName"),
																																																	   new System.Data.Common.DataColumnMapping("PrincipalLogin", "PrincipalLogin"),
																																																	   new System.Data.Common.DataColumnMapping("UserType", "UserType"),
																																																	   new System.Data.Common.DataColumnMapping("AddressOwnerID", "AddressOwnerID"),
																																																	   new System.Data.Common.DataColumnMapping("RowVersion", "RowVersion"),
																																																	   new System.Data.Common.DataColumnMapping("Deactivated", "Deactivated"),
																																																	   new System.Data.Common.DataColumnMapping("ADSync", "ADSync"),
																																																	   new System.Data.Common.DataColumnMapping("SyncDate", "SyncDate"),
																																																	   new System.Data.Common.DataColumnMapping("SyncError", "SyncError"),
																																																	   new System.Data.Common.DataColumnMapping("LDAP_Path", "LDAP_Path"),
																																																	   new System.Data.Common.DataColumnMapping("FullName", "FullName")})});
			this.sqlDataAdapter1.UpdateCommand = this.sqlUpdateCommand1;
			// 
			// sqlDeleteCommand1
			// 
			this.sqlDeleteCommand1.CommandText = "[usp_Principal_Del]";
			this.sqlDeleteCommand1.CommandType = System.Data.CommandType.StoredProcedure;
			this.sqlDeleteCommand1.Connection = this.sqlConnection1;
			this.sqlDeleteCommand1.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
																					 new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
																					 new System.Data.SqlClient.SqlParameter("@Original_PrincipalID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "PrincipalID", System.Data.DataRowVersion.Original, null)});
			// 
			// sqlConnection1
			// 
			this.sqlConnection1.ConnectionString = (string)configurationAppSettings.GetValue("DSN", typeof(string));
			this.sqlConnection1.FireInfoMessageEventOnUserErrors = false;
			// 
			// sqlInsertCommand1
			// 
			this.sqlInsertCommand1.CommandText = "[usp_Principal_Add]";
			this.sqlInsertCommand1.CommandType = System.Data.CommandType.StoredProcedure;
			this.sqlInsertCommand1.Connection = this.sqlConnection1;
			this.sqlInsertCommand1.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
																					 new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
																					 new System.Data.SqlClient.SqlParameter("@SID", System.Data.SqlDbType.NVarChar, 100, "SID"),
																					 new System.Data.SqlClient.SqlParameter("@PrincipalName", System.Data.SqlDbType.NVarChar, 100, "PrincipalName"),
																					 new System.Data.SqlClient.SqlParameter("@PrincipalLogin", System.Data.SqlDbType.NVarChar, 100, "PrincipalLogin"),
																					 new System.Data.SqlClient.SqlParameter("@UserType", System.Data.SqlDbType.NVarChar, 50, "UserType"),
																					 new System.Data.SqlClient.SqlParameter("@ADSync", System.Data.SqlDbType.Bit, 1, "ADSync"),
																					 new System.Data.SqlClient.SqlParameter("@LDAP_Path", System.Data.SqlDbType.NVarChar, 1000, "LDAP_Path"),
																					 new System.Data.SqlClient.SqlParameter("@SyncDate", System.Data.SqlDbType.DateTime, 8, "SyncDate"),
																					 new System.Data.SqlClient.SqlParameter("@SyncError", System.Data.SqlDbType.NVarChar, 250, "SyncError"),
																					 new System.Data.SqlClient.SqlParameter("@AddressOwnerID", System.Data.SqlDbType.Int, 4, "AddressOwnerID"),
																					 new System.Data.SqlClient.SqlParameter("@PerformSelect", System.Data.SqlDbType.Bit, 1)});
			// 
			// sqlSelectCommand1
			// 
			this.sqlSelectCommand1.CommandText = "[usp_Principal_Sel]";
			this.sqlSelectCommand1.CommandType = System.Data.CommandType.StoredProcedure;
			this.sqlSelectCommand1.Connection = this.sqlConnection1;
			this.sqlSelectCommand1.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
																					 new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
																					 new System.Data.SqlClient.SqlParameter("@PrincipalID", System.Data.SqlDbType.Int, 4),
																					 new System.Data.SqlClient.SqlParameter("@UserType", System.Data.SqlDbType.NVarChar, 100, "UserType"),
																					 new System.Data.SqlClient.SqlParameter("@RowVersion", System.Data.SqlDbType.BigInt, 8),
																					 new System.Data.SqlClient.SqlParameter("@ReadUncommitted", System.Data.SqlDbType.Bit, 1)});
			// 
			// sqlUpdateCommand1
			// 
			this.sqlUpdateCommand1.CommandText = "[usp_Principal_Upd]";
			this.sqlUpdateCommand1.CommandType = System.Data.CommandType.StoredProcedure;
			this.sqlUpdateCommand1.Connection = this.sqlConnection1;
			this.sqlUpdateCommand1.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
																					 new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
																					 new System.Data.SqlClient.SqlParameter("@PrincipalID", System.Data.SqlDbType.Int, 4, "PrincipalID"),
																					 new System.Data.SqlClient.SqlParameter("@SID", System.Data.SqlDbType.NVarChar, 100, "SID"),
																					 new System.Data.SqlClient.SqlParameter("@PrincipalName", System.Data.SqlDbType.NVarChar, 100, "PrincipalName"),
																					 new System.Data.SqlClient.SqlParameter("@PrincipalLogin", System.Data.SqlDbType.NVarChar, 100, "PrincipalLogin"),
																					 new System.Data.SqlClient.SqlParameter("@UserType", System.Data.SqlDbType.NVarChar, 50, "UserType"),
																					 new System.Data.SqlClient.SqlParameter("@FullName", System.Data.SqlDbType.NVarChar, 200, "FullName"),
																					 new System.Data.SqlClient.SqlParameter("@ADSync", System.Data.SqlDbType.Bit, 1, "ADSync"),
																					 new System.Data.SqlClient.SqlParameter("@LDAP_Path", System.Data.SqlDbType.NVarChar, 1000, "LDAP_Path"),
																					 new System.Data.SqlClient.SqlParameter("@SyncDate", System.Data.SqlDbType.DateTime, 8, "SyncDate"),
																					 new System.Data.SqlClient.SqlParameter("@SyncError", System.Data.SqlDbType.NVarChar, 250, "SyncError"),
																					 new System.Data.SqlClient.SqlParameter("@AddressOwnerID", System.Data.SqlDbType.Int, 4, "AddressOwnerID")});
			// 
			// sqlIsPrincipalCmd
			// 
			this.sqlIsPrincipalCmd.CommandText = "[usp_IsPrincipal]";
			this.sqlIsPrincipalCmd.CommandType = System.Data.CommandType.StoredProcedure;
			this.sqlIsPrincipalCmd.Connection = this.sqlConnection1;
			this.sqlIsPrincipalCmd.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
																						 new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
																						 new System.Data.SqlClient.SqlParameter("@sSID", System.Data.SqlDbType.NVarChar, 100),
																						 new System.Data.SqlClient.SqlParameter("@iCount", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Output, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null)});
			this.sqlIsPrincipalCmd.UpdatedRowSource = System.Data.UpdateRowSource.FirstReturnedRecord;
			// 
			// sqlSelectCommand2
			// 
			this.sqlSelectCommand2.CommandText = "[usp_Principal_PermissionInCase_Sel]";
			this.sqlSelectCommand2.CommandType = System.Data.CommandType.StoredProcedure;
			this.sqlSelectCommand2.Connection = this.sqlConnection1;
			this.sqlSelectCommand2.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
																						 new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
																						 new System.Data.SqlClient.SqlParameter("@PermissionID", System.Data.SqlDbType.Int, 4),
																						 new System.Data.SqlClient.SqlParameter("@CaseID", System.Data.SqlDbType.Int, 4),
																						 new System.Data.SqlClient.SqlParameter("@ReadUncommitted", System.Data.SqlDbType.Bit, 1)});
			// 
			// sqlDataAdapter2
			// 
			this.sqlDataAdapter2.SelectCommand = this.sqlSelectCommand2;
			this.sqlDataAdapter2.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
																					  new System.Data.Common.DataTableMapping("Table", "tblPrincipal", new System.Data.Common.DataColumnMapping[] {
																																																	   new System.Data.Common.DataColumnMapping("PrincipalID", "PrincipalID"),
																																																	   new System.Data.Common.DataColumnMapping("PrincipalName", "PrincipalName"),
																																																	   new System.Data.Common.DataColumnMapping("PrincipalLogin", "PrincipalLogin"),
																																																	   new System.Data.Common.DataColumnMapping("UserType", "UserType"),
																																																	   new System.Data.Common.DataColumnMapping("AddressOwnerID", "AddressOwnerID"),
																																																	   new System.Data.Common.DataColumnMapping("TargetGroupID", "TargetGroupID"),
																																																	   new System.Data.Common.DataColumnMapping("SID", "SID"),
																																																	   new System.Data.Common.DataColumnMapping("FullName", "FullName")})});
		}

		#endregion

		#region Other methods

		/// <summary>
		/// Looks up a login in the directory and inserts it as a new principal. Any failure is
		/// logged and rethrown to the caller.
		/// </summary>
		public void AddUser( string LoginName )
		{
			// Admin rights for web access are demanded before anything is read or logged.
			TasksModuleInfo.DemandAdminForWebAccess();
			try
			{
				AcceleratorEvent.LogMessage("Adding user: " + LoginName);

				WindowsSecurity security = new WindowsSecurity();

				Principals tempPerinspack = new Principals();

				// The row is created detached, so it only joins the table once the SID check
				// passes.
				Principals.tblPrincipalRow principalRow = tempPerinspack.tblPrincipal.NewtblPrincipalRow();

				this.GetUserDetails( LoginName, principalRow );

				// A failed directory lookup leaves the new row without a SID; it is not added.
				if ( string.IsNullOrEmpty( principalRow["SID"] as string ) )
				{
					throw new Exception( "The directory lookup failed for user " + LoginName );
				}

				// Adding the row marks it as Added, so Update sends it to usp_Principal_Add. With
				// a single row, @PerformSelect is 1.
				tempPerinspack.tblPrincipal.AddtblPrincipalRow(principalRow);

				// Update makes its own admin demand and closes the connection when done.
				Update(tempPerinspack);

				AcceleratorEvent.LogMessage("AddUser OK");
			}
			catch(Exception ex)
			{
				AcceleratorEvent.LogError( EventMessageID.AddUser, ex );
				throw ex;
			}
			finally
			{
				if ( sqlConnection1 != null )
					sqlConnection1.Close();
			}
		}

		/// <summary>
		/// Fills the row's SID, names, login and UserType from the directory entry for LoginName.
		/// On any failure it puts back the values read at the start, logs the error and returns
		/// without throwing. Callers therefore cannot tell success from failure except by
		/// inspecting the row.
		/// </summary>
		public void GetUserDetails( string LoginName, Principals.tblPrincipalRow aRow )
		{
			// Each row column is read inside its own try because a typed row throws on a DBNull
			// column; a new row from AddUser has none set, so the defaults below apply.
			string origPrincipalName = "";
			try
			{
				origPrincipalName = aRow.PrincipalName	;
			}
			catch
			{
				origPrincipalName = "";
			}

			// PrincipalLogin falls back to the LoginName argument rather than an empty string, so
			// the login is always set on the row after a failed lookup.
			string newPrincipalLogin = LoginName;
			try
			{
				newPrincipalLogin = aRow.PrincipalLogin	;
			}
			catch
			{
				newPrincipalLogin = LoginName;
			}

			string origSID = "";
			try
			{
				origSID = aRow.SID	;
			}
			catch
			{
				origSID = "";
			}

			string origFullName = "";
			try
			{
				origFullName = aRow.FullName;
			}
			catch
			{
				origFullName = "";
			}

			try
			{
				AccountInformation ad = new AccountInformation();

				// The domain to search is taken from the login's NT4-style domain part.
				ADConnection adConnection = ad.FindByDomain( ADConnection.GetDomainFromNT4Format( LoginName ) ) ;

				String errorMsg;
				// If no entry is found, reading entry.Properties throws, and the catch below
				// restores the row.
				DirectoryEntry entry = adConnection.GetEntry(LoginName, null, out errorMsg);

				System.DirectoryServices.PropertyCollection properties = entry.Properties;

				// The directory entry name usually reads "CN=Some Name"; the "CN=" prefix is
				// stripped so the plain name is the fallback when displayName is absent or
				// unreadable.
				String fullName = entry.Name;
				if (!string.IsNullOrEmpty(fullName) && fullName.StartsWith("CN=", StringComparison.CurrentCultureIgnoreCase)) fullName = fullName.Substring("CN=".Length);

                try
                {
                    if (properties["displayName"].Value != null)
                        fullName = properties["displayName"].Value.ToString();
                }
                catch { }

				aRow.SID= ADConnection.SIDFromDirectoryEntry( entry )         ;
				// FullName joins the display name and the login with " - ", with forward slashes
				// turned into backslashes, so "Ann Lee" and "DOM/alee" give "Ann Lee - DOM\alee".
				aRow.FullName=fullName + " - " + LoginName.Replace("/","\\");
				aRow.PrincipalName=fullName;
				// UserType takes the directory schema class, such as "user" or "group".
				// GetNTGroups and GetNTGroupsForUser select rows by the value "group".
				aRow.UserType = entry.SchemaClassName;
				aRow.PrincipalLogin = LoginName;
			}
			catch(Exception ex)
			{
				// Restores only these four fields. UserType is left as it was, since it is
				// assigned after the others.
				aRow.PrincipalName	= origPrincipalName;
				aRow.PrincipalLogin	= newPrincipalLogin;
				aRow.SID			= origSID			;
				aRow.FullName		= origFullName		;

				AcceleratorEvent.LogError( EventMessageID.GetUserDetails, LoginName, ex );
			}
		}

		/// <summary>
		/// Reloads every principal, refreshes each one from the directory and saves them all.
		/// Errors are logged and never thrown to the caller.
		/// </summary>
		public void CheckPrincipals()
		{
			try
			{
				AcceleratorEvent.LogMessage("Checking Principal table");

				new WindowsSecurity();

				// The overload without arguments passes -1, so @RowVersion is cleared and all rows
				// are read.
				Principals principals = GetAllPrincipals();

				foreach(Principals.tblPrincipalRow aRow in principals.tblPrincipal.Rows)
				{
					try
					{
						// A failure for one principal is logged and the loop continues, so the
						// rest of the table is still refreshed and saved.
						this.GetUserDetails( aRow.PrincipalLogin, aRow );
					}
					catch(Exception errUser)
					{
						AcceleratorEvent.LogError( EventMessageID.CheckPrincipal, aRow.PrincipalLogin, errUser );
					}
				}

				// All refreshed rows are saved in one call; Update demands admin rights for web
				// access, and any failure there is logged without being rethrown.
				Update(principals);

				AcceleratorEvent.LogMessage("Check Principal table OK");
			}
			catch(Exception ex)
			{
				AcceleratorEvent.LogError( EventMessageID.CheckPrincipals, ex );
			}
		}

		/// <summary>
		/// Returns the group principals that the current remoting caller belongs to. Through
		/// NTGroupPrincipals it also returns their IDs as an XML list.
		/// </summary>
		public Principals GetNTGroupsForUser( string PrincipalName, ref string NTGroupPrincipals )
		{
			Principals returnPrincipals = new Principals();
			Application.Install installInfo = new Application.Install();

			// When the install check fails, the method returns an empty set at once and leaves
			// NTGroupPrincipals as the caller passed it.
			if (!installInfo.IsInstall)
				return returnPrincipals;

			try
			{
				// This local variable shadows the type name within the try block.
				Principals Principals = new Principals();

				// The command timeout is set to the connection timeout before each fill.
				sqlDataAdapter1.SelectCommand.CommandTimeout	= sqlDataAdapter1.SelectCommand.Connection.ConnectionTimeout;
				// @UserType is set here on this shared command; GetAllPrincipals clears it again
				// before its own fill.
				sqlDataAdapter1.SelectCommand.Parameters["@UserType"].Value	= "group";
				sqlDataAdapter1.SelectCommand.Parameters["@ReadUncommitted"].Value	= AppConfig.IsolationLevelReadUncommitted;
				sqlDataAdapter1.Fill(Principals);

				StringBuilder sb = new StringBuilder(1000);
				
				sb.Append("<ROOT>");


				// NT Permission only: fill group principals with IsRemotingCallerInRole
				foreach (Principals.tblPrincipalRow Principal in Principals.tblPrincipal.Rows)
				{
					// Only groups that the remoting caller is a member of are kept; each one adds
					// a Principal element to the XML list and a copy of its row to the result.
					if (TasksModuleInfo.IsRemotingCallerInRole(Principal.PrincipalLogin))
					{
						sb.Append(string.Format("<Principal PrincipalID='{0}' />", Principal.PrincipalID));
                        // ImportRow copies the row with its current row state into the result
                        // table. The filled source dataset is discarded afterwards.
                        returnPrincipals.tblPrincipal.ImportRow(Principal);
					}
				}


				sb.Append("</ROOT>");
				// The XML goes back through the ref argument, for example "<ROOT><Principal
				// PrincipalID='7' /></ROOT>"; with no matching group it is "<ROOT></ROOT>".
				NTGroupPrincipals = sb.ToString();

				return returnPrincipals;
			}
			catch(Exception ex)
			{
				AcceleratorEvent.LogError( EventMessageID.LoadPrincipal, ex );
				throw ex;
			}
			finally
			{
				if ( sqlConnection1 != null )
					sqlConnection1.Close();
			}
		}

		public Principals GetNTGroups()
		{
			Principals Principals = new Principals();

            try
			{
                
				sqlDataAdapter1.SelectCommand.CommandTimeout	= sqlDataAdapter1.SelectCommand.Connection.ConnectionTimeout;
				sqlDataAdapter1.SelectCommand.Parameters["@UserType"].Value	= "group";
				sqlDataAdapter1.SelectCommand.Parameters["@ReadUncommitted"].Value	= AppConfig.IsolationLevelReadUncommitted;
				sqlDataAdapter1.Fill(Principals);
				
				return Principals;
			}
			catch(Exception ex)
			{
				AcceleratorEvent.LogError( EventMessageID.LoadPrincipal, ex );
				throw ex;
			}
			finally
			{
				if ( sqlConnection1 != null )
					sqlConnection1.Close();
			}
		}

		/// <summary>
		/// -1 marks "no row version", and the overload below turns it into a null parameter.
		/// </summary>
		public Principals GetAllPrincipals( )
		{
			return GetAllPrincipals( -1 );
		}

		public Principals GetAllPrincipals( long RowVersion )
		{
			Principals Principals = new Principals();

			try
			{
				
				sqlDataAdapter1.SelectCommand.CommandTimeout	= sqlDataAdapter1.SelectCommand.Connection.ConnectionTimeout;
				sqlDataAdapter1.SelectCommand.Parameters["@ReadUncommitted"].Value	= AppConfig.IsolationLevelReadUncommitted;
				sqlDataAdapter1.SelectCommand.Parameters["@UserType"].Value	= null;
				// A value of -1 clears @RowVersion, so the overload without arguments gets
				// every principal; any other value is passed to the procedure as given.
				if ( RowVersion > -1 )
				{
					sqlDataAdapter1.SelectCommand.Parameters["@RowVersion"].Value = RowVersion;
				}
				else
				{
					sqlDataAdapter1.SelectCommand.Parameters["@RowVersion"].Value = null;
				}

				sqlDataAdapter1.Fill(Principals);
				
				return Principals;
			}
			catch(Exception ex)
			{
				AcceleratorEvent.LogError( EventMessageID.LoadPrincipal, ex );
				throw ex;
			}
			finally
			{
				if ( sqlConnection1 != null )
					sqlConnection1.Close();
			}
		}

		/// <summary>
		/// Uses the second adapter. Both IDs and the read-uncommitted flag are set on every call,
		/// so no earlier value carries over.
		/// </summary>
		public Principals GetPrincipalsWithPermisionInCase( int PermissionID, int CaseID )
		{
			Principals Principals = new Principals();

			try
			{
				
				sqlDataAdapter2.SelectCommand.CommandTimeout	= sqlDataAdapter2.SelectCommand.Connection.ConnectionTimeout;
				sqlDataAdapter2.SelectCommand.Parameters["@ReadUncommitted"].Value	= AppConfig.IsolationLevelReadUncommitted;

				sqlDataAdapter2.SelectCommand.Parameters["@PermissionID"].Value	= PermissionID;
				sqlDataAdapter2.SelectCommand.Parameters["@CaseID"].Value	= CaseID;

				sqlDataAdapter2.Fill(Principals);
				
				return Principals;
			}
			catch(Exception ex)
			{
				AcceleratorEvent.LogError( EventMessageID.LoadPrincipal, ex );
				throw ex;
			}
			finally
			{
				if ( sqlConnection1 != null )
					sqlConnection1.Close();
			}
		}

		#region IsPrincipal
		public bool IsPrincipal(string sSID)
		{
			// The open happens outside the try, so a connection failure is thrown to the caller
			// rather than turned into false.
			sqlIsPrincipalCmd.Connection.Open();
			try
			{
				sqlIsPrincipalCmd.Parameters["@sSID"].Value = sSID;
				sqlIsPrincipalCmd.CommandTimeout = sqlIsPrincipalCmd.Connection.ConnectionTimeout;
				// Output parameters are populated only after execution, so @iCount is read after
				// this call. A null count fails the cast and falls into the catch.
				sqlIsPrincipalCmd.ExecuteNonQuery();

				// The procedure returns its count through the @iCount output parameter, and any
				// value above zero means the SID is known.
				if ((int)sqlIsPrincipalCmd.Parameters["@iCount"].Value > 0)
					return true;
				else
					return false;
			}
			catch(Exception ex)
			{
				// Any database error is logged and reported as "not a principal" instead of being
				// thrown.
				AcceleratorEvent.LogError( EventMessageID.IsPrincipal, ex );
				return false;
			}
			finally
			{
				sqlIsPrincipalCmd.Connection.Close();
			}
		}
		#endregion

		#endregion

		#region Required overwrites Declarations (DO NOT DELETE)

		/// <summary>
		/// Saves all pending changes in the dataset through sqlDataAdapter1. The row state of each
		/// row picks the procedure: Added rows go to insert, Modified rows to update, Deleted rows
		/// to delete. Errors are logged and rethrown.
		/// </summary>
		public void Update(Principals dataset)
		{
			TasksModuleInfo.DemandAdminForWebAccess();
			try
			{
				AcceleratorEvent.LogMessage("AcceleratorPrincipals: Update start: Dataset Size:" + dataset.tblPrincipal.Rows.Count.ToString() + "   Data changed: " + dataset.HasChanges().ToString() );

				DataAdapterHelper.SetTimeOut(ref this.sqlDataAdapter1);

				// @PerformSelect is 1 only when the table holds at most one row; bulk saves pass
				// 0, which spares a read-back for every inserted row.
				this.sqlDataAdapter1.InsertCommand.Parameters["@PerformSelect"].Value = dataset.tblPrincipal.Rows.Count > 1 ? 0 : 1;
				this.sqlDataAdapter1.Update(dataset);

				AcceleratorEvent.LogMessage("AcceleratorPrincipals: Update end");
			}
			catch(Exception ex)
			{
				AcceleratorEvent.LogError( EventMessageID.AcceleratorCall, ex );
				throw ex;
			}
			finally
			{
				// The connection is closed without a null check, unlike in the other methods.
				this.sqlConnection1.Close();
			}
		}

		#endregion

		/// <summary>
		/// Declares the Win32 advapi32 function that converts a binary SID pointer into its string
		/// form.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("advapi32", CharSet=System.Runtime.InteropServices.CharSet.Auto)]
		private static extern bool ConvertSidToStringSid(IntPtr pSID, [System.Runtime.InteropServices.In()]
			[System.Runtime.InteropServices.Out()]
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPTStr)] 
			ref string pStringSid);
	}
}
