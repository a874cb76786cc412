/*
 * Moves review preferences between the application's user preferences and the ReviewViewModel held
 * by the presenter context. Load picks the preference object by the view model's mode: the stored
 * review preferences, the stored search preview preferences, or a fresh unstored object for any
 * other mode. It then fills in missing values and copies sort orders, page size, font size and
 * searches onto the view model. Save runs the other way, writing comments, searches, sort orders
 * and filter choices back into ReviewPreferences, so that property must be set, as Load does,
 * before Save is called.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Accelerator.Client.Common.Application;
using ALRIDEX.Accelerator.Common;
using ALRIDEX.Accelerator.Interfaces;
using ALRIDEX.Accelerator.Interfaces.Review;

namespace Accelerator.Client.Review
{
    /// <summary>
    /// This class manages the user preferences, loading and saving.
    /// </summary>
    public class UserPreferencesManager
    {
        /// <summary>
        /// The context supplies the view model and the AppConfig page size limits.
        /// </summary>
        ReviewPresenterContext m_context;
        ReviewViewModel m_viewModel;

        /// <summary>
        /// Constructor
        /// </summary>
        public UserPreferencesManager(ReviewPresenterContext context)
        {
            m_context = context;
            // The view model is read once here, so a later change to context.ViewModel is not
            // picked up.
            m_viewModel = context.ViewModel;
        }

        /// <summary>
        /// Load preferences from our Application context
        /// </summary>
        public void Load()
        {
            if (m_viewModel.Mode == ReviewMode.Review)
            {
                // The stored object is assigned, not copied, so later edits to the view model's
                // ReviewPreferences go straight into the application's user preferences.
                var userPrefs = AccApplication.Current.AppContext.UserPreferences.ReviewPreferences;
                if (userPrefs == null)
                {
                    userPrefs = new ReviewPreferences();
                    AccApplication.Current.AppContext.UserPreferences.ReviewPreferences = userPrefs;
                }

                //--- set the preferences local to our presenter.				
                m_viewModel.ReviewPreferences = userPrefs;

                //--- Always put the X-System one on the advanced searches
                var systemasl = new AdvancedSearch("-1", null);
                // The list is rebuilt on every Load with the "-1" entry first and selected. Save
                // skips that ID, so it is never stored with the rules.
                m_viewModel.AdvancedSearches = new AdvancedSearchCollection();
                m_viewModel.AdvancedSearches.Add(systemasl);
                m_viewModel.SelectedAdvancedSearch = systemasl;

                //--- Set the AdvancedSearches from the pref
                if (m_viewModel.ReviewPreferences.AdvancedSearches != null)
                {
                    foreach (RuleEntity rule in m_viewModel.ReviewPreferences.AdvancedSearches)
                    {
                        m_viewModel.AdvancedSearches.Add(new AdvancedSearch(rule));
                    }
                }


                // Missing assignment options and quick search lists are created here, so the code
                // below and Save can use them without null checks.
                if (m_viewModel.ReviewPreferences.AssignmentOptions == null)
                {
                    m_viewModel.ReviewPreferences.AssignmentOptions = new AssignmentOptions(ReviewAssignmentModel.SelfAssignment, 100);
                }

                if (m_viewModel.ReviewPreferences.SavedQuickSearches == null)
                {
                    m_viewModel.ReviewPreferences.SavedQuickSearches = new List<string>();
                }

                // The view model gets its own observable copy of the quick searches. Save copies
                // them back, capped at 20.
                m_viewModel.SavedQuickSearches = new ObservableCollection<string>(m_viewModel.ReviewPreferences.SavedQuickSearches);
                // A stored page size above the configured maximum is clamped to it; for example,
                // 500 with a maximum of 200 becomes 200. This happens only in review mode and
                // before the -1 default below.
                if (m_viewModel.ReviewPreferences.ReviewLayout.PageSize > m_context.AppConfig.MaximumPageSize)
                {
                    m_viewModel.ReviewPreferences.ReviewLayout.PageSize = m_context.AppConfig.MaximumPageSize;
                }
            }
            else if (m_viewModel.Mode == ReviewMode.SearchPreview)
            {
                var preferences = AccApplication.Current.AppContext.UserPreferences.SearchPreviewPreferences;
                if (preferences == null)
                {
                    preferences = new ReviewPreferences();
                    AccApplication.Current.AppContext.UserPreferences.SearchPreviewPreferences = preferences;

                    // Only newly created search preview preferences get a filter pane width of 30,
                    // while stored ones keep their own.
                    preferences.ReviewLayout.FilterPaneWidth = 30;
                }
                m_viewModel.ReviewPreferences = preferences;
            }
            else
            {
                // Any other mode uses an object that is not stored in the application context, so
                // nothing carries over between sessions.
                m_viewModel.ReviewPreferences = new ReviewPreferences();
            }

            //--- Defaults
            if (m_viewModel.ReviewPreferences.ItemListSortOrder == null)
            {
                // In every mode, a missing item list sort order and a missing fetch sort order
                // both fall back to the same default.
                m_viewModel.ReviewPreferences.ItemListSortOrder = ItemSortUtils.DefaultSortOrder;
            }

            if (m_viewModel.ReviewPreferences.FetchSortOrder == null)
            {
                m_viewModel.ReviewPreferences.FetchSortOrder = ItemSortUtils.DefaultSortOrder;
            }

            // These are copied after the defaults are filled, so the view model sees the defaulted
            // values.
            m_viewModel.FetchSortOrder = m_viewModel.ReviewPreferences.FetchSortOrder;
            m_viewModel.ItemSetSortOrder = m_viewModel.ReviewPreferences.ItemListSortOrder;

            //--- The page size is stored at -1 even if not present.
            if (m_viewModel.ReviewPreferences.ReviewLayout.PageSize == -1)
            {
                // A page size of -1 becomes the configured default, or 100 when that default is 0.
                // For example, a DefaultPageSize of 0 gives 100 and a DefaultPageSize of 50 gives
                // 50.
                m_viewModel.ReviewPreferences.ReviewLayout.PageSize = m_context.AppConfig.DefaultPageSize == 0 ? 100 : m_context.AppConfig.DefaultPageSize;
            }

            m_viewModel.FontSizes.Default = m_viewModel.ReviewPreferences.ReviewLayout.FontSize;


        }

        /// <summary>
        /// Saves the user preferences to the application context
        /// </summary>
        public void Save()
        {
            // The using block disposes the TraceTimer when it ends, so the timer covers the whole
            // save.
            using (var timer = new TraceTimer("Save user preferences"))
            {
                var prefs = m_viewModel.ReviewPreferences;
                if (m_viewModel.Mode == ReviewMode.Review)
                {
                    prefs.Comments.Clear();
                    const int maxComments = 20;
                    // The counter starts at 1 and is raised after each add, so after the 20th
                    // comment it reaches 21, exceeds maxComments and stops the loop. At most 20
                    // comments are kept.
                    var commentCount = 1;
                    foreach (Comment comment in m_viewModel.UserComments)
                    {
                        prefs.Comments.Add(comment.FullComment);
                        if ((++commentCount) > maxComments)
                        {
                            break;
                        }
                    }

                    //--- Clean the previous results out of the advanced searches
                    prefs.AdvancedSearches.Clear();
                    foreach (AdvancedSearch advSearch in m_viewModel.AdvancedSearches)
                    {
                        // The "-1" entry added by Load is skipped. Clearing ParsedSql changes the
                        // rule object the view model still holds.
                        if (advSearch.ID != "-1")
                        {
                            advSearch.Rule.ParsedSql = null;
                            prefs.AdvancedSearches.Add(advSearch.Rule);
                        }
                    }

                    prefs.ItemListSortOrder = m_viewModel.ItemSetSortOrder;
                    prefs.FetchSortOrder = m_viewModel.FetchSortOrder;
                    prefs.CaseID = m_viewModel.CaseID;

                    // SelectedFilterView is used here and below without a null check, so it must
                    // be set before Save in review mode. The default preset follows it only when
                    // SaveCurrentFilterPresetOnExit is on.
                    if (prefs.FilterOptions.SaveCurrentFilterPresetOnExit)
                    {
                        prefs.FilterOptions.DefaultPresetID = m_viewModel.SelectedFilterView.ID;
                    }
                    
                    //--- Look for CVAF filter text
                    if (m_viewModel.SelectedFilterView.Type == FilterViewType.Implicit)
                    {
                        // Only implicit filter views are refreshed from the current facets, and
                        // other types are left as they are.
                        FilterViewHelpers.PopulateFilterViewFromFacets(m_viewModel.SelectedFilterView, m_viewModel.Facets);
                    }

                    // A new list replaces the stored one. The break at i == 20 keeps indices 0 to
                    // 19, so at most the first 20 quick searches are stored, in order.
                    m_viewModel.ReviewPreferences.SavedQuickSearches = new List<string>();
                    for (int i = 0; i < m_viewModel.SavedQuickSearches.Count; i++)
                    {
                        if (i == 20)
                        {
                            break;
                        }

                        m_viewModel.ReviewPreferences.SavedQuickSearches.Add(m_viewModel.SavedQuickSearches[i]);
                    }
                }
                else if (m_viewModel.Mode == ReviewMode.SearchPreview)
                {
                    // Search preview saves only the item list sort order, and other modes save
                    // nothing.
                    prefs.ItemListSortOrder = m_viewModel.ItemSetSortOrder;
                }
            }
        }
    }
}
