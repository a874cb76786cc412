using System;
using System.Resources;
using System.Windows.Markup;
using ALRIDEX.Accelerator.Messages;
using Accelerator.Client.Common;

namespace Accelerator.Modules.UserSummaryModule.Views
{
    /// <summary>
    /// Extension class for UserSummaryModule module
    /// </summary>
	//=====================================================
	public class ResExtension
		: ResourceExtension
	{

		public ResExtension(string name)
			: base(name)
		{
		}

		/// <summary>
		/// The resource manager is resolved lazily from UserSummaryModuleResource on first use,
		/// unless a setter assigned one earlier.
		/// </summary>
		protected override ResourceManager ResourceManager
		{
			get
			{
				if (m_resourceManager == null)
				{
					m_resourceManager = UserSummaryModuleResource.ResourceManager;
				}
				return m_resourceManager;
			}
			set { m_resourceManager = value; }
		}
	}


    /// <summary>
    /// Convenience class, mainly used for Binding resources in the view's code.
    /// </summary>
	//=====================================================
	public class MyRes
	{
		/// <summary>
		/// Looks up a single string outside XAML by calling ProvideValue with no service provider,
		/// then casting the result to string.
		/// </summary>
		public static string Get(string name)
		{
			String res = (String)new ResExtension(name).ProvideValue(null);
			return res;
		}
	}
}
