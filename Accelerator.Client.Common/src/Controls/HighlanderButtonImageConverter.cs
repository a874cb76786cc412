using System;
using System.Windows.Data;

namespace Accelerator.Client.Common.Controls
{
    /// <summary>
    /// Convert to the right image based on button name.
    /// To be used for this type of buttons: Button, ToggleButton, and MenuItem 
    /// </summary>
    /// <example>
    /// Converting button name to the right image file for Button, ToggleButton, and MenuItem
    /// </example>
	public class HighlanderButtonImageConverter : IValueConverter
	{
		#region IValueConverter Members

		/// <param name="value"> button.Name </param>
		/// <param name="parameter"> e.g  RelativeSource={RelativeSource Mode=TemplatedParent}, Path=IsMouseOver</param>
		public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			// Yields null unless both the button name and the state are strings.
			if (!(value is string) || !(parameter is string))
			{
				return null;
			}

			string imageName = value as string;

			if (string.IsNullOrEmpty(imageName))
			{
				// An empty name is returned as it is, with no suffix.
				return imageName;
			}

			string imageFile = imageName;

			// The state picks the file suffix. For example, "Save" with "MouseOver" gives
			// "Save_rollovr_16.png", and any state other than "Disabled" or "MouseOver" gives
			// "Save_def_16.png".
			switch (parameter as string)
			{
				case "Disabled":
					imageFile += "_unavail_16.png";
					break;
				case "MouseOver":
					imageFile += "_rollovr_16.png";
					break;
				default:
					imageFile += "_def_16.png";
					break;
			}

			return imageFile;
		}

		public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			throw new NotSupportedException();
		}

		#endregion
	}
}
