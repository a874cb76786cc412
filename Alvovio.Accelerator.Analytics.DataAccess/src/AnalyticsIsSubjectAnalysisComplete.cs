using System.Data;


namespace Alvovio.Accelerator.Analytics.DataAccess
{
	/// <summary>
	/// Indicates whether the Subject Analysis is complete or not
	/// </summary>
	class AnalyticsIsSubjectAnalysisComplete : StoredProcedureAccessorBase
	{
		[DatabaseColumn(Direction=ParameterDirection.Input)]
		public int    CaseId=0;
		
		[DatabaseColumn(Direction=ParameterDirection.Output)]
		public bool Complete=false; //Indicates whether the subject analysis is complete

		/// <summary>
		/// Returned together with Complete so the caller can report progress while analysis is
		/// still running.
		/// </summary>
		[DatabaseColumn(Direction=ParameterDirection.Output)]
		public long RemainingCount=0; //number of items remaining to be analysed

        public AnalyticsIsSubjectAnalysisComplete(int caseId)
        {
            CaseId = caseId;
        }

		public override string ProcedureName
		{
			get { return "usp_IsSubjectAnalysisComplete_Select"; }
		}
	}
}
