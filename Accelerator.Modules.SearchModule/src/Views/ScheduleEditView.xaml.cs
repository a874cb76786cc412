using System.Windows.Controls;

using Accelerator.Client.Common.Commands;
using Accelerator.Client.Common.Controls;
using Accelerator.Client.Common.Constants;
using Accelerator.Modules.SearchModule.Constants;

namespace Accelerator.Modules.SearchModule.Views
{
	/// <summary>
	/// Interaction logic for ScheduleEditView.xaml
	/// </summary>
	public partial class ScheduleEditView : AccView
	{
		#region Constructor

		public ScheduleEditView()
		{
			InitializeComponent();
		}

		#endregion

		#region Properties

		public SchedulePresenter TypedPresenter { get; set; }

		#endregion

		#region Events

		private void TextBox_TextChanged(object sender, TextChangedEventArgs args)
		{
			// Handlers may fire while InitializeComponent sets initial values, before the
			// presenter is assigned, so a null presenter is skipped rather than notified.
			if (this.TypedPresenter != null)
				TypedPresenter.OnDetailsChanged();
		}

		/// <summary>
		/// Shared by check boxes, option buttons and time pickers through the styles in the XAML
		/// resources.
		/// </summary>
		private void CheckBoxRadioTime_Changed(object sender, System.Windows.RoutedEventArgs args)
		{
			if (this.TypedPresenter != null)
				TypedPresenter.OnDetailsChanged();
		}

        private void DatePicker_ValueChanged(object sender, System.Windows.RoutedPropertyChangedEventArgs<System.Nullable<System.DateTime>> args)
        {
            if (this.TypedPresenter != null)
                TypedPresenter.OnDetailsChanged();
        }

		private void ComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
            if (this.TypedPresenter != null)
                TypedPresenter.OnDetailsChanged();
		}

		#endregion
		#region Operations

		/// <summary>
		/// Invoked when the visibility of the view is going from Visible to Collapsed.
		/// It determines if anything could be lost if the original item was modified.
		/// </summary>
		/// <param name="args"></param>
		/// <returns>true if there are unsaved changes</returns>
		protected override bool HasUnsavedChanges(UnsavedChangesArgs args)
		{
			// Any create or edit activity counts as unsaved, whether or not a field was actually
			// changed, so the user is always warned before leaving these modes.
			if (TypedPresenter.ScheduleVDM.CurrentActivity == ScheduleActivity.CreateNewSchedule
				|| TypedPresenter.ScheduleVDM.CurrentActivity == ScheduleActivity.EditSchedule)
			{
				args.UnsavedItemDisplayName = MyScheduleRes.Get("View_ScheduleGeneralHeader");
				return true;
			}
			return false;
		}
		#endregion

        /// <summary>
        /// Disable unselecting of radio button by clicking it while 
        /// it is selected.
        /// </summary>
        private void RadioButton_PreviewMouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            RadioButton rb = sender as RadioButton;
            if (rb != null)
            {
                if (rb.IsChecked == true)
                {
                    // Marking the press handled stops the click from reaching the button, so a
                    // checked option button cannot be cleared by clicking it; an unchecked one
                    // still takes the click and checks normally.
                    e.Handled = true;
                }
            }
        }
	}
}
