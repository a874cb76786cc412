/*
 * Applies review actions (marking, tagging, commenting, escalating, appraising, accepting, and
 * folder copy, commit or delete) to discovery items for the review presenter. Single-item methods
 * copy the selected row into a fresh DiscoveryItemDS, clear the action fields, set only what the
 * action needs, and call RBOItems.UpdateItem synchronously. They then copy the server's row back
 * onto the selected row and adjust any displayed facet counts. The Async methods build a
 * MultiDiscoveredItemDS with one operation row plus one child row per item and hand it to a
 * BulkOperationBackgroundWorker, whose progress and completion are re-raised through this class's
 * events. Most paths consume the pending view-model comment through SetCommentFieldFromViewModel,
 * which clears it, so one comment is applied to one action.
 */
namespace Accelerator.Client.Review
{
	using System;
	using System.ComponentModel;
	using System.Collections.Generic;
	using System.Data;
	using Accelerator.Client.Common;
	using ALRIDEX.Accelerator.Common;
	using ALRIDEX.Accelerator.Items;
	using ALRIDEX.Accelerator.Interfaces;

	/// <summary>
	/// Keeps no item state of its own: the selection, case, proxy and pending comment are read from
	/// the shared view model, and results are written back to it.
	/// </summary>
	internal class ItemUpdater
	{
		#region Constructor

		/// <summary>
		/// Model, view model and view are read from the context once here, so this instance keeps
		/// the objects the context held at construction time.
		/// </summary>
		public ItemUpdater( ReviewPresenterContext context )
		{
			m_context = context;
			m_model = context.Model;
			m_viewModel = context.ViewModel;
			m_view = context.View;
		}

		#endregion

		#region Public methods

		/// <summary>
		/// Queues one bulk mark-and-comment operation for all given items and returns at once;
		/// results arrive through ProgressChanged and RunWorkerCompleted.
		/// </summary>
		public void MarkCommentItemsAsync( DiscoveryItemCollection items, Int32 markID )
		{
			int count = items.Count;
			MultiDiscoveredItemDS ds = new MultiDiscoveredItemDS();
			MultiDiscoveredItemDS.ItemsRow itemRow = ds.Items.NewItemsRow();

			itemRow.SourceID = m_viewModel.CaseID;
			itemRow.DestID = m_viewModel.CaseID;
			itemRow.OptionID = (int)BulkOperationOption.ASYNC_MARK_COMMENT;
			itemRow.ProxyID = m_viewModel.OnBehalfOfID;
			itemRow.EscalationID = -1;
			itemRow.EscalationOwnerID = -1;
			itemRow.AppraisalID = -1;

			// A markID of -1 leaves MarkingID null, so only the comment is applied;
			// AddCommentToItemsAsync relies on this.
			if( markID != -1 )
			{
				itemRow.MarkingID = markID;
			}
			else
			{
				itemRow.SetMarkingIDNull();
			}

			// The view-model comment is cleared by this call, so it is applied once, to this batch
			// only.
			this.SetCommentFieldFromViewModel( itemRow );

			ds.Items.AddItemsRow( itemRow );

			// Every item becomes a TheItem child of the single operation row; for example, three
			// selected items give one Items row and three TheItem rows.
			foreach( DiscoveryItemDS.DiscoveryItemRow dr in items )
			{
				ds.TheItem.AddTheItemRow( itemRow, ( int )dr.DiscoveredItemID );
			}

			// Overwriting the field means CancelAsync only reaches the most recently started
			// worker.
			m_bulkOperationBackgroundWorker = new BulkOperationBackgroundWorker(m_model, m_viewModel, RRes.Get( "Review_MarkingItems" ), ds );
			InitAndRunBackgroundWorker( m_bulkOperationBackgroundWorker );
		}

		/// <summary>
		/// Starts as a plain mark operation with MarkingID null; the tag operations travel
		/// separately to the worker.
		/// </summary>
		public void TagCommentItemsAsync( DiscoveryItemCollection items, TagOperationCollection tagOps )
		{
			int count = items.Count;
			MultiDiscoveredItemDS ds = new MultiDiscoveredItemDS();
			MultiDiscoveredItemDS.ItemsRow itemRow = ds.Items.NewItemsRow();

			itemRow.SourceID = m_viewModel.CaseID;
			itemRow.DestID = m_viewModel.CaseID;
			itemRow.OptionID = (int)BulkOperationOption.ASYNC_MARK;
			itemRow.ProxyID = m_viewModel.OnBehalfOfID;
			itemRow.EscalationID = -1;
			itemRow.EscalationOwnerID = -1;
			itemRow.AppraisalID = -1;
			itemRow.SetMarkingIDNull();

			bool haveComment = SetCommentFieldFromViewModel( itemRow );

			// The option is upgraded to mark-and-comment only when a comment was actually written
			// into the row.
			if( haveComment == true )
			{
				itemRow.OptionID = ( int )BulkOperationOption.ASYNC_MARK_COMMENT;
			}

			ds.Items.AddItemsRow( itemRow );

			foreach( DiscoveryItemDS.DiscoveryItemRow dr in items )
			{
				ds.TheItem.AddTheItemRow( itemRow, ( int )dr.DiscoveredItemID );
			}

			m_bulkOperationBackgroundWorker = new BulkOperationBackgroundWorker(m_model, m_viewModel, RRes.Get( "Review_TaggingItems" ), ds, tagOps, null );
			InitAndRunBackgroundWorker( m_bulkOperationBackgroundWorker );
		}

