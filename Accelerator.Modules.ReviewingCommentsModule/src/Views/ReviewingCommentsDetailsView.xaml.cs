/*
 * Forwards key presses in the details text box to a presenter that is set from outside through
 * TypedPresenter; the summary view assigns the presenter it shares, and key presses are ignored
 * while none is set.
 */
using ALRIDEX.Accelerator.Interfaces;
using System.Windows.Controls;
using System.Windows.Input;
using Accelerator.Client.Common.Controls;

namespace Accelerator.Modules.ReviewingCommentsModule.Views
{
    /// <summary>
    /// Interaction logic for ReviewingCommentsDetailsView.xaml
    /// </summary>
    public partial class ReviewingCommentsDetailsView : AccView
    {
        ReviewingCommentsPresenter _typedPresenter;

        public ReviewingCommentsDetailsView()
        {
            InitializeComponent();
        }

        public ReviewingCommentsPresenter TypedPresenter
        {
            get
            {
                return _typedPresenter;
            }

            set
            {
                _typedPresenter = value;
            }
        }

        /// <summary>
        /// Runs on every key press, including keys that change no text, such as arrow keys.
        /// </summary>
        private void TextBox_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (TypedPresenter != null)
            {
                TypedPresenter.NotifyTextChanged();
            }
        }
    }
}
