/*
 * Shared object explorer definitions: node type codes, department filter modes, a refresh-request
 * delegate carrying a LocationType, and string constants for drag-and-drop question categories and
 * data format names. Every enum value here is written out explicitly, so reordering the lines does
 * not change any number.
 */
using System;
using System.Windows;

namespace Accelerator.Client.Common.ObjectExplorerCommon
{
    /// <summary>
    /// Enumeration of possible object explorer tree node object types
    /// </summary>
    public enum NodeObjectType
    {
        /// <summary>
        /// RootNode is -1 and Undefined is 0, so a NodeObjectType left at its default reads
        /// Undefined rather than any real kind.
        /// </summary>
        RootNode = -1,
        Undefined = 0,
        /// <summary>
        /// Values from Department upward run without gaps from 1 to 34.
        /// </summary>
        Department = 1,
        ExceptionDepartment = 2,
        Reviewer = 3,
        Supervisor = 4,
        ReviewerGroup = 5,
        SupervisorGroup = 6,
        ExceptionsList = 7,
        MonitoredEmployee = 8,
        MonitoredGroup = 9,
        DelegateOfList = 10,
        HasTheseDelegatesList = 11,
        Delegate = 12,
        Principal = 13,
        ExceptionReviewer = 14,
        ExceptionReviewerGroup = 15,
        ReviewedExceptionsList = 16,
        MonitoredException = 17,
        UnreviewedDeptContainer = 18,
        UnsupervisedDeptContainer = 19,
        DepartmentUser = 20,
        DepartmentUserGroup = 21,
        ReviewersContainer = 22,
        SupervisorsContainer = 23,
        ExceptionsContainer = 24,
        ExceptionReviewersContainer = 25,
        Case = 26,
        Folder = 27,
        FoldersContainer = 28,
        UnlinkedFoldersContainer = 29,
        // Draggable kinds the explorer's drag advisors name.
        PersonContact = 30,
        VehicleContact = 31,
        Vehicle = 32,
        Citation = 33,
        // The monitored employees tree names it.
        RevieweeExceptionReviewee = 34
    }

    /// <summary>
    /// Enumeration of possible values for object explorer departments filter mode
    /// </summary>
    public enum DeptsFilterMode
    {
        /// <summary>
        /// All is 0, so an unset filter mode reads All.
        /// </summary>
        All = 0,
        UnsupervisedUnreviewed = 1
    }

    /// <summary>
    /// The sender passes the LocationType it comes from, such as Review; LocationType.Undefined is
    /// -1.
    /// </summary>
    public delegate void RequestOERefreshDelegate(object sender, Application.LocationType location);

    /// <summary>
    /// Each value is one fixed prefix followed by a name for the object kind, for example
    /// AccCustomDialog_DragDropOps_Delegate.
    /// </summary>
    public static class OEDragDropQuestionCategories
    {
        /// <summary>
        /// Departments is plural here, while the other suffixes are singular; a lookup must use the
        /// exact string.
        /// </summary>
        public const string DragDropOpsDepartment = "AccCustomDialog_DragDropOps_Departments";
        public const string DragDropOpsDepartmentReviewer = "AccCustomDialog_DragDropOps_DepartmentReviewer";
        public const string DragDropOpsExceptionReviewer = "AccCustomDialog_DragDropOps_ExceptionReviewer";
        public const string DragDropOpsSupervisor = "AccCustomDialog_DragDropOps_Supervisor";
        public const string DragDropOpsException = "AccCustomDialog_DragDropOps_Exception";
        public const string DragDropOpsMonEmployee = "AccCustomDialog_DragDropOps_MonEmployee";
        public const string DragDropOpsDelegate = "AccCustomDialog_DragDropOps_Delegate";
    }

    /// <summary>
    /// Names of drag and drop data formats
    /// </summary>
    public static class ObjectExplorerDragDropFormatNames
    {
        /// <summary>
        /// WPF DataObject formats are plain string keys, so the text used when storing and reading
        /// an entry must match exactly.
        /// </summary>
        public const string DataFormat = "ObjectExplorerData";
        public const string OffsetPoint = "MousePointerOffsetPoint";
        public const string SourceLocation = "SourceLocation";
    }
}
