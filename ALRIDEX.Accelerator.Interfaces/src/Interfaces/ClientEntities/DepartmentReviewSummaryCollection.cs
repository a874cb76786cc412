/*
 * Keeps DepartmentReviewSummaryEntity rows in an observable list and finds them by linear scan on
 * ID and ObjectType. FindByType matches User rows by ReviewerID, other lookups match them by ID,
 * and GetEntity(int) skips them entirely. Every lookup returns the first match in list order.
 */
using System;
using System.Collections.ObjectModel;

namespace ALRIDEX.Accelerator.Interfaces.ClientEntities
{
    public class DepartmentReviewSummaryCollection : ObservableCollection<DepartmentReviewSummaryEntity>
    {
        /// <summary>
        /// Matches on ID alone, so when rows of different ObjectType share an ID the earliest one
        /// wins.
        /// </summary>
        public DepartmentReviewSummaryEntity Find(int id)
        {
            foreach (DepartmentReviewSummaryEntity entity in this)
            {
                if (entity.ID == id)
                    return entity;
            }
            return null;
        }
        /// <summary>
        /// Returns the zero-based index of the first row whose ID matches and whose type is one of
        /// Types; e.g. rows [ID 5 Folder, ID 5 Department] searched with Department give 1. An
        /// empty Types array always yields -1.
        /// </summary>
        public int GetPosition(int id, params ObjectType[] Types)
        {
            int i = -1;
            foreach (DepartmentReviewSummaryEntity entity in this)
            {
                i++;
                if (entity.ID == id)
                {
                    foreach (ObjectType type in Types)
                    {
                        if (entity.ObjectType == type)
                            return i;
                    }
                }
            }
            return -1;
        }
        /// <summary>
        /// Types other than Department, Folder, Exception and User fall through the switch and
        /// return false.
        /// </summary>
        public bool FindByType(int id, ObjectType Type)
        {
            switch (Type)
            {
                case ObjectType.Department:
                case ObjectType.Folder:
                case ObjectType.Exception:
                    foreach (DepartmentReviewSummaryEntity entity in this)
                    {
                        if (entity.ID == id && entity.ObjectType == Type)
                            return true;
                    }
                    break;
                case ObjectType.User:   //Reviewer case
                    foreach (DepartmentReviewSummaryEntity entity in this)
                    {
                        if (entity.ReviewerID == id && entity.ObjectType == Type)
                            return true;
                    }
                    break;
            }
            return false;
        }
        /// <summary>
        /// Compares ID even for User rows, unlike FindByType.
        /// </summary>
        public DepartmentReviewSummaryEntity GetEntity(int id, ObjectType Type)
        {
            foreach (DepartmentReviewSummaryEntity entity in this)
            {
                if (entity.ID == id && entity.ObjectType == Type)
                    return entity;
            }
            return null;
        }
        public DepartmentReviewSummaryEntity GetEntity(int id)
        {
            foreach (DepartmentReviewSummaryEntity entity in this)
            {
                if (entity.ID == id && entity.ObjectType != ObjectType.User) //User will never overlap ... it will always be sent with ID=ReviewerID
                    return entity;
            }
            return null;
        }
        /// <summary>
        /// IndexOf returns -1 rather than null when the entity is absent, so the nullable result is
        /// never null; matching uses Equals, which this entity does not override, so it compares
        /// references.
        /// </summary>
        public int? GetPosition(DepartmentReviewSummaryEntity entity)
        {
            return this.IndexOf(entity);
        }
    }
}
