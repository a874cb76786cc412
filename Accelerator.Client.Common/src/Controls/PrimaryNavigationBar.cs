using System;
using System.Windows;
using System.Windows.Media;

namespace Accelerator.Client.Common.Controls
{
    /// <summary>
    /// This is the primary Navigation bar to be display on the top level Navigation
    /// </summary>
    public class PrimaryNavigationBar : NavigationBar
    {
        #region Override
        /// <summary>
        /// The base call must come first so the shared style is set before these brushes override
        /// its values; a missing resource yields null.
        /// </summary>
        protected override void OnInitialized(EventArgs e)
        {
            base.OnInitialized(e);
            BorderBrush = (Brush)TryFindResource("MouseOverPrimaryNavigationBackgroundBrush");
            Background = (Brush)TryFindResource("PrimaryNavigationBackgroundBrush");
        }
        #endregion
    }
}
