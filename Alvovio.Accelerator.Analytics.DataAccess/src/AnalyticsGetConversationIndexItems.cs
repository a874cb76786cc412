/*
 * Wraps the stored procedure that fills ds.ConversationIndexItems for one conversation index of a
 * case; AnalyticsDataAccessor.FillConversationIndexItems builds it, sets ConversationIndex and
 * then calls FillDataTable.
 */
using System.Data;

namespace Alvovio.Accelerator.Analytics.DataAccess
{
	/// <summary>
	/// Selects the items of a conversation index.
	/// </summary>
	class AnalyticsGetConversationIndexItems : StoredProcedureAccessorBase
	{
		#region Procedure Parameters

		[DatabaseColumn(Direction=ParameterDirection.Input)]
		public int		CaseId = 0;

		/// <summary>
		/// The constructor leaves this null, so callers set it before running the procedure.
		/// </summary>
		[DatabaseColumn(Direction=ParameterDirection.Input)]
		public string   ConversationIndex;

		#endregion Procedure Parameters

		/// <summary>
		/// Constructor. 
		/// </summary>
		public AnalyticsGetConversationIndexItems(int caseId)
		{
			CaseId = caseId;
		}

		public override string ProcedureName
		{
			get { return "usp_ConversationIndexItems_Select"; }
		}
	}
}
