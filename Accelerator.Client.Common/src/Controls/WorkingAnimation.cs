using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Shapes;

namespace Accelerator.Client.Common.Controls
{
    /// <summary>
    /// Shows that work is going on: a dashed ring that turns while the control is visible. With
    /// Monkey set, a monkey turns instead.
    /// </summary>
    public class WorkingAnimation : UserControl
    {
        /// <summary>
        /// Width and height of both figures and of the turning grid, which is the box they turn in.
        /// </summary>
        private const double Size = 16;

        public static readonly DependencyProperty MonkeyProperty =
            DependencyProperty.Register("Monkey", typeof(bool), typeof(WorkingAnimation),
                new PropertyMetadata(false, OnMonkeyChanged));

        private readonly RotateTransform _turn = new RotateTransform();
        private readonly UIElement _ring;
        private readonly UIElement _monkey;

        public WorkingAnimation()
        {
            _ring = new Ellipse
            {
                Width = Size,
                Height = Size,
                Stroke = Brushes.Gray,
                StrokeThickness = 3,
                StrokeDashArray = new DoubleCollection { 2, 1 }
            };
            // At 0.8 of Size the glyph fits inside the 16-unit grid it turns in.
            _monkey = new TextBlock { Text = "\U0001F412", FontSize = Size * 0.8, TextAlignment = TextAlignment.Center };

            // The origin at (0.5, 0.5) makes the figure turn about its centre, not its top-left
            // corner.
            Grid turning = new Grid
            {
                Width = Size,
                Height = Size,
                RenderTransform = _turn,
                RenderTransformOrigin = new Point(0.5, 0.5)
            };
            turning.Children.Add(_ring);
            turning.Children.Add(_monkey);
            Content = turning;
            // OnMonkeyChanged runs only when Monkey changes, so without this call both figures
            // would show until Monkey is first set.
            ShowFigure();

            // The ring turns only while the control is visible and stops when it is hidden.
            IsVisibleChanged += delegate { Turn(IsVisible); };
        }

        public bool Monkey
        {
            get { return (bool)GetValue(MonkeyProperty); }
            set { SetValue(MonkeyProperty, value); }
        }

        private static void OnMonkeyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((WorkingAnimation)d).ShowFigure();
        }

        private void ShowFigure()
        {
            _ring.Visibility = Monkey ? Visibility.Collapsed : Visibility.Visible;
            _monkey.Visibility = Monkey ? Visibility.Visible : Visibility.Collapsed;
        }

        private void Turn(bool on)
        {
            DoubleAnimation animation = on
                ? new DoubleAnimation(0, 360, new Duration(TimeSpan.FromSeconds(1))) { RepeatBehavior = RepeatBehavior.Forever }
                : null;
            // A null animation removes the running one, so the angle goes back to its base value
            // of 0.
            _turn.BeginAnimation(RotateTransform.AngleProperty, animation);
        }
    }
}
