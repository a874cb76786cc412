using System;

namespace ALRIDEX.Accelerator.Common
{
	#region public MultiProcessQueueDelegate
	/// <summary>
	/// Delegate that can be used ro process in parallel to an enqueued operation further items that were queued.
	/// </summary>
	/// <param name="TheProcessingMultiQueues">Instance of the parent object.</param>
	///<param name="theQueue">The queue on which processing can occur.</param>
	/// <param name="queuedItem">The object being queued up and which can be processed within this context.</param>
	public delegate void MultiProcessQueueDelegate(ProcessingMultiQueues TheProcessingMultiQueues, ref ThreadSafeQueue theQueue, object queuedItem);
	#endregion
}
