// Stand-in for the WPFSamplesLib date picker that the project's XAML uses: WPF's own date picker,
// with the sample library's Value, MinDate and MaxDate and its InvalidEntry, DropDownClosed and ValueChanged events.
using System;
using System.Windows;
using System.Windows.Controls;

namespace Microsoft.Samples.KMoore.WPFSamples.DateControls
{
    public delegate void InvalidEntryEventHandler(object sender, InvalidEntryEventArgs e);

    /// <summary>
    /// Raised when the typed text is not a date.
    /// </summary>
    public class InvalidEntryEventArgs : RoutedEventArgs
    {
        public InvalidEntryEventArgs(RoutedEvent routedEvent, string enteredText)
            : base(routedEvent)
        {
            EnteredText = enteredText;
        }

        public string EnteredText { get; private set; }
    }

    public class DatePicker : System.Windows.Controls.DatePicker
    {
        public static readonly DependencyProperty ValueProperty = DependencyProperty.Register(
            "Value", typeof(DateTime?), typeof(DatePicker),
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnValueChanged));

        public static readonly RoutedEvent InvalidEntryEvent = EventManager.RegisterRoutedEvent(
            "InvalidEntry", RoutingStrategy.Bubble, typeof(InvalidEntryEventHandler), typeof(DatePicker));

        public static readonly RoutedEvent DropDownClosedEvent = EventManager.RegisterRoutedEvent(
            "DropDownClosed", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(DatePicker));

        public static readonly RoutedEvent ValueChangedEvent = EventManager.RegisterRoutedEvent(
            "ValueChanged", RoutingStrategy.Bubble, typeof(RoutedPropertyChangedEventHandler<DateTime?>), typeof(DatePicker));

        public DatePicker()
        {
            DateValidationError += (sender, e) => RaiseEvent(new InvalidEntryEventArgs(InvalidEntryEvent, e.Text));
            CalendarClosed += (sender, e) => RaiseEvent(new RoutedEventArgs(DropDownClosedEvent));
        }

        /// <summary>
        /// The chosen date; null when none.
        /// </summary>
        public DateTime? Value
        {
            get { return (DateTime?)GetValue(ValueProperty); }
            set { SetValue(ValueProperty, value); }
        }

        /// <summary>
        /// The earliest date that can be chosen.
        /// </summary>
        public DateTime MinDate
        {
            get { return DisplayDateStart ?? DateTime.MinValue; }
            set { DisplayDateStart = value; }
        }

        /// <summary>
        /// The latest date that can be chosen.
        /// </summary>
        public DateTime MaxDate
        {
            get { return DisplayDateEnd ?? DateTime.MaxValue; }
            set { DisplayDateEnd = value; }
        }

        public event InvalidEntryEventHandler InvalidEntry
        {
            add { AddHandler(InvalidEntryEvent, value); }
            remove { RemoveHandler(InvalidEntryEvent, value); }
        }

        public event RoutedEventHandler DropDownClosed
        {
            add { AddHandler(DropDownClosedEvent, value); }
            remove { RemoveHandler(DropDownClosedEvent, value); }
        }

        public event RoutedPropertyChangedEventHandler<DateTime?> ValueChanged
        {
            add { AddHandler(ValueChangedEvent, value); }
            remove { RemoveHandler(ValueChangedEvent, value); }
        }

        protected override void OnSelectedDateChanged(SelectionChangedEventArgs e)
        {
            base.OnSelectedDateChanged(e);
            Value = SelectedDate;
        }

        private static void OnValueChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            DatePicker picker = (DatePicker)d;
            picker.SelectedDate = (DateTime?)e.NewValue;
            picker.RaiseEvent(new RoutedPropertyChangedEventArgs<DateTime?>(
                (DateTime?)e.OldValue, (DateTime?)e.NewValue, ValueChangedEvent));
        }
    }
}
