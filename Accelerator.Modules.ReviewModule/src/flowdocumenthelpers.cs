namespace Accelerator.Client.Review
{
	using System.Collections.Generic;
	using System.Windows;
	using System.Windows.Documents;

	/// <summary>
	/// helpers for building tables inside flow documents
	/// </summary>
	internal class FlowDocumentHelpers
	{
		#region public methods

		/// <summary>
		/// adds one star sized column to the table for each of the passed in widths
		/// </summary>
		/// <param name="table"></param>
		/// <param name="widths"></param>
		public static void AddStarColumns(Table table, params double[] widths)
		{
			// Star widths are relative to their sum. For example, widths 4, 1 give 80% and 20%,
			// and 3, 1, 1, 1 give 50% and three columns of about 16.7%.
			foreach (double width in widths)
			{
				TableColumn column = new TableColumn();
				column.Width = new GridLength(width, GridUnitType.Star);
				table.Columns.Add(column);
			}
		}

		/// <summary>
		/// adds a cell holding the text of the content to the row
		/// </summary>
		/// <param name="row"></param>
		/// <param name="colSpan"></param>
		/// <param name="content"></param>
		/// <returns>the new cell</returns>
		public static TableCell AddCell(TableRow row, int colSpan, object content)
		{
			// content must not be null, because ToString is called on it.
			TableCell cell = new TableCell();
			row.Cells.Add(cell);
			cell.ColumnSpan = colSpan;

			Paragraph paragraph = new Paragraph(new Run(content.ToString()));
			cell.Blocks.Add(paragraph);
			return cell;
		}

		/// <summary>
		/// adds a row with one cell per content item, spanning the columns given
		/// in the colSpans lookup (keyed by cell index)
		/// </summary>
		/// <param name="rowGroup"></param>
		/// <param name="colSpans"></param>
		/// <param name="cellContents"></param>
		/// <returns>the new row</returns>
		public static TableRow AddRow(TableRowGroup rowGroup, Dictionary<int, int> colSpans, params object[] cellContents)
		{
			// colSpans must not be null. A cell index missing from it keeps the default span of 1.
			// Every entry in cellContents must also be non-null, since ToString is called on each.
			TableRow row = new TableRow();
			rowGroup.Rows.Add(row);

			for (int cellIndex = 0; cellIndex < cellContents.Length; cellIndex++)
			{
				string text = cellContents[cellIndex].ToString();
				TableCell cell = new TableCell(new Paragraph(new Run(text)));
				row.Cells.Add(cell);

				int colSpan;
				if (colSpans.TryGetValue(cellIndex, out colSpan))
					cell.ColumnSpan = colSpan;
			}

			return row;
		}
		#endregion public methods
	}
}
