using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Remoting;
using ALRIDEX.Accelerator.Common;
using ALRIDEX.Accelerator.Interfaces;

namespace Accelerator.Client.MiddleTierAccess
{
    /// <summary>
    /// Wrapper service class responsible for MARK related activities
    /// </summary>
    public class MarkingService : MiddleTierAccessBase
    {

        /// <summary>
        /// Get the marks for the case
        /// </summary>
        public static ObservableCollection<MarkingBaseEntity> GetMarkings(int caseID, MarkingTypeEnum markingType)
        {
            // Stays null only if an exception is raised before the collection is created and
            // HandleException returns.
            ObservableCollection<MarkingBaseEntity> Markings = null;
            try
            {
                // Built inside the try, so a failed remote call can return an empty collection
                // rather than null.
                Markings = new ObservableCollection<MarkingBaseEntity>();
                IRBO_Marking RBO = RBOClientInstance.GetRBO<IRBO_Marking>("Marking");
                // The array is iterated without a null check; a null result throws and is sent to
                // HandleException.
                MarkingEntity[] entities = RBO.GetMarkings(caseID, markingType);
                foreach (MarkingEntity entity in entities)
                {
                    // Items are stored as the base type so markings and marking groups can share
                    // the same collection.
                    Markings.Add(entity as MarkingBaseEntity);
                }
                return Markings;
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
            return Markings;
        }
        
        
        public static ObservableCollection<MarkingBaseEntity> GetReviewerMarkings(int caseID, MarkingTypeEnum markingType)
        {
            ObservableCollection<MarkingBaseEntity> Markings = null;
            try
            {
                Markings = new ObservableCollection<MarkingBaseEntity>();
                IRBO_Marking RBO = RBOClientInstance.GetRBO<IRBO_Marking>("Marking");
                // Reviewer-specific markings come from their own remote call, though the client
                // handling matches GetMarkings.
                MarkingEntity[] entities = RBO.GetReviewerMarkings(caseID, markingType);
                foreach (MarkingEntity entity in entities)
                {
                    Markings.Add(entity as MarkingBaseEntity);
                }
                return Markings;
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
            return Markings;
        }

        public static ObservableCollection<MarkingBaseEntity> GetReviewerTags(int caseID)
        {
            ObservableCollection<MarkingBaseEntity> Markings = null;
            try
            {
                Markings = new ObservableCollection<MarkingBaseEntity>();
                IRBO_Marking RBO = RBOClientInstance.GetRBO<IRBO_Marking>("Marking");
                // Reviewer tags come back as marking groups but are exposed through the same
                // base-type collection.
                MarkingGroupEntity[] entities = RBO.GetReviewerTags(caseID);
                foreach (MarkingGroupEntity entity in entities)
                {
                    Markings.Add(entity as MarkingBaseEntity);
                }
                return Markings;
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
            return Markings;
        }

        /// <summary>
        /// Get the marks groupfor the case
        /// </summary>
        public static ObservableCollection<MarkingBaseEntity> GetMarkingGroups(int caseID, MarkingTypeEnum groupType)
        {
            ObservableCollection<MarkingBaseEntity> groups = null; //Now this is a base type
            try
            {
                groups = new ObservableCollection<MarkingBaseEntity>();
                IRBO_Marking RBO = RBOClientInstance.GetRBO<IRBO_Marking>("Marking");
                MarkingGroupEntity[] entities = RBO.GetMarkingGroups(caseID, groupType);
                foreach (MarkingGroupEntity entity in entities) //Each group is pushed as base type
                {
                    groups.Add(entity as MarkingBaseEntity);
                }
                return groups;
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
            return groups;
        }

        /// <summary>
        /// Get the marking groups for the case, including both system groups and user groups (to be consumed by UI alone)
        /// Set bIncludeNonMembers to true if you want groups that are not in the case as well
        /// </summary>
        public static ObservableCollection<MarkingBaseEntity> GetMarkingGroupsWithSystemGroups(int caseID, MarkingTypeEnum groupType, bool bIncludeNonMembers)
        {

			ObservableCollection<MarkingBaseEntity> groups = null; //Now this is a base type

			try
			{
				groups = new ObservableCollection<MarkingBaseEntity>();
				IRBO_Marking RBO = RBOClientInstance.GetRBO<IRBO_Marking>("Marking");
				// When bIncludeNonMembers is true the result also holds groups that are not in the
				// case.
				MarkingGroupEntity[] entities = RBO.GetMarkingGroupsWithSystemGroups(caseID, groupType, bIncludeNonMembers);
				foreach (MarkingGroupEntity entity in entities) //Each group is pushed as base type
				{
					groups.Add(entity as MarkingBaseEntity);
				}
				return groups;
			}
			catch (Exception ex)
			{
				HandleException(ex);
			}

            return groups;
        }

        /// <summary>
        /// Get all the markings that are in the group
        /// </summary>
        public static ObservableCollection<MarkingBaseEntity> GetMarkingsForMarkingGroup(int caseID, MarkingGroupEntity group)
        {

            ObservableCollection<MarkingBaseEntity> Markings = null;
			try
			{
				Markings = new ObservableCollection<MarkingBaseEntity>();
				IRBO_Marking RBO = RBOClientInstance.GetRBO<IRBO_Marking>("Marking");
				MarkingEntity[] entities = RBO.GetMarkingsForMarkingGroup(caseID, group);
				foreach (MarkingEntity entity in entities)
				{
					Markings.Add(entity as MarkingBaseEntity);
				}
				return Markings;
			}
			catch (Exception ex)
			{
				HandleException(ex);
			}
            return Markings;
        }

        /// <summary>
        /// Get all the available marking statuses e.g. accepted, mixed, completed 
        /// </summary>
        public static List<MarkingStatusEntity> GetMarkingStatuses()
        {
            List<MarkingStatusEntity> statuses = null;
			try
			{
				// The remote array is copied into a List for callers.
				statuses = new List<MarkingStatusEntity>();
				IRBO_Marking RBO = RBOClientInstance.GetRBO<IRBO_Marking>("Marking");
				MarkingStatusEntity[] entities = RBO.GetMarkingStatuses();
				foreach (MarkingStatusEntity entity in entities)
				{
					statuses.Add(entity);
				}
				return statuses;
			}
			catch (Exception ex)
			{
				HandleException(ex);
			}
            return statuses;
        }

        /// <summary>
        /// Get the marking case roles e.g. enforcer, etc.
        /// </summary>
        public static List<MarkingCaseRoleEntity> GetMarkingCaseRoles()
        {
            List<MarkingCaseRoleEntity> caseRoles = null;
			try
			{
				caseRoles = new List<MarkingCaseRoleEntity>();
				IRBO_Marking RBO = RBOClientInstance.GetRBO<IRBO_Marking>("Marking");
				MarkingCaseRoleEntity[] entities = RBO.GetMarkingCaseRoles();
				foreach (MarkingCaseRoleEntity entity in entities)
				{
					caseRoles.Add(entity);
				}
				return caseRoles;
			}
			catch (Exception ex)
			{
				HandleException(ex);
			}
            return caseRoles;
        }

        /// <summary>
        /// Create a new marking
        /// </summary>
        public static void CreateNewMarking(int caseID, MarkingEntity marking)
        {
			try
			{
				IRBO_Marking RBO = RBOClientInstance.GetRBO<IRBO_Marking>("Marking");
				RBO.CreateNewMarking(caseID, marking);
			}
            catch (AccServerValidationFailedException)
            {
                throw; // no need to change exception type
            }
			catch (Exception ex)
			{
				HandleException(ex);
			}
        }

        /// <summary>
        /// Create a new marking group
        /// </summary>
        public static void CreateNewMarkingGroup(int caseID, MarkingGroupEntity group)
        {
			try
			{
				IRBO_Marking RBO = RBOClientInstance.GetRBO<IRBO_Marking>("Marking");
				RBO.CreateNewMarkingGroup(caseID, group);
			}
            catch (AccServerValidationFailedException)
            {
                throw; // no need to change exception type
            }
			catch (Exception ex)
			{
				HandleException(ex);
			}
        }

        /// <summary>
        /// Add an existing marking to a case. i.e.set marking to ON (serialIDSource = 0)
        /// </summary>
        public static void AddMarkingToCase(int caseID, MarkingEntity marking)
        {
			// Unlike create and update, validation exceptions are not rethrown here; they go
			// through HandleException too.
			try
			{
				IRBO_Marking RBO = RBOClientInstance.GetRBO<IRBO_Marking>("Marking");
				RBO.AddMarkingToCase(caseID, marking);
			}
			catch (Exception ex)
			{
				HandleException(ex);
			}
        }

        /// <summary>
        /// Update a marking
        /// </summary>
        public static void UpdateMarking(int caseID, MarkingEntity marking)
        {
			try
			{
				IRBO_Marking RBO = RBOClientInstance.GetRBO<IRBO_Marking>("Marking");
				RBO.UpdateMarking(caseID, marking);
			}
            catch (AccServerValidationFailedException)
            {
                throw; // no need to change exception type
            }
			catch (Exception ex)
			{
				HandleException(ex);
			}
        }

        /// <summary>
        /// Update a marking group
        /// </summary>
        public static void UpdateMarkingGroup(int caseID, MarkingGroupEntity group)
        {
			try
			{
				IRBO_Marking RBO = RBOClientInstance.GetRBO<IRBO_Marking>("Marking");
				RBO.UpdateMarkingGroup(caseID, group);
			}
            catch (AccServerValidationFailedException)
            {
                throw; // no need to change exception type
            }
			catch (Exception ex)
			{
				HandleException(ex);
			}
        }

        /// <summary>
        /// Delete a marking group
        /// </summary>
        public static void DeleteMarkingGroup(int caseID, MarkingGroupEntity group)
        {
			// Every failure, validation included, goes through HandleException.
			try
			{
				IRBO_Marking RBO = RBOClientInstance.GetRBO<IRBO_Marking>("Marking");
				RBO.DeleteMarkingGroup(caseID, group);
			}
			catch (Exception ex)
			{
				HandleException(ex);
			}
        }

        /// <summary>
        /// Remove a marking from the case
        /// </summary>
        public static void RemoveMarkingFromCase(int caseID, MarkingEntity marking)
        {
			// Every failure, validation included, goes through HandleException.
			try
			{
				IRBO_Marking RBO = RBOClientInstance.GetRBO<IRBO_Marking>("Marking");
                RBO.RemoveMarkingFromCase(caseID, marking);
			}
			catch (Exception ex)
			{
				HandleException(ex);
			}
        }

    }
}
