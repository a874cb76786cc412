using System.Windows.Markup;
using System.Resources;
using ALRIDEX.Accelerator.Messages;
using Accelerator.Client.Common;

namespace Accelerator.Modules.SearchModule
{
    /// <summary>
    /// A markup extension to make it easier to use localized resources with accelerator from within XAML.
    /// </summary>
    public class ResExtension : ResourceExtension
    {
        /// <summary>
        /// Initializes a new instance of the ResExtension class.
        /// </summary>
        /// <param name="name">The name of the localized resource within the resource file.</param>
        public ResExtension(string name)
            : base(name) { }

        /// <summary>
        /// Returns the resource manager that looks to this applications resource file for the resource being asked for.
        /// </summary>
        protected override ResourceManager ResourceManager
        {
            // Resolved lazily so XAML only touches SearchModuleResource when a string is first
            // looked up.
            get
            {
                if (m_resourceManager == null)
                {
                    m_resourceManager = SearchModuleResource.ResourceManager;
                }
                return m_resourceManager;
            }
            // Setting null makes the next get fall back to SearchModuleResource again.
            set { m_resourceManager = value; }
        }
    }

    /// <summary>
    /// Code-behind lookup of the same search-module strings that ResExtension serves to XAML.
    /// </summary>
    public class MyRes
    {
        public static string Get(string name)
        {
            // ProvideValue is called without a service provider, so only lookups that do not
            // depend on the XAML target may be used here.
            object value = new ResExtension(name).ProvideValue(null);
            // A direct cast: a non-string resource value throws InvalidCastException rather than
            // returning null.
            return (string)value;
        }
    }
}
