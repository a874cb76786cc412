/*
 * A value pair of an attachment ID and a flag named Message, both set together by the constructor.
 */
namespace Accelerator.Client.Review
{
    public struct AttachmentInfo
    {
        public int AttachmentID;
        public bool Message;

        public AttachmentInfo(int attachmentID, bool bMessage)
        {
            AttachmentID = attachmentID;
            Message = bMessage;
        }
    }
}
