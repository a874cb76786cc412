using System;
using Accelerator.Client.Common.Controls;
using Accelerator.Client.Entities;
using ALRIDEX.Accelerator.Common;
using ALRIDEX.Accelerator.Interfaces;

namespace Accelerator.Modules.SearchModule.UserControls {
	/// <summary>
	/// Message Route combo box user control that displays message routes.
	/// </summary>
	public partial class MessageRouteComboBox : AccUserControl {
		/// <summary>
		/// Default Constructor.
		/// </summary>
		public MessageRouteComboBox() {
			try {
				this.InitializeComponent();
			} catch ( Exception ex ) {
				ATrace.WriteLine( this, ATraceLevel.Error, "Error in InitialiseComponent: {0}", ex.Message );
				// Only the message is traced. The bare throw rethrows the original exception with
				// its stack trace, so construction still fails for the caller.
				throw;
			}
		}
		}
	}
