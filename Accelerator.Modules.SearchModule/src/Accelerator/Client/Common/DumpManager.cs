/*
 * Builds an HTML debug report from an embedded template. The constructor loads the template into
 * an XmlDocument, each Write call appends one table row holding a name and a value, and Dispose
 * saves the document as myFileName under myDiscFolder. The DataSet overload also writes the data
 * set to its own XML file in that same folder and links to it by relative name, so the report and
 * its data files have to stay together. Every Write must come before Dispose, which clears the
 * document.
 */
using System;
using System.IO;
using System.Xml;
using System.Data;
using System.Reflection;

namespace Accelerator.Client.Common
{
    public class DumpManager : IDisposable
    {
        private string        myDiscFolder;
        private string        myFileName;        
        private XmlDocument   myDumpProcessor;

        public DumpManager (string discFolder, string fileName)
        {
            myDiscFolder = discFolder;
            myFileName = fileName;
            
            myDumpProcessor = new XmlDocument ();
            // The resource name must match the embedded template exactly, and the template needs
            // an html root whose body holds a table, because every Write selects that path.
            myDumpProcessor.Load (Assembly.GetExecutingAssembly().GetManifestResourceStream("Accelerator.Modules.SearchModule.debugdump.htm"));
        }
    
        public void Write (string name, int property)                   
        { Write (name, property.ToString()); }
        public void Write (string name, DateTime property)             
        { Write (name, property.ToUniversalTime().ToString()); }

        public void Write (string name, DataSet property, string dataSetName)
        {            
            string xmlDumpName = string.Format("{0}.xml", dataSetName);
            
            // Example: dataSetName "Results" writes Results.xml here and the row links
            // href="Results.xml"; reusing a name overwrites the earlier file.
            property.WriteXml (System.IO.Path.Combine(myDiscFolder, xmlDumpName ));
            
            XmlElement table = (XmlElement) myDumpProcessor.SelectSingleNode ("html/body/table");
            
            XmlElement tr = WriteTR (table);
            XmlElement tdProperty = WriteTD (tr);
            tdProperty.InnerText = name;

            XmlElement tdValue = WriteTD (tr);
            XmlElement a = WriteA (tdValue);
            a.InnerText = dataSetName;
            a.SetAttribute ("href", xmlDumpName);
            a.SetAttribute ("target", "_blank");
        }

        public void Write (string name, string property)
        {            
            XmlElement table = (XmlElement) myDumpProcessor.SelectSingleNode ("html/body/table");
            
            XmlElement tr = WriteTR (table);
            XmlElement tdProperty = WriteTD (tr);
            tdProperty.InnerText = name;

            XmlElement tdValue = WriteTD (tr);
            tdValue.InnerText = property;
        }

        private XmlElement WriteTR (XmlElement tableNode)
        {
            XmlElement newTR = myDumpProcessor.CreateElement ("tr");
            // AppendChild returns the node it appended, so the cast gives back the new row for the
            // caller to fill.
            return (XmlElement) tableNode.AppendChild(newTR);
        }

        private XmlElement WriteA (XmlElement tdNode)
        {
            XmlElement newA = myDumpProcessor.CreateElement ("a");
            return (XmlElement) tdNode.AppendChild(newA);
        }

        private XmlElement WriteTD (XmlElement trNode)
        {
            XmlElement newTD = myDumpProcessor.CreateElement ("td");
            return (XmlElement) trNode.AppendChild(newTD);
        }

        public void Dispose ()
        {
            myDumpProcessor.Save (System.IO.Path.Combine(myDiscFolder, myFileName));
            myDumpProcessor = null;
        }
    }
}
