/*
 * Runs a modal picker where the user ticks hotwords and hotword sets from four lists held on the
 * view data model, then writes the choice back into the caller's term list. The constructor clears
 * every IsSelected flag, ticks the entries named by tagged input terms, and keeps untagged terms
 * aside as free text. The source combo only swaps which of the four lists the picker shows, so
 * ticks made under one source survive switching to another. On OK the caller's list is replaced
 * with the ticked entries followed by the free text, and Cancel leaves that list as it was.
 */
using System.Windows;
using System.Windows.Controls;

using System;
using System.Collections.Generic;

using ALRIDEX.Accelerator.Interfaces;
using ALRIDEX.Accelerator.Common;
using Accelerator.Modules.SearchModule.Views;
using Accelerator.Client.Common.Controls;
using Accelerator.Client.Common;
using Accelerator.Client.MiddleTierAccess;
using ALRIDEX.Accelerator.Messages;
using WPF = System.Windows.Controls;



namespace Accelerator.Modules.SearchModule.UserControls 
{
    public partial class HotwordPickerDialog : AccWindow
    {
        /// <summary>
        /// Selections are kept as IsSelected flags on the entity objects this model holds, so the
        /// flags stay set on those objects after the dialog closes.
        /// </summary>
        private SearchCreateViewDataModel myViewData;
        /// <summary>
        /// Terms with neither tag, in input order; they are appended after the ticked entries on OK
        /// so they are not lost.
        /// </summary>
        private List<string> freeText;
        /// <summary>
        /// This is the caller's own list object; okButton_Click clears and refills it in place,
        /// which is how the result reaches the caller.
        /// </summary>
        private List<string> resultTerms;

        public HotwordPickerDialog(SearchCreateViewDataModel viewDataModel, List<string> partTerms) 
        {
            myViewData = viewDataModel;
            resultTerms = partTerms;

            try
            {
                InitializeComponent();
                // InitializeComponent must run first because it creates hotwordSourceCombo and
                // pickerList.
                hotwordSourceCombo.ItemsSource = GetHotwordSourceData(viewDataModel.IsAppSearchView);
                freeText = PreselectHotwordsForDialog(partTerms);
            }
            catch (Exception ex)
            {
                // Logged and rethrown, so a failed load still fails construction for the caller.
                ATrace.WriteLine(ATraceLevel.Error, ex);
                throw;
            }
        }

        /// <summary>
        /// Gets a list of hotword sources.
        /// </summary>
        private List<NameIDEntity<int>> GetHotwordSourceData(bool isApplicationSearch)
        {
            List<NameIDEntity<int>> list = new List<NameIDEntity<int>>();
            NameIDEntity<int> data = new NameIDEntity<int>();

            // For an application search only IDs 2 and 3 are offered. These IDs are the values
            // hotwordSourceCombo_SelectionChanged switches on, so they must stay in step with its
            // cases.
            if (!isApplicationSearch)
            {
                data.ID = 0;
                data.Name = MyRes.Get("DepartmentHotwords");
                list.Add(data);
                // A fresh entity per entry is needed; reusing data would put the same object in
                // the list twice and overwrite the earlier ID and name.
                data = new NameIDEntity<int>();
                data.ID = 1;
                data.Name = MyRes.Get("DepartmentHotwordSets");
                list.Add(data);
            }

            data = new NameIDEntity<int>();
            data.ID = 2;
            data.Name = MyRes.Get("GlobalHotwords");
            list.Add(data);
            data = new NameIDEntity<int>();
            data.ID = 3;
            data.Name = MyRes.Get("GlobalHotwordSets");
            list.Add(data);

            return list;
        }

        /// <summary>
        /// Determines which specific list to show based upon the source selection.
        /// 
        /// 0 - Department - departmental hotwords
        /// 1 - Department - departmental hotword sets
        /// 2 - Global - global hotwords
        /// 3 - Global - global hotwords sets
        /// </summary>
        private void hotwordSourceCombo_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // The cast expects SelectedValue to hold the chosen entry's int ID; a value outside 0
            // to 3 leaves pickerList showing whatever it showed before.
            switch ((int)hotwordSourceCombo.SelectedValue)
            {
                default: break;
                case 0:
                    pickerList.ItemsSource = myViewData.HotwordsInCase;
                    break;
                case 1:
                    pickerList.ItemsSource = myViewData.HotwordSetsInCase;
                    break;
                case 2:
                    pickerList.ItemsSource = myViewData.HotwordsGlobal;
                    break;
                case 3:
                    pickerList.ItemsSource = myViewData.HotwordSetsGlobal;
                    break;
            };
        }

