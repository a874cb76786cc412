/*
 * Derives a ladder of bindable font sizes from one default: Small is one point below, and Large,
 * XLarge and XXLarge are one, two and five above. Setting Default announces all five sizes because
 * each is computed from it; for example, a default of 12 gives 11, 13, 14 and 17.
 */
namespace Accelerator.Client.Review
{
    using System.Windows;

    using ALRIDEX.Accelerator.Interfaces;

    public class ReviewFontSizes: NotifyPropertyChanged
    {
        public double Small
        {
            get
            {
                return m_default - 1;
            }
        }

        public double Default
        {
            get
            {
                return m_default;
            }

            set
            {
                // Zero restores the system message font size instead of making zero the base.
                m_default = value == 0 ? SystemFonts.MessageFontSize : value;
                SendPropertyChanged("Small");
                SendPropertyChanged("Default");
                SendPropertyChanged("Large");
                SendPropertyChanged("XLarge");
                SendPropertyChanged("XXLarge");
            }
        }

        public double Large
        {
            get
            {
                return m_default + 1;
            }
        }

        public double XLarge
        {
            get
            {
                return m_default + 2;
            }
        }

        public double XXLarge
        {
            get
            {
                return m_default + 5;
            }
        }

        private double m_default = SystemFonts.MessageFontSize;
    }
}
