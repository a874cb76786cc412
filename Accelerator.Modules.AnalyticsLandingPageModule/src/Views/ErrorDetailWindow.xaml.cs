using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using ALRIDEX.Accelerator.Common;
using ALRIDEX.Accelerator.Interfaces;
using Accelerator.Client.Common.Application;
using Accelerator.Client.Common.Controls;
using Accelerator.Client.MiddleTierAccess;

namespace Accelerator.Modules.AnalyticsLandingPageModule.Views
{
	/// <summary>
	/// Backing model for the error detail dialog; the text box binds one way to ErrorMessage, so
	/// setting it after the window opens still updates the text.
	/// </summary>
	public class ErrorDetailsDataModel : AccViewDataModel
	{
		private string errorMessage;
		public string ErrorMessage
		{
			get
			{
				return errorMessage;
			}
			set
			{
				errorMessage = value;
				SendPropertyChanged("ErrorMessage");
			}
		}
	}
}

namespace Accelerator.Modules.AnalyticsLandingPageModule.Views
{
	public partial class ErrorDetailWindow : AccWindow
	{
		public ErrorDetailWindow()
		{
			InitializeComponent();
			this.DataContext = new ErrorDetailsDataModel();
			HelpContextID = "UC_Cases_Analytics";
		}

		/// <summary>
		/// Valid only while DataContext is the model set in the constructor; replacing DataContext
		/// with another type makes this cast throw.
		/// </summary>
		public ErrorDetailsDataModel ViewDataModel
		{
			get
			{
				return (ErrorDetailsDataModel)this.DataContext;
			}
		}

		private void btnOK_Click(object sender, RoutedEventArgs e)
		{
			this.Close();
		}

		private void btnCopyToClipboard_Click(object sender, RoutedEventArgs e)
		{
			//Select all text. If we do not select then Copy will fail
			txtErrorDetails.SelectAll();
			// Copy acts on the current selection, so the SelectAll above must come first or
			// nothing is copied.
			txtErrorDetails.Copy();
		}

		private void Window_Loaded(object sender, RoutedEventArgs e)
		{
			//Select all text. If we do not select then Copy will fail.
			txtErrorDetails.SelectAll();

			//Focus the OK button. We do not want copy button to respond to Tabbing
			btnOK.Focus();
		}

		/// <summary>
		/// Escape closes the dialog even though no button is marked IsCancel.
		/// </summary>
		private void Window_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.Key == Key.Escape)
			{
				this.Close();
			}
		}
	}
}

namespace Accelerator.Modules.AnalyticsLandingPageModule.Views
{
	public enum AnalyticsLandingPageCommandNames
	{
		AnalyticsLanding_EnableAnalytics,
		AnalyticsLanding_DisableAnalytics,
		AnalyticsLanding_PauseAnalytics,
		AnalyticsLanding_ResumeAnalytics,
		AnalyticsLanding_RefreshData
	}
}
