using System;

namespace ALRIDEX.Accelerator.Items
{
    /// <summary>
    /// Assign (0) means the item is not escalated. None (1) means escalated but with no owner yet.
    /// Unset (-1) is no escalation filter.
    /// </summary>
    public enum EscalationStatus
    {
        Unset = -1, //No escalation filter
        Assign = 0, //Not escalated
        None = 1,   //Escalated but has not been assigned to a user or group
        Open = 2,
        Closed = 3
    }

    /// <summary>
    /// Bit flags: options combine with OR. For example, CommitReviewed | Copy equals 0x9. New
    /// values must use an unused bit.
    /// </summary>
    [FlagsAttribute]
    public enum OptionType
    {
        None                = 0x0,
        CommitReviewed      = 0x1,
        CommitAppraised     = 0x2,
        CommitCommented     = 0x4,
        Copy                = 0x8,
        Remove              = 0x10,
        FromSearch          = 0x20,
        SelectedItems       = 0x40,
        Escalate            = 0x80,
        MarkCommentAppraise = 0x100
    }


    /// <summary>
    /// These numbers identify sort columns. Changing them would change the column a stored sort
    /// points to.
    /// </summary>
    public enum MarkingResultSort
    {
        NoSort                  = 0,
        Date                    = 1,
        Author                  = 2,
        Content                 = 3,
        Subject                 = 4,
        Mark                    = 5,
        Recipient               = 6,
        Case                    = 7,
        Type                    = 8,
        Comment                 = 9,
        NumAttachments          = 10,
        CaptureType             = 11,
        EscalationStatus        = 12,
        EscalationOwner         = 13,
        EscalatedBy             = 14,
        NeedReviewCommitting    = 15,
        NeedAppraisalCommitting = 16,
        NeedCommentCommitting   = 17,
        NeedCommitting          = 18,
        PolicyAction            = 19,
        PolicySummary           = 20
    }

    public enum MarkingSortOrder
    {
        Ascending,
        Descending
    }
}
