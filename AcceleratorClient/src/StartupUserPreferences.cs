/*
 * Keeps the last connection choices in StartupPreferences.xml in the user's data folder, using
 * XmlSerializer. Load returns constructor defaults when the file is absent. Save creates the
 * folder if needed and overwrites the file, and Reset writes and returns a fresh default instance.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using ALRIDEX.Accelerator.Configuration;
using Accelerator.Client.Common;

namespace Accelerator.AcceleratorClient
{
    [Serializable()]
    public class StartupUserPreferences
    {
        public StartupUserPreferences()
        {
            // Defaults are no server, name or prompt setting, a customer ID of -1 and an Undefined
            // customer type.
            LastAcceleratorServer = null;
            LastCustomerID = -1;
            LastCustomerType = CustomerType.Undefined;
            LastCustomerName = null;
            PromptForConnectionDetails = null;
        }

        public static StartupUserPreferences Load()
        {
            StartupUserPreferences s = new StartupUserPreferences();
            string fileName = GetFilename();
            if (File.Exists(fileName))
            {
                using (FileStream stream = new FileStream(fileName, FileMode.Open, FileAccess.Read))
                {
                    XmlSerializer serializer = new XmlSerializer(typeof(StartupUserPreferences));
                    // The file's contents replace the default instance; XmlSerializer builds the
                    // object with the parameterless constructor, so elements missing from the file
                    // keep those defaults.
                    s = (StartupUserPreferences)serializer.Deserialize(stream);
                }
            }
            return s;
        }

        public static void Save(StartupUserPreferences prefs)
        {
            string fileName = GetFilename();
            if (!Directory.Exists(Path.GetDirectoryName(fileName)))
            {
                Directory.CreateDirectory(Path.GetDirectoryName(fileName));
            }

            // A StreamWriter opened on a path overwrites any existing file.
            using (StreamWriter strm = new StreamWriter(fileName))
            {
                XmlSerializer serializer = new XmlSerializer(typeof(StartupUserPreferences));
                serializer.Serialize(strm, prefs);
            }
        }

        private static string GetFilename()
        {
            // Folder and file are joined with a backslash, so the path is in Windows form.
            return String.Format(@"{0}\StartupPreferences.xml", UserUtils.GetUsersDataFolder(true));
        }

        public static StartupUserPreferences Reset()
        {
            StartupUserPreferences prefs = new StartupUserPreferences();
            Save(prefs);
            return prefs;
        }

        public string LastAcceleratorServer { get; set; }

        public string PromptForConnectionDetails { get; set; }

        public string LastCustomerName { get; set; }

        public int LastCustomerID { get; set; }

        public CustomerType LastCustomerType { get; set; }
    }
}
