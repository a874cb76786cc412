using System;

namespace Alvovio.Accelerator.Analytics.DataAccess
{
	/// <summary>
    /// Script Event Delegate.
	/// </summary>
	public delegate void ScriptFoundEvent(string script);

}
