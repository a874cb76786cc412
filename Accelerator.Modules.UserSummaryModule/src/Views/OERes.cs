/*
 * Supplies localized strings from ObjectExplorerModuleResource to this module's views, either as a
 * XAML markup extension or through OERes.Get in code.
 */
using System;
using System.Resources;
using System.Windows.Markup;
using ALRIDEX.Accelerator.Messages;
using Accelerator.Client.Common;

namespace Accelerator.Modules.UserSummaryModule.Views
{
	//=====================================================
	public class OEResExtension
		: ResourceExtension
	{

		public OEResExtension(string name)
			: base(name)
		{
		}

		protected override ResourceManager ResourceManager
		{
			get
			{
				// The shared resource manager is fetched on the first read; setting null makes the
				// next read fetch it again.
				if (m_resourceManager == null)
				{
					m_resourceManager = ObjectExplorerModuleResource.ResourceManager;
				}
				return m_resourceManager;
			}
			set { m_resourceManager = value; }
		}
	}


	//=====================================================
	public class OERes
	{
		public static string Get(string name)
		{
			// ProvideValue gets a null service provider, and its result is cast to string.
			String res = (String)new OEResExtension(name).ProvideValue(null);
			return res;
		}
	}
}
