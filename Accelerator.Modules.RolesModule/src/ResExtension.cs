/*
 * Looks up localized strings in the roles module's resource table, from markup through
 * ResExtension or from code through MyRes.Get.
 */
using ALRIDEX.Accelerator.Messages;
using System.Windows.Markup;

namespace Accelerator.Modules.RolesModule
{
    public class ResExtension : Accelerator.Client.Common.ResourceExtension
    {
        public ResExtension(string name) : base(name) { }
        protected override System.Resources.ResourceManager ResourceManager
        {
            get
            {
                // On first read it falls back to the module resource manager, unless another
                // manager was already assigned through the setter.
                if (m_resourceManager == null)
                {
                    m_resourceManager = RolesModuleResource.ResourceManager;
                }
                return m_resourceManager;
            }
            set { m_resourceManager = value; }
        }
    }

    public class MyRes
    {
        public static string Get(string name)
        {
            ResExtension res = new ResExtension(name);
            return (string)res.ProvideValue(null);
        }
    }
}
