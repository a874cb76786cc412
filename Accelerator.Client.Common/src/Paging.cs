/*
 * Builds a pager in code from four buttons and a "number / count" label. Each button only writes
 * PageNumber. PageNumber and PageCount share one change callback, which calls UpdateButtons to
 * re-derive the enabled states and the label. Because PageNumber binds two-way, a button press
 * also flows back to the bound source.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace Accelerator.Client.Common
{
    /// <summary>
    /// Moves through pages: first, previous, next and last buttons around "page of pages".
    /// PageNumber (from 1, bound two-way) changes when a button is pressed; a button that would
    /// leave the range 1 to PageCount is disabled.
    /// </summary>
    public class Paging : UserControl
    {
        /// <summary>
        /// Both properties use OnPagesChanged, so the buttons and the label follow a change from a
        /// button press or from a binding alike. Both properties default to 0.
        /// </summary>
        public static readonly DependencyProperty PageNumberProperty =
            DependencyProperty.Register("PageNumber", typeof(int), typeof(Paging),
                new FrameworkPropertyMetadata(0, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnPagesChanged));

        public static readonly DependencyProperty PageCountProperty =
            DependencyProperty.Register("PageCount", typeof(int), typeof(Paging),
                new PropertyMetadata(0, OnPagesChanged));

        private readonly Button _first;
        private readonly Button _previous;
        private readonly Button _next;
        private readonly Button _last;
        private readonly TextBlock _position = new TextBlock { VerticalAlignment = VerticalAlignment.Center, Margin = new Thickness(4, 0, 4, 0) };

        public Paging()
        {
            _first = MakeButton("|<", delegate { PageNumber = 1; });
            // There is no bounds check here. The result stays at 1 or more only because
            // UpdateButtons disables this button when PageNumber is 1 or less.
            _previous = MakeButton("<", delegate { PageNumber = PageNumber - 1; });
            _next = MakeButton(">", delegate { PageNumber = PageNumber + 1; });
            _last = MakeButton(">|", delegate { PageNumber = PageCount; });

            StackPanel panel = new StackPanel { Orientation = Orientation.Horizontal };
            panel.Children.Add(_first);
            panel.Children.Add(_previous);
            panel.Children.Add(_position);
            panel.Children.Add(_next);
            panel.Children.Add(_last);
            Content = panel;
            // Called directly because the default values raise no change callback. With both
            // values at 0, all four buttons are disabled and the label reads "0 / 0".
            UpdateButtons();
        }

        public int PageNumber
        {
            get { return (int)GetValue(PageNumberProperty); }
            set { SetValue(PageNumberProperty, value); }
        }

        public int PageCount
        {
            get { return (int)GetValue(PageCountProperty); }
            set { SetValue(PageCountProperty, value); }
        }

        private static Button MakeButton(string text, RoutedEventHandler click)
        {
            Button button = new Button { Content = text, MinWidth = 22 };
            button.Click += click;
            return button;
        }

        private static void OnPagesChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((Paging)d).UpdateButtons();
        }

        private void UpdateButtons()
        {
            _first.IsEnabled = _previous.IsEnabled = PageNumber > 1;
            // For example, page 3 of 3 enables first and previous, disables next and last, and
            // shows "3 / 3". Page 5 of 2 is not clamped; next and last are simply disabled.
            _next.IsEnabled = _last.IsEnabled = PageNumber < PageCount;
            _position.Text = string.Format(System.Globalization.CultureInfo.CurrentCulture, "{0} / {1}", PageNumber, PageCount);
        }
    }
}
