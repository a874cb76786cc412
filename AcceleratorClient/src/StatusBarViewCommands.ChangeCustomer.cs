using System.Windows.Input;

namespace Accelerator.AcceleratorClient
{
	#region | command names |

	/// <summary>
	/// Enumerated list of Status Bar View specific Routed Command names
	/// </summary>
	public enum StatusBarViewCommandNames
	{
		/// <summary>
		/// The name string identifies the command both when it is registered and when it is looked
		/// up.
		/// </summary>
		StatusBarView_ChangeCustomer
	}
	#endregion

	/// <summary>
	/// The StatusBar specific implementation of a View Commands class.
	/// </summary>
	public partial class StatusBarViewCommands
	{
		// The constructor taking the command definitions, and the base class, are those of
		// StatusBarViewCommands.cs.

		#region| strongly typed command properties for XAML Binding |

		/// <summary>
		///  Status bar Change Customer
		/// </summary>
		public RoutedCommand ChangeCustomerCommand
		{
			get
			{
				// Resolves the command registered under this name by
				// StatusBarPresenter.InitialiseCommands.
				return GetCommand(
					StatusBarViewCommandNames.StatusBarView_ChangeCustomer.ToString());
			}
		}

		#endregion
	}
}
