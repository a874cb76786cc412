/*
 * Declares what a review screen must offer to the code driving it: showing facets and their
 * loading states, the conversation view and progress, prompting for dates, values, folder options
 * and yes/no answers, and showing alerts, while user actions flow back through the ViewCommand
 * event.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Accelerator.Client.Review
{
    //***************************************************************
    // IReviewView interface
    //***************************************************************	
    public interface IReviewView
    {
        ReviewViewModel ReviewViewModel { get; set; }
        void DisplayFacet(Client.Common.Facet facet, bool bForceExpand);
        void DisplayFacetLoading(Client.Common.Facet facet);
        void DisplayFacetsLoading();
        void UpdateChildFacetValues(Client.Common.FacetValue fv);
        void DisplayFacetValuePicker();

        void UpdateConversationView();
        Client.Common.FacetValueRange<DateTime> GetDateRangeFromUser();
        void ShowProgress(bool bAllowCancel, string description, int minimum, int maximum, int value);
        void HideProgress();
        IList<T> PromptUserToSelectValues<T>(string title, DataTable itemsToChooseFrom,
            string displayField, string keyField, object initiallySelectedValue, bool bMultiSelect);
        /// <summary>
        /// The nullable return lets callers receive null as a third outcome besides true and false,
        /// so every check on the result must handle it.
        /// </summary>
        bool? AskUserQuestion(string title, string question);
        FolderOperationOptions PromptUserForFolderOperationOptions(FolderOperationArgs args);
        void ShowAlert(Alerts alert);

        event ReviewRoutedEventHandler ViewCommand;
    }
}
