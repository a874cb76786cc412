/*
 * Sends trace calls to the exception-handling and logging blocks, one call at a time, under a
 * named mutex. A named mutex is visible across processes, so writers in other processes that open
 * the same name also wait on it. Exceptions go to the policy named by PolicyName. Plain messages
 * that pass the level filter become LogEntry objects written through Logger. Failures inside
 * WriteLine are printed to the console instead of reaching the caller, and the mutex is released
 * in finally.
 */
using System;
using System.Threading;
using System.Windows;
using ALRIDEX.Accelerator.Common;
using Microsoft.Practices.EnterpriseLibrary.Common;
using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;
using Microsoft.Practices.EnterpriseLibrary.ExceptionHandling;
using Microsoft.Practices.EnterpriseLibrary.ExceptionHandling.Configuration;
using Microsoft.Practices.EnterpriseLibrary.Logging;

namespace Accelerator.Client.Common
{
    /// <summary>
    /// We are overiding this sink because we want to use different configuration keys.
    /// </summary>
    public class ClientTraceSink : TraceSinkBase
    {
        #region Public Properties

        private string _policyName = "Accelerator Client Policy";
        private string _categoryNames = "all";
        private string _title = "Accelerator";

        public string PolicyName
        {
            get { return _policyName; }
            set { _policyName = value; }
        }

        public string CategoryNames
        {
            get { return _categoryNames; }
            set { _categoryNames = value; }
        }

        public string Title
        {
            get { return _title; }
            set { _title = value; }
        }

        #endregion

        #region Construction

        public ClientTraceSink(string Key, string defaultValue, string categoryNames) : base(Key, defaultValue)
        {
            CategoryNames = categoryNames;
        }
        #endregion

        #region ATraceSinkMulti Members
        public override void WriteLine(Object caller, ATraceLevel level, Exception ex, string format,
                                       params object[] inserts)
        {
            try
            {
                sm_mutex.WaitOne();

                if (ex != null)
                {
                    try
                    {
                        ExceptionPolicy.HandleException(ex, this.PolicyName);
                    }
                    catch (ExceptionHandlingException ehe)
                    {
                        MessageBox.Show("Exception handling failure: " + ehe.Message);
                        // The rethrow is caught by the outer catch below, which prints its message
                        // to the console, so it never leaves WriteLine.
                        throw;
                    }
                }
                else
                {
                    // Levels numerically above MaximumLevelToTrace are dropped, and so is Masked
                    // whatever its number. Returning here still runs finally, so the mutex is
                    // released.
                    if ((int) level > (int) MaximumLevelToTrace || level == ATraceLevel.Masked) // Screen it out
                        return;

                    LogEntry logEntry = null;
                    // With no inserts, the format text is logged unchanged under CategoryNames and
                    // string.Format is never called on it. With inserts, the formatted text goes
                    // under the category "Client". Both cases use priority 10 and event ID 101.
                    if (inserts == null || inserts.Length == 0)
                        logEntry = new LogEntry(format, CategoryNames, 10, 101, System.Diagnostics.TraceEventType.Information, Title, null);
                    else
                        logEntry = new LogEntry(string.Format(format, inserts), "Client", 10, 101, System.Diagnostics.TraceEventType.Information, Title, null);

                    Microsoft.Practices.EnterpriseLibrary.Logging.Logger.Write(logEntry);
                }
            }
            catch (Exception ioe)
            {
                System.Console.WriteLine(ioe.Message);
            }
            finally
            {
                sm_mutex.ReleaseMutex();
            }
        }

        #endregion

        #region Private Attributes

        /// <summary>
        /// Created unowned; it is shared by every instance in the process and, through its name,
        /// with other processes.
        /// </summary>
        static Mutex sm_mutex = new Mutex(false, ThreadUtils.GetPerUserMutexName("ATraceSink.ClientTraceSink"));

        #endregion
    }
}
