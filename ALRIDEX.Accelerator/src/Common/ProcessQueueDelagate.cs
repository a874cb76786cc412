using System;

namespace ALRIDEX.Accelerator.Common
{
	#region public ProcessQueueDelegate
	/// <summary>
	/// Delegate that can be used to process item in parllel to those that are being enqueued.
	/// </summary>
	/// <param name="theQueue">The queue in which the item has been queued on and in which processing could occur.</param>
	/// <param name="queuedItem">The object being queued up and which can be processed within this context.</param>
	public delegate void ProcessQueueDelegate(ref ThreadSafeQueue theQueue, object queuedItem);
	#endregion
}
