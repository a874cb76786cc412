/*
 * Hosts the directory user picker. The constructor builds a presenter from the owning element and
 * the caller's options, binds to the presenter's data model, and closes its parent window when the
 * model's UserHasSelectedOrCancelled field reports a change. Double-clicking the list or pressing
 * Enter in the text box runs the OK button's command if that command can execute. Dispose detaches
 * the listener and clears the DataContext, so anything the caller needs from ADBrowserVDM must be
 * read before Dispose.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Input;
using Accelerator.Client.Common.Controls;
using Accelerator.Client.Common.Application;
using ALRIDEX.Accelerator.Interfaces.TypedDatasets;

namespace Accelerator.Modules.CommonControlsModule
{
	/// <summary>
	/// Interaction logic for ADBrowserDialogView.xaml
	/// </summary>
	public partial class ADBrowserDialogView : AccView
	{
        /// <summary>
        /// Guards Dispose so the unsubscribe and the DataContext reset run only on the first call.
        /// </summary>
        private bool _isDisposed;

        #region Constructors


        public ADBrowserDialogView(System.Windows.FrameworkElement fe, Boolean AllowUserToTypeUsername, String CurrentUsername, Boolean IncludeGroups)
		{
			// A failed InitializeComponent is passed to HandleException instead of being thrown,
			// so the presenter and bindings below are still set up.
			try
			{
				this.InitializeComponent();
			}
			catch (System.Exception eX)
			{
				this.HandleException(eX);
			}

            Controls.ADBrowserDialogPresenter abp 
                = new Controls.ADBrowserDialogPresenter(fe, AllowUserToTypeUsername, CurrentUsername, IncludeGroups);

            if (abp != null)
            {
                this.Presenter = abp;
                // ADBrowserVDM reads this DataContext, so it must be assigned before the
                // subscription on the next line.
                this.DataContext = abp.ADBrowserDialogVDM;
                this.ADBrowserVDM.UserHasSelectedOrCancelled.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(UserHasSelectedOrCancelled_PropertyChanged);
            }
		}

        #endregion

        #region Properties

        /// <summary>
        /// Returns null when the DataContext is not an ADBrowserDialogDataModel, which includes the
        /// time after Dispose has cleared it.
        /// </summary>
        public Controls.ADBrowserDialogDataModel ADBrowserVDM
        {
            get
            {
                return this.DataContext as Controls.ADBrowserDialogDataModel;
            }
        }

        #endregion

        #region Protected Methods

        protected override void Dispose(bool disposing)
        {
            if (!this._isDisposed)
            {
                base.Dispose(disposing);

                // A new delegate for the same method and instance compares equal, so this removes
                // the handler added in the constructor. It must run before DataContext is cleared,
                // because ADBrowserVDM would then return null.
                this.ADBrowserVDM.UserHasSelectedOrCancelled.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(UserHasSelectedOrCancelled_PropertyChanged);

                this.DataContext = null;

                _isDisposed = true;
            }
        }

        #endregion

        #region Private Methods

        void UserHasSelectedOrCancelled_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // The window closes only when the view is hosted directly as an AccWindow's content,
            // as the broker does; in any other parent the change is ignored.
            if (this.Parent is AccWindow)
            {
                ((AccWindow)this.Parent).Close();
            }
        }

        private void SortListView_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            if (_OK.Command.CanExecute(null))
            {
                _OK.Command.Execute(null);
            }
        }

        private void AccTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter || e.Key == Key.Return)
            {
                if (_OK.Command.CanExecute(null))
                {
                    _OK.Command.Execute(null);
                }
            }
        }

        #endregion
	}
}
