namespace Accelerator.Client.MiddleTierAccess
{
    /// <summary>
    /// The attribute sets that the rule attributes object serves (its xmlId): those of the rule
    /// builder and those of the review's advanced filter.
    /// </summary>
    public enum RuleAttributeType
    {
        RuleBuilder = 1,
        AdvancedFilter = 2
    }
}
