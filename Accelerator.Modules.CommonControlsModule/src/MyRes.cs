/*
 * Looks up localized strings from the module's resource file, from XAML through ResExtension and
 * from code through MyRes.Get.
 */
using System;
using System.Windows;  
using System.Windows.Markup;

namespace Accelerator.Modules.CommonControlsModule
{
    public class ResExtension : Accelerator.Client.Common.ResourceExtension
    {
        /// <summary>
        /// A name that is not a string becomes null through the as-cast.
        /// </summary>
        public ResExtension(Object name)
            : base(name as String)  
        {  
        }  

        protected override System.Resources.ResourceManager ResourceManager
        {
            get
            {
                // On first read, falls back to the module's resource manager unless one was
                // already assigned through the setter.
                if (m_resourceManager == null)
                {
					m_resourceManager = ALRIDEX.Accelerator.Messages.CommonControlsModuleResource.ResourceManager;
                }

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
        public static String Get(String name)
        {
            // ProvideValue is called without a service provider, and its result is cast to String.
            return (String)new ResExtension(name).ProvideValue(null);
        }
    }
}
