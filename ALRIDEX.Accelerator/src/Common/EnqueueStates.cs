using System;

namespace ALRIDEX.Accelerator.Common
{
	#region Public Enum EnqueueStates
	/// <summary>
	/// Constants used in deciding how an queued item should be processed post a queue operation.
	/// </summary>
	public enum EnqueueStates
	{
		/// <summary>
		/// The item has been queued successfully and it should not be processed immediately. Instead
		/// a delay enqueue should be called.
		/// </summary>
		Delay_Enqueued,
		/// <summary>
		/// The item has been queued successfully and the item can be processed within this context.
		/// </summary>
		Enqueued,
		/// <summary>
		/// An error was encountered during the queing operation.
		/// </summary>
		Enqueue_Failed
	}
	#endregion
}
