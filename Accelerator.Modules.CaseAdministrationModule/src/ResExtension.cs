/*
 * Supplies this module's resource manager to the shared resource extension base, so markup and
 * CasesRes lookups resolve keys against the module's resources.
 */
using System.Windows.Markup;
using Accelerator.Client.Common;
using ALRIDEX.Accelerator.Messages;
using System.Resources;

namespace Accelerator.Modules.CaseAdministrationModule
{
    /// <summary>
    /// Resource extension for CaseAdministration module.
    /// </summary>    
    public class ResExtension : ResourceExtension
    {
        public ResExtension(string name): base(name) {}

        #region Property

        /// <summary>
        /// Gets or sets the resource manager.
        /// </summary>
        /// <value>The resource manager.</value>
        protected override ResourceManager ResourceManager
        {
            get
            {
                // Lazily falls back to the module resource manager when none was assigned; setting
                // null through the setter restores that default on the next read.
                if (m_resourceManager == null)
                {
                    this.m_resourceManager = CaseAdministrationModuleResource.ResourceManager;
                }
                return m_resourceManager;
            }
            set
            {
                m_resourceManager = value;
            }
        }

        #endregion
    }
}
