/*
 * Item ID and Bates number for a produced item; ItemID is an int here, while Item.ID is a long.
 */
using System;
using System.Xml.Serialization;

namespace ALRIDEX.Accelerator.WebService
{
    [Serializable()]
    public class ProducedItemInfo
    {
        /// <summary>
        /// XmlAttribute writes both fields as XML attributes, not child elements.
        /// </summary>
        [XmlAttribute()]
        public int ItemID;
        [XmlAttribute()]
        public string BatesNumber;
    }
}
