/*
 * Holds one attribute assignment: its definition ID, attribute ID, two names, behaviour ID,
 * FreeText and IsEnabled flags, CaseID and DefaultAttribForCase. Most setters raise
 * PropertyChanged only when the new value differs from the stored one, so reassigning the same
 * value is silent. CaseID is the exception and raises on every assignment. For IEquatable,
 * equality depends on AttributeDefinitionID alone, and Clone returns a shallow copy with no
 * listeners.
 */
using System;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace ALRIDEX.Accelerator.Interfaces
{
    [Serializable]
    [DataContract()]
    public class CaseAttributesEntity : INotifyPropertyChanged, IEquatable<CaseAttributesEntity>, ICloneable
    {
        [DataMember()]
        int _attributeDefinitionID;
        [DataMember()]
        int _attributeId;
        /// <summary>
        /// The two name fields start as empty strings through their initializers, which the
        /// constructor does not repeat. Data-contract deserialization skips initializers, so a name
        /// missing from the payload comes back null.
        /// </summary>
        [DataMember()]
        string _attribDefName = string.Empty;
        [DataMember()]
        string _attribName = string.Empty;
        [DataMember()]
        int _behaviourID;
        [DataMember()]
        bool _freeText;
        [DataMember()]
        bool _isEnabled;
        [DataMember()]
        int _caseID;
        [DataMember()]
        int _defaultAttribForCase;

        /// <summary>
        /// Only AttributeDefinitionID gets a non-default value; the other ints stay 0 and both
        /// flags stay false. Because the field starts at 0, -1 differs from it and the setter's
        /// change path runs, though no handler can be attached yet.
        /// </summary>
        public CaseAttributesEntity()
        {
            AttributeDefinitionID = -1;
        }


        [NotNullValidator()]
        public int AttributeDefinitionID
        {
            get
            {
                return _attributeDefinitionID; 
            }
            set
            {
                if (_attributeDefinitionID != value)
                {
                    _attributeDefinitionID = value; 
                    OnPropertyChanged("AttributeDefinitionID");
                }
            }
        }

        public int AttributeId
        {
            get
            {
                return _attributeId; 
            }
            set
            {
                if (_attributeId != value)
                {
                    _attributeId = value;
                    OnPropertyChanged("AttributeId");
                }
            }
        }

        public string AttribDefName
        {
            get
            {
                return _attribDefName; 
            }
            set
            {
                // String != compares text by value, so assigning an equal string held in a
                // different object raises no event. Null versus an empty string does count as a
                // change.
                if (_attribDefName != value)
                {
                    _attribDefName = value;
                    OnPropertyChanged("AttribDefName");
                }
            }
        }

        public string AttribName
        {
            get
            {
                return _attribName; 
            }
            set
            {
                if (_attribName != value)
                {
                    _attribName = value;
                    OnPropertyChanged("AttribName");
                }
            }
        }

        public int BehaviourID
        {
            get
            {
                return _behaviourID; 
            }
            set
            {
                if (_behaviourID != value)
                {
                    _behaviourID = value;
                    OnPropertyChanged("BehaviourID");
                }
            }
        }

        public bool FreeText
        {
            get
            {
                return _freeText; 
            }
            set
            {
                if (_freeText != value)
                {
                    _freeText = value;
                    OnPropertyChanged("FreeText");
                }
            }
        }

        public bool IsEnabled
        {
            get
            {
                return _isEnabled; 
            }
            set
            {
                if (_isEnabled != value)
                {
                    _isEnabled = value;
                    OnPropertyChanged("IsEnabled");
                }
            }
        }

        public int CaseID
        {
            get
            {
                return this._caseID; 
            }
            set
            {
                // Unlike the other setters, CaseID has no change check, so a handler sees an event
                // even when the same case ID is assigned again.
                this._caseID = value;
                OnPropertyChanged("CaseID");
            }
        }

        public int DefaultAttribForCase
        {
            get
            {
                return _defaultAttribForCase; 
            }
            set
            {
                if (_defaultAttribForCase != value)
                {
                    _defaultAttribForCase = value;
                    OnPropertyChanged("DefaultAttribForCase");
                }
            }
        }

        [field: NonSerialized]
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Two entities with the same AttributeDefinitionID compare equal even if their
        /// AttributeId, names or CaseID differ, and two new entities both hold -1 and so compare
        /// equal. Passing null throws NullReferenceException.
        /// </summary>
        public bool Equals(CaseAttributesEntity other)
        {
            return this.AttributeDefinitionID == other.AttributeDefinitionID;
        }

        /// <summary>
        /// Makes a shallow copy without the existing PropertyChanged subscribers.
        /// </summary>
        public object Clone()
        {
            CaseAttributesEntity copy = (CaseAttributesEntity)this.MemberwiseClone();
            copy.PropertyChanged = null;
            return copy;
        }
    }
}
