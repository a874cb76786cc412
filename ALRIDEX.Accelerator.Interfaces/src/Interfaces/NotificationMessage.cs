/*
 * Carries the state of a job run for a case as a flat set of values: case and customer ids, a
 * conversation handle, numeric status, action and job type codes, status text, a file path, an
 * option value, an override flag, an item list and a message. Every private field is a DataMember,
 * so data contract serialization writes the fields rather than the properties, and no property has
 * logic or raises notifications.
 */
using System;
using System.Runtime.Serialization;

namespace ALRIDEX.Accelerator.Interfaces
{
    /// <summary>
    /// Notification about the state of a job run for a case
    /// </summary>
    [Serializable]
    [DataContract]
    public class NotificationMessage
    {
        [DataMember]
        private int _caseID;
        /// <summary>
        /// The customer id is held as a string, so no Guid format is checked here.
        /// </summary>
        [DataMember]
        private string _customerGUID;
        /// <summary>
        /// Left unset, the handle is Guid.Empty.
        /// </summary>
        [DataMember]
        private Guid _conversationHandle;
        /// <summary>
        /// Status, action and job type are plain integers; nothing here limits their range.
        /// </summary>
        [DataMember]
        private int _jobStatus;
        [DataMember]
        private int _actionType;
        [DataMember]
        private int _jobType;
        [DataMember]
        private string _jobStatusText;
        [DataMember]
        private string _filePath;
        [DataMember]
        private int _option;
        [DataMember]
        private bool _overrideDefault;
        [DataMember]
        private string _itemList;
        [DataMember]
        private string _message;

        public int CaseID
        {
            get { return _caseID; }
            set { _caseID = value; }
        }

        public string CustomerGUID
        {
            get { return _customerGUID; }
            set { _customerGUID = value; }
        }

        public Guid ConversationHandle
        {
            get { return _conversationHandle; }
            set { _conversationHandle = value; }
        }

        public int JobStatus
        {
            get { return _jobStatus; }
            set { _jobStatus = value; }
        }

        public int ActionType
        {
            get { return _actionType; }
            set { _actionType = value; }
        }

        public int JobType
        {
            get { return _jobType; }
            set { _jobType = value; }
        }

        public string JobStatusText
        {
            get { return _jobStatusText; }
            set { _jobStatusText = value; }
        }

        public string FilePath
        {
            get { return _filePath; }
            set { _filePath = value; }
        }

        public int Option
        {
            get { return _option; }
            set { _option = value; }
        }

        public bool OverrideDefault
        {
            get { return _overrideDefault; }
            set { _overrideDefault = value; }
        }

        public string ItemList
        {
            get { return _itemList; }
            set { _itemList = value; }
        }

        public string Message
        {
            get { return _message; }
            set { _message = value; }
        }
    }
}
