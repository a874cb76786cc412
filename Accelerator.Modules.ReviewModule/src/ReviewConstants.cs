/*
 * Shared constants and enumerations for the review module: caps on saved quick searches and
 * comments, the review screen's modes, hit-highlighting and tag-selection settings, and bit-flag
 * sets for item actions and query fields.
 */
using System;
using Accelerator.Client.Common;

namespace Accelerator.Client.Review
{   
    //***************************************************************
    // ReviewConstants
    //***************************************************************	
    public static class ReviewConstants
    {
        //------------------------------------------
        // Constants
        //------------------------------------------       
        public const int MaximumQuickSearchesToSave = 20;
        public const int MaximumCommentsToSave = 20;        
        /// <summary>
        /// The ID of the "none" entry that ReviewGroupByBuilder puts first in the group-by list.
        /// </summary>
        public const int NoGroupBy = 0;
    }

    public enum ReviewMode
    {
        /// <summary>
        /// Unknown is the first member and so has value 0, the default of an uninitialised
        /// ReviewMode.
        /// </summary>
        Unknown,
        Review,
        SearchPreview,
        ConversationView
    }

    /// <summary>
    /// The HitHighlightingType setting: None (0) switches the reading pane's highlighting off.
    /// </summary>
    public enum EHitHighlightingType { None = 0 };

    public enum TagSelectionMode { Standard, MarkByFacetValue, FlaggingOld };

    /// <summary>
    /// Each action occupies its own bit, so several combine with |; for example Mark | Tag gives
    /// 0x0801, and None (0) means no action.
    /// </summary>
    [FlagsAttribute]
    public enum ItemActionType
    {
        None                 = 0,
        Mark                 = 0x0001,        
        ApplyFreeformComment = 0x0002,
        ApplyCannedComment   = 0x0004,
        Appraise             = 0x0008,        
        Escalate             = 0x0010,
        Assign               = 0x0020,
        Close                = 0x0040,        
        Copy                 = 0x0080,
        Commit               = 0x0100,        
        Delete               = 0x0200,
        Accept               = 0x0400,
        Tag                  = 0x0800
    }

    /// <summary>
    /// The composite members are unions of single bits: FromOrTo is From | To (1 | 2 = 3),
    /// SubjectOrContent is Subject | Content (4 | 8 = 0xC), and All sets all sixteen low bits.
    /// </summary>
    [FlagsAttribute]
    public enum QueryFieldType
    {
        Unspecified     = 0x0000,        
        From            = 0x0001,        
        To              = 0x0002,        
        FromOrTo        = 0x0003,        
        Subject         = 0x0004,        
        Content         = 0x0008,        
        SubjectOrContent= 0x000C,        
        All             = 0xFFFF        
    }
}
