using System.Data;

namespace Alvovio.Accelerator.Analytics.DataAccess
{
	/// <summary>
	/// Selects the conversation indexes of a case.
	/// </summary>
	class AnalyticsGetConversationIndexes : StoredProcedureAccessorBase
	{
		#region Procedure Parameters

		/// <summary>
		/// Filter for the per-case conversation index rows.
		/// </summary>
		[DatabaseColumn(Direction=ParameterDirection.Input)]
		public int		CaseId = 0;

		#endregion Procedure Parameters

		/// <summary>
		/// Constructor. 
		/// </summary>
		public AnalyticsGetConversationIndexes(int caseId)
		{
		    CaseId = caseId;
		}

		public override string ProcedureName
		{
			get { return "usp_ConversationIndexes_Select"; }
		}

	}
}
