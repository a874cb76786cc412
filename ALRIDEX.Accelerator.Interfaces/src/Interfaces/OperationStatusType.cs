namespace ALRIDEX.Accelerator.Interfaces
{
    /// <summary>
    /// Status of a long-running operation such as an export or production, in four groups: in
    /// progress, finished, failed and stopped.
    /// </summary>
    public enum OperationStatusType
    {
        Queued,
        InitializingRequest,
        Processing,
        Stopping,
        CancelRequest,
        Finished,
        PartialSucceeded,
        InitializingRequestFailed,
        Failed,
        CancelFailed,
        Stopped,
        Cancelled,
        StopFailed
    }
}
