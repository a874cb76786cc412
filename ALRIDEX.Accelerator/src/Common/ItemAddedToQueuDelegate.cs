using System;
using System.Data.SqlClient;

namespace ALRIDEX.Accelerator.Common
{
	#region public ItemAddedToQueuDelegate
	/// <summary>
	/// Delegate that can be used within a stream on which a queued item has been queued up.
	/// </summary>
	/// <param name="queuedItem">The object being queued up and which can be processed within this context.</param>
	public delegate void ItemAddedToQueuDelegate(object queuedItem);
	#endregion
}
