using System;
using System.Runtime.Serialization;

namespace ALRIDEX.Accelerator.Interfaces
{
    /// <summary>
    /// Common contract for single tags and tag groups, so both can sit in one list. Subclasses own
    /// the storage and change notices.
    /// </summary>
    [Serializable]
    [DataContract]
    public abstract class MarkingBaseEntity
    {
        /// <summary>
        /// System Generated Identification number for this Marking
        /// </summary>
        public abstract int ID { get; set; }

        /// <summary>
        /// Type of Marking, Marking or MultiSelectionGroup
        /// </summary>
        public abstract MarkingTypeEnum Type { get; set; }

        /// <summary>
        /// Specifies the Display behavior of the Marking in the UI
        /// </summary>
        public abstract MarkingDisplayTypeEnum DisplayType { get; set; }

        /// <summary>
        /// Name of the Marking
        /// </summary>
        public abstract string Name { get; set; }

        /// <summary>
        /// Description of the Marking
        /// </summary>
        public abstract string Description { get; set; }
    }
}