		/// <summary>
		/// Mark Tag and Comment the selected entire Conversation in Message View
		/// </summary>
		public void MarkTagCommentConversationAsync( DiscoveryItemCollection items, Int32 markID, TagOperationCollection tagOps )
		{
			// Same request shape as MarkCommentItemsAsync, but it also passes the tag operations
			// and uses the conversation progress message; the items are whatever the caller
			// supplies for the conversation.
			int count = items.Count;
			MultiDiscoveredItemDS ds = new MultiDiscoveredItemDS();
			MultiDiscoveredItemDS.ItemsRow itemRow = ds.Items.NewItemsRow();

			itemRow.SourceID = m_viewModel.CaseID;
			itemRow.DestID = m_viewModel.CaseID;
			itemRow.OptionID = (int)BulkOperationOption.ASYNC_MARK_COMMENT;
			itemRow.ProxyID = m_viewModel.OnBehalfOfID;
			itemRow.EscalationID = -1;
			itemRow.EscalationOwnerID = -1;
			itemRow.AppraisalID = -1;

			if( markID != -1 )
			{
				itemRow.MarkingID = markID;
			}
			else
			{
				itemRow.SetMarkingIDNull();
			}

			this.SetCommentFieldFromViewModel( itemRow );

			ds.Items.AddItemsRow( itemRow );

			foreach( DiscoveryItemDS.DiscoveryItemRow dr in items )
			{
				ds.TheItem.AddTheItemRow( itemRow, ( int )dr.DiscoveredItemID );
			}

			m_bulkOperationBackgroundWorker = new BulkOperationBackgroundWorker( m_model, m_viewModel, RRes.Get( "Marking_Entrie_Conversation_ProgressMsg" ), ds, tagOps, null );
			InitAndRunBackgroundWorker( m_bulkOperationBackgroundWorker );
		}

		/// <summary>
		/// Synchronous mark or comment on the selected item; markID is written as-is, so AddComment
		/// sends -1 here, whereas the bulk methods send null.
		/// </summary>
		public void MarkCommentItem( Int32 markID )
		{
			using( TraceTimer tt = new TraceTimer( "MarkCommentItem" ) )
			{
				DiscoveryItemDS ds = this.CreateItemDS();
				DiscoveryItemDS.DiscoveryItemRow originalRow = m_viewModel.SelectedDiscoveryItem;
				// The original status and marking are captured before ItemUtils.UpdateItem
				// overwrites originalRow, because the counter and facet adjustments below compare
				// old against new.
				int originalMarkStatus = originalRow.MarkStatusID;
				int originalMarkingId = originalRow.MarkingID;

				// Produced items are rejected before any request is built.
				if( originalMarkStatus == (int)ALRIDEX.Accelerator.Marking.EnumMarkStatus.Produced )
				{
					throw new Exception( "Cannot mark a produced item" );
				}

				// ImportRow copies the selected row into the new table, so originalRow stays
				// unchanged until the server answer is applied.
				ds.DiscoveryItem.ImportRow( originalRow );

				DiscoveryItemDS.DiscoveryItemRow updateRow = ds.DiscoveryItem[0];
				// After NullifyRow, the only action fields left with values are those set below;
				// the other columns keep the values copied from the selected row.
				NullifyRow( updateRow );

				updateRow.MarkingID = markID;
				updateRow.Locked = CurrentTimeZoneConversion.UtcNow;
				updateRow.MarkProxyID = m_viewModel.OnBehalfOfID;
				SetCommentFieldFromViewModel( updateRow );

				using( TraceTimer tt2 = new TraceTimer( "RBOItems.UpdateItem" ) )
				{
					// UpdateItem returns a replacement dataset, so ds is reassigned and the
					// server's row is read from it.
					ds = m_model.RBOItems.UpdateItem( m_viewModel.OnBehalfOfID, m_model.ItemSetID, ds, null, out ItemTagsDS itDS );
				}

				// This assumes the returned dataset holds at least one row.
				DiscoveryItemDS.DiscoveryItemRow returnRow = ds.DiscoveryItem[0];

				// A comment-only call (markID -1) skips the counter and facet updates; only the
				// comment fields below are copied back.
				if( markID != -1 )
				{
					int itemMarkStatus = returnRow.MarkStatusID;
					int itemMarkingId = returnRow.MarkingID;

					ItemUtils.UpdateItem( returnRow, originalRow );

					// The unreviewed counter moves only when the status changes: Unreviewed to any
					// other status decrements it by one, and any status to Unreviewed increments
					// it.
					if( originalMarkStatus != itemMarkStatus )
					{
						if( itemMarkStatus == (int)Accelerator.Client.Common.MarkStatusEnum.Unreviewed )
						{
							m_viewModel.UnreviewedCount++;
						}
						else if( originalMarkStatus == (int)Accelerator.Client.Common.MarkStatusEnum.Unreviewed )
						{
							m_viewModel.UnreviewedCount--;
						}
					}

					// If displaying facets, update the count display
					if( originalMarkingId != itemMarkingId && m_viewModel.Mode != ReviewMode.ConversationView )
					{
						// For example, when marking 5 becomes 7, the "7" count rises and the "5"
						// count falls, and the status facet is adjusted the same way. Both facets
						// are adjusted only when the marking ID changed, and never in conversation
						// view.
						this.AdjustFacetValues( "markingid", itemMarkingId.ToString(), originalMarkingId.ToString() );
						this.AdjustFacetValues( "markstatusid", itemMarkStatus.ToString(), originalMarkStatus.ToString() );
					}
				}

				// These copies run in both branches, field by field and only for non-null returned
				// values, so a null from the server keeps the value already shown.
				if( returnRow.IsCommentIDNull() == false )
				{
					originalRow.CommentID = returnRow.CommentID;
				}

				if( returnRow.IsCommentNull() == false )
				{
					originalRow.Comment = returnRow.Comment;
				}

				if( returnRow.IsCommentDateNull() == false )
				{
					originalRow.CommentDate = returnRow.CommentDate;
				}

				if( returnRow.IsCommentProxyIDNull() == false )
				{
					originalRow.CommentProxyID = returnRow.CommentProxyID;
				}

				if( returnRow.IsCommentProxyNameNull() == false )
				{
					originalRow.CommentProxyName = returnRow.CommentProxyName;
				}

				if( returnRow.IsCommentPrincipalIDNull() == false )
				{
					originalRow.CommentPrincipalID = returnRow.CommentPrincipalID;
				}

				if( returnRow.IsCommentPrincipalNameNull() == false )
				{
					originalRow.CommentPrincipalName = returnRow.CommentPrincipalName;
				}
			}
		}

