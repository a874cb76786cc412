/*
 * Main shell window of the client. On construction it sets its icon from the application icon
 * chosen for the current customer type, and it holds the workspace assigned through the
 * IShellWindow Workspace property.
 */
using System;
using System.IO;
using System.Resources;

using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;

using Accelerator.Client.Common;
using Accelerator.Client.Common.Controls;
using Accelerator.Client.Common.Interface;
using Accelerator.Client.Common.Application;

using ALRIDEX.Accelerator.Common;

namespace Accelerator.AcceleratorClient
{
    /// <summary>
    /// Interaction logic for AcceleratorClientWindow.xaml
    /// </summary>
    public partial class AcceleratorClientWindow : AccWindow, Client.Common.Interface.IShellWindow
    {
        /// <summary>
        /// Stays null until a caller assigns Workspace; the getter refuses to return it before
        /// then.
        /// </summary>
        private Client.Common.Interface.IAccWorkspace _workspace;

        #region constructor, init etc.
        public AcceleratorClientWindow()
        {

            InitializeComponent();

            // set application icon
            Uri iconUri = WPFResourceUtils.GetApplicationIconUri(Accelerator.Client.Common.Application.AccApplication.Current.AppContext.CustomerType);
            // AppContext must already exist when this window is built, since the icon depends on
            // its CustomerType.
            Icon = BitmapFrame.Create(iconUri);

        }

        protected override void OnInitialized(EventArgs e)
        {
            base.OnInitialized(e);
        }

        protected override void OnActivated(EventArgs e)
        {
            base.OnActivated(e);
        }
        #endregion

        #region IShellWindow implementation
        public Accelerator.Client.Common.Interface.IAccWorkspace Workspace
        {
            get
            {
                // Reading before assignment throws NullReferenceException with a message rather
                // than returning null.
                if (_workspace == null) { throw new NullReferenceException("Workspace has not been set."); }
                return _workspace;
            }
            set { _workspace = value; }
        } 
        #endregion
    }
}
