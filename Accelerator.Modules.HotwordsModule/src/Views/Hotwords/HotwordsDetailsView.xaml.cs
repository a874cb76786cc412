/*
 * Code-behind for a WPF view that edits the hotwords of a category, working through the data model
 * held in its DataContext. On load it subscribes once to the active category's PropertyChanged and
 * applies a layout. Each later change to that category's Data reapplies the layout, which locks or
 * unlocks the name and description boxes and reassigns the list's three command slots. Selection
 * changes in the list are mirrored into the model's collection of selected IDs, and focusing an
 * editor moves the model from View to Edit.
 */
using System.Windows;
using System.Windows.Controls;
using Accelerator.Client.Common.Controls;
using System.ComponentModel;
using ALRIDEX.Accelerator.Interfaces;

namespace Accelerator.Modules.HotwordsModule.Views.Hotwords
{
    /// <summary>
    /// Editing Hotwords View.
    /// </summary>
    public partial class HotwordsDetailsView : AccView
    {
        #region Properties

        public HotwordsDataModel HotwordsVDM
        {
            // Null when DataContext is absent or of another type; the event handlers below
            // dereference it unchecked, so they rely on the model being set.
            get { return DataContext as HotwordsDataModel; }
        }

        /// <summary>
        /// Stays false while DataContext is null, so a later load can still subscribe.
        /// </summary>
        private bool _viewInitialized = false;

        #endregion

        #region Constructor

        public HotwordsDetailsView()
        {
            InitializeComponent();
        }

        #endregion

        #region Methods

        protected override void View_Loaded(object sender, RoutedEventArgs e)
        {
            base.View_Loaded(sender, e);

            // View_Loaded can run more than once, so the category handler is attached only on the
            // first load that has a data model to avoid duplicate subscriptions.
            if (!_viewInitialized)
            {
                if (HotwordsVDM != null)
                {
                    HotwordsVDM.ActiveHotwordCategory.PropertyChanged += ActiveHotwordCategoryChanged;

                    _viewInitialized = true;
                }
            }

            if (HotwordsVDM != null)
            {
                // Runs on every load, so the layout is reapplied even when no category change
                // event has fired.
                SetScreenLayoutForActiveHotwordCategory();
            }
        }

        private void ActiveHotwordCategoryChanged(object sender, PropertyChangedEventArgs e)
        {
            if (HotwordsVDM.ActiveHotwordCategory.Data != null)
            {
                // Only a change to Data triggers a relayout; other property notifications are
                // ignored, as is any change while Data is null.
                if (e.PropertyName == "Data")
                {
                    SetScreenLayoutForActiveHotwordCategory();
                }
            }
        }

        private void HotwordListSelectionChanged(object sender, RoutedEventArgs e)
        {
            // The handler accepts plain RoutedEventArgs, so events that are not selection changes
            // are skipped.
            if (e is SelectionChangedEventArgs)
            {
                SelectionChangedEventArgs args = (SelectionChangedEventArgs)e;

                // Items are mirrored by ID: selecting two hotwords adds both IDs, and deselecting
                // one removes only that ID.
                foreach (HotwordEntity hotword in args.AddedItems)
                {
                    HotwordsVDM.SelectedHotwordsList.Data.Add(hotword.ID);
                }

                foreach (HotwordEntity hotword in args.RemovedItems)
                {
                    HotwordsVDM.SelectedHotwordsList.Data.Remove(hotword.ID);
                }
            }
        }

        private void SetCurrentActivityOnFocus(object sender, RoutedEventArgs e)
        {
            // Only the first focus while in View mode switches activity; later focus events in
            // Edit change nothing, and the category list stays disabled.
            if (HotwordsVDM.CurrentActivity == HotwordsActivity.View)
            {
                HotwordsVDM.HotwordCategoryList.Enabled = false;
                
                HotwordsVDM.CurrentActivity = HotwordsActivity.Edit;
            }
        }

        private void SetScreenLayoutForActiveHotwordCategory()
        {
            if (null != HotwordsVDM.ActiveHotwordCategory.Data)
            {
                //Hotword Category : Unassigned
                if (HotwordsVDM.ActiveHotwordCategory.Data.ID == int.MinValue)
                {
                    // In this category the text fields are locked and the list slots get the edit,
                    // new and delete commands; any other category gets new, add and remove
                    // instead.
                    HotwordName.IsReadOnly = true;
                    HotwordDescription.IsReadOnly = true;
                    
                    HotwordList.AddOtherCommand = HotwordsVDM.ViewCommands.EditHotword;
                    HotwordList.AddCommand = HotwordsVDM.ViewCommands.NewHotword;
                    HotwordList.RemoveCommand = HotwordsVDM.ViewCommands.DeleteHotword;
                }

                else
                {
                    HotwordName.IsReadOnly = false;
                    HotwordDescription.IsReadOnly = false;
                    
                    HotwordList.AddOtherCommand = HotwordsVDM.ViewCommands.NewHotword;
                    HotwordList.AddCommand = HotwordsVDM.ViewCommands.AddHotword;
                    HotwordList.RemoveCommand = HotwordsVDM.ViewCommands.RemoveHotword;
                }
            }
        }
        #endregion
    }
}
