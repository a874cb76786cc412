/*
 * Holds the content shown for one item or attachment: the item row, its ID, rendered HTML, an
 * attachment ID and a file name. Each is set on its own and raises a change notification under its
 * own name. No property derives from another, so ItemID is not kept in step with Item, and setting
 * one value does not clear the others. Callers set every value that applies for each new item.
 */
using System;
using Accelerator.Client.Common;
using ALRIDEX.Accelerator.Common;
using ALRIDEX.Accelerator.Interfaces;
using ALRIDEX.Accelerator.Interfaces.Review;
using ALRIDEX.Accelerator.Items;

namespace Accelerator.Client.Review
{
	public class ViewItemContent : NotifyPropertyChanged
	{
		private long m_itemID;
		private string m_HTML;
		private int m_attachmentID;
        private DiscoveryItemDS.DiscoveryItemRow m_item;
        private String m_fileName;

        public DiscoveryItemDS.DiscoveryItemRow Item
        {
            get
            {
                return m_item;
            }
            set
            {
                m_item = value;
                SendPropertyChanged("Item");
            }
        }

        public long ItemID
        {
            get
            {
                return m_itemID;
            }
            set
            {
                m_itemID = value;
                SendPropertyChanged("ItemID");
            }
        }

        public string HTML
        {
            get
            {
                return m_HTML;
            }
            set
            {
                m_HTML = value;
                SendPropertyChanged("HTML");
            }
        }

        public int AttachmentID
        {
            get
            {
                return m_attachmentID;
            }
            set
            {
                m_attachmentID = value;
                SendPropertyChanged("AttachmentID");
            }
        }

        public string FileName
        {
            get
            {
                return m_fileName;
            }
            set
            {
                m_fileName = value;
                SendPropertyChanged("FileName");
            }
        }
    }
}
