using System;
using System.Data;
using System.Data.SqlClient;
using ALRIDEX.Accelerator.Common;
using EventMessageID = ALRIDEX.Accelerator.Messages.Resources.EventMessageID;
using ALRIDEX.Accelerator.Configuration;
using System.Collections.Generic;

namespace ALRIDEX.Accelerator.Security
{
	/// <summary>
	/// Checks whether a login has a configured case, department or application privilege.
	/// </summary>
	public class CaseSpecificPermission : System.ComponentModel.Component, ILoginsWithPermission
	{
		private System.ComponentModel.IContainer components;
		private CustomerType _ctype;

		private System.Data.SqlClient.SqlConnection sqlConnection1;
		private System.Data.SqlClient.SqlCommand GetLogins;

		/// <summary>
		/// Writes a new item to the permission container for the DeptPrivelege.
		/// </summary>
		/// <param name="permission">Department privilege to check.</param>
		/// <remarks>Compliance database only.</remarks>
		public CaseSpecificPermission(DeptPrivilege permission)
			: this((int)CaseSecurityAppID.DepartmentPrivilege, (int)permission, true)
		{}

		/// <summary>
		/// Writes a new item to the permission container for the CasePrivelege.
		/// </summary>
		/// <param name="permission">Case privilege to check.</param>
		/// <remarks>Discovery database only.</remarks>
		public CaseSpecificPermission(CasePrivilege permission)
			: this((int)CaseSecurityAppID.CasePrivilege, (int)permission, false)
		{}

		/// <summary>
		/// Writes a new item to the permission container for the ApplicationPrivilege.
		/// </summary>
		/// <param name="permission">Application privilege to check.</param>
		/// <remarks>Compliance database only.</remarks>
		public CaseSpecificPermission(ApplicationPrivilege permission)
			: this((int)CaseSecurityAppID.ApplicationPrivilege, (int)permission, true)
		{}

		/// <summary>
		/// Writes a new item to the permission container for the DiscoveryApplicationPrivelege.
		/// </summary>
		/// <param name="permission">Discovery Application privilege to check.</param>
		/// <remarks>Discovery database only.</remarks>
		public CaseSpecificPermission(DiscoveryApplicationPrivilege permission)
			: this((int)CaseSecurityAppID.DiscoveryApplicationPrivilege, (int)permission, false)
		{}

		// Cach logins to reduce SQL dependence

		private Dictionary<int, List<string>> _LoginsDict = new Dictionary<int, List<string>>();
		private readonly object _lock = new object();

		private CaseSpecificPermission(int CaseType, int PermissionID, bool Compliance)
		{
			InitializeComponent();

			// The permission only applies to customers of the matching database type.
			if (Compliance)
				_ctype = CustomerType.Compliance;
			else
				_ctype = CustomerType.Discovery;

			// The parameters are fixed for the life of the instance, so each cached list holds one
			// permission's logins per customer.
			GetLogins.Parameters["@CaseType"].Value = CaseType;
			GetLogins.Parameters["@PermissionID"].Value = PermissionID;
		}

		/// <summary>
		/// Constructor at container level for the logins that have permissions.
		/// </summary>
		/// <param name="container">Container to add this component to.</param>
		public CaseSpecificPermission(System.ComponentModel.IContainer container)
		{
			container.Add(this);
			InitializeComponent();
		}

