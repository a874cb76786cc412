/*
 * Carries eight display-ready summary counts as strings for data binding. Each setter stores its
 * value and calls OnPropertyChanged with its own property name on every assignment, including when
 * the value is unchanged. No setter checks that the text is numeric or non-null. The class is
 * marked only for binary serialization, which writes all eight backing fields and leaves out the
 * event field, so handlers stay with the original instance. It has no equality or cloning members,
 * so instances compare by reference.
 */
using System;
using System.ComponentModel;

namespace ALRIDEX.Accelerator.Interfaces
{
    /// <summary>
    /// Entity containing summary data
    /// </summary>
    [Serializable]
    public class SummaryMarksEntity : INotifyPropertyChanged
    {
        /// <summary>
        /// Implements INotifyPropertyChanged, so binding picks the event up
        /// through the interface.
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Counts are held as strings, ready for display, and start empty rather than zero.
        /// </summary>
        public string Reviewed
        {
            get { return _reviewed; }
            set
            {
                _reviewed = value;
                // The string passed must match the property name exactly, or a bound view will not
                // refresh, and the same holds for every setter below.
                OnPropertyChanged("Reviewed");
            }
        }

        public string UnReviewed
        {
            get { return _unReviewed; }
            set
            {
                _unReviewed = value;
                OnPropertyChanged("UnReviewed");
            }
        }

        public string Questioned
        {
            get { return _questioned; }
            set
            {
                _questioned = value;
                OnPropertyChanged("Questioned");
            }
        }

        public string Pending
        {
            get { return _pending; }
            set
            {
                _pending = value;
                OnPropertyChanged("Pending");
            }
        }

        public string NotEscalated
        {
            get { return _notEscalated; }
            set
            {
                _notEscalated = value;
                OnPropertyChanged("NotEscalated");
            }
        }

        public string Escalated
        {
            get { return _escalated; }
            set
            {
                _escalated = value;
                OnPropertyChanged("Escalated");
            }
        }

        public string Closed
        {
            get { return _closed; }
            set
            {
                _closed = value;
                OnPropertyChanged("Closed");
            }
        }

        public string Produced
        {
            get { return _produced; }
            set
            {
                _produced = value;
                OnPropertyChanged("Produced");
            }
        }

        /// <summary>
        /// Virtual so a derived type can hook or add to change reporting.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // With no subscribers the event field is null and the call is skipped, so setters work
            // before anything binds.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #region Private Member Variables

        /// <summary>
        /// These initializers run on construction, while binary deserialization restores the saved
        /// values instead, which can be null if null was stored.
        /// </summary>
        private string _reviewed = string.Empty;
        private string _unReviewed = string.Empty;
        private string _questioned = string.Empty;
        private string _pending = string.Empty;
        private string _notEscalated = string.Empty;
        private string _escalated = string.Empty;
        private string _closed = string.Empty;
        private string _produced = string.Empty;
        #endregion
    }
}
