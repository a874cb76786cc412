using System;
using System.Data;
using System.Data.SqlClient;
using System.DirectoryServices;

using ALRIDEX.Accelerator.Common;
using ALRIDEX.Accelerator.Interfaces.TypedDatasets;
using EventMessageID = ALRIDEX.Accelerator.Messages.Resources.EventMessageID;

namespace ALRIDEX.Accelerator.Security
{
	/// <summary>
	/// This class provides the properties and methods necessary for the Domino user maintenance 
	/// screen to function. It is in a component so that environment variables can be set up 
	/// using the Data Adapter Configuration Wizard.
	/// </summary>
	public class DominoUsers : System.ComponentModel.Component
	{
		private System.ComponentModel.IContainer components;
		private System.Data.SqlClient.SqlCommand sqlSelectCommand1;
		private System.Data.SqlClient.SqlConnection sqlConnection1;
		private System.Data.SqlClient.SqlDataAdapter sqlDataAdapter1;

		#region Constructors

		/// <summary>
		/// Context-free empty constructor to satisfy .NET architecture for run-time creation of this component
		/// </summary>
		public DominoUsers()
		{
			InitializeComponent();

			// Use the unchecked DSN so that no exception is raised here while the
			// customer is being switched.
			sqlConnection1.ConnectionString = TasksModuleInfo.UncheckedDSN;
		}

		/// <summary>
		/// Constructor at and means for design-time support
		/// </summary>
		/// <param name="container"></param>
		public DominoUsers(System.ComponentModel.IContainer container)
		{
			container.Add(this);
			InitializeComponent();

			// Unlike the parameterless constructor, this one uses the checked DSN.
			sqlConnection1.ConnectionString = TasksModuleInfo.DSN;
		}
		#endregion
		
		/// <summary>
		/// Loads the Domino users that already exist in the database.
		/// </summary>
		private DominoUsersDS GetExistingDominoUsers()
		{
			try
			{
				DominoUsersDS igDS = new DominoUsersDS();
				DataAdapterHelper.SetTimeOut(ref sqlDataAdapter1);
				sqlDataAdapter1.Fill(igDS.tblAddressUser);	
				return igDS;
			}
			catch(Exception exc)
			{
				AcceleratorEvent.LogError(EventMessageID.Accelerator_SelectingDominoUsers , exc);
				throw exc;
			}
			finally
			{
				if(sqlConnection1 != null) sqlConnection1.Close();
			}
		}
		/// <summary>
		/// Returns details of all Domino users on the specified Domino LDAP server
		/// </summary>
		/// <param name="dominoLDAPServer">Domino LDAP server where is the user directory</param>
		/// <returns>User list from Domino LDAP server</returns>
		public DominoUsersDS GetDominoUsers(string dominoLDAPServer)
		{
			DirectoryEntry dente = new DirectoryEntry(dominoLDAPServer);
			dente.AuthenticationType =AuthenticationTypes.ReadonlyServer;

			DirectorySearcher dirs = new DirectorySearcher(dente, "(objectclass=dominoPerson)");
			dirs.ReferralChasing = ReferralChasingOption.All;
			dirs.SearchScope = SearchScope.Subtree;

			
			DominoUsersDS result = new DominoUsersDS();

			// Existing users are read once, before the directory search, and each result is
			// matched against this in-memory copy.
			DominoUsersDS existingDominoUsers = GetExistingDominoUsers();
			// Disposing the result collection releases the unmanaged search results, even when an
			// entry throws.
			using (SearchResultCollection results = dirs.FindAll())
			foreach(SearchResult dirEntry in results)
			{
				try
				{
					string mailDomain = ADHelper.GetObjectProperty(dirEntry.Properties, "maildomain");
					// Entries without a maildomain cannot form a Notes name, so they are skipped
					// and traced by cn, or by a placeholder when cn is absent too.
					if (mailDomain == null)
					{
						string cn = ADHelper.GetObjectProperty(dirEntry.Properties, "cn");
						ATrace.WriteLine(ATraceLevel.Medium, "Domino_Browse: User '{0}' ignored as no maildomain attribute found.", cn == null ? "<Not defined>" : cn);
						continue;
					}
					string addressText = ADHelper.GetObjectProperty(dirEntry.Properties, "cn");
					string adsPath = ADHelper.GetObjectProperty(dirEntry.Properties, "adspath");
					string notesName = DominoFormatting.FormatNotesNameFromADPath(dominoLDAPServer, adsPath, mailDomain);
					//check to see if this domino user already exists
					DominoUsersDS.tblAddressUserRow[] exists = ((DominoUsersDS.tblAddressUserRow[])existingDominoUsers.tblAddressUser.Select("LotusUserID = '" + EscapeStringForSQL(notesName) + "'"));
					// Only people not yet registered are returned.
					if (exists.Length > 0) continue;
					// The display text is the cn, then " - ", then the Notes name.
					result.tblAddressUser.AddtblAddressUserRow(addressText, notesName, addressText + " - " + notesName,dominoLDAPServer);
				}
				catch (Exception exc)
				{
					// A failure on any one entry is logged and ends the whole browse, and no
					// partial list is returned.
					AcceleratorEvent.LogError(EventMessageID.Accelerator_BrowsingDominoServer , dominoLDAPServer,exc);
					throw exc;
				}

			}
			return result;
		}

		/// <summary>
		/// We need to perform this on strings to be entered into SQL DB as entry of 
		/// ' would end the data area. I do this via string.Replace().
		/// </summary>
		/// <param name="inputString">Input string that may contain ' characters.</param>
		public static string EscapeStringForSQL(string inputString)
		{
			// Each single quote is doubled, so a'b becomes a''b. A null input throws, because
			// Replace is called on it.
			return inputString.Replace("'", "''");
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{	
			this.sqlSelectCommand1 = new System.Data.SqlClient.SqlCommand();
			this.sqlConnection1 = new System.Data.SqlClient.SqlConnection();
			this.sqlDataAdapter1 = new System.Data.SqlClient.SqlDataAdapter();
			// 
			// sqlSelectCommand1
			// 
			this.sqlSelectCommand1.CommandText = "select DisplayName, LotusUserID from view_Existing_Domino_Users";
			this.sqlSelectCommand1.Connection = this.sqlConnection1;
			// 
			// sqlConnection1
			// 
			this.sqlConnection1.ConnectionString = "Data Source=dbserver.example;Initial Catalog=ComplianceCustomer1;Integrated Security=True";
			this.sqlConnection1.FireInfoMessageEventOnUserErrors = false;
			// 
			// sqlDataAdapter1
			// 
			this.sqlDataAdapter1.SelectCommand = this.sqlSelectCommand1;
			this.sqlDataAdapter1.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
																									  new System.Data.Common.DataTableMapping("Table", "view_Existing_Domino_Users", new System.Data.Common.DataColumnMapping[] {
																																																					 new System.Data.Common.DataColumnMapping("DisplayName", "DisplayName"),
																																																					 new System.Data.Common.DataColumnMapping("LotusUserID", "LotusUserID")})});

		}
		#endregion
	}
}