		/// <summary>
		/// Synchronous tag-and-comment on the selected item; MarkingID stays null after NullifyRow,
		/// so marking is not changed.
		/// </summary>
		public void TagCommentItem( TagOperationCollection tagOps )
		{
			using( TraceTimer tt = new TraceTimer( "TagCommentItem" ) )
			{
				DiscoveryItemDS.DiscoveryItemRow originalRow = m_viewModel.SelectedDiscoveryItem;

				if( originalRow.MarkStatusID == (int)ALRIDEX.Accelerator.Marking.EnumMarkStatus.Produced )
				{
					throw new Exception( "Cannot tag a produced item" );
				}

				DiscoveryItemDS ds = CreateItemDS();
				ds.DiscoveryItem.ImportRow( originalRow );

				DiscoveryItemDS.DiscoveryItemRow updateRow = ds.DiscoveryItem[0];
				NullifyRow( updateRow );

				updateRow.Locked = CurrentTimeZoneConversion.UtcNow;
				SetCommentFieldFromViewModel( updateRow );

				// The collection-level tag operations are turned into operations bound to this one
				// item's ID.
				var itemTagOps = ItemTagOperationCollection.FromTagOperationCollection( originalRow.DiscoveredItemID, tagOps );
				ds = m_model.RBOItems.UpdateItem( m_viewModel.OnBehalfOfID, m_model.ItemSetID, ds, itemTagOps, out ItemTagsDS itDS );

				DiscoveryItemDS.DiscoveryItemRow returnRow = ds.DiscoveryItem[0];

				// We want to keep the sorted order, so just updating comment IDs and adding tag summary for now 

				// Update properties on item that correspond to comment
				if( returnRow.IsCommentIDNull() == false )
				{
					originalRow.CommentID = returnRow.CommentID;
				}

				// Update the tags collection: Remove the item's tags and add back the ones we got from the update
				// Keep in mind that the itemTagsData.ItemTags table has a unique constraint on the MarkingID/DiscoveredItemID field:
				//     Wee need to remove any rows for tags on this item to avoid the constraint violation:  Whether or not they were 
				//     affected in the operation, they will be in the table that we merge back
				foreach( var tag in m_viewModel.ItemTagsData.ItemTagsByDiscoveredItemID.GetTagsForItem( originalRow.DiscoveredItemID ) )
				{
					// Existing rows must be removed before the merge, as the existing comment
					// explains, or the returned rows would collide with them.
					m_viewModel.ItemTagsData.ItemTags.ItemTags.RemoveItemTagsRow( tag );
				}

				// With preserveChanges false, incoming values overwrite matching rows, and
				// MissingSchemaAction.Ignore drops returned columns that the local table lacks.
				m_viewModel.ItemTagsData.ItemTags.ItemTags.Merge( itDS.ItemTags, false, System.Data.MissingSchemaAction.Ignore );

				// Adjust the tag summary and selected tag list
				originalRow.TagSummary = MarkUtils.GetTagSummary( m_viewModel.ItemTagsData.ItemTagsByDiscoveredItemID, originalRow.DiscoveredItemID );
				// Both the summary and the selected-tag list are read after the merge, so they
				// reflect the server's result.
				this.m_viewModel.TagsForSelectedItem = m_viewModel.ItemTagsData.ItemTagsByDiscoveredItemID.GetTagsForItem( originalRow.DiscoveredItemID );
			}
		}

