/*
 * Holds a rule's identifiers, name, parsed SQL and XML forms, priority, enablement, type, RDL
 * text, custodian options and list of actions, plus UI-state flags. Most setters raise
 * PropertyChanged with their property name even when the value is unchanged; the PrincipalId and
 * Actions setters and AddAction raise nothing. IsEnabled has no independent state: every read
 * recomputes it from Disabled, and every write goes through to Disabled. Equality rests on Id
 * alone, while Clone is a shallow copy. CustodianOption is a small value type that pairs an ID
 * with an option string.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using ALRIDEX.Accelerator.Interfaces;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using System.Linq;

namespace ALRIDEX.Accelerator.Interfaces
{
    [DataContract]
    [Serializable]
    public class RuleEntity : INotifyPropertyChanged, IEquatable<RuleEntity>, ICloneable
    {
        /// <summary>
        /// DataMember is placed on the private fields, so data contract serialization bypasses the
        /// setters and raises no notifications while filling them.
        /// </summary>
        [DataMember]
        private int id;

        [DataMember]
        private int caseId;
        
        [DataMember]
        private string name;
        
        [DataMember]
        private String parsedSql;

        [DataMember]
		private string xmlRepresentation;
        
        [DataMember]
        private int priority;

        [DataMember]
        private bool deleted;

        [DataMember]
        private DateTime lastUpdated;

        [DataMember]
        private bool hasChanged; //UI indicates whether or not Rule has changed (used by UI)

        [DataMember]
        private bool disabled;

        /// <summary>
        /// Serialized, but the IsEnabled getter overwrites it from disabled on every read, so a
        /// deserialized value that disagrees with disabled does not survive the first read.
        /// </summary>
        [DataMember]
        private bool isEnabled;

        [DataMember]
        [EnumMember]
        private RuleType ruleType;

        [DataMember]
        private string description;

        [DataMember]
        private int principalId;

        /// <summary>
        /// Backs Actions and AddAction. The Actions getter hands out array copies, so callers
        /// cannot change this list through it, though the action objects themselves are shared.
        /// </summary>
        [DataMember]
        private List<RuleActionEntity> actions = new List<RuleActionEntity>();

        private List<RuleActionEntity> ruleActionEntities = new List<RuleActionEntity>();

        [DataMember]
        private bool isAdvancedRule = false; //indicates this is an advanced rule entity (used by UI)

        [DataMember]
        private string rdl;

        /// <summary>
        /// CustodianOption is a struct, so this field holds a copy. Changing ID on a value read
        /// from SelectedCustodianOption alters only that copy; the whole option must be assigned
        /// back for the change to take effect and be announced.
        /// </summary>
        [DataMember]
        private CustodianOption selectedCustodianOption;
        
        [DataMember]
        private CustodianOption distributionListOption;
        
        /// <summary>
        /// Public field behind ExpandDistributionList; writing it directly changes the value
        /// without any PropertyChanged event.
        /// </summary>
        [DataMember]
        public bool expandDistributionList;
        
        [DataMember]
        private bool isEditable;

        [DataMember]
        private bool isSelected; //indicates whether or not the rule entity is selected (used by UI)
        
        [DataMember]
        private bool isMaxPriority; //indicates whether or not this rule's priority is max (used by UI)

        [Microsoft.Practices.EnterpriseLibrary.Validation.Validators.NotNullValidator]
        public int Id
        {
            get
            {
                return id;
            }

            set
            {
                this.id = value;
                OnPropertyChanged("Id");
            }
        }

        [Microsoft.Practices.EnterpriseLibrary.Validation.Validators.NotNullValidator]
        public int CaseId
        {
            get
            {
                return caseId;
            }

            set
            {
                this.caseId = value;
                OnPropertyChanged("CaseId");
            }
        }

        /// <summary>
        /// The NotNullValidator takes effect only when Enterprise Library validation is run on the
        /// entity; the setter itself accepts null.
        /// </summary>
        [Microsoft.Practices.EnterpriseLibrary.Validation.Validators.NotNullValidator]
        public string Name
        {
            get
            {
                return name;
            }

            set
            {
                this.name = value;
                OnPropertyChanged("Name");
            }
        }

        public string ParsedSql
        {
            get
            {
                return parsedSql;
            }

            set
            {
                this.parsedSql = value;
                OnPropertyChanged("ParsedSql");
            }

        }

        public string XmlRepresentation
        {
            get
            {
                return xmlRepresentation;
            }

            set
            {
                this.xmlRepresentation = value;
                OnPropertyChanged("XmlRepresentation");
            }
        }

        [Microsoft.Practices.EnterpriseLibrary.Validation.Validators.NotNullValidator]
        public int Priority
        {
            get
            {
                return priority;
            }

            set
            {
                this.priority = value;
                OnPropertyChanged("Priority");
            }
        }

        public bool Deleted
        {
            get
            {
                return deleted;
            }

            set
            {
                this.deleted = value;
                OnPropertyChanged("Deleted");
            }

        }
      
        public DateTime LastUpdated
        {
            get
            {
                return lastUpdated;
            }

            set
            {
                this.lastUpdated = value;
                OnPropertyChanged("LastUpdated");
            }

        }
     
        public bool HasChanged
        {
            get
            {
                return hasChanged;
            }

            set
            {
                this.hasChanged = value;
                OnPropertyChanged("HasChanged");
            }

        }

        public bool Disabled
        {
            get
            {
                return disabled;
            }

            set
            {
                this.disabled = value;
                OnPropertyChanged("Disabled");
            }

        }

        /// <summary>
        /// The getter recomputes isEnabled as the inverse of Disabled and stores it. The setter
        /// pushes the inverse into Disabled, which announces "Disabled" before "IsEnabled"; for
        /// example, IsEnabled = false sets Disabled to true, and both names are raised in that
        /// order.
        /// </summary>
        public bool IsEnabled
        {
            get
            {
                if (Disabled)
                {
                    isEnabled = false;
                }
                else
                {
                    isEnabled = true;
                }
                
                return isEnabled;
            }

            set
            {
                isEnabled = value;

                if (isEnabled)
                {
                    Disabled = false;
                }
                else
                {
                    Disabled = true;
                }

                OnPropertyChanged("IsEnabled");
            }

        }

        public RuleType RuleType
        {
            get
            {
                return ruleType;

            }

            set
            {
                this.ruleType = value;
                OnPropertyChanged("RuleType");
            }
        }

        public string Description
        {
            get
            {
                return description;
            }

            set
            {
                this.description = value;
                OnPropertyChanged("Description");
            }
        }

        public int PrincipalId
        {
            get
            {
                return principalId;
            }

            // Unlike the other scalar setters, this one raises no PropertyChanged, so bound views
            // are not told when only PrincipalId changes.
            set
            {
                this.principalId = value;
            }

        }

        public bool IsAdvancedRule
        {
            get
            {
                return isAdvancedRule;
            }

            set
            {
                this.isAdvancedRule = value;
                OnPropertyChanged("IsAdvancedRule");
            }
        }

        public string RDL
        {
            get
            {
                return rdl;
            }

            set
            {
                this.rdl = value;
                OnPropertyChanged("RDL");
            }
        }

        public CustodianOption SelectedCustodianOption
        {
            get
            {
                return selectedCustodianOption;
            }

            set
            {
                this.selectedCustodianOption = value;
                OnPropertyChanged("SelectedCustodianOption");
            }
        }

        public CustodianOption DistributionListOption
        {
            get
            {
                return distributionListOption;
            }

            set
            {
                this.distributionListOption = value;
                OnPropertyChanged("DistributionListOption");
            }
        }

        public bool ExpandDistributionList
        {
            get
            {
                return expandDistributionList;
            }

            set
            {
                this.expandDistributionList = value;
                OnPropertyChanged("ExpandDistributionList");
            }
        }
        
        /// <summary>
        /// Each read returns a new array, so assigning Actions[0] changes only that array. Use
        /// AddAction or assign a whole array to change the rule's actions.
        /// </summary>
        public RuleActionEntity[] Actions
        {
            get
            {
                return actions.ToArray();
            }

            // A null value leaves the current actions in place. An empty array clears them all.
            // Otherwise the same list object is cleared and refilled in array order, with no
            // PropertyChanged raised.
            set
            {      
                //only update Actions if a not-null value is passed                                               
                if (value != null)
                {
                    actions.Clear();

                    foreach (RuleActionEntity currentRuleActionEntity in value)
                    {
                        actions.Add(currentRuleActionEntity);
                    }
                }
            }

        }

        public bool IsEditable
        {
            get
            {
                return isEditable;
            }

            set
            {
                this.isEditable = value;
                OnPropertyChanged("IsEditable");
            }
        }
        
        public bool IsSelected
        {
            get
            {
                return isSelected;
            }

            set
            {
                this.isSelected = value;
                OnPropertyChanged("IsSelected");
            }
        }
        
        public bool IsMaxPriority
        {
            get
            {
                return isMaxPriority;
            }

            set
            {
                this.isMaxPriority = value;
                OnPropertyChanged("IsMaxPriority");
            }
        }

        /// <summary>
        /// Appends with no null check, duplicate check or notification; the same action object
        /// added twice appears twice in Actions.
        /// </summary>
        public void AddAction(RuleActionEntity ruleActionEntity)
        {
            actions.Add(ruleActionEntity);
        }

        #region INotifyPropertyChanged Members

        [NonSerialized]
        private PropertyChangedEventHandler _propertyChanged;

        /// <summary>
        /// The Synchronized accessors lock on the instance, so handlers added or removed from
        /// several threads are not lost.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this._propertyChanged += value;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this._propertyChanged -= value;
            }
        }

        /// <summary>
        /// Allocates new event args on each call, unlike the cached args in NameIDEntity; with no
        /// handlers attached it returns without allocating.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (this._propertyChanged != null)
            {
                this._propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion

        public bool Equals(RuleEntity other)
        {
            // Two rules with the same Id are equal even if every other field differs, and null
            // returns false. Rules that were never given an Id share the default 0 and so compare
            // equal.
            return (other != null && Id == other.Id);
        }

        /// <summary>
        /// Shallow copy: the clone shares the actions list, so AddAction or setting Actions on the
        /// clone also changes the original; it starts with no change subscribers.
        /// </summary>
        public object Clone()
        {
            RuleEntity copy = (RuleEntity)this.MemberwiseClone();
            copy._propertyChanged = null;
            return copy;
        }

        public static RuleType GetRuleActionTypeFromNumber(int ruleActionType)
        {
            // Casts without a range check, so an integer that matches no named RuleType member
            // still yields a value; GetNumberFromRuleActionType maps it back to the same integer.
            return (RuleType)ruleActionType;
        }
        public static int GetNumberFromRuleActionType(RuleType ruleActionType)
        {
            // Convert.ToInt32 on an int returns it unchanged, so the result is the enum's
            // underlying value.
            return Convert.ToInt32((int)ruleActionType);
        }
        
    }


    /// <summary>
    /// Value type: every assignment or property read copies both ID and Option, and the default
    /// value has ID 0 and a null Option.
    /// </summary>
    [DataContract]
    [Serializable]
    public struct CustodianOption
    {
        [DataMember]
        private int id;

        [DataMember]
        private String option;
        
       
        public int ID
        {
            get
            {
                return id;
            }

            set
            {
                this.id = value;
            }
        }

        public String Option
        {
            get
            {
                return option;
            }

            set
            {
                this.option = value;
            }
        }
    }
}
