/*
 * Audit subtypes: Unspecified is 0 and the real subtypes run 1080 to 1088, just past AuditType's
 * range.
 */
namespace ALRIDEX.Accelerator.Audit
{
    public enum AuditSubType
    {
        Unspecified = 0,
        CreateSearch = 1080,
        DeleteSearch = 1081,
        AcceptSearch = 1082,
        RunRule = 1083,
        ItemTagged = 1084,
        ItemTagDeleted = 1085,
        ApplyItemMark = 1086,
        AcceptItemTag = 1087,
        AcceptItemMark = 1088
    }
}
