/*
 * Builds two date pickers side by side and binds each, with the control itself as source, to
 * StartDate or EndDate. A picked date therefore lands in those dependency properties and from
 * there in any outside binding on them.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace Accelerator.Client.Common.Controls
{
    /// <summary>
    /// Picks a date range: a From and a To date picker bound two-way to StartDate and EndDate
    /// (either may be left empty). The To picker offers no date before StartDate.
    /// </summary>
    public class DateRangeControl : UserControl
    {
        /// <summary>
        /// Binding two-way by default lets an outside binding on StartDate get what the From picker
        /// selects without naming a mode. The default null leaves the picker empty.
        /// </summary>
        public static readonly DependencyProperty StartDateProperty =
            DependencyProperty.Register("StartDate", typeof(DateTime?), typeof(DateRangeControl),
                new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

        public static readonly DependencyProperty EndDateProperty =
            DependencyProperty.Register("EndDate", typeof(DateTime?), typeof(DateRangeControl),
                new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

        public DateRangeControl()
        {
            DatePicker from = new DatePicker { Margin = new Thickness(0, 0, 4, 0) };
            // Source = this reads the control's own property rather than its DataContext, which
            // outside code may set to anything.
            from.SetBinding(DatePicker.SelectedDateProperty, new Binding("StartDate") { Source = this, Mode = BindingMode.TwoWay });

            DatePicker to = new DatePicker();
            to.SetBinding(DatePicker.SelectedDateProperty, new Binding("EndDate") { Source = this, Mode = BindingMode.TwoWay });
            // While StartDate is null, the To picker has no lower limit.
            to.SetBinding(DatePicker.DisplayDateStartProperty, new Binding("StartDate") { Source = this });

            StackPanel panel = new StackPanel { Orientation = Orientation.Horizontal };
            panel.Children.Add(from);
            panel.Children.Add(to);
            // Setting Content from outside would replace this panel and drop both pickers.
            Content = panel;
        }

        public DateTime? StartDate
        {
            get { return (DateTime?)GetValue(StartDateProperty); }
            set { SetValue(StartDateProperty, value); }
        }

        public DateTime? EndDate
        {
            get { return (DateTime?)GetValue(EndDateProperty); }
            set { SetValue(EndDateProperty, value); }
        }
    }
}
