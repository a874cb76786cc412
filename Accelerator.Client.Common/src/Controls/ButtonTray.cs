/*
 * An ItemsControl that adds a border toggle, true by default, and a validation collection, null by
 * default, through which it serves as an IAccValidatedControlContainer. Both are dependency
 * properties registered once in the static constructor, so styles and bindings can set them.
 */
using System.Windows;
using System.Windows.Controls;
using Accelerator.Client.Common.Interface;

namespace Accelerator.Client.Common.Controls
{
    public class ButtonTray : ItemsControl, IAccValidatedControlContainer
    {
        public static readonly DependencyProperty ShowBorderProperty;

        static ButtonTray()
        {
            ShowBorderProperty = DependencyProperty.Register("ShowBorder", typeof(bool), typeof(ButtonTray), new UIPropertyMetadata(true));
            AccValidationCollectionProperty = DependencyProperty.Register("AccValidationCollection", typeof(AccValidationCollection), typeof(ButtonTray), new UIPropertyMetadata(null));
            // Makes WPF look up a ButtonTray-keyed theme style instead of reusing the ItemsControl
            // template.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(ButtonTray), new FrameworkPropertyMetadata(typeof(ButtonTray)));
        }

        public bool ShowBorder
        {
            get { return (bool)GetValue(ShowBorderProperty); }
            set { SetValue(ShowBorderProperty, value); }
        }

        /// <summary>
        /// Assigned in the static constructor, which runs before any instance reads it.
        /// </summary>
        public static readonly DependencyProperty AccValidationCollectionProperty;

        public AccValidationCollection AccValidationCollection
        {
            get { return (AccValidationCollection)GetValue(AccValidationCollectionProperty); }
            set { SetValue(AccValidationCollectionProperty, value); }
        }
    }
}
