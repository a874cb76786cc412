/*
 * Describes one table column: its name, the table and SQL column it maps to, allowed operators, a
 * type, text flags, selectable values and nested columns. Data contract serialization reads and
 * writes the marked private fields directly, without running the setters or raising events. Only
 * four setters notify listeners, and Clone gives a shallow copy with no listeners.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel;

namespace ALRIDEX.Accelerator.Interfaces
{
    /// <summary>
    /// Table column entity.
    /// </summary>
    [Serializable]
    [DataContract]
    public class Column : INotifyPropertyChanged, IEquatable<Column>, ICloneable
    {
        #region Properties

        [DataMember]
        string name;
        [DataMember]
        string[] operators;
        [DataMember]
        string tableName;
        [DataMember]
        string sqlColumnName;
        [DataMember]
        ColumnType type;
        [DataMember]
        bool allowStemming;
        [DataMember]
        bool requireLanguageDetection;
        [DataMember]
        ValueEntity[] values;
        [DataMember]
        Column[] innerColumns;

        public string Name
        {
            get { return name; }
            set
            {
                name = value;
                OnPropertyChanged("Name");
            }
        }
        public string[] Operators
        {
            get { return operators; }
            set
            {
                operators = value;
                OnPropertyChanged("Operators");
            }
        }
        public string TableName
        {
            get { return tableName; }
            set
            {
                tableName = value;
                OnPropertyChanged("TableName");
            }
        }
        public string SqlColumnName
        {
            get { return sqlColumnName; }
            set
            {
                sqlColumnName = value;
                OnPropertyChanged("SqlColumnName");
            }
        }
        /// <summary>
        /// Type, AllowStemming, RequireLanguageDetection, Values and InnerColumns set their fields
        /// without raising PropertyChanged, so bound listeners do not see these changes.
        /// </summary>
        public ColumnType Type
        {
            get { return type; }
            set { type = value; }
        }
        public bool AllowStemming
        {
            get { return allowStemming; }
            set { allowStemming = value; }
        }
        public bool RequireLanguageDetection
        {
            get { return requireLanguageDetection; }
            set { requireLanguageDetection = value; }
        }
        public ValueEntity[] Values
        {
            get { return values; }
            set { values = value; }
        }

        public Column[] InnerColumns
        {
            get { return innerColumns; }
            set { innerColumns = value; }
        }
        #endregion

        #region INotifyPropertyChanged Members

        /// <summary>
        /// The delegate field is kept out of binary serialization, so subscribers are not carried
        /// along with a serialized column.
        /// </summary>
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

        #region IEquatable<Column>

        /// <summary>
        /// No == operator is declared on Column, so this is reference equality: two separately
        /// built columns with identical fields are unequal, and null gives false.
        /// </summary>
        public bool Equals(Column other)
        {
            return (this == other);
        }

        #endregion

        #region ICloneable

        public object Clone()
        {
            // The Operators, Values and InnerColumns arrays are shared with the source, so
            // changing an element through the copy changes the original; assigning a new array to
            // the copy does not.
            Column copy = (Column)this.MemberwiseClone();
            copy.PropertyChanged = null;
            return copy;
        }

        #endregion
    }
}
