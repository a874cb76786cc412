/*
 * Contract for raising the target and hotword picker dialogs; each method receives a term list and
 * returns a bool.
 */
using System.Collections.Generic;
using ALRIDEX.Accelerator.Search;

namespace Accelerator.Modules.SearchModule.Views
{
    public interface ISearchCreateView
    {
        bool RaiseTargetPickerDialog(int caseID, List<string> terms);
        bool RaiseHotwordPickerDialog(SearchCreateViewDataModel viewData, List<string> terms); 
    }
}
