using System.Data;

namespace Alvovio.Accelerator.Analytics.DataAccess
{
	/// <summary>
	///    Adds list of items with a to to be normalized to create conversations.
	/// </summary>
	class AnalyticsAddConversationsAndItems: StoredProcedureAccessorBase
	{
		/// <summary>
		/// Left null until the caller assigns it, so the procedure runs with a null list if nothing
		/// is set before execution.
		/// </summary>
		[DatabaseColumn(Direction=ParameterDirection.Input)]
		public string ItemsXml=null;		// xml list of item ids

		[DatabaseColumn(Direction=ParameterDirection.Input)]
		public int CaseId;

		public AnalyticsAddConversationsAndItems(int caseId)
		{
		    CaseId = caseId;
		    ItemsXml = null;
	    }

		/// <summary>
		/// Names the stored procedure that receives the item XML and the case id to build
		/// conversations from those items.
		/// </summary>
		public override string ProcedureName
		{
			get { return "usp_AddConversationsAndItems_Insert"; }
		}
	}
}
