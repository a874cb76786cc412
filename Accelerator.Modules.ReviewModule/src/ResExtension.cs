/*
 * Supplies the Review module's resource manager to the shared resource extension, so RRes lookups
 * resolve against ReviewModuleResource.
 */
using System.Resources;
using ALRIDEX.Accelerator.Messages;

namespace Accelerator.Client.Review
{
    public class ResExtension : Accelerator.Client.Common.ResourceExtension
    {
        public ResExtension(string name)
            : base(name)
        {
        }

        protected override ResourceManager ResourceManager
        {
            get
            {
                // Resolved lazily on first read. Assigning null makes the next read fall back to
                // ReviewModuleResource again.
                if (m_resourceManager == null)
                {
                    m_resourceManager = ReviewModuleResource.ResourceManager;
                }

                return m_resourceManager;
            }
            set
            {
                m_resourceManager = value;
            }
        }
    }
}
