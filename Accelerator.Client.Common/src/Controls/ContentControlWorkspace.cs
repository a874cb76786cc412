using Accelerator.Client.Common.Interface;
using System.Windows.Controls;
using System.Windows.Input;

namespace Accelerator.Client.Common.Controls
{
	/// <summary>
	/// A workspace that shows the given content in a ContentControl,
	/// wrapping plain strings in a text block.
	/// </summary>
	public class ContentControlWorkspace : ContentControl, IAccWorkspace
	{
		#region IAccWorkspace Members

		public void Show() { }
		public void Hide() { }
		public void Close() { }

		/// <summary>
		/// Plain strings are wrapped in a TextBlock with a margin of 20; any other content is shown
		/// as it is.
		/// </summary>
		public void Show(object content)
		{
			if (content is string)
			{
				TextBlock text = new TextBlock();
				text.Text = content.ToString();
				text.Margin = new System.Windows.Thickness(20);
				this.Content = text;
			}
			else
			{
				this.Content = content;
			}
			// Asks WPF to re-check CanExecute on commands, since new content may change which
			// commands are available.
			CommandManager.InvalidateRequerySuggested();
		}
		#endregion
	}
}
