using System;
using System.Windows;
using System.Windows.Input;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using ALRIDEX.Accelerator.Common;
using ALRIDEX.Accelerator.Interfaces;
using ALRIDEX.Accelerator.Interfaces.Review;
using ALRIDEX.Accelerator.Marking;
using ALRIDEX.Accelerator.Security;
using ALRIDEX.Accelerator.Items;
using ALRIDEX.Accelerator.QueryProcessing;
using System.Windows.Media;
using Accelerator.Client.Common;
using Accelerator.Client.Common.Application;
using ALRIDEX.Accelerator.Interfaces.UserPreferences;
using Accelerator.Client.MiddleTierAccess;

namespace Accelerator.Client.Review
{
	/// <summary>
	/// Controls the behaviour of a view that conforms to IReviewView,
	/// replacing code that would otherwise be in the view's code behind (i.e. a Passive
	/// View).  Coordinates behaviour across all objects that make up the Review module
	/// (i.e. a Supervising Controller).
	/// </summary>
	public class ReviewPresenter
	{
		#region Member variables

		/// <summary>
		/// Marks that no escalation reviewer has been chosen yet in this session. It is -2 rather
		/// than -1 because -1 is the "user picked nothing" result of GetReviewerToEscalateTo.
		/// </summary>
		private const int EscalationOwnerNotSet = -2;

		private ReviewPresenterContext m_context;
		private IReviewView m_view;
		private ReviewModel m_model;
		private Accelerator.Client.Common.Permissions m_perms;
		private ReviewSetLoader m_reviewSetLoader;
		private CaseManager m_caseManager;
		private ItemNavigation m_itemNavigation;
		private PermissionsManager m_permissionsManager;
		private ItemDisplayManager m_itemDisplayManager;
		private ItemHistoryRetriever m_itemHistoryRetriever;
		private LegalHoldDetailsRetriever m_legalHoldsRetriever;
		private PrintableViewRetriever m_printableViewRetriever;
		private NativeDownloadManager m_nativeDownloadManager;
		private ReviewViewModel m_viewModel;
		private ItemUpdater m_asyncItemUpdater;
		private ItemUpdater m_syncItemUpdater;
		private ConversationViewManager m_conversationManager;
		private MoreFacetValuesManager m_moreFacetValuesManager;
		private TagsManager m_tagsManager;
		private UserPreferencesManager m_userPrefsManager;
		private FilterViewManager m_filterViewManager;
		private ReviewHomePagePopulator m_homePagePopulator;
		private FolderOperationsManager m_folderOperationsManager;
		private ReviewFacetBuilder m_facetBuilder;
		private bool m_bIgnoringViewModelNotifications;
		private bool m_bIgnoringViewCommands;
		private bool m_bViewLoaded;
		private bool m_bViewModelInitialisationComplete;
		/// <summary>
		/// The escalation reviewer chosen last is offered as the preselected choice in the next
		/// prompt, but only while that reviewer is still in the candidate list.
		/// </summary>
		private int m_lastEscalationOwnerID = EscalationOwnerNotSet;

		#endregion

		#region Constructors

		/// <summary>
		/// Constructs a ReviewPresenter with a Context object.  This is the
		/// constructor to use if you want to supply a Model.
		/// </summary>
		public ReviewPresenter(ReviewPresenterContext context) 
		{
			Init(context);
		}

		/// <summary>
		/// Constructs a ReviewPresenter with default Model and ViewModel objects.  This is the
		/// constructor to use for normal Review module functionality.
		/// </summary>
		public ReviewPresenter(IReviewView view, ReviewMode mode) 
		{
			ReviewPresenterContext context = new ReviewPresenterContext();
			context.View		= view;
			context.Mode		= mode;
			context.AppConfig	= new ReviewAppConfig();
			context.Model		= new ReviewModel();
			context.ViewModel	= new ReviewViewModel(context.Model);
	
			Init(context);
		}
		
		#endregion

		#region Commands

		private void m_view_ViewCommand(object sender, ReviewRoutedEventArgs e)
		{
			DoCommand(e.Name, e.Tag);
		}

		/// <summary>
		/// Single entry point for commands received from the View.
		/// </summary>
		public virtual void DoCommand(string commandName) 
		{	
			DoCommand(commandName, null);
		}

		/// <summary>
		/// Single entry point for commands received from the View.
		/// </summary>
		public virtual void DoCommand(string commandName, object commandArg) 
		{	
			try 
			{
				// While a preset switch or filter view save is in progress, commands the view
				// raises as a side effect are dropped, including key presses.
				if (m_bIgnoringViewCommands)
					return;

				ATrace.Low(this, "Review event handler: name={0}, val={1}", commandName, commandArg);

				switch(commandName)
				{
					case Command.KeyPress:								OnKeyPress((KeyEventArgs)commandArg);					break;
					case Command.ViewLoaded:							OnViewLoaded();											break;
					case Command.SoftRefresh:							OnSoftRefresh();										break;
					case Command.ViewUnloaded:							OnViewUnloaded();										break;
					case Command.Shutdown:								OnShutdown();											break;
					case Command.ItemListSortOrderChanged:				OnItemListSortOrderChanged(commandArg as SortOrder);	break;
					case Command.ItemListGroupByChanged:				OnItemListGroupByChanged();								break;
					case Command.ItemSelectionChanged:					OnItemSelectionChanged();								break;
					case Command.FacetExpanded:							OnFacetExpanded(commandArg as Facet);					break;
					case Command.FacetValueExpanded:					OnFacetValueExpanded(commandArg as FacetValue);			break;
					case Command.AddFacetValueSelectionAndApply:		OnAddFacetValueSelectionAndApply(commandArg as FacetValue); break;
					case Command.ReplaceFacetValueSelectionAndApply:	OnReplaceFacetValueSelectionAndApply(commandArg as FacetValue); break;
					case Command.ApplyFilter:							OnApplyFilter();										break;
					case Command.ClearFilter:							OnClearFilter();										break;
					case Command.MarkByFacetValue:						OnMarkByFacetValue((MarkByFacetData)commandArg);		break;
					case Command.FilterByFacetValue:					OnFilterByFacetValue((FacetValueID)commandArg);			break;
					case Command.MarkSelectedItems:						OnMarkSelectedItems((int)commandArg);					break;
					case Command.MarkEntireConversation:				OnMarkEntireConversation((MarkByFacetData)commandArg);	break;
					case Command.TagItems:								OnTagItems(commandArg as TagOperationCollection);		break;

					case Command.EscalateSelectedItems:					OnEscalateSelectedItems();								break;
					case Command.AppraiseSelectedItems:					OnAppraiseSelectedItems();								break;
					case Command.AcceptSelectedItems:					OnAcceptSelectedItems();								break;
					case Command.CloseSelectedItems:					OnCloseSelectedItems();									break;
					case Command.AssignSelectedItems:					OnAssignSelectedItems();								break;
					case Command.CopySelectedItems:						m_folderOperationsManager.CopySelectedItems();			break;
					case Command.CommitSelectedItems:					m_folderOperationsManager.CommitSelectedItems();		break;
					case Command.DeleteSelectedItems:					m_folderOperationsManager.DeleteSelectedItems();		break;
					case Command.AddComment:							OnCommentSelectedItems();								break;

					case Command.ProgressCancelled:						OnProgressCancelled();									break;
					case Command.ViewOriginalItem:						OnViewOriginalItem();									break;
					case Command.ReadingPaneHyperlinkClicked:			OnReadingPaneHyperlinkClicked((Uri)commandArg);			break;
					case Command.AssignmentOptionsChanged:				OnAssignmentOptionsChanged();							break;
					case Command.ShowMoreFacetValues:					OnShowMoreFacetValues(commandArg as Facet);				break;
					case Command.FacetValuePickerFilterChanged:			OnFacetValuePickerFilterChanged();						break;
					case Command.FacetValuePickerValuesSelected:		OnFacetValuePickerValuesSelected();						break;
					case Command.ChooseDateRange:						OnChooseDateRange(commandArg as Facet);					break;
					case Command.SetItemID:								OnItemIDChanged(commandArg as string);	break;
					case Command.FilterViewChanged:						OnFilterViewChanged(commandArg as string);				break;
					case Command.Folders:								OnFolders();											break;
					case Command.Search:								OnSearch();												break;
					case Command.PreviousAttachment:					OnPreviousAttachment();									break;
					case Command.ConversationViewItemSelectionChanged:	OnConversationViewItemSelectionChanged();				break;
					case Command.ResetItemListColumns:					OnResetItemListColumns();								break;
					case Command.DeleteFilterView:						OnDeleteFilterView();									break;
					case Command.SaveFilterView:						OnSaveFilterView(commandArg as string);					break;

					case Command.ShowExtraFacets:						m_viewModel.ReviewPreferences.ReviewLayout.ShowRarelyUsedFacets = true; break;
					case Command.HideExtraFacets:						m_viewModel.ReviewPreferences.ReviewLayout.ShowRarelyUsedFacets = false; break;
					case Command.RefreshCases:							m_caseManager.PopulateCaseList();						break;
					case Command.CheckAnalyticsStatus:					OnCheckAnalyticsStatus();								break;
					case Command.MoveToFirstItem:						m_itemNavigation.MoveToFirst();							break;
					case Command.MoveToLastItem:						m_itemNavigation.MoveToLast();							break;
					case Command.LoadEscalatedItemsForEscalationReview:	OnLoadEscalatedItemsForEscalationReview();				break;

					default:
						ATrace.High(this, "WARNING: Unexpected event " + commandName);
						break;
				}
			}
			catch(Exception e)
			{
				Diag.LogEx(this, e, "m_view_ViewCommand");

				bool handled = HandleExpectedExceptions(e);
				if (!handled)
					throw;
			}
		}

		#endregion

		#region Handle ViewModel notifications
	
		private void m_viewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			try 
			{
				// Set while the presenter writes view model properties itself, so those writes do
				// not re-enter the handlers below.
				if (m_bIgnoringViewModelNotifications)
					return;

				switch (e.PropertyName) 
				{
					// In search preview only permissions are loaded. Full case switching applies
					// to Review and conversation modes.
					case ReviewViewModel.CaseIDPropertyName:
						if (m_viewModel.Mode == ReviewMode.SearchPreview)
							InitCaseForSearchPreview();
						else
							SwitchCase(m_viewModel.CaseID);
						break;
					case ReviewViewModel.ItemNumberPropertyName:
						OnItemNumberChanged();
						break;
					case ReviewViewModel.PageNumberPropertyName:
						OnPageNumberChanged();
						break;
					case ReviewViewModel.SearchPreviewDataPropertyName:
						OnSearchPreviewDataChanged();
						break;
					case ReviewViewModel.TagsPropertyName:
						LoadDisplayTags();
						break;
					case ReviewViewModel.ReviewPreferencesPropertyName:
						// Handle propertychanged notifications on the new ReviewPreferences and related objects
						// so that we can keep them updated as the user changes things like the selected case,
						// item access, reading pane preferences, etc.
						((NotifyPropertyChanged)m_viewModel.ReviewPreferences).PropertyChanged +=
							new PropertyChangedEventHandler(ReviewPreferences_PropertyChanged);
						((NotifyPropertyChanged)m_viewModel.ReviewPreferences.ReviewLayout).PropertyChanged +=
							new PropertyChangedEventHandler(ReviewLayout_PropertyChanged);
						((NotifyPropertyChanged)m_viewModel.ReviewPreferences.PrintableViewOptionSelection).PropertyChanged +=
							new PropertyChangedEventHandler(PrintableViewOptionSelection_PropertyChanged);
						break;
					case ReviewViewModel.InitialisationDataPropertyName:
						// This is only used when other applications need to jump into Review,
						// for example discovery requests from intel.  After initialisation
						// of the viewmodel is complete, we don't care.
						if (m_bViewLoaded)
							InitialiseFilterFromHost();
						break;
				}
			}
			catch (Exception ex)
			{
				Diag.LogEx(this, ex, "m_viewModel_PropertyChanged");

				bool handled = HandleExpectedExceptions(ex);
				if (!handled)
					throw;
			}
		}

		#endregion

		#region Handle user preferences notifications