		/// <summary>
		/// Searches the cache for the Login and if the customer is not cached loads the logins from the SQL Server.
		/// </summary>
		/// <param name="details">Details of the customer to check for.</param>
		/// <param name="PrincipalLogin">Login name of the user to check.</param>
		/// <returns><c>true</c> if it has the permission, <c>false</c> otherwise.</returns>
		private bool IsInLoginList(Interfaces.ICustomerDetails details, string PrincipalLogin)
		{
			List<string> LoginArray;
			bool bKey;

			// The first lookup takes the lock only for the read, so cached customers never wait on
			// a SQL load. Contains runs outside the lock because a list is fully filled before it
			// is stored and is never changed afterwards.
			lock (_lock)
				bKey = _LoginsDict.TryGetValue(details.CustomerID, out LoginArray);
			if (bKey && LoginArray != null)
				return LoginArray.Contains(PrincipalLogin); 

			// Check again under the lock, because another thread may have loaded this customer
			// between the two locks. Loading while holding the lock means only one load runs at a
			// time, and every lookup waits for it.
			lock (_lock)
			{
				bKey = _LoginsDict.TryGetValue(details.CustomerID, out LoginArray);
				if (bKey && LoginArray != null)
					return LoginArray.Contains(PrincipalLogin);

				// A key that maps to null, as Refresh leaves it, counts as not cached, so it is
				// loaded again here.
				LoginArray = new List<string>(256);
				ATrace.WriteLine(this, ATraceLevel.High,
				                 "Loading permissions from SQL; Customer details:\n{0}", details);
				SqlDataReader reader = null;
				try
				{
					// The connection and command are shared across customers and retargeted here,
					// so this load must stay inside the lock.
					this.sqlConnection1.ConnectionString = details.DSN;
					this.sqlConnection1.Open();
					GetLogins.CommandTimeout = this.sqlConnection1.ConnectionTimeout;
					reader = GetLogins.ExecuteReader();
					while (reader.Read())
						LoginArray.Add(reader.GetString(0));
				}
				finally
				{
					if (reader != null)
						reader.Close();
					this.sqlConnection1.Close();
				}
				// If the query throws, nothing is stored, and the next call for this customer
				// tries SQL again.
				_LoginsDict[details.CustomerID] = LoginArray;
				// Login matching uses the default string equality, so it is case-sensitive and
				// exact.
				return LoginArray.Contains(PrincipalLogin);
			}
		}

		/// <summary>
		/// Public view that validates the user has the permission; customers of the other database
		/// type never have it.
		/// </summary>
		/// <param name="details">Details about the customer to use for the security.</param>
		/// <param name="PrincipalLogin">Login name to check for permissions.</param>
		/// <returns><c>True</c> if the user has the configured permission.</returns>
		public bool HasPermission(Interfaces.ICustomerDetails details, string PrincipalLogin)
		{
			if (details == null)
				details = TasksModuleInfo.GetDetails();
			// Customer IDs below 1 and customers of the other database type are refused without
			// running any SQL.
			if (details.CustomerID < 1 || details.Type != _ctype)
				return false;
			return IsInLoginList(details, PrincipalLogin);
		}

		/// <summary>
		/// Refreshes the cacheing of permissions. Use this method when the configuration has changed
		/// from an admin module and the change needs to be noted in the module.
		/// </summary>
		/// <param name="details">Details to use if null resorts to TaskModuleInfo.</param>
		public void Refresh(Interfaces.ICustomerDetails details)
		{
			// With null details, the current module customer is used.
			int CustID = (null == details) ? TasksModuleInfo.CustomerID : details.CustomerID;
			// Non-positive IDs are ignored. The key is set to null rather than removed, so the
			// next check reloads it from SQL.
			if (CustID > 0)
				lock (_lock)
					_LoginsDict[CustID] = null;
		}

		/// <summary>
		/// Overriden Dispose method to clean up resources.
		/// </summary>
		/// <param name="disposing">Clean up flag.</param>
		protected override void Dispose( bool disposing )
		{
			if ( disposing && components != null)
			{
				components.Dispose();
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
			this.sqlConnection1 = new System.Data.SqlClient.SqlConnection();
			this.GetLogins = new System.Data.SqlClient.SqlCommand();
			// 
			// sqlConnection1
			// 
			this.sqlConnection1.ConnectionString = "Data Source=.;Initial Catalog=AccCustomerCompliance;Integrated Security=True";
			this.sqlConnection1.FireInfoMessageEventOnUserErrors = false;
			// 
			// GetLogins
			// 
			this.GetLogins.CommandText = "[usp_Security_LoginsWithPermission_Sel]";
			this.GetLogins.CommandType = System.Data.CommandType.StoredProcedure;
			this.GetLogins.Connection = this.sqlConnection1;
			this.GetLogins.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
															 new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
															 new System.Data.SqlClient.SqlParameter("@PermissionID", System.Data.SqlDbType.Int, 4),
															 new System.Data.SqlClient.SqlParameter("@CaseType", System.Data.SqlDbType.Int, 4)});
			this.GetLogins.UpdatedRowSource = System.Data.UpdateRowSource.None;
		}
		#endregion
	}
}
