/*
 * Production enums: overall production status, production or export type, PST format, the status
 * of items, PSTs and reports within a production, and the item selection mode. Each status enum
 * has its own numeric block: 50 to 59 plus 190 to 192, 60 to 63, 90 to 94, and 80 to 84.
 */
namespace ALRIDEX.Accelerator.Production
{
    public enum ProductionStatus
    {
        TobeProduced            = 50,
        Producing               = 51,
        ProducedIncomplite      = 52,
        Error                   = 53,
        ProduceWithError        = 54,
        Produced                = 55,
        ToBeCreated             = 56,
        Creating                = 57,
        ExternallyProduced      = 58,
        WaitingToRetry          = 59,
        /// <summary>
        /// Stop states sit at 190 to 192, apart from the 50 to 59 block.
        /// </summary>
        ToBeStopped             = 190,
        Stopping                = 191,
        Stopped                 = 192
    }

    public enum ProductionType
    {
        /// <summary>
        /// 180 and 181 equal TaskSummaryType.Production and Export.
        /// </summary>
        Production              = 180,
        Export                  = 181
    }

    // items must start to 0
    public enum ProductionPSTVersion : byte
    {
        /// <summary>
        /// The byte backing type limits the values to 0 through 255.
        /// </summary>
        ANSI                    = 0,
        Unicode                 = 1
    }
    /*
     * ProductionItemStatus
     */
    public enum ProductionItemStatus
    {
        ToBeProduced            = 60,
        producing               = 61,
        Produced                = 62,
        Error                   = 63
    }
    /*
     * Status of production PST creation for user.
     */
    public enum ProductionPSTStatus
    {
        ToBeProduced            = 90,
        Creating                = 91,
        Created                 = 92,
        Error                   = 93,
        CreatedWithErrors       = 94
    }
    /*
     * Status of production report creation for user.
     */
    public enum ProductionReportStatus
    {
        ToBeProduced            = 80,
        Creating                = 81,
        Created                 = 82,
        Error                   = 83,
        CreatedWithErrors       = 84
    
    }
    // Mode for select items
    public enum ProductionMode
    {
        AnyItems                = 310,
        EscalationsOnly         = 311
    }
}
