namespace ALRIDEX.Accelerator.WebService
{
	/// <summary>
	/// Provides an enum to represent supported hash types for item.
	/// </summary>
	public enum HashType
	{
		/// <summary>
		/// Represents HashType None
		/// </summary>
		None = 0, 
		
		/// <summary>
		/// Represents HashType MD5
		/// </summary>
		MD5,

		/// <summary>
		/// Represents HashType SHA256
		/// </summary>
		SHA256
	}
}
