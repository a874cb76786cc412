using System;
using System.Runtime.Serialization;

namespace ALRIDEX.Accelerator.Interfaces
{
    /// <summary>
    /// Adds no members; the distinct type tells a subject or content part apart from other
    /// search parts.
    /// </summary>
    [Serializable]
    [DataContract]
    public class SubjectContentSearchPart : SearchPart
    {
        public SubjectContentSearchPart()
        {
        }

        public SubjectContentSearchPart(FieldsToSearch fieldsToSearch) : base(fieldsToSearch)
        {
        }
    }
}
