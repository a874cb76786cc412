/*
 * Describes a grouping of review rows by a column, a direction and a date grouping, with equality
 * defined by those three. The four-argument constructor leaves DateGroupType at its enum default.
 */
using System;

namespace ALRIDEX.Accelerator.Interfaces.Review
{
	[Serializable]
	public class GroupBy : IEquatable<GroupBy>
	{
		private DateGroupType  m_dateGroupType;
		private string m_displayName;
		private string m_column;
		private int m_id;
		private bool m_ascending;

		public GroupBy()
		{
		}

		public GroupBy( int id, string displayName, string column, bool ascending )
		{
			m_id = id;
			m_displayName = displayName;
			m_column = column;
			m_ascending = ascending;
		}

		public GroupBy( int id, string displayName, string column, bool ascending, DateGroupType dateGroupType )
			: this( id, displayName, column, ascending )
		{
			m_dateGroupType = dateGroupType;
		}

		public int ID
		{
			get { return m_id; }
			set { m_id = value; }
		}

		public string DisplayName
		{
			get { return m_displayName; }
			set { m_displayName = value; }
		}

		public string Column
		{
			get { return m_column; }
			set { m_column = value; }
		}

		public bool Ascending
		{
			get { return m_ascending; }
			set { m_ascending = value; }
		}

		public DateGroupType DateGroupType
		{
			get { return m_dateGroupType; }
			set { m_dateGroupType = value; }
		}

		#region IEquatable<GroupBy> Members

		public bool Equals( GroupBy other )
		{
			// Column is compared ignoring case, and ID and DisplayName are not compared: "Date"
			// ascending and "DATE" ascending with the same DateGroupType are equal even with
			// different IDs. Two null columns compare as equal.
			return ( other != null && string.Compare( this.Column, other.Column, true ) == 0 &&
				this.Ascending == other.Ascending && this.DateGroupType == other.DateGroupType );
		}

		#endregion
	}
}
