/*
 * Passes a case id and an XML list of items to usp_ConversationHierarchy_Update. The constructor
 * sets both input values, so neither is left at its default.
 */
using System.Data;

namespace Alvovio.Accelerator.Analytics.DataAccess
{
	internal class AnalyticsUpdateConversationHierarchy : StoredProcedureAccessorBase
	{
		[DatabaseColumn(Direction = ParameterDirection.Input)]
		public string ItemsXml;

		[DatabaseColumn(Direction = ParameterDirection.Input)]
		public int CaseId;

		public AnalyticsUpdateConversationHierarchy(int caseId ,string itemsXml)
		{
			CaseId = caseId;
			ItemsXml = itemsXml;
		}

		public override string ProcedureName
		{
			get { return "usp_ConversationHierarchy_Update"; }
		}
	}
}
