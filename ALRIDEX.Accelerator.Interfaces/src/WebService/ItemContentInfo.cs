/*
 * Content extension and MIME tag for an item, plus an ItemRetrievalError value.
 */
using System;
using System.Xml.Serialization;

namespace ALRIDEX.Accelerator.WebService
{
    [Serializable()]
    public class ItemContentInfo
    {
        public string Extension;
        public string MimeTag;
        public ItemRetrievalError Error;
    }
}
