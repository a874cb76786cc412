using System.Windows;
using System.Windows.Documents;
using System.Windows.Media;
using System.Windows.Controls;

namespace Accelerator.Client.Common
{
    /// <summary>
    /// This is the internal class for showing the watermark on TextBox or ComboBox control
    /// </summary>
    internal class AccWatermarkAdorner : Adorner
    {
        #region Fields

        private TextBlock m_watermarkTextBlock;
        #endregion

        #region Constructor
        public AccWatermarkAdorner(UIElement adornedElement,object text)
            : base(adornedElement)
        {
            // Make sure the adorner will *not* capture any mouse events on it.
            this.IsHitTestVisible = false;
            // Create the TextBlock that renders the watermark text.
            m_watermarkTextBlock = new TextBlock();

            // Whatever is not a string throws here, since the attached property value is passed
            // through as object.
            m_watermarkTextBlock.Text = (string)text;
            m_watermarkTextBlock.
               Foreground = Brushes.Gray;
            m_watermarkTextBlock.
               FontStyle = FontStyles.Italic;

            //should use the same Font settings

            m_watermarkTextBlock.FontFamily = AdornedControl.FontFamily;
            m_watermarkTextBlock.FontSize = AdornedControl.FontSize;
            m_watermarkTextBlock.TextTrimming = TextTrimming.CharacterEllipsis;

            // Offsets the text by the control's margin plus padding so it lines up with typed
            // text; the right margin of 16 leaves room for the ComboBox drop-down button.
            m_watermarkTextBlock.Margin = new Thickness(AdornedControl.Margin.Left + AdornedControl.Padding.Left,
                AdornedControl.Margin.Top + AdornedControl.Padding.Top, 16, 0);

        }

        #endregion

        #region Properties
        private Control AdornedControl
        {
            get
            {
                return (Control)AdornedElement;
            }
        }

        #region Adorder Overrides
        /// <summary>
        /// Always returns the one TextBlock, which matches the fixed child count of one.
        /// </summary>
        protected override System.Windows.Media.Visual GetVisualChild(int index)
        {
            return m_watermarkTextBlock;
        }

        protected override int VisualChildrenCount
        {
            get
            {
                return 1;
            }
        }
        /// <summary>
        /// The adorner takes the control's size, so the hint is clipped and trimmed to the
        /// control's bounds.
        /// </summary>
        protected override System.Windows.Size MeasureOverride(System.Windows.Size constraint)
        {
            m_watermarkTextBlock.Measure(AdornedControl.RenderSize);
            return AdornedControl.RenderSize;
        }

        protected override Size ArrangeOverride(System.Windows.Size finalSize)
        {
            //Arrange the border to be the same size as the control that we are adorning
            m_watermarkTextBlock.Arrange(new Rect(finalSize));
            return finalSize;
        }
        #endregion
        #endregion
    }
}
