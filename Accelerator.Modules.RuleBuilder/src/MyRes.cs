/*
 * Supplies localized strings from the RuleBuilder module's resources. The markup extension falls
 * back lazily to the module's resource manager. MyRes.Get creates one extension for each lookup
 * and asks it for the value without a service provider.
 */
using ALRIDEX.Accelerator.Messages;
using Accelerator.Client.Common;
using System.Windows.Markup;

namespace Accelerator.Modules.RuleBuilder
{
    public class RuleBuilderResExtension : ResourceExtension
    {
        public RuleBuilderResExtension(string name) : base(name) { }
        protected override System.Resources.ResourceManager ResourceManager
        {
            get
            {
                // A manager assigned through the setter is kept, and only a null one is replaced
                // by the module default.
                if (m_resourceManager == null)
                {
                    m_resourceManager = RuleBuilderModuleResource.ResourceManager;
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
            string retValue = (string)new RuleBuilderResExtension(name).ProvideValue(null);
            return retValue;
        }
    }
}
