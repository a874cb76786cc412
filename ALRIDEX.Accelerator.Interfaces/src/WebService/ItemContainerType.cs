namespace ALRIDEX.Accelerator.WebService
{
	/// <summary>
	/// Provides an enum to represent supported container types.
	/// </summary>
	public enum ItemContainerType
	{
		/// <summary>
		///  Represent ItemContainerType None.
		/// </summary>
		None = 0,

		/// <summary>
		///  Represent NSF ItemContainerType.
		/// </summary>
		NSF
	}
}
