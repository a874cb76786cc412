/*
 * Stores one EntityStatus value in a serializable class, through a plain property that raises no
 * change notification.
 */
using System;
using System.Xml.Serialization;
using ALRIDEX.Accelerator.Interfaces;

namespace ALRIDEX.Accelerator.Common
{
    [Serializable()]
    public class AccEntity
    {
        private EntityStatus _EntityStatus;

        public EntityStatus EntityStatus
        {
            get { return _EntityStatus; }
            set { _EntityStatus = value; }
        }

    }
}
