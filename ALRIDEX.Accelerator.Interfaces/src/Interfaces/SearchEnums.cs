using System;
using System.ComponentModel;
using System.Data.Common;


namespace ALRIDEX.Accelerator.Interfaces
{
    /// <summary>
    /// Enum type for VaultSearchStatus
    /// 
    /// This enum is distinct to the SearchStatus enum mostly for historical reasons.
    /// </summary>
    public enum VaultSearchStatus
    {
        Undefined       = 0,
        NotStarted      = 11,
        Searching       = 12,
        Finished        = 13,
        Error           = 14,
        Started         = 15,
        Retrying        = 16,
        Queued          = 17,
        Processing      = 18,
        Abandoned       = 19,
        Paused          = 525,
    }

    /// <summary>
    /// THIS LIST IS ORDERED BY ORDER OF LIKELIHOOD!
    /// </summary>
	[TypeConverter(typeof(InterfacesEnumConverter))]
    public enum SearchTextType
    {
        NotSpecified = 0,
        FreeText  = 1,
        HotWord = 2,
        HotWordCategory = 3,
        Target  = 4,
        TargetGroup = 5,
        Custodian = 6,
        CustodianGroup = 7
    }

    /// <summary>
    /// THIS LIST IS ORDERED BY ORDER OF LIKELIHOOD!
    /// </summary>
	[Serializable]
	[TypeConverter(typeof(InterfacesEnumConverter))]
	public enum SearchType
	{
		AdHoc = 110,
		Schedule = 112,
		ScheduleRun = 113,
		GuaranteedSample = 600,
		GuaranteedSampleRun = 601,
		StubbySimpleCondPolicy,
		CollectedData,
		MessageFullTextArchiveSearch,
		MessageSQLSearch
	}

	/// <summary>
	/// THIS LIST IS ORDERED BY ORDER OF LIKELIHOOD!
	/// </summary>
	public enum SearchSourceTargetType
    {
        NotSpecfied                     = 0,
        Department                      = 1,
        Employee                        = 2,
        group                           = 3,
        Freeform                        = 4
    }

    /// <summary>
    /// THIS LIST IS ORDERED BY ORDER OF LIKELIHOOD!
    /// </summary>
	public enum SearchRecipientType
	{
		Target = 0,
		TargetGroup = 1,
		EmailAddress = 2,
		Case = 3,
		Employee = 4,
		EmployeeGroup = 5,
		Custodian = 6,
		CustodianGroup = 7
	}

	/// <summary>
	/// THIS LIST IS ORDERED BY ORDER OF LIKELIHOOD!
	/// </summary>
	public enum SourceTargetDirectionType
	{
		NotSpecified = 0,
		From = 1,
		To	= 2,
		Both = 3
	}

	/// <summary>
	/// No explicit values, so the numbers follow member order starting at 0.
	/// </summary>
	public enum SearchEmailType
	{
		From,
		To,
		Source,
		Target,
		ToOrFrom
	}

	/// <summary>
	/// THIS LIST IS ORDERED BY ORDER OF LIKELIHOOD!
	/// </summary>
	public enum SearchResultSort
	{
		NoSort = 0,
		Date = 1,
		Author = 2,
		Content = 3,
		Subject = 4
	}

	/// <summary>
	/// THIS LIST IS ORDERED BY ORDER OF LIKELIHOOD!
	/// </summary>
	public enum SearchResultSortOrder
	{
		Ascending = 0,
		Descending = 1
	}

	/// <summary>
	/// THIS LIST IS ORDERED BY ORDER OF LIKELIHOOD!
	/// </summary>
	[Serializable][TypeConverter(typeof(InterfacesEnumConverter))]
    public enum SearchDateRelativeType
    {
        /// Enum showing a date filter is not to  be applied.
        DontFilter = -1,
        /// Enum showing a relative date has not been specified
        NotSpecified = 0,
        ///enum denoting the relative date of today
        Today,
        ///enum denoting the relative date of yesterday
        Yesterday,
        ///enum denoting the relative date of the 7 days less than today
        Last7Days,
        ///enum denoting the relative date of the 14 days less than today
        Last14Days,
        ///enum denoting the relative date of the 28 days less than today
        Last28Days,
        ///enum denoting the relative date of the day that the last search was run (if there is one)
        SinceLastRun,
    }

	/// <summary>
	/// Relative uses SearchDateRelativeType, and Absolute uses explicit dates.
	/// </summary>
	[Serializable]
	public enum SearchDateType
	{
		NotSpecified,
		Relative,
		Absolute
	}

	/// <summary>
	/// Bit flags: copied and moved can be set together (0x3).
	/// </summary>
	[Flags]
	public enum SearchExtendedStatus
	{
		None = 0x0,
		ArchivesCopied = 0x1,
		ArchivesMoved  = 0x2
	}

	/// <summary>
	/// This is for SearchArchive objects. 
	/// NOTE:You cannot add new values as the way these are persisted might make the existing data corrupt
	/// </summary>
	[Flags]
	public enum SearchArchiveExtendedStatus
	{
		None = 0x0,
		ArchiveCopied = 0x1,
		ArchiveMoved = 0x2,
		ArchiveDeleted = 0x4,
	}

