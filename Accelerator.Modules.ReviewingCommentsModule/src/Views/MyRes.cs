/*
 * Looks up localized strings from this module's resources. ResExtension hands the shared resource
 * extension this module's ResourceManager, and MyRes.Get builds one per call and asks it for the
 * value with a null service provider, so code outside XAML can use the same keys.
 */
using System.Windows;
using ALRIDEX.Accelerator.Messages;
using Accelerator.Client.Common;
using System.Windows.Markup;
using System.Resources;

namespace Accelerator.Modules.ReviewingCommentsModule.Views
{
	public class ResExtension : ResourceExtension
	{
		public ResExtension( string name ) : base( name )
		{
		}

		protected override ResourceManager ResourceManager
		{
			get
			{
				// Falls back to the module resource set only while nothing has been assigned.
				if (m_resourceManager == null)
				{
					m_resourceManager = ReviewingCommentsModuleResource.ResourceManager;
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
		public static string Get( string name )
		{
			string value = (string) new ResExtension( name ).ProvideValue( null );
			return value;
		}	
	}
}
