using System.Collections;

namespace ALRIDEX.Accelerator.Common
{
	#region public enum QueueType
	public enum QueueType
	{
		/// <summary>
		/// indicates that the queued item should be put into a PriorityQueue with the 
		/// queued item's timestamp indicating the element's priority.
		/// </summary>
		TimeStamp,
		/// <summary>
		/// indicates that the queued item should be put into a simple Queue without indexed support.
		/// </summary>
		NoTimeStamp
	}
	#endregion
}
