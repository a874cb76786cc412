using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Accelerator.Client.Common.Application;
using Accelerator.Client.Common.Controls;
using ALRIDEX.Accelerator.Interfaces;

namespace Accelerator.Modules.HotwordsModule.Views.Hotwords
{
	public enum HotwordsActivity { View, Edit, Create };
	/// <summary>
	/// Interaction logic for HotwordsSummaryView.xaml
	/// </summary>
	public partial class HotwordsSummaryView : AccView
	{

		public HotwordsDataModel HotwordsVDM
		{
			// Null whenever DataContext holds anything else, so callers check before use.
			get { return DataContext as HotwordsDataModel; }
		}


		/// <summary>
		/// It handles the construction of the Hotwords summary view.
		/// </summary>
		public HotwordsSummaryView()
		{
			InitializeComponent();

			//Presenter
			HotwordsPresenter Presenter = new HotwordsPresenter();
			if (Presenter != null)
			{
				base.Presenter = Presenter;
				// The view itself hosts the presenter's command bindings and its common dialogs.
				base.Presenter.CommandBindingElement = this;
				base.Presenter.CommonDialogView = this;
				this.DataContext = Presenter.HotwordsVDM;

			}

		}

		protected override void OnActiveObjectChanged(Object sender, ActiveObjectChangedEventArgs e)
		{
			base.OnActiveObjectChanged(sender, e);
			// Only an active-object change at this view's location discards pending edits, which
			// is why HasUnsavedChanges reports them as lost.
			if (this.MyLocation == e.Location && HotwordsVDM != null)
                HotwordsVDM.ViewCommands.CancelChanges.Execute(null, null);
		}


		/// <summary>
		/// We will overwrite this function. This way our check has to be not so generic. <remarks>HasUnsavedChanges- Base class function, which will be
		/// called when AccModuleContainerView.PreviewActivateUnselectedViews event fires, for checking if any changes has been done in
		/// the view. If changes has been done and are not discarded or saved by the user, application still get into the suspended mode.</remarks>
		/// </summary>
		/// <param name="args"> It contains the name of the unsaved item and set flag is the changes will be lost if active object changed.</param>
		/// <returns>Return true if changes has been done and are not saved or discarded from item, else return false.</returns>
		protected override bool HasUnsavedChanges(UnsavedChangesArgs args)
		{
			bool unsavedChanges = false;

			if (HotwordsVDM != null)
			{
				// If HotwordsVDM is being created or edited, then recently some changes are done, so return true.
				unsavedChanges = (HotwordsVDM.CurrentActivity == HotwordsActivity.Create) || (HotwordsVDM.CurrentActivity == HotwordsActivity.Edit);

				if (unsavedChanges)
				{
					args.UnsavedItemDisplayName = String.Format(MyRes.Get("View_InHotwords_Text"),
						HotwordsVDM.ActiveHotwordCategory.Data.Name);

					// Matches OnActiveObjectChanged, which cancels these edits when the active
					// object changes.
					args.IsLostIfActiveObjectChanges = true;
				}
			}

			return unsavedChanges;
		}

		void HotwordCategoryListSelChanged(object sender, RoutedEventArgs e)
		{
			if (HotwordCategoryListView.SelectedItem != null)
				HotwordsVDM.ActiveHotwordCategory.Data = (HotwordCategoryEntity)HotwordsVDM.SelectedHotwordCategory.Data.Clone();
		}
	}
}
