/*
 * Holds two WPF converters. DateTimeReadWriteConverter shows stored dates in local time and writes
 * edits back as universal time. It treats the sentinel dates recognised by
 * CurrentTimeZoneConversion.IsMinDate and IsMaxDate as no date. OriginalRowConverter finds the
 * original, pre-edit version of a bound DataRowView's row and returns one column from it.
 */
using System;
using System.Windows.Data;
using ALRIDEX.Accelerator.Common;

namespace Accelerator.Client.Common.Converters
{
	public class DateTimeReadWriteConverter : IValueConverter
	{
		/// <summary>
		/// Reads the first '|'-separated segment of the parameter as a Boolean. A segment that does
		/// not parse leaves the flag false, so "True|x" gives true and "yes" gives false.
		/// </summary>
		private void GetParameters(string arg, out bool DefaultToSQLMin)
		{
			DefaultToSQLMin = false;
			if (arg != null)
			{
				string[] values = arg.Split('|');
				if (values.Length > 0)
				{
					try
					{
						DefaultToSQLMin = Boolean.Parse(values[0]);
					}
					catch{}
				}
			}
		}

		#region IValueConverter Members

		public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{	
			bool IsNullable = false;
			if ((value != null) && (value.GetType() == typeof(Nullable<DateTime>)))
			{
				IsNullable = true;									
				
				Nullable<DateTime> d = ((Nullable<DateTime>)value);
				if (d.HasValue)										
				{
					Nullable<DateTime> date = ((Nullable<DateTime>)value);
					value = date.Value;									
				}
				else value = null;
				
			}		
			
			if ((value != null) && !(value is DateTime)) throw new AcceleratorExceptionBase("Invalid Date");
			
			if (value != null)								
			{				
				try
				{
					DateTime Date = (DateTime)value;
					// Sentinel min or max dates are shown as no date, and every other date is
					// shifted to local time.
					if (!(CurrentTimeZoneConversion.IsMinDate(Date) 
						|| CurrentTimeZoneConversion.IsMaxDate(Date)))
					{
						DateTime dateToReturn = CurrentTimeZoneConversion.ToLocalTime(Date);
						return (IsNullable) ? new Nullable<DateTime>(dateToReturn) : (object)dateToReturn; 
					}
					else return (IsNullable) ? new Nullable<DateTime>() : (object)null;
				}
				catch{throw new AcceleratorExceptionBase("Invalid Date");}
			}
			else return value;									


		}

		public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{	
			bool IsNullable = false;
			bool DefaultToSQLMin = false;
			if (parameter != null)
				GetParameters((string)parameter, out DefaultToSQLMin);
			
			if ((value != null) && (value.GetType() == typeof(Nullable<DateTime>)))
			{
				IsNullable = true;									
				
				Nullable<DateTime> d = ((Nullable<DateTime>)value);
				if (d.HasValue)										
				{
					Nullable<DateTime> date = ((Nullable<DateTime>)value);
					value = date.Value;									
				}
				else value = null;
			}
			if ((value != null) && !(value is DateTime)) throw new AcceleratorExceptionBase("Invalid Date");

			if (value != null)								
			{	
				try
				{
					DateTime Date = (DateTime)value;
					// Only real dates are converted to universal time. Null and sentinel dates
					// fall through to the default below.
					if (!(CurrentTimeZoneConversion.IsMinDate(Date) 
						|| CurrentTimeZoneConversion.IsMaxDate(Date)))
					{
						DateTime dateToReturn = CurrentTimeZoneConversion.ToUniversalTime(Date);
						return (IsNullable) ? new Nullable<DateTime>(dateToReturn) : (object)dateToReturn; 
					}
				}
				catch{throw new AcceleratorExceptionBase("Invalid Date");}
			}

			// This is the default for empty or sentinel input. With parameter "True" it is
			// SQLMinDate; otherwise it is DateTime.MinValue, or an empty nullable when IsNullable
			// is set.
			if (DefaultToSQLMin)
				return (IsNullable) ? new Nullable<DateTime>(CurrentTimeZoneConversion.SQLMinDate) : (object)CurrentTimeZoneConversion.SQLMinDate;
			else
				return (IsNullable) ? new Nullable<DateTime>() : (object)DateTime.MinValue;
			
		}
		#endregion
	}

	[ValueConversion(typeof(System.Data.DataRowView), typeof(object))]
	public class OriginalRowConverter : IValueConverter
	{
		/// <summary>
		/// Holds a DataView over the first bound row's table, sorted by the filter column and
		/// showing only original row versions. It is built on the first Convert call and reused by
		/// every later one.
		/// </summary>
		private System.Data.DataView m_dvOriginalRows;

		public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			System.Data.DataRowView drvInfo = (System.Data.DataRowView)value;
			string info = (string)parameter;
			if (value == null || info == null || !info.Contains("|"))
				return null;

			/* =====================> Parameter: "RowFilterColumn|ValueColumn" <===================== */ 
			string[] sParameters = info.Split(new char[]{'|'}, StringSplitOptions.RemoveEmptyEntries);
			// RemoveEmptyEntries means a parameter such as "Id|" yields one entry, so null is
			// returned.
			if (sParameters.Length != 2)
				return null;

			string rowFilterColumn = sParameters[0];
			string valueColumnName = sParameters[1];

			if (m_dvOriginalRows == null)
				m_dvOriginalRows = new System.Data.DataView(drvInfo.Row.Table, null, rowFilterColumn, System.Data.DataViewRowState.OriginalRows);
			
			// Matches original rows by their sort-column value against the current row's value.
			// Rows added since the last AcceptChanges have no original version and yield null.
			var rowOriginalRow = m_dvOriginalRows.FindRows(drvInfo[rowFilterColumn]);
			if (rowOriginalRow == null || rowOriginalRow.Length == 0)
				return null;
			return rowOriginalRow[0][valueColumnName];
		}

		public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			throw new NotSupportedException();
		}
	}	
}
