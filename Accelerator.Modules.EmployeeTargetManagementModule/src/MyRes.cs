/*
 * Looks up strings in this module's resource file, through the markup extension in XAML or through
 * MyRes.Get in code.
 */
using System.Windows.Markup;

namespace Accelerator.Modules.EmployeeTargetManagementModule
{
    public class ResExtension : Accelerator.Client.Common.ResourceExtension
    {
        public ResExtension(string name)
            : base(name)
        {
        }

        protected override System.Resources.ResourceManager ResourceManager
        {
            get
            {
                // Falls back to the module's resources on first read; assigning null through the
                // setter restores that default on the next read.
                if (m_resourceManager == null)
                    m_resourceManager = ALRIDEX.Accelerator.Messages.EmployeeTargetManagementModuleResource.ResourceManager;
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
            // Each call builds a new extension and gives it no service provider.
            ResExtension re = new ResExtension(name);
            string val = (string)re.ProvideValue(null);
            return val;
        }
    }
}
