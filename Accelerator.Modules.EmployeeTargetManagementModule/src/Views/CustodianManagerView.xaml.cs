using System;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using ALRIDEX.Accelerator.Common;
using ALRIDEX.Accelerator.Messages;
using ALRIDEX.Accelerator.Security;
using Accelerator.Client.Common.Controls;
using Accelerator.Client.MiddleTierAccess;

namespace Accelerator.Modules.EmployeeTargetManagementModule.Views
{
	/// <summary>
	/// Interaction logic for CustodianManagerView.xaml
	/// </summary>
    public partial class CustodianManagerView : AccView
    {
        public static DependencyProperty URLProperty = DependencyProperty.Register("URL", typeof(string), typeof(CustodianManagerView), new PropertyMetadata(""));

        public CustodianManagerView()
        {
            InitializeComponent();
            // The URL is read once, when the view is built, and lower-cased, so later changes on
            // the service are not seen until a new view is made.
            URL = CustodianManagerService.CustodianManagerURL().ToLower();
        }

        public string URL
        {
            get { return (string)GetValue(URLProperty); }
            set { SetValue(URLProperty, value); }
        }

        /// <summary>
        /// If launching Internet Explorer throws, the shell opens the URL with whatever handler is
        /// registered for it.
        /// </summary>
        void UrlClicked(object sender, RoutedEventArgs e)
        {
            // try to open in internet explorer if available, otherwise just do it & use whatever software is appropriate for the url
            try
            {
                Process.Start("IExplore.exe",URL);
            }
            catch (Exception)
            {
                // An exception thrown here is not caught.
                Process.Start(URL);                               
            }
        }
    }
}
