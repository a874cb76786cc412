/*
 * Adds a bindable ImageRoot string, empty by default, to a standard WPF Button so styles and
 * bindings can set it; the class has no other logic.
 */
using System.Windows;
using System.Windows.Controls;

namespace Accelerator.Client.Common.Controls
{
	/// <summary>
	/// Interaction logic for HighlanderButton
	/// </summary>
	public class HighlanderButton : Button
	{
		#region Fields

		public static readonly DependencyProperty ImageRootProperty =
			 DependencyProperty.Register("ImageRoot",
				 typeof(string),
				 typeof(HighlanderButton),
				 new FrameworkPropertyMetadata(string.Empty));

		#endregion // Fields

		#region Properties

		public string ImageRoot
		{
			get { return (string)GetValue(ImageRootProperty); }
			set { SetValue(ImageRootProperty, value); }
		}

		#endregion // Properties

	}
}
