using System;

namespace Accelerator.Modules.MarkingModule
{
    /// <summary>
    /// Enum defining command names for the Marking module UI
    /// </summary>
    public enum MarkingCommandNames
    {
        /// <summary>
        /// Represents the create new marking command
        /// </summary>
        Marking_NewMarking,

        /// <summary>
        /// Represents the add marking command
        /// </summary>
        Marking_AddMarking,

        /// <summary>
        /// Represents the copy marking command
        /// </summary>
        Marking_CopyMarking,

        /// <summary>
        /// Represents the remove marking command
        /// </summary>
        Marking_RemoveMarking,

        /// <summary>
        /// Represents the new marking group command
        /// </summary>
        Marking_NewMarkingGroup,

        /// <summary>
        /// Represents the delete marking group command
        /// </summary>
        Marking_DeleteMarkingGroup,

        /// <summary>
        /// Represents the cancel changes command
        /// </summary>
        Marking_CancelChanges,

        /// <summary>
        /// Represents the apply changes command
        /// </summary>
        Marking_ApplyChanges
    }
}
