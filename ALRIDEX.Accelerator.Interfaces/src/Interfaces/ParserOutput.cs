/*
 * Carries the SQL text produced by parsing, together with any parser errors as XML. Both values
 * are private DataMember fields, and their setters store the value without raising
 * PropertyChanged; OnPropertyChanged is available to derived types. Equality is by reference only,
 * and Clone makes a field-for-field copy.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace ALRIDEX.Accelerator.Interfaces
{
    [DataContract]
    [Serializable]
    public class ParserOutput : INotifyPropertyChanged, IEquatable<ParserOutput>, ICloneable
    {

        [DataMember]
        private string parsedSQL;

        [DataMember]
        private string parserErrorsXML;

        /// <summary>
        /// Not a DataMember and excluded from binary serialization, so deserialized instances start
        /// with no subscribers.
        /// </summary>
        [NonSerialized]
        private PropertyChangedEventHandler _propertyChanged;

        public string ParsedSQL
        {
            get
            {
                return (this.parsedSQL);
            }

            set
            {
                this.parsedSQL = value;
            }
        }

        public string ParserErrorsXML
        {
            get
            {
                return (this.parserErrorsXML);
            }

            set
            {
                this.parserErrorsXML = value;
            }

        }

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this._propertyChanged += value;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this._propertyChanged -= value;
            }
        }

        /// <summary>
        /// Allocates new event args on each call; with no handlers attached it returns without
        /// allocating.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (this._propertyChanged != null)
            {
                this._propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion

        public bool Equals(ParserOutput other)
        {
            // Reference equality: two instances with identical SQL and error text are still
            // unequal, and a null argument returns false because this is never null.
            if ((object)this == other)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Shallow copy; the clone starts with no change subscribers.
        /// </summary>
        public object Clone()
        {
            ParserOutput copy = (ParserOutput)this.MemberwiseClone();
            copy._propertyChanged = null;
            return copy;
        }
    }

}
