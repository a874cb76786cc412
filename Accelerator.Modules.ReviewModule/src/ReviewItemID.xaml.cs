/*
 * A user control that sends its text box contents as the argument of a "SetItemID" review event
 * when Return is released with no modifier keys held.
 */
using Accelerator.Client.Common;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Accelerator.Client.Review
{
    /// <summary>
    /// Interaction logic for ReviewItemID.xaml
    /// </summary>
    public partial class ReviewItemID : UserControl
    {
        #region construction

        public ReviewItemID()
        {
            InitializeComponent();
            ItemIDTextBox.KeyUp += new KeyEventHandler(ItemIDTextBox_KeyUp);
        }

        #endregion

        #region event handlers

        /// <summary>
        /// Handle return key 
        /// </summary>

        private void ItemIDTextBox_KeyUp(object sender, KeyEventArgs e)
        {
            // Repeated key events are ignored so that holding the key does not submit more than
            // once.
            if (e.IsRepeat)
                return;

            // Requiring no modifiers means combinations such as Shift+Return do not submit. The
            // text is sent as typed, including when it is empty, and marking the event handled
            // stops it from routing further.
            if (e.Key == Key.Return && Keyboard.Modifiers == ModifierKeys.None)
            {
                ReviewUserControlBase.RaiseReviewEvent(this, "SetItemID", ItemIDTextBox.Text);
                e.Handled = true;
            }
        }

        #endregion
    }
}