        /// <summary>
        /// Sets the dialog result to true and gets the current hotwords that have been selected
        /// from the dialog.
        /// </summary>
        private void okButton_Click(object sender, RoutedEventArgs e)
        {
            // Only OK refills resultTerms; Cancel sets false and leaves the caller's list alone.
            DialogResult = true;
            // Clearing is safe because the selection below already includes freeText, so only
            // tagged terms whose entries are no longer ticked drop out.
            resultTerms.Clear();
            resultTerms.AddRange(GetHotwordDialogSelection());
        }

        /// <summary>
        /// Sets the dialog result to false
        /// </summary>
        private void cancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }

        /// <summary>
        /// Parses the users current selections into a a list of strings
        /// </summary>
        private List<string> GetHotwordDialogSelection()
        {
            List<string> queryStringData = new List<string>();

            // Reads all four lists whatever source is shown, so the result is ordered department
            // hotwords, global hotwords, department sets, global sets, then free text.
            foreach (HotwordEntity hw in myViewData.HotwordsInCase) 
            {
                if (hw.IsSelected) 
                {
                    queryStringData.Add(hw.ToString());
                }
            }
            foreach (HotwordEntity hw in myViewData.HotwordsGlobal)
            {
                if (hw.IsSelected)
                {
                    queryStringData.Add(hw.ToString());
                }
            }
            foreach (HotwordCategoryEntity hwc in myViewData.HotwordSetsInCase)
            {
                if (hwc.IsSelected)
                {
                    queryStringData.Add(hwc.ToString());
                }
            }
            foreach (HotwordCategoryEntity hwc in myViewData.HotwordSetsGlobal)
            {
                if (hwc.IsSelected)
                {
                    queryStringData.Add(hwc.ToString());
                }
            }
            //Add back any terms that are not hotwords or hotword terms
            queryStringData.AddRange(freeText);

            return queryStringData;
        }

        /// <summary>
        /// Parses incoming list of terms for terms that match the known hotword tags.
        /// Hotwords that are tagged and all sets are flagged IsSelected
        /// </summary>
        private List<string> PreselectHotwordsForDialog(List<string> terms)
        {
            List<string> freeTerms = new List<string>();
            string term;

            // Clears first so ticks left on the shared entities by an earlier use of the dialog do
            // not carry over.
            ClearAllHotwordSelections();
            foreach (string hwTerm in terms) 
            {
                // Null or empty terms are dropped entirely, not kept as free text, so OK removes
                // them from the caller's list.
                if (!string.IsNullOrEmpty(hwTerm)) 
                {
                    // The hotword tag is tested before the set tag, so a term that starts with
                    // both is handled as a hotword.
                    if (hwTerm.StartsWith(myViewData.Tags.HotwordTag))
                    {
                        // Strips the tag: with a 3-character tag, an 8-character term leaves a
                        // 5-character name.
                        term = hwTerm.Remove(0, myViewData.Tags.HotwordTag.Length);

                        foreach (HotwordEntity hotword in myViewData.HotwordsInCase) 
                        {
                            // Exact, case-sensitive name match. A name found in both lists ticks
                            // both, and a tagged term matching no entry is neither ticked nor kept
                            // as free text.
                            if (term.Equals(hotword.Name))
                            {
                                hotword.IsSelected = true;
                            }
                        }
                        foreach (HotwordEntity hotword in myViewData.HotwordsGlobal)
                        {
                            if (term.Equals(hotword.Name))
                            {
                                hotword.IsSelected = true;
                            }
                        }
                    }
                    else if (hwTerm.StartsWith(myViewData.Tags.HotwordSetTag))
                    {
                        term = hwTerm.Remove(0, myViewData.Tags.HotwordSetTag.Length);

                        foreach (HotwordCategoryEntity setItem in myViewData.HotwordSetsInCase)
                        {
                            if (term.Equals(setItem.Name))
                            {
                                setItem.IsSelected = true;
                            }
                        }
                        foreach (HotwordCategoryEntity setItem in myViewData.HotwordSetsGlobal)
                        {
                            if (term.Equals(setItem.Name))
                            {
                                setItem.IsSelected = true;
                            }
                        }
                    }
                    else
                    {
                        //Not a hotword, add back to list to be added in query string
                        freeTerms.Add(hwTerm);
                    }
                }
            }
            return freeTerms;
        }

        /// <summary>
        /// Unflags all the IsSelected flags for the current hotword list
        /// </summary>
        private void ClearAllHotwordSelections()
        {
            // Resets all four lists, not just the one currently shown.
            foreach (HotwordCategoryEntity cat in myViewData.HotwordSetsGlobal)
            {
                cat.IsSelected = false;
            }
            foreach (HotwordCategoryEntity cat in myViewData.HotwordSetsInCase)
            {
                cat.IsSelected = false;
            }
            foreach (HotwordEntity hw in myViewData.HotwordsGlobal)
            {
                hw.IsSelected = false;
            }
            foreach (HotwordEntity hw in myViewData.HotwordsInCase)
            {
                hw.IsSelected = false;
            }
        }
    }

}
