/*
 * Provides a culture-aware, case-insensitive name comparison for sorting IPickable items, and a
 * record of a case person or group with its owner id, name and department memberships that outside
 * code cannot change except for ID.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ALRIDEX.Accelerator.Interfaces
{
    /// <summary>
    /// Used to sort pickables
    /// </summary>
    public static class PickableComparer
    {
        /// <summary>
        /// Matches Comparison&lt;IPickable&gt;, so it can be passed to List.Sort; string.Compare
        /// sorts a null Name before any other name.
        /// </summary>
        public static int NameCompare(IPickable first, IPickable second)
        {
            return string.Compare(first.Name,second.Name,StringComparison.CurrentCultureIgnoreCase);
        }
    }
    
    /// <summary>
    /// Summarizes the members of a DU based on their belonging to groups
    /// </summary>
    [Serializable]
    [DataContract]
    public class DeptCasePersonEntity : IPickable
    {
        public DeptCasePersonEntity(int caseID, int principalID, int addressOwnertargetGroupID, string name, bool isGroup, List<int> duDepartmentsMembership)
        {
            CaseID = caseID;
            PrincipalID = principalID;
            AddressOwnerTargetGroupID = addressOwnertargetGroupID; // person responsible for the message for these addresses
            Name = name;
            IsGroup = isGroup;
            // The list is stored by reference, so later changes made by the caller show up here.
            DUDepartmentsMembership = duDepartmentsMembership;
            // ID starts with the same value as AddressOwnerTargetGroupID.
            ID = addressOwnertargetGroupID;
        }

        public int CaseID { get; private set; }

        public int PrincipalID { get; private set; }

        public int AddressOwnerTargetGroupID { get; private set; }

        public string Name { get; private set; }

        public bool IsGroup { get; private set; }

        public int ID { get; set; }

        public List<int> DUDepartmentsMembership { get; private set; }

        public int IsGroupSort 
        {
            get 
            {
                // Returns 0 for a person and 1 for a group, so an ascending sort puts people
                // before groups.
                if (IsGroup == false)
                    return 0;
                return 1;
            }
        }
    }
}
