using System.Collections.Generic;

namespace ALRIDEX.Accelerator.WebService
{
	/// <summary>
    /// Contains the valid types of states of a search
	/// </summary>
    /// <remarks>
	/// Here is the status following for the searches
	/// 9) Schedule From search panel to Schedule status 
	/// 2) Another search from search panel to search accepted status 
	/// 3) from Search Accepted to search sampling status (some background time )
	/// 4) from Search Sampling if the items found are less than the  scheme sample size to Search started status
	/// 5) from the Search Started to search is successfull, pending status
	/// 6) from the Search Started to Search rejected, search rejected status
	/// 7) Search Pending to After submitting view Queue Search becomes Not Viewed status
	/// 8) Users really wants to delete a search hevaa mapping the submit case.
    /// </remarks>
	public enum SearchStatus
	{
		/// <summary>
        /// Represents the search status Undefined
		/// </summary>
		Undefined	= 0,

		/// <summary>
        /// Represents the search status Accepted
		/// </summary>
		Accepted	= 1,

		/// <summary>
        /// Represents the search status Searching
		/// </summary>
		Searching	= 2,

		/// <summary>
        /// Represents the search status Pending
		/// </summary>
		Pending		= 3,

		/// <summary>
        /// Represents the search status Deleting
		/// </summary>
		Deleting	= 4,

		/// <summary>
        /// Represents the search status Rejected
		/// </summary>
		Rejected	= 5,

		/// <summary>
        /// Represents the search status Accepting
		/// </summary>
		Accepting	= 6,

		/// <summary>
        /// Represents the search status InCase
		/// </summary>
		InCase		= 7,

		/// <summary>
        /// Represents the search status Abandon
		/// </summary>
		Abandon		= 8,

		/// <summary>
        /// Represents the search status Schedule
		/// </summary>
		Schedule		= 9,

		/// <summary>
        /// Represents the search status PendingWithError
		/// </summary>
		PendingWithError = 10,

		/// <summary>
        /// Represents the Search Sample Complete status.
		/// </summary>
		Sampled = 170,

		/// <summary>
        /// Represents the Starting Sampling status.
		/// </summary>
		StartingSampling = 171,

		/// <summary>
        /// Represents the Search Sampling status.
		/// </summary>
		Sampling = 172,

		/// <summary>
        /// Represents the status when no messages are found when searching
		/// </summary>
		NoHits = 173,

		/// <summary>
        /// Represents the status when search is failed.
		/// </summary>
		Failed = 174,
	}
}
