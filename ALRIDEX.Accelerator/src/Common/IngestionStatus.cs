namespace ALRIDEX.Accelerator.Common
{
	#region public enum IngestionStatus
	/// <summary>
	/// This enum has the same values as the dbo.Ingestion table Status column
	/// </summary>
	
	[System.Runtime.InteropServices.ComVisible(false)]
	public enum IngestionStatus
	{
		/// <summary>
		/// The values are stored in the Status column of dbo.Ingestion, so they must not change;
		/// failure codes start at 1010.
		/// </summary>
		ItemYetToBeProcessed = 1000
		, ItemPickedUpForProcessing = 1001
		, ItemProcessedSuccessfully = 1002
		, ItemProcessingFailed = 1010
		, ItemProcessingFailedPermanently = 1011
		, ItemMaxRetriesExceededFailure = 1012
	}
	#endregion
}
