/*
 * Builds the status bar view. After loading its XAML, it creates a StatusBarPresenter tied to
 * itself, makes the presenter's data model the DataContext, and passes any constructor failure to
 * HandleException. A Ctrl-click on the image asks the presenter to refresh caches.
 */
namespace Accelerator.AcceleratorClient.Views
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using Accelerator.Client.Common;
    using Accelerator.Client.Common.Application;
    using Accelerator.Client.Common.Controls;
    using Accelerator.Client.MiddleTierAccess;

    /// <summary>
    /// Interaction logic for StatusBar.xaml
    /// </summary>
    public partial class StatusBarView : AccView
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public StatusBarView()
        {
            try
            {
                InitializeComponent();

                // Created after InitializeComponent, with the view passed as the command binding
                // element.
                StatusBarPresenter presenter = new StatusBarPresenter(this);
                this.Presenter = presenter;
                this.Presenter.CommonDialogView = this;
                this.DataContext = presenter.DataModel;
            }
            catch (Exception e)
            {
                HandleException(e);
            }
        }

        public StatusBarDataModel VDM
        {
            get
            {
                // Returns null if DataContext is unset or not a StatusBarDataModel, for example
                // when the constructor threw before assigning it.
                return DataContext as StatusBarDataModel;
            }
        }

        private void AccImage_MouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // Either Ctrl key counts; a plain click does nothing.
            if (Keyboard.IsKeyDown(Key.LeftCtrl) || Keyboard.IsKeyDown(Key.RightCtrl))
            {
                ((StatusBarPresenter)this.Presenter).ClearCache();
            }
        }
    }
}
