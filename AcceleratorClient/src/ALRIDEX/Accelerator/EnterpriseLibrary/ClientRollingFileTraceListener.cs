/*
 * Appends each trace message as a line to a per-month log file under the user's data folder. The
 * subfolder and base name come from the listener's LogSubFolder and BaseFileName attributes,
 * defaulting to logs and Accelerator. TraceData formats a LogEntry with the configured Formatter
 * when one is set, otherwise it uses ToString, and passes the text through WriteLine to Write,
 * which does all the file work. Files are named by month number, so twelve files are reused in
 * turn. A file whose creation time is more than 31 days old is truncated before writing, and any
 * exception inside Write is swallowed.
 */
using System;
using System.IO;
using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;
using Microsoft.Practices.EnterpriseLibrary.Logging;
using Microsoft.Practices.EnterpriseLibrary.Logging.TraceListeners;
using Microsoft.Practices.EnterpriseLibrary.Logging.Configuration;
using ALRIDEX.Accelerator.Common;

// Disable comment warnings for minimal documentation elements
#pragma warning disable 1591

namespace ALRIDEX.Accelerator.EnterpriseLibrary 
{
    [ConfigurationElementType(typeof(CustomTraceListenerData))]
    public class ClientRollingFileTraceListener : CustomTraceListener
    {
        #region Public Functions

        public override void TraceData(System.Diagnostics.TraceEventCache eventCache, string source, System.Diagnostics.TraceEventType eventType, int id, object data)
        {
            if (data is LogEntry && this.Formatter != null)
            {
                WriteLine(this.Formatter.Format(data as LogEntry));
            }
            else
            {
                WriteLine(data.ToString());
            }
        }

        public override void Write(string message)
        {
            try
            {
                string logFolderName = "logs";
                // A missing or empty attribute keeps the default; BaseFileName below follows the
                // same rule.
                if (Attributes.ContainsKey("LogSubFolder") && string.Empty != Attributes["LogSubFolder"])
                {
                    logFolderName = Attributes["LogSubFolder"];
                }
                string baseFileName = "Accelerator";
                if (Attributes.ContainsKey("BaseFileName") && string.Empty != Attributes["BaseFileName"])
                {
                    baseFileName = Attributes["BaseFileName"];
                }
                string logFolderPath = global::Accelerator.Client.Common.UserUtils.GetUsersDataFolder(true) + "\\" + logFolderName;
                DirectoryInfo logDir = new DirectoryInfo(logFolderPath);
                if (!logDir.Exists)
                    logDir.Create();

                string filenameSpecifier;
                string filename;
                // Only the month number is used, so in March the file is Accelerator_3.log and
                // next March's writes go to the same file.
                filenameSpecifier = baseFileName + "_" + DateTime.Now.Month.ToString();
                filename = logFolderPath + "\\" + filenameSpecifier + ".log";
                // The age check, the write and the creation-time reset all run inside the FileLock
                // scope.
                using (FileLock fileLock = new FileLock(filename))
                {
                    FileInfo f = new FileInfo(filename);
                    FileMode mode = FileMode.Append;
                    if (f.Exists)
                    {
                        TimeSpan ts = DateTime.Now.Subtract(f.CreationTime);
                        // Example: a file created on 2 March and written on 4 March a year later
                        // is 367 days old, so it is emptied; within one month the age stays at 30
                        // days or less, so writes append.
                        if (ts.Days > 31)
                        {
                            mode = FileMode.Truncate;
                        }
                    }
                    else
                    {
                        f.Create().Dispose();
                    }
                    FileStream fs = File.Open(filename, mode, FileAccess.Write);
                    StreamWriter sw = new StreamWriter(fs);
                    sw.WriteLine(message);
                    sw.Flush();
                    sw.Close();
                    sw.Dispose();
                    fs.Dispose();
                    if (mode == FileMode.Truncate)
                    {
                        // Truncating keeps the old creation time, so this reset is what stops
                        // every later write this month from truncating again.
                        File.SetCreationTime(filename, DateTime.Now);
                    }
                }
            }
            catch (Exception)
            {
                // silently ignore any errors - not much we can do about it
            }
        }

        public override void WriteLine(string message)
        {
            Write(message);
        }

        #endregion
    }
}
