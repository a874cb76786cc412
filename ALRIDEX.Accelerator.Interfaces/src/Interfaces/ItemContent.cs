/*
 * Carries the extracted or loaded content of one message or file: title, MIME tag, extension, file
 * name, XML and HTML text, raw bytes, a size value and the message type. It holds no logic; every
 * property simply reads and writes its own field, and binary serialization writes all of them.
 */
using System;
using ALRIDEX.Accelerator.Common;

namespace ALRIDEX.Accelerator.Interfaces
{
    /// <summary>
    /// Contains the contents of a message
    /// </summary>
    [Serializable]
    public class ItemContent  // Includes the contents of a message/file extracted/loaded
    {
        private string m_title;
        private string m_mimeTag;
        private string m_extension;
        private string m_fileName;
        private string m_xml;
        private string m_html;
        private double m_largeFileSize;
        private byte[] m_bytes;
        private MessageType m_messageType;

        public string Title
        {
            get { return m_title; }
            set { m_title = value; }
        }

        public string MimeTag
        {
            get { return m_mimeTag; }
            set { m_mimeTag = value; }
        }

        public string Extension
        {
            get { return m_extension; }
            set { m_extension = value; }
        }

        public string FileName
        {
            get { return m_fileName; }
            set { m_fileName = value; }
        }

        public string XML
        {
            get { return m_xml; }
            set { m_xml = value; }
        }

        public string HTML
        {
            get { return m_html; }
            set { m_html = value; }
        }

        public double LargeFileSize
        {
            get { return m_largeFileSize; }
            set { m_largeFileSize = value; }
        }

        /// <summary>
        /// Returns and stores the array itself, not a copy, so changes made through it affect this
        /// instance.
        /// </summary>
        public byte[] Bytes
        {
            get { return m_bytes; }
            set { m_bytes = value; }
        }

        public MessageType MessageType
        {
            get { return m_messageType; }
            set { m_messageType = value; }
        }
    }
}
