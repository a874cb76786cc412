/*
 * Carries the parameter text for a rerun condition together with a flag saying whether a rerun is
 * required; both setters raise PropertyChanged with the property name after storing. Both fields
 * travel through data contract and binary serialization, the event through neither, and Clone
 * gives a copy without listeners.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel;

namespace ALRIDEX.Accelerator.Interfaces
{
    /// <summary>
    /// Parameters for rerun condition.
    /// </summary>
    [Serializable]
    [DataContract]
    public class ReRunParameter : INotifyPropertyChanged, IEquatable<ReRunParameter>, ICloneable
    {
        #region Properties

        [DataMember]
        string parameterXml;
        [DataMember]
        bool requireReRun;

        /// <summary>
        /// ParameterXml is held as an opaque string; nothing here parses or validates it, and null
        /// is accepted.
        /// </summary>
        public string ParameterXml
        {
            get { return parameterXml; }
            set
            {
                parameterXml = value;
                OnPropertyChanged("ParameterXml");
            }
        }

        public bool RequireReRun
        {
            get { return requireReRun; }
            set
            {
                requireReRun = value;
                OnPropertyChanged("RequireReRun");
            }
        }
        #endregion

        #region INotifyPropertyChanged Members

        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion

        #region IEquatable<ReRunParameter>

        public bool Equals(ReRunParameter other)
        {
            // Uses reference comparison because no operator overload exists, so two instances with
            // equal fields are unequal.
            return (this == other);
        }

        #endregion

        #region ICloneable

        public object Clone()
        {
            ReRunParameter copy = (ReRunParameter)this.MemberwiseClone();
            // MemberwiseClone copies the delegate field too, so clearing it keeps handlers of the
            // original from hearing changes made to the copy.
            copy.PropertyChanged = null;
            return copy;
        }

        #endregion
    }
}