		/// <summary>
		/// EscalationStatus.None leaves EscalationID null, a principal ID of -1 leaves the owner
		/// null, and a modified-by proxy is recorded only when acting on someone's behalf.
		/// </summary>
		public void SetEscalationStatusForSelectedItem( EscalationStatus escalationStatus, int escalateToPrincipalID )
		{
			using( TraceTimer tt = new TraceTimer( "SetEscalationStatusForSelectedItem" ) )
			{
				// Note: unlike SetEscalationStatusAsync, this function only handles the single item, selected case

				DiscoveryItemDS ds = this.CreateItemDS();
				DiscoveryItemDS.DiscoveryItemRow originalRow = m_viewModel.SelectedDiscoveryItem;
				// Captured before the update so the escalation facet can move one count from the
				// old value to the new.
				int originalEscalationStatus = originalRow.EscalationID;

				ds.DiscoveryItem.ImportRow( originalRow );

				DiscoveryItemDS.DiscoveryItemRow updateRow = ds.DiscoveryItem[0];
				NullifyRow( updateRow );

				updateRow.Locked = CurrentTimeZoneConversion.UtcNow;

				if( escalationStatus != EscalationStatus.None )
				{
					updateRow.EscalationID = (int)escalationStatus;
				}

				if( escalateToPrincipalID != -1 )
				{
					updateRow.EscalationOwnerID = escalateToPrincipalID;
				}

				if( m_viewModel.OnBehalfOfID != -1 )
				{
					updateRow.EscalationModifiedByProxyID = m_viewModel.OnBehalfOfID;
				}

				SetCommentFieldFromViewModel( updateRow );

				ds = m_model.RBOItems.UpdateItem( m_viewModel.OnBehalfOfID, m_model.ItemSetID, ds, null, out ItemTagsDS itDS );
				DiscoveryItemDS.DiscoveryItemRow returnRow = ds.DiscoveryItem[0];

				// If displaying facets, update the count display:  clear the old and increment the new
				if( originalEscalationStatus != returnRow.EscalationID )
				{
					// Unlike MarkCommentItem, this facet adjustment does not check for
					// conversation view, and it runs before ItemUtils.UpdateItem copies the result
					// back.
					this.AdjustFacetValues( "escalationid", returnRow.EscalationID.ToString(), originalEscalationStatus.ToString() );
				}

				ItemUtils.UpdateItem( returnRow, originalRow );
			}
		}

		/// <summary>
		/// When status is None or the principal is -1, those columns are not assigned on the new
		/// row; compare the single-item version, where they stay null after NullifyRow.
		/// </summary>
		public void SetEscalationStatusAsync( DiscoveryItemCollection items, 
											  EscalationStatus escalationStatus, 
											  int escalateToPrincipalID )
		{
			int count = items.Count;
			MultiDiscoveredItemDS ds = new MultiDiscoveredItemDS();
			MultiDiscoveredItemDS.ItemsRow itemRow = ds.Items.NewItemsRow();

			itemRow.SourceID = m_viewModel.CaseID;
			itemRow.DestID = m_viewModel.CaseID;
			itemRow.OptionID = (int)BulkOperationOption.ASYNC_UPDATE_ESCALATION;
			itemRow.ProxyID = m_viewModel.OnBehalfOfID;

			if( escalationStatus != EscalationStatus.None )
			{
				itemRow.EscalationID = (int)escalationStatus;
			}

			if( escalateToPrincipalID != -1 )
			{
				itemRow.EscalationOwnerID = escalateToPrincipalID;
			}

			itemRow.AppraisalID = -1;

			SetCommentFieldFromViewModel( itemRow );

			ds.Items.AddItemsRow( itemRow );

			foreach( DiscoveryItemDS.DiscoveryItemRow dr in items )
			{
				ds.TheItem.AddTheItemRow( itemRow, ( int )dr.DiscoveredItemID );
			}

			// The label follows the requested status: Closed gives the closing text, None gives
			// the assigning text (owner change only), and any other status gives the escalating
			// text.
			string label = RRes.Get( "Review_EscalatingItems" );

			if( escalationStatus == EscalationStatus.Closed )
			{
				label = RRes.Get( "Review_ClosingItems" );
			}

			if( escalationStatus == EscalationStatus.None )
			{
				label = RRes.Get( "Review_AssigningItems" );
			}

			m_bulkOperationBackgroundWorker = new BulkOperationBackgroundWorker( m_model, m_viewModel, label, ds );
			InitAndRunBackgroundWorker( m_bulkOperationBackgroundWorker );
		}

		/// <summary>
		/// Marks the selected item as reviewed for appraisal. The appraiser is the model's
		/// principal, and the proxy is recorded separately when one is set.
		/// </summary>
		public void AppraiseSelectedItem()
		{
			using( TraceTimer tt = new TraceTimer( "AppraiseSelectedItem" ) )
			{
				DiscoveryItemDS ds = this.CreateItemDS();
				DiscoveryItemDS.DiscoveryItemRow originalRow = m_viewModel.SelectedDiscoveryItem;
				int originalAppraisalStatus = originalRow.AppraisalID;
				ds.DiscoveryItem.ImportRow( originalRow );

				DiscoveryItemDS.DiscoveryItemRow updateRow = ds.DiscoveryItem[0];
				NullifyRow( updateRow );

				updateRow.Locked = CurrentTimeZoneConversion.UtcNow;
				updateRow.AppraiserID = m_model.PrincipalID;

				if( m_viewModel.OnBehalfOfID != -1 )
				{
					updateRow.AppraiserProxyID = m_viewModel.OnBehalfOfID;
				}

				updateRow.AppraisalID = (int)ItemAppraisalStatusID.reviewed;
				SetCommentFieldFromViewModel( updateRow );

				ds = m_model.RBOItems.UpdateItem( m_viewModel.OnBehalfOfID, m_model.ItemSetID, ds, null, out ItemTagsDS itDS );
				DiscoveryItemDS.DiscoveryItemRow returnRow = ds.DiscoveryItem[0];

				// If displaying facets, update the count display:  clear the old and increment the new
				if( originalAppraisalStatus != returnRow.AppraisalID )
				{
					// For example, a change from one appraisal ID to the reviewed ID moves one
					// count between the two "appraisalid" facet values.
					this.AdjustFacetValues( "appraisalid", returnRow.AppraisalID.ToString(), originalAppraisalStatus.ToString() );
				}

				ItemUtils.UpdateItem( returnRow, originalRow );
			}
		}

