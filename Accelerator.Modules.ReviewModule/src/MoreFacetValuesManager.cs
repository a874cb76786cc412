using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Data;
using ALRIDEX.Accelerator.Interfaces;
using ALRIDEX.Accelerator.Interfaces.Review;
using Accelerator.Client.Common;
using ALRIDEX.Accelerator.Client;
using System.Collections.Generic;
using ALRIDEX.Accelerator.Interfaces.TypedDatasets;
using System.Windows.Data;

namespace Accelerator.Client.Review
{
	/// <summary>
	/// This class serves the review screen by filling and updating the more
	/// facet values picker, and by responding to user actions 
	/// Operations include displaying more facet values, picking facet values, and
	/// adding new facet values
	/// </summary>
	internal class MoreFacetValuesManager
	{
		private IReviewView m_view;
		private ReviewModel m_model;
		private ReviewViewModel m_viewModel;

		public MoreFacetValuesManager(IReviewView view, ReviewViewModel viewModel, ReviewModel model)
		{
			m_model = model;
			m_view = view;
			m_viewModel = viewModel;
		}
		
		/// <summary>
		/// Shows the facet picker part of the custom window.
		/// </summary>
		public void ShowMoreFacetValues(Facet facet)
		{
			FacetValuesPickerData valuesData = new FacetValuesPickerData(facet);
			// This caps how many values one picker query asks for. The same number decides when
			// the item-set merge runs.
			valuesData.MaxValuesToDisplay = 5000;
			
			m_viewModel.FacetValuesPickerData = valuesData;

			// Display the window
			m_view.DisplayFacetValuePicker();
		}

		/// <summary>
		/// This method is the response to the click of the Add selected button
		/// It goes through the selected facet values
		/// and adds them to the facet in parent window
		/// </summary>
		public void AddSelectedFacetValues()
		{
			FacetValuesPickerData valuesData = m_viewModel.FacetValuesPickerData;
			IList<string> newFacetValues = valuesData.SelectedValues;
			// Make sure valid selection has been made
			if (newFacetValues.Count > 0)
			{
				Facet facet = valuesData.Facet;

				// Go through all the newly selected facet values and add them to the
				// main window
				foreach (string facetValueID in newFacetValues)
				{
					int counter = -1;
					string facetValueDisplayName = null;
					// just iterate along the selected source collection, as the data is exactly
					// the same, and it allows us to pull out the original display name if it has one
					foreach (DataRowView row in valuesData.FacetValues.SourceCollection)
					{
						// IDs are compared as strings. If no row matches, counter stays at -1 and
						// the display name stays null.
						if (row["id"].ToString() == facetValueID)
						{
							counter = Convert.ToInt32(row["count"]);
							if (row["displayname"] is DBNull)
							{
								// A matching row with no display name yields an empty string, not
								// null, so the ID fallback below does not apply to it.
								facetValueDisplayName = "";
								break;
							}
							else
							{
								facetValueDisplayName = (string)row["displayname"];
								break;
							}
						}
					}


					// Null here means the ID was not found in the picker rows, so the ID itself is
					// used as the display name.
					if (facetValueDisplayName == null)
					{
						facetValueDisplayName = facetValueID.ToString();
					}


					// If the value is present in current results, then just update the
					// selected property to true.
					if (facet.FacetValues.Contains(facetValueID))
					{
						FacetValue value = facet.FacetValues[facetValueID];
						value.UserAdded = true;
						value.Selected = true;
					}
					// If the value isn't present in the current results, add it
					else
					{
						FacetValue value = new FacetValue(facet, facetValueID, facetValueDisplayName, facetValueID);
						value.Selected = true;
						value.UserAdded = true;
						value.Count1 = counter;
						// Inserting at index 0 puts values added by the user ahead of the values
						// from the current results.
						facet.FacetValues.Insert(0, value);
					}
				}

				m_view.DisplayFacet(facet, false);
			}
		}

		/// <summary>
		/// Responds to the user clicking the filter button
		/// </summary>
		public void ApplyFacetValueFilter()
		{
			// go and get the filtered facet values

			FacetValuesPickerData valuesData = m_viewModel.FacetValuesPickerData;
			FacetValueCountsDS.FacetValueCountsDataTable data 
				= GetFacetValuesForPicker(valuesData.Facet, valuesData.MaxValuesToDisplay, valuesData.SortOrder, valuesData.DisplayNameFilter);
			// The picker is given a new view over the returned table's default view, which
			// replaces the previous list.
			valuesData.FacetValues = new ListCollectionView(data.DefaultView);
		}

