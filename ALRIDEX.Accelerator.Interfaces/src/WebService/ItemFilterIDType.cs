namespace ALRIDEX.Accelerator.WebService
{
	/// <summary>
	/// Values are implicit: Undefined is 0, Case is 1, Folder is 2, Production is 3 and Search is
	/// 4. A member inserted in the middle renumbers every filter type after it.
	/// </summary>
	public enum ItemFilterIDType
	{
		/// <summary>
		/// Represents ItemFilterIDType Undefined
		/// </summary>
		Undefined = 0, 
		
		/// <summary>
		/// Represents ItemFilterIDType Case
		/// </summary>
		Case, 
		
		/// <summary>
		/// Represents ItemFilterIDType Folder
		/// </summary>
		Folder,
		
		/// <summary>
		/// Represents ItemFilterIDType Production
		/// </summary>
		Production,
		
		/// <summary>
		/// Represents ItemFilterIDType Search
		/// </summary>
		Search
		
	}
}
