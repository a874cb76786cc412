/*
 * Refreshes the values of a set of facets on a BackgroundWorker so the review screen stays
 * responsive. Start hands the facet collection to the worker. DoWork repopulates each facet in
 * turn, keeping the user's selections across the refresh. It reports each finished facet as
 * progress, so the view can show facets one at a time instead of waiting for all of them. Values
 * come from ReviewFacetValuePopulator, and the model's ItemSetID picks between the item-set query
 * and the plain query. Tag facet values then get group-qualified display names. An expired item
 * set ends the work quietly. Other errors reach RunWorkerCompleted, where the presenter either
 * handles them or they are rethrown.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using Accelerator.Client.Common;
using ALRIDEX.Accelerator.Application;
using ALRIDEX.Accelerator.Common;
using ALRIDEX.Accelerator.Items;

namespace Accelerator.Client.Review
{
    /// <summary>
    /// Asyncronous thread to ensure interactive performance while retrieving, and subsequently displaying, the facets
    /// configured for the current case selected by the current user.
    /// </summary>
    internal class ReviewFacetUpdater
    {
        #region Fields

        /// <summary>
        /// Facets to refresh, passed to the worker as its argument. If this collection is empty,
        /// Start does nothing.
        /// </summary>
        private FacetCollection m_facetsToUpdate;
        private ReviewPresenter m_presenter;
        private IReviewView m_view;
        private ReviewModel m_model;
        private ReviewViewModel m_viewModel;

        #endregion  // Fields

        #region Public methods

        /// <summary>
        /// Only stores references. No work runs until Start is called.
        /// </summary>
        public ReviewFacetUpdater(ReviewPresenter presenter, IReviewView view, ReviewViewModel viewModel, ReviewModel model, FacetCollection facetsToUpdate)
        {
            m_presenter = presenter;
            m_model = model;
            m_view = view;
            m_viewModel = viewModel;
            m_facetsToUpdate = facetsToUpdate;
        }

        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        public void Start()
        {
            // With no facets, no worker is created, so neither the view nor the completion handler
            // is touched.
            if (m_facetsToUpdate.Count < 1)
            {
                return;
            }

            BackgroundWorker bw = new BackgroundWorker();

            // Specify that the BackgroundWorker is capable of progress reporting.
            bw.WorkerReportsProgress = true;
            // Progress reporting must be enabled before DoWork calls ReportProgress, otherwise
            // BackgroundWorker throws InvalidOperationException.
            bw.ProgressChanged += this.bwFacetUpdate_ProgressChanged;

            // Add the functionality to run asyncronously
            bw.DoWork += this.bwFacetUpdate_DoWork;
            bw.RunWorkerCompleted += this.bwFacetUpdate_RunWorkerCompleted;

            bw.RunWorkerAsync(m_facetsToUpdate);
        }

        #endregion  // Public methods

        #region Private methods

        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        private void bwFacetUpdate_DoWork(object sender, DoWorkEventArgs e)
        {
            CultureHelper.SetThreadCulture();

            try
            {
                BackgroundWorker bw = (BackgroundWorker)sender;

                FacetCollection allFacets = e.Argument as FacetCollection;
                if (allFacets != null)
                {
                    // Populate available facets
                    foreach (Facet facet in allFacets)
                    {
                        // Selections are saved before repopulation replaces the facet's values and
                        // are restored afterwards, so the user's checked values survive the
                        // refresh.
                        facet.SaveSelectedValues();
                        this.PopulateFacetValues(facet);
                        facet.RestoreSelectedValues(true);
                        // The percentage is unused and fixed at 0. The facet travels in UserState
                        // so ProgressChanged can display it as soon as it is ready.
                        bw.ReportProgress(0, facet);
                    }
                }
            }
            catch (Exception ex)
            {
                // If facet updating is aborted because the item set expires, don't throw the exception.
                if (Diag.IsItemSetExpiredException(ex))
                {
                    // The exception is logged and swallowed, so the worker completes without an
                    // error. Facets not yet reached keep their old values.
                    Diag.LogEx(this, ex, "Facet update failed due to item set expiry.");
                }
                else
                {
                    // Any other exception is rethrown and arrives as e.Error in
                    // RunWorkerCompleted.
                    throw;
                }
            }
        }

        private void bwFacetUpdate_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Any other kind of user state casts to null and is ignored.
            Facet facet = e.UserState as Facet;

            if (facet != null)
            {
                // Display
                m_view.DisplayFacet(facet, false);
            }
        }

        private void bwFacetUpdate_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                // The presenter decides whether the error is a case it already handles. Only
                // errors it does not recognise are rethrown from the completion handler.
                bool isExpected = m_presenter.HandleExpectedExceptions(e.Error);

                if (!isExpected)
                {
                    throw e.Error;
                }
            }
        }

        private void PopulateFacetValues(Facet facet)
        {
            // Reviewer-tag handling is requested only when self-assignment is the active
            // assignment model. Null assignment options count as false.
            bool assignReviewerTag = m_viewModel.AssignmentOptions != null && m_viewModel.AssignmentOptions.AssignmentModel == ALRIDEX.Accelerator.Interfaces.Review.ReviewAssignmentModel.SelfAssignment;

            // With no item set (ItemSetID equals NoValue), values come from the current search
            // criteria; otherwise they are read from the stored item set. Both branches pass the
            // preview's search ID in search preview mode and NoValue in any other mode.
            if (m_model.ItemSetID == Consts.NoValue)
            {
                ReviewFacetValuePopulator.Instance.PopulateFacetValues(m_viewModel.OnBehalfOfID, m_viewModel.CaseIDs, m_viewModel.EscalationMode,
                    m_viewModel.Mode == ReviewMode.SearchPreview ? m_viewModel.SearchPreviewData.SearchID : Consts.NoValue, m_model.RBOItems, m_viewModel.Facets, facet,
                    m_viewModel.SearchCriteria.SimpleSearch, m_viewModel.SearchCriteria.AdvancedSearchRule, assignReviewerTag);
            }
            else
            {
                ReviewFacetValuePopulator.Instance.PopulateFacetValuesFromItemSet(m_viewModel.OnBehalfOfID, m_viewModel.CaseIDs, m_viewModel.EscalationMode,
                    m_viewModel.Mode == ReviewMode.SearchPreview ? m_viewModel.SearchPreviewData.SearchID : Consts.NoValue, m_model.RBOItems, m_model.ItemSetID,
                    m_viewModel.Facets, facet, m_viewModel.SearchCriteria.SimpleSearch, m_viewModel.SearchCriteria.AdvancedSearchRule, assignReviewerTag);
            }

            // Any additional post processing that can't happen in the facet population itself because it requires some additional information.
            this.PostProcessFacetValueDisplayNames(facet);
        }

        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        private void PostProcessFacetValueDisplayNames(Facet facet)
        {
            // Only the facet with ID "tagid" is rewritten, and only when tags are loaded. For
            // example, a filter value of "42" that matches tag 42 in a single-selection group gets
            // a display name built from the group name and the tag name. Tags in other groups keep
            // the populator's name.
            if (facet.ID == "tagid" && m_viewModel.Tags != null && m_viewModel.Tags.Count > 0)
            {
                // Special case: Tags single and multi-select as displayed facet values have tag group names prepended if the tag group has the single select behaviour.
                // Do the post processing here because the populator doesn't populate the display name, only the filter value.
                foreach (FacetValue facetValue in facet.AllFacetValues)
                {
                    if (facetValue.FilterValue != null)
                    {
                        int tagID;
                        // Filter values that do not parse as integers are left unchanged, as are
                        // tags that are not found in the list.
                        if (Int32.TryParse(facetValue.FilterValue.ToString(), out tagID))
                        {
                            // The view model's tags are copied into a List so List.Find can search
                            // them. The first tag with a matching ID wins.
                            List<TagWithGroup> tagsWithGroupsList = new List<TagWithGroup>(m_viewModel.Tags);
                            TagWithGroup tagWithGroup = tagsWithGroupsList.Find(p_twg => p_twg.Tag.ID == tagID);
                            if (tagWithGroup != null)
                            {
                                // The group behaviour is compared by its integer value against
                                // TagGroupBehavior.SingleSelection.
                                if ((int)tagWithGroup.Group.GroupBehaviour == (int)ALRIDEX.Accelerator.Marking.TagGroupBehavior.SingleSelection)
                                {
                                    // The localized format receives the group name first and the
                                    // tag name second.
                                    facetValue.DisplayName = string.Format(RRes.Get("Review_SingleSelectTagSummaryDisplayFormat"), tagWithGroup.Group.Name, tagWithGroup.Tag.Name);
                                }
                            }
                        }
                    }
                }
            }
        }

        #endregion  // Private methods
    }
}
