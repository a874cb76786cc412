namespace Accelerator.Modules.CommonControlsModule.Controls
{
	/// <summary>
	/// Command Names available to the View:
	/// </summary>
	public enum ADBrowserCommandNames
	{
		/// <summary>
		/// Members are declared in the same order as the dialog's command list, so adding one in
		/// the middle shifts the underlying values of every later member.
		/// </summary>
		ADBrowser_OK,
		ADBrowser_Cancel,
		ADBrowser_FilterApply,
		ADBrowser_ApplySearch
	}

	/// <summary>
	/// Possible states for the View
	/// </summary>
	public enum ADBrowserStateEnum
	{
		/// <summary>
		/// Only state without its own summary; it has no users list to show because no domain can
		/// be chosen.
		/// </summary>
		NoDomainsAvailable,
		/// <summary>
		/// Selected domain contains no users
		/// </summary>
		NoUsersInSelectedDomain,
		/// <summary>
		/// Currently retreiving from selected domain
		/// </summary>
		RetreivingUsersFromDomain,
		/// <summary>
		/// Showing user list for selected domain
		/// </summary>
		ListingUsersInDomain,
		/// <summary>
		/// Selected Domain contains more than XXXX users and list has 
		/// been truncated.
		/// </summary>
		ObjectsListTruncated,
		/// <summary>
		/// Search results contain more than XXXX results and list 
		/// has been truncated.
		/// </summary>
		SearchResultsTruncated
	}
}
