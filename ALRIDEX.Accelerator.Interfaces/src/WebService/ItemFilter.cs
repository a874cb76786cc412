/*
 * Item selection criteria built for XmlSerializer.
 */
using System;
using System.Xml.Serialization;

namespace ALRIDEX.Accelerator.WebService
{
    [Serializable()]
    public class ItemFilter
    {
        public ItemFilterIDType FilterIDType;
        public int FilterID;
        /// <summary>
        /// Under XmlSerializer's Specified convention, MessageType, MarkStatus and MarkID are
        /// written only when their flag is true; XmlIgnore keeps the flags out of the XML.
        /// </summary>
        [XmlIgnore()]
        public bool MessageTypeSpecified;
        public MarkStatus MarkStatus;
        [XmlIgnore()]
        public bool MarkStatusSpecified;
        public string AssignedToLogin;
        public int MarkID;
        [XmlIgnore()]
        public bool MarkIDSpecified;
        /// <summary>
        /// Defaults to All, but is still left out unless MessageTypeSpecified is set.
        /// </summary>
        public MessageType MessageType = MessageType.All;
    }
}
