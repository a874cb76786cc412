using System.Windows;

namespace Accelerator.Modules.ConfigurationModule
{
	/// <summary>
	/// Helper class for localized strings.
	/// </summary>
	public class 
 MyRes
	{
		/// <summary>
		/// Loads a resource string with the specified name.
		/// </summary>
		public static string Get(string name)
		{
			// ProvideValue is called with a null service provider, so this only works while the
			// base extension does not need one to look up the string.
			string resource = (string)new ResExtension(name).ProvideValue(null);
			return resource;
		}
	}
}
