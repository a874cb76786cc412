using System.Windows.Controls;
using System.Windows.Input;

namespace Accelerator.Client.Review
{
    /// <summary>
    /// Interaction logic for TagSelectionSideBar.xaml
    /// </summary>
    public partial class TagSelectionSideBar : UserControl
    {
        public TagSelectionSideBar()
        {
            InitializeComponent();
        }

        //Prevent tab order from landing on preview buttons
        private void Border_PreviewGotKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            // A null DataContext casts to null, but any other non-ReviewViewModel type throws
            // InvalidCastException.
            var reviewViewModel = (ReviewViewModel)DataContext;
            if (reviewViewModel != null && !reviewViewModel.AllowedActions.CanTag)
            {
                // Handling the preview event stops focus from entering the border's content, so
                // Tab skips it when tagging is not allowed.
                e.Handled = true;
            }
        }
    }
}
