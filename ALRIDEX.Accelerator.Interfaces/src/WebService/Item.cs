/*
 * Serializable item record with public fields only; ID is a long, unlike the int IDs of cases and
 * marks, and it nests an EVItemID. With no constructor, references start null and numbers zero.
 */
using System;
using System.Xml.Serialization;

namespace ALRIDEX.Accelerator.WebService
{
    [Serializable()]
    public class Item
    {
        public long ID;
        public EVItemID EVItemID;
        public int CaseID;
        public String Author;
        public String Recipient;
        public String Subject;
        public DateTime Date;
        public int NumAttachments;
        public int SizeKB;
        public int MarkID;
        public MarkStatus MarkStatus;
        public DateTime CaptureDate;
        public MessageType MessageType;
        public string LatestComment;
        public string BatesNumber;
        public DateTime ModifiedDate;
    }
}
