/*
 * Looks up the client framework's texts by name: CRes.Get builds a CResExtension for the name and
 * casts its provided value to a string, read through the common resource manager.
 */
using System.Resources;
using ALRIDEX.Accelerator.Messages;

namespace Accelerator.Client.Common
{
    /// <summary>
    /// The client framework's own texts (AcceleratorClientCommonResource).
    /// </summary>
    public class CResExtension : ResourceExtension
    {
        public CResExtension(string name)
            : base(name)
        {
        }

        protected override ResourceManager ResourceManager
        {
            get
            {
                // The common manager fills in only while none is set, so a manager set earlier
                // stays in use; setting null falls back again.
                if (m_resourceManager == null)
                {
                    m_resourceManager = AcceleratorClientCommonResource.ResourceManager;
                }
                return m_resourceManager;
            }
            set { m_resourceManager = value; }
        }
    }

    public static class CRes
    {
        public static string Get(string name)
        {
            return (string)new CResExtension(name).ProvideValue(null);
        }
    }
}
