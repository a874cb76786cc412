namespace ALRIDEX.Accelerator.Common
{
    /// <summary>
    /// The trace levels the customer lookups write at, cast to ATraceLevel where they are traced.
    /// </summary>
    public enum ATraceLevelUsed
    {
        medium = ATraceLevel.Medium,
        low = ATraceLevel.Low
    }
}
