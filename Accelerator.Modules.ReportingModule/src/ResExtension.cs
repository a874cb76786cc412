/*
 * Supplies the reporting module's resource table to the shared markup extension, which turns a key
 * into its localized string. MyRes offers the same lookup from code by building the extension and
 * asking it for its value directly.
 */
using System.Resources;
using Accelerator.Client.Common;
using ALRIDEX.Accelerator.Messages;

namespace Accelerator.Modules.ReportingModule
{
    /// <summary>
    /// Markup extension over the reporting module's resources.
    /// </summary>
    public class ResExtension : ResourceExtension
    {
        public ResExtension(string name) : base(name)
        {
        }

        protected override ResourceManager ResourceManager
        {
            get
            {
                // The first read fills the field from the module's resources; a manager assigned
                // earlier through the setter is kept instead.
                if (m_resourceManager == null)
                {
                    m_resourceManager = ReportingModuleResource.ResourceManager;
                }
                return m_resourceManager;
            }
            set { m_resourceManager = value; }
        }
    }

    public class MyRes
    {
        /// <summary>
        /// The localized string of a resource key.
        /// </summary>
        public static string Get(string name)
        {
            // ProvideValue is given no service provider, and the result is cast, so a value that
            // is not a string makes the cast throw.
            return (string)new ResExtension(name).ProvideValue(null);
        }
    }
}
