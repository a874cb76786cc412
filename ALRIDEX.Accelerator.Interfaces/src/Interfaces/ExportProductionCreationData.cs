/*
 * Carries sets of text/value choices, plus one string, for serialization as a data contract; each
 * list holds DropDownListData entries whose equality rests on Value alone. The constructor fills
 * every list property before any caller sees the object, and callers then add entries or swap
 * whole lists through the public setters. Since setters raise no change notification, a bound view
 * hears of a change only when a caller or subclass goes through OnPropertyChanged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using ALRIDEX.Accelerator.Common;

namespace ALRIDEX.Accelerator.Interfaces
{
    /// <summary>
    /// Option lists offered when creating an export or production; every list starts empty, never
    /// null.
    /// </summary>
    [Serializable]
    [DataContract]
    public class ExportProductionCreationData : INotifyPropertyChanged, IEquatable<DepartmentMonitoringEntity>, ICloneable
    {
        /// <summary>
        /// Only normal construction runs this; a data contract serializer does not call
        /// constructors, so a list member missing from the payload stays null after
        /// deserialization.
        /// </summary>
        public ExportProductionCreationData()
        {
            this.Items = new List<DropDownListData>();
            this.Marks = new List<DropDownListData>();
            this.MarkStatus = new List<DropDownListData>();
            this.Searches = new List<DropDownListData>();
            this.Dates = new List<DropDownListData>();
            this.MessageType = new List<DropDownListData>();
            this.CaptureTypes = new List<DropDownListData>();
            this.MessageDirections = new List<DropDownListData>();
            this.MarkBy = new List<DropDownListData>();
            this.Policies = new List<DropDownListData>();
            this.AppraisalStatus = new List<DropDownListData>();
            this.AppraisedBy = new List<DropDownListData>();
            this.EscalationStatus = new List<DropDownListData>();
            this.EscalatedBy = new List<DropDownListData>();
            this.EscalationOwner = new List<DropDownListData>();
            // ItemsMine starts as an empty string, not null.
            this.ItemsMine = string.Empty;
        }

        /// <summary>
        /// Every list setter accepts null, so a caller that replaces a list can undo the non-null
        /// state the constructor sets up.
        /// </summary>
        [DataMember]
        public List<DropDownListData> Items { get; set; }

        [DataMember]
        public List<DropDownListData> Marks { get; set; }

        [DataMember]
        public List<DropDownListData> MarkStatus { get; set; }

        [DataMember]
        public List<DropDownListData> Searches { get; set; }

        [DataMember]
        public List<DropDownListData> Dates { get; set; }

        [DataMember]
        public List<DropDownListData> MessageType { get; set; }

        [DataMember]
        public List<DropDownListData> MarkBy { get; set; }

        [DataMember]
        public List<DropDownListData> Policies { get; set; }

        [DataMember]
        public List<DropDownListData> AppraisalStatus { get; set; }

        [DataMember]
        public List<DropDownListData> AppraisedBy { get; set; }

        [DataMember]
        public List<DropDownListData> EscalationStatus { get; set; }

        [DataMember]
        public List<DropDownListData> EscalatedBy { get; set; }

        [DataMember]
        public List<DropDownListData> EscalationOwner { get; set; }

        [DataMember]
        public List<DropDownListData> CaptureTypes { get; set; }

        [DataMember]
        public List<DropDownListData> MessageDirections{ get; set; }

        /// <summary>
        /// ItemsMine is a plain string rather than a list, and its setter stores whatever is given,
        /// null included.
        /// </summary>
        [DataMember]
        public string ItemsMine { get; set; }

        #region INotifyPropertyChanged

        /// <summary>
        /// The event is never raised by the setters here; only OnPropertyChanged callers raise it.
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Virtual so a derived type can add work around each notification; when no handler is
        /// attached it does nothing.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion

        /// <summary>
        /// Always false, whatever is passed.
        /// </summary>
        public bool Equals(DepartmentMonitoringEntity other)
        {
            return false;
        }

        /// <summary>
        /// Shallow copy: the clone shares every list with the original, so adding options to one
        /// changes both.
        /// </summary>
        public object Clone()
        {
            // MemberwiseClone also copies the event field, so clearing it next stops handlers
            // attached to the original from firing for changes raised on the copy.
            ExportProductionCreationData copy = (ExportProductionCreationData)this.MemberwiseClone();
            copy.PropertyChanged = null;
            return copy;
        }
    }
}
