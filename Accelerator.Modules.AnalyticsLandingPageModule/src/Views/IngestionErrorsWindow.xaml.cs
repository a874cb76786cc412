/*
 * Shows a page of analytics ingestion errors for the case or folder active in the current primary
 * location, and lets the user export every counted error to a CSV file or reset and retry failed
 * items. On load, InitializeData resolves the active ID and fetches the error count and first page
 * into the data model that serves as DataContext. UpdateResetRetryButton then queries status
 * counts to decide whether the retry button shows. The download and retry handlers reuse
 * activeCase and errorCount set during load, so they depend on Window_Loaded having run first.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.IO;
using ALRIDEX.Accelerator.Common;
using ALRIDEX.Accelerator.Interfaces;
using Accelerator.Client.Common.Application;
using Accelerator.Client.Common.Controls;
using Accelerator.Client.MiddleTierAccess;
using Microsoft.Win32;

namespace Accelerator.Modules.AnalyticsLandingPageModule.Views
{
	/// <summary>
	/// Bindable state for the window; each setter raises a change notification under its property's
	/// name, so bound controls refresh.
	/// </summary>
	public class IngestionErrorWindowDataModel : AccViewDataModel
	{
		private string errorCountMessage;
		public string ErrorCountMessage
		{
			get
			{
				return errorCountMessage;
			}
			set
			{
				errorCountMessage = value;
				SendPropertyChanged("ErrorCountMessage");
			}
		}

		/// <summary>
		/// Only assigning a new array raises a notification; changing elements in place does not.
		/// </summary>
		private AnalyticItemErrorEntity[] errorEntities;
		public AnalyticItemErrorEntity[] Errors
		{
			get
			{
				return errorEntities;
			}
			set
			{
				errorEntities = value;
				SendPropertyChanged("Errors");
			}
		}

		/// <summary>
		/// Passed as the last argument to every GetIngestionErrors call.
		/// </summary>
		private long totalItemsForAnalytics;
		public long TotalItemsForAnalytics
		{
			get
			{
				return totalItemsForAnalytics;
			}
			set
			{
				totalItemsForAnalytics = value;
				SendPropertyChanged("TotalItemsForAnalytics");
			}
		}
	}

	public partial class IngestionErrorsWindow : AccWindow
	{
		#region Private variables

		private CaseEntity activeCase;
		/// <summary>
		/// Display fetches at most pageSize rows; startRowId 0 makes both display and download
		/// begin at the first row.
		/// </summary>
		private long pageSize = 50;
		private long startRowId = 0;
		/// <summary>
		/// Total from GetIngestionErrorCount at load; the download also uses it as its row count.
		/// </summary>
		private long errorCount = 0;
		/// <summary>
		/// Quotes both CSV columns, giving lines such as "Disk full", "3".
		/// </summary>
		private const string ERROR_LINE_TEMPLATE = "\"{0}\", \"{1}\"";

		#endregion

		public IngestionErrorsWindow()
		{
			InitializeComponent();
			this.DataContext = new IngestionErrorWindowDataModel();
			this.HelpContextID = "UC_Cases_Analytics";
			this.CanMinimize = false;
		}

		private void InitializeData()
		{
			ATrace.WriteLine(this, ATraceLevel.Low, "InitializeData - Enter");
			activeCase = new CaseEntity();
			// Defaults to the cases/departments location; only the research use case switches to
			// the research location's active object.
			LocationType currentPrimaryLocation = LocationType.CasesDepartments;
			if (AccApplication.Current.AccUseCaseModuleService.CurrentPrimaryUseCase == "UC_Research")
			{
				currentPrimaryLocation = LocationType.Research;
			}
			ActiveObjectIDGroup currentObject = AccApplication.Current.AppContext.ActiveObjectIDs[currentPrimaryLocation];
			// A case supplies CaseID and a folder supplies FolderID; any other object type leaves
			// activeCase.ID at its default.
			if (currentObject.ActiveObjectType == ActiveObjectType.DeptCase)
			{
				activeCase.ID = currentObject.CaseID;
			}
			else if (currentObject.ActiveObjectType == ActiveObjectType.Folder)
			{
				activeCase.ID = currentObject.FolderID;
			}

			ATrace.WriteLine(this, ATraceLevel.Low, "InitializeData - CaseId is {0}", activeCase.ID);

			ATrace.WriteLine(this, ATraceLevel.Low, "InitializeData - Calling GetIngestionErrorCount");

			errorCount = AnalyticsService.GetIngestionErrorCount(activeCase);

			ATrace.WriteLine(this, ATraceLevel.Low, "InitializeData - After Calling GetIngestionErrorCount, errorCount = {0}", errorCount);

			ATrace.WriteLine(this, ATraceLevel.Low, "InitializeData - Calling GetIngestionErrors");

			// First page: up to 50 rows starting at row 0.
			ViewDataModel.Errors = AnalyticsService.GetIngestionErrors(activeCase, pageSize, startRowId, ViewDataModel.TotalItemsForAnalytics);

			ATrace.WriteLine(this, ATraceLevel.Low, "InitializeData - After Calling GetIngestionErrors, number of errors received: {0}", ViewDataModel.Errors.Length);

			string messageTemplate = MyRes.Get("Error_Page_Showing_SoManyOfSoManyErrors");
			// For example, 120 errors counted and 50 rows received fill the template with 50 and
			// 120.
			ViewDataModel.ErrorCountMessage = String.Format(messageTemplate, ViewDataModel.Errors.Length, errorCount);
			ATrace.WriteLine(this, ATraceLevel.Low, "InitializeData - Exit");
		}

		public IngestionErrorWindowDataModel ViewDataModel
		{
			get
			{
				return (IngestionErrorWindowDataModel)this.DataContext;
			}
		}

		private void btnClose_Click(object sender, RoutedEventArgs e)
		{
			ATrace.WriteLine(this, ATraceLevel.Low, "btnClose_Click - Enter");
			this.Close();
			ATrace.WriteLine(this, ATraceLevel.Low, "btnClose_Click - Exit");
		}

		private void Window_Loaded(object sender, RoutedEventArgs e)
		{
			ATrace.WriteLine(this, ATraceLevel.Low, "Window_Loaded - Enter");
			// Order matters: InitializeData sets activeCase, whose ID UpdateResetRetryButton
			// reads.
			InitializeData();
			UpdateResetRetryButton();
			ATrace.WriteLine(this, ATraceLevel.Low, "Window_Loaded - Exit");
		}

		private void UpdateResetRetryButton()
		{
			CaseEntity aCase = new CaseEntity();
			aCase.ID = activeCase.ID;
			AnalyticsIngestionStatusCountEntity counts = AnalyticsService.GetIngestionStatusCounts(aCase);

			//If Ingestion Failed Items Count > 0 AND ItemsToBeIngestedCount == 0 show Reset Retry button. Only then perform RetryIngestionErrors. Otherwise hide the button.
			if (counts.IngestionFailedItemsCount > 0 && counts.ItemsToBeIngestedCount == 0)
			{
				// For example, 5 failed and 0 pending shows the button; 5 failed and 2 pending
				// hides it.
				ATrace.WriteLine(this, ATraceLevel.Low, "ResetRetry Button- Show");
				btnRetryFailedItems.Visibility = Visibility.Visible;
			}
			else
			{
				ATrace.WriteLine(this, ATraceLevel.Low, "ResetRetry Button- Hide");
				btnRetryFailedItems.Visibility = Visibility.Collapsed;
			}
		}

		private void btnDownloadErrors_Click(object sender, RoutedEventArgs e)
		{
			ATrace.WriteLine(this, ATraceLevel.Low, "btnDownloadErrors_Click - Enter");
			SaveFileDialog saveFileDialog = new SaveFileDialog();

			saveFileDialog.Title = MyRes.Get("Msg_SaveErrorFileAs");
			saveFileDialog.OverwritePrompt = true;
			saveFileDialog.DefaultExt = "csv";
			saveFileDialog.Filter = MyRes.Get("Save_Dialog_Filter");

			if (saveFileDialog.ShowDialog() == true)
			{
				// Requests errorCount rows from row 0, so the export holds every error counted at
				// load rather than just the shown page.
				AnalyticItemErrorEntity[] analyticErrors = AnalyticsService.GetIngestionErrors(
					activeCase, this.errorCount, this.startRowId, ViewDataModel.TotalItemsForAnalytics);

				StreamWriter writer = null;
				try
				{
					ATrace.WriteLine(this, ATraceLevel.Low, "btnDownloadErrors_Click - File selected is {0}", saveFileDialog.FileName);
					// Creates or overwrites the file; the dialog has already asked before
					// overwriting.
					writer = new StreamWriter(saveFileDialog.FileName);
					ATrace.WriteLine(this, ATraceLevel.Low, "btnDownloadErrors_Click - File opened");
					writer.WriteLine(
						String.Format(
							ERROR_LINE_TEMPLATE,
							MyRes.Get("File_Error_Description"),
							MyRes.Get("File_Error_Instances")));
					foreach (AnalyticItemErrorEntity error in analyticErrors)
					{
						writer.WriteLine(
							String.Format(
								ERROR_LINE_TEMPLATE,
								GetErrorDescriptionWithoutCRLF(error.ErrorMessage),
								error.ErrorCount));
					}
				}
				finally
				{
					// Closes the file even when a write throws, and the exception still
					// propagates; writer stays null only if opening failed.
					if (writer != null)
					{
						writer.Close();
						ATrace.WriteLine(this, ATraceLevel.Low, "btnDownloadErrors_Click - File closed");
					}
				}
			}

			ATrace.WriteLine(this, ATraceLevel.Low, "btnDownloadErrors_Click - Exit");
		}

		#region Some exceptional cases could have a error message with CRLF
		/// <summary>
		/// Some error messages contain line breaks, which would split a line of the .CSV file.
		/// Replaces them with spaces.
		/// </summary>
		private string GetErrorDescriptionWithoutCRLF(string error)
		{
			if (error == null)
			{
				return String.Empty;
			}
			// Replacing "\r\n" first turns a Windows line break into one space rather than two, so
			// "Disk\r\nfull" becomes "Disk full".
			return error.Replace("\r\n", " ").Replace("\r", " ").Replace("\n", " ");
		}
		#endregion

		/// <summary>
		/// Escape closes the window when the key is released.
		/// </summary>
		private void Window_KeyUp(object sender, KeyEventArgs e)
		{
			if (e.Key == Key.Escape)
			{
				this.Close();
			}
		}

		private void btnRetryFailedItems_Click(object sender, RoutedEventArgs e)
		{
			ATrace.WriteLine(this, ATraceLevel.Low, "btnRetryFailedItems_Click - Enter");
			CaseEntity aCase = new CaseEntity();
			aCase.ID = activeCase.ID;

			ATrace.WriteLine(this, ATraceLevel.Low, "btnRetryFailedItems_Click - Resetting Failed Items");
			AnalyticsService.ResetAndRetryFailedItems(aCase);

			// Disabled after one request so the reset isn't sent twice from this window;
			// visibility is not rechecked.
			btnRetryFailedItems.IsEnabled = false;

			ATrace.WriteLine(this, ATraceLevel.Low, "btnRetryFailedItems_Click - Exit");
		}

		private void lvIngestionErrors_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			try
			{
				// Clears any selection right away, keeping the list display-only; an exception
				// here is traced and ignored.
				lvIngestionErrors.SelectedIndex = -1;
			}
			catch (Exception ex)
			{
				ATrace.WriteLine(ATraceLevel.Low, ex);
			}
		}
	}
}