		/// <summary>
		/// Accepts the auto-categorized marking and tags on the selected item; marking-facet counts
		/// are not adjusted here.
		/// </summary>
		public void AcceptSelectedItem()
		{
			using( TraceTimer tt = new TraceTimer( "AcceptSelectedItem" ) )
			{
				DiscoveryItemDS ds = CreateItemDS();
				DiscoveryItemDS.DiscoveryItemRow originalRow = m_viewModel.SelectedDiscoveryItem;

				ds.DiscoveryItem.ImportRow( originalRow );

				DiscoveryItemDS.DiscoveryItemRow updateRow = ds.DiscoveryItem[0];
				NullifyRow( updateRow );

				updateRow.Locked = CurrentTimeZoneConversion.UtcNow;

				SetCommentFieldFromViewModel( updateRow );

				if( originalRow.ReviewerID == MarkUtils.AutoCatPrincipalID )
				{
					// The item is autocat.  Set marking to -2 to update the marking of the reviewer on the server
					updateRow.MarkingID = -2;
				}

				// This list is fetched before the update and reused afterwards, so its rows are
				// the cached tag rows that get updated below.
				IList<ItemTagsDS.ItemTagsRow> itemTags = m_viewModel.ItemTagsData.ItemTagsByDiscoveredItemID.GetTagsForItem( originalRow.DiscoveredItemID );
				ItemTagOperationCollection itemTagOps = new ItemTagOperationCollection();

				// Only tags whose reviewer is the auto-cat principal get an Accept operation; if
				// there are none, the collection is sent empty.
				foreach( ItemTagsDS.ItemTagsRow tag in itemTags )
				{
					if( tag.ReviewerID == MarkUtils.AutoCatPrincipalID )
					{
						itemTagOps.Add( new ItemTagOperation( originalRow.DiscoveredItemID, tag.MarkingID, TagOperationType.Accept ) );
					}
				}

				ds = m_model.RBOItems.UpdateItem( m_viewModel.OnBehalfOfID, m_model.ItemSetID, ds, itemTagOps, out ItemTagsDS tagTableReturned );
				DiscoveryItemDS.DiscoveryItemRow returnRow = ds.DiscoveryItem[0];

				ItemUtils.UpdateItem( returnRow, originalRow );

				// Returned tags are matched to cached tags by MarkingID. Each match copies the
				// returned ReviewerID, which lets later checks see the tag as accepted without
				// another server call.
				if( tagTableReturned != null )
				{
					// Update AutoCat tags collection so that we don't need to go to server for the tag values anymore (and UnAccept maybe disabled)
					foreach( ItemTagsDS.ItemTagsRow returnedTag in tagTableReturned.ItemTags.Rows )
					{
						foreach( ItemTagsDS.ItemTagsRow tag in itemTags )
						{
							if( tag.MarkingID == returnedTag.MarkingID )
							{
								tag.ReviewerID = returnedTag.ReviewerID;
							}
						}
					}
				}
			}

			// We don't need to adjust facets here

		}

		/// <summary>
		/// Bulk counterpart of AppraiseSelectedItem; here escalation, owner and marking are
		/// explicitly null rather than -1.
		/// </summary>
		public void AppraiseItemsAsync( DiscoveryItemCollection items )
		{
			int count = items.Count;
			MultiDiscoveredItemDS ds = new MultiDiscoveredItemDS();
			MultiDiscoveredItemDS.ItemsRow itemRow = ds.Items.NewItemsRow();

			itemRow.SourceID = m_viewModel.CaseID;
			itemRow.DestID = m_viewModel.CaseID;
			itemRow.OptionID = (int)BulkOperationOption.ASYNC_MARK_COMMENT;
			itemRow.ProxyID = m_viewModel.OnBehalfOfID;
			itemRow.AppraisalID = (int)ItemAppraisalStatusID.reviewed;
			itemRow.SetEscalationIDNull();
			itemRow.SetEscalationOwnerIDNull();
			itemRow.SetMarkingIDNull();

			SetCommentFieldFromViewModel( itemRow );

			ds.Items.AddItemsRow( itemRow );

			foreach( DiscoveryItemDS.DiscoveryItemRow dr in items )
			{
				ds.TheItem.AddTheItemRow( itemRow, ( int )dr.DiscoveredItemID );
			}

			m_bulkOperationBackgroundWorker = new BulkOperationBackgroundWorker(m_model, m_viewModel, RRes.Get( "Review_AppraisingItems" ), ds );
			InitAndRunBackgroundWorker( m_bulkOperationBackgroundWorker );
		}

