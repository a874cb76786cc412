namespace ALRIDEX.Accelerator.Items
{
	#region Public enum ItemSummaryType
	/// <summary>
	/// This enum has the same values as the dbo.ItemSummaryType values but it Does NOT mean it has to be the
	/// same, it just makes life easier.
	/// </summary>
	public enum ItemSummaryType
	{
		/// <summary>
		/// The values match dbo.ItemSummaryType.
		/// </summary>
		Undefined = 0
		, Marking = 230
		, Appraisal = 231
		, Assigning = 232
		, Escalating = 233
	}
	#endregion
}
