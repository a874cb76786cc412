/*
 * Search fields are numbered implicitly 0 to 7 starting at From; inserting a member shifts every
 * later value.
 */
using System.ComponentModel;

namespace ALRIDEX.Accelerator.Interfaces
{
    [TypeConverter(typeof(InterfacesEnumConverter))]
    public enum FieldsToSearch
    {
        From = 0,
        To,
        ToOrFrom,
        Subject,
        Content,
        SubjectOrContent,
        All,
        doc_condensed_no_handwriting
    }
}
