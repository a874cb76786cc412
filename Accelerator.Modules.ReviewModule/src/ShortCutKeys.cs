using System;
using ALRIDEX.Accelerator.Items;
using ALRIDEX.Accelerator.Application;

namespace Accelerator.Client.Review
{
	/// <summary>
	/// works out access keys that should be applied to buttons within the application
	/// based on the settings defined in the db
	/// </summary>
	public class ShortCutKeys
	{
		private ShortCutKeyDS m_shortCutsDS;
		private bool m_bDiscovery;

		#region constructors
		public ShortCutKeys(ShortCutKeyDS ds, bool bDiscovery)
		{
			m_shortCutsDS = ds;
			m_bDiscovery = bDiscovery;
		}
		#endregion

		#region properties

		public string AccessKeyNext
		{
			get { return GetAccessKey(m_bDiscovery ? ShortCutKeyType.NextDiscovery : ShortCutKeyType.NextCompliance).ToUpperInvariant(); }
		}

		public string AccessKeyPrevious
		{
			get { return GetAccessKey(m_bDiscovery ? ShortCutKeyType.PreviousDiscovery : ShortCutKeyType.PreviousCompliance).ToUpperInvariant(); }
		}

		#endregion

		#region private helper methods

		private string GetAccessKey(ShortCutKeyType shortCutKeyID)
		{
			ShortCutKeyDS.ShortCutKeyRow row = m_shortCutsDS.ShortCutKey.
						FindByShortCutKeyID((int)shortCutKeyID);

			if (row == null)
				return "";
			else
				return row.AccessKey;
		}

		#endregion

	} //class ShortCutKeys
}
