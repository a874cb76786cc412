/*
 * A window that hosts a ConversationView. It sets the application icon for the customer type and
 * the help context, passes the main review view model through to the view, and reloads by calling
 * the view's Loaded handler directly.
 */
using System;
using System.Windows;
using System.Windows.Media.Imaging;
using Accelerator.Client.Common;
using Accelerator.Client.Common.Application;
using Accelerator.Client.Common.Controls;

namespace Accelerator.Client.Review
{
    /// <summary>
    /// Interaction logic for ConversationViewWindow.xaml
    /// </summary>
    public partial class ConversationViewWindow : AccWindow
    {
        #region Constructors
        public ConversationViewWindow()
        {
            InitializeComponent();

            Uri iconUri = WPFResourceUtils.GetApplicationIconUri(AccApplication.Current.AppContext.CustomerType); 
            Icon = BitmapFrame.Create(iconUri);
            HelpContextID = "UC_Review_ConversationView";
        }
        #endregion

        #region Properties
        /// <summary>
        /// This must be set before the window's content loads, because the view reads it in its
        /// Loaded handler.
        /// </summary>
        public ReviewViewModel MainReviewViewModel
        {
            set
            {
                ConversationView.MainReviewViewModel = value;
            }
        }
        #endregion

        public void Refresh()
        {
            // This reruns the view's full load sequence with a null sender and null args.
            ConversationView.ConversationView_Loaded(null, null);
        }
    }
}