		/// <summary>
		/// Prompts the user for a date range and add it as a facet value to the given facet 
		/// </summary>
		/// <param name="facet">the facet that is date facet and a new date range value need to be added to it</param>
		public bool PickDateRangeValueForFacet(Facet facet)
		{
			if (facet == null)
			{
				// With no facet, the user is never prompted and nothing is added.
				return false;
			}

			bool hasSelectedValue = false;

			//Prompt the user for the date range of the filter value
			FacetValueRange<DateTime> range = m_view.GetDateRangeFromUser();

			// if the user selected a range, just add it to the view
			if (range != null)
			{
				// Return if the date selected is all (can't add all date as a value)
				if (!DateUtils.IsMinDate(range.Minimum) || !DateUtils.IsMaxDate(range.Maximum))
				{
					FacetValue fv = FacetValueHelpers.BuildDateRangeFacetValue(facet, range.Minimum, range.Maximum, true);


					// If the value is present in current results, then just update the
					// selected property to true.
					if (facet.FacetValues.Contains(fv.ID))
					{
						fv = facet.FacetValues[fv.ID];
						fv.UserAdded = true;
						fv.Selected = true;
					}
					// If the value isn't present in the current results, add it
					else
					{
						facet.FacetValues.Insert(0, fv);
					}

					m_view.DisplayFacet(facet, false);
					hasSelectedValue = true;
				}
			}

			return hasSelectedValue;
		}

		/// <summary>
		/// Method that returns the filtered facet values according to the given session filters
		/// </summary>
		/// <param name="facet">the facet whose values are retrieved</param>
		/// <param name="count">the top number of facet values to retrieve</param>
		/// <param name="sortOrder">The sort order for the values</param>
		/// <param name="displayNameFilter">A wildcard filter for the display name</param>
		/// <returns>The list of facet values</returns>
		private FacetValueCountsDS.FacetValueCountsDataTable GetFacetValuesForPicker(Facet facet, int count, 
			SortOrder sortOrder, string displayNameFilter)
		{
			FacetValueCountsDS.FacetValueCountsDataTable data = null;

			// If this facet failed earlier, an empty filter is used, the search terms are dropped,
			// and every count is set to -2 further down.
			bool canEvenGetValues = !facet.FailedToGetValues;

			FacetFilter appliedFilter = null;

			//cannot create a filter from these unless the facet had a valid query
			if(canEvenGetValues)
			{
				//these will not be blank as we didn't fail to get the values
				appliedFilter = new FacetFilter(m_viewModel.Facets);
			}
			else
			{   //build an empty filter to use in case we failed to get values for this facet
				appliedFilter = new FacetFilter(new FacetCollection());
			}

			string appliedFilterXml = appliedFilter.GetFilterXMLForAppliedFilterWithoutFacet(facet);

			// The filtered set is run only for batch assignments, and never for a facet that
			// failed to get values.
			bool runFilteredSet = canEvenGetValues && m_viewModel.AssignmentOptions != null &&
				m_viewModel.AssignmentOptions.AssignmentModel == ReviewAssignmentModel.SelfAssignment;

			data = 
				m_model.RBOItems.GetFacetValues(
				new ItemFilterCriteria(
				m_viewModel.OnBehalfOfID,
				m_viewModel.EscalationMode,
				m_viewModel.CaseIDs,
				m_viewModel.Mode == ReviewMode.SearchPreview ? m_viewModel.SearchPreviewData.SearchID : -1,
				appliedFilterXml,
				canEvenGetValues ? m_viewModel.SearchCriteria.SimpleSearch : null,
				canEvenGetValues ? m_viewModel.SearchCriteria.AdvancedSearchRule : null),
				facet.ID,
				count, 
				sortOrder,
				facet.DisplayNameColumn,
				displayNameFilter,
				canEvenGetValues,
				runFilteredSet,
				GetTimeoutSecondsForFacet(facet)).FacetValueCounts;


			//if this is a batch, run the values combined with any selected this session
			if (m_model.ItemSetID != -1 && data.Rows.Count < count)
			{
				if (runFilteredSet)
				{
					//when running a set, we'd like to retrieve the facet values got for this set earlier
					FacetValueCountsDS.FacetValueCountsDataTable previousValueCounts =
						m_model.RBOItems.GetFacetValuesForSet(
						m_model.ItemSetID,
						facet.ID,
						count,
						sortOrder,
						facet.DisplayNameColumn,
						displayNameFilter,
						runFilteredSet,
						GetTimeoutSecondsForFacet(facet)).FacetValueCounts;

					data.Merge(previousValueCounts);
					// Accepting the changes marks the merged rows as unchanged rather than added.
					data.AcceptChanges();
				}
			}

			// Now filter the -1 display name if it is null or empty
			foreach (FacetValueCountsDS.FacetValueCountsRow row in data.Rows)
			{
				// Only the first "-1" row with a missing or empty name is renamed, because the
				// loop stops after the first change.
				if (row.ID == "-1")
				{
					if (row.IsDisplayNameNull() || string.IsNullOrEmpty(row.DisplayName))
					{
						// this display name will be displayed for the -1 facet value
						row.DisplayName = FacetValueHelpers.GetMinusOneDisplayName(facet);
						// Committing the rename keeps the row in the unchanged state, like the
						// rows loaded around it.
						data.AcceptChanges();
						break;
					}
				}
			}

			if (!canEvenGetValues)
			{
				foreach (FacetValueCountsDS.FacetValueCountsRow row in data.Rows)
				{
					// -2 marks counts that could not be computed. It is applied after the -1
					// rename, so that row is overwritten too.
					row.Count = -2;
				}
			}

			return data;
		}

		private TimeSpan GetTimeoutSecondsForFacet(Facet facet)
		{
			// Every facet gets the same 120-second timeout, whatever facet is passed.
			TimeSpan timeoutSeconds = TimeSpan.FromSeconds(120);

			return timeoutSeconds;
		}
	}
}
