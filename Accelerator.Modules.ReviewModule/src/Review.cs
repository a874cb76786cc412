/*
 * Holds several parts of the review screen's logic: a config wrapper whose virtual getters read
 * AppConfig, the flow that copies, commits, deletes or escalates selected items case by case, and
 * a background loader for the review home page counts. FolderOperationsManager confirms bulk
 * selections, groups items by case and asks the user for options for each case. Only after every
 * case has been prompted does it hand each accepted case to its own asynchronous ItemUpdater.
 * ReviewHomePagePopulator gathers counts on a worker thread and publishes them only if the view
 * model still shows the same case.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ALRIDEX.Accelerator.Common;
using ALRIDEX.Accelerator.Security;
using ALRIDEX.Accelerator.Items;
using System.Collections;
using System.Data;
using System.Windows;
using System.ComponentModel;
using ALRIDEX.Accelerator.Application;
using Interfaces = ALRIDEX.Accelerator.Interfaces;

namespace Accelerator.Client.Review
{
    /// <summary>
    /// Each getter reads AppConfig at the moment it is called. Because they are virtual, a subclass
    /// can supply other values.
    /// </summary>
    public class ReviewAppConfig
    {
        public virtual string DefaultExportFolder { get { return AppConfig.DefaultExportFolder; } }
        public virtual bool ShowSharedFoldersToDelegates { get { return AppConfig.ShowSharedFoldersToDelegates; } }
        public virtual string ReviewGridFile { get { return AppConfig.ReviewGridFile; } }
        public virtual string FormatSubjectOnSearchPage { get { return AppConfig.FormatSubjectOnSearchPage; } }
        public virtual string FolderDeptItemForegroundColour { get { return AppConfig.FolderDeptItemForegroundColour; } }
        public virtual int MaximumPageSize { get { return AppConfig.MaximumPageSize; } }
        public virtual int DefaultPageSize { get { return AppConfig.DefaultPageSize; } }
        public virtual string FacetsToHide { get { return AppConfig.FacetsToHide; } }
        public virtual bool SanitiseHTMLForReview { get { return AppConfig.SanitiseHTMLForReview; } }
        public virtual int HitHighlightingType { get { return AppConfig.HitHighlightingType; } }
        public virtual string HighlightForegroundColour { get { return AppConfig.HighlightForegroundColour; } }
        public virtual string HighlightBackgroundColour { get { return AppConfig.HighlightBackgroundColour; } }
        public virtual string LotusIDFile { get { return AppConfig.LotusIDFile; } }
        public virtual string LotusPassword { get { return AppConfig.LotusPassword; } }
        public virtual bool IncludeSessionCommentsInCommentDropdown { get { return AppConfig.IncludeSessionCommentsInCommentDropdown; } }
    }

    /// <summary>
	/// Manages the use of folders (reviewing, copying, commiting, deleting)
	/// </summary>
	internal class FolderOperationsManager
	{
		private IReviewView m_view;
		private ReviewViewModel m_viewModel;
		private ReviewPresenter m_presenter;
		private CaseManager m_caseManager;

        /// <summary>
        /// -1 means no earlier choice. Otherwise the last copy destination is preselected the next
        /// time a copy is made.
        /// </summary>
        private int m_lastFolderCopiedTo = -1; // case id/sub folder id
        /// <summary>
        /// Only updated by commits made while an unlinked folder is open. It is also used as the
        /// preselected destination for deletes.
        /// </summary>
        private int m_lastCaseCommittedTo = -1; // case id

		public FolderOperationsManager(IReviewView view, ReviewViewModel viewModel, ReviewPresenter presenter, CaseManager caseManager)
		{
			m_view = view;
			m_viewModel = viewModel;
			m_presenter = presenter;
			m_caseManager = caseManager;
		}

		#region external Operations

		public void CopySelectedItems()
		{
			DoCopyCommitDelete(FolderOperation.Copy);
		}

		public void CommitSelectedItems()
		{
			DoCopyCommitDelete(FolderOperation.Commit);
		}

		public void DeleteSelectedItems()
		{
			DoCopyCommitDelete(FolderOperation.Delete);
		}

		public void EscalateFromFolder()
		{
			DoCopyCommitDelete(FolderOperation.EscalateFromFolder);
		}

		/// <summary>
		/// Fills the dialog arguments for one case. A copy may remove its source items only where
		/// the search preview allows deletion, or, outside search preview, where the source is a
		/// folder. Commit and escalate always allow removal. Delete preselects the last committed
		/// case and turns off commit-on-delete.
		/// </summary>
		private void ConfigureFolderOperationArgs(FolderOperationArgs args, FolderOperation op, int caseID)
		{
			args.Operation = op;
			args.SourceCaseID = caseID;

			switch(op)
			{
				case FolderOperation.Copy:
					args.DestCaseIDToPreselect = m_lastFolderCopiedTo;
					if (m_viewModel.Mode == ReviewMode.SearchPreview)
					{
						args.AllowRemove = m_viewModel.SearchPreviewData.CanDelete;
					}
					else
					{
						args.AllowRemove = m_viewModel.IsFolder;
					}
					break;
			
				case FolderOperation.Commit:
					args.AllowRemove = true;
					args.DestCaseIDToPreselect = m_lastCaseCommittedTo;
					break;

				case FolderOperation.Delete:
					args.DestCaseIDToPreselect = m_lastCaseCommittedTo;
					args.AllowCommitOnDelete = false;
					break;

				case FolderOperation.EscalateFromFolder:
					args.AllowRemove = true;
					break;
			}
		}
		
		/// <summary>
		/// With more than one item selected, the bulk confirmation both confirms the operation and
		/// supplies the items. A cancel there ends the whole operation. Otherwise only the focused
		/// item is used.
		/// </summary>
		private void DoCopyCommitDelete(FolderOperation operation)
		{
			DiscoveryItemCollection items = null;

			#region confirm bulk operation

			//if we have > 1 items selected then confirm
			if (m_viewModel.SelectedItems.Count > 1)
			{
				// Bulk
				BulkOperations bulkOps = new BulkOperations();
				bulkOps.FolderOperation = operation;
				
				// bail if the user cancels
				if (!m_presenter.ConfirmBulkOperation(bulkOps, out items))
					return;
			}
			else
			{
				items = new DiscoveryItemCollection();
				items.Add(m_viewModel.SelectedDiscoveryItem);
			}

			#endregion

			// Items are grouped by case because each case gets its own options dialog. For
			// example, items from cases 3 and 7 raise the warning once and then two prompts.
			IList<int> cases = ItemUtils.GetCases(items);
			if( cases.Count > 1 )
			{
				m_view.ShowAlert(Alerts.PerCaseUserInputRequired);
			}

			List<BulkFolderOperation> actions = new List<BulkFolderOperation>();

			//loop through the cases
			foreach (int caseID in cases)
			{
				// Picks this case's items out of the full selection.
				DiscoveryItemCollection itemsForCase = items.FindAll(delegate(DiscoveryItemDS.DiscoveryItemRow item) { return item.CaseID == caseID; });

				FolderOperationArgs args = new FolderOperationArgs();

				ConfigureFolderOperationArgs(args, operation, caseID);
				
				// Prompt for options
				FolderOperationOptions options = m_view.PromptUserForFolderOperationOptions(args);

				// A null result skips this case only, and the remaining cases are still prompted.
				if (options == null)
					continue;

				//normalise new folder name
				string newFolder = options.NewDestinationFolderName == null ? null : options.NewDestinationFolderName.Trim();

				//if user has chosen to create folder then we need create in this case
				if (options.OptionType.HasFlag(OptionType.Copy))
				{
					//skip if there is neither an existing destination nor a new folder name
					if (options.DestinationFolderOrCase == -1 && String.IsNullOrEmpty(newFolder))
						continue;
				}

				//persist case id choice
				switch (operation)
				{
					case FolderOperation.Commit:
						//only set if the case is an unlinked folder
						if (m_viewModel.Case.IsUnLinkedFolder)
						{
							// The preselection is remembered only when the view shows an unlinked
							// folder.
							m_lastCaseCommittedTo = options.DestinationFolderOrCase;
						}
						break;
					case FolderOperation.Copy:
						// Stored even when it is -1 because the user entered a new folder name.
						m_lastFolderCopiedTo = options.DestinationFolderOrCase;
						break;
				}

				// Confirm actually losing comments
				if ((operation == FolderOperation.Delete) && !IsUserSureAboutLosingUncommittedChanges(options, itemsForCase))
                    continue;

				//if we are escalating then get a review owner
				if (operation == FolderOperation.EscalateFromFolder)
				{
					// Asks for a reviewer for an open escalation in this case. A result of -1
					// means no reviewer was chosen, and the case is skipped.
					options.EscalationOwnerID = m_presenter.GetReviewerToEscalateTo(EscalationStatus.Open, caseID);

					if (options.EscalationOwnerID == -1)
						continue;
				}

				// The new folder is created straight away, before any item is processed, and its
				// ID becomes the destination for this case.
				if (options.DestinationFolderOrCase == -1 && !String.IsNullOrEmpty(options.NewDestinationFolderName))
				{
					options.DestinationFolderOrCase = m_caseManager.CreateNewFolder(caseID, options.NewDestinationFolderName);
				}

				// Actions are queued rather than run here, so every case is prompted before any
				// update starts.
				actions.Add(new BulkFolderOperation(itemsForCase, options));

			} //foreach (int caseID in cases)

			// Each case's items go to their own ItemUpdater and run asynchronously, so this method
			// returns before the work finishes.
			foreach (BulkFolderOperation action in actions)
			{
				//start the process by creating the Item Updater
				ItemUpdater itemUpdater = m_presenter.NewAsyncItemUpdater();
				itemUpdater.CopyCommitDeleteEscalateAsync(action.Items, action.Options);
			}
		}

		#endregion

		#region Helper Methods

		/// <summary>
		/// Method that check to confirm loosing uncommitted information (comments / resp/non-resp flags etc)
		/// </summary>
		/// <param name="options"></param>
		/// <param name="items"></param>
		/// <returns></returns>
		private bool IsUserSureAboutLosingUncommittedChanges(FolderOperationOptions options, DiscoveryItemCollection items)
		{
            // If the user wants to delete only committed stuff then we don't have to ask them.
			if (options.OptionType.HasFlag(OptionType.CommitReviewed))
            {
                // With CommitReviewed set, the user is asked only if some item still needs
                // committing. The first such item asks the question and settles the answer.
                foreach (DiscoveryItemDS.DiscoveryItemRow row in items)
                {
                    if (row.NeedCommitting)
                    {
						// Check we want to loose committed data...
						bool? proceed = ReviewViewHelpers.AskForConfirmation(RRes.Get("Review_LoseComittedChangesPromptTitle"),
							RRes.Get("Review_LoseComittedChangesPrompt"));
						// A dialog closed without a choice (null) counts as no.
						return (proceed==true);
                    }
                }
            }
            else
            {
				// Check we want to loose all the data...
				bool? proceed = ReviewViewHelpers.AskForConfirmation(RRes.Get("Review_LoseComittedChangesPromptTitle"),
					RRes.Get("Review_LoseComittedChangesAllPrompt"));
				// Here only an explicit no stops the delete, and a null answer lets it continue.
				if (proceed==false)
					return false;
            }
			// Reached when no item needs committing or the user agreed to lose all uncommitted
			// data.
			return true;
		}
		#endregion

	} //class FolderOperationsManager

	/// <summary>
	/// Pairs one case's items with the options the user chose for that case, ready for an
	/// ItemUpdater.
	/// </summary>
	internal class BulkFolderOperation
	{
		public BulkFolderOperation(DiscoveryItemCollection items, FolderOperationOptions options)
		{
			Items = items;
			Options = options;
		}

		#region Properties

		public DiscoveryItemCollection Items
		{
			set;
			get;
		}

		public FolderOperationOptions Options
		{
			set;
			get;
		}

		#endregion
	} //class BulkFolderOperation

	/// <summary>
	/// Each LoadAsync call starts a new worker. Results reach the view model only when the worker
	/// finished without error or cancellation and its case still matches the one on screen.
	/// </summary>
	internal class ReviewHomePagePopulator
	{
		// utility variables used for accessing models relative to the
		#region utility variables

		private ReviewViewModel m_viewModel;
		private ReviewModel m_model;
		private ReviewPresenterContext m_context;
		private BackgroundWorker m_worker;

		#endregion

		#region Constructor

		public ReviewHomePagePopulator(ReviewPresenterContext context)
		{
			m_context = context;
			m_model = context.Model;
			m_viewModel = context.ViewModel;
		}

		#endregion

		#region PopulateHomePage
		/// <summary>
		/// Asynchronously load the data for the review home-page
		/// </summary>
		public void LoadAsync(int caseID)
		{
			// Asks the previous worker to stop. Any result it still produces is dropped by the
			// case check in the completion handler if the case has changed.
			if (m_worker != null)
				m_worker.CancelAsync();

			m_worker = new BackgroundWorker();
			m_worker.WorkerSupportsCancellation = true;
			m_worker.DoWork += new DoWorkEventHandler(m_worker_DoWork);
			m_worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(m_worker_RunWorkerCompleted);

			// The case ID travels as the worker argument. -1 means all non-folder cases in the
			// view model's case list.
			m_worker.RunWorkerAsync(caseID);
		}

		private void m_worker_DoWork(object sender, DoWorkEventArgs e)
		{
			// Applies the application's culture to the worker thread before any work is done.
			Accelerator.Client.Common.CultureHelper.SetThreadCulture();

			int caseID = (int)e.Argument;

			ReviewHomePageData homePageData = new ReviewHomePageData(m_viewModel.IsDiscovery);
			homePageData.CaseID = caseID;
			homePageData.ProxyID = m_viewModel.OnBehalfOfID;

			// Each status-count query gets five seconds. The locked count below uses its own
			// three-second limit.
			TimeSpan timeout = TimeSpan.FromSeconds(5);

			// Only the count that matches the escalation mode is fetched, and the other keeps the
			// default set by ReviewHomePageData.
			if (m_viewModel.EscalationMode == ALRIDEX.Accelerator.Interfaces.Review.ReviewEscalationMode.StandardReview)
			{
				
				//if a caseID is given then get the results for that case or all relevant cases for the user
				//which will be all if no caseID is given
				try
				{
					if (caseID != -1)
					{
						Interfaces.TypedDatasets.CaseStatusCounts msc = m_model.GetMarkStatusCounts(new int[] { caseID }, timeout);
						Interfaces.TypedDatasets.CaseStatusCounts.CaseStatusCountsTableRow row = msc.CaseStatusCountsTable.
							FindByCaseIDStatusID(caseID, (int)ALRIDEX.Accelerator.Marking.EnumMarkStatus.UnReviewed);

						// -1 marks a case with no unreviewed row in the result, which keeps it
						// apart from a real zero count.
						homePageData.UnreviewedCount = (row != null) ? row.Count : -1;
					}
					else
					{
						List<ALRIDEX.Accelerator.Interfaces.CaseEntity> cases = new List<Interfaces.CaseEntity>();

						foreach (Interfaces.CaseEntity ce in m_viewModel.Cases)
						{
							if (ce.FolderType == ALRIDEX.Accelerator.Case.FolderType.NotFolder)
								cases.Add(ce);
						}

						Interfaces.TypedDatasets.CaseStatusCounts msc = m_model.GetMarkStatusCounts(cases.ConvertAll<int>(delegate(Interfaces.CaseEntity ce) { return ce.ID; }), timeout);

						// Sums the unreviewed rows across cases. For example, cases with 4 and 6
						// unreviewed items give 10, and a case missing from the result adds
						// nothing.
						homePageData.UnreviewedCount = 0;
						foreach (DataRow dr in msc.CaseStatusCountsTable.Select("StatusID = " + (int)ALRIDEX.Accelerator.Marking.EnumMarkStatus.UnReviewed))
						{
							Interfaces.TypedDatasets.CaseStatusCounts.CaseStatusCountsTableRow row =
								(Interfaces.TypedDatasets.CaseStatusCounts.CaseStatusCountsTableRow)dr;
							homePageData.UnreviewedCount += row.Count;
						}
					}
				}
				catch (Exception ex)
				{
					// A failure is logged and the page still loads with the other counts.
					Diag.LogEx(this, ex, "Failed to get unreviewed count for case {0}", caseID);
				}
			}
			if (m_viewModel.EscalationMode == ALRIDEX.Accelerator.Interfaces.Review.ReviewEscalationMode.EscalationReview)
			{
				try
				{
					if (caseID != -1)
					{
						Interfaces.TypedDatasets.CaseStatusCounts msc = m_model.GetEscalationStatusCounts(new int[] { caseID }, timeout);
						Interfaces.TypedDatasets.CaseStatusCounts.CaseStatusCountsTableRow row = msc.CaseStatusCountsTable.
							FindByCaseIDStatusID(caseID, (int)EscalationStatus.Open);

						homePageData.EscalatedCount = (row != null) ? row.Count : -1;
					}
					else
					{
						List<ALRIDEX.Accelerator.Interfaces.CaseEntity> cases = new List<Interfaces.CaseEntity>();

						foreach (Interfaces.CaseEntity ce in m_viewModel.Cases)
						{
							// Escalations are counted only in non-folder cases where the user, or
							// the person they act for, may review escalations.
							if (ce.FolderType == ALRIDEX.Accelerator.Case.FolderType.NotFolder &&
								m_context.Model.Permissions.CanReviewEscalations(ce.ID, m_viewModel.OnBehalfOfID ))
							{
									cases.Add(ce);
							}
						}

						Interfaces.TypedDatasets.CaseStatusCounts msc = m_model.GetEscalationStatusCounts(cases.ConvertAll<int>(delegate(Interfaces.CaseEntity ce) { return ce.ID; }), timeout);

						homePageData.EscalatedCount = 0;
						foreach (DataRow dr in msc.CaseStatusCountsTable.Select("StatusID = " + (int)EscalationStatus.Open))
						{
							Interfaces.TypedDatasets.CaseStatusCounts.CaseStatusCountsTableRow row =
								(Interfaces.TypedDatasets.CaseStatusCounts.CaseStatusCountsTableRow)dr;
							homePageData.EscalatedCount += row.Count;
						}
					}
				}
				catch (Exception ex)
				{
					Diag.LogEx(this, ex, "Failed to get escalated count for case {0}", caseID);
				}
			}
			
			#region Analytics counts

			try
			{
				if (m_viewModel.IsAnalyticsEnabledForCase)
				{
					Interfaces.AnalyticsStatusEntity analyticsCount = MiddleTierAccess.AnalyticsService.GetIngestedAndConversationsItemsCount(m_viewModel.Case);

                    if (!Object.ReferenceEquals(analyticsCount, null))
					{
						// Both totals are set only when the analytics service returned a result.
						homePageData.TotalItemsForAnalysis = m_viewModel.Case.TotalNumItems;
						homePageData.TotalItemsSuccessfullyIngested = (int)analyticsCount.TotalSuccessfullyIngested;
					}
				}
			}
			catch (Exception ex)
			{
				Diag.LogEx(this, ex, "Failed to get ingestion counts for case {0}", caseID);
			}

			#endregion

			#region Locked count

			try
			{
				// Uses the view model's case ID rather than the worker argument, and skips the
				// query when it is -1 or 0.
				if (m_viewModel.CaseID > 0)
				{
					homePageData.LockedCount = m_model.RBOItems.GetItemsLockedInCaseCount(m_viewModel.CaseID, TimeSpan.FromSeconds(3));
				}
			}
			catch (Exception ex)
			{
				Diag.LogEx(this, ex, "Failed to get locked count for case {0}", caseID);
			}
			// The result is set even if some counts failed, so a partial page still shows.
			e.Result = homePageData;

			#endregion
		}

		private void m_worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			// Errors are checked first because reading e.Result after a worker exception throws.
			if (e.Error != null)
			{
				Diag.LogEx(this, e.Error, "Review home page population failed");
				return;
			}

			if (e.Cancelled) return;

			ReviewHomePageData homePageData = (ReviewHomePageData)e.Result;

			// Drops results for a case that the user has since left.
			if (m_viewModel.CaseID == homePageData.CaseID)
			{
				m_viewModel.HomePageData.PopulateFrom(homePageData);
			}
		} 
		#endregion
	}
}
