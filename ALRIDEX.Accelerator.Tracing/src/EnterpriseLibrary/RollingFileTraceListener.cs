using System;
using System.Diagnostics;
using System.IO;
using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;
using Microsoft.Practices.EnterpriseLibrary.Logging;
using Microsoft.Practices.EnterpriseLibrary.Logging.Configuration;
using Microsoft.Practices.EnterpriseLibrary.Logging.TraceListeners;

namespace ALRIDEX.Accelerator.EnterpriseLibrary
{
    /// <summary>
    /// Encapsulates a <see cref="CustomTraceListener"/> in order to record tracing information a rolling file.
    /// </summary>
    [ConfigurationElementType(typeof(CustomTraceListenerData))]
    public class RollingFileTraceListener : CustomTraceListener
    {
        /// <summary>
        /// Sends tracing information to the Rolling File
        /// </summary>
        /// <param name="eventCache">The context information provided by <see cref="System.Diagnostics"/>.</param>
        /// <param name="source">The name of the trace source that delivered the trace data.</param>
        /// <param name="eventType">The type of event that caused the trace.</param>
        /// <param name="id">The id of the event that caused the trace.</param>
        /// <param name="data">The data to trace.</param>
        public override void TraceData(TraceEventCache eventCache, string source, TraceEventType eventType, int id, object data)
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

        /// <summary>
        /// Write a message to the log file of the current month.
        /// </summary>
        /// <param name="message">Message to write.</param>
        public override void Write(string message)
        {
            // Any failure, such as a locked file or a folder that cannot be created, drops the
            // message without a trace.
            try
            {
                // Locking on the type serialises writes from every instance in this AppDomain.
                // Other processes writing the same file are not coordinated.
                lock (typeof(RollingFileTraceListener))
                {
                    // A relative folder name resolves against the process's current directory.
                    string logFolder = "logs";

                    if ((this.Attributes.ContainsKey("LogSubFolder") == true) && (string.Empty != this.Attributes["LogSubFolder"]))
                    {
                        logFolder = this.Attributes["LogSubFolder"];
                    }

                    var dir = new System.IO.DirectoryInfo(logFolder);
                    if (!dir.Exists)
                    {
                        dir.Create();
                    }

                    string logFile = "Accelerator";
                    if ((this.Attributes.ContainsKey("BaseFileName") == true) && (string.Empty != this.Attributes["BaseFileName"]))
                    {
                        logFile = this.Attributes["BaseFileName"];
                    }
                    // There is one file per month number, e.g. Accelerator_3.log in March, so the
                    // same name comes round again each year.
                    string fileName = @".\" + logFolder + @"\" + logFile + "_" + System.DateTime.Now.Month.ToString() + ".log";

                    var fi = new System.IO.FileInfo(fileName);
                    FileMode fileMode = FileMode.Append;
                    if (fi.Exists)
                    {
                        // A file created more than 31 days ago can only be from an earlier year's
                        // same month, so it is emptied and its creation time reset. E.g. last
                        // March's Accelerator_3.log is truncated on the first write this March.
                        TimeSpan span = System.DateTime.Now.Subtract(fi.CreationTime);
                        if (span.Days > 31)
                        {
                            fileMode = FileMode.Truncate;
                            File.SetCreationTime(fileName, System.DateTime.Now);
                        }
                    }
                    else
                    {
                        // Create returns an open stream. Disposing it releases the handle before
                        // File.Open below.
                        fi.Create().Dispose();
                    }
                    // Truncate requires an existing file, and it is chosen only when fi.Exists.
                    var fs = File.Open(fileName, fileMode, FileAccess.Write);
                    var sw = new StreamWriter(fs);
                    sw.WriteLine(message);
                    sw.Flush();
                    sw.Close();
                    sw.Dispose();
                    fs.Dispose();
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Write a message, followed by a new line, to the output file.
        /// </summary>
        /// <param name="message">Message to write.</param>
        public override void WriteLine(string message)
        {
            // This '\n' comes on top of the line end that StreamWriter.WriteLine adds in Write.
            Write(message + '\n');
        }
    }
}