		/// <summary>
		/// Sets MarkingID to -2 for every item, without the auto-cat reviewer check that
		/// AcceptSelectedItem makes; AppraisalID is not assigned.
		/// </summary>
		public void AcceptItemsAsync( DiscoveryItemCollection items )
		{
			int count = items.Count;
			MultiDiscoveredItemDS ds = new MultiDiscoveredItemDS();
			MultiDiscoveredItemDS.ItemsRow itemRow = ds.Items.NewItemsRow();

			itemRow.SourceID = m_viewModel.CaseID;
			itemRow.DestID = m_viewModel.CaseID;
			itemRow.OptionID = (int)BulkOperationOption.ASYNC_MARK_COMMENT;
			itemRow.ProxyID = m_viewModel.OnBehalfOfID;
			itemRow.SetEscalationIDNull();
			itemRow.SetEscalationOwnerIDNull();
			itemRow.MarkingID = -2;

			SetCommentFieldFromViewModel( itemRow );

			ds.Items.AddItemsRow( itemRow );

			foreach( DiscoveryItemDS.DiscoveryItemRow discoveredItemRow in items )
			{
				ds.TheItem.AddTheItemRow( itemRow, (int)discoveredItemRow.DiscoveredItemID );
			}

			// A second pass collects Accept operations for every auto-cat tag on every item. They
			// go to the worker as item-tag operations, with the plain tag operations passed as
			// null.
			ItemTagOperationCollection itemTagOps = new ItemTagOperationCollection();

			foreach( DiscoveryItemDS.DiscoveryItemRow discoveredItemRow in items )
			{
				var itemTags = m_viewModel.ItemTagsData.ItemTagsByDiscoveredItemID.GetTagsForItem( discoveredItemRow.DiscoveredItemID );

				foreach( ItemTagsDS.ItemTagsRow tag in itemTags )
				{
					if( tag.ReviewerID == MarkUtils.AutoCatPrincipalID )
					{
						itemTagOps.Add( new ItemTagOperation( discoveredItemRow.DiscoveredItemID, tag.MarkingID, TagOperationType.Accept ) );
					}
				}
			}

			m_bulkOperationBackgroundWorker = new BulkOperationBackgroundWorker( m_model, m_viewModel, RRes.Get( "Review_AcceptingItems" ), ds, null, itemTagOps );
			InitAndRunBackgroundWorker( m_bulkOperationBackgroundWorker );
		}

		/// <summary>
		/// Builds one bulk copy, commit, delete or escalate request whose source is the
		/// search-preview search when previewing, and options.SourceCaseID otherwise.
		/// </summary>
		public void CopyCommitDeleteEscalateAsync( DiscoveryItemCollection selectedItems, FolderOperationOptions options )
		{
			// Outside search preview, both source IDs come from options.SourceCaseID, so they are
			// always equal there.
			int sourceSearchId = m_viewModel.Mode == ReviewMode.SearchPreview ? m_viewModel.SearchPreviewData.SearchID : options.SourceCaseID;
			int sourceCaseId = m_viewModel.Mode == ReviewMode.SearchPreview ? m_viewModel.SearchPreviewData.CaseID : options.SourceCaseID;

			// Either ID being zero or negative aborts before any request is built.
			if( sourceCaseId <= 0 || sourceSearchId <= 0 )
			{
				throw new Exception( "Invalid source" );
			}

			CaseEntity sourceCase = m_model.GetCaseSummary( sourceCaseId );
			bool isFolder = sourceCase.IsUnLinkedFolder;

			if( ( options.OptionType & BulkOperationOption.ASYNC_USE_SELECTION_ONLY ) != 0 )
			{
				int selectedCount = selectedItems.Count;
			}

			// The progress text defaults to copying and is replaced for commit, delete or
			// escalate-from-folder.
			string s = RRes.Get( "Review_CopyingItems" );

			if( options.FolderOperation == FolderOperation.Commit )
			{
				s = RRes.Get( "Review_CommittingItems" );
			}
			else if( options.FolderOperation == FolderOperation.Delete )
			{
				s = RRes.Get( "Review_DeletingItems" );
			}
			else if( options.FolderOperation == FolderOperation.EscalateFromFolder )
			{
				s = RRes.Get( "Review_EscalatingItems" );
			}

			MultiDiscoveredItemDS mds = new MultiDiscoveredItemDS();
			MultiDiscoveredItemDS.ItemsRow itemRow = mds.Items.NewItemsRow();
			itemRow.SourceID = sourceSearchId;

			// Testing against the OR of the three flags is true when any one of copy, commit or
			// delete is requested.
			if( ( options.OptionType & ( BulkOperationOption.ASYNC_COPY | BulkOperationOption.ASYNC_COMMIT | BulkOperationOption.ASYNC_DELETE ) ) > 0 )
			{
				if( isFolder )
				{
					// Folders take the requested destination; the active case sends to its parent;
					// any other non-folder source throws.
					itemRow.DestID = options.DestinationFolderOrCase;
				}
				else if( m_viewModel.Case.ID == sourceCaseId )
				{
					itemRow.DestID = m_viewModel.Case.ParentID;
				}
				else
				{
					throw new Exception( "Source case is not currently active case." );
				}
			}
			else
			{
				itemRow.DestID = options.DestinationFolderOrCase;
			}

			itemRow.OptionID = (int)options.OptionType;
			itemRow.ProxyID = m_viewModel.OnBehalfOfID;
			itemRow.SetAppraisalIDNull();
			itemRow.SetEscalationIDNull();
			itemRow.SetEscalationOwnerIDNull();
			itemRow.SetMarkingIDNull();
			// The comment is cleared for every folder operation; only the escalate branch writes
			// one, so otherwise the pending view-model comment is left in place.
			itemRow.SetCommentNull();

			if( ( options.OptionType & BulkOperationOption.ASYNC_ESCALATE ) > 0 )
			{
				// The escalation flag always opens the escalation with value 2 and assigns the
				// owner taken from the options.
				itemRow.EscalationID = 2; // open
				itemRow.EscalationOwnerID = options.EscalationOwnerID;

				SetCommentFieldFromViewModel( itemRow );
			}

			mds.Items.AddItemsRow( itemRow );

			// include selected items
			if( selectedItems != null && ( ( options.OptionType & BulkOperationOption.ASYNC_USE_SELECTION_ONLY ) == BulkOperationOption.ASYNC_USE_SELECTION_ONLY ) )
			{
				foreach( DiscoveryItemDS.DiscoveryItemRow dr in selectedItems )
				{
					mds.TheItem.AddTheItemRow( itemRow, ( int )dr.DiscoveredItemID );
				}
			}

			m_bulkOperationBackgroundWorker = new BulkOperationBackgroundWorker( m_model, m_viewModel, s, mds );
			InitAndRunBackgroundWorker( m_bulkOperationBackgroundWorker );
		}

