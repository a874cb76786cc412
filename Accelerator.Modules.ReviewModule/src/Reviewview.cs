/*
 * Enumerations used by the review views: two appraisal values, the folder operations a user can
 * request, and the alerts shown in the view overlay.
 */
using System.Windows;
using System.Windows.Controls;
using Accelerator.Client.Common;
using Accelerator.Client.Common.Controls;
using Accelerator.Client.Common.Interface;
using ALRIDEX.Accelerator.Case;
using ALRIDEX.Accelerator.Interfaces;

namespace Accelerator.Client.Review
{
    internal enum HackyAppraisalStatus       // Work around the fact that there is no 'ignore' appraisal value
    {
        /// <summary>
        /// Numbering starts at 1, so the default value 0 is not a named member.
        /// </summary>
        NotAppraised = 1,
        Appraised = 2
    }
    
    #region Enums

    public enum FolderOperation
    {
        /// <summary>
        /// Unknown holds 0, so an unset FolderOperation reads as Unknown.
        /// </summary>
        Unknown = 0,
        Copy,
        Delete,
        Commit,
        EscalateFromFolder
    }

    /// <summary>
    /// For the ViewOverlay
    /// </summary>
    public enum Alerts
    {
        ItemSetExpired = 0,
        ApplyFilterMatchedNoItems,
        AnalyticsStatusChanged,
        PerCaseUserInputRequired,
        NoiseWordsInFTSQuery,
        FolderPromotedToCase
    }

    #endregion Enums

}
