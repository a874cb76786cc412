/*
 * Supplies localized strings from this module's resources, through ResExtension and, from code,
 * through MyRes.Get.
 */
using Accelerator.Client.Common;
using ALRIDEX.Accelerator.Messages;
using System.Windows.Markup;


namespace Accelerator.Modules.DepartmentUsersModule
{
    public class ResExtension : ResourceExtension
    {
        public ResExtension(string name)
            : base(name)
        { }

        protected override System.Resources.ResourceManager ResourceManager
        {
            get
            {
                // Uses the module's resource manager on first read unless one was set before.
                if (m_resourceManager == null)
                {
                    m_resourceManager = DepartmentUsersModuleResource.ResourceManager;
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
            string res;
            ResExtension resId = new ResExtension(name);
            // A new extension is built per call and ProvideValue gets no service provider; the
            // result is cast to string.
            res = (string)resId.ProvideValue(null);
            return res;
        }
    }
}