		/// <summary>
		/// Clears the action fields on a copied row so that each single-item method sets only its
		/// own. AppraiserID is set to -1 rather than null, and columns not listed here keep their
		/// copied values.
		/// </summary>
		private void NullifyRow( DiscoveryItemDS.DiscoveryItemRow updateRow )
		{
			updateRow.SetAppraisalIDNull();
			updateRow.AppraiserID = -1;
			updateRow.SetAppraiserProxyIDNull();
			updateRow.SetCommentProxyIDNull();
			updateRow.SetCommentIDNull();
			updateRow.SetCommentNull();
			updateRow.SetEscalationIDNull();
			updateRow.SetEscalationOwnerIDNull();
			updateRow.SetEscalatedByIDNull();
			updateRow.SetEscalationModifiedByIDNull();
			updateRow.SetMarkingIDNull();
			updateRow.SetEscalationModifiedByProxyIDNull();
			updateRow.SetMarkProxyIDNull();
		}

		/// <summary>
		///	Mark all items having the given facet value
		/// </summary>
		public void MarkByFacetValueAsync( MarkByFacetData data )
		{
			// No TheItem rows are added; items are selected through the facet value passed to the
			// worker.
			MultiDiscoveredItemDS ds = new MultiDiscoveredItemDS();
			MultiDiscoveredItemDS.ItemsRow itemRow = ds.Items.NewItemsRow();

			itemRow.SourceID = m_viewModel.CaseID;
			itemRow.DestID = m_viewModel.CaseID;
			itemRow.OptionID = (int)BulkOperationOption.ASYNC_MARK_COMMENT;
			itemRow.ProxyID = m_viewModel.OnBehalfOfID;
			itemRow.EscalationID = -1;
			itemRow.EscalationOwnerID = -1;

			this.SetCommentFieldFromViewModel( itemRow );

			itemRow.AppraisalID = -1;

			// A MarkID of -1 leaves MarkingID unassigned here, whereas MarkCommentItemsAsync
			// explicitly nulls it.
			if( data.MarkID != -1 )
			{
				itemRow.MarkingID = data.MarkID;
			}

			ds.Items.AddItemsRow( itemRow );

			int maxCount = 100;
			m_bulkOperationBackgroundWorker = new BulkOperationBackgroundWorker( m_model, m_viewModel, RRes.Get( "Review_MarkingItems" ), ds, data.TagOperations, null, true, data.FacetValue, maxCount, -1 );
			InitAndRunBackgroundWorker( m_bulkOperationBackgroundWorker );
		}

		#endregion Public methods

		#region Public item wrappers

		/// <summary>
		/// Goes through the comment-only branch of MarkCommentItem, so it still throws for produced
		/// items but leaves counters and facets alone.
		/// </summary>
		public void AddComment()
		{
			MarkCommentItem( -1 );
		}

		/// <summary>
		/// Sends -1 so the bulk request carries a null MarkingID and only the comment.
		/// </summary>
		public void AddCommentToItemsAsync( DiscoveryItemCollection items )
		{
			MarkCommentItemsAsync( items, -1 );
		}

		#endregion Public item wrappers

		#region Public asynch methods

		/// <summary>
		/// Does nothing before the first bulk operation; afterwards it reaches only the newest
		/// worker.
		/// </summary>
		public void CancelAsync()
		{
			if( m_bulkOperationBackgroundWorker != null )
			{
				m_bulkOperationBackgroundWorker.CancelAsync();
			}
		}

		#endregion Public asynch methods

		#region Private helper methods

		/// <summary>
		/// True when either a predefined comment ID or non-empty freeform text is pending.
		/// </summary>
		private bool HaveComment()
		{
			return m_viewModel.CommentID != -1 || 
				!String.IsNullOrEmpty( m_viewModel.Comment );
		}

