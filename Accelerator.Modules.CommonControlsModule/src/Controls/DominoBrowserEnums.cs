namespace Accelerator.Modules.CommonControlsModule.Controls
{
	/// <summary>
	/// Command Names available to the View:
	/// </summary>
	public enum DominoBrowserCommandNames
	{
		/// <summary>
		/// These names parallel the AD browser commands but the order differs, so the two enums'
		/// numeric values do not line up.
		/// </summary>
		DominoBrowser_OK,
		DominoBrowser_Cancel,
		/// <summary>
		/// Runs the server lookup; it is only meaningful once a server name has been entered.
		/// </summary>
		DominoBrowser_FindDomain,
		DominoBrowser_FilterApply
	}

	/// <summary>
	/// Possible states for the View
	/// </summary>
	public enum DominoBrowserStateEnum
	{
		/// <summary>
		/// Enseverfilter exists but no server entery made
		/// </summary>
		NoServerSelected,
		/// <summary>
		/// Entered server name but domain parameter is not set
		/// </summary>
		ReadyToQueryServer,
		/// <summary>
		/// Server query completed but server contains no users
		/// </summary>
		NoUsersInSelectedServer,
		/// <summary>
		/// Currently retreiving from selected domain
		/// </summary>
		RetreivingUsersFromServer,
		/// <summary>
		/// Server query has returned an error
		/// </summary>
		ErrorFromServer
	}
}
