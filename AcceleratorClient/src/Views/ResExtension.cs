/*
 * Looks up localized strings by name through a markup extension whose resource manager falls back
 * to the client resource table; MyRes runs the same lookup from code by calling the extension
 * directly.
 */
using Accelerator.Client.Common;
using System.Resources;
using ALRIDEX.Accelerator.Messages;
using System.Windows.Markup;

namespace Accelerator.AcceleratorClient.Views
{
    public class ResExtension : ResourceExtension
    {
        public ResExtension(string name) : base(name) { }
        protected override ResourceManager ResourceManager
        {
            get
            {
                // The fallback is read only while nothing is set, so a manager assigned through
                // the setter is kept.
                if (m_resourceManager == null)
                {
                    m_resourceManager = AcceleratorClientResource.ResourceManager;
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
            // No service provider is passed, and the result is cast to string, so a non-string
            // value would throw.
            string value = (string)new ResExtension(name).ProvideValue(null);
            return value;
        }
    }
}
