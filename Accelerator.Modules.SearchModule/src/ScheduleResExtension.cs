using System.Windows.Markup;
using System.Resources;
using ALRIDEX.Accelerator.Messages;
using Accelerator.Client.Common;

namespace Accelerator.Modules.SearchModule
{
    /// <summary>
    /// A markup extension to make it easier to use localized resources with accelerator from within XAML.
    /// </summary>
    public class ScheduleResExtension : ResourceExtension
    {
        /// <summary>
        /// Initializes a new instance of the ScheduleResExtension class.
        /// </summary>
        /// <param name="name">The name of the localized resource within the resource file.</param>
        public ScheduleResExtension(string name)
            : base(name)
        { }

        /// <summary>
        /// Returns the resource manager that looks to this applications resource file for the resource being asked for.
        /// </summary>
        protected override ResourceManager ResourceManager
        {
            // Same lazy lookup as ResExtension, but reading from the schedule resource file.
            get
            {
                if (m_resourceManager == null)
                {
                    m_resourceManager = ScheduleModuleResource.ResourceManager;
                }
                return m_resourceManager;
            }
            // Assigning null restores the default ScheduleModuleResource manager on the next get.
            set { m_resourceManager = value; }
        }
    }

    /// <summary>
    /// Code-behind access to the schedule strings that ScheduleResExtension serves to XAML.
    /// </summary>
    public class MyScheduleRes
    {
        public static string Get(string name)
        {
            // Called with a null service provider, so the lookup must not need a XAML target.
            object value = new ScheduleResExtension(name).ProvideValue(null);
            // Throws InvalidCastException if the resource is not a string.
            return (string)value;
        }
    }
}
