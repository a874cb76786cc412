using System.ComponentModel;
using System.Web;
using System.IO;
using System.Runtime.Serialization.Formatters.Soap;
using System.Security.Principal;

using Microsoft.Win32;



namespace ALRIDEX.Accelerator.Configuration
{
	/// <summary>
	/// This compnent is the place holder re-populate
	/// the Active Directory Structure 
	/// </summary>
	public class Group : System.ComponentModel.Component
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Adding this component to the container lets the container dispose it together with the
		/// other components it holds.
		/// </summary>
		public Group(System.ComponentModel.IContainer container)
		{
			///
			/// Required for Windows.Forms Class Composition Designer support
			///
			container.Add(this);
			InitializeComponent();
		}

		public Group()
		{
			///
			/// Required for Windows.Forms Class Composition Designer support
			///
			InitializeComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Child components are disposed only on an explicit Dispose, never from a finalizer,
			// where they may already have been collected.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
		}
		#endregion
	}
}
