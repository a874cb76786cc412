namespace ALRIDEX.Accelerator.Common
{
	/// <summary>
	/// MsgTypeIndexType identifies what type of properties are 
	/// being indexed (Standard,Custom,etc)
	/// </summary>
	/// <remarks>
	/// Should only have one distinct number for each value
	/// </remarks>
	public enum MsgTypeIndexType
	{
		/// <summary>
		/// Each member must keep a distinct number.
		/// </summary>
		Unknown = 0,
		CustomProp = 1,
		StandardDataType = 2
	}
}
