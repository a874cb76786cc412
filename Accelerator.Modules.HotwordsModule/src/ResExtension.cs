/*
 * Points the shared ResourceExtension base at this module's resources, loading
 * HotwordsModuleResource.ResourceManager the first time it is read.
 */
using System.Resources;

using Accelerator.Client.Common;

using ALRIDEX.Accelerator;
using ALRIDEX.Accelerator.Messages;

namespace Accelerator.Modules.HotwordsModule
{
    public class ResExtension : ResourceExtension
    {
        public ResExtension(string name)
            : base(name)
        {
        }

        protected override ResourceManager ResourceManager
        {
            get
            {
                if (m_resourceManager == null)
                {
                    m_resourceManager = HotwordsModuleResource.ResourceManager;
                }

                return m_resourceManager;
            }
            // A value set here replaces the lazy default. Setting null makes the next read load
            // HotwordsModuleResource again.
            set
            {
                m_resourceManager = value;
            }
        }
    }
}
