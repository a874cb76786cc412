using Accelerator.Client.Common.Application;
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
	public class StatusBarViewCommands : AccViewCommands
	{
		#region [ construction]
		/// <summary>
		///  Constructor
		/// </summary>
		/// <param name="commandDefinitions">A command definitions dictionary for the Status Bar View</param>
		public StatusBarViewCommands(AccCommandDefinitions commandDefinitions)
			: base(commandDefinitions)
		{
		}
		#endregion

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
				return CommandDefinitions.GetCommand(
					StatusBarViewCommandNames.StatusBarView_ChangeCustomer.ToString());
			}
		}

		#endregion
	}
}
