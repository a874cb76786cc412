using System;

namespace ALRIDEX.Accelerator.Common
{
	#region public QueueItemsDelegate
	/// <summary>
	/// Delegate that can be used to queue and process items possibly in parllel.
	/// </summary>
	/// <param name="theQueue">The queue in which the item has been queued on and in which processing could occur.</param>
	/// <param name="myData">The object that is being queued up.</param>
	public delegate void QueueItemsDelegate(ref ThreadSafeQueue theQueue, object myData);
	#endregion
}
