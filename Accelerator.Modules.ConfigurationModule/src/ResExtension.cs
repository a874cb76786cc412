namespace Accelerator.Modules.ConfigurationModule
{
	/// <summary>
	/// Resource extension class for the Configuration module. 
	/// All resource objects in the module should refer to this class.
	/// </summary>
	public class 
ResExtension : Accelerator.Client.Common.ResourceExtension
	{
		/// <summary>
		/// The name is the resource key looked up in the module's resource manager.
		/// </summary>
		public 
ResExtension(string name) : base(name)
		{
		}

		protected override System.Resources.ResourceManager ResourceManager
		{
			get
			{
				// The resource manager is fetched lazily on first use; a value assigned through
				// the setter replaces it and is never re-fetched.
				if (m_resourceManager == null)
				{
					m_resourceManager = ALRIDEX.Accelerator.Messages.ConfigurationModuleResource.ResourceManager;
				}
				return m_resourceManager;
			}
			set { m_resourceManager = value; }
		}
	} 
}
