/*
 * Wraps one value of type T with Enabled and Visible flags for data binding. Setting any of the
 * three raises PropertyChanged with that property's name. Both constructors start the field
 * enabled and visible and record the dispatcher of the creating thread, but the event is raised
 * synchronously on whichever thread runs the setter.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Threading;

namespace Accelerator.Client.Common
{
    public class AccDataField<T> : INotifyPropertyChanged
    {
        // Note if INotifyPropertyChanged call made off base thread, Catastrophic error
        // WPF native code (milcore.dll) can cause an access violation if changed off the base thread.
        private Dispatcher _dispatcher;

        /// <summary>
        /// These false initialisers are overridden by both constructors, so a new instance is
        /// always enabled and visible.
        /// </summary>
        private bool _enabled = false;
        private bool _visible = false;
        private T _data;
        private PropertyChangedEventHandler _propertyChangedEvent;

        public AccDataField()
        {
            // Records the creating thread's dispatcher. Nothing in this class reads it afterwards.
            _dispatcher = Dispatcher.CurrentDispatcher;
            _enabled = true;
            _visible = true;
        }

        public AccDataField(T dataType)
        {
            _dispatcher = Dispatcher.CurrentDispatcher;
            _enabled = true;
            _visible = true;
            // A null argument is skipped, which leaves _data at its default value. Any other
            // argument, including every value-type argument, is stored.
            if (object.Equals(dataType, null) == false) _data = dataType;
        }

        public bool Enabled
        {
            get
            {
                return _enabled;
            }

            set
            {
                _enabled = value;
                SendPropertyChanged("Enabled");
            }
        }

        public bool Visible
        {
            get
            {
                return _visible;
            }

            set
            {
                _visible = value;
                SendPropertyChanged("Visible");
            }
        }

        public T Data
        {
            get
            {
                return _data;
            }

            // Notification is raised even when the new value equals the old one, so bound targets
            // refresh on every assignment.
            set
            {
                _data = value;
                SendPropertyChanged("Data");
            }
        }

        /// <summary>
        /// Handlers are kept in a private delegate so SendPropertyChanged can test it for null and
        /// invoke it directly.
        /// </summary>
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

        #region Methods

        // This function is primarily to test how many code paths do not occur on the base UI thread.
        [Conditional("_TEST")]
        protected void VerifyCalledOnUIThread()
        {
        }

        /// <summary>
        /// Handlers run synchronously on the calling thread. _dispatcher is not used to marshal the
        /// call.
        /// </summary>
        protected void SendPropertyChanged(string propertyName)
        {
            if (_propertyChangedEvent != null)
            {
                _propertyChangedEvent(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion
    }

}