		/// <summary>
		/// Takes a DataRow so it can fill both bulk ItemsRows and single DiscoveryItemRows, and
		/// returns true only when a comment was written. The pending comment is cleared after it is
		/// written, so calling this twice in one action applies it once.
		/// </summary>
		private bool SetCommentFieldFromViewModel( DataRow row )
		{
			bool haveCommentText = false;

			// Get the currently defined comment
			var comment = MarkUtils.GetComment( m_viewModel, out _, out var isCommentID, out var isFreeformComment );

			if( comment != null )
			{
				// The column is set by name, so every row type passed here needs a "Comment"
				// column.
				row["Comment"] = comment;
				if( m_viewModel.OnBehalfOfID != -1 )
				{
					DiscoveryItemDS.DiscoveryItemRow discoveryItemRow = row as DiscoveryItemDS.DiscoveryItemRow;

					// Only single-item rows carry a comment proxy; bulk rows rely on their ProxyID
					// column.
					if( discoveryItemRow != null )
					{
						discoveryItemRow.CommentProxyID = m_viewModel.OnBehalfOfID;
					}
				}

				haveCommentText = true;

				// We cached the string, so reset viewmodel values
				m_viewModel.CommentID = -1;
				m_viewModel.Comment = null;

				// If we created a new comment from freeform text, add it to the session comments maintained manually:
				if( isFreeformComment && m_context.AppConfig.IncludeSessionCommentsInCommentDropdown )
				{   
					// The static counter hands out increasing IDs shared by all instances; the
					// first freeform comment gets 10000000, the next 10000001. Inserting at index
					// 0 puts the newest comment first in both lists.
					Comment freeformComment = new Comment(sm_nextFreeformCommentID++, Comment.CommentType.Freeform, comment, comment);

					m_viewModel.UserComments.Insert(0, freeformComment);
					m_viewModel.Comments.Insert(0, freeformComment);
				}
			}

			return haveCommentText;
		}

		/// <summary>
		/// Does nothing unless the facet exists and is displayed, and each value is adjusted only
		/// if present; for example, if "5" is missing when 5 becomes 7, only "7" is incremented.
		/// </summary>
		private void AdjustFacetValues( string facetID, string facetValueToIncrement, string facetValueToDecrement )
		{
			if( !String.IsNullOrEmpty( facetID ) && ( Accelerator.Client.Common.Facet.GetFacet( m_viewModel.Facets, facetID ) is Accelerator.Client.Common.Facet facet && facet.IsCurrentlyDisplayed ) )
			{
				if( !String.IsNullOrEmpty( facetValueToIncrement ) && ( Accelerator.Client.Common.FacetValue.GetFacetValue( facet.FacetValues, facetValueToIncrement ) is Accelerator.Client.Common.FacetValue filterValue ) )
				{
					++filterValue.Count1;
				}

				if( !String.IsNullOrEmpty( facetValueToDecrement ) && ( Accelerator.Client.Common.FacetValue.GetFacetValue( facet.FacetValues, facetValueToDecrement ) is Accelerator.Client.Common.FacetValue filterValue2 ) )
				{
					// The count is decremented with no lower bound.
					--filterValue2.Count1;
				}
			}
		}

		#endregion Private helper methods

		#region Private worker event handlers

		private void m_bulkOperationBackgroundWorker_RunWorkerCompleted( object sender, RunWorkerCompletedEventArgs e )
		{
			// Re-raised with the worker as sender; with no subscribers the notification is
			// dropped.
			if( RunWorkerCompleted != null )
			{
				RunWorkerCompleted( sender, e );
			}
		}

		private void m_bulkOperationBackgroundWorker_ProgressChanged( object sender, ProgressChangedEventArgs e )
		{
			if( ProgressChanged != null )
			{
				// Progress is forwarded unchanged, so listeners see the worker's own percentages
				// and state.
				ProgressChanged( sender, e );
			}
		}

		#endregion Private worker event handlers

	    #region Private helper methods

		/// <summary>
		/// Binary remoting format makes the dataset serialize in binary form when sent to the
		/// server.
		/// </summary>
		private DiscoveryItemDS CreateItemDS()
		{
			DiscoveryItemDS result = new DiscoveryItemDS();
			result.RemotingFormat = System.Data.SerializationFormat.Binary;
			return result;
		}

		/// <summary>
		/// Handlers are attached before RunWorkerAsync, so the first progress and completion events
		/// are not missed; each operation uses a new worker.
		/// </summary>
		private void InitAndRunBackgroundWorker( BulkOperationBackgroundWorker bw )
		{
			bw.ProgressChanged += new ProgressChangedEventHandler( m_bulkOperationBackgroundWorker_ProgressChanged );
			bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler( m_bulkOperationBackgroundWorker_RunWorkerCompleted );
			bw.RunWorkerAsync();
		}

		#endregion Private helper methods

		#region Events

		/// <summary>
		/// Raised for whichever bulk operation is running; the sender is the worker.
		/// </summary>
		public event ProgressChangedEventHandler ProgressChanged;
		public event RunWorkerCompletedEventHandler RunWorkerCompleted;

		#endregion Events

		#region Private Data

		private ReviewPresenterContext m_context = null;

		private ReviewModel m_model = null;
		private ReviewViewModel m_viewModel = null;
		private IReviewView m_view = null;

		/// <summary>
		/// Only the most recently started worker is referenced; earlier ones keep running but
		/// cannot be cancelled through this class.
		/// </summary>
		private BulkOperationBackgroundWorker m_bulkOperationBackgroundWorker;

		/// <summary>
		/// Shared across all instances for the life of the process, so freeform comment IDs do not
		/// repeat within a session.
		/// </summary>
		private static int sm_nextFreeformCommentID = 10000000;
		#endregion
	}
}
