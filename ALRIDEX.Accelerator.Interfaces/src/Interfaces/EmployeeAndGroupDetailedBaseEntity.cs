/*
 * Empty abstract, serializable base class with a protected constructor, so it can only be
 * instantiated through subclasses.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace ALRIDEX.Accelerator.Interfaces
{
    [Serializable]
    [DataContract]
    public abstract class EmployeeAndGroupDetailedBaseEntity
    {
        protected EmployeeAndGroupDetailedBaseEntity()
        {

        }
    }
}
