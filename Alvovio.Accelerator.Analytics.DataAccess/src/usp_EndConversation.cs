using System.Data;

namespace Alvovio.Accelerator.Analytics.DataAccess
{
	/// <summary>
	/// This proc ends the conversation hanlde and calls the clean up proc.
	/// </summary>
	public class usp_EndConversation : StoredProcedureAccessorBase
	{
		/// <summary>
		/// The conversation handle is passed as a string; the procedure receives it in that form.
		/// </summary>
		[DatabaseColumn(Direction=ParameterDirection.Input)]
		public string ConversationHandle;

		/// <summary>
		/// This method ends conversation and cleanup.
		/// </summary>
		public override string ProcedureName
		{
			get {return "usp_EndConversation";}
		}
	}
}
