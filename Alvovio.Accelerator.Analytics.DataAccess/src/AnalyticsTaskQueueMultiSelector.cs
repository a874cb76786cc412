using System;
using System.Data.SqlClient;

namespace Alvovio.Accelerator.Analytics.DataAccess
{
	public class AnalyticsTaskQueueMultiSelector : StoredProcedureAccessorBase
	{
		/// <summary>
		/// No direction is given here, unlike the fields in the other accessors that name one.
		/// </summary>
		[DatabaseColumn()]
		public String TransactionIdXml;

		/// <summary>
		/// Default Contructor.
		/// </summary>
		public AnalyticsTaskQueueMultiSelector()
		{
		}


		/// <summary>
		/// Constructor with filter.
		/// </summary>
		/// <param name="transactionIdXml"> Transaction id list xml for the search filter.</param>
		public AnalyticsTaskQueueMultiSelector(string transactionIdXml)
		{
			TransactionIdXml = transactionIdXml;
		}

		public override String ProcedureName
		{
			get	{return "usp_tblIntAnalysisTasksQueueMulti_Sel";}
		}
	}
}
