/*
 * A user control whose AddComment button raises an "AddComment" review event with a null argument,
 * through the static ReviewUserControlBase.RaiseReviewEvent, since this control derives only from
 * UserControl.
 */
using Accelerator.Client.Common;
using System.Windows;
using System.Windows.Controls;

namespace Accelerator.Client.Review
{
    /// <summary>
    /// Interaction logic for ReviewComment.xaml
    /// </summary>

    public partial class ReviewComment : UserControl
    {
        #region construction

        public ReviewComment()
        {
            InitializeComponent();
            AddComment.Click += new RoutedEventHandler(AddComment_Click);
        }

        #endregion

        #region event handlers

        private void AddComment_Click(object sender, RoutedEventArgs e)
        {
            ReviewUserControlBase.RaiseReviewEvent(this, "AddComment", null);
        }

        #endregion
    }
}
