/*
 * Code-behind for a WPF control that shares one presenter with its nested _VOEContent element. A
 * refresh click asks that presenter to update its cache and reload its data. Changes to the users
 * filter are sent through the UserFilterAction command, with the control itself passed as the
 * second argument. It also exposes a bindable IsDDEnabled flag.
 */
using System.Windows;
using System.Windows.Controls;
using Accelerator.Client.MiddleTierAccess;

namespace Accelerator.Modules.ObjectExplorerModule
{
	public partial class CADeptsContainer
	{
		private ObjectExplorerPresenter _presenter;

		public CADeptsContainer()
		{
			this.InitializeComponent();
		}

		public ObjectExplorerPresenter Presenter
		{
			get { return _presenter; }
			set
			{
				// Setting the presenter here also hands it to _VOEContent, so both hold the same
				// object, and a null clears both.
				_presenter = value;
				_VOEContent.Presenter = value;
			}
		}
		
		/// <summary>
		/// Registered with a default of false, so the property reads false until it is set or
		/// bound.
		/// </summary>
		public static readonly DependencyProperty IsDDEnabledProperty = DependencyProperty.Register("IsDDEnabled", typeof (bool), typeof (CADeptsContainer), new UIPropertyMetadata(false));
		public bool IsDDEnabled
		{
			get { return (bool) GetValue(IsDDEnabledProperty); }
			set { SetValue(IsDDEnabledProperty, value); }
		}
		

		private void ListBox_SelectionChanged(object sender,
			SelectionChangedEventArgs args)
		{
			// A sender that is not a ListBox is ignored.
			var listbox = sender as ListBox;
			if (listbox != null)
				if (listbox.IsVisible == false)
					listbox.ScrollIntoView(listbox.SelectedItem);
		}

		private void RefreshButton_Click(object sender, RoutedEventArgs e)
		{
			// Without a presenter, the click does nothing.
			if (Presenter != null)
			{
				Presenter.UpdateCacheAndRefreshData();
			}
		}

		/// <summary>
		/// The users list's name filter goes to the presenter as its user filter command; a cleared
		/// filter as an empty text.
		/// </summary>
		private void UserFilter_Apply(object sender, OEFilterEventArgs args)
		{
			ObjectExplorerCommands.UserFilterAction.Execute(args.NewFilterString, this);
		}

		private void UserFilter_Clear(object sender, RoutedEventArgs args)
		{
			ObjectExplorerCommands.UserFilterAction.Execute(string.Empty, this);
		}
		
	}
}
