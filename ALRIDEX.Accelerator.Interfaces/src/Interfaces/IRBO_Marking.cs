/*
 * Declares the service contract for markings and marking groups. It reads them per case and
 * marking type, optionally for a reviewer or with system groups. It also reads the fixed status
 * and case-role lists. Finally it creates, updates, deletes, attaches and detaches markings and
 * groups. Every case-specific call takes the case ID explicitly.
 */
using System.ServiceModel;

namespace ALRIDEX.Accelerator.Interfaces
{
	/// <summary>
	/// The five known types let the serializer carry each marking entity type through operations
	/// that declare a base or array type.
	/// </summary>
	[ServiceContract(Namespace = "http://alvovio.com/enterprisevault/accelerators")]
	[ServiceKnownType(typeof(MarkingBaseEntity))]
	[ServiceKnownType(typeof(MarkingStatusEntity))]
	[ServiceKnownType(typeof(MarkingCaseRoleEntity))]
	[ServiceKnownType(typeof(MarkingEntity))]
	[ServiceKnownType(typeof(MarkingGroupEntity))]
	public interface IRBO_Marking
	{  
		[OperationContract]
		MarkingEntity[] GetMarkings(int caseID, MarkingTypeEnum markingType);

        [OperationContract]
        MarkingEntity[] GetReviewerMarkings(int caseID, MarkingTypeEnum markingType);

        [OperationContract]
        MarkingGroupEntity[] GetReviewerTags(int caseID);

		[OperationContract]
		MarkingGroupEntity[] GetMarkingGroups(int caseID, MarkingTypeEnum groupType);

        /// <summary>
        /// Extends GetMarkingGroups with system groups; the boolean decides whether non-member
        /// groups are included.
        /// </summary>
        [OperationContract]
        MarkingGroupEntity[] GetMarkingGroupsWithSystemGroups(int caseID, MarkingTypeEnum groupType, bool bIncludeNonMembers);
        
		/// <summary>
		/// The whole group entity is sent, not just its ID, so the client passes back the entity it
		/// received.
		/// </summary>
		[OperationContract]
		MarkingEntity[] GetMarkingsForMarkingGroup(int caseID, MarkingGroupEntity group);

		[OperationContract]
		MarkingStatusEntity[] GetMarkingStatuses();

		[OperationContract]
		MarkingCaseRoleEntity[] GetMarkingCaseRoles();

		[OperationContract]
		void CreateNewMarking(int caseID, MarkingEntity marking);

		[OperationContract]
		void CreateNewMarkingGroup(int caseID, MarkingGroupEntity group);

		/// <summary>
		/// Attaches an existing marking to the case; CreateNewMarking makes a new one, and
		/// RemoveMarkingFromCase is the reverse of this call.
		/// </summary>
		[OperationContract]
		void AddMarkingToCase(int caseID, MarkingEntity marking);

		[OperationContract]
		void UpdateMarking(int caseID, MarkingEntity marking);			

		[OperationContract]
		void UpdateMarkingGroup(int caseID, MarkingGroupEntity group);

		[OperationContract]
		void DeleteMarkingGroup( int caseID, MarkingGroupEntity group );

		[OperationContract]
		void RemoveMarkingFromCase(int caseID, MarkingEntity marking);
	}
}
