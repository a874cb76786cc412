namespace ALRIDEX.Accelerator.Common
{
	/// <summary>
	/// The common interface for a user account structure
	/// </summary>
	public interface IAccountInfo
	{
		string userName			{get;}	// The name.
		/// <summary>
		/// The key identifies the account, for example as a SID string; the user name is for
		/// display.
		/// </summary>
		string key				{get;}	// The key (e.g. SID string).
	}
}
