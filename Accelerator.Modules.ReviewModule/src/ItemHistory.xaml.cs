/*
 * Renders an audit report for each entry in the view model's item history collection into a
 * FlowDocument. Each entry gets one table: a title row, label and value rows of message metadata,
 * a grid of history events, and a list of policies, followed by an empty paragraph as a separator.
 * The on-screen document is built on the first Loaded event and rebuilt whenever the view model
 * raises PropertyChanged for "ItemHistoryCollection". Printing builds the same content into a new
 * FlowDocument, so both paths share BuildHistory.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Accelerator.Client.Common;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using ALRIDEX.Accelerator.Application;
using Accelerator.Client.MiddleTierAccess;
using System.ComponentModel;
using ALRIDEX.Accelerator.Common;
using ALRIDEX.Accelerator.Items;
using ALRIDEX.Accelerator.Interfaces;

namespace Accelerator.Client.Review
{
    /// <summary>
    /// Interaction logic for ItemHistory.xaml
    /// </summary>
    public partial class ItemHistoryControl : ReviewUserControlBase
    {
        /// <summary>
        /// WPF can raise Loaded more than once, for example when the control is re-added to the
        /// visual tree. This flag keeps the first build and the PropertyChanged subscription to a
        /// single time, so the handler is never attached twice.
        /// </summary>
        private bool m_bFirstLoad = true;

        #region construction

        public ItemHistoryControl()
        {
            InitializeComponent();
            // Building is deferred from the constructor to Loaded, where the first RefreshHistory
            // runs.
            this.Loaded += new RoutedEventHandler(ItemHistoryControl_Loaded);
        }

        /// <summary>
        /// on first load, refresh history
        /// </summary>

        void ItemHistoryControl_Loaded(object sender, RoutedEventArgs e)
        {
            if (m_bFirstLoad)
            {
                m_bFirstLoad = false;
                RefreshHistory();
                // The subscription is made after the initial build and, thanks to the flag, only
                // once, so later collection changes each trigger exactly one rebuild.
                ViewModel.PropertyChanged += new PropertyChangedEventHandler(ViewModel_PropertyChanged);
            }
        }

        #endregion

        #region private

        /// <summary>
        /// update the history when its been changed
        /// </summary>

        void ViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The property name is matched as a literal string. If the view model property is
            // renamed, the rebuild silently stops happening.
            if (e.PropertyName == "ItemHistoryCollection")
            {
                RefreshHistory();
            }
        }

        /// <summary>
        /// fetch item history and build document content
        /// </summary>

        private void RefreshHistory()
        {
            BuildHistory(ItemHistoryFlowDocument);
        }

        /// <summary>
        /// build item history document into given flow document
        /// </summary>

        private void BuildHistory(FlowDocument fd)
        {
            // Clearing first makes each call replace the content instead of appending to it. With
            // no view model or no collection, the document is simply left empty.
            fd.Blocks.Clear();

            if (ViewModel == null || ViewModel.ItemHistoryCollection == null)
                return;

            // for history type value conversion

            AuditTypeConverter auditTypeConverter = new AuditTypeConverter();

            // for each given item, show history

            foreach (ItemHistory ih in ViewModel.ItemHistoryCollection)
            {
                DiscoveryItemDS.HistoryRow[] histories = ih.FullHistory;
                DiscoveryItemDS.DiscoveryItemRow item = ih.Item;

                // A case summary is fetched for every history item. If it returns null, all three
                // flags stay false: the case label stays "Case" and department rows may be
                // highlighted.
                CaseEntity caseEntity =  CaseService.GetCaseSummary(item.CaseID);

                // Do we know if it's an unlinked folder or not

                bool bIsUnlinkedFolder = false;
                bool bIsFolder = false;
                bool bIsException = false;
                if (caseEntity != null)
                {
                    bIsUnlinkedFolder = caseEntity.IsUnLinkedFolder;
                    bIsFolder = caseEntity.FolderType == ALRIDEX.Accelerator.Case.FolderType.Folder;
                    bIsException = caseEntity.IsException;
                }

                Table table = new Table();
                fd.Blocks.Add(table);

                // note the font info must be inlined in the table

                table.Style = (Style)FindResource("ReviewHistoryTableStyleWithFont");
                
                // The third column, Description, gets double weight. Compliance mode creates 6
                // columns and any other mode creates 7. Spans computed later from Columns.Count
                // follow whichever count is used here.
                if (ViewModel.IsCompliance)
                    FlowDocumentHelpers.AddStarColumns(table, 1, 1, 2, 1, 1, 1);
                else
                    FlowDocumentHelpers.AddStarColumns(table, 1, 1, 2, 1, 1, 1, 1);

                TableRowGroup rows = new TableRowGroup();
                table.RowGroups.Add(rows);

                TableRow titleRow = new TableRow();
                rows.Rows.Add(titleRow);
                titleRow.Style = (Style)FindResource("ReviewHistoryTitleRowStyle");

                // The title cell spans every column, so the title line runs the full table width.
                TableCell titleCell = FlowDocumentHelpers.AddCell(titleRow, table.Columns.Count, 
                    String.Format(RRes.Get("Review_HistoryTitleFormat"), ih.Item.Subject, ih.Item.DiscoveredItemID));

                titleCell.Style = (Style)FindResource("ReviewHistoryTitleCellStyle");

                // Entry 0 is set to 2 and entry 1 to the remaining columns, so the two values
                // always total the column count. For example, 7 columns give 2 and 5, and 6
                // columns give 2 and 4.
                Dictionary<int, int> rangeMap = new Dictionary<int, int>();
                rangeMap[0] = 2;
                rangeMap[1] = table.Columns.Count - 2;

                FlowDocumentHelpers.AddRow(rows, rangeMap, RRes.Get("Review_FromColon"), item.Author);
                FlowDocumentHelpers.AddRow(rows, rangeMap, RRes.Get("Review_ToColon"), item.Recipient);
                FlowDocumentHelpers.AddRow(rows, rangeMap, RRes.Get("Review_MessageDateColon"), DateUtils.ToLocal(item.MailDate));
                FlowDocumentHelpers.AddRow(rows, rangeMap, RRes.Get("Review_MessageTypeColon"), Capture.MessageTypeDesc((MessageType)item.Type));
                FlowDocumentHelpers.AddRow(rows, rangeMap, RRes.Get("Review_MessageDirectionColon"), ALRIDEX.Accelerator.Common.Capture.MessageDirectionDesc((MessageDirection)item.Direction));
               
                // Labels are assigned in order, so a case that is both a folder and an exception
                // is shown with the exception label.
                string strCase = RRes.Get("Review_CaseColon");
                if (bIsFolder)
                    strCase = RRes.Get("Review_FolderColon");
                if (bIsException)
                    strCase = RRes.Get("Review_ExceptionColon");
                FlowDocumentHelpers.AddRow(rows, rangeMap, strCase, item.CaseName);

                FlowDocumentHelpers.AddRow(rows, rangeMap, RRes.Get("Review_CaptureDateColon"), DateUtils.ToLocal(item.CaptureDate));
                FlowDocumentHelpers.AddRow(rows, rangeMap, RRes.Get("Review_CaptureMethodColon"), ALRIDEX.Accelerator.Common.Capture.CaptureTypeDesc((CaptureType)item.CaptureType));
                FlowDocumentHelpers.AddRow(rows, rangeMap, RRes.Get("Review_ItemIDColon"), item.DiscoveredItemID);

                // The item path row is added only when the path has a value. In contrast, the
                // archive name row below is always added, showing an empty string when the name is
                // null.
                if (!item.IsItemPathNull())
                {
                    ItemPathConverter itemPathConverter = new ItemPathConverter();
                    string strPath = (string)itemPathConverter.Convert(item.ItemPath, typeof(string), null, null);
                    FlowDocumentHelpers.AddRow(rows, rangeMap, RRes.Get("Review_ItemPathColon"), strPath);
                }
                FlowDocumentHelpers.AddRow(rows, rangeMap, RRes.Get("Review_ArchiveNameColon"), item.IsALRIDEXVaultNameNull() ? "" : item.ALRIDEXVaultName);
                FlowDocumentHelpers.AddRow(rows, rangeMap, RRes.Get("Review_PolicyActionColon"), PolicyActionHelper.GetPolicyActionString((PolicyAction)item.PolicyAction));
                
                TableRow headerRow = new TableRow();
                rows.Rows.Add(headerRow);
                headerRow.Style = (Style)FindResource("ReviewHistoryHeaderRowStyle");

                FlowDocumentHelpers.AddCell(headerRow, 1, RRes.Get("Review_Date"));
                FlowDocumentHelpers.AddCell(headerRow, 1, RRes.Get("Review_Event"));
                FlowDocumentHelpers.AddCell(headerRow, 1, RRes.Get("Review_Description"));
                FlowDocumentHelpers.AddCell(headerRow, 1, RRes.Get("Review_AuditType"));
                // The discovery columns and the compliance column are added independently, and the
                // data rows below test the same two flags so their cells line up with these
                // headers.
                if (ViewModel.IsDiscovery)
                {
                    FlowDocumentHelpers.AddCell(headerRow, 1, RRes.Get("Review_AuditSubType"));
                    FlowDocumentHelpers.AddCell(headerRow, 1, RRes.Get("Review_RuleName"));
                }
                FlowDocumentHelpers.AddCell(headerRow, 1, RRes.Get("Review_User"));
                if (ViewModel.IsCompliance)
                    FlowDocumentHelpers.AddCell(headerRow, 1, RRes.Get("Review_OnBehalfOf"));

                // With no history rows, a single message cell spanning the whole table replaces
                // the event grid.
                if (histories.Length == 0)
                {
                    TableRow noHistoryRow = new TableRow();
                    rows.Rows.Add(noHistoryRow);
                    FlowDocumentHelpers.AddCell(noHistoryRow, table.Columns.Count, RRes.Get("Review_NoHistory"));
                }
                else
                {
                    int iRow = 0;
                    foreach (DiscoveryItemDS.HistoryRow historyRow in histories)
                    {
                        TableRow row = new TableRow();
                        rows.Rows.Add(row);
                        // Rows alternate styles by position: the 1st, 3rd and 5th rows (iRow 0, 2,
                        // 4) get the normal style, and the 2nd and 4th get the alternate style.
                        if (iRow % 2 == 1)
                            row.Style = (Style)FindResource("ReviewHistoryAlternateRowStyle");
                        else
                            row.Style = (Style)FindResource("ReviewHistoryRowStyle");
                        iRow++;

                        // highlight rows related to an item captured and stored in the department archive

                        if (historyRow.DeptDiscoveredItemID == -1 && !bIsUnlinkedFolder)
                        {
                            row.Foreground = ViewModel.FolderDeptItemForegroundBrush;
                        }

                        FlowDocumentHelpers.AddCell(row, 1, DateUtils.ToLocal(historyRow.DateTime));
                        FlowDocumentHelpers.AddCell(row, 1, historyRow.EventName);
                        FlowDocumentHelpers.AddCell(row, 1, historyRow.Description);
                        // A single AuditTypeConverter instance, created before the loop, converts
                        // both the type and the subtype IDs for every row of every item.
                        FlowDocumentHelpers.AddCell(row, 1, (string)auditTypeConverter.Convert(historyRow.AuditTypeID, typeof(string), null, null));
                        if (ViewModel.IsDiscovery)
                        {
                            FlowDocumentHelpers.AddCell(row, 1, (string)auditTypeConverter.Convert(historyRow.AuditSubTypeID, typeof(string), null, null));
                            FlowDocumentHelpers.AddCell(row, 1, historyRow.RuleName);
                        }
                        FlowDocumentHelpers.AddCell(row, 1, historyRow.AuthorName);
                        if (ViewModel.IsCompliance)
                            FlowDocumentHelpers.AddCell(row, 1, historyRow.ProxyName);
                    }
                }
                
                // Policies Details

                TableRow policyHeaderRow = new TableRow();
                rows.Rows.Add(policyHeaderRow);
                policyHeaderRow.Style = (Style)FindResource("ReviewHistoryHeaderRowStyle");

                // The policy header has two cells, each spanning 2 columns.
                FlowDocumentHelpers.AddCell(policyHeaderRow, 2, RRes.Get("Review_PolicyName"));
                FlowDocumentHelpers.AddCell(policyHeaderRow, 2, RRes.Get("Review_PolicyType"));
                                
                PolicyDS.tblPolicyRow[] arrPolicies = ih.Policies;

                // A null policy array is treated the same as an empty one: one spanning "no
                // policies" row is shown.
                if (arrPolicies == null || arrPolicies.Length == 0)
                {
                    TableRow noPolicyRow = new TableRow();
                    rows.Rows.Add(noPolicyRow);
                    FlowDocumentHelpers.AddCell(noPolicyRow, table.Columns.Count, RRes.Get("Review_NoPolicies"));
                }
                else
                {
                    int iRow = 0;
                    foreach (PolicyDS.tblPolicyRow policy in arrPolicies)
                    {
                        TableRow row = new TableRow();
                        rows.Rows.Add(row);
                        if (iRow % 2 == 1)
                            row.Style = (Style)FindResource("ReviewHistoryAlternateRowStyle");
                        else
                            row.Style = (Style)FindResource("ReviewHistoryRowStyle");
                        iRow++;
                        FlowDocumentHelpers.AddCell(row, 2, policy.PolicyName);
                        // The type cell takes the columns left after the name's 2, so each policy
                        // row spans the full width. For example, 7 columns give 2 and 5.
                        FlowDocumentHelpers.AddCell(row, table.Columns.Count - 2, policy.PolicyTypeName);
                    }
                }

                // separator

                fd.Blocks.Add(new Paragraph());
            }
        }

        #endregion

        #region protected

        /// <summary>
        /// flow document descendant for printing version
        /// </summary>

        protected override object PrintTarget
        {
            // Each read builds a fresh FlowDocument instead of reusing ItemHistoryFlowDocument,
            // because a WPF block can belong to only one document. The print style is applied
            // after the content is built.
            get
            {
                FlowDocument fd = new FlowDocument();
                BuildHistory(fd);
                fd.Style = (Style)FindResource("ReviewHistoryPrintDocumentStyle");
                return fd;
            }
        }

        #endregion
    }
}