		void ReviewPreferences_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch (e.PropertyName) 
			{
				// Changing the on-behalf-of user or the escalation mode changes which items are
				// visible, so the current set is disposed before the case manager reloads.
				case ReviewPreferencesPropertyNames.OnBehalfOfID:
					InvalidateItemSet();
					m_caseManager.SwitchOnBehalfOf();
					break;
				case ReviewPreferencesPropertyNames.EscalationMode:
					InvalidateItemSet();
					m_caseManager.SwitchEscalationMode();
					break;
				case ReviewPreferencesPropertyNames.HighlightSearchTermsInReadingPane:
					// Highlighting and font only change the content tab, so other tabs are not
					// reloaded.
					if (m_viewModel.ReviewPreferences.ReviewLayout.ReadingPaneTab == EReadingPaneTab.Preview)
						OnItemSelectionChanged();
					break;
			}
		}

		void ReviewLayout_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch (e.PropertyName) 
			{
				case ReviewLayoutPropertyNames.PageSize:
					OnPageSizeChanged();
					break;
				case ReviewLayoutPropertyNames.ReadingPaneFontFamily:
					if (m_viewModel.ReviewPreferences.ReviewLayout.ReadingPaneTab == EReadingPaneTab.Preview)
						OnItemSelectionChanged();
					break;
				case ReviewLayoutPropertyNames.FontSize:
					// Only the default font size changes. No content reload is needed.
					m_viewModel.FontSizes.Default = m_viewModel.ReviewPreferences.ReviewLayout.FontSize;
					break;
			}
		}

		void PrintableViewOptionSelection_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if (m_viewModel.ReviewPreferences.ReviewLayout.ReadingPaneTab == EReadingPaneTab.Printable)
				OnItemSelectionChanged();
		}

		#endregion

		#region Debug options

		void DebugOptions_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch (e.PropertyName) 
			{
				case DebugOptionPropertyNames.UseTestRBOs:
					// Switching test RBOs replaces the data source, so cached cases and
					// permissions are cleared, and the view model is rebuilt from scratch.
					if (m_viewModel.DebugOptions.UseTestRBOs)
					{
						try 
						{
							// Try to swap in test RBOs to replace the default ones found in the library
							// Dynamically loading at runtime, because we don't want to ship this file.
							object objReturned = System.Activator.CreateInstance("Accelerator.Modules.ReviewModule", "Accelerator.Client.Review.ReviewTestRBOBroker").Unwrap();    
							// A null broker, set in the other branch, restores the default source.
							RBOClient.AlternativeBroker = (IRBOBroker)objReturned;
						}
						catch
						{
							MessageBox.Show("Test RBOs not available.  Review module must be built with ReviewTestRBOs.cs to support test RBOs.");
						}
					}
					else
					{
						RBOClient.AlternativeBroker = null;
					}

					m_model.ClearCasesCacheForTestPurposes();
					m_perms.Refresh();
					InitialiseViewModel();
					break;
				case DebugOptionPropertyNames.ShowContentAsXML:
				case DebugOptionPropertyNames.DebugShowAnalyticsContent:
					OnItemSelectionChanged();
					break;
			}
		}

		#endregion

		#region Report behaviour of view

		private void OnViewLoaded() 
		{
			try 
			{
				ATrace.Low(this, "OnViewLoaded entry");

				using (new TraceTimer("OnViewLoaded: InitialiseViewModel"))
					InitialiseViewModel();

				ATrace.Low(this, "OnViewLoaded exit");
			}
			finally
			{
				// This runs in finally, so the view counts as loaded even if initialisation threw.
				// A later soft refresh can then retry.
				m_bViewLoaded = true;
				m_viewModel.InitialLoadComplete = true;
			}
		}

		private void OnSoftRefresh() 
		{ 
			if (m_bViewLoaded)
			{
				// A soft refresh redoes full initialisation if the first attempt did not finish or
				// found no items. Otherwise it only reloads the data for the current case.
				if (!m_bViewModelInitialisationComplete || m_viewModel.NoItemsAvailable)
				{
					InitialiseViewModel();
				}
				else
				{
					// A case that was a folder when loaded and is now a case has been promoted.
					// The whole case is reloaded so that permissions and folder-only behaviour are
					// updated.
					if (HasFolderBeenPromoted())
					{
						m_view.ShowAlert(Alerts.FolderPromotedToCase);
						SwitchCase(m_viewModel.CaseID);
					}
					else
					{
						AnalyticsUtils.ThrowIfAnalyticsStatusChanged(m_viewModel, m_model);
						m_caseManager.LoadMarksAndTagsForCurrentCase(m_tagsManager);
						OnItemSelectionChanged();
						// Clearing the rules makes the view model fetch them again on next access.
						m_viewModel.Rules = null; // force refresh of analytics rules
						// We load a new page in ItemSelectionChanged so don't need to call _RefreshItem here, but need
						// to reload what home page may have shown if user had no selection
						if (m_viewModel.ItemsPage == null)
							m_homePagePopulator.LoadAsync(m_viewModel.CaseID);
					}
				}
			}
		}

		#endregion

		#region Initialisation & teardown

		/// <summary>
		/// Contains basic initialisation code common to all constructors.
		/// Initialises variables, PropertyChanged subscriptions, etc, but
		/// doesn't hit RBOs yet.
		/// </summary>
		private void Init(ReviewPresenterContext context) 
		{
			ATrace.Low(this, "Init entry");

			m_context				= context;
			m_view					= context.View;
			m_model					= context.Model;
			m_viewModel				= context.ViewModel;
			ReviewMode mode			= context.Mode;

			m_viewModel.Mode		= mode;

			m_perms					= m_model.Permissions;

			m_viewModel.PropertyChanged += 
				new PropertyChangedEventHandler(m_viewModel_PropertyChanged);
			m_viewModel.DebugOptions.PropertyChanged += 
				new PropertyChangedEventHandler(DebugOptions_PropertyChanged);

			if (mode == ReviewMode.ConversationView)
			{
				m_conversationManager = new ConversationViewManager(m_model, m_viewModel, m_view);
			}

			m_view.ReviewViewModel = m_viewModel;
			m_view.ViewCommand += new ReviewRoutedEventHandler(m_view_ViewCommand);

			m_permissionsManager		= new PermissionsManager(context);
			m_caseManager				= new CaseManager(context);
			m_itemNavigation			= new ItemNavigation(m_model, m_viewModel, m_view, this);
			m_itemHistoryRetriever		= new ItemHistoryRetriever(m_model, m_viewModel);
			m_legalHoldsRetriever		= new LegalHoldDetailsRetriever(m_model, m_viewModel);
			m_printableViewRetriever	= new PrintableViewRetriever(m_model, m_viewModel);
			m_nativeDownloadManager		= new NativeDownloadManager(context);
			m_moreFacetValuesManager	= new MoreFacetValuesManager(m_view, m_viewModel, m_model);
			if (m_viewModel.IsDiscovery)
				m_tagsManager			= new TagsManager(m_viewModel);
			m_userPrefsManager			= new UserPreferencesManager(m_context);
			m_filterViewManager			= new FilterViewManager(m_viewModel);
			m_syncItemUpdater			= new ItemUpdater(context);
			m_homePagePopulator			= new ReviewHomePagePopulator(context);
			m_folderOperationsManager	= new FolderOperationsManager(m_view, m_viewModel, this, m_caseManager);
			m_facetBuilder				= new ReviewFacetBuilder(m_context.AppConfig.FacetsToHide);

			ATrace.Low(this, "Init exit");
		}

		private void InitialiseViewModel()
		{
			using (TraceTimer tt = new TraceTimer("InitialiseViewModel"))
			{
				// The flag stays false until Review-mode initialisation finishes. In conversation
				// view it never becomes true, so a soft refresh there always reinitialises.
				m_bViewModelInitialisationComplete = false;

				if (m_viewModel.Mode == ReviewMode.ConversationView)
				{
					m_itemDisplayManager = new ItemDisplayManager(m_context);
					m_conversationManager.PopulateConversationViewAsync();
				}
				else
				{
					// The one case sorted on 'facet value' doesn't hit the RBO, so do this
					// before loading initial data
					ATrace.Low(this, "Setting up sorting and grouping");
					ItemSortingAndGrouping itemSortingAndGrouping =
						new ItemSortingAndGrouping(ReviewSortByBuilder.GetSortBys(), ReviewGroupByBuilder.GetGroupBys());
					m_viewModel.ItemSortingAndGrouping = itemSortingAndGrouping;

					// Invalidation comes before loading preferences, so a set from an earlier
					// initialisation (for example a Ctrl+F5 reset) is disposed first.
					InvalidateItemSet();
					LoadAppPrefs();
					m_userPrefsManager.Load();
					m_itemDisplayManager = new ItemDisplayManager(m_context);

					// Load the data that never changes:
					//  - never-changing review preferences from DB
					//  - comment lists
					//  - pick the right filter view
					//  - get all valid cases
					//  - get statuses
					LoadInitialData();

					// Pick the right case and filter
					if (Array.IndexOf(m_viewModel.AllCaseAndFolderIDs, m_viewModel.ReviewPreferences.CaseID) != -1)
					{
						ATrace.Low(this, "Using case {0} from prefs", m_viewModel.ReviewPreferences.CaseID);
						// Setting CaseID raises the change notification, which runs SwitchCase and
						// loads the case's permissions, marks, tags and filter view.
						m_viewModel.CaseID = m_viewModel.ReviewPreferences.CaseID;
					}
					else if(m_viewModel.HasCase)
					{
						ATrace.Low(this, "Can't find saved case from prefs, so using first available case ({0})", m_viewModel.Cases[0].ID);
						m_viewModel.CaseID = m_viewModel.Cases[0].ID;
					}

					if (m_viewModel.ReviewPreferences.GroupBy != null)
					{
						foreach (GroupBy gb in m_viewModel.ItemSortingAndGrouping.GroupBys)
						{
							if (gb.Equals(m_viewModel.ReviewPreferences.GroupBy))
							{
								ATrace.Low(this, "Setting grouping to {0}:ascending={1} from prefs", gb.Column, gb.Ascending);
								m_viewModel.ItemSortingAndGrouping.GroupBys.MoveCurrentTo(gb);
								break;
							}
						}
					}

					PopulateReviewGridColumns();
					if (m_viewModel.Mode == ReviewMode.Review) 
					{
						// Host initialisation data takes priority over the user's default filter
						// view.
						if (m_viewModel.InitialisationData != null)
							InitialiseFilterFromHost();
						else
							InitialiseFilterFromUserPreferences();
					}

					m_bViewModelInitialisationComplete = true;
				}
			}
		}

		private void InitialiseFilterFromHost()
		{
			using (TraceTimer tt = new TraceTimer("InitialiseFilterFromHost"))
			{
				// Make the application look exactly like it would if we had just applied a 
				// 'custom' preset filter that had been given to us by the host.
				ReviewFilter filter = m_viewModel.InitialisationData.ReviewFilter;
				ATrace.Low(this, "InitialiseFilterFromHost: filter = {0}", TraceHelpers.GetPropsForTrace(filter));

				// The check for "custom" is made before SetFilterViewToCustom changes the
				// selection. Re-running SwitchToFilterView is only needed when "custom" was
				// already showing, since otherwise the view-change command does that rebuild.
				bool wasCustom = m_viewModel.SelectedFilterView != null && 
					(m_viewModel.SelectedFilterView.Type == FilterViewType.Implicit);

				// Make sure the host's filter data doesn't get overwritten if the user switches
				// between filter presets (i.e. don't let the user change what will get saved
				// as the new 'custom' preset).
				m_filterViewManager.SetFilterViewToCustom(true);
				
				if (wasCustom)
					SwitchToFilterView(m_viewModel.SelectedFilterView, null);

				// The escalation mode is only written when it differs, because each write fires a
				// preference change that disposes the item set and switches mode.
				if (m_viewModel.EscalationMode != filter.EscalationMode)
					m_viewModel.ReviewPreferences.EscalationMode = filter.EscalationMode;

				m_viewModel.ReviewPreferences.OnBehalfOfID = filter.OnBehalfOfID;

				if (m_viewModel.CaseID != filter.ObjectID)
					m_viewModel.CaseID = filter.ObjectID;

				// Each host field uses a sentinel (-1, 0 or Unset) for "not given". A field is
				// applied only when it is set and the facet exists for the current case and mode.
				if (filter.MarkingID != -1 && m_viewModel.Facets.Contains(FacetNames.MarkingID))
				{
					Facet markingIDFacet = m_viewModel.Facets[FacetNames.MarkingID];
					markingIDFacet.SelectValue(filter.MarkingID.ToString());
					m_view.DisplayFacet(markingIDFacet, true);
				}
				if (filter.MarkStatusID != 0 && m_viewModel.Facets.Contains(FacetNames.MarkStatusID))
				{
					int markStatusID = filter.MarkStatusID;
					Facet markStatusFacet = m_viewModel.Facets[FacetNames.MarkStatusID];
					markStatusFacet.SelectValue(markStatusID.ToString());
					m_view.DisplayFacet(markStatusFacet, true);
				}
				// A range of minimum date to maximum date means no date restriction, so it is
				// skipped. A range with one real end is applied.
				if (filter.CaptureFromDate != null && filter.CaptureToDate != null &&
					(!DateUtils.IsMinDate(filter.CaptureFromDate.Value) || !DateUtils.IsMaxDate(filter.CaptureToDate.Value)))
				{
					if (m_viewModel.Facets.Contains(FacetNames.CaptureDate))
					{
						Facet facet = m_viewModel.Facets[FacetNames.CaptureDate];
						FacetValue value = FacetValueHelpers.BuildDateRangeFacetValue(facet, DateUtils.ToLocal(DateUtils.ToValidSqlDate(filter.CaptureFromDate.Value)), DateUtils.ToLocal(DateUtils.ToValidSqlDate(filter.CaptureToDate.Value)), true);
						facet.FacetValues.Insert(0, value);
						m_view.DisplayFacet(facet, true);
					}
				}
				if (filter.ReviewerID != -1 && m_viewModel.Facets.Contains(FacetNames.ReviewerID))
				{
					Facet reviewerFacet = m_viewModel.Facets[FacetNames.ReviewerID];
					bool success = reviewerFacet.SelectValue(filter.ReviewerID.ToString());
					// If the host's ID is not among the loaded values, it is added as a
					// user-added, selected value, using the name the host supplied.
					if (!success)
					{
						// We have to add the value because it's not in our available collection
						FacetValue value = new FacetValue(reviewerFacet, filter.ReviewerID.ToString(), filter.ReviewerName, filter.ReviewerID);
						value.UserAdded = true;
						value.Selected = true;
						reviewerFacet.FacetValues.Insert(0, value);
					}
					m_view.DisplayFacet(reviewerFacet, true);
				}
				if (filter.EscalationID != EscalationStatus.Unset && m_viewModel.Facets.Contains(FacetNames.EscalationID))
				{
					int escalationID = (int)filter.EscalationID;
					Facet escalationFacet = m_viewModel.Facets[FacetNames.EscalationID];
					escalationFacet.SelectValue(escalationID.ToString());
					m_view.DisplayFacet(escalationFacet, true);
				}

				if (filter.EscalationOwnerID != -1 && m_viewModel.Facets.Contains(FacetNames.EscalationOwnerID))
				{
					Facet escalationOwnerFacet = m_viewModel.Facets[FacetNames.EscalationOwnerID];
					bool success = escalationOwnerFacet.SelectValue(filter.EscalationOwnerID.ToString());
					if (!success)
					{
						// We have to add the value because it's not in our available collection
						FacetValue value = new FacetValue(escalationOwnerFacet, filter.EscalationOwnerID.ToString(), filter.EscalationOwnerName, filter.EscalationOwnerID);
						value.UserAdded = true;
						value.Selected = true;
						escalationOwnerFacet.FacetValues.Insert(0, value);
					}
					m_view.DisplayFacet(escalationOwnerFacet, true);
				}

				if (filter.SearchID != -1 && m_viewModel.Facets.Contains(FacetNames.SearchID))
				{
					Facet searchFacet = m_viewModel.Facets[FacetNames.SearchID];
					bool success = searchFacet.SelectValue(filter.SearchID.ToString());
					if (!success)
					{
						// We have to add the value because it's not in our available collection
						FacetValue value = new FacetValue(searchFacet, filter.SearchID.ToString(), filter.SearchName, filter.SearchID);
						value.UserAdded = true;
						value.Selected = true;
						searchFacet.FacetValues.Insert(0, value);
					}
					m_view.DisplayFacet(searchFacet, true);
				}

				// The filter is applied immediately, without changing the filter view dropdown, so
				// the dropdown still reads "custom".
				ApplyFilterAsync();
		
				// We deliberately don't set filter view data on the screen so that it still shows
				// 'custom' as the selected one.
			}
		}

		private void InitialiseFilterFromUserPreferences()
		{
			using (new TraceTimer("InitialiseFilterFromUserPreferences"))
			{
				m_filterViewManager.SetFilterViewToDefault();
				if (m_viewModel.ReviewPreferences.FilterOptions.AutoApplyFilterOnLoad)
				{
					ATrace.Low(this, "Automaticallty applying filter on load");
					ApplyFilterAsync();
				}
			}
		}

		private void OnViewUnloaded()
		{
			ATrace.Low(this, "OnViewUnloaded");
		}

		#endregion

		#region Item & page navigation

		private void OnItemNumberChanged()
		{
			int itemNumber = m_viewModel.ItemNumber;
			m_itemNavigation.GoToItem(itemNumber, false);
		}

		/// <summary>
		/// A numeric ID builds a hidden facet that filters to that one item. A blank ID resets to
		/// the whole case. Any other text is rejected with a message.
		/// </summary>
		private void OnItemIDChanged(string strItemID)
		{
			ATrace.Low(this, "OnItemIDChanged: item {0}", strItemID);

			long itemID;
			if (Int64.TryParse(strItemID, out itemID)) 
			{
				// Hand-build a facet/facet-value combo for the item ID, so that
				// we have something to apply as a filter.

				FacetCollection facets = m_facetBuilder.GetFacets(ReviewMode.Review, m_viewModel.EscalationMode, m_viewModel.CaseID, m_viewModel.IsAnalyticsEnabledForCase, m_model);
				Facet facet = 
					new Facet("DiscoveredItemID", "<not displayed>", FacetValueType.Integer, FacetPopulation.FixedStatic);
				facet.DisplayInFilterPanel = false;
				FacetValue facetValue =
					new FacetValue(facet, itemID.ToString(), "<not displayed>", itemID);
				facetValue.Selected = true;
				facet.FacetValues.Add(facetValue);
				facets.Add(facet);

				m_viewModel.Facets = facets;
				ApplyFilterAsync();
			}
			else if (String.IsNullOrEmpty(strItemID))
			{
				ATrace.Low(this, "OnItemIDChanged: Blank id, so doing a filter reset");
				OnUnloadItemSet();
			}
			else
			{
				MessageBox.Show("[[Invalid item ID]]");
			}
		}

		internal void BeginIgnoreViewModelNotifications()
		{
			m_bIgnoringViewModelNotifications = true;
		}

		internal void EndIgnoreViewModelNotifications()
		{
			m_bIgnoringViewModelNotifications = false;
		}

		private void BeginIgnoreViewCommands()
		{
			m_bIgnoringViewCommands = true;
		}

		private void EndIgnoreViewCommands()
		{
			m_bIgnoringViewCommands = false;
		}

		private void OnPageNumberChanged()
		{
			int page = m_viewModel.PageNumber;

			// The requested page is clamped to 1 through PageCount. For example, with 5 pages, 0
			// becomes 1 and 9 becomes 5. With PageCount 0, any value above 0 becomes 0.
			if (m_viewModel.PageNumber < 1)
				page = 1;
			else if (m_viewModel.PageNumber > m_viewModel.PageCount)
				page = m_viewModel.PageCount;

			m_itemNavigation.LoadPage(page);
		}

		private void OnPageSizeChanged()
		{
			// A new page size changes every page boundary, so navigation restarts at page 1.
			m_itemNavigation.LoadPage(1);
		}

		#endregion

		#region Custom presets, searches, folders

		private void OnChooseDateRange(Facet facet)
		{
			ATrace.Low(this, "OnChooseDateRange entry");

			bool dateRangeValueChosen = m_moreFacetValuesManager.PickDateRangeValueForFacet(facet);
			if (dateRangeValueChosen)
				SetPresetToCustom();

			ATrace.Low(this, "OnChooseDateRange exit");
		}

		/// <summary>
		/// Only Review mode has filter presets. View commands are ignored during the switch, so
		/// changing SelectedFilterView does not go through OnFilterViewChanged, which would rebuild
		/// the facets and lose the selection just made.
		/// </summary>
		private void SetPresetToCustom()
		{
			if (m_viewModel.Mode == ReviewMode.Review)
			{
				BeginIgnoreViewCommands();
				try
				{
					ATrace.Low(this, "OnFacetValuePickerValuesSelected: switching view to 'custom'");
					if (m_viewModel.SelectedFilterView.Type != FilterViewType.Implicit)
						m_viewModel.SelectedFilterView = m_viewModel.FilterViews.GetFilterView(FilterViewList.CustomSearchName);
				}
				finally
				{
					EndIgnoreViewCommands();
				}
			}
		}

		private void OnFolders()
		{
			AccApplicationInitData appInitData = new AccApplicationInitData();
			appInitData.UseCase = "UC_Research";
			AccApplication.LaunchNewAccAppInstance(appInitData);
		}

		private void OnSearch()
		{
			AccApplicationInitData appInitData = new AccApplicationInitData();
			NewSearchInitData initData = new NewSearchInitData();

			CaseEntity selectedItemCaseEntity = m_model.GetCaseSummary(m_viewModel.SelectedDiscoveryItem.CaseID);
			initData.CaseID = selectedItemCaseEntity.ID;
			initData.IsException = selectedItemCaseEntity.IsException;
			initData.IsFolder = (selectedItemCaseEntity.FolderType == ALRIDEX.Accelerator.Case.FolderType.Folder || selectedItemCaseEntity.FolderType == ALRIDEX.Accelerator.Case.FolderType.HiddenFolder);
			string subject = m_viewModel.SelectedDiscoveryItem.Subject;
			// The subject is wrapped in double quotes so the new search treats it as a phrase.
			initData.Subject = '"' + subject + '"';
			initData.Name = String.Format(m_context.AppConfig.FormatSubjectOnSearchPage, subject);

			appInitData.UseCaseInitData = initData;
			// Folder cases open the research search. All other cases open the case search.
			appInitData.UseCase = initData.IsFolder?"UC_Research_Search":"UC_Cases_Search";

			AccApplication.LaunchNewAccAppInstance(appInitData);
		}

		private void OnShowMoreFacetValues(Facet facet)
		{
			ATrace.Low(this, "OnShowMoreFacetValues entry");
			m_moreFacetValuesManager.ShowMoreFacetValues(facet);
			ATrace.Low(this, "OnShowMoreFacetValues exit");
		}

		private void OnFacetValuePickerValuesSelected()
		{
			ATrace.Low(this, "OnFacetValuePickerValuesSelected entry");
			m_moreFacetValuesManager.AddSelectedFacetValues();
			SetPresetToCustom();
			ATrace.Low(this, "OnFacetValuePickerValuesSelected exit");
		}

		private void OnFacetValuePickerFilterChanged()
		{
			ATrace.Low(this, "OnFacetValuePickerFilterChanged entry");
			m_moreFacetValuesManager.ApplyFacetValueFilter();
			ATrace.Low(this, "OnFacetValuePickerFilterChanged exit");
		}

		#endregion

		#region Miscellaneous event handlers

		private void OnShutdown()
		{
			ATrace.Low(this, "OnShutdown entry");

			// Only these modes keep a set and preferences. Conversation view just disposes the
			// download manager.
			if (m_viewModel.Mode == ReviewMode.Review ||
				m_viewModel.Mode == ReviewMode.SearchPreview)
			{
				InvalidateItemSet();

				if (m_viewModel.Mode == ReviewMode.Review ||
					m_viewModel.Mode == ReviewMode.SearchPreview)
					m_userPrefsManager.Save();
			}

			using (new TraceTimer("Dispose of native download manager"))
				m_nativeDownloadManager.Dispose();
		}

		private void OnUnloadItemSet()
		{
			SwitchCase(m_viewModel.CaseID);
		}

		private void OnAssignmentOptionsChanged()
		{
			InvalidateItemSet();

			// The assignment change still disposes the set, even when there are no facets to
			// update yet.
			if(m_viewModel.Facets == null)
				return;

			SetPrincipalIDFacetFromAssignmentModel(m_viewModel.Facets);
			UpdateDisplayedFacetsAsync();
		}

		private void OnPreviousAttachment()
		{
			// The first pop discards the attachment now on screen. If another entry remains, it is
			// popped too and shown. When the stack empties, the top-level item is shown instead.
			if (m_viewModel.AttachmentStack.Count > 0)
				m_viewModel.AttachmentStack.Pop();

			if (m_viewModel.AttachmentStack.Count > 0)
			{
				ATrace.Low(this, "OnPreviousAttachment: Have previous attachment, so displaying it");
				AttachmentInfo attachmentToDisplay = m_viewModel.AttachmentStack.Pop();
				m_itemDisplayManager.DisplayAttachmentAsync(m_viewModel.SelectedDiscoveryItem, attachmentToDisplay.AttachmentID, attachmentToDisplay.Message);
			}
			else
			{
				ATrace.Low(this, "OnPreviousAttachment: No previous attachment, so just display top-level message.");
				m_itemDisplayManager.DisplayItemAsync(m_viewModel.SelectedDiscoveryItem);
			}
		}

		#endregion

		#region Handlers for write operations on filter views and item select columns

		private void OnResetItemListColumns()
		{
			ReviewGridColumnDefinitionBuilder builder = new ReviewGridColumnDefinitionBuilder();
			m_viewModel.ReviewPreferences.ReviewColumns = builder.Build(AppConfig.ReviewGridFile);
		}

		private void OnSaveFilterView(string newFilterViewName)
		{
			try 
			{
				BeginIgnoreViewCommands();

				m_filterViewManager.SaveFilterView(newFilterViewName);
			}
			finally 
			{
				EndIgnoreViewCommands();
			}
		}

		private void OnDeleteFilterView()
		{
			m_filterViewManager.DeleteCurrentFilterView();
		}

		#endregion

		#region Conversation View

		private void OnConversationViewItemSelectionChanged()
		{	
			UpdateSelectedItemContent();
			UpdateAllowedActions();
			UpdateDisplayTagsFromSelectedItems();
		}

		#endregion

		private void OnCheckAnalyticsStatus()
		{
			AnalyticsUtils.ThrowIfAnalyticsStatusChanged(m_viewModel, m_model);
		}

		/// <summary>
		/// Rebuilds the PrincipalID facet so that it holds at most one value. That value is the
		/// user for AssignToUser, or the pool principal for AssignToPool in discovery. With any
		/// other model, or no options, the facet is left empty.
		/// </summary>
		private void SetPrincipalIDFacetFromAssignmentModel(FacetCollection facets)
		{
			Facet principalIDFacet = Facet.GetFacet(facets, FacetNames.PrincipalID);
			if(principalIDFacet != null)
			{
				principalIDFacet.FacetValues.Clear();

				int principalIDToAssignTo = m_model.PrincipalID;
				AssignmentOptions options = m_viewModel.AssignmentOptions;

				if(options != null	&&
					(	options.AssignmentModel == ReviewAssignmentModel.AssignedToPrincipal ||
						( m_viewModel.IsDiscovery && options.AssignmentModel == ReviewAssignmentModel.Bypass )))
				{
					if (options.AssignmentModel == ReviewAssignmentModel.Bypass)
					{
						// Convention for assign to pool :-)
						principalIDToAssignTo = DiscoveryItemDS.DiscPool_PrincipalID;
					}

					// We don't get user idlist for unassigned case.
					FacetValue value = new FacetValue(principalIDFacet, principalIDToAssignTo.ToString(), "<never shown>", principalIDToAssignTo);
					value.Selected = true; // selected in all cases, since no value for PrincipalID never makes sense
					// Marking the value as part of the filter keeps it in every set query, whether
					// or not the user selects it.
					value.PartOfItemSetFilter = true; // forces a WHERE principalID=xx to always be in FTS query, no matter what
					principalIDFacet.FacetValues.Add(value);
				}
			}
		}
		private void OnFilterViewChanged(string previousFilterViewID)
		{
			// A selection that is not in the list, such as one raised while the list is being
			// rebuilt, is ignored.
			if(m_viewModel.FilterViews.Contains(m_viewModel.SelectedFilterView) == false)
				return;

			FilterView filterView = m_viewModel.SelectedFilterView;
			SwitchToFilterView(filterView, previousFilterViewID);
		}

		private void SwitchToFilterView(FilterView filterView, string previousFilterViewID)
		{
			ATrace.Low(this, "SwitchToFilterView {0}", filterView.DisplayName);

			// With no case available, the switch does nothing and leaves the current facets in
			// place.
			if(!m_viewModel.HasCase)
				return;

			// If previous view was custom, and newer view is not custom, then remember what user did, 
			// since they have decided they want to leave the "custom" setting and start afresh again.
			// If newer view is "custom", don't touch custom view, because user just came back to "custom" 
			// view - they might want to change the filter a bit then re-apply.
			if(	m_viewModel.Facets != null								&&
				filterView.Type != FilterViewType.Implicit 				&&
				!String.IsNullOrEmpty(previousFilterViewID)				&&
				previousFilterViewID == FilterViewList.CustomSearchName)
			{
				ATrace.Low(this, "Switch from custom view to predefined one.  Saving current filter as the custom one.");
				FilterView customView =  m_viewModel.FilterViews.GetFilterView(FilterViewList.CustomSearchName);
				FilterViewHelpers.PopulateFilterViewFromFacets(customView, m_viewModel.Facets);
			}

			InvalidateItemSet();

			// We don't want facet values from the old filter view hanging around, so rebuild the facet
			// collection for this case.
			FacetCollection facets = GetCleanFacets(m_viewModel.CaseID);
			FacetCollection facetsPreselectedWithFilterViewValues = 
				Facet.SelectFacetValues(facets, filterView.FacetValues);

			// Put selected facet values that aren't in the top n aren't lost and show up in the UI.
			// Specifically, when you choose a start and end date for capturedate/maildate, this
			// will insert at the top of the fv collection.
			foreach(FacetValueID fvID in filterView.FacetValues)
			{
				Facet facet = Facet.GetFacet(facets, fvID.FacetID);
				if(facet != null)
				{
					FacetValue selValue = null;
					// Values of self-populated facets may not be loaded yet. The saved ID and
					// display name are inserted directly, so the selection is not lost.
					if(facet.Population == FacetPopulation.VariableDynamic)
					{
						// Self-populated facet values may not yet be loaded, so need to make sure
						// they are inserted into the fv collection.
						selValue = new FacetValue(facet, fvID.ValueID, fvID.DisplayName, fvID.ValueID);
					}

					// This pretty grotty - parsing and re-building data that was created
					// already in ReviewFilterViewManager.PopulateDefaultFilterViews.  Probably
					// should utilise something better than strings for DateRange filter values.
					bool handleLikeCaptureMailDate = facet.ID == FacetNames.MailDate || facet.ID == FacetNames.CaptureDate;
					if(handleLikeCaptureMailDate)
					{
						// A saved date-range value has the form DateRange, a field delimiter, a
						// from date, another delimiter and a to date, giving exactly 3 tokens. Any
						// other shape is skipped and left to SelectFacetValues.
						if(fvID.ValueID.IndexOf(FacetConstants.DateRange) == 0)
						{
							string[] tokens = fvID.ValueID.Split(new char[]{FacetConstants.FieldDelim}, StringSplitOptions.RemoveEmptyEntries);
							if(tokens.Length == 3)
							{
								DateTime fromDate = DateTime.Parse(tokens[1]);
								DateTime toDate = DateTime.Parse(tokens[2]);
								FacetValueRange<DateTime> range = new FacetValueRange<DateTime>(fvID.ValueID, fromDate, toDate);
								selValue = new FacetValue(facet, fvID.ValueID, fvID.DisplayName, range);
							}
						}
					}
					if(selValue != null)
					{
						selValue.Selected = true;
						// Inserting at index 0 keeps a selected value visible even when it falls
						// outside the top values normally shown.
						facet.FacetValues.Insert(0, selValue);
						// Facets that gained a value here are also expanded in the view, along
						// with those that SelectFacetValues preselected.
						if(facetsPreselectedWithFilterViewValues.Contains(facet.ID) == false)
						{
							facetsPreselectedWithFilterViewValues.Add(facet);
						}
					}
				}
			}

			m_viewModel.Facets = facets;
			foreach(Facet facet in facetsPreselectedWithFilterViewValues)
			{
				m_view.DisplayFacet(facet, true);
			}
		}

		private void OnReadingPaneHyperlinkClicked(Uri uri)
		{
			ATrace.Low(this, "OnReadingPaneHyperlinkClicked: uri={0}", uri);

			// On initial load, this function is called for about:blank - we should ignore that.
			System.Collections.Specialized.NameValueCollection arguments = System.Web.HttpUtility.ParseQueryString(uri.Query);
			if (arguments.Count == 0) 
			{
				ATrace.Low(this, "No query string args, so ignoring.  Probably just initial load of web control to about:blank");
				return;
			}

			// Get the args from the query string
			long itemID = Convert.ToInt64(arguments["ItemID"]);
			string strVaultID = arguments["vaultid"];
			string strSavesetID = arguments["savesetid"];
			string attachmentType = arguments["AttachmentType"];
			int attachmentID = Convert.ToInt32(arguments["AttachmentID"]);
			// Any attachment type other than Message is treated as a recipient entry.
			bool isMessage = (attachmentType == AttachmentTypes.Message); // otherwise it's 'Recipient'
			bool isNative = true;
			if (arguments["NativeFormat"] != null)
				isNative = Convert.ToBoolean(arguments["NativeFormat"]);
			// Embedded messages are always shown in the reading pane, even if the link asks for
			// native format.
			if (isMessage)
				isNative = false;
			ATrace.Low(this, "ItemID={0}, VaultID={1}, SavesetID={2}, AttachmentType={3}, AttachmentID={4}, Native={5}", itemID, strVaultID, strSavesetID, attachmentType, attachmentID, isNative);

			// Need the vaultid etc. from the control's outer container, which is the parent 'item' listbox - preferably from here.
			// The selected item should be the one that was active for the reading pane control that just raised this event.
			DiscoveryItemDS.DiscoveryItemRow item = m_viewModel.SelectedDiscoveryItem;

			if (isNative)
			{
				// Launch native viewer
				try 
				{
					// Search preview refers to items by item ID. Review modes use the vault form.
					string filename = m_nativeDownloadManager.DownloadOriginal(m_viewModel.OnBehalfOfID, m_viewModel.Mode==ReviewMode.SearchPreview?ItemIDType.Search:ItemIDType.Discovery, itemID, attachmentID);
					ViewItemContent vic = new ViewItemContent();
					vic.FileName = filename;
					vic.AttachmentID = attachmentID;
					vic.ItemID = itemID;
					vic.Item = item;
					m_viewModel.ItemContent = vic;
				}
				catch (Exception e) 
				{
					// Any download failure is rewrapped with a localised message, and the original
					// is kept as the inner exception.
					throw new Exception(RRes.Get("Review_FailedToDownloadAttachment"), e);
				}
			}
			else 
			{
				// Load stream data into reading pane and show it there
				m_itemDisplayManager.DisplayAttachmentAsync(item, attachmentID, isMessage);
			}
		}

		private void OnItemSelectionChanged() 
		{
			UpdateSelectedItemContent();
			UpdateDisplayTagsFromSelectedItems();
			UpdateAllowedActions();
		}

		private void UpdateAllowedActions()
		{
			m_viewModel.AllowedActions = m_permissionsManager.GetAllowedActions(m_viewModel.EscalationMode, m_viewModel.SelectedItems, m_viewModel.ReviewPreferences.OnBehalfOfID);
			
			if (m_viewModel.SelectedDiscoveryItem != null) 
			{
				m_viewModel.CanResearch = m_perms.CanResearch(	
					m_viewModel.SelectedDiscoveryItem.CaseID,
					m_viewModel.OnBehalfOfID);
			}
		}

		private void UpdateSelectedItemContent()
		{
			UpdateItemContent(m_viewModel.SelectedDiscoveryItem);
		}

		private void UpdateItemContent(DiscoveryItemDS.DiscoveryItemRow item)
		{
			// Without a selection, nothing is reloaded and the previous pane contents stay.
			if (item == null)
				return;

			// Deleted items show the deleted state only. Their content, item number and tags are
			// not updated.
			if (ItemUtils.IsItemDeleted(item))
			{
				ATrace.Low(this, "UpdateItemContent: Item deleted.");
				m_viewModel.ItemDeleted = true;
				return;
			}
			else
			{
				m_viewModel.ItemDeleted = false;
				m_viewModel.ItemID = item.DiscoveredItemID;
			}

			// If "classic" layout picked, don't load any old data in - just show item and global comment history
			if (m_viewModel.ReviewPreferences.ReviewLayout.ReadingPaneLayout != EReadingPaneLayout.Classic
				|| m_viewModel.Mode == ReviewMode.ConversationView)
			{
				// Decide which data to get
				EReadingPaneTab view = m_viewModel.ReviewPreferences.ReviewLayout.ReadingPaneTab;

				ATrace.Low(this, "UpdateItemContent: content view={0}", view);

				switch (view)
				{
					case EReadingPaneTab.Preview:
						// The pane is blanked first, so the previous item's body is not shown
						// while the new one loads.
						m_viewModel.ItemContent = null;		// blank the reading pane while we wait for new item's contents
						m_itemDisplayManager.DisplayItemAsync(item);
						break;
					case EReadingPaneTab.History:
					case EReadingPaneTab.Comments:
						m_viewModel.ItemHistoryCollection = null;
						m_itemHistoryRetriever.GetItemHistoryAsync(m_viewModel.SelectedItems);
						break;
					case EReadingPaneTab.LegalHolds:
						m_viewModel.ItemLegalHoldDetailsCollection = null;
						m_legalHoldsRetriever.GetLegalHoldDetailsAsync(m_viewModel.SelectedItems);
						break;
					case EReadingPaneTab.Printable:
						m_viewModel.PrintableViewHTML = null;
						m_printableViewRetriever.GetPrintableViewAsync(m_viewModel.SelectedItems);
						break;
				}
			}

			// Update current item number
			if (m_viewModel.Mode != ReviewMode.ConversationView)
			{
				int itemNumber = 
					PageUtils.GetItemNumberFromPageOffset(
						m_viewModel.ReviewPreferences.ReviewLayout.PageSize, 
						m_viewModel.PageNumber, 
						m_viewModel.ItemsPage.Items.CurrentPosition);

				// The item number is only written when it changed, so the notification does not
				// run GoToItem for the item already shown.
				if (itemNumber != m_viewModel.ItemNumber)
					m_viewModel.ItemNumber = itemNumber;
			}

			// Tag-specific processing
			// Set the selected tag summary column
			if (m_viewModel.IsDiscovery)
			{
				item.TagSummary = MarkUtils.GetTagSummary(m_viewModel.ItemTagsData.ItemTagsByDiscoveredItemID,item.DiscoveredItemID);
				// Search mode has no tag index, so tags for the selected item are only read when
				// one exists.
				if (m_viewModel.ItemTagsData.ItemTagsByDiscoveredItemID != null)  // it's not there in search mode
					m_viewModel.TagsForSelectedItem = m_viewModel.ItemTagsData.ItemTagsByDiscoveredItemID.GetTagsForItem(item.DiscoveredItemID);
			}
		}

		/// <summary>
		/// Reloads only the history and admin tabs. It is used after a single-item write that
		/// leaves the selection unchanged.
		/// </summary>
		private void RefreshItemHistory()
		{
			if (m_viewModel.ReviewPreferences.ReviewLayout.ReadingPaneLayout != EReadingPaneLayout.Classic
				|| m_viewModel.Mode == ReviewMode.ConversationView)
			{
				EReadingPaneTab view = m_viewModel.ReviewPreferences.ReviewLayout.ReadingPaneTab;
				switch (view)
				{
					case EReadingPaneTab.History:
					case EReadingPaneTab.Comments:
						m_viewModel.ItemHistoryCollection = null;
						m_itemHistoryRetriever.GetItemHistoryAsync(m_viewModel.SelectedItems);
						break;
				}
			}
		}

		private void OnViewOriginalItem()
		{
			m_nativeDownloadManager.ViewOriginalItemAsync();
		}

		private void OnMarkSelectedItems(int markID)
		{
			MarkSelectedItems(markID);
		}

		private void MarkSelectedItems(int markID)
		{
			IList<long> itemIDs = SelectedItemIDs;
			int count = itemIDs.Count;
			// With nothing selected, marking does nothing.
			if (count == 0)
				return;

			// A single item is updated synchronously, so the result is ready before auto-move
			// decides what to show next. Multiple items go through the confirm-and-async path.
			if (count == 1)
			{
				ATrace.Low(this, "MarkSelectedItems: Marking single item");
				m_syncItemUpdater.MarkCommentItem(markID);

				if (m_viewModel.Mode != ReviewMode.ConversationView) 
				{
					// The history pane is refreshed only when the view stayed on the same item.
					// Moving loads the next item's content anyway.
					bool moved = m_itemNavigation.AutoMoveToNextItem();
					if (!moved)
						RefreshItemHistory();
				}
				else
				{
					// Sets the mark on the conversation item, then updates itemcontent.  This is needed
					// so that it immediately refreshes the body of the email in conversation view.
					m_viewModel.SelectedConversationItem.MarkStatusId = m_viewModel.SelectedDiscoveryItem.MarkStatusID;
					UpdateItemContent(m_viewModel.SelectedDiscoveryItem);
					m_itemNavigation.MoveToNextConversationItem();
				}
			}
			else
			{
				ATrace.Low(this, "MarkSelectedItems: Marking multiple ({0}) items", count);

				DiscoveryItemCollection allowedItems = null;
				BulkOperations opsRequested = new BulkOperations();
				opsRequested.Mark = true;
				if (ConfirmBulkOperation(opsRequested, out allowedItems))
				{
					ItemUpdater updater = NewAsyncItemUpdater();
					updater.MarkCommentItemsAsync(allowedItems, markID);
				}
			}
		}

		private void OnMarkEntireConversation(MarkByFacetData data)
		{
			ATrace.Low(this, "MarkEntireConversation");

			ItemUpdater updater = NewAsyncItemUpdater();
			updater.MarkTagCommentConversationAsync(m_viewModel.SelectedItems, data.MarkID, data.TagOperations);
		}

		private void OnTagItems(TagOperationCollection tagOps)
		{
			TagSelectedItems(tagOps);
		}

		private void TagSelectedItems(TagOperationCollection tagOps)
		{
			IList<long> itemIDs = SelectedItemIDs;
			int count = itemIDs.Count;

			// Unlike marking, zero selected items fall into the bulk branch. In that branch,
			// ConfirmBulkOperation compares 0 with 0 and asks nothing.
			if (count == 1)
			{
				m_syncItemUpdater.TagCommentItem(tagOps);
				
				// Preference tag moves to next item in list 
				if (m_viewModel.ReviewPreferences.ReviewLayout.TagInterfaceOptions.MoveToNextItem)
				{
					if (m_viewModel.Mode == ReviewMode.ConversationView)
						m_itemNavigation.MoveToNextConversationItem();
					else
						m_itemNavigation.MoveToNextItem();
				}
				else
				{
					// Repopulate the tags column in the datagrid.
					UpdateDisplayTagsFromSelectedItems();
					// Repopulate item history reading pane - may be showing the tag now -  that we want immediately
					RefreshItemHistory();
				}
			}
			else
			{
				DiscoveryItemCollection allowedItems = null;
				BulkOperations opsRequested = new BulkOperations();
				opsRequested.Tag = true;

				if (ConfirmBulkOperation(opsRequested, out allowedItems))
				{
					ItemUpdater updater = NewAsyncItemUpdater();
					updater.TagCommentItemsAsync(allowedItems, tagOps);
				}
			}
		}

		private void OnEscalateSelectedItems()
		{
			if (m_viewModel.IsFolder)
			{
				m_folderOperationsManager.EscalateFromFolder();
			}
			else
			{
				SetEscalationStatusOnSelectedItems(EscalationStatus.Open);
			}
		}

		private void OnCloseSelectedItems()
		{
			SetEscalationStatusOnSelectedItems(EscalationStatus.Closed);
		}

		private void OnAssignSelectedItems()
		{
			SetEscalationStatusOnSelectedItems(EscalationStatus.None);
		}
		
		private void SetEscalationStatusOnSelectedItems(EscalationStatus escalationStatus)
		{
			DiscoveryItemCollection items = m_viewModel.SelectedItems;

			if (items.Count == 1)
			{
				int escalateTo = -1;
				if (escalationStatus == EscalationStatus.Open || escalationStatus == EscalationStatus.None)
				{
					// We need to find this for the case that the item belongs to
					escalateTo = GetReviewerToEscalateTo(escalationStatus, items[0].CaseID);
					// Cancelling the reviewer prompt leaves the item unchanged and does no
					// navigation.
					if (escalateTo == -1)
						return; // user not go the reviewer they wanted - no change
				}

				m_syncItemUpdater.SetEscalationStatusForSelectedItem(escalationStatus, escalateTo);

				// Allowed actions are refreshed before moving, because the new status can change
				// what is allowed on the next item.
				UpdateAllowedActions();	// may have to reload this
				bool moved = m_itemNavigation.AutoMoveToNextItem();
				if (!moved)
				{
					UpdateAllowedActions();
					RefreshItemHistory();
				}
			}
			else
			{
				List<BulkEscalateOperation> operations = new List<BulkEscalateOperation>();

				bool escalationReviewersRequired = 
					escalationStatus == 
					EscalationStatus.Open || escalationStatus == EscalationStatus.None;

				DiscoveryItemCollection allowedItems = null;
				BulkOperations opsRequested = new BulkOperations();
				opsRequested.EscalationAction = escalationStatus;
				if (!ConfirmBulkOperation(opsRequested, out allowedItems))
					return;

				// A bulk escalation is split per case, because each case needs its own reviewer.
				// The user is warned once up front that there will be one prompt per case.
				IList<int> affectedCases = ItemUtils.GetCases(allowedItems);
				if (affectedCases.Count > 1)
				{
					if (escalationReviewersRequired)
						m_view.ShowAlert(Alerts.PerCaseUserInputRequired);
				}

				foreach (int caseID in affectedCases)
				{
					bool bSkipCase = false;

					DiscoveryItemCollection filteredItems =
						allowedItems.FindAll(delegate(DiscoveryItemDS.DiscoveryItemRow item) 
							{ return item.CaseID == caseID; });

					int escalateTo = -1;

					if (escalationReviewersRequired)
					{
						escalateTo = GetReviewerToEscalateTo(escalationStatus, caseID);
						// Cancelling the prompt for one case skips only that case. The other cases
						// are still updated.
						if (escalateTo == -1)
							bSkipCase = true;
					}

					if (!bSkipCase)
						operations.Add(
							new BulkEscalateOperation(filteredItems, escalationStatus, escalateTo));
				}

				// Each operation gets a fresh async updater. NewAsyncItemUpdater unhooks the
				// previous one, so only the last updater's progress and completion reach this
				// presenter.
				foreach (BulkEscalateOperation op in operations)
				{
					ItemUpdater updater = NewAsyncItemUpdater();
					updater.SetEscalationStatusAsync(op.Items, op.Status, op.EscalateTo);
				}
			}
		}

		/// <summary>
		/// Prompts the user to choose one escalation reviewer for a single case. It returns that
		/// reviewer's principal ID, or -1 when nothing was chosen.
		/// </summary>
		internal int GetReviewerToEscalateTo(EscalationStatus escalationStatus, int caseID)
		{
			Principals reviewers = m_caseManager.GetEscalationReviewers(m_viewModel.SelectedItems, escalationStatus, caseID);

			// Ensure that the value to preselect for the user is in the list
			if (reviewers.tblPrincipal.FindByPrincipalID(m_lastEscalationOwnerID) == null)
				m_lastEscalationOwnerID = EscalationOwnerNotSet;

			// Get just the case display name (we don't want the "prefix", but we do want
			// the "suffix" so the user can choose intelligently).
			string caseDisplayName = null;
			CaseEntity ce = m_model.GetCaseSummary(caseID);
			if (ce != null)
				caseDisplayName = CaseDisplayUtils.GetCaseDisplayName(ce);

			IList<int> selectedPrincipalIDs =
				m_view.PromptUserToSelectValues<int>(
				String.Format(RRes.Get("Review_SelectAnEscalationReviewer"), caseDisplayName), reviewers.tblPrincipal, 
				reviewers.tblPrincipal.PrincipalNameColumn.ColumnName, reviewers.tblPrincipal.PrincipalIDColumn.ColumnName, m_lastEscalationOwnerID, false);

			// -1 tells callers the user cancelled or chose no one. Callers then skip the operation
			// for that case.
			if (selectedPrincipalIDs == null || selectedPrincipalIDs.Count == 0)
				return -1; // indicates that user didn't select anything

			m_lastEscalationOwnerID = selectedPrincipalIDs[0];
			return m_lastEscalationOwnerID;
		}

		/// <summary>
		/// If user confirms, returns true and allowed items is populated according to what's allowed;
		/// returns false if the user cancels out of the operation, or if there are no operations allowed.
		/// In this later case, allowedItems is an empty collection.
		/// May throw exceptions.
		/// </summary>
		internal bool ConfirmBulkOperation(BulkOperations bulkOps, out DiscoveryItemCollection allowedItems)
		{
			// If bulk mark is being executed, optionally check the current comment, and add in a new operation
			bool isCommenting, isTagging, isMarking;
			MarkUtils.GetComment(m_viewModel, out isMarking, out isTagging, out isCommenting);
			// Any comment or tag in the input area is added to the requested bulk action, so
			// permissions are checked for everything that will be written.
			ItemActionType opsRequested = m_permissionsManager.GetItemActions(bulkOps, isCommenting || isTagging, isMarking);

			// Narrow selection to items on which those operations can be performed
			if (opsRequested == ItemActionType.None)
			{
				// This shouldn't happen, because UI should be disabling access
				throw new Exception("No action to perform");
			}
			allowedItems = m_permissionsManager.GetItemsAllowedToPerformActions(
				m_viewModel.EscalationMode, m_viewModel.SelectedItems, 
				m_viewModel.ReviewPreferences.OnBehalfOfID, opsRequested);

			// With 5 items selected, of which 3 permit the action, the user is asked to confirm
			// going ahead with 3 of 5. A closed dialog counts as No. When all items are allowed,
			// no prompt is shown.
			int allowed = allowedItems.Count;
			int applied = m_viewModel.SelectedItems.Count;
			// Confirm with user most correct set to perform operation on
			if (allowed != applied)
			{
				string strTitle = RRes.Get("Review_Confirmation");
				string strBody = String.Format(RRes.Get("Review_ConfirmBulkOperationFormat"), allowed, applied);
				bool? proceed = m_view.AskUserQuestion(strTitle, strBody);
				return (proceed == true);
			}

			return true;
		}

		#region Comment operations

		private void OnCommentSelectedItems()
		{
			// Zero selected items also reach the bulk branch here. The empty BulkOperations leaves
			// only the comment in the input area as the requested action.
			IList<long> itemIDs = SelectedItemIDs;
			int count = itemIDs.Count;
			if (count == 1)
			{
				ATrace.Low(this, "Adding comment to single item");
				// Display reading pane - we're not currently at dept/case level, so this won't upset the user
				// and will be needed for the user to get the updated data
				m_syncItemUpdater.AddComment();
				RefreshItemHistory();
			}
			else
			{
				ATrace.Low(this, "Adding comment to multiple items");

				DiscoveryItemCollection allowedItems = null;
				BulkOperations opsRequested = new BulkOperations();
				if (ConfirmBulkOperation(opsRequested, out allowedItems))
				{
					ItemUpdater updater = NewAsyncItemUpdater();
					updater.AddCommentToItemsAsync(allowedItems);
				}
			}
		}

		/// <summary>
		/// Only one async updater is tracked at a time. The previous updater's handlers are removed
		/// before the new one is wired, so a late completion from an older operation does not
		/// refresh the screen. Progress cancellation also only reaches the latest updater.
		/// </summary>
		internal ItemUpdater NewAsyncItemUpdater()
		{
			// Unhook updater that did the previous operation
			if (m_asyncItemUpdater != null)
			{
				m_asyncItemUpdater.ProgressChanged -= 
					new System.ComponentModel.ProgressChangedEventHandler(ItemUpdater_ProgressChanged);
				m_asyncItemUpdater.RunWorkerCompleted -= 
					new System.ComponentModel.RunWorkerCompletedEventHandler(ItemUpdater_RunWorkerCompleted);
			}

			// Get a new itemupdater and hook up events to it
			m_asyncItemUpdater = new ItemUpdater(m_context);
			m_asyncItemUpdater.ProgressChanged += 
				new System.ComponentModel.ProgressChangedEventHandler(ItemUpdater_ProgressChanged);
			m_asyncItemUpdater.RunWorkerCompleted += 
				new System.ComponentModel.RunWorkerCompletedEventHandler(ItemUpdater_RunWorkerCompleted);

			return m_asyncItemUpdater;
		}

		#endregion

		private void OnAppraiseSelectedItems()
		{
			IList<long> itemIDs = SelectedItemIDs;
			int count = itemIDs.Count;
			if (count == 1)
			{
				ATrace.Low(this, "Appraising single item");
				m_syncItemUpdater.AppraiseSelectedItem();

				bool moved = m_itemNavigation.AutoMoveToNextItem();
				if (!moved)
					RefreshItemHistory();
			}
			else
			{
				ATrace.Low(this, "Appraising multiple items");

				DiscoveryItemCollection allowedItems = null;
				BulkOperations opsRequested = new BulkOperations();
				opsRequested.Appraise = true;
				if (ConfirmBulkOperation(opsRequested, out allowedItems))
				{
					ItemUpdater updater = NewAsyncItemUpdater();
					updater.AppraiseItemsAsync(allowedItems);
				}
			}
		}

		private void OnAcceptSelectedItems()
		{
			IList<long> itemIDs = SelectedItemIDs;
			int count = itemIDs.Count;
			if (count == 1)
			{
				ATrace.Low(this, "Accepting single item");
				m_syncItemUpdater.AcceptSelectedItem();

				// Move to next item, which should have assigned status by default after 
				// accepting the current one.
				bool moved = false;
				if (m_viewModel.Mode != ReviewMode.ConversationView)
				{
					moved = m_itemNavigation.AutoMoveToNextItem();
				}
				else
				{
					m_itemNavigation.MoveToNextConversationItem();
				}

				if (!moved)
				{
					RefreshItemHistory();
					UpdateAllowedActions();
					UpdateItemTagsForSelectedItem();
					UpdateDisplayTagsFromSelectedItems();
				}
			}
			else
			{
				ATrace.Low(this, "Accepting multiple items");

				DiscoveryItemCollection allowedItems = null;
				BulkOperations opsRequested = new BulkOperations();
				opsRequested.Accept = true;
				if (ConfirmBulkOperation(opsRequested, out allowedItems))
				{
					ItemUpdater updater = NewAsyncItemUpdater();
					updater.AcceptItemsAsync(allowedItems);
				}
			}
		}

		private void OnMarkByFacetValue(MarkByFacetData data)
		{
			ATrace.Low(this, "OnMarkByFacetValue {0}", data);

			// If none of mark, comment or tags is set, do nothing - that's valid 
			if (data.MarkID == -1 && (data.TagOperations == null || data.TagOperations.Count == 0) && String.IsNullOrEmpty(m_viewModel.Comment))
				return;

			ItemUpdater updater = NewAsyncItemUpdater();
			updater.MarkByFacetValueAsync(data);
		}

		private void OnFilterByFacetValue(FacetValueID fvID)
		{
			string facetID = fvID.FacetID;

			// The detail line for authors carries the Author facet ID, while the filter panel may
			// expose the same data as AuthorName. The alternative is tried before giving up.
			if (m_viewModel.Facets.Contains(facetID) == false)
			{
				// Use authorname for "Author" detail line
				if (facetID == FacetNames.Author)
					facetID = FacetNames.AuthorName;
				// Might not be displayed, or might not be an AVProfile
				if (m_viewModel.Facets.Contains(facetID) == false)
					return;
			}

			// user doing another filter, but at least some info from the current message is selected -
			// keeping it in would be unintuitive
			Facet facet = m_viewModel.Facets[facetID];
			// Other values already selected in this facet are cleared first, so the filter narrows
			// to just the clicked value.
			foreach (FacetValue fv in facet.SelectedFacetValues)
				fv.Selected = false;

			if (facet.FacetValues.Contains(fvID.ValueID))
			{
				FacetValue fv = facet.FacetValues[fvID.ValueID];
				fv.Selected = true;
			}
			else
			{
				// A value missing from the loaded top list is added, so the filter can still be
				// applied and shown.
				FacetValue fv = new FacetValue(facet, fvID.ValueID, fvID.DisplayName, fvID.ValueID);
				fv.Selected = true;
				facet.FacetValues.Add(fv);
			}

			// The preset is switched to "custom" before applying, because the facets no longer
			// match the named preset.
			SetPresetToCustom();
			ApplyFilterAsync();
			m_view.DisplayFacet(facet, true);
		}

		private void OnProgressCancelled()
		{
			m_view.HideProgress();

			ATrace.Low(this, "OnProgressCancelled");
			// Both kinds of background work are cancelled, because either one may be behind the
			// progress display.
			if (m_asyncItemUpdater != null)
				m_asyncItemUpdater.CancelAsync();
			if (m_reviewSetLoader != null)
				m_reviewSetLoader.CancelAsync();
		}

		#region LoadItemSet & related

		private void OnApplyFilter() 
		{
			ApplyFilterAsync();
		}

		private void OnClearFilter()
		{
			ATrace.Low(this, "OnClearFilter");
			AnalyticsUtils.ThrowIfAnalyticsStatusChanged(m_viewModel, m_model);
			// Quick search is cleared before switching presets, so the "all" preset is not
			// narrowed by old search text.
			ClearSearch();

			if (m_viewModel.Mode == ReviewMode.Review)
			{
				ATrace.Low(this, "Switching to 'all' preset");
				FilterView filterView = m_viewModel.FilterViews.GetFilterView(FilterViewList.AllSearchName);
				// The previous view ID is passed so that leaving "custom" saves the user's custom
				// filter first.
				SwitchToFilterView(filterView, m_viewModel.SelectedFilterView.ID);
				// SelectedFilterView is only assigned when it changes, so no extra view-change
				// command is raised.
				if (m_viewModel.SelectedFilterView != filterView)
					m_viewModel.SelectedFilterView = filterView;
			}
			else if (m_viewModel.Mode == ReviewMode.SearchPreview)
			{
				ResetSearchFacets();
			}
			
			InvalidateItemSet();

			SetPrincipalIDFacetFromAssignmentModel(m_viewModel.Facets);
			UpdateDisplayedFacetsAsync();

			// Reload what home page may have shown 
			m_homePagePopulator.LoadAsync(m_viewModel.CaseID);
		}

		private void OnFacetExpanded(Facet facet)
		{
			if (facet == null)
				return;

			ATrace.Low(this, "OnFacetExpanded facet={0}", facet.ID);
			UpdateFacetValuesAsync(facet);
		}

		private void OnFacetValueExpanded(FacetValue fv)
		{
			if (fv == null)
				return;
			
			ATrace.Low(this, "OnFacetValueExpanded facet={0}, facetValue={1}", fv.Facet.ID, fv.DisplayName);

			BackgroundWorker bwUpdateChildFacetValues = new BackgroundWorker();
			bwUpdateChildFacetValues.DoWork += 
				new DoWorkEventHandler(bwUpdateChildFacetValues_DoWork);
			bwUpdateChildFacetValues.RunWorkerCompleted += 
				new RunWorkerCompletedEventHandler(bwUpdateChildFacetValues_RunWorkerCompleted);
			bwUpdateChildFacetValues.RunWorkerAsync(fv);
		}

		private void OnAddFacetValueSelectionAndApply(FacetValue fv)
		{
			if (fv == null || fv.Facet == null)
				return;

			// toggles selection
			fv.Selected = !fv.PartOfItemSetFilter;

			m_view.DisplayFacet(fv.Facet, false);
			ApplyFilterAsync();
		}

		private void OnReplaceFacetValueSelectionAndApply(FacetValue fv)
		{
			if (fv == null || fv.Facet == null)
				return;

			// toggles selection
			bool thisValueWasPartOfOldFilter = fv.PartOfItemSetFilter;
			// This count is read before DeselectAllValues runs, because deselection would change
			// which values report as part of the filter.
			int numPartOfOldFilter = ((Collection<FacetValue>)fv.Facet.PartOfItemSetFilterFacetValues).Count;

			// Clear selection
			fv.Facet.DeselectAllValues();

			// Select that fv combo as appropriate
			if (!thisValueWasPartOfOldFilter || numPartOfOldFilter > 1)
				fv.Selected = true;

			m_view.DisplayFacet(fv.Facet, false);
			ApplyFilterAsync();
		}

		private void OnItemListGroupByChanged()
		{
			GroupBy gb = (GroupBy)m_viewModel.ItemSortingAndGrouping.GroupBys.CurrentItem;
			m_viewModel.ReviewPreferences.GroupBy = gb;

			// Apply consistent ordering for grouping case
			if (gb.ID != ReviewConstants.NoGroupBy)
			{
				ATrace.Low(this, "OnItemListGroupByChanged - groupBy={0}, ascending={1}", gb.Column, gb.Ascending);
				SortOrder so = new SortOrder(gb.Column, gb.Ascending);
				SortItemList(so);

				// Bring the sortby collection's value into line with the sorting that was just done
				// to ensure consistent behaviour and display
				foreach (SortBy sortBy in m_viewModel.ItemSortingAndGrouping.SortBys)
				{
					if (sortBy.SortOrder.Equals(so))
					{
						// Notifications are suppressed while the selector moves, so the move does
						// not start a second sort.
						BeginIgnoreViewModelNotifications();
						m_viewModel.ItemSortingAndGrouping.SortBys.MoveCurrentTo(sortBy);
						EndIgnoreViewModelNotifications();
					}
				}
			}
		}

		private void OnItemListSortOrderChanged(SortOrder sortOrder)
		{
			// Grouping and sorting can't be used together
			if (((GroupBy)m_viewModel.ItemSortingAndGrouping.GroupBys.CurrentItem).ID != ReviewConstants.NoGroupBy)
				return;

			SortItemList(sortOrder);
		}

		private void SortItemList(SortOrder sortOrder)
		{
			ATrace.Low(this, "SortItemList entry ({0})", sortOrder);

			// Sorting by the order already applied, or with no loaded set, does nothing. The
			// second case also covers the point before any filter has been applied.
			if (sortOrder.Equals(m_viewModel.ItemSetSortOrder))
				return;

			if (ItemSetID == RBOItems.ItemSetNotSet)
				return;

			// Only the first selected item is remembered for reselection after a multi-item sort.
			long selectedItemID = (SelectedItemIDs.Count > 0) ? SelectedItemIDs[0] : RBOItems.DiscoveredItemIDNotSet;

			// Build sort orders - auto-append dept/date sort fields where no FTS sort is set,
			// or where the set wasn't loaded with a given sort.  Then if the user is setting
			// a sort that can be pushed down to FTS, do that and persist the set.  No matter what,
			// set the sorted order on the set we have in memory to be the correct one for the 
			// requested sort.  If the sort couldn't be pushed down to fetch, that will leave the
			// fts fetch index out of order, but that's ok.
			List<SortOrder> sortOrders = ItemSortUtils.GetFullSortOrder(sortOrder);

			ReviewSetSorter sorter = new ReviewSetSorter(m_model, ItemSetID, sortOrders);
			sorter.ReviewSetSortCompleted += new ReviewSetSortCompletedEventHandler(sorter_ReviewSetSortCompleted);
			SortItemSetData sortItemSetData = new SortItemSetData();
			sortItemSetData.SelectedItemIDBeforeSort = selectedItemID;
			sortItemSetData.SortOrders = sortOrders;

			m_view.ShowProgress(false, RRes.Get("Review_SortingProgress"), -1, -1, -1);
			sorter.SortItemSetAsync(sortItemSetData);
		}

		private void sorter_ReviewSetSortCompleted(object sender, ReviewSetSortCompletedEventArgs e)
		{
			try
			{
				ATrace.Low(this, "sorter_ReviewSetSortCompleted entry");

				// The sort error is rethrown inside the try so that the finally block still hides
				// the progress indicator.
				if (e.Error != null)
					throw e.Error;

				SortItemSetData sortData = (SortItemSetData)e.Data;
				// The first entry is the order the user asked for. GetFullSortOrder puts the
				// auto-appended tie-break fields after it.
				SortOrder sortOrder = sortData.SortOrders[0];
				long selectedItemIDBeforeSort = sortData.SelectedItemIDBeforeSort;

				// Clean up former collection of items now sorted
				m_viewModel.ItemSetSortOrder = sortOrder;

				// If we sorted (regardless of how or where), and could set an FTS sort on the search,
				// set the correct sort order to be the one requested.
				if (ItemSortUtils.IsValidFetchSortOrder(sortOrder))
					m_viewModel.FetchSortOrder = sortOrder;

				int itemNumber = -1;
				// The item selected before the sort is looked up by ID, because its position
				// changes. -1 from the lookup means it is no longer in the set, and the view falls
				// back to page 1.
				if (selectedItemIDBeforeSort != RBOItems.DiscoveredItemIDNotSet)
					itemNumber = m_model.RBOItems.GetItemPositionInSet(ItemSetID, selectedItemIDBeforeSort);

				// Look for previously selected item again
				if (itemNumber == -1)
				{
					m_itemNavigation.LoadPage(1);
				}
				else
				{
					// Notifications are suppressed so that setting ItemNumber does not trigger a
					// GoToItem of its own. The explicit call below is the only navigation.
					BeginIgnoreViewModelNotifications();
					m_viewModel.ItemNumber = itemNumber;
					EndIgnoreViewModelNotifications();
					m_itemNavigation.GoToItem(itemNumber, true);
				}
			}
			finally
			{
				m_view.HideProgress();
			}
		}

		#endregion

		#region SearchPreview filtering

		private void OnSearchPreviewDataChanged()
		{
			ResetSearchFacets();
		}

		private void ResetSearchFacets()
		{
			FacetCollection facets = GetCleanFacetsForSearchPreview(m_viewModel.SearchPreviewData.SearchID);
			m_viewModel.Facets = facets;
		}

		void ReviewSetLoader_ReviewSetLoadCompleted(object sender, ReviewSetLoadCompletedEventArgs e)
		{
			using (TraceTimer tt = new TraceTimer("ReviewSetLoadCompleted"))
			{
				m_view.HideProgress();

				// A cancelled load leaves the state as InvalidateItemSet set it when the load
				// began: no set and no page.
				if (e.Cancelled)
				{
					ATrace.Low(this, "Cancelled");
					return;
				}
				else if (e.Error != null)
				{
					// This exception will occur if the items go away while we're loading the set, due to
					// the developer using the 'purge' button.
					bool handled = HandleExpectedExceptions(e.Error);
					if (!handled)
						throw new Exception(RRes.Get("Review_FailedToLoadItemSet"), e.Error);
					else
						return;
				}

				if (e.NoiseWordsInFTSQuery == true)
				{
					// Ask user if they want to proceed
					bool? proceed = m_view.AskUserQuestion(null, RRes.Get("Review_NoiseWordsPrompt"));
					// A closed dialog (null) is treated the same as No.
					if (proceed == null || proceed == false)
					{
						ATrace.Low(this, "User decided not to view results due to noise words.");
						// When the user declines, the freshly loaded set is disposed here, because
						// it was never adopted into the model.
						m_model.RBOItems.Dispose(e.ItemSetID);
						return;
					}
				}

				// Apply new filter
				InvalidateItemSet();
				m_model.ItemSetID = e.ItemSetID;
				m_viewModel.ItemSetCount = e.ItemSetCount;

				// Set the selected (highlighted) facet values
				foreach (Facet facet in m_viewModel.Facets)
				{
					foreach (FacetValue fv in facet.AllFacetValues)
					{
						// After a load, PartOfItemSetFilter records exactly what was selected when
						// the set was built. The facet display and the toggle handlers rely on
						// this, rather than on the live Selected flag.
						fv.PartOfItemSetFilter = fv.Selected;
					}
				}

				// Update the 'recommendations'
				m_view.DisplayFacetsLoading();
				UpdateUnreviewedCount();

				// Page 1 is only loaded when the set has items. An empty set leaves ItemsPage
				// null, as InvalidateItemSet set it.
				if (m_viewModel.ItemSetCount > 0)
					m_itemNavigation.LoadPage(1);

				// Sets all selected facet values to be bold.  Do this after item page is loaded, in case
				// filter is changed such that item set if empty - don't want facet lists to get rebuilt
				// over the top of what we do straight after this next call.
				UpdateDisplayedFacetsAsync();

				if (m_viewModel.ItemSetCount == 0)
					m_view.ShowAlert(Alerts.ApplyFilterMatchedNoItems);

				// This is only used for messages at the moment - prevent someone from applying item
				// ID 123, then changing case dropdown to a different case - message doesn't belong
				// to new case, and facet values will be wrong.
				if (m_viewModel.Facets.Contains(FacetNames.DiscoveredItemID))
				{
					if (m_viewModel.ItemSetCount > 0)
					{
						// Notifications are suppressed so that setting CaseID does not run
						// SwitchCase, which would dispose the set that was just loaded.
						BeginIgnoreViewModelNotifications();
						m_viewModel.CaseID = m_viewModel.SelectedDiscoveryItem.CaseID;
						EndIgnoreViewModelNotifications();
					}
					else
					{
						OnUnloadItemSet();
					}
				}

				// Show alerts that show data on the filters set, and based also on whether the set
				// is capped, partially ingested, etc.
				ShowAlertsAfterItemSetLoad();
			}
		}

		private void ShowAlertsAfterItemSetLoad()
		{
			if (m_viewModel.Mode == ReviewMode.Review)
			{
				if (m_viewModel.AssignmentOptions.AssignmentModel != ReviewAssignmentModel.Bypass &&
					m_viewModel.ItemSetCount == m_viewModel.ReviewPreferences.ItemSetCap)
				{				
					// Alert user to fact the set is capped
					m_viewModel.CappedSetAlertData.Message = String.Format(RRes.Get("Review_CappedSetAlertMessageFormat"), m_viewModel.ReviewPreferences.ItemSetCap);
					m_viewModel.CappedSetAlertData.Details = RRes.Get("Review_CappedSetAlertDetails");
					m_viewModel.CappedSetAlertData.IsVisible = true;
				}

				if (m_viewModel.Mode == ReviewMode.Review && m_viewModel.IsDiscovery && m_viewModel.IsAnalyticsEnabledForCase)
				{
					// Some items might not be ingested in the cluster library, but they will have a date
					// profile value of null.  These appear in the "empty" bucket.  If user doesn't specify
					// complex criteria, set is defined by set with empty date profile (visible on "left" side 
					// of item list), plus full text piece (which will be the search stuff on "right" side
					// of item list).  The result of this query, combined with the totalnumitems, tells us 
					// how many items are in that empty bin.
					if (m_viewModel.SearchCriteria.SimpleSearch != null ||
						m_viewModel.SearchCriteria.AdvancedSearchRule != null ||
						ReviewFacetBuilder.ContainsSelectedAnalyticsFacetValues(m_viewModel.Facets))
					{
						AnalyticsStatusEntity status = AnalyticsService.GetIngestedAndConversationsItemsCount(m_viewModel.Case);
						if (status.TotalSuccessfullyIngested < m_viewModel.Case.TotalNumItems)
						{
							// Alert user to fact the case is only partially ingested
							m_viewModel.PartialIngestionAlertData.Message = String.Format(RRes.Get("Review_PartialIngestionAlertMessageFormat"), status.TotalSuccessfullyIngested, m_viewModel.Case.TotalNumItems);
							m_viewModel.PartialIngestionAlertData.Details = RRes.Get("Review_PartialIngestionAlertDetails");
							m_viewModel.PartialIngestionAlertData.IsVisible = true;
						}
					}
				}
			}
		}

		#endregion

		void ItemUpdater_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			using (TraceTimer tt = new TraceTimer("ItemUpdater_RunWorkerCompleted"))
			{
				// A cancelled run returns before hiding progress. OnProgressCancelled has already
				// hidden it.
				if (e.Cancelled)
				{
					ATrace.Low(this, "Cancelled");
					return;
				}

				m_view.HideProgress();

				if (e.Error != null)
				{
					bool handled = HandleExpectedExceptions(e.Error);
					if (!handled)
						throw new Exception(e.Error.Message, e.Error);
				}
				else
				{
					if (m_viewModel.Mode != ReviewMode.ConversationView)
					{
						// Reloads page without toggling the selection prop (which would mean the
						// user would lose the multi-item-selection.
						m_itemNavigation.ReloadPage();

						// Update any facets that may have changed counts, because the action
						// just performed may mean that the current set of displayed items now
						// no longer qualifies within the selection filter. Eg. if they filter
						// by Mark status 'Unreviewed', then mark an item, that item should now
						// be removed from the set and counts updated accordingly
						FacetCollection facetsToUpdate = new FacetCollection();
						// Only displayed facets whose counts a review write can change are
						// recounted, to keep the update cheap.
						foreach (Facet facet in Facet.GetDisplayedFacets(m_viewModel.Facets))
						{
							// If any of: marking ID, mark status ID, tag ID, marking group set, tag group set, have been 
							// displayed by user via show more, they should be updated.
							if (	facet.ID == FacetNames.MarkingID ||
								facet.ID == FacetNames.MarkStatusID ||
								facet.ID == FacetNames.EscalationStatusID ||
								facet.ID == FacetNames.AppraisalStatusID ||
								facet.ID == FacetNames.TagID ||
								facet.ID == FacetNames.ReviewerID)
							{
								facetsToUpdate.Add(facet);
							}
						}

						UpdateFacetsAsync(facetsToUpdate);

						// Updates the unreviewed count and shows next unreviewed item if possible
						UpdateUnreviewedCount();
						UpdateDisplayTagsFromSelectedItems();
						UpdateItemTagsForSelectedItem();
						UpdateAllowedActions();
						UpdateSelectedItemContent();
					}
					else if (m_viewModel.Mode == ReviewMode.ConversationView)
					{
						m_conversationManager.PopulateConversationViewAsync();
					}
				} 
			}
		}

		private void UpdateItemTagsForSelectedItem()
		{
			if (m_viewModel.ItemTagsData != null && m_viewModel.ItemTagsData.ItemTagsByDiscoveredItemID != null)
			{
				DiscoveryItemDS.DiscoveryItemRow item = m_viewModel.SelectedDiscoveryItem;
				if (item != null)
				{
					m_viewModel.TagsForSelectedItem = m_viewModel.ItemTagsData.ItemTagsByDiscoveredItemID.GetTagsForItem(item.DiscoveredItemID);
				}
			}
		}

		void ItemUpdater_ProgressChanged(object sender, ProgressChangedEventArgs e)
		{
			BulkOperationBackgroundWorker.BulkOperationProgress progress =
				(BulkOperationBackgroundWorker.BulkOperationProgress)e.UserState;

			ATrace.Low(this, "ItemUpdater_ProgressChanged: desc={0}, processed={1} of {2}",
				progress.OperationDescription, progress.ItemsProcessed, progress.TotalItemsToProcess);

			m_view.ShowProgress(
				true, 
				String.Format(progress.OperationDescription, 
				progress.ItemsProcessed, progress.TotalItemsToProcess),
				0, progress.TotalItemsToProcess, progress.ItemsProcessed);
		}

		private void OnKeyPress(KeyEventArgs e)
		{
			ATrace.Low(this, "OnKeyPress {0}", e);

			// Auto-repeat events from a held key are ignored, so one press never marks or tags
			// several items.
			if (e.IsRepeat)
				return; // repeat event when key is held down - ignore it

			KeyWithModifier keyAndModifiers = 
				KeyWithModifier.FromKeyEventArgs(e);

			ModifierKeys shortcutModifier = 
				ReviewViewHelpers.DefaultShortcutModifier;

			// F5 is always enabled - even outside of reading pane being active.
			// We run this check here because the reading pane control hooks
			// keypresses and sets 'Handled' to be true for all keydown events.  
			// This means we can't depend on whether the webbrowser or wpfhtmleditor 
			// has focus - it we'd be catching F5 when we shouldn't, meaning we'd 
			// be refreshing when the user wanted to reload their current 
			// IE session.
			if (keyAndModifiers.Key == Key.F5)
			{
				// Refresh
				OnSoftRefresh();

				// Reset columns (ctrl+F5, like IE uses for refresh)
				if (keyAndModifiers.Modifiers == ModifierKeys.Control)
					InitialiseViewModel();

				// Ensure we don't reload the reading pane too
				e.Handled = true;
			}

			// Check review-specific keystrokes using key matching
			if (!e.Handled)
			{
				// Paging or item movement (list-only mode)
				
				// Normally, user is visiblly dealing with paged data, and we'd navigate by pages.
				// However, if reading pane is shown beside the list, user is visually dealing with
				// single items, so we navigate by items.  An exception to this is if user has 
				// reading pane maximised (in detached mode), because maximised mode means
				// single item view.
				bool isSingleItemView = m_viewModel.ReviewPreferences.ReviewLayout.ReadingPaneLayout == EReadingPaneLayout.Right
					|| (m_viewModel.ReviewPreferences.ReviewLayout.ReadingPaneLayout == EReadingPaneLayout.Detached 
							&& m_viewModel.IsDetachedReadingPaneActive);

				// Page/item previous/next
				if (keyAndModifiers.Equals(KeyParser.Parse(m_model.ShortCutKeys.AccessKeyNext, shortcutModifier)))
				{
					if (isSingleItemView)
						m_itemNavigation.MoveToNextItem();
					else
						m_itemNavigation.MoveToNextPage();
					e.Handled = true;
				}
				else if (keyAndModifiers.Equals(KeyParser.Parse(m_model.ShortCutKeys.AccessKeyPrevious, shortcutModifier)))
				{
					if (isSingleItemView)
						m_itemNavigation.MoveToPreviousItem();
					else
						m_itemNavigation.MoveToPreviousPage(false);
					e.Handled = true;
				}
			}

			// Shortcuts are tried in a fixed order, and the first match sets Handled. If a mark,
			// appraise, escalation or tag share a key, the earlier one wins.
			if (m_viewModel.Mode != ReviewMode.SearchPreview)
			{
				ItemActions allowedActions = m_viewModel.AllowedActions;

				// Mark-applier (only in review mode)
				if (!e.Handled && allowedActions.CanMark)
				{
					foreach (MarkingEntity mark in m_viewModel.Marks)
					{
						KeyWithModifier markKey = 
							KeyParser.Parse(mark.AccessKey?.ToUpperInvariant(), shortcutModifier);
	
						if (keyAndModifiers.Equals(markKey))
						{
							MarkSelectedItems(mark.ID);
							e.Handled = true;
							break;
						}
					}
				}

				if (!e.Handled && allowedActions.CanAppraise && 
					keyAndModifiers.Equals(
						KeyParser.Parse(m_model.AppraiseShortCutKey, shortcutModifier)))
				{
					OnAppraiseSelectedItems();
					e.Handled = true;
				}

				if (!e.Handled && allowedActions.CanEscalate)
				{
					EscalationStatusDS.StatusesRow escalateRow =
						m_model.EscalationStatusDS.Statuses.FindByEscalationID((int)EscalationStatus.Open);

					if (escalateRow != null && 
						keyAndModifiers.Equals(KeyParser.Parse(escalateRow.AccessKey, shortcutModifier)))
					{
						OnEscalateSelectedItems();
						e.Handled = true;
					}
				}

				if (!e.Handled && allowedActions.CanClose)
				{
					EscalationStatusDS.StatusesRow closeRow =
						m_model.EscalationStatusDS.Statuses.FindByEscalationID((int)EscalationStatus.Closed);

					if (closeRow != null &&
						keyAndModifiers.Equals(KeyParser.Parse(closeRow.AccessKey, shortcutModifier)))
					{
						SetEscalationStatusOnSelectedItems((EscalationStatus)closeRow.EscalationID);
						e.Handled = true;
					}
				}

				if (!e.Handled && allowedActions.CanAssign)
				{
					EscalationStatusDS.StatusesRow assignRow =
						m_model.EscalationStatusDS.Statuses.FindByEscalationID((int)EscalationStatus.None);

					if (assignRow != null &&
						keyAndModifiers.Equals(KeyParser.Parse(assignRow.AccessKey, shortcutModifier)))
					{
						SetEscalationStatusOnSelectedItems((EscalationStatus)assignRow.EscalationID);
						e.Handled = true;
					}
				}

				// Tag-applier (only in review mode)
				if (!e.Handled && allowedActions.CanTag && m_viewModel.Tags != null)
				{
					foreach (TagWithGroup tagWithGroup in m_viewModel.Tags)
					{
						MarkingEntity tag = tagWithGroup.Tag;
						KeyWithModifier tagKey = 
							KeyParser.Parse(tag.AccessKey?.ToUpperInvariant(), shortcutModifier);

						if (keyAndModifiers.Equals(tagKey))
						{
							TagOperationCollection ops = new TagOperationCollection();
							ops.Add(new TagOperation(tag.ID, TagOperationType.Add));
							TagSelectedItems(ops);
							e.Handled = true;
							break;
						}
					}
				}
			}

			// Non-conversation-mode shortcut keys
			if (m_viewModel.Mode != ReviewMode.ConversationView)
			{
				// Ctrl+Enter applies the filter and Ctrl+Backspace clears it. These work outside
				// conversation view.
				if (!e.Handled && keyAndModifiers.Key == Key.Return && keyAndModifiers.Modifiers == ModifierKeys.Control)
				{
					ApplyFilterAsync();
					e.Handled = true;
				}

				if (!e.Handled && keyAndModifiers.Key == Key.Back && keyAndModifiers.Modifiers == ModifierKeys.Control)
				{
					OnClearFilter();
					e.Handled = true;
				}
			}
		}

		/// <summary>
		/// Builds the list of keys that act on items, so the view can tell them from other keys. It
		/// follows the same permission and mode rules as OnKeyPress. Entries with an empty access
		/// key are skipped.
		/// </summary>
		private void PopulateItemActionShortcutKeys()
		{
			CasePermissions perms = m_viewModel.CasePermissions;
			ModifierKeys shortcutModifier = ReviewViewHelpers.DefaultShortcutModifier;
			List<KeyWithModifier> itemActionShortCutKeys = new List<KeyWithModifier>();

			// Add in the item movement keys
			itemActionShortCutKeys.Add(KeyParser.Parse(m_model.ShortCutKeys.AccessKeyNext, shortcutModifier));
			itemActionShortCutKeys.Add(KeyParser.Parse(m_model.ShortCutKeys.AccessKeyPrevious, shortcutModifier));

			// Add in all shortcut keys the user could use to mark items (only in review mode)
			if (m_viewModel.Mode != ReviewMode.SearchPreview)
			{
				// Mark keys are left out in search preview. Other action keys are listed in every
				// mode, subject to permissions.
				if (perms.CanMark)
				{
					foreach (MarkingEntity mark in m_viewModel.Marks)
					{
						if (!String.IsNullOrEmpty(mark.AccessKey))
							itemActionShortCutKeys.Add(
								KeyParser.Parse(mark.AccessKey.ToUpperInvariant(), shortcutModifier));
					}
				}
			}

			// Add in appraisal
			if (perms.CanAppraise && !String.IsNullOrEmpty(m_model.AppraiseShortCutKey))
			{
				itemActionShortCutKeys.Add(
					KeyParser.Parse(m_model.AppraiseShortCutKey, shortcutModifier));
			}

			// Add in escalation options
			if (perms.CanEscalate)
			{
				EscalationStatusDS.StatusesRow row
					= m_model.EscalationStatusDS.Statuses.FindByEscalationID((int)EscalationStatus.Open);
				if (row != null && !String.IsNullOrEmpty(row.AccessKey))
					itemActionShortCutKeys.Add(
						KeyParser.Parse(row.AccessKey, shortcutModifier));
			}
			if (perms.CanClose)
			{
				EscalationStatusDS.StatusesRow row
					= m_model.EscalationStatusDS.Statuses.FindByEscalationID((int)EscalationStatus.Closed);
				if (row != null && !String.IsNullOrEmpty(row.AccessKey))
					itemActionShortCutKeys.Add(
						KeyParser.Parse(row.AccessKey, shortcutModifier));
			}
			if (perms.CanAssign)
			{
				EscalationStatusDS.StatusesRow row
					= m_model.EscalationStatusDS.Statuses.FindByEscalationID((int)EscalationStatus.None);
				if (row != null && !String.IsNullOrEmpty(row.AccessKey))
					itemActionShortCutKeys.Add(
						KeyParser.Parse(row.AccessKey, shortcutModifier));
			}

			// Add in all shortcut keys the user could use to tag items
			if (perms.CanTag && m_viewModel.Tags != null)
			{
				foreach (TagWithGroup tagWithGroup in m_viewModel.Tags)
				{
					MarkingEntity tag = tagWithGroup.Tag;
					if (tag != null && !String.IsNullOrEmpty(tag.AccessKey))
						itemActionShortCutKeys.Add(
							KeyParser.Parse(tag.AccessKey.ToUpperInvariant(), shortcutModifier));
				}
			}

			m_viewModel.ItemActionShortcutKeys = itemActionShortCutKeys;
		}

		private void bwUpdateChildFacetValues_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			if (e.Cancelled)
				return;

			if (e.Error != null)
			{
				bool handled = HandleExpectedExceptions(e.Error);
				if (!handled)
					throw e.Error;
				return;
			}
			FacetValue fv = e.Result as FacetValue;
			if (fv != null)
			{
				m_view.UpdateChildFacetValues(fv);
			}
		}

		private void bwUpdateChildFacetValues_DoWork(object sender, DoWorkEventArgs e)
		{
			// These are snapshotted before any work starts, so the check at the end can tell
			// whether the facets or the item set were replaced while counts were being fetched.
			int facetsHashCode = m_viewModel.Facets.GetHashCode();
			int itemSetID = ItemSetID;
			// The background thread does not inherit the UI thread's culture, so it is set here
			// before any values are formatted or parsed.
			Accelerator.Client.Common.CultureHelper.SetThreadCulture();

			FacetValue fv = e.Argument as FacetValue;

			bool assigningToOtherParty = m_viewModel.AssignmentOptions != null && m_viewModel.AssignmentOptions.AssignmentModel == ReviewAssignmentModel.Bypass;

			// With no item set loaded, counts come from the full case, filtered by the current
			// criteria. Otherwise they come from the loaded set. The two calls take the escalation
			// mode and case IDs in a different argument order.
			if (ItemSetID == RBOItems.ItemSetNotSet)
			{
				ReviewFacetValuePopulator.Instance.UpdateCounts(
					m_viewModel.OnBehalfOfID,
					m_viewModel.CaseIDs, 
					m_viewModel.EscalationMode,
					m_viewModel.Mode==ReviewMode.SearchPreview?m_viewModel.SearchPreviewData.SearchID:-1,
					m_model.RBOItems,
					m_viewModel.Facets,
					fv.ImmediateChildren,
					m_viewModel.SearchCriteria.SimpleSearch,
					m_viewModel.SearchCriteria.AdvancedSearchRule, assigningToOtherParty);
			}
			else
			{
				ReviewFacetValuePopulator.Instance.UpdateCountsFromItemSet(
					m_viewModel.OnBehalfOfID,
					m_viewModel.EscalationMode,
					m_viewModel.CaseIDs, 
					m_viewModel.Mode==ReviewMode.SearchPreview?m_viewModel.SearchPreviewData.SearchID:-1,
					m_model.RBOItems,
					ItemSetID,
					m_viewModel.Facets,
					fv.ImmediateChildren,
					m_viewModel.SearchCriteria.SimpleSearch,
					m_viewModel.SearchCriteria.AdvancedSearchRule, assigningToOtherParty);
			}

			// Count updates for child values run on a background thread while the user may keep
			// working. If the facet collection was replaced or the item set changed during the
			// run, the result is dropped (null) so stale counts never reach the view. Identity is
			// checked by comparing hash codes taken before and after the work.
			if (m_viewModel.Facets.GetHashCode() == facetsHashCode &&
				itemSetID == ItemSetID)
			{
				e.Result = fv;
			}
			else
			{
				e.Result = null;
			}
		}

		private void SwitchCase(int caseID)
		{
			// A full switch runs only in Review mode. Conversation view just disposes the set, and
			// search preview is handled elsewhere.
			if (m_viewModel.Mode == ReviewMode.Review)
			{
				InvalidateItemSet();

				if (m_viewModel.IsDiscovery)
					m_viewModel.IsAnalyticsEnabledForCase = m_model.RBOItems.AnalyticsFeaturesAvailable(caseID);
				
				// Initialise the case-folder-dependent variables.  We need to know whether
				// user can do full range of 'mark' or 'appraise' actions on items in all
				// selected cases, so we know whether or not to display bulk mark/bulk appraise
				// buttons.  The user permissions above don't give the user view or read
				// permissions, so we need another value for whether or not users can add
				// comments.  Also record the presence of folder-level permissions so 'clear
				// filter' can be shown when there are no cases in the Case dropdown.
				bool wasFolder = false;
				if (m_viewModel.Case != null)
					if (m_viewModel.Case.FolderType == ALRIDEX.Accelerator.Case.FolderType.Folder || m_viewModel.Case.FolderType == ALRIDEX.Accelerator.Case.FolderType.HiddenFolder)
						wasFolder = true;
				m_viewModel.WasFolderWhenLoaded = wasFolder;
				m_viewModel.CasePermissions = m_permissionsManager.GetCasePermissions(m_viewModel.EscalationMode, m_viewModel.CaseIDs, m_viewModel.OnBehalfOfID);
				m_viewModel.CanApplyBulkReviewActionInAllSelectedCases = m_permissionsManager.CanApplyBulkReviewActionInAllCases(m_viewModel.EscalationMode, m_viewModel.CaseIDs, m_viewModel.OnBehalfOfID);
				m_viewModel.CanAppraiseInAllSelectedCases = m_permissionsManager.CanAppraiseInAllCases(m_viewModel.EscalationMode, m_viewModel.CaseIDs, m_viewModel.OnBehalfOfID);
				m_viewModel.HasPermissionsInAnyFolder = m_perms.HasFolderLevelPermissions;

				// Ensure user can't research - need to check per selected item
				m_viewModel.CanResearch = false;

				ClearSearch();			

				if (m_model.IsDiscovery)
					m_viewModel.HasAssignedItems = m_model.RBOTemp.HasAssignedItems(caseID);

				m_viewModel.Rules = null; // force refresh of analytics rules in property getter

				// Load per-case marks/tags data, that are defaults when there are none supplied by host
				m_caseManager.LoadMarksAndTagsForCurrentCase(m_tagsManager);

				// Get user/canned comments, as these are not hardcoded per case, but we do need
				// them to build the comment dropdown list for each case.
				PopulateReviewComments();

				// Apply filter view that was probably set before the case became available to the user (eg, during init)
				FilterView filterView = m_viewModel.SelectedFilterView;
				// A filter view chosen before any case was available is applied now, which
				// rebuilds the facets for this case.
				if (filterView != null)
					SwitchToFilterView(filterView, filterView.ID);

				// Shortcut keys are rebuilt after the marks and tags for this case are loaded,
				// because the keys come from them.
				PopulateItemActionShortcutKeys();

				// Reload what home page may have shown (if no selection was to be present, eg. if
				// user chooses analytics case that we weren't previously processing).
				m_homePagePopulator.LoadAsync(caseID);
			}
			else if (m_viewModel.Mode == ReviewMode.ConversationView)
			{
				InvalidateItemSet();
			}
		}

		private void ClearSearch()
		{
			if (m_viewModel.IsDiscovery && m_viewModel.Mode == ReviewMode.Review)
			{
				// Resetting to the first advanced search entry assumes the list is never empty in
				// discovery Review mode.
				m_viewModel.QuickSearchText = "";
				m_viewModel.QuickSearchError = null;
				m_viewModel.SelectedAdvancedSearch = m_viewModel.AdvancedSearches[0];
			}
		}

		/// <summary>
		/// Sets up literally the permissions needed for the preview
		/// because the custom ReviewSearchPreviewView.xaml only
		/// knows how to look at some of the normal permissions
		/// properties.
		/// </summary>
		private void InitCaseForSearchPreview()
		{
			// Preview always uses the user's own items, with -1 meaning no on-behalf-of user.
			m_viewModel.CasePermissions = m_permissionsManager.GetCasePermissions(ReviewEscalationMode.StandardReview, m_viewModel.CaseIDs, -1);
		}

		/// <summary>
		/// Loads up a collection of comments to suit current case and user.
		/// </summary>
		private void PopulateReviewComments()
		{
			ObservableCollection<Comment> comments = new ObservableCollection<Comment>();

			// The first entry, with ID -1, is the "no comment" choice, followed by the user's
			// comments and then the canned ones.
			comments.Add(new Comment(-1, Comment.CommentType.NoComment, "", ""));

			foreach (Comment item in m_viewModel.UserComments)
				comments.Add(item);
			foreach (Comment item in m_viewModel.StandardReviewComments)
				comments.Add(item);

			m_viewModel.Comments = comments;
		}

		#region Private helpers

		/// <summary>
		/// Disposes the server-side item set and clears every state that depends on it. Many
		/// handlers call this before any change to case, filter, mode or on-behalf-of user, so no
		/// stale set outlives the criteria that produced it. It is safe to call repeatedly: with no
		/// set loaded, only the view model fields are reset.
		/// </summary>
		private void InvalidateItemSet()
		{
			int itemSetID = ItemSetID;
			if (itemSetID != RBOItems.ItemSetNotSet)
			{
				// The model ID is cleared before the set is disposed, so nothing reads an ID that
				// points at a disposed set.
				m_model.ItemSetID = RBOItems.ItemSetNotSet;
				m_model.RBOItems.Dispose(itemSetID);

				// Clear facet selections too, because the ItemSetID isn't valid anymore
				if (m_viewModel.Facets != null)
				{
					foreach (Facet facet in m_viewModel.Facets)
					{
						foreach (FacetValue value in facet.AllFacetValues)
						{
							value.PartOfItemSetFilter = false;
						}
					}
				}
			}

			// Make sure user can't use 'next item', because the set we're using no longer exists.  Also,
			// if we don't do this the reading pane control will mistakenly do the 'next after delete'
			// behaviour, which we don't want as the set is no longer valid.
			m_viewModel.ItemsPage = null;
			m_viewModel.ItemContent = null;
			m_viewModel.ItemID = RBOItems.DiscoveredItemIDNotSet;

			// -1 means the unreviewed count is unknown until the next set load.
			m_viewModel.UnreviewedCount = -1;

			m_viewModel.CappedSetAlertData.IsVisible = false;
			m_viewModel.PartialIngestionAlertData.IsVisible = false;
		}

		private IList<long> SelectedItemIDs
		{
			get
			{
				List<long> itemIDs = new List<long>();
				foreach (DiscoveryItemDS.DiscoveryItemRow item in m_viewModel.SelectedItems)
					itemIDs.Add(item.DiscoveredItemID);
				return itemIDs;
			}
		}

		/// <summary>
		/// The facet is collapsed and marked as loading, then recounted on its own.
		/// </summary>
		private void UpdateFacetValuesAsync(Facet facet)
		{
			// UI is able to show more values for a facet once it contains no less than
			// [[some number]] values.  The expand facet handler of the UI doesn't blindly
			// expand facets any more, it checks the number of fv's first, and only does
			// something if enough values are present.  The implication is that we can expand
			// facets here whenever we like, knowing the UI won't get into 'show more' mode
			// whenever the facets are cleared or updated here.
			m_view.DisplayFacet(facet, false);

			// Display loading message while we work
			m_view.DisplayFacetLoading(facet);

			// these facets don't go stale - they'll be repopulated with the recommended
			// facets when the search is next applied.
			FacetCollection facetsToUpdate = new FacetCollection();
			facetsToUpdate.Add(facet);
			UpdateFacetsAsync(facetsToUpdate);
		}

		private void LoadInitialData()
		{
			if (m_viewModel.Mode == ReviewMode.Review)
			{
				m_viewModel.ToolTips = new ToolTips(m_model.ShortCutKeys);

				PopulateCommentLists();

				m_filterViewManager.PopulateFilterViews();
				m_caseManager.PopulateOnbehalfOfList();
				m_caseManager.PopulateCaseList();
				PopulateStatuses();
			}
		}

		private void PopulateStatuses()
		{
			// When reviewing items, the appraisal/escalation status dropdowns are databoudn directly to the 
			// Audit.AuditRBO/Marking.MarkingRBO output, and this changes on case load.
			if (m_model.IsDiscovery == false)
			{
				m_viewModel.AppraisalStatuses = m_model.AppraisalStatusDS;
				m_viewModel.EscalationStatuses = m_model.EscalationStatusDS;
			}
		}
		
		private void PopulateCommentLists()
		{
			// Canned comments (array of strings)
			m_viewModel.StandardReviewComments = new List<Comment>();
			int maxCannedCommentID = 0;

			// there are no canned comments in Discovery mode.  Use an empty
			// collection in order for databinding to behave itself.
			if (m_viewModel.IsDiscovery == false)
			{
				CannedCommentsDS cc = m_model.GetCannedComments();
				if (cc != null)
				{
					foreach (CannedCommentsDS.CannedCommentsRow row in cc.CannedComments)
					{
						m_viewModel.StandardReviewComments.Add(
							new Comment(row.CannedCommentID, Comment.CommentType.Canned, 
							row.ShortComment, row.FullComment));

						// Note the max - this may get overridden either by 
						// the number/id of user comments, so that unique ID's
						// are used throughout.
						maxCannedCommentID = 
							Math.Max(maxCannedCommentID, row.CannedCommentID);
					}
				}
			}

			// User comments (collection of strings)
			m_viewModel.UserComments = new List<Comment>();
			
			// Leave space for any future canned comments that may be added
			int userCommentID = maxCannedCommentID + 1000;   
			foreach (string commentText in m_viewModel.ReviewPreferences.Comments)
			{
				// We use the value twice to retain behaviour with old listbox
				m_viewModel.UserComments.Add(new Comment(userCommentID++, 
					Comment.CommentType.Freeform, commentText, commentText));
			}
		}

		private void PopulateReviewGridColumns()
		{
			ReviewGridColumnDefinitionBuilder builder = new ReviewGridColumnDefinitionBuilder();

			// User may have none in preferences, in which case we want to populate the defaults
			if (m_viewModel.ReviewPreferences.ReviewColumns == null ||
				m_viewModel.ReviewPreferences.ReviewColumns.Count == 0)
			{
				m_viewModel.ReviewPreferences.ReviewColumns = builder.Build(m_context.AppConfig.ReviewGridFile);
			}
			else
			{
				// Otherwise just ensure that localised strings will appear everywhere in viewmodel
				builder.PopulateCaptions(m_viewModel.ReviewPreferences.ReviewColumns);

				// Also ensure that any new ones that the user doesn't know about are added at the end.
				builder.AddMissingColumns(m_viewModel.ReviewPreferences.ReviewColumns);
			}
		}

		private void LoadAppPrefs()
		{
			try
			{
				BrushConverter converter = new BrushConverter();
				m_viewModel.FolderDeptItemForegroundBrush = (Brush)converter.ConvertFrom(m_context.AppConfig.FolderDeptItemForegroundColour);
			}
			catch (Exception e)
			{
				Diag.LogEx(this, e, "AppConfig.FolderDeptItemForegroundColour is invalid brush.");
				// An invalid brush string in configuration falls back to blue rather than failing
				// initialisation.
				m_viewModel.FolderDeptItemForegroundBrush = Brushes.Blue;
			}
		}

		private FacetCollection GetCleanFacets(int caseID)
		{
			FacetCollection facets = m_facetBuilder.GetFacets(ReviewMode.Review, m_viewModel.EscalationMode, caseID, m_viewModel.IsAnalyticsEnabledForCase, m_model);
			SetPrincipalIDFacetFromAssignmentModel(facets);

			// Bit of a hack, but do it anyway...  can only view appraisal and appraiser data if 
			// appraise btn would be visible, so remove it otherwise - it'll cause RBO error otherwise
			if (!m_viewModel.CanAppraiseInAllSelectedCases)
			{
				facets.Remove(FacetNames.AppraisalID);
				facets.Remove(FacetNames.AppraiserID);
			}

			// When reviewing other users' escalations, the Unset escalation value is removed as a
			// filter choice.
			if (m_viewModel.EscalationMode == ReviewEscalationMode.EscalationReview)
			{
				Facet esc = facets[FacetNames.EscalationID];
				if (esc != null)
				{
					string strVal = ((int)EscalationStatus.Unset).ToString();
					if (esc.FacetValues.Contains(strVal))
						esc.FacetValues.Remove(strVal);
				}
			}
	
			return facets;
		}

		private FacetCollection GetCleanFacetsForSearchPreview(int searchID)
		{
			FacetCollection facets = 
				m_facetBuilder.GetFacets(ReviewMode.SearchPreview, m_viewModel.EscalationMode, searchID, m_viewModel.IsAnalyticsEnabledForCase, m_model);
			SetPrincipalIDFacetFromAssignmentModel(facets);

			return facets;
		}

		#endregion

		#region Facet, value, notification population

		internal void ApplyFilterAsync()
		{
			// make sure the current user Review filter settings are valid first.
			// If not, don't launch the background thread, because we'll just
			// get another exception
			if (!ValidateFilter())
				return;

			AnalyticsUtils.ThrowIfAnalyticsStatusChanged(m_viewModel, m_model);
			// Add to the list of saved searches if it's new
			if (!string.IsNullOrEmpty(m_viewModel.QuickSearchText) &&
				!m_viewModel.SavedQuickSearches.Contains(m_viewModel.QuickSearchText))
				m_viewModel.SavedQuickSearches.Insert(0, m_viewModel.QuickSearchText);

			// Get context info
			FacetFilter filter = new FacetFilter(m_viewModel.Facets);

			// Clear the old item set, and show progress on the UI, because we don't want the user
			// deselecting an item and expecting the set to still be there
			InvalidateItemSet();
			m_view.ShowProgress(true, RRes.Get("Review_ItemSetLoading"), -1, -1, -1);

			// Load the set
			m_reviewSetLoader = new ReviewSetLoader(m_model, m_viewModel);
			m_reviewSetLoader.ReviewSetLoadCompleted += 
				new ReviewSetLoadCompletedEventHandler(ReviewSetLoader_ReviewSetLoadCompleted);
			m_reviewSetLoader.LoadItemSetAsync(filter);

			// Record last used case
			if (m_viewModel.CaseID != -1)
			{
				// The case moves to the front of the recent-case list, so it is never listed
				// twice. The admin preferences list is updated the same way when it exists.
				m_viewModel.ReviewPreferences.LastAccessedCases.RemoveCase(m_viewModel.CaseID);
				m_viewModel.ReviewPreferences.LastAccessedCases.Push(new CaseAccess(m_viewModel.CaseID));
				if (AccApplication.Current.AppContext.UserPreferences != null && AccApplication.Current.AppContext.UserPreferences.AdminPreferences != null)
				{
					AccApplication.Current.AppContext.UserPreferences.AdminPreferences.LastAccessedCases.RemoveCase(m_viewModel.CaseID);
					AccApplication.Current.AppContext.UserPreferences.AdminPreferences.LastAccessedCases.Push(new CaseAccess(m_viewModel.CaseID));
				}
			}
		}

		private bool ValidateFilter()
		{
			bool isValid = true;

			// Only quick searches are validated, by generating the query once. The
			// exception type picks a localised message, and any other error shows its own text.
			if (m_viewModel.ReviewPreferences.ReviewLayout.SearchType == ReviewSearchType.Simple &&
				!string.IsNullOrEmpty(m_viewModel.QuickSearchText))
			{
				try 
				{
					QuickSearchQuery query = m_viewModel.QuickSearchQuery;
					FTSQueryGenerator gen = 
						new FTSQueryGenerator(query.Query, query.Columns, query.SearchType);
					gen.GenerateSQL();
				}
				catch (BooleanQueryTokeniserException ex)
				{
					m_viewModel.QuickSearchError = 
						string.Format(RRes.Get("Review_BooleanQueryTokeniserException_" + ex.Type.ToString()), ex.ExtraData);
					isValid = false;
				}
				catch (FTSQueryGeneratorException ex)
				{
					m_viewModel.QuickSearchError =
						string.Format(RRes.Get("Review_FTSQueryGeneratorException_" + ex.Type.ToString()), ex.ExtraData);
					isValid = false;
				}
				catch (Exception ex)
				{
					m_viewModel.QuickSearchError = ex.Message;
					isValid = false;
				}
			}

			// The error text is only cleared on success, so a failed check leaves its message in
			// place.
			if (isValid)
				m_viewModel.QuickSearchError = null;

			return isValid;
		}

		private void UpdateUnreviewedCount()
		{
			if (m_viewModel.Mode == ReviewMode.Review)
			{
				m_viewModel.UnreviewedCount = GetUnreviewedCount();
			}
		}

		private int GetUnreviewedCount()
		{
			// Need to set the filter to the current selection
			int unreviewedCount = m_model.RBOItems.GetStatusCount(ItemSetID, (int)MarkStatusEnum.Unreviewed);
			return unreviewedCount;
		}

		private void UpdateDisplayedFacetsAsync()
		{
			UpdateFacetsAsync(Facet.GetDisplayedFacets(m_viewModel.Facets));
		}

		private void UpdateFacetsAsync(FacetCollection facetsToUpdate)
		{
			ReviewFacetUpdater facetUpdater = new ReviewFacetUpdater(this, m_view, m_viewModel, m_model, facetsToUpdate);
			facetUpdater.Start();
		}

		/// <summary>
		/// Returns true only when the error was one of the known recoverable kinds and the UI has
		/// been reset for it. Callers rethrow on false. The checks run in order, and the first
		/// match wins.
		/// </summary>
		internal bool HandleExpectedExceptions(Exception ex)
		{
			bool handled = false;

			// We allow reentrant RBO conmmunications to the listing RBO!  This results in the 
			// ItemSetExpiredException, and the user can just deal with this by reloading the set.
			bool isItemSetExpired = Diag.IsItemSetExpiredException(ex);
			if (isItemSetExpired)
			{
				m_view.ShowAlert(Alerts.ItemSetExpired);
				InvalidateItemSet();
				UpdateDisplayedFacetsAsync();
				handled = true;
			}

			// There's no real way to recover here, so abort and reload the home page, which has the alert
			if (!handled && ex is AnalyticsMismatchException)
			{
				m_view.ShowAlert(Alerts.AnalyticsStatusChanged);
				SwitchCase(m_viewModel.CaseID);
				handled = true;
			}

			// Generic - now case is analytics-disabled
			if (!handled)
			{
				// As a final fallback, the analytics status is re-read. A change there is treated
				// as the cause of the failure, and the case is reloaded.
				bool analyticsChanged = AnalyticsUtils.UpdateAnalyticsStatus(m_viewModel, m_model);
				if (analyticsChanged)
				{
					m_view.ShowAlert(Alerts.AnalyticsStatusChanged);
					SwitchCase(m_viewModel.CaseID);
					handled = true;
				}
			}
			return handled;
		}

		private bool HasFolderBeenPromoted()
		{
			bool promoted = false;

			// Was it previously a folder?  If it now is not a folder, it's been promoted since it was last seen by user
			if (m_viewModel.WasFolderWhenLoaded == true)
			{
				// Is the folder gone?
				int caseID = m_viewModel.CaseID;
				CaseEntity ce = m_model.GetCaseSummary(caseID);
				if (ce != null && ce.FolderType == ALRIDEX.Accelerator.Case.FolderType.NotFolder)
				{
					// Yep, it's been promoted.  Update data in view model.
					promoted = true;
					foreach (CaseEntity entity in m_viewModel.Cases)
					{
						if (entity.ID == caseID)
						{
							entity.FolderType = ce.FolderType;
							break;
						}
					}
					// The entity was changed in place, so a notification is raised by hand for
					// bindings on the current case.
					m_viewModel.NotifyPropertyChanged(ReviewViewModel.CasePropertyName);
				}
			}
			return promoted;
		}

		#endregion

		#region Misc properties

		/// <summary>
		/// Convenience method that assists in expressing a common conditional expression, and
		/// should make the code more readable too.
		/// </summary>
		private int ItemSetID
		{
			get { return m_model.ItemSetID; }
		}

		#endregion

		#region Handlers for tagging operations

		private void UpdateDisplayTagsFromSelectedItems()
		{
			if (m_tagsManager != null)
				m_tagsManager.UpdateDisplayTagsFromSelectedItems();
		}

		private void LoadDisplayTags()
		{
			if (m_tagsManager != null)
				m_tagsManager.LoadDisplayTags();
		}

		#endregion

		#region Chains to attachment history

		private void OnLoadEscalatedItemsForEscalationReview()
		{
			// Chained from Alert fired off when user applies filter that matches no items.
			// Switch to a case where a filter like this might yield results
			m_viewModel.ReviewPreferences.EscalationMode = ReviewEscalationMode.EscalationReview;
			m_filterViewManager.SetFilterViewToCustom(true);

			// Make sure that escalated items are what will get matched when the filter is
			// re-applied in the new mode
			Facet facet = Facet.GetFacet(m_viewModel.Facets, FacetNames.EscalationID);
			// If the escalation facet is absent, no filter is applied and the mode change stands
			// alone.
			if (facet != null)
			{
				facet.SelectValue(((int)EscalationStatus.Open).ToString());
				ApplyFilterAsync();
			}
		}

		#endregion
	}
}
