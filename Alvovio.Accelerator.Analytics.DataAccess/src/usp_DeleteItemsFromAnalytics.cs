using System.Data;

namespace Alvovio.Accelerator.Analytics.DataAccess
{
	/// <summary>
	/// Summary description for DeleteItemsFromAnalytics.
	/// </summary>
	public class usp_DeleteItemsFromAnalytics : StoredProcedureAccessorBase
	{
	
		/// <summary>
		/// The case id is an int here, while the add accessor takes it as a long.
		/// </summary>
		[DatabaseColumn(Direction=ParameterDirection.Input)]
		public int caseID;

		/// <summary>
		/// The items to delete are passed as one xml string rather than one call per item.
		/// </summary>
		[DatabaseColumn(Direction=ParameterDirection.Input)]
		public string	itemListxml;

		/// <summary>
		/// This method Deletes the items from the analytics database
		/// </summary>
		public override string ProcedureName
		{
			get {return "usp_DeleteItemsFromAnalytics";}
		}

	}
}
