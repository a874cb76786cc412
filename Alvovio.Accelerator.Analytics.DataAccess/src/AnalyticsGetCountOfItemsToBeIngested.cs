using System.Data;


namespace Alvovio.Accelerator.Analytics.DataAccess
{
	/// <summary>
	/// Retrieve how many items are pending to be retrieved from the vault and stored in the analytics.
	/// </summary>
	class AnalyticsGetCountOfItemsToBeIngested: StoredProcedureAccessorBase
	{
		#region Procedure Parameters

		/// <summary>
		/// Returned as a scalar; the caller converts it with Convert.ToInt64, so null becomes 0.
		/// </summary>
		[DatabaseColumn(Direction=ParameterDirection.Input)]
		public int		CaseId = 0;

		#endregion Procedure Parameters

		/// <summary>
		/// Constructor. 
		/// </summary>
		public AnalyticsGetCountOfItemsToBeIngested(int caseId)
		{
		    CaseId = caseId;
		}
        
		public override string ProcedureName
		{
			get { return "usp_GetCountOfItemsToBeIngested_select"; }
		}
	}
}
