/*
 * Gives this module localized-string lookups over two resource sets: the module's own resources
 * and the Object Explorer resources. Each extension lazily binds the inherited resource manager,
 * and the static helpers resolve one key in code by calling ProvideValue with no service provider.
 */
using System;
using System.Windows;
using System.Resources;
using Accelerator.Client.Common;
using ALRIDEX.Accelerator.Messages;

namespace Accelerator.Modules.MonitoredEmployeesModule.Views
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
                // Binds lazily, so a manager assigned through the setter beforehand is kept and
                // never replaced.
                if (m_resourceManager == null)
                {
                    m_resourceManager = MonitoredEmployeesModuleResource.ResourceManager;
                }

                return m_resourceManager;
            }
            set { m_resourceManager = value; }
        }
    }

    public class MyRes
    {
        /// <summary>
        /// A new extension is built on every call, and the result is cast to string, so resources
        /// that are not strings would fail the cast.
        /// </summary>
        public static string Get(string name)
        {
            String str = (string)new ResExtension(name).ProvideValue(null);
            return str;
        }
    }

    /// <summary>
    /// Same lazy pattern as ResExtension, but reading the Object Explorer module's resources.
    /// </summary>
    public class OEResExtension : Accelerator.Client.Common.ResourceExtension
    {
        public OEResExtension(string name)
          : base(name)
        {
        }

        protected override ResourceManager ResourceManager
        {
            get
            {
                if (m_resourceManager == null)
                {
                    m_resourceManager = ALRIDEX.Accelerator.Messages.ObjectExplorerModuleResource.ResourceManager;
                }

                return m_resourceManager;
            }
            set { m_resourceManager = value; }
        }
    }

    public class OERes
    {
        public static string Get(string name)
        {
            String str = (string)new OEResExtension(name).ProvideValue(null);
            return str;
        }
    }

}
