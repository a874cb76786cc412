using System;
using System.Windows.Media;

namespace Accelerator.Client.Common.Controls
{
    /// <summary>
    /// This is the secondary Navigation bar to be display on the 2nd level Navigation bar
    /// </summary>
    public class SecondaryNavigationBar : NavigationBar
    {
        /// <summary>
        /// The base call must come first so the shared style is set before these brushes override
        /// its values; a missing resource yields null.
        /// </summary>
        protected override void OnInitialized(EventArgs e)
        {
            base.OnInitialized(e);
            BorderBrush = (Brush)TryFindResource("MouseOverSecondaryNavigationBackgroundBrush");
            Background = (Brush)TryFindResource("SecondaryNavigationBackgroundBrush");
        }
    }
}
