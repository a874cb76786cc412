namespace Accelerator.Modules.SearchModule.UserControls {
	using System;
	using System.Globalization;
	using System.Windows.Data;
	using ALRIDEX.Accelerator.Interfaces;

	/// <summary>
	/// A converter class used to convert a CaseEntity object into a customised CaseEntity string, based
	/// on whether the same is an exception or not.
	/// </summary>
	public class CaseNameConverter : IValueConverter {
		/// <summary>
		/// Anything that is not a CaseEntity, including null, yields null. Exception cases show
		/// ExceptionDisplayName instead of Name.
		/// </summary>
		public object Convert( object value, Type targetType, object parameter, CultureInfo culture ) {
			CaseEntity rtv = value as CaseEntity;
			if (rtv == null) return null;
			return rtv.IsException ? rtv.ExceptionDisplayName : rtv.Name;
		}

		/// <summary>
		/// The conversion is one-way only, so a two-way binding using this converter would throw
		/// here.
		/// </summary>
		public object ConvertBack( object value, Type targetType, object parameter, CultureInfo culture ) {
			throw new System.NotImplementedException();
		}
	}
}
