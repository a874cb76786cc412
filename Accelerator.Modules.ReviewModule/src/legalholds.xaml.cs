namespace Accelerator.Client.Review
{
	using System;
	using System.Collections.Generic;
	using System.Windows;
	using System.Windows.Documents;
	using ALRIDEX.Accelerator.LegalHold;

	/// <summary>
	/// Interaction logic for LegalHolds.xaml
	/// </summary>
	public partial class LegalHolds : ReviewUserControlBase
	{
		#region fields

		/// <summary>
		/// The PropertyChanged handler is attached only on the first Loaded, so each change
		/// triggers a single rebuild.
		/// </summary>
		private bool m_bFirstLoad = true;
		#endregion fields 

		#region constructors

		public LegalHolds()
		{
			InitializeComponent();

			this.Loaded += new RoutedEventHandler(LegalHolds_Loaded);
		}
		#endregion constructors



		#region private events

		/// <summary>
		/// we bind to some items that aren't set when we create, so we use the load event
		/// to hook up the propchanged and refresh
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		void LegalHolds_Loaded(object sender, RoutedEventArgs e)
		{
			if (m_bFirstLoad)
			{
				m_bFirstLoad = false;
				RefreshLegalHoldStatus();
				// The first build happens before subscribing. ViewModel is assumed non-null from
				// here on.
				ViewModel.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(ViewModel_PropertyChanged);
			}
		}

		/// <summary>
		/// if the legal hold details change, then we want to refresh the
		/// LegalHolds doc
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		void ViewModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			// The string must match the view model's property name exactly.
			if (e.PropertyName == "ItemLegalHoldDetailsCollection")
			{
				RefreshLegalHoldStatus();
			}
		}
		#endregion private events

		#region private methods

		/// <summary>
		/// clears and reinitializes our Legal Hold status
		/// </summary>
		private void RefreshLegalHoldStatus()
		{
			BuildLegalHoldsDoc(LegalHoldsFlowDocument);
		}

		/// <summary>
		/// creates the new flow document for the passed in document object
		/// </summary>
		private void BuildLegalHoldsDoc(FlowDocument fd)
		{
			// The document is cleared first, so an absent collection shows an empty document
			// rather than stale tables.
			fd.Blocks.Clear();
			if (ViewModel == null || ViewModel.ItemLegalHoldDetailsCollection == null)
				return;

			foreach (ItemLegalHoldDetails legalHoldDetail in ViewModel.ItemLegalHoldDetailsCollection)
			{
				// LegalHoldDetails is assumed non-null, because Count is read without a check.
				IList<LegalHoldItemDetailDS.LegalHoldItemDetailRow> legalHoldRows = legalHoldDetail.LegalHoldDetails;

				// Draw the table
				Table dataTable = new Table();
				fd.Blocks.Add(dataTable);
				dataTable.Style = (Style)FindResource("ReviewHistoryTableStyleWithFont");
				// The two columns split the width 4:1, giving the reason column 80% and the case
				// column 20%.
				FlowDocumentHelpers.AddStarColumns(dataTable, 4, 1);

				TableRowGroup rowGroup = new TableRowGroup();
				dataTable.RowGroups.Add(rowGroup);

				// Title Bar
				TableRow titleRow = new TableRow();
				rowGroup.Rows.Add(titleRow);
				titleRow.Style = (Style)FindResource("ReviewHistoryTitleRowStyle");
				// The title reuses the history title format and spans both columns.
				TableCell titleCell = FlowDocumentHelpers.AddCell(titleRow, dataTable.Columns.Count, string.Format(RRes.Get("Review_HistoryTitleFormat"), legalHoldDetail.Item.Subject, legalHoldDetail.Item.DiscoveredItemID));
				titleCell.Style = (Style)FindResource("ReviewHistoryTitleCellStyle");

				// Draw the column headers
				TableRow headerRow = new TableRow();
				rowGroup.Rows.Add(headerRow);
				headerRow.Style = (Style)FindResource("ReviewHistoryHeaderRowStyle");
				FlowDocumentHelpers.AddCell(headerRow, 1, RRes.Get("Review_Reason"));
				FlowDocumentHelpers.AddCell(headerRow, 1, RRes.Get("Review_Case"));

				if (legalHoldRows.Count == 0)
				{
					TableRow noLegalHoldRow = new TableRow();
					rowGroup.Rows.Add(noLegalHoldRow);
					FlowDocumentHelpers.AddCell(noLegalHoldRow, dataTable.Columns.Count, RRes.Get("Review_NoLegalHolds"));
				}
				else
				{
					int rowNum = 0;
					foreach (LegalHoldItemDetailDS.LegalHoldItemDetailRow legalHoldItemDetailRow in legalHoldRows)
					{
						TableRow dataRow = new TableRow();
						rowGroup.Rows.Add(dataRow);

						// Even rows use the normal style and odd rows the alternate one, starting
						// at row 0.
						if ((rowNum % 2) == 1)
							dataRow.Style = (Style)FindResource("ReviewHistoryAlternateRowStyle");
						else
							dataRow.Style = (Style)FindResource("ReviewHistoryRowStyle");

						rowNum++;

						// Cell order must match the header order: reason first, then case name.
						FlowDocumentHelpers.AddCell(dataRow, 1, legalHoldItemDetailRow.LegalHoldReason);
						FlowDocumentHelpers.AddCell(dataRow, 1, legalHoldItemDetailRow.Name);
					}
				}

				// add some whitespace between items
				fd.Blocks.Add(new Paragraph());
			}
		}
		#endregion private methods

		#region protected properties

		/// <summary>
		/// returns our Legal Hold status so that it can be printed
		/// </summary>
		protected override object PrintTarget
		{
			get
			{
				FlowDocument fd = new FlowDocument();
				// A separate document is built for printing, since Blocks cannot be shared with
				// LegalHoldsFlowDocument on screen.
				BuildLegalHoldsDoc(fd);
				fd.Style = (Style)FindResource("ReviewHistoryPrintDocumentStyle");
				return fd;
			}
		}
		#endregion protected properties
	}
}
