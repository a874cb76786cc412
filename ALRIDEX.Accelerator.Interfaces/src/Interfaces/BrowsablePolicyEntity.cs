/*
 * Holds a case ID and a policy type on top of the NameIDEntity base as a DataContract-serializable
 * object. Each setter stores its value first and then calls SendPropertyChanged with the
 * property's name.
 */
using System;
using System.Runtime.Serialization;
using ALRIDEX.Accelerator.Common;

namespace ALRIDEX.Accelerator.Interfaces
{
    [Serializable]
    [DataContract]
    public class BrowsablePolicyEntity : NameIDEntity<Int32>
    {
        [DataMember] private Int32 myCaseID;
        [DataMember] private PolicyType myPolicyType;

        public Int32 CaseID
        {
            get { return myCaseID; }
            set
            {
                myCaseID = value;
                SendPropertyChanged("CaseID");
            }
        }

        public PolicyType PolicyType
        {
            get { return myPolicyType; }
            set
            {
                myPolicyType = value;
                SendPropertyChanged("PolicyType");
            }
        }
    }
}
