/*
 * A locked toolbar lists RadioButton navigation items and keeps the checked item from overflowing.
 * It also evens out the widths of items shown in the overflow area. Routed Checked and Unchecked
 * events bubble up from the items and the template, and the handlers tell them apart by the
 * event's source. Every entry in Items must be a RadioButton, or the casts in the loops throw.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using Accelerator.Client.Common.Application;

namespace Accelerator.Client.Common.Controls
{
    /// <summary>
    /// This is a boilerplate NavigationBar which list Navigation which similar to the tool bar.
    /// You can select to style all the navigation bar by changing the styles to display a certain 
    /// tool bar you want.
    /// </summary>
    public abstract class NavigationBar : ToolBar
    {
        #region Constructors
        static NavigationBar()
        {
            // Default theme lookup uses the NavigationBar key; a subclass keeps this key unless it
            // overrides it too.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(NavigationBar), new FrameworkPropertyMetadata(typeof(NavigationBar)));
        }

        public NavigationBar()
        {
            //Add the event handler
            AddHandler(ToggleButton.CheckedEvent, new RoutedEventHandler(NavigationItemSelected));
            // Both handlers run for every Checked event raised inside the bar, in the order they
            // were added, and each filters by source type and by membership in Items.
            AddHandler(ToggleButton.CheckedEvent, new RoutedEventHandler(OverflowButtonSelected));
            AddHandler(ToggleButton.UncheckedEvent, new RoutedEventHandler(OverflowButtonUnSelected));
        }
        #endregion

        #region Override method

        protected override void OnInitialized(EventArgs e)
        {
            base.OnInitialized(e);
            // Replaces the default style with the skin resource. If the key is missing,
            // TryFindResource returns null.
            Style = (Style)TryFindResource("NavigationBarStyle");
            // Locking stops the user from dragging the bar within a ToolBarTray.
            ToolBarTray.SetIsLocked(this, true);
        }
        #endregion

        #region Private methods

        private void OverflowButtonUnSelected(object sender, RoutedEventArgs e)
        {
            ToolBar toolBar = sender as ToolBar;
            ToggleButton selectedRadioButton = e.OriginalSource as ToggleButton;

            if (toolBar == null || selectedRadioButton == null)
            {
                return;
            }

            // Toggles that are the bar's own items are skipped, so only a toggle outside Items
            // triggers the reset.
            if (toolBar.Items.Contains(selectedRadioButton))
            {
                return;
            }

            // The widths go back to MinWidth, undoing the widening done in OverflowButtonSelected.
            foreach (RadioButton radioButton in toolBar.Items)
            {
                radioButton.Width = radioButton.MinWidth;
            }
        }

        private void OverflowButtonSelected(object sender, RoutedEventArgs e)
        {
            ToolBar toolBar = sender as ToolBar;
            ToggleButton selectedRadioButton = e.OriginalSource as ToggleButton;

            if (toolBar == null || selectedRadioButton == null)
            {
                return;
            }

            if (toolBar.Items.Contains(selectedRadioButton))
            {
                return;
            }

            // In the first pass a shared width is chosen from the overflow items; the second pass
            // widens narrower overflow items to it.
            double maxWidth = -1;
            foreach (RadioButton radioButton in toolBar.Items)
            {
                if (ToolBar.GetIsOverflowItem(radioButton) && radioButton.ActualWidth > maxWidth)
                {
                    maxWidth = radioButton.MinWidth;
                }
            }

            foreach (RadioButton radioButton in toolBar.Items)
            {
                if (ToolBar.GetIsOverflowItem(radioButton) && radioButton.ActualWidth < maxWidth)
                {
                    radioButton.Width = maxWidth;
                }
            }
        }

        private void NavigationItemSelected(object sender, RoutedEventArgs e)
        {
            ToolBar toolBar = sender as ToolBar;
            RadioButton selectedRadioButton = e.OriginalSource as RadioButton;

            if (toolBar == null || selectedRadioButton == null)
            {
                return;
            }

            // Every other item is unchecked, and only the selected one gets OverflowMode.Never, so
            // it stays on the visible bar.
            foreach (RadioButton radioButton in toolBar.Items)
            {
                if (radioButton == selectedRadioButton)
                {
                    ToolBar.SetOverflowMode(radioButton, OverflowMode.Never);
                }
                else
                {
                    radioButton.IsChecked = false;
                    ToolBar.SetOverflowMode(radioButton, OverflowMode.AsNeeded);
                }
            }
        }

        #endregion
    }
}
