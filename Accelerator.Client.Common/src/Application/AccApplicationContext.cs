/*
 * Keeps application-wide context. The object is itself a string-keyed dictionary for arbitrary
 * values, and it adds typed state on top, mainly one ActiveObjectIDGroup per LocationType that
 * records the current case, user, folder and exception IDs. Callers ask CanChangeActiveObject, or
 * use TryChangeActiveObject, so ActiveObjectChanging subscribers can veto a change.
 * ChangeActiveObject then stores the ID, records positive case, folder and exception IDs in the
 * admin preferences' last-accessed list, and raises ActiveObjectChanged. CanChangeCustomer and
 * RequestOERefresh are event relays that keep no state of their own.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using ALRIDEX.Accelerator.Application;
using ALRIDEX.Accelerator.Configuration;
using ALRIDEX.Accelerator.Interfaces;
using ALRIDEX.Accelerator.Items;
using ALRIDEX.Accelerator.Interfaces.UserPreferences;

namespace Accelerator.Client.Common.Application
{
    /// <summary>
    /// Class containing "global" context variables for the current Accelerator Application.
    /// An example is latest selected CaseID, etc so that "where am i right now" types of questions can be answered.
    /// Since not all usecases need know this, they just ignore these methods and use the call like they always do
    /// with the global hashtable interface.
    /// </summary>
    public class AccApplicationContext : Dictionary<String, Object>
    {
        /// <summary>
        /// Raised by ChangeActiveObject after the IDs are stored, so handlers already see the new
        /// values in ActiveObjectIDs.
        /// </summary>
        public event ActiveObjectChangedEventHandler ActiveObjectChanged;
        /// <summary>
        /// Raised by CanChangeActiveObject; any handler can veto the change by setting Cancel on
        /// the shared arguments.
        /// </summary>
        public event ActiveObjectChangingEventHandler ActiveObjectChanging;
        /// <summary>
        /// Raised by CanChangeCustomer with a CancelEventArgs; nothing in this class changes
        /// CustomerType or CustomerName itself.
        /// </summary>
        public event CustomerChangingEventHandler CustomerChanging;
        /// <summary>
        /// Raised only by RequestOERefresh; the arguments carry just the location.
        /// </summary>
        public event OERefreshRequestedEventHandler OERefreshRequested;

        /// <summary>
        /// Constructor
        /// </summary>
        public AccApplicationContext()
        {
            CustomerType = CustomerType.Undefined;
            // Only three locations are seeded here, so ActiveObjectIDs[location] throws
            // KeyNotFoundException for any other LocationType unless a caller first adds that key
            // to this dictionary.
            ActiveObjectIDs = new Dictionary<LocationType, ActiveObjectIDGroup>();

            ActiveObjectIDs.Add(LocationType.CasesDepartments, new ActiveObjectIDGroup());
            ActiveObjectIDs.Add(LocationType.Research, new ActiveObjectIDGroup());
            ActiveObjectIDs.Add(LocationType.Undefined, new ActiveObjectIDGroup());

            // Every ID starts at -1, which fails the objectID > 0 tests in ChangeActiveObject just
            // as zero does. Research starts with Folder as its active type; the other two
            // locations start with DeptCase.
            ActiveObjectIDs[LocationType.CasesDepartments].CaseID = -1;
            ActiveObjectIDs[LocationType.CasesDepartments].UserID = -1;
            ActiveObjectIDs[LocationType.CasesDepartments].FolderID = -1;
            ActiveObjectIDs[LocationType.CasesDepartments].DeptExceptionID = -1;
            ActiveObjectIDs[LocationType.CasesDepartments].ActiveObjectType = ActiveObjectType.DeptCase;
            ActiveObjectIDs[LocationType.CasesDepartments].ActiveObjectID = -1;
            ActiveObjectIDs[LocationType.Research].CaseID = -1;
            ActiveObjectIDs[LocationType.Research].UserID = -1;
            ActiveObjectIDs[LocationType.Research].FolderID = -1;
            ActiveObjectIDs[LocationType.Research].DeptExceptionID = -1;
            ActiveObjectIDs[LocationType.Research].ActiveObjectType = ActiveObjectType.Folder;
            ActiveObjectIDs[LocationType.Research].ActiveObjectID = -1;
            ActiveObjectIDs[LocationType.Undefined].CaseID = -1;
            ActiveObjectIDs[LocationType.Undefined].UserID = -1;
            ActiveObjectIDs[LocationType.Undefined].FolderID = -1;
            ActiveObjectIDs[LocationType.Undefined].DeptExceptionID = -1;
            ActiveObjectIDs[LocationType.Undefined].ActiveObjectType = ActiveObjectType.DeptCase;
            ActiveObjectIDs[LocationType.Undefined].ActiveObjectID = -1;
        }

        public virtual Dictionary<LocationType, ActiveObjectIDGroup> ActiveObjectIDs { get; private set; }
        
        public virtual Int32 PrincipalID { get; set; }

        /// <summary>
        /// CaseID, UserID, FolderID, DeptExceptionID and ActiveObjectType all read the
        /// CasesDepartments group only, so changes made for Research or Undefined never show
        /// through these shortcuts.
        /// </summary>
        public virtual Int32 CaseID
        {
            get { return ActiveObjectIDs[LocationType.CasesDepartments].CaseID; }
        }

        public virtual CustomerType CustomerType { get; set; }

        public virtual string CustomerName { get; set; }

        public virtual AccPresenter ActivePresenter { get; set; }

        public virtual Int32 UserID
        {
            get { return ActiveObjectIDs[LocationType.CasesDepartments].UserID; }
        }

        public virtual Int32 FolderID
        {
            get { return ActiveObjectIDs[LocationType.CasesDepartments].FolderID; }
        }

        public virtual Int32 DeptExceptionID
        {
            get { return ActiveObjectIDs[LocationType.CasesDepartments].DeptExceptionID; }
        }

        public virtual ActiveObjectType ActiveObjectType
        {
            get { return ActiveObjectIDs[LocationType.CasesDepartments].ActiveObjectType; }
        }

        /// <summary>
        /// Must be set before ChangeActiveObject receives a positive case, folder or exception ID,
        /// because AddAdminUserPreference dereferences it directly.
        /// </summary>
        public virtual UserPreferencesData UserPreferences { get; set; }

        /// <summary>
        /// Returns false and changes nothing if an ActiveObjectChanging handler leaves Cancel set.
        /// Otherwise it applies the change with forceChange false and returns true.
        /// </summary>
        public bool TryChangeActiveObject(Object sender, ActiveObjectType objectType, int objectID, LocationType location)
        {
            bool allowChange = this.CanChangeActiveObject(sender, objectType, objectID, location);

            if (allowChange)
                this.ChangeActiveObject(sender, objectType, objectID, location, false);

            return allowChange;
        }

        /// <summary>
        /// Does not raise ActiveObjectChanging, so a direct call bypasses vetoes; forceChange is
        /// only passed on to ActiveObjectChanged handlers. Example: (Folder, 42, Research) sets
        /// Research.FolderID to 42, records 42 as last accessed, sets ActiveObjectType to Folder
        /// and ActiveObjectID to 42, then raises the event.
        /// </summary>
        public void ChangeActiveObject(Object sender, ActiveObjectType objectType, int objectID, LocationType location, bool forceChange)
        {
            switch (objectType)
            {
                // These three types share the CaseID slot, but only DeptCase adds a preference
                // entry, so selecting a container updates CaseID without touching the
                // last-accessed list.
                case ActiveObjectType.DeptCase:
                case ActiveObjectType.FoldersContainer:
                case ActiveObjectType.ExceptionsContainer:
                    ActiveObjectIDs[location].CaseID = objectID;

                    if (objectType == ActiveObjectType.DeptCase  && objectID > 0)
                        AddAdminUserPreference(objectID);

                    break;
                // User and group IDs update their slot only and are never added to preferences.
                case ActiveObjectType.User:
                case ActiveObjectType.UserGroup:
                    ActiveObjectIDs[location].UserID = objectID;
                    break;
                case ActiveObjectType.Folder:
                    ActiveObjectIDs[location].FolderID = objectID;

                    // Unlike the DeptCase and DeptException branches, no type test is needed here:
                    // any positive Folder ID is recorded, while 0 or -1 only updates the slot.
                    if (objectID > 0)
                        AddAdminUserPreference(objectID);

                    break;
                case ActiveObjectType.DeptException:
                case ActiveObjectType.ExceptionReviewersContainer:
                    ActiveObjectIDs[location].DeptExceptionID = objectID;

                    if (objectType == ActiveObjectType.DeptException && objectID > 0)
                        AddAdminUserPreference(objectID);

                    break;
            }

            // Runs for every objectType, including values the switch does not list, which change
            // only these two fields.
            ActiveObjectIDs[location].ActiveObjectType = objectType;
            ActiveObjectIDs[location].ActiveObjectID = objectID;

            // The handler is copied to a local before the null check, so an unsubscribe on another
            // thread between the check and the call cannot leave a null delegate.
            var changeDelegate = this.ActiveObjectChanged;
            
            if (changeDelegate != null)
            {
                var args = new ActiveObjectChangedEventArgs(objectType, objectID, location, forceChange);
                changeDelegate(sender, args);
            }
        }

        public bool CanChangeActiveObject(Object sender, ActiveObjectType objectType, int objectID, LocationType location)
        {
            bool result = true;
            var changingDelegate = this.ActiveObjectChanging;

            if (changingDelegate != null)
            {
                var args = new ActiveObjectChangingEventArgs(objectType, objectID, location);
                changingDelegate(sender, args);
                // With several subscribers, all of them share one args instance, so the result
                // reflects Cancel as the last handler left it; a later handler can clear an
                // earlier veto.
                result = ! args.Cancel;
            }

            return result;
        }

        public virtual void RequestOERefresh(Object sender, LocationType location)
        {
            OERefreshEventArgs args = new OERefreshEventArgs(location);
            OERefreshRequestedEventHandler handler = this.OERefreshRequested;

            if (handler != null)
                handler(sender, args);
        }

        /// <summary>
        /// Reuses the existing AdminPreferences or creates and attaches new ones. It then hands the
        /// ID to RemoveCase before pushing a new CaseAccess, so the ID ends up on top of the stack.
        /// The cast throws InvalidCastException if LastAccessedCases is not a
        /// CappedStack&lt;CaseAccess&gt;.
        /// </summary>
        private void AddAdminUserPreference(int ID)
        {
            var adminPreferences = UserPreferences.AdminPreferences;
            if (adminPreferences == null)
            {
                adminPreferences = new AdminPreferences();
                UserPreferences.AdminPreferences = adminPreferences;
            }
            UserPreferences.AdminPreferences.LastAccessedCases.RemoveCase(ID);
            ((CappedStack<CaseAccess>)UserPreferences.AdminPreferences.LastAccessedCases).Push(new CaseAccess(ID));
        }

        /// <summary>
        /// Follows the same veto pattern as CanChangeActiveObject, using a plain CancelEventArgs
        /// that starts uncancelled.
        /// </summary>
        public bool CanChangeCustomer(Object sender)
        {
            bool result = true;
            var changingDelegate = this.CustomerChanging;

            if (changingDelegate != null)
            {
                var args = new CancelEventArgs(false);
                changingDelegate(sender, args);
                result = !args.Cancel;
            }

            return result;
        }
    }

    /// <summary>
    /// Args for events that call for a change of the active object.
    /// </summary>
    public abstract class ActiveObjectEventArgs : RoutedEventArgs
    {
        /// <summary>
        /// Stores the three values, which are read-only afterwards.
        /// </summary>
        public ActiveObjectEventArgs(ActiveObjectType objectType, int objectID, LocationType location) 
            : base()
        {
            this.ObjectType = objectType;
            this.ObjectID = objectID;
            this.Location = location;
        }

        public ActiveObjectType ObjectType { get; private set; }
        public int ObjectID { get; private set; }
        public LocationType Location { get; private set; }
    }

    /// <summary>
    /// Args for events that notify the active object has changed.
    /// </summary>
    public class ActiveObjectChangedEventArgs : ActiveObjectEventArgs
    {
        public ActiveObjectChangedEventArgs(ActiveObjectType objectType, int objectID, LocationType sourceLocation, bool forceChange)
            : base(objectType, objectID, sourceLocation)
        {
            this.ForceChange = forceChange;
        }

        /// <summary>
        /// Carries the forceChange flag from ChangeActiveObject; it is always false when the change
        /// comes through TryChangeActiveObject.
        /// </summary>
        public bool ForceChange { get; private set; }
    }

    /// <summary>
    /// Args for events that notify that we are about to change the active object.
    /// </summary>
    public class ActiveObjectChangingEventArgs : ActiveObjectEventArgs
    {
        /// <summary>
        /// Creates a new ActiveObjectChangingEventArgs instance.
        /// </summary>
        public ActiveObjectChangingEventArgs(ActiveObjectType objectType, int objectID, LocationType sourceLocation)
            : base(objectType, objectID, sourceLocation)
        {
        }

        /// <summary>
        /// Starts false; a handler sets it to true to refuse the change.
        /// </summary>
        public bool Cancel { get; set; }
    }

    public class ActiveObjectIDGroup
    {
        public int CaseID { get; set; }
        public int UserID { get; set; }
        public int FolderID { get; set; }
        public int DeptExceptionID { get; set; }
        public ActiveObjectType ActiveObjectType { get; set; }
        /// <summary>
        /// Hidden from property grids and IntelliSense, but still public; ChangeActiveObject sets
        /// it to the latest objectID for the location, whatever the type.
        /// </summary>
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ActiveObjectID { get; set; }
    }

    /// <summary>
    /// Carries only the location to refresh and, unlike the other argument types here, derives from
    /// no event-args base.
    /// </summary>
    public class OERefreshEventArgs
    {
        public OERefreshEventArgs(LocationType location)
        {
            this.Location = location;
        }

        public LocationType Location { get; private set; }
    }
}
