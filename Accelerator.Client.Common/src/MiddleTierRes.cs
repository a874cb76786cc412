using System.Resources;
using ALRIDEX.Accelerator.Messages;

namespace Accelerator.Client.Common
{
    /// <summary>
    /// The middle tier's texts (AcceleratorClientMiddleTierAccessResource), such as the rule
    /// operators' names.
    /// </summary>
    public class MiddleTierResExtension : ResourceExtension
    {
        public MiddleTierResExtension(string name)
            : base(name)
        {
        }

        protected override ResourceManager ResourceManager
        {
            get
            {
                // Fetched on first use and kept; the setter can replace it.
                if (m_resourceManager == null)
                {
                    m_resourceManager = AcceleratorClientMiddleTierAccessResource.ResourceManager;
                }
                return m_resourceManager;
            }
            set { m_resourceManager = value; }
        }
    }

    public static class MiddleTierRes
    {
        public static string Get(string name)
        {
            // No XAML context exists here, so null is passed for the service provider.
            return (string)new MiddleTierResExtension(name).ProvideValue(null);
        }
    }
}
