/*
 * Supplies localized strings from the marking module's resources. ResExtension falls back to
 * MarkingModuleResource's manager, and MyRes.Get wraps it for use from code.
 */
using System.Windows;
using System.Windows.Markup;
using System.Resources;
using ALRIDEX.Accelerator.Messages;
using Accelerator.Client.Common;

namespace Accelerator.Modules.MarkingModule
{
	/// <summary>
	/// Implements a resource extension for providing a string from a resource file
	/// </summary>
	public class ResExtension : ResourceExtension
	{
		public ResExtension(string name)
			: base(name)
		{ }

		protected override System.Resources.ResourceManager ResourceManager
		{
			get
			{
				// A manager assigned through the setter is kept, and setting null makes the next
				// read fall back again.
				if (m_resourceManager == null)
				{
					m_resourceManager = MarkingModuleResource.ResourceManager;
				}
				return m_resourceManager;
			}
			set
			{
				m_resourceManager = value;
			}
		}
	}

	public class MyRes
	{
		public static string Get(string name)
		{
			ResExtension myRes = new ResExtension(name);
			string val = (string)myRes.ProvideValue(null);
			return val;
		}
	}
}
