namespace Accelerator.Client.Review
{
	using System;
	using System.Windows;
	using System.Windows.Documents;

	using ALRIDEX.Accelerator.Interfaces;
	using ALRIDEX.Accelerator.Items;

	/// <summary>
	/// Interaction logic for CommentHistoryControl.xaml
	/// </summary>
	public partial class CommentHistoryControl : ReviewUserControlBase
	{
		#region fields

		/// <summary>
		/// Loaded can fire more than once, for example when the control is re-added to the visual
		/// tree. This flag makes sure the PropertyChanged handler is attached only once, so a
		/// change never triggers more than one rebuild.
		/// </summary>
		private bool m_bFirstLoad = true;
		#endregion fields 

		#region constructors

		public CommentHistoryControl()
		{
			InitializeComponent();

			this.Loaded += new RoutedEventHandler(CommentHistoryControl_Loaded);
		}
		#endregion constructors



		#region private events

		/// <summary>
		/// we bind to some items that aren't set when we create, so we use the load event
		/// to hook up the propchanged and refresh
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		void CommentHistoryControl_Loaded(object sender, RoutedEventArgs e)
		{
			if (m_bFirstLoad)
			{
				m_bFirstLoad = false;
				// Loaded is the first point where ViewModel is expected to be set. The next line
				// dereferences it without a null check.
				RefreshCommentHistory();
				ViewModel.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(ViewModel_PropertyChanged);
			}
		}

		/// <summary>
		/// if the history items change, then we want to refresh the
		/// comment history doc
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		void ViewModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			// The string must match the view model's property name exactly, or the history will
			// never refresh.
			if (e.PropertyName == "ItemHistoryCollection")
			{
				RefreshCommentHistory();
			}
		}
		#endregion private events

		#region private methods

		/// <summary>
		/// clears and reinitializes our comment history
		/// </summary>
		private void RefreshCommentHistory()
		{
			BuildCommentHistoryDoc(CommentHistoryFlowDocument);
		}

		/// <summary>
		/// creates the new flow document for the passed in document object
		/// </summary>
		private void BuildCommentHistoryDoc(FlowDocument fd)
		{
			// The document is cleared before the null checks, so stale tables go away even when
			// there is nothing new to show.
			fd.Blocks.Clear();
			if (ViewModel == null || ViewModel.ItemHistoryCollection == null)
				return;

			foreach (ItemHistory itemHistory in ViewModel.ItemHistoryCollection)
			{
				DiscoveryItemDS.CommentRow[] commentRows = itemHistory.CommentHistory;
				// The case summary is fetched once per history item. When no case is returned,
				// bIsFolder stays false.
				CaseEntity caseEntity = Client.MiddleTierAccess.CaseService.GetCaseSummary(itemHistory.Item.CaseID);
				bool bIsFolder = false;
				if (caseEntity != null)
				{
					bIsFolder = caseEntity.IsUnLinkedFolder;
				}

				// Draw the table
				Table dataTable = new Table();
				fd.Blocks.Add(dataTable);
				dataTable.Style = (Style)FindResource("ReviewHistoryTableStyleWithFont");
				// The four star columns split the width 3:1:1:1, so the comment column gets 3/6
				// (half). The fourth column is always created, even when IsCompliance is false and
				// no cell fills it.
				FlowDocumentHelpers.AddStarColumns(dataTable, 3, 1, 1, 1);

				TableRowGroup rowGroup = new TableRowGroup();
				dataTable.RowGroups.Add(rowGroup);

				// Title Bar
				TableRow titleRow = new TableRow();
				rowGroup.Rows.Add(titleRow);
				titleRow.Style = (Style)FindResource("ReviewHistoryTitleRowStyle");
				// The title cell spans every column (4 here).
				TableCell titleCell = FlowDocumentHelpers.AddCell(titleRow, dataTable.Columns.Count, string.Format(RRes.Get("Review_HistoryTitleFormat"), itemHistory.Item.Subject, itemHistory.Item.DiscoveredItemID));
				titleCell.Style = (Style)FindResource("ReviewHistoryTitleCellStyle");

				// Draw the column headers
				TableRow headerRow = new TableRow();
				rowGroup.Rows.Add(headerRow);
				headerRow.Style = (Style)FindResource("ReviewHistoryHeaderRowStyle");
				FlowDocumentHelpers.AddCell(headerRow, 1, RRes.Get("Review_Comment"));
				FlowDocumentHelpers.AddCell(headerRow, 1, RRes.Get("Review_Date"));
				FlowDocumentHelpers.AddCell(headerRow, 1, RRes.Get("Review_Reviewer"));

				if (ViewModel.IsCompliance)
				{
					FlowDocumentHelpers.AddCell(headerRow, 1, RRes.Get("Review_OnBehalfOf"));
				}

				// CommentHistory is assumed non-null here, because Length is read directly.
				if (commentRows.Length == 0)
				{
					TableRow noCommentsRow = new TableRow();
					rowGroup.Rows.Add(noCommentsRow);
					FlowDocumentHelpers.AddCell(noCommentsRow, dataTable.Columns.Count, RRes.Get("Review_NoComments"));
				}
				else
				{
					int rowNum = 0;
					foreach (DiscoveryItemDS.CommentRow commentRow in commentRows)
					{
						TableRow dataRow = new TableRow();
						rowGroup.Rows.Add(dataRow);

						// Rows 0, 2, 4… use the normal style and rows 1, 3, 5… use the alternate
						// one.
						if ((rowNum % 2) == 1)
							dataRow.Style = (Style)FindResource("ReviewHistoryAlternateRowStyle");
						else
							dataRow.Style = (Style)FindResource("ReviewHistoryRowStyle");

						rowNum++;

						// Rows whose DeptDiscoveredItemID is -1 get the folder brush, except when
						// the case is an unlinked folder.
						if (commentRow.DeptDiscoveredItemID == -1 && !bIsFolder)
						{
							dataRow.Foreground = ViewModel.FolderDeptItemForegroundBrush;
						}

						FlowDocumentHelpers.AddCell(dataRow, 1, commentRow.Comment);
						// Comment dates are shown in local time.
						FlowDocumentHelpers.AddCell(dataRow, 1, DateUtils.ToLocal(commentRow.CommentDate));
						FlowDocumentHelpers.AddCell(dataRow, 1, commentRow.PrincipalName);

						if (ViewModel.IsCompliance)
						{
							FlowDocumentHelpers.AddCell(dataRow, 1, commentRow.ProxyName);
						}
					}
				}

				// add some whitespace between items
				fd.Blocks.Add(new Paragraph());
			}
		}
		#endregion private methods

		#region protected properties

		/// <summary>
		/// returns our comment history so that it can be printed
		/// </summary>
		protected override object PrintTarget
		{
			get
			{
				// A new document is built for printing because a Block can belong to only one
				// FlowDocument. Reusing CommentHistoryFlowDocument would take the on-screen blocks
				// away from the viewer.
				FlowDocument fd = new FlowDocument();
				BuildCommentHistoryDoc(fd);
				fd.Style = (Style)FindResource("ReviewHistoryPrintDocumentStyle");
				return fd;
			}
		}
		#endregion protected properties
	}
}
