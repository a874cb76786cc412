using System;
using System.Windows.Data;
using ALRIDEX.Accelerator.Configuration;
using System.Globalization;

namespace Accelerator.AcceleratorClient.Views
{
    /// <summary>
    /// Maps a CustomerState to a pack URI for a 16 pixel icon. Only Installed (available) gets the normal icon;
    /// every other state shows the needs-upgrade icon.
    /// </summary>
    public class CustomerImageConverter : IValueConverter
    {
        /// <summary>
        /// Converts a customer state into the path of the image shown for that customer.
        /// </summary>
        /// <param name="value">The customer state</param>
        /// <param name="targetType">Not used</param>
        /// <param name="parameter">Not used</param>
        /// <param name="culture">Not used</param>
        /// <returns>The image path for the customer state</returns>
        public Object Convert(Object value, Type targetType, Object parameter, CultureInfo culture)
        {
            // A null or non-CustomerState value throws here, since the cast is unboxing to an
            // enum.
            CustomerState custState = (CustomerState)value;
            switch (custState)
            {
                case CustomerState.Installed:
                    {
                        return "/AcceleratorClient;component/Resources/Images/icn_CustomerInstance_16.png";
                    }
                default:
                    {
                        return "/AcceleratorClient;component/Resources/Images/icn_CustomerInstanceNeedsUpgrade_16.png";
                    }
            }
            
        }
        /// <summary>
        /// One-way converter; binding back to the source is not supported.
        /// </summary>
        public Object ConvertBack(Object value, Type targetType, Object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
