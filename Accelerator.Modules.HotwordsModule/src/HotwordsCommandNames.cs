/*
 * Enumerates the hotword category and hotword commands: creating, editing, deleting, adding,
 * removing, cancelling and applying changes.
 */
namespace Accelerator.Modules.HotwordsModule
{
    public enum HotwordsCommandNames
    {
        Hotwords_NewHotwordCategory,
        Hotwords_DeleteHotwordCategory,
        Hotwords_EditHotword,
        Hotwords_NewHotword,
        Hotwords_DeleteHotword,
        Hotwords_AddHotword,
        Hotwords_RemoveHotword,
        Hotwords_CancelChanges,
        Hotwords_ApplyChanges
    }
}
