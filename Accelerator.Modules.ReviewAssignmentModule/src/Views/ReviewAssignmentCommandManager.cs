/*
 * Names the review-assignment commands and the ways an assignment can be made: by number, date or
 * tag, or by moving work.
 */
#pragma warning disable 1591

namespace Accelerator.Modules.ReviewAssignmentModule.Views {
    
    
    public enum ReviewAssignmentCommandNames {
        
        ReviewAssignment_AutoAssign,
        
        ReviewAssignment_BalanceWork,
        
        ReviewAssignment_RemoveAssignment,
        
        ReviewAssignment_ApplyChanges,
        
        ReviewAssignment_CancelChanges,
    }
    
    
    public enum AssignmentOption {
        
        AssignByNumber,
        
        AssignByDate,
        
        AssignByTag,
        
        Move,
    }
}

#pragma warning restore 1591
