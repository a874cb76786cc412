using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Threading;
using ALRIDEX.Accelerator.Configuration;

namespace Accelerator.Client.Common.Application
{
    /// <summary>
    /// Provides "shared" data, and semantics between the presenter and view classes.
    /// Presenter sets the properties or data of this class.
    /// Property changes are sent to listeners so the view can fetch them to update the view.
    /// This also allows for view-->presenter communication via this object, which may or may not be desirable.
    /// </summary>
    public class AccViewDataModel : INotifyPropertyChanged
    {
        /// <summary>
        /// The dispatcher of the thread that built the model, for marshalling updates back to it.
        /// </summary>
        public Dispatcher Dispatcher
        {
            get { return _dispatcher; }
        }

        public AccViewDataModel()
        {
            // Inherit the dispatcher that this object was created in.
            _dispatcher = Dispatcher.CurrentDispatcher;
        }

        protected void SendPropertyChanged(String propertyName)
        {
            // Raised on the calling thread; nothing marshals it to Dispatcher.
            if (_propertyChangedEvent != null)
            {
                _propertyChangedEvent(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        public bool IsDiscovery
        {
            get
            {
                IAccApplication current = AccApplication.Current;

                // False when no application exists; otherwise this throws if AppContext has not
                // been created yet.
                return current != null && current.AppContext.CustomerType == CustomerType.Discovery;
            }
        }

        public bool IsCompliance
        {
            get
            {
                IAccApplication current = AccApplication.Current;

                return current != null && current.AppContext.CustomerType == CustomerType.Compliance;
            }
        }

        public bool IsCustodian
        {
            get
            {
                IAccApplication current = AccApplication.Current;

                return current != null && current.AppContext.CustomerType == CustomerType.CustodianManager;
            }
        }

        /// <summary>
        /// The attribute removes calls unless the _TEST symbol is defined, and the body is empty.
        /// </summary>
        [Conditional("_TEST")]
        protected void VerifyCalledOnUIThread()
        {
            
        }
        
        #region Private Members

        private PropertyChangedEventHandler _propertyChangedEvent;
        private Dispatcher _dispatcher;

        #endregion

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                _propertyChangedEvent += value;
            }
            remove
            {
                _propertyChangedEvent -= value;
            }
        }
        #endregion
    }
}
