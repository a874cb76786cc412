/*
 * Adds no members of its own to SearchPart. Its two constructors forward to the base, and the
 * second passes on the fields to search.
 */
using System;
using System.Runtime.Serialization;
using ALRIDEX.Accelerator.Common;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace ALRIDEX.Accelerator.Interfaces
{
    [Serializable]
    [DataContract]
    public class EmailAddressSearchPart : SearchPart
    {
        public EmailAddressSearchPart()
        {
        }

        public EmailAddressSearchPart(FieldsToSearch fieldsToSearch) : base(fieldsToSearch)
        {
        }
    }
}
