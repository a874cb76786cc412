/*
 * Lets the presenter select list rows by their principal IDs.
 */
#pragma warning disable 1591

namespace Accelerator.Modules.ReviewAssignmentModule.Views {
    
    
    public interface ISummaryView {
        
        void SelectItems(System.Collections.Generic.List<int> items);
    }
}

#pragma warning restore 1591
