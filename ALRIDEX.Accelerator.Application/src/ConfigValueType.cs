namespace ALRIDEX.Accelerator.Application
{
	/// <summary>
	/// The kind of value a legacy configuration key holds, as the installer's key migration
	/// reads it: booleans are stored as "1" or "0", and blank dates are not migrated.
	/// </summary>
	public enum ConfigValueType
	{
		String = 1,
		Int = 2,
		Boolean = 3,
		Date = 4,
		Path = 5
	}
}
