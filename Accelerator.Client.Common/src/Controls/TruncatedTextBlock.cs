using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Accelerator.Client.Common.Controls
{
    /// <summary>
    /// A text block that cuts text too long for its width with an ellipsis and then shows the whole
    /// text as its tool tip.
    /// </summary>
    public class TruncatedTextBlock : TextBlock
    {
        static TruncatedTextBlock()
        {
            // Sets the default for this type only. A local value can still change it.
            TextTrimmingProperty.OverrideMetadata(typeof(TruncatedTextBlock),
                new FrameworkPropertyMetadata(TextTrimming.CharacterEllipsis));
            TextProperty.OverrideMetadata(typeof(TruncatedTextBlock),
                new FrameworkPropertyMetadata(string.Empty, OnTextChanged));
        }

        public TruncatedTextBlock()
        {
            // A change of width can change whether the text is cut, so the tool tip is rechecked.
            SizeChanged += delegate { UpdateToolTip(); };
        }

        private static void OnTextChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((TruncatedTextBlock)d).UpdateToolTip();
        }

        private void UpdateToolTip()
        {
            string text = Text ?? string.Empty;
            FormattedText formatted = new FormattedText(text, CultureInfo.CurrentCulture, FlowDirection,
                new Typeface(FontFamily, FontStyle, FontWeight, FontStretch), FontSize, Foreground);
            // The text's full width on one line is compared with the width inside the padding.
            double room = ActualWidth - Padding.Left - Padding.Right;
            // There is no tool tip for empty text or before layout, while ActualWidth is 0.
            ToolTip = text.Length > 0 && ActualWidth > 0 && formatted.Width > room ? text : null;
        }
    }
}
