using System;
using System.Data;

namespace Alvovio.Accelerator.Analytics.DataAccess
{
    /// <summary>
    /// Describes the database column.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = false, Inherited = false)]
    public class DatabaseColumnAttribute : Attribute
    {
        /// <summary>
        /// The table column name.
        /// </summary>
        private string tableColumnName;
        
        /// <summary>
        /// The data direction/access mode.
        /// </summary>
        private ParameterDirection direction;
        
        /// <summary>
        /// The data size.
        /// </summary>
        private uint size;

        /// <summary>
        /// Initializes a new instance of the 
        /// <see cref="T:DatabaseColumnAttribute"/> class.
        /// </summary>
        public DatabaseColumnAttribute()
        {
            // A null column name is the default; this class applies no fallback to the field name
            // itself.
            tableColumnName = null;
            // Input and a size of 0 are the defaults when a field marks only its column name; Size
            // is unsigned, so negative sizes cannot be expressed.
            direction = ParameterDirection.Input;
            size = 0;
        }

        /// <summary>
        /// Gets or sets the name of the table column.
        /// </summary>
        /// <value>The name of the table column.</value>
        public string TableColumnName
        {
            get
            {
                return tableColumnName;
            }

            set
            {
                tableColumnName = value;
            }
        }

        /// <summary>
        /// Gets or sets the direction.
        /// </summary>
        /// <value>The <see cref="ParameterDirection"/> value.</value>
        public ParameterDirection Direction
        {
            get
            {
                return direction;
            }

            set
            {
                direction = value;
            }
        }

        /// <summary>
        /// Gets or sets the size.
        /// </summary>
        /// <value>The data size.</value>
        public uint Size
        {
            get
            {
                return size;
            }

            set
            {
                size = value;
            }
        }
    }
}
