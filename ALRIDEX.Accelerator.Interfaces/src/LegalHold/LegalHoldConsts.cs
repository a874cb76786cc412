namespace ALRIDEX.Accelerator.LegalHold
{
    /// <summary>
    /// Values 400 and up keep legal hold codes apart from the other status code ranges.
    /// </summary>
    public enum LegalHoldState
    {
        Undefined           = 0,
        Enabled             = 400,
        Disabled            = 401
    }

    /// <summary>
    /// These are the various states of the legalhold action status for Case
    /// </summary>
    public enum LegalHoldCaseStatus
    {

        Undefined           = 0,
        Idle                = 410,
        ToAddHolds          = 411,
        AddingHolds         = 412,
        ToRemoveHolds       = 413,
        RemovingHolds       = 414,
        Paused              = 415,
    }

    /// <summary>
    /// These are the various states of the legalhold action status for Items
    /// </summary>
    public enum LegalHoldItemStatus
    {
        Undefined           = 0,
        NoHold              = 420,
        ToAddHold           = 421,
        AddingHold          = 422,
        ToRemoveHold        = 423,
        RemovingHold        = 424,
        HoldError           = 425,
        Hold                = 426,
        ItemDeleted         = 427
    }
}
