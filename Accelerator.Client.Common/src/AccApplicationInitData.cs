/*
 * Holds the startup data passed from one application instance to a newly launched one, by way of
 * an XML file. Write serializes the whole object graph to a path, and the static Read deserializes
 * it back. Both use one XmlSerializer for the root type, created on first use and then kept.
 * UseCaseInitData is the polymorphic slot: the XmlInclude on it lets a NewSearchInitData instance
 * be written and read back as its own derived type.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace Accelerator.Client.Common
{
    [Serializable]
    public class AccApplicationInitData
    {
        public string UseCase { get; set; }

        public UseCaseInitData UseCaseInitData { get; set; }

        /// <summary>
        /// Convert this object to an xml file and write it to a location.
        /// </summary>
        /// <param name="fileName"></param>
        public void Write(string fileName)
        {
            using (FileStream stream = File.OpenWrite(fileName))
            {
                Serializer.Serialize(stream, this);
            }
        }

        public static AccApplicationInitData Read(string file)
        {
            // The reader prohibits DTDs and has no resolver, so a file containing a DOCTYPE makes
            // Read throw an XmlException, and no external resources are fetched while parsing.
            using (FileStream stream = File.OpenRead(file))
            using (XmlReader reader = XmlReader.Create(stream, new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null }))
            {
                return (AccApplicationInitData)Serializer.Deserialize(reader);
            }
        }

        private static XmlSerializer sm_ser = null;
        private static XmlSerializer Serializer
        {
            get
            {
                if (sm_ser == null)
                {
                    sm_ser = new XmlSerializer(typeof(AccApplicationInitData));
                }

                return sm_ser;
            }
        }

    }
    
	[Serializable]
	[XmlInclude(typeof(NewSearchInitData))]
    public class UseCaseInitData
    {

    }

    [Serializable]
    public class NewSearchInitData : UseCaseInitData
    {
        public string Name { get; set; }
        public Int32 CaseID { get; set; }
        public string Subject { get; set; }
        public bool IsFolder { get; set; }
        public bool IsException { get; set; }

    }

}
