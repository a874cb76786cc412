/*
 * Loads localized strings for this module by pointing the shared resource extension at the
 * module's resource manager; MyRes wraps it for lookups from code.
 */
using Accelerator.Client.Common;
using ALRIDEX.Accelerator.Messages;
using System.Resources;

namespace Accelerator.Modules.ExportProductionModule
{
    public class ResExtension : ResourceExtension
    {
        public ResExtension(string name): base(name)
        {
        }

        protected override ResourceManager ResourceManager
        {
            get
            {
                // Falls back to the module's resource manager on first read unless one has already
                // been assigned through the setter.
                if (m_resourceManager == null)
                {
                    m_resourceManager = ExportProductionModuleResource.ResourceManager;
                }
                return m_resourceManager;
            }
            set { m_resourceManager = value; }
        }
    }

    // Another one way
    public class MyRes
    {
        /// <summary>
        /// Calls ProvideValue with no service provider and casts the result to string.
        /// </summary>
        public static string Get(string name)
        {
            var r = new ResExtension(name);
            return (string) r.ProvideValue(null);
        }
    }
}
