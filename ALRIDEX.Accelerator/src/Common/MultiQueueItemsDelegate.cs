using System;

namespace ALRIDEX.Accelerator.Common
{
	#region public MultiQueueItemsDelegate
	/// <summary>
	/// Delegate that can be used to queue up items in parllel with processing of further items that have
	/// been queued up where processing of queued items occur automatically on a queue operation.
	/// </summary>
	/// <param name="theProcessingMultiQueues">Instance of the parent object.</param>
	/// <param name="myData">The object being queued up and which is being processed in paralle.</param>
	public delegate void MultiQueueItemsDelegate(ProcessingMultiQueues theProcessingMultiQueues, object myData);
	#endregion
}
