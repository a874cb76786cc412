/*
 * Provides a serializable class whose derived classes call SendPropertyChanged to raise
 * PropertyChanged for a named property.
 */
using System;
using System.ComponentModel;

namespace ALRIDEX.Accelerator.Interfaces
{
    /// <summary>
    /// Notifies changes to properties and lists
    /// </summary>
    [Serializable]
    public class NotifyPropertyChanged : INotifyPropertyChanged
    {
        /// <summary>
        /// Keeps subscribers out of binary serialization; a deserialized object starts with no
        /// handlers.
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void SendPropertyChanged(String propertyName)
        {

            PropertyChanged?.Invoke(
                                     this,
                                     new PropertyChangedEventArgs(propertyName));
        }

    }
}
