using System;
using System.Collections;
using System.Diagnostics;
using System.Security.Permissions;
using System.Threading;

namespace ALRIDEX.Accelerator.Common
{
    /// <summary>
    /// Tracks process and allows waiting for any/all to exit.
    /// </summary>
    public class ProcessTracker : System.MarshalByRefObject
    {
        /// <summary>
        /// Starts tracking the process with the given id.
        /// </summary>
        /// <param name="pid">process id</param>
        public void Add(int pid)
        {
            try
            {
                lock (processes.SyncRoot)
                {
                    // The table maps process to pid, so the pid is searched among the values;
                    // adding the same pid twice does nothing.
                    if (!processes.ContainsValue(pid))
                    {
                        ATrace.WriteLine(this, ATraceLevel.Medium, "Tracking process pid#{0}", pid);

                        // Throws when no process has this pid, for example one that already
                        // exited; the error is only traced and the wait state stays as it was.
                        Process process = Process.GetProcessById(pid);
                        // The handler is attached before EnableRaisingEvents is set, since a
                        // process that has already exited raises Exited as soon as it is set.
                        process.Exited += new EventHandler(process_Exited);
                        process.EnableRaisingEvents = true;
                        processes.Add(process, pid);
                        // Reset under the same lock as process_Exited, so an exit can never leave
                        // the event unsignaled while the table is empty.
                        empty.Reset();
                    }
                }
            }
            catch (Exception e)
            {
                ATrace.WriteLine(this, ATraceLevel.Error, e, "Add(pid={0}) failed", pid);
            }
        }

        /// <summary>
        /// Waits until all tracked processes have exited.
        /// </summary>
        /// <param name="secondsTimeout">timeout in seconds; -1 waits indefinitely</param>
        /// <returns>true if all processes exited, false on timeout</returns>
        public bool Wait(int secondsTimeout)
        {
            // Example: 30 gives 30000 ms. Negatives other than -1 are scaled too and are rejected
            // by WaitOne.
            int millisecondsTimeout = secondsTimeout == -1 ? -1 : secondsTimeout * 1000;
            // The event starts signaled, so with nothing tracked this returns true at once.
            return empty.WaitOne(millisecondsTimeout, false);
        }

        private void process_Exited(object sender, EventArgs e)
        {
            lock (processes.SyncRoot)
            {
                // sender is the Process instance used as the key, so the removal matches the entry
                // Add made.
                processes.Remove(sender);

                if (processes.Count == 0)
                    empty.Set();
            }
        }

        // signaled when no process is tracked
        private EventWaitHandle empty = new EventWaitHandle(true, EventResetMode.ManualReset);

        // tracked processes and their ids
        private Hashtable processes = new Hashtable();
    }
    [System.Runtime.InteropServices.ComVisible(false)]
    public class RendererHelper
    {
        /// <summary>
        /// given a message type, return the file name of the CSS file
        /// </summary>
        /// <param name="msgType">MessageType of incoming data</param>
        /// <returns>Name of CSS file, without path</returns>
        public static string CSSFilefromMsgType(MessageType msgType, RendererHelper.RenderType renderType)
        {
            // msgType is ignored; every message type uses the same CSS base name, with only the
            // render suffix added.
            return string.Format("WebViewItem{0}.css", RenderTypeStr(renderType));
        }

        /// <summary>
        /// given a message type, return the file name of the XSL file
        /// </summary>
        /// <param name="msgType">MessageType of incoming data</param>
        /// <returns>Name of XSL file, without path</returns>
        public static string XSLFilefromMsgType(MessageType msgType, RendererHelper.RenderType renderType)
        {
            switch (msgType)
            {
                case MessageType.Exchange:
                    // Example: a base name "Exch" with Print gives "Exch_Print.xsl"; the base
                    // names come from configuration.
                    return string.Format("{0}{1}.xsl", AppConfig.XSLBaseFilenameforExchangeMessages, RenderTypeStr(renderType));
                case MessageType.InstantMessaging:
                    return string.Format("{0}{1}.xsl", AppConfig.XSLBaseFilenameforIMMessages, RenderTypeStr(renderType));
                case MessageType.Bloomberg:
                    return string.Format("{0}{1}.xsl", AppConfig.XSLBaseFilenameforBloombergMessages, RenderTypeStr(renderType));
                case MessageType.Fax:
                    return string.Format("{0}{1}.xsl", AppConfig.XSLBaseFilenameforFaxMessages, RenderTypeStr(renderType));
                case MessageType.Lotus:
                    return string.Format("{0}{1}.xsl", AppConfig.XSLBaseFilenameforDominoMessages, RenderTypeStr(renderType));
                case MessageType.FSA:
                    return string.Format("{0}{1}.xsl", AppConfig.XSLBaseFilenameforFSAMessages, RenderTypeStr(renderType));
                case MessageType.SMTP:
                    return string.Format("{0}{1}.xsl", AppConfig.XSLBaseFilenameforSMTPMessages, RenderTypeStr(renderType));
                default:
                    // Any type without its own entry falls back to the generic WebViewItem
                    // stylesheet.
                    return string.Format("WebViewItem{0}.xsl", RenderTypeStr(renderType));
            }
        }

        /// <summary>
        /// Enum for different types of rendering
        /// </summary>
        public enum RenderType
        {
            /// <summary>
            /// Rendered to be viewed in browser
            /// </summary>
            View,

            /// <summary>
            /// Rendered to be stored temporarily in production
            /// </summary>
            Production,

            /// <summary>
            /// Rendered to be printed
            /// </summary>
            Print
        }
        /// <summary>
        /// Convert from enum to string
        /// </summary>
        private static string RenderTypeStr(RenderType rt)
        {
            switch (rt)
            {
                case RenderType.Production:
                    return "_Production";
                case RenderType.Print:
                    return "_Print";
                default:
                    // View and any value outside the enum add no suffix, so they select the base
                    // file.
                    return "";
            }
        }
    }
}
