/*
 * Supplies this module's own resource manager to the shared ResourceExtension, so name lookups
 * resolve against this module's resources.
 */
using System.Resources;
using ALRIDEX.Accelerator.Messages;

namespace Accelerator.Modules.ReviewAssignmentModule
{
	public class ResExtension : Accelerator.Client.Common.ResourceExtension
	{
		public ResExtension(string name) : base(name) { }

		protected override ResourceManager ResourceManager
		{
			get
			{
				// Filled lazily on first read; a manager assigned through the setter takes
				// precedence over ReviewAssignmentModuleResource.
				if (m_resourceManager == null)
				{
					m_resourceManager = ReviewAssignmentModuleResource.ResourceManager;
				}

				return m_resourceManager;
			}
			set { m_resourceManager = value; }
		}
	}
}
