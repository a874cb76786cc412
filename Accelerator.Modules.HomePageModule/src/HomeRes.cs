/*
 * Gives the home page module's texts by key: HomeRes.Get creates a HomeResExtension for the name
 * and returns its ProvideValue as a string, the extension reading from the HomePageModuleResource
 * manager.
 */
using System.Resources;
using Accelerator.Client.Common;
using ALRIDEX.Accelerator.Messages;

namespace Accelerator.Modules.HomePageModule
{
    /// <summary>
    /// The home page module's texts (HomePageModuleResource).
    /// </summary>
    public class HomeResExtension : ResourceExtension
    {
        public HomeResExtension(string name)
            : base(name)
        {
        }

        protected override ResourceManager ResourceManager
        {
            get
            {
                // The manager is taken on first read; a value set through the setter is kept
                // instead.
                if (m_resourceManager == null)
                {
                    m_resourceManager = HomePageModuleResource.ResourceManager;
                }
                return m_resourceManager;
            }
            set { m_resourceManager = value; }
        }
    }

    public static class HomeRes
    {
        public static string Get(string name)
        {
            return (string)new HomeResExtension(name).ProvideValue(null);
        }
    }
}
