using System;

namespace ALRIDEX.Accelerator.Common
{
	/// /////////////////////////////
	/// Job Services Specfic Enums
	#region Public Enum JobTypes

	/// <summary>
	/// Enum to represent the type of job and is the key field values in the dbo.JobActionsList table
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public enum JobTypes
	{
		/// <summary>
		/// These values are the keys of dbo.JobActionsList and must not change.
		/// </summary>
		GroupSync = 10
		, EmployeeSync = 11
		, VaultSync = 12
		, AllGroupsSync = 13
		, AllDirectorySync = 14
		, LogMessage = 15
	}
	#endregion

	#region Public Enum DirectorySynchronisationType
	/* Indicates the Type of directory to synchronise
	*/
	[System.Runtime.InteropServices.ComVisible(false)]
	public enum DirectorySynchronisationType
	{
		/// <summary>
		/// Domino takes the implicit value 1.
		/// </summary>
		ActiveDirectory = 0
		, Domino
	}
	#endregion

	#region Public Enum DirectorySynchronisationScope
	/* Scope of directory synchronisation (entire directory or selected containers)
	*/
	[System.Runtime.InteropServices.ComVisible(false)]
	public enum DirectorySynchronisationScope
	{
		/// <summary>
		/// SelectedContainers takes the implicit value 1.
		/// </summary>
		All = 0
		, SelectedContainers
	}
	#endregion

	#region Public Enum DatabaseType
	/* Identifier for the type of Enterprise Vault database */
	[System.Runtime.InteropServices.ComVisible(false)]
	public enum DatabaseType
	{
		/// <summary>
		/// Customer takes the implicit value 1.
		/// </summary>
		Configuration = 0
		, Customer
	}
	#endregion

	#region Public Enum SyncrhonisationType
	/* Types of Synchronisation that should be performed */
	[System.Flags]
	[System.Runtime.InteropServices.ComVisible(false)]
	public enum SynchroniseType
	{
		/// <summary>
		/// A flags enum, so values must stay powers of two. Employees | Groups is 3.
		/// </summary>
		Employees = 1
		, Groups = 2
		, DomainsAndServers = 4
	}
	#endregion

	#region UsersFetchedEventArgs
	public struct UsersFetchedEventArgs
	{
		public AccountInfoList users;
		public int TargetGroupID;
		/// <summary>
		/// Null means the first-sync state is unknown, as distinct from false.
		/// </summary>
		public Nullable<bool> bDirectoryFirstSync;
	}
	#endregion
}
