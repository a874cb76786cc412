/*
 * Runs the detached reading pane as its own window. It sends key presses to the shared
 * focus-accelerator helper and copies the window's activation state into the review view model.
 * The DataContext must already be a ReviewViewModel when any key or activation event fires,
 * because every handler casts it directly.
 */
using System.Windows;
using System.Windows.Input;
using ALRIDEX.Accelerator.Common;
using ALRIDEX.Accelerator.Items;
using ALRIDEX.Accelerator.Interfaces;
using Accelerator.Client.Review;
using ALRIDEX;

namespace Accelerator.Client.Review
{
    /// <summary>
    /// Interaction logic for ReadingPaneWindow.xaml
    /// </summary>
    public partial class ReadingPaneWindow
    {
        public ReadingPaneWindow()
        {
            this.InitializeComponent();
            this.KeyDown += new KeyEventHandler(ReadingPaneWindow_KeyDown);
        }

        private void ReadingPaneWindow_KeyDown(object sender, KeyEventArgs e)
        {
            // The key is marked handled only when the helper reports it used, so other keys keep
            // routing normally.
            e.Handled = ReviewViewHelpers.HandleFocusAcceleratorKeys(this, (ReviewViewModel)this.DataContext, e);
        }

        protected override void OnActivated(System.EventArgs e)
        {
            base.OnActivated(e);
            ((ReviewViewModel)this.DataContext).IsDetachedReadingPaneActive = true;
        }

        protected override void OnDeactivated(System.EventArgs e)
        {
            base.OnDeactivated(e);
            ((ReviewViewModel)this.DataContext).IsDetachedReadingPaneActive = false;
        }
    }
}
