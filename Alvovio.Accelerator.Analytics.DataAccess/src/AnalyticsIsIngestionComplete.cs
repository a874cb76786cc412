/*
 * Asks a stored procedure whether ingestion for a case is complete;
 * AnalyticsDataAccessor.IsIngestionComplete executes it, closes the connection and then returns
 * the complete output field.
 */
using System.Data;


namespace Alvovio.Accelerator.Analytics.DataAccess
{
	/// <summary>
	/// Summary description for AnalyticsIsIngestionComplete.
	/// </summary>
	class AnalyticsIsIngestionComplete : StoredProcedureAccessorBase
	{
		[DatabaseColumn(Direction=ParameterDirection.Input)]
		public int    CaseId=0;
		
		[DatabaseColumn(Direction=ParameterDirection.Output)]
		public bool complete=false;

        public AnalyticsIsIngestionComplete(int caseId)
        {
            CaseId = caseId;
        }

		public override string ProcedureName
		{
			get { return "usp_IsIngestionComplete"; }
		}
	}
}
