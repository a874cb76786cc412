/*
 * Supplies this module's localized strings: the markup extension resolves names against
 * AnalyticsLandingPageModuleResource's manager, and MyRes.Get gives code the same lookup through
 * the extension's ProvideValue.
 */
using System.Windows.Markup;
using Accelerator.Client.Common;
using System.Resources;
using ALRIDEX.Accelerator.Messages;

namespace Accelerator.Modules.AnalyticsLandingPageModule
{
    public class AnalyticsLandingPageResExtension : ResourceExtension
    {
        public AnalyticsLandingPageResExtension(string name)
            : base(name)
        {
        }

        /// <summary>
        /// Reads lazily fall back to AnalyticsLandingPageModuleResource.ResourceManager when the
        /// inherited field is null; assigning another manager overrides it, and assigning null
        /// restores the fallback on the next read.
        /// </summary>
        protected override ResourceManager ResourceManager
        {
            get
            {
                if (m_resourceManager == null)
                {
                    m_resourceManager = AnalyticsLandingPageModuleResource.ResourceManager;
                }
                return m_resourceManager;
            }
            set
            {
                m_resourceManager = value;
            }
        }

        /// <summary>
        /// ResourceManager.GetString returns null when the key is missing.
        /// </summary>
        public string GetString(string key)
        {
            return this.ResourceManager.GetString(key);
        }
    }

    public class MyRes
    {
        public static string Get(string name)
        {
            string result = (string)(new AnalyticsLandingPageResExtension(name)).ProvideValue(null);
            return result;
        }
    }
}
