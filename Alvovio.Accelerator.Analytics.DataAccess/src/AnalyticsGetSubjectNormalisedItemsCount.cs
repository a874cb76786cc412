using System.Data;


namespace Alvovio.Accelerator.Analytics.DataAccess
{
	/// <summary>
	///  Gets the count of the number of items normalized by the Subject normalizer
	/// </summary>
	class AnalyticsGetSubjectNormalisedItemsCount: StoredProcedureAccessorBase
	{
		[DatabaseColumn(Direction=ParameterDirection.Input)]
		public int       CaseId=0;

		/// <summary>
		/// Output count, read after ExecuteNonQuery; it stays 0 until the procedure sets it.
		/// </summary>
		[DatabaseColumn(Direction=ParameterDirection.Output)]
		public long NormalisedItems=0;

        public AnalyticsGetSubjectNormalisedItemsCount(int caseId)
        {
            CaseId = caseId;
        }
		
        public override string ProcedureName
		{
			get { return "usp_GetSubjectNormalisedItemsCount_Select"; }
		}
	}
}
