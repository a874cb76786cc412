/*
 * Code-behind for the Domino browser dialog view. The constructor builds the presenter and uses
 * the presenter's view data model as the DataContext. It then closes the hosting window once the
 * model reports that the user selected or cancelled. Double-click and Enter key handlers run the
 * commands behind _OK and _Find when those commands can execute.
 */
using System;
using System.Windows;
using System.Windows.Input;
using Accelerator.Client.Common;
using Accelerator.Client.Common.Controls;
using Accelerator.Modules.CommonControlsModule.Controls;
using System.ComponentModel;

namespace Accelerator.Modules.CommonControlsModule
{
    /// <summary>
    /// Interaction logic for DominoBrowserDialogView.xaml
    /// </summary>
    public partial class DominoBrowserDialogView : AccView
    {
        #region Private Properties

        private bool _isDisposed;

        #endregion Private Properties

        #region Public Properties

        /// <summary>
        /// Strongly typed accessor to the view data model held in the DataContext.
        /// </summary>
        public DominoBrowserDialogDataModel DominoBrowserVDM
        {
            get 
            {
                // Returns null when the DataContext is unset or is a different type.
                return DataContext as DominoBrowserDialogDataModel;
            }
        }

        #endregion Public Properties

        #region Constructor

        /// <summary>
        /// This method is a constructor implementation class
        /// </summary>
        public DominoBrowserDialogView(FrameworkElement fe)
            : base()
        {
            try
            {
                // A failure while loading the markup is handed to HandleException, and
                // construction then continues to create the presenter.
                InitializeComponent();
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
            DominoBrowserDialogPresenter DominoBrowserDialogPresenter = new DominoBrowserDialogPresenter(fe);
            if (DominoBrowserDialogPresenter != null)
            {
                Presenter = DominoBrowserDialogPresenter;
                // The DataContext must be set before the next line, because DominoBrowserVDM reads
                // it.
                DataContext = DominoBrowserDialogPresenter.DominoBrowserDialogVDM;
                DominoBrowserVDM.UserHasSelectedOrCancelled.PropertyChanged += new PropertyChangedEventHandler(UserHasSelectedOrCancelled_PropertyChanged);
            }
        }

        #endregion Constructor

        #region Protected Methods

        /// <summary>
        /// Dispose of resources
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (!_isDisposed)
            {
                base.Dispose(disposing);
                // The handler is detached before the DataContext is cleared, because
                // DominoBrowserVDM reads the DataContext and would return null afterwards.
                DominoBrowserVDM.UserHasSelectedOrCancelled.PropertyChanged -= new PropertyChangedEventHandler(UserHasSelectedOrCancelled_PropertyChanged);
                DataContext = null;
                _isDisposed = true;
            }
        }

        #endregion Protected Methods

        #region Private Methods
        
        /// <summary>
        /// Does anything we might need to do after user Selects OK button.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UserHasSelectedOrCancelled_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The view closes its window only when it is hosted directly in an AccWindow;
            // otherwise the change has no effect here.
            if (Parent is AccWindow)
            {
                ((AccWindow)Parent).Close();
            }
        }
        
        private void SortListView_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // The command is run only when it can execute, so a double-click does nothing while
            // its enabler refuses it.
            if (_OK.Command.CanExecute(null))
                _OK.Command.Execute(null);
        }

        private void AccTextBox_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            // Pressing Return in the text box runs the _Find command, but only when that command's
            // can-execute check allows it.
            if (e.Key == System.Windows.Input.Key.Return || e.Key == Key.Return)

                if (_Find.Command.CanExecute(null))
                    _Find.Command.Execute(null);
        }


        #endregion Private Methods
    }
}
