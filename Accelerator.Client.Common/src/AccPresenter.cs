/*
 * Base class for presenters. During construction it runs overridable hooks to define commands and
 * set up the view data model. It then attaches the resulting command bindings to a supplied
 * element, or to the application's main window if no element was given, and subscribes to the
 * application context's active-object events. Subclasses register commands through CreateCommand
 * inside InitialiseCommands, because bindings are attached straight after that hook. Dispose
 * detaches bindings from the main window and unsubscribes the events.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel;
using System.Windows.Threading;
using System.Windows.Input;
using Microsoft.Practices.EnterpriseLibrary.ExceptionHandling;
using Accelerator.Client.Common.Interface;
using Accelerator.Client.Common.Application;

namespace Accelerator.Client.Common
{
    public abstract class AccPresenter :
        IDisposable, 
        INotifyPropertyChanged
    {
        bool _isDisposed;
        FrameworkElement _commandBindingElement = null;
        AccCommandDefinitions _CommandDefinitions = new AccCommandDefinitions();
        IAccCommonDialog _commonDialogView = null;
        IAccCommonDataboundControls _commonDataboundControls = null;

        #region Construction & Destruction

        /// <summary>
        /// Stores the element before initialisation so that BindCommands attaches the bindings to
        /// it instead of to the main window.
        /// </summary>
        public AccPresenter(FrameworkElement fe)
        {
            this.CommandBindingElement = fe;
            this.InitialisePresenter();
        }

        public AccPresenter()
        {
            this.InitialisePresenter();
        }

        /// <summary>
        /// The order is required, because BindCommands reads what InitialiseCommands registered.
        /// These virtual calls run from the base constructor, so anything a subclass assigns in its
        /// own constructor body is not yet set when the overrides execute.
        /// </summary>
        private void InitialisePresenter()
        {
            this.InitialiseCommands();
            this.InitialiseViewDataModel();
            this.BindCommands();

            // While these subscriptions exist, the application context keeps a reference to this
            // presenter, until Dispose removes them.
            AccApplication.Current.AppContext.ActiveObjectChanged += new ActiveObjectChangedEventHandler(OnActiveObjectChanged);
            AccApplication.Current.AppContext.ActiveObjectChanging += new ActiveObjectChangingEventHandler(OnActiveObjectChanging);
        }

        #endregion

        #region Properties

        public AccCommandDefinitions CommandDefinitions
        {
            get
            {
                return _CommandDefinitions;
            }
        }

        public FrameworkElement CommandBindingElement
        {
            get
            {
                return _commandBindingElement;
            }
            set
            {
                _commandBindingElement = value;
            }
        }

        public IAccCommonDialog CommonDialogView
        {
            get
            {
                return _commonDialogView;
            }
            set
            {
                _commonDialogView = value;
            }
        }

        public IAccCommonDataboundControls CommonDataboundControls
        {
            get
            {
                return _commonDataboundControls;
            }
            set
            {
                _commonDataboundControls = value;
            }
        }

        #endregion

        #region Command framework support

        /// <summary>
        /// Throws ArgumentException for a null or empty name or for a missing execute or
        /// can-execute handler. The text, owner type and gestures are passed on without checks.
        /// Commands added after construction are not bound, because BindCommands runs only once,
        /// from InitialisePresenter.
        /// </summary>
        protected void CreateCommand(string cmdName, string cmdText, Type ownerType, InputGestureCollection inputGesture, ExecutedRoutedEventHandler executeHandler, CanExecuteRoutedEventHandler executeEnabler)
        {
            if (String.IsNullOrEmpty(cmdName))
            {
                throw new ArgumentException("Command name cannot be empty", "cmdName");
            }

            if (executeHandler == null)
            {
                throw new ArgumentException("Command ExecutedRoutedEventHandler cannot be null", "executeHandler");
            }

            if (executeEnabler == null)
            {
                throw new ArgumentException("Command CanExecuteRoutedEventHandler cannot be null", "executeEnabler");
            }

            _CommandDefinitions.AddCommand(cmdName, cmdText, ownerType, inputGesture, executeHandler, executeEnabler);
        }

        protected virtual void InitialiseCommands()
        {
        }

        /// <summary>
        /// Does nothing when no bindings were defined. Otherwise it uses the explicit element if
        /// one is set, falls back to the main window, and leaves the bindings unattached if neither
        /// exists.
        /// </summary>
        private void BindCommands()
        {
            if (CommandDefinitions.Commandbindings != null && CommandDefinitions.Commandbindings.Count > 0)
            {
                if (this._commandBindingElement != null)
                {
                    _commandBindingElement.CommandBindings.AddRange(CommandDefinitions.Commandbindings);
                }
                else
                {
                    if (AccApplication.Current.MainWindow != null)
                    {
                        AccApplication.Current.MainWindow.CommandBindings.AddRange(CommandDefinitions.Commandbindings);
                    }
                }
            }
        }

        protected virtual void HandleException(Exception e)
        {
            AccApplication.HandleException(this, e);
        }
        #endregion


        /// <summary>
        /// True only while the application context reports this instance as its active presenter.
        /// </summary>
        protected bool IsActive
        {
            get { return (AccApplication.Current.AppContext.ActivePresenter == this); }
        }

        protected virtual void InitialiseViewDataModel()
        {
        }

        public virtual void OnViewReady(object sender)
        {
        }

        public virtual void OnViewClosing(object sender)
        {
        }

        protected virtual void OnActiveObjectChanged(object sender, ActiveObjectChangedEventArgs args)
        {
        }

        protected virtual void OnActiveObjectChanging(object sender, ActiveObjectChangingEventArgs args)
        {
        }

        #region IDisposable Members

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The _isDisposed flag makes repeated calls no-ops. The disposing argument is not
        /// consulted, so the same cleanup runs either way. Bindings are removed only from the main
        /// window's collection.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!_isDisposed)
            {
                if (AccApplication.Current.MainWindow != null && CommandDefinitions.Commandbindings != null)
                {
                    foreach (CommandBinding binding in CommandDefinitions.Commandbindings)
                    {
                        AccApplication.Current.MainWindow.CommandBindings.Remove(binding);
                    }
                }
                this.CommandBindingElement = null;
                // Removing a freshly built delegate works because delegate equality compares the
                // target instance and method, so it matches the handler added in
                // InitialisePresenter.
                AccApplication.Current.AppContext.ActiveObjectChanged -= new ActiveObjectChangedEventHandler(OnActiveObjectChanged);
                AccApplication.Current.AppContext.ActiveObjectChanging -= new ActiveObjectChangingEventHandler(OnActiveObjectChanging);

                _isDisposed = true;
            }
        }
        #endregion

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged = null;

        /// <summary>
        /// Copying the event into a local avoids a failure if the last subscriber detaches between
        /// the null check and the call.
        /// </summary>
        protected void OnPropertyChanged(string name)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }

        #endregion
    }
}