	/// <summary>
	/// All (-1) stands for every policy type. Values 1 to 6 select a single treatment.
	/// </summary>
	[Serializable][TypeConverter(typeof(InterfacesEnumConverter))]
	public enum SearchPolicyType
	{
		All							= -1,
		IgnoreExclusions			= 1,
		InclusionsOnly				= 2,
		ExclusionsOnly				= 3,
		CategoriesOnly				= 4,
		IgnoreInclusions			= 5, //this is a work around to avoid any changes to the search algorithm- this asumes that
		                                 //pushing the term set that would have come from the inclusions into the resolved list of search terms
		                                 //will yield the same results. if not we need to change te search algorithm.
		IgnoreInclusionsAndExclusions = 6, //this is a work around to avoid any changes to the search algorithm- this asumes that
		                                //pushing the term set that would have come from the inclusions into the resolved list of search terms
		                                //will yield the same results. if not we need to change te search algorithm.
		Both = 7
	}

    //PRECONDITION: All of these must their index in the DataType Array.. else
    //the TypeConverter will not function as it depends on this. if we insert a new
    //type in somewhere then you must edit the DataType Array in the TypeConverter to match.
    [Serializable][TypeConverter(typeof(InterfacesEnumConverter))]
	public enum SearchIndexCombineOperator
	{
        /// <summary>
        /// The TypeConverter looks up its data type array by these values, so they must stay 0, 1,
        /// 2 in this order.
        /// </summary>
        And = 0,
        Or = 1,
        AndNot = 2
	}

	/// <summary>
	/// THIS LIST IS ORDERED BY ORDER OF LIKELIHOOD!
	/// </summary>
	[TypeConverter(typeof(InterfacesEnumConverter))]
	public enum SearchTermMemberCombineOperator
	{
		Any			= 0,
		All			= 1,
		AllNear		= 2,
		Phrase		= 3,
		BeginAny	= 4,
		Begins		= 5,
		ExactAny	= 6,
		Exact		= 7,
		EndAny		= 8,
		Ends		= 9,
		MatchMask	= 15,
		CaseSens    = 16,
		AutoWild    = 32,
		Rank        = 64
	}

	/// <summary>
	/// THIS LIST IS ORDERED BY ORDER OF LIKELIHOOD!
	/// </summary>
	[TypeConverter(typeof(InterfacesEnumConverter))]
    public enum SearchStatus
    {
        Undefined           = 0,
        Accepted            = 1,    //Search has finished successfully/completed.
        Searching           = 2,    //Search currently executing.
        Pending             = 3,    //Awaiting execution.
        Rejected            = 4,    //Search has been rejected
        Deleting            = 5,    //Search is being deleted
        Accepting           = 6,    //Search results are being saved as part of the search.
        InCase              = 7,    //possibly redundant
        Abandon             = 8,
        Schedule            = 9,    //possibly redundant
        PendingWithError    = 10,   
        Sampled             =170,
        StartingSampling    =171,
        Sampling            =172,
        NoHits              =173,
        Failed              =174,
        Paused              =175,
        ToBePaused          =176,
        Pausing             =177,
        ToBeResubmitted     =178,
        Resubmitting        =179,
        Deleted             =858,
        InMaintenance
    }

    /// <summary>
    /// 540 to 542 record where a search was created.
    /// </summary>
    public enum SearchCreationType
    {
        NotSpecified        = 0,
        Case                = 540,
        Folder              = 541,
        AdHoc               = 542
    }

	/// <summary>
	/// Values 0 and 1 pick archives by hit count. The rest pick archives by state.
	/// </summary>
	[TypeConverter(typeof(InterfacesEnumConverter))]
	public enum SearchArchivesListFilter
	{
		TopArchivesByHits = 0, 
		BottomArchivesByHits = 1,
		ErrorArchives = 2,
		AbandonedArchives = 3,
		NotStartedArchives = 4,
		QueuedArchives = 5,
		RetryingArchives = 6,
		FinishedArchives = 7
	}

    public enum SearchServerFilterMode
    {
        CaseDeptFolder = 0,
        AllResearch = 1,
        Monitor = 2
    }

    /// <summary>
    /// Undefined is -1 so that ZeroOrMore can use 0.
    /// </summary>
    public enum MatchingRule
    {
        Undefined = -1,
        ZeroOrMore = 0,
        All = 1,
        AllInOrder = 2,
        AllAdjacent = 3,
        BeginsWith = 4,
        Exact = 5
    }

    /// <summary>
    /// Between needs two bounds. The other comparisons use one value.
    /// </summary>
    [TypeConverter(typeof(InterfacesEnumConverter))]
    public enum NumberRange
    {
        Undefined = 0,
        Equals = 1,
        Between = 2,
        LessThan = 3,
        GreaterThan = 4
    }

    [TypeConverter(typeof(InterfacesEnumConverter))]
    public enum TargetPickerItem
    {
        Targets = 0,
        TargetGroups = 1,
        TargetsAndTargetGroups = 2,
        Custodians = 3,
        CustodianGroups = 4,
        CustodiansWithAttributes = 5
    }

    /// <summary>
    /// Used with GetBasicTargetAndGroup to say which kind of ID is passed.
    /// </summary>
    public enum TargetTypeEnum
    {
        Target = 0,
        TargetGroup = 1
    }

}
