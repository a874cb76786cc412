using System.Data;
using System.Data.SqlClient;

namespace Alvovio.Accelerator.Analytics.DataAccess
{
	/// <summary>
	/// Selects the next items to be ingested.
	/// </summary>
	public class AnalyticsGetNextPagesForIngestion : StoredProcedureAccessorBase
	{
		/// <summary>
		/// @TransactionId
		/// </summary>
		[DatabaseColumn(Direction=ParameterDirection.Input)]
		public long TransactionId;

        //On list of concatenated server service ids of different vault servers which need to be ingested.
		[DatabaseColumn(Direction=ParameterDirection.Input)]
		public string VaultServerItemsXML;

		[DatabaseColumn(Direction=ParameterDirection.Input)]
		public int MaxRetryCount;

		[DatabaseColumn(Direction=ParameterDirection.Input)]
		public int RetryAfterMinutes;

		[DatabaseColumn(Direction=ParameterDirection.Input)]
		public int CaseId;
        
		/// <summary>
		/// Only the case id is fixed here; transaction, server list and retry limits are set by the
		/// caller before filling.
		/// </summary>
		public AnalyticsGetNextPagesForIngestion(int caseId)
		{
			CaseId = caseId;
		}

		/// <summary>
		/// The procedure name ends in select_update, so fetching a page also changes row state and
		/// repeating the call is not a plain re-read.
		/// </summary>
		public override string ProcedureName
		{
			get{ return "usp_GetNextPagesForIngestion_select_update";}
		}
	}

	public class AnalyticsGetDistinctVaultServers : StoredProcedureAccessorBase
	{
		/// <summary>
		/// @Repopulate
		/// </summary>
        [DatabaseColumn(Direction = ParameterDirection.Output)]
		public bool	Repopulate;

		public override string ProcedureName
		{
			get{ return "usp_GetDistinctVaultServers_select";}
		}
	}
}
