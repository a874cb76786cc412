/*
 * Lets the user pick an hour and a minute with two scroll bars that stay in step with a DateTime
 * dependency property. Setting Time raises the bubbling TimeChanged event, and the control's own
 * handler copies the hour and minute into the scroll bars. Moving a scroll bar instead rebuilds
 * Time from the bar's value. Each path detaches the opposite handler while it writes, so the two
 * directions do not feed back into each other. A companion converter turns a number into a
 * two-digit hour or minute label.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Globalization;
using System;
using System.Windows.Data;

namespace Accelerator.Client.Common.Controls
{
    /// <summary>
    /// Interaction logic for TimePicker.xaml
    /// </summary>
    public partial class TimePicker : UserControl
    {
        public static readonly RoutedEvent TimeChangedEvent = EventManager.RegisterRoutedEvent("TimeChanged", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(TimePicker));

        /// <summary>
        /// The property-changed callback runs only when the stored value actually changes, so
        /// assigning the same time again raises no TimeChanged.
        /// </summary>
        public static readonly DependencyProperty TimeProperty =
            DependencyProperty.Register("Time", typeof(DateTime), typeof(TimePicker),
                new PropertyMetadata(OnTimePropertyChanged));

        public event RoutedEventHandler TimeChanged
        {
            add { this.AddHandler(TimeChangedEvent, value); }
            remove { this.RemoveHandler(TimeChangedEvent, value); }
        }

        public DateTime Time
        {
            get { return (DateTime)GetValue(TimeProperty); }
            set { SetValue(TimeProperty, value); }
        }

        //This gets executed after a Time has been changed by dragging the scroll bar or up / down arrow buttons
        private static void OnTimePropertyChanged(DependencyObject o, DependencyPropertyChangedEventArgs e)
        {
            TimePicker ctrl = o as TimePicker;
            if ( ctrl != null )
            {
                //fire a time changed event
                RoutedEventArgs r = new RoutedEventArgs(TimePicker.TimeChangedEvent);
                ctrl.RaiseEvent(r);
            }
        }

        public TimePicker()
        {
            InitializeComponent();
            // Subscribing to its own routed event is what keeps the scroll bars in step whenever
            // Time is set from outside.
            this.TimeChanged += new RoutedEventHandler(OnTimeChanged);

        }

        private void OnTimeChanged(object sender, RoutedEventArgs e)
        {
            TimePicker myTimePicker = sender as TimePicker;
            if ( myTimePicker != null )
            {
                // The scroll-bar handlers are detached while the bars are set, so these writes do
                // not rebuild Time.
                this.HoursScrollBar.ValueChanged -= OnHoursValueChanged;
                this.MinutesScrollBar.ValueChanged -= OnMinutesValueChanged;
                this.HoursScrollBar.Value = myTimePicker.Time.Hour;
                this.MinutesScrollBar.Value = myTimePicker.Time.Minute;
                this.HoursScrollBar.ValueChanged += OnHoursValueChanged;
                this.MinutesScrollBar.ValueChanged += OnMinutesValueChanged;
            }
        }

        //Triggered anytime the HoursScrollBar's Value Changes.
        private void OnHoursValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            // OnTimeChanged is detached so that the Time assignment below does not push the value
            // back into the scroll bars. This handler is also detached so that the wrap-around
            // writes to the bar do not re-enter it.
            this.TimeChanged -= OnTimeChanged;
            HoursScrollBar.ValueChanged -= OnHoursValueChanged;
            int iNewValue = (int)e.NewValue;

            // Hours wrap around: stepping below 0 gives -1, which becomes 23, and stepping past 23
            // gives 24, which becomes 0.
            if (iNewValue == -1)
            {
                iNewValue = 23;
                this.HoursScrollBar.Value = 23;
            }
            else if (iNewValue == 24)
            {
                iNewValue = 0;
                this.HoursScrollBar.Value = 0;
            }

            // Only the time of day is kept: the date is fixed at 1 January of year 1, seconds are
            // reset to 0 and the current minute is kept; e.g. a bar value of 9 with Time at 14:30
            // gives 09:30.
            this.Time = new DateTime(1, 1, 1, iNewValue, Time.Minute, 0, DateTimeKind.Local);
            this.HoursScrollBar.ValueChanged += OnHoursValueChanged;
            this.TimeChanged += OnTimeChanged;
        }

        //Triggered anytime the MinutesScrollBar's Value Changes.
        private void OnMinutesValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            this.TimeChanged -= OnTimeChanged;
            this.MinutesScrollBar.ValueChanged -= OnMinutesValueChanged;
            int iNewValue = (int)e.NewValue;

            // Minutes wrap the same way, with -1 becoming 59 and 60 becoming 0, and the hour is
            // left as it is.
            if (iNewValue == -1)
            {
                iNewValue = 59;
                this.MinutesScrollBar.Value = 59;
            }
            else if (iNewValue == 60)
            {
                iNewValue = 0;
                this.MinutesScrollBar.Value = 0;
            }

            this.Time = new DateTime(1, 1, 1, Time.Hour, iNewValue, 0, DateTimeKind.Local);
            this.MinutesScrollBar.ValueChanged += OnMinutesValueChanged;
            this.TimeChanged += OnTimeChanged;
        }
    }

    // Dependency Used to convert X to "X Hours"
    public class TimeConverter : System.Windows.Data.IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value != null)
            {
                //Converting the hours
                if (parameter != null && string.Compare((string)parameter, "Hours", true) == 0)
                {
                    // The value is read as a double and printed with two digits, e.g. 7 becomes
                    // "07" followed by a space and the text looked up under the hours resource
                    // key.
                    double currValue = (double)value;
                    string newValue = currValue.ToString("00") + " " + CRes.Get("TimePicker_Hours_Text");
                    return newValue;
                }
                //Converting the minutes
                if (parameter != null && string.Compare((string)parameter, "Minutes", true) == 0)
                {
                    double currValue = (double)value;
                    string newValue = currValue.ToString("00") + " " + CRes.Get("TimePicker_Minutes_Text");
                    return newValue;
                }
            }
            // A null value, or any parameter other than Hours or Minutes (compared ignoring case),
            // passes the value through unchanged.
            return value;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
