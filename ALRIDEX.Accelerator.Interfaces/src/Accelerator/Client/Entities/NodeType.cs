namespace Accelerator.Client.Entities
{
    public enum NodeType
    {
        /// <summary>
        /// Undefined is 0, the default value of an unassigned NodeType field.
        /// </summary>
        Undefined = 0,
        Directory = 1,
        Site = 2,
        VaultStore = 3,
        /// <summary>
        /// The node that holds every directory server when there are several.
        /// </summary>
        AllContainer = 4,
    }
}
